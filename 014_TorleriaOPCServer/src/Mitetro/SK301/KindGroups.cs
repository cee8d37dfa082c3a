/*
 * Holds the fixed dotted keys for the parameter groups of the SK301 device as compile-time string
 * constants, so that code naming a group shares one spelling. The keys form a tree: each value is
 * its parent's value plus a dot and one more segment, with AllVariables at the root and two
 * branches under it, Current and Tunes. Constant names follow the values with each dot turned into
 * an underscore. Nothing here builds keys at run time, so every group needs its own constant,
 * including each numbered one.
 */
namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// Группы для доступных записи параметров.
    /// Группы так же можно использовать для хранения однотипных папок (например группы для хранения каналов одного типа),
    /// создаваемых на основе полученных при инициализации данных.
    /// </summary>
    class KindGroups
    {
        /// <summary>
        /// Root of the tree; every other value in the class starts with this text followed by a
        /// dot, so a prefix test against it matches the whole set.
        /// </summary>
        public const string KindAllVariables = "AllVariables";
        /// <summary>
        /// Branch for the Current group; the constants after it, up to Tunes, are its children, and
        /// none of them has children of its own.
        /// </summary>
        public const string KindAllVariables_Current = "AllVariables.Current";
        public const string KindAllVariables_Current_Params = "AllVariables.Current.Params";
        /// <summary>
        /// Value segments keep the spelling of the constant names, so a key built elsewhere must
        /// match them character for character, since ordinal string comparison is case-sensitive.
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";
        public const string KindAllVariables_Current_OnnNasos = "AllVariables.Current.OnnNasos";
        public const string KindAllVariables_Current_SostInpReg = "AllVariables.Current.SostInpReg";
        public const string KindAllVariables_Current_NsReg = "AllVariables.Current.NsReg";
        public const string KindAllVariables_Current_SostIM = "AllVariables.Current.SostIM";
        public const string KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
        public const string KindAllVariables_Current_NomerBlockZ = "AllVariables.Current.NomerBlockZ";
        public const string KindAllVariables_Current_SostK = "AllVariables.Current.SostK";
        public const string KindAllVariables_Current_OnnK = "AllVariables.Current.OnnK";
        public const string KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";
        public const string KindAllVariables_Current_SostInpS = "AllVariables.Current.SostInpS";
        public const string KindAllVariables_Current_SostReg = "AllVariables.Current.SostReg";
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";
        /// <summary>
        /// Second branch under the root; every constant from here to the end of the class sits
        /// somewhere below it.
        /// </summary>
        public const string KindAllVariables_Tunes = "AllVariables.Tunes";
        /// <summary>
        /// Parent of eighteen numbered children, 1 through 18, one per analog sensor channel.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
        /// <summary>
        /// The number is a text segment, so ordinal string sorting puts "AnalogSensors.10" before
        /// "AnalogSensors.2"; sort by the parsed number if order matters.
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
        /// Parent of four named regulator groups, each one level below it.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";
        public const string KindAllVariables_Tunes_Regulators_PWhL = "AllVariables.Tunes.Regulators.PWhL";
        public const string KindAllVariables_Tunes_Regulators_PWgrL = "AllVariables.Tunes.Regulators.PWgrL";
        public const string KindAllVariables_Tunes_Regulators_PWpsL = "AllVariables.Tunes.Regulators.PWpsL";
        public const string KindAllVariables_Tunes_Regulators_PWosL = "AllVariables.Tunes.Regulators.PWosL";
        /// <summary>
        /// Parent of fourteen named children. Each is a single segment, so a split on dots gives
        /// four parts for any of them.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";
        public const string KindAllVariables_Tunes_SensorDp_H1n = "AllVariables.Tunes.SensorDp.H1n";
        public const string KindAllVariables_Tunes_SensorDp_H2n = "AllVariables.Tunes.SensorDp.H2n";
        public const string KindAllVariables_Tunes_SensorDp_H1w = "AllVariables.Tunes.SensorDp.H1w";
        public const string KindAllVariables_Tunes_SensorDp_H2w = "AllVariables.Tunes.SensorDp.H2w";
        public const string KindAllVariables_Tunes_SensorDp_Hgt1n = "AllVariables.Tunes.SensorDp.Hgt1n";
        public const string KindAllVariables_Tunes_SensorDp_Hgt2n = "AllVariables.Tunes.SensorDp.Hgt2n";
        public const string KindAllVariables_Tunes_SensorDp_PogarK = "AllVariables.Tunes.SensorDp.PogarK";
        /// <summary>
        /// The underscore in Sens0_4 belongs to the segment itself, unlike the underscores in the
        /// constant name that stand for dots. The value reads "...SensorDp.Sens0_4", so only the
        /// value shows where the segment boundaries fall.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4 = "AllVariables.Tunes.SensorDp.Sens0_4";
        public const string KindAllVariables_Tunes_SensorDp_OnnDoor = "AllVariables.Tunes.SensorDp.OnnDoor";
        public const string KindAllVariables_Tunes_SensorDp_TKG_Open = "AllVariables.Tunes.SensorDp.TKG_Open";
        public const string KindAllVariables_Tunes_SensorDp_GTK_Open = "AllVariables.Tunes.SensorDp.GTK_Open";
        public const string KindAllVariables_Tunes_SensorDp_Pgmax = "AllVariables.Tunes.SensorDp.Pgmax";
        public const string KindAllVariables_Tunes_SensorDp_Pgmin = "AllVariables.Tunes.SensorDp.Pgmin";
        public const string KindAllVariables_Tunes_SensorDp_WWOnn = "AllVariables.Tunes.SensorDp.WWOnn";
        /// <summary>
        /// From here through BazaConst, these are leaf groups directly under Tunes; no deeper keys
        /// start with their text.
        /// </summary>
        public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";
        public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";
        public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";
        public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";
        /// <summary>
        /// Only the numbered child has a constant here; "AllVariables.Tunes.TempGraphiks" itself
        /// has none, so a lookup by that parent key matches no constant in the class.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";
        /// <summary>
        /// Parent for the pump groups.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses = "AllVariables.Tunes.Nasoses";
        /// <summary>
        /// The segment Nasoses appears twice, so the numbered pump groups sit two levels below the
        /// Nasoses parent, not one. For example, pump 1 is "AllVariables.Tunes.Nasoses.Nasoses.1",
        /// and "AllVariables.Tunes.Nasoses.1" is not among these keys.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_1 = "AllVariables.Tunes.Nasoses.Nasoses.1";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_2 = "AllVariables.Tunes.Nasoses.Nasoses.2";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_3 = "AllVariables.Tunes.Nasoses.Nasoses.3";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_4 = "AllVariables.Tunes.Nasoses.Nasoses.4";
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_5 = "AllVariables.Tunes.Nasoses.Nasoses.5";
        /// <summary>
        /// Parent of sixteen numbered children, 1 through 16; as with Sens0_4, the underscore in
        /// SOST_KOTL is part of one segment and not a separator.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL = "AllVariables.Tunes.SOST_KOTL";
        public const string KindAllVariables_Tunes_SOST_KOTL_1 = "AllVariables.Tunes.SOST_KOTL.1";
        public const string KindAllVariables_Tunes_SOST_KOTL_2 = "AllVariables.Tunes.SOST_KOTL.2";
        public const string KindAllVariables_Tunes_SOST_KOTL_3 = "AllVariables.Tunes.SOST_KOTL.3";
        public const string KindAllVariables_Tunes_SOST_KOTL_4 = "AllVariables.Tunes.SOST_KOTL.4";
        public const string KindAllVariables_Tunes_SOST_KOTL_5 = "AllVariables.Tunes.SOST_KOTL.5";
        public const string KindAllVariables_Tunes_SOST_KOTL_6 = "AllVariables.Tunes.SOST_KOTL.6";
        public const string KindAllVariables_Tunes_SOST_KOTL_7 = "AllVariables.Tunes.SOST_KOTL.7";
        public const string KindAllVariables_Tunes_SOST_KOTL_8 = "AllVariables.Tunes.SOST_KOTL.8";
        public const string KindAllVariables_Tunes_SOST_KOTL_9 = "AllVariables.Tunes.SOST_KOTL.9";
        public const string KindAllVariables_Tunes_SOST_KOTL_10 = "AllVariables.Tunes.SOST_KOTL.10";
        public const string KindAllVariables_Tunes_SOST_KOTL_11 = "AllVariables.Tunes.SOST_KOTL.11";
        public const string KindAllVariables_Tunes_SOST_KOTL_12 = "AllVariables.Tunes.SOST_KOTL.12";
        public const string KindAllVariables_Tunes_SOST_KOTL_13 = "AllVariables.Tunes.SOST_KOTL.13";
        public const string KindAllVariables_Tunes_SOST_KOTL_14 = "AllVariables.Tunes.SOST_KOTL.14";
        public const string KindAllVariables_Tunes_SOST_KOTL_15 = "AllVariables.Tunes.SOST_KOTL.15";
        /// <summary>
        /// Last numbered child in the class; a seventeenth group would need its own new constant,
        /// since none of these keys is generated from a count.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_16 = "AllVariables.Tunes.SOST_KOTL.16";
    }
}
