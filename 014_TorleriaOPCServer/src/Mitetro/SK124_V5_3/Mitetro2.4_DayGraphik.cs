/*
 * Holds one daily schedule entry (a first hour, an end hour and the float _tDay) decoded from a
 * received byte buffer. The constructor zeroes it through Clear, and GetFromBuffer fills it and
 * marks it known.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class DayGraphik
    {
        /// <summary>
        /// 6 bytes: one byte each for _HourFirst and _HourEnd plus a 4-byte float for _tDay.
        /// </summary>
        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;
        public IServices _Services;

        public byte _HourFirst;
        public byte _HourEnd;
        public float _tDay;
        public bool _IsUnknown = true;

        public enum NsReg { HourFirst, HourEnd, tDay }

        public DayGraphik(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _HourFirst = 0;
            _HourEnd = 0;
            _tDay = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int PrvOffset = offset;

            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);

            // The float read above does not advance offset, so this step alone moves the cursor to
            // the saved start plus the Modbus struct size.
            offset = PrvOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }
    }
}
