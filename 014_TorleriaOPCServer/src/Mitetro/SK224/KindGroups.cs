/*
 * Holds string constants that spell out a tree of dot-separated group paths, all rooted at
 * "AllVariables" and split into a Current branch and a Tunes branch. Each value is its parent's
 * path plus "." plus one segment, and each constant name repeats the path with underscores for
 * dots. For example, KindAllVariables_Tunes_Regulators_RpL holds
 * "AllVariables.Tunes.Regulators.RpL". The class has no state or methods, so code matching items
 * to groups depends on the exact spelling and case of these values. Sections are not strictly
 * grouped by branch: SostK, OnnK and RegulStv sit among Tunes entries but hold Current paths.
 */
namespace Torleria.OPC.Server.Mitetro.SK224
{
    /// <summary>
    /// Группы
    /// </summary>
    class KindGroups
    {

        // AllVariables

        public const string KindAllVariables = "AllVariables";

        // AllVariables.Current

        public const string KindAllVariables_Current = "AllVariables.Current";
        /// <summary>
        /// Each of these values is "AllVariables.Current." followed by one segment, which puts it
        /// one level below KindAllVariables_Current; because they are const, they can also serve as
        /// switch case labels or attribute arguments.
        /// </summary>
        public const string KindAllVariables_Current_Params = "AllVariables.Current.Params";
        public const string KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";
        public const string KindAllVariables_Current_SostInpReg = "AllVariables.Current.SostInpReg";
        public const string KindAllVariables_Current_NsReg = "AllVariables.Current.NsReg";
        public const string KindAllVariables_Current_SostIM = "AllVariables.Current.SostIM";
        public const string KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
        public const string KindAllVariables_Current_NomerBlockZ = "AllVariables.Current.NomerBlockZ";
        public const string KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";
        public const string KindAllVariables_Current_SostInpS = "AllVariables.Current.SostInpS";
        public const string KindAllVariables_Current_SostReg = "AllVariables.Current.SostReg";
        /// <summary>
        /// Last of the single-segment Current children in this block; further Current children
        /// appear later in the class, so this block does not list the whole branch.
        /// </summary>
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";


        /// <summary>
        /// These two paths lie one level deeper, under the PredAvarSituations node, and reuse the
        /// segments AvarPredSit and NsReg that KindAllVariables_Current_AvarPredSit and
        /// KindAllVariables_Current_NsReg also use; the full strings differ, so
        /// "AllVariables.Current.AvarPredSit" and
        /// "AllVariables.Current.PredAvarSituations.AvarPredSit" are separate groups.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit = "AllVariables.Current.PredAvarSituations.AvarPredSit";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg = "AllVariables.Current.PredAvarSituations.NsReg";



        /// <summary>
        /// Parent of the two paths declared just above; declaration order has no effect on const
        /// values, so a child may appear before its parent.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations = "AllVariables.Current.PredAvarSituations";

        // AllVariables.Tunes

        public const string KindAllVariables_Tunes = "AllVariables.Tunes";

        // AllVariables.Tunes.AnalogSensors

        public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
        /// <summary>
        /// Though placed in the AnalogSensors section, these two values belong to the Current
        /// branch: "AllVariables.Current.SostK" and "AllVariables.Current.OnnK".
        /// </summary>
        public const string KindAllVariables_Current_SostK = "AllVariables.Current.SostK";
        public const string KindAllVariables_Current_OnnK = "AllVariables.Current.OnnK";

        /// <summary>
        /// Eighteen numbered children of AnalogSensors, 1 through 18, with the number stored as
        /// text: sensor 10 is "AllVariables.Tunes.AnalogSensors.10". A plain string sort therefore
        /// places .10 through .18 between .1 and .2.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1 = "AllVariables.Tunes.AnalogSensors.1";
        public const string KindAllVariables_Tunes_AnalogSensors_2 = "AllVariables.Tunes.AnalogSensors.2";
        public const string KindAllVariables_Tunes_AnalogSensors_3 = "AllVariables.Tunes.AnalogSensors.3";
        public const string KindAllVariables_Tunes_AnalogSensors_4 = "AllVariables.Tunes.AnalogSensors.4";
        public const string KindAllVariables_Tunes_AnalogSensors_5 = "AllVariables.Tunes.AnalogSensors.5";
        public const string KindAllVariables_Tunes_AnalogSensors_6 = "AllVariables.Tunes.AnalogSensors.6";
        public const string KindAllVariables_Tunes_AnalogSensors_7 = "AllVariables.Tunes.AnalogSensors.7";
        public const string KindAllVariables_Tunes_AnalogSensors_8 = "AllVariables.Tunes.AnalogSensors.8";
        public const string KindAllVariables_Tunes_AnalogSensors_9 = "AllVariables.Tunes.AnalogSensors.9";
        public const string KindAllVariables_Tunes_AnalogSensors_10 = "AllVariables.Tunes.AnalogSensors.10";
        public const string KindAllVariables_Tunes_AnalogSensors_11 = "AllVariables.Tunes.AnalogSensors.11";
        public const string KindAllVariables_Tunes_AnalogSensors_12 = "AllVariables.Tunes.AnalogSensors.12";
        public const string KindAllVariables_Tunes_AnalogSensors_13 = "AllVariables.Tunes.AnalogSensors.13";
        public const string KindAllVariables_Tunes_AnalogSensors_14 = "AllVariables.Tunes.AnalogSensors.14";
        public const string KindAllVariables_Tunes_AnalogSensors_15 = "AllVariables.Tunes.AnalogSensors.15";
        public const string KindAllVariables_Tunes_AnalogSensors_16 = "AllVariables.Tunes.AnalogSensors.16";
        public const string KindAllVariables_Tunes_AnalogSensors_17 = "AllVariables.Tunes.AnalogSensors.17";
        /// <summary>
        /// Highest numbered sensor path here; nothing in the class builds these paths from an
        /// index, so each further sensor needs its own constant.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18 = "AllVariables.Tunes.AnalogSensors.18";

        // AllVariables.Tunes.Regulators

        public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";
        /// <summary>
        /// Ten regulator children, each one level below KindAllVariables_Tunes_Regulators; every
        /// segment in this group ends in "L".
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_UtL = "AllVariables.Tunes.Regulators.UtL";
        public const string KindAllVariables_Tunes_Regulators_RdsL = "AllVariables.Tunes.Regulators.RdsL";
        public const string KindAllVariables_Tunes_Regulators_RwdL = "AllVariables.Tunes.Regulators.RwdL";
        public const string KindAllVariables_Tunes_Regulators_RpL = "AllVariables.Tunes.Regulators.RpL";
        public const string KindAllVariables_Tunes_Regulators_RtpGL = "AllVariables.Tunes.Regulators.RtpGL";
        public const string KindAllVariables_Tunes_Regulators_RwzGL = "AllVariables.Tunes.Regulators.RwzGL";
        public const string KindAllVariables_Tunes_Regulators_RtpML = "AllVariables.Tunes.Regulators.RtpML";
        public const string KindAllVariables_Tunes_Regulators_RwzML = "AllVariables.Tunes.Regulators.RwzML";
        public const string KindAllVariables_Tunes_Regulators_RpsGL = "AllVariables.Tunes.Regulators.RpsGL";
        public const string KindAllVariables_Tunes_Regulators_RpsML = "AllVariables.Tunes.Regulators.RpsML";

        // AllVariables.Tunes.SensorDp

        public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";
        /// <summary>
        /// Twenty SensorDp children whose segments are names rather than numbers, each one level
        /// below KindAllVariables_Tunes_SensorDp.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HaW = "AllVariables.Tunes.SensorDp.HaW";
        public const string KindAllVariables_Tunes_SensorDp_HaN = "AllVariables.Tunes.SensorDp.HaN";
        public const string KindAllVariables_Tunes_SensorDp_HprW = "AllVariables.Tunes.SensorDp.HprW";
        public const string KindAllVariables_Tunes_SensorDp_HprN = "AllVariables.Tunes.SensorDp.HprN";
        public const string KindAllVariables_Tunes_SensorDp_Fz = "AllVariables.Tunes.SensorDp.Fz";
        public const string KindAllVariables_Tunes_SensorDp_Fg = "AllVariables.Tunes.SensorDp.Fg";
        public const string KindAllVariables_Tunes_SensorDp_TpwaW = "AllVariables.Tunes.SensorDp.TpwaW";
        public const string KindAllVariables_Tunes_SensorDp_PpaW = "AllVariables.Tunes.SensorDp.PpaW";
        public const string KindAllVariables_Tunes_SensorDp_PtaN = "AllVariables.Tunes.SensorDp.PtaN";
        public const string KindAllVariables_Tunes_SensorDp_PogHpr = "AllVariables.Tunes.SensorDp.PogHpr";
        public const string KindAllVariables_Tunes_SensorDp_UstGor = "AllVariables.Tunes.SensorDp.UstGor";
        public const string KindAllVariables_Tunes_SensorDp_DS = "AllVariables.Tunes.SensorDp.DS";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD = "AllVariables.Tunes.SensorDp.NSpitD";
        public const string KindAllVariables_Tunes_SensorDp_Pgr = "AllVariables.Tunes.SensorDp.Pgr";
        public const string KindAllVariables_Tunes_SensorDp_Pgop = "AllVariables.Tunes.SensorDp.Pgop";
        public const string KindAllVariables_Tunes_SensorDp_LowDischarge = "AllVariables.Tunes.SensorDp.LowDischarge";
        public const string KindAllVariables_Tunes_SensorDp_SensDS = "AllVariables.Tunes.SensorDp.SensDS";
        public const string KindAllVariables_Tunes_SensorDp_SensDW = "AllVariables.Tunes.SensorDp.SensDW";
        public const string KindAllVariables_Tunes_SensorDp_SensGk = "AllVariables.Tunes.SensorDp.SensGk";
        public const string KindAllVariables_Tunes_SensorDp_ReserwSens = "AllVariables.Tunes.SensorDp.ReserwSens";

        // AllVariables.Tunes.System

        public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";

        // AllVariables.Tunes.IM

        public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";

        // AllVariables.Tunes.Ustavki

        public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";

        // AllVariables.Tunes.BazaConst

        public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";

        // AllVariables.Tunes.TempGraphiks

        public const string KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";
        /// <summary>
        /// Together with the first entry just above, these make five numbered TempGraphiks paths;
        /// no constant holds the bare "AllVariables.Tunes.TempGraphiks" path, whereas SOST_KOTL and
        /// GorelkaNastr each have both a parent constant and numbered children.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.2";
        public const string KindAllVariables_Tunes_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.3";
        public const string KindAllVariables_Tunes_TempGraphiks_4 = "AllVariables.Tunes.TempGraphiks.4";
        public const string KindAllVariables_Tunes_TempGraphiks_5 = "AllVariables.Tunes.TempGraphiks.5";

        // AllVariables.Tunes.DayGraphik

        public const string KindAllVariables_Tunes_DayGraphik = "AllVariables.Tunes.DayGraphik";

        // AllVariables.Current.RegulStv

        public const string KindAllVariables_Current_RegulStv = "AllVariables.Current.RegulStv";

        // AllVariables.Tunes.SOST_KOTL

        public const string KindAllVariables_Tunes_SOST_KOTL = "AllVariables.Tunes.SOST_KOTL";
        /// <summary>
        /// The segment SOST_KOTL itself contains an underscore, so in these names an underscore may
        /// either separate segments or belong to one. KindAllVariables_Tunes_SOST_KOTL_1 holds
        /// "AllVariables.Tunes.SOST_KOTL.1", not "AllVariables.Tunes.SOST.KOTL.1", so match paths
        /// by the string value, not by the name.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1 = "AllVariables.Tunes.SOST_KOTL.1";
        public const string KindAllVariables_Tunes_SOST_KOTL_2 = "AllVariables.Tunes.SOST_KOTL.2";
        public const string KindAllVariables_Tunes_SOST_KOTL_3 = "AllVariables.Tunes.SOST_KOTL.3";
        public const string KindAllVariables_Tunes_SOST_KOTL_4 = "AllVariables.Tunes.SOST_KOTL.4";
        public const string KindAllVariables_Tunes_SOST_KOTL_5 = "AllVariables.Tunes.SOST_KOTL.5";
        /// <summary>
        /// Sixth and highest numbered SOST_KOTL child; like the others, it is the parent path with
        /// ".6" appended.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_6 = "AllVariables.Tunes.SOST_KOTL.6";

        // AllVariables.Tunes.GorelkaNastr

        public const string KindAllVariables_Tunes_GorelkaNastr = "AllVariables.Tunes.GorelkaNastr";
        /// <summary>
        /// Three numbered children of GorelkaNastr, "AllVariables.Tunes.GorelkaNastr.1" to ".3",
        /// built the same way as the SOST_KOTL children from a parent constant plus a number.
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_1 = "AllVariables.Tunes.GorelkaNastr.1";
        public const string KindAllVariables_Tunes_GorelkaNastr_2 = "AllVariables.Tunes.GorelkaNastr.2";
        public const string KindAllVariables_Tunes_GorelkaNastr_3 = "AllVariables.Tunes.GorelkaNastr.3";
    }
}
