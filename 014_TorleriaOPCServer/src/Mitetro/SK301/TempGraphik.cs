/*
 * Decodes a temperature graph from a Modbus buffer: one parameter byte, then an 8 by 2 table of
 * four-byte floats, 1 + 64 = 65 bytes. After reading, the offset is set from the record's start by
 * its Modbus size.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class TempGraphik
    {
        public const int _SizeOf = 65;		//!< @brief Размер массива ТемпГрафик в КБ + 1(1 резерв)
        public const int _ModbusSizeOf = 66;

        public IServices _Services = null;			//!< @brief собственная ссылка на службу

        public bool _IsUnknown = true;

        public float[,] _Vals = new float[8, 2];
        /// <summary>
        /// Keeps SizeWork until the first read replaces it.
        /// </summary>
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;

        public TempGraphik(IServices Services)
        {
            _Services = Services;
            for (var i = 0; i < 8; i++)
                for (var j = 0; j < 2; j++)
                    _Vals[i, j] = 0.0f;
            Clear();
        }		//!< @brief Конструктор

        /// <summary>
        /// Zeroes only the table; _Param and _IsUnknown keep their values.
        /// </summary>
        public void Clear()
        {
            for (var i = 0; i < 8; i++)
                for (var j = 0; j < 2; j++)
                    _Vals[i, j] = 0.0f;
        }		//!< @brief Сброс всей информации

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            var startOffset = offset;
            var temp = buffer[offset++];
            // Bytes above Status are clamped to Status.
            _Param = temp > (byte)MbAnalogParams.TLongType.Status ? MbAnalogParams.TLongType.Status : (MbAnalogParams.TLongType)temp;

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }
            // If the Modbus size is 66, startOffset 0 gives 66, which skips one byte past the 65
            // that were read.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }

}
