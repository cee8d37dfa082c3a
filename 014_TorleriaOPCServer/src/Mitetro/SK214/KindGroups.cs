/*
 * Defines string keys that name a tree of variable groups, with "AllVariables" as the root, two
 * branches "Current" and "Tunes", and deeper levels under "Tunes". Each key's value is its
 * parent's value followed by a dot and one more segment, so a group's parent key is the text
 * before the last dot. The keys are plain constants with no behaviour, and code that compares or
 * builds group paths relies on these exact strings.
 */
namespace Torleria.OPC.Server.Mitetro.SK214
{
	/// <summary>
	/// Holds only const fields, so it has no state and needs no instance. Each value is fixed at
	/// compile time and copied into the code that reads it.
	/// </summary>
	internal class KindGroups
	{
		/// <summary>
		/// Root of the tree: every other key in this class starts with this text followed by a dot.
		/// </summary>
		public const string KindAllVariables = "AllVariables";
		/// <summary>
		/// The groups under "Current" sit one level below this key, for example
		/// "AllVariables.Current.Params" has three dot-separated segments.
		/// </summary>
		public const string KindAllVariables_Current = "AllVariables.Current";
		public const string KindAllVariables_Current_Params = "AllVariables.Current.Params";
		public const string KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";
		public const string KindAllVariables_Current_SostIM = "AllVariables.Current.SostIM";
		public const string KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
		public const string KindAllVariables_Current_NomerBlockZ = "AllVariables.Current.NomerBlockZ";
		public const string KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";
		public const string KindAllVariables_Current_SostInpS = "AllVariables.Current.SostInpS";
		public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";
		/// <summary>
		/// Second branch of the root. Unlike "Current", some of its children have their own
		/// children.
		/// </summary>
		public const string KindAllVariables_Tunes = "AllVariables.Tunes";
		public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";
		/// <summary>
		/// The numbered children run from 1 to 18 with no gaps. The number is a text segment, so an
		/// ordinal string comparison puts "AllVariables.Tunes.AnalogSensors.10" before
		/// "AllVariables.Tunes.AnalogSensors.2".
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
		/// Has a single child in this class, "RtpGL", one dot below this key.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";
		public const string KindAllVariables_Tunes_Regulators_RtpGL = "AllVariables.Tunes.Regulators.RtpGL";
		/// <summary>
		/// Eleven named children follow, each one segment below this key.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";
		public const string KindAllVariables_Tunes_SensorDp_Dnf = "AllVariables.Tunes.SensorDp.Dnf";
		public const string KindAllVariables_Tunes_SensorDp_DPpr = "AllVariables.Tunes.SensorDp.DPpr";
		public const string KindAllVariables_Tunes_SensorDp_Durk = "AllVariables.Tunes.SensorDp.Durk";
		public const string KindAllVariables_Tunes_SensorDp_Fz = "AllVariables.Tunes.SensorDp.Fz";
		public const string KindAllVariables_Tunes_SensorDp_Fg = "AllVariables.Tunes.SensorDp.Fg";
		public const string KindAllVariables_Tunes_SensorDp_Pogar = "AllVariables.Tunes.SensorDp.Pogar";
		public const string KindAllVariables_Tunes_SensorDp_DPrasr = "AllVariables.Tunes.SensorDp.DPrasr";
		public const string KindAllVariables_Tunes_SensorDp_DptgR = "AllVariables.Tunes.SensorDp.DptgR";
		public const string KindAllVariables_Tunes_SensorDp_DistOstanowr = "AllVariables.Tunes.SensorDp.DistOstanow";
		public const string KindAllVariables_Tunes_SensorDp_NSpitD = "AllVariables.Tunes.SensorDp.NSpitD";
		public const string KindAllVariables_Tunes_SensorDp_Htn = "AllVariables.Tunes.SensorDp.Htn";
		/// <summary>
		/// From here to the end, the remaining "Tunes" groups have no children defined in this
		/// class.
		/// </summary>
		public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";
		public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";
		public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";
		public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";
	}
}
