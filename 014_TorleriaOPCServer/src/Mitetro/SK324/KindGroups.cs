

/*
 * Defines a fixed tree of dotted group paths as string constants, all rooted at "AllVariables" and
 * split into two branches, "AllVariables.Current" and "AllVariables.Tunes". Each constant's value
 * is its parent's value followed by a dot and one more segment. Many groups have numbered children
 * running from 1 up to a fixed count, and every one of them is written out in full. The class
 * holds no state and has no methods. The string values, not the field names or their order in the
 * file, decide where a group sits in the tree. Because the members are const, their values are
 * compiled directly into every place that references them.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
	/// <summary>
	/// Declared without an access modifier, so the class is internal to its assembly; it has no
	/// instance members, so only its constants are of use.
	/// </summary>
	class KindGroups
	{
		/// <summary>
		/// Root of the whole tree: every other value in the class starts with this text followed by
		/// a dot, so a check for the prefix "AllVariables." matches all of them, and none of them
		/// equals the root exactly.
		/// </summary>
		public const string KindAllVariables = "AllVariables";
		public const string KindAllVariables_Current = "AllVariables.Current";
        /// <summary>
        /// Current has eleven direct children: the five declared here and six more at the end of
        /// the class, after the Tunes block; among them, only SostInpNasos has numbered children.
        /// </summary>
        public const string KindAllVariables_Current_Params = "AllVariables.Current.Params";
        public const string KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";
		public const string KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
        public const string KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";

		/// <summary>
		/// Parent of the settings groups, with ten direct children: AnalogSensors, Zadv, ImInp,
		/// System, IM, Ustavki, BazaConst, NasosGr, Nasos and SensorsDp.
		/// </summary>
		public const string KindAllVariables_Tunes = "AllVariables.Tunes";

		//Ток / Напряжение
		public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
        /// <summary>
        /// Numbered children carry their index as the last segment, in decimal without padding, and
        /// this block runs from 1 to 18 with no gaps. As a result,
        /// "AllVariables.Tunes.AnalogSensors.1" is a plain text prefix of ".10" through ".18". A
        /// descendant test on these paths must append the dot before comparing, or sensor 1 would
        /// appear to contain sensors 10 to 18.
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

		public const string KindAllVariables_Tunes_Zadv = "AllVariables.Tunes.Zadv";
        /// <summary>
        /// Numbered 1 to 22, the longest numbered run in the class. Under ordinal string ordering,
        /// ".10" to ".19" sort between ".1" and ".2", and ".20" to ".22" come after ".2", so
        /// sorting these values as text does not give numeric order.
        /// </summary>
        public const string KindAllVariables_Tunes_Zadv_1 = "AllVariables.Tunes.Zadv.1";
        public const string KindAllVariables_Tunes_Zadv_2 = "AllVariables.Tunes.Zadv.2";
        public const string KindAllVariables_Tunes_Zadv_3 = "AllVariables.Tunes.Zadv.3";
        public const string KindAllVariables_Tunes_Zadv_4 = "AllVariables.Tunes.Zadv.4";
        public const string KindAllVariables_Tunes_Zadv_5 = "AllVariables.Tunes.Zadv.5";
        public const string KindAllVariables_Tunes_Zadv_6 = "AllVariables.Tunes.Zadv.6";
        public const string KindAllVariables_Tunes_Zadv_7 = "AllVariables.Tunes.Zadv.7";
        public const string KindAllVariables_Tunes_Zadv_8 = "AllVariables.Tunes.Zadv.8";
        public const string KindAllVariables_Tunes_Zadv_9 = "AllVariables.Tunes.Zadv.9";
        public const string KindAllVariables_Tunes_Zadv_10 = "AllVariables.Tunes.Zadv.10";
        public const string KindAllVariables_Tunes_Zadv_11 = "AllVariables.Tunes.Zadv.11";
        public const string KindAllVariables_Tunes_Zadv_12 = "AllVariables.Tunes.Zadv.12";
        public const string KindAllVariables_Tunes_Zadv_13 = "AllVariables.Tunes.Zadv.13";
        public const string KindAllVariables_Tunes_Zadv_14 = "AllVariables.Tunes.Zadv.14";
        public const string KindAllVariables_Tunes_Zadv_15 = "AllVariables.Tunes.Zadv.15";
        public const string KindAllVariables_Tunes_Zadv_16 = "AllVariables.Tunes.Zadv.16";
        public const string KindAllVariables_Tunes_Zadv_17 = "AllVariables.Tunes.Zadv.17";
        public const string KindAllVariables_Tunes_Zadv_18 = "AllVariables.Tunes.Zadv.18";
        public const string KindAllVariables_Tunes_Zadv_19 = "AllVariables.Tunes.Zadv.19";
        public const string KindAllVariables_Tunes_Zadv_20 = "AllVariables.Tunes.Zadv.20";
        public const string KindAllVariables_Tunes_Zadv_21 = "AllVariables.Tunes.Zadv.21";
        public const string KindAllVariables_Tunes_Zadv_22 = "AllVariables.Tunes.Zadv.22";

		//ИМ дискретные входы
		public const string KindAllVariables_Tunes_ImInp = "AllVariables.Tunes.ImInp";
        
		/// <summary>
		/// Only two numbered children, 1 and 2. The same last segment "ImInp" also appears under
		/// Current at the end of the class, so a lookup must use the whole value rather than the
		/// final segment to tell the two apart.
		/// </summary>
		public const string KindAllVariables_Tunes_ImInp_1 = "AllVariables.Tunes.ImInp.1";
        public const string KindAllVariables_Tunes_ImInp_2 = "AllVariables.Tunes.ImInp.2";

		//Системные параметры
		public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";

		/// <summary>
		/// No constant in the class extends this value with a dot, so it is a leaf. Under a
		/// case-insensitive comparison, however, "AllVariables.Tunes.IM" is a prefix of
		/// "AllVariables.Tunes.ImInp" and its children, since the two differ only in letter case
		/// over the matching part. Including the trailing dot in the test removes that false match.
		/// </summary>
		public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";

		//Установки
		public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";

		//Базовые константы
		public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";

		//Группы насосов
		public const string KindAllVariables_Tunes_NasosGr = "AllVariables.Tunes.NasosGr";
		/// <summary>
		/// Sixteen numbered children, 1 to 16; unlike the Nasos entries below, none of them has
		/// sub-groups of its own.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1 = "AllVariables.Tunes.NasosGr.1";
		public const string KindAllVariables_Tunes_NasosGr_2 = "AllVariables.Tunes.NasosGr.2";
		public const string KindAllVariables_Tunes_NasosGr_3 = "AllVariables.Tunes.NasosGr.3";
		public const string KindAllVariables_Tunes_NasosGr_4 = "AllVariables.Tunes.NasosGr.4";
		public const string KindAllVariables_Tunes_NasosGr_5 = "AllVariables.Tunes.NasosGr.5";
		public const string KindAllVariables_Tunes_NasosGr_6 = "AllVariables.Tunes.NasosGr.6";
		public const string KindAllVariables_Tunes_NasosGr_7 = "AllVariables.Tunes.NasosGr.7";
		public const string KindAllVariables_Tunes_NasosGr_8 = "AllVariables.Tunes.NasosGr.8";
		public const string KindAllVariables_Tunes_NasosGr_9 = "AllVariables.Tunes.NasosGr.9";
		public const string KindAllVariables_Tunes_NasosGr_10 = "AllVariables.Tunes.NasosGr.10";
		public const string KindAllVariables_Tunes_NasosGr_11 = "AllVariables.Tunes.NasosGr.11";
		public const string KindAllVariables_Tunes_NasosGr_12 = "AllVariables.Tunes.NasosGr.12";
		public const string KindAllVariables_Tunes_NasosGr_13 = "AllVariables.Tunes.NasosGr.13";
		public const string KindAllVariables_Tunes_NasosGr_14 = "AllVariables.Tunes.NasosGr.14";
		public const string KindAllVariables_Tunes_NasosGr_15 = "AllVariables.Tunes.NasosGr.15";
		public const string KindAllVariables_Tunes_NasosGr_16 = "AllVariables.Tunes.NasosGr.16";

		//Насосы
		public const string KindAllVariables_Tunes_Nasos = "AllVariables.Tunes.Nasos";
        /// <summary>
        /// Each of the indices 1 to 8 is a group with exactly two children, ZadwBefore and
        /// ZadwAfter. That gives three constants per index and 24 in the block, and the numbered
        /// group's value is a prefix of both child values.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasos_1 = "AllVariables.Tunes.Nasos.1";
        /// <summary>
        /// This is the only place where a named level sits below a numbered segment. The path has
        /// five segments: AllVariables, Tunes, Nasos, the index, and ZadwBefore.
        /// </summary>
        public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore = "AllVariables.Tunes.Nasos.1.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter = "AllVariables.Tunes.Nasos.1.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_2 = "AllVariables.Tunes.Nasos.2";
        public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore = "AllVariables.Tunes.Nasos.2.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter = "AllVariables.Tunes.Nasos.2.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_3 = "AllVariables.Tunes.Nasos.3";
        public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore = "AllVariables.Tunes.Nasos.3.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter = "AllVariables.Tunes.Nasos.3.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_4 = "AllVariables.Tunes.Nasos.4";
        public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore = "AllVariables.Tunes.Nasos.4.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter = "AllVariables.Tunes.Nasos.4.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_5 = "AllVariables.Tunes.Nasos.5";
        public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore = "AllVariables.Tunes.Nasos.5.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter = "AllVariables.Tunes.Nasos.5.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_6 = "AllVariables.Tunes.Nasos.6";
        public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore = "AllVariables.Tunes.Nasos.6.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter = "AllVariables.Tunes.Nasos.6.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_7 = "AllVariables.Tunes.Nasos.7";
        public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore = "AllVariables.Tunes.Nasos.7.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter = "AllVariables.Tunes.Nasos.7.ZadwAfter";
        public const string KindAllVariables_Tunes_Nasos_8 = "AllVariables.Tunes.Nasos.8";
        public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore = "AllVariables.Tunes.Nasos.8.ZadwBefore";
        public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter = "AllVariables.Tunes.Nasos.8.ZadwAfter";

		//Датчики и параметры дифференциального давления
		public const string KindAllVariables_Tunes_SensorsDp = "AllVariables.Tunes.SensorsDp";
		/// <summary>
		/// Six numbered children, 1 to 6, closing the Tunes branch.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_1 = "AllVariables.Tunes.SensorsDp.1";
		public const string KindAllVariables_Tunes_SensorsDp_2 = "AllVariables.Tunes.SensorsDp.2";
		public const string KindAllVariables_Tunes_SensorsDp_3 = "AllVariables.Tunes.SensorsDp.3";
		public const string KindAllVariables_Tunes_SensorsDp_4 = "AllVariables.Tunes.SensorsDp.4";
		public const string KindAllVariables_Tunes_SensorsDp_5 = "AllVariables.Tunes.SensorsDp.5";
		public const string KindAllVariables_Tunes_SensorsDp_6 = "AllVariables.Tunes.SensorsDp.6";

        /// <summary>
        /// Eight numbered children follow, 1 to 8, the same count as the numbered Nasos groups
        /// under Tunes.
        /// </summary>
        public const string KindAllVariables_Current_SostInpNasos = "AllVariables.Current.SostInpNasos";
        public const string KindAllVariables_Current_SostInpNasos_1 = "AllVariables.Current.SostInpNasos.1";
        public const string KindAllVariables_Current_SostInpNasos_2 = "AllVariables.Current.SostInpNasos.2";
        public const string KindAllVariables_Current_SostInpNasos_3 = "AllVariables.Current.SostInpNasos.3";
        public const string KindAllVariables_Current_SostInpNasos_4 = "AllVariables.Current.SostInpNasos.4";
        public const string KindAllVariables_Current_SostInpNasos_5 = "AllVariables.Current.SostInpNasos.5";
        public const string KindAllVariables_Current_SostInpNasos_6 = "AllVariables.Current.SostInpNasos.6";
        public const string KindAllVariables_Current_SostInpNasos_7 = "AllVariables.Current.SostInpNasos.7";
        public const string KindAllVariables_Current_SostInpNasos_8 = "AllVariables.Current.SostInpNasos.8";

        /// <summary>
        /// These five Current groups are leaves in the dotted hierarchy: no other constant extends
        /// any of their values with a dot.
        /// </summary>
        public const string KindAllVariables_Current_SostInputs = "AllVariables.Current.SostInputs";       
        public const string KindAllVariables_Current_SostZadvNasos = "AllVariables.Current.SostZadvNasos";
        public const string KindAllVariables_Current_SostZadvNasosAfter = "AllVariables.Current.SostZadvNasosAfter";
        /// <summary>
        /// As plain text, "SostZadv" is a prefix of both SostZadvNasos and SostZadvNasosAfter, and
        /// "SostZadvNasos" is a prefix of SostZadvNasosAfter, yet none of these is a child of
        /// another. Only a comparison that includes the separating dot keeps them apart.
        /// </summary>
        public const string KindAllVariables_Current_SostZadv = "AllVariables.Current.SostZadv";       
        /// <summary>
        /// A leaf on the Current branch; unlike the Tunes group with the same last segment, it has
        /// no numbered children.
        /// </summary>
        public const string KindAllVariables_Current_ImInp = "AllVariables.Current.ImInp";
	}
}
