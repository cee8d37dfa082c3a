using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// Holds the plant-wide system settings block read from the controller. Every field is one
    /// byte, and zero is the cleared value for each.
    /// </summary>
    internal class SystemStandart
    {
        /// <summary>
        /// Number of data bytes the controller reports for this block. GetFromBuffer rejects any
        /// other reported size.
        /// </summary>
        public const int _SizeOf = 11;		//!< @brief Размер массива СИСТЕМЫ в КБ + 2(2 резерв)
        /// <summary>
        /// Space the block takes in the register buffer. The read offset is advanced by the
        /// reported Modbus size, so padding after the last byte is skipped.
        /// </summary>
        public const int _ModbusSizeOf = 12;

        /// <summary>
        /// Display texts for the plant automaton states. The trailing numbers are one-based
        /// positions, so entry 12 sits at index 11. Keep the order in step with SostEnum, because
        /// the two are not tied by code.
        /// </summary>
        public string[] StrSostEnum = new string[] {
            //! Состояние автомата
            "Исходное        сост.",
            "Исходное        сост.",
            "Исходное        сост.",
            "Предв.опер.    выполнены?",
            "  Система      заполнена?",
            "Система уже  заполнЯлась! ",
            "Перевод ИМ внач.положение",
            "Пер.рег-ов внач.положение",
            " Включение  насоса х.воды",
            " Открыть    ручн.задвижку",
            "Топливный   клапан откр.?",
            "Насос с.воды    включить?",	//12
            "Включение   насоса с.воды",	//13
            " Насос жт      включить? ",	//14
            " Включение    насоса   жт",	//15
            " Насос ГВ     включить?",		//16
            " Включение    насоса  ГВ",		//17
            "Растопка котлов разрешена",	//18
            "Включение   насоса подпитк.",	//19
            " Перевод в    рег.  режим",	//20
            " Рабочий          режим",		//21
            "АO    НС ",

            " Котел N       растопить?",		//23
            " Котел N    перев. в ГР?",
            "Котел N     пер-сЯ в ГР",
            "Котел N     перев-н в ГР",
            "Котел N     растапливаетсЯ",	//27
            "Котел N     растоплен    ",
            "  Останов   котельной    ",
            "Есть предуп.   ситуации  ",
            "ДлЯ останованажмите СТОП",		//31
            "Нет треб-го сост.",
            "Останов к-ой",
            "Котел N     перев-н в МГ",		//34		//перевод в малое горение
            "Котел N     перев-н в БГ"		//35		//перевод в БГ
        };	//!<состояния автомата

        public IServices _Services = null;		//!< @brief собственная ссылка на службу

        public byte _YesAkkum = 0;		//!< @brief 0 - акк. не входит, 1 - да 
        public byte _SysM = 0;			//!< @brief -1 Если МБЛ не существ
        public byte _SysG = 0;			//!< @brief Система горелки 0 - не опред, 1 - ГУ2М, 2 - РГА, 3 - ВГД, 4 - ГМГ
        public byte _SysK = 0;			//!< @brief Тип котла 0 - н.р. 1 - жарут. 2 - водотруб.
        public byte _SysT = 0;			//!< @brief Тип топлива 0ю - не опред. 1 - газ. 2 - м, 3 - маз, 4 - г+м
        public byte _RegimRoz = 0;		//!< @brief 0 - ряд растоп. 1 - полные вперед. 2 - блиц-старт
        public byte _QuestKZ = 0;		//!< @brief 0 - н/р. 1 - двадцатка 2 - 3-х клапана
        public byte _TypeGorelki = 0;	//!< @brief 0 - нигде не расп, 1 - прямоточная, 2 - вихревая
        public byte _Opressovka = 0;	//!< @brief 0 - Эпсенд, 1 - Рус-Балт, 2- Амакс, 3- Газсерв
        public byte _GraphikSwitch = 0;	//!< @brief 0 - включен графика когда нет мгновенных АС, 1 - всегда включен, 2 - всегда выключен
        public byte _PosledOpressov = 0;//!< @brief 0 - первое состояние, -1 неизвестно, или сообщение

        /// <summary>
        /// Stays true until a buffer has been decoded once. Clear does not set it back to true.
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Stores the service first, because exceptions thrown while decoding report through it.
        /// </summary>
        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        //! @brief Очистка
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


        //! @brief Получение информации из буфера
        /*! @param[in] buffer Буфер MODBUS
            @param[in] offset номер байта с которого можно считывать данные
            @param[in] InfoModbus информация о MODBUS
            @param[in] IsStandartModbus стандартный ли MODBUS
         * */
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Checks the reported size before any byte is read. A controller with a different
            // layout therefore fails with an exception instead of shifting every field.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            // Remembered so the final offset can be set from the block start, whatever number of
            // bytes was read.
            var startOffset = offset;
            byte temp = 0;

            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];
            temp = buffer[offset++];
            // Any pressure-test system code above GAZ_SERVIS falls back to EPSEND. For example, a
            // raw 7 is stored as 0, while 0 to 3 are kept as they are.
            _Opressovka = temp > (byte)TOpressovka.GAZ_SERVIS ? (byte)TOpressovka.EPSEND : temp;
            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];
            // Moves to the next block using the Modbus size rather than the 11 bytes read. This
            // keeps following blocks aligned when the block carries a reserve byte.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }


        //! @brief Состояние автомата
        public enum SostEnum
        {
            SET_PIT = 0,
            WEIT_PUSK = 1,
            WEIT_PAROL_INP = 2,
            WEIT_ENTER = 3,
            WEIT_SYS_FULL = 4,		//	6	- ожидание заполнения системы
            WEIT_CONTIN_SYS_FULL = 5,	//	7	- ожидание заполнения системы
            WEIT_NASOS_OFF = 6,		//	8	- ждем остановки насоса 
            WEIT_REG_OFF = 7,		// 	9	- ждем остановки регуляторов
            WEIT_AWR_NXW = 8,		//	10	- ожидание выполнения автоматических режимов надлежащим насосом 
            WEIT_OSTANOW_KL = 9,		//	11	- ждем остановки котла 
            WEIT_VV_TK = 10,		//	12	- ждем вывода регуляторов с котлами в режим ТК
            WEIT_ONN_NSW = 11,		//	13	- ждем сигнал включения насоса СВ
            WEIT_AWR_NSW = 12,		//	14	- ждем выполнения сигнала включения насоса СВ
            WEIT_ONN_NGT = 13,		//	15	- ждем сигнал включения насоса ЖТ
            WEIT_AWR_NGT = 14,		//	16	- ждем выполнения сигнала включения насоса ЖТ
            WEIT_ONN_NGWS = 15,		//	17	- ждем сигнал включения насоcа ГВС
            WEIT_AWR_NGWS = 16,		//	18	- ждем выполнения сигнала включения насоса ГВС
            WEIT_PUSK_KOTL = 17,		//	19	- ждем завершения автомата пуска котла
            WEIT_AWR_NRC = 18,		//	20	- ожидание выполнения автоматических режимов надлежащим насосом 
            GOTO_WORKREG = 19,		//	21	- состояние начала вступления в работу регуляторов
            WORK_REG = 20,			//	22	- работа регуляторов
            WEIT_AVAR_OSTANOV = 21,	//	23	- ждем Остановки котла	21
            WORK_REG_GR_ONN_OFF = 22,	//	24	- включение груп насосов (работа регуляторов в режиме выкл. насосов)
            WORK_REG_WORK_ONN_OFF = 23,	//	25	- работа выкл. насосов регуляторов
            WORK_REG_GR_OFF = 24,	//	26	- выключение груп насосов 
            WORK_REG_GR_OFF_WEIT = 25,	//	27	- ожидание выключения всех насосов
            WORK_REG_GR_ONN = 26,	//	28	- включение групп насосов
            WORK_REG_GR_ONN_WEIT = 27,	//	29	- ожидание включения всех насосов

            WEIT_OSTANOV_STAT = 28,	//	30 до запуска дымососа
            WEIT_PUSK_OSTANOW = 29,	//	31	- ждем завершения автомата пуска котла	29
            WEIT_OSTANOW_CONTIN = 30,	//	32   - щас система будет гасить котел

            NO_CONTR_SOST = 31,		//	33 оборотный режим - нет основного контрольного состояния, но ждет включения регуляторов (ждет пуска)
            OSTANOV_SEQUENCE = 32,	//	34 	- останов котлов после последовательной растопки
            WORK_REG_GR_OFF_WEIT_BG = 33,	//  35 	- ожидание выключения всех насосов для перехода в горение по БГ
            WORK_REG_GR_ONN_WEIT_BG = 34,	//  36 	- ожидание включения первого насоса комплекса консоосов при работе в БГ
            /// <summary>
            /// Count of states, not a state. It must stay last and equal the number of real states.
            /// </summary>
            SizeSostFun = 35,		//!< @брief Размер состояния котельной
        }

        //! Сисоны
        public enum SysTune
        {
            Power,			//!< Мощность
            GraphikSwitch,	//!< Всегда вкл плк не вкл
            GorelkaType,	//!< Тип горелки
            KotelType,		//!<    Тип котла
            ToplivoType,	//!<    Тип топлива
            RozjigType,		//!<    Тип розжига
            RaspolKZ,		//!< РасположениеКЗ
            PilotGorelka,	//!< Пилотная горелка
            Opressovka,		//!< Опессовка
            BakiAccum,		//!< Баки/Аккумуляторы
            /// <summary>
            /// Count of tuning items, used as a bound. It must stay last.
            /// </summary>
            Size
        }
        //! Опрессовочная система
        public enum TOpressovka
        {
            //! Эпсэнд
            EPSEND = 0,
            //! Русскоарльтический
            RUSSA = 1,
            //! Амаксовская
            AMAX = 2,
            /// <summary>
            /// Highest valid code. GetFromBuffer clamps to this value, so adding a system means
            /// moving the clamp as well.
            /// </summary>
            GAZ_SERVIS = 3
        }

    }
}
