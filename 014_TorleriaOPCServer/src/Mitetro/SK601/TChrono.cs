/*
 * Holds a date and time read from the device: a 16-bit year followed by five single bytes for
 * month, day, hour, minute and second.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class TChrono
    {
        public IServices _Services;
        public UInt16 _Year;
        public Byte _Month;
        public Byte _Day;
        public Byte _Hour;
        public Byte _Minute;
        public Byte _Second;

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public TChrono(IServices Services)
        {
            _Services = Services;
            Clear();
        }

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
        /// Consumes 7 bytes: 2 for the year through the helper, then one byte per field. No range
        /// checks are done, so any byte value is kept.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];

            // Clear zeroes the fields but does not reset this flag.
            _IsUnknown = false;
        }
    }
}
