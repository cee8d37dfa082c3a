/*
 * Holds a pool of 50 SensorDpStandart entries, each cleared by its own constructor; Clear resets
 * them all in place. No code here changes the array's _IsUnknown flag.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class SensorDpStandartArray
    {
        public IServices _Services;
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
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
