/*
 * Builds a dot-separated hierarchy of string keys rooted at "AllVariables", split into a Current
 * branch and a Tunes branch. Each key is its parent's constant plus a dot and one more segment.
 * All members are compile-time constants, so the compiler folds the concatenations, they cost
 * nothing at run time, and there is no state or call order to respect. Changing a parent segment
 * changes every key beneath it. The alias K only shortens references to the class's own constants.
 */
namespace Torleria.OPC.Server.Mitetro.SK501
{
    using K = KindGroups;

    /// <summary>
    /// The class holds only constants, so it never needs an instance. C# lets a const refer to
    /// another const declared anywhere in the class as long as the references form no cycle, so
    /// reordering these declarations is harmless.
    /// </summary>
    internal class KindGroups
    {
        // 1
        public const string KindAllVariables = "AllVariables";
        // 2
        public const string KindAllVariables_Current = K.KindAllVariables + ".Current";
        // 3
        public const string KindAllVariables_Current_Params = K.KindAllVariables_Current + ".Params";
        // 3
        public const string KindAllVariables_Current_AvarPredSit = K.KindAllVariables_Current + ".AvarPredSit";
        // 3
        public const string KindAllVariables_Current_SostInpReg = K.KindAllVariables_Current + ".SostInpReg";
        // 3
        public const string KindAllVariables_Current_NsReg = K.KindAllVariables_Current + ".NsReg";
        // 3
        public const string KindAllVariables_Current_SostIM = K.KindAllVariables_Current + ".SostIM";
        // 3
        public const string KindAllVariables_Current_SystemSost = K.KindAllVariables_Current + ".SystemSost";
        // 3
        public const string KindAllVariables_Current_NomerBlockZ = K.KindAllVariables_Current + ".NomerBlockZ";
        // 3
        public const string KindAllVariables_Current_SostOut = K.KindAllVariables_Current + ".SostOut";
        // 3
        public const string KindAllVariables_Current_SostInpS = K.KindAllVariables_Current + ".SostInpS";
        // 3
        public const string KindAllVariables_Current_SostReg = K.KindAllVariables_Current + ".SostReg";
        // 3
        public const string KindAllVariables_Current_Display = K.KindAllVariables_Current + ".Display";
        // 3            
        public const string KindAllVariables_Current_PredAvarSituations = K.KindAllVariables_Current + ".PredAvarSituations";
        // avar
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit =
            K.KindAllVariables_Current_PredAvarSituations + ".AvarPredSit";
        // ns
        public const string KindAllVariables_Current_PredAvarSituations_NsReg =
            K.KindAllVariables_Current_PredAvarSituations + ".NsReg";

        // 2
        public const string KindAllVariables_Tunes = K.KindAllVariables + ".Tunes";
        // 3
        public const string KindAllVariables_Tunes_AnalogSensors = K.KindAllVariables_Tunes + ".AnalogSensors";
        /// <summary>
        /// Numbered sensor keys append the number as text, so this one evaluates to
        /// "AllVariables.Tunes.AnalogSensors.1". The series runs from 1 to 18 with no gaps.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1 = K.KindAllVariables_Tunes_AnalogSensors + ".1";
        public const string KindAllVariables_Tunes_AnalogSensors_2 = K.KindAllVariables_Tunes_AnalogSensors + ".2";
        public const string KindAllVariables_Tunes_AnalogSensors_3 = K.KindAllVariables_Tunes_AnalogSensors + ".3";
        public const string KindAllVariables_Tunes_AnalogSensors_4 = K.KindAllVariables_Tunes_AnalogSensors + ".4";
        public const string KindAllVariables_Tunes_AnalogSensors_5 = K.KindAllVariables_Tunes_AnalogSensors + ".5";
        public const string KindAllVariables_Tunes_AnalogSensors_6 = K.KindAllVariables_Tunes_AnalogSensors + ".6";
        public const string KindAllVariables_Tunes_AnalogSensors_7 = K.KindAllVariables_Tunes_AnalogSensors + ".7";
        public const string KindAllVariables_Tunes_AnalogSensors_8 = K.KindAllVariables_Tunes_AnalogSensors + ".8";
        public const string KindAllVariables_Tunes_AnalogSensors_9 = K.KindAllVariables_Tunes_AnalogSensors + ".9";
        /// <summary>
        /// From here the suffix has two digits, so under ordinal string ordering "AnalogSensors.10"
        /// sorts between ".1" and ".2". Anything that lists these keys in sensor order has to parse
        /// the last segment as a number.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_10 = K.KindAllVariables_Tunes_AnalogSensors + ".10";
        public const string KindAllVariables_Tunes_AnalogSensors_11 = K.KindAllVariables_Tunes_AnalogSensors + ".11";
        public const string KindAllVariables_Tunes_AnalogSensors_12 = K.KindAllVariables_Tunes_AnalogSensors + ".12";
        public const string KindAllVariables_Tunes_AnalogSensors_13 = K.KindAllVariables_Tunes_AnalogSensors + ".13";
        public const string KindAllVariables_Tunes_AnalogSensors_14 = K.KindAllVariables_Tunes_AnalogSensors + ".14";
        public const string KindAllVariables_Tunes_AnalogSensors_15 = K.KindAllVariables_Tunes_AnalogSensors + ".15";
        public const string KindAllVariables_Tunes_AnalogSensors_16 = K.KindAllVariables_Tunes_AnalogSensors + ".16";
        public const string KindAllVariables_Tunes_AnalogSensors_17 = K.KindAllVariables_Tunes_AnalogSensors + ".17";
        /// <summary>
        /// This is the last numbered sensor. A 19th needs a new constant declared in the same
        /// pattern, since nothing here generates the series.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18 = K.KindAllVariables_Tunes_AnalogSensors + ".18";
        // 3
        public const string KindAllVariables_Tunes_Regulators = K.KindAllVariables_Tunes + ".Regulators";
        /// <summary>
        /// Evaluates to "AllVariables.Tunes.Regulators.RtpGL"; this group holds two children.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL = K.KindAllVariables_Tunes_Regulators + ".RtpGL";
        public const string KindAllVariables_Tunes_Regulators_RwzGL = K.KindAllVariables_Tunes_Regulators + ".RwzGL";
        // 3
        public const string KindAllVariables_Tunes_SensorDp = K.KindAllVariables_Tunes + ".SensorDp";
        /// <summary>
        /// Segments under SensorDp mix upper and lower case with underscores. Both == and
        /// string.Equals compare ordinally and case-sensitively, so a key spelled with different
        /// case does not equal these values.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an1 = K.KindAllVariables_Tunes_SensorDp + ".Pwz_an1";
        public const string KindAllVariables_Tunes_SensorDp_Pwz_an2 = K.KindAllVariables_Tunes_SensorDp + ".Pwz_an2";
        public const string KindAllVariables_Tunes_SensorDp_SensDW = K.KindAllVariables_Tunes_SensorDp + ".SensDW";
        /// <summary>
        /// Pg_an1 and Pg_aw1 differ by a single letter in their last segment, so each keeps its own
        /// constant. Copying one line into another without changing that segment would silently
        /// produce two names with the same key.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pg_an1 = K.KindAllVariables_Tunes_SensorDp + ".Pg_an1";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw1 = K.KindAllVariables_Tunes_SensorDp + ".Pg_aw1";
        public const string KindAllVariables_Tunes_SensorDp_Pg_an2 = K.KindAllVariables_Tunes_SensorDp + ".Pg_an2";
        public const string KindAllVariables_Tunes_SensorDp_Pg_aw2 = K.KindAllVariables_Tunes_SensorDp + ".Pg_aw2";
        public const string KindAllVariables_Tunes_SensorDp_Pct_an = K.KindAllVariables_Tunes_SensorDp + ".Pct_an";
        /// <summary>
        /// Trailing digits here are part of the segment, not a separate level: "SensorDp.Fz1" sits
        /// at the same depth as "SensorDp.DS".
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Fz1 = K.KindAllVariables_Tunes_SensorDp + ".Fz1";
        public const string KindAllVariables_Tunes_SensorDp_Fz2 = K.KindAllVariables_Tunes_SensorDp + ".Fz2";
        public const string KindAllVariables_Tunes_SensorDp_Fg1 = K.KindAllVariables_Tunes_SensorDp + ".Fg1";
        public const string KindAllVariables_Tunes_SensorDp_Fg2 = K.KindAllVariables_Tunes_SensorDp + ".Fg2";
        public const string KindAllVariables_Tunes_SensorDp_Tp_aW = K.KindAllVariables_Tunes_SensorDp + ".Tp_aW";
        public const string KindAllVariables_Tunes_SensorDp_Pog_an = K.KindAllVariables_Tunes_SensorDp + ".Pog_an";
        public const string KindAllVariables_Tunes_SensorDp_DS = K.KindAllVariables_Tunes_SensorDp + ".DS";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD = K.KindAllVariables_Tunes_SensorDp + ".NSpitD";
        /// <summary>
        /// PgrMax1, PgrMax2, Pgr1 and Pgr2 are distinct keys because their full last segments
        /// differ. A prefix test on "AllVariables.Tunes.SensorDp.Pgr" would still match all four.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PgrMax1 = K.KindAllVariables_Tunes_SensorDp + ".PgrMax1";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax2 = K.KindAllVariables_Tunes_SensorDp + ".PgrMax2";
        public const string KindAllVariables_Tunes_SensorDp_Pgr1 = K.KindAllVariables_Tunes_SensorDp + ".Pgr1";
        public const string KindAllVariables_Tunes_SensorDp_Pgr2 = K.KindAllVariables_Tunes_SensorDp + ".Pgr2";
        /// <summary>
        /// This is the last child of SensorDp, evaluating to "AllVariables.Tunes.SensorDp.SensGk".
        /// The groups declared after it sit directly under Tunes and build on
        /// KindAllVariables_Tunes, not on this branch.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensGk = K.KindAllVariables_Tunes_SensorDp + ".SensGk";
        // 3
        public const string KindAllVariables_Tunes_System = K.KindAllVariables_Tunes + ".System";
        // 3
        public const string KindAllVariables_Tunes_IM = K.KindAllVariables_Tunes + ".IM";

        // 3
        public const string KindAllVariables_Tunes_Ustavki = K.KindAllVariables_Tunes + ".Ustavki";
        // 3
        public const string KindAllVariables_Tunes_BazaConst = K.KindAllVariables_Tunes + ".BazaConst";
        // 3
        public const string KindAllVariables_Tunes_TempGraphiks_1 = K.KindAllVariables_Tunes + ".TempGraphiks.1";
        // 3
        public const string KindAllVariables_Tunes_TempGraphiks_2 = K.KindAllVariables_Tunes + ".TempGraphiks.2";
        // 3
        public const string KindAllVariables_Tunes_TempGraphiks_3 = K.KindAllVariables_Tunes + ".TempGraphiks.3";
        // 3
        public const string KindAllVariables_Tunes_DayGraphik = K.KindAllVariables_Tunes + ".DayGraphik";
    }
}
