/*
 * Reads a 65-byte block made of one selector byte and an 8-by-2 table of floats, and keeps three
 * such blocks in TempGraphikArray. TempGraphik.GetFromBuffer reads the selector first, then
 * sixteen floats in row-major order, and finally moves offset to the end of the Modbus-sized
 * struct so the caller's next read starts on the following record.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
    using AlvaVio.MasterOpc.Common;

    internal class TempGraphik
    {
        /// <summary>
        /// 65 bytes = 1 selector byte + 16 floats × 4 bytes; the Modbus form is 66.
        /// </summary>
        public const int _SizeOf = 0x41;
        public const int _ModbusSizeOf = 0x42;
        public float[,] _Vals = new float[8, 2];
        public bool _IsUnknown = true;
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;
        public IServices _Services = null;

        public TempGraphik(IServices Services)
        {
            this._Services = Services;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    this._Vals[i, j] = 0f;
                }
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    this._Vals[i, j] = 0f;
                }
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int startOffset = offset;
            // Selector bytes above 13 are clamped to 13 before the enum cast, so a byte of 200 is
            // stored as 13.
            byte tmpByte = buffer[offset++];
            if (tmpByte > 13)
            {
                tmpByte = 13;
            }
            this._Param = (MbAnalogParams.TLongType)tmpByte;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Row-major order: for i = 1, j = 0 the float starts at startOffset + 1 + (1×2
                    // + 0)×4 = startOffset + 9.
                    this._Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, this._Services);
                    offset += 4;
                }
            }
            // Offset is recomputed from the start position, not from the running count, so any
            // padding beyond the 65 consumed bytes is skipped.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            this._IsUnknown = false;
        }
    }

    internal class TempGraphikArray
    {
        public IServices _Services = null;
        /// <summary>
        /// The constructor fills all three slots, so Clear can call each entry without a null
        /// check.
        /// </summary>
        public TempGraphik[] _Vals = new TempGraphik[3];

        public TempGraphikArray(IServices Services)
        {
            this._Services = Services;
            int length = this._Vals.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Vals[i] = new TempGraphik(this._Services);
            }
            this.Clear();
        }

        public void Clear()
        {
            int length = this._Vals.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Vals[i].Clear();
            }
        }
    }
}
