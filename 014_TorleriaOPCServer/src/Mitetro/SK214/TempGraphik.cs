/*
 * Parses graph records made of one type byte, clamped to 10 and cast to MbAnalogParams.TLongType,
 * followed by an 8 by 2 table of floats. TempGraphikArray holds three such graphs, all built with
 * the same services object.
 */
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    class TempGraphik
    {
        /// <summary>
        /// 4 bytes times 2 columns times 8 rows, plus the type byte, gives 65; _ModbusSizeOf is 66.
        /// </summary>
        public const int _SizeOf = 4 * 2 * 8 + 1;
        public const int _ModbusSizeOf = _SizeOf+1;

        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public bool _IsUnknown = true;
        /// <summary>
        /// Eight rows of two values, read row by row.
        /// </summary>
        public float[,] _Vals = new float[8, 2];
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;
        public TempGraphik(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int Cnt = 0; Cnt < 8; Cnt++)
            {
                for (int Cnt1 = 0; Cnt1 < 2; Cnt1++)
                {
                    _Vals[Cnt, Cnt1] = 0.0f;
                }
            }
            Clear();
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < 8; Cnt++)
            {
                for (int Cnt1 = 0; Cnt1 < 2; Cnt1++)
                {
                    _Vals[Cnt, Cnt1] = 0.0f;
                }
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int InitialOffset = offset;
            byte tmp_type = buffer[offset++];
            // Type bytes above 10 become 10, so 15 becomes 10.
            tmp_type = tmp_type > 10 ? (byte)10 : tmp_type;
            _Param = (MbAnalogParams.TLongType)tmp_type;
            for (int Cnt = 0; Cnt < 8; Cnt++)
            {
                for (int Cnt1 = 0; Cnt1 < 2; Cnt1++)
                {
                    // Fills _Vals[0,0], _Vals[0,1], _Vals[1,0] and so on, 64 bytes in all.
                    _Vals[Cnt, Cnt1] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }
            // Offset ends at the start plus the Modbus struct size, whatever the 65 bytes
            // consumed.
            offset = InitialOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;

        }
    }
    class TempGraphikArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public TempGraphik[] _Vals = new TempGraphik[3];
        public TempGraphikArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = new TempGraphik(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt].Clear();
            }
        }
    }
}
