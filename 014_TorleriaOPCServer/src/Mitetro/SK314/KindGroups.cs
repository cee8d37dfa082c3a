/*
 * Defines a tree of dot-separated group paths as string constants. Each path is built by adding
 * one segment to its parent's constant, so every path begins with the root text "AllVariables".
 * Under the root are two branches, Current and Tunes. Tunes holds two sub-branches whose leaves
 * sit one level deeper, plus four childless groups. Nothing here has methods or mutable state; the
 * values are plain text.
 */
namespace Torleria.OPC.Server.Mitetro.SK314
{
    /// <summary>
    /// Holds only constants and has no access modifier, so it is internal to its assembly. A const
    /// value is copied into each place that reads it, so an edited value takes effect only in code
    /// rebuilt against this class.
    /// </summary>
    class KindGroups
    {
        /// <summary>
        /// Root segment. Every other constant here starts with this text followed by a dot, so
        /// changing it changes every path below.
        /// </summary>
        public const string KindAllVariables = "AllVariables";
        /// <summary>
        /// Each child joins its parent and one new segment with a single dot, so a path's depth is
        /// its dot count plus one. For example, the Params constant below becomes
        /// "AllVariables.Current.Params": three segments, two dots.
        /// </summary>
        public const string KindAllVariables_Current = KindAllVariables + "." + "Current";
        public const string KindAllVariables_Current_Params = KindAllVariables_Current + "." + "Params";
        public const string KindAllVariables_Current_AvarPredSit = KindAllVariables_Current + "." + "AvarPredSit";
        public const string KindAllVariables_Current_SostIM = KindAllVariables_Current + "." + "SostIM";
        public const string KindAllVariables_Current_SostReg  = KindAllVariables_Current + "." + "SostReg";
        public const string KindAllVariables_Current_SystemSost = KindAllVariables_Current + "." + "SystemSost";
        public const string KindAllVariables_Current_SostK = KindAllVariables_Current + "." + "SostK";
        public const string KindAllVariables_Current_SostOut = KindAllVariables_Current + "." + "SostOut";
        public const string KindAllVariables_Current_SostInpS = KindAllVariables_Current + "." + "SostInpS";
        public const string KindAllVariables_Current_Display = KindAllVariables_Current + "." + "Display";
        /// <summary>
        /// Second branch directly under the root, alongside Current. The constants that follow take
        /// this value as their prefix, giving paths of the form
        /// "AllVariables.Tunes.&lt;segment&gt;".
        /// </summary>
        public const string KindAllVariables_Tunes = KindAllVariables + "." + "Tunes";
        public const string KindAllVariables_Tunes_AnalogSensors = KindAllVariables_Tunes + "." + "AnalogSensors";
        /// <summary>
        /// Leaves use numbered segments 1 through 18 with no zero padding. The first is
        /// "AllVariables.Tunes.AnalogSensors.1" and the tenth ends in ".10", so an ordinal text
        /// sort would place ".10" before ".2".
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1 = KindAllVariables_Tunes_AnalogSensors + "." + "1";
        public const string KindAllVariables_Tunes_AnalogSensors_2 = KindAllVariables_Tunes_AnalogSensors + "." + "2";
        public const string KindAllVariables_Tunes_AnalogSensors_3 = KindAllVariables_Tunes_AnalogSensors + "." + "3";
        public const string KindAllVariables_Tunes_AnalogSensors_4 = KindAllVariables_Tunes_AnalogSensors + "." + "4";
        public const string KindAllVariables_Tunes_AnalogSensors_5 = KindAllVariables_Tunes_AnalogSensors + "." + "5";
        public const string KindAllVariables_Tunes_AnalogSensors_6 = KindAllVariables_Tunes_AnalogSensors + "." + "6";
        public const string KindAllVariables_Tunes_AnalogSensors_7 = KindAllVariables_Tunes_AnalogSensors + "." + "7";
        public const string KindAllVariables_Tunes_AnalogSensors_8 = KindAllVariables_Tunes_AnalogSensors + "." + "8";
        public const string KindAllVariables_Tunes_AnalogSensors_9 = KindAllVariables_Tunes_AnalogSensors + "." + "9";
        public const string KindAllVariables_Tunes_AnalogSensors_10 = KindAllVariables_Tunes_AnalogSensors + "." + "10";
        public const string KindAllVariables_Tunes_AnalogSensors_11 = KindAllVariables_Tunes_AnalogSensors + "." + "11";
        public const string KindAllVariables_Tunes_AnalogSensors_12 = KindAllVariables_Tunes_AnalogSensors + "." + "12";
        public const string KindAllVariables_Tunes_AnalogSensors_13 = KindAllVariables_Tunes_AnalogSensors + "." + "13";
        public const string KindAllVariables_Tunes_AnalogSensors_14 = KindAllVariables_Tunes_AnalogSensors + "." + "14";
        public const string KindAllVariables_Tunes_AnalogSensors_15 = KindAllVariables_Tunes_AnalogSensors + "." + "15";
        public const string KindAllVariables_Tunes_AnalogSensors_16 = KindAllVariables_Tunes_AnalogSensors + "." + "16";
        public const string KindAllVariables_Tunes_AnalogSensors_17 = KindAllVariables_Tunes_AnalogSensors + "." + "17";
        public const string KindAllVariables_Tunes_AnalogSensors_18 = KindAllVariables_Tunes_AnalogSensors + "." + "18";
        /// <summary>
        /// Second sub-branch of Tunes. Its leaves use named segments instead of numbers; for
        /// example, the PogarK leaf becomes "AllVariables.Tunes.SensorDp.PogarK", four segments
        /// deep like the numbered sensor leaves.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp = KindAllVariables_Tunes + "." + "SensorDp";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_pD = KindAllVariables_Tunes_SensorDp + "." + "PCH4_pD";
        public const string KindAllVariables_Tunes_SensorDp_PCH4_aD = KindAllVariables_Tunes_SensorDp + "." + "PCH4_aD";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_pD = KindAllVariables_Tunes_SensorDp + "." + "PCO2_pD";
        public const string KindAllVariables_Tunes_SensorDp_PCO2_aD = KindAllVariables_Tunes_SensorDp + "." + "PCO2_aD";
        public const string KindAllVariables_Tunes_SensorDp_PogarK = KindAllVariables_Tunes_SensorDp + "." + "PogarK";
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4 = KindAllVariables_Tunes_SensorDp + "." + "Sens0_4";
        public const string KindAllVariables_Tunes_SensorDp_OnnDoor = KindAllVariables_Tunes_SensorDp + "." + "OnnDoor";
        public const string KindAllVariables_Tunes_SensorDp_Twz1 = KindAllVariables_Tunes_SensorDp + "." + "Twz1";
        public const string KindAllVariables_Tunes_SensorDp_Twz2 = KindAllVariables_Tunes_SensorDp + "." + "Twz2";
        public const string KindAllVariables_Tunes_SensorDp_Twz3 = KindAllVariables_Tunes_SensorDp + "." + "Twz3";
        public const string KindAllVariables_Tunes_SensorDp_Twz4 = KindAllVariables_Tunes_SensorDp + "." + "Twz4";
        public const string KindAllVariables_Tunes_SensorDp_Kotel1 = KindAllVariables_Tunes_SensorDp + "." + "Kotel1";
        public const string KindAllVariables_Tunes_SensorDp_Kotel2 = KindAllVariables_Tunes_SensorDp + "." + "Kotel2";
        public const string KindAllVariables_Tunes_SensorDp_Kotel3 = KindAllVariables_Tunes_SensorDp + "." + "Kotel3";
        public const string KindAllVariables_Tunes_SensorDp_Kotel4 = KindAllVariables_Tunes_SensorDp + "." + "Kotel4";
        public const string KindAllVariables_Tunes_SensorDp_Kotel5 = KindAllVariables_Tunes_SensorDp + "." + "Kotel5";
        public const string KindAllVariables_Tunes_SensorDp_Kotel6 = KindAllVariables_Tunes_SensorDp + "." + "Kotel6";

        /// <summary>
        /// These four groups sit directly under Tunes and declare no children here. Each is a
        /// three-segment path such as "AllVariables.Tunes.System", the same depth as the
        /// AnalogSensors and SensorDp branch nodes.
        /// </summary>
        public const string KindAllVariables_Tunes_System = KindAllVariables_Tunes + "." + "System";
        public const string KindAllVariables_Tunes_IM = KindAllVariables_Tunes + "." + "IM";
        public const string KindAllVariables_Tunes_Ustavki = KindAllVariables_Tunes + "." + "Ustavki";
        public const string KindAllVariables_Tunes_BazaConst = KindAllVariables_Tunes + "." + "BazaConst";
    }
}
