/*
 * Holds a device clock reading as separate year, month, day, hour, minute and second fields,
 * filled by GetFromBuffer from a received buffer.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class TChrono
    {
        public IServices _Services = null;

        public UInt16 _Year = 0;
        public Byte _Month = 0;
        public Byte _Day = 0;
        public Byte _Hour = 0;
        public Byte _Minute = 0;
        public Byte _Second = 0;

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
        /// Consumes 7 bytes: a 2-byte year read through the Service helper, then month, day, hour,
        /// minute and second as one unchecked raw byte each. The offset ends 7 bytes further on.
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
            _IsUnknown = false;
        }
    }
}
