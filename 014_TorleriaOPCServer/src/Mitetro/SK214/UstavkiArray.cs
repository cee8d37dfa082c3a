/*
 * Stores forty float values, filled in groups of four from 16-byte structures; the range checks
 * run before any value is written.
 */
namespace Torleria.OPC.Server.Mitetro.SK214
{
    class UstavkiArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public float[] _Vals = new float[40];
        public bool _IsUnknown = true;
        public UstavkiArray()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = 0.0f;
            }
            Clear();
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = 0.0f;
            }
        }
        /// <summary>
        /// Throws before reading when the reported structure size is not 16 bytes.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }
            // ValCnt counts structures and StartVal counts floats. For example, StartVal 8 with
            // ValCnt 2 needs 8 + 8 ≤ 40 values and 32 bytes from offset, and then fills _Vals[8]
            // to _Vals[15].
            if (buffer == null || StartVal < 0 || ValCnt < 0 || offset < 0 ||
                (long)StartVal + (long)ValCnt * 4 > _Vals.Length ||
                (long)offset + (long)ValCnt * 16 > buffer.Length)
            {
                throw new UserException("Недопустимый диапазон Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }
            for (int Cnt = 0; Cnt < ValCnt*4; Cnt++)
            {
                _Vals[StartVal + Cnt] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            // Set after any successful call, including one with ValCnt 0.
            _IsUnknown = false;            
        }
    }    
}
