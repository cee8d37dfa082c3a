using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    /// <summary>
    /// Decoded copy of the controller's system block: module states, burner and fuel settings and
    /// pressure-test options, with operator names for each state code.
    /// </summary>
    class SystemStandart
    {
        //--------------------------------------------------------
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;
        //--------------------------------------------------------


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
            /// <summary>
            /// Count of states, not a state; it equals the number of names in StrSostEnum (30).
            /// </summary>
            SizeSostFun,
        }
        
        /// <summary>
        /// Pressure-test variants with codes 0 to 3; GetFromBuffer maps any larger code to 0.
        /// </summary>
        public enum TOpressovka
        {
            EPSEND,
            RUSSA,
            AMAX,
            GAZ_SERVIS
        }

        /// <summary>
        /// Order of settings items, indices 0 to 9 as the inline numbers give; Size is the count,
        /// 10.
        /// </summary>
        public enum SysTune
        {
            Power,              //0 Мощность котла
            GraphikSwitch,      //1 Выбор графика ТР
            GorelkaType,        //2 Тип горелки
            KotelType,          //3 Режим работы котла
            ToplivoType,        //4 Выбор типа топлива
            RozjigType,         //5 Выбор режима розжига
            RaspolKZ,           //6 Расположение ГКЗ
            PilotGorelka,       //7 Запальник
            Opressovka,         //8 Опрессовка
            Sk1Regim,           //9 Работа от СК1
            Size,               //10

            SST_CO = 0,         // значение _SysK водогрейного котла (система ЦО)
        }

        /// <summary>
        /// Operator text per SostEnum value, indexed by state code; several codes share a name, so
        /// text alone cannot recover the code.
        /// </summary>
        public string[] StrSostEnum = new string[] {
            "Исходное сост.",
            "Исходное сост.",
            "Исходное сост.",
            "Перевод в Исходн сост.",
            "Контроль ГГК",
            "Предварит. вентил.",
            "Продолж. Пв",
            "Вентил.",
            "Закрытие Рвз",
            "СК1 к растоп готов",
            "Уст.ИМ в растоп.полож-е",
            "Розжиг запальника",
            "Нет факела запальника",
            "Нет факела запальника",
            "Повторный розжиг запальн.",
            "Розжиг горелки",
            "Нет факела горелки",
            "Розжиг горелки",
            "Малое горение",
            "Прогрев котла",
            "Рабочий режим",
            "Уст. в МГ",
            "АO НС",
            "Останов",
            "Ручн.ост",
            "Авар.сост.",
            "Контроль ГГК ГКП закрыт",
            "Контроль ГГК КО открыт",
            "Контроль ГГК КО открыт+",
            "Контроль ГГК ГКП открыт"
        };
        //--------------------------------------------------------
        //                  Опрос котла
        // "Система.Работа модулей"       
        public IServices _Services;

        public byte _YesAkkum;            //1 Работа АКБ
        public byte _SysM;                //1 Сост отдельных блоков СК1(комуников + регуляторов)
        public byte _SysG;                //1 Сост отдельных ГУ
        public byte _SysK;                //1 Сост комуников
        public byte _SysT;                //1 Сост логики блокировок котла(предупреждающие сигналы)
        public byte _RegimRoz;            //1 Режимы продувки
        public byte _QuestKZ;             //1 Вопросы горелок (тип запальника, тип ГГК, тип горелки,расг кат/рег, радиал откр ГКЗ,газ рвс)
        public byte _TypeGorelki;     //Тип горелки (одна или две)
        public byte _Opressovka;
        public byte _GraphikSwitch;       //Включение\выключение графика ТР1,ТР2
        public byte _PosledOpressov;      //Последняя закрываемая задвижка при опрессовке
        
        //--------------------------------------------------------
        //                      Настройки
        public bool _IsUnknown = true;

        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _YesAkkum = 0;            //1 Работа АКБ
            _SysM = 0;                //1 Сост отдельных блоков СК1(комуников + регуляторов)
            _SysG = 0;                //1 Сост отдельных ГУ
            _SysK = 0;                //1 Сост комуников
            _SysT = 0;                //1 Сост логики блокировок котла(предупреждающие сигналы)
            _RegimRoz = 0;            //1 Режимы продувки
            _QuestKZ = 0;             //1 Вопросы горелок (тип запальника, тип ГГК, тип горелки,расг кат/рег, радиал откр ГКЗ,газ рвс)
            _TypeGorelki = 0;         //Тип горелки (одна или две)
            _Opressovka = 0;          
            _GraphikSwitch = 0;       //Включение\выключение графика ТР1,ТР2
            _PosledOpressov = 0;      //Последняя закрываемая задвижка при опрессовке
        }

        /// <summary>
        /// Precondition: the configured structure size must be 11, otherwise it throws before any
        /// byte is read, leaving offset and fields unchanged.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            // Kept so the offset can be advanced by the Modbus image size rather than by the bytes
            // actually read.
            int PrvOffset = offset;

            byte nBuf;
            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG   = buffer[offset++];
            _SysK   = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];

            nBuf = buffer[offset++];

            // Codes above 3 have no TOpressovka value and are stored as 0.
            _Opressovka = (nBuf > 3) ? (byte)0 : nBuf;

            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Skips padding: from a start of 100, offset ends at 112 for a 12-byte image though
            // only 11 bytes were read.
            offset = PrvOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            // Set only after a full decode, so a thrown size check keeps the block marked unknown.
            _IsUnknown = false;
        }

    }
}
