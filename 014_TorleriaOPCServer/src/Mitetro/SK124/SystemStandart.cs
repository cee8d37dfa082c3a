/*
 * Holds the base system settings block of eleven bytes, along with the state codes and their
 * display texts. GetFromBuffer first rejects any structure size other than 11. It then reads the
 * fields one byte at a time in a fixed order, limits the pressure-test type to the known
 * TOpressovka values, and moves the offset by the Modbus struct size.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    //базовая система СК1 СК2
    class SystemStandart
    {
        /// <summary>
        /// Thirty states numbered 0 to 29; SizeSostFun equals 30 and counts them.
        /// </summary>
        public enum SostEnum
        {
            SET_PIT,
            WEIT_PUSK,
            WEIT_PAROL_INP,
            WEIT_SET,
            WEIT_PUSK_VENT,
            WEITdT_PREDV_VENT,
            WEIT_KOM_OPR,
            WEIT_KOM_ZAKR_ZADW,
            WEIT_dt_ZAKR_ZADW,
            WEIT_KOM_RAST,
            WEITdP_RAST,
            WEITdT_SAPAL,
            NO_FZ,
            WEITdT_POVT_VENT,
            WEITdPTf_POVTSAPAL,
            WEITdT_SAPAL_O,
            NO_FG,
            WEIT_PUSKNAL2,
            WEIT_PUSKNAL2_1,
            WEIT_PROGR,
            WORK_REG,
            WEIT_MINI_GOR,
            WEIT_AVAR_OSTANOV,
            WEIT_OSTANOV_STAT,
            WEIT_PUSK_ARM,
            WEIT_PUSK_AVAR,
            AMAX_ALL_CLOSE,
            AMAX_VPUSK,
            AMAX_PIK,
            AMAX_WYPUSK,

            SizeSostFun    //30
        };

        /// <summary>
        /// Thirty texts, one per SostEnum value, looked up by the state's number. The first three
        /// states share the same text.
        /// </summary>
        public string[] StrSostEnum = new string[] { "Исходное сост.","Исходное сост.","Исходное сост.", "Перевод в Исходн сост.","Контроль ГГК","Предварит. вентил.",
	    "Продолж. Пв","Вентил.","Закрытие Рвз","СК1 к растоп готов","Уст.ИМ в растоп.полож-е","Розжиг запальника","Нет факела запальника",
        "Нет факела запальника","Повторный розжиг запальн.","Розжиг горелки","Нет факела горелки",
	    "Розжиг горелки","Малое горение","Прогрев котла","Рабочий режим","Уст. в МГ","АO НС","Останов","Ручн.ост","Авар.сост.","Контроль ГГК ГКП закрыт",
	    "Контроль ГГК КО открыт","Контроль ГГК КО открыт+","Контроль ГГК ГКП открыт"};

        /// <summary>
        /// Ten settings numbered 0 to 9, with Size equal to 10.
        /// </summary>
        public enum SysTune
        {
            Power,
            GraphikSwitch,
            GorelkaType,
            KotelType,
            ToplivoType, 
            RozjigType,
            RaspolKZ,
            PilotGorelka,
            Opressovka,
            Sk1Regim,

            Size
        };

        /// <summary>
        /// Values 0 to 3; any byte read above 3 is treated as EPSEND.
        /// </summary>
        public enum TOpressovka
        {
            EPSEND,
            RUSSA,
            AMAX,
            GAZ_SERVIS            
        };

        public IServices _Services = null;
        public byte _YesAkkum = 0;
        public byte _SysM = 0;
        public byte _SysG = 0;
        public byte _SysK = 0;
        public byte _SysT = 0;
        public byte _RegimRoz = 0;
        public byte _QuestKZ = 0;
        public byte _TypeGorelki = 0;
        public byte _Opressovka = 0;
        public byte _GraphikSwitch = 0;
        public byte _PosledOpressov = 0;
        public bool _IsUnknown = true;

        /// <summary>
        /// Eleven is exactly the number of bytes GetFromBuffer reads. The Modbus size is 12, which
        /// is 11 rounded up to an even count to fill whole 16-bit registers.
        /// </summary>
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;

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

        public void GetFromBuffer(
            byte [] buffer, 
            ref int offset,
            INFO_MODBUS InfoModbus,
            bool IsStandartModbus)
        {
            // The field reads below assume exactly 11 bytes, so any other declared size throws
            // before the buffer is touched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException(String.Format("Недопустимый размер структуры системы!"),
                    _Services);
            }

            int aOldOffset = offset;
            byte xTempVal = 0;

            // The order of these reads fixes the byte layout, and reordering them would shift
            // every later field.
            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];
            xTempVal = buffer[offset++];
            // For example, 2 stays 2 (AMAX), while 7 becomes 0 (EPSEND).
            _Opressovka = (xTempVal > (byte)(int)TOpressovka.GAZ_SERVIS) ? (byte)(int)TOpressovka.EPSEND : xTempVal;
            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Setting the offset from the saved start skips the padding byte, leaving offset at
            // the next record.
            offset = aOldOffset + MitetroService.GetModbusStructSize(
                InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }
    }
}
