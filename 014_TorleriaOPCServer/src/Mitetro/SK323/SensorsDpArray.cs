/*
 * Owns a fixed set of 32 SensorsDp entries that share one IServices. Clear resets every entry to
 * its defaults and sets _UsedParamsCnt back to zero.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class SensorsDpArray
	{
		public IServices _Services;
		public int _UsedParamsCnt;
		public SensorsDp[] _SensorsDp = new SensorsDp[32];

		public SensorsDpArray(IServices Services)
		{
			_Services = Services;
			for(int i=0; i<_SensorsDp.GetLength(0); i++)
				_SensorsDp[i] = new SensorsDp(_Services);

			Clear();
		}

		public void Clear()
		{
			_UsedParamsCnt = 0;
			for(int i=0; i<_SensorsDp.GetLength(0); i++)
				_SensorsDp[i].Clear();
		}
	}
}
