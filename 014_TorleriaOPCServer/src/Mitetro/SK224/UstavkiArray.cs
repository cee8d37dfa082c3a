/*
 * Holds sixty float setpoints that GetFromBuffer fills from a received buffer in 16-byte records
 * of four floats each.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class UstavkiArray
    {
        public IServices _Services = null;
        public float[] _Vals = new float[60];
        public bool _IsUnknown = true;

        public UstavkiArray()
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
            // The 16-byte record size matches the four 4-byte reads per record made below, and any
            // other size throws before reading.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);

            // ValCnt counts records, not floats, so ValCnt 2 with StartVal 0 fills indices 0 to 7
            // and advances offset by 32.
            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            _IsUnknown = false;
        }
    }
}
