/*
 * Numbers the alarm and warning situations and keeps two lookup tables that map each number to a
 * display label and a code name. Members 0–8 repeat the sensor list of
 * SensorDpStandart.SensorType. Members 9–64 are fourteen groups of four threshold crossings, and
 * 65–97 are faults and sensor failures, for 98 real entries in all. Both string arrays are indexed
 * by these values.
 */
namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class AvarPredSit
    {
        /// <summary>
        /// Each size marker shares its value with the first member of the next group: SizeLSensDp
        /// and TpW_aW are both 9, and SizeNastrWork and NSpit are both 65. A marker therefore gives
        /// the count of entries before it, and a value such as 9 can convert back to either name.
        /// </summary>
        public enum Avar_PredSit : int
        {
            Fz = 0,
            Fg = 1,
            PgrMax = 2,
            Pog_an = 3,
            UstGor = 4,
            DS = 5,
            NSpitD = 6,
            Pgr = 7,
            SensGk = 8,
            SizeLSensDp = 9,
            /// <summary>
            /// Each threshold group has four members in the order aW, aN, pW, pN. For example, Hb
            /// occupies 49–52, so Hb_aN is 50.
            /// </summary>
            TpW_aW = 9,
            TpW_aN = 10,
            TpW_pW = 11,
            TpW_pN = 12,
            ToW_aW = 13,
            ToW_aN = 14,
            ToW_pW = 15,
            ToW_pN = 16,
            TUg_aW = 17,
            TUg_aN = 18,
            TUg_pW = 19,
            TUg_pN = 20,
            TMas_aW = 21,
            TMas_aN = 22,
            TMas_pW = 23,
            TMas_pN = 24,
            PpW_aW = 25,
            PpW_aN = 26,
            PpW_pW = 27,
            PpW_pN = 28,
            ParW_aW = 29,
            ParW_aN = 30,
            ParW_pW = 31,
            ParW_pN = 32,
            PWosd_aW = 33,
            PWosd_aN = 34,
            PWosd_pW = 35,
            PWosd_pN = 36,
            PMas_aW = 37,
            PMas_aN = 38,
            PMas_pW = 39,
            PMas_pN = 40,
            PGas_aW = 41,
            PGas_aN = 42,
            PGas_pW = 43,
            PGas_pN = 44,
            PTopka_aW = 45,
            PTopka_aN = 46,
            PTopka_pW = 47,
            PTopka_pN = 48,
            Hb_aW = 49,
            Hb_aN = 50,
            Hb_pW = 51,
            Hb_pN = 52,
            O2_aW = 53,
            O2_aN = 54,
            O2_pW = 55,
            O2_pN = 56,
            CO_aW = 57,
            CO_aN = 58,
            CO_pW = 59,
            CO_pN = 60,
            Q_aW = 61,
            Q_aN = 62,
            Q_pW = 63,
            Q_pN = 64,
            SizeNastrWork = 65,
            NSpit = 65,
            NsPit_P = 66,
            NsHour = 67,
            NsFlash = 68,
            NsACP = 69,
            T1_Ns = 70,
            T2_Ns = 71,
            T3_Ns = 72,
            T4_Ns = 73,
            T5_Ns = 74,
            T6_Ns = 75,
            T7_Ns = 76,
            T8_Ns = 77,
            P1_Ns = 78,
            P2_Ns = 79,
            P3_Ns = 80,
            P4_Ns = 81,
            P5_Ns = 82,
            P6_Ns = 83,
            P7_Ns = 84,
            P8_Ns = 85,
            P9_Ns = 86,
            P10_Ns = 87,
            P11_Ns = 88,
            P12_Ns = 89,
            P13_Ns = 90,
            P14_Ns = 91,
            P15_Ns = 92,
            P16_Ns = 93,
            FaultNet = 94,
            NsACP_MUTE = 95,
            NsKsKalibr = 96,
            NsKsNastr = 97,
            /// <summary>
            /// Equals the number of real entries, 98, which is the length both string arrays keep.
            /// </summary>
            SizeAwar_PredSit = 98
        };

        /// <summary>
        /// Display labels, one for each Avar_PredSit value in enum order, so
        /// _strNames[(int)Avar_PredSit.Hb_aN] is entry 50. A new situation needs its label inserted
        /// at the matching index, or every later label shifts by one and lines up with the wrong
        /// situation.
        /// </summary>
        public string[] _strNames = new string[] { "Фз", "Фг", "Pгр max", "Рог ан", "Уст гор", "Сигн Дс", "Нс.пит", "Pгр", "ДпГК", "Тпв>Tпв ав.в.", "Тпв<Tпв ав.н.", "Тпв>Tnв пр.в.", "Тпв<Tnв пр.н.", "Тов>Tов ав.в.", "Тов<Tов ав.н. ", "Тов>Tов пр.в.", "Тов<Tов пр.н.", "Туг>Tуг ав.в.", "Туг<Tуг ав.н.", "Туг>Tуг пр.в.", "Туг<Tуг пр.н.", "Тт>Тт ав.в.", "Тт<Тт ав.н.", "Тт>Тт пр.в.", "Тт<Тт пр.н.", "Рпв>Pпв ав.в.", "Рпв<Pпв ав.н.", "Рпв>Pnв пр.в.", "Рпв<Pnв пр.н.", "Рпар>Pпар ав.в.", "Рпар<Pпар ав.н.", "Рпар>Pпар пр.в.", "Рпар<Pпар пр.н.", "Рвз>Pвз ав.в.", "Рвз<Pвз ав.н.", "Рвз>Pвз пр.в.", "Рвз<Pвз пр.н.", "Pм>Pм ав.в.", "Pм<Pм ав.н.", "Pм>Pм пр.в.", "Pм<Pм пр.н.", "Рг>Pг ав.в.", "Pг<Pг ав.н.", "Pг>Pг пр.в.", "Pг<Pг пр.н.", "Ртп>Pтп ав.в.", "Ртп<Pтп ав.н.", "Ртп>Pтп пр.в.", "Ртп<Pтп пр.н.", "Hв>Hв ав.в.", "Hв<Hв ав.н.", "Hв>Hв пр.в.", "Hв<Hв пр.н.", "O2>O2 ав.в.", "O2<O2 ав.н.", "O2>O2 пр.в.", "O2<O2 пр.н.", "CO>CO ав.в.", "CO<CO ав.н.", "CO>CO пр.в.", "CO<CO пр.н.", "Q>Q ав.в.", "Q<Q ав.н.", "Q>Q пр.в.", "Q<Q пр.н.", "Н.с.по пит.", "Н.с.по пит.(предупр.)", "Сбой часов", "Сбой в архиве", "Отказ АЦП", "Датчик Тпв", "Датчик Тов", "Датчик Туг", "Датчик Тт", "Датчик Т5", "Датчик Т6", "Датчик Т7", "Датчик Т8", "ГК1, КО", "ГК2, КО", "Шайба", "ГК2, КО, КЗ", "ГКП", "Датчик Р6", "Датчик Р7", "Датчик Р8", "Датчик Р9", "Датчик Рвз", "Датчик Рм", "Датчик Рг", "Датчик Ртоп", "Датчик Hв", "Датчик Р15", "Датчик Р16", "Нет связи", "Сбой АЦП", "Сб калибр", "Сб настр" };
        /// <summary>
        /// Code names that repeat the enum member names but leave out the size markers, so
        /// _strTypes[9] is "TpW_aW" rather than "SizeLSensDp". This array must stay in step with
        /// _strNames and with the enum values.
        /// </summary>
        public string[] _strTypes = new string[] { "Fz", "Fg", "PgrMax", "Pog_an", "UstGor", "DS", "NSpitD", "Pgr", "SensGk", "TpW_aW", "TpW_aN", "TpW_pW", "TpW_pN", "ToW_aW", "ToW_aN", "ToW_pW", "ToW_pN", "TUg_aW", "TUg_aN", "TUg_pW", "TUg_pN", "TMas_aW", "TMas_aN", "TMas_pW", "TMas_pN", "PpW_aW", "PpW_aN", "PpW_pW", "PpW_pN", "ParW_aW", "ParW_aN", "ParW_pW", "ParW_pN", "PWosd_aW", "PWosd_aN", "PWosd_pW", "PWosd_pN", "PMas_aW", "PMas_aN", "PMas_pW", "PMas_pN", "PGas_aW", "PGas_aN", "PGas_pW", "PGas_pN", "PTopka_aW", "PTopka_aN", "PTopka_pW", "PTopka_pN", "Hb_aW", "Hb_aN", "Hb_pW", "Hb_pN", "O2_aW", "O2_aN", "O2_pW", "O2_pN", "CO_aW", "CO_aN", "CO_pW", "CO_pN", "Q_aW", "Q_aN", "Q_pW", "Q_pN", "NSpit", "NsPit_P", "NsHour", "NsFlash", "NsACP", "T1_Ns", "T2_Ns", "T3_Ns", "T4_Ns", "T5_Ns", "T6_Ns", "T7_Ns", "T8_Ns", "P1_Ns", "P2_Ns", "P3_Ns", "P4_Ns", "P5_Ns", "P6_Ns", "P7_Ns", "P8_Ns", "P9_Ns", "P10_Ns", "P11_Ns", "P12_Ns", "P13_Ns", "P14_Ns", "P15_Ns", "P16_Ns", "FaultNet", "NsACP_MUTE", "NsKsKalibr", "NsKsNastr" };

    }
}
