using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// TDisbalans Класс описывает структуру Дисбаланса
    /// </summary>
    internal class TDisbalans
    {
        //==============================================================================================
        //==============================================================================================
        //--- Общие свойства

        /// <summary>
        /// Размер в общей памяти
        /// </summary>
        public const int _SizeOf = 9;

        /// <summary>
        /// Размер в памяти в Modbus
        /// </summary>
        public const int _ModbusSizeOf = 10;
        //==============================================================================================
        
        
        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// указатель на интерфейс OPC-клиента
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        
        /// <summary>
        /// Параметры дисбаланса
        /// </summary>
        public byte FirstTime;
        /// <summary>
        /// This value and the next one are stored but never interpreted in this class; they are
        /// only kept for display.
        /// </summary>
        public float D_prev;
        public float e_prev;

        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="Services">Указатель на сервис OPC сервера</param>
        public TDisbalans(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services reference must be set before any read, because the float conversion
            // passes it on.
            _Services = Services;
            // The unknown flag is left untouched, so it stays true until the first successful
            // read.
            Clear();
        }

        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Установка настроек по умполчанию
        /// </summary>
        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0;
            e_prev = 0;
        }

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // The layout is 9 bytes: one flag byte followed by two 4-byte floats, 1 + 4 + 4 =
            // _SizeOf.
            FirstTime = buffer[offset++];

            // The conversion reads at the given index without moving it, so the offset is advanced
            // by hand after each float.
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            _IsUnknown = false;
        }
        //==============================================================================================
    };//--- class TDisbalans
}
