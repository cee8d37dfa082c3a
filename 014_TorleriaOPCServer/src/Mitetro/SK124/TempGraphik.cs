/*
 * Holds temperature schedules, each an 8 by 2 table of floats with a one-byte parameter kind, and
 * TempGraphikArray keeps five of them. GetFromBuffer reads the kind byte and then sixteen
 * byte-reversed floats row by row. It finally sets the offset from the record start plus the
 * Modbus struct size.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    class TempGraphik
    {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        /// <summary>
        /// Rows are indexed first and columns second, and the buffer fills them in that order:
        /// [0,0], [0,1], [1,0], and so on.
        /// </summary>
        public float[,] _Vals = new float[8,2];
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;

        /// <summary>
        /// 65 bytes are one kind byte plus 16 floats of 4 bytes each; 66 is that count rounded to
        /// whole 16-bit registers.
        /// </summary>
        public const int _SizeOf = 65;
        public const int _ModbusSizeOf = 66;

        public TempGraphik(IServices Services)
        {
            _Services = Services;
            
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = 0;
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

        public void GetFromBuffer(
            byte[] buffer,
            ref int offset,
            INFO_MODBUS InfoModbus,
            bool IsStandartModbus)
        {
            int aOldOffset = offset;
            byte xTmp = buffer[offset++];
            // Bytes above 10 become 10 before the cast, so the enum never receives a larger
            // number.
            _Param = (MbAnalogParams.TLongType)(xTmp > 10 ? 
                10 : xTmp);
            
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i,j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    // Each float takes four bytes, so after the loop offset sits 64 bytes past the
                    // kind byte.
                    offset += 4;
                }
            }

            // Recomputing from the saved start makes the final position depend only on the Modbus
            // struct size, not on the bytes consumed here.
            offset = aOldOffset + MitetroService.GetModbusStructSize(InfoModbus,
                IsStandartModbus);

            _IsUnknown = false;
        }
    }

    class TempGraphikArray
    {
        public IServices _Services = null;
        /// <summary>
        /// The five schedules are created up front, so any index 0 to 4 can be read without a null
        /// check.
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
    }
}
