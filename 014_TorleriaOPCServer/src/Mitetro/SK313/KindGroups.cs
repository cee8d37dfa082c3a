/*
 * Defines the fixed dotted keys that name groups of variables as one tree rooted at AllVariables,
 * split into a Current branch and a Tunes branch. Each key is its parent's key plus a dot and one
 * more segment, so a group's ancestors can be read off its string by cutting at dots. The class
 * only holds compile-time string constants; it has no state and no methods, so no call order
 * applies.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
	/// <summary>
	/// With no access modifier at namespace level this class is internal, so only code in the same
	/// assembly can use these keys. Because they are const, each use is inlined at compile time and
	/// any edited value takes effect only where that code is rebuilt.
	/// </summary>
	class KindGroups
	{
        #region AllVariables

        /// <summary>
        /// Root of every key in this class; each other constant here begins with this text followed
        /// by a dot.
        /// </summary>
        public const string KindAllVariables = @"AllVariables";

        #region Current

        /// <summary>
        /// Parent of the fourteen Current keys below it, each of which is this string plus one
        /// segment with no further dots.
        /// </summary>
        public const string KindAllVariables_Current = @"AllVariables.Current";

        /// <summary>
        /// The constant names come from the path with dots turned into underscores, but segments
        /// can hold underscores of their own, so a name cannot be turned back into its path by
        /// swapping every underscore for a dot.
        /// </summary>
        public const string KindAllVariables_Current_Params = @"AllVariables.Current.Params";

        public const string KindAllVariables_Current_AvarPredSit = @"AllVariables.Current.AvarPredSit";

        public const string KindAllVariables_Current_OnnNasos = @"AllVariables.Current.OnnNasos";

        public const string KindAllVariables_Current_SostInpReg = @"AllVariables.Current.SostInpReg";

        public const string KindAllVariables_Current_NsReg = @"AllVariables.Current.NsReg";

        public const string KindAllVariables_Current_SostIM = @"AllVariables.Current.SostIM";

        public const string KindAllVariables_Current_SystemSost = @"AllVariables.Current.SystemSost";

        public const string KindAllVariables_Current_NomerBlockZ = @"AllVariables.Current.NomerBlockZ";

        public const string KindAllVariables_Current_SostK = @"AllVariables.Current.SostK";

        public const string KindAllVariables_Current_OnnK = @"AllVariables.Current.OnnK";

        public const string KindAllVariables_Current_SostOut = @"AllVariables.Current.SostOut";

        public const string KindAllVariables_Current_SostInpS = @"AllVariables.Current.SostInpS";

        public const string KindAllVariables_Current_SostReg = @"AllVariables.Current.SostReg";

        public const string KindAllVariables_Current_Display = @"AllVariables.Current.Display";

        #endregion // Current

        #region Tunes

        /// <summary>
        /// Parent of every key under Tunes; its child groups nest one or two levels deeper than the
        /// Current keys.
        /// </summary>
        public const string KindAllVariables_Tunes = @"AllVariables.Tunes";

        #region AnalogSensors

        /// <summary>
        /// Parent of the numbered sensor keys; these children use a bare number as their last
        /// segment rather than a word.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors = @"AllVariables.Tunes.AnalogSensors";

        #region Sensors

        /// <summary>
        /// First of eighteen numbered keys, running from 1 to 18 without gaps; for example, sensor
        /// 5 is "AllVariables.Tunes.AnalogSensors.5".
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1 = @"AllVariables.Tunes.AnalogSensors.1";

        public const string KindAllVariables_Tunes_AnalogSensors_2 = @"AllVariables.Tunes.AnalogSensors.2";

        public const string KindAllVariables_Tunes_AnalogSensors_3 = @"AllVariables.Tunes.AnalogSensors.3";

        public const string KindAllVariables_Tunes_AnalogSensors_4 = @"AllVariables.Tunes.AnalogSensors.4";

        public const string KindAllVariables_Tunes_AnalogSensors_5 = @"AllVariables.Tunes.AnalogSensors.5";

        public const string KindAllVariables_Tunes_AnalogSensors_6 = @"AllVariables.Tunes.AnalogSensors.6";

        public const string KindAllVariables_Tunes_AnalogSensors_7 = @"AllVariables.Tunes.AnalogSensors.7";

        public const string KindAllVariables_Tunes_AnalogSensors_8 = @"AllVariables.Tunes.AnalogSensors.8";

        public const string KindAllVariables_Tunes_AnalogSensors_9 = @"AllVariables.Tunes.AnalogSensors.9";

        public const string KindAllVariables_Tunes_AnalogSensors_10 = @"AllVariables.Tunes.AnalogSensors.10";

        public const string KindAllVariables_Tunes_AnalogSensors_11 = @"AllVariables.Tunes.AnalogSensors.11";

        public const string KindAllVariables_Tunes_AnalogSensors_12 = @"AllVariables.Tunes.AnalogSensors.12";

        public const string KindAllVariables_Tunes_AnalogSensors_13 = @"AllVariables.Tunes.AnalogSensors.13";

        public const string KindAllVariables_Tunes_AnalogSensors_14 = @"AllVariables.Tunes.AnalogSensors.14";

        public const string KindAllVariables_Tunes_AnalogSensors_15 = @"AllVariables.Tunes.AnalogSensors.15";

        public const string KindAllVariables_Tunes_AnalogSensors_16 = @"AllVariables.Tunes.AnalogSensors.16";

        public const string KindAllVariables_Tunes_AnalogSensors_17 = @"AllVariables.Tunes.AnalogSensors.17";

        /// <summary>
        /// Highest sensor number defined here; any key for a higher number would need its own
        /// constant.
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18 = @"AllVariables.Tunes.AnalogSensors.18";

        #endregion //Sensors

        #endregion // AnalogSensors

        #region Regulators

        /// <summary>
        /// Parent of the four regulator keys, whose last segments are short names rather than
        /// numbers.
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators = @"AllVariables.Tunes.Regulators";

        #region Regulators

        public const string KindAllVariables_Tunes_Regulators_PWhL = @"AllVariables.Tunes.Regulators.PWhL";

        public const string KindAllVariables_Tunes_Regulators_PWgrL = @"AllVariables.Tunes.Regulators.PWgrL";

        public const string KindAllVariables_Tunes_Regulators_PWpsL = @"AllVariables.Tunes.Regulators.PWpsL";

        public const string KindAllVariables_Tunes_Regulators_PWosL = @"AllVariables.Tunes.Regulators.PWosL";

        #endregion //Regulators

        #endregion // Regulators

        #region SensorDp

        /// <summary>
        /// Parent of seventeen keys, four K-numbered ones, four PCH4 or PCO2 ones, and nine others,
        /// all ending in a single named segment.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp = @"AllVariables.Tunes.SensorDp";

        #region SensorDp

        /// <summary>
        /// Here the underscore is part of the segment, so the full key has four dot-separated
        /// parts: AllVariables, Tunes, SensorDp and K1_Sens.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_K1_Sens = @"AllVariables.Tunes.SensorDp.K1_Sens";

        public const string KindAllVariables_Tunes_SensorDp_K2_Sens = @"AllVariables.Tunes.SensorDp.K2_Sens";

        public const string KindAllVariables_Tunes_SensorDp_K3_Sens = @"AllVariables.Tunes.SensorDp.K3_Sens";

        public const string KindAllVariables_Tunes_SensorDp_K4_Sens = @"AllVariables.Tunes.SensorDp.K4_Sens";

        public const string KindAllVariables_Tunes_SensorDp_PCH4_pD = @"AllVariables.Tunes.SensorDp.PCH4_pD";

        public const string KindAllVariables_Tunes_SensorDp_PCH4_aD = @"AllVariables.Tunes.SensorDp.PCH4_aD";

        public const string KindAllVariables_Tunes_SensorDp_PCO2_pD = @"AllVariables.Tunes.SensorDp.PCO2_pD";

        public const string KindAllVariables_Tunes_SensorDp_PCO2_aD = @"AllVariables.Tunes.SensorDp.PCO2_aD";

        public const string KindAllVariables_Tunes_SensorDp_PogarK = @"AllVariables.Tunes.SensorDp.PogarK";

        /// <summary>
        /// The underscore in Sens0_4 also stays in the key text instead of becoming a dot, so this
        /// key has four dot-separated parts, not five.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Sens0_4 = @"AllVariables.Tunes.SensorDp.Sens0_4";

        public const string KindAllVariables_Tunes_SensorDp_OnnDoor = @"AllVariables.Tunes.SensorDp.OnnDoor";

        public const string KindAllVariables_Tunes_SensorDp_GTK_Open = @"AllVariables.Tunes.SensorDp.GTK_Open";

        public const string KindAllVariables_Tunes_SensorDp_PgasLow = @"AllVariables.Tunes.SensorDp.PgasLow";

        public const string KindAllVariables_Tunes_SensorDp_PgasHigh = @"AllVariables.Tunes.SensorDp.PgasHigh";

        public const string KindAllVariables_Tunes_SensorDp_PxwLow = @"AllVariables.Tunes.SensorDp.PxwLow";

        public const string KindAllVariables_Tunes_SensorDp_PoswLow = @"AllVariables.Tunes.SensorDp.PoswLow";

        public const string KindAllVariables_Tunes_SensorDp_WWOnn = @"AllVariables.Tunes.SensorDp.WWOnn";

        #endregion //SensorDp

        #endregion // SensorDp

        #region System

        /// <summary>
        /// System, IM, Ustavki and BazaConst have no child keys in this class, so each of them is
        /// used here only as a single key.
        /// </summary>
        public const string KindAllVariables_Tunes_System = @"AllVariables.Tunes.System";

        #endregion // System

        #region IM

        public const string KindAllVariables_Tunes_IM = @"AllVariables.Tunes.IM";

        #endregion // IM

        #region Ustavki

        public const string KindAllVariables_Tunes_Ustavki = @"AllVariables.Tunes.Ustavki";

        #endregion // Ustavki

        #region BazaConst

        public const string KindAllVariables_Tunes_BazaConst = @"AllVariables.Tunes.BazaConst";

        #endregion // BazaConst

        #region TempGraphiks

        /// <summary>
        /// This numbered key has no constant of its own for its parent path
        /// "AllVariables.Tunes.TempGraphiks", unlike the other numbered groups, and 1 is the only
        /// number given for it.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1 = @"AllVariables.Tunes.TempGraphiks.1";

        #endregion // TempGraphiks

        #region Nasoses

        /// <summary>
        /// Parent of the pump keys; unlike the AnalogSensors and SOST_KOTL groups, its numbered
        /// children sit one level deeper under a repeated Nasoses segment.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses = @"AllVariables.Tunes.Nasoses";

        #region Nasoses

        /// <summary>
        /// The path repeats Nasoses, giving "AllVariables.Tunes.Nasoses.Nasoses.1" with five
        /// dot-separated parts, so removing the number leaves a string that matches no constant
        /// here.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasoses_Nasoses_1 = @"AllVariables.Tunes.Nasoses.Nasoses.1";

        public const string KindAllVariables_Tunes_Nasoses_Nasoses_2 = @"AllVariables.Tunes.Nasoses.Nasoses.2";

        public const string KindAllVariables_Tunes_Nasoses_Nasoses_3 = @"AllVariables.Tunes.Nasoses.Nasoses.3";

        public const string KindAllVariables_Tunes_Nasoses_Nasoses_4 = @"AllVariables.Tunes.Nasoses.Nasoses.4";

        #endregion //Nasoses

        #endregion // Nasoses

        #region SOST_KOTL

        /// <summary>
        /// Parent of sixteen numbered keys; the underscore in SOST_KOTL is part of the segment, so
        /// these keys split into four dot-separated parts, not five.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL = @"AllVariables.Tunes.SOST_KOTL";

        #region SOST_KOTL

        /// <summary>
        /// Numbering starts at 1, as in the other numbered groups, and the number is appended
        /// straight after the SOST_KOTL segment with a dot.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1 = @"AllVariables.Tunes.SOST_KOTL.1";

        public const string KindAllVariables_Tunes_SOST_KOTL_2 = @"AllVariables.Tunes.SOST_KOTL.2";

        public const string KindAllVariables_Tunes_SOST_KOTL_3 = @"AllVariables.Tunes.SOST_KOTL.3";

        public const string KindAllVariables_Tunes_SOST_KOTL_4 = @"AllVariables.Tunes.SOST_KOTL.4";

        public const string KindAllVariables_Tunes_SOST_KOTL_5 = @"AllVariables.Tunes.SOST_KOTL.5";

        public const string KindAllVariables_Tunes_SOST_KOTL_6 = @"AllVariables.Tunes.SOST_KOTL.6";

        public const string KindAllVariables_Tunes_SOST_KOTL_7 = @"AllVariables.Tunes.SOST_KOTL.7";

        public const string KindAllVariables_Tunes_SOST_KOTL_8 = @"AllVariables.Tunes.SOST_KOTL.8";

        public const string KindAllVariables_Tunes_SOST_KOTL_9 = @"AllVariables.Tunes.SOST_KOTL.9";

        public const string KindAllVariables_Tunes_SOST_KOTL_10 = @"AllVariables.Tunes.SOST_KOTL.10";

        public const string KindAllVariables_Tunes_SOST_KOTL_11 = @"AllVariables.Tunes.SOST_KOTL.11";

        public const string KindAllVariables_Tunes_SOST_KOTL_12 = @"AllVariables.Tunes.SOST_KOTL.12";

        public const string KindAllVariables_Tunes_SOST_KOTL_13 = @"AllVariables.Tunes.SOST_KOTL.13";

        public const string KindAllVariables_Tunes_SOST_KOTL_14 = @"AllVariables.Tunes.SOST_KOTL.14";

        public const string KindAllVariables_Tunes_SOST_KOTL_15 = @"AllVariables.Tunes.SOST_KOTL.15";

        /// <summary>
        /// Last key in the class; the numbered run under SOST_KOTL ends at 16 with no gaps from 1.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_16 = @"AllVariables.Tunes.SOST_KOTL.16";

        #endregion //SOST_KOTL

        #endregion // SOST_KOTL

        #endregion // Tunes

        #endregion // AllVariables
    }
}
