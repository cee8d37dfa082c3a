/*
 * Holds 50 SensorDpStandart entries built with the shared IServices.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class SensorDpStandartArray
    {
        public IServices _Services = null;
        public SensorDpStandart[] _Vals = new SensorDpStandart[50]; //Первое 0, остальные массив c 1
                                                           //+1 для Модбаса для начала с 1

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        //---------------------------------------------------------------------------
        public SensorDpStandartArray(IServices Services)            
        {
            _Services = Services;

            // The constructor does not call Clear, but each SensorDpStandart constructor already
            // calls its own Clear, so a new array starts in the cleared state.
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            // Resets values only; each entry's _IsUnknown flag is left as it is.
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
