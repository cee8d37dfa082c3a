/*
 * Holds one graph of eight points, each with two float values, plus the parameter it regulates.
 * GetFromBuffer decodes the graph from a byte buffer and marks it known, while the constructor and
 * Clear zero the points.
 */
using System;
using AlvaVio.MasterOpc.Common;
using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class TempGraphik
    {
        /// <summary>
        /// 65 = 1 parameter byte + 8 points × 2 floats × 4 bytes.
        /// </summary>
        public const int _SizeOf = 65;
        public const int _ModbusSizeOf = 66;
        public IServices _Services;

        public bool _IsUnknown = true;
        public float[,] _Vals = new Single[8, 2];
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;

        /// <summary>
        /// Номер поля графика: 0..7 - точки графика, Param - регулируемый параметр.
        /// </summary>
        public enum NsReg { Param = 8 }

        public TempGraphik(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = 0;
                }
            }
            Clear();
        }

        /// <summary>
        /// Zeroes only the points; _Param and _IsUnknown keep their current values.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = 0;
                }
            }
        }
 
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int PrvOffset = offset;

            byte nByte =   buffer[offset++];
            // Codes above 15 are clamped before the cast, so a byte of 20 yields (TLongType)15.
            if (nByte > 15) nByte = 15;

            _Param = (MbAnalogParams.TLongType)nByte;

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    // Each float takes 4 bytes, so the 16 reads cover bytes 1 to 64 after the
                    // start.
                    offset += 4;
                }
            }

            // The cursor ends at the start plus the Modbus struct size, so any gap between that
            // size and the 65 bytes read is skipped.
            offset = PrvOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }

    }
}
