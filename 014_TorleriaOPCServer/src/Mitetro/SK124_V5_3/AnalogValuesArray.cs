/*
 * Holds a fixed array of float analog readings, sized by the SizeWork member of
 * MbAnalogParams.TLongType, and fills a run of it from a received byte buffer while advancing the
 * caller's offset. _IsUnknown turns false only after a fill, and Clear zeroes the values without
 * resetting that flag.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class AnalogValuesArray
    {
        public IServices _Services;
        public AnalogValuesArray()
        {

            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0f;
            }
            this.Clear();
        }

        public float[] _Vals = new float[(int)MbAnalogParams.TLongType.SizeWork];
        public bool _IsUnknown = true;

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0f;
            }
        }

        /// <summary>
        /// Accepts only structures of one four-byte float. For example, StartVal 2, ValCnt 3 and
        /// offset 0 fill _Vals[2..4] and leave offset at 12.
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
            {
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
            }
            for (int i = 0; i < ValCnt; i++)
            {
                this._Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            _IsUnknown = false;
        }

    }

}
