/*
 * Defines a fixed set of string keys that name a tree of variable groups by dotted paths, with
 * "AllVariables" as the root and "Current" and "Tunes" as its two branches. Each value is its
 * parent's value plus one dot-separated segment, so cutting a key at its last dot gives its
 * parent, e.g. "AllVariables.Tunes.SensorDp.Fz" yields "AllVariables.Tunes.SensorDp". The keys
 * hold no state and need no call order: as C# constants they are compile-time literals embedded
 * wherever they are referenced.
 */
namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Only holds constants, so it is never instantiated for its data; the constant name mirrors
    /// the path, with dots turned into underscores and a "Kind" prefix added.
    /// </summary>
    internal class KindGroups
    {
        /// <summary>
        /// Root of every path below; renaming it means editing each constant in the class, because
        /// each one repeats this text literally rather than building on this constant.
        /// </summary>
        public const string KindAllVariables = "AllVariables";
        /// <summary>
        /// Branch for the live-value groups; its children run from Params to Display here, with
        /// RegulStv declared separately at the end of the class.
        /// </summary>
        public const string KindAllVariables_Current = "AllVariables.Current";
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
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";
        /// <summary>
        /// Branch for the tuning groups; AnalogSensors, Regulators and SensorDp have a constant for
        /// their own prefix as well as for their children.
        /// </summary>
        public const string KindAllVariables_Tunes = "AllVariables.Tunes";
        public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
        /// <summary>
        /// The sensor numbers 1 to 18 are text segments, not integers, so an ordinal sort of these
        /// keys puts "AnalogSensors.10" before "AnalogSensors.2", because the character '1' sorts
        /// before '2'.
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
        public const string KindAllVariables_Tunes_AnalogSensors_18 = "AllVariables.Tunes.AnalogSensors.18";
        /// <summary>
        /// Parent of the ten regulator groups that follow; each child adds one name segment, such
        /// as "UtL", to this prefix.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";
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
        /// <summary>
        /// Parent of the named sensor groups that follow, from HaW to ReserwSens; like the other
        /// children, their final segments are kept exactly as written and are case-sensitive under
        /// ordinal comparison.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";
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
        /// <summary>
        /// System, IM, Ustavki and BazaConst sit directly under Tunes with no deeper level, so
        /// their parent is the Tunes key itself.
        /// </summary>
        public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";
        public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";
        public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";
        public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";
        /// <summary>
        /// The five numbered TempGraphiks keys share the prefix "AllVariables.Tunes.TempGraphiks",
        /// but no constant in this class holds that prefix on its own, so code that needs it has to
        /// build it from the text.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";
        public const string KindAllVariables_Tunes_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.2";
        public const string KindAllVariables_Tunes_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.3";
        public const string KindAllVariables_Tunes_TempGraphiks_4 = "AllVariables.Tunes.TempGraphiks.4";
        public const string KindAllVariables_Tunes_TempGraphiks_5 = "AllVariables.Tunes.TempGraphiks.5";
        /// <summary>
        /// A single key, not numbered like TempGraphiks, placed directly under Tunes.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik = "AllVariables.Tunes.DayGraphik";
        /// <summary>
        /// Belongs to the Current branch even though it is declared after the Tunes keys; where a
        /// constant is declared has no effect on its value, so only the path text places it in the
        /// tree.
        /// </summary>
        public const string KindAllVariables_Current_RegulStv = "AllVariables.Current.RegulStv";
    }
}
