/*
 * Maps each SK601 situation index to a display label and a type key. Avar_PredSit numbers the
 * situations in three consecutive groups, and SizeLSensDp, SizeNastrWork and NsKsKalibr mark where
 * the later groups and the two trailing members start. _strNames and _strTypes are indexed by the
 * same numbers, so entry k of either array belongs to the enum member whose value is k. Both
 * arrays hold 113 entries, matching SizeAwar_PredSit. Nothing checks that they stay in step, so a
 * new situation has to be added to the enum and to both arrays at the same position.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class AvarPredSit
    {
        /// <summary>
        /// Only Fz and Fg are given values and every later member counts on from Fg, so inserting a
        /// member shifts every value below it.
        /// </summary>
        public enum Avar_PredSit: int
        {
            Fz = 0,
            Fg = 1,
            SensDW,
            SensDWL,
            SensDWR,
            DWO,
            PtaN,
            PogHpr,
            PgrMax,
            Pgr,
            SensGk,
            DS,
            NSpitD,
            HunL,
            HunR,
            HumittL,
            HumittR,
            HuwL,
            HuwR,
            Hnor,
            HnorL,
            HnorR,
            Hbcz,
            HbrzL,
            HbrzR,
            ResetAlarm,
            KBP,

            /// <summary>
            /// Count of the first group, 27 members from Fz (0) to KBP (26); it is also the first
            /// index of the next group.
            /// </summary>
            SizeLSensDp, //27
            
            /// <summary>
            /// Reusing SizeLSensDp starts the threshold group right after KBP: 13 measurements with
            /// four suffixes each (_aW, _aN, _pW, _pN), 52 members spanning 27 to 78.
            /// </summary>
            TacInpL_aW = SizeLSensDp,
            TacInpL_aN,
            TacInpL_pW,
            TacInpL_pN,
            TacInpR_aW,
            TacInpR_aN,
            TacInpR_pW,
            TacInpR_pN,
            TacOutL_aW,
            TacOutL_aN,
            TacOutL_pW,
            TacOutL_pN,
            TacOutR_aW,
            TacOutR_aN,
            TacOutR_pW,
            TacOutR_pN,
            TnzL_aW,
            TnzL_aN,
            TnzL_pW,
            TnzL_pN,
            TnzR_aW,
            TnzR_aN,
            TnzR_pW,
            TnzR_pN,
            PWosd_aW,
            PWosd_aN,
            PWosd_pW,
            PWosd_pN,
            PGas_aW,
            PGas_aN,
            PGas_pW,
            PGas_pN,
            PTopkaL_aW,
            PTopkaL_aN,
            PTopkaL_pW,
            PTopkaL_pN,
            PTopkaR_aW,
            PTopkaR_aN,
            PTopkaR_pW,
            PTopkaR_pN,
            HaL_aW,
            HaL_aN,
            HaL_pW,
            HaL_pN,
            HaR_aW,
            HaR_aN,
            HaR_pW,
            HaR_pN,
            Q_aW,
            Q_aN,
            Q_pW,
            Q_pN,
           
            /// <summary>
            /// 27 + 52 = 79, the first index of the last group, which NSpit takes.
            /// </summary>
            SizeNastrWork, //79
            NSpit = SizeNastrWork,
            NsPit_P,
            NsHour,
            NsFlash,
            NsACP,
            EndTz,
            DeltaTOut,
            T1_Ns,
            T2_Ns,
            T3_Ns,
            T4_Ns,
            T5_Ns,
            T6_Ns,
            T7_Ns,
            T8_Ns,
            P1_Ns,
            P2_Ns,
            P3_Ns,
            P4_Ns,
            P5_Ns,
            P6_Ns,
            P7_Ns,
            P8_Ns,
            P9_Ns,
            P10_Ns,
            P11_Ns,
            P12_Ns,
            P13_Ns,
            P14_Ns,
            P15_Ns,
            P16_Ns,
            NsACP_MUTE,

            /// <summary>
            /// NSpit (79) plus 32 members up to NsACP_MUTE (110) gives 111 here; NsKsNastr is 112.
            /// </summary>
            NsKsKalibr, //111
            NsKsNastr,
          
            /// <summary>
            /// Total member count, 113, the length both string arrays keep.
            /// </summary>
            SizeAwar_PredSit //113
        };
        /// <summary>
        /// Labels ordered exactly as Avar_PredSit: the first 27 belong to the sensor group, the
        /// next 52 to the threshold group in blocks of four, and the last 34 to NSpit through
        /// NsKsNastr.
        /// </summary>
        public string[] _strNames = new string[] 
        { 
            "Фз", "Фг", "ДтВВД", "ДтВГл",
            "ДтВГп", "С-л ДВО", "Pт ан", "Рог ан",
            "Pгр max", "Pгр", "ДпГК", "С-л Дс", 
            "Нс.по пит", "Нунл", "Нунп", "Нусл", 
            "Нусп", "Нувл", "Нувп", "Ннсз",
            "Ннрл", "Ннрп", "Ннсзб", "Нрзлб", "Нрзпб", "С-д СС", "КБП",
            
            "Твл>ав", "Твл<ан", "Твл>пв", "Твл<пн",
            "Твп>ав", "Твп<ан", "Твп>пв", "Твп<пн",
            "Тил>ав", "Тил<ан", "Тил>пв", "Тил<пн",
            "Тип>ав", "Тип<ан", "Тип>пв", "Тип<пн",
            "Tнл>ав", "Tнл<ан", "Tнл>пв", "Tнл<пн",
            "Tнп>ав", "Tнп<ан", "Tнп>пв", "Tнп<пн",

            "Pвз>ав", "Pвз<ан", "Pвз>пв","Pвз<пн",
            "Pг>ав", "Pг<ан", "Pг>пв", "Pг<пн",
            "Pил>ав", "Pил<ан", "Pил>пв", "Pил<пн",
            "Pип>ав", "Pип<ан", "Pип>пв", "Pип<пн",

            "Hал>ав", "Hал<ан", "Hал>пв", "Hал<пн",
            "Hап>ав", "Hап<ан", "Hап>пв", "Hап<пн",
            "Q>ав", "Q<ан", "Q>пв", "Q<пн",

            "Н.с.по пит.", "Н.с.по пит.(предупр.)", "Сбой часов", "Сбой в архиве", "Отказ АЦП","Ав.ок.Тз",
            "Дельта Ти","ДтТ1", "ДтТ2", "ДтТ3", "ДтТ4",
            "ДтТ5", "ДтТ6", "ДтТ7", "ДтТ8", "ГК1,КО",
            "ГК2,КО", "Шайба","ГК2,КО,КЗ","ГКП", "ДтР6",
            "ДтР7", "ДтР8", "ДтР9", "ДтP10", "ДтР11",
            "ДтР12", "ДтР13", "Дт14","ДтР15", "ДтР16",
            "Сбой АЦП", "Сб калиб", "Сб настр"
        };
        /// <summary>
        /// Each key spells the Avar_PredSit member name at its own index, e.g. index 27 is
        /// "TacInpL_aW" and index 112 is "NsKsNastr".
        /// </summary>
        public string[] _strTypes = new string[] 
        { 
            "Fz", "Fg", "SensDW", "SensDWL",
            "SensDWR", "DWO", "PtaN", "PogHpr",
            "PgrMax","Pgr", "SensGk", "DS", 
            "NSpitD", "HunL", "HunR", "HumittL",
            "HumittR", "HuwL", "HuwR", "Hnor",
            "HnorL", "HnorR", "Hbcz", "HbrzL",
            "HbrzR", "ResetAlarm", "KBP",

            "TacInpL_aW","TacInpL_aN","TacInpL_pW","TacInpL_pN",
            "TacInpR_aW","TacInpR_aN","TacInpR_pW","TacInpR_pN",
            "TacOutL_aW","TacOutL_aN","TacOutL_pW","TacOutL_pN",
            "TacOutR_aW","TacOutR_aN","TacOutR_pW","TacOutR_pN",
            
            "TnzL_aW","TnzL_aN","TnzL_pW","TnzL_pN",
            "TnzR_aW","TnzR_aN","TnzR_pW","TnzR_pN",
            "PWosd_aW","PWosd_aN","PWosd_pW","PWosd_pN",
            "PGas_aW","PGas_aN","PGas_pW","PGas_pN",

            "PTopkaL_aW","PTopkaL_aN","PTopkaL_pW","PTopkaL_pN",
            "PTopkaR_aW","PTopkaR_aN","PTopkaR_pW","PTopkaR_pN",
            "HaL_aW","HaL_aN","HaL_pW","HaL_pN",
            "HaR_aW","HaR_aN","HaR_pW","HaR_pN",
            "Q_aW","Q_aN","Q_pW","Q_pN", 

            "NSpit", "NsPit_P", "NsHour", "NsFlash", 
            "NsACP", "EndTz", "DeltaTOut", "T1_Ns", "T2_Ns", 
            "T3_Ns", "T4_Ns", "T5_Ns", "T6_Ns", "T7_Ns", 
            "T8_Ns", "P1_Ns", "P2_Ns", "P3_Ns", "P4_Ns", 
            "P5_Ns", "P6_Ns", "P7_Ns", "P8_Ns", "P9_Ns", 
            "P10_Ns", "P11_Ns", "P12_Ns", "P13_Ns", "P14_Ns", 
            "P15_Ns", "P16_Ns", "NsACP_MUTE",

            "NsKsKalibr", "NsKsNastr" 
        };
    }
}
