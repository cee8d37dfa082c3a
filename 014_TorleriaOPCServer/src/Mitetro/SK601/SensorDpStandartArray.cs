/*
 * Holds a fixed table of 50 SensorDpStandart records sharing one IServices. The constructor does
 * not call Clear because each record clears itself when built. Clear resets every record but not
 * _IsUnknown, which nothing here sets.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class SensorDpStandartArray
    {
        public IServices _Services;
        public bool _IsUnknown = true;

        /* структура для каждого датчика */
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        
        public SensorDpStandartArray(IServices Services)
        {
            _Services = Services;

            // инициализация таблицы значений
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
    };
}
