/*
 * Defines compile-time string constants that give each dotted item path a named identifier, so
 * callers can refer to an item through the compiler instead of repeating the literal. Every value
 * starts with "AllVariables." and then splits into a "Current" branch and a "Tunes" branch. Each
 * branch holds groups, numbered entries and per-entry fields. The class has no state and no
 * methods; its only job is to pair each identifier with its path text. C# copies const values into
 * the code that uses them, so that code sees an edited path only after it is rebuilt.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. const members are static by
    /// language rule, so callers use the type name, as in KindItems.KindAllVariables_Tunes_IM_1,
    /// and never need an instance.
    /// </summary>
    class KindItems
    {
         /// <summary>
         /// Each identifier is "Kind" plus the path with some dots replaced by underscores. Leaf
         /// names can contain underscores of their own, so a path cannot be rebuilt from an
         /// identifier by a simple replace. In this entry the leaf "DateTime" repeats the name of
         /// its group, giving "AllVariables.Current.DateTime.DateTime".
         /// </summary>
         public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";

        /// <summary>
        /// Current.Params holds ten single-value leaves, from TpOut to Qg. Nine of these names
        /// appear again in the AvarPredSit blocks further down, each with four suffixes. The tenth
        /// is spelled Qg here but Q there, so that one pair cannot be matched by name text alone.
        /// </summary>
        public const string KindAllVariables_Current_Params_TpOut = "AllVariables.Current.Params.TpOut";

        /// <summary>
        /// Each Params leaf is a fourth path segment with no suffix. For this entry the path is
        /// "AllVariables.Current.Params.TpInp", which is four segments long.
        /// </summary>
        public const string KindAllVariables_Current_Params_TpInp = "AllVariables.Current.Params.TpInp";

        public const string KindAllVariables_Current_Params_Ttg = "AllVariables.Current.Params.Ttg";

        /// <summary>
        /// The casing of each leaf is part of the key. tsh is all lowercase here and in its four
        /// AvarPredSit variants. Default C# string equality is ordinal and case-sensitive, so "Tsh"
        /// would be a different key.
        /// </summary>
        public const string KindAllVariables_Current_Params_tsh = "AllVariables.Current.Params.tsh";

        public const string KindAllVariables_Current_Params_Ttn = "AllVariables.Current.Params.Ttn";

        /// <summary>
        /// PpInp and PgInp differ by one character in the middle. The AvarPredSit blocks keep the
        /// same pair of names, and each name has its own four suffixed leaves.
        /// </summary>
        public const string KindAllVariables_Current_Params_PpInp = "AllVariables.Current.Params.PpInp";

        public const string KindAllVariables_Current_Params_PgInp = "AllVariables.Current.Params.PgInp";

        public const string KindAllVariables_Current_Params_dPF = "AllVariables.Current.Params.dPF";

        public const string KindAllVariables_Current_Params_PtgR = "AllVariables.Current.Params.PtgR";

        /// <summary>
        /// This is the last Params leaf. Its counterpart block under AvarPredSit is named Q, not
        /// Qg.
        /// </summary>
        public const string KindAllVariables_Current_Params_Qg = "AllVariables.Current.Params.Qg";

        /// <summary>
        /// Current.AvarPredSit starts with eleven single leaves, Dnf to Htn. They appear in the
        /// same order as the eleven groups under Tunes.SensorDp, where each name has three fields
        /// of its own.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Dnf = "AllVariables.Current.AvarPredSit.Dnf";

        public const string KindAllVariables_Current_AvarPredSit_DPpr = "AllVariables.Current.AvarPredSit.DPpr";

        public const string KindAllVariables_Current_AvarPredSit_Durk = "AllVariables.Current.AvarPredSit.Durk";

        public const string KindAllVariables_Current_AvarPredSit_Fz = "AllVariables.Current.AvarPredSit.Fz";

        public const string KindAllVariables_Current_AvarPredSit_Fg = "AllVariables.Current.AvarPredSit.Fg";

        /// <summary>
        /// Pogar is one of the eleven names shared with Tunes.SensorDp. There its three fields are
        /// Pogar_NomerKont, Pogar_DpNZ and Pogar_tSensorDp.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Pogar = "AllVariables.Current.AvarPredSit.Pogar";

        public const string KindAllVariables_Current_AvarPredSit_DPrasr = "AllVariables.Current.AvarPredSit.DPrasr";

        public const string KindAllVariables_Current_AvarPredSit_DptgR = "AllVariables.Current.AvarPredSit.DptgR";

        /// <summary>
        /// DistOstanow is the longest of the eleven shared names. Its three Tunes.SensorDp
        /// constants keep the same spelling as a prefix, so this exact form must be kept in both
        /// places.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_DistOstanow = "AllVariables.Current.AvarPredSit.DistOstanow";

        /// <summary>
        /// NSpitD uses a capital S. The NSpit and NsPit_P leaves further down use different casing,
        /// so each string has to be copied exactly and not retyped.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpitD = "AllVariables.Current.AvarPredSit.NSpitD";

        /// <summary>
        /// Htn ends the eleven single leaves. The next constant begins the blocks of four suffixed
        /// leaves.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Htn = "AllVariables.Current.AvarPredSit.Htn";

        /// <summary>
        /// From here on, AvarPredSit has one block of four leaves for each Params name, with the
        /// suffixes _aW, _aN, _pW and _pN in that order. The suffix stays inside the last segment:
        /// this path is "AllVariables.Current.AvarPredSit.TpOut_aW", not "...TpOut.aW".
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpOut_aW = "AllVariables.Current.AvarPredSit.TpOut_aW";

        public const string KindAllVariables_Current_AvarPredSit_TpOut_aN = "AllVariables.Current.AvarPredSit.TpOut_aN";

        /// <summary>
        /// The _p pair follows the _a pair in every block. Within each pair, W comes before N, and
        /// all ten blocks keep this order.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpOut_pW = "AllVariables.Current.AvarPredSit.TpOut_pW";

        public const string KindAllVariables_Current_AvarPredSit_TpOut_pN = "AllVariables.Current.AvarPredSit.TpOut_pN";

        /// <summary>
        /// This is the TpInp block, laid out exactly like TpOut. With ten blocks of four, these
        /// blocks take forty constants.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpInp_aW = "AllVariables.Current.AvarPredSit.TpInp_aW";

        public const string KindAllVariables_Current_AvarPredSit_TpInp_aN = "AllVariables.Current.AvarPredSit.TpInp_aN";

        public const string KindAllVariables_Current_AvarPredSit_TpInp_pW = "AllVariables.Current.AvarPredSit.TpInp_pW";

        public const string KindAllVariables_Current_AvarPredSit_TpInp_pN = "AllVariables.Current.AvarPredSit.TpInp_pN";

        /// <summary>
        /// The Ttg block keeps the same four suffixes in the same order.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Ttg_aW = "AllVariables.Current.AvarPredSit.Ttg_aW";

        public const string KindAllVariables_Current_AvarPredSit_Ttg_aN = "AllVariables.Current.AvarPredSit.Ttg_aN";

        public const string KindAllVariables_Current_AvarPredSit_Ttg_pW = "AllVariables.Current.AvarPredSit.Ttg_pW";

        public const string KindAllVariables_Current_AvarPredSit_Ttg_pN = "AllVariables.Current.AvarPredSit.Ttg_pN";

        /// <summary>
        /// The tsh block keeps the lowercase name from Params. The four paths run from
        /// "...AvarPredSit.tsh_aW" to "...AvarPredSit.tsh_pN".
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_tsh_aW = "AllVariables.Current.AvarPredSit.tsh_aW";

        public const string KindAllVariables_Current_AvarPredSit_tsh_aN = "AllVariables.Current.AvarPredSit.tsh_aN";

        public const string KindAllVariables_Current_AvarPredSit_tsh_pW = "AllVariables.Current.AvarPredSit.tsh_pW";

        public const string KindAllVariables_Current_AvarPredSit_tsh_pN = "AllVariables.Current.AvarPredSit.tsh_pN";

        /// <summary>
        /// The Ttn block. It is easy to confuse with the Ttg block above, which is one letter
        /// different.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Ttn_aW = "AllVariables.Current.AvarPredSit.Ttn_aW";

        public const string KindAllVariables_Current_AvarPredSit_Ttn_aN = "AllVariables.Current.AvarPredSit.Ttn_aN";

        public const string KindAllVariables_Current_AvarPredSit_Ttn_pW = "AllVariables.Current.AvarPredSit.Ttn_pW";

        public const string KindAllVariables_Current_AvarPredSit_Ttn_pN = "AllVariables.Current.AvarPredSit.Ttn_pN";

        /// <summary>
        /// The PpInp block. It sits next to the PgInp block below, which has the same four
        /// suffixes.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PpInp_aW = "AllVariables.Current.AvarPredSit.PpInp_aW";

        public const string KindAllVariables_Current_AvarPredSit_PpInp_aN = "AllVariables.Current.AvarPredSit.PpInp_aN";

        public const string KindAllVariables_Current_AvarPredSit_PpInp_pW = "AllVariables.Current.AvarPredSit.PpInp_pW";

        public const string KindAllVariables_Current_AvarPredSit_PpInp_pN = "AllVariables.Current.AvarPredSit.PpInp_pN";

        public const string KindAllVariables_Current_AvarPredSit_PgInp_aW = "AllVariables.Current.AvarPredSit.PgInp_aW";

        public const string KindAllVariables_Current_AvarPredSit_PgInp_aN = "AllVariables.Current.AvarPredSit.PgInp_aN";

        public const string KindAllVariables_Current_AvarPredSit_PgInp_pW = "AllVariables.Current.AvarPredSit.PgInp_pW";

        public const string KindAllVariables_Current_AvarPredSit_PgInp_pN = "AllVariables.Current.AvarPredSit.PgInp_pN";

        /// <summary>
        /// The dPF block keeps the lowercase first letter from Params, e.g.
        /// "AllVariables.Current.AvarPredSit.dPF_pW".
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_dPF_aW = "AllVariables.Current.AvarPredSit.dPF_aW";

        public const string KindAllVariables_Current_AvarPredSit_dPF_aN = "AllVariables.Current.AvarPredSit.dPF_aN";

        public const string KindAllVariables_Current_AvarPredSit_dPF_pW = "AllVariables.Current.AvarPredSit.dPF_pW";

        public const string KindAllVariables_Current_AvarPredSit_dPF_pN = "AllVariables.Current.AvarPredSit.dPF_pN";

        /// <summary>
        /// The PtgR block. Note the Durk-style leaf DptgR among the single leaves above: it has a
        /// similar spelling but is a separate path.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PtgR_aW = "AllVariables.Current.AvarPredSit.PtgR_aW";

        public const string KindAllVariables_Current_AvarPredSit_PtgR_aN = "AllVariables.Current.AvarPredSit.PtgR_aN";

        public const string KindAllVariables_Current_AvarPredSit_PtgR_pW = "AllVariables.Current.AvarPredSit.PtgR_pW";

        public const string KindAllVariables_Current_AvarPredSit_PtgR_pN = "AllVariables.Current.AvarPredSit.PtgR_pN";

        /// <summary>
        /// The last block is named Q. A path built by adding "_aW" to the Params leaf "Qg" would
        /// give "Qg_aW", which no constant here contains.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Q_aW = "AllVariables.Current.AvarPredSit.Q_aW";

        public const string KindAllVariables_Current_AvarPredSit_Q_aN = "AllVariables.Current.AvarPredSit.Q_aN";

        public const string KindAllVariables_Current_AvarPredSit_Q_pW = "AllVariables.Current.AvarPredSit.Q_pW";

        public const string KindAllVariables_Current_AvarPredSit_Q_pN = "AllVariables.Current.AvarPredSit.Q_pN";

        /// <summary>
        /// NSpit, NsPit_P, NsHour, NsFlash and NsACP are single leaves again, with no four-suffix
        /// pattern. Note the mixed casing of "NSpit" and "NsPit_P".
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpit = "AllVariables.Current.AvarPredSit.NSpit";

        public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P";

        public const string KindAllVariables_Current_AvarPredSit_NsHour = "AllVariables.Current.AvarPredSit.NsHour";

        public const string KindAllVariables_Current_AvarPredSit_NsFlash = "AllVariables.Current.AvarPredSit.NsFlash";

        /// <summary>
        /// NsACP is a prefix of NsACP_MUTE further down. A match on the leading text "NsACP" would
        /// therefore select both paths.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsACP = "AllVariables.Current.AvarPredSit.NsACP";

        /// <summary>
        /// T1_Ns to T8_Ns are eight leaves whose number sits inside the segment, before "_Ns". For
        /// example, the third is "AllVariables.Current.AvarPredSit.T3_Ns". They are not a nested
        /// numeric level like SostOut.3.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_T1_Ns = "AllVariables.Current.AvarPredSit.T1_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T2_Ns = "AllVariables.Current.AvarPredSit.T2_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T3_Ns = "AllVariables.Current.AvarPredSit.T3_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T4_Ns = "AllVariables.Current.AvarPredSit.T4_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T5_Ns = "AllVariables.Current.AvarPredSit.T5_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T6_Ns = "AllVariables.Current.AvarPredSit.T6_Ns";

        public const string KindAllVariables_Current_AvarPredSit_T7_Ns = "AllVariables.Current.AvarPredSit.T7_Ns";

        /// <summary>
        /// T8_Ns is the last T entry. The P series that follows uses the same way of numbering
        /// inside the segment.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_T8_Ns = "AllVariables.Current.AvarPredSit.T8_Ns";

        /// <summary>
        /// P1_Ns to P16_Ns are sixteen leaves numbered inside the segment, with no gaps in the
        /// range.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P1_Ns = "AllVariables.Current.AvarPredSit.P1_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P2_Ns = "AllVariables.Current.AvarPredSit.P2_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P3_Ns = "AllVariables.Current.AvarPredSit.P3_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P4_Ns = "AllVariables.Current.AvarPredSit.P4_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P5_Ns = "AllVariables.Current.AvarPredSit.P5_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P6_Ns = "AllVariables.Current.AvarPredSit.P6_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P7_Ns = "AllVariables.Current.AvarPredSit.P7_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P8_Ns = "AllVariables.Current.AvarPredSit.P8_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P9_Ns = "AllVariables.Current.AvarPredSit.P9_Ns";

        /// <summary>
        /// From P10_Ns the number has two digits. In an ordinal text sort, "P10_Ns" comes before
        /// "P2_Ns", because '1' sorts below '2'.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P10_Ns = "AllVariables.Current.AvarPredSit.P10_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P11_Ns = "AllVariables.Current.AvarPredSit.P11_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P12_Ns = "AllVariables.Current.AvarPredSit.P12_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P13_Ns = "AllVariables.Current.AvarPredSit.P13_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P14_Ns = "AllVariables.Current.AvarPredSit.P14_Ns";

        public const string KindAllVariables_Current_AvarPredSit_P15_Ns = "AllVariables.Current.AvarPredSit.P15_Ns";

        /// <summary>
        /// P16_Ns ends the P series. No P17_Ns constant is defined.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P16_Ns = "AllVariables.Current.AvarPredSit.P16_Ns";

        /// <summary>
        /// This leaf is separate from NsACP above. The two share one segment and differ only by the
        /// "_MUTE" ending.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsACP_MUTE = "AllVariables.Current.AvarPredSit.NsACP_MUTE";

        /// <summary>
        /// NsKsKalibr and NsKsNastr share the "NsKs" start but are separate leaves in the same
        /// group.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr";

        public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr";

        /// <summary>
        /// Four BitArray leaves close AvarPredSit. The leaf name "BitArray_1" appears again under
        /// NsReg, SostIM, SostOut and SostInpS, so only the full path tells these entries apart.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";

        public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";

        public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";

        public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";

        /// <summary>
        /// NsReg holds BitArray_1 as its only leaf in this class. Its path is
        /// "AllVariables.Current.NsReg.BitArray_1".
        /// </summary>
        public const string KindAllVariables_Current_NsReg_BitArray_1 = "AllVariables.Current.NsReg.BitArray_1";

        /// <summary>
        /// Current.SostIM has seven named leaves followed by a BitArray_1. GkOL, KS, TR and the
        /// rest are each a single segment.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_GkOL = "AllVariables.Current.SostIM.GkOL";

        public const string KindAllVariables_Current_SostIM_KS = "AllVariables.Current.SostIM.KS";

        public const string KindAllVariables_Current_SostIM_TR = "AllVariables.Current.SostIM.TR";

        /// <summary>
        /// The leaf segment here is "_ACL", which itself starts with an underscore. That underscore
        /// plus the separator gives the double underscore in SostIM__ACL, and the path is
        /// "AllVariables.Current.SostIM._ACL".
        /// </summary>
        public const string KindAllVariables_Current_SostIM__ACL = "AllVariables.Current.SostIM._ACL";

        /// <summary>
        /// Kbg1L and Kbg2L carry their digit inside the segment, in the same way as T3_Ns. They are
        /// not a numbered sub-level.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_Kbg1L = "AllVariables.Current.SostIM.Kbg1L";

        public const string KindAllVariables_Current_SostIM_Kbg2L = "AllVariables.Current.SostIM.Kbg2L";

        public const string KindAllVariables_Current_SostIM_KmgL = "AllVariables.Current.SostIM.KmgL";

        /// <summary>
        /// This BitArray_1 comes after the named SostIM leaves, so it is the last leaf in that
        /// group.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_BitArray_1 = "AllVariables.Current.SostIM.BitArray_1";

        /// <summary>
        /// SystemSost and NomerBlockZ each have a pair of sibling leaves, "val" and "str". For
        /// example, the first pair gives "AllVariables.Current.SystemSost.val" and
        /// "AllVariables.Current.SystemSost.str".
        /// </summary>
        public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";

        public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";

        /// <summary>
        /// NomerBlockZ uses the same val/str pair as SystemSost, under its own group segment.
        /// </summary>
        public const string KindAllVariables_Current_NomerBlockZ_val = "AllVariables.Current.NomerBlockZ.val";

        public const string KindAllVariables_Current_NomerBlockZ_str = "AllVariables.Current.NomerBlockZ.str";

        /// <summary>
        /// Current.SostOut puts each number in its own path segment, so entry 1 is
        /// "AllVariables.Current.SostOut.1". The numbers run from 1 to 24 with no gaps.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1";

        public const string KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2";

        public const string KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3";

        public const string KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4";

        public const string KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5";

        public const string KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6";

        public const string KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7";

        public const string KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8";

        public const string KindAllVariables_Current_SostOut_9 = "AllVariables.Current.SostOut.9";

        /// <summary>
        /// This is the first two-digit SostOut entry. Sorted as text, "SostOut.10" comes before
        /// "SostOut.2", so numeric order has to come from parsing the last segment.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_10 = "AllVariables.Current.SostOut.10";

        public const string KindAllVariables_Current_SostOut_11 = "AllVariables.Current.SostOut.11";

        public const string KindAllVariables_Current_SostOut_12 = "AllVariables.Current.SostOut.12";

        public const string KindAllVariables_Current_SostOut_13 = "AllVariables.Current.SostOut.13";

        public const string KindAllVariables_Current_SostOut_14 = "AllVariables.Current.SostOut.14";

        public const string KindAllVariables_Current_SostOut_15 = "AllVariables.Current.SostOut.15";

        public const string KindAllVariables_Current_SostOut_16 = "AllVariables.Current.SostOut.16";

        public const string KindAllVariables_Current_SostOut_17 = "AllVariables.Current.SostOut.17";

        public const string KindAllVariables_Current_SostOut_18 = "AllVariables.Current.SostOut.18";

        public const string KindAllVariables_Current_SostOut_19 = "AllVariables.Current.SostOut.19";

        public const string KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20";

        public const string KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21";

        public const string KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22";

        public const string KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23";

        /// <summary>
        /// SostOut.24 is the last numbered entry in SostOut.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";

        /// <summary>
        /// After the 24 numbered entries, the same group also carries BitArray_1. Walking the group
        /// by numeric segment alone would not reach this leaf.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";

        /// <summary>
        /// SostInpS has the same layout as SostOut, but with 32 numbered segments, from 1 to 32,
        /// and then its own BitArray_1.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_1 = "AllVariables.Current.SostInpS.1";

        public const string KindAllVariables_Current_SostInpS_2 = "AllVariables.Current.SostInpS.2";

        public const string KindAllVariables_Current_SostInpS_3 = "AllVariables.Current.SostInpS.3";

        public const string KindAllVariables_Current_SostInpS_4 = "AllVariables.Current.SostInpS.4";

        public const string KindAllVariables_Current_SostInpS_5 = "AllVariables.Current.SostInpS.5";

        public const string KindAllVariables_Current_SostInpS_6 = "AllVariables.Current.SostInpS.6";

        public const string KindAllVariables_Current_SostInpS_7 = "AllVariables.Current.SostInpS.7";

        public const string KindAllVariables_Current_SostInpS_8 = "AllVariables.Current.SostInpS.8";

        public const string KindAllVariables_Current_SostInpS_9 = "AllVariables.Current.SostInpS.9";

        /// <summary>
        /// This is the first two-digit SostInpS entry. The same ordering point as for SostOut.10
        /// applies here.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_10 = "AllVariables.Current.SostInpS.10";

        public const string KindAllVariables_Current_SostInpS_11 = "AllVariables.Current.SostInpS.11";

        public const string KindAllVariables_Current_SostInpS_12 = "AllVariables.Current.SostInpS.12";

        public const string KindAllVariables_Current_SostInpS_13 = "AllVariables.Current.SostInpS.13";

        public const string KindAllVariables_Current_SostInpS_14 = "AllVariables.Current.SostInpS.14";

        public const string KindAllVariables_Current_SostInpS_15 = "AllVariables.Current.SostInpS.15";

        public const string KindAllVariables_Current_SostInpS_16 = "AllVariables.Current.SostInpS.16";

        public const string KindAllVariables_Current_SostInpS_17 = "AllVariables.Current.SostInpS.17";

        public const string KindAllVariables_Current_SostInpS_18 = "AllVariables.Current.SostInpS.18";

        public const string KindAllVariables_Current_SostInpS_19 = "AllVariables.Current.SostInpS.19";

        public const string KindAllVariables_Current_SostInpS_20 = "AllVariables.Current.SostInpS.20";

        public const string KindAllVariables_Current_SostInpS_21 = "AllVariables.Current.SostInpS.21";

        public const string KindAllVariables_Current_SostInpS_22 = "AllVariables.Current.SostInpS.22";

        public const string KindAllVariables_Current_SostInpS_23 = "AllVariables.Current.SostInpS.23";

        public const string KindAllVariables_Current_SostInpS_24 = "AllVariables.Current.SostInpS.24";

        public const string KindAllVariables_Current_SostInpS_25 = "AllVariables.Current.SostInpS.25";

        public const string KindAllVariables_Current_SostInpS_26 = "AllVariables.Current.SostInpS.26";

        public const string KindAllVariables_Current_SostInpS_27 = "AllVariables.Current.SostInpS.27";

        public const string KindAllVariables_Current_SostInpS_28 = "AllVariables.Current.SostInpS.28";

        public const string KindAllVariables_Current_SostInpS_29 = "AllVariables.Current.SostInpS.29";

        public const string KindAllVariables_Current_SostInpS_30 = "AllVariables.Current.SostInpS.30";

        public const string KindAllVariables_Current_SostInpS_31 = "AllVariables.Current.SostInpS.31";

        /// <summary>
        /// SostInpS.32 is the last numbered entry. It is followed by the group's BitArray_1.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_32 = "AllVariables.Current.SostInpS.32";

        /// <summary>
        /// Same leaf name as the SostOut one above, but under SostInpS. The path is
        /// "AllVariables.Current.SostInpS.BitArray_1".
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1";

        /// <summary>
        /// Current.Display has four leaves: Content, Cursor, Mode and KeyCode. It is the last group
        /// of the Current branch.
        /// </summary>
        public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";

        public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";

        public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";

        /// <summary>
        /// KeyCode is the last constant with a "Current" second segment. Every constant after it
        /// has "Tunes" as its second segment.
        /// </summary>
        public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
		
		/// <summary>
		/// The Tunes branch starts here. AnalogSensors lists channels 1 to 18, and each channel has
		/// nine fields in a fixed order: LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal,
		/// TFiltr. That makes 162 constants. The channel number and the field share the last
		/// segment, e.g. "AllVariables.Tunes.AnalogSensors.3_MaxVal".
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";

        /// <summary>
        /// LongType and Type are separate leaves. Because "1_Type" is not a prefix of "1_LongType",
        /// a leading-text match can tell them apart.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";

        /// <summary>
        /// tn and tv are lowercase, and Hv mixes cases. They must be kept exactly as written for
        /// the same reason as tsh above.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";

        /// <summary>
        /// In every channel, MaxVal is listed before MinVal. The order of the declarations has no
        /// effect on the values.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";

        /// <summary>
        /// TFiltr ends each channel's nine fields. The next constant starts the next channel with
        /// LongType.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";

        /// <summary>
        /// Channel 2 repeats channel 1's nine fields with the prefix "2_". Nothing here generates
        /// the constants, so a new field needs its own line in each of the eighteen channels.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_2_LongType = "AllVariables.Tunes.AnalogSensors.2_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_2_Type = "AllVariables.Tunes.AnalogSensors.2_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_2_tn = "AllVariables.Tunes.AnalogSensors.2_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_2_tv = "AllVariables.Tunes.AnalogSensors.2_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_2_Hv = "AllVariables.Tunes.AnalogSensors.2_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_2_WesImp = "AllVariables.Tunes.AnalogSensors.2_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_2_MaxVal = "AllVariables.Tunes.AnalogSensors.2_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_2_MinVal = "AllVariables.Tunes.AnalogSensors.2_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_2_TFiltr = "AllVariables.Tunes.AnalogSensors.2_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_3_LongType = "AllVariables.Tunes.AnalogSensors.3_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_3_Type = "AllVariables.Tunes.AnalogSensors.3_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_3_tn = "AllVariables.Tunes.AnalogSensors.3_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_3_tv = "AllVariables.Tunes.AnalogSensors.3_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_3_Hv = "AllVariables.Tunes.AnalogSensors.3_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_3_WesImp = "AllVariables.Tunes.AnalogSensors.3_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_3_MaxVal = "AllVariables.Tunes.AnalogSensors.3_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_3_MinVal = "AllVariables.Tunes.AnalogSensors.3_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_3_TFiltr = "AllVariables.Tunes.AnalogSensors.3_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_4_LongType = "AllVariables.Tunes.AnalogSensors.4_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_4_Type = "AllVariables.Tunes.AnalogSensors.4_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_4_tn = "AllVariables.Tunes.AnalogSensors.4_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_4_tv = "AllVariables.Tunes.AnalogSensors.4_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_4_Hv = "AllVariables.Tunes.AnalogSensors.4_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_4_WesImp = "AllVariables.Tunes.AnalogSensors.4_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_4_MaxVal = "AllVariables.Tunes.AnalogSensors.4_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_4_MinVal = "AllVariables.Tunes.AnalogSensors.4_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_4_TFiltr = "AllVariables.Tunes.AnalogSensors.4_TFiltr";

        /// <summary>
        /// Channel 5 follows the same nine-field pattern, starting with "5_LongType".
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_5_LongType = "AllVariables.Tunes.AnalogSensors.5_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_5_Type = "AllVariables.Tunes.AnalogSensors.5_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_5_tn = "AllVariables.Tunes.AnalogSensors.5_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_5_tv = "AllVariables.Tunes.AnalogSensors.5_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_5_Hv = "AllVariables.Tunes.AnalogSensors.5_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_5_WesImp = "AllVariables.Tunes.AnalogSensors.5_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_5_MaxVal = "AllVariables.Tunes.AnalogSensors.5_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_5_MinVal = "AllVariables.Tunes.AnalogSensors.5_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_5_TFiltr = "AllVariables.Tunes.AnalogSensors.5_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_6_LongType = "AllVariables.Tunes.AnalogSensors.6_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_6_Type = "AllVariables.Tunes.AnalogSensors.6_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_6_tn = "AllVariables.Tunes.AnalogSensors.6_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_6_tv = "AllVariables.Tunes.AnalogSensors.6_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_6_Hv = "AllVariables.Tunes.AnalogSensors.6_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_6_WesImp = "AllVariables.Tunes.AnalogSensors.6_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_6_MaxVal = "AllVariables.Tunes.AnalogSensors.6_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_6_MinVal = "AllVariables.Tunes.AnalogSensors.6_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_6_TFiltr = "AllVariables.Tunes.AnalogSensors.6_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_7_LongType = "AllVariables.Tunes.AnalogSensors.7_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_7_Type = "AllVariables.Tunes.AnalogSensors.7_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_7_tn = "AllVariables.Tunes.AnalogSensors.7_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_7_tv = "AllVariables.Tunes.AnalogSensors.7_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_7_Hv = "AllVariables.Tunes.AnalogSensors.7_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_7_WesImp = "AllVariables.Tunes.AnalogSensors.7_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_7_MaxVal = "AllVariables.Tunes.AnalogSensors.7_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_7_MinVal = "AllVariables.Tunes.AnalogSensors.7_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_7_TFiltr = "AllVariables.Tunes.AnalogSensors.7_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_8_LongType = "AllVariables.Tunes.AnalogSensors.8_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_8_Type = "AllVariables.Tunes.AnalogSensors.8_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_8_tn = "AllVariables.Tunes.AnalogSensors.8_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_8_tv = "AllVariables.Tunes.AnalogSensors.8_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_8_Hv = "AllVariables.Tunes.AnalogSensors.8_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_8_WesImp = "AllVariables.Tunes.AnalogSensors.8_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_8_MaxVal = "AllVariables.Tunes.AnalogSensors.8_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_8_MinVal = "AllVariables.Tunes.AnalogSensors.8_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_8_TFiltr = "AllVariables.Tunes.AnalogSensors.8_TFiltr";

        /// <summary>
        /// Channel 9 is the last single-digit channel.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_9_LongType = "AllVariables.Tunes.AnalogSensors.9_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_9_Type = "AllVariables.Tunes.AnalogSensors.9_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_9_tn = "AllVariables.Tunes.AnalogSensors.9_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_9_tv = "AllVariables.Tunes.AnalogSensors.9_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_9_Hv = "AllVariables.Tunes.AnalogSensors.9_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_9_WesImp = "AllVariables.Tunes.AnalogSensors.9_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_9_MaxVal = "AllVariables.Tunes.AnalogSensors.9_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_9_MinVal = "AllVariables.Tunes.AnalogSensors.9_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_9_TFiltr = "AllVariables.Tunes.AnalogSensors.9_TFiltr";

        /// <summary>
        /// From channel 10 the prefix has two digits. Ordinal text sort puts "10_Type" before
        /// "2_Type", so text order of these leaves is not channel order.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_10_LongType = "AllVariables.Tunes.AnalogSensors.10_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_10_Type = "AllVariables.Tunes.AnalogSensors.10_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_10_tn = "AllVariables.Tunes.AnalogSensors.10_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_10_tv = "AllVariables.Tunes.AnalogSensors.10_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_10_Hv = "AllVariables.Tunes.AnalogSensors.10_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_10_WesImp = "AllVariables.Tunes.AnalogSensors.10_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_10_MaxVal = "AllVariables.Tunes.AnalogSensors.10_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_10_MinVal = "AllVariables.Tunes.AnalogSensors.10_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_10_TFiltr = "AllVariables.Tunes.AnalogSensors.10_TFiltr";

        /// <summary>
        /// Channel 11 follows the same nine fields, each beginning with "11_".
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_11_LongType = "AllVariables.Tunes.AnalogSensors.11_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_11_Type = "AllVariables.Tunes.AnalogSensors.11_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_11_tn = "AllVariables.Tunes.AnalogSensors.11_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_11_tv = "AllVariables.Tunes.AnalogSensors.11_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_11_Hv = "AllVariables.Tunes.AnalogSensors.11_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_11_WesImp = "AllVariables.Tunes.AnalogSensors.11_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_11_MaxVal = "AllVariables.Tunes.AnalogSensors.11_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_11_MinVal = "AllVariables.Tunes.AnalogSensors.11_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_11_TFiltr = "AllVariables.Tunes.AnalogSensors.11_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_12_LongType = "AllVariables.Tunes.AnalogSensors.12_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_12_Type = "AllVariables.Tunes.AnalogSensors.12_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_12_tn = "AllVariables.Tunes.AnalogSensors.12_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_12_tv = "AllVariables.Tunes.AnalogSensors.12_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_12_Hv = "AllVariables.Tunes.AnalogSensors.12_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_12_WesImp = "AllVariables.Tunes.AnalogSensors.12_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_12_MaxVal = "AllVariables.Tunes.AnalogSensors.12_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_12_MinVal = "AllVariables.Tunes.AnalogSensors.12_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_12_TFiltr = "AllVariables.Tunes.AnalogSensors.12_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_13_LongType = "AllVariables.Tunes.AnalogSensors.13_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_13_Type = "AllVariables.Tunes.AnalogSensors.13_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_13_tn = "AllVariables.Tunes.AnalogSensors.13_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_13_tv = "AllVariables.Tunes.AnalogSensors.13_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_13_Hv = "AllVariables.Tunes.AnalogSensors.13_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_13_WesImp = "AllVariables.Tunes.AnalogSensors.13_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_13_MaxVal = "AllVariables.Tunes.AnalogSensors.13_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_13_MinVal = "AllVariables.Tunes.AnalogSensors.13_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_13_TFiltr = "AllVariables.Tunes.AnalogSensors.13_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_14_LongType = "AllVariables.Tunes.AnalogSensors.14_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_14_Type = "AllVariables.Tunes.AnalogSensors.14_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_14_tn = "AllVariables.Tunes.AnalogSensors.14_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_14_tv = "AllVariables.Tunes.AnalogSensors.14_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_14_Hv = "AllVariables.Tunes.AnalogSensors.14_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_14_WesImp = "AllVariables.Tunes.AnalogSensors.14_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_14_MaxVal = "AllVariables.Tunes.AnalogSensors.14_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_14_MinVal = "AllVariables.Tunes.AnalogSensors.14_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_14_TFiltr = "AllVariables.Tunes.AnalogSensors.14_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_15_LongType = "AllVariables.Tunes.AnalogSensors.15_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_15_Type = "AllVariables.Tunes.AnalogSensors.15_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_15_tn = "AllVariables.Tunes.AnalogSensors.15_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_15_tv = "AllVariables.Tunes.AnalogSensors.15_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_15_Hv = "AllVariables.Tunes.AnalogSensors.15_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_15_WesImp = "AllVariables.Tunes.AnalogSensors.15_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_15_MaxVal = "AllVariables.Tunes.AnalogSensors.15_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_15_MinVal = "AllVariables.Tunes.AnalogSensors.15_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_15_TFiltr = "AllVariables.Tunes.AnalogSensors.15_TFiltr";

        /// <summary>
        /// Channel 16 has the same nine fields as channel 1.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_16_LongType = "AllVariables.Tunes.AnalogSensors.16_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_16_Type = "AllVariables.Tunes.AnalogSensors.16_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_16_tn = "AllVariables.Tunes.AnalogSensors.16_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_16_tv = "AllVariables.Tunes.AnalogSensors.16_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_16_Hv = "AllVariables.Tunes.AnalogSensors.16_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_16_WesImp = "AllVariables.Tunes.AnalogSensors.16_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_16_MaxVal = "AllVariables.Tunes.AnalogSensors.16_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_16_MinVal = "AllVariables.Tunes.AnalogSensors.16_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_16_TFiltr = "AllVariables.Tunes.AnalogSensors.16_TFiltr";

        public const string KindAllVariables_Tunes_AnalogSensors_17_LongType = "AllVariables.Tunes.AnalogSensors.17_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_17_Type = "AllVariables.Tunes.AnalogSensors.17_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_17_tn = "AllVariables.Tunes.AnalogSensors.17_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_17_tv = "AllVariables.Tunes.AnalogSensors.17_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_17_Hv = "AllVariables.Tunes.AnalogSensors.17_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_17_WesImp = "AllVariables.Tunes.AnalogSensors.17_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_17_MaxVal = "AllVariables.Tunes.AnalogSensors.17_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_17_MinVal = "AllVariables.Tunes.AnalogSensors.17_MinVal";

        public const string KindAllVariables_Tunes_AnalogSensors_17_TFiltr = "AllVariables.Tunes.AnalogSensors.17_TFiltr";

        /// <summary>
        /// Channel 18 is the last channel. No constant names a channel 19.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";

        public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";

        public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";

        public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";

        public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";

        public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";

        public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";

        public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";

        /// <summary>
        /// This is the last AnalogSensors constant. It ends the 162-entry channel block.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";

        /// <summary>
        /// Tunes.Regulators has a single sub-group, RtpGL, with fifteen fields: eight named ones
        /// plus ExtTune1 to ExtTune7. Its paths have five segments, one more than the AnalogSensors
        /// fields, e.g. "AllVariables.Tunes.Regulators.RtpGL.Type".
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Type = "AllVariables.Tunes.Regulators.RtpGL.Type";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_Param = "AllVariables.Tunes.Regulators.RtpGL.Param";

        /// <summary>
        /// Here NomerKont is its own segment, "...RtpGL.NomerKont". Under SensorDp below, the same
        /// word is joined to a name inside one segment, as in "Dnf_NomerKont".
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKont = "AllVariables.Tunes.Regulators.RtpGL.NomerKont";

        /// <summary>
        /// NomerKontDp has NomerKont as its leading text. Both are leaves of RtpGL, so a match on
        /// leading text selects both.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKontDp = "AllVariables.Tunes.Regulators.RtpGL.NomerKontDp";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_DpNZ = "AllVariables.Tunes.Regulators.RtpGL.DpNZ";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_InvLogic = "AllVariables.Tunes.Regulators.RtpGL.InvLogic";

        /// <summary>
        /// The leaf name GraphikSwitch also appears under Tunes.System. Only the parent groups tell
        /// the two paths apart.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RtpGL.GraphikSwitch";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_Tout = "AllVariables.Tunes.Regulators.RtpGL.Tout";

        /// <summary>
        /// ExtTune1 to ExtTune7 carry their number inside the leaf with no separator, e.g.
        /// "AllVariables.Tunes.Regulators.RtpGL.ExtTune3". The range is seven entries with no gaps.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune1 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune1";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune2 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune2";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune3 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune3";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune4 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune4";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune5 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune5";

        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune6 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune6";

        /// <summary>
        /// ExtTune7 is the last RtpGL field and also the last Regulators constant.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune7 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune7";

        /// <summary>
        /// Tunes.SensorDp has three fields, NomerKont, DpNZ and tSensorDp, for each of the eleven
        /// names listed first under Current.AvarPredSit, in the same order. That makes 33
        /// constants. Name and field share one segment, e.g.
        /// "AllVariables.Tunes.SensorDp.Dnf_DpNZ".
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Dnf_NomerKont = "AllVariables.Tunes.SensorDp.Dnf_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Dnf_DpNZ = "AllVariables.Tunes.SensorDp.Dnf_DpNZ";

        /// <summary>
        /// tSensorDp starts with a lowercase t. It is the third field in every name's group of
        /// three.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Dnf_tSensorDp = "AllVariables.Tunes.SensorDp.Dnf_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_DPpr_NomerKont = "AllVariables.Tunes.SensorDp.DPpr_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_DPpr_DpNZ = "AllVariables.Tunes.SensorDp.DPpr_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_DPpr_tSensorDp = "AllVariables.Tunes.SensorDp.DPpr_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_Durk_NomerKont = "AllVariables.Tunes.SensorDp.Durk_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Durk_DpNZ = "AllVariables.Tunes.SensorDp.Durk_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_Durk_tSensorDp = "AllVariables.Tunes.SensorDp.Durk_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_Fz_NomerKont = "AllVariables.Tunes.SensorDp.Fz_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Fz_DpNZ = "AllVariables.Tunes.SensorDp.Fz_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_Fz_tSensorDp = "AllVariables.Tunes.SensorDp.Fz_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_Fg_NomerKont = "AllVariables.Tunes.SensorDp.Fg_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Fg_DpNZ = "AllVariables.Tunes.SensorDp.Fg_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_Fg_tSensorDp = "AllVariables.Tunes.SensorDp.Fg_tSensorDp";

        /// <summary>
        /// The Pogar fields. The name text matches the Current.AvarPredSit.Pogar leaf exactly.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pogar_NomerKont = "AllVariables.Tunes.SensorDp.Pogar_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Pogar_DpNZ = "AllVariables.Tunes.SensorDp.Pogar_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_Pogar_tSensorDp = "AllVariables.Tunes.SensorDp.Pogar_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_DPrasr_NomerKont = "AllVariables.Tunes.SensorDp.DPrasr_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_DPrasr_DpNZ = "AllVariables.Tunes.SensorDp.DPrasr_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_DPrasr_tSensorDp = "AllVariables.Tunes.SensorDp.DPrasr_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_DptgR_NomerKont = "AllVariables.Tunes.SensorDp.DptgR_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_DptgR_DpNZ = "AllVariables.Tunes.SensorDp.DptgR_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_DptgR_tSensorDp = "AllVariables.Tunes.SensorDp.DptgR_tSensorDp";

        /// <summary>
        /// The DistOstanow fields keep the spelling of the matching AvarPredSit leaf, e.g.
        /// "AllVariables.Tunes.SensorDp.DistOstanow_DpNZ".
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_DistOstanow_NomerKont = "AllVariables.Tunes.SensorDp.DistOstanow_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_DistOstanow_DpNZ = "AllVariables.Tunes.SensorDp.DistOstanow_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_DistOstanow_tSensorDp = "AllVariables.Tunes.SensorDp.DistOstanow_tSensorDp";

        public const string KindAllVariables_Tunes_SensorDp_NSpitD_NomerKont = "AllVariables.Tunes.SensorDp.NSpitD_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_NSpitD_DpNZ = "AllVariables.Tunes.SensorDp.NSpitD_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_NSpitD_tSensorDp = "AllVariables.Tunes.SensorDp.NSpitD_tSensorDp";

        /// <summary>
        /// Htn ends SensorDp, just as it ends the eleven single leaves of AvarPredSit. Adding a
        /// name in one list and not the other would leave the two lists out of step.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Htn_NomerKont = "AllVariables.Tunes.SensorDp.Htn_NomerKont";

        public const string KindAllVariables_Tunes_SensorDp_Htn_DpNZ = "AllVariables.Tunes.SensorDp.Htn_DpNZ";

        public const string KindAllVariables_Tunes_SensorDp_Htn_tSensorDp = "AllVariables.Tunes.SensorDp.Htn_tSensorDp";

        /// <summary>
        /// Tunes.System has eight single leaves, Power to Opressovka, each a fourth segment as in
        /// "AllVariables.Tunes.System.Power".
        /// </summary>
        public const string KindAllVariables_Tunes_System_Power = "AllVariables.Tunes.System.Power";

        /// <summary>
        /// This GraphikSwitch is separate from the one under Regulators.RtpGL. The paths differ
        /// only in the middle segments.
        /// </summary>
        public const string KindAllVariables_Tunes_System_GraphikSwitch = "AllVariables.Tunes.System.GraphikSwitch";

        public const string KindAllVariables_Tunes_System_GorelkaType = "AllVariables.Tunes.System.GorelkaType";

        public const string KindAllVariables_Tunes_System_ToplivoType = "AllVariables.Tunes.System.ToplivoType";

        public const string KindAllVariables_Tunes_System_RozjigType = "AllVariables.Tunes.System.RozjigType";

        public const string KindAllVariables_Tunes_System_RaspolKZ = "AllVariables.Tunes.System.RaspolKZ";

        public const string KindAllVariables_Tunes_System_PilotGorelka = "AllVariables.Tunes.System.PilotGorelka";

        public const string KindAllVariables_Tunes_System_Opressovka = "AllVariables.Tunes.System.Opressovka";

        /// <summary>
        /// Tunes.IM uses the number as its own segment, like SostOut: "AllVariables.Tunes.IM.1" to
        /// "AllVariables.Tunes.IM.7". It has no BitArray_1 entry.
        /// </summary>
        public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";

        public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";

        public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";

        public const string KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4";

        public const string KindAllVariables_Tunes_IM_5 = "AllVariables.Tunes.IM.5";

        public const string KindAllVariables_Tunes_IM_6 = "AllVariables.Tunes.IM.6";

        public const string KindAllVariables_Tunes_IM_7 = "AllVariables.Tunes.IM.7";

        /// <summary>
        /// Tunes.Ustavki numbers its entries as their own segments, from 1 to 40 with no gaps. For
        /// example, the last is "AllVariables.Tunes.Ustavki.40".
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_1 = "AllVariables.Tunes.Ustavki.1";

        public const string KindAllVariables_Tunes_Ustavki_2 = "AllVariables.Tunes.Ustavki.2";

        public const string KindAllVariables_Tunes_Ustavki_3 = "AllVariables.Tunes.Ustavki.3";

        public const string KindAllVariables_Tunes_Ustavki_4 = "AllVariables.Tunes.Ustavki.4";

        public const string KindAllVariables_Tunes_Ustavki_5 = "AllVariables.Tunes.Ustavki.5";

        public const string KindAllVariables_Tunes_Ustavki_6 = "AllVariables.Tunes.Ustavki.6";

        public const string KindAllVariables_Tunes_Ustavki_7 = "AllVariables.Tunes.Ustavki.7";

        public const string KindAllVariables_Tunes_Ustavki_8 = "AllVariables.Tunes.Ustavki.8";

        public const string KindAllVariables_Tunes_Ustavki_9 = "AllVariables.Tunes.Ustavki.9";

        /// <summary>
        /// This is the first two-digit Ustavki entry. Ordinal sort puts "Ustavki.10" before
        /// "Ustavki.2".
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_10 = "AllVariables.Tunes.Ustavki.10";

        public const string KindAllVariables_Tunes_Ustavki_11 = "AllVariables.Tunes.Ustavki.11";

        public const string KindAllVariables_Tunes_Ustavki_12 = "AllVariables.Tunes.Ustavki.12";

        public const string KindAllVariables_Tunes_Ustavki_13 = "AllVariables.Tunes.Ustavki.13";

        public const string KindAllVariables_Tunes_Ustavki_14 = "AllVariables.Tunes.Ustavki.14";

        public const string KindAllVariables_Tunes_Ustavki_15 = "AllVariables.Tunes.Ustavki.15";

        public const string KindAllVariables_Tunes_Ustavki_16 = "AllVariables.Tunes.Ustavki.16";

        public const string KindAllVariables_Tunes_Ustavki_17 = "AllVariables.Tunes.Ustavki.17";

        public const string KindAllVariables_Tunes_Ustavki_18 = "AllVariables.Tunes.Ustavki.18";

        public const string KindAllVariables_Tunes_Ustavki_19 = "AllVariables.Tunes.Ustavki.19";

        public const string KindAllVariables_Tunes_Ustavki_20 = "AllVariables.Tunes.Ustavki.20";

        public const string KindAllVariables_Tunes_Ustavki_21 = "AllVariables.Tunes.Ustavki.21";

        public const string KindAllVariables_Tunes_Ustavki_22 = "AllVariables.Tunes.Ustavki.22";

        public const string KindAllVariables_Tunes_Ustavki_23 = "AllVariables.Tunes.Ustavki.23";

        public const string KindAllVariables_Tunes_Ustavki_24 = "AllVariables.Tunes.Ustavki.24";

        public const string KindAllVariables_Tunes_Ustavki_25 = "AllVariables.Tunes.Ustavki.25";

        public const string KindAllVariables_Tunes_Ustavki_26 = "AllVariables.Tunes.Ustavki.26";

        public const string KindAllVariables_Tunes_Ustavki_27 = "AllVariables.Tunes.Ustavki.27";

        public const string KindAllVariables_Tunes_Ustavki_28 = "AllVariables.Tunes.Ustavki.28";

        public const string KindAllVariables_Tunes_Ustavki_29 = "AllVariables.Tunes.Ustavki.29";

        public const string KindAllVariables_Tunes_Ustavki_30 = "AllVariables.Tunes.Ustavki.30";

        public const string KindAllVariables_Tunes_Ustavki_31 = "AllVariables.Tunes.Ustavki.31";

        public const string KindAllVariables_Tunes_Ustavki_32 = "AllVariables.Tunes.Ustavki.32";

        public const string KindAllVariables_Tunes_Ustavki_33 = "AllVariables.Tunes.Ustavki.33";

        public const string KindAllVariables_Tunes_Ustavki_34 = "AllVariables.Tunes.Ustavki.34";

        public const string KindAllVariables_Tunes_Ustavki_35 = "AllVariables.Tunes.Ustavki.35";

        public const string KindAllVariables_Tunes_Ustavki_36 = "AllVariables.Tunes.Ustavki.36";

        public const string KindAllVariables_Tunes_Ustavki_37 = "AllVariables.Tunes.Ustavki.37";

        public const string KindAllVariables_Tunes_Ustavki_38 = "AllVariables.Tunes.Ustavki.38";

        public const string KindAllVariables_Tunes_Ustavki_39 = "AllVariables.Tunes.Ustavki.39";

        /// <summary>
        /// Ustavki.40 is the last numbered setting. No Ustavki.41 is defined.
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_40 = "AllVariables.Tunes.Ustavki.40";

        /// <summary>
        /// Tunes.BazaConst has ten single leaves, TpedVent to Tgr. This is the last group in the
        /// class.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TpedVent = "AllVariables.Tunes.BazaConst.TpedVent";

        public const string KindAllVariables_Tunes_BazaConst_TPovtVentil = "AllVariables.Tunes.BazaConst.TPovtVentil";

        public const string KindAllVariables_Tunes_BazaConst_TVentil = "AllVariables.Tunes.BazaConst.TVentil";

        public const string KindAllVariables_Tunes_BazaConst_TfSapal = "AllVariables.Tunes.BazaConst.TfSapal";

        public const string KindAllVariables_Tunes_BazaConst_TfGorG = "AllVariables.Tunes.BazaConst.TfGorG";

        public const string KindAllVariables_Tunes_BazaConst_TPogasGorG = "AllVariables.Tunes.BazaConst.TPogasGorG";

        /// <summary>
        /// Txd, TPr and TPrWR are separate leaves. "TPr" is a prefix of "TPrWR", so a match on
        /// leading text would select both.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_Txd = "AllVariables.Tunes.BazaConst.Txd";

        public const string KindAllVariables_Tunes_BazaConst_TPr = "AllVariables.Tunes.BazaConst.TPr";

        public const string KindAllVariables_Tunes_BazaConst_TPrWR = "AllVariables.Tunes.BazaConst.TPrWR";

        /// <summary>
        /// Tgr is the last constant in the class. A new path added after it still needs its own
        /// const, with the identifier following the same naming scheme.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_Tgr = "AllVariables.Tunes.BazaConst.Tgr";
    }
}
