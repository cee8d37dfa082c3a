/*
 * Owns a fixed pool of 50 NasosGr objects that share one services reference. The constructor
 * creates every element before calling Clear, because Clear resets each element and would throw on
 * an empty slot.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
	class NasosGrArray
	{
		public IServices _Services;
        public NasosGr[] _NasosGr = new NasosGr[50];
       
        public NasosGrArray(IServices Services)
        {
			_Services = Services;
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
			{
                _NasosGr[i] = new NasosGr(_Services);
			}
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
            {
                _NasosGr[i].Clear();
            }
        }
    }
}
