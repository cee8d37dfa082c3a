/*
 * Defines a fixed tree of dot-separated text keys rooted at "AllVariables", with a Current branch
 * and a Tunes branch. Each constant's value is its parent's value plus a dot and one more segment,
 * and the constant's name is that value with dots replaced by underscores. The class holds no
 * state and no methods, so nothing here depends on call order.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK204
{
	/// <summary>
	/// A holder of constants only: it has no instance members.
	/// </summary>
	internal class KindGroups
	{
		/// <summary>
		/// Root of every key below; each value in this class begins with this text followed by a
		/// dot, except this one.
		/// </summary>
		public const String KindAllVariables = "AllVariables";
		/// <summary>
		/// Parent of eleven child keys, Params through Display, each one segment deeper than this
		/// value.
		/// </summary>
		public const String KindAllVariables_Current = "AllVariables.Current";
		/// <summary>
		/// Each child spells out its full path as a literal rather than joining the parent constant
		/// with a segment. Renaming a parent value therefore leaves its children unchanged unless
		/// each child literal is edited to match.
		/// </summary>
		public const String KindAllVariables_Current_Params = "AllVariables.Current.Params";
		public const String KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";
		public const String KindAllVariables_Current_SostInpReg = "AllVariables.Current.SostInpReg";
		public const String KindAllVariables_Current_NsReg = "AllVariables.Current.NsReg";
		public const String KindAllVariables_Current_SostIM = "AllVariables.Current.SostIM";
		public const String KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
		public const String KindAllVariables_Current_NomerBlockZ = "AllVariables.Current.NomerBlockZ";
		public const String KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";
		public const String KindAllVariables_Current_SostInpS = "AllVariables.Current.SostInpS";
		public const String KindAllVariables_Current_SostReg = "AllVariables.Current.SostReg";
		public const String KindAllVariables_Current_Display = "AllVariables.Current.Display";

		/// <summary>
		/// Second branch under the root. Its direct children here are AnalogSensors, Regulators,
		/// SensorDp, System, IM, Ustavki, BazaConst, the three TempGraphiks entries and DayGraphik.
		/// </summary>
		public const String KindAllVariables_Tunes = "AllVariables.Tunes";
		/// <summary>
		/// Parent of eighteen numbered keys, 1 through 18, whose last segment is a decimal number
		/// and not a name.
		/// </summary>
		public const String KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
		/// <summary>
		/// Because segments are plain text, this key is a character prefix of keys 10 through 18.
		/// For example, "AllVariables.Tunes.AnalogSensors.1" is the start of
		/// "AllVariables.Tunes.AnalogSensors.12". Matching the descendants of a key by text must
		/// therefore include the trailing dot, so that a check for
		/// "AllVariables.Tunes.AnalogSensors.1." picks up none of the others.
		/// </summary>
		public const String KindAllVariables_Tunes_AnalogSensors_1 = "AllVariables.Tunes.AnalogSensors.1";
		public const String KindAllVariables_Tunes_AnalogSensors_2 = "AllVariables.Tunes.AnalogSensors.2";
		public const String KindAllVariables_Tunes_AnalogSensors_3 = "AllVariables.Tunes.AnalogSensors.3";
		public const String KindAllVariables_Tunes_AnalogSensors_4 = "AllVariables.Tunes.AnalogSensors.4";
		public const String KindAllVariables_Tunes_AnalogSensors_5 = "AllVariables.Tunes.AnalogSensors.5";
		public const String KindAllVariables_Tunes_AnalogSensors_6 = "AllVariables.Tunes.AnalogSensors.6";
		public const String KindAllVariables_Tunes_AnalogSensors_7 = "AllVariables.Tunes.AnalogSensors.7";
		public const String KindAllVariables_Tunes_AnalogSensors_8 = "AllVariables.Tunes.AnalogSensors.8";
		public const String KindAllVariables_Tunes_AnalogSensors_9 = "AllVariables.Tunes.AnalogSensors.9";
		public const String KindAllVariables_Tunes_AnalogSensors_10 = "AllVariables.Tunes.AnalogSensors.10";
		public const String KindAllVariables_Tunes_AnalogSensors_11 = "AllVariables.Tunes.AnalogSensors.11";
		public const String KindAllVariables_Tunes_AnalogSensors_12 = "AllVariables.Tunes.AnalogSensors.12";
		public const String KindAllVariables_Tunes_AnalogSensors_13 = "AllVariables.Tunes.AnalogSensors.13";
		public const String KindAllVariables_Tunes_AnalogSensors_14 = "AllVariables.Tunes.AnalogSensors.14";
		public const String KindAllVariables_Tunes_AnalogSensors_15 = "AllVariables.Tunes.AnalogSensors.15";
		public const String KindAllVariables_Tunes_AnalogSensors_16 = "AllVariables.Tunes.AnalogSensors.16";
		public const String KindAllVariables_Tunes_AnalogSensors_17 = "AllVariables.Tunes.AnalogSensors.17";
		public const String KindAllVariables_Tunes_AnalogSensors_18 = "AllVariables.Tunes.AnalogSensors.18";
		/// <summary>
		/// Parent of eight keys, UtL through RwzML, all sharing this value and a dot as their
		/// prefix.
		/// </summary>
		public const String KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";
		public const String KindAllVariables_Tunes_Regulators_UtL = "AllVariables.Tunes.Regulators.UtL";
		public const String KindAllVariables_Tunes_Regulators_RdsL = "AllVariables.Tunes.Regulators.RdsL";
		public const String KindAllVariables_Tunes_Regulators_RwdL = "AllVariables.Tunes.Regulators.RwdL";
		public const String KindAllVariables_Tunes_Regulators_RpL = "AllVariables.Tunes.Regulators.RpL";
		public const String KindAllVariables_Tunes_Regulators_RtpGL = "AllVariables.Tunes.Regulators.RtpGL";
		public const String KindAllVariables_Tunes_Regulators_RwzGL = "AllVariables.Tunes.Regulators.RwzGL";
		public const String KindAllVariables_Tunes_Regulators_RtpML = "AllVariables.Tunes.Regulators.RtpML";
		public const String KindAllVariables_Tunes_Regulators_RwzML = "AllVariables.Tunes.Regulators.RwzML";
		/// <summary>
		/// Parent of twenty keys, HaW through ReserwSens; the segment names are used as they stand.
		/// </summary>
		public const String KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";
		public const String KindAllVariables_Tunes_SensorDp_HaW = "AllVariables.Tunes.SensorDp.HaW";
		public const String KindAllVariables_Tunes_SensorDp_HaN = "AllVariables.Tunes.SensorDp.HaN";
		public const String KindAllVariables_Tunes_SensorDp_HprW = "AllVariables.Tunes.SensorDp.HprW";
		public const String KindAllVariables_Tunes_SensorDp_HprN = "AllVariables.Tunes.SensorDp.HprN";
		public const String KindAllVariables_Tunes_SensorDp_Fz = "AllVariables.Tunes.SensorDp.Fz";
		public const String KindAllVariables_Tunes_SensorDp_Fg = "AllVariables.Tunes.SensorDp.Fg";
		public const String KindAllVariables_Tunes_SensorDp_TpwaW = "AllVariables.Tunes.SensorDp.TpwaW";
		public const String KindAllVariables_Tunes_SensorDp_PpaW = "AllVariables.Tunes.SensorDp.PpaW";
		public const String KindAllVariables_Tunes_SensorDp_PtaN = "AllVariables.Tunes.SensorDp.PtaN";
		public const String KindAllVariables_Tunes_SensorDp_PogHpr = "AllVariables.Tunes.SensorDp.PogHpr";
		public const String KindAllVariables_Tunes_SensorDp_UstGor = "AllVariables.Tunes.SensorDp.UstGor";
		public const String KindAllVariables_Tunes_SensorDp_DS = "AllVariables.Tunes.SensorDp.DS";
		public const String KindAllVariables_Tunes_SensorDp_NSpitD = "AllVariables.Tunes.SensorDp.NSpitD";
		public const String KindAllVariables_Tunes_SensorDp_Pgr = "AllVariables.Tunes.SensorDp.Pgr";
		public const String KindAllVariables_Tunes_SensorDp_Pgop = "AllVariables.Tunes.SensorDp.Pgop";
		public const String KindAllVariables_Tunes_SensorDp_LowDischarge = "AllVariables.Tunes.SensorDp.LowDischarge";
		public const String KindAllVariables_Tunes_SensorDp_SensDS = "AllVariables.Tunes.SensorDp.SensDS";
		public const String KindAllVariables_Tunes_SensorDp_SensDW = "AllVariables.Tunes.SensorDp.SensDW";
		public const String KindAllVariables_Tunes_SensorDp_SensGk = "AllVariables.Tunes.SensorDp.SensGk";
		public const String KindAllVariables_Tunes_SensorDp_ReserwSens = "AllVariables.Tunes.SensorDp.ReserwSens";
		/// <summary>
		/// System, IM, Ustavki and BazaConst each sit directly under Tunes, and no constant in this
		/// class extends them further.
		/// </summary>
		public const String KindAllVariables_Tunes_System = "AllVariables.Tunes.System";
		public const String KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";
		public const String KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";
		public const String KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";
		/// <summary>
		/// No constant holds "AllVariables.Tunes.TempGraphiks" by itself, so these three keys,
		/// numbered 1 to 3, share that text only as a prefix.
		/// </summary>
		public const String KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";
		public const String KindAllVariables_Tunes_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.2";
		public const String KindAllVariables_Tunes_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.3";
		/// <summary>
		/// Last key in the tree; like the other entries directly under Tunes, it has no deeper keys
		/// in this class.
		/// </summary>
		public const String KindAllVariables_Tunes_DayGraphik = "AllVariables.Tunes.DayGraphik";
	}
}
