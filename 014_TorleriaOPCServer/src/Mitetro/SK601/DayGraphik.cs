/*
 * Holds one DayGraphik record decoded from a device buffer: two hour bytes and a float.
 * GetFromBuffer fills the fields and clears _IsUnknown, while Clear zeroes the values but leaves
 * the flag unchanged.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class DayGraphik
    {
        //размер  структуры сохраняемых в РЦ и доступ к ним по Modbus
        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;

        public IServices _Services;
        public bool _IsUnknown = true;

        public byte _HourFirst;
        public byte _HourEnd;
        public float _tDay;
     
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
            int OldOffset = offset;

            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];

            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            // The float helper gets offset by value and does not move it, so the position is reset
            // from the start plus the reported Modbus size, e.g. 6 = 2 hour bytes + 4 float bytes.
            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }

    };
}
