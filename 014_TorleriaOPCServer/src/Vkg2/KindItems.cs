/*
 * Defines a fixed catalogue of dotted path strings under the AllVariables root, grouped by region
 * into current values, current and archived totals, hourly and daily archives, common values,
 * configuration, display and service items. The class holds no state and has no methods. Other
 * code only reads these constants, so the strings are the contract and the identifiers are just
 * handles for them. Each value comes from its identifier by turning every underscore into a dot,
 * except the Display group, whose identifiers carry a Current segment that their paths lack.
 * Current, ArchiveHour and ArchiveDaily repeat one leaf layout, while CurrentItogi, ItogiHour and
 * ItogiDaily repeat a smaller one.
 */
using System;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Vkg2
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal. It is not static, so it can be
    /// instantiated, but an instance carries nothing: every member is a const, and consts are
    /// implicitly static and read as KindItems.Name. Const strings are compile-time values copied
    /// into each place that uses them. Changing a value therefore takes effect only where the using
    /// code is recompiled. Being constant, they can also serve as switch case labels and attribute
    /// arguments. No two constants here share a value, so a path string picks out exactly one
    /// identifier.
    /// </summary>
    class KindItems
    {
        #region ==================== AllVariables ========================

        #region Current

        /// <summary>
        /// Treaty has three leaves hanging directly off it, with no pipe or sensor segment, so
        /// there is one value per group rather than one per pipe. The same three leaf names recur
        /// under ArchiveHour.Treaty and ArchiveDaily.Treaty. Under Service.GasParams they appear
        /// again, with Pbar added. A different parent makes each of those a distinct path even
        /// though the last segment matches.
        /// </summary>
        public const String AllVariables_Current_Treaty_XCO2 = "AllVariables.Current.Treaty.XCO2";
        public const String AllVariables_Current_Treaty_XN2 = "AllVariables.Current.Treaty.XN2";
        public const String AllVariables_Current_Treaty_XR0 = "AllVariables.Current.Treaty.XR0";

        /// <summary>
        /// Each pipe's Values subtree has nine leaves in the fixed order T, Pabs, Pover, dP, Gn,
        /// Gw, CO2, N2, R0. The pipe number is glued to the word Pipe inside one segment, under a
        /// plural Pipes parent. For example, pipe 2 with leaf dP gives
        /// "AllVariables.Current.Pipes.Pipe2.Values.dP". The strings keep each leaf's mixed case as
        /// written, such as the lower-case d in dP, so any code composing paths from parts must
        /// reproduce it exactly.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe1_Values_T = "AllVariables.Current.Pipes.Pipe1.Values.T";
        public const String AllVariables_Current_Pipes_Pipe1_Values_Pabs = "AllVariables.Current.Pipes.Pipe1.Values.Pabs";
        public const String AllVariables_Current_Pipes_Pipe1_Values_Pover = "AllVariables.Current.Pipes.Pipe1.Values.Pover";
        public const String AllVariables_Current_Pipes_Pipe1_Values_dP = "AllVariables.Current.Pipes.Pipe1.Values.dP";
        public const String AllVariables_Current_Pipes_Pipe1_Values_Gn = "AllVariables.Current.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_Current_Pipes_Pipe1_Values_Gw = "AllVariables.Current.Pipes.Pipe1.Values.Gw";
        public const String AllVariables_Current_Pipes_Pipe1_Values_CO2 = "AllVariables.Current.Pipes.Pipe1.Values.CO2";
        public const String AllVariables_Current_Pipes_Pipe1_Values_N2 = "AllVariables.Current.Pipes.Pipe1.Values.N2";
        public const String AllVariables_Current_Pipes_Pipe1_Values_R0 = "AllVariables.Current.Pipes.Pipe1.Values.R0";

        /// <summary>
        /// This block matches Pipe1 leaf for leaf and differs only in the Pipe2 segment. Keeping
        /// the same nine names in the same order lets code walk the three pipes with one leaf list.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe2_Values_T = "AllVariables.Current.Pipes.Pipe2.Values.T";
        public const String AllVariables_Current_Pipes_Pipe2_Values_Pabs = "AllVariables.Current.Pipes.Pipe2.Values.Pabs";
        public const String AllVariables_Current_Pipes_Pipe2_Values_Pover = "AllVariables.Current.Pipes.Pipe2.Values.Pover";
        public const String AllVariables_Current_Pipes_Pipe2_Values_dP = "AllVariables.Current.Pipes.Pipe2.Values.dP";
        public const String AllVariables_Current_Pipes_Pipe2_Values_Gn = "AllVariables.Current.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_Current_Pipes_Pipe2_Values_Gw = "AllVariables.Current.Pipes.Pipe2.Values.Gw";
        public const String AllVariables_Current_Pipes_Pipe2_Values_CO2 = "AllVariables.Current.Pipes.Pipe2.Values.CO2";
        public const String AllVariables_Current_Pipes_Pipe2_Values_N2 = "AllVariables.Current.Pipes.Pipe2.Values.N2";
        public const String AllVariables_Current_Pipes_Pipe2_Values_R0 = "AllVariables.Current.Pipes.Pipe2.Values.R0";

        /// <summary>
        /// Pipe3 is the highest pipe number anywhere in the class. Adding a pipe would mean another
        /// block here and in every parallel per-pipe set: the Ns groups, both archive regions, the
        /// three Itogi regions, Config.Pipe and Common.DatePipeReset.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe3_Values_T = "AllVariables.Current.Pipes.Pipe3.Values.T";
        public const String AllVariables_Current_Pipes_Pipe3_Values_Pabs = "AllVariables.Current.Pipes.Pipe3.Values.Pabs";
        public const String AllVariables_Current_Pipes_Pipe3_Values_Pover = "AllVariables.Current.Pipes.Pipe3.Values.Pover";
        public const String AllVariables_Current_Pipes_Pipe3_Values_dP = "AllVariables.Current.Pipes.Pipe3.Values.dP";
        public const String AllVariables_Current_Pipes_Pipe3_Values_Gn = "AllVariables.Current.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_Current_Pipes_Pipe3_Values_Gw = "AllVariables.Current.Pipes.Pipe3.Values.Gw";
        public const String AllVariables_Current_Pipes_Pipe3_Values_CO2 = "AllVariables.Current.Pipes.Pipe3.Values.CO2";
        public const String AllVariables_Current_Pipes_Pipe3_Values_N2 = "AllVariables.Current.Pipes.Pipe3.Values.N2";
        public const String AllVariables_Current_Pipes_Pipe3_Values_R0 = "AllVariables.Current.Pipes.Pipe3.Values.R0";

        /// <summary>
        /// The Ns subtree sits beside Values under each PipeN and holds eleven leaves per pipe. The
        /// first six are max/min pairs for T, P and G, always max first. Five single leaves follow:
        /// Gsit, Gsostsit, BalancedSit, NoCntBySit, NoPower. Three pipes times eleven gives 33 Ns
        /// constants in the Current region, and the same 33 appear again in each archive region.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Tmax = "AllVariables.Current.Pipes.Pipe1.Ns.Tmax";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Tmin = "AllVariables.Current.Pipes.Pipe1.Ns.Tmin";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Pmax = "AllVariables.Current.Pipes.Pipe1.Ns.Pmax";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Pmin = "AllVariables.Current.Pipes.Pipe1.Ns.Pmin";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Gmax = "AllVariables.Current.Pipes.Pipe1.Ns.Gmax";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Gmin = "AllVariables.Current.Pipes.Pipe1.Ns.Gmin";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Gsit = "AllVariables.Current.Pipes.Pipe1.Ns.Gsit";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_Gsostsit = "AllVariables.Current.Pipes.Pipe1.Ns.Gsostsit";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_BalancedSit = "AllVariables.Current.Pipes.Pipe1.Ns.BalancedSit";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_NoCntBySit = "AllVariables.Current.Pipes.Pipe1.Ns.NoCntBySit";
        public const String AllVariables_Current_Pipes_Pipe1_Ns_NoPower = "AllVariables.Current.Pipes.Pipe1.Ns.NoPower";

        /// <summary>
        /// Same eleven Ns leaves as Pipe1 in the same order; only the Pipe2 segment changes.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Tmax = "AllVariables.Current.Pipes.Pipe2.Ns.Tmax";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Tmin = "AllVariables.Current.Pipes.Pipe2.Ns.Tmin";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Pmax = "AllVariables.Current.Pipes.Pipe2.Ns.Pmax";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Pmin = "AllVariables.Current.Pipes.Pipe2.Ns.Pmin";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Gmax = "AllVariables.Current.Pipes.Pipe2.Ns.Gmax";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Gmin = "AllVariables.Current.Pipes.Pipe2.Ns.Gmin";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Gsit = "AllVariables.Current.Pipes.Pipe2.Ns.Gsit";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_Gsostsit = "AllVariables.Current.Pipes.Pipe2.Ns.Gsostsit";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_BalancedSit = "AllVariables.Current.Pipes.Pipe2.Ns.BalancedSit";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_NoCntBySit = "AllVariables.Current.Pipes.Pipe2.Ns.NoCntBySit";
        public const String AllVariables_Current_Pipes_Pipe2_Ns_NoPower = "AllVariables.Current.Pipes.Pipe2.Ns.NoPower";

        /// <summary>
        /// The Pipe3 Ns block completes the set. Its NoPower leaf is spelled out in full, while
        /// Config.Common uses NoPwr. The strings must be kept exactly as written in each group.
        /// </summary>
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Tmax = "AllVariables.Current.Pipes.Pipe3.Ns.Tmax";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Tmin = "AllVariables.Current.Pipes.Pipe3.Ns.Tmin";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Pmax = "AllVariables.Current.Pipes.Pipe3.Ns.Pmax";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Pmin = "AllVariables.Current.Pipes.Pipe3.Ns.Pmin";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Gmax = "AllVariables.Current.Pipes.Pipe3.Ns.Gmax";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Gmin = "AllVariables.Current.Pipes.Pipe3.Ns.Gmin";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Gsit = "AllVariables.Current.Pipes.Pipe3.Ns.Gsit";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_Gsostsit = "AllVariables.Current.Pipes.Pipe3.Ns.Gsostsit";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_BalancedSit = "AllVariables.Current.Pipes.Pipe3.Ns.BalancedSit";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_NoCntBySit = "AllVariables.Current.Pipes.Pipe3.Ns.NoCntBySit";
        public const String AllVariables_Current_Pipes_Pipe3_Ns_NoPower = "AllVariables.Current.Pipes.Pipe3.Ns.NoPower";

        /// <summary>
        /// External sensor values are not tied to any pipe. They sit under their own ExtSensorsP
        /// parent, numbered 1 to 8 inside the leaf name (P1 to P8) rather than as a separate
        /// segment. Config names the same eight differently: parent ExtSensP and the number as a
        /// trailing segment. For sensor 5 that gives "AllVariables.Current.ExtSensorsP.Values.P5"
        /// here but "AllVariables.Config.ExtSensP.5" in Config.
        /// </summary>
        public const String AllVariables_Current_ExtSensorsP_Values_P1 = "AllVariables.Current.ExtSensorsP.Values.P1";
        public const String AllVariables_Current_ExtSensorsP_Values_P2 = "AllVariables.Current.ExtSensorsP.Values.P2";
        public const String AllVariables_Current_ExtSensorsP_Values_P3 = "AllVariables.Current.ExtSensorsP.Values.P3";
        public const String AllVariables_Current_ExtSensorsP_Values_P4 = "AllVariables.Current.ExtSensorsP.Values.P4";
        public const String AllVariables_Current_ExtSensorsP_Values_P5 = "AllVariables.Current.ExtSensorsP.Values.P5";
        public const String AllVariables_Current_ExtSensorsP_Values_P6 = "AllVariables.Current.ExtSensorsP.Values.P6";
        public const String AllVariables_Current_ExtSensorsP_Values_P7 = "AllVariables.Current.ExtSensorsP.Values.P7";
        public const String AllVariables_Current_ExtSensorsP_Values_P8 = "AllVariables.Current.ExtSensorsP.Values.P8";

        /// <summary>
        /// Each external sensor has a max and a min leaf, named with the sensor number between P
        /// and the suffix, in max-then-min order. Eight sensors times two gives 16 constants.
        /// Together with the 8 values that makes 24 ExtSensorsP entries per region.
        /// </summary>
        public const String AllVariables_Current_ExtSensorsP_Ns_P1max = "AllVariables.Current.ExtSensorsP.Ns.P1max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P1min = "AllVariables.Current.ExtSensorsP.Ns.P1min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P2max = "AllVariables.Current.ExtSensorsP.Ns.P2max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P2min = "AllVariables.Current.ExtSensorsP.Ns.P2min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P3max = "AllVariables.Current.ExtSensorsP.Ns.P3max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P3min = "AllVariables.Current.ExtSensorsP.Ns.P3min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P4max = "AllVariables.Current.ExtSensorsP.Ns.P4max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P4min = "AllVariables.Current.ExtSensorsP.Ns.P4min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P5max = "AllVariables.Current.ExtSensorsP.Ns.P5max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P5min = "AllVariables.Current.ExtSensorsP.Ns.P5min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P6max = "AllVariables.Current.ExtSensorsP.Ns.P6max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P6min = "AllVariables.Current.ExtSensorsP.Ns.P6min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P7max = "AllVariables.Current.ExtSensorsP.Ns.P7max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P7min = "AllVariables.Current.ExtSensorsP.Ns.P7min";
        public const String AllVariables_Current_ExtSensorsP_Ns_P8max = "AllVariables.Current.ExtSensorsP.Ns.P8max";
        public const String AllVariables_Current_ExtSensorsP_Ns_P8min = "AllVariables.Current.ExtSensorsP.Ns.P8min";

        #endregion
        #region CurrentItogi

        /// <summary>
        /// CurrentItogi is one segment and a sibling of Current under AllVariables, not a child of
        /// it. It has no Treaty, Ns or ExtSensorsP subtrees. Per pipe it carries only the Gn and Gw
        /// leaves of the Values set, so the region holds six constants.
        /// </summary>
        public const String AllVariables_CurrentItogi_Pipes_Pipe1_Values_Gn = "AllVariables.CurrentItogi.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_CurrentItogi_Pipes_Pipe1_Values_Gw = "AllVariables.CurrentItogi.Pipes.Pipe1.Values.Gw";

        /// <summary>
        /// Pipe2 follows the same two-leaf Pipes.PipeN.Values layout as Pipe1 within this region.
        /// </summary>
        public const String AllVariables_CurrentItogi_Pipes_Pipe2_Values_Gn = "AllVariables.CurrentItogi.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_CurrentItogi_Pipes_Pipe2_Values_Gw = "AllVariables.CurrentItogi.Pipes.Pipe2.Values.Gw";

        /// <summary>
        /// Pipe3 closes the six-entry set. The same six leaves recur under ItogiHour and
        /// ItogiDaily, with only the second segment changed.
        /// </summary>
        public const String AllVariables_CurrentItogi_Pipes_Pipe3_Values_Gn = "AllVariables.CurrentItogi.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_CurrentItogi_Pipes_Pipe3_Values_Gw = "AllVariables.CurrentItogi.Pipes.Pipe3.Values.Gw";

        #endregion

        #region ArchiveHour

        /// <summary>
        /// ArchiveHour mirrors the Current region exactly, with only the second segment replaced.
        /// For example, "AllVariables.Current.Treaty.XN2" becomes
        /// "AllVariables.ArchiveHour.Treaty.XN2". The region holds the same 87 constants as
        /// Current: 3 Treaty, 27 pipe values, 33 pipe Ns, 8 sensor values and 16 sensor Ns. A leaf
        /// added to Current has no archive counterpart unless it is added here and under
        /// ArchiveDaily as well.
        /// </summary>
        public const String AllVariables_ArchiveHour_Treaty_XCO2 = "AllVariables.ArchiveHour.Treaty.XCO2";
        public const String AllVariables_ArchiveHour_Treaty_XN2 = "AllVariables.ArchiveHour.Treaty.XN2";
        public const String AllVariables_ArchiveHour_Treaty_XR0 = "AllVariables.ArchiveHour.Treaty.XR0";

        /// <summary>
        /// Same nine per-pipe Values leaves as in Current, under the ArchiveHour segment. For
        /// example, pipe 1 temperature is "AllVariables.ArchiveHour.Pipes.Pipe1.Values.T".
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_T = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.T";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_Pabs = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.Pabs";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_Pover = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.Pover";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_dP = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.dP";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_Gn = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_Gw = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.Gw";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_CO2 = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.CO2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_N2 = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.N2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Values_R0 = "AllVariables.ArchiveHour.Pipes.Pipe1.Values.R0";

        /// <summary>
        /// Pipe2 archive-hour values keep the leaf order T through R0 used by every Values block.
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_T = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.T";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_Pabs = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.Pabs";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_Pover = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.Pover";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_dP = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.dP";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_Gn = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_Gw = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.Gw";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_CO2 = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.CO2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_N2 = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.N2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Values_R0 = "AllVariables.ArchiveHour.Pipes.Pipe2.Values.R0";

        /// <summary>
        /// Pipe3 completes the 27 ArchiveHour value constants, nine leaves times three pipes.
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_T = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.T";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_Pabs = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.Pabs";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_Pover = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.Pover";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_dP = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.dP";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_Gn = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_Gw = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.Gw";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_CO2 = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.CO2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_N2 = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.N2";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Values_R0 = "AllVariables.ArchiveHour.Pipes.Pipe3.Values.R0";

        /// <summary>
        /// Per-pipe Ns leaves repeat under ArchiveHour with the same eleven names and max-then-min
        /// ordering as in Current.
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Tmax = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Tmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Tmin = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Tmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Pmax = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Pmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Pmin = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Pmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Gmax = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Gmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Gmin = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Gmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Gsit = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Gsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_Gsostsit = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.Gsostsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_BalancedSit = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.BalancedSit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_NoCntBySit = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.NoCntBySit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe1_Ns_NoPower = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns.NoPower";

        /// <summary>
        /// Pipe2's ArchiveHour Ns block differs from Pipe1's only in the PipeN segment.
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Tmax = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Tmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Tmin = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Tmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Pmax = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Pmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Pmin = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Pmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Gmax = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Gmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Gmin = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Gmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Gsit = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Gsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_Gsostsit = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.Gsostsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_BalancedSit = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.BalancedSit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_NoCntBySit = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.NoCntBySit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe2_Ns_NoPower = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns.NoPower";

        /// <summary>
        /// Pipe3 completes the 33 ArchiveHour Ns constants.
        /// </summary>
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Tmax = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Tmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Tmin = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Tmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Pmax = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Pmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Pmin = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Pmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Gmax = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Gmax";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Gmin = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Gmin";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Gsit = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Gsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_Gsostsit = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.Gsostsit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_BalancedSit = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.BalancedSit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_NoCntBySit = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.NoCntBySit";
        public const String AllVariables_ArchiveHour_Pipes_Pipe3_Ns_NoPower = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns.NoPower";

        /// <summary>
        /// External sensor values under ArchiveHour keep the P1 to P8 leaf naming of the Current
        /// region, not the ExtSensP numbering used by Config.
        /// </summary>
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P1 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P1";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P2 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P2";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P3 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P3";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P4 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P4";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P5 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P5";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P6 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P6";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P7 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P7";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Values_P8 = "AllVariables.ArchiveHour.ExtSensorsP.Values.P8";

        /// <summary>
        /// Sixteen max/min leaves for the eight external sensors, in the same order as in the
        /// Current region.
        /// </summary>
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P1max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P1max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P1min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P1min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P2max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P2max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P2min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P2min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P3max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P3max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P3min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P3min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P4max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P4max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P4min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P4min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P5max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P5max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P5min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P5min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P6max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P6max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P6min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P6min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P7max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P7max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P7min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P7min";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P8max = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P8max";
        public const String AllVariables_ArchiveHour_ExtSensorsP_Ns_P8min = "AllVariables.ArchiveHour.ExtSensorsP.Ns.P8min";

        #endregion
        #region ArchiveDaily

        /// <summary>
        /// ArchiveDaily is the third copy of the 87-constant layout. It differs from Current and
        /// ArchiveHour only in the second segment. For example,
        /// "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.R0" matches
        /// "AllVariables.ArchiveHour.Pipes.Pipe3.Values.R0" except for Daily versus Hour.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Treaty_XCO2 = "AllVariables.ArchiveDaily.Treaty.XCO2";
        public const String AllVariables_ArchiveDaily_Treaty_XN2 = "AllVariables.ArchiveDaily.Treaty.XN2";
        public const String AllVariables_ArchiveDaily_Treaty_XR0 = "AllVariables.ArchiveDaily.Treaty.XR0";

        /// <summary>
        /// Nine Values leaves for Pipe1 under ArchiveDaily, in the shared T to R0 order.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_T = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.T";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_Pabs = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.Pabs";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_Pover = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.Pover";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_dP = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.dP";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_Gn = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_Gw = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.Gw";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_CO2 = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.CO2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_N2 = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.N2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Values_R0 = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values.R0";

        /// <summary>
        /// Pipe2 ArchiveDaily values; only the pipe segment differs from the Pipe1 block.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_T = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.T";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_Pabs = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.Pabs";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_Pover = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.Pover";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_dP = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.dP";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_Gn = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_Gw = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.Gw";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_CO2 = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.CO2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_N2 = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.N2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Values_R0 = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values.R0";

        /// <summary>
        /// Pipe3 completes the 27 ArchiveDaily value constants.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_T = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.T";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_Pabs = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.Pabs";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_Pover = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.Pover";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_dP = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.dP";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_Gn = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_Gw = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.Gw";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_CO2 = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.CO2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_N2 = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.N2";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Values_R0 = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values.R0";

        /// <summary>
        /// Eleven Ns leaves per pipe under ArchiveDaily, named and ordered as in the other two
        /// 87-constant regions.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Tmax = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Tmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Tmin = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Tmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Pmax = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Pmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Pmin = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Pmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Gmax = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Gmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Gmin = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Gmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Gsit = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Gsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_Gsostsit = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.Gsostsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_BalancedSit = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.BalancedSit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_NoCntBySit = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.NoCntBySit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe1_Ns_NoPower = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns.NoPower";

        /// <summary>
        /// Pipe2's ArchiveDaily Ns block, leaf for leaf the same as Pipe1's.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Tmax = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Tmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Tmin = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Tmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Pmax = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Pmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Pmin = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Pmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Gmax = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Gmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Gmin = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Gmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Gsit = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Gsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_Gsostsit = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.Gsostsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_BalancedSit = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.BalancedSit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_NoCntBySit = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.NoCntBySit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe2_Ns_NoPower = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns.NoPower";

        /// <summary>
        /// Pipe3 completes the 33 ArchiveDaily Ns constants.
        /// </summary>
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Tmax = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Tmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Tmin = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Tmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Pmax = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Pmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Pmin = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Pmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Gmax = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Gmax";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Gmin = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Gmin";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Gsit = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Gsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_Gsostsit = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.Gsostsit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_BalancedSit = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.BalancedSit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_NoCntBySit = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.NoCntBySit";
        public const String AllVariables_ArchiveDaily_Pipes_Pipe3_Ns_NoPower = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns.NoPower";

        /// <summary>
        /// ArchiveDaily external sensor values P1 to P8, with the number inside the leaf name.
        /// </summary>
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P1 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P1";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P2 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P2";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P3 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P3";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P4 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P4";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P5 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P5";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P6 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P6";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P7 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P7";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Values_P8 = "AllVariables.ArchiveDaily.ExtSensorsP.Values.P8";

        /// <summary>
        /// Sixteen ArchiveDaily external sensor limits, max before min for each sensor.
        /// </summary>
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P1max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P1max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P1min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P1min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P2max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P2max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P2min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P2min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P3max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P3max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P3min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P3min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P4max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P4max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P4min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P4min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P5max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P5max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P5min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P5min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P6max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P6max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P6min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P6min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P7max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P7max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P7min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P7min";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P8max = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P8max";
        public const String AllVariables_ArchiveDaily_ExtSensorsP_Ns_P8min = "AllVariables.ArchiveDaily.ExtSensorsP.Ns.P8min";

        #endregion

        #region ItogiHour

        /// <summary>
        /// The word order is reversed compared with the current totals: here Itogi comes first
        /// (ItogiHour), while the current region is CurrentItogi. Code that built a path by joining
        /// a period name to "Itogi" would yield "AllVariables.HourItogi..." and match nothing in
        /// this class. Each pipe again has only Gn and Gw, six constants in all.
        /// </summary>
        public const String AllVariables_ItogiHour_Pipes_Pipe1_Values_Gn = "AllVariables.ItogiHour.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_ItogiHour_Pipes_Pipe1_Values_Gw = "AllVariables.ItogiHour.Pipes.Pipe1.Values.Gw";

        public const String AllVariables_ItogiHour_Pipes_Pipe2_Values_Gn = "AllVariables.ItogiHour.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_ItogiHour_Pipes_Pipe2_Values_Gw = "AllVariables.ItogiHour.Pipes.Pipe2.Values.Gw";

        /// <summary>
        /// Pipe3 ends the ItogiHour set. Its layout is identical to the CurrentItogi and ItogiDaily
        /// sets apart from the second segment.
        /// </summary>
        public const String AllVariables_ItogiHour_Pipes_Pipe3_Values_Gn = "AllVariables.ItogiHour.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_ItogiHour_Pipes_Pipe3_Values_Gw = "AllVariables.ItogiHour.Pipes.Pipe3.Values.Gw";

        #endregion
        #region ItogiDaily

        /// <summary>
        /// ItogiDaily follows the ItogiHour pattern, Itogi first and then the period, with the same
        /// six Pipes.PipeN.Values.Gn and Gw paths.
        /// </summary>
        public const String AllVariables_ItogiDaily_Pipes_Pipe1_Values_Gn = "AllVariables.ItogiDaily.Pipes.Pipe1.Values.Gn";
        public const String AllVariables_ItogiDaily_Pipes_Pipe1_Values_Gw = "AllVariables.ItogiDaily.Pipes.Pipe1.Values.Gw";

        public const String AllVariables_ItogiDaily_Pipes_Pipe2_Values_Gn = "AllVariables.ItogiDaily.Pipes.Pipe2.Values.Gn";
        public const String AllVariables_ItogiDaily_Pipes_Pipe2_Values_Gw = "AllVariables.ItogiDaily.Pipes.Pipe2.Values.Gw";

        /// <summary>
        /// Pipe3 completes ItogiDaily, giving 18 totals constants across the three Itogi regions.
        /// </summary>
        public const String AllVariables_ItogiDaily_Pipes_Pipe3_Values_Gn = "AllVariables.ItogiDaily.Pipes.Pipe3.Values.Gn";
        public const String AllVariables_ItogiDaily_Pipes_Pipe3_Values_Gw = "AllVariables.ItogiDaily.Pipes.Pipe3.Values.Gw";

        #endregion

        #region Common

        /// <summary>
        /// DatePipeReset puts the pipe number in a trailing segment of its own, with no leaf after
        /// it and no Pipe prefix. Pipe 2 is therefore "AllVariables.Common.DatePipeReset.2", not a
        /// Pipe2 segment as in the Pipes trees. There are three entries, one for each of the three
        /// pipes used elsewhere.
        /// </summary>
        public const String AllVariables_Common_DatePipeReset_1 = "AllVariables.Common.DatePipeReset.1";
        public const String AllVariables_Common_DatePipeReset_2 = "AllVariables.Common.DatePipeReset.2";
        public const String AllVariables_Common_DatePipeReset_3 = "AllVariables.Common.DatePipeReset.3";

        /// <summary>
        /// ArchEnd and TimeCurrent are single leaves directly under Common, with no pipe or sensor
        /// index.
        /// </summary>
        public const String AllVariables_Common_ArchEnd = "AllVariables.Common.ArchEnd";
        public const String AllVariables_Common_TimeCurrent = "AllVariables.Common.TimeCurrent";


        #endregion
        #region Config

        /// <summary>
        /// Per-pipe configuration uses a singular Pipe segment, then the pipe number as its own
        /// segment, then the leaf. For pipe 3 the TUse item is "AllVariables.Config.Pipe.3.TUse",
        /// while its current temperature is "AllVariables.Current.Pipes.Pipe3.Values.T". A numeric
        /// pipe index needs a different string form in each of these groups. Each pipe has four
        /// leaves in the order GUse, PUse, TUse, SensPNo, twelve constants in all.
        /// </summary>
        public const String AllVariables_Config_Pipe_1_GUse = "AllVariables.Config.Pipe.1.GUse";
        public const String AllVariables_Config_Pipe_1_PUse = "AllVariables.Config.Pipe.1.PUse";
        public const String AllVariables_Config_Pipe_1_TUse = "AllVariables.Config.Pipe.1.TUse";
        public const String AllVariables_Config_Pipe_1_SensPNo = "AllVariables.Config.Pipe.1.SensPNo";
        /// <summary>
        /// Pipe 2 repeats the same four configuration leaves in the same order as pipe 1.
        /// </summary>
        public const String AllVariables_Config_Pipe_2_GUse = "AllVariables.Config.Pipe.2.GUse";
        public const String AllVariables_Config_Pipe_2_PUse = "AllVariables.Config.Pipe.2.PUse";
        public const String AllVariables_Config_Pipe_2_TUse = "AllVariables.Config.Pipe.2.TUse";
        public const String AllVariables_Config_Pipe_2_SensPNo = "AllVariables.Config.Pipe.2.SensPNo";
        /// <summary>
        /// Pipe 3 closes the per-pipe configuration set.
        /// </summary>
        public const String AllVariables_Config_Pipe_3_GUse = "AllVariables.Config.Pipe.3.GUse";
        public const String AllVariables_Config_Pipe_3_PUse = "AllVariables.Config.Pipe.3.PUse";
        public const String AllVariables_Config_Pipe_3_TUse = "AllVariables.Config.Pipe.3.TUse";
        public const String AllVariables_Config_Pipe_3_SensPNo = "AllVariables.Config.Pipe.3.SensPNo";

        /// <summary>
        /// Eight external sensor configuration entries, indexed 1 to 8 as a final segment with no
        /// leaf name after the number. This is the same count as the P1 to P8 sensors in the value
        /// regions, but under ExtSensP rather than ExtSensorsP.
        /// </summary>
        public const String AllVariables_Config_ExtSensP_1 = "AllVariables.Config.ExtSensP.1";
        public const String AllVariables_Config_ExtSensP_2 = "AllVariables.Config.ExtSensP.2";
        public const String AllVariables_Config_ExtSensP_3 = "AllVariables.Config.ExtSensP.3";
        public const String AllVariables_Config_ExtSensP_4 = "AllVariables.Config.ExtSensP.4";
        public const String AllVariables_Config_ExtSensP_5 = "AllVariables.Config.ExtSensP.5";
        public const String AllVariables_Config_ExtSensP_6 = "AllVariables.Config.ExtSensP.6";
        public const String AllVariables_Config_ExtSensP_7 = "AllVariables.Config.ExtSensP.7";
        public const String AllVariables_Config_ExtSensP_8 = "AllVariables.Config.ExtSensP.8";

        /// <summary>
        /// Config.Common has five unindexed leaves: G, T, P, NoPwr and RepHour. NoPwr is the
        /// abbreviated form, while the pipe Ns groups spell NoPower in full. Each string must be
        /// used exactly as written for its group.
        /// </summary>
        public const String AllVariables_Config_Common_G = "AllVariables.Config.Common.G";
        public const String AllVariables_Config_Common_T = "AllVariables.Config.Common.T";
        public const String AllVariables_Config_Common_P = "AllVariables.Config.Common.P";
        public const String AllVariables_Config_Common_NoPwr = "AllVariables.Config.Common.NoPwr";
        public const String AllVariables_Config_Common_RepHour = "AllVariables.Config.Common.RepHour";

        #endregion

        #region Current_Display

        /// <summary>
        /// All three Display paths sit directly under AllVariables, as in
        /// "AllVariables.Display.Cursor". They have no Current segment, although the identifiers
        /// and region name carry one. This group alone breaks the underscore-to-dot rule, so only
        /// the string value, not the identifier, shows where these items sit.
        /// </summary>
        public const String AllVariables_Current_Display_Content = "AllVariables.Display.Content";
        public const String AllVariables_Current_Display_Cursor = "AllVariables.Display.Cursor";
        public const String AllVariables_Current_Display_KeyCode = "AllVariables.Display.KeyCode";

        #endregion

        #region Service
        /// <summary>
        /// Password is a single leaf directly under Service, with no index.
        /// </summary>
        public const String AllVariables_Service_Password = "AllVariables.Service.Password";

        /// <summary>
        /// GasParams reuses the Treaty leaf names XCO2, XN2 and XR0 and adds Pbar. Because the
        /// parent is Service.GasParams, for example "AllVariables.Service.GasParams.XN2", these
        /// paths do not collide with the Treaty entries of the Current or archive regions.
        /// </summary>
        public const String AllVariables_Service_GasParams_XCO2 = "AllVariables.Service.GasParams.XCO2";
        public const String AllVariables_Service_GasParams_XN2 = "AllVariables.Service.GasParams.XN2";
        public const String AllVariables_Service_GasParams_XR0 = "AllVariables.Service.GasParams.XR0";
        public const String AllVariables_Service_GasParams_Pbar = "AllVariables.Service.GasParams.Pbar";

        /// <summary>
        /// Each limiter has seven leaves: InUse, Threshold, DeadZone, Period, Duration, Quantity
        /// and EndSwitch, in that order. The limiter number is its own segment between Limitter and
        /// the leaf, as with Config.Pipe.N. The word Limitter is spelled with a double t in every
        /// path and must be matched as written.
        /// </summary>
        public const String AllVariables_Service_Limitter_1_InUse = "AllVariables.Service.Limitter.1.InUse";
        public const String AllVariables_Service_Limitter_1_Threshold = "AllVariables.Service.Limitter.1.Threshold";
        public const String AllVariables_Service_Limitter_1_DeadZone = "AllVariables.Service.Limitter.1.DeadZone";
        public const String AllVariables_Service_Limitter_1_Period = "AllVariables.Service.Limitter.1.Period";
        public const String AllVariables_Service_Limitter_1_Duration = "AllVariables.Service.Limitter.1.Duration";
        public const String AllVariables_Service_Limitter_1_Quantity = "AllVariables.Service.Limitter.1.Quantity";
        public const String AllVariables_Service_Limitter_1_EndSwitch = "AllVariables.Service.Limitter.1.EndSwitch";

        /// <summary>
        /// Limiter 2 repeats the seven leaves of limiter 1 with index 2. That makes two limiters
        /// and fourteen constants, the last group of the class.
        /// </summary>
        public const String AllVariables_Service_Limitter_2_InUse = "AllVariables.Service.Limitter.2.InUse";
        public const String AllVariables_Service_Limitter_2_Threshold = "AllVariables.Service.Limitter.2.Threshold";
        public const String AllVariables_Service_Limitter_2_DeadZone = "AllVariables.Service.Limitter.2.DeadZone";
        public const String AllVariables_Service_Limitter_2_Period = "AllVariables.Service.Limitter.2.Period";
        public const String AllVariables_Service_Limitter_2_Duration = "AllVariables.Service.Limitter.2.Duration";
        public const String AllVariables_Service_Limitter_2_Quantity = "AllVariables.Service.Limitter.2.Quantity";
        public const String AllVariables_Service_Limitter_2_EndSwitch = "AllVariables.Service.Limitter.2.EndSwitch";

        #endregion

        #endregion
    }
}
