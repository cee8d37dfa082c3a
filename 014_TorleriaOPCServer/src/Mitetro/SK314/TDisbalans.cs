/*
 * Holds a byte flag and two floats of a regulator, decoded from 9 consecutive bytes. REG embeds
 * one and reads it from the middle of its own record.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class TDisbalans
    {
        public const int _SizeOf = sizeof(byte) + sizeof(float) + sizeof(float);
        /// <summary>
        /// The Modbus form adds one byte, 10 in all, but GetFromBuffer always consumes 9.
        /// </summary>
        public const int _ModbusSizeOf = sizeof(byte) + sizeof(float) + sizeof(float) + sizeof(byte);

        public IServices _Services;

        public byte FirstTime;
        public float D_prev;
        public float e_prev;

        public bool _IsUnknown = true;

        public TDisbalans(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0;
            e_prev = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = buffer[offset++];

            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += sizeof(float);

            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += sizeof(float);

            _IsUnknown = false;
        }
    }
}
