/*
 * Defines the kinds that label groups, as dot-separated path strings rooted at "AllVariables" and
 * split into a "Current" branch and a "Tunes" branch. The class holds only public const strings
 * and no logic, so the text of each value is fixed at compile time wherever it is used. A child
 * kind is its parent's path plus one more segment, so a kind's place in the tree can be read from
 * its text alone. The numbered kinds are sibling paths that differ only in their last segment.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    /// <summary>
    /// Each identifier is "Kind" followed by the path with its dots turned into underscores.
    /// SensorDp.Pog_an and SOST_KOTL keep underscores that were already in the text, so an
    /// identifier cannot be turned back into its path by swapping every underscore for a dot.
    /// Editing the string changes what the constant matches, while renaming the identifier does
    /// not.
    /// </summary>
    internal class KindGroups
    { // Какие роли у групп определены здесь не для всех групп (только для сервисных групп в spcon приложении)
      // Не для всех групп определены константы. Лишь для групп являющихся атрибутами модбас команд опроса
        public const string KindAllVariables = "AllVariables";
        /// <summary>
        /// This is the root of the current-state branch; the eighteen constants from here through
        /// OnnK all start with "AllVariables.Current".
        /// </summary>
        public const string KindAllVariables_Current = "AllVariables.Current"; // ModbusCommand.CommandEnum.READ_FULL_RECORD
        public const string KindAllVariables_Current_Params = "AllVariables.Current.Params"; // композитная группа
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
        /// This path and the next one end in the same segments as
        /// KindAllVariables_Current_AvarPredSit and KindAllVariables_Current_NsReg, but they are
        /// longer strings. A full equality test keeps them apart, while a test on the last segment
        /// or on a suffix would not.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit = "AllVariables.Current.PredAvarSituations.AvarPredSit";
        public const string KindAllVariables_Current_PredAvarSituations_NsReg = "AllVariables.Current.PredAvarSituations.NsReg";
        /// <summary>
        /// This is the parent of the two paths just above. It is declared after its children, which
        /// has no effect for const fields.
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations = "AllVariables.Current.PredAvarSituations";// композитная группа
        public const string KindAllVariables_Current_RegulStv = "AllVariables.Current.RegulStv";
        public const string KindAllVariables_Current_SostK = "AllVariables.Current.SostK";
        public const string KindAllVariables_Current_OnnK = "AllVariables.Current.OnnK";

        /// <summary>
        /// This is the root of the tuning branch, and every constant below this point begins with
        /// "AllVariables.Tunes".
        /// </summary>
        public const string KindAllVariables_Tunes = "AllVariables.Tunes";
        public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors"; // ModbusCommand.READ_ANALOG_SENSORS - композитная группа

        /// <summary>
        /// These are eighteen numbered siblings, 1 to 18, under the AnalogSensors parent. The
        /// number is only text, so "AllVariables.Tunes.AnalogSensors.1" is a prefix of ".10"
        /// through ".18", and a StartsWith test on ".1" would also catch those nine.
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

        public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators"; // ModbusCommand.READ_REG -композитная группа

        /// <summary>
        /// These are ten named children of the Regulators parent declared above, and each path is
        /// that parent path plus one segment.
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

        public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp"; // ModbusCommand.READ_SENSORS_DP - композитная группа
        /// <summary>
        /// These are nine children of the SensorDp path on the line above, built the same way as
        /// the regulator paths.
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Fz = "AllVariables.Tunes.SensorDp.Fz";
        public const string KindAllVariables_Tunes_SensorDp_Fg = "AllVariables.Tunes.SensorDp.Fg";
        public const string KindAllVariables_Tunes_SensorDp_PgrMax = "AllVariables.Tunes.SensorDp.PgrMax";
        public const string KindAllVariables_Tunes_SensorDp_Pog_an = "AllVariables.Tunes.SensorDp.Pog_an";
        public const string KindAllVariables_Tunes_SensorDp_UstGor = "AllVariables.Tunes.SensorDp.UstGor";
        public const string KindAllVariables_Tunes_SensorDp_DS = "AllVariables.Tunes.SensorDp.DS";
        public const string KindAllVariables_Tunes_SensorDp_NSpitD = "AllVariables.Tunes.SensorDp.NSpitD";
        public const string KindAllVariables_Tunes_SensorDp_Pgr = "AllVariables.Tunes.SensorDp.Pgr";
        public const string KindAllVariables_Tunes_SensorDp_SensGk = "AllVariables.Tunes.SensorDp.SensGk";

        /// <summary>
        /// These four tuning kinds have no child constants here; each sits directly under Tunes.
        /// </summary>
        public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System"; // ModbusCommand.READ_SYSTEM
        public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM"; // ModbusCommand.READ_IM
        public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki"; // ModbusCommand.READ_USTAVKI
        public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst"; // ModbusCommand.READ_BAZA_CONST

        /// <summary>
        /// These are five numbered paths under "AllVariables.Tunes.TempGraphiks". Unlike the other
        /// numbered sets, no constant is declared for that parent path itself.
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";
        public const string KindAllVariables_Tunes_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.2";
        public const string KindAllVariables_Tunes_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.3";
        public const string KindAllVariables_Tunes_TempGraphiks_4 = "AllVariables.Tunes.TempGraphiks.4";
        public const string KindAllVariables_Tunes_TempGraphiks_5 = "AllVariables.Tunes.TempGraphiks.5";

        /// <summary>
        /// This is a single path with no children, placed directly under Tunes.
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik = "AllVariables.Tunes.DayGraphik"; // ModbusCommand.READ_ZADV

        public const string KindAllVariables_Tunes_SOST_KOTL = "AllVariables.Tunes.SOST_KOTL";  // ModbusCommand.READ_NASOS
        /// <summary>
        /// These are six numbered children, 1 to 6, of the SOST_KOTL path declared just above.
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1 = "AllVariables.Tunes.SOST_KOTL.1";
        public const string KindAllVariables_Tunes_SOST_KOTL_2 = "AllVariables.Tunes.SOST_KOTL.2";
        public const string KindAllVariables_Tunes_SOST_KOTL_3 = "AllVariables.Tunes.SOST_KOTL.3";
        public const string KindAllVariables_Tunes_SOST_KOTL_4 = "AllVariables.Tunes.SOST_KOTL.4";
        public const string KindAllVariables_Tunes_SOST_KOTL_5 = "AllVariables.Tunes.SOST_KOTL.5";
        public const string KindAllVariables_Tunes_SOST_KOTL_6 = "AllVariables.Tunes.SOST_KOTL.6";

        public const string KindAllVariables_Tunes_GorelkaNastr = "AllVariables.Tunes.GorelkaNastr"; //  ModbusCommand.READ_NASOS_GR
        /// <summary>
        /// These are three numbered children, 1 to 3, of the GorelkaNastr path on the line above.
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_1 = "AllVariables.Tunes.GorelkaNastr.1";
        public const string KindAllVariables_Tunes_GorelkaNastr_2 = "AllVariables.Tunes.GorelkaNastr.2";
        public const string KindAllVariables_Tunes_GorelkaNastr_3 = "AllVariables.Tunes.GorelkaNastr.3";
    }
}
