/*
 * Holds a date and time read from the controller as a 16-bit year followed by five single bytes:
 * month, day, hour, minute and second. GetFromBuffer copies them in that order and marks the data
 * known.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class TChrono
    {
        public UInt16 _Year;//год
        public Byte _Month;//месяц
        public Byte _Day;//день
        public Byte _Hour;//часы
        public Byte _Minute;//минуты
        public Byte _Second;//секунды

        public IServices _Services;
        /// <summary>
        /// _SizeOf is 2 + 5 = 7 bytes while _ModbusSizeOf is 8. GetFromBuffer itself advances
        /// offset by exactly 7, not 8.
        /// </summary>
        public const Int32 _SizeOf = sizeof(UInt16)+//_Year
                                     sizeof(Byte)*5;
        public const Int32 _ModbusSizeOf = 8;
//------------------------------------------


        public Boolean _IsUnknown = true;//данные неизвестны
        //-------------------------------------------------------------------------------------------
        public TChrono(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //-----------------------------------------------------------------------
        public void Clear()
        {
            _Year = 0;//год
            _Month = 0;//месяц
            _Day = 0;//день
            _Hour = 0;//часы
            _Minute = 0;//минуты
            _Second = 0;//секунды
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            // Only the year goes through the Service helper. The other fields are copied raw with
            // no range check, so a month of 0 or 13 is kept as received. Starting at offset 10,
            // offset ends at 17.
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += sizeof(UInt16);
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];
            _IsUnknown = false;
        }
    }

}
