using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Дизбалансное устройство
    /// </summary>
    internal class TDisbalans
    {

        public byte FirstTime;

        public float D_prev;     // для модемной версии
        public float e_prev;     // для модемной версии

        //Размер гонечного Aurora объекта
        public const int _SizeOf = 9;
        //Размер конечного Modbus объекта
        public const int _ModbusSizeOf = _SizeOf + 1;
        //Cервис
        public IServices _Services = null;

        public bool _IsUnknown = true;//Неизвестен. т.е. не считан из котла


        /// <summary>
        /// Reads 1 + 4 + 4 = 9 bytes, matching _SizeOf; the floats are byte-reversed from the wire
        /// order.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            //FirstTime
            FirstTime = buffer[offset++];
            //D_prev
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);

            //e_prev
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);

            _IsUnknown = false;
        }

        public TDisbalans(IServices Services)
        {
            _Services = Services;

            // Clear() does not touch _IsUnknown, so a cleared object still counts as read if it
            // was read before.
            Clear();
        }

        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0;
            e_prev = 0;
        }
    }
}
