/*
 * Maps each emergency and warning situation index to a display caption and to an identifier
 * string, and pairs two byte arrays in one container. The enum fixes each situation's index. Both
 * string arrays list exactly one entry per index from 0 to 82, in enum order, so a value cast to
 * int selects its caption and its identifier directly. The alias members inside the enum mark
 * where each group ends.
 */
namespace Torleria.OPC.Server.Mitetro.SK214
{
    class AvarPredSit
    {
        public enum Avar_PredSit
        {
            /// <summary>
            /// Indices 0 to 10 are the two-position sensor situations, in the same order as
            /// SensorDpStandart.SensorType; SizeLSensDp equals 11, the count of that group.
            /// </summary>
            Dnf = 0, DPpr, Durk, Fz, Fg, Pogar, DPrasr, DptgR, DistOstanow, NSpitD, Htn, SizeLSensDp,
            /// <summary>
            /// TpOut_aW reuses value 11, so the group counter and the first member of the next
            /// group share an index; ten groups with the suffixes _aW, _aN, _pW and _pN follow,
            /// ending with Q_pN at 50.
            /// </summary>
            TpOut_aW = SizeLSensDp, TpOut_aN, TpOut_pW, TpOut_pN, TpInp_aW, TpInp_aN, TpInp_pW, TpInp_pN,
            Ttg_aW, Ttg_aN, Ttg_pW, Ttg_pN, tsh_aW, tsh_aN, tsh_pW, tsh_pN,
            Ttn_aW, Ttn_aN, Ttn_pW, Ttn_pN, PpInp_aW, PpInp_aN, PpInp_pW, PpInp_pN,
            PgInp_aW, PgInp_aN, PgInp_pW, PgInp_pN, dPF_aW, dPF_aN, dPF_pW, dPF_pN,
            PtgR_aW, PtgR_aN, PtgR_pW, PtgR_pN, Q_aW, Q_aN, Q_pW, Q_pN,
            /// <summary>
            /// SizeNastrWork is 51, just past the 40 grouped entries, and NSpit starts again at
            /// that same value.
            /// </summary>
            SizeNastrWork, 
            NSpit = SizeNastrWork, NsPit_P, NsHour, NsFlash, NsACP, T1_Ns, T2_Ns, T3_Ns, T4_Ns, T5_Ns, T6_Ns, T7_Ns, T8_Ns,
            P1_Ns, P2_Ns, P3_Ns, P4_Ns, P5_Ns, P6_Ns, P7_Ns, P8_Ns, P9_Ns, P10_Ns, P11_Ns, P12_Ns, P13_Ns, P14_Ns, P15_Ns, P16_Ns,
            /// <summary>
            /// SizeAwar_PredSit is 83, which equals the length of both string arrays below, so it
            /// can serve as their bound.
            /// </summary>
            NsACP_MUTE, NsKsKalibr, NsKsNastr, SizeAwar_PredSit
        }
        /// <summary>
        /// Captions in enum order, 83 entries; index 11 holds the caption for TpOut_aW, because
        /// SizeLSensDp shares that index and has no entry of its own.
        /// </summary>
        public string[] _strNames = {
                                        "Днф Отсутств.", "ДРпр", "ДHкон", "Фз", "Фг", "пожар", "ДРраз.ан", "ДPг.ан", "Сигнал Дс",
                                        "Н.с. пит.Д", "Нтн", "Тпр.вых авв", "Тпр.вых авн", "Тпр.вых прв", "Тпр.вых прн", "Тпр.вх авв", "Тпр.вх авн", "Тпр.вх прв", "Тпр.вх прн",
                                        "Тг.вх авв", "Тг.вх авн", "Тг.вх прв", "Тг.вх прн", "Тшк авв", "Тшк авн", "Тшк прв", "Тшк прн", "Ттн авв", "Ттн авн", "Ттн прв", "Ттн прн",
                                        "Рпр.вх авв", "Рпр.вх авн", "Рпр.вх прв", "Рпр.вх прн", "Рг.вх авв", "Рг.вх авн", "Рг.вх прв", "Рг.вх прн", "dРф авв", "dРф авн", "dРф прв", "dРф прн",
                                        "Рг.рг авв", "Рг.рг авн", "Рг.рг прв", "Рг.рг прн", "Qг авв", "Qг авн", "Qг прв", "Qг прн",
                                                                                                "Н.с.по пит.", "Н.с.по пит.(предупр.)",
                                        "Сбой часов", "Сбой в архиве", "Отказ АЦП", "Датчик Т1", "Датчик Т2", "Датчик Т3", "Датчик Т4", "Датчик Т5", "Датчик Т6",
                                        "Датчик Т7", "Датчик Т8", "Датчик Р1", "Датчик Р2", "Датчик Р3", "Датчик Р4", "Датчик Р5", "Датчик Р6", "Датчик Р7", "Датчик Р8",
                                        "Датчик Р9", "Датчик Р10", "Датчик Р11", "Датчик Р12", "Датчик Р13", "Датчик Р14", "Датчик Р15", "Датчик Р16", "Сбой АЦП", "Сб калибр", "Сб настр" };
        /// <summary>
        /// Identifier strings spelled like the enum members and in the same order; the alias
        /// members SizeLSensDp and SizeNastrWork get no entry.
        /// </summary>
        public string[] _strTypes = {
                                        "Dnf", "DPpr", "Durk", "Fz", "Fg", "Pogar", "DPrasr", "DptgR", "DistOstanow", "NSpitD", "Htn",
                                        "TpOut_aW", "TpOut_aN", "TpOut_pW", "TpOut_pN", "TpInp_aW", "TpInp_aN", "TpInp_pW", "TpInp_pN",
                                        "Ttg_aW", "Ttg_aN", "Ttg_pW", "Ttg_pN", "tsh_aW", "tsh_aN", "tsh_pW", "tsh_pN",
                                        "Ttn_aW", "Ttn_aN", "Ttn_pW", "Ttn_pN",  "PpInp_aW", "PpInp_aN", "PpInp_pW", "PpInp_pN",
                                        "PgInp_aW", "PgInp_aN", "PgInp_pW", "PgInp_pN", "dPF_aW", "dPF_aN", "dPF_pW", "dPF_pN",
                                        "PtgR_aW", "PtgR_aN", "PtgR_pW", "PtgR_pN", "Q_aW", "Q_aN", "Q_pW", "Q_pN",
                                        "NSpit", "NsPit_P", "NsHour", "NsFlash", "NsACP", "T1_Ns", "T2_Ns", "T3_Ns", "T4_Ns", "T5_Ns", "T6_Ns", "T7_Ns", "T8_Ns", 
                                        "P1_Ns", "P2_Ns", "P3_Ns", "P4_Ns", "P5_Ns", "P6_Ns", "P7_Ns", "P8_Ns", "P9_Ns", "P10_Ns", "P11_Ns", "P12_Ns", "P13_Ns", "P14_Ns", "P15_Ns", "P16_Ns",
                                        "NsACP_MUTE", "NsKsKalibr", "NsKsNastr"
                                    };
    };
    /// <summary>
    /// Both arrays are created with the object, so neither is ever null; WorkAlles keeps one of
    /// these for its situation data.
    /// </summary>
    class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
