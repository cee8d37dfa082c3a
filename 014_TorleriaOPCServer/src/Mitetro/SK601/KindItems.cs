using System;
using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    /// <summary>
    /// Holds the tag path of every controller variable as a compile-time string constant. Each
    /// identifier is the path with its dots turned into underscores and the prefix "Kind" added.
    /// The class has no members other than these constants. Because they are const, any assembly
    /// that references one copies the literal into its own code when built. Changing a value here
    /// therefore reaches other assemblies only after they are rebuilt too. A path must match,
    /// character for character, the name the driver registers and looks up. Ordinal string
    /// comparison is case-sensitive, so a change in letter case alone gives a different tag.
    /// </summary>
    class KindItems
    {

        /// <summary>
        /// Every path begins with "AllVariables". Below that, the second segment splits the tree
        /// into live values ("Current") and settings ("Tunes"). The trailing comment on each line
        /// records the controller-side type and unit, kept in the file's own notation. The comment
        /// on this line gives a 64-bit width for the timestamp, so whatever reads it must keep all
        /// 64 bits and not cut it to 32.
        /// </summary>
        public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime"; // int64bit
        /// <summary>
        /// The readings in the "Current.Params" group share one leaf name each with the alarm and
        /// warning flags further down. For example, "TacInpL" here pairs with
        /// "AvarPredSit.TacInpL_aW", "_aN", "_pW" and "_pN". Renaming a reading without renaming
        /// its four flags breaks that name-based pairing for any code that builds one name from the
        /// other.
        /// </summary>
        public const string KindAllVariables_Current_Params_TacInpL = "AllVariables.Current.Params.TacInpL"; // Фit32 градусы Цельсия
        /// <summary>
        /// Leaves ending in L and R come in pairs. Each pair gets the same set of flags and sensor
        /// settings, so add or remove both sides together.
        /// </summary>
        public const string KindAllVariables_Current_Params_TacInpR = "AllVariables.Current.Params.TacInpR"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_TacOutL = "AllVariables.Current.Params.TacOutL"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_TacOutR = "AllVariables.Current.Params.TacOutR"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_TnzL = "AllVariables.Current.Params.TnzL"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_TnzR = "AllVariables.Current.Params.TnzR"; // Фit32 градусы Цельсия
        /// <summary>
        /// The type comments on these lines follow one pattern, whatever quantity the leaf holds.
        /// Treat the unit column in this group as a copy of the first line, not as a separate
        /// statement about each value.
        /// </summary>
        public const string KindAllVariables_Current_Params_PWosd = "AllVariables.Current.Params.PWosd"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_PGas = "AllVariables.Current.Params.PGas"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_PTopkaL = "AllVariables.Current.Params.PTopkaL"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_PTopkaR = "AllVariables.Current.Params.PTopkaR"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_HaL = "AllVariables.Current.Params.HaL"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_HaR = "AllVariables.Current.Params.HaR"; // Фit32 градусы Цельсия
        /// <summary>
        /// "Q" and "Qt" are the only single-letter leaves here. "Q" has its own flag set below, but
        /// "Qt" does not.
        /// </summary>
        public const string KindAllVariables_Current_Params_Q = "AllVariables.Current.Params.Q"; // Фit32 градусы Цельсия
        public const string KindAllVariables_Current_Params_Qt = "AllVariables.Current.Params.Qt"; // Фit32 градусы Цельсия
        /// <summary>
        /// This starts the flag group under "Current.AvarPredSit". The same leaf names appear
        /// again, in the same order, under "Current.PredAvarSituations.AvarPredSit". Both lists are
        /// written out separately, so a leaf added to one group is not added to the other by
        /// itself.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Fz = "AllVariables.Current.AvarPredSit.Fz"; // BOOL topik extBIT
        /// <summary>
        /// The "topik" and "extBIT" marks in these comments are kept as written. Only some lines
        /// carry "extBIT" (for example Fz and NSpitD), so the marks are not the same across the
        /// group.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Fg = "AllVariables.Current.AvarPredSit.Fg"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_SensDW = "AllVariables.Current.AvarPredSit.SensDW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_SensDWL = "AllVariables.Current.AvarPredSit.SensDWL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_SensDWR = "AllVariables.Current.AvarPredSit.SensDWR"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_DWO = "AllVariables.Current.AvarPredSit.DWO"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PtaN = "AllVariables.Current.AvarPredSit.PtaN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PogHpr = "AllVariables.Current.AvarPredSit.PogHpr"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PgrMax = "AllVariables.Current.AvarPredSit.PgrMax"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Pgr = "AllVariables.Current.AvarPredSit.Pgr"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_SensGk = "AllVariables.Current.AvarPredSit.SensGk"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_DS = "AllVariables.Current.AvarPredSit.DS"; // BOOL topik
        /// <summary>
        /// NSpitD also has a settings block under "Tunes.SensorDp", like each flag from Fz through
        /// HbrzR plus KBP and ResetAlarm. Renaming one of these leaves means renaming the matching
        /// "_NomerKont", "_DpNZ" and "_tSensorDp" paths as well.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpitD = "AllVariables.Current.AvarPredSit.NSpitD"; // BOOL topik extBIT
        public const string KindAllVariables_Current_AvarPredSit_HunL = "AllVariables.Current.AvarPredSit.HunL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HunR = "AllVariables.Current.AvarPredSit.HunR"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HumittL = "AllVariables.Current.AvarPredSit.HumittL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HumittR = "AllVariables.Current.AvarPredSit.HumittR"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HuwL = "AllVariables.Current.AvarPredSit.HuwL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HuwR = "AllVariables.Current.AvarPredSit.HuwR"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Hnor = "AllVariables.Current.AvarPredSit.Hnor"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HnorL = "AllVariables.Current.AvarPredSit.HnorL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HnorR = "AllVariables.Current.AvarPredSit.HnorR"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Hbcz = "AllVariables.Current.AvarPredSit.Hbcz"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HbrzL = "AllVariables.Current.AvarPredSit.HbrzL"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HbrzR = "AllVariables.Current.AvarPredSit.HbrzR"; // BOOL topik
        /// <summary>
        /// ResetAlarm appears in this flag group and again as a "Tunes.SensorDp" entry. The two are
        /// different paths, and neither is derived from the other.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_ResetAlarm = "AllVariables.Current.AvarPredSit.ResetAlarm"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_KBP = "AllVariables.Current.AvarPredSit.KBP"; // BOOL topik
        /// <summary>
        /// From here the flags come in blocks of four per reading, with the suffixes _aW, _aN, _pW
        /// and _pN, always in that order. The blocks follow the order of "Current.Params": TacInpL,
        /// TacInpR, TacOutL, TacOutR, TnzL, TnzR, PWosd, PGas, PTopkaL, PTopkaR, HaL, HaR, Q. That
        /// gives 13 readings times 4 flags, or 52 constants. The identifier suffix keeps the letter
        /// case of the path, so "_aW" and "_AW" would not name the same tag.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TacInpL_aW = "AllVariables.Current.AvarPredSit.TacInpL_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpL_aN = "AllVariables.Current.AvarPredSit.TacInpL_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpL_pW = "AllVariables.Current.AvarPredSit.TacInpL_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpL_pN = "AllVariables.Current.AvarPredSit.TacInpL_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpR_aW = "AllVariables.Current.AvarPredSit.TacInpR_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpR_aN = "AllVariables.Current.AvarPredSit.TacInpR_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpR_pW = "AllVariables.Current.AvarPredSit.TacInpR_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacInpR_pN = "AllVariables.Current.AvarPredSit.TacInpR_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutL_aW = "AllVariables.Current.AvarPredSit.TacOutL_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutL_aN = "AllVariables.Current.AvarPredSit.TacOutL_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutL_pW = "AllVariables.Current.AvarPredSit.TacOutL_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutL_pN = "AllVariables.Current.AvarPredSit.TacOutL_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutR_aW = "AllVariables.Current.AvarPredSit.TacOutR_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutR_aN = "AllVariables.Current.AvarPredSit.TacOutR_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutR_pW = "AllVariables.Current.AvarPredSit.TacOutR_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TacOutR_pN = "AllVariables.Current.AvarPredSit.TacOutR_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzL_aW = "AllVariables.Current.AvarPredSit.TnzL_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzL_aN = "AllVariables.Current.AvarPredSit.TnzL_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzL_pW = "AllVariables.Current.AvarPredSit.TnzL_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzL_pN = "AllVariables.Current.AvarPredSit.TnzL_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzR_aW = "AllVariables.Current.AvarPredSit.TnzR_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzR_aN = "AllVariables.Current.AvarPredSit.TnzR_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzR_pW = "AllVariables.Current.AvarPredSit.TnzR_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_TnzR_pN = "AllVariables.Current.AvarPredSit.TnzR_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aW = "AllVariables.Current.AvarPredSit.PWosd_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aN = "AllVariables.Current.AvarPredSit.PWosd_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pW = "AllVariables.Current.AvarPredSit.PWosd_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pN = "AllVariables.Current.AvarPredSit.PWosd_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PGas_aW = "AllVariables.Current.AvarPredSit.PGas_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PGas_aN = "AllVariables.Current.AvarPredSit.PGas_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PGas_pW = "AllVariables.Current.AvarPredSit.PGas_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PGas_pN = "AllVariables.Current.AvarPredSit.PGas_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaL_aW = "AllVariables.Current.AvarPredSit.PTopkaL_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaL_aN = "AllVariables.Current.AvarPredSit.PTopkaL_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaL_pW = "AllVariables.Current.AvarPredSit.PTopkaL_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaL_pN = "AllVariables.Current.AvarPredSit.PTopkaL_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaR_aW = "AllVariables.Current.AvarPredSit.PTopkaR_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaR_aN = "AllVariables.Current.AvarPredSit.PTopkaR_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaR_pW = "AllVariables.Current.AvarPredSit.PTopkaR_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_PTopkaR_pN = "AllVariables.Current.AvarPredSit.PTopkaR_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaL_aW = "AllVariables.Current.AvarPredSit.HaL_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaL_aN = "AllVariables.Current.AvarPredSit.HaL_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaL_pW = "AllVariables.Current.AvarPredSit.HaL_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaL_pN = "AllVariables.Current.AvarPredSit.HaL_pN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaR_aW = "AllVariables.Current.AvarPredSit.HaR_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaR_aN = "AllVariables.Current.AvarPredSit.HaR_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaR_pW = "AllVariables.Current.AvarPredSit.HaR_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_HaR_pN = "AllVariables.Current.AvarPredSit.HaR_pN"; // BOOL topik
        /// <summary>
        /// Q is the last reading with a four-flag block. "Params.Qt" has no block, so code that
        /// walks the readings and adds the four suffixes must skip it.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Q_aW = "AllVariables.Current.AvarPredSit.Q_aW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Q_aN = "AllVariables.Current.AvarPredSit.Q_aN"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Q_pW = "AllVariables.Current.AvarPredSit.Q_pW"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_Q_pN = "AllVariables.Current.AvarPredSit.Q_pN"; // BOOL topik
        /// <summary>
        /// NSpit and NsPit_P differ in letter case at the "S"/"s". Each identifier copies its path
        /// exactly, and a lookup that ignores case would make them hard to tell apart from their
        /// neighbours.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpit = "AllVariables.Current.AvarPredSit.NSpit"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_NsHour = "AllVariables.Current.AvarPredSit.NsHour"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_NsFlash = "AllVariables.Current.AvarPredSit.NsFlash"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_NsACP = "AllVariables.Current.AvarPredSit.NsACP"; // BOOL topik
        public const string KindAllVariables_Current_AvarPredSit_EndTz = "AllVariables.Current.AvarPredSit.EndTz"; // BOOL topik
        /// <summary>
        /// From DeltaTOut onward the comments carry "extBIT" with no BOOL. They hold no type for
        /// these flags, so the type has to come from wherever the driver declares these tags.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_DeltaTOut = "AllVariables.Current.AvarPredSit.DeltaTOut"; // extBIT
        /// <summary>
        /// The numbered flags run T1_Ns through T8_Ns (8 entries) and P1_Ns through P16_Ns (16
        /// entries). The numbers start at 1 with no gaps. A loop that builds these names from an
        /// index should use 1..8 and 1..16, not start from 0.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_T1_Ns = "AllVariables.Current.AvarPredSit.T1_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T2_Ns = "AllVariables.Current.AvarPredSit.T2_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T3_Ns = "AllVariables.Current.AvarPredSit.T3_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T4_Ns = "AllVariables.Current.AvarPredSit.T4_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T5_Ns = "AllVariables.Current.AvarPredSit.T5_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T6_Ns = "AllVariables.Current.AvarPredSit.T6_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T7_Ns = "AllVariables.Current.AvarPredSit.T7_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_T8_Ns = "AllVariables.Current.AvarPredSit.T8_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P1_Ns = "AllVariables.Current.AvarPredSit.P1_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P2_Ns = "AllVariables.Current.AvarPredSit.P2_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P3_Ns = "AllVariables.Current.AvarPredSit.P3_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P4_Ns = "AllVariables.Current.AvarPredSit.P4_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P5_Ns = "AllVariables.Current.AvarPredSit.P5_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P6_Ns = "AllVariables.Current.AvarPredSit.P6_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P7_Ns = "AllVariables.Current.AvarPredSit.P7_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P8_Ns = "AllVariables.Current.AvarPredSit.P8_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P9_Ns = "AllVariables.Current.AvarPredSit.P9_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P10_Ns = "AllVariables.Current.AvarPredSit.P10_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P11_Ns = "AllVariables.Current.AvarPredSit.P11_Ns"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_P12_Ns = "AllVariables.Current.AvarPredSit.P12_Ns"; // extBIT
        /// <summary>
        /// Only P13_Ns through P16_Ns say "BOOL extBIT". P1_Ns through P12_Ns say just "extBIT".
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_P13_Ns = "AllVariables.Current.AvarPredSit.P13_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_AvarPredSit_P14_Ns = "AllVariables.Current.AvarPredSit.P14_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_AvarPredSit_P15_Ns = "AllVariables.Current.AvarPredSit.P15_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_AvarPredSit_P16_Ns = "AllVariables.Current.AvarPredSit.P16_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_AvarPredSit_NsACP_MUTE = "AllVariables.Current.AvarPredSit.NsACP_MUTE"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr"; // extBIT
        public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr"; // extBIT
        /// <summary>
        /// This group ends with four BitArray leaves, numbered 1 to 4. Other groups end with their
        /// own BitArray_N entries: NsReg and SostIM have 1, SostReg has 3, and SostOut and SostInpS
        /// have 1 each. The count is fixed per group and is not derived from how many flags the
        /// group has.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1"; // BOOL BIT
        public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2"; // BOOL BIT
        public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3"; // BOOL BIT
        public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4"; // BOOL BIT
        /// <summary>
        /// The comments on the SostInpReg lines keep the note "НЕИЗВЕСТНЫЙ ТИП!" as written. These
        /// six paths have no BitArray entry, unlike the NsReg group that follows with the same
        /// leaves.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_RtpGL_o = "AllVariables.Current.SostInpReg.RtpGL_o"; // BOOL НЕИЗВЕСТНЫЙ ТИП!
        public const string KindAllVariables_Current_SostInpReg_RtpGL_s = "AllVariables.Current.SostInpReg.RtpGL_s"; // BOOL НЕИЗВЕСТНЫЙ ТИП!
        /// <summary>
        /// Each regulator (RtpGL, RwzGL) exposes three leaves: "_o" and "_s" are BOOL and "_z" is
        /// Фit32 in these comments. The same three suffixes repeat in SostInpReg, NsReg and
        /// PredAvarSituations.NsReg, in the same order each time.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_RtpGL_z = "AllVariables.Current.SostInpReg.RtpGL_z"; // Фit32 НЕИЗВЕСТНЫЙ ТИП!
        public const string KindAllVariables_Current_SostInpReg_RwzGL_o = "AllVariables.Current.SostInpReg.RwzGL_o"; // BOOL НЕИЗВЕСТНЫЙ ТИП!
        public const string KindAllVariables_Current_SostInpReg_RwzGL_s = "AllVariables.Current.SostInpReg.RwzGL_s"; // BOOL НЕИЗВЕСТНЫЙ ТИП!
        public const string KindAllVariables_Current_SostInpReg_RwzGL_z = "AllVariables.Current.SostInpReg.RwzGL_z"; // Фit32 НЕИЗВЕСТНЫЙ ТИП!
        /// <summary>
        /// "Current.NsReg" has the same six leaves as "Current.SostInpReg" plus BitArray_1. It is
        /// mirrored again under "Current.PredAvarSituations.NsReg", and the three lists must be
        /// kept in step by hand.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RtpGL_o = "AllVariables.Current.NsReg.RtpGL_o"; // BOOL extBIT
        public const string KindAllVariables_Current_NsReg_RtpGL_s = "AllVariables.Current.NsReg.RtpGL_s"; // BOOL extBIT
        public const string KindAllVariables_Current_NsReg_RtpGL_z = "AllVariables.Current.NsReg.RtpGL_z"; // Фit32 extBIT
        public const string KindAllVariables_Current_NsReg_RwzGL_o = "AllVariables.Current.NsReg.RwzGL_o"; // BOOL extBIT
        public const string KindAllVariables_Current_NsReg_RwzGL_s = "AllVariables.Current.NsReg.RwzGL_s"; // BOOL extBIT
        public const string KindAllVariables_Current_NsReg_RwzGL_z = "AllVariables.Current.NsReg.RwzGL_z"; // Фit32 extBIT
        public const string KindAllVariables_Current_NsReg_BitArray_1 = "AllVariables.Current.NsReg.BitArray_1"; // BOOL BIT
        /// <summary>
        /// DWL_L and DWL_R are marked BIT, while their parent DWL is marked extBIT. That mark
        /// follows the comment on each line and not the name.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_DWL = "AllVariables.Current.SostIM.DWL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_DWL_L = "AllVariables.Current.SostIM.DWL_L"; // BOOL BIT
        public const string KindAllVariables_Current_SostIM_DWL_R = "AllVariables.Current.SostIM.DWL_R"; // BOOL BIT
        public const string KindAllVariables_Current_SostIM_KWL = "AllVariables.Current.SostIM.KWL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_Gk1L = "AllVariables.Current.SostIM.Gk1L"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_Gk2L = "AllVariables.Current.SostIM.Gk2L"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_GkpL = "AllVariables.Current.SostIM.GkpL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_KS = "AllVariables.Current.SostIM.KS"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_TR = "AllVariables.Current.SostIM.TR"; // BOOL extBIT
        /// <summary>
        /// The path segment "_ACL" starts with an underscore. Joining "SostIM" to it with the usual
        /// underscore therefore gives the double underscore in the identifier. Code that rebuilds
        /// an identifier from a path by turning "." into "_" gets this same name. Code that turns
        /// "_" back into "." gets "SostIM..ACL" and not the real path.
        /// </summary>
        public const string KindAllVariables_Current_SostIM__ACL = "AllVariables.Current.SostIM._ACL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_KPFL = "AllVariables.Current.SostIM.KPFL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_KbgL = "AllVariables.Current.SostIM.KbgL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_KmgL = "AllVariables.Current.SostIM.KmgL"; // BOOL extBIT
        /// <summary>
        /// RwzL is the only Фit32 leaf in SostIM. The rest of the group is BOOL.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_RwzL = "AllVariables.Current.SostIM.RwzL"; // Фit32 extBIT
        public const string KindAllVariables_Current_SostIM_RwdnasL = "AllVariables.Current.SostIM.RwdnasL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostIM_BitArray_1 = "AllVariables.Current.SostIM.BitArray_1"; // BOOL BIT
        /// <summary>
        /// SystemSost and NomerBlockZ each come as a "val"/"str" pair. The comments give both as
        /// Unsigned16_t, so "str" is a numeric tag despite its leaf name.
        /// </summary>
        public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val"; // Unsigned16_t extBIT
        public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str"; // Unsigned16_t extBIT
        public const string KindAllVariables_Current_NomerBlockZ_val = "AllVariables.Current.NomerBlockZ.val"; // Unsigned16_t extBIT
        public const string KindAllVariables_Current_NomerBlockZ_str = "AllVariables.Current.NomerBlockZ.str"; // Unsigned16_t extBIT
        /// <summary>
        /// The SostOut leaves are the bare numbers 1 to 24 in the path. C# identifiers can't be
        /// bare numbers, so the number follows the group name after an underscore. There are 24 of
        /// them, with no gaps, followed by one BitArray_1.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_9 = "AllVariables.Current.SostOut.9"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_10 = "AllVariables.Current.SostOut.10"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_11 = "AllVariables.Current.SostOut.11"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_12 = "AllVariables.Current.SostOut.12"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_13 = "AllVariables.Current.SostOut.13"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_14 = "AllVariables.Current.SostOut.14"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_15 = "AllVariables.Current.SostOut.15"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_16 = "AllVariables.Current.SostOut.16"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_17 = "AllVariables.Current.SostOut.17"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_18 = "AllVariables.Current.SostOut.18"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_19 = "AllVariables.Current.SostOut.19"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24"; // BOOL extBIT
        public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1"; // BOOL BIT
        /// <summary>
        /// SostInpS numbers run 1 to 32 with no gaps. The BIT/extBIT mark changes from line to line
        /// (6, 7, 11, 12, 21, 23, 25, 26 and 28 say BIT), so no rule by index recovers it. Read
        /// each line's comment directly.
        /// </summary>
        public const string KindAllVariables_Current_SostInpS_1 = "AllVariables.Current.SostInpS.1"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_2 = "AllVariables.Current.SostInpS.2"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_3 = "AllVariables.Current.SostInpS.3"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_4 = "AllVariables.Current.SostInpS.4"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_5 = "AllVariables.Current.SostInpS.5"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_6 = "AllVariables.Current.SostInpS.6"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_7 = "AllVariables.Current.SostInpS.7"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_8 = "AllVariables.Current.SostInpS.8"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_9 = "AllVariables.Current.SostInpS.9"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_10 = "AllVariables.Current.SostInpS.10"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_11 = "AllVariables.Current.SostInpS.11"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_12 = "AllVariables.Current.SostInpS.12"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_13 = "AllVariables.Current.SostInpS.13"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_14 = "AllVariables.Current.SostInpS.14"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_15 = "AllVariables.Current.SostInpS.15"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_16 = "AllVariables.Current.SostInpS.16"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_17 = "AllVariables.Current.SostInpS.17"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_18 = "AllVariables.Current.SostInpS.18"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_19 = "AllVariables.Current.SostInpS.19"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_20 = "AllVariables.Current.SostInpS.20"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_21 = "AllVariables.Current.SostInpS.21"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_22 = "AllVariables.Current.SostInpS.22"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_23 = "AllVariables.Current.SostInpS.23"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_24 = "AllVariables.Current.SostInpS.24"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_25 = "AllVariables.Current.SostInpS.25"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_26 = "AllVariables.Current.SostInpS.26"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_27 = "AllVariables.Current.SostInpS.27"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_28 = "AllVariables.Current.SostInpS.28"; // BOOL BIT
        public const string KindAllVariables_Current_SostInpS_29 = "AllVariables.Current.SostInpS.29"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_30 = "AllVariables.Current.SostInpS.30"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_31 = "AllVariables.Current.SostInpS.31"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_32 = "AllVariables.Current.SostInpS.32"; // BOOL extBIT
        public const string KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1"; // BOOL BIT
        /// <summary>
        /// The SostReg leaves RtpGL and RwzGL name the same two regulators as the "_o/_s/_z"
        /// groups, but here each is a single BOOL without a suffix.
        /// </summary>
        public const string KindAllVariables_Current_SostReg_RtpGL = "AllVariables.Current.SostReg.RtpGL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostReg_RwzGL = "AllVariables.Current.SostReg.RwzGL"; // BOOL extBIT
        public const string KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1"; // BOOL BIT
        public const string KindAllVariables_Current_SostReg_BitArray_2 = "AllVariables.Current.SostReg.BitArray_2"; // BOOL BIT
        public const string KindAllVariables_Current_SostReg_BitArray_3 = "AllVariables.Current.SostReg.BitArray_3"; // BOOL BIT
        /// <summary>
        /// The comment gives Display.Content as BITARRAY18_T and the other three Display leaves as
        /// unsigned16_t. Content is therefore not a single 16-bit word like its neighbours.
        /// </summary>
        public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content"; // BITARRAY18_T Дисплей
        public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor"; // unsigned16_t Дисплей
        public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode"; // unsigned16_t Дисплей
        public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode"; // unsigned16_t Дисплей
        /// <summary>
        /// This is the second copy of the AvarPredSit leaves, under "PredAvarSituations". The
        /// segments below "AvarPredSit." and the type comments line up one-to-one with the first
        /// copy. Only the prefix "Current.PredAvarSituations." differs, and that extra segment is
        /// why the identifiers are longer.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fz = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fz"; // BOOL topik extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fg = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fg"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDW = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDWL = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDWL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDWR = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDWR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_DWO = "AllVariables.Current.PredAvarSituations.AvarPredSit.DWO"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PtaN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PtaN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PogHpr = "AllVariables.Current.PredAvarSituations.AvarPredSit.PogHpr"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PgrMax = "AllVariables.Current.PredAvarSituations.AvarPredSit.PgrMax"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pgr = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pgr"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensGk = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensGk"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_DS = "AllVariables.Current.PredAvarSituations.AvarPredSit.DS"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpitD = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpitD"; // BOOL topik extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HunL = "AllVariables.Current.PredAvarSituations.AvarPredSit.HunL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HunR = "AllVariables.Current.PredAvarSituations.AvarPredSit.HunR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HumittL = "AllVariables.Current.PredAvarSituations.AvarPredSit.HumittL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HumittR = "AllVariables.Current.PredAvarSituations.AvarPredSit.HumittR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HuwL = "AllVariables.Current.PredAvarSituations.AvarPredSit.HuwL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HuwR = "AllVariables.Current.PredAvarSituations.AvarPredSit.HuwR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hnor = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hnor"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HnorL = "AllVariables.Current.PredAvarSituations.AvarPredSit.HnorL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HnorR = "AllVariables.Current.PredAvarSituations.AvarPredSit.HnorR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Hbcz = "AllVariables.Current.PredAvarSituations.AvarPredSit.Hbcz"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HbrzL = "AllVariables.Current.PredAvarSituations.AvarPredSit.HbrzL"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HbrzR = "AllVariables.Current.PredAvarSituations.AvarPredSit.HbrzR"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_ResetAlarm = "AllVariables.Current.PredAvarSituations.AvarPredSit.ResetAlarm"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_KBP = "AllVariables.Current.PredAvarSituations.AvarPredSit.KBP"; // BOOL topik
        /// <summary>
        /// These are the same 13 readings times 4 suffixes, in the same order as the first copy of
        /// the group.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpL_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpL_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpL_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpL_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpL_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpL_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpL_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpL_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpR_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpR_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpR_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpR_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpR_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpR_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacInpR_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacInpR_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutL_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutL_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutL_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutL_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutL_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutL_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutL_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutL_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutR_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutR_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutR_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutR_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutR_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutR_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TacOutR_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TacOutR_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzL_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzL_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzL_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzL_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzL_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzL_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzL_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzL_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzR_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzR_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzR_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzR_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzR_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzR_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TnzR_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TnzR_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaL_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaL_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaL_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaL_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaL_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaL_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaL_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaL_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaR_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaR_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaR_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaR_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaR_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaR_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopkaR_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopkaR_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaL_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaL_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaL_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaL_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaL_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaL_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaL_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaL_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaR_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaR_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaR_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaR_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaR_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaR_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_HaR_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.HaR_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_aW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_aN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_pW"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Q_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Q_pN"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpit = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpit"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsPit_P = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsPit_P"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsHour = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsHour"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsFlash = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsFlash"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_EndTz = "AllVariables.Current.PredAvarSituations.AvarPredSit.EndTz"; // BOOL topik
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_DeltaTOut = "AllVariables.Current.PredAvarSituations.AvarPredSit.DeltaTOut"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T1_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T1_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T2_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T2_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T3_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T3_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T4_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T4_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T5_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T5_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T6_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T6_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T7_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T7_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_T8_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.T8_Ns"; // extBIT
        /// <summary>
        /// P1_Ns to P16_Ns again, numbered from 1 with no gaps, as in the first copy.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P1_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P1_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P2_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P2_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P3_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P3_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P4_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P4_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P5_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P5_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P6_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P6_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P7_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P7_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P8_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P8_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P9_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P9_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P10_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P10_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P11_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P11_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P12_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P12_Ns"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P13_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P13_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P14_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P14_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P15_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P15_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P16_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P16_Ns"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP_MUTE = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP_MUTE"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsKsKalibr = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsKsKalibr"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsKsNastr = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsKsNastr"; // extBIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_1"; // BOOL BIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_2"; // BOOL BIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_3 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_3"; // BOOL BIT
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_4 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_4"; // BOOL BIT
        /// <summary>
        /// This mirror of "Current.NsReg" lives inside "PredAvarSituations" but not under
        /// "AvarPredSit". It is a sibling of that segment, not a child.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_o"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_s"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_z"; // Фit32 extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_o"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_s"; // BOOL extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_z"; // Фit32 extBIT
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_BitArray_1 = "AllVariables.Current.PredAvarSituations.NsReg.BitArray_1"; // BOOL BIT
        /// <summary>
        /// The settings for analog sensors 1 to 18 each have nine leaves, in this fixed order:
        /// LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr. That gives 18 times 9, or
        /// 162 constants. The sensor number forms the start of the leaf ("1_LongType") and is not a
        /// path segment of its own. "AnalogSensors.1" is therefore not a node, and splitting on "."
        /// will not separate the number.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType"; // unsigned16_t Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type"; // unsigned16_t Датчик1
        /// <summary>
        /// The comments on tn and tv give degrees Celsius, Hv gives pressure units, and TFiltr
        /// gives seconds. All nine leaves are unsigned16_t, so they hold no negative values.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn"; // unsigned16_t Градусы,°С Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv"; // unsigned16_t Градусы,°С Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp"; // unsigned16_t Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal"; // unsigned16_t Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal"; // unsigned16_t Датчик1
        /// <summary>
        /// TFiltr is the last leaf of each sensor block. The next line starts the following sensor
        /// with LongType.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr"; // unsigned16_t Секунды Датчик1
        public const string KindAllVariables_Tunes_AnalogSensors_2_LongType = "AllVariables.Tunes.AnalogSensors.2_LongType"; // unsigned16_t Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_Type = "AllVariables.Tunes.AnalogSensors.2_Type"; // unsigned16_t Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_tn = "AllVariables.Tunes.AnalogSensors.2_tn"; // unsigned16_t Градусы,°С Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_tv = "AllVariables.Tunes.AnalogSensors.2_tv"; // unsigned16_t Градусы,°С Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_Hv = "AllVariables.Tunes.AnalogSensors.2_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_WesImp = "AllVariables.Tunes.AnalogSensors.2_WesImp"; // unsigned16_t Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_MaxVal = "AllVariables.Tunes.AnalogSensors.2_MaxVal"; // unsigned16_t Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_MinVal = "AllVariables.Tunes.AnalogSensors.2_MinVal"; // unsigned16_t Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_2_TFiltr = "AllVariables.Tunes.AnalogSensors.2_TFiltr"; // unsigned16_t Секунды Датчик2
        public const string KindAllVariables_Tunes_AnalogSensors_3_LongType = "AllVariables.Tunes.AnalogSensors.3_LongType"; // unsigned16_t Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_Type = "AllVariables.Tunes.AnalogSensors.3_Type"; // unsigned16_t Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_tn = "AllVariables.Tunes.AnalogSensors.3_tn"; // unsigned16_t Градусы,°С Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_tv = "AllVariables.Tunes.AnalogSensors.3_tv"; // unsigned16_t Градусы,°С Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_Hv = "AllVariables.Tunes.AnalogSensors.3_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_WesImp = "AllVariables.Tunes.AnalogSensors.3_WesImp"; // unsigned16_t Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_MaxVal = "AllVariables.Tunes.AnalogSensors.3_MaxVal"; // unsigned16_t Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_MinVal = "AllVariables.Tunes.AnalogSensors.3_MinVal"; // unsigned16_t Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_3_TFiltr = "AllVariables.Tunes.AnalogSensors.3_TFiltr"; // unsigned16_t Секунды Датчик3
        public const string KindAllVariables_Tunes_AnalogSensors_4_LongType = "AllVariables.Tunes.AnalogSensors.4_LongType"; // unsigned16_t Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_Type = "AllVariables.Tunes.AnalogSensors.4_Type"; // unsigned16_t Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_tn = "AllVariables.Tunes.AnalogSensors.4_tn"; // unsigned16_t Градусы,°С Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_tv = "AllVariables.Tunes.AnalogSensors.4_tv"; // unsigned16_t Градусы,°С Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_Hv = "AllVariables.Tunes.AnalogSensors.4_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_WesImp = "AllVariables.Tunes.AnalogSensors.4_WesImp"; // unsigned16_t Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_MaxVal = "AllVariables.Tunes.AnalogSensors.4_MaxVal"; // unsigned16_t Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_MinVal = "AllVariables.Tunes.AnalogSensors.4_MinVal"; // unsigned16_t Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_4_TFiltr = "AllVariables.Tunes.AnalogSensors.4_TFiltr"; // unsigned16_t Секунды Датчик4
        public const string KindAllVariables_Tunes_AnalogSensors_5_LongType = "AllVariables.Tunes.AnalogSensors.5_LongType"; // unsigned16_t Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_Type = "AllVariables.Tunes.AnalogSensors.5_Type"; // unsigned16_t Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_tn = "AllVariables.Tunes.AnalogSensors.5_tn"; // unsigned16_t Градусы,°С Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_tv = "AllVariables.Tunes.AnalogSensors.5_tv"; // unsigned16_t Градусы,°С Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_Hv = "AllVariables.Tunes.AnalogSensors.5_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_WesImp = "AllVariables.Tunes.AnalogSensors.5_WesImp"; // unsigned16_t Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_MaxVal = "AllVariables.Tunes.AnalogSensors.5_MaxVal"; // unsigned16_t Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_MinVal = "AllVariables.Tunes.AnalogSensors.5_MinVal"; // unsigned16_t Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_5_TFiltr = "AllVariables.Tunes.AnalogSensors.5_TFiltr"; // unsigned16_t Секунды Датчик5
        public const string KindAllVariables_Tunes_AnalogSensors_6_LongType = "AllVariables.Tunes.AnalogSensors.6_LongType"; // unsigned16_t Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_Type = "AllVariables.Tunes.AnalogSensors.6_Type"; // unsigned16_t Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_tn = "AllVariables.Tunes.AnalogSensors.6_tn"; // unsigned16_t Градусы,°С Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_tv = "AllVariables.Tunes.AnalogSensors.6_tv"; // unsigned16_t Градусы,°С Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_Hv = "AllVariables.Tunes.AnalogSensors.6_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_WesImp = "AllVariables.Tunes.AnalogSensors.6_WesImp"; // unsigned16_t Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_MaxVal = "AllVariables.Tunes.AnalogSensors.6_MaxVal"; // unsigned16_t Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_MinVal = "AllVariables.Tunes.AnalogSensors.6_MinVal"; // unsigned16_t Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_6_TFiltr = "AllVariables.Tunes.AnalogSensors.6_TFiltr"; // unsigned16_t Секунды Датчик6
        public const string KindAllVariables_Tunes_AnalogSensors_7_LongType = "AllVariables.Tunes.AnalogSensors.7_LongType"; // unsigned16_t Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_Type = "AllVariables.Tunes.AnalogSensors.7_Type"; // unsigned16_t Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_tn = "AllVariables.Tunes.AnalogSensors.7_tn"; // unsigned16_t Градусы,°С Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_tv = "AllVariables.Tunes.AnalogSensors.7_tv"; // unsigned16_t Градусы,°С Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_Hv = "AllVariables.Tunes.AnalogSensors.7_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_WesImp = "AllVariables.Tunes.AnalogSensors.7_WesImp"; // unsigned16_t Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_MaxVal = "AllVariables.Tunes.AnalogSensors.7_MaxVal"; // unsigned16_t Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_MinVal = "AllVariables.Tunes.AnalogSensors.7_MinVal"; // unsigned16_t Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_7_TFiltr = "AllVariables.Tunes.AnalogSensors.7_TFiltr"; // unsigned16_t Секунды Датчик7
        public const string KindAllVariables_Tunes_AnalogSensors_8_LongType = "AllVariables.Tunes.AnalogSensors.8_LongType"; // unsigned16_t Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_Type = "AllVariables.Tunes.AnalogSensors.8_Type"; // unsigned16_t Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_tn = "AllVariables.Tunes.AnalogSensors.8_tn"; // unsigned16_t Градусы,°С Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_tv = "AllVariables.Tunes.AnalogSensors.8_tv"; // unsigned16_t Градусы,°С Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_Hv = "AllVariables.Tunes.AnalogSensors.8_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_WesImp = "AllVariables.Tunes.AnalogSensors.8_WesImp"; // unsigned16_t Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_MaxVal = "AllVariables.Tunes.AnalogSensors.8_MaxVal"; // unsigned16_t Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_MinVal = "AllVariables.Tunes.AnalogSensors.8_MinVal"; // unsigned16_t Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_8_TFiltr = "AllVariables.Tunes.AnalogSensors.8_TFiltr"; // unsigned16_t Секунды Датчик8
        public const string KindAllVariables_Tunes_AnalogSensors_9_LongType = "AllVariables.Tunes.AnalogSensors.9_LongType"; // unsigned16_t Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_Type = "AllVariables.Tunes.AnalogSensors.9_Type"; // unsigned16_t Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_tn = "AllVariables.Tunes.AnalogSensors.9_tn"; // unsigned16_t Градусы,°С Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_tv = "AllVariables.Tunes.AnalogSensors.9_tv"; // unsigned16_t Градусы,°С Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_Hv = "AllVariables.Tunes.AnalogSensors.9_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_WesImp = "AllVariables.Tunes.AnalogSensors.9_WesImp"; // unsigned16_t Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_MaxVal = "AllVariables.Tunes.AnalogSensors.9_MaxVal"; // unsigned16_t Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_MinVal = "AllVariables.Tunes.AnalogSensors.9_MinVal"; // unsigned16_t Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_9_TFiltr = "AllVariables.Tunes.AnalogSensors.9_TFiltr"; // unsigned16_t Секунды Датчик9
        public const string KindAllVariables_Tunes_AnalogSensors_10_LongType = "AllVariables.Tunes.AnalogSensors.10_LongType"; // unsigned16_t Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_Type = "AllVariables.Tunes.AnalogSensors.10_Type"; // unsigned16_t Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_tn = "AllVariables.Tunes.AnalogSensors.10_tn"; // unsigned16_t Градусы,°С Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_tv = "AllVariables.Tunes.AnalogSensors.10_tv"; // unsigned16_t Градусы,°С Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_Hv = "AllVariables.Tunes.AnalogSensors.10_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_WesImp = "AllVariables.Tunes.AnalogSensors.10_WesImp"; // unsigned16_t Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_MaxVal = "AllVariables.Tunes.AnalogSensors.10_MaxVal"; // unsigned16_t Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_MinVal = "AllVariables.Tunes.AnalogSensors.10_MinVal"; // unsigned16_t Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_10_TFiltr = "AllVariables.Tunes.AnalogSensors.10_TFiltr"; // unsigned16_t Секунды Датчик10
        public const string KindAllVariables_Tunes_AnalogSensors_11_LongType = "AllVariables.Tunes.AnalogSensors.11_LongType"; // unsigned16_t Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_Type = "AllVariables.Tunes.AnalogSensors.11_Type"; // unsigned16_t Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_tn = "AllVariables.Tunes.AnalogSensors.11_tn"; // unsigned16_t Градусы,°С Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_tv = "AllVariables.Tunes.AnalogSensors.11_tv"; // unsigned16_t Градусы,°С Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_Hv = "AllVariables.Tunes.AnalogSensors.11_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_WesImp = "AllVariables.Tunes.AnalogSensors.11_WesImp"; // unsigned16_t Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_MaxVal = "AllVariables.Tunes.AnalogSensors.11_MaxVal"; // unsigned16_t Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_MinVal = "AllVariables.Tunes.AnalogSensors.11_MinVal"; // unsigned16_t Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_11_TFiltr = "AllVariables.Tunes.AnalogSensors.11_TFiltr"; // unsigned16_t Секунды Датчик11
        public const string KindAllVariables_Tunes_AnalogSensors_12_LongType = "AllVariables.Tunes.AnalogSensors.12_LongType"; // unsigned16_t Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_Type = "AllVariables.Tunes.AnalogSensors.12_Type"; // unsigned16_t Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_tn = "AllVariables.Tunes.AnalogSensors.12_tn"; // unsigned16_t Градусы,°С Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_tv = "AllVariables.Tunes.AnalogSensors.12_tv"; // unsigned16_t Градусы,°С Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_Hv = "AllVariables.Tunes.AnalogSensors.12_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_WesImp = "AllVariables.Tunes.AnalogSensors.12_WesImp"; // unsigned16_t Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_MaxVal = "AllVariables.Tunes.AnalogSensors.12_MaxVal"; // unsigned16_t Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_MinVal = "AllVariables.Tunes.AnalogSensors.12_MinVal"; // unsigned16_t Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_12_TFiltr = "AllVariables.Tunes.AnalogSensors.12_TFiltr"; // unsigned16_t Секунды Датчик12
        public const string KindAllVariables_Tunes_AnalogSensors_13_LongType = "AllVariables.Tunes.AnalogSensors.13_LongType"; // unsigned16_t Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_Type = "AllVariables.Tunes.AnalogSensors.13_Type"; // unsigned16_t Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_tn = "AllVariables.Tunes.AnalogSensors.13_tn"; // unsigned16_t Градусы,°С Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_tv = "AllVariables.Tunes.AnalogSensors.13_tv"; // unsigned16_t Градусы,°С Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_Hv = "AllVariables.Tunes.AnalogSensors.13_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_WesImp = "AllVariables.Tunes.AnalogSensors.13_WesImp"; // unsigned16_t Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_MaxVal = "AllVariables.Tunes.AnalogSensors.13_MaxVal"; // unsigned16_t Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_MinVal = "AllVariables.Tunes.AnalogSensors.13_MinVal"; // unsigned16_t Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_13_TFiltr = "AllVariables.Tunes.AnalogSensors.13_TFiltr"; // unsigned16_t Секунды Датчик13
        public const string KindAllVariables_Tunes_AnalogSensors_14_LongType = "AllVariables.Tunes.AnalogSensors.14_LongType"; // unsigned16_t Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_Type = "AllVariables.Tunes.AnalogSensors.14_Type"; // unsigned16_t Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_tn = "AllVariables.Tunes.AnalogSensors.14_tn"; // unsigned16_t Градусы,°С Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_tv = "AllVariables.Tunes.AnalogSensors.14_tv"; // unsigned16_t Градусы,°С Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_Hv = "AllVariables.Tunes.AnalogSensors.14_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_WesImp = "AllVariables.Tunes.AnalogSensors.14_WesImp"; // unsigned16_t Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_MaxVal = "AllVariables.Tunes.AnalogSensors.14_MaxVal"; // unsigned16_t Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_MinVal = "AllVariables.Tunes.AnalogSensors.14_MinVal"; // unsigned16_t Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_14_TFiltr = "AllVariables.Tunes.AnalogSensors.14_TFiltr"; // unsigned16_t Секунды Датчик14
        public const string KindAllVariables_Tunes_AnalogSensors_15_LongType = "AllVariables.Tunes.AnalogSensors.15_LongType"; // unsigned16_t Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_Type = "AllVariables.Tunes.AnalogSensors.15_Type"; // unsigned16_t Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_tn = "AllVariables.Tunes.AnalogSensors.15_tn"; // unsigned16_t Градусы,°С Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_tv = "AllVariables.Tunes.AnalogSensors.15_tv"; // unsigned16_t Градусы,°С Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_Hv = "AllVariables.Tunes.AnalogSensors.15_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_WesImp = "AllVariables.Tunes.AnalogSensors.15_WesImp"; // unsigned16_t Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_MaxVal = "AllVariables.Tunes.AnalogSensors.15_MaxVal"; // unsigned16_t Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_MinVal = "AllVariables.Tunes.AnalogSensors.15_MinVal"; // unsigned16_t Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_15_TFiltr = "AllVariables.Tunes.AnalogSensors.15_TFiltr"; // unsigned16_t Секунды Датчик15
        public const string KindAllVariables_Tunes_AnalogSensors_16_LongType = "AllVariables.Tunes.AnalogSensors.16_LongType"; // unsigned16_t Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_Type = "AllVariables.Tunes.AnalogSensors.16_Type"; // unsigned16_t Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_tn = "AllVariables.Tunes.AnalogSensors.16_tn"; // unsigned16_t Градусы,°С Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_tv = "AllVariables.Tunes.AnalogSensors.16_tv"; // unsigned16_t Градусы,°С Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_Hv = "AllVariables.Tunes.AnalogSensors.16_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_WesImp = "AllVariables.Tunes.AnalogSensors.16_WesImp"; // unsigned16_t Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_MaxVal = "AllVariables.Tunes.AnalogSensors.16_MaxVal"; // unsigned16_t Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_MinVal = "AllVariables.Tunes.AnalogSensors.16_MinVal"; // unsigned16_t Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_16_TFiltr = "AllVariables.Tunes.AnalogSensors.16_TFiltr"; // unsigned16_t Секунды Датчик16
        public const string KindAllVariables_Tunes_AnalogSensors_17_LongType = "AllVariables.Tunes.AnalogSensors.17_LongType"; // unsigned16_t Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_Type = "AllVariables.Tunes.AnalogSensors.17_Type"; // unsigned16_t Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_tn = "AllVariables.Tunes.AnalogSensors.17_tn"; // unsigned16_t Градусы,°С Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_tv = "AllVariables.Tunes.AnalogSensors.17_tv"; // unsigned16_t Градусы,°С Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_Hv = "AllVariables.Tunes.AnalogSensors.17_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_WesImp = "AllVariables.Tunes.AnalogSensors.17_WesImp"; // unsigned16_t Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_MaxVal = "AllVariables.Tunes.AnalogSensors.17_MaxVal"; // unsigned16_t Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_MinVal = "AllVariables.Tunes.AnalogSensors.17_MinVal"; // unsigned16_t Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_17_TFiltr = "AllVariables.Tunes.AnalogSensors.17_TFiltr"; // unsigned16_t Секунды Датчик17
        public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType"; // unsigned16_t Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type"; // unsigned16_t Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn"; // unsigned16_t Градусы,°С Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv"; // unsigned16_t Градусы,°С Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv"; // unsigned16_t кгс/кв.см, м.вод.ст. Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp"; // unsigned16_t Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal"; // unsigned16_t Датчик18
        public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal"; // unsigned16_t Датчик18
        /// <summary>
        /// Sensor 18 is the last. Nothing in this file defines a sensor 19.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr"; // unsigned16_t Секунды Датчик18
        /// <summary>
        /// Each of the two regulator blocks, RtpGL and RwzGL, has fifteen leaves in the same order.
        /// They are Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout and
        /// ExtTune1..ExtTune7. Unlike the analog sensors, the regulator name here is a real path
        /// segment ("Regulators.RtpGL.Type").
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Type = "AllVariables.Tunes.Regulators.RtpGL.Type"; // unsigned16_t Регулятор РТП ГЛ
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Param = "AllVariables.Tunes.Regulators.RtpGL.Param"; // unsigned16_t Регулятор РТП ГЛ
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKont = "AllVariables.Tunes.Regulators.RtpGL.NomerKont"; // unsigned16_t Регулятор РТП ГЛ
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKontDp = "AllVariables.Tunes.Regulators.RtpGL.NomerKontDp"; // unsigned16_t Регулятор РТП ГЛ
        /// <summary>
        /// DpNZ is the only Фit32 leaf in a regulator block. InvLogic and GraphikSwitch are BOOL,
        /// and the rest are unsigned16_t.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_DpNZ = "AllVariables.Tunes.Regulators.RtpGL.DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Регулятор РТП ГЛ
        public const string KindAllVariables_Tunes_Regulators_RtpGL_InvLogic = "AllVariables.Tunes.Regulators.RtpGL.InvLogic"; // BOOL Регулятор РТП ГЛ
        /// <summary>
        /// This GraphikSwitch is separate from "Tunes.System.GraphikSwitch" further down. Both are
        /// BOOL, but they are distinct paths.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RtpGL.GraphikSwitch"; // BOOL Регулятор РТП ГЛ
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Tout = "AllVariables.Tunes.Regulators.RtpGL.Tout"; // unsigned16_t Градусы,°С Регулятор РТП ГЛ
        /// <summary>
        /// ExtTune1 through ExtTune7 are numbered from 1 with no gaps. Their comments carry only
        /// the setting number, not the regulator name.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune1 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune1"; // unsigned16_t Доп.Настройка 1
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune2 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune2"; // unsigned16_t Доп.Настройка 2
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune3 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune3"; // unsigned16_t Доп.Настройка 3
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune4 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune4"; // unsigned16_t Доп.Настройка 4
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune5 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune5"; // unsigned16_t Доп.Настройка 5
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune6 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune6"; // unsigned16_t Доп.Настройка 6
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune7 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune7"; // unsigned16_t Доп.Настройка 7
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Type = "AllVariables.Tunes.Regulators.RwzGL.Type"; // unsigned16_t Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Param = "AllVariables.Tunes.Regulators.RwzGL.Param"; // unsigned16_t Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKont = "AllVariables.Tunes.Regulators.RwzGL.NomerKont"; // unsigned16_t Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKontDp = "AllVariables.Tunes.Regulators.RwzGL.NomerKontDp"; // unsigned16_t Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_DpNZ = "AllVariables.Tunes.Regulators.RwzGL.DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_InvLogic = "AllVariables.Tunes.Regulators.RwzGL.InvLogic"; // BOOL Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RwzGL.GraphikSwitch"; // BOOL Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Tout = "AllVariables.Tunes.Regulators.RwzGL.Tout"; // unsigned16_t Градусы,°С Регулятор РВЗ ГЛ
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune1 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune1"; // unsigned16_t Доп.Настройка 1
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune2 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune2"; // unsigned16_t Доп.Настройка 2
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune3 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune3"; // unsigned16_t Доп.Настройка 3
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune4 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune4"; // unsigned16_t Доп.Настройка 4
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune5 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune5"; // unsigned16_t Доп.Настройка 5
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune6 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune6"; // unsigned16_t Доп.Настройка 6
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune7 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune7"; // unsigned16_t Доп.Настройка 7
        /// <summary>
        /// Each "Tunes.SensorDp" entry has three leaves: NomerKont (unsigned16_t), DpNZ (Фit32) and
        /// tSensorDp (unsigned16_t). Here the flag name is the start of the leaf ("Fz_NomerKont")
        /// and not a segment of its own. The entries follow the order of the flags Fz through HbrzR
        /// in AvarPredSit, and KBP and ResetAlarm come last in swapped order.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Fz_NomerKont = "AllVariables.Tunes.SensorDp.Fz_NomerKont"; // unsigned16_t Датчик ДП Fz
        public const string KindAllVariables_Tunes_SensorDp_Fz_DpNZ = "AllVariables.Tunes.SensorDp.Fz_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП Fz
        public const string KindAllVariables_Tunes_SensorDp_Fz_tSensorDp = "AllVariables.Tunes.SensorDp.Fz_tSensorDp"; // unsigned16_t Датчик ДП Fz
        public const string KindAllVariables_Tunes_SensorDp_Fg_NomerKont = "AllVariables.Tunes.SensorDp.Fg_NomerKont"; // unsigned16_t Датчик ДП Fg
        public const string KindAllVariables_Tunes_SensorDp_Fg_DpNZ = "AllVariables.Tunes.SensorDp.Fg_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП Fg
        public const string KindAllVariables_Tunes_SensorDp_Fg_tSensorDp = "AllVariables.Tunes.SensorDp.Fg_tSensorDp"; // unsigned16_t Датчик ДП Fg
        public const string KindAllVariables_Tunes_SensorDp_SensDW_NomerKont = "AllVariables.Tunes.SensorDp.SensDW_NomerKont"; // unsigned16_t Датчик ДП SensDW
        public const string KindAllVariables_Tunes_SensorDp_SensDW_DpNZ = "AllVariables.Tunes.SensorDp.SensDW_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП SensDW
        public const string KindAllVariables_Tunes_SensorDp_SensDW_tSensorDp = "AllVariables.Tunes.SensorDp.SensDW_tSensorDp"; // unsigned16_t Датчик ДП SensDW
        public const string KindAllVariables_Tunes_SensorDp_SensDWL_NomerKont = "AllVariables.Tunes.SensorDp.SensDWL_NomerKont"; // unsigned16_t Датчик ДП SensDWL
        public const string KindAllVariables_Tunes_SensorDp_SensDWL_DpNZ = "AllVariables.Tunes.SensorDp.SensDWL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП SensDWL
        public const string KindAllVariables_Tunes_SensorDp_SensDWL_tSensorDp = "AllVariables.Tunes.SensorDp.SensDWL_tSensorDp"; // unsigned16_t Датчик ДП SensDWL
        public const string KindAllVariables_Tunes_SensorDp_SensDWR_NomerKont = "AllVariables.Tunes.SensorDp.SensDWR_NomerKont"; // unsigned16_t Датчик ДП SensDWR
        public const string KindAllVariables_Tunes_SensorDp_SensDWR_DpNZ = "AllVariables.Tunes.SensorDp.SensDWR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП SensDWR
        public const string KindAllVariables_Tunes_SensorDp_SensDWR_tSensorDp = "AllVariables.Tunes.SensorDp.SensDWR_tSensorDp"; // unsigned16_t Датчик ДП SensDWR
        public const string KindAllVariables_Tunes_SensorDp_DWO_NomerKont = "AllVariables.Tunes.SensorDp.DWO_NomerKont"; // unsigned16_t Датчик ДП DWO
        /// <summary>
        /// DWO_DpNZ is marked "% шкалы", not a pressure unit like its neighbours. A scale shared
        /// across all DpNZ values would not fit this one.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_DWO_DpNZ = "AllVariables.Tunes.SensorDp.DWO_DpNZ"; // Фit32 % шкалы Датчик ДП DWO
        public const string KindAllVariables_Tunes_SensorDp_DWO_tSensorDp = "AllVariables.Tunes.SensorDp.DWO_tSensorDp"; // unsigned16_t Датчик ДП DWO
        public const string KindAllVariables_Tunes_SensorDp_PtaN_NomerKont = "AllVariables.Tunes.SensorDp.PtaN_NomerKont"; // unsigned16_t Датчик ДП PtaN
        /// <summary>
        /// From PtaN through NSpitD the DpNZ comments give only "кгс/кв.см". The entries from HunL
        /// onward list two units again.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PtaN_DpNZ = "AllVariables.Tunes.SensorDp.PtaN_DpNZ"; // Фit32 кгс/кв.см Датчик ДП PtaN
        public const string KindAllVariables_Tunes_SensorDp_PtaN_tSensorDp = "AllVariables.Tunes.SensorDp.PtaN_tSensorDp"; // unsigned16_t Датчик ДП PtaN
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_NomerKont = "AllVariables.Tunes.SensorDp.PogHpr_NomerKont"; // unsigned16_t Датчик ДП PogHpr
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_DpNZ = "AllVariables.Tunes.SensorDp.PogHpr_DpNZ"; // Фit32 кгс/кв.см Датчик ДП PogHpr
        public const string KindAllVariables_Tunes_SensorDp_PogHpr_tSensorDp = "AllVariables.Tunes.SensorDp.PogHpr_tSensorDp"; // unsigned16_t Датчик ДП PogHpr
        public const string KindAllVariables_Tunes_SensorDp_PgrMax_NomerKont = "AllVariables.Tunes.SensorDp.PgrMax_NomerKont"; // unsigned16_t Датчик ДП PgrMax
        public const string KindAllVariables_Tunes_SensorDp_PgrMax_DpNZ = "AllVariables.Tunes.SensorDp.PgrMax_DpNZ"; // Фit32 кгс/кв.см Датчик ДП PgrMax
        public const string KindAllVariables_Tunes_SensorDp_PgrMax_tSensorDp = "AllVariables.Tunes.SensorDp.PgrMax_tSensorDp"; // unsigned16_t Датчик ДП PgrMax
        public const string KindAllVariables_Tunes_SensorDp_Pgr_NomerKont = "AllVariables.Tunes.SensorDp.Pgr_NomerKont"; // unsigned16_t Датчик ДП Pgr
        public const string KindAllVariables_Tunes_SensorDp_Pgr_DpNZ = "AllVariables.Tunes.SensorDp.Pgr_DpNZ"; // Фit32 кгс/кв.см Датчик ДП Pgr
        public const string KindAllVariables_Tunes_SensorDp_Pgr_tSensorDp = "AllVariables.Tunes.SensorDp.Pgr_tSensorDp"; // unsigned16_t Датчик ДП Pgr
        public const string KindAllVariables_Tunes_SensorDp_SensGk_NomerKont = "AllVariables.Tunes.SensorDp.SensGk_NomerKont"; // unsigned16_t Датчик ДП SensGk
        public const string KindAllVariables_Tunes_SensorDp_SensGk_DpNZ = "AllVariables.Tunes.SensorDp.SensGk_DpNZ"; // Фit32 кгс/кв.см Датчик ДП SensGk
        public const string KindAllVariables_Tunes_SensorDp_SensGk_tSensorDp = "AllVariables.Tunes.SensorDp.SensGk_tSensorDp"; // unsigned16_t Датчик ДП SensGk
        public const string KindAllVariables_Tunes_SensorDp_DS_NomerKont = "AllVariables.Tunes.SensorDp.DS_NomerKont"; // unsigned16_t Датчик ДП DS
        public const string KindAllVariables_Tunes_SensorDp_DS_DpNZ = "AllVariables.Tunes.SensorDp.DS_DpNZ"; // Фit32 кгс/кв.см Датчик ДП DS
        public const string KindAllVariables_Tunes_SensorDp_DS_tSensorDp = "AllVariables.Tunes.SensorDp.DS_tSensorDp"; // unsigned16_t Датчик ДП DS
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_NomerKont = "AllVariables.Tunes.SensorDp.NSpitD_NomerKont"; // unsigned16_t Датчик ДП NSpitD
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_DpNZ = "AllVariables.Tunes.SensorDp.NSpitD_DpNZ"; // Фit32 кгс/кв.см Датчик ДП NSpitD
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_tSensorDp = "AllVariables.Tunes.SensorDp.NSpitD_tSensorDp"; // unsigned16_t Датчик ДП NSpitD
        public const string KindAllVariables_Tunes_SensorDp_HunL_NomerKont = "AllVariables.Tunes.SensorDp.HunL_NomerKont"; // unsigned16_t Датчик ДП HunL
        public const string KindAllVariables_Tunes_SensorDp_HunL_DpNZ = "AllVariables.Tunes.SensorDp.HunL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HunL
        public const string KindAllVariables_Tunes_SensorDp_HunL_tSensorDp = "AllVariables.Tunes.SensorDp.HunL_tSensorDp"; // unsigned16_t Датчик ДП HunL
        public const string KindAllVariables_Tunes_SensorDp_HunR_NomerKont = "AllVariables.Tunes.SensorDp.HunR_NomerKont"; // unsigned16_t Датчик ДП HunR
        public const string KindAllVariables_Tunes_SensorDp_HunR_DpNZ = "AllVariables.Tunes.SensorDp.HunR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HunR
        public const string KindAllVariables_Tunes_SensorDp_HunR_tSensorDp = "AllVariables.Tunes.SensorDp.HunR_tSensorDp"; // unsigned16_t Датчик ДП HunR
        public const string KindAllVariables_Tunes_SensorDp_HumittL_NomerKont = "AllVariables.Tunes.SensorDp.HumittL_NomerKont"; // unsigned16_t Датчик ДП HumittL
        public const string KindAllVariables_Tunes_SensorDp_HumittL_DpNZ = "AllVariables.Tunes.SensorDp.HumittL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HumittL
        public const string KindAllVariables_Tunes_SensorDp_HumittL_tSensorDp = "AllVariables.Tunes.SensorDp.HumittL_tSensorDp"; // unsigned16_t Датчик ДП HumittL
        public const string KindAllVariables_Tunes_SensorDp_HumittR_NomerKont = "AllVariables.Tunes.SensorDp.HumittR_NomerKont"; // unsigned16_t Датчик ДП HumittR
        public const string KindAllVariables_Tunes_SensorDp_HumittR_DpNZ = "AllVariables.Tunes.SensorDp.HumittR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HumittR
        public const string KindAllVariables_Tunes_SensorDp_HumittR_tSensorDp = "AllVariables.Tunes.SensorDp.HumittR_tSensorDp"; // unsigned16_t Датчик ДП HumittR
        public const string KindAllVariables_Tunes_SensorDp_HuwL_NomerKont = "AllVariables.Tunes.SensorDp.HuwL_NomerKont"; // unsigned16_t Датчик ДП HuwL
        public const string KindAllVariables_Tunes_SensorDp_HuwL_DpNZ = "AllVariables.Tunes.SensorDp.HuwL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HuwL
        public const string KindAllVariables_Tunes_SensorDp_HuwL_tSensorDp = "AllVariables.Tunes.SensorDp.HuwL_tSensorDp"; // unsigned16_t Датчик ДП HuwL
        public const string KindAllVariables_Tunes_SensorDp_HuwR_NomerKont = "AllVariables.Tunes.SensorDp.HuwR_NomerKont"; // unsigned16_t Датчик ДП HuwR
        public const string KindAllVariables_Tunes_SensorDp_HuwR_DpNZ = "AllVariables.Tunes.SensorDp.HuwR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HuwR
        public const string KindAllVariables_Tunes_SensorDp_HuwR_tSensorDp = "AllVariables.Tunes.SensorDp.HuwR_tSensorDp"; // unsigned16_t Датчик ДП HuwR
        public const string KindAllVariables_Tunes_SensorDp_Hnor_NomerKont = "AllVariables.Tunes.SensorDp.Hnor_NomerKont"; // unsigned16_t Датчик ДП Hnor
        public const string KindAllVariables_Tunes_SensorDp_Hnor_DpNZ = "AllVariables.Tunes.SensorDp.Hnor_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП Hnor
        public const string KindAllVariables_Tunes_SensorDp_Hnor_tSensorDp = "AllVariables.Tunes.SensorDp.Hnor_tSensorDp"; // unsigned16_t Датчик ДП Hnor
        public const string KindAllVariables_Tunes_SensorDp_HnorL_NomerKont = "AllVariables.Tunes.SensorDp.HnorL_NomerKont"; // unsigned16_t Датчик ДП HnorL
        public const string KindAllVariables_Tunes_SensorDp_HnorL_DpNZ = "AllVariables.Tunes.SensorDp.HnorL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HnorL
        public const string KindAllVariables_Tunes_SensorDp_HnorL_tSensorDp = "AllVariables.Tunes.SensorDp.HnorL_tSensorDp"; // unsigned16_t Датчик ДП HnorL
        public const string KindAllVariables_Tunes_SensorDp_HnorR_NomerKont = "AllVariables.Tunes.SensorDp.HnorR_NomerKont"; // unsigned16_t Датчик ДП HnorR
        public const string KindAllVariables_Tunes_SensorDp_HnorR_DpNZ = "AllVariables.Tunes.SensorDp.HnorR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HnorR
        public const string KindAllVariables_Tunes_SensorDp_HnorR_tSensorDp = "AllVariables.Tunes.SensorDp.HnorR_tSensorDp"; // unsigned16_t Датчик ДП HnorR
        public const string KindAllVariables_Tunes_SensorDp_Hbcz_NomerKont = "AllVariables.Tunes.SensorDp.Hbcz_NomerKont"; // unsigned16_t Датчик ДП Hbcz
        public const string KindAllVariables_Tunes_SensorDp_Hbcz_DpNZ = "AllVariables.Tunes.SensorDp.Hbcz_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП Hbcz
        public const string KindAllVariables_Tunes_SensorDp_Hbcz_tSensorDp = "AllVariables.Tunes.SensorDp.Hbcz_tSensorDp"; // unsigned16_t Датчик ДП Hbcz
        public const string KindAllVariables_Tunes_SensorDp_HbrzL_NomerKont = "AllVariables.Tunes.SensorDp.HbrzL_NomerKont"; // unsigned16_t Датчик ДП HbrzL
        public const string KindAllVariables_Tunes_SensorDp_HbrzL_DpNZ = "AllVariables.Tunes.SensorDp.HbrzL_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HbrzL
        public const string KindAllVariables_Tunes_SensorDp_HbrzL_tSensorDp = "AllVariables.Tunes.SensorDp.HbrzL_tSensorDp"; // unsigned16_t Датчик ДП HbrzL
        public const string KindAllVariables_Tunes_SensorDp_HbrzR_NomerKont = "AllVariables.Tunes.SensorDp.HbrzR_NomerKont"; // unsigned16_t Датчик ДП HbrzR
        public const string KindAllVariables_Tunes_SensorDp_HbrzR_DpNZ = "AllVariables.Tunes.SensorDp.HbrzR_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП HbrzR
        public const string KindAllVariables_Tunes_SensorDp_HbrzR_tSensorDp = "AllVariables.Tunes.SensorDp.HbrzR_tSensorDp"; // unsigned16_t Датчик ДП HbrzR
        /// <summary>
        /// KBP and ResetAlarm come after HbrzR here, while in the flag group ResetAlarm comes
        /// before KBP. The order is not the same in both places, so don't pair them by position.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_KBP_NomerKont = "AllVariables.Tunes.SensorDp.KBP_NomerKont"; // unsigned16_t Датчик ДП KBP
        public const string KindAllVariables_Tunes_SensorDp_KBP_DpNZ = "AllVariables.Tunes.SensorDp.KBP_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП KBP
        public const string KindAllVariables_Tunes_SensorDp_KBP_tSensorDp = "AllVariables.Tunes.SensorDp.KBP_tSensorDp"; // unsigned16_t Датчик ДП KBP
        public const string KindAllVariables_Tunes_SensorDp_ResetAlarm_NomerKont = "AllVariables.Tunes.SensorDp.ResetAlarm_NomerKont"; // unsigned16_t Датчик ДП ResetAlarm
        public const string KindAllVariables_Tunes_SensorDp_ResetAlarm_DpNZ = "AllVariables.Tunes.SensorDp.ResetAlarm_DpNZ"; // Фit32 кгс/кв.см, м.вод.ст. Датчик ДП ResetAlarm
        public const string KindAllVariables_Tunes_SensorDp_ResetAlarm_tSensorDp = "AllVariables.Tunes.SensorDp.ResetAlarm_tSensorDp"; // unsigned16_t Датчик ДП ResetAlarm
        /// <summary>
        /// The System block mixes types: Power is Фit32 and lists three possible units, the three
        /// flags are BOOL, and the rest are unsigned16_t.
        /// </summary>
        public const string KindAllVariables_Tunes_System_Power = "AllVariables.Tunes.System.Power"; // Фit32 кВт, Гкал/ч, м3/ч*1000 Сист.Установки
        public const string KindAllVariables_Tunes_System_GraphikSwitch = "AllVariables.Tunes.System.GraphikSwitch"; // BOOL Сист.Установки
        public const string KindAllVariables_Tunes_System_GorelkaType = "AllVariables.Tunes.System.GorelkaType"; // unsigned16_t Горелка-проточки Сист.Установки
        public const string KindAllVariables_Tunes_System_KotelType = "AllVariables.Tunes.System.KotelType"; // unsigned16_t Котлы Сист.Установки
        public const string KindAllVariables_Tunes_System_ToplivoType = "AllVariables.Tunes.System.ToplivoType"; // unsigned16_t Топливо Сист.Установки
        public const string KindAllVariables_Tunes_System_RozjigType = "AllVariables.Tunes.System.RozjigType"; // unsigned16_t Розжиг Сист.Установки
        public const string KindAllVariables_Tunes_System_RaspolKZ = "AllVariables.Tunes.System.RaspolKZ"; // unsigned16_t Сист.Установки
        public const string KindAllVariables_Tunes_System_PilotGorelka = "AllVariables.Tunes.System.PilotGorelka"; // BOOL Сист.Установки
        public const string KindAllVariables_Tunes_System_Opressovka = "AllVariables.Tunes.System.Opressovka"; // BOOL Сист.Установки
        /// <summary>
        /// The IM settings are the bare numbers 1 to 11, with no gaps, each marked Фit32 seconds.
        /// Like SostOut, the number is a whole path segment ("IM.1"), unlike the sensor leaves.
        /// </summary>
        public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_5 = "AllVariables.Tunes.IM.5"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_6 = "AllVariables.Tunes.IM.6"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_7 = "AllVariables.Tunes.IM.7"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_8 = "AllVariables.Tunes.IM.8"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_9 = "AllVariables.Tunes.IM.9"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_10 = "AllVariables.Tunes.IM.10"; // Фit32 секунды ИМ
        public const string KindAllVariables_Tunes_IM_11 = "AllVariables.Tunes.IM.11"; // Фit32 секунды ИМ
        /// <summary>
        /// The Ustavki setpoints are the bare numbers 1 to 56, with no gaps, all marked Фit32. Code
        /// that builds these names by index should use 1..56.
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_1 = "AllVariables.Tunes.Ustavki.1"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_2 = "AllVariables.Tunes.Ustavki.2"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_3 = "AllVariables.Tunes.Ustavki.3"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_4 = "AllVariables.Tunes.Ustavki.4"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_5 = "AllVariables.Tunes.Ustavki.5"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_6 = "AllVariables.Tunes.Ustavki.6"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_7 = "AllVariables.Tunes.Ustavki.7"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_8 = "AllVariables.Tunes.Ustavki.8"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_9 = "AllVariables.Tunes.Ustavki.9"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_10 = "AllVariables.Tunes.Ustavki.10"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_11 = "AllVariables.Tunes.Ustavki.11"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_12 = "AllVariables.Tunes.Ustavki.12"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_13 = "AllVariables.Tunes.Ustavki.13"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_14 = "AllVariables.Tunes.Ustavki.14"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_15 = "AllVariables.Tunes.Ustavki.15"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_16 = "AllVariables.Tunes.Ustavki.16"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_17 = "AllVariables.Tunes.Ustavki.17"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_18 = "AllVariables.Tunes.Ustavki.18"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_19 = "AllVariables.Tunes.Ustavki.19"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_20 = "AllVariables.Tunes.Ustavki.20"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_21 = "AllVariables.Tunes.Ustavki.21"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_22 = "AllVariables.Tunes.Ustavki.22"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_23 = "AllVariables.Tunes.Ustavki.23"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_24 = "AllVariables.Tunes.Ustavki.24"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_25 = "AllVariables.Tunes.Ustavki.25"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_26 = "AllVariables.Tunes.Ustavki.26"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_27 = "AllVariables.Tunes.Ustavki.27"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_28 = "AllVariables.Tunes.Ustavki.28"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_29 = "AllVariables.Tunes.Ustavki.29"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_30 = "AllVariables.Tunes.Ustavki.30"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_31 = "AllVariables.Tunes.Ustavki.31"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_32 = "AllVariables.Tunes.Ustavki.32"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_33 = "AllVariables.Tunes.Ustavki.33"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_34 = "AllVariables.Tunes.Ustavki.34"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_35 = "AllVariables.Tunes.Ustavki.35"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_36 = "AllVariables.Tunes.Ustavki.36"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_37 = "AllVariables.Tunes.Ustavki.37"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_38 = "AllVariables.Tunes.Ustavki.38"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_39 = "AllVariables.Tunes.Ustavki.39"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_40 = "AllVariables.Tunes.Ustavki.40"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_41 = "AllVariables.Tunes.Ustavki.41"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_42 = "AllVariables.Tunes.Ustavki.42"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_43 = "AllVariables.Tunes.Ustavki.43"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_44 = "AllVariables.Tunes.Ustavki.44"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_45 = "AllVariables.Tunes.Ustavki.45"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_46 = "AllVariables.Tunes.Ustavki.46"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_47 = "AllVariables.Tunes.Ustavki.47"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_48 = "AllVariables.Tunes.Ustavki.48"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_49 = "AllVariables.Tunes.Ustavki.49"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_50 = "AllVariables.Tunes.Ustavki.50"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_51 = "AllVariables.Tunes.Ustavki.51"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_52 = "AllVariables.Tunes.Ustavki.52"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_53 = "AllVariables.Tunes.Ustavki.53"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_54 = "AllVariables.Tunes.Ustavki.54"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_55 = "AllVariables.Tunes.Ustavki.55"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        public const string KindAllVariables_Tunes_Ustavki_56 = "AllVariables.Tunes.Ustavki.56"; // Фit32 кгс/кв.см, м.вод.ст. Установки
        /// <summary>
        /// The BazaConst leaves are not numbered, so their order here is the only order recorded.
        /// Most are Фit32 seconds. TOpr1 to TOpr4 list pressure or "% шкалы", and the last four are
        /// unsigned16_t.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TpedVent = "AllVariables.Tunes.BazaConst.TpedVent"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TPovtVentil = "AllVariables.Tunes.BazaConst.TPovtVentil"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TVentil = "AllVariables.Tunes.BazaConst.TVentil"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TZaderzVent = "AllVariables.Tunes.BazaConst.TZaderzVent"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TfSapal = "AllVariables.Tunes.BazaConst.TfSapal"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TfGorG = "AllVariables.Tunes.BazaConst.TfGorG"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TPogasGorG = "AllVariables.Tunes.BazaConst.TPogasGorG"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_Txd = "AllVariables.Tunes.BazaConst.Txd"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TTR = "AllVariables.Tunes.BazaConst.TTR"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TsP = "AllVariables.Tunes.BazaConst.TsP"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TsadPwosd = "AllVariables.Tunes.BazaConst.TsadPwosd"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TPr = "AllVariables.Tunes.BazaConst.TPr"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_Rezerw = "AllVariables.Tunes.BazaConst.Rezerw"; // Фit32 секунды Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TGk2 = "AllVariables.Tunes.BazaConst.TGk2"; // Фit32 секунды Баз.Константы
        /// <summary>
        /// TOpr3 is marked "% шкалы" and TOpr4 "кгс/кв.см", while TOpr1 and TOpr2 list two units.
        /// The four do not share one unit.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TOpr1 = "AllVariables.Tunes.BazaConst.TOpr1"; // Фit32 кгс/кв.см, м.вод.ст. Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TOpr2 = "AllVariables.Tunes.BazaConst.TOpr2"; // Фit32 кгс/кв.см, м.вод.ст. Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TOpr3 = "AllVariables.Tunes.BazaConst.TOpr3"; // Фit32 % шкалы Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TOpr4 = "AllVariables.Tunes.BazaConst.TOpr4"; // Фit32 кгс/кв.см Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_Tost = "AllVariables.Tunes.BazaConst.Tost"; // Фit32 секунды Баз.Константы
        /// <summary>
        /// TzTInp, TzTOut and TzTnz are unsigned16_t in degrees Celsius, and TzUr has no unit.
        /// Being unsigned, none of these holds a value below zero.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TzTInp = "AllVariables.Tunes.BazaConst.TzTInp"; // unsigned16_t Градусы,°С Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TzTOut = "AllVariables.Tunes.BazaConst.TzTOut"; // unsigned16_t Градусы,°С Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TzTnz = "AllVariables.Tunes.BazaConst.TzTnz"; // unsigned16_t Градусы,°С Баз.Константы
        public const string KindAllVariables_Tunes_BazaConst_TzUr = "AllVariables.Tunes.BazaConst.TzUr"; // unsigned16_t Баз.Константы
        /// <summary>
        /// There are two temperature curves, 1 and 2. Each has a Param leaf and points 1 to 8,
        /// which gives 9 constants per curve and 18 in all. The curve number and the point number
        /// are separate path segments ("TempGraphiks.1.3"), so splitting on "." gives both.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1_Param = "AllVariables.Tunes.TempGraphiks.1.Param"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_1 = "AllVariables.Tunes.TempGraphiks.1.1"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_2 = "AllVariables.Tunes.TempGraphiks.1.2"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_3 = "AllVariables.Tunes.TempGraphiks.1.3"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_4 = "AllVariables.Tunes.TempGraphiks.1.4"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_5 = "AllVariables.Tunes.TempGraphiks.1.5"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_6 = "AllVariables.Tunes.TempGraphiks.1.6"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_7 = "AllVariables.Tunes.TempGraphiks.1.7"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_1_8 = "AllVariables.Tunes.TempGraphiks.1.8"; // Фит32 Температурный графин
        /// <summary>
        /// Curve 2 repeats curve 1's leaves in the same order. Only the segment after
        /// "TempGraphiks." changes.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_2_Param = "AllVariables.Tunes.TempGraphiks.2.Param"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_1 = "AllVariables.Tunes.TempGraphiks.2.1"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_2 = "AllVariables.Tunes.TempGraphiks.2.2"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_3 = "AllVariables.Tunes.TempGraphiks.2.3"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_4 = "AllVariables.Tunes.TempGraphiks.2.4"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_5 = "AllVariables.Tunes.TempGraphiks.2.5"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_6 = "AllVariables.Tunes.TempGraphiks.2.6"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_7 = "AllVariables.Tunes.TempGraphiks.2.7"; // Фит32 Температурный графин
        public const string KindAllVariables_Tunes_TempGraphiks_2_8 = "AllVariables.Tunes.TempGraphiks.2.8"; // Фит32 Температурный графин
        /// <summary>
        /// HourFirst and HourEnd are unsigned16_t, and tDay is Фит32 seconds. These three are the
        /// last constants in the class, and no other DayGraphik leaf is defined.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik_HourFirst = "AllVariables.Tunes.DayGraphik.HourFirst"; // unsigned16_t График.вых
        public const string KindAllVariables_Tunes_DayGraphik_HourEnd = "AllVariables.Tunes.DayGraphik.HourEnd"; // unsigned16_t График.вых
        public const string KindAllVariables_Tunes_DayGraphik_tDay = "AllVariables.Tunes.DayGraphik.tDay"; // Фит32 Секунды График.вых

    }
}
