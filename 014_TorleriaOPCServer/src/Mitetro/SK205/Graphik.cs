/*
 * Decodes temperature-graph and daily-graph records from a Modbus reply buffer into objects that
 * the OPC server keeps in memory. TempGraphik reads a one-byte parameter selector followed by an
 * 8×2 table of floats. DayGraphik reads two hour bytes followed by one float. Each GetFromBuffer
 * starts at the caller's offset and leaves the offset at the record start plus the size reported
 * by MitetroService.GetModbusStructSize, so that a caller can read records one after another.
 * _IsUnknown stays true until a read completes. TempGraphikArray creates five TempGraphik objects
 * that share one IServices.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    internal class TempGraphik
    {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public float[,] _Vals = new float [8,2];
        public MbAnalogParams.TLongType _Param=MbAnalogParams.TLongType.SizeWork;

        /// <summary>
        /// The record is one selector byte plus 16 four-byte floats, 4*16+1 = 65 bytes. The Modbus
        /// size is 66, which is even and so fills whole 16-bit registers.
        /// </summary>
        public const int _SizeOf = sizeof(float) * 16 + 1;
        public const int _ModbusSizeOf = sizeof(float)*16 + 2;

        public TempGraphik(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i,j] = 0;
                }
            }
            Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i,j] = 0;
                }
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
                                               INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int OldOffset = offset;
            Byte TberVal = buffer[offset++];

            // Selector values 0..15 are cast directly to TLongType, so 3 becomes (TLongType)3. Any
            // value above 15, such as 200, falls back to SizeWork.
            _Param = TberVal > 15 ? MbAnalogParams.TLongType.SizeWork : (MbAnalogParams.TLongType)TberVal;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j <2; j++)
                {
                    // GetAndReverseSingleFromArray reads at the given position but gets no ref, so
                    // the offset is advanced by 4 here. The table fills row by row: [0,0], [0,1],
                    // [1,0], and so on.
                    _Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }
            // The offset is rewound to the record start and then moved by the reported Modbus
            // struct size. Any gap between the 65 bytes read and that size is skipped. No size
            // check is made before the read.
            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    };

    internal class TempGraphikArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Each slot is filled in the constructor, so Clear and callers can index all five without
        /// null checks.
        /// </summary>
        public TempGraphik[] _Vals = new TempGraphik[5];

        public TempGraphikArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new TempGraphik(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    };

    /// <summary> Суточный график </summary>
    internal class DayGraphik
    {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _HourFirst = 0;
        public byte _HourEnd = 0;
        public float _tDay = 0;

        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;

        public DayGraphik(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _HourFirst = 0;
            _HourEnd = 0;
            _tDay = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
                                               INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int OldOffset = offset;
            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];
            // Two hour bytes plus this 4-byte float make the 6 bytes of _SizeOf. The offset is not
            // advanced past the float because the next line repositions it anyway.
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    };
}
