/*
 * Holds fifteen float analog values that GetFromBuffer fills from a received byte buffer, one
 * 4-byte value per item, starting at a chosen index. _IsUnknown turns false after the first
 * successful read, and Clear zeroes the values without setting it back.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class AnalogValuesArray
    {
        public IServices _Services = null;
        public float[] _Vals = new float[15];
        public bool _IsUnknown = true;

        public AnalogValuesArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0;
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // A record size other than 4 throws before anything is read, so the offset and the
            // values stay untouched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);

            for (int i = 0; i < ValCnt; i++)
            {
                // Each value takes 4 bytes. For example, StartVal 5 with ValCnt 3 fills indices 5
                // to 7 and advances offset by 12.
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            _IsUnknown = false;
        }
    }
}
