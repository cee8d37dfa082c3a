/*
 * Holds 56 setpoint Singles, read in groups of four per device structure, from a received buffer
 * at a shared ref offset.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class UstavkiArray
    {
        public IServices _Services;
        /// <summary>
        /// 56 Singles hold 14 structures of four values each.
        /// </summary>
        public Single[] _Vals = new Single[56]; 

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public UstavkiArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        //-------------- Методы -----------------------------------------------
        /// <summary>
        /// Чтение значения. Значение не из памяти MITETRO-а, а из буфера.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each structure must be 16 bytes (four Singles); any other size throws before
            // reading.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4 * 4)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }
            // StartVal counts single values, not structures. For example, StartVal 8 and ValCnt 2
            // fill _Vals[8..15] and move offset on by 32.
            for (int i = 0; i < ValCnt * 4 /* 4 значения (min, max, dMin и dMax) в одной структуре */; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Clear zeroes the values but leaves this flag unchanged.
            _IsUnknown = false;
        }
    }
}
