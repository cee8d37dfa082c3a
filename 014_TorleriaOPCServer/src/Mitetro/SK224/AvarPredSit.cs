namespace Torleria.OPC.Server.Mitetro.SK224
{
    /// <summary>
    /// Alarm and warning codes with display names and identifiers.
    /// </summary>
    class AvarPredSit
    {
       #region Объявления классов и структур

        /// <summary>
        /// Several members are set explicitly to the same numbers as their neighbours, e.g. HaW and
        /// PgawS are both 0, so these names share one code. Any member after an explicit one counts
        /// on from that value, so HaN is 1 because PgawS is 0.
        /// </summary>
        public enum Avar_PredSit
        {
            // 0-ая группа - двухпозиционное регулирование - СК1-01 (проектанты фантазеры!)
            HaW = 0,							// Н ав.верх.(двухпоз.)
            PgawS = 0,
            HaN,								// Н ав.нижн.(двухпоз.)
            PgawNS = 1,
            HprW,								// Нпр верх.(двухпоз.)
            Sagas = 2,
            HprN,								// Нпр нижн.(двухпоз.)
            PWosdawS = 3,
            Fz,									// по Фз(двухпоз.)
            Fg,									// по Фг(двухпоз.)
            TpwaW,								// Тпв ав.верх.(двухпоз.)
            PpaW,								// Рп ав.верх.(двухпоз.)
            PtaN,								// Pт ав.нижн.(двухпоз.)
            /// <summary>
            /// PogWpr is 8, the same as PtaN, so PogHpr becomes 9.
            /// </summary>
            PogWpr = 8,
            PogHpr,								// Рог ав.нижн.(двухпоз.)
            UstGor,								// Pгр max(двухпоз.)
            /// <summary>
            /// PgrMax is 10 like UstGor, so DS is 11 and numbering runs on to SizeLSensDp = 20.
            /// </summary>
            PgrMax = 10,
            DS,									// Сигнал Дс(двухпоз.)
            NSpitD,								// Н.с. пит.Д(двухпоз.)
            Pgr,								// Pгр(двухпоз.)
            Pgop,								// Гл.Упуск(двухпоз.)
            LowDischarge,						// Малый Расход(двухпоз.)
            SensDS,								// Дт ДС(двухпоз.)
            SensDW,								// Дт ДВ(двухпоз.)
            SensGk,								// ДпГК(двухпоз.)
            ReserwSens,							// Резерв(двухпоз.)
            SizeLSensDp,						// 20

            // Группа выхода технологических параметров за установленные пределы.
            // Аналоговые величины, читаем с проца -1
            TpW_aW = 20,						// Тпв>Tпв ав.в.
            TpW_aN,								// Тпв<Tпв ав.н.
            TpW_pW,								// Тпв>Tnв пр.в.
            TpW_pN,								// Тпв<Tnв пр.н.
            ToW_aW,								// Тов>Tов ав.в.
            ToW_aN,								// Тов<Tов ав.н. 
            ToW_pW,								// Тов>Tов пр.в.
            ToW_pN,								// Тов<Tов пр.н.
            TUg_aW,								// Туг>Tуг ав.в.
            TUg_aN,								// Туг<Tуг ав.н.
            TUg_pW,								// Туг>Tуг пр.в.
            TUg_pN,								// Туг<Tуг пр.н.
            TMas_aW,							// Ттоп>Ттоп ав.в.
            TMas_aN,							// Ттоп<Ттоп ав.н.
            TMas_pW,							// Ттоп>Ттоп пр.в.
            TMas_pN,							// Ттоп<Ттоп пр.н.
            PpW_aW,								// Рпв>Pпв ав.в.
            PpW_aN,								// Рпв<Pпв ав.н.
            PpW_pW,								// Рпв>Pnв пр.в.
            PpW_pN,								// Рпв<Pnв пр.н.
            ParW_aW,							// Рпар>Pпар ав.в.
            ParW_aN,							// Рпар<Pпар ав.н.
            ParW_pW,							// Рпар>Pnаp пр.в.
            ParW_pN,							// Рпар<Pnаp пр.н.
            PWosd_aW,							// Рвз>Pвз ав.в.
            PWosd_aN,							// Рвз<Pвз ав.н.
            PWosd_pW,							// Рвз>Pвз пр.в.
            PWosd_pN,							// Рвз<Pвз пр.н.
            PMas_aW,							// Pмаз>Pмаз ав.в.
            PMas_aN,							// Pмаз<Pмаз ав.н.
            PMas_pW,							// Pмаз>Pмаз пр.в.
            PMas_pN,							// Pмаз<Pмаз пр.н.
            PGas_aW,							// Рг>Pг ав.в.
            PGas_aN,							// Pг<Pг ав.н.
            PGas_pW,							// Pг>Pг пр.в.
            PGas_pN,							// Pг<Pг пр.н.
            PTopka_aW,							// Ртоп>Pтоп ав.в.
            PTopka_aN,							// Ртоп<Pтоп ав.н.
            PTopka_pW,							// Ртоп>Pтоп пр.в.
            PTopka_pN,							// Ртоп<Pтоп пр.н.
            Hb_aW,								// Hв>Hв ав.в.
            Hb_aN,								// Hв<Hв ав.н.
            Hb_pW,								// Hв>Hв пр.в.
            Hb_pN,								// Hв<Hв пр.н.
            O2_aW,								// O2>O2 ав.в
            O2_aN,								// O2<O2 ав.н
            O2_pW,								// O2>O2 пр.в.
            O2_pN,								// O2<O2 пр.н.
            CO_aW,								// CO>ав.в.
            CO_aN,								// CO<ав.н.
            CO_pW,								// CO>CO пр.в.
            CO_pN,								// CO<CO пр.н.
            Q_aW,								// Q>Q ав.в.
            Q_aN,								// Q<Q ав.н.
            Q_pW,								// Q>Q пр.в.
            Q_pN,								// Q<Q пр.н.
            /// <summary>
            /// 76 is also a real slot: both string arrays hold an entry at index 76, "Резерв" and
            /// "SizeNastrWork".
            /// </summary>
            SizeNastrWork,						// 76 

            // группа отказов
            Pwzdz,								// Pвз дз
            NSpit,								// Н.с.по пит.
            NsPit_P,							// Н.с.по пит.(предупр.)
            NsHour,								// Сбой часов
            NsFlash,							// Сбой в архиве
            NsACP,								// Отказ АЦП
            T1_Ns,								// Датчик Тпв
            T2_Ns,								// Датчик Тов
            T3_Ns,								// Датчик Туг
            T4_Ns,								// Датчик Ттоп
            T5_Ns,								// Датчик Т5
            T6_Ns,								// Датчик Т6
            T7_Ns,								// Датчик Т7
            T8_Ns,								// Датчик Т8
            P1_Ns,								// ГК1, КО
            P2_Ns,								// ГК2, КО
            P3_Ns,								// Шайба
            P4_Ns,								// ГК2, КО, КЗ
            P5_Ns,								// ГКП
            P6_Ns,								// Датчик Р6
            P7_Ns,								// Датчик Р7
            P8_Ns,								// Датчик Р8
            P9_Ns,								// Датчик Рпв/Рпар
            P10_Ns,								// Датчик Рвз
            P11_Ns,								// Датчик Рм
            P12_Ns,								// Датчик Рг
            P13_Ns,								// Датчик Ртоп
            P14_Ns,								// Датчик Hв
            P15_Ns,								// Датчик Р15
            P16_Ns,								// Датчик Р16
            NsACP_MUTE,							// Сбой АЦП
            SK1_AP1,							// СК1-01
            SK1_AP2,							// СК1-02
            SK1_AP3,							// СК1-03
            SK1_AP4,							// СК1-04
            SK1_AP5,							// СК1-05
            SK1_AP6,							// СК1-06
            NsKsKalibr,							// Сб калибр	
            NsKsNastr,							// Сб настр
            /// <summary>
            /// 116 equals the length of _strNames and _strTypes, so a code below it indexes both.
            /// </summary>
            SizeAwar_PredSit					// 116
        };

        #endregion

        /// <summary>
        /// Indexed by code value, not by member; shared values have only one entry, so the 116
        /// names follow the numeric sequence.
        /// </summary>
        public string[] _strNames = {
            "Н ав.верх.(двухпоз.)", "Н ав.нижн.(двухпоз.)", "Нпр верх.(двухпоз.)", "Нпр нижн.(двухпоз.)",
            "по Фз(двухпоз.)", "по Фг(двухпоз.)", "Тпв ав.верх.(двухпоз.)", "Рп ав.верх.(двухпоз.)",
            "Pт ав.нижн.(двухпоз.)", "Рог ав.нижн.(двухпоз.)", "Pгр max(двухпоз.)", "Сигнал Дс(двухпоз.)",
            "Н.с. пит.Д(двухпоз.)", "Pгр(двухпоз.)", "Гл.Упуск(двухпоз.)", "Малый Расход(двухпоз.)",
            "Дт ДС(двухпоз.)", "Дт ДВ(двухпоз.)", "ДпГК(двухпоз.)", "Резерв(двухпоз.)",
            "Тпв>Tпв ав.в.", "Тпв<Tпв ав.н.", "Тпв>Tnв пр.в.", "Тпв<Tnв пр.н.",
            "Тов>Tов ав.в.", "Тов<Tов ав.н. ", "Тов>Tов пр.в.", "Тов<Tов пр.н.",
            "Туг>Tуг ав.в.", "Туг<Tуг ав.н.", "Туг>Tуг пр.в.", "Туг<Tуг пр.н.",
            "Ттоп>Ттоп ав.в.", "Ттоп<Ттоп ав.н.", "Ттоп>Ттоп пр.в.", "Ттоп<Ттоп пр.н.",
            "Рпв>Pпв ав.в.", "Рпв<Pпв ав.н.", "Рпв>Pnв пр.в.", "Рпв<Pnв пр.н.",
            "Рпар>Pпар ав.в.", "Рпар<Pпар ав.н.", "Рпар>Pnаp пр.в.", "Рпар<Pnаp пр.н.",
            "Рвз>Pвз ав.в.", "Рвз<Pвз ав.н.", "Рвз>Pвз пр.в.", "Рвз<Pвз пр.н.",
            "Pмаз>Pмаз ав.в.", "Pмаз<Pмаз ав.н.", "Pмаз>Pмаз пр.в.", "Pмаз<Pмаз пр.н.",
            "Рг>Pг ав.в.", "Pг<Pг ав.н.", "Pг>Pг пр.в.", "Pг<Pг пр.н.",
            "Ртоп>Pтоп ав.в.", "Ртоп<Pтоп ав.н.", "Ртоп>Pтоп пр.в.", "Ртоп<Pтоп пр.н.",
            "Hв>Hв ав.в.", "Hв<Hв ав.н.", "Hв>Hв пр.в.", "Hв<Hв пр.н.",
            "O2>O2 ав.в", "O2<O2 ав.н", "O2>O2 пр.в.", "O2<O2 пр.н.",
            "CO>ав.в.", "CO<ав.н.", "CO>CO пр.в.", "CO<CO пр.н.",
            "Q>Q ав.в.", "Q<Q ав.н.", "Q>Q пр.в.", "Q<Q пр.н.",
            "Резерв", "Pвз дз", "Н.с.по пит.", "Н.с.по пит.(предупр.)",
            "Сбой часов", "Сбой в архиве", "Отказ АЦП", "Датчик Тпв",
            "Датчик Тов", "Датчик Туг", "Датчик Ттоп", "Датчик Т5",
            "Датчик Т6", "Датчик Т7", "Датчик Т8", "ГК1, КО",
            "ГК2, КО", "Шайба", "ГК2, КО, КЗ", "ГКП",
            "Датчик Р6", "Датчик Р7", "Датчик Р8", "Датчик Рпв/Рпар",
            "Датчик Рвз", "Датчик Рм", "Датчик Рг", "Датчик Ртоп",
            "Датчик Hв", "Датчик Р15", "Датчик Р16", "Сбой АЦП",
            "СК1-01", "СК1-02", "СК1-03", "СК1-04",
            "СК1-05", "СК1-06", "Сб калибр", "Сб настр"
        };

        /// <summary>
        /// Identifiers in the same order as _strNames; both arrays must stay the same length and
        /// aligned.
        /// </summary>
        public string[] _strTypes = {
            "HaW", "HaN", "HprW", "HprN", "Fz", "Fg", "TpwaW", "PpaW",
            "PtaN", "PogHpr", "UstGor", "DS", "NSpitD", "Pgr", "Pgop", "LowDischarge",
            "SensDS", "SensDW", "SensGk", "ReserwSens",
            "TpW_aW", "TpW_aN", "TpW_pW", "TpW_pN",
            "ToW_aW", "ToW_aN", "ToW_pW", "ToW_pN",
            "TUg_aW", "TUg_aN", "TUg_pW", "TUg_pN",
            "TMas_aW", "TMas_aN", "TMas_pW", "TMas_pN",
            "PpW_aW", "PpW_aN", "PpW_pW", "PpW_pN",
            "ParW_aW", "ParW_aN", "ParW_pW", "ParW_pN",
            "PWosd_aW", "PWosd_aN", "PWosd_pW", "PWosd_pN",
            "PMas_aW", "PMas_aN", "PMas_pW", "PMas_pN",
            "PGas_aW", "PGas_aN", "PGas_pW", "PGas_pN",
            "PTopka_aW", "PTopka_aN", "PTopka_pW", "PTopka_pN",
            "Hb_aW", "Hb_aN", "Hb_pW", "Hb_pN",
            "O2_aW", "O2_aN", "O2_pW", "O2_pN",
            "CO_aW", "CO_aN", "CO_pW", "CO_pN",
            "Q_aW", "Q_aN", "Q_pW", "Q_pN",
            "SizeNastrWork", "Pwzdz", "NSpit", "NsPit_P",
            "NsHour", "NsFlash", "NsACP", "T1_Ns",
            "T2_Ns", "T3_Ns", "T4_Ns", "T5_Ns",
            "T6_Ns", "T7_Ns", "T8_Ns", "P1_Ns",
            "P2_Ns", "P3_Ns", "P4_Ns", "P5_Ns",
            "P6_Ns", "P7_Ns", "P8_Ns", "P9_Ns",
            "P10_Ns", "P11_Ns", "P12_Ns", "P13_Ns",
            "P14_Ns", "P15_Ns", "P16_Ns", "NsACP_MUTE",
            "SK1_AP1", "SK1_AP2", "SK1_AP3", "SK1_AP4",
            "SK1_AP5", "SK1_AP6", "NsKsKalibr", "NsKsNastr"
        };
    }
}
