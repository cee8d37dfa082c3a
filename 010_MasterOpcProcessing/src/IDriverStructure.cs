/*
 * Driver lifecycle through Start and Stop, plus registration of scheme elements that yields
 * per-item adapters.
 */
using AlvaVio.OPC;
using MasterOpc.Configurator;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public interface IDriverStructure
	{
        void Start();
        void Stop();
		IDriverItemAdapter RegisterItem(ISchemeElement element, IItemCallback callback);
	}
}
