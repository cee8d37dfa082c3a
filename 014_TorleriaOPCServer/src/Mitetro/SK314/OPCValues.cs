/*
 * Holds the decoded runtime values of an SK314 controller: analog readings, setpoints, base
 * constants and the controller clock. Each array class fills a window of its slots from a byte
 * buffer, selected by StartVal and ValCnt. It first checks that the device reports the expected
 * item size, then advances the caller's offset past what it read and marks itself known. TChrono
 * reads a fixed 7-byte record with no size check.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class AnalogValuesArray
    {
        /// <summary>
        /// There is one float per MbAnalogParams.TLongType value from Tt to dPg, 9 slots in all.
        /// </summary>
        public float[] _Vals = new float[(int)MbAnalogParams.TLongType.SizeWork];

        public IServices _Services;
        public bool _IsUnknown = true;

        public AnalogValuesArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) { _Vals[i] = 0; }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each analog item must be a single 4-byte float; any other reported size throws
            // before the buffer is touched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
            {
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)",
                    _Services);
            }

            // For example, StartVal 5 and ValCnt 4 fill slots 5 to 8 (Pt to dPg) and move offset
            // by 16 bytes. A StartVal + ValCnt above 9 throws IndexOutOfRangeException.
            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(float);
            }
            
            _IsUnknown = false;
        }
    }

    internal class UstavkiArray
    {
        /// <summary>
        /// There are 36 float slots; each read writes from StartVal onward.
        /// </summary>
        public float[] _Vals = new float[36];

        public IServices _Services;
        public bool _IsUnknown = true;

        public UstavkiArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) { _Vals[i] = 0; }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // A setpoint item is 16 bytes, which is four floats.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)",
                    _Services);
            }
            // Each of the ValCnt items yields four consecutive floats. So ValCnt 2 from StartVal 0
            // fills slots 0 to 7 and moves offset by 32 bytes. StartVal + 4 * ValCnt must not
            // exceed 36.
            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(float);
            }

            _IsUnknown = false;
        }

    }
    internal class BazaConstArray
    {
        public enum BazaC
        {
            TVentil,
            SizeBasaC
        }

        public string[] StrBazaC = new string[]{
        "t вент"};

        public string[] StrBazaCTypes = new string[]{
        "TVentil"};

        public IServices _Services;
        /// <summary>
        /// Sized by BazaC.SizeBasaC, this holds one slot, TVentil, which StrBazaC and StrBazaCTypes
        /// label by index.
        /// </summary>
        public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) { _Vals[i] = 0; }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each constant is a 2-byte unsigned value.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(ushort);
            }
            
            _IsUnknown = false;
        }
    }

    internal class TChrono
    {
        public IServices _Services;
        public ushort _Year;
        public byte _Month;
        public byte _Day;
        public byte _Hour;
        public byte _Minute;
        public byte _Second;
        public bool _IsUnknown = true;

        public TChrono(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        /// <summary>
        /// Clear zeroes the date fields but leaves _IsUnknown as it is.
        /// </summary>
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
        /// Consumes exactly 7 bytes: a 2-byte year, then month, day, hour, minute and second as
        /// single bytes, with no range checks.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(ushort);
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++]; 

            _IsUnknown = false;
        }
    }
}
