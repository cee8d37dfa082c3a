/*
 * A one-byte flag and two Singles stored inside each regulator. It is decoded as 9 bytes by
 * REG.GetFromBuffer through a shared ref offset.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class TDisbalans
    {
        public IServices _Services;

        /// <summary>
        /// 1 + 2 * 4 = 9 bytes, which is what GetFromBuffer consumes.
        /// </summary>
        public const int _SizeOf = 1 + 2 * sizeof(Single); //9
        /// <summary>
        /// 9 is odd, so one pad byte gives 10 for 16-bit register alignment.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf + 
                                         ((_SizeOf % sizeof(System.UInt16) == 0)? 0 : 1);//10

        public Byte FirstTime;
        public Single D_prev;
        public Single e_prev;

        //--------- состояние структуры -----------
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

        //-------------- Методы -----------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = buffer[offset++];
            // The helper takes offset by value, so offset is advanced by 4 after each Single.
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            // Clear does not touch this flag.
            _IsUnknown = false;
        }
    }
}
