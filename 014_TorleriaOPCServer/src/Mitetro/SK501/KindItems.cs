/*
 * Defines 673 string constants, each holding a dotted path under the root segment "AllVariables",
 * split into a "Current" branch (305 paths) and a "Tunes" branch (368 paths). Every constant name
 * is "Kind" followed by its value with each dot turned into an underscore, except the SensorDp
 * group, whose values carry a double underscore that the names shorten to one. The class has no
 * methods, fields with state, or required call order: other code reads these values by name. Many
 * groups repeat the same leaf names in the same order, so groups have to be edited in parallel to
 * keep that pattern. Because the members are const, the compiler copies each string into every
 * place that uses it, and each one can serve as a switch case label.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK501
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; const fields are implicitly
    /// static, so callers write KindItems.SomeName without creating an instance. No two values here
    /// are equal: even look-alike leaves differ by their parent segments, as under
    /// Current.AvarPredSit and Current.PredAvarSituations.AvarPredSit. Editing a value changes
    /// every place that uses the constant once the code is rebuilt, because const strings are
    /// substituted at compile time rather than read at run time.
    /// </summary>
    class KindItems
    {
        /// <summary>
        /// The only leaf under Current.DateTime, and the segment "DateTime" appears twice in the
        /// path. Following the naming rule, "AllVariables.Current.DateTime.DateTime" becomes
        /// "AllVariables_Current_DateTime_DateTime" and gains the "Kind" prefix. Two members with
        /// the same name cannot be declared, so a new path whose underscore form matches an
        /// existing one needs a different identifier.
        /// </summary>
        public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
        /// <summary>
        /// Starts Current.Params, which has twelve leaves (this line through the Qg entry). Eleven
        /// of them, TWozd through QWosd in the same order, come back in Current.AvarPredSit and in
        /// PredAvarSituations.AvarPredSit, each with four suffixes. Reordering or renaming one here
        /// without the others breaks that correspondence.
        /// </summary>
        public const string KindAllVariables_Current_Params_TWozd = "AllVariables.Current.Params.TWozd";
        public const string KindAllVariables_Current_Params_TUg = "AllVariables.Current.Params.TUg";
        public const string KindAllVariables_Current_Params_Tproc = "AllVariables.Current.Params.Tproc";
        /// <summary>
        /// PWosd1, PWosd2 and PWosd are three separate leaves. Those with a digit sort by
        /// declaration order, not by alphabet. The same three-item order is repeated in each suffix
        /// block below, and in the suffix blocks a digit sits directly before the underscore, as in
        /// "PWosd1_aW".
        /// </summary>
        public const string KindAllVariables_Current_Params_PWosd1 = "AllVariables.Current.Params.PWosd1";
        public const string KindAllVariables_Current_Params_PWosd2 = "AllVariables.Current.Params.PWosd2";
        public const string KindAllVariables_Current_Params_PWosd = "AllVariables.Current.Params.PWosd";
        public const string KindAllVariables_Current_Params_PGas1 = "AllVariables.Current.Params.PGas1";
        public const string KindAllVariables_Current_Params_PGas2 = "AllVariables.Current.Params.PGas2";
        public const string KindAllVariables_Current_Params_PTopka = "AllVariables.Current.Params.PTopka";
        public const string KindAllVariables_Current_Params_PGco = "AllVariables.Current.Params.PGco";
        public const string KindAllVariables_Current_Params_QWosd = "AllVariables.Current.Params.QWosd";
        /// <summary>
        /// The twelfth Params leaf is Qg. The four-suffix blocks under both AvarPredSit groups have
        /// Qt in this slot, and no Qg leaf appears anywhere else in the class. Code that builds a
        /// suffixed path from a Params leaf name by appending "_aW" would therefore produce
        /// "Qg_aW", which matches none of these constants.
        /// </summary>
        public const string KindAllVariables_Current_Params_Qg = "AllVariables.Current.Params.Qg";
        /// <summary>
        /// Opens Current.AvarPredSit, the largest Current group with 97 paths. In order it holds 21
        /// plain leaves (this line through SensGk), a 48-path block of four suffixes on twelve
        /// quantities, the five Ns-style leaves from NSpit to NsACP, sixteen numbered P*_Ns leaves,
        /// three more Ns leaves, and four BitArray leaves. Underscores inside a leaf such as
        /// "Pwz_an1" are part of the leaf and do not mark a level.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Pwz_an1 = "AllVariables.Current.AvarPredSit.Pwz_an1";
        public const string KindAllVariables_Current_AvarPredSit_Pwz_an2 = "AllVariables.Current.AvarPredSit.Pwz_an2";
        public const string KindAllVariables_Current_AvarPredSit_SensDW = "AllVariables.Current.AvarPredSit.SensDW";
        public const string KindAllVariables_Current_AvarPredSit_Pg_an1 = "AllVariables.Current.AvarPredSit.Pg_an1";
        public const string KindAllVariables_Current_AvarPredSit_Pg_aw1 = "AllVariables.Current.AvarPredSit.Pg_aw1";
        public const string KindAllVariables_Current_AvarPredSit_Pg_an2 = "AllVariables.Current.AvarPredSit.Pg_an2";
        public const string KindAllVariables_Current_AvarPredSit_Pg_aw2 = "AllVariables.Current.AvarPredSit.Pg_aw2";
        /// <summary>
        /// Pct_an is one leaf. The same 21 plain leaves, from Pwz_an1 to SensGk, appear in this
        /// same order under Tunes.SensorDp (three settings each) and under
        /// PredAvarSituations.AvarPredSit. A leaf added or removed here has two other places that
        /// hold the matching list.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Pct_an = "AllVariables.Current.AvarPredSit.Pct_an";
        public const string KindAllVariables_Current_AvarPredSit_Fz1 = "AllVariables.Current.AvarPredSit.Fz1";
        public const string KindAllVariables_Current_AvarPredSit_Fz2 = "AllVariables.Current.AvarPredSit.Fz2";
        public const string KindAllVariables_Current_AvarPredSit_Fg1 = "AllVariables.Current.AvarPredSit.Fg1";
        public const string KindAllVariables_Current_AvarPredSit_Fg2 = "AllVariables.Current.AvarPredSit.Fg2";
        /// <summary>
        /// Tp_aW ends in "_aW" but is one of the 21 plain leaves, not part of the four-suffix block
        /// that begins after SensGk. A search for every "_aW" path therefore also hits this entry,
        /// its copy under PredAvarSituations, and the Tunes.SensorDp.Tp_aW__ settings.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Tp_aW = "AllVariables.Current.AvarPredSit.Tp_aW";
        public const string KindAllVariables_Current_AvarPredSit_Pog_an = "AllVariables.Current.AvarPredSit.Pog_an";
        public const string KindAllVariables_Current_AvarPredSit_DS = "AllVariables.Current.AvarPredSit.DS";
        public const string KindAllVariables_Current_AvarPredSit_NSpitD = "AllVariables.Current.AvarPredSit.NSpitD";
        public const string KindAllVariables_Current_AvarPredSit_PgrMax1 = "AllVariables.Current.AvarPredSit.PgrMax1";
        public const string KindAllVariables_Current_AvarPredSit_PgrMax2 = "AllVariables.Current.AvarPredSit.PgrMax2";
        public const string KindAllVariables_Current_AvarPredSit_Pgr1 = "AllVariables.Current.AvarPredSit.Pgr1";
        public const string KindAllVariables_Current_AvarPredSit_Pgr2 = "AllVariables.Current.AvarPredSit.Pgr2";
        /// <summary>
        /// SensGk closes the run of 21 plain leaves. The next 48 constants follow a strict pattern,
        /// so the order of this list does not carry into them. The matching SensorDp entries use
        /// the same leaf with "__NomerKont", "__DpNZ" and "__tSensorDp" appended.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_SensGk = "AllVariables.Current.AvarPredSit.SensGk";
        /// <summary>
        /// Starts the suffix block: twelve quantities, each declared with the suffixes _aW, _aN,
        /// _pW and _pN in that fixed order, 4 × 12 = 48 paths. The quantity order matches
        /// Current.Params, except that Qt takes the place of Qg. For example, quantity TWozd with
        /// suffix _pN gives "AllVariables.Current.AvarPredSit.TWozd_pN" and the constant
        /// KindAllVariables_Current_AvarPredSit_TWozd_pN.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TWozd_aW = "AllVariables.Current.AvarPredSit.TWozd_aW";
        public const string KindAllVariables_Current_AvarPredSit_TWozd_aN = "AllVariables.Current.AvarPredSit.TWozd_aN";
        public const string KindAllVariables_Current_AvarPredSit_TWozd_pW = "AllVariables.Current.AvarPredSit.TWozd_pW";
        public const string KindAllVariables_Current_AvarPredSit_TWozd_pN = "AllVariables.Current.AvarPredSit.TWozd_pN";
        /// <summary>
        /// TUg is mixed case, and "Tproc" two entries later is not written "TProc". Ordinal string
        /// comparison, which C# == and switch on strings use, treats differing case as a different
        /// string. A path spelled "AllVariables.Current.AvarPredSit.Tug_aW" therefore matches
        /// nothing here.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_TUg_aW = "AllVariables.Current.AvarPredSit.TUg_aW";
        public const string KindAllVariables_Current_AvarPredSit_TUg_aN = "AllVariables.Current.AvarPredSit.TUg_aN";
        public const string KindAllVariables_Current_AvarPredSit_TUg_pW = "AllVariables.Current.AvarPredSit.TUg_pW";
        public const string KindAllVariables_Current_AvarPredSit_TUg_pN = "AllVariables.Current.AvarPredSit.TUg_pN";
        public const string KindAllVariables_Current_AvarPredSit_Tproc_aW = "AllVariables.Current.AvarPredSit.Tproc_aW";
        public const string KindAllVariables_Current_AvarPredSit_Tproc_aN = "AllVariables.Current.AvarPredSit.Tproc_aN";
        public const string KindAllVariables_Current_AvarPredSit_Tproc_pW = "AllVariables.Current.AvarPredSit.Tproc_pW";
        public const string KindAllVariables_Current_AvarPredSit_Tproc_pN = "AllVariables.Current.AvarPredSit.Tproc_pN";
        /// <summary>
        /// For a quantity that ends in a digit, the digit comes right before the suffix:
        /// "PWosd1_aW", not "PWosd_1_aW". The plain PWosd quantity eight lines further down has its
        /// own four paths. A prefix match on "...AvarPredSit.PWosd" would catch PWosd1, PWosd2 and
        /// PWosd alike, so an exact compare or a prefix that includes the underscore keeps them
        /// apart.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PWosd1_aW = "AllVariables.Current.AvarPredSit.PWosd1_aW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd1_aN = "AllVariables.Current.AvarPredSit.PWosd1_aN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd1_pW = "AllVariables.Current.AvarPredSit.PWosd1_pW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd1_pN = "AllVariables.Current.AvarPredSit.PWosd1_pN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd2_aW = "AllVariables.Current.AvarPredSit.PWosd2_aW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd2_aN = "AllVariables.Current.AvarPredSit.PWosd2_aN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd2_pW = "AllVariables.Current.AvarPredSit.PWosd2_pW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd2_pN = "AllVariables.Current.AvarPredSit.PWosd2_pN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aW = "AllVariables.Current.AvarPredSit.PWosd_aW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_aN = "AllVariables.Current.AvarPredSit.PWosd_aN";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pW = "AllVariables.Current.AvarPredSit.PWosd_pW";
        public const string KindAllVariables_Current_AvarPredSit_PWosd_pN = "AllVariables.Current.AvarPredSit.PWosd_pN";
        /// <summary>
        /// PGas1 and PGas2 follow the same digit-before-suffix form as PWosd1 and PWosd2. Unlike
        /// PWosd, there is no plain PGas quantity, so within this block the prefix "PGas" covers
        /// exactly these eight paths.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_PGas1_aW = "AllVariables.Current.AvarPredSit.PGas1_aW";
        public const string KindAllVariables_Current_AvarPredSit_PGas1_aN = "AllVariables.Current.AvarPredSit.PGas1_aN";
        public const string KindAllVariables_Current_AvarPredSit_PGas1_pW = "AllVariables.Current.AvarPredSit.PGas1_pW";
        public const string KindAllVariables_Current_AvarPredSit_PGas1_pN = "AllVariables.Current.AvarPredSit.PGas1_pN";
        public const string KindAllVariables_Current_AvarPredSit_PGas2_aW = "AllVariables.Current.AvarPredSit.PGas2_aW";
        public const string KindAllVariables_Current_AvarPredSit_PGas2_aN = "AllVariables.Current.AvarPredSit.PGas2_aN";
        public const string KindAllVariables_Current_AvarPredSit_PGas2_pW = "AllVariables.Current.AvarPredSit.PGas2_pW";
        public const string KindAllVariables_Current_AvarPredSit_PGas2_pN = "AllVariables.Current.AvarPredSit.PGas2_pN";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_aW = "AllVariables.Current.AvarPredSit.PTopka_aW";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_aN = "AllVariables.Current.AvarPredSit.PTopka_aN";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_pW = "AllVariables.Current.AvarPredSit.PTopka_pW";
        public const string KindAllVariables_Current_AvarPredSit_PTopka_pN = "AllVariables.Current.AvarPredSit.PTopka_pN";
        public const string KindAllVariables_Current_AvarPredSit_PGco_aW = "AllVariables.Current.AvarPredSit.PGco_aW";
        public const string KindAllVariables_Current_AvarPredSit_PGco_aN = "AllVariables.Current.AvarPredSit.PGco_aN";
        public const string KindAllVariables_Current_AvarPredSit_PGco_pW = "AllVariables.Current.AvarPredSit.PGco_pW";
        public const string KindAllVariables_Current_AvarPredSit_PGco_pN = "AllVariables.Current.AvarPredSit.PGco_pN";
        /// <summary>
        /// QWosd keeps the four suffixes like every quantity in this block. Its Params counterpart
        /// is also named QWosd, so this is one of the eleven names that appear in both places
        /// unchanged.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_QWosd_aW = "AllVariables.Current.AvarPredSit.QWosd_aW";
        public const string KindAllVariables_Current_AvarPredSit_QWosd_aN = "AllVariables.Current.AvarPredSit.QWosd_aN";
        public const string KindAllVariables_Current_AvarPredSit_QWosd_pW = "AllVariables.Current.AvarPredSit.QWosd_pW";
        public const string KindAllVariables_Current_AvarPredSit_QWosd_pN = "AllVariables.Current.AvarPredSit.QWosd_pN";
        /// <summary>
        /// Qt is the twelfth and last quantity in the block, filling the position that Qg holds in
        /// Current.Params. Its four paths end the 48-entry run; the constants after Qt_pN no longer
        /// follow the four-suffix pattern.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_Qt_aW = "AllVariables.Current.AvarPredSit.Qt_aW";
        public const string KindAllVariables_Current_AvarPredSit_Qt_aN = "AllVariables.Current.AvarPredSit.Qt_aN";
        public const string KindAllVariables_Current_AvarPredSit_Qt_pW = "AllVariables.Current.AvarPredSit.Qt_pW";
        public const string KindAllVariables_Current_AvarPredSit_Qt_pN = "AllVariables.Current.AvarPredSit.Qt_pN";
        /// <summary>
        /// NSpit, NsPit_P and, earlier, NSpitD differ in letter case as well as in suffix: "NSpit"
        /// has a capital S, while "NsPit_P" has a small s and a capital P. Ordinal comparison keeps
        /// all three distinct. Anyone typing these paths by hand must copy the exact casing, since
        /// "NsPit" alone matches no constant.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NSpit = "AllVariables.Current.AvarPredSit.NSpit";
        public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P";
        public const string KindAllVariables_Current_AvarPredSit_NsHour = "AllVariables.Current.AvarPredSit.NsHour";
        public const string KindAllVariables_Current_AvarPredSit_NsFlash = "AllVariables.Current.AvarPredSit.NsFlash";
        public const string KindAllVariables_Current_AvarPredSit_NsACP = "AllVariables.Current.AvarPredSit.NsACP";
        /// <summary>
        /// Sixteen numbered leaves run from P1_Ns to P16_Ns, starting at 1 rather than 0, so the
        /// number in the name equals the number in the path. The number sits before "_Ns", which
        /// means a prefix test on "P1" also matches P10_Ns through P16_Ns. The same sixteen leaves
        /// are repeated under PredAvarSituations.AvarPredSit.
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
        public const string KindAllVariables_Current_AvarPredSit_P10_Ns = "AllVariables.Current.AvarPredSit.P10_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P11_Ns = "AllVariables.Current.AvarPredSit.P11_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P12_Ns = "AllVariables.Current.AvarPredSit.P12_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P13_Ns = "AllVariables.Current.AvarPredSit.P13_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P14_Ns = "AllVariables.Current.AvarPredSit.P14_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P15_Ns = "AllVariables.Current.AvarPredSit.P15_Ns";
        public const string KindAllVariables_Current_AvarPredSit_P16_Ns = "AllVariables.Current.AvarPredSit.P16_Ns";
        /// <summary>
        /// NsACP_MUTE, NsKsKalibr and NsKsNastr follow the numbered run. Only NsACP_MUTE also
        /// exists under PredAvarSituations.AvarPredSit. NsKsKalibr and NsKsNastr have no
        /// counterpart there, which is why that group has 95 paths against 97 here.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_NsACP_MUTE = "AllVariables.Current.AvarPredSit.NsACP_MUTE";
        public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr";
        public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr";
        /// <summary>
        /// Four BitArray leaves, numbered 1 to 4 with an underscore, close Current.AvarPredSit. The
        /// leaf name BitArray_N appears in several groups (NsReg, SostIM, SostOut, SostInpS,
        /// SostReg and both AvarPredSit groups), and its count varies by group, from one to four.
        /// Each therefore has to be addressed by its full path, never by the leaf alone.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
        public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
        /// <summary>
        /// Current.SostInpReg has six leaves: the two bases RtpGL and RwzGL, each followed by the
        /// suffixes _o, _s and _z in that order. Current.NsReg repeats the same six and adds one
        /// BitArray_1. SostReg further down has the two bases with no suffix.
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg_RtpGL_o = "AllVariables.Current.SostInpReg.RtpGL_o";
        public const string KindAllVariables_Current_SostInpReg_RtpGL_s = "AllVariables.Current.SostInpReg.RtpGL_s";
        public const string KindAllVariables_Current_SostInpReg_RtpGL_z = "AllVariables.Current.SostInpReg.RtpGL_z";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_o = "AllVariables.Current.SostInpReg.RwzGL_o";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_s = "AllVariables.Current.SostInpReg.RwzGL_s";
        public const string KindAllVariables_Current_SostInpReg_RwzGL_z = "AllVariables.Current.SostInpReg.RwzGL_z";
        /// <summary>
        /// Current.NsReg lists the same six RtpGL and RwzGL suffixed leaves as SostInpReg, then
        /// BitArray_1. The identical seven-leaf list appears again under
        /// Current.PredAvarSituations.NsReg. The two NsReg groups differ only in their parent
        /// segment, which keeps their strings distinct.
        /// </summary>
        public const string KindAllVariables_Current_NsReg_RtpGL_o = "AllVariables.Current.NsReg.RtpGL_o";
        public const string KindAllVariables_Current_NsReg_RtpGL_s = "AllVariables.Current.NsReg.RtpGL_s";
        public const string KindAllVariables_Current_NsReg_RtpGL_z = "AllVariables.Current.NsReg.RtpGL_z";
        public const string KindAllVariables_Current_NsReg_RwzGL_o = "AllVariables.Current.NsReg.RwzGL_o";
        public const string KindAllVariables_Current_NsReg_RwzGL_s = "AllVariables.Current.NsReg.RwzGL_s";
        public const string KindAllVariables_Current_NsReg_RwzGL_z = "AllVariables.Current.NsReg.RwzGL_z";
        public const string KindAllVariables_Current_NsReg_BitArray_1 = "AllVariables.Current.NsReg.BitArray_1";
        /// <summary>
        /// Current.SostIM has nine named leaves followed by BitArray_1, ten paths in all. Tunes.IM
        /// further down also has nine members, but those are numbered 1 to 9 rather than named, and
        /// no code here pairs the two.
        /// </summary>
        public const string KindAllVariables_Current_SostIM_DWL = "AllVariables.Current.SostIM.DWL";
        public const string KindAllVariables_Current_SostIM_KOL = "AllVariables.Current.SostIM.KOL";
        public const string KindAllVariables_Current_SostIM_Gk1L = "AllVariables.Current.SostIM.Gk1L";
        public const string KindAllVariables_Current_SostIM_Gk2L = "AllVariables.Current.SostIM.Gk2L";
        public const string KindAllVariables_Current_SostIM_GkpL = "AllVariables.Current.SostIM.GkpL";
        public const string KindAllVariables_Current_SostIM_KS = "AllVariables.Current.SostIM.KS";
        public const string KindAllVariables_Current_SostIM_TR = "AllVariables.Current.SostIM.TR";
        /// <summary>
        /// The leaf "_ACL" begins with an underscore. Replacing the dot before it gives
        /// "SostIM__ACL", so this name has a double underscore even though its value has none.
        /// Constant names can therefore not be turned back into paths just by changing underscores
        /// to dots; the declared value is the only reliable source.
        /// </summary>
        public const string KindAllVariables_Current_SostIM__ACL = "AllVariables.Current.SostIM._ACL";
        public const string KindAllVariables_Current_SostIM_Katsh_L = "AllVariables.Current.SostIM.Katsh_L";
        public const string KindAllVariables_Current_SostIM_BitArray_1 = "AllVariables.Current.SostIM.BitArray_1";
        /// <summary>
        /// SystemSost and NomerBlockZ each have exactly two leaves, "val" and "str", in that order,
        /// and no other group uses those leaf names. The two groups differ only in their
        /// second-level segment.
        /// </summary>
        public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
        public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
        public const string KindAllVariables_Current_NomerBlockZ_val = "AllVariables.Current.NomerBlockZ.val";
        public const string KindAllVariables_Current_NomerBlockZ_str = "AllVariables.Current.NomerBlockZ.str";
        /// <summary>
        /// Current.SostOut uses bare numbers 1 to 24 as leaves, so the path's last segment is
        /// purely numeric. Its constant name still ends in the digits, which is valid in C# because
        /// the identifier starts with "Kind". As with P*_Ns, a prefix "...SostOut.1" also matches
        /// ".10" through ".19".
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
        /// BitArray_1 closes SostOut after the 24 numbered leaves, making 25 paths. A numbered
        /// output added after 24 should go before this line to keep the numeric run together, since
        /// nothing in the class orders the constants automatically.
        /// </summary>
        public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
        /// <summary>
        /// Current.SostInpS follows the same pattern as SostOut but with 32 numbered leaves, 1 to
        /// 32, and then a single BitArray_1, 33 paths in all. The same prefix caution applies:
        /// ".SostInpS.3" also matches ".30" to ".32".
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
        public const string KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1";
        /// <summary>
        /// Current.SostReg has the bases RtpGL and RwzGL without the _o, _s or _z suffixes used in
        /// SostInpReg and NsReg, plus two BitArray leaves. Here BitArray_2 exists, unlike the
        /// single-BitArray groups above.
        /// </summary>
        public const string KindAllVariables_Current_SostReg_RtpGL = "AllVariables.Current.SostReg.RtpGL";
        public const string KindAllVariables_Current_SostReg_RwzGL = "AllVariables.Current.SostReg.RwzGL";
        public const string KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1";
        public const string KindAllVariables_Current_SostReg_BitArray_2 = "AllVariables.Current.SostReg.BitArray_2";
        /// <summary>
        /// Current.Display has four leaves: Content, Cursor, Mode and KeyCode. It is the last group
        /// directly under Current before the PredAvarSituations subtree, which adds one more
        /// segment level.
        /// </summary>
        public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
        public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
        public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
        public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
        /// <summary>
        /// Starts Current.PredAvarSituations.AvarPredSit, one level deeper than
        /// Current.AvarPredSit, with 95 paths. Its leaves are copied in the same order as the 97
        /// paths above, minus NsKsKalibr and NsKsNastr. For example, the Pwz_an1 path here is
        /// "AllVariables.Current.PredAvarSituations.AvarPredSit.Pwz_an1", never equal to
        /// "AllVariables.Current.AvarPredSit.Pwz_an1".
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pwz_an1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pwz_an1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pwz_an2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pwz_an2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensDW = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensDW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pg_an1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pg_an1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pg_aw1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pg_aw1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pg_an2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pg_an2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pg_aw2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pg_aw2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pct_an = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pct_an";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fz1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fz1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fz2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fz2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fg1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fg1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Fg2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Fg2";
        /// <summary>
        /// Tp_aW appears here as a plain leaf, as it does in Current.AvarPredSit, and it is not
        /// part of the four-suffix block that starts after SensGk.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Tp_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Tp_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pog_an = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pog_an";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_DS = "AllVariables.Current.PredAvarSituations.AvarPredSit.DS";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpitD = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpitD";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PgrMax1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.PgrMax1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PgrMax2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.PgrMax2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pgr1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pgr1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Pgr2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.Pgr2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_SensGk = "AllVariables.Current.PredAvarSituations.AvarPredSit.SensGk";
        /// <summary>
        /// The four-suffix block under PredAvarSituations lists TWozd through Qt in the same order
        /// and with the same _aW, _aN, _pW, _pN sequence as the Current.AvarPredSit block. Adding a
        /// quantity to one block without the other makes the two groups differ by more than the
        /// NsKs leaves.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TWozd_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TWozd_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TWozd_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TWozd_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TWozd_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TWozd_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TWozd_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TWozd_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_TUg_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.TUg_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Tproc_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Tproc_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Tproc_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Tproc_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Tproc_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Tproc_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Tproc_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Tproc_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd1_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd1_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd1_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd1_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd1_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd1_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd1_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd1_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd2_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd2_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd2_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd2_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd2_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd2_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd2_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd2_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PWosd_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PWosd_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas1_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas1_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas1_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas1_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas1_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas1_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas1_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas1_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas2_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas2_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas2_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas2_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas2_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas2_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGas2_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGas2_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PTopka_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PTopka_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGco_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGco_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGco_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGco_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGco_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGco_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_PGco_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.PGco_pN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_QWosd_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.QWosd_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_QWosd_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.QWosd_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_QWosd_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.QWosd_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_QWosd_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.QWosd_pN";
        /// <summary>
        /// Qt ends the suffix block of this nested group, just as it does in Current.AvarPredSit.
        /// As there, Qt has no plain entry in Current.Params, whose matching slot is Qg.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Qt_aW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Qt_aW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Qt_aN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Qt_aN";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Qt_pW = "AllVariables.Current.PredAvarSituations.AvarPredSit.Qt_pW";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_Qt_pN = "AllVariables.Current.PredAvarSituations.AvarPredSit.Qt_pN";
        /// <summary>
        /// The five Ns-style leaves keep the same mixed casing as in Current.AvarPredSit ("NSpit",
        /// then "NsPit_P"). Ordinal comparison tells the variants apart, so copies of these paths
        /// must keep the exact letters.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NSpit = "AllVariables.Current.PredAvarSituations.AvarPredSit.NSpit";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsPit_P = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsPit_P";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsHour = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsHour";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsFlash = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsFlash";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP";
        /// <summary>
        /// The same sixteen P*_Ns leaves, numbered 1 to 16, as in Current.AvarPredSit. A prefix
        /// match on "P1" again also catches P10_Ns to P16_Ns, here under the longer
        /// PredAvarSituations parent.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P1_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P1_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P2_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P2_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P3_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P3_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P4_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P4_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P5_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P5_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P6_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P6_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P7_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P7_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P8_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P8_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P9_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P9_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P10_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P10_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P11_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P11_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P12_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P12_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P13_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P13_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P14_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P14_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P15_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P15_Ns";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_P16_Ns = "AllVariables.Current.PredAvarSituations.AvarPredSit.P16_Ns";
        /// <summary>
        /// NsACP_MUTE is the only one of the three post-numbered Ns leaves present here. The next
        /// line goes straight to BitArray_1, so NsKsKalibr and NsKsNastr exist only under
        /// Current.AvarPredSit.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_NsACP_MUTE = "AllVariables.Current.PredAvarSituations.AvarPredSit.NsACP_MUTE";
        /// <summary>
        /// Four BitArray leaves, as in Current.AvarPredSit, close the nested AvarPredSit group at
        /// 95 paths.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_1 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_1";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_2 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_2";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_3 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_3";
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit_BitArray_4 = "AllVariables.Current.PredAvarSituations.AvarPredSit.BitArray_4";
        /// <summary>
        /// Current.PredAvarSituations.NsReg repeats the seven Current.NsReg leaves in the same
        /// order: RtpGL with _o, _s and _z, RwzGL with the same three, then BitArray_1. This ends
        /// the Current branch.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RtpGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RtpGL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_o = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_o";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_s = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_s";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_RwzGL_z = "AllVariables.Current.PredAvarSituations.NsReg.RwzGL_z";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg_BitArray_1 = "AllVariables.Current.PredAvarSituations.NsReg.BitArray_1";
        /// <summary>
        /// Starts the Tunes branch with AnalogSensors: 18 sensors numbered 1 to 18, each with the
        /// same nine fields in a fixed order (LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal,
        /// TFiltr), 18 × 9 = 162 paths. The sensor number and the field are joined by an underscore
        /// inside one segment, "1_LongType", unlike TempGraphiks below, which uses a dot,
        /// "1.Param".
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
        /// <summary>
        /// The fields tn and tv are lowercase, and Hv has a capital H. Ordinal comparison makes
        /// "1_Tn" or "1_hv" different strings, so these must be copied with exact case.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
        /// <summary>
        /// TFiltr is the ninth and last field of sensor 1. The next line starts sensor 2 with
        /// LongType, and every sensor block up to 18 repeats these nine in the same order.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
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
        /// Sensor 10 is the first two-digit index. Because the number and field share one segment,
        /// "AnalogSensors.1" as a prefix also matches "10_" through "18_". A prefix of
        /// "AnalogSensors.1_" selects only sensor 1.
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
        public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";
        public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";
        public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";
        public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";
        public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";
        /// <summary>
        /// TFiltr of sensor 18 is the last AnalogSensors path, completing 162 entries. A sensor 19
        /// would need all nine fields added after this line to keep the block pattern.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";
        /// <summary>
        /// Tunes.Regulators has two regulators, RtpGL and RwzGL, each with fifteen settings in the
        /// same order: Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout and
        /// ExtTune1 to ExtTune7, 30 paths in all. Here the regulator name is a dotted segment of
        /// its own, as in "Regulators.RtpGL.Type".
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Type = "AllVariables.Tunes.Regulators.RtpGL.Type";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Param = "AllVariables.Tunes.Regulators.RtpGL.Param";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKont = "AllVariables.Tunes.Regulators.RtpGL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_NomerKontDp = "AllVariables.Tunes.Regulators.RtpGL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_DpNZ = "AllVariables.Tunes.Regulators.RtpGL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_InvLogic = "AllVariables.Tunes.Regulators.RtpGL.InvLogic";
        /// <summary>
        /// GraphikSwitch also appears as a leaf under Tunes.System. The parent segments keep the
        /// three paths (RtpGL, RwzGL, System) distinct, but a search by leaf name alone returns all
        /// three.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RtpGL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_Tout = "AllVariables.Tunes.Regulators.RtpGL.Tout";
        /// <summary>
        /// ExtTune1 to ExtTune7 are numbered from 1 with no separator, so "ExtTune1" as a prefix
        /// matches only ExtTune1, since there is no ExtTune10 or higher.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune1 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune2 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune3 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune4 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune5 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune6 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RtpGL_ExtTune7 = "AllVariables.Tunes.Regulators.RtpGL.ExtTune7";
        /// <summary>
        /// RwzGL repeats RtpGL's fifteen settings in the same order. The same two base names also
        /// appear in the Current branch, under SostInpReg, NsReg and SostReg.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Type = "AllVariables.Tunes.Regulators.RwzGL.Type";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Param = "AllVariables.Tunes.Regulators.RwzGL.Param";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKont = "AllVariables.Tunes.Regulators.RwzGL.NomerKont";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_NomerKontDp = "AllVariables.Tunes.Regulators.RwzGL.NomerKontDp";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_DpNZ = "AllVariables.Tunes.Regulators.RwzGL.DpNZ";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_InvLogic = "AllVariables.Tunes.Regulators.RwzGL.InvLogic";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_GraphikSwitch = "AllVariables.Tunes.Regulators.RwzGL.GraphikSwitch";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_Tout = "AllVariables.Tunes.Regulators.RwzGL.Tout";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune1 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune1";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune2 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune2";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune3 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune3";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune4 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune4";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune5 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune5";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune6 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune6";
        public const string KindAllVariables_Tunes_Regulators_RwzGL_ExtTune7 = "AllVariables.Tunes.Regulators.RwzGL.ExtTune7";
        /// <summary>
        /// Tunes.SensorDp gives each of the 21 plain AvarPredSit leaves three settings, NomerKont,
        /// DpNZ and tSensorDp, in that order, 21 × 3 = 63 paths. The values separate leaf and
        /// setting with a double underscore ("Pwz_an1__NomerKont"), while the constant names use
        /// one. These 63 are the only constants whose value cannot be produced by changing
        /// underscores in the name to dots.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an1_NomerKont = "AllVariables.Tunes.SensorDp.Pwz_an1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an1_DpNZ = "AllVariables.Tunes.SensorDp.Pwz_an1__DpNZ";
        /// <summary>
        /// tSensorDp starts with a lowercase t. Together with NomerKont and DpNZ it forms the fixed
        /// three-setting unit; NomerKont and DpNZ also occur among the Regulators settings, but
        /// there after a dot rather than a double underscore.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an1_tSensorDp = "AllVariables.Tunes.SensorDp.Pwz_an1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an2_NomerKont = "AllVariables.Tunes.SensorDp.Pwz_an2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an2_DpNZ = "AllVariables.Tunes.SensorDp.Pwz_an2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an2_tSensorDp = "AllVariables.Tunes.SensorDp.Pwz_an2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_NomerKont = "AllVariables.Tunes.SensorDp.SensDW__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_DpNZ = "AllVariables.Tunes.SensorDp.SensDW__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_SensDW_tSensorDp = "AllVariables.Tunes.SensorDp.SensDW__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an1_NomerKont = "AllVariables.Tunes.SensorDp.Pg_an1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an1_DpNZ = "AllVariables.Tunes.SensorDp.Pg_an1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an1_tSensorDp = "AllVariables.Tunes.SensorDp.Pg_an1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw1_NomerKont = "AllVariables.Tunes.SensorDp.Pg_aw1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw1_DpNZ = "AllVariables.Tunes.SensorDp.Pg_aw1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw1_tSensorDp = "AllVariables.Tunes.SensorDp.Pg_aw1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an2_NomerKont = "AllVariables.Tunes.SensorDp.Pg_an2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an2_DpNZ = "AllVariables.Tunes.SensorDp.Pg_an2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an2_tSensorDp = "AllVariables.Tunes.SensorDp.Pg_an2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw2_NomerKont = "AllVariables.Tunes.SensorDp.Pg_aw2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw2_DpNZ = "AllVariables.Tunes.SensorDp.Pg_aw2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw2_tSensorDp = "AllVariables.Tunes.SensorDp.Pg_aw2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pct_an_NomerKont = "AllVariables.Tunes.SensorDp.Pct_an__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pct_an_DpNZ = "AllVariables.Tunes.SensorDp.Pct_an__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pct_an_tSensorDp = "AllVariables.Tunes.SensorDp.Pct_an__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fz1_NomerKont = "AllVariables.Tunes.SensorDp.Fz1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fz1_DpNZ = "AllVariables.Tunes.SensorDp.Fz1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fz1_tSensorDp = "AllVariables.Tunes.SensorDp.Fz1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fz2_NomerKont = "AllVariables.Tunes.SensorDp.Fz2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fz2_DpNZ = "AllVariables.Tunes.SensorDp.Fz2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fz2_tSensorDp = "AllVariables.Tunes.SensorDp.Fz2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fg1_NomerKont = "AllVariables.Tunes.SensorDp.Fg1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fg1_DpNZ = "AllVariables.Tunes.SensorDp.Fg1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fg1_tSensorDp = "AllVariables.Tunes.SensorDp.Fg1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Fg2_NomerKont = "AllVariables.Tunes.SensorDp.Fg2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Fg2_DpNZ = "AllVariables.Tunes.SensorDp.Fg2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Fg2_tSensorDp = "AllVariables.Tunes.SensorDp.Fg2__tSensorDp";
        /// <summary>
        /// Tp_aW keeps its own "_aW" before the double underscore, giving "Tp_aW__NomerKont". The
        /// single underscores belong to the leaf and the double underscore to the separator, so
        /// splitting on "__" recovers the leaf and the setting.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Tp_aW_NomerKont = "AllVariables.Tunes.SensorDp.Tp_aW__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Tp_aW_DpNZ = "AllVariables.Tunes.SensorDp.Tp_aW__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Tp_aW_tSensorDp = "AllVariables.Tunes.SensorDp.Tp_aW__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pog_an_NomerKont = "AllVariables.Tunes.SensorDp.Pog_an__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pog_an_DpNZ = "AllVariables.Tunes.SensorDp.Pog_an__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pog_an_tSensorDp = "AllVariables.Tunes.SensorDp.Pog_an__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_DS_NomerKont = "AllVariables.Tunes.SensorDp.DS__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_DS_DpNZ = "AllVariables.Tunes.SensorDp.DS__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_DS_tSensorDp = "AllVariables.Tunes.SensorDp.DS__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_NomerKont = "AllVariables.Tunes.SensorDp.NSpitD__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_DpNZ = "AllVariables.Tunes.SensorDp.NSpitD__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD_tSensorDp = "AllVariables.Tunes.SensorDp.NSpitD__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax1_NomerKont = "AllVariables.Tunes.SensorDp.PgrMax1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax1_DpNZ = "AllVariables.Tunes.SensorDp.PgrMax1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax1_tSensorDp = "AllVariables.Tunes.SensorDp.PgrMax1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax2_NomerKont = "AllVariables.Tunes.SensorDp.PgrMax2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax2_DpNZ = "AllVariables.Tunes.SensorDp.PgrMax2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax2_tSensorDp = "AllVariables.Tunes.SensorDp.PgrMax2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pgr1_NomerKont = "AllVariables.Tunes.SensorDp.Pgr1__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pgr1_DpNZ = "AllVariables.Tunes.SensorDp.Pgr1__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pgr1_tSensorDp = "AllVariables.Tunes.SensorDp.Pgr1__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_Pgr2_NomerKont = "AllVariables.Tunes.SensorDp.Pgr2__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_Pgr2_DpNZ = "AllVariables.Tunes.SensorDp.Pgr2__DpNZ";
        public const string KindAllVariables_Tunes_SensorDp_Pgr2_tSensorDp = "AllVariables.Tunes.SensorDp.Pgr2__tSensorDp";
        public const string KindAllVariables_Tunes_SensorDp_SensGk_NomerKont = "AllVariables.Tunes.SensorDp.SensGk__NomerKont";
        public const string KindAllVariables_Tunes_SensorDp_SensGk_DpNZ = "AllVariables.Tunes.SensorDp.SensGk__DpNZ";
        /// <summary>
        /// SensGk__tSensorDp ends SensorDp. Its leaf order matches the 21 plain leaves of
        /// Current.AvarPredSit, from Pwz_an1 to SensGk, so a leaf added there has a matching
        /// three-setting slot here.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensGk_tSensorDp = "AllVariables.Tunes.SensorDp.SensGk__tSensorDp";
        /// <summary>
        /// Tunes.System has ten named leaves, Power through SK1Regim, with no numbering or suffix
        /// pattern. Its GraphikSwitch leaf shares a name with the regulators' setting but lives
        /// under a different parent.
        /// </summary>
        public const string KindAllVariables_Tunes_System_Power = "AllVariables.Tunes.System.Power";
        public const string KindAllVariables_Tunes_System_GraphikSwitch = "AllVariables.Tunes.System.GraphikSwitch";
        public const string KindAllVariables_Tunes_System_GorelkaType = "AllVariables.Tunes.System.GorelkaType";
        public const string KindAllVariables_Tunes_System_KotelType = "AllVariables.Tunes.System.KotelType";
        public const string KindAllVariables_Tunes_System_ToplivoType = "AllVariables.Tunes.System.ToplivoType";
        public const string KindAllVariables_Tunes_System_RozjigType = "AllVariables.Tunes.System.RozjigType";
        public const string KindAllVariables_Tunes_System_RaspolKZ = "AllVariables.Tunes.System.RaspolKZ";
        public const string KindAllVariables_Tunes_System_PilotGorelka = "AllVariables.Tunes.System.PilotGorelka";
        public const string KindAllVariables_Tunes_System_Opressovka = "AllVariables.Tunes.System.Opressovka";
        /// <summary>
        /// SK1Regim is the last System leaf. It contains a digit inside the name, which carries
        /// over unchanged into the constant name.
        /// </summary>
        public const string KindAllVariables_Tunes_System_SK1Regim = "AllVariables.Tunes.System.SK1Regim";
        /// <summary>
        /// Tunes.IM has leaves numbered 1 to 9, each a bare numeric segment as in SostOut. With
        /// only single digits, ".IM.1" matches exactly one path here.
        /// </summary>
        public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
        public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
        public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";
        public const string KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4";
        public const string KindAllVariables_Tunes_IM_5 = "AllVariables.Tunes.IM.5";
        public const string KindAllVariables_Tunes_IM_6 = "AllVariables.Tunes.IM.6";
        public const string KindAllVariables_Tunes_IM_7 = "AllVariables.Tunes.IM.7";
        public const string KindAllVariables_Tunes_IM_8 = "AllVariables.Tunes.IM.8";
        public const string KindAllVariables_Tunes_IM_9 = "AllVariables.Tunes.IM.9";
        /// <summary>
        /// Tunes.Ustavki has 48 numbered leaves, 1 to 48, each a bare numeric segment. A prefix of
        /// ".Ustavki.1" also matches ".10" to ".19", and ".Ustavki.4" matches ".40" to ".48", so
        /// exact comparison is needed to pick a single one.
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
        /// <summary>
        /// Ustavki.48 is the last numbered entry. A new number would be declared after it and given
        /// the matching constant name KindAllVariables_Tunes_Ustavki_49.
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki_48 = "AllVariables.Tunes.Ustavki.48";
        /// <summary>
        /// Tunes.BazaConst has sixteen named leaves, most starting with T. The last four, TOpr1 to
        /// TOpr4, are numbered from 1 without a separator.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TpedVent = "AllVariables.Tunes.BazaConst.TpedVent";
        public const string KindAllVariables_Tunes_BazaConst_TPovtVentil = "AllVariables.Tunes.BazaConst.TPovtVentil";
        public const string KindAllVariables_Tunes_BazaConst_TVentil = "AllVariables.Tunes.BazaConst.TVentil";
        public const string KindAllVariables_Tunes_BazaConst_TZaderzVent = "AllVariables.Tunes.BazaConst.TZaderzVent";
        public const string KindAllVariables_Tunes_BazaConst_TfSapal = "AllVariables.Tunes.BazaConst.TfSapal";
        public const string KindAllVariables_Tunes_BazaConst_TfGorG = "AllVariables.Tunes.BazaConst.TfGorG";
        public const string KindAllVariables_Tunes_BazaConst_TPogasGorG = "AllVariables.Tunes.BazaConst.TPogasGorG";
        public const string KindAllVariables_Tunes_BazaConst_Txd = "AllVariables.Tunes.BazaConst.Txd";
        public const string KindAllVariables_Tunes_BazaConst_TsP = "AllVariables.Tunes.BazaConst.TsP";
        public const string KindAllVariables_Tunes_BazaConst_TsadPwosd = "AllVariables.Tunes.BazaConst.TsadPwosd";
        public const string KindAllVariables_Tunes_BazaConst_Tgr = "AllVariables.Tunes.BazaConst.Tgr";
        public const string KindAllVariables_Tunes_BazaConst_TGk2 = "AllVariables.Tunes.BazaConst.TGk2";
        /// <summary>
        /// TOpr1 to TOpr4 end BazaConst. With single-digit numbering, a prefix of "TOpr1" matches
        /// only TOpr1.
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst_TOpr1 = "AllVariables.Tunes.BazaConst.TOpr1";
        public const string KindAllVariables_Tunes_BazaConst_TOpr2 = "AllVariables.Tunes.BazaConst.TOpr2";
        public const string KindAllVariables_Tunes_BazaConst_TOpr3 = "AllVariables.Tunes.BazaConst.TOpr3";
        public const string KindAllVariables_Tunes_BazaConst_TOpr4 = "AllVariables.Tunes.BazaConst.TOpr4";
        /// <summary>
        /// Tunes.TempGraphiks holds three graphs numbered 1 to 3, each with a Param leaf followed
        /// by points 1 to 8, 3 × 9 = 27 paths. The graph number is its own dotted segment
        /// ("TempGraphiks.1.Param"), whereas AnalogSensors joins its number with an underscore.
        /// Both still map to names like "_1_", so the name alone does not show which separator the
        /// value uses.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1_Param = "AllVariables.Tunes.TempGraphiks.1.Param";
        /// <summary>
        /// Point leaves are bare numbers nested under the graph number, giving two numeric segments
        /// in a row, "TempGraphiks.1.1". The constant name becomes
        /// KindAllVariables_Tunes_TempGraphiks_1_1, so graph and point are told apart only by
        /// position.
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
        /// Graph 2 repeats Param and points 1 to 8 in the same order as graph 1. The ninth entry of
        /// each graph block is point 8, and the next graph starts with Param.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_2_Param = "AllVariables.Tunes.TempGraphiks.2.Param";
        public const string KindAllVariables_Tunes_TempGraphiks_2_1 = "AllVariables.Tunes.TempGraphiks.2.1";
        public const string KindAllVariables_Tunes_TempGraphiks_2_2 = "AllVariables.Tunes.TempGraphiks.2.2";
        public const string KindAllVariables_Tunes_TempGraphiks_2_3 = "AllVariables.Tunes.TempGraphiks.2.3";
        public const string KindAllVariables_Tunes_TempGraphiks_2_4 = "AllVariables.Tunes.TempGraphiks.2.4";
        public const string KindAllVariables_Tunes_TempGraphiks_2_5 = "AllVariables.Tunes.TempGraphiks.2.5";
        public const string KindAllVariables_Tunes_TempGraphiks_2_6 = "AllVariables.Tunes.TempGraphiks.2.6";
        public const string KindAllVariables_Tunes_TempGraphiks_2_7 = "AllVariables.Tunes.TempGraphiks.2.7";
        public const string KindAllVariables_Tunes_TempGraphiks_2_8 = "AllVariables.Tunes.TempGraphiks.2.8";
        /// <summary>
        /// Graph 3 is the last TempGraphiks block. Its point 8 is the final entry of the group, at
        /// 27 paths.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_3_Param = "AllVariables.Tunes.TempGraphiks.3.Param";
        public const string KindAllVariables_Tunes_TempGraphiks_3_1 = "AllVariables.Tunes.TempGraphiks.3.1";
        public const string KindAllVariables_Tunes_TempGraphiks_3_2 = "AllVariables.Tunes.TempGraphiks.3.2";
        public const string KindAllVariables_Tunes_TempGraphiks_3_3 = "AllVariables.Tunes.TempGraphiks.3.3";
        public const string KindAllVariables_Tunes_TempGraphiks_3_4 = "AllVariables.Tunes.TempGraphiks.3.4";
        public const string KindAllVariables_Tunes_TempGraphiks_3_5 = "AllVariables.Tunes.TempGraphiks.3.5";
        public const string KindAllVariables_Tunes_TempGraphiks_3_6 = "AllVariables.Tunes.TempGraphiks.3.6";
        public const string KindAllVariables_Tunes_TempGraphiks_3_7 = "AllVariables.Tunes.TempGraphiks.3.7";
        public const string KindAllVariables_Tunes_TempGraphiks_3_8 = "AllVariables.Tunes.TempGraphiks.3.8";
        /// <summary>
        /// Tunes.DayGraphik has three leaves, HourFirst, HourEnd and tDay, with tDay starting in
        /// lowercase like tSensorDp. It is a single group, not numbered like TempGraphiks.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik_HourFirst = "AllVariables.Tunes.DayGraphik.HourFirst";
        public const string KindAllVariables_Tunes_DayGraphik_HourEnd = "AllVariables.Tunes.DayGraphik.HourEnd";
        /// <summary>
        /// tDay is the last constant of the class and of the Tunes branch, which totals 368 paths
        /// against 305 under Current. A group added after it needs both a value and a
        /// "Kind"-prefixed name, with the SensorDp exception kept in mind.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik_tDay = "AllVariables.Tunes.DayGraphik.tDay";
    }
}
