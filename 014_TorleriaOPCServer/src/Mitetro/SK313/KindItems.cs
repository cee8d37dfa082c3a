/*
 * Defines a fixed set of dotted path strings. Each string starts with AllVariables, then either
 * Current or Tunes, then group and leaf segments. The class has no state and no methods; it only
 * maps C# identifiers to these literals. Each identifier is "Kind" followed by the path with its
 * dots turned into underscores. Code that needs one of the paths, to compare, look up or dispatch
 * on it, refers to these names instead of repeating the literal.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK313
{
    /// <summary>
    /// Every member is a public const string, so the class holds no runtime state and needs no
    /// instance. Each reference compiles to the literal itself, so the names can serve as switch
    /// case labels, attribute arguments or default parameter values. With no access modifier the
    /// top-level class is internal, so only this assembly can use the names. The 632 constants are
    /// laid out in tree order: 238 under AllVariables.Current first, then 394 under
    /// AllVariables.Tunes. Each group's entries stay together, so a new path belongs beside its
    /// siblings.
    /// </summary>
    class KindItems
    {
        /// <summary>
        /// Splitting this value on '.' gives four segments: AllVariables, Current, DateTime,
        /// DateTime. The group segment and the leaf share one text, so code keyed on the last
        /// segment alone gets "DateTime", which is also the third segment. Every path under Current
        /// has exactly four segments like this one. Paths under Tunes have four, five or six, so a
        /// parser of these strings cannot assume a fixed depth.
        /// </summary>
        public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
        /// <summary>
        /// The Params group holds thirteen leaves with no suffix, from TpWs to Q2. Their stems
        /// recur in AvarPredSit with endings appended: TpWs here sits beside TpWs_aW_A, TpWs_aN_A,
        /// TpWs_pW_P and TpWs_pN_P there. The connection is only textual; nothing in this class
        /// ties a suffixed leaf to its stem. Renaming a stem here therefore leaves the AvarPredSit
        /// strings unchanged unless they are edited too.
        /// </summary>
        public const string KindAllVariables_Current_Params_TpWs = "AllVariables.Current.Params.TpWs";
        public const string KindAllVariables_Current_Params_ToWs = "AllVariables.Current.Params.ToWs";
        public const string KindAllVariables_Current_Params_TpgW = "AllVariables.Current.Params.TpgW";
        public const string KindAllVariables_Current_Params_TzgW = "AllVariables.Current.Params.TzgW";
        public const string KindAllVariables_Current_Params_TnWz = "AllVariables.Current.Params.TnWz";
        /// <summary>
        /// The nine stems from TpWs to PzgW split into five starting with T and four starting with
        /// P. This same order of nine is kept in both suffixed runs of AvarPredSit. So a table
        /// built from Params, the _aW_A/_aN_A run and the _pW_P/_pN_P run lines up by position
        /// without any lookup.
        /// </summary>
        public const string KindAllVariables_Current_Params_PpWs = "AllVariables.Current.Params.PpWs";
        public const string KindAllVariables_Current_Params_PoWs = "AllVariables.Current.Params.PoWs";
        public const string KindAllVariables_Current_Params_PpgW = "AllVariables.Current.Params.PpgW";
        public const string KindAllVariables_Current_Params_PzgW = "AllVariables.Current.Params.PzgW";
        /// <summary>
        /// PCH4 and PCO2 do not follow the nine-stem pattern in AvarPredSit. They get only an _aW
        /// and a _pW leaf, with no _aN or _pN partner and no trailing _A or _P, plus separate _aD_A
        /// and _pD_P leaves. Code that builds all four suffixed names for every Params stem would
        /// therefore produce strings such as AllVariables.Current.AvarPredSit.PCH4_aN_A, which no
        /// constant here matches.
        /// </summary>
        public const string KindAllVariables_Current_Params_PCH4 = "AllVariables.Current.Params.PCH4";
        public const string KindAllVariables_Current_Params_PCO2 = "AllVariables.Current.Params.PCO2";
        /// <summary>
        /// Q1 and Q2 get all four of _aW, _aN, _pW and _pN in AvarPredSit, in that grouping. Unlike
        /// the nine stems above them, they carry no trailing _A or _P. So the partner of Q1 here is
        /// a path ending in Q1_aW, not Q1_aW_A.
        /// </summary>
        public const string KindAllVariables_Current_Params_Q1 = "AllVariables.Current.Params.Q1";
        public const string KindAllVariables_Current_Params_Q2 = "AllVariables.Current.Params.Q2";
        /// <summary>
        /// AvarPredSit is the largest Current group, with 112 constants running through BitArray_4.
        /// Its leaves already contain underscores, and the identifier keeps them as they are. The
        /// dot-to-underscore naming therefore cannot be run backwards: the identifier ending
        /// AvarPredSit_NasosXw_A does not say whether the path ends in .NasosXw_A or .NasosXw.A.
        /// Only the string literal settles it, so lookups must use a constant's value, never a path
        /// rebuilt from its identifier.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NasosXw_A = "AllVariables.Current.AvarPredSit.NasosXw_A";
        public const string KindAllVariables_Current_AvarPredSit_NasosSw_A = "AllVariables.Current.AvarPredSit.NasosSw_A";
        public const string KindAllVariables_Current_AvarPredSit_NasosGWS_A = "AllVariables.Current.AvarPredSit.NasosGWS_A";
        /// <summary>
        /// The stems PCH4_aD and PCO2_aD recur in Tunes.SensorDp as PCH4_aD__NomerKont,
        /// PCH4_aD__DpNZ, PCH4_aD__tSensorDp and the matching PCO2_aD leaves. PogarK, Sens0_4,
        /// PgasLow, PgasHigh, PxwLow and PoswLow further down share stems with SensorDp in the same
        /// way. Here each is followed by _A; there each is followed by a double underscore and a
        /// field name.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PCH4_aD_A = "AllVariables.Current.AvarPredSit.PCH4_aD_A";
        public const string KindAllVariables_Current_AvarPredSit_PCO2_aD_A = "AllVariables.Current.AvarPredSit.PCO2_aD_A";
        public const string KindAllVariables_Current_AvarPredSit_PogarK_A = "AllVariables.Current.AvarPredSit.PogarK_A";
        /// <summary>
        /// Splitting this leaf on '_' yields Sens0, 4 and A, so digits and underscores inside a
        /// stem are neither indexes nor separators. Taking the text after the last underscore gives
        /// the A ending for every leaf from here to PoswLow_A. Counting pieces from the start does
        /// not work: PCH4_aD_A has three pieces and Sens0_4_A also has three, yet their stems
        /// differ in length.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Sens0_4_A = "AllVariables.Current.AvarPredSit.Sens0_4_A";
        public const string KindAllVariables_Current_AvarPredSit_GTK_A = "AllVariables.Current.AvarPredSit.GTK_A";
        public const string KindAllVariables_Current_AvarPredSit_PgasLow_A = "AllVariables.Current.AvarPredSit.PgasLow_A";
        public const string KindAllVariables_Current_AvarPredSit_PgasHigh_A = "AllVariables.Current.AvarPredSit.PgasHigh_A";
        public const string KindAllVariables_Current_AvarPredSit_PxwLow_A = "AllVariables.Current.AvarPredSit.PxwLow_A";
        public const string KindAllVariables_Current_AvarPredSit_PoswLow_A = "AllVariables.Current.AvarPredSit.PoswLow_A";
        /// <summary>
        /// These eighteen leaves give each of the nine Params stems an _aW_A and an _aN_A form.
        /// They follow the Params order, with the _aW form first in each pair. The _pW_P and _pN_P
        /// run further down repeats this layout exactly. Position k in one run and position k in
        /// the other therefore name the same stem; for example, the fifth pair in both is for TnWz.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpWs_aW_A = "AllVariables.Current.AvarPredSit.TpWs_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_TpWs_aN_A = "AllVariables.Current.AvarPredSit.TpWs_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_ToWs_aW_A = "AllVariables.Current.AvarPredSit.ToWs_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_ToWs_aN_A = "AllVariables.Current.AvarPredSit.ToWs_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_TpgW_aW_A = "AllVariables.Current.AvarPredSit.TpgW_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_TpgW_aN_A = "AllVariables.Current.AvarPredSit.TpgW_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_TzgW_aW_A = "AllVariables.Current.AvarPredSit.TzgW_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_TzgW_aN_A = "AllVariables.Current.AvarPredSit.TzgW_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_TnWz_aW_A = "AllVariables.Current.AvarPredSit.TnWz_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_TnWz_aN_A = "AllVariables.Current.AvarPredSit.TnWz_aN_A";
        /// <summary>
        /// The four P stems continue the same pairing, so PpWs_aW_A is followed by PpWs_aN_A and
        /// then the next stem's pair. Inserting a stem into the middle of this run without doing
        /// the same in the _pW_P run would shift every later position and break a positional table
        /// built across the two runs.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PpWs_aW_A = "AllVariables.Current.AvarPredSit.PpWs_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_PpWs_aN_A = "AllVariables.Current.AvarPredSit.PpWs_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_PoWs_aW_A = "AllVariables.Current.AvarPredSit.PoWs_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_PoWs_aN_A = "AllVariables.Current.AvarPredSit.PoWs_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_PpgW_aW_A = "AllVariables.Current.AvarPredSit.PpgW_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_PpgW_aN_A = "AllVariables.Current.AvarPredSit.PpgW_aN_A";
        public const string KindAllVariables_Current_AvarPredSit_PzgW_aW_A = "AllVariables.Current.AvarPredSit.PzgW_aW_A";
        public const string KindAllVariables_Current_AvarPredSit_PzgW_aN_A = "AllVariables.Current.AvarPredSit.PzgW_aN_A";
        /// <summary>
        /// For PCH4 and PCO2 only the _aW leaf exists in this run, and neither has an _A ending.
        /// The Q1 and Q2 entries after them return to pairs, with the _aW leaf before the _aN leaf
        /// in each.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PCH4_aW = "AllVariables.Current.AvarPredSit.PCH4_aW";
        public const string KindAllVariables_Current_AvarPredSit_PCO2_aW = "AllVariables.Current.AvarPredSit.PCO2_aW";
        public const string KindAllVariables_Current_AvarPredSit_Q1_aW = "AllVariables.Current.AvarPredSit.Q1_aW";
        public const string KindAllVariables_Current_AvarPredSit_Q1_aN = "AllVariables.Current.AvarPredSit.Q1_aN";
        public const string KindAllVariables_Current_AvarPredSit_Q2_aW = "AllVariables.Current.AvarPredSit.Q2_aW";
        public const string KindAllVariables_Current_AvarPredSit_Q2_aN = "AllVariables.Current.AvarPredSit.Q2_aN";
        /// <summary>
        /// NsPpit_A and NsACP_A end in _A like the pump and sensor leaves at the start of the
        /// group. The numbered T and P leaves after them use a different ending, _NsA. A test such
        /// as EndsWith("_A") matches the former but not the latter, since "_NsA" ends in "sA"
        /// preceded by N, not by an underscore.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsPpit_A = "AllVariables.Current.AvarPredSit.NsPpit_A";
        public const string KindAllVariables_Current_AvarPredSit_NsACP_A = "AllVariables.Current.AvarPredSit.NsACP_A";
        /// <summary>
        /// Eight T-numbered and sixteen P-numbered leaves follow. The index sits inside the leaf,
        /// between a letter and _NsA, rather than in its own segment. A generated name is therefore
        /// "AllVariables.Current.AvarPredSit.T" + i + "_NsA": i = 5 gives exactly this group's
        /// T5_NsA value, while i = 0 or i = 9 gives a string with no constant here.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_T1_NsA = "AllVariables.Current.AvarPredSit.T1_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T2_NsA = "AllVariables.Current.AvarPredSit.T2_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T3_NsA = "AllVariables.Current.AvarPredSit.T3_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T4_NsA = "AllVariables.Current.AvarPredSit.T4_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T5_NsA = "AllVariables.Current.AvarPredSit.T5_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T6_NsA = "AllVariables.Current.AvarPredSit.T6_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T7_NsA = "AllVariables.Current.AvarPredSit.T7_NsA";
        public const string KindAllVariables_Current_AvarPredSit_T8_NsA = "AllVariables.Current.AvarPredSit.T8_NsA";
        /// <summary>
        /// The P run goes from 1 to 16. Sorted ordinally, the leaves do not come out in numeric
        /// order. Comparing "P1_NsA" with "P10_NsA" reaches '_' against '0' at the third character,
        /// and '0' is smaller, so P10_NsA comes first. The full ordinal order is P10 to P16, then
        /// P1, then P2 to P9. A display wanting numeric order must parse the digits.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P1_NsA = "AllVariables.Current.AvarPredSit.P1_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P2_NsA = "AllVariables.Current.AvarPredSit.P2_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P3_NsA = "AllVariables.Current.AvarPredSit.P3_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P4_NsA = "AllVariables.Current.AvarPredSit.P4_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P5_NsA = "AllVariables.Current.AvarPredSit.P5_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P6_NsA = "AllVariables.Current.AvarPredSit.P6_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P7_NsA = "AllVariables.Current.AvarPredSit.P7_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P8_NsA = "AllVariables.Current.AvarPredSit.P8_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P9_NsA = "AllVariables.Current.AvarPredSit.P9_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P10_NsA = "AllVariables.Current.AvarPredSit.P10_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P11_NsA = "AllVariables.Current.AvarPredSit.P11_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P12_NsA = "AllVariables.Current.AvarPredSit.P12_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P13_NsA = "AllVariables.Current.AvarPredSit.P13_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P14_NsA = "AllVariables.Current.AvarPredSit.P14_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P15_NsA = "AllVariables.Current.AvarPredSit.P15_NsA";
        public const string KindAllVariables_Current_AvarPredSit_P16_NsA = "AllVariables.Current.AvarPredSit.P16_NsA";
        /// <summary>
        /// This run mirrors the _aW_A/_aN_A run above stem for stem and in the same order, ending
        /// each leaf in _P instead of _A. For any of the nine Params stems, swapping "_aW_A" for
        /// "_pW_P" in a value gives another defined value here. That swap does not hold for PCH4,
        /// PCO2, Q1 or Q2, whose leaves have no _A or _P ending.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TpWs_pW_P = "AllVariables.Current.AvarPredSit.TpWs_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_TpWs_pN_P = "AllVariables.Current.AvarPredSit.TpWs_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_ToWs_pW_P = "AllVariables.Current.AvarPredSit.ToWs_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_ToWs_pN_P = "AllVariables.Current.AvarPredSit.ToWs_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_TpgW_pW_P = "AllVariables.Current.AvarPredSit.TpgW_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_TpgW_pN_P = "AllVariables.Current.AvarPredSit.TpgW_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_TzgW_pW_P = "AllVariables.Current.AvarPredSit.TzgW_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_TzgW_pN_P = "AllVariables.Current.AvarPredSit.TzgW_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_TnWz_pW_P = "AllVariables.Current.AvarPredSit.TnWz_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_TnWz_pN_P = "AllVariables.Current.AvarPredSit.TnWz_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_PpWs_pW_P = "AllVariables.Current.AvarPredSit.PpWs_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_PpWs_pN_P = "AllVariables.Current.AvarPredSit.PpWs_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_PoWs_pW_P = "AllVariables.Current.AvarPredSit.PoWs_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_PoWs_pN_P = "AllVariables.Current.AvarPredSit.PoWs_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_PpgW_pW_P = "AllVariables.Current.AvarPredSit.PpgW_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_PpgW_pN_P = "AllVariables.Current.AvarPredSit.PpgW_pN_P";
        public const string KindAllVariables_Current_AvarPredSit_PzgW_pW_P = "AllVariables.Current.AvarPredSit.PzgW_pW_P";
        public const string KindAllVariables_Current_AvarPredSit_PzgW_pN_P = "AllVariables.Current.AvarPredSit.PzgW_pN_P";
        /// <summary>
        /// As in the earlier run, PCH4 and PCO2 get only a _pW leaf here, with no _pN partner and
        /// no trailing _P. Q1 and Q2 follow with a _pW and _pN pair each. The four-stem tail
        /// therefore has six leaves, matching the six leaves of the earlier tail.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PCH4_pW = "AllVariables.Current.AvarPredSit.PCH4_pW";
        public const string KindAllVariables_Current_AvarPredSit_PCO2_pW = "AllVariables.Current.AvarPredSit.PCO2_pW";
        public const string KindAllVariables_Current_AvarPredSit_Q1_pW = "AllVariables.Current.AvarPredSit.Q1_pW";
        public const string KindAllVariables_Current_AvarPredSit_Q1_pN = "AllVariables.Current.AvarPredSit.Q1_pN";
        public const string KindAllVariables_Current_AvarPredSit_Q2_pW = "AllVariables.Current.AvarPredSit.Q2_pW";
        public const string KindAllVariables_Current_AvarPredSit_Q2_pN = "AllVariables.Current.AvarPredSit.Q2_pN";
        /// <summary>
        /// Four stems, NasosXw, NasosSw, NasosRc and NasosGWS, each get a _P1 and a _P2 leaf, in
        /// that order. NasosRc appears here and in Tunes.BazaConst as tNasosRc. It does not appear
        /// among the _A leaves at the start of this group or in SostIM. So the set of Nasos stems
        /// differs from group to group, and one stem list cannot generate every group's names.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NasosXw_P1 = "AllVariables.Current.AvarPredSit.NasosXw_P1";
        public const string KindAllVariables_Current_AvarPredSit_NasosXw_P2 = "AllVariables.Current.AvarPredSit.NasosXw_P2";
        public const string KindAllVariables_Current_AvarPredSit_NasosSw_P1 = "AllVariables.Current.AvarPredSit.NasosSw_P1";
        public const string KindAllVariables_Current_AvarPredSit_NasosSw_P2 = "AllVariables.Current.AvarPredSit.NasosSw_P2";
        public const string KindAllVariables_Current_AvarPredSit_NasosRc_P1 = "AllVariables.Current.AvarPredSit.NasosRc_P1";
        public const string KindAllVariables_Current_AvarPredSit_NasosRc_P2 = "AllVariables.Current.AvarPredSit.NasosRc_P2";
        public const string KindAllVariables_Current_AvarPredSit_NasosGWS_P1 = "AllVariables.Current.AvarPredSit.NasosGWS_P1";
        public const string KindAllVariables_Current_AvarPredSit_NasosGWS_P2 = "AllVariables.Current.AvarPredSit.NasosGWS_P2";
        /// <summary>
        /// The _pD_P leaves pair with the _aD_A leaves near the start of the group by swapping
        /// "aD_A" for "pD_P". They also share stems with the SensorDp entries PCH4_pD__ and
        /// PCO2_pD__.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PCH4_pD_P = "AllVariables.Current.AvarPredSit.PCH4_pD_P";
        public const string KindAllVariables_Current_AvarPredSit_PCO2_pD_P = "AllVariables.Current.AvarPredSit.PCO2_pD_P";
        /// <summary>
        /// OnnDoor and WWOnn appear here with a _P ending and in Tunes.SensorDp as OnnDoor__ and
        /// WWOnn__ entries. A leaf ending in _P can sit between _P1/_P2 leaves and other _P leaves,
        /// so EndsWith("_P") separates these from the numbered _P1 and _P2 forms, which end in a
        /// digit.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_OnnDoor_P = "AllVariables.Current.AvarPredSit.OnnDoor_P";
        public const string KindAllVariables_Current_AvarPredSit_WWOnn_P = "AllVariables.Current.AvarPredSit.WWOnn_P";
        /// <summary>
        /// NsACP has both an _A leaf earlier in this group and a _P leaf here. NsHour, NsFlash and
        /// NsPit have only the _P form. Removing either NsACP constant leaves its partner in place,
        /// since nothing in the class requires the two to exist together.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsHour_P = "AllVariables.Current.AvarPredSit.NsHour_P";
        public const string KindAllVariables_Current_AvarPredSit_NsFlash_P = "AllVariables.Current.AvarPredSit.NsFlash_P";
        public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P";
        public const string KindAllVariables_Current_AvarPredSit_NsACP_P = "AllVariables.Current.AvarPredSit.NsACP_P";
        /// <summary>
        /// The Kotel leaves are numbered 1 to 4 inside the leaf, followed by _P. SostK and OnnK
        /// below also stop at 4, while Tunes.SOST_KOTL runs to 16. Code relating these groups by
        /// number cannot take one count for all of them.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Kotel1_P = "AllVariables.Current.AvarPredSit.Kotel1_P";
        public const string KindAllVariables_Current_AvarPredSit_Kotel2_P = "AllVariables.Current.AvarPredSit.Kotel2_P";
        public const string KindAllVariables_Current_AvarPredSit_Kotel3_P = "AllVariables.Current.AvarPredSit.Kotel3_P";
        public const string KindAllVariables_Current_AvarPredSit_Kotel4_P = "AllVariables.Current.AvarPredSit.Kotel4_P";
        /// <summary>
        /// NsKsKalibr and NsKsNastr end with neither _A nor _P. A filter that classifies
        /// AvarPredSit leaves by ending must give them, together with the four BitArray leaves, a
        /// separate case or they fall through.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr";
        public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr";
        /// <summary>
        /// AvarPredSit closes with four numbered BitArray leaves. Elsewhere, the last leaf of a
        /// group is named plain BitArray in OnnNasos, SostInpReg and OnnK, and BitArray_1 in NsReg,
        /// SostIM, SostOut, SostInpS and SostReg. Code that picks out these leaves across groups
        /// must therefore accept both spellings, for instance with StartsWith("BitArray").
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
        /// <summary>
        /// OnnNasos has numeric leaves 1 to 3 and then BitArray. The last segment of a numbered
        /// entry parses as an int. "BitArray" does not: int.TryParse returns false for it, which
        /// lets a loop over the group separate the numbered leaves from the summary one.
        /// </summary>
        public const string KindAllVariables_Current_OnnNasos_1 = "AllVariables.Current.OnnNasos.1";
        public const string KindAllVariables_Current_OnnNasos_2 = "AllVariables.Current.OnnNasos.2";
        public const string KindAllVariables_Current_OnnNasos_3 = "AllVariables.Current.OnnNasos.3";
        public const string KindAllVariables_Current_OnnNasos_BitArray = "AllVariables.Current.OnnNasos.BitArray";
        /// <summary>
        /// SostInpReg uses the four regulator stems PWhL, PWgrL, PWpsL and PWosL, each with an _o
        /// and a _z leaf, in the same order as the Tunes.Regulators blocks. The group ends with a
        /// plain BitArray leaf. That gives nine constants: four stems times two endings, plus one.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_PWhL_o = "AllVariables.Current.SostInpReg.PWhL_o";
        public const string KindAllVariables_Current_SostInpReg_PWhL_z = "AllVariables.Current.SostInpReg.PWhL_z";
        public const string KindAllVariables_Current_SostInpReg_PWgrL_o = "AllVariables.Current.SostInpReg.PWgrL_o";
        public const string KindAllVariables_Current_SostInpReg_PWgrL_z = "AllVariables.Current.SostInpReg.PWgrL_z";
        public const string KindAllVariables_Current_SostInpReg_PWpsL_o = "AllVariables.Current.SostInpReg.PWpsL_o";
        public const string KindAllVariables_Current_SostInpReg_PWpsL_z = "AllVariables.Current.SostInpReg.PWpsL_z";
        public const string KindAllVariables_Current_SostInpReg_PWosL_o = "AllVariables.Current.SostInpReg.PWosL_o";
        public const string KindAllVariables_Current_SostInpReg_PWosL_z = "AllVariables.Current.SostInpReg.PWosL_z";
        public const string KindAllVariables_Current_SostInpReg_BitArray = "AllVariables.Current.SostInpReg.BitArray";
        /// <summary>
        /// NsReg repeats SostInpReg's eight stem-and-ending leaves and differs only in the third
        /// segment and in naming its last leaf BitArray_1. A map keyed on the leaf alone would let
        /// "PWhL_o" from one group overwrite the other. Lookups here must use the full path string
        /// each constant carries.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_PWhL_o = "AllVariables.Current.NsReg.PWhL_o";
        public const string KindAllVariables_Current_NsReg_PWhL_z = "AllVariables.Current.NsReg.PWhL_z";
        public const string KindAllVariables_Current_NsReg_PWgrL_o = "AllVariables.Current.NsReg.PWgrL_o";
        public const string KindAllVariables_Current_NsReg_PWgrL_z = "AllVariables.Current.NsReg.PWgrL_z";
        public const string KindAllVariables_Current_NsReg_PWpsL_o = "AllVariables.Current.NsReg.PWpsL_o";
        public const string KindAllVariables_Current_NsReg_PWpsL_z = "AllVariables.Current.NsReg.PWpsL_z";
        public const string KindAllVariables_Current_NsReg_PWosL_o = "AllVariables.Current.NsReg.PWosL_o";
        public const string KindAllVariables_Current_NsReg_PWosL_z = "AllVariables.Current.NsReg.PWosL_z";
        public const string KindAllVariables_Current_NsReg_BitArray_1 = "AllVariables.Current.NsReg.BitArray_1";
        /// <summary>
        /// In SostIM the pump index is appended directly to the stem, as in NasosXw1 and NasosXw2.
        /// AvarPredSit instead writes the index after an underscore and P, as in NasosXw_P1. Text
        /// built for one group by swapping the ending does not produce the other group's leaf.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_NasosXw1 = "AllVariables.Current.SostIM.NasosXw1";
        public const string KindAllVariables_Current_SostIM_NasosXw2 = "AllVariables.Current.SostIM.NasosXw2";
        public const string KindAllVariables_Current_SostIM_NasosSw1 = "AllVariables.Current.SostIM.NasosSw1";
        public const string KindAllVariables_Current_SostIM_NasosSw2 = "AllVariables.Current.SostIM.NasosSw2";
        public const string KindAllVariables_Current_SostIM_NasosGWS1 = "AllVariables.Current.SostIM.NasosGWS1";
        public const string KindAllVariables_Current_SostIM_NasosGWS2 = "AllVariables.Current.SostIM.NasosGWS2";
        public const string KindAllVariables_Current_SostIM_GTKL_o = "AllVariables.Current.SostIM.GTKL_o";
        /// <summary>
        /// This leaf begins with an underscore, so its path segment is "._ACL_o". The identifier's
        /// dot-to-underscore naming then produces two underscores in a row, SostIM__ACL_o. That
        /// double underscore is the only sign in the identifier that the leaf itself starts with
        /// '_'.
        /// </summary>
        public const string KindAllVariables_Current_SostIM__ACL_o = "AllVariables.Current.SostIM._ACL_o";
        public const string KindAllVariables_Current_SostIM_WW = "AllVariables.Current.SostIM.WW";
        public const string KindAllVariables_Current_SostIM_BitArray_1 = "AllVariables.Current.SostIM.BitArray_1";
        /// <summary>
        /// SystemSost and NomerBlockZ each pair a val leaf with a str leaf that differs only in the
        /// last segment. Replacing the trailing "val" with "str" in either value gives the other
        /// constant of the same group. No other Current group uses val or str leaves.
        /// </summary>
        public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
        public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
        public const string KindAllVariables_Current_NomerBlockZ_val = "AllVariables.Current.NomerBlockZ.val";
        public const string KindAllVariables_Current_NomerBlockZ_str = "AllVariables.Current.NomerBlockZ.str";
        /// <summary>
        /// SostK and OnnK each have numeric leaves 1 to 4. OnnK adds a BitArray leaf after them;
        /// SostK has none. Code enumerating both groups by the same loop must handle the extra
        /// entry on one side only.
        /// </summary>
        public const string KindAllVariables_Current_SostK_1 = "AllVariables.Current.SostK.1";
        public const string KindAllVariables_Current_SostK_2 = "AllVariables.Current.SostK.2";
        public const string KindAllVariables_Current_SostK_3 = "AllVariables.Current.SostK.3";
        public const string KindAllVariables_Current_SostK_4 = "AllVariables.Current.SostK.4";
        public const string KindAllVariables_Current_OnnK_1 = "AllVariables.Current.OnnK.1";
        public const string KindAllVariables_Current_OnnK_2 = "AllVariables.Current.OnnK.2";
        public const string KindAllVariables_Current_OnnK_3 = "AllVariables.Current.OnnK.3";
        public const string KindAllVariables_Current_OnnK_4 = "AllVariables.Current.OnnK.4";
        public const string KindAllVariables_Current_OnnK_BitArray = "AllVariables.Current.OnnK.BitArray";
        /// <summary>
        /// SostOut has numeric leaves 1 to 24. "AllVariables.Current.SostOut." + n reproduces the
        /// constant for each n from 1 to 24. For n = 0 or n = 25 the result has no constant here.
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
        public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";
        /// <summary>
        /// BitArray_1 follows the 24 numbered leaves. Its last segment does not parse as an
        /// integer, so code that reads a number from each SostOut path must test the parse result
        /// before using it.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
        /// <summary>
        /// SostInpS has 32 numeric leaves, the most of any Current group. Two digit leaves such as
        /// "10" sort ordinally before "2", because '1' is less than '2' at the first character.
        /// Numeric order needs the segment parsed, not compared as text.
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
        public const string KindAllVariables_Current_SostInpS_32 = "AllVariables.Current.SostInpS.32";
        /// <summary>
        /// As in SostOut, the group ends with BitArray_1 after the numbered leaves. A count of
        /// numbered SostInpS leaves, here 32, excludes this entry.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1";
        /// <summary>
        /// SostReg names the four regulator stems alone, without the _o and _z endings used in
        /// SostInpReg and NsReg, and ends with BitArray_1. The stem order is still PWhL, PWgrL,
        /// PWpsL, PWosL.
        /// </summary>
        public const string KindAllVariables_Current_SostReg_PWhL = "AllVariables.Current.SostReg.PWhL";
        public const string KindAllVariables_Current_SostReg_PWgrL = "AllVariables.Current.SostReg.PWgrL";
        public const string KindAllVariables_Current_SostReg_PWpsL = "AllVariables.Current.SostReg.PWpsL";
        public const string KindAllVariables_Current_SostReg_PWosL = "AllVariables.Current.SostReg.PWosL";
        public const string KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1";
        /// <summary>
        /// Display is the last Current group, with four named leaves. The next constant starts the
        /// Tunes branch. A StartsWith("AllVariables.Current.") test separates the two branches for
        /// every value here, since each value's second segment is exactly Current or Tunes.
        /// </summary>
        public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
        public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
        public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
        public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
        /// <summary>
        /// AnalogSensors holds 18 sensors with nine fields each, 162 constants. The sensor number
        /// and the field share one segment, joined by '_', as in "1_LongType". TempGraphiks and
        /// Nasoses instead give the index its own segment. So "AllVariables.Tunes.AnalogSensors." +
        /// n + "_" + field rebuilds a value: n = 12 with MinVal gives the constant named
        /// AnalogSensors_12_MinVal.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
        /// <summary>
        /// Each sensor's nine fields come in a fixed order: LongType, Type, tn, tv, Hv, WesImp,
        /// MaxVal, MinVal, TFiltr. Case differs between them (tn and tv lowercase, Hv mixed).
        /// String equality in C# is ordinal and case-sensitive by default, so "Tn" or "TN" matches
        /// none of these values.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
        /// <summary>
        /// The second sensor starts a block laid out exactly like the first. Every later block
        /// follows it with the same nine fields in the same order. So the field at offset k within
        /// one block has the same name as offset k in any other, and a table of sensors by field
        /// can be indexed that way.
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
        /// From sensor 10 on, the number has two digits. Ordinal order of these leaves places
        /// "10_LongType" before "1_LongType", since '0' is less than '_'. Sorted ordinally, the
        /// sensors come out as 10 to 18, then 1, then 2 to 9. Ordering by number requires parsing
        /// the digits before the first underscore.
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
        /// Sensor 18 is the last block. "AllVariables.Tunes.AnalogSensors.19_Type" or any higher
        /// number has no constant here. A loop generating names should stop at 18, matching the
        /// count of blocks defined.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";
        public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";
        /// <summary>
        /// Regulators has four blocks, PWhL, PWgrL, PWpsL and PWosL, each with fifteen fields, 60
        /// constants. The regulator name is a segment of its own, so these paths have five
        /// segments. The blocks follow the order of the regulator stems in SostInpReg, NsReg and
        /// SostReg.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_PWhL_Type = "AllVariables.Tunes.Regulators.PWhL.Type";
        public const string KindAllVariables_Tunes_Regulators_PWhL_Param = "AllVariables.Tunes.Regulators.PWhL.Param";
        public const string KindAllVariables_Tunes_Regulators_PWhL_NomerKont = "AllVariables.Tunes.Regulators.PWhL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_PWhL_NomerKontDp = "AllVariables.Tunes.Regulators.PWhL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_PWhL_DpNZ = "AllVariables.Tunes.Regulators.PWhL.DpNZ";
        /// <summary>
        /// Each block's fields are Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic,
        /// GraphikSwitch and Tout, then ExtTune1 to ExtTune7. NomerKont and DpNZ also name fields
        /// in SensorDp, and DpNZ in Nasoses. GraphikSwitch is also a leaf of Tunes.System. Only the
        /// full path tells which one is meant.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_PWhL_InvLogic = "AllVariables.Tunes.Regulators.PWhL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_PWhL_GraphikSwitch = "AllVariables.Tunes.Regulators.PWhL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_PWhL_Tout = "AllVariables.Tunes.Regulators.PWhL.Tout";
        /// <summary>
        /// The seven ExtTune fields carry their index inside the leaf.
        /// "AllVariables.Tunes.Regulators.PWhL.ExtTune" + i rebuilds them for i from 1 to 7. i = 8
        /// gives a string with no constant.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune1 = "AllVariables.Tunes.Regulators.PWhL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune2 = "AllVariables.Tunes.Regulators.PWhL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune3 = "AllVariables.Tunes.Regulators.PWhL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune4 = "AllVariables.Tunes.Regulators.PWhL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune5 = "AllVariables.Tunes.Regulators.PWhL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune6 = "AllVariables.Tunes.Regulators.PWhL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_PWhL_ExtTune7 = "AllVariables.Tunes.Regulators.PWhL.ExtTune7";
        /// <summary>
        /// The PWgrL block repeats the PWhL field list in the same order. Only the fourth segment
        /// differs, so replacing ".PWhL." with ".PWgrL." in any PWhL value gives the matching PWgrL
        /// constant.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_PWgrL_Type = "AllVariables.Tunes.Regulators.PWgrL.Type";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_Param = "AllVariables.Tunes.Regulators.PWgrL.Param";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_NomerKont = "AllVariables.Tunes.Regulators.PWgrL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_NomerKontDp = "AllVariables.Tunes.Regulators.PWgrL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_DpNZ = "AllVariables.Tunes.Regulators.PWgrL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_InvLogic = "AllVariables.Tunes.Regulators.PWgrL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_GraphikSwitch = "AllVariables.Tunes.Regulators.PWgrL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_Tout = "AllVariables.Tunes.Regulators.PWgrL.Tout";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune1 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune2 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune3 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune4 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune5 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune6 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_PWgrL_ExtTune7 = "AllVariables.Tunes.Regulators.PWgrL.ExtTune7";
        /// <summary>
        /// PWpsL and then PWosL complete the four blocks with the same fifteen fields. A new field
        /// meant for every regulator needs four constants, one in each block, to keep the blocks
        /// parallel.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_PWpsL_Type = "AllVariables.Tunes.Regulators.PWpsL.Type";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_Param = "AllVariables.Tunes.Regulators.PWpsL.Param";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_NomerKont = "AllVariables.Tunes.Regulators.PWpsL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_NomerKontDp = "AllVariables.Tunes.Regulators.PWpsL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_DpNZ = "AllVariables.Tunes.Regulators.PWpsL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_InvLogic = "AllVariables.Tunes.Regulators.PWpsL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_GraphikSwitch = "AllVariables.Tunes.Regulators.PWpsL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_Tout = "AllVariables.Tunes.Regulators.PWpsL.Tout";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune1 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune2 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune3 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune4 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune5 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune6 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_PWpsL_ExtTune7 = "AllVariables.Tunes.Regulators.PWpsL.ExtTune7";
        public const string KindAllVariables_Tunes_Regulators_PWosL_Type = "AllVariables.Tunes.Regulators.PWosL.Type";
        public const string KindAllVariables_Tunes_Regulators_PWosL_Param = "AllVariables.Tunes.Regulators.PWosL.Param";
        public const string KindAllVariables_Tunes_Regulators_PWosL_NomerKont = "AllVariables.Tunes.Regulators.PWosL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_PWosL_NomerKontDp = "AllVariables.Tunes.Regulators.PWosL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_PWosL_DpNZ = "AllVariables.Tunes.Regulators.PWosL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_PWosL_InvLogic = "AllVariables.Tunes.Regulators.PWosL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_PWosL_GraphikSwitch = "AllVariables.Tunes.Regulators.PWosL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_PWosL_Tout = "AllVariables.Tunes.Regulators.PWosL.Tout";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune1 = "AllVariables.Tunes.Regulators.PWosL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune2 = "AllVariables.Tunes.Regulators.PWosL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune3 = "AllVariables.Tunes.Regulators.PWosL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune4 = "AllVariables.Tunes.Regulators.PWosL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune5 = "AllVariables.Tunes.Regulators.PWosL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune6 = "AllVariables.Tunes.Regulators.PWosL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_PWosL_ExtTune7 = "AllVariables.Tunes.Regulators.PWosL.ExtTune7";
        /// <summary>
        /// SensorDp has 17 stems with three fields each, NomerKont, DpNZ and tSensorDp, 51
        /// constants. Stem and field sit in one leaf joined by a double underscore, so the path has
        /// four segments. Stems can contain single underscores, as in PCH4_pD or Sens0_4. Splitting
        /// the leaf at "__" recovers stem and field: "PCH4_pD__DpNZ" gives PCH4_pD and DpNZ, while
        /// splitting at '_' would not.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_K1_Sens__NomerKont = "AllVariables.Tunes.SensorDp.K1_Sens__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_K1_Sens__DpNZ = "AllVariables.Tunes.SensorDp.K1_Sens__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_K1_Sens__tSensorDp = "AllVariables.Tunes.SensorDp.K1_Sens__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_K2_Sens__NomerKont = "AllVariables.Tunes.SensorDp.K2_Sens__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_K2_Sens__DpNZ = "AllVariables.Tunes.SensorDp.K2_Sens__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_K2_Sens__tSensorDp = "AllVariables.Tunes.SensorDp.K2_Sens__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_K3_Sens__NomerKont = "AllVariables.Tunes.SensorDp.K3_Sens__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_K3_Sens__DpNZ = "AllVariables.Tunes.SensorDp.K3_Sens__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_K3_Sens__tSensorDp = "AllVariables.Tunes.SensorDp.K3_Sens__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_K4_Sens__NomerKont = "AllVariables.Tunes.SensorDp.K4_Sens__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_K4_Sens__DpNZ = "AllVariables.Tunes.SensorDp.K4_Sens__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_K4_Sens__tSensorDp = "AllVariables.Tunes.SensorDp.K4_Sens__tSensorDp";
        /// <summary>
        /// The PCH4 and PCO2 stems come in pD and aD variants, each with its own three fields.
        /// Their order is PCH4_pD, PCH4_aD, PCO2_pD, PCO2_aD, alternating pD and aD for each gas
        /// stem.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PCH4_pD__NomerKont = "AllVariables.Tunes.SensorDp.PCH4_pD__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_pD__DpNZ = "AllVariables.Tunes.SensorDp.PCH4_pD__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_pD__tSensorDp = "AllVariables.Tunes.SensorDp.PCH4_pD__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_aD__NomerKont = "AllVariables.Tunes.SensorDp.PCH4_aD__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_aD__DpNZ = "AllVariables.Tunes.SensorDp.PCH4_aD__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_aD__tSensorDp = "AllVariables.Tunes.SensorDp.PCH4_aD__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_pD__NomerKont = "AllVariables.Tunes.SensorDp.PCO2_pD__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_pD__DpNZ = "AllVariables.Tunes.SensorDp.PCO2_pD__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_pD__tSensorDp = "AllVariables.Tunes.SensorDp.PCO2_pD__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_aD__NomerKont = "AllVariables.Tunes.SensorDp.PCO2_aD__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_aD__DpNZ = "AllVariables.Tunes.SensorDp.PCO2_aD__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_aD__tSensorDp = "AllVariables.Tunes.SensorDp.PCO2_aD__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PogarK__NomerKont = "AllVariables.Tunes.SensorDp.PogarK__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PogarK__DpNZ = "AllVariables.Tunes.SensorDp.PogarK__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PogarK__tSensorDp = "AllVariables.Tunes.SensorDp.PogarK__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4__NomerKont = "AllVariables.Tunes.SensorDp.Sens0_4__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4__DpNZ = "AllVariables.Tunes.SensorDp.Sens0_4__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4__tSensorDp = "AllVariables.Tunes.SensorDp.Sens0_4__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_OnnDoor__NomerKont = "AllVariables.Tunes.SensorDp.OnnDoor__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_OnnDoor__DpNZ = "AllVariables.Tunes.SensorDp.OnnDoor__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_OnnDoor__tSensorDp = "AllVariables.Tunes.SensorDp.OnnDoor__tSensorDp";
        /// <summary>
        /// This stem is GTK_Open. The leaf for GTK in AvarPredSit is GTK_A, so appending "_A" to a
        /// SensorDp stem does not give the AvarPredSit leaf for this entry as it does for PgasLow
        /// or PxwLow.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_GTK_Open__NomerKont = "AllVariables.Tunes.SensorDp.GTK_Open__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_GTK_Open__DpNZ = "AllVariables.Tunes.SensorDp.GTK_Open__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_GTK_Open__tSensorDp = "AllVariables.Tunes.SensorDp.GTK_Open__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PgasLow__NomerKont = "AllVariables.Tunes.SensorDp.PgasLow__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PgasLow__DpNZ = "AllVariables.Tunes.SensorDp.PgasLow__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PgasLow__tSensorDp = "AllVariables.Tunes.SensorDp.PgasLow__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PgasHigh__NomerKont = "AllVariables.Tunes.SensorDp.PgasHigh__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PgasHigh__DpNZ = "AllVariables.Tunes.SensorDp.PgasHigh__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PgasHigh__tSensorDp = "AllVariables.Tunes.SensorDp.PgasHigh__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PxwLow__NomerKont = "AllVariables.Tunes.SensorDp.PxwLow__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PxwLow__DpNZ = "AllVariables.Tunes.SensorDp.PxwLow__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PxwLow__tSensorDp = "AllVariables.Tunes.SensorDp.PxwLow__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PoswLow__NomerKont = "AllVariables.Tunes.SensorDp.PoswLow__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PoswLow__DpNZ = "AllVariables.Tunes.SensorDp.PoswLow__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PoswLow__tSensorDp = "AllVariables.Tunes.SensorDp.PoswLow__tSensorDp";
        /// <summary>
        /// WWOnn is the last SensorDp stem, sharing its stem with the AvarPredSit leaf WWOnn_P. Its
        /// tSensorDp field closes the group. The next two constants form the System group, which
        /// has no numbered or stem-and-field leaves.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_WWOnn__NomerKont = "AllVariables.Tunes.SensorDp.WWOnn__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_WWOnn__DpNZ = "AllVariables.Tunes.SensorDp.WWOnn__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_WWOnn__tSensorDp = "AllVariables.Tunes.SensorDp.WWOnn__tSensorDp";
        /// <summary>
        /// System has two leaves. GraphikSwitch here differs from each regulator's GraphikSwitch
        /// only by path. "AllVariables.Tunes.System.GraphikSwitch" and
        /// "AllVariables.Tunes.Regulators.PWhL.GraphikSwitch" end in the same segment but are
        /// different strings.
        /// </summary>
        public const string KindAllVariables_Tunes_System_GraphikSwitch = "AllVariables.Tunes.System.GraphikSwitch";
        public const string KindAllVariables_Tunes_System_ToplivoType = "AllVariables.Tunes.System.ToplivoType";
        /// <summary>
        /// IM has numeric leaves 1 to 3. Its last segment parses as an int for every entry, with no
        /// summary leaf after them.
        /// </summary>
        public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
        public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
        public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";
        /// <summary>
        /// Ustavki has 52 numeric leaves, the longest numbered run in the class.
        /// "AllVariables.Tunes.Ustavki." + n matches one constant for each n from 1 to 52; n = 37,
        /// for example, yields the value of Ustavki_37.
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
        /// From 10 on, the leaves have two digits. Ordinal sorting puts "10" through "19" between
        /// "1" and "2". int.Parse on the last segment restores numeric order, and it works for
        /// every entry here because the group has no non-numeric leaf.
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
        /// <summary>
        /// BazaConst has eleven named leaves, each beginning with lowercase t. The first four
        /// repeat the Nasos stems Xw, Sw, Rc and GWS after "tNasos". This group includes Rc, unlike
        /// SostIM and the _A leaves of AvarPredSit.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_tNasosXw = "AllVariables.Tunes.BazaConst.tNasosXw";
        public const string KindAllVariables_Tunes_BazaConst_tNasosSw = "AllVariables.Tunes.BazaConst.tNasosSw";
        public const string KindAllVariables_Tunes_BazaConst_tNasosRc = "AllVariables.Tunes.BazaConst.tNasosRc";
        public const string KindAllVariables_Tunes_BazaConst_tNasosGWS = "AllVariables.Tunes.BazaConst.tNasosGWS";
        public const string KindAllVariables_Tunes_BazaConst_twkW = "AllVariables.Tunes.BazaConst.twkW";
        public const string KindAllVariables_Tunes_BazaConst_tWgr = "AllVariables.Tunes.BazaConst.tWgr";
        public const string KindAllVariables_Tunes_BazaConst_tWgrWeit = "AllVariables.Tunes.BazaConst.tWgrWeit";
        public const string KindAllVariables_Tunes_BazaConst_tWeitR = "AllVariables.Tunes.BazaConst.tWeitR";
        public const string KindAllVariables_Tunes_BazaConst_tAwHw = "AllVariables.Tunes.BazaConst.tAwHw";
        public const string KindAllVariables_Tunes_BazaConst_tPrs = "AllVariables.Tunes.BazaConst.tPrs";
        public const string KindAllVariables_Tunes_BazaConst_tUstWk = "AllVariables.Tunes.BazaConst.tUstWk";
        /// <summary>
        /// TempGraphiks has only graph 1, with a Param leaf and then points 1 to 8. The graph
        /// number is its own segment, so these paths have five segments. The identifier
        /// TempGraphiks_1_1 stands for "TempGraphiks.1.1" with two dots. AnalogSensors_1_Type
        /// stands for "AnalogSensors.1_Type" with an underscore. Identifiers of the same shape can
        /// hide different path shapes.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1_Param = "AllVariables.Tunes.TempGraphiks.1.Param";
        /// <summary>
        /// The eight points are numbered leaves under graph 1. "AllVariables.Tunes.TempGraphiks.1."
        /// + k rebuilds them for k from 1 to 8. The Param leaf sits in the same segment position
        /// but is not numeric.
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
        /// Nasoses repeats its own name as the next segment, so these paths have six segments:
        /// AllVariables, Tunes, Nasoses, Nasoses, the number, the field. There are four entries
        /// with fields Purpose, DpNZ and Num. Code that strips the group name once still leaves
        /// "Nasoses." at the front.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_1_Purpose = "AllVariables.Tunes.Nasoses.Nasoses.1.Purpose";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_1_DpNZ = "AllVariables.Tunes.Nasoses.Nasoses.1.DpNZ";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_1_Num = "AllVariables.Tunes.Nasoses.Nasoses.1.Num";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_2_Purpose = "AllVariables.Tunes.Nasoses.Nasoses.2.Purpose";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_2_DpNZ = "AllVariables.Tunes.Nasoses.Nasoses.2.DpNZ";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_2_Num = "AllVariables.Tunes.Nasoses.Nasoses.2.Num";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_3_Purpose = "AllVariables.Tunes.Nasoses.Nasoses.3.Purpose";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_3_DpNZ = "AllVariables.Tunes.Nasoses.Nasoses.3.DpNZ";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_3_Num = "AllVariables.Tunes.Nasoses.Nasoses.3.Num";
        /// <summary>
        /// The fourth entry closes Nasoses. This group runs to 4, while OnnNasos under Current runs
        /// to 3. A shared loop bound for both would miss one constant or generate one with no
        /// match.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_4_Purpose = "AllVariables.Tunes.Nasoses.Nasoses.4.Purpose";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_4_DpNZ = "AllVariables.Tunes.Nasoses.Nasoses.4.DpNZ";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_4_Num = "AllVariables.Tunes.Nasoses.Nasoses.4.Num";
        /// <summary>
        /// SOST_KOTL contains an underscore in the group segment itself. Splitting the identifier
        /// on '_' cuts it into SOST and KOTL, while splitting the value on '.' keeps it whole and
        /// gives five segments. There are 16 entries with fields NetOnn and Type, in that order, 32
        /// constants.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1_NetOnn = "AllVariables.Tunes.SOST_KOTL.1.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_1_Type = "AllVariables.Tunes.SOST_KOTL.1.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_2_NetOnn = "AllVariables.Tunes.SOST_KOTL.2.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_2_Type = "AllVariables.Tunes.SOST_KOTL.2.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_3_NetOnn = "AllVariables.Tunes.SOST_KOTL.3.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_3_Type = "AllVariables.Tunes.SOST_KOTL.3.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_4_NetOnn = "AllVariables.Tunes.SOST_KOTL.4.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_4_Type = "AllVariables.Tunes.SOST_KOTL.4.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_5_NetOnn = "AllVariables.Tunes.SOST_KOTL.5.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_5_Type = "AllVariables.Tunes.SOST_KOTL.5.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_6_NetOnn = "AllVariables.Tunes.SOST_KOTL.6.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_6_Type = "AllVariables.Tunes.SOST_KOTL.6.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_7_NetOnn = "AllVariables.Tunes.SOST_KOTL.7.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_7_Type = "AllVariables.Tunes.SOST_KOTL.7.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_8_NetOnn = "AllVariables.Tunes.SOST_KOTL.8.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_8_Type = "AllVariables.Tunes.SOST_KOTL.8.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_9_NetOnn = "AllVariables.Tunes.SOST_KOTL.9.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_9_Type = "AllVariables.Tunes.SOST_KOTL.9.Type";
        /// <summary>
        /// From entry 10 to 16 the number has two digits. The value is still
        /// "AllVariables.Tunes.SOST_KOTL." + n + "." + field, so n = 12 with NetOnn gives the
        /// constant SOST_KOTL_12_NetOnn. Ordinal sorting again places 10 to 16 between 1 and 2.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_10_NetOnn = "AllVariables.Tunes.SOST_KOTL.10.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_10_Type = "AllVariables.Tunes.SOST_KOTL.10.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_11_NetOnn = "AllVariables.Tunes.SOST_KOTL.11.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_11_Type = "AllVariables.Tunes.SOST_KOTL.11.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_12_NetOnn = "AllVariables.Tunes.SOST_KOTL.12.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_12_Type = "AllVariables.Tunes.SOST_KOTL.12.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_13_NetOnn = "AllVariables.Tunes.SOST_KOTL.13.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_13_Type = "AllVariables.Tunes.SOST_KOTL.13.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_14_NetOnn = "AllVariables.Tunes.SOST_KOTL.14.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_14_Type = "AllVariables.Tunes.SOST_KOTL.14.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_15_NetOnn = "AllVariables.Tunes.SOST_KOTL.15.NetOnn";
        public const string KindAllVariables_Tunes_SOST_KOTL_15_Type = "AllVariables.Tunes.SOST_KOTL.15.Type";
        public const string KindAllVariables_Tunes_SOST_KOTL_16_NetOnn = "AllVariables.Tunes.SOST_KOTL.16.NetOnn";
        /// <summary>
        /// This is the last constant of the class. Entry 16 is the highest SOST_KOTL number, and
        /// its Type field closes the Tunes branch. A new Tunes group placed after it keeps the tree
        /// order described at the top of the class.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_16_Type = "AllVariables.Tunes.SOST_KOTL.16.Type";
    }
}
