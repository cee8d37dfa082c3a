/*
 * Defines 1002 string constants, each a dotted path that starts with AllVariables and then splits
 * into a Current branch of 452 paths and a Tunes branch of 550. There are no methods, no shared
 * state and no call order to respect: every member is a compile-time const that other code reads
 * by name. Each identifier is Kind followed by its value with every dot replaced by an underscore,
 * so AllVariables.Current.SostK.3 becomes KindAllVariables_Current_SostK_3. Nine SOST_KOTL
 * identifiers near the end begin with Kindll instead. Most groups repeat one set of leaf names
 * across numbered or named members, in the same order each time.
 */
namespace Torleria.OPC.Server.Mitetro.SK224
{
    using System;

    /// <summary>
    /// The class is internal and non-static, with no instance members. Every const is implicitly
    /// static, so callers reach it through KindItems, and the compiler copies the value into each
    /// place that uses it. That also lets these names serve as switch case labels. Underscores
    /// inside a segment stay as underscores in the identifier, so an identifier cannot be turned
    /// back into its path by replacing every underscore. KindAllVariables_Tunes_AnalogSensors_1_Hv
    /// comes from the single segment 1_Hv, while KindAllVariables_Tunes_GorelkaNastr_1_AvarOnn
    /// comes from the two segments 1 and AvarOnn.
    /// </summary>
    internal class KindItems
    {
        /// <summary>
        /// Opens the 120 paths under AllVariables.Current.AvarPredSit. Four BitArray_1 to
        /// BitArray_4 leaves come first; the rest are single leaves or four-leaf families that
        /// share a stem. The same leaf names, in the same order, recur under
        /// AllVariables.Current.PredAvarSituations.AvarPredSit, except NsKsKalibr and NsKsNastr,
        /// which gives 118 entries there. The extra PredAvarSituations segment makes every string
        /// in that block different, so an ordinal comparison never equates a leaf from one block
        /// with the same leaf in the other.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
        /// <summary>
        /// BitArray_4 is the highest BitArray index anywhere in the set. SostReg stops at
        /// BitArray_3, and NsReg, SostIM, SostInpS and SostOut have only BitArray_1. OnnK uses a
        /// bare BitArray leaf with no number, and SostK has none.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
        /// <summary>
        /// Starts the first four-leaf family: a stem followed by _aN, _aW, _pN and _pW, in that
        /// order. Hb, O2, PGas, PMas, ParW, PpW, PTopka, PWosd, Q, TMas, ToW, TpW and TUg use the
        /// same suffix order in this block, fourteen stems counting CO. Example: stem CO with
        /// suffix _pN gives AllVariables.Current.AvarPredSit.CO_pN, whose identifier ends in CO_pN.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_CO_aN = "AllVariables.Current.AvarPredSit.CO_aN";
        public const string KindAllVariables_Current_AvarPredSit_CO_aW = "AllVariables.Current.AvarPredSit.CO_aW";
        public const string KindAllVariables_Current_AvarPredSit_CO_pN = "AllVariables.Current.AvarPredSit.CO_pN";
        public const string KindAllVariables_Current_AvarPredSit_CO_pW = "AllVariables.Current.AvarPredSit.CO_pW";
        /// <summary>
        /// DS, Fg and Fz are single leaves with no suffix family. All three reappear as prefixes
        /// under Tunes.SensorDp. For example, AllVariables.Tunes.SensorDp.DS_DpNZ begins its last
        /// segment with the same DS text used here.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_DS = "AllVariables.Current.AvarPredSit.DS";
        public const string KindAllVariables_Current_AvarPredSit_Fg = "AllVariables.Current.AvarPredSit.Fg";
        public const string KindAllVariables_Current_AvarPredSit_Fz = "AllVariables.Current.AvarPredSit.Fz";
        /// <summary>
        /// The Hb family follows the common suffix order. HaN, HaW, HprN and HprW after it end in N
        /// or W directly, with no a or p letter and no underscore, so they belong to no four-leaf
        /// family. A suffix test on _aN or _pW skips them.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Hb_aN = "AllVariables.Current.AvarPredSit.Hb_aN";
        public const string KindAllVariables_Current_AvarPredSit_Hb_aW = "AllVariables.Current.AvarPredSit.Hb_aW";
        public const string KindAllVariables_Current_AvarPredSit_Hb_pN = "AllVariables.Current.AvarPredSit.Hb_pN";
        public const string KindAllVariables_Current_AvarPredSit_Hb_pW = "AllVariables.Current.AvarPredSit.Hb_pW";
        public const string KindAllVariables_Current_AvarPredSit_HaN = "AllVariables.Current.AvarPredSit.HaN";
        public const string KindAllVariables_Current_AvarPredSit_HaW = "AllVariables.Current.AvarPredSit.HaW";
        public const string KindAllVariables_Current_AvarPredSit_HprN = "AllVariables.Current.AvarPredSit.HprN";
        public const string KindAllVariables_Current_AvarPredSit_HprW = "AllVariables.Current.AvarPredSit.HprW";
        /// <summary>
        /// Kolonka and LowDischarge are standalone leaves. LowDischarge also appears as a
        /// Tunes.SensorDp prefix; Kolonka does not.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Kolonka = "AllVariables.Current.AvarPredSit.Kolonka";
        public const string KindAllVariables_Current_AvarPredSit_LowDischarge = "AllVariables.Current.AvarPredSit.LowDischarge";
        /// <summary>
        /// Within this block, NSpit and NSpitD start with a capital S, while NsACP, NsPit_P and the
        /// other Ns leaves below use a lowercase s. A case-sensitive prefix test on NS matches only
        /// the first two, and one on Ns matches only the rest. NSpitD has Tunes.SensorDp entries;
        /// NSpit has none.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpit = "AllVariables.Current.AvarPredSit.NSpit";
        public const string KindAllVariables_Current_AvarPredSit_NSpitD = "AllVariables.Current.AvarPredSit.NSpitD";
        public const string KindAllVariables_Current_AvarPredSit_NsACP = "AllVariables.Current.AvarPredSit.NsACP";
        /// <summary>
        /// NsACP_MUTE extends the NsACP text with an underscore part inside the same leaf. A
        /// StartsWith test on the full NsACP path therefore matches both entries, while an equality
        /// test matches only one.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsACP_MUTE = "AllVariables.Current.AvarPredSit.NsACP_MUTE";
        public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P";
        public const string KindAllVariables_Current_AvarPredSit_NsFlash = "AllVariables.Current.AvarPredSit.NsFlash";
        public const string KindAllVariables_Current_AvarPredSit_NsHour = "AllVariables.Current.AvarPredSit.NsHour";
        /// <summary>
        /// NsKsKalibr and NsKsNastr exist only in this block. The PredAvarSituations.AvarPredSit
        /// block goes straight from NsHour to O2_aN, so from O2_aN onward the position of each leaf
        /// in the two blocks differs by two.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr";
        public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr";
        /// <summary>
        /// O2 is the third four-leaf family, following the same _aN, _aW, _pN, _pW order as CO and
        /// Hb above.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_O2_aN = "AllVariables.Current.AvarPredSit.O2_aN";
        public const string KindAllVariables_Current_AvarPredSit_O2_aW = "AllVariables.Current.AvarPredSit.O2_aW";
        public const string KindAllVariables_Current_AvarPredSit_O2_pN = "AllVariables.Current.AvarPredSit.O2_pN";
        public const string KindAllVariables_Current_AvarPredSit_O2_pW = "AllVariables.Current.AvarPredSit.O2_pW";
        /// <summary>
        /// Sixteen P_Ns leaves begin here, with P10 to P16 listed before P1 to P9. That is ordinal
        /// string order. Comparing P10_Ns with P1_Ns, the first two characters match and the third
        /// is 0 (0x30) against _ (0x5F), so P10_Ns sorts first. All the P1x names come before P2_Ns
        /// because 1 is less than 2. Each path is the block prefix, the letter P, the number
        /// without a leading zero, and _Ns; for 7 that gives
        /// AllVariables.Current.AvarPredSit.P7_Ns.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P10_Ns = "AllVariables.Current.AvarPredSit.P10_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P11_Ns = "AllVariables.Current.AvarPredSit.P11_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P12_Ns = "AllVariables.Current.AvarPredSit.P12_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P13_Ns = "AllVariables.Current.AvarPredSit.P13_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P14_Ns = "AllVariables.Current.AvarPredSit.P14_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P15_Ns = "AllVariables.Current.AvarPredSit.P15_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P16_Ns = "AllVariables.Current.AvarPredSit.P16_Ns";
        /// <summary>
        /// The run restarts at P1 and climbs to P9 here, completing the sixteen P_Ns leaves; P10 to
        /// P16 were listed first.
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
        /// PGas and PMas are four-leaf families in the common suffix order. The single leaves Pgop
        /// and Pgr between them use a lowercase g, so they differ from the PGas stem in case as
        /// well as length. Both Pgop and Pgr have Tunes.SensorDp entries.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PGas_aN = "AllVariables.Current.AvarPredSit.PGas_aN";
        public const string KindAllVariables_Current_AvarPredSit_PGas_aW = "AllVariables.Current.AvarPredSit.PGas_aW";
        public const string KindAllVariables_Current_AvarPredSit_PGas_pN = "AllVariables.Current.AvarPredSit.PGas_pN";
        public const string KindAllVariables_Current_AvarPredSit_PGas_pW = "AllVariables.Current.AvarPredSit.PGas_pW";
        public const string KindAllVariables_Current_AvarPredSit_Pgop = "AllVariables.Current.AvarPredSit.Pgop";
        public const string KindAllVariables_Current_AvarPredSit_Pgr = "AllVariables.Current.AvarPredSit.Pgr";
        public const string KindAllVariables_Current_AvarPredSit_PMas_aN = "AllVariables.Current.AvarPredSit.PMas_aN";
        public const string KindAllVariables_Current_AvarPredSit_PMas_aW = "AllVariables.Current.AvarPredSit.PMas_aW";
        public const string KindAllVariables_Current_AvarPredSit_PMas_pN = "AllVariables.Current.AvarPredSit.PMas_pN";
        public const string KindAllVariables_Current_AvarPredSit_PMas_pW = "AllVariables.Current.AvarPredSit.PMas_pW";
        /// <summary>
        /// Pwzdz and PogHpr are single leaves. PogHpr has Tunes.SensorDp entries; Pwzdz has none.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Pwzdz = "AllVariables.Current.AvarPredSit.Pwzdz";
        public const string KindAllVariables_Current_AvarPredSit_PogHpr = "AllVariables.Current.AvarPredSit.PogHpr";
        /// <summary>
        /// ParW and PpW are four-leaf families. PpaW, listed between them, is a single leaf that
        /// belongs to neither family. It is the form used as a prefix under Tunes.SensorDp.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_ParW_aN = "AllVariables.Current.AvarPredSit.ParW_aN";
        public const string KindAllVariables_Current_AvarPredSit_ParW_aW = "AllVariables.Current.AvarPredSit.ParW_aW";
        public const string KindAllVariables_Current_AvarPredSit_ParW_pN = "AllVariables.Current.AvarPredSit.ParW_pN";
        public const string KindAllVariables_Current_AvarPredSit_ParW_pW = "AllVariables.Current.AvarPredSit.ParW_pW";
        public const string KindAllVariables_Current_AvarPredSit_PpaW = "AllVariables.Current.AvarPredSit.PpaW";
        public const string KindAllVariables_Current_AvarPredSit_PpW_aN = "AllVariables.Current.AvarPredSit.PpW_aN";
        public const string KindAllVariables_Current_AvarPredSit_PpW_aW = "AllVariables.Current.AvarPredSit.PpW_aW";
        public const string KindAllVariables_Current_AvarPredSit_PpW_pN = "AllVariables.Current.AvarPredSit.PpW_pN";
        public const string KindAllVariables_Current_AvarPredSit_PpW_pW = "AllVariables.Current.AvarPredSit.PpW_pW";
        /// <summary>
        /// PTopka and PWosd are four-leaf families in the common suffix order. Like every other
        /// four-leaf stem in this block, neither has entries under Tunes.SensorDp.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PTopka_aN = "AllVariables.Current.AvarPredSit.PTopka_aN";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_aW = "AllVariables.Current.AvarPredSit.PTopka_aW";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_pN = "AllVariables.Current.AvarPredSit.PTopka_pN";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_pW = "AllVariables.Current.AvarPredSit.PTopka_pW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aN = "AllVariables.Current.AvarPredSit.PWosd_aN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aW = "AllVariables.Current.AvarPredSit.PWosd_aW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pN = "AllVariables.Current.AvarPredSit.PWosd_pN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pW = "AllVariables.Current.AvarPredSit.PWosd_pW";
        /// <summary>
        /// The Q stem is a single letter. No other leaf in this block begins with Q, so a prefix
        /// test on AllVariables.Current.AvarPredSit.Q matches exactly these four paths.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Q_aN = "AllVariables.Current.AvarPredSit.Q_aN";
        public const string KindAllVariables_Current_AvarPredSit_Q_aW = "AllVariables.Current.AvarPredSit.Q_aW";
        public const string KindAllVariables_Current_AvarPredSit_Q_pN = "AllVariables.Current.AvarPredSit.Q_pN";
        public const string KindAllVariables_Current_AvarPredSit_Q_pW = "AllVariables.Current.AvarPredSit.Q_pW";
        /// <summary>
        /// ReserwSens, SensDS, SensDW and SensGk are single leaves, and all four have
        /// Tunes.SensorDp entries. A prefix test on Sens in this block matches the last three but
        /// not ReserwSens.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_ReserwSens = "AllVariables.Current.AvarPredSit.ReserwSens";
        public const string KindAllVariables_Current_AvarPredSit_SensDS = "AllVariables.Current.AvarPredSit.SensDS";
        public const string KindAllVariables_Current_AvarPredSit_SensDW = "AllVariables.Current.AvarPredSit.SensDW";
        public const string KindAllVariables_Current_AvarPredSit_SensGk = "AllVariables.Current.AvarPredSit.SensGk";
        /// <summary>
        /// TMas, ToW and TpW are four-leaf families in the common suffix order, listed one after
        /// another.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TMas_aN = "AllVariables.Current.AvarPredSit.TMas_aN";
        public const string KindAllVariables_Current_AvarPredSit_TMas_aW = "AllVariables.Current.AvarPredSit.TMas_aW";
        public const string KindAllVariables_Current_AvarPredSit_TMas_pN = "AllVariables.Current.AvarPredSit.TMas_pN";
        public const string KindAllVariables_Current_AvarPredSit_TMas_pW = "AllVariables.Current.AvarPredSit.TMas_pW";
        public const string KindAllVariables_Current_AvarPredSit_ToW_aN = "AllVariables.Current.AvarPredSit.ToW_aN";
        public const string KindAllVariables_Current_AvarPredSit_ToW_aW = "AllVariables.Current.AvarPredSit.ToW_aW";
        public const string KindAllVariables_Current_AvarPredSit_ToW_pN = "AllVariables.Current.AvarPredSit.ToW_pN";
        public const string KindAllVariables_Current_AvarPredSit_ToW_pW = "AllVariables.Current.AvarPredSit.ToW_pW";
        public const string KindAllVariables_Current_AvarPredSit_TpW_aN = "AllVariables.Current.AvarPredSit.TpW_aN";
        public const string KindAllVariables_Current_AvarPredSit_TpW_aW = "AllVariables.Current.AvarPredSit.TpW_aW";
        public const string KindAllVariables_Current_AvarPredSit_TpW_pN = "AllVariables.Current.AvarPredSit.TpW_pN";
        public const string KindAllVariables_Current_AvarPredSit_TpW_pW = "AllVariables.Current.AvarPredSit.TpW_pW";
        /// <summary>
        /// TpwaW and PtaN are single leaves placed among the T stems, so this block is not
        /// alphabetical and PtaN sits apart from the other P names. Both have Tunes.SensorDp
        /// entries. TpwaW and TpW_aW are different strings.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpwaW = "AllVariables.Current.AvarPredSit.TpwaW";
        public const string KindAllVariables_Current_AvarPredSit_PtaN = "AllVariables.Current.AvarPredSit.PtaN";
        /// <summary>
        /// TUg is the last four-leaf family in the block. UstGor after it is a single leaf with
        /// Tunes.SensorDp entries.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TUg_aN = "AllVariables.Current.AvarPredSit.TUg_aN";
        public const string KindAllVariables_Current_AvarPredSit_TUg_aW = "AllVariables.Current.AvarPredSit.TUg_aW";
        public const string KindAllVariables_Current_AvarPredSit_TUg_pN = "AllVariables.Current.AvarPredSit.TUg_pN";
        public const string KindAllVariables_Current_AvarPredSit_TUg_pW = "AllVariables.Current.AvarPredSit.TUg_pW";
        public const string KindAllVariables_Current_AvarPredSit_UstGor = "AllVariables.Current.AvarPredSit.UstGor";
        /// <summary>
        /// Six SK1_AP1 to SK1_AP6 leaves, listed in numeric order. The same SK1 text also begins
        /// the Tunes.System.SK1Regim leaf.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP1 = "AllVariables.Current.AvarPredSit.SK1_AP1";
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP2 = "AllVariables.Current.AvarPredSit.SK1_AP2";
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP3 = "AllVariables.Current.AvarPredSit.SK1_AP3";
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP4 = "AllVariables.Current.AvarPredSit.SK1_AP4";
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP5 = "AllVariables.Current.AvarPredSit.SK1_AP5";
        public const string KindAllVariables_Current_AvarPredSit_SK1_AP6 = "AllVariables.Current.AvarPredSit.SK1_AP6";
        /// <summary>
        /// Eight T1_Ns to T8_Ns leaves close the block. With single digits, their listed order is
        /// both numeric and ordinal, unlike the sixteen-member P_Ns run above.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_T1_Ns = "AllVariables.Current.AvarPredSit.T1_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T2_Ns = "AllVariables.Current.AvarPredSit.T2_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T3_Ns = "AllVariables.Current.AvarPredSit.T3_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T4_Ns = "AllVariables.Current.AvarPredSit.T4_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T5_Ns = "AllVariables.Current.AvarPredSit.T5_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T6_Ns = "AllVariables.Current.AvarPredSit.T6_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T7_Ns = "AllVariables.Current.AvarPredSit.T7_Ns";
        public const string KindAllVariables_Current_AvarPredSit_T8_Ns = "AllVariables.Current.AvarPredSit.T8_Ns";
        /// <summary>
        /// The only path under Current.DateTime. The leaf repeats the segment name, so DateTime
        /// appears twice in both the path and the identifier.
        /// </summary>
        public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
        /// <summary>
        /// Four Display leaves, Content, Cursor, KeyCode and Mode, with no numbered or suffixed
        /// members.
        /// </summary>
        public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
        public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
        public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
        public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
        /// <summary>
        /// NomerBlockZ has a str leaf and a val leaf. SystemSost, at the end of Current, uses the
        /// same pair of leaf names.
        /// </summary>
        public const string KindAllVariables_Current_NomerBlockZ_str = "AllVariables.Current.NomerBlockZ.str";
        public const string KindAllVariables_Current_NomerBlockZ_val = "AllVariables.Current.NomerBlockZ.val";
        /// <summary>
        /// Thirty-one paths under Current.NsReg: BitArray_1, then ten stems, each with _o, _s and
        /// _z leaves in that order. The stems, in order, are RdsL, RpL, RpsGL, RpsML, RtpGL, RtpML,
        /// RwdL, RwzGL, RwzML and UtL. Current.SostReg, PredAvarSituations.NsReg and
        /// Tunes.Regulators use the same ten stems in the same order. Example: stem RwdL with
        /// suffix _s gives AllVariables.Current.NsReg.RwdL_s.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_BitArray_1 = "AllVariables.Current.NsReg.BitArray_1";
        public const string KindAllVariables_Current_NsReg_RdsL_o = "AllVariables.Current.NsReg.RdsL_o";
        public const string KindAllVariables_Current_NsReg_RdsL_s = "AllVariables.Current.NsReg.RdsL_s";
        public const string KindAllVariables_Current_NsReg_RdsL_z = "AllVariables.Current.NsReg.RdsL_z";
        /// <summary>
        /// RpL is the second stem. Its _o, _s and _z leaves follow the same order as RdsL above.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RpL_o = "AllVariables.Current.NsReg.RpL_o";
        public const string KindAllVariables_Current_NsReg_RpL_s = "AllVariables.Current.NsReg.RpL_s";
        public const string KindAllVariables_Current_NsReg_RpL_z = "AllVariables.Current.NsReg.RpL_z";
        /// <summary>
        /// RpsGL and RpsML form a pair that differs only in the G or M before the final L, as do
        /// RtpGL/RtpML and RwzGL/RwzML further down. A prefix test on
        /// AllVariables.Current.NsReg.Rps therefore matches six paths, three for each member of the
        /// pair.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RpsGL_o = "AllVariables.Current.NsReg.RpsGL_o";
        public const string KindAllVariables_Current_NsReg_RpsGL_s = "AllVariables.Current.NsReg.RpsGL_s";
        public const string KindAllVariables_Current_NsReg_RpsGL_z = "AllVariables.Current.NsReg.RpsGL_z";
        public const string KindAllVariables_Current_NsReg_RpsML_o = "AllVariables.Current.NsReg.RpsML_o";
        public const string KindAllVariables_Current_NsReg_RpsML_s = "AllVariables.Current.NsReg.RpsML_s";
        public const string KindAllVariables_Current_NsReg_RpsML_z = "AllVariables.Current.NsReg.RpsML_z";
        /// <summary>
        /// RtpGL and RtpML are the second G/M pair. A prefix test on NsReg.Rtp matches their six
        /// paths and nothing else.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RtpGL_o = "AllVariables.Current.NsReg.RtpGL_o";
        public const string KindAllVariables_Current_NsReg_RtpGL_s = "AllVariables.Current.NsReg.RtpGL_s";
        public const string KindAllVariables_Current_NsReg_RtpGL_z = "AllVariables.Current.NsReg.RtpGL_z";
        public const string KindAllVariables_Current_NsReg_RtpML_o = "AllVariables.Current.NsReg.RtpML_o";
        public const string KindAllVariables_Current_NsReg_RtpML_s = "AllVariables.Current.NsReg.RtpML_s";
        public const string KindAllVariables_Current_NsReg_RtpML_z = "AllVariables.Current.NsReg.RtpML_z";
        /// <summary>
        /// RwdL and the RwzGL/RwzML pair all start with Rw, so a prefix test on NsReg.Rw matches
        /// nine paths, three for each stem.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RwdL_o = "AllVariables.Current.NsReg.RwdL_o";
        public const string KindAllVariables_Current_NsReg_RwdL_s = "AllVariables.Current.NsReg.RwdL_s";
        public const string KindAllVariables_Current_NsReg_RwdL_z = "AllVariables.Current.NsReg.RwdL_z";
        public const string KindAllVariables_Current_NsReg_RwzGL_o = "AllVariables.Current.NsReg.RwzGL_o";
        public const string KindAllVariables_Current_NsReg_RwzGL_s = "AllVariables.Current.NsReg.RwzGL_s";
        public const string KindAllVariables_Current_NsReg_RwzGL_z = "AllVariables.Current.NsReg.RwzGL_z";
        public const string KindAllVariables_Current_NsReg_RwzML_o = "AllVariables.Current.NsReg.RwzML_o";
        public const string KindAllVariables_Current_NsReg_RwzML_s = "AllVariables.Current.NsReg.RwzML_s";
        public const string KindAllVariables_Current_NsReg_RwzML_z = "AllVariables.Current.NsReg.RwzML_z";
        /// <summary>
        /// UtL is the last stem and the only one not starting with R. Its three leaves end the
        /// Current.NsReg group.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_UtL_o = "AllVariables.Current.NsReg.UtL_o";
        public const string KindAllVariables_Current_NsReg_UtL_s = "AllVariables.Current.NsReg.UtL_s";
        public const string KindAllVariables_Current_NsReg_UtL_z = "AllVariables.Current.NsReg.UtL_z";
        /// <summary>
        /// OnnK has six numbered leaves, 1 to 6, followed by a BitArray leaf with no _1 suffix,
        /// unlike the BitArray_n leaves elsewhere in Current. SostK later has the same six numbers
        /// but no BitArray leaf.
        /// </summary>
        public const string KindAllVariables_Current_OnnK_1 = "AllVariables.Current.OnnK.1";
        public const string KindAllVariables_Current_OnnK_2 = "AllVariables.Current.OnnK.2";
        public const string KindAllVariables_Current_OnnK_3 = "AllVariables.Current.OnnK.3";
        public const string KindAllVariables_Current_OnnK_4 = "AllVariables.Current.OnnK.4";
        public const string KindAllVariables_Current_OnnK_5 = "AllVariables.Current.OnnK.5";
        public const string KindAllVariables_Current_OnnK_6 = "AllVariables.Current.OnnK.6";
        public const string KindAllVariables_Current_OnnK_BitArray = "AllVariables.Current.OnnK.BitArray";
        /// <summary>
        /// Fifteen single leaves under Current.Params, none with a suffix. CO, Hb, O2 and Q equal
        /// the stems of four-leaf families in the AvarPredSit blocks, so splitting a leaf such as
        /// CO_aN at its underscore yields a name also found here. Tug here differs in case from the
        /// TUg stem, so only a case-insensitive comparison treats the two as equal.
        /// </summary>
        public const string KindAllVariables_Current_Params_CO = "AllVariables.Current.Params.CO";
        public const string KindAllVariables_Current_Params_Hb = "AllVariables.Current.Params.Hb";
        public const string KindAllVariables_Current_Params_O2 = "AllVariables.Current.Params.O2";
        public const string KindAllVariables_Current_Params_Pg = "AllVariables.Current.Params.Pg";
        public const string KindAllVariables_Current_Params_Pm = "AllVariables.Current.Params.Pm";
        public const string KindAllVariables_Current_Params_Pp = "AllVariables.Current.Params.Pp";
        public const string KindAllVariables_Current_Params_Ppv = "AllVariables.Current.Params.Ppv";
        public const string KindAllVariables_Current_Params_Pt = "AllVariables.Current.Params.Pt";
        public const string KindAllVariables_Current_Params_Pvz = "AllVariables.Current.Params.Pvz";
        public const string KindAllVariables_Current_Params_Q = "AllVariables.Current.Params.Q";
        public const string KindAllVariables_Current_Params_Qt = "AllVariables.Current.Params.Qt";
        public const string KindAllVariables_Current_Params_Tov = "AllVariables.Current.Params.Tov";
        public const string KindAllVariables_Current_Params_Tpv = "AllVariables.Current.Params.Tpv";
        public const string KindAllVariables_Current_Params_Ttm = "AllVariables.Current.Params.Ttm";
        public const string KindAllVariables_Current_Params_Tug = "AllVariables.Current.Params.Tug";
        /// <summary>
        /// Opens the 118 paths under Current.PredAvarSituations.AvarPredSit. They have the same
        /// leaves and order as Current.AvarPredSit, minus NsKsKalibr and NsKsNastr. Example: the
        /// CO_aN leaf here is AllVariables.Current.PredAvarSituations.AvarPredSit.CO_aN, one
        /// segment longer than its Current.AvarPredSit counterpart. In the identifier that segment
        /// adds PredAvarSituations_ after Current_.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_3 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_3";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_4 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_4";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_CO_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.CO_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_CO_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.CO_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_CO_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.CO_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_CO_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.CO_pW";
        /// <summary>
        /// DS, Fg and Fz keep the same single-leaf form and order as in the first block.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_DS = "AllVariables.Current.PredAvarSituations.AvarPredSit.DS";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fg = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fg";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fz = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fz";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hb_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hb_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hb_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hb_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hb_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hb_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hb_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hb_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HprN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HprN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HprW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HprW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Kolonka = "AllVariables.Current.PredAvarSituations.AvarPredSit.Kolonka";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_LowDischarge = "AllVariables.Current.PredAvarSituations.AvarPredSit.LowDischarge";
        /// <summary>
        /// NSpit and NSpitD keep their capital S in this block, and the lowercase Ns leaves that
        /// follow are unchanged.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpit = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpit";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpitD = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpitD";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP_MUTE = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP_MUTE";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsPit_P = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsPit_P";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsFlash = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsFlash";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsHour = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsHour";
        /// <summary>
        /// O2_aN follows NsHour directly in this block; this is where the two-entry offset against
        /// Current.AvarPredSit begins.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_O2_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.O2_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_O2_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.O2_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_O2_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.O2_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_O2_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.O2_pW";
        /// <summary>
        /// The P_Ns leaves repeat the sixteen-member ordinal listing, with P10 to P16 ahead of P1
        /// to P9.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P10_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P10_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P11_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P11_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P12_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P12_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P13_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P13_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P14_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P14_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P15_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P15_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P16_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P16_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P1_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P1_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P2_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P2_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P3_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P3_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P4_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P4_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P5_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P5_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P6_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P6_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P7_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P7_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P8_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P8_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P9_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P9_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pgop = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pgop";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pgr = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pgr";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PMas_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PMas_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PMas_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PMas_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PMas_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PMas_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PMas_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PMas_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pwzdz = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pwzdz";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PogHpr = "AllVariables.Current.PredAvarSituations.AvarPredSit.PogHpr";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ParW_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.ParW_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ParW_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.ParW_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ParW_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.ParW_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ParW_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.ParW_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PpaW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PpaW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PpW_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PpW_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PpW_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PpW_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PpW_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PpW_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PpW_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PpW_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ReserwSens = "AllVariables.Current.PredAvarSituations.AvarPredSit.ReserwSens";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDS = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDS";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDW = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensGk = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensGk";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TMas_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TMas_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TMas_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TMas_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TMas_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TMas_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TMas_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TMas_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ToW_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.ToW_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ToW_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.ToW_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ToW_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.ToW_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ToW_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.ToW_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TpW_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TpW_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TpW_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TpW_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TpW_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TpW_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TpW_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TpW_pW";
        /// <summary>
        /// TpwaW and PtaN again sit among the T stems, in the same positions relative to TpW and
        /// TUg as in the first block.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TpwaW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TpwaW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PtaN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PtaN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_UstGor = "AllVariables.Current.PredAvarSituations.AvarPredSit.UstGor";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP3 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP3";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP4 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP4";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP5 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP5";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SK1_AP6 = "AllVariables.Current.PredAvarSituations.AvarPredSit.SK1_AP6";
        /// <summary>
        /// T1_Ns to T8_Ns end this 118-entry block and match the tail of Current.AvarPredSit leaf
        /// for leaf.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T1_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T1_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T2_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T2_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T3_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T3_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T4_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T4_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T5_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T5_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T6_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T6_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T7_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T7_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T8_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T8_Ns";
        /// <summary>
        /// Thirty-one PredAvarSituations.NsReg paths with the same BitArray_1 leaf, stems and _o,
        /// _s, _z order as Current.NsReg. The extra segment keeps every string distinct from its
        /// Current.NsReg counterpart. Example: AllVariables.Current.PredAvarSituations.NsReg.RpL_z
        /// corresponds to AllVariables.Current.NsReg.RpL_z.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_BitArray_1 = "AllVariables.Current.PredAvarSituations.NsReg.BitArray_1";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RdsL_o = "AllVariables.Current.PredAvarSituations.NsReg.RdsL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RdsL_s = "AllVariables.Current.PredAvarSituations.NsReg.RdsL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RdsL_z = "AllVariables.Current.PredAvarSituations.NsReg.RdsL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpL_o = "AllVariables.Current.PredAvarSituations.NsReg.RpL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpL_s = "AllVariables.Current.PredAvarSituations.NsReg.RpL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpL_z = "AllVariables.Current.PredAvarSituations.NsReg.RpL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RpsGL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RpsGL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RpsGL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsML_o = "AllVariables.Current.PredAvarSituations.NsReg.RpsML_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsML_s = "AllVariables.Current.PredAvarSituations.NsReg.RpsML_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RpsML_z = "AllVariables.Current.PredAvarSituations.NsReg.RpsML_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpML_o = "AllVariables.Current.PredAvarSituations.NsReg.RtpML_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpML_s = "AllVariables.Current.PredAvarSituations.NsReg.RtpML_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpML_z = "AllVariables.Current.PredAvarSituations.NsReg.RtpML_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwdL_o = "AllVariables.Current.PredAvarSituations.NsReg.RwdL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwdL_s = "AllVariables.Current.PredAvarSituations.NsReg.RwdL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwdL_z = "AllVariables.Current.PredAvarSituations.NsReg.RwdL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzML_o = "AllVariables.Current.PredAvarSituations.NsReg.RwzML_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzML_s = "AllVariables.Current.PredAvarSituations.NsReg.RwzML_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzML_z = "AllVariables.Current.PredAvarSituations.NsReg.RwzML_z";
        /// <summary>
        /// UtL's three leaves close PredAvarSituations.NsReg, just as they close Current.NsReg.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_UtL_o = "AllVariables.Current.PredAvarSituations.NsReg.UtL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_UtL_s = "AllVariables.Current.PredAvarSituations.NsReg.UtL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_UtL_z = "AllVariables.Current.PredAvarSituations.NsReg.UtL_z";
        /// <summary>
        /// Seven RegulStv leaves whose first letters mix upper and lower case: CalcUst, dZona,
        /// TO_GA, tdzona, tpc, trtp and Yes. dZona and tdzona both contain the letters zona in
        /// different case. A case-insensitive search for zona matches both, while a case-sensitive
        /// one matches only one of them.
        /// </summary>
        public const string KindAllVariables_Current_RegulStv_CalcUst = "AllVariables.Current.RegulStv.CalcUst";
        public const string KindAllVariables_Current_RegulStv_dZona = "AllVariables.Current.RegulStv.dZona";
        public const string KindAllVariables_Current_RegulStv_TO_GA = "AllVariables.Current.RegulStv.TO_GA";
        public const string KindAllVariables_Current_RegulStv_tdzona = "AllVariables.Current.RegulStv.tdzona";
        public const string KindAllVariables_Current_RegulStv_tpc = "AllVariables.Current.RegulStv.tpc";
        public const string KindAllVariables_Current_RegulStv_trtp = "AllVariables.Current.RegulStv.trtp";
        public const string KindAllVariables_Current_RegulStv_Yes = "AllVariables.Current.RegulStv.Yes";
        /// <summary>
        /// Twenty-four SostInpReg paths: eight stems, each with _o, _s and _z leaves. The stems are
        /// RdsL, RpL, RtpGL, RtpML, RwdL, RwzGL, RwzML and UtL, so RpsGL and RpsML, present in
        /// NsReg, have no entries here. There is no BitArray leaf in this group. Example: stem
        /// RtpML with suffix _o gives AllVariables.Current.SostInpReg.RtpML_o.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_RdsL_o = "AllVariables.Current.SostInpReg.RdsL_o";
        public const string KindAllVariables_Current_SostInpReg_RdsL_s = "AllVariables.Current.SostInpReg.RdsL_s";
        public const string KindAllVariables_Current_SostInpReg_RdsL_z = "AllVariables.Current.SostInpReg.RdsL_z";
        public const string KindAllVariables_Current_SostInpReg_RpL_o = "AllVariables.Current.SostInpReg.RpL_o";
        public const string KindAllVariables_Current_SostInpReg_RpL_s = "AllVariables.Current.SostInpReg.RpL_s";
        public const string KindAllVariables_Current_SostInpReg_RpL_z = "AllVariables.Current.SostInpReg.RpL_z";
        /// <summary>
        /// RtpGL follows RpL directly here, where NsReg would have RpsGL and RpsML in between.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_RtpGL_o = "AllVariables.Current.SostInpReg.RtpGL_o";
        public const string KindAllVariables_Current_SostInpReg_RtpGL_s = "AllVariables.Current.SostInpReg.RtpGL_s";
        public const string KindAllVariables_Current_SostInpReg_RtpGL_z = "AllVariables.Current.SostInpReg.RtpGL_z";
        public const string KindAllVariables_Current_SostInpReg_RtpML_o = "AllVariables.Current.SostInpReg.RtpML_o";
        public const string KindAllVariables_Current_SostInpReg_RtpML_s = "AllVariables.Current.SostInpReg.RtpML_s";
        public const string KindAllVariables_Current_SostInpReg_RtpML_z = "AllVariables.Current.SostInpReg.RtpML_z";
        public const string KindAllVariables_Current_SostInpReg_RwdL_o = "AllVariables.Current.SostInpReg.RwdL_o";
        public const string KindAllVariables_Current_SostInpReg_RwdL_s = "AllVariables.Current.SostInpReg.RwdL_s";
        public const string KindAllVariables_Current_SostInpReg_RwdL_z = "AllVariables.Current.SostInpReg.RwdL_z";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_o = "AllVariables.Current.SostInpReg.RwzGL_o";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_s = "AllVariables.Current.SostInpReg.RwzGL_s";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_z = "AllVariables.Current.SostInpReg.RwzGL_z";
        public const string KindAllVariables_Current_SostInpReg_RwzML_o = "AllVariables.Current.SostInpReg.RwzML_o";
        public const string KindAllVariables_Current_SostInpReg_RwzML_s = "AllVariables.Current.SostInpReg.RwzML_s";
        public const string KindAllVariables_Current_SostInpReg_RwzML_z = "AllVariables.Current.SostInpReg.RwzML_z";
        public const string KindAllVariables_Current_SostInpReg_UtL_o = "AllVariables.Current.SostInpReg.UtL_o";
        public const string KindAllVariables_Current_SostInpReg_UtL_s = "AllVariables.Current.SostInpReg.UtL_s";
        public const string KindAllVariables_Current_SostInpReg_UtL_z = "AllVariables.Current.SostInpReg.UtL_z";
        /// <summary>
        /// Thirteen SostIM leaves. The first leaf is _ACL; because the segment itself starts with
        /// an underscore, the identifier joins SostIM and _ACL into SostIM__ACL with two
        /// underscores. The others are BitArray_1, DrotL, DSL, DWL, Gk1L, Gk2L, GkpL, KPFL, KS,
        /// KWL, MK and TR.
        /// </summary>
        public const string KindAllVariables_Current_SostIM__ACL = "AllVariables.Current.SostIM._ACL";
        public const string KindAllVariables_Current_SostIM_BitArray_1 = "AllVariables.Current.SostIM.BitArray_1";
        public const string KindAllVariables_Current_SostIM_DrotL = "AllVariables.Current.SostIM.DrotL";
        public const string KindAllVariables_Current_SostIM_DSL = "AllVariables.Current.SostIM.DSL";
        public const string KindAllVariables_Current_SostIM_DWL = "AllVariables.Current.SostIM.DWL";
        /// <summary>
        /// Gk1L, Gk2L and GkpL share the Gk start, so a prefix test on SostIM.Gk matches these
        /// three.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_Gk1L = "AllVariables.Current.SostIM.Gk1L";
        public const string KindAllVariables_Current_SostIM_Gk2L = "AllVariables.Current.SostIM.Gk2L";
        public const string KindAllVariables_Current_SostIM_GkpL = "AllVariables.Current.SostIM.GkpL";
        public const string KindAllVariables_Current_SostIM_KPFL = "AllVariables.Current.SostIM.KPFL";
        public const string KindAllVariables_Current_SostIM_KS = "AllVariables.Current.SostIM.KS";
        public const string KindAllVariables_Current_SostIM_KWL = "AllVariables.Current.SostIM.KWL";
        public const string KindAllVariables_Current_SostIM_MK = "AllVariables.Current.SostIM.MK";
        public const string KindAllVariables_Current_SostIM_TR = "AllVariables.Current.SostIM.TR";
        /// <summary>
        /// SostK has six numbered leaves, 1 to 6, the same numbers as OnnK, but no BitArray leaf.
        /// </summary>
        public const string KindAllVariables_Current_SostK_1 = "AllVariables.Current.SostK.1";
        public const string KindAllVariables_Current_SostK_2 = "AllVariables.Current.SostK.2";
        public const string KindAllVariables_Current_SostK_3 = "AllVariables.Current.SostK.3";
        public const string KindAllVariables_Current_SostK_4 = "AllVariables.Current.SostK.4";
        public const string KindAllVariables_Current_SostK_5 = "AllVariables.Current.SostK.5";
        public const string KindAllVariables_Current_SostK_6 = "AllVariables.Current.SostK.6";
        /// <summary>
        /// Thirteen SostReg paths: BitArray_1 to BitArray_3, then the same ten stems as NsReg, used
        /// here as bare leaves with no _o, _s or _z suffix. Example:
        /// AllVariables.Current.SostReg.RwzGL is one leaf, while NsReg has RwzGL_o, RwzGL_s and
        /// RwzGL_z.
        /// </summary>
        public const string KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1";
        public const string KindAllVariables_Current_SostReg_BitArray_2 = "AllVariables.Current.SostReg.BitArray_2";
        public const string KindAllVariables_Current_SostReg_BitArray_3 = "AllVariables.Current.SostReg.BitArray_3";
        public const string KindAllVariables_Current_SostReg_RdsL = "AllVariables.Current.SostReg.RdsL";
        public const string KindAllVariables_Current_SostReg_RpL = "AllVariables.Current.SostReg.RpL";
        public const string KindAllVariables_Current_SostReg_RpsGL = "AllVariables.Current.SostReg.RpsGL";
        public const string KindAllVariables_Current_SostReg_RpsML = "AllVariables.Current.SostReg.RpsML";
        public const string KindAllVariables_Current_SostReg_RtpGL = "AllVariables.Current.SostReg.RtpGL";
        public const string KindAllVariables_Current_SostReg_RtpML = "AllVariables.Current.SostReg.RtpML";
        public const string KindAllVariables_Current_SostReg_RwdL = "AllVariables.Current.SostReg.RwdL";
        public const string KindAllVariables_Current_SostReg_RwzGL = "AllVariables.Current.SostReg.RwzGL";
        public const string KindAllVariables_Current_SostReg_RwzML = "AllVariables.Current.SostReg.RwzML";
        public const string KindAllVariables_Current_SostReg_UtL = "AllVariables.Current.SostReg.UtL";
        /// <summary>
        /// Thirty-two numbered SostInpS leaves plus BitArray_1, listed in ordinal string order: 1,
        /// 10 to 19, 2, 20 to 29, 3, 30 to 32, then 4 to 9. For example, 10 comes before 2 because
        /// their first characters compare as 1 against 2. The numbers have no leading zeros, so for
        /// 7 the path is AllVariables.Current.SostInpS.7.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_1 = "AllVariables.Current.SostInpS.1";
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
        /// <summary>
        /// 2 is listed after 19 and before 20 because of the ordinal listing.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_2 = "AllVariables.Current.SostInpS.2";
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
        public const string KindAllVariables_Current_SostInpS_3 = "AllVariables.Current.SostInpS.3";
        public const string KindAllVariables_Current_SostInpS_30 = "AllVariables.Current.SostInpS.30";
        public const string KindAllVariables_Current_SostInpS_31 = "AllVariables.Current.SostInpS.31";
        /// <summary>
        /// 32 is the highest SostInpS number. 4 to 9 follow it only because of the ordinal listing.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_32 = "AllVariables.Current.SostInpS.32";
        public const string KindAllVariables_Current_SostInpS_4 = "AllVariables.Current.SostInpS.4";
        public const string KindAllVariables_Current_SostInpS_5 = "AllVariables.Current.SostInpS.5";
        public const string KindAllVariables_Current_SostInpS_6 = "AllVariables.Current.SostInpS.6";
        public const string KindAllVariables_Current_SostInpS_7 = "AllVariables.Current.SostInpS.7";
        public const string KindAllVariables_Current_SostInpS_8 = "AllVariables.Current.SostInpS.8";
        public const string KindAllVariables_Current_SostInpS_9 = "AllVariables.Current.SostInpS.9";
        /// <summary>
        /// BitArray_1 is the only non-numeric SostInpS leaf and is listed after all 32 numbers.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1";
        /// <summary>
        /// Twenty-four numbered SostOut leaves plus BitArray_1, listed in the same ordinal order as
        /// SostInpS: 1, 10 to 19, 2, 20 to 24, then 3 to 9. Example: output 24 is
        /// AllVariables.Current.SostOut.24.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1";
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
        public const string KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2";
        public const string KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20";
        public const string KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21";
        public const string KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22";
        public const string KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23";
        public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";
        /// <summary>
        /// 3 to 9 follow 24 here because of the ordinal listing.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3";
        public const string KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4";
        public const string KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5";
        public const string KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6";
        public const string KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7";
        public const string KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8";
        public const string KindAllVariables_Current_SostOut_9 = "AllVariables.Current.SostOut.9";
        /// <summary>
        /// BitArray_1 closes SostOut after its 24 numbered leaves, the same layout SostInpS uses
        /// after its 32.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
        /// <summary>
        /// SystemSost repeats the str and val leaf pair used by NomerBlockZ. These two are the last
        /// paths in the Current branch.
        /// </summary>
        public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
        public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
        /// <summary>
        /// The Tunes branch begins with fifty-six Ustavki leaves, numbered 1 to 56 and, unlike
        /// SostInpS, listed in numeric order. There are no leading zeros, so for 5 the path is
        /// AllVariables.Tunes.Ustavki.5, not Ustavki.05.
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
        /// From 10 onward the numbers have two digits. Sorted ordinally, Ustavki.10 would fall
        /// between 1 and 2, but here it follows 9.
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
        public const string KindAllVariables_Tunes_Ustavki_40 = "AllVariables.Tunes.Ustavki.40";
        public const string KindAllVariables_Tunes_Ustavki_41 = "AllVariables.Tunes.Ustavki.41";
        public const string KindAllVariables_Tunes_Ustavki_42 = "AllVariables.Tunes.Ustavki.42";
        public const string KindAllVariables_Tunes_Ustavki_43 = "AllVariables.Tunes.Ustavki.43";
        public const string KindAllVariables_Tunes_Ustavki_44 = "AllVariables.Tunes.Ustavki.44";
        public const string KindAllVariables_Tunes_Ustavki_45 = "AllVariables.Tunes.Ustavki.45";
        public const string KindAllVariables_Tunes_Ustavki_46 = "AllVariables.Tunes.Ustavki.46";
        public const string KindAllVariables_Tunes_Ustavki_47 = "AllVariables.Tunes.Ustavki.47";
        public const string KindAllVariables_Tunes_Ustavki_48 = "AllVariables.Tunes.Ustavki.48";
        public const string KindAllVariables_Tunes_Ustavki_49 = "AllVariables.Tunes.Ustavki.49";
        public const string KindAllVariables_Tunes_Ustavki_50 = "AllVariables.Tunes.Ustavki.50";
        public const string KindAllVariables_Tunes_Ustavki_51 = "AllVariables.Tunes.Ustavki.51";
        public const string KindAllVariables_Tunes_Ustavki_52 = "AllVariables.Tunes.Ustavki.52";
        public const string KindAllVariables_Tunes_Ustavki_53 = "AllVariables.Tunes.Ustavki.53";
        public const string KindAllVariables_Tunes_Ustavki_54 = "AllVariables.Tunes.Ustavki.54";
        public const string KindAllVariables_Tunes_Ustavki_55 = "AllVariables.Tunes.Ustavki.55";
        /// <summary>
        /// 56 is the highest Ustavki number in the set.
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_56 = "AllVariables.Tunes.Ustavki.56";
        /// <summary>
        /// One hundred sixty-two AnalogSensors paths: sensors 1 to 18 in numeric order, each with
        /// nine fields in the same order: Hv, LongType, MaxVal, MinVal, Type, tn, TFiltr, tv and
        /// WesImp. The sensor number and field name share one segment joined by an underscore.
        /// Example: sensor 12 MinVal is AllVariables.Tunes.AnalogSensors.12_MinVal, four segments
        /// in all.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
        /// <summary>
        /// Type and LongType are separate leaves. A suffix test on Type matches both, because
        /// LongType ends with Type; a suffix test on _Type matches only this one.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
        /// <summary>
        /// tn and tv begin with a lowercase t, while TFiltr begins with an uppercase T. A
        /// case-sensitive match must keep each casing exactly.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
        /// <summary>
        /// Sensor 2 repeats sensor 1's nine fields in the same order, with 2_ in place of 1_.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_2_Hv = "AllVariables.Tunes.AnalogSensors.2_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_2_LongType = "AllVariables.Tunes.AnalogSensors.2_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_2_MaxVal = "AllVariables.Tunes.AnalogSensors.2_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_2_MinVal = "AllVariables.Tunes.AnalogSensors.2_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_2_Type = "AllVariables.Tunes.AnalogSensors.2_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_2_tn = "AllVariables.Tunes.AnalogSensors.2_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_2_TFiltr = "AllVariables.Tunes.AnalogSensors.2_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_2_tv = "AllVariables.Tunes.AnalogSensors.2_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_2_WesImp = "AllVariables.Tunes.AnalogSensors.2_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_3_Hv = "AllVariables.Tunes.AnalogSensors.3_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_3_LongType = "AllVariables.Tunes.AnalogSensors.3_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_3_MaxVal = "AllVariables.Tunes.AnalogSensors.3_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_3_MinVal = "AllVariables.Tunes.AnalogSensors.3_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_3_Type = "AllVariables.Tunes.AnalogSensors.3_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_3_tn = "AllVariables.Tunes.AnalogSensors.3_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_3_TFiltr = "AllVariables.Tunes.AnalogSensors.3_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_3_tv = "AllVariables.Tunes.AnalogSensors.3_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_3_WesImp = "AllVariables.Tunes.AnalogSensors.3_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_4_Hv = "AllVariables.Tunes.AnalogSensors.4_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_4_LongType = "AllVariables.Tunes.AnalogSensors.4_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_4_MaxVal = "AllVariables.Tunes.AnalogSensors.4_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_4_MinVal = "AllVariables.Tunes.AnalogSensors.4_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_4_Type = "AllVariables.Tunes.AnalogSensors.4_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_4_tn = "AllVariables.Tunes.AnalogSensors.4_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_4_TFiltr = "AllVariables.Tunes.AnalogSensors.4_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_4_tv = "AllVariables.Tunes.AnalogSensors.4_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_4_WesImp = "AllVariables.Tunes.AnalogSensors.4_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_5_Hv = "AllVariables.Tunes.AnalogSensors.5_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_5_LongType = "AllVariables.Tunes.AnalogSensors.5_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_5_MaxVal = "AllVariables.Tunes.AnalogSensors.5_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_5_MinVal = "AllVariables.Tunes.AnalogSensors.5_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_5_Type = "AllVariables.Tunes.AnalogSensors.5_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_5_tn = "AllVariables.Tunes.AnalogSensors.5_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_5_TFiltr = "AllVariables.Tunes.AnalogSensors.5_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_5_tv = "AllVariables.Tunes.AnalogSensors.5_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_5_WesImp = "AllVariables.Tunes.AnalogSensors.5_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_6_Hv = "AllVariables.Tunes.AnalogSensors.6_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_6_LongType = "AllVariables.Tunes.AnalogSensors.6_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_6_MaxVal = "AllVariables.Tunes.AnalogSensors.6_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_6_MinVal = "AllVariables.Tunes.AnalogSensors.6_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_6_Type = "AllVariables.Tunes.AnalogSensors.6_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_6_tn = "AllVariables.Tunes.AnalogSensors.6_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_6_TFiltr = "AllVariables.Tunes.AnalogSensors.6_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_6_tv = "AllVariables.Tunes.AnalogSensors.6_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_6_WesImp = "AllVariables.Tunes.AnalogSensors.6_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_7_Hv = "AllVariables.Tunes.AnalogSensors.7_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_7_LongType = "AllVariables.Tunes.AnalogSensors.7_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_7_MaxVal = "AllVariables.Tunes.AnalogSensors.7_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_7_MinVal = "AllVariables.Tunes.AnalogSensors.7_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_7_Type = "AllVariables.Tunes.AnalogSensors.7_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_7_tn = "AllVariables.Tunes.AnalogSensors.7_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_7_TFiltr = "AllVariables.Tunes.AnalogSensors.7_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_7_tv = "AllVariables.Tunes.AnalogSensors.7_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_7_WesImp = "AllVariables.Tunes.AnalogSensors.7_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_8_Hv = "AllVariables.Tunes.AnalogSensors.8_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_8_LongType = "AllVariables.Tunes.AnalogSensors.8_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_8_MaxVal = "AllVariables.Tunes.AnalogSensors.8_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_8_MinVal = "AllVariables.Tunes.AnalogSensors.8_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_8_Type = "AllVariables.Tunes.AnalogSensors.8_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_8_tn = "AllVariables.Tunes.AnalogSensors.8_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_8_TFiltr = "AllVariables.Tunes.AnalogSensors.8_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_8_tv = "AllVariables.Tunes.AnalogSensors.8_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_8_WesImp = "AllVariables.Tunes.AnalogSensors.8_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_9_Hv = "AllVariables.Tunes.AnalogSensors.9_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_9_LongType = "AllVariables.Tunes.AnalogSensors.9_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_9_MaxVal = "AllVariables.Tunes.AnalogSensors.9_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_9_MinVal = "AllVariables.Tunes.AnalogSensors.9_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_9_Type = "AllVariables.Tunes.AnalogSensors.9_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_9_tn = "AllVariables.Tunes.AnalogSensors.9_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_9_TFiltr = "AllVariables.Tunes.AnalogSensors.9_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_9_tv = "AllVariables.Tunes.AnalogSensors.9_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_9_WesImp = "AllVariables.Tunes.AnalogSensors.9_WesImp";
        /// <summary>
        /// Sensor 10 is the first with a two-digit number. A prefix test on
        /// AllVariables.Tunes.AnalogSensors.1 matches sensor 1 together with sensors 10 to 18,
        /// while a prefix test on AnalogSensors.1_ matches sensor 1 alone.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_10_Hv = "AllVariables.Tunes.AnalogSensors.10_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_10_LongType = "AllVariables.Tunes.AnalogSensors.10_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_10_MaxVal = "AllVariables.Tunes.AnalogSensors.10_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_10_MinVal = "AllVariables.Tunes.AnalogSensors.10_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_10_Type = "AllVariables.Tunes.AnalogSensors.10_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_10_tn = "AllVariables.Tunes.AnalogSensors.10_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_10_TFiltr = "AllVariables.Tunes.AnalogSensors.10_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_10_tv = "AllVariables.Tunes.AnalogSensors.10_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_10_WesImp = "AllVariables.Tunes.AnalogSensors.10_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_11_Hv = "AllVariables.Tunes.AnalogSensors.11_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_11_LongType = "AllVariables.Tunes.AnalogSensors.11_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_11_MaxVal = "AllVariables.Tunes.AnalogSensors.11_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_11_MinVal = "AllVariables.Tunes.AnalogSensors.11_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_11_Type = "AllVariables.Tunes.AnalogSensors.11_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_11_tn = "AllVariables.Tunes.AnalogSensors.11_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_11_TFiltr = "AllVariables.Tunes.AnalogSensors.11_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_11_tv = "AllVariables.Tunes.AnalogSensors.11_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_11_WesImp = "AllVariables.Tunes.AnalogSensors.11_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_12_Hv = "AllVariables.Tunes.AnalogSensors.12_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_12_LongType = "AllVariables.Tunes.AnalogSensors.12_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_12_MaxVal = "AllVariables.Tunes.AnalogSensors.12_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_12_MinVal = "AllVariables.Tunes.AnalogSensors.12_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_12_Type = "AllVariables.Tunes.AnalogSensors.12_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_12_tn = "AllVariables.Tunes.AnalogSensors.12_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_12_TFiltr = "AllVariables.Tunes.AnalogSensors.12_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_12_tv = "AllVariables.Tunes.AnalogSensors.12_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_12_WesImp = "AllVariables.Tunes.AnalogSensors.12_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_13_Hv = "AllVariables.Tunes.AnalogSensors.13_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_13_LongType = "AllVariables.Tunes.AnalogSensors.13_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_13_MaxVal = "AllVariables.Tunes.AnalogSensors.13_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_13_MinVal = "AllVariables.Tunes.AnalogSensors.13_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_13_Type = "AllVariables.Tunes.AnalogSensors.13_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_13_tn = "AllVariables.Tunes.AnalogSensors.13_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_13_TFiltr = "AllVariables.Tunes.AnalogSensors.13_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_13_tv = "AllVariables.Tunes.AnalogSensors.13_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_13_WesImp = "AllVariables.Tunes.AnalogSensors.13_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_14_Hv = "AllVariables.Tunes.AnalogSensors.14_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_14_LongType = "AllVariables.Tunes.AnalogSensors.14_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_14_MaxVal = "AllVariables.Tunes.AnalogSensors.14_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_14_MinVal = "AllVariables.Tunes.AnalogSensors.14_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_14_Type = "AllVariables.Tunes.AnalogSensors.14_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_14_tn = "AllVariables.Tunes.AnalogSensors.14_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_14_TFiltr = "AllVariables.Tunes.AnalogSensors.14_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_14_tv = "AllVariables.Tunes.AnalogSensors.14_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_14_WesImp = "AllVariables.Tunes.AnalogSensors.14_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_15_Hv = "AllVariables.Tunes.AnalogSensors.15_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_15_LongType = "AllVariables.Tunes.AnalogSensors.15_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_15_MaxVal = "AllVariables.Tunes.AnalogSensors.15_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_15_MinVal = "AllVariables.Tunes.AnalogSensors.15_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_15_Type = "AllVariables.Tunes.AnalogSensors.15_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_15_tn = "AllVariables.Tunes.AnalogSensors.15_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_15_TFiltr = "AllVariables.Tunes.AnalogSensors.15_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_15_tv = "AllVariables.Tunes.AnalogSensors.15_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_15_WesImp = "AllVariables.Tunes.AnalogSensors.15_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_16_Hv = "AllVariables.Tunes.AnalogSensors.16_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_16_LongType = "AllVariables.Tunes.AnalogSensors.16_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_16_MaxVal = "AllVariables.Tunes.AnalogSensors.16_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_16_MinVal = "AllVariables.Tunes.AnalogSensors.16_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_16_Type = "AllVariables.Tunes.AnalogSensors.16_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_16_tn = "AllVariables.Tunes.AnalogSensors.16_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_16_TFiltr = "AllVariables.Tunes.AnalogSensors.16_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_16_tv = "AllVariables.Tunes.AnalogSensors.16_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_16_WesImp = "AllVariables.Tunes.AnalogSensors.16_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_17_Hv = "AllVariables.Tunes.AnalogSensors.17_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_17_LongType = "AllVariables.Tunes.AnalogSensors.17_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_17_MaxVal = "AllVariables.Tunes.AnalogSensors.17_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_17_MinVal = "AllVariables.Tunes.AnalogSensors.17_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_17_Type = "AllVariables.Tunes.AnalogSensors.17_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_17_tn = "AllVariables.Tunes.AnalogSensors.17_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_17_TFiltr = "AllVariables.Tunes.AnalogSensors.17_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_17_tv = "AllVariables.Tunes.AnalogSensors.17_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_17_WesImp = "AllVariables.Tunes.AnalogSensors.17_WesImp";
        /// <summary>
        /// Sensor 18 is the last. Its nine fields close the 162 AnalogSensors paths.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";
        /// <summary>
        /// Twelve IM leaves, listed in ordinal string order: 1, 10, 11, 12, then 2 to 9. Example:
        /// AllVariables.Tunes.IM.11 follows IM.10 and comes before IM.2.
        /// </summary>
        public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
        public const string KindAllVariables_Tunes_IM_10 = "AllVariables.Tunes.IM.10";
        public const string KindAllVariables_Tunes_IM_11 = "AllVariables.Tunes.IM.11";
        public const string KindAllVariables_Tunes_IM_12 = "AllVariables.Tunes.IM.12";
        public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
        public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";
        public const string KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4";
        public const string KindAllVariables_Tunes_IM_5 = "AllVariables.Tunes.IM.5";
        public const string KindAllVariables_Tunes_IM_6 = "AllVariables.Tunes.IM.6";
        public const string KindAllVariables_Tunes_IM_7 = "AllVariables.Tunes.IM.7";
        public const string KindAllVariables_Tunes_IM_8 = "AllVariables.Tunes.IM.8";
        public const string KindAllVariables_Tunes_IM_9 = "AllVariables.Tunes.IM.9";
        /// <summary>
        /// Thirty-one BazaConst single leaves. Six of them end in 104: TAvar104, TDpVent104,
        /// TFirstSost104, TOpr104, TRastop104 and TRoz104. The list mixes leaves whose second
        /// letter is uppercase or lowercase, and it is not alphabetical.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_Pp1NomProc = "AllVariables.Tunes.BazaConst.Pp1NomProc";
        public const string KindAllVariables_Tunes_BazaConst_TAvar104 = "AllVariables.Tunes.BazaConst.TAvar104";
        public const string KindAllVariables_Tunes_BazaConst_TDpVent104 = "AllVariables.Tunes.BazaConst.TDpVent104";
        /// <summary>
        /// TfSapal, TfGorG and TfGorM start with Tf, lowercase f. A prefix test on BazaConst.Tf
        /// matches these three and no leaf starting TF.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TfSapal = "AllVariables.Tunes.BazaConst.TfSapal";
        public const string KindAllVariables_Tunes_BazaConst_TfGorG = "AllVariables.Tunes.BazaConst.TfGorG";
        public const string KindAllVariables_Tunes_BazaConst_TfGorM = "AllVariables.Tunes.BazaConst.TfGorM";
        public const string KindAllVariables_Tunes_BazaConst_TFirstSost104 = "AllVariables.Tunes.BazaConst.TFirstSost104";
        public const string KindAllVariables_Tunes_BazaConst_TGk2 = "AllVariables.Tunes.BazaConst.TGk2";
        /// <summary>
        /// TOpr104 is listed before TOpr1 to TOpr4. A StartsWith test on
        /// AllVariables.Tunes.BazaConst.TOpr1 matches both TOpr1 and TOpr104, so telling them apart
        /// needs an equality test.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TOpr104 = "AllVariables.Tunes.BazaConst.TOpr104";
        public const string KindAllVariables_Tunes_BazaConst_TOpr1 = "AllVariables.Tunes.BazaConst.TOpr1";
        public const string KindAllVariables_Tunes_BazaConst_TOpr2 = "AllVariables.Tunes.BazaConst.TOpr2";
        public const string KindAllVariables_Tunes_BazaConst_TOpr3 = "AllVariables.Tunes.BazaConst.TOpr3";
        public const string KindAllVariables_Tunes_BazaConst_TOpr4 = "AllVariables.Tunes.BazaConst.TOpr4";
        /// <summary>
        /// TPogasGorG and TPogasGorM repeat the G and M endings seen in TfGorG and TfGorM above.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TPogasGorG = "AllVariables.Tunes.BazaConst.TPogasGorG";
        public const string KindAllVariables_Tunes_BazaConst_TPogasGorM = "AllVariables.Tunes.BazaConst.TPogasGorM";
        public const string KindAllVariables_Tunes_BazaConst_TPovtVentil = "AllVariables.Tunes.BazaConst.TPovtVentil";
        /// <summary>
        /// TPr and TPr2 share a prefix. A StartsWith test on BazaConst.TPr matches both, while
        /// equality selects one.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TPr = "AllVariables.Tunes.BazaConst.TPr";
        public const string KindAllVariables_Tunes_BazaConst_TPr2 = "AllVariables.Tunes.BazaConst.TPr2";
        public const string KindAllVariables_Tunes_BazaConst_TRastop104 = "AllVariables.Tunes.BazaConst.TRastop104";
        public const string KindAllVariables_Tunes_BazaConst_TRoz104 = "AllVariables.Tunes.BazaConst.TRoz104";
        public const string KindAllVariables_Tunes_BazaConst_TRp10L = "AllVariables.Tunes.BazaConst.TRp10L";
        public const string KindAllVariables_Tunes_BazaConst_TsadPwosd = "AllVariables.Tunes.BazaConst.TsadPwosd";
        public const string KindAllVariables_Tunes_BazaConst_TsP = "AllVariables.Tunes.BazaConst.TsP";
        /// <summary>
        /// Six BazaConst leaves contain Vent: TDpVent104, TPovtVentil, TUskVentil, TVentil,
        /// TZaderzVent and TpedVent. A substring test on Vent picks up all six.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TUskVentil = "AllVariables.Tunes.BazaConst.TUskVentil";
        public const string KindAllVariables_Tunes_BazaConst_TVentil = "AllVariables.Tunes.BazaConst.TVentil";
        public const string KindAllVariables_Tunes_BazaConst_TZaderzVent = "AllVariables.Tunes.BazaConst.TZaderzVent";
        public const string KindAllVariables_Tunes_BazaConst_TZakr = "AllVariables.Tunes.BazaConst.TZakr";
        /// <summary>
        /// Ttreb, Txd, Tgr and TpedVent, whose second letter is lowercase, close the BazaConst
        /// group.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_Ttreb = "AllVariables.Tunes.BazaConst.Ttreb";
        public const string KindAllVariables_Tunes_BazaConst_Txd = "AllVariables.Tunes.BazaConst.Txd";
        public const string KindAllVariables_Tunes_BazaConst_Tgr = "AllVariables.Tunes.BazaConst.Tgr";
        public const string KindAllVariables_Tunes_BazaConst_TpedVent = "AllVariables.Tunes.BazaConst.TpedVent";
        /// <summary>
        /// Three DayGraphik leaves: HourEnd, HourFirst and tDay. tDay starts with a lowercase t.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik_HourEnd = "AllVariables.Tunes.DayGraphik.HourEnd";
        public const string KindAllVariables_Tunes_DayGraphik_HourFirst = "AllVariables.Tunes.DayGraphik.HourFirst";
        public const string KindAllVariables_Tunes_DayGraphik_tDay = "AllVariables.Tunes.DayGraphik.tDay";
        /// <summary>
        /// Nine GorelkaNastr paths for numbers 1 to 3, each with AvarOnn, NumOnn and TimeDiagr.
        /// Here the number is its own segment, so the path is
        /// AllVariables.Tunes.GorelkaNastr.1.AvarOnn, with five segments. The same three leaf names
        /// recur under Tunes.SOST_KOTL, which adds NetOnn.
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_1_AvarOnn = "AllVariables.Tunes.GorelkaNastr.1.AvarOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_1_NumOnn = "AllVariables.Tunes.GorelkaNastr.1.NumOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_1_TimeDiagr = "AllVariables.Tunes.GorelkaNastr.1.TimeDiagr";
        /// <summary>
        /// Number 2 repeats the three leaves in the same order as number 1.
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_2_AvarOnn = "AllVariables.Tunes.GorelkaNastr.2.AvarOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_2_NumOnn = "AllVariables.Tunes.GorelkaNastr.2.NumOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_2_TimeDiagr = "AllVariables.Tunes.GorelkaNastr.2.TimeDiagr";
        public const string KindAllVariables_Tunes_GorelkaNastr_3_AvarOnn = "AllVariables.Tunes.GorelkaNastr.3.AvarOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_3_NumOnn = "AllVariables.Tunes.GorelkaNastr.3.NumOnn";
        public const string KindAllVariables_Tunes_GorelkaNastr_3_TimeDiagr = "AllVariables.Tunes.GorelkaNastr.3.TimeDiagr";
        /// <summary>
        /// One hundred fifty Regulators paths: the ten stems used by NsReg, in the same order, each
        /// with fifteen leaves. The leaves are DpNZ, ExtTune1 to ExtTune7, GraphikSwitch, InvLogic,
        /// NomerKont, NomerKontDp, Param, Tout and Type. Stem and leaf are separate segments.
        /// Example: stem RwzGL with leaf Tout gives AllVariables.Tunes.Regulators.RwzGL.Tout.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RdsL_DpNZ = "AllVariables.Tunes.Regulators.RdsL.DpNZ";
        /// <summary>
        /// ExtTune1 to ExtTune7 are seven numbered leaves. The numbers stop at 7, so ExtTune1 is
        /// not the prefix of any other leaf, unlike IM.1 or SostInpS.1.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune1 = "AllVariables.Tunes.Regulators.RdsL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune2 = "AllVariables.Tunes.Regulators.RdsL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune3 = "AllVariables.Tunes.Regulators.RdsL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune4 = "AllVariables.Tunes.Regulators.RdsL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune5 = "AllVariables.Tunes.Regulators.RdsL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune6 = "AllVariables.Tunes.Regulators.RdsL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RdsL_ExtTune7 = "AllVariables.Tunes.Regulators.RdsL.ExtTune7";
        /// <summary>
        /// GraphikSwitch appears once per regulator here and once more as
        /// AllVariables.Tunes.System.GraphikSwitch; these are distinct strings.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RdsL_GraphikSwitch = "AllVariables.Tunes.Regulators.RdsL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RdsL_InvLogic = "AllVariables.Tunes.Regulators.RdsL.InvLogic";
        /// <summary>
        /// NomerKont is a prefix of NomerKontDp, so a StartsWith test on ...RdsL.NomerKont matches
        /// both, while equality matches one.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RdsL_NomerKont = "AllVariables.Tunes.Regulators.RdsL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RdsL_NomerKontDp = "AllVariables.Tunes.Regulators.RdsL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RdsL_Param = "AllVariables.Tunes.Regulators.RdsL.Param";
        public const string KindAllVariables_Tunes_Regulators_RdsL_Tout = "AllVariables.Tunes.Regulators.RdsL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RdsL_Type = "AllVariables.Tunes.Regulators.RdsL.Type";
        /// <summary>
        /// RpL repeats the fifteen leaves in the same order, starting with DpNZ. Its Tout path is
        /// AllVariables.Tunes.Regulators.RpL.Tout.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RpL_DpNZ = "AllVariables.Tunes.Regulators.RpL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune1 = "AllVariables.Tunes.Regulators.RpL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune2 = "AllVariables.Tunes.Regulators.RpL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune3 = "AllVariables.Tunes.Regulators.RpL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune4 = "AllVariables.Tunes.Regulators.RpL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune5 = "AllVariables.Tunes.Regulators.RpL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune6 = "AllVariables.Tunes.Regulators.RpL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RpL_ExtTune7 = "AllVariables.Tunes.Regulators.RpL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RpL_GraphikSwitch = "AllVariables.Tunes.Regulators.RpL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RpL_InvLogic = "AllVariables.Tunes.Regulators.RpL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RpL_NomerKont = "AllVariables.Tunes.Regulators.RpL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RpL_NomerKontDp = "AllVariables.Tunes.Regulators.RpL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RpL_Param = "AllVariables.Tunes.Regulators.RpL.Param";
        public const string KindAllVariables_Tunes_Regulators_RpL_Tout = "AllVariables.Tunes.Regulators.RpL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RpL_Type = "AllVariables.Tunes.Regulators.RpL.Type";
        /// <summary>
        /// RpsGL and RpsML have entries here, in Current.NsReg and in Current.SostReg, but none in
        /// Current.SostInpReg, which covers only eight of the ten stems.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RpsGL_DpNZ = "AllVariables.Tunes.Regulators.RpsGL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune1 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune2 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune3 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune4 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune5 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune6 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_ExtTune7 = "AllVariables.Tunes.Regulators.RpsGL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RpsGL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_InvLogic = "AllVariables.Tunes.Regulators.RpsGL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_NomerKont = "AllVariables.Tunes.Regulators.RpsGL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_NomerKontDp = "AllVariables.Tunes.Regulators.RpsGL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_Param = "AllVariables.Tunes.Regulators.RpsGL.Param";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_Tout = "AllVariables.Tunes.Regulators.RpsGL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RpsGL_Type = "AllVariables.Tunes.Regulators.RpsGL.Type";
        public const string KindAllVariables_Tunes_Regulators_RpsML_DpNZ = "AllVariables.Tunes.Regulators.RpsML.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune1 = "AllVariables.Tunes.Regulators.RpsML.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune2 = "AllVariables.Tunes.Regulators.RpsML.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune3 = "AllVariables.Tunes.Regulators.RpsML.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune4 = "AllVariables.Tunes.Regulators.RpsML.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune5 = "AllVariables.Tunes.Regulators.RpsML.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune6 = "AllVariables.Tunes.Regulators.RpsML.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RpsML_ExtTune7 = "AllVariables.Tunes.Regulators.RpsML.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RpsML_GraphikSwitch = "AllVariables.Tunes.Regulators.RpsML.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RpsML_InvLogic = "AllVariables.Tunes.Regulators.RpsML.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RpsML_NomerKont = "AllVariables.Tunes.Regulators.RpsML.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RpsML_NomerKontDp = "AllVariables.Tunes.Regulators.RpsML.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RpsML_Param = "AllVariables.Tunes.Regulators.RpsML.Param";
        public const string KindAllVariables_Tunes_Regulators_RpsML_Tout = "AllVariables.Tunes.Regulators.RpsML.Tout";
        public const string KindAllVariables_Tunes_Regulators_RpsML_Type = "AllVariables.Tunes.Regulators.RpsML.Type";
        /// <summary>
        /// RtpGL and RtpML follow with the same fifteen leaves, G before M as in the Current
        /// groups.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_DpNZ = "AllVariables.Tunes.Regulators.RtpGL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune1 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune2 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune3 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune4 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune5 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune6 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune7 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RtpGL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_InvLogic = "AllVariables.Tunes.Regulators.RtpGL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKont = "AllVariables.Tunes.Regulators.RtpGL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKontDp = "AllVariables.Tunes.Regulators.RtpGL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Param = "AllVariables.Tunes.Regulators.RtpGL.Param";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Tout = "AllVariables.Tunes.Regulators.RtpGL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Type = "AllVariables.Tunes.Regulators.RtpGL.Type";
        public const string KindAllVariables_Tunes_Regulators_RtpML_DpNZ = "AllVariables.Tunes.Regulators.RtpML.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune1 = "AllVariables.Tunes.Regulators.RtpML.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune2 = "AllVariables.Tunes.Regulators.RtpML.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune3 = "AllVariables.Tunes.Regulators.RtpML.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune4 = "AllVariables.Tunes.Regulators.RtpML.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune5 = "AllVariables.Tunes.Regulators.RtpML.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune6 = "AllVariables.Tunes.Regulators.RtpML.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RtpML_ExtTune7 = "AllVariables.Tunes.Regulators.RtpML.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RtpML_GraphikSwitch = "AllVariables.Tunes.Regulators.RtpML.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RtpML_InvLogic = "AllVariables.Tunes.Regulators.RtpML.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RtpML_NomerKont = "AllVariables.Tunes.Regulators.RtpML.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RtpML_NomerKontDp = "AllVariables.Tunes.Regulators.RtpML.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RtpML_Param = "AllVariables.Tunes.Regulators.RtpML.Param";
        public const string KindAllVariables_Tunes_Regulators_RtpML_Tout = "AllVariables.Tunes.Regulators.RtpML.Tout";
        public const string KindAllVariables_Tunes_Regulators_RtpML_Type = "AllVariables.Tunes.Regulators.RtpML.Type";
        /// <summary>
        /// RwdL comes next with the same fifteen leaves, followed by the RwzGL and RwzML pair.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RwdL_DpNZ = "AllVariables.Tunes.Regulators.RwdL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune1 = "AllVariables.Tunes.Regulators.RwdL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune2 = "AllVariables.Tunes.Regulators.RwdL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune3 = "AllVariables.Tunes.Regulators.RwdL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune4 = "AllVariables.Tunes.Regulators.RwdL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune5 = "AllVariables.Tunes.Regulators.RwdL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune6 = "AllVariables.Tunes.Regulators.RwdL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RwdL_ExtTune7 = "AllVariables.Tunes.Regulators.RwdL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RwdL_GraphikSwitch = "AllVariables.Tunes.Regulators.RwdL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RwdL_InvLogic = "AllVariables.Tunes.Regulators.RwdL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RwdL_NomerKont = "AllVariables.Tunes.Regulators.RwdL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RwdL_NomerKontDp = "AllVariables.Tunes.Regulators.RwdL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RwdL_Param = "AllVariables.Tunes.Regulators.RwdL.Param";
        public const string KindAllVariables_Tunes_Regulators_RwdL_Tout = "AllVariables.Tunes.Regulators.RwdL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RwdL_Type = "AllVariables.Tunes.Regulators.RwdL.Type";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_DpNZ = "AllVariables.Tunes.Regulators.RwzGL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune1 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune2 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune3 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune4 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune5 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune6 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune7 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RwzGL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_InvLogic = "AllVariables.Tunes.Regulators.RwzGL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKont = "AllVariables.Tunes.Regulators.RwzGL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKontDp = "AllVariables.Tunes.Regulators.RwzGL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Param = "AllVariables.Tunes.Regulators.RwzGL.Param";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Tout = "AllVariables.Tunes.Regulators.RwzGL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Type = "AllVariables.Tunes.Regulators.RwzGL.Type";
        public const string KindAllVariables_Tunes_Regulators_RwzML_DpNZ = "AllVariables.Tunes.Regulators.RwzML.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune1 = "AllVariables.Tunes.Regulators.RwzML.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune2 = "AllVariables.Tunes.Regulators.RwzML.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune3 = "AllVariables.Tunes.Regulators.RwzML.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune4 = "AllVariables.Tunes.Regulators.RwzML.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune5 = "AllVariables.Tunes.Regulators.RwzML.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune6 = "AllVariables.Tunes.Regulators.RwzML.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RwzML_ExtTune7 = "AllVariables.Tunes.Regulators.RwzML.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_RwzML_GraphikSwitch = "AllVariables.Tunes.Regulators.RwzML.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RwzML_InvLogic = "AllVariables.Tunes.Regulators.RwzML.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RwzML_NomerKont = "AllVariables.Tunes.Regulators.RwzML.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RwzML_NomerKontDp = "AllVariables.Tunes.Regulators.RwzML.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RwzML_Param = "AllVariables.Tunes.Regulators.RwzML.Param";
        public const string KindAllVariables_Tunes_Regulators_RwzML_Tout = "AllVariables.Tunes.Regulators.RwzML.Tout";
        public const string KindAllVariables_Tunes_Regulators_RwzML_Type = "AllVariables.Tunes.Regulators.RwzML.Type";
        /// <summary>
        /// UtL closes the 150 Regulators paths. Each of the ten stems carries the same fifteen leaf
        /// names, in the same order.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_UtL_DpNZ = "AllVariables.Tunes.Regulators.UtL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune1 = "AllVariables.Tunes.Regulators.UtL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune2 = "AllVariables.Tunes.Regulators.UtL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune3 = "AllVariables.Tunes.Regulators.UtL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune4 = "AllVariables.Tunes.Regulators.UtL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune5 = "AllVariables.Tunes.Regulators.UtL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune6 = "AllVariables.Tunes.Regulators.UtL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_UtL_ExtTune7 = "AllVariables.Tunes.Regulators.UtL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_UtL_GraphikSwitch = "AllVariables.Tunes.Regulators.UtL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_UtL_InvLogic = "AllVariables.Tunes.Regulators.UtL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_UtL_NomerKont = "AllVariables.Tunes.Regulators.UtL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_UtL_NomerKontDp = "AllVariables.Tunes.Regulators.UtL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_UtL_Param = "AllVariables.Tunes.Regulators.UtL.Param";
        public const string KindAllVariables_Tunes_Regulators_UtL_Tout = "AllVariables.Tunes.Regulators.UtL.Tout";
        public const string KindAllVariables_Tunes_Regulators_UtL_Type = "AllVariables.Tunes.Regulators.UtL.Type";
        /// <summary>
        /// Sixty SensorDp paths: twenty stems, each with DpNZ, NomerKont and tSensorDp. Stem and
        /// field are joined by an underscore in one segment, unlike Regulators, where they are
        /// separate segments. So AllVariables.Tunes.SensorDp.HaN_DpNZ has four segments, while
        /// AllVariables.Tunes.Regulators.RdsL.DpNZ has five. Every stem equals a single leaf of
        /// Current.AvarPredSit, and none is a four-leaf family stem.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_DS_DpNZ = "AllVariables.Tunes.SensorDp.DS_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_DS_NomerKont = "AllVariables.Tunes.SensorDp.DS_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_DS_tSensorDp = "AllVariables.Tunes.SensorDp.DS_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fg_DpNZ = "AllVariables.Tunes.SensorDp.Fg_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fg_NomerKont = "AllVariables.Tunes.SensorDp.Fg_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fg_tSensorDp = "AllVariables.Tunes.SensorDp.Fg_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fz_DpNZ = "AllVariables.Tunes.SensorDp.Fz_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fz_NomerKont = "AllVariables.Tunes.SensorDp.Fz_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fz_tSensorDp = "AllVariables.Tunes.SensorDp.Fz_tSensorDp";
        /// <summary>
        /// HaN, HaW, HprN and HprW keep the order they have in Current.AvarPredSit.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HaN_DpNZ = "AllVariables.Tunes.SensorDp.HaN_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_HaN_NomerKont = "AllVariables.Tunes.SensorDp.HaN_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_HaN_tSensorDp = "AllVariables.Tunes.SensorDp.HaN_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_HaW_DpNZ = "AllVariables.Tunes.SensorDp.HaW_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_HaW_NomerKont = "AllVariables.Tunes.SensorDp.HaW_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_HaW_tSensorDp = "AllVariables.Tunes.SensorDp.HaW_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_HprN_DpNZ = "AllVariables.Tunes.SensorDp.HprN_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_HprN_NomerKont = "AllVariables.Tunes.SensorDp.HprN_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_HprN_tSensorDp = "AllVariables.Tunes.SensorDp.HprN_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_HprW_DpNZ = "AllVariables.Tunes.SensorDp.HprW_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_HprW_NomerKont = "AllVariables.Tunes.SensorDp.HprW_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_HprW_tSensorDp = "AllVariables.Tunes.SensorDp.HprW_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_LowDischarge_DpNZ = "AllVariables.Tunes.SensorDp.LowDischarge_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_LowDischarge_NomerKont = "AllVariables.Tunes.SensorDp.LowDischarge_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_LowDischarge_tSensorDp = "AllVariables.Tunes.SensorDp.LowDischarge_tSensorDp";
        /// <summary>
        /// NSpitD keeps its capital S, matching the AvarPredSit leaf; NSpit has no entries here.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_DpNZ = "AllVariables.Tunes.SensorDp.NSpitD_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_NomerKont = "AllVariables.Tunes.SensorDp.NSpitD_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_tSensorDp = "AllVariables.Tunes.SensorDp.NSpitD_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pgop_DpNZ = "AllVariables.Tunes.SensorDp.Pgop_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pgop_NomerKont = "AllVariables.Tunes.SensorDp.Pgop_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pgop_tSensorDp = "AllVariables.Tunes.SensorDp.Pgop_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pgr_DpNZ = "AllVariables.Tunes.SensorDp.Pgr_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pgr_NomerKont = "AllVariables.Tunes.SensorDp.Pgr_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pgr_tSensorDp = "AllVariables.Tunes.SensorDp.Pgr_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_DpNZ = "AllVariables.Tunes.SensorDp.PogHpr_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_NomerKont = "AllVariables.Tunes.SensorDp.PogHpr_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_tSensorDp = "AllVariables.Tunes.SensorDp.PogHpr_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PpaW_DpNZ = "AllVariables.Tunes.SensorDp.PpaW_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PpaW_NomerKont = "AllVariables.Tunes.SensorDp.PpaW_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PpaW_tSensorDp = "AllVariables.Tunes.SensorDp.PpaW_tSensorDp";
        /// <summary>
        /// PtaN sits between PpaW and ReserwSens here, while in AvarPredSit it comes after TpwaW.
        /// This group does not follow the AvarPredSit order in every place.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PtaN_DpNZ = "AllVariables.Tunes.SensorDp.PtaN_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PtaN_NomerKont = "AllVariables.Tunes.SensorDp.PtaN_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PtaN_tSensorDp = "AllVariables.Tunes.SensorDp.PtaN_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_ReserwSens_DpNZ = "AllVariables.Tunes.SensorDp.ReserwSens_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_ReserwSens_NomerKont = "AllVariables.Tunes.SensorDp.ReserwSens_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_ReserwSens_tSensorDp = "AllVariables.Tunes.SensorDp.ReserwSens_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_SensDS_DpNZ = "AllVariables.Tunes.SensorDp.SensDS_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_SensDS_NomerKont = "AllVariables.Tunes.SensorDp.SensDS_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_SensDS_tSensorDp = "AllVariables.Tunes.SensorDp.SensDS_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_DpNZ = "AllVariables.Tunes.SensorDp.SensDW_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_NomerKont = "AllVariables.Tunes.SensorDp.SensDW_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_tSensorDp = "AllVariables.Tunes.SensorDp.SensDW_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_SensGk_DpNZ = "AllVariables.Tunes.SensorDp.SensGk_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_SensGk_NomerKont = "AllVariables.Tunes.SensorDp.SensGk_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_SensGk_tSensorDp = "AllVariables.Tunes.SensorDp.SensGk_tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_TpwaW_DpNZ = "AllVariables.Tunes.SensorDp.TpwaW_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_TpwaW_NomerKont = "AllVariables.Tunes.SensorDp.TpwaW_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_TpwaW_tSensorDp = "AllVariables.Tunes.SensorDp.TpwaW_tSensorDp";
        /// <summary>
        /// UstGor is the last of the twenty SensorDp stems.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_UstGor_DpNZ = "AllVariables.Tunes.SensorDp.UstGor_DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_UstGor_NomerKont = "AllVariables.Tunes.SensorDp.UstGor_NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_UstGor_tSensorDp = "AllVariables.Tunes.SensorDp.UstGor_tSensorDp";
        /// <summary>
        /// Ten single System leaves: GorelkaType, GraphikSwitch, KotelType, Opressovka,
        /// PilotGorelka, Power, RaspolKZ, RozjigType, SK1Regim and ToplivoType. Three of them end
        /// in Type, so a suffix test on Type matches GorelkaType, KotelType, RozjigType and
        /// ToplivoType, four leaves in all.
        /// </summary>
        public const string KindAllVariables_Tunes_System_GorelkaType = "AllVariables.Tunes.System.GorelkaType";
        public const string KindAllVariables_Tunes_System_GraphikSwitch = "AllVariables.Tunes.System.GraphikSwitch";
        public const string KindAllVariables_Tunes_System_KotelType = "AllVariables.Tunes.System.KotelType";
        public const string KindAllVariables_Tunes_System_Opressovka = "AllVariables.Tunes.System.Opressovka";
        public const string KindAllVariables_Tunes_System_PilotGorelka = "AllVariables.Tunes.System.PilotGorelka";
        public const string KindAllVariables_Tunes_System_Power = "AllVariables.Tunes.System.Power";
        public const string KindAllVariables_Tunes_System_RaspolKZ = "AllVariables.Tunes.System.RaspolKZ";
        public const string KindAllVariables_Tunes_System_RozjigType = "AllVariables.Tunes.System.RozjigType";
        public const string KindAllVariables_Tunes_System_SK1Regim = "AllVariables.Tunes.System.SK1Regim";
        public const string KindAllVariables_Tunes_System_ToplivoType = "AllVariables.Tunes.System.ToplivoType";
        /// <summary>
        /// Forty-five TempGraphiks paths: graphs 1 to 5, each with numbered leaves 1 to 8 and then
        /// Param. Graph and leaf are separate numeric segments. Example: graph 3, leaf 5 gives
        /// AllVariables.Tunes.TempGraphiks.3.5 and the identifier
        /// KindAllVariables_Tunes_TempGraphiks_3_5.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1_1 = "AllVariables.Tunes.TempGraphiks.1.1";
        public const string KindAllVariables_Tunes_TempGraphiks_1_2 = "AllVariables.Tunes.TempGraphiks.1.2";
        public const string KindAllVariables_Tunes_TempGraphiks_1_3 = "AllVariables.Tunes.TempGraphiks.1.3";
        public const string KindAllVariables_Tunes_TempGraphiks_1_4 = "AllVariables.Tunes.TempGraphiks.1.4";
        public const string KindAllVariables_Tunes_TempGraphiks_1_5 = "AllVariables.Tunes.TempGraphiks.1.5";
        public const string KindAllVariables_Tunes_TempGraphiks_1_6 = "AllVariables.Tunes.TempGraphiks.1.6";
        public const string KindAllVariables_Tunes_TempGraphiks_1_7 = "AllVariables.Tunes.TempGraphiks.1.7";
        public const string KindAllVariables_Tunes_TempGraphiks_1_8 = "AllVariables.Tunes.TempGraphiks.1.8";
        /// <summary>
        /// Param follows the eight numbered leaves of each graph. The same leaf name appears per
        /// regulator under Tunes.Regulators, but there it sits under a different parent segment.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1_Param = "AllVariables.Tunes.TempGraphiks.1.Param";
        /// <summary>
        /// Graph 2 repeats graph 1's nine leaves in the same order.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_2_1 = "AllVariables.Tunes.TempGraphiks.2.1";
        public const string KindAllVariables_Tunes_TempGraphiks_2_2 = "AllVariables.Tunes.TempGraphiks.2.2";
        public const string KindAllVariables_Tunes_TempGraphiks_2_3 = "AllVariables.Tunes.TempGraphiks.2.3";
        public const string KindAllVariables_Tunes_TempGraphiks_2_4 = "AllVariables.Tunes.TempGraphiks.2.4";
        public const string KindAllVariables_Tunes_TempGraphiks_2_5 = "AllVariables.Tunes.TempGraphiks.2.5";
        public const string KindAllVariables_Tunes_TempGraphiks_2_6 = "AllVariables.Tunes.TempGraphiks.2.6";
        public const string KindAllVariables_Tunes_TempGraphiks_2_7 = "AllVariables.Tunes.TempGraphiks.2.7";
        public const string KindAllVariables_Tunes_TempGraphiks_2_8 = "AllVariables.Tunes.TempGraphiks.2.8";
        public const string KindAllVariables_Tunes_TempGraphiks_2_Param = "AllVariables.Tunes.TempGraphiks.2.Param";
        public const string KindAllVariables_Tunes_TempGraphiks_3_1 = "AllVariables.Tunes.TempGraphiks.3.1";
        public const string KindAllVariables_Tunes_TempGraphiks_3_2 = "AllVariables.Tunes.TempGraphiks.3.2";
        public const string KindAllVariables_Tunes_TempGraphiks_3_3 = "AllVariables.Tunes.TempGraphiks.3.3";
        public const string KindAllVariables_Tunes_TempGraphiks_3_4 = "AllVariables.Tunes.TempGraphiks.3.4";
        public const string KindAllVariables_Tunes_TempGraphiks_3_5 = "AllVariables.Tunes.TempGraphiks.3.5";
        public const string KindAllVariables_Tunes_TempGraphiks_3_6 = "AllVariables.Tunes.TempGraphiks.3.6";
        public const string KindAllVariables_Tunes_TempGraphiks_3_7 = "AllVariables.Tunes.TempGraphiks.3.7";
        public const string KindAllVariables_Tunes_TempGraphiks_3_8 = "AllVariables.Tunes.TempGraphiks.3.8";
        public const string KindAllVariables_Tunes_TempGraphiks_3_Param = "AllVariables.Tunes.TempGraphiks.3.Param";
        public const string KindAllVariables_Tunes_TempGraphiks_4_1 = "AllVariables.Tunes.TempGraphiks.4.1";
        public const string KindAllVariables_Tunes_TempGraphiks_4_2 = "AllVariables.Tunes.TempGraphiks.4.2";
        public const string KindAllVariables_Tunes_TempGraphiks_4_3 = "AllVariables.Tunes.TempGraphiks.4.3";
        public const string KindAllVariables_Tunes_TempGraphiks_4_4 = "AllVariables.Tunes.TempGraphiks.4.4";
        public const string KindAllVariables_Tunes_TempGraphiks_4_5 = "AllVariables.Tunes.TempGraphiks.4.5";
        public const string KindAllVariables_Tunes_TempGraphiks_4_6 = "AllVariables.Tunes.TempGraphiks.4.6";
        public const string KindAllVariables_Tunes_TempGraphiks_4_7 = "AllVariables.Tunes.TempGraphiks.4.7";
        public const string KindAllVariables_Tunes_TempGraphiks_4_8 = "AllVariables.Tunes.TempGraphiks.4.8";
        public const string KindAllVariables_Tunes_TempGraphiks_4_Param = "AllVariables.Tunes.TempGraphiks.4.Param";
        /// <summary>
        /// Graph 5 is the last graph. Its Param leaf is the final entry before the SOST_KOTL group.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_5_1 = "AllVariables.Tunes.TempGraphiks.5.1";
        public const string KindAllVariables_Tunes_TempGraphiks_5_2 = "AllVariables.Tunes.TempGraphiks.5.2";
        public const string KindAllVariables_Tunes_TempGraphiks_5_3 = "AllVariables.Tunes.TempGraphiks.5.3";
        public const string KindAllVariables_Tunes_TempGraphiks_5_4 = "AllVariables.Tunes.TempGraphiks.5.4";
        public const string KindAllVariables_Tunes_TempGraphiks_5_5 = "AllVariables.Tunes.TempGraphiks.5.5";
        public const string KindAllVariables_Tunes_TempGraphiks_5_6 = "AllVariables.Tunes.TempGraphiks.5.6";
        public const string KindAllVariables_Tunes_TempGraphiks_5_7 = "AllVariables.Tunes.TempGraphiks.5.7";
        public const string KindAllVariables_Tunes_TempGraphiks_5_8 = "AllVariables.Tunes.TempGraphiks.5.8";
        public const string KindAllVariables_Tunes_TempGraphiks_5_Param = "AllVariables.Tunes.TempGraphiks.5.Param";

        /// <summary>
        /// These nine identifiers begin with Kindll rather than KindAll, while their values still
        /// begin with AllVariables. A search by the KindAll identifier prefix misses them, but a
        /// search by value finds them. Each of numbers 1 to 3 has AvarOnn, NumOnn and TimeDiagr,
        /// the same leaves and order as GorelkaNastr, and SOST_KOTL keeps its own underscore, so
        /// the identifier reads Tunes_SOST_KOTL_1.
        /// </summary>
        public const string KindllVariables_Tunes_SOST_KOTL_1_AvarOnn = "AllVariables.Tunes.SOST_KOTL.1.AvarOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_1_NumOnn = "AllVariables.Tunes.SOST_KOTL.1.NumOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_1_TimeDiagr = "AllVariables.Tunes.SOST_KOTL.1.TimeDiagr";
        /// <summary>
        /// Number 2 repeats the three leaves of number 1.
        /// </summary>
        public const string KindllVariables_Tunes_SOST_KOTL_2_AvarOnn = "AllVariables.Tunes.SOST_KOTL.2.AvarOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_2_NumOnn = "AllVariables.Tunes.SOST_KOTL.2.NumOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_2_TimeDiagr = "AllVariables.Tunes.SOST_KOTL.2.TimeDiagr";
        /// <summary>
        /// Number 3 completes the nine Kindll entries.
        /// </summary>
        public const string KindllVariables_Tunes_SOST_KOTL_3_AvarOnn = "AllVariables.Tunes.SOST_KOTL.3.AvarOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_3_NumOnn = "AllVariables.Tunes.SOST_KOTL.3.NumOnn";
        public const string KindllVariables_Tunes_SOST_KOTL_3_TimeDiagr = "AllVariables.Tunes.SOST_KOTL.3.TimeDiagr";
        /// <summary>
        /// NetOnn for numbers 1 to 3 uses the usual KindAll prefix. It is listed after all three
        /// numbers rather than next to each number's other leaves, which gives SOST_KOTL four
        /// leaves per number and twelve paths in all.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1_NetOnn = "AllVariables.Tunes.SOST_KOTL.1.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_2_NetOnn = "AllVariables.Tunes.SOST_KOTL.2.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_3_NetOnn = "AllVariables.Tunes.SOST_KOTL.3.NetOnn";
    }
}
