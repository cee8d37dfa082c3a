/*
 * Holds the controller clock as read from a 7-byte block. The year is two bytes read through the
 * reversing helper, followed by one byte each for month, day, hour, minute and second. The values
 * are stored as received, with no range check.
 */
using System;

using AlvaVio.OPC;

using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Время контроллера
    /// </summary>
    internal class TChrono
    {
        //Сервис
        public IServices _Services = null;

        public UInt16 _Year = 0;
        public byte _Month = 0;
        public byte _Day = 0;
        public byte _Hour = 0;
        public byte _Minute = 0;
        public byte _Second = 0;


        /// <summary>
        /// Неизвсетны данные, а не нулевые !!! 
        /// </summary>
        public bool _IsUnknown = true;

        public TChrono(IServices Services)
        {
            _Services = Services;

            Clear();
        }

        /// <summary>
        /// Zeroes the clock fields but leaves _IsUnknown unchanged.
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

        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                // The helper does not move the offset, so it is advanced by two here before the
                // single-byte fields.
                offset += sizeof(UInt16);
            _Month = buffer[offset++];
            _Day = buffer[offset++];

            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];

            _IsUnknown = false;
        }
    }
}
