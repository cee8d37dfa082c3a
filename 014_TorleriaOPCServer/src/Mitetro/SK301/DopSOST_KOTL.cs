using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// Wrapper around the seven extra boiler state codes.
    /// </summary>
    internal class DopSOST_KOTL
    {
        /// <summary>
        /// Seven one-byte codes. The Modbus block adds a reserve byte, giving 8.
        /// </summary>
        public const int _SizeOf = 7;		//!< @brief Размер массива Код1-Код7 ДопСОСТ_КОТЛа в КБ
        public const int _ModbusSizeOf = 8;

        public DopSOST_KOTL301 DopSostK3 = new DopSOST_KOTL301();			        //!< @brief ПЛК-3xx - Код1-Код7
        public DopSOST_KOTL() 
        {
            Clear();
        }									//!< @brief Конструктор
        public void Clear() 
        {
            DopSostK3.Clear();
        }									//!< @brief Сброс всей информации

    }
}
