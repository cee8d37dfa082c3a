using System;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// описывает время
    /// </summary>
    internal class TChrono
    {
        /// <summary>
        /// This is passed on to the 16-bit conversion of the year.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Год
        /// </summary>
        public UInt16 _Year = 0;
        /// <summary>
        /// Месяц
        /// </summary>
        public byte _Month = 0;
        /// <summary>
        /// День
        /// </summary>
        public byte _Day = 0;
        /// <summary>
        /// Час
        /// </summary>
        public byte _Hour = 0;
        /// <summary>
        /// Минута
        /// </summary>
        public byte _Minute = 0;
        /// <summary>
        /// Секунда
        /// </summary>
        public byte _Second = 0;
        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public TChrono(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }

        /// <summary>
        /// Clear zeroes the fields but leaves _IsUnknown as it is.
        /// </summary>
        public void Clear()
        {
            _Year = 0;
            _Month = 0;
            _Day = 0;
            _Hour = 0;
            _Minute = 0;
            _Second = 0;
        } 

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // The layout is a 2-byte year followed by five single bytes, 7 bytes in total. The
            // values are stored without validation, so month 0 or hour 25 pass through.
            _Year= Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];

            _IsUnknown = false;
        }
        //==============================================================================================
    };
}
