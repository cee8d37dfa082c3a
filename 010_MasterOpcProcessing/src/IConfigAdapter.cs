/*
 * Supplies an XML description and builds a driver from a scheme root element.
 */
using MasterOpc.Configurator;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
    public interface IConfigAdapter
    {
        string XmlDescription { get; }
        IDriverStructure GetNewDriver(ISchemeElement root);
    }
}
