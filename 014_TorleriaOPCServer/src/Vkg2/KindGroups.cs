/*
 * Defines a fixed tree of dot-separated group paths, all rooted at "AllVariables", as compile-time
 * string constants. Each path is its parent's path plus a dot and one more segment, so trimming at
 * the last dot gives the parent. The class has no access modifier, so it is internal and only code
 * in the same assembly can see these names. C# copies const values into the code that reads them,
 * so changing a value here needs that code rebuilt as well.
 */
namespace Torleria.OPC.Server.Vkg2
{
    /// <summary>
    /// Класс определяющий строковые группы. 
    /// </summary>
    class KindGroups
    {
        // 0
        public const string AllVariables = "AllVariables"; 

        // 1
        public const string AllVariables_Current = "AllVariables.Current";

        // 2
        public const string AllVariables_Current_Treaty = "AllVariables.Current.Treaty";

        // 2.1
        public const string AllVariables_Current_Pipes = "AllVariables.Current.Pipes";
        // 2.2
        public const string AllVariables_Current_Pipes_Pipe1 = "AllVariables.Current.Pipes.Pipe1";
        /// <summary>
        /// Under each Current pipe, the Values and Ns children split the pipe node into two leaves.
        /// For example, Pipe1 plus ".Values" gives "AllVariables.Current.Pipes.Pipe1.Values".
        /// </summary>
        public const string AllVariables_Current_Pipes_Pipe1_Values = "AllVariables.Current.Pipes.Pipe1.Values";
        /// <summary>
        /// Ns leaves exist for the Current, ArchiveHour and ArchiveDaily pipes but not for the
        /// CurrentItogi, ItogiHour and ItogiDaily pipes. Code that builds paths by suffix must not
        /// assume every pipe has an Ns child.
        /// </summary>
        public const string AllVariables_Current_Pipes_Pipe1_Ns = "AllVariables.Current.Pipes.Pipe1.Ns";

        // 2.3
        public const string AllVariables_Current_Pipes_Pipe2 = "AllVariables.Current.Pipes.Pipe2";
        /// <summary>
        /// Pipe2 repeats Pipe1's layout. Only the pipe segment differs, so one pipe's path turns
        /// into another's by swapping that single segment.
        /// </summary>
        public const string AllVariables_Current_Pipes_Pipe2_Values = "AllVariables.Current.Pipes.Pipe2.Values";
        public const string AllVariables_Current_Pipes_Pipe2_Ns = "AllVariables.Current.Pipes.Pipe2.Ns";

        // 2.4
        public const string AllVariables_Current_Pipes_Pipe3 = "AllVariables.Current.Pipes.Pipe3";
        /// <summary>
        /// Pipe3 is the highest pipe number in every branch here, Config included. No constant has
        /// a Pipe4 segment.
        /// </summary>
        public const string AllVariables_Current_Pipes_Pipe3_Values = "AllVariables.Current.Pipes.Pipe3.Values";
        public const string AllVariables_Current_Pipes_Pipe3_Ns = "AllVariables.Current.Pipes.Pipe3.Ns";

        // 3.1
        public const string AllVariables_Current_ExtSensorsP = "AllVariables.Current.ExtSensorsP";
        /// <summary>
        /// ExtSensorsP sits directly under Current, beside Pipes rather than inside it. It still
        /// carries the same Values and Ns pair that a pipe has.
        /// </summary>
        public const string AllVariables_Current_ExtSensorsP_Values = "AllVariables.Current.ExtSensorsP.Values";
        public const string AllVariables_Current_ExtSensorsP_Ns = "AllVariables.Current.ExtSensorsP.Ns";

        // 2
        public const string AllVariables_CurrentItogi = "AllVariables.CurrentItogi";

        // 3
        public const string AllVariables_CurrentItogi_Treaty = "AllVariables.CurrentItogi.Treaty";

        // 3.1
        public const string AllVariables_CurrentItogi_Pipes = "AllVariables.CurrentItogi.Pipes";
        // 3.2
        public const string AllVariables_CurrentItogi_Pipes_Pipe1 = "AllVariables.CurrentItogi.Pipes.Pipe1";
        /// <summary>
        /// CurrentItogi pipes carry only a Values child. This branch also has no ExtSensorsP node.
        /// </summary>
        public const string AllVariables_CurrentItogi_Pipes_Pipe1_Values = "AllVariables.CurrentItogi.Pipes.Pipe1.Values";

        // 3.3
        public const string AllVariables_CurrentItogi_Pipes_Pipe2 = "AllVariables.CurrentItogi.Pipes.Pipe2";
        /// <summary>
        /// Pipe2 has the same single Values leaf as Pipe1 under CurrentItogi.
        /// </summary>
        public const string AllVariables_CurrentItogi_Pipes_Pipe2_Values = "AllVariables.CurrentItogi.Pipes.Pipe2.Values";

        // 3.4
        public const string AllVariables_CurrentItogi_Pipes_Pipe3 = "AllVariables.CurrentItogi.Pipes.Pipe3";
        public const string AllVariables_CurrentItogi_Pipes_Pipe3_Values = "AllVariables.CurrentItogi.Pipes.Pipe3.Values";

        // 1
        public const string AllVariables_ArchiveHour = "AllVariables.ArchiveHour";

        // 2
        public const string AllVariables_ArchiveHour_Treaty = "AllVariables.ArchiveHour.Treaty";

        // 2.1
        public const string AllVariables_ArchiveHour_Pipes = "AllVariables.ArchiveHour.Pipes";
        // 2.2
        public const string AllVariables_ArchiveHour_Pipes_Pipe1 = "AllVariables.ArchiveHour.Pipes.Pipe1";
        /// <summary>
        /// ArchiveHour mirrors Current apart from its second segment.
        /// "AllVariables.Current.Pipes.Pipe1.Values" becomes
        /// "AllVariables.ArchiveHour.Pipes.Pipe1.Values".
        /// </summary>
        public const string AllVariables_ArchiveHour_Pipes_Pipe1_Values = "AllVariables.ArchiveHour.Pipes.Pipe1.Values";
        public const string AllVariables_ArchiveHour_Pipes_Pipe1_Ns = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns";

        // 2.3
        public const string AllVariables_ArchiveHour_Pipes_Pipe2 = "AllVariables.ArchiveHour.Pipes.Pipe2";
        public const string AllVariables_ArchiveHour_Pipes_Pipe2_Values = "AllVariables.ArchiveHour.Pipes.Pipe2.Values";
        public const string AllVariables_ArchiveHour_Pipes_Pipe2_Ns = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns";

        // 2.4
        public const string AllVariables_ArchiveHour_Pipes_Pipe3 = "AllVariables.ArchiveHour.Pipes.Pipe3";
        public const string AllVariables_ArchiveHour_Pipes_Pipe3_Values = "AllVariables.ArchiveHour.Pipes.Pipe3.Values";
        /// <summary>
        /// Every suffix is written out in full for each pipe and branch rather than built by
        /// concatenation. Renaming a segment therefore means editing every copy of it.
        /// </summary>
        public const string AllVariables_ArchiveHour_Pipes_Pipe3_Ns = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns";

        // 3.1
        public const string AllVariables_ArchiveHour_ExtSensorsP = "AllVariables.ArchiveHour.ExtSensorsP";
        /// <summary>
        /// ExtSensorsP under ArchiveHour keeps the same Values and Ns pair it has under Current.
        /// </summary>
        public const string AllVariables_ArchiveHour_ExtSensorsP_Values = "AllVariables.ArchiveHour.ExtSensorsP.Values";
        public const string AllVariables_ArchiveHour_ExtSensorsP_Ns = "AllVariables.ArchiveHour.ExtSensorsP.Ns";

        // 1
        public const string AllVariables_ArchiveDaily = "AllVariables.ArchiveDaily";

        // 2
        public const string AllVariables_ArchiveDaily_Treaty = "AllVariables.ArchiveDaily.Treaty";

        // 2.1
        public const string AllVariables_ArchiveDaily_Pipes = "AllVariables.ArchiveDaily.Pipes";
        // 2.2
        public const string AllVariables_ArchiveDaily_Pipes_Pipe1 = "AllVariables.ArchiveDaily.Pipes.Pipe1";
        /// <summary>
        /// ArchiveDaily repeats the ArchiveHour layout, including the Ns leaves and the ExtSensorsP
        /// node. Only the second segment differs.
        /// </summary>
        public const string AllVariables_ArchiveDaily_Pipes_Pipe1_Values = "AllVariables.ArchiveDaily.Pipes.Pipe1.Values";
        public const string AllVariables_ArchiveDaily_Pipes_Pipe1_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns";

        // 2.3
        public const string AllVariables_ArchiveDaily_Pipes_Pipe2 = "AllVariables.ArchiveDaily.Pipes.Pipe2";
        public const string AllVariables_ArchiveDaily_Pipes_Pipe2_Values = "AllVariables.ArchiveDaily.Pipes.Pipe2.Values";
        public const string AllVariables_ArchiveDaily_Pipes_Pipe2_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns";

        // 2.4
        public const string AllVariables_ArchiveDaily_Pipes_Pipe3 = "AllVariables.ArchiveDaily.Pipes.Pipe3";
        public const string AllVariables_ArchiveDaily_Pipes_Pipe3_Values = "AllVariables.ArchiveDaily.Pipes.Pipe3.Values";
        public const string AllVariables_ArchiveDaily_Pipes_Pipe3_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns";

        // 3.1
        public const string AllVariables_ArchiveDaily_ExtSensorsP = "AllVariables.ArchiveDaily.ExtSensorsP";
        /// <summary>
        /// This is the last ExtSensorsP node. None of the Itogi branches that follow has one.
        /// </summary>
        public const string AllVariables_ArchiveDaily_ExtSensorsP_Values = "AllVariables.ArchiveDaily.ExtSensorsP.Values";
        public const string AllVariables_ArchiveDaily_ExtSensorsP_Ns = "AllVariables.ArchiveDaily.ExtSensorsP.Ns";

        // 1
        public const string AllVariables_ItogiHour = "AllVariables.ItogiHour";

        // 2
        public const string AllVariables_ItogiHour_Treaty = "AllVariables.ItogiHour.Treaty";

        // 2.1
        public const string AllVariables_ItogiHour_Pipes = "AllVariables.ItogiHour.Pipes";
        // 2.2
        public const string AllVariables_ItogiHour_Pipes_Pipe1 = "AllVariables.ItogiHour.Pipes.Pipe1";
        /// <summary>
        /// ItogiHour follows the CurrentItogi pattern: one Values leaf per pipe, with no Ns leaves
        /// and no ExtSensorsP node.
        /// </summary>
        public const string AllVariables_ItogiHour_Pipes_Pipe1_Values = "AllVariables.ItogiHour.Pipes.Pipe1.Values";

        // 2.3
        public const string AllVariables_ItogiHour_Pipes_Pipe2 = "AllVariables.ItogiHour.Pipes.Pipe2";
        public const string AllVariables_ItogiHour_Pipes_Pipe2_Values = "AllVariables.ItogiHour.Pipes.Pipe2.Values";

        // 2.4
        public const string AllVariables_ItogiHour_Pipes_Pipe3 = "AllVariables.ItogiHour.Pipes.Pipe3";
        public const string AllVariables_ItogiHour_Pipes_Pipe3_Values = "AllVariables.ItogiHour.Pipes.Pipe3.Values";

        // 1
        public const string AllVariables_ItogiDaily = "AllVariables.ItogiDaily";

        // 2
        public const string AllVariables_ItogiDaily_Treaty = "AllVariables.ItogiDaily.Treaty";

        // 2.1
        public const string AllVariables_ItogiDaily_Pipes = "AllVariables.ItogiDaily.Pipes";
        // 2.2
        public const string AllVariables_ItogiDaily_Pipes_Pipe1 = "AllVariables.ItogiDaily.Pipes.Pipe1";
        /// <summary>
        /// ItogiDaily matches ItogiHour and differs only in its second segment.
        /// </summary>
        public const string AllVariables_ItogiDaily_Pipes_Pipe1_Values = "AllVariables.ItogiDaily.Pipes.Pipe1.Values";

        // 2.3
        public const string AllVariables_ItogiDaily_Pipes_Pipe2 = "AllVariables.ItogiDaily.Pipes.Pipe2";
        public const string AllVariables_ItogiDaily_Pipes_Pipe2_Values = "AllVariables.ItogiDaily.Pipes.Pipe2.Values";

        // 2.4
        public const string AllVariables_ItogiDaily_Pipes_Pipe3 = "AllVariables.ItogiDaily.Pipes.Pipe3";
        public const string AllVariables_ItogiDaily_Pipes_Pipe3_Values = "AllVariables.ItogiDaily.Pipes.Pipe3.Values";

        // 1
        public const string AllVariables_Common = "AllVariables.Common";


        // 1
        public const string AllVariables_Config = "AllVariables.Config";
        // 2
        public const string AllVariables_Config_Pipe_1 = "AllVariables.Config.Pipe.1";
        /// <summary>
        /// Config puts the pipe number in its own segment, "Pipe.1" rather than "Pipe1". Trimming
        /// at the last dot therefore gives "AllVariables.Config.Pipe", which has no constant of its
        /// own, and splitting on dots yields the bare number "1". Config pipes have no Values or Ns
        /// children.
        /// </summary>
        public const string AllVariables_Config_Pipe_2 = "AllVariables.Config.Pipe.2";
        public const string AllVariables_Config_Pipe_3 = "AllVariables.Config.Pipe.3";
        /// <summary>
        /// This node uses the segment ExtSensP, not the ExtSensorsP spelling used in the Current
        /// and archive branches. Matching between those branches and Config by segment text has to
        /// allow for both spellings.
        /// </summary>
        public const string AllVariables_Config_ExtSensP = "AllVariables.Config.ExtSensP";
        // 2
        public const string AllVariables_Config_Common = "AllVariables.Config.Common";

        // 1
        public const string AllVariables_Current_Display = "AllVariables.Display";

        // 2
        public const string AllVariables_Service = "AllVariables.Service";
        /// <summary>
        /// Service has three children directly beneath it and, unlike the data branches, no Pipes
        /// level.
        /// </summary>
        public const string AllVariables_Service_GasParams = "AllVariables.Service.GasParams";
        /// <summary>
        /// Limitter children follow the Config style, with the number as a separate segment after a
        /// dot. For example, "AllVariables.Service.Limitter.1" has "AllVariables.Service.Limitter"
        /// as its parent, which has no constant of its own.
        /// </summary>
        public const string AllVariables_Service_Limitter_1 = "AllVariables.Service.Limitter.1";
        public const string AllVariables_Service_Limitter_2 = "AllVariables.Service.Limitter.2";
	}
}
