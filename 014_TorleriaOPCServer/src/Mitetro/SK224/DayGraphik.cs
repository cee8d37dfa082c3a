/*
 * Holds one day schedule entry, which is a start hour, an end hour and a float value.
 * GetFromBuffer decodes it from a device reply buffer and sets _IsUnknown to false once it has
 * been decoded.
 */
using AlvaVio.MasterOpc.Common;//IServices

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //МАПРОТ-II	
    //дневной график
    //
    internal class DayGraphik
    {
        /// <summary>
        /// The raw layout is 6 bytes: two hour bytes followed by a 4-byte float.
        /// </summary>
        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;
        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        public byte _HourFirst = 0;	//утро
        public byte _HourEnd = 0;
        public float _tDay = 0;
        //------------------------------
        public DayGraphik(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            // Clear resets only the three values; _IsUnknown stays as it was.
            _HourFirst = 0;	//утро
            _HourEnd = 0;
            _tDay = 0;
        }

        //--------------------------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 

            int BeginOfffset = offset;

            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];

            // The float is read at the current offset, but offset is not advanced here; the reset
            // below moves past it.
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);

            // Offset moves to the record start plus the Modbus struct size for this mode, wherever
            // the reads stopped. For example, start 10 with a size of 6 gives 16.
            offset = BeginOfffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;

        }
    }
}
