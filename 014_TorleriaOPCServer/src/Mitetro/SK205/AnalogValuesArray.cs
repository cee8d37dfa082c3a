using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Массив аналоговых величин
    /// </summary>
    internal class AnalogValuesArray
    {
        public IServices _Services = null;
        //Не используем константу 50, т.к. Стед модбас уже не полтора кб тлько по толщине канала ограничен
        public float[] _Vals = new float[15];
        
        /// <summary>
        /// Неизвсетны данные, а не нулевые !!! 
        /// </summary>
        public bool _IsUnknown = true;

        public AnalogValuesArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;

            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each element on the wire must be exactly one 4-byte float; any other layout is
            // refused before anything is read.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != sizeof(Single))
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);

            // StartVal + ValCnt must not exceed 15. Otherwise the index throws after the earlier
            // values are already overwritten, and _IsUnknown is left unchanged.
            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += sizeof(Single); 
            }

            // One partial read marks the whole array as known, even the slots outside
            // StartVal..StartVal+ValCnt.
            _IsUnknown = false;
        }
    }
}
