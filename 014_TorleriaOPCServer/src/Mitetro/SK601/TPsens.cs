/*
 * Sensor tuning block inside each analog-channel description: a type byte, four Singles, two more
 * Singles in tUstWork and a UInt16 filter time. GetFromBuffer reads 27 bytes in that order and
 * advances the shared ref offset by the same amount.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class TPsens
    {
        public IServices _Services;

        /// <summary>
        /// One type byte, six Singles (Max, Min, Hwc, WesImp and the two tUstWork entries) at 4
        /// bytes each, and a 2-byte UInt16: 1 + 24 + 2 = 27.
        /// </summary>
        public const int _SizeOf = 1 + 4 * 6/*type+6float*/ + 2/*ushort*/; //27
        /// <summary>
        /// 27 is odd, so one pad byte gives 28.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf + (_SizeOf % sizeof(System.UInt16) == 0 ? 0 : 1); // 28

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public TPsens(IServices Services)
        {
            _Services = Services;
            // tUstWork is created by its field initializer, which runs before this constructor
            // body, so it is already allocated here.
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = 0;
            }
            Clear();
        }

        public Byte Type;
        public Single Max;
        public Single Min;
        public Single Hwc;
        public Single WesImp;
        public Single[] tUstWork = new Single[2];
        public UInt16 tFiltr;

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

        //-------------- Методы -----------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // Type is stored as the raw byte with no range check.
            Type = buffer[offset++];
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            // Two Singles, 8 bytes, following WesImp.
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // The final 2 bytes; after this offset has moved 27 past where it started.
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            _IsUnknown = false;
        }
    }
}
