/*
 * Decodes the 11-byte system configuration block of an SK314 controller and names its operating
 * states. GetFromBuffer checks the device's reported structure size against _SizeOf, copies eleven
 * single bytes in order and clamps only _Opressovka. It then moves the offset by the device's
 * Modbus structure size rather than by the bytes read, so the caller resumes after any trailing
 * bytes.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class SystemStandart
    {
        public enum SostEnum
        {
            SET_PIT = 0,
            WEIT_PUSK = 1,
            WEIT_PAROL_INP = 2,
            WEIT_SET = 3,
            WEIT_ONNKL = 4,
            WORK_REG = 5,
            VENTIL = 6,
            WEIT_AVAR_OSTANOV = 7,
            WEIT_OSTANOV_STAT = 8,
            WEIT_OSTANOW_CONTIN = 9,
            WEIT_PUSK_OST = 10,
            /// <summary>
            /// StrSostEnum labels states 0 to 10, and SizeSostFun (11) is their count. POWER_LOW
            /// and POWER_NORM lie above it with no label, so label lookups must use values below
            /// 11.
            /// </summary>
            SizeSostFun = 11,
            POWER_LOW = 12,
            POWER_NORM = 13
        }

        /// <summary>
        /// Indexed by SostEnum; entries 0 to 2 share one label.
        /// </summary>
        public string[] StrSostEnum = new string[] {
        "Исходное сост.",
        "Исходное сост.",
        "Исходное сост.",
        "Перевод ИМ внач.полож-е",
        "Включение КЛ и ПВ3",
        "Рабочий режим",
        "ВентилЯциЯ по CO",
        "Авар-й останов к-ой",
        "Останов к-ой",
        "ДлЯ останованажмите СТОП",
        "Есть ПС"};

        /// <summary>
        /// There are four codes, 0 to 3; GetFromBuffer maps any other byte to 0, EPSEND.
        /// </summary>
        public enum TOpressovka
        {
            EPSEND = 0,
            RUSSA,
            AMAX,
            GAZ_SERVIS
        }

        public enum SysTune
        {
            KBP,
            Size
        }

        /// <summary>
        /// Eleven single bytes, one per field below; the Modbus form in _ModbusSizeOf adds one
        /// byte, for 12.
        /// </summary>
        public const int _SizeOf = sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte);//11

        public const int _ModbusSizeOf = sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) + sizeof(byte);//12

        public IServices _Services;

        public byte _YesAkkum;
        public byte _SysM;
        public byte _SysG;
        public byte _SysK;
        public byte _SysT;
        public byte _RegimRoz;
        public byte _QuestKZ;
        public byte _TypeGorelki;
        public byte _Opressovka;
        public byte _GraphikSwitch;
        public byte _PosledOpressov;

        public bool _IsUnknown = true;

        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _YesAkkum = 0;
            _SysM = 0;
            _SysG = 0;
            _SysK = 0;
            _SysT = 0;
            _RegimRoz = 0;
            _QuestKZ = 0;
            _TypeGorelki = 0;
            _Opressovka = 0;
            _GraphikSwitch = 0;
            _PosledOpressov = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!",
                _Services);
            }

            int SystemOffset = offset; 
            byte value = 0;

            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];

            value = buffer[offset++];
            // For example, a byte of 3 stays 3 (GAZ_SERVIS), while a byte of 4 or 255 becomes 0.
            _Opressovka = (value > 3 ? (byte)0 : value);

            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // For example, if the device reports a Modbus size of 12, the offset ends one byte
            // past the last field read.
            offset = SystemOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus); //метод самостоятельно учитывает флаг isStandartModbus  

            _IsUnknown = false;
        }
    }
}
