/*
 * Holds sixty setpoint floats and copies groups of them from a received byte buffer, four floats
 * per group.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class UstavkiArray
    {
        public IServices _Services;
        public float[] _Vals = new float[60];
        public bool _IsUnknown = true;
        public UstavkiArray()
        {

            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0f;
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0f;
            }
        }

        /// <summary>
        /// StartVal is a float index, but ValCnt counts four-float groups, and the structure size
        /// must be sixteen bytes. For example, StartVal 8 and ValCnt 2 read eight floats into
        /// _Vals[8..15] and advance offset by 32.
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4 * 4)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }
            for (int i = 0; i < (ValCnt * 4); i++)
            {
                this._Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            _IsUnknown = false;
        }

    }

}
