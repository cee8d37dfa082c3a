/*
 * Holds fifty SensorDpStandart entries, all created in the constructor. Each entry clears itself
 * when built, so no Clear call is needed there. Clear resets every entry's values but leaves the
 * _IsUnknown flags as they are.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class SensorDpStandartArray
	{
		public IServices _Services = null;
		
		public SensorDpStandart[] _Vals = new SensorDpStandart[50];
		
		public bool _IsUnknown = true;
		
		public SensorDpStandartArray(IServices Services)
		{
			_Services = Services;
			for (int i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = new SensorDpStandart(_Services);
			}
		}
		
		public void Clear()
		{
			int i;
			for (i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i].Clear();
			}
		}
	}
}
