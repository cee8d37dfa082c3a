/*
 * Parses one daily schedule record: two hour bytes followed by a single-precision value, six bytes
 * of data in all. The caller's offset ends at the start plus the Modbus struct size, whatever
 * number of bytes were read.
 */
using Torleria.OPC.Server.Mitetro;


namespace Torleria.OPC.Server.Mitetro.SK214
{
    class DayGraphik
    {
        public const int _SizeOf = 1 + 1 + 4;
        public const int _ModbusSizeOf = _SizeOf;

        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _HourFirst = 0;
        public byte _HourEnd = 0;
        public float _tDay = 0.0f;
        
        public DayGraphik(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {
            _HourFirst = 0;
            _HourEnd = 0;
            _tDay = 0.0f;
        }
        
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int InitialOffset = offset;
            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];
            // Reading the float does not move offset; the reassignment below skips past it. For
            // example, a start of 10 reads bytes 10 and 11 and then 12 to 15.
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset = InitialOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
}
