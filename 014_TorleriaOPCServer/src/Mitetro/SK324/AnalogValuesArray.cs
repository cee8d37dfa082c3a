/*
 * Holds float arrays decoded from a polled buffer: AnalogValuesArray for 18 analog readings and
 * UstavkiArray for 72 set-point floats. Both first check the per-struct size reported by
 * MitetroService.GetStructSize and throw a UserException if it does not match. They then copy
 * floats into their array from a start index given by the caller, advancing the shared offset by 4
 * per float.
 */
using System;
using AlvaVio.MasterOpc.Common;     // IServices

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class AnalogValuesArray
    {
        public IServices _Services;


  
        public float[] _Vals = new float[18];
        public bool _IsUnknown = true; // массив еще не был проинициализирован данными по опросу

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

        /// <summary>
        /// Fills _Vals[StartVal] through _Vals[StartVal + ValCnt - 1], four bytes per value. For
        /// example, StartVal 16 and ValCnt 2 write indexes 16 and 17 and move offset on by 8.
        /// StartVal + ValCnt must not exceed 18, or the array index throws.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, Boolean IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus,IsStandartModbus) != 4)
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset = offset + 4;
            }
            _IsUnknown = false;
        }
    }

    class UstavkiArray
    {
        public IServices _Services;
        public int _UsedParamsCnt;
        public  float[] _Vals = new float[72];
        public bool _IsUnknown = true; // массив еще не был проинициализирован данными по опросу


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
        /// <summary>
        /// Each struct is 16 bytes, or four floats, so ValCnt structs yield ValCnt * 4 floats, and
        /// StartVal counts floats rather than structs. For example, StartVal 0 and ValCnt 18 fill
        /// all 72 entries and advance offset by 288.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, Boolean IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset = offset + 4;
            }
            _IsUnknown = false;
        }

    }
}
