/*
 * Exposes a single item callback object held by the implementer.
 */
namespace MasterOpc.Processing
{
    public interface ICallbacker
    {
        AlvaVio.MasterOpc.Common.IItemCallback ItemCallback { get; }
    }
}
