/*
 * Holds one day schedule record decoded from a Modbus reply buffer. GetFromBuffer reads two hour
 * bytes and then a byte-reversed float. It then sets the caller's offset to the record start plus
 * the Modbus struct size from MitetroService, and clears _IsUnknown.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    class DayGraphik
    {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _HourFirst = 0;
        public byte _HourEnd = 0;
        public float _tDay = 0;
        
        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;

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

        public void GetFromBuffer(
            byte[] buffer,
            ref int offset,
            INFO_MODBUS InfoModbus,
            bool IsStandartModbus)
        {
            int aOldOffset = offset;
            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            // The float is read without advancing offset, so this reset alone moves past it and
            // any padding to the next record.
            offset = aOldOffset + 
                MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
}
