/*
 * Stores setpoint floats in a flat 60-slot array that is filled in slices from Modbus replies.
 * Each record holds SizeTune − WesImp = 9 − 5 = 4 floats, which is 16 bytes.
 */
using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Массив уставок
    /// </summary>
    internal class UstavkiArray
    {
        public IServices _Services = null;
        //Не используем константу 60*4, т.к. Станд модбас уже не полтора кб тлько по толщине канала ограничен
        public float[] _Vals = new float[60];

        /// <summary>
        /// Неизвсетны данные, а не нулевые !!! 
        /// </summary>
        public bool _IsUnknown = true;

        public UstavkiArray()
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
            // The reported structure size must be 16 bytes, or the method throws before reading
            // anything.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != sizeof(Single) * 
                                    ((int)MbAnalogParams.SensorTune.SizeTune - (int)MbAnalogParams.SensorTune.WesImp))
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);

            // ValCnt counts 4-float records, while StartVal is a float index. For example,
            // StartVal 8 with ValCnt 2 fills _Vals[8] to _Vals[15] and moves the offset forward by
            // 32. StartVal + 4 × ValCnt must stay within 60.
            for (int i = 0; i < ValCnt * ((int)MbAnalogParams.SensorTune.SizeTune - (int)MbAnalogParams.SensorTune.WesImp); i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += sizeof(Single);
            }

            _IsUnknown = false;
        }
    }
}
