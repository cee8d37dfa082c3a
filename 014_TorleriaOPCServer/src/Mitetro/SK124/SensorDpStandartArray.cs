/*
 * Keeps a fixed set of 50 two-position sensor records, all built with the services reference given
 * to the constructor. Each record is filled by its own GetFromBuffer; this array only creates the
 * records and resets them together.
 */
using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Класс описывает массив двухпозционных датчиков
    /// </summary>
    internal class SensorDpStandartArray
    {
        /// <summary>
        /// Handed to every element at construction; assigning it later does not reach elements
        /// already created.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Массив DpStandart
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public SensorDpStandartArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // Fills every slot, so any of the 50 entries can be indexed without a null check.
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }

        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Установка настроек по умполчанию
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                // Resets each element's settings to defaults but leaves its _IsUnknown flag, and
                // this array's, unchanged.
                _Vals[i].Clear();
            }
        }
        //==============================================================================================  
    };//--- class SensorDpStandartArray    
}
