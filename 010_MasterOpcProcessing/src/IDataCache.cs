/*
 * Holds one readable and writable OPC value for an implementer.
 */
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
    public interface IDataCache
    {
        OpcValue Value { get; set; }
    }
}
