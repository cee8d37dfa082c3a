/*
 * Declares a set of compile-time string constants that spell out a dotted tree of group paths. The
 * tree is rooted at AllVariables and splits into a Current branch and a Tunes branch. Each path is
 * its parent's path plus a dot and one more segment. Many branches end in numbered children that
 * count up from 1 with no gaps, so any such child equals parent + "." + index. The class has no
 * state and no methods, and every member is a const, so the values are fixed at compile time and
 * can serve as switch case labels. Renaming a constant changes nothing at run time, but changing
 * its text changes the path seen by every user of that constant.
 */
using System;
using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK321
{
    /// <summary>
    /// Every member is a const field, which C# treats as static, so constants are reached through
    /// the type name, as KindGroups.KindAllVariables, and no instance is ever needed to read them.
    /// </summary>
    class KindGroups
    {


        #region Описание "Списков групп"


        /// <summary>
        /// Root of the tree: every other value in this class starts with this text followed by a
        /// dot, so this is the only value that contains no dot at all.
        /// </summary>
        public const String KindAllVariables = "AllVariables";

        /// <summary>
        /// First branch under the root; Params, AvarPredSit, SostInpReg, SostInpZadv, SystemSost,
        /// SostOut, SostReg, SostZadv, Display, SostInpNasos and SostInputs all hang directly below
        /// this path.
        /// </summary>
        public const String KindAllVariables_Current = "AllVariables.Current";
        /// <summary>
        /// Params and AvarPredSit are plain leaves under Current; no numbered children are declared
        /// for either of them.
        /// </summary>
        public const String KindAllVariables_Current_Params = "AllVariables.Current.Params";
        public const String KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";



        /// <summary>
        /// Parent of twelve numbered children, .1 through .12, one constant each below.
        /// </summary>
        public const String KindAllVariables_Current_SostInpReg = "AllVariables.Current.SostInpReg";

        /// <summary>
        /// A numbered child is the parent path + "." + the decimal index, with no padding. Index 1
        /// gives "AllVariables.Current.SostInpReg.1" and index 12 gives
        /// "AllVariables.Current.SostInpReg.12". Because of this, the path for .1 is a plain prefix
        /// of .10, .11 and .12, so a StartsWith test meant for one child must compare the whole
        /// string instead.
        /// </summary>
        public const String KindAllVariables_Current_SostInpReg_1 = "AllVariables.Current.SostInpReg.1";
        public const String KindAllVariables_Current_SostInpReg_2 = "AllVariables.Current.SostInpReg.2";
        public const String KindAllVariables_Current_SostInpReg_3 = "AllVariables.Current.SostInpReg.3";
        public const String KindAllVariables_Current_SostInpReg_4 = "AllVariables.Current.SostInpReg.4";
        public const String KindAllVariables_Current_SostInpReg_5 = "AllVariables.Current.SostInpReg.5";
        public const String KindAllVariables_Current_SostInpReg_6 = "AllVariables.Current.SostInpReg.6";
        public const String KindAllVariables_Current_SostInpReg_7 = "AllVariables.Current.SostInpReg.7";
        public const String KindAllVariables_Current_SostInpReg_8 = "AllVariables.Current.SostInpReg.8";
        public const String KindAllVariables_Current_SostInpReg_9 = "AllVariables.Current.SostInpReg.9";
        public const String KindAllVariables_Current_SostInpReg_10 = "AllVariables.Current.SostInpReg.10";
        public const String KindAllVariables_Current_SostInpReg_11 = "AllVariables.Current.SostInpReg.11";
        /// <summary>
        /// Last of the twelve; no constant exists for any index above 12 under this parent.
        /// </summary>
        public const String KindAllVariables_Current_SostInpReg_12 = "AllVariables.Current.SostInpReg.12";

        /// <summary>
        /// Parent of six numbered children, .1 through .6.
        /// </summary>
        public const String KindAllVariables_Current_SostInpZadv = "AllVariables.Current.SostInpZadv";

        public const String KindAllVariables_Current_SostInpZadv_1 = "AllVariables.Current.SostInpZadv.1";
        public const String KindAllVariables_Current_SostInpZadv_2 = "AllVariables.Current.SostInpZadv.2";
        public const String KindAllVariables_Current_SostInpZadv_3 = "AllVariables.Current.SostInpZadv.3";
        public const String KindAllVariables_Current_SostInpZadv_4 = "AllVariables.Current.SostInpZadv.4";
        public const String KindAllVariables_Current_SostInpZadv_5 = "AllVariables.Current.SostInpZadv.5";
        public const String KindAllVariables_Current_SostInpZadv_6 = "AllVariables.Current.SostInpZadv.6";

        /// <summary>
        /// SystemSost and SostOut are leaves under Current with no numbered children declared.
        /// </summary>
        public const String KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";
        public const String KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";

        /// <summary>
        /// These are plain leaves that are separate from the numbered SostInpReg and SostInpZadv
        /// groups above. Their text differs from those parents only by the missing Inp segment
        /// text, so only an exact compare keeps them apart.
        /// </summary>
        public const String KindAllVariables_Current_SostReg = "AllVariables.Current.SostReg";
        public const String KindAllVariables_Current_SostZadv = "AllVariables.Current.SostZadv";



        /// <summary>
        /// Last leaf of the Current branch in this block; SostInpNasos and SostInputs, declared
        /// further down, also sit under Current.
        /// </summary>
        public const String KindAllVariables_Current_Display = "AllVariables.Current.Display";

        /// <summary>
        /// Second branch under the root; every settings group below starts with this path followed
        /// by a dot.
        /// </summary>
        public const String KindAllVariables_Tunes = "AllVariables.Tunes";

        /// <summary>
        /// Parent of eighteen numbered children, .1 through .18, the second longest run in the
        /// class after SensorsDp.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";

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
        /// <summary>
        /// Index 18 is the top of this run, reached from 1 with no gaps.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_18 = "AllVariables.Tunes.AnalogSensors.18";

        /// <summary>
        /// Parent of twelve numbered children, .1 through .12, the same count as SostInpReg under
        /// Current.
        /// </summary>
        public const String KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";

        public const String KindAllVariables_Tunes_Regulators_1 = "AllVariables.Tunes.Regulators.1";
        public const String KindAllVariables_Tunes_Regulators_2 = "AllVariables.Tunes.Regulators.2";
        public const String KindAllVariables_Tunes_Regulators_3 = "AllVariables.Tunes.Regulators.3";
        public const String KindAllVariables_Tunes_Regulators_4 = "AllVariables.Tunes.Regulators.4";
        public const String KindAllVariables_Tunes_Regulators_5 = "AllVariables.Tunes.Regulators.5";
        public const String KindAllVariables_Tunes_Regulators_6 = "AllVariables.Tunes.Regulators.6";
        public const String KindAllVariables_Tunes_Regulators_7 = "AllVariables.Tunes.Regulators.7";
        public const String KindAllVariables_Tunes_Regulators_8 = "AllVariables.Tunes.Regulators.8";
        public const String KindAllVariables_Tunes_Regulators_9 = "AllVariables.Tunes.Regulators.9";
        public const String KindAllVariables_Tunes_Regulators_10 = "AllVariables.Tunes.Regulators.10";
        public const String KindAllVariables_Tunes_Regulators_11 = "AllVariables.Tunes.Regulators.11";
        public const String KindAllVariables_Tunes_Regulators_12 = "AllVariables.Tunes.Regulators.12";

        /// <summary>
        /// Parent of six numbered children, .1 through .6, the same count as SostInpZadv under
        /// Current.
        /// </summary>
        public const String KindAllVariables_Tunes_Zadv = "AllVariables.Tunes.Zadv";

        public const String KindAllVariables_Tunes_Zadv_1 = "AllVariables.Tunes.Zadv.1";
        public const String KindAllVariables_Tunes_Zadv_2 = "AllVariables.Tunes.Zadv.2";
        public const String KindAllVariables_Tunes_Zadv_3 = "AllVariables.Tunes.Zadv.3";
        public const String KindAllVariables_Tunes_Zadv_4 = "AllVariables.Tunes.Zadv.4";
        public const String KindAllVariables_Tunes_Zadv_5 = "AllVariables.Tunes.Zadv.5";
        public const String KindAllVariables_Tunes_Zadv_6 = "AllVariables.Tunes.Zadv.6";

        /// <summary>
        /// System, IM, Ustavki and BazaConst are leaves directly under Tunes; no numbered children
        /// are declared for any of them.
        /// </summary>
        public const String KindAllVariables_Tunes_System = "AllVariables.Tunes.System";

        public const String KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";

        public const String KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";

        public const String KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";


        /// <summary>
        /// The path repeats the TempGraphiks segment, so it has four segments before any index. No
        /// constant declares "AllVariables.Tunes.TempGraphiks" on its own. Any code that builds
        /// this path by joining segments must repeat the segment the same way to get an equal
        /// string.
        /// </summary>
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks = "AllVariables.Tunes.TempGraphiks.TempGraphiks";

        /// <summary>
        /// Nine numbered children, .1 through .9, so every index here is a single digit and no
        /// child's path is a prefix of another child's path.
        /// </summary>
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8";
        public const String KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9";

        /// <summary>
        /// Parent of sixteen numbered children, .1 through .16.
        /// </summary>
        public const String KindAllVariables_Tunes_NasosGr = "AllVariables.Tunes.NasosGr";

        public const String KindAllVariables_Tunes_NasosGr_1 = "AllVariables.Tunes.NasosGr.1";
        public const String KindAllVariables_Tunes_NasosGr_2 = "AllVariables.Tunes.NasosGr.2";
        public const String KindAllVariables_Tunes_NasosGr_3 = "AllVariables.Tunes.NasosGr.3";
        public const String KindAllVariables_Tunes_NasosGr_4 = "AllVariables.Tunes.NasosGr.4";
        public const String KindAllVariables_Tunes_NasosGr_5 = "AllVariables.Tunes.NasosGr.5";
        public const String KindAllVariables_Tunes_NasosGr_6 = "AllVariables.Tunes.NasosGr.6";
        public const String KindAllVariables_Tunes_NasosGr_7 = "AllVariables.Tunes.NasosGr.7";
        public const String KindAllVariables_Tunes_NasosGr_8 = "AllVariables.Tunes.NasosGr.8";
        public const String KindAllVariables_Tunes_NasosGr_9 = "AllVariables.Tunes.NasosGr.9";
        public const String KindAllVariables_Tunes_NasosGr_10 = "AllVariables.Tunes.NasosGr.10";
        public const String KindAllVariables_Tunes_NasosGr_11 = "AllVariables.Tunes.NasosGr.11";
        public const String KindAllVariables_Tunes_NasosGr_12 = "AllVariables.Tunes.NasosGr.12";
        public const String KindAllVariables_Tunes_NasosGr_13 = "AllVariables.Tunes.NasosGr.13";
        public const String KindAllVariables_Tunes_NasosGr_14 = "AllVariables.Tunes.NasosGr.14";
        public const String KindAllVariables_Tunes_NasosGr_15 = "AllVariables.Tunes.NasosGr.15";
        public const String KindAllVariables_Tunes_NasosGr_16 = "AllVariables.Tunes.NasosGr.16";

        /// <summary>
        /// "AllVariables.Tunes.Nasos" is a prefix of every NasosGr path as well, so a prefix test
        /// on this value without the trailing dot also matches NasosGr and its children. Like
        /// NasosGr, it has sixteen numbered children, .1 through .16.
        /// </summary>
        public const String KindAllVariables_Tunes_Nasos = "AllVariables.Tunes.Nasos";

        public const String KindAllVariables_Tunes_Nasos_1 = "AllVariables.Tunes.Nasos.1";
        public const String KindAllVariables_Tunes_Nasos_2 = "AllVariables.Tunes.Nasos.2";
        public const String KindAllVariables_Tunes_Nasos_3 = "AllVariables.Tunes.Nasos.3";
        public const String KindAllVariables_Tunes_Nasos_4 = "AllVariables.Tunes.Nasos.4";
        public const String KindAllVariables_Tunes_Nasos_5 = "AllVariables.Tunes.Nasos.5";
        public const String KindAllVariables_Tunes_Nasos_6 = "AllVariables.Tunes.Nasos.6";
        public const String KindAllVariables_Tunes_Nasos_7 = "AllVariables.Tunes.Nasos.7";
        public const String KindAllVariables_Tunes_Nasos_8 = "AllVariables.Tunes.Nasos.8";
        public const String KindAllVariables_Tunes_Nasos_9 = "AllVariables.Tunes.Nasos.9";
        public const String KindAllVariables_Tunes_Nasos_10 = "AllVariables.Tunes.Nasos.10";
        public const String KindAllVariables_Tunes_Nasos_11 = "AllVariables.Tunes.Nasos.11";
        public const String KindAllVariables_Tunes_Nasos_12 = "AllVariables.Tunes.Nasos.12";
        public const String KindAllVariables_Tunes_Nasos_13 = "AllVariables.Tunes.Nasos.13";
        public const String KindAllVariables_Tunes_Nasos_14 = "AllVariables.Tunes.Nasos.14";
        public const String KindAllVariables_Tunes_Nasos_15 = "AllVariables.Tunes.Nasos.15";
        public const String KindAllVariables_Tunes_Nasos_16 = "AllVariables.Tunes.Nasos.16";

        /// <summary>
        /// Parent of thirty-two numbered children, .1 through .32, the largest numbered group in
        /// the class.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorsDp = "AllVariables.Tunes.SensorsDp";

        /// <summary>
        /// As a worked case, index 3 yields "AllVariables.Tunes.SensorsDp.3", and that string is
        /// also a prefix of the paths for .30, .31 and .32, so matching a single child needs an
        /// exact compare.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorsDp_1 = "AllVariables.Tunes.SensorsDp.1";
        public const String KindAllVariables_Tunes_SensorsDp_2 = "AllVariables.Tunes.SensorsDp.2";
        public const String KindAllVariables_Tunes_SensorsDp_3 = "AllVariables.Tunes.SensorsDp.3";
        public const String KindAllVariables_Tunes_SensorsDp_4 = "AllVariables.Tunes.SensorsDp.4";
        public const String KindAllVariables_Tunes_SensorsDp_5 = "AllVariables.Tunes.SensorsDp.5";
        public const String KindAllVariables_Tunes_SensorsDp_6 = "AllVariables.Tunes.SensorsDp.6";
        public const String KindAllVariables_Tunes_SensorsDp_7 = "AllVariables.Tunes.SensorsDp.7";
        public const String KindAllVariables_Tunes_SensorsDp_8 = "AllVariables.Tunes.SensorsDp.8";
        public const String KindAllVariables_Tunes_SensorsDp_9 = "AllVariables.Tunes.SensorsDp.9";
        public const String KindAllVariables_Tunes_SensorsDp_10 = "AllVariables.Tunes.SensorsDp.10";
        public const String KindAllVariables_Tunes_SensorsDp_11 = "AllVariables.Tunes.SensorsDp.11";
        public const String KindAllVariables_Tunes_SensorsDp_12 = "AllVariables.Tunes.SensorsDp.12";
        public const String KindAllVariables_Tunes_SensorsDp_13 = "AllVariables.Tunes.SensorsDp.13";
        public const String KindAllVariables_Tunes_SensorsDp_14 = "AllVariables.Tunes.SensorsDp.14";
        public const String KindAllVariables_Tunes_SensorsDp_15 = "AllVariables.Tunes.SensorsDp.15";
        public const String KindAllVariables_Tunes_SensorsDp_16 = "AllVariables.Tunes.SensorsDp.16";
        public const String KindAllVariables_Tunes_SensorsDp_17 = "AllVariables.Tunes.SensorsDp.17";
        public const String KindAllVariables_Tunes_SensorsDp_18 = "AllVariables.Tunes.SensorsDp.18";
        public const String KindAllVariables_Tunes_SensorsDp_19 = "AllVariables.Tunes.SensorsDp.19";
        public const String KindAllVariables_Tunes_SensorsDp_20 = "AllVariables.Tunes.SensorsDp.20";
        public const String KindAllVariables_Tunes_SensorsDp_21 = "AllVariables.Tunes.SensorsDp.21";
        public const String KindAllVariables_Tunes_SensorsDp_22 = "AllVariables.Tunes.SensorsDp.22";
        public const String KindAllVariables_Tunes_SensorsDp_23 = "AllVariables.Tunes.SensorsDp.23";
        public const String KindAllVariables_Tunes_SensorsDp_24 = "AllVariables.Tunes.SensorsDp.24";
        public const String KindAllVariables_Tunes_SensorsDp_25 = "AllVariables.Tunes.SensorsDp.25";
        public const String KindAllVariables_Tunes_SensorsDp_26 = "AllVariables.Tunes.SensorsDp.26";
        public const String KindAllVariables_Tunes_SensorsDp_27 = "AllVariables.Tunes.SensorsDp.27";
        public const String KindAllVariables_Tunes_SensorsDp_28 = "AllVariables.Tunes.SensorsDp.28";
        public const String KindAllVariables_Tunes_SensorsDp_29 = "AllVariables.Tunes.SensorsDp.29";
        public const String KindAllVariables_Tunes_SensorsDp_30 = "AllVariables.Tunes.SensorsDp.30";
        public const String KindAllVariables_Tunes_SensorsDp_31 = "AllVariables.Tunes.SensorsDp.31";
        /// <summary>
        /// Index 32 is the top of this run.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorsDp_32 = "AllVariables.Tunes.SensorsDp.32";





        /// <summary>
        /// This group is declared after the Tunes groups, but its path lies under Current; where a
        /// const is declared in the class has no effect on its value.
        /// </summary>
        public const String KindAllVariables_Current_SostInpNasos = "AllVariables.Current.SostInpNasos";
        /// <summary>
        /// Sixteen numbered children, .1 through .16, the same count as NasosGr and Nasos under
        /// Tunes.
        /// </summary>
        public const String KindAllVariables_Current_SostInpNasos_1 = "AllVariables.Current.SostInpNasos.1";
        public const String KindAllVariables_Current_SostInpNasos_2 = "AllVariables.Current.SostInpNasos.2";
        public const String KindAllVariables_Current_SostInpNasos_3 = "AllVariables.Current.SostInpNasos.3";
        public const String KindAllVariables_Current_SostInpNasos_4 = "AllVariables.Current.SostInpNasos.4";
        public const String KindAllVariables_Current_SostInpNasos_5 = "AllVariables.Current.SostInpNasos.5";
        public const String KindAllVariables_Current_SostInpNasos_6 = "AllVariables.Current.SostInpNasos.6";
        public const String KindAllVariables_Current_SostInpNasos_7 = "AllVariables.Current.SostInpNasos.7";
        public const String KindAllVariables_Current_SostInpNasos_8 = "AllVariables.Current.SostInpNasos.8";
        public const String KindAllVariables_Current_SostInpNasos_9 = "AllVariables.Current.SostInpNasos.9";
        public const String KindAllVariables_Current_SostInpNasos_10 = "AllVariables.Current.SostInpNasos.10";
        public const String KindAllVariables_Current_SostInpNasos_11 = "AllVariables.Current.SostInpNasos.11";
        public const String KindAllVariables_Current_SostInpNasos_12 = "AllVariables.Current.SostInpNasos.12";
        public const String KindAllVariables_Current_SostInpNasos_13 = "AllVariables.Current.SostInpNasos.13";
        public const String KindAllVariables_Current_SostInpNasos_14 = "AllVariables.Current.SostInpNasos.14";
        public const String KindAllVariables_Current_SostInpNasos_15 = "AllVariables.Current.SostInpNasos.15";
        public const String KindAllVariables_Current_SostInpNasos_16 = "AllVariables.Current.SostInpNasos.16";


        /// <summary>
        /// Plain leaf under Current. This value, SostInpReg, SostInpZadv and SostInpNasos all begin
        /// with "AllVariables.Current.SostInp", so only a full compare tells these four paths
        /// apart.
        /// </summary>
        public const String KindAllVariables_Current_SostInputs = "AllVariables.Current.SostInputs";




        /// <summary>
        /// The identifier repeats AllVariables, but the value does not: the path sits directly
        /// under Tunes like the other settings groups. It has twelve numbered children below, .1
        /// through .12.
        /// </summary>
        public const String KindAllVariables_AllVariables_Tunes_DistIm = "AllVariables.Tunes.DistIm";

        public const String KindAllVariables_AllVariables_Tunes_DistIm_1 = "AllVariables.Tunes.DistIm.1";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_2 = "AllVariables.Tunes.DistIm.2";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_3 = "AllVariables.Tunes.DistIm.3";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_4 = "AllVariables.Tunes.DistIm.4";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_5 = "AllVariables.Tunes.DistIm.5";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_6 = "AllVariables.Tunes.DistIm.6";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_7 = "AllVariables.Tunes.DistIm.7";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_8 = "AllVariables.Tunes.DistIm.8";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_9 = "AllVariables.Tunes.DistIm.9";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_10 = "AllVariables.Tunes.DistIm.10";
        public const String KindAllVariables_AllVariables_Tunes_DistIm_11 = "AllVariables.Tunes.DistIm.11";
        /// <summary>
        /// Twelve is the top index for this group; no constant is declared beyond it.
        /// </summary>
        public const String KindAllVariables_AllVariables_Tunes_DistIm_12 = "AllVariables.Tunes.DistIm.12";




        #endregion



        
    }
}
