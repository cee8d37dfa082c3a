/*
 * Holds the current values of the 14 analog channels as Singles and fills them from a received
 * byte buffer. The caller passes the shared read position by ref, so several readers can consume
 * one buffer in turn.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class AnalogValuesArray
    {
        public IServices _Services;
        /// <summary>
        /// Sized by (int)MbAnalogParams.TLongType.SizeWork, which is 14 slots.
        /// </summary>
        public Single[] _Vals = new Single[(int)MbAnalogParams.TLongType.SizeWork];

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public AnalogValuesArray()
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
            // Each element must be a 4-byte structure; otherwise a UserException is thrown before
            // anything is read.
            if (MitetroService.GetStructSize(InfoModbus,IsStandartModbus) != 4)
            {
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services );
            }
            for (int i = 0; i < ValCnt; i++)
            {
                // Fills slots StartVal to StartVal+ValCnt-1; for example StartVal 2 and ValCnt 3
                // fill slots 2, 3 and 4 and move offset on by 12. StartVal+ValCnt above 14 runs
                // past the array.
                _Vals[StartVal+i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Set only after every value is read. Clear zeroes the values but leaves this flag as
            // it is.
            _IsUnknown = false;
        }
    }
}
