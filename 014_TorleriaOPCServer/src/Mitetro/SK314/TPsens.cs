/*
 * Holds one sensor-settings record decoded from a device reply buffer. GetFromBuffer reads the
 * fields in order at a running offset: one type byte, the four floats Max, Min, Hwc and WesImp,
 * the two tUstWork floats, then the tFiltr ushort. That is 1 + 16 + 8 + 2 = 27 bytes, which
 * matches _SizeOf. _ModbusSizeOf is one byte larger.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class TPsens
    {
        public const int _SizeOf = 27;
        public const int _ModbusSizeOf = 28;

        public AlvaVio.MasterOpc.Common.IServices _Services;

        public byte Type;
        public float Max;
        public float Min;
        public float Hwc;
        public float WesImp;
        public float[] tUstWork = new float[2];

        public ushort tFiltr;
        /// <summary>
        /// Starts true and is cleared only by a completed GetFromBuffer. Clear zeroes the values
        /// but leaves this flag as it is.
        /// </summary>
        public bool _IsUnknown = true;

        public TPsens(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            Type = 0;
            Max = 0;
            Min = 0;
            Hwc = 0;
            WesImp = 0;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = 0;
            }
            tFiltr = 0;
        }

        /// <summary>
        /// Advances offset by exactly 27 bytes, for example from 3 to 30. The buffer must hold 27
        /// bytes from offset. If a read fails partway, offset has already moved and _IsUnknown
        /// stays unchanged.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Type = buffer[offset++];
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = (Service.GetAndReverseSingleFromArray(buffer, offset, _Services));
                offset += 4;
            }
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _IsUnknown = false;
        }
    }
}
