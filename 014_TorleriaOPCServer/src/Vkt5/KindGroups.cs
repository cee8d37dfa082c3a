/*
 * Defines a fixed tree of 780 dotted path strings rooted at "AllVariables", kept as compile-time
 * constants in one class with no behaviour. Under the root sit six sections built the same way:
 * Current, CurrentItogi, ArchiveHour, ArchiveDaily, ItogiHour and ItogiDaily. Each section has a
 * Pipes branch of eight pipes, a Wis branch of eight items and an ExtT branch; beside them sit a
 * Config branch of eight pipes and a childless Common node. Every value is its constant's name
 * with the leading "Kind" removed and each underscore replaced by a dot, so names and values map
 * one to one and no value repeats. Entries are written parent first, in depth-first order, except
 * the root, which closes the list.
 */
namespace Torleria.OPC.Server.Vkt5
{
    /// <summary>
    /// Contains only public const string fields, so there is nothing to construct or initialise and
    /// no order in which anything must be called. Because the fields are const rather than static
    /// readonly, each can serve as a case label in a switch or as an attribute argument, and the
    /// compiler substitutes the literal wherever a field is named. Being internal, the constants
    /// are visible only inside this assembly. To add a path, keep the naming rule: "Kind" plus
    /// segments joined by underscores in the name, and the same segments joined by dots in the
    /// value.
    /// </summary>
    internal class KindGroups
    {
        /// <summary>
        /// Opens the Current section, the only one of the six data sections with a Display child,
        /// and so the only one with 129 entries instead of 128. The count breaks down as the
        /// section node, Display, the Pipes node, 8 pipes × 8 entries = 64, the Wis node, 8 items ×
        /// 6 entries = 48, and the ExtT node with its 12 children: 1 + 1 + 1 + 64 + 1 + 48 + 13 =
        /// 129.
        /// </summary>
        public const string KindAllVariables_Current = "AllVariables.Current";
        /// <summary>
        /// Display is a leaf: no constant starts with "AllVariables.Current.Display.". None of the
        /// other five sections has a matching entry, so building "&lt;section&gt;.Display" for any
        /// of them gives a string that equals no constant in this class.
        /// </summary>
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";
        /// <summary>
        /// Parent of Pipe1 through Pipe8; the numbering starts at 1 and stops at 8, so no section
        /// has a Pipe0 or a Pipe9. The 64 entries below this node come in eight consecutive blocks
        /// of eight, so the block for pipe N begins after 8 × (N − 1) of them.
        /// </summary>
        public const string KindAllVariables_Current_Pipes = "AllVariables.Current.Pipes";
        /// <summary>
        /// First pipe block; its eight entries always appear in the order pipe, T, T.Ns, P, P.Ns,
        /// M, M.Ns, Ns. Tracing the rule on the fifth entry:
        /// KindAllVariables_Current_Pipes_Pipe1_P_Ns loses "Kind" to become
        /// AllVariables_Current_Pipes_Pipe1_P_Ns, and its five underscores become dots, giving
        /// "AllVariables.Current.Pipes.Pipe1.P.Ns" with six segments.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1 = "AllVariables.Current.Pipes.Pipe1";
        /// <summary>
        /// The segment T appears only directly beneath a PipeN node. The ExtT names such as Tnw or
        /// Tso also start with the letter T but are separate segments, so telling them apart needs
        /// a comparison of the whole segment, not of its first character.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_T = "AllVariables.Current.Pipes.Pipe1.T";
        /// <summary>
        /// This Ns is a child of T, not of Pipe1, because its path carries the extra ".T" segment;
        /// splitting "AllVariables.Current.Pipes.Pipe1.T.Ns" on '.' gives six parts, with T as the
        /// fifth.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_T_Ns = "AllVariables.Current.Pipes.Pipe1.T.Ns";
        /// <summary>
        /// T, P and M are the only segments under a pipe that own an Ns child, and all three do,
        /// each followed directly by that leaf.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_P = "AllVariables.Current.Pipes.Pipe1.P";
        /// <summary>
        /// P.Ns differs from T.Ns only in its fifth segment: the three value-level Ns paths of a
        /// pipe share the first four segments "AllVariables.Current.Pipes.Pipe1" and split on the
        /// letter just before Ns.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_P_Ns = "AllVariables.Current.Pipes.Pipe1.P.Ns";
        /// <summary>
        /// The segment name M is shared with the Wis items, but the two are not built alike. Here M
        /// has an M.Ns leaf beneath it, whereas Wis.WiN.M has no child at all, so a rule written
        /// for one M cannot be reused for the other without checking the parent segment.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_M = "AllVariables.Current.Pipes.Pipe1.M";
        public const string KindAllVariables_Current_Pipes_Pipe1_M_Ns = "AllVariables.Current.Pipes.Pipe1.M.Ns";
        /// <summary>
        /// The pipe's own Ns closes the block and ends in the same segment as the three leaves
        /// above it. Only the depth tells them apart: "AllVariables.Current.Pipes.Pipe1.Ns" splits
        /// into five parts, while "AllVariables.Current.Pipes.Pipe1.M.Ns" splits into six. Matching
        /// on the last segment alone would therefore return four paths for Pipe1.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe1_Ns = "AllVariables.Current.Pipes.Pipe1.Ns";
        /// <summary>
        /// Pipe2 repeats the Pipe1 block with only the pipe digit changed, so the two blocks line
        /// up entry for entry. Within the Pipes node it starts after the 8 Pipe1 entries, as 8 × (2
        /// − 1) = 8 predicts.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe2 = "AllVariables.Current.Pipes.Pipe2";
        public const string KindAllVariables_Current_Pipes_Pipe2_T = "AllVariables.Current.Pipes.Pipe2.T";
        public const string KindAllVariables_Current_Pipes_Pipe2_T_Ns = "AllVariables.Current.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe2_P = "AllVariables.Current.Pipes.Pipe2.P";
        public const string KindAllVariables_Current_Pipes_Pipe2_P_Ns = "AllVariables.Current.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe2_M = "AllVariables.Current.Pipes.Pipe2.M";
        public const string KindAllVariables_Current_Pipes_Pipe2_M_Ns = "AllVariables.Current.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe2_Ns = "AllVariables.Current.Pipes.Pipe2.Ns";
        /// <summary>
        /// Third block, preceded inside the Pipes node by 8 × 2 = 16 entries. Its constant
        /// KindAllVariables_Current_Pipes_Pipe3_M_Ns maps to
        /// "AllVariables.Current.Pipes.Pipe3.M.Ns", which differs from the Pipe1 counterpart in one
        /// character only, the digit in the fourth segment.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe3 = "AllVariables.Current.Pipes.Pipe3";
        public const string KindAllVariables_Current_Pipes_Pipe3_T = "AllVariables.Current.Pipes.Pipe3.T";
        public const string KindAllVariables_Current_Pipes_Pipe3_T_Ns = "AllVariables.Current.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe3_P = "AllVariables.Current.Pipes.Pipe3.P";
        public const string KindAllVariables_Current_Pipes_Pipe3_P_Ns = "AllVariables.Current.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe3_M = "AllVariables.Current.Pipes.Pipe3.M";
        public const string KindAllVariables_Current_Pipes_Pipe3_M_Ns = "AllVariables.Current.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe3_Ns = "AllVariables.Current.Pipes.Pipe3.Ns";
        /// <summary>
        /// Fourth block. Counting from the section node, the Pipe4 entry is the 28th constant of
        /// Current: section, Display and Pipes take three places, three full pipe blocks take 24
        /// more, so Pipe4 comes at 3 + 24 + 1 = 28.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe4 = "AllVariables.Current.Pipes.Pipe4";
        public const string KindAllVariables_Current_Pipes_Pipe4_T = "AllVariables.Current.Pipes.Pipe4.T";
        public const string KindAllVariables_Current_Pipes_Pipe4_T_Ns = "AllVariables.Current.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe4_P = "AllVariables.Current.Pipes.Pipe4.P";
        public const string KindAllVariables_Current_Pipes_Pipe4_P_Ns = "AllVariables.Current.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe4_M = "AllVariables.Current.Pipes.Pipe4.M";
        public const string KindAllVariables_Current_Pipes_Pipe4_M_Ns = "AllVariables.Current.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe4_Ns = "AllVariables.Current.Pipes.Pipe4.Ns";
        /// <summary>
        /// Fifth block, covering children 33 through 40 of the Pipes node, that is 8 × 4 + 1 up to
        /// 8 × 5.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe5 = "AllVariables.Current.Pipes.Pipe5";
        public const string KindAllVariables_Current_Pipes_Pipe5_T = "AllVariables.Current.Pipes.Pipe5.T";
        public const string KindAllVariables_Current_Pipes_Pipe5_T_Ns = "AllVariables.Current.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe5_P = "AllVariables.Current.Pipes.Pipe5.P";
        public const string KindAllVariables_Current_Pipes_Pipe5_P_Ns = "AllVariables.Current.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe5_M = "AllVariables.Current.Pipes.Pipe5.M";
        public const string KindAllVariables_Current_Pipes_Pipe5_M_Ns = "AllVariables.Current.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe5_Ns = "AllVariables.Current.Pipes.Pipe5.Ns";
        /// <summary>
        /// Sixth block, identical in shape. Every pipe block in every section holds exactly four Ns
        /// leaves, under T, P, M and the pipe itself, so the Pipes node of a section carries 8 × 4
        /// = 32 of them.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe6 = "AllVariables.Current.Pipes.Pipe6";
        public const string KindAllVariables_Current_Pipes_Pipe6_T = "AllVariables.Current.Pipes.Pipe6.T";
        public const string KindAllVariables_Current_Pipes_Pipe6_T_Ns = "AllVariables.Current.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe6_P = "AllVariables.Current.Pipes.Pipe6.P";
        public const string KindAllVariables_Current_Pipes_Pipe6_P_Ns = "AllVariables.Current.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe6_M = "AllVariables.Current.Pipes.Pipe6.M";
        public const string KindAllVariables_Current_Pipes_Pipe6_M_Ns = "AllVariables.Current.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe6_Ns = "AllVariables.Current.Pipes.Pipe6.Ns";
        /// <summary>
        /// Seventh block. The pipe segment is "Pipe" followed directly by the number with no
        /// padding, so pipe 7 is "Pipe7", not "Pipe07"; a path formatted with padding equals no
        /// constant here.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe7 = "AllVariables.Current.Pipes.Pipe7";
        public const string KindAllVariables_Current_Pipes_Pipe7_T = "AllVariables.Current.Pipes.Pipe7.T";
        public const string KindAllVariables_Current_Pipes_Pipe7_T_Ns = "AllVariables.Current.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe7_P = "AllVariables.Current.Pipes.Pipe7.P";
        public const string KindAllVariables_Current_Pipes_Pipe7_P_Ns = "AllVariables.Current.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe7_M = "AllVariables.Current.Pipes.Pipe7.M";
        public const string KindAllVariables_Current_Pipes_Pipe7_M_Ns = "AllVariables.Current.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe7_Ns = "AllVariables.Current.Pipes.Pipe7.Ns";
        /// <summary>
        /// Eighth and last pipe block. Because every pipe number is a single digit,
        /// "AllVariables.Current.Pipes.Pipe1" is a text prefix only of Pipe1 and its children. A
        /// Pipe10 entry would also begin with that text, and a prefix test would then need the
        /// trailing dot.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe8 = "AllVariables.Current.Pipes.Pipe8";
        public const string KindAllVariables_Current_Pipes_Pipe8_T = "AllVariables.Current.Pipes.Pipe8.T";
        public const string KindAllVariables_Current_Pipes_Pipe8_T_Ns = "AllVariables.Current.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe8_P = "AllVariables.Current.Pipes.Pipe8.P";
        public const string KindAllVariables_Current_Pipes_Pipe8_P_Ns = "AllVariables.Current.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_Current_Pipes_Pipe8_M = "AllVariables.Current.Pipes.Pipe8.M";
        public const string KindAllVariables_Current_Pipes_Pipe8_M_Ns = "AllVariables.Current.Pipes.Pipe8.M.Ns";
        /// <summary>
        /// Closing entry of the Pipes node, which together with the node itself spans 1 + 64 = 65
        /// constants; the Wis node that follows is the next sibling under Current.
        /// </summary>
        public const string KindAllVariables_Current_Pipes_Pipe8_Ns = "AllVariables.Current.Pipes.Pipe8.Ns";
        /// <summary>
        /// Parent of Wi1 through Wi8, again numbered 1 to 8 without padding. Each item block holds
        /// six entries in the order item, M, Q, Qnogws, Qgws, Ns, so the node spans 1 + 8 × 6 = 49
        /// constants.
        /// </summary>
        public const string KindAllVariables_Current_Wis = "AllVariables.Current.Wis";
        /// <summary>
        /// Tracing the first item: KindAllVariables_Current_Wis_Wi1 drops "Kind" and turns three
        /// underscores into dots, giving "AllVariables.Current.Wis.Wi1" with four segments; its
        /// children sit one level deeper, at five.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi1 = "AllVariables.Current.Wis.Wi1";
        /// <summary>
        /// Unlike the pipe M, this M has no Ns leaf. Under a Wis item only the item itself owns an
        /// Ns, so "AllVariables.Current.Wis.Wi1.M.Ns" does not exist in this class.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi1_M = "AllVariables.Current.Wis.Wi1.M";
        /// <summary>
        /// As plain text, "AllVariables.Current.Wis.Wi1.Q" is a prefix of both the Qnogws and Qgws
        /// paths that follow, so a StartsWith test on the Q path matches three constants. Comparing
        /// whole strings matches Q alone, and a prefix test on the Q path plus "." matches nothing,
        /// since Q has no children.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi1_Q = "AllVariables.Current.Wis.Wi1.Q";
        /// <summary>
        /// Qnogws and Qgws differ in the characters after the Q ("no" against "g"), so neither is a
        /// prefix of the other and either can be picked out by prefix or by equality. Both still
        /// begin with the Q path above.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi1_Qnogws = "AllVariables.Current.Wis.Wi1.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi1_Qgws = "AllVariables.Current.Wis.Wi1.Qgws";
        /// <summary>
        /// Item-level Ns for Wi1, the only Ns in the block. With Wi1 through Wi8 each having one,
        /// the Wis node of every section carries 8 Ns leaves, against 32 under Pipes.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi1_Ns = "AllVariables.Current.Wis.Wi1.Ns";
        /// <summary>
        /// Wi2 follows the same six-entry layout. Within the Wis node its block begins after 6 × (2
        /// − 1) = 6 entries, and in general item N starts after 6 × (N − 1).
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi2 = "AllVariables.Current.Wis.Wi2";
        public const string KindAllVariables_Current_Wis_Wi2_M = "AllVariables.Current.Wis.Wi2.M";
        public const string KindAllVariables_Current_Wis_Wi2_Q = "AllVariables.Current.Wis.Wi2.Q";
        public const string KindAllVariables_Current_Wis_Wi2_Qnogws = "AllVariables.Current.Wis.Wi2.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi2_Qgws = "AllVariables.Current.Wis.Wi2.Qgws";
        public const string KindAllVariables_Current_Wis_Wi2_Ns = "AllVariables.Current.Wis.Wi2.Ns";
        /// <summary>
        /// Wi3 block, preceded inside the Wis node by 6 × 2 = 12 entries. Its Qgws path,
        /// "AllVariables.Current.Wis.Wi3.Qgws", comes from KindAllVariables_Current_Wis_Wi3_Qgws by
        /// the usual drop-Kind, underscore-to-dot rule.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi3 = "AllVariables.Current.Wis.Wi3";
        public const string KindAllVariables_Current_Wis_Wi3_M = "AllVariables.Current.Wis.Wi3.M";
        public const string KindAllVariables_Current_Wis_Wi3_Q = "AllVariables.Current.Wis.Wi3.Q";
        public const string KindAllVariables_Current_Wis_Wi3_Qnogws = "AllVariables.Current.Wis.Wi3.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi3_Qgws = "AllVariables.Current.Wis.Wi3.Qgws";
        public const string KindAllVariables_Current_Wis_Wi3_Ns = "AllVariables.Current.Wis.Wi3.Ns";
        /// <summary>
        /// Wi4 block, the 87th constant of Current. That count is 67 constants through the end of
        /// Pipes (section, Display, then the 65-entry Pipes node), one for Wis and 3 × 6 = 18 for
        /// Wi1 to Wi3: 67 + 1 + 18 + 1 = 87.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi4 = "AllVariables.Current.Wis.Wi4";
        public const string KindAllVariables_Current_Wis_Wi4_M = "AllVariables.Current.Wis.Wi4.M";
        public const string KindAllVariables_Current_Wis_Wi4_Q = "AllVariables.Current.Wis.Wi4.Q";
        public const string KindAllVariables_Current_Wis_Wi4_Qnogws = "AllVariables.Current.Wis.Wi4.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi4_Qgws = "AllVariables.Current.Wis.Wi4.Qgws";
        public const string KindAllVariables_Current_Wis_Wi4_Ns = "AllVariables.Current.Wis.Wi4.Ns";
        /// <summary>
        /// Wi5 block. The same six suffixes repeat for every item, so a path can be formed as
        /// "AllVariables.Current.Wis.Wi" + N + "." + suffix. For example, N = 5 and suffix Qnogws
        /// give "AllVariables.Current.Wis.Wi5.Qnogws", a value this class defines.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi5 = "AllVariables.Current.Wis.Wi5";
        public const string KindAllVariables_Current_Wis_Wi5_M = "AllVariables.Current.Wis.Wi5.M";
        public const string KindAllVariables_Current_Wis_Wi5_Q = "AllVariables.Current.Wis.Wi5.Q";
        public const string KindAllVariables_Current_Wis_Wi5_Qnogws = "AllVariables.Current.Wis.Wi5.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi5_Qgws = "AllVariables.Current.Wis.Wi5.Qgws";
        public const string KindAllVariables_Current_Wis_Wi5_Ns = "AllVariables.Current.Wis.Wi5.Ns";
        /// <summary>
        /// Wi6 block. Case counts in every segment: C# string equality is ordinal and
        /// case-sensitive, so "wi6" or "WI6" would not equal the "Wi6" used here.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi6 = "AllVariables.Current.Wis.Wi6";
        public const string KindAllVariables_Current_Wis_Wi6_M = "AllVariables.Current.Wis.Wi6.M";
        public const string KindAllVariables_Current_Wis_Wi6_Q = "AllVariables.Current.Wis.Wi6.Q";
        public const string KindAllVariables_Current_Wis_Wi6_Qnogws = "AllVariables.Current.Wis.Wi6.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi6_Qgws = "AllVariables.Current.Wis.Wi6.Qgws";
        public const string KindAllVariables_Current_Wis_Wi6_Ns = "AllVariables.Current.Wis.Wi6.Ns";
        /// <summary>
        /// Wi7 block. Nothing in this class ties a WiN item to the PipeN with the same number; the
        /// two branches only share the range 1 to 8.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi7 = "AllVariables.Current.Wis.Wi7";
        public const string KindAllVariables_Current_Wis_Wi7_M = "AllVariables.Current.Wis.Wi7.M";
        public const string KindAllVariables_Current_Wis_Wi7_Q = "AllVariables.Current.Wis.Wi7.Q";
        public const string KindAllVariables_Current_Wis_Wi7_Qnogws = "AllVariables.Current.Wis.Wi7.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi7_Qgws = "AllVariables.Current.Wis.Wi7.Qgws";
        public const string KindAllVariables_Current_Wis_Wi7_Ns = "AllVariables.Current.Wis.Wi7.Ns";
        /// <summary>
        /// Wi8, the last item. Its block ends the Wis node, whose 49th and final entry is Wi8's Ns.
        /// </summary>
        public const string KindAllVariables_Current_Wis_Wi8 = "AllVariables.Current.Wis.Wi8";
        public const string KindAllVariables_Current_Wis_Wi8_M = "AllVariables.Current.Wis.Wi8.M";
        public const string KindAllVariables_Current_Wis_Wi8_Q = "AllVariables.Current.Wis.Wi8.Q";
        public const string KindAllVariables_Current_Wis_Wi8_Qnogws = "AllVariables.Current.Wis.Wi8.Qnogws";
        public const string KindAllVariables_Current_Wis_Wi8_Qgws = "AllVariables.Current.Wis.Wi8.Qgws";
        public const string KindAllVariables_Current_Wis_Wi8_Ns = "AllVariables.Current.Wis.Wi8.Ns";
        /// <summary>
        /// Parent of six named, unnumbered values, Txw, Tpom1, Tpom2, Tnw, Tso and dP, each
        /// directly followed by its own Ns leaf. The node thus spans 1 + 6 × 2 = 13 constants and
        /// closes the section.
        /// </summary>
        public const string KindAllVariables_Current_ExtT = "AllVariables.Current.ExtT";
        /// <summary>
        /// Txw traced: KindAllVariables_Current_ExtT_Txw becomes "AllVariables.Current.ExtT.Txw",
        /// four segments; its Ns child adds a fifth.
        /// </summary>
        public const string KindAllVariables_Current_ExtT_Txw = "AllVariables.Current.ExtT.Txw";
        public const string KindAllVariables_Current_ExtT_Txw_Ns = "AllVariables.Current.ExtT.Txw.Ns";
        /// <summary>
        /// Tpom1 and Tpom2 are separate siblings, not children of a shared Tpom node. No
        /// "AllVariables.Current.ExtT.Tpom" constant exists, and neither path is a prefix of the
        /// other because they differ in the final digit.
        /// </summary>
        public const string KindAllVariables_Current_ExtT_Tpom1 = "AllVariables.Current.ExtT.Tpom1";
        public const string KindAllVariables_Current_ExtT_Tpom1_Ns = "AllVariables.Current.ExtT.Tpom1.Ns";
        public const string KindAllVariables_Current_ExtT_Tpom2 = "AllVariables.Current.ExtT.Tpom2";
        public const string KindAllVariables_Current_ExtT_Tpom2_Ns = "AllVariables.Current.ExtT.Tpom2.Ns";
        /// <summary>
        /// Tnw and Tso, like Txw, are single segments. None of the six ExtT names is a text prefix
        /// of another, so within this node a prefix test on one value's path picks out only that
        /// value and its Ns.
        /// </summary>
        public const string KindAllVariables_Current_ExtT_Tnw = "AllVariables.Current.ExtT.Tnw";
        public const string KindAllVariables_Current_ExtT_Tnw_Ns = "AllVariables.Current.ExtT.Tnw.Ns";
        public const string KindAllVariables_Current_ExtT_Tso = "AllVariables.Current.ExtT.Tso";
        public const string KindAllVariables_Current_ExtT_Tso_Ns = "AllVariables.Current.ExtT.Tso.Ns";
        /// <summary>
        /// dP is the only segment in the whole class that begins with a lowercase letter; every
        /// other segment, in this section and all others, begins with an uppercase one.
        /// </summary>
        public const string KindAllVariables_Current_ExtT_dP = "AllVariables.Current.ExtT.dP";
        /// <summary>
        /// Last entry of Current, its 129th; the next constant starts the CurrentItogi section.
        /// </summary>
        public const string KindAllVariables_Current_ExtT_dP_Ns = "AllVariables.Current.ExtT.dP.Ns";
        /// <summary>
        /// Opens CurrentItogi, 128 entries with the Current layout minus Display. As text,
        /// "AllVariables.Current" is a prefix of this path, so
        /// "AllVariables.CurrentItogi.Pipes".StartsWith("AllVariables.Current") is true. Testing
        /// against "AllVariables.Current." with the dot gives false, and that form is needed to
        /// keep the two sections apart.
        /// </summary>
        public const string KindAllVariables_CurrentItogi = "AllVariables.CurrentItogi";
        /// <summary>
        /// This Pipes subtree mirrors Current's entry for entry: replacing "Current" by
        /// "CurrentItogi" in any Current pipe path yields a path that is also defined here.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Pipes = "AllVariables.CurrentItogi.Pipes";
        /// <summary>
        /// Pipe1 of CurrentItogi. Its T path, "AllVariables.CurrentItogi.Pipes.Pipe1.T", has five
        /// segments, the same depth as the matching Current path, because the section name is a
        /// single segment whatever its length.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1 = "AllVariables.CurrentItogi.Pipes.Pipe1";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_T = "AllVariables.CurrentItogi.Pipes.Pipe1.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe1.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_P = "AllVariables.CurrentItogi.Pipes.Pipe1.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe1.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_M = "AllVariables.CurrentItogi.Pipes.Pipe1.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe1.M.Ns";
        /// <summary>
        /// Pipe-level Ns for CurrentItogi Pipe1, the eighth entry of the block and the tenth of the
        /// section (section node, Pipes node, then eight).
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe1_Ns = "AllVariables.CurrentItogi.Pipes.Pipe1.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2 = "AllVariables.CurrentItogi.Pipes.Pipe2";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_T = "AllVariables.CurrentItogi.Pipes.Pipe2.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_P = "AllVariables.CurrentItogi.Pipes.Pipe2.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_M = "AllVariables.CurrentItogi.Pipes.Pipe2.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe2_Ns = "AllVariables.CurrentItogi.Pipes.Pipe2.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3 = "AllVariables.CurrentItogi.Pipes.Pipe3";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_T = "AllVariables.CurrentItogi.Pipes.Pipe3.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_P = "AllVariables.CurrentItogi.Pipes.Pipe3.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_M = "AllVariables.CurrentItogi.Pipes.Pipe3.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe3_Ns = "AllVariables.CurrentItogi.Pipes.Pipe3.Ns";
        /// <summary>
        /// Pipe4 here is the 27th constant of the section, against the 28th in Current; the
        /// one-place shift comes from the missing Display entry.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4 = "AllVariables.CurrentItogi.Pipes.Pipe4";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_T = "AllVariables.CurrentItogi.Pipes.Pipe4.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_P = "AllVariables.CurrentItogi.Pipes.Pipe4.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_M = "AllVariables.CurrentItogi.Pipes.Pipe4.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe4_Ns = "AllVariables.CurrentItogi.Pipes.Pipe4.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5 = "AllVariables.CurrentItogi.Pipes.Pipe5";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_T = "AllVariables.CurrentItogi.Pipes.Pipe5.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_P = "AllVariables.CurrentItogi.Pipes.Pipe5.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_M = "AllVariables.CurrentItogi.Pipes.Pipe5.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe5_Ns = "AllVariables.CurrentItogi.Pipes.Pipe5.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6 = "AllVariables.CurrentItogi.Pipes.Pipe6";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_T = "AllVariables.CurrentItogi.Pipes.Pipe6.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_P = "AllVariables.CurrentItogi.Pipes.Pipe6.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_M = "AllVariables.CurrentItogi.Pipes.Pipe6.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe6_Ns = "AllVariables.CurrentItogi.Pipes.Pipe6.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7 = "AllVariables.CurrentItogi.Pipes.Pipe7";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_T = "AllVariables.CurrentItogi.Pipes.Pipe7.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_P = "AllVariables.CurrentItogi.Pipes.Pipe7.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_M = "AllVariables.CurrentItogi.Pipes.Pipe7.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe7_Ns = "AllVariables.CurrentItogi.Pipes.Pipe7.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8 = "AllVariables.CurrentItogi.Pipes.Pipe8";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_T = "AllVariables.CurrentItogi.Pipes.Pipe8.T";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_T_Ns = "AllVariables.CurrentItogi.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_P = "AllVariables.CurrentItogi.Pipes.Pipe8.P";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_P_Ns = "AllVariables.CurrentItogi.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_M = "AllVariables.CurrentItogi.Pipes.Pipe8.M";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_M_Ns = "AllVariables.CurrentItogi.Pipes.Pipe8.M.Ns";
        public const string KindAllVariables_CurrentItogi_Pipes_Pipe8_Ns = "AllVariables.CurrentItogi.Pipes.Pipe8.Ns";
        /// <summary>
        /// Wis node of CurrentItogi, the 67th entry of the section where Current's is the 68th; its
        /// 49 entries keep the six-per-item layout.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Wis = "AllVariables.CurrentItogi.Wis";
        /// <summary>
        /// Wi1 of CurrentItogi. Its Qgws path is "AllVariables.CurrentItogi.Wis.Wi1.Qgws", whose
        /// dotted parent is Wi1, not Q, even though the Q path is a text prefix of it.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_Wis_Wi1 = "AllVariables.CurrentItogi.Wis.Wi1";
        public const string KindAllVariables_CurrentItogi_Wis_Wi1_M = "AllVariables.CurrentItogi.Wis.Wi1.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi1_Q = "AllVariables.CurrentItogi.Wis.Wi1.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi1_Qnogws = "AllVariables.CurrentItogi.Wis.Wi1.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi1_Qgws = "AllVariables.CurrentItogi.Wis.Wi1.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi1_Ns = "AllVariables.CurrentItogi.Wis.Wi1.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2 = "AllVariables.CurrentItogi.Wis.Wi2";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2_M = "AllVariables.CurrentItogi.Wis.Wi2.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2_Q = "AllVariables.CurrentItogi.Wis.Wi2.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2_Qnogws = "AllVariables.CurrentItogi.Wis.Wi2.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2_Qgws = "AllVariables.CurrentItogi.Wis.Wi2.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi2_Ns = "AllVariables.CurrentItogi.Wis.Wi2.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3 = "AllVariables.CurrentItogi.Wis.Wi3";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3_M = "AllVariables.CurrentItogi.Wis.Wi3.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3_Q = "AllVariables.CurrentItogi.Wis.Wi3.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3_Qnogws = "AllVariables.CurrentItogi.Wis.Wi3.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3_Qgws = "AllVariables.CurrentItogi.Wis.Wi3.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi3_Ns = "AllVariables.CurrentItogi.Wis.Wi3.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4 = "AllVariables.CurrentItogi.Wis.Wi4";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4_M = "AllVariables.CurrentItogi.Wis.Wi4.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4_Q = "AllVariables.CurrentItogi.Wis.Wi4.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4_Qnogws = "AllVariables.CurrentItogi.Wis.Wi4.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4_Qgws = "AllVariables.CurrentItogi.Wis.Wi4.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi4_Ns = "AllVariables.CurrentItogi.Wis.Wi4.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5 = "AllVariables.CurrentItogi.Wis.Wi5";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5_M = "AllVariables.CurrentItogi.Wis.Wi5.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5_Q = "AllVariables.CurrentItogi.Wis.Wi5.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5_Qnogws = "AllVariables.CurrentItogi.Wis.Wi5.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5_Qgws = "AllVariables.CurrentItogi.Wis.Wi5.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi5_Ns = "AllVariables.CurrentItogi.Wis.Wi5.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6 = "AllVariables.CurrentItogi.Wis.Wi6";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6_M = "AllVariables.CurrentItogi.Wis.Wi6.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6_Q = "AllVariables.CurrentItogi.Wis.Wi6.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6_Qnogws = "AllVariables.CurrentItogi.Wis.Wi6.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6_Qgws = "AllVariables.CurrentItogi.Wis.Wi6.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi6_Ns = "AllVariables.CurrentItogi.Wis.Wi6.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7 = "AllVariables.CurrentItogi.Wis.Wi7";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7_M = "AllVariables.CurrentItogi.Wis.Wi7.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7_Q = "AllVariables.CurrentItogi.Wis.Wi7.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7_Qnogws = "AllVariables.CurrentItogi.Wis.Wi7.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7_Qgws = "AllVariables.CurrentItogi.Wis.Wi7.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi7_Ns = "AllVariables.CurrentItogi.Wis.Wi7.Ns";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8 = "AllVariables.CurrentItogi.Wis.Wi8";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8_M = "AllVariables.CurrentItogi.Wis.Wi8.M";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8_Q = "AllVariables.CurrentItogi.Wis.Wi8.Q";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8_Qnogws = "AllVariables.CurrentItogi.Wis.Wi8.Qnogws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8_Qgws = "AllVariables.CurrentItogi.Wis.Wi8.Qgws";
        public const string KindAllVariables_CurrentItogi_Wis_Wi8_Ns = "AllVariables.CurrentItogi.Wis.Wi8.Ns";
        /// <summary>
        /// ExtT node of CurrentItogi, the 116th entry. Its 13 entries end the section at its 128th
        /// constant, one fewer than Current's 129 because Display is absent.
        /// </summary>
        public const string KindAllVariables_CurrentItogi_ExtT = "AllVariables.CurrentItogi.ExtT";
        public const string KindAllVariables_CurrentItogi_ExtT_Txw = "AllVariables.CurrentItogi.ExtT.Txw";
        public const string KindAllVariables_CurrentItogi_ExtT_Txw_Ns = "AllVariables.CurrentItogi.ExtT.Txw.Ns";
        public const string KindAllVariables_CurrentItogi_ExtT_Tpom1 = "AllVariables.CurrentItogi.ExtT.Tpom1";
        public const string KindAllVariables_CurrentItogi_ExtT_Tpom1_Ns = "AllVariables.CurrentItogi.ExtT.Tpom1.Ns";
        public const string KindAllVariables_CurrentItogi_ExtT_Tpom2 = "AllVariables.CurrentItogi.ExtT.Tpom2";
        public const string KindAllVariables_CurrentItogi_ExtT_Tpom2_Ns = "AllVariables.CurrentItogi.ExtT.Tpom2.Ns";
        public const string KindAllVariables_CurrentItogi_ExtT_Tnw = "AllVariables.CurrentItogi.ExtT.Tnw";
        public const string KindAllVariables_CurrentItogi_ExtT_Tnw_Ns = "AllVariables.CurrentItogi.ExtT.Tnw.Ns";
        public const string KindAllVariables_CurrentItogi_ExtT_Tso = "AllVariables.CurrentItogi.ExtT.Tso";
        public const string KindAllVariables_CurrentItogi_ExtT_Tso_Ns = "AllVariables.CurrentItogi.ExtT.Tso.Ns";
        public const string KindAllVariables_CurrentItogi_ExtT_dP = "AllVariables.CurrentItogi.ExtT.dP";
        public const string KindAllVariables_CurrentItogi_ExtT_dP_Ns = "AllVariables.CurrentItogi.ExtT.dP.Ns";
        /// <summary>
        /// Opens ArchiveHour, 128 entries shaped like CurrentItogi. Its name shares the text
        /// "Archive" with ArchiveDaily, but no "AllVariables.Archive" constant exists, so the two
        /// are siblings under the root rather than children of a common node.
        /// </summary>
        public const string KindAllVariables_ArchiveHour = "AllVariables.ArchiveHour";
        /// <summary>
        /// Pipes node of ArchiveHour. A traced example from its range:
        /// KindAllVariables_ArchiveHour_Pipes_Pipe6_P_Ns gives
        /// "AllVariables.ArchiveHour.Pipes.Pipe6.P.Ns", six segments like every value-level pipe
        /// Ns.
        /// </summary>
        public const string KindAllVariables_ArchiveHour_Pipes = "AllVariables.ArchiveHour.Pipes";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1 = "AllVariables.ArchiveHour.Pipes.Pipe1";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_T = "AllVariables.ArchiveHour.Pipes.Pipe1.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe1.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_P = "AllVariables.ArchiveHour.Pipes.Pipe1.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe1.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_M = "AllVariables.ArchiveHour.Pipes.Pipe1.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe1.M.Ns";
        /// <summary>
        /// The Pipe1 block of ArchiveHour ends here; in every section without Display the first
        /// pipe block covers entries 3 to 10 of the section.
        /// </summary>
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe1_Ns = "AllVariables.ArchiveHour.Pipes.Pipe1.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2 = "AllVariables.ArchiveHour.Pipes.Pipe2";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_T = "AllVariables.ArchiveHour.Pipes.Pipe2.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_P = "AllVariables.ArchiveHour.Pipes.Pipe2.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_M = "AllVariables.ArchiveHour.Pipes.Pipe2.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe2_Ns = "AllVariables.ArchiveHour.Pipes.Pipe2.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3 = "AllVariables.ArchiveHour.Pipes.Pipe3";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_T = "AllVariables.ArchiveHour.Pipes.Pipe3.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_P = "AllVariables.ArchiveHour.Pipes.Pipe3.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_M = "AllVariables.ArchiveHour.Pipes.Pipe3.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe3_Ns = "AllVariables.ArchiveHour.Pipes.Pipe3.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4 = "AllVariables.ArchiveHour.Pipes.Pipe4";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_T = "AllVariables.ArchiveHour.Pipes.Pipe4.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_P = "AllVariables.ArchiveHour.Pipes.Pipe4.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_M = "AllVariables.ArchiveHour.Pipes.Pipe4.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe4_Ns = "AllVariables.ArchiveHour.Pipes.Pipe4.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5 = "AllVariables.ArchiveHour.Pipes.Pipe5";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_T = "AllVariables.ArchiveHour.Pipes.Pipe5.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_P = "AllVariables.ArchiveHour.Pipes.Pipe5.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_M = "AllVariables.ArchiveHour.Pipes.Pipe5.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe5_Ns = "AllVariables.ArchiveHour.Pipes.Pipe5.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6 = "AllVariables.ArchiveHour.Pipes.Pipe6";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_T = "AllVariables.ArchiveHour.Pipes.Pipe6.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_P = "AllVariables.ArchiveHour.Pipes.Pipe6.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_M = "AllVariables.ArchiveHour.Pipes.Pipe6.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe6_Ns = "AllVariables.ArchiveHour.Pipes.Pipe6.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7 = "AllVariables.ArchiveHour.Pipes.Pipe7";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_T = "AllVariables.ArchiveHour.Pipes.Pipe7.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_P = "AllVariables.ArchiveHour.Pipes.Pipe7.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_M = "AllVariables.ArchiveHour.Pipes.Pipe7.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe7_Ns = "AllVariables.ArchiveHour.Pipes.Pipe7.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8 = "AllVariables.ArchiveHour.Pipes.Pipe8";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_T = "AllVariables.ArchiveHour.Pipes.Pipe8.T";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_T_Ns = "AllVariables.ArchiveHour.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_P = "AllVariables.ArchiveHour.Pipes.Pipe8.P";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_P_Ns = "AllVariables.ArchiveHour.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_M = "AllVariables.ArchiveHour.Pipes.Pipe8.M";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_M_Ns = "AllVariables.ArchiveHour.Pipes.Pipe8.M.Ns";
        public const string KindAllVariables_ArchiveHour_Pipes_Pipe8_Ns = "AllVariables.ArchiveHour.Pipes.Pipe8.Ns";
        /// <summary>
        /// Wis node of ArchiveHour, at the same 67th position as in CurrentItogi, since neither has
        /// Display.
        /// </summary>
        public const string KindAllVariables_ArchiveHour_Wis = "AllVariables.ArchiveHour.Wis";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1 = "AllVariables.ArchiveHour.Wis.Wi1";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1_M = "AllVariables.ArchiveHour.Wis.Wi1.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1_Q = "AllVariables.ArchiveHour.Wis.Wi1.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1_Qnogws = "AllVariables.ArchiveHour.Wis.Wi1.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1_Qgws = "AllVariables.ArchiveHour.Wis.Wi1.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi1_Ns = "AllVariables.ArchiveHour.Wis.Wi1.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2 = "AllVariables.ArchiveHour.Wis.Wi2";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2_M = "AllVariables.ArchiveHour.Wis.Wi2.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2_Q = "AllVariables.ArchiveHour.Wis.Wi2.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2_Qnogws = "AllVariables.ArchiveHour.Wis.Wi2.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2_Qgws = "AllVariables.ArchiveHour.Wis.Wi2.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi2_Ns = "AllVariables.ArchiveHour.Wis.Wi2.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3 = "AllVariables.ArchiveHour.Wis.Wi3";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3_M = "AllVariables.ArchiveHour.Wis.Wi3.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3_Q = "AllVariables.ArchiveHour.Wis.Wi3.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3_Qnogws = "AllVariables.ArchiveHour.Wis.Wi3.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3_Qgws = "AllVariables.ArchiveHour.Wis.Wi3.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi3_Ns = "AllVariables.ArchiveHour.Wis.Wi3.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4 = "AllVariables.ArchiveHour.Wis.Wi4";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4_M = "AllVariables.ArchiveHour.Wis.Wi4.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4_Q = "AllVariables.ArchiveHour.Wis.Wi4.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4_Qnogws = "AllVariables.ArchiveHour.Wis.Wi4.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4_Qgws = "AllVariables.ArchiveHour.Wis.Wi4.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi4_Ns = "AllVariables.ArchiveHour.Wis.Wi4.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5 = "AllVariables.ArchiveHour.Wis.Wi5";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5_M = "AllVariables.ArchiveHour.Wis.Wi5.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5_Q = "AllVariables.ArchiveHour.Wis.Wi5.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5_Qnogws = "AllVariables.ArchiveHour.Wis.Wi5.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5_Qgws = "AllVariables.ArchiveHour.Wis.Wi5.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi5_Ns = "AllVariables.ArchiveHour.Wis.Wi5.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6 = "AllVariables.ArchiveHour.Wis.Wi6";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6_M = "AllVariables.ArchiveHour.Wis.Wi6.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6_Q = "AllVariables.ArchiveHour.Wis.Wi6.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6_Qnogws = "AllVariables.ArchiveHour.Wis.Wi6.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6_Qgws = "AllVariables.ArchiveHour.Wis.Wi6.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi6_Ns = "AllVariables.ArchiveHour.Wis.Wi6.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7 = "AllVariables.ArchiveHour.Wis.Wi7";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7_M = "AllVariables.ArchiveHour.Wis.Wi7.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7_Q = "AllVariables.ArchiveHour.Wis.Wi7.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7_Qnogws = "AllVariables.ArchiveHour.Wis.Wi7.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7_Qgws = "AllVariables.ArchiveHour.Wis.Wi7.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi7_Ns = "AllVariables.ArchiveHour.Wis.Wi7.Ns";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8 = "AllVariables.ArchiveHour.Wis.Wi8";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8_M = "AllVariables.ArchiveHour.Wis.Wi8.M";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8_Q = "AllVariables.ArchiveHour.Wis.Wi8.Q";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8_Qnogws = "AllVariables.ArchiveHour.Wis.Wi8.Qnogws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8_Qgws = "AllVariables.ArchiveHour.Wis.Wi8.Qgws";
        public const string KindAllVariables_ArchiveHour_Wis_Wi8_Ns = "AllVariables.ArchiveHour.Wis.Wi8.Ns";
        /// <summary>
        /// ExtT node of ArchiveHour. As in every section, its six values come in the fixed order
        /// Txw, Tpom1, Tpom2, Tnw, Tso, dP, each followed by its Ns.
        /// </summary>
        public const string KindAllVariables_ArchiveHour_ExtT = "AllVariables.ArchiveHour.ExtT";
        public const string KindAllVariables_ArchiveHour_ExtT_Txw = "AllVariables.ArchiveHour.ExtT.Txw";
        public const string KindAllVariables_ArchiveHour_ExtT_Txw_Ns = "AllVariables.ArchiveHour.ExtT.Txw.Ns";
        public const string KindAllVariables_ArchiveHour_ExtT_Tpom1 = "AllVariables.ArchiveHour.ExtT.Tpom1";
        public const string KindAllVariables_ArchiveHour_ExtT_Tpom1_Ns = "AllVariables.ArchiveHour.ExtT.Tpom1.Ns";
        public const string KindAllVariables_ArchiveHour_ExtT_Tpom2 = "AllVariables.ArchiveHour.ExtT.Tpom2";
        public const string KindAllVariables_ArchiveHour_ExtT_Tpom2_Ns = "AllVariables.ArchiveHour.ExtT.Tpom2.Ns";
        public const string KindAllVariables_ArchiveHour_ExtT_Tnw = "AllVariables.ArchiveHour.ExtT.Tnw";
        public const string KindAllVariables_ArchiveHour_ExtT_Tnw_Ns = "AllVariables.ArchiveHour.ExtT.Tnw.Ns";
        public const string KindAllVariables_ArchiveHour_ExtT_Tso = "AllVariables.ArchiveHour.ExtT.Tso";
        public const string KindAllVariables_ArchiveHour_ExtT_Tso_Ns = "AllVariables.ArchiveHour.ExtT.Tso.Ns";
        public const string KindAllVariables_ArchiveHour_ExtT_dP = "AllVariables.ArchiveHour.ExtT.dP";
        /// <summary>
        /// ExtT.dP.Ns is always the final entry of its section, here the 128th of ArchiveHour.
        /// </summary>
        public const string KindAllVariables_ArchiveHour_ExtT_dP_Ns = "AllVariables.ArchiveHour.ExtT.dP.Ns";
        /// <summary>
        /// Opens ArchiveDaily. For matching paths in the six sections only the second segment
        /// varies, so ArchiveHour and ArchiveDaily paths for the same pipe differ only there, as in
        /// ".ArchiveHour.Pipes.Pipe2.M" against ".ArchiveDaily.Pipes.Pipe2.M".
        /// </summary>
        public const string KindAllVariables_ArchiveDaily = "AllVariables.ArchiveDaily";
        public const string KindAllVariables_ArchiveDaily_Pipes = "AllVariables.ArchiveDaily.Pipes";
        /// <summary>
        /// ArchiveDaily Pipe1. With the 8-entry block layout, pipe N of a section without Display
        /// starts at entry 3 + 8 × (N − 1), so Pipe1 is the 3rd and Pipe8 the 59th.
        /// </summary>
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1 = "AllVariables.ArchiveDaily.Pipes.Pipe1";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_T = "AllVariables.ArchiveDaily.Pipes.Pipe1.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe1.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_P = "AllVariables.ArchiveDaily.Pipes.Pipe1.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe1.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_M = "AllVariables.ArchiveDaily.Pipes.Pipe1.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe1.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe1_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe1.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2 = "AllVariables.ArchiveDaily.Pipes.Pipe2";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_T = "AllVariables.ArchiveDaily.Pipes.Pipe2.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_P = "AllVariables.ArchiveDaily.Pipes.Pipe2.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_M = "AllVariables.ArchiveDaily.Pipes.Pipe2.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe2_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe2.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3 = "AllVariables.ArchiveDaily.Pipes.Pipe3";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_T = "AllVariables.ArchiveDaily.Pipes.Pipe3.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_P = "AllVariables.ArchiveDaily.Pipes.Pipe3.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_M = "AllVariables.ArchiveDaily.Pipes.Pipe3.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe3_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe3.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4 = "AllVariables.ArchiveDaily.Pipes.Pipe4";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_T = "AllVariables.ArchiveDaily.Pipes.Pipe4.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_P = "AllVariables.ArchiveDaily.Pipes.Pipe4.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_M = "AllVariables.ArchiveDaily.Pipes.Pipe4.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe4_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe4.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5 = "AllVariables.ArchiveDaily.Pipes.Pipe5";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_T = "AllVariables.ArchiveDaily.Pipes.Pipe5.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_P = "AllVariables.ArchiveDaily.Pipes.Pipe5.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_M = "AllVariables.ArchiveDaily.Pipes.Pipe5.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe5_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe5.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6 = "AllVariables.ArchiveDaily.Pipes.Pipe6";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_T = "AllVariables.ArchiveDaily.Pipes.Pipe6.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_P = "AllVariables.ArchiveDaily.Pipes.Pipe6.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_M = "AllVariables.ArchiveDaily.Pipes.Pipe6.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe6_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe6.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7 = "AllVariables.ArchiveDaily.Pipes.Pipe7";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_T = "AllVariables.ArchiveDaily.Pipes.Pipe7.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_P = "AllVariables.ArchiveDaily.Pipes.Pipe7.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_M = "AllVariables.ArchiveDaily.Pipes.Pipe7.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe7_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe7.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8 = "AllVariables.ArchiveDaily.Pipes.Pipe8";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_T = "AllVariables.ArchiveDaily.Pipes.Pipe8.T";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_T_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_P = "AllVariables.ArchiveDaily.Pipes.Pipe8.P";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_P_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_M = "AllVariables.ArchiveDaily.Pipes.Pipe8.M";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_M_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe8.M.Ns";
        public const string KindAllVariables_ArchiveDaily_Pipes_Pipe8_Ns = "AllVariables.ArchiveDaily.Pipes.Pipe8.Ns";
        /// <summary>
        /// Wis node of ArchiveDaily. Item N starts at entry 68 + 6 × (N − 1) of the section, so Wi1
        /// is the 68th and Wi8 the 110th.
        /// </summary>
        public const string KindAllVariables_ArchiveDaily_Wis = "AllVariables.ArchiveDaily.Wis";
        /// <summary>
        /// Wi1 of ArchiveDaily. Traced example: KindAllVariables_ArchiveDaily_Wis_Wi1_Qnogws drops
        /// "Kind" and its five underscores become dots, giving
        /// "AllVariables.ArchiveDaily.Wis.Wi1.Qnogws".
        /// </summary>
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1 = "AllVariables.ArchiveDaily.Wis.Wi1";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1_M = "AllVariables.ArchiveDaily.Wis.Wi1.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1_Q = "AllVariables.ArchiveDaily.Wis.Wi1.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi1.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1_Qgws = "AllVariables.ArchiveDaily.Wis.Wi1.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi1_Ns = "AllVariables.ArchiveDaily.Wis.Wi1.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2 = "AllVariables.ArchiveDaily.Wis.Wi2";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2_M = "AllVariables.ArchiveDaily.Wis.Wi2.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2_Q = "AllVariables.ArchiveDaily.Wis.Wi2.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi2.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2_Qgws = "AllVariables.ArchiveDaily.Wis.Wi2.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi2_Ns = "AllVariables.ArchiveDaily.Wis.Wi2.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3 = "AllVariables.ArchiveDaily.Wis.Wi3";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3_M = "AllVariables.ArchiveDaily.Wis.Wi3.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3_Q = "AllVariables.ArchiveDaily.Wis.Wi3.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi3.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3_Qgws = "AllVariables.ArchiveDaily.Wis.Wi3.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi3_Ns = "AllVariables.ArchiveDaily.Wis.Wi3.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4 = "AllVariables.ArchiveDaily.Wis.Wi4";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4_M = "AllVariables.ArchiveDaily.Wis.Wi4.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4_Q = "AllVariables.ArchiveDaily.Wis.Wi4.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi4.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4_Qgws = "AllVariables.ArchiveDaily.Wis.Wi4.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi4_Ns = "AllVariables.ArchiveDaily.Wis.Wi4.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5 = "AllVariables.ArchiveDaily.Wis.Wi5";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5_M = "AllVariables.ArchiveDaily.Wis.Wi5.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5_Q = "AllVariables.ArchiveDaily.Wis.Wi5.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi5.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5_Qgws = "AllVariables.ArchiveDaily.Wis.Wi5.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi5_Ns = "AllVariables.ArchiveDaily.Wis.Wi5.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6 = "AllVariables.ArchiveDaily.Wis.Wi6";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6_M = "AllVariables.ArchiveDaily.Wis.Wi6.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6_Q = "AllVariables.ArchiveDaily.Wis.Wi6.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi6.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6_Qgws = "AllVariables.ArchiveDaily.Wis.Wi6.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi6_Ns = "AllVariables.ArchiveDaily.Wis.Wi6.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7 = "AllVariables.ArchiveDaily.Wis.Wi7";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7_M = "AllVariables.ArchiveDaily.Wis.Wi7.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7_Q = "AllVariables.ArchiveDaily.Wis.Wi7.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi7.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7_Qgws = "AllVariables.ArchiveDaily.Wis.Wi7.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi7_Ns = "AllVariables.ArchiveDaily.Wis.Wi7.Ns";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8 = "AllVariables.ArchiveDaily.Wis.Wi8";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8_M = "AllVariables.ArchiveDaily.Wis.Wi8.M";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8_Q = "AllVariables.ArchiveDaily.Wis.Wi8.Q";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8_Qnogws = "AllVariables.ArchiveDaily.Wis.Wi8.Qnogws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8_Qgws = "AllVariables.ArchiveDaily.Wis.Wi8.Qgws";
        public const string KindAllVariables_ArchiveDaily_Wis_Wi8_Ns = "AllVariables.ArchiveDaily.Wis.Wi8.Ns";
        /// <summary>
        /// ExtT node of ArchiveDaily, the 116th entry; its Txw is the 117th and its dP.Ns the
        /// 128th.
        /// </summary>
        public const string KindAllVariables_ArchiveDaily_ExtT = "AllVariables.ArchiveDaily.ExtT";
        public const string KindAllVariables_ArchiveDaily_ExtT_Txw = "AllVariables.ArchiveDaily.ExtT.Txw";
        public const string KindAllVariables_ArchiveDaily_ExtT_Txw_Ns = "AllVariables.ArchiveDaily.ExtT.Txw.Ns";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tpom1 = "AllVariables.ArchiveDaily.ExtT.Tpom1";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tpom1_Ns = "AllVariables.ArchiveDaily.ExtT.Tpom1.Ns";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tpom2 = "AllVariables.ArchiveDaily.ExtT.Tpom2";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tpom2_Ns = "AllVariables.ArchiveDaily.ExtT.Tpom2.Ns";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tnw = "AllVariables.ArchiveDaily.ExtT.Tnw";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tnw_Ns = "AllVariables.ArchiveDaily.ExtT.Tnw.Ns";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tso = "AllVariables.ArchiveDaily.ExtT.Tso";
        public const string KindAllVariables_ArchiveDaily_ExtT_Tso_Ns = "AllVariables.ArchiveDaily.ExtT.Tso.Ns";
        public const string KindAllVariables_ArchiveDaily_ExtT_dP = "AllVariables.ArchiveDaily.ExtT.dP";
        public const string KindAllVariables_ArchiveDaily_ExtT_dP_Ns = "AllVariables.ArchiveDaily.ExtT.dP.Ns";
        /// <summary>
        /// Opens ItogiHour. The path "AllVariables.ItogiHour" is not a text prefix of any value in
        /// another section, ItogiDaily included, which shares only "AllVariables.Itogi" with it.
        /// Among the section paths, only Current overlaps another as text, namely CurrentItogi.
        /// </summary>
        public const string KindAllVariables_ItogiHour = "AllVariables.ItogiHour";
        public const string KindAllVariables_ItogiHour_Pipes = "AllVariables.ItogiHour.Pipes";
        /// <summary>
        /// ItogiHour Pipe1 begins the 64-entry pipe run. Tracing
        /// KindAllVariables_ItogiHour_Pipes_Pipe1_M gives "AllVariables.ItogiHour.Pipes.Pipe1.M",
        /// five segments.
        /// </summary>
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1 = "AllVariables.ItogiHour.Pipes.Pipe1";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_T = "AllVariables.ItogiHour.Pipes.Pipe1.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe1.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_P = "AllVariables.ItogiHour.Pipes.Pipe1.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe1.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_M = "AllVariables.ItogiHour.Pipes.Pipe1.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe1.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe1_Ns = "AllVariables.ItogiHour.Pipes.Pipe1.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2 = "AllVariables.ItogiHour.Pipes.Pipe2";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_T = "AllVariables.ItogiHour.Pipes.Pipe2.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_P = "AllVariables.ItogiHour.Pipes.Pipe2.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_M = "AllVariables.ItogiHour.Pipes.Pipe2.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe2_Ns = "AllVariables.ItogiHour.Pipes.Pipe2.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3 = "AllVariables.ItogiHour.Pipes.Pipe3";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_T = "AllVariables.ItogiHour.Pipes.Pipe3.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_P = "AllVariables.ItogiHour.Pipes.Pipe3.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_M = "AllVariables.ItogiHour.Pipes.Pipe3.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe3_Ns = "AllVariables.ItogiHour.Pipes.Pipe3.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4 = "AllVariables.ItogiHour.Pipes.Pipe4";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_T = "AllVariables.ItogiHour.Pipes.Pipe4.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_P = "AllVariables.ItogiHour.Pipes.Pipe4.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_M = "AllVariables.ItogiHour.Pipes.Pipe4.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe4_Ns = "AllVariables.ItogiHour.Pipes.Pipe4.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5 = "AllVariables.ItogiHour.Pipes.Pipe5";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_T = "AllVariables.ItogiHour.Pipes.Pipe5.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_P = "AllVariables.ItogiHour.Pipes.Pipe5.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_M = "AllVariables.ItogiHour.Pipes.Pipe5.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe5_Ns = "AllVariables.ItogiHour.Pipes.Pipe5.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6 = "AllVariables.ItogiHour.Pipes.Pipe6";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_T = "AllVariables.ItogiHour.Pipes.Pipe6.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_P = "AllVariables.ItogiHour.Pipes.Pipe6.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_M = "AllVariables.ItogiHour.Pipes.Pipe6.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe6_Ns = "AllVariables.ItogiHour.Pipes.Pipe6.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7 = "AllVariables.ItogiHour.Pipes.Pipe7";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_T = "AllVariables.ItogiHour.Pipes.Pipe7.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_P = "AllVariables.ItogiHour.Pipes.Pipe7.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_M = "AllVariables.ItogiHour.Pipes.Pipe7.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe7_Ns = "AllVariables.ItogiHour.Pipes.Pipe7.Ns";
        /// <summary>
        /// Pipe8 of ItogiHour, the final pipe; its block ends with
        /// "AllVariables.ItogiHour.Pipes.Pipe8.Ns" just before the Wis node.
        /// </summary>
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8 = "AllVariables.ItogiHour.Pipes.Pipe8";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_T = "AllVariables.ItogiHour.Pipes.Pipe8.T";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_T_Ns = "AllVariables.ItogiHour.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_P = "AllVariables.ItogiHour.Pipes.Pipe8.P";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_P_Ns = "AllVariables.ItogiHour.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_M = "AllVariables.ItogiHour.Pipes.Pipe8.M";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_M_Ns = "AllVariables.ItogiHour.Pipes.Pipe8.M.Ns";
        public const string KindAllVariables_ItogiHour_Pipes_Pipe8_Ns = "AllVariables.ItogiHour.Pipes.Pipe8.Ns";
        /// <summary>
        /// Wis node of ItogiHour. Across the whole class there are 6 × 8 = 48 WiN items, each with
        /// the same six-entry block.
        /// </summary>
        public const string KindAllVariables_ItogiHour_Wis = "AllVariables.ItogiHour.Wis";
        public const string KindAllVariables_ItogiHour_Wis_Wi1 = "AllVariables.ItogiHour.Wis.Wi1";
        public const string KindAllVariables_ItogiHour_Wis_Wi1_M = "AllVariables.ItogiHour.Wis.Wi1.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi1_Q = "AllVariables.ItogiHour.Wis.Wi1.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi1_Qnogws = "AllVariables.ItogiHour.Wis.Wi1.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi1_Qgws = "AllVariables.ItogiHour.Wis.Wi1.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi1_Ns = "AllVariables.ItogiHour.Wis.Wi1.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi2 = "AllVariables.ItogiHour.Wis.Wi2";
        public const string KindAllVariables_ItogiHour_Wis_Wi2_M = "AllVariables.ItogiHour.Wis.Wi2.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi2_Q = "AllVariables.ItogiHour.Wis.Wi2.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi2_Qnogws = "AllVariables.ItogiHour.Wis.Wi2.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi2_Qgws = "AllVariables.ItogiHour.Wis.Wi2.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi2_Ns = "AllVariables.ItogiHour.Wis.Wi2.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi3 = "AllVariables.ItogiHour.Wis.Wi3";
        public const string KindAllVariables_ItogiHour_Wis_Wi3_M = "AllVariables.ItogiHour.Wis.Wi3.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi3_Q = "AllVariables.ItogiHour.Wis.Wi3.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi3_Qnogws = "AllVariables.ItogiHour.Wis.Wi3.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi3_Qgws = "AllVariables.ItogiHour.Wis.Wi3.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi3_Ns = "AllVariables.ItogiHour.Wis.Wi3.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi4 = "AllVariables.ItogiHour.Wis.Wi4";
        public const string KindAllVariables_ItogiHour_Wis_Wi4_M = "AllVariables.ItogiHour.Wis.Wi4.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi4_Q = "AllVariables.ItogiHour.Wis.Wi4.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi4_Qnogws = "AllVariables.ItogiHour.Wis.Wi4.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi4_Qgws = "AllVariables.ItogiHour.Wis.Wi4.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi4_Ns = "AllVariables.ItogiHour.Wis.Wi4.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi5 = "AllVariables.ItogiHour.Wis.Wi5";
        public const string KindAllVariables_ItogiHour_Wis_Wi5_M = "AllVariables.ItogiHour.Wis.Wi5.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi5_Q = "AllVariables.ItogiHour.Wis.Wi5.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi5_Qnogws = "AllVariables.ItogiHour.Wis.Wi5.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi5_Qgws = "AllVariables.ItogiHour.Wis.Wi5.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi5_Ns = "AllVariables.ItogiHour.Wis.Wi5.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi6 = "AllVariables.ItogiHour.Wis.Wi6";
        public const string KindAllVariables_ItogiHour_Wis_Wi6_M = "AllVariables.ItogiHour.Wis.Wi6.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi6_Q = "AllVariables.ItogiHour.Wis.Wi6.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi6_Qnogws = "AllVariables.ItogiHour.Wis.Wi6.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi6_Qgws = "AllVariables.ItogiHour.Wis.Wi6.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi6_Ns = "AllVariables.ItogiHour.Wis.Wi6.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi7 = "AllVariables.ItogiHour.Wis.Wi7";
        public const string KindAllVariables_ItogiHour_Wis_Wi7_M = "AllVariables.ItogiHour.Wis.Wi7.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi7_Q = "AllVariables.ItogiHour.Wis.Wi7.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi7_Qnogws = "AllVariables.ItogiHour.Wis.Wi7.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi7_Qgws = "AllVariables.ItogiHour.Wis.Wi7.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi7_Ns = "AllVariables.ItogiHour.Wis.Wi7.Ns";
        public const string KindAllVariables_ItogiHour_Wis_Wi8 = "AllVariables.ItogiHour.Wis.Wi8";
        public const string KindAllVariables_ItogiHour_Wis_Wi8_M = "AllVariables.ItogiHour.Wis.Wi8.M";
        public const string KindAllVariables_ItogiHour_Wis_Wi8_Q = "AllVariables.ItogiHour.Wis.Wi8.Q";
        public const string KindAllVariables_ItogiHour_Wis_Wi8_Qnogws = "AllVariables.ItogiHour.Wis.Wi8.Qnogws";
        public const string KindAllVariables_ItogiHour_Wis_Wi8_Qgws = "AllVariables.ItogiHour.Wis.Wi8.Qgws";
        public const string KindAllVariables_ItogiHour_Wis_Wi8_Ns = "AllVariables.ItogiHour.Wis.Wi8.Ns";
        /// <summary>
        /// ExtT node of ItogiHour. Across the six sections the class defines 6 × 13 = 78 ExtT
        /// constants, nodes included.
        /// </summary>
        public const string KindAllVariables_ItogiHour_ExtT = "AllVariables.ItogiHour.ExtT";
        public const string KindAllVariables_ItogiHour_ExtT_Txw = "AllVariables.ItogiHour.ExtT.Txw";
        public const string KindAllVariables_ItogiHour_ExtT_Txw_Ns = "AllVariables.ItogiHour.ExtT.Txw.Ns";
        public const string KindAllVariables_ItogiHour_ExtT_Tpom1 = "AllVariables.ItogiHour.ExtT.Tpom1";
        public const string KindAllVariables_ItogiHour_ExtT_Tpom1_Ns = "AllVariables.ItogiHour.ExtT.Tpom1.Ns";
        public const string KindAllVariables_ItogiHour_ExtT_Tpom2 = "AllVariables.ItogiHour.ExtT.Tpom2";
        public const string KindAllVariables_ItogiHour_ExtT_Tpom2_Ns = "AllVariables.ItogiHour.ExtT.Tpom2.Ns";
        public const string KindAllVariables_ItogiHour_ExtT_Tnw = "AllVariables.ItogiHour.ExtT.Tnw";
        public const string KindAllVariables_ItogiHour_ExtT_Tnw_Ns = "AllVariables.ItogiHour.ExtT.Tnw.Ns";
        public const string KindAllVariables_ItogiHour_ExtT_Tso = "AllVariables.ItogiHour.ExtT.Tso";
        public const string KindAllVariables_ItogiHour_ExtT_Tso_Ns = "AllVariables.ItogiHour.ExtT.Tso.Ns";
        public const string KindAllVariables_ItogiHour_ExtT_dP = "AllVariables.ItogiHour.ExtT.dP";
        public const string KindAllVariables_ItogiHour_ExtT_dP_Ns = "AllVariables.ItogiHour.ExtT.dP.Ns";
        /// <summary>
        /// Opens ItogiDaily, the last of the six data sections and the last 128-entry block before
        /// Config.
        /// </summary>
        public const string KindAllVariables_ItogiDaily = "AllVariables.ItogiDaily";
        public const string KindAllVariables_ItogiDaily_Pipes = "AllVariables.ItogiDaily.Pipes";
        /// <summary>
        /// Pipe1 of ItogiDaily. Over all sections the class holds 6 × 8 = 48 pipe nodes under Pipes
        /// branches, plus 8 Config pipe paths that have no children.
        /// </summary>
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1 = "AllVariables.ItogiDaily.Pipes.Pipe1";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_T = "AllVariables.ItogiDaily.Pipes.Pipe1.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe1.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_P = "AllVariables.ItogiDaily.Pipes.Pipe1.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe1.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_M = "AllVariables.ItogiDaily.Pipes.Pipe1.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe1.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe1_Ns = "AllVariables.ItogiDaily.Pipes.Pipe1.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2 = "AllVariables.ItogiDaily.Pipes.Pipe2";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_T = "AllVariables.ItogiDaily.Pipes.Pipe2.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe2.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_P = "AllVariables.ItogiDaily.Pipes.Pipe2.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe2.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_M = "AllVariables.ItogiDaily.Pipes.Pipe2.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe2.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe2_Ns = "AllVariables.ItogiDaily.Pipes.Pipe2.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3 = "AllVariables.ItogiDaily.Pipes.Pipe3";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_T = "AllVariables.ItogiDaily.Pipes.Pipe3.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe3.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_P = "AllVariables.ItogiDaily.Pipes.Pipe3.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe3.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_M = "AllVariables.ItogiDaily.Pipes.Pipe3.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe3.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe3_Ns = "AllVariables.ItogiDaily.Pipes.Pipe3.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4 = "AllVariables.ItogiDaily.Pipes.Pipe4";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_T = "AllVariables.ItogiDaily.Pipes.Pipe4.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe4.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_P = "AllVariables.ItogiDaily.Pipes.Pipe4.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe4.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_M = "AllVariables.ItogiDaily.Pipes.Pipe4.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe4.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe4_Ns = "AllVariables.ItogiDaily.Pipes.Pipe4.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5 = "AllVariables.ItogiDaily.Pipes.Pipe5";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_T = "AllVariables.ItogiDaily.Pipes.Pipe5.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe5.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_P = "AllVariables.ItogiDaily.Pipes.Pipe5.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe5.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_M = "AllVariables.ItogiDaily.Pipes.Pipe5.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe5.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe5_Ns = "AllVariables.ItogiDaily.Pipes.Pipe5.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6 = "AllVariables.ItogiDaily.Pipes.Pipe6";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_T = "AllVariables.ItogiDaily.Pipes.Pipe6.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe6.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_P = "AllVariables.ItogiDaily.Pipes.Pipe6.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe6.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_M = "AllVariables.ItogiDaily.Pipes.Pipe6.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe6.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe6_Ns = "AllVariables.ItogiDaily.Pipes.Pipe6.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7 = "AllVariables.ItogiDaily.Pipes.Pipe7";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_T = "AllVariables.ItogiDaily.Pipes.Pipe7.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe7.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_P = "AllVariables.ItogiDaily.Pipes.Pipe7.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe7.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_M = "AllVariables.ItogiDaily.Pipes.Pipe7.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe7.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe7_Ns = "AllVariables.ItogiDaily.Pipes.Pipe7.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8 = "AllVariables.ItogiDaily.Pipes.Pipe8";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_T = "AllVariables.ItogiDaily.Pipes.Pipe8.T";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_T_Ns = "AllVariables.ItogiDaily.Pipes.Pipe8.T.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_P = "AllVariables.ItogiDaily.Pipes.Pipe8.P";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_P_Ns = "AllVariables.ItogiDaily.Pipes.Pipe8.P.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_M = "AllVariables.ItogiDaily.Pipes.Pipe8.M";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_M_Ns = "AllVariables.ItogiDaily.Pipes.Pipe8.M.Ns";
        public const string KindAllVariables_ItogiDaily_Pipes_Pipe8_Ns = "AllVariables.ItogiDaily.Pipes.Pipe8.Ns";
        /// <summary>
        /// Wis node of ItogiDaily; its last item, Wi8, is the 110th entry of the section and Wi8's
        /// Ns the 115th.
        /// </summary>
        public const string KindAllVariables_ItogiDaily_Wis = "AllVariables.ItogiDaily.Wis";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1 = "AllVariables.ItogiDaily.Wis.Wi1";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1_M = "AllVariables.ItogiDaily.Wis.Wi1.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1_Q = "AllVariables.ItogiDaily.Wis.Wi1.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1_Qnogws = "AllVariables.ItogiDaily.Wis.Wi1.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1_Qgws = "AllVariables.ItogiDaily.Wis.Wi1.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi1_Ns = "AllVariables.ItogiDaily.Wis.Wi1.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2 = "AllVariables.ItogiDaily.Wis.Wi2";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2_M = "AllVariables.ItogiDaily.Wis.Wi2.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2_Q = "AllVariables.ItogiDaily.Wis.Wi2.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2_Qnogws = "AllVariables.ItogiDaily.Wis.Wi2.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2_Qgws = "AllVariables.ItogiDaily.Wis.Wi2.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi2_Ns = "AllVariables.ItogiDaily.Wis.Wi2.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3 = "AllVariables.ItogiDaily.Wis.Wi3";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3_M = "AllVariables.ItogiDaily.Wis.Wi3.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3_Q = "AllVariables.ItogiDaily.Wis.Wi3.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3_Qnogws = "AllVariables.ItogiDaily.Wis.Wi3.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3_Qgws = "AllVariables.ItogiDaily.Wis.Wi3.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi3_Ns = "AllVariables.ItogiDaily.Wis.Wi3.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4 = "AllVariables.ItogiDaily.Wis.Wi4";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4_M = "AllVariables.ItogiDaily.Wis.Wi4.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4_Q = "AllVariables.ItogiDaily.Wis.Wi4.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4_Qnogws = "AllVariables.ItogiDaily.Wis.Wi4.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4_Qgws = "AllVariables.ItogiDaily.Wis.Wi4.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi4_Ns = "AllVariables.ItogiDaily.Wis.Wi4.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5 = "AllVariables.ItogiDaily.Wis.Wi5";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5_M = "AllVariables.ItogiDaily.Wis.Wi5.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5_Q = "AllVariables.ItogiDaily.Wis.Wi5.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5_Qnogws = "AllVariables.ItogiDaily.Wis.Wi5.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5_Qgws = "AllVariables.ItogiDaily.Wis.Wi5.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi5_Ns = "AllVariables.ItogiDaily.Wis.Wi5.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6 = "AllVariables.ItogiDaily.Wis.Wi6";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6_M = "AllVariables.ItogiDaily.Wis.Wi6.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6_Q = "AllVariables.ItogiDaily.Wis.Wi6.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6_Qnogws = "AllVariables.ItogiDaily.Wis.Wi6.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6_Qgws = "AllVariables.ItogiDaily.Wis.Wi6.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi6_Ns = "AllVariables.ItogiDaily.Wis.Wi6.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7 = "AllVariables.ItogiDaily.Wis.Wi7";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7_M = "AllVariables.ItogiDaily.Wis.Wi7.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7_Q = "AllVariables.ItogiDaily.Wis.Wi7.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7_Qnogws = "AllVariables.ItogiDaily.Wis.Wi7.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7_Qgws = "AllVariables.ItogiDaily.Wis.Wi7.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi7_Ns = "AllVariables.ItogiDaily.Wis.Wi7.Ns";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8 = "AllVariables.ItogiDaily.Wis.Wi8";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8_M = "AllVariables.ItogiDaily.Wis.Wi8.M";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8_Q = "AllVariables.ItogiDaily.Wis.Wi8.Q";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8_Qnogws = "AllVariables.ItogiDaily.Wis.Wi8.Qnogws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8_Qgws = "AllVariables.ItogiDaily.Wis.Wi8.Qgws";
        public const string KindAllVariables_ItogiDaily_Wis_Wi8_Ns = "AllVariables.ItogiDaily.Wis.Wi8.Ns";
        /// <summary>
        /// ExtT of ItogiDaily. Its dP.Ns is the last entry of the six data sections; everything
        /// after it lies outside the Pipes, Wis and ExtT layout.
        /// </summary>
        public const string KindAllVariables_ItogiDaily_ExtT = "AllVariables.ItogiDaily.ExtT";
        public const string KindAllVariables_ItogiDaily_ExtT_Txw = "AllVariables.ItogiDaily.ExtT.Txw";
        public const string KindAllVariables_ItogiDaily_ExtT_Txw_Ns = "AllVariables.ItogiDaily.ExtT.Txw.Ns";
        public const string KindAllVariables_ItogiDaily_ExtT_Tpom1 = "AllVariables.ItogiDaily.ExtT.Tpom1";
        public const string KindAllVariables_ItogiDaily_ExtT_Tpom1_Ns = "AllVariables.ItogiDaily.ExtT.Tpom1.Ns";
        public const string KindAllVariables_ItogiDaily_ExtT_Tpom2 = "AllVariables.ItogiDaily.ExtT.Tpom2";
        public const string KindAllVariables_ItogiDaily_ExtT_Tpom2_Ns = "AllVariables.ItogiDaily.ExtT.Tpom2.Ns";
        public const string KindAllVariables_ItogiDaily_ExtT_Tnw = "AllVariables.ItogiDaily.ExtT.Tnw";
        public const string KindAllVariables_ItogiDaily_ExtT_Tnw_Ns = "AllVariables.ItogiDaily.ExtT.Tnw.Ns";
        public const string KindAllVariables_ItogiDaily_ExtT_Tso = "AllVariables.ItogiDaily.ExtT.Tso";
        public const string KindAllVariables_ItogiDaily_ExtT_Tso_Ns = "AllVariables.ItogiDaily.ExtT.Tso.Ns";
        public const string KindAllVariables_ItogiDaily_ExtT_dP = "AllVariables.ItogiDaily.ExtT.dP";
        public const string KindAllVariables_ItogiDaily_ExtT_dP_Ns = "AllVariables.ItogiDaily.ExtT.dP.Ns";
        /// <summary>
        /// Opens Config, a shallow branch of 9 entries: the node plus Pipe1 to Pipe8 directly
        /// beneath it. There is no Pipes level in between and no T, P, M, Ns, Wis or ExtT paths.
        /// </summary>
        public const string KindAllVariables_Config = "AllVariables.Config";
        /// <summary>
        /// Config pipe paths have three segments, as in "AllVariables.Config.Pipe1". They cannot be
        /// formed by swapping the section name into a data-section pipe path, which has four
        /// ("AllVariables.Current.Pipes.Pipe1").
        /// </summary>
        public const string KindAllVariables_Config_Pipe1 = "AllVariables.Config.Pipe1";
        public const string KindAllVariables_Config_Pipe2 = "AllVariables.Config.Pipe2";
        public const string KindAllVariables_Config_Pipe3 = "AllVariables.Config.Pipe3";
        public const string KindAllVariables_Config_Pipe4 = "AllVariables.Config.Pipe4";
        public const string KindAllVariables_Config_Pipe5 = "AllVariables.Config.Pipe5";
        public const string KindAllVariables_Config_Pipe6 = "AllVariables.Config.Pipe6";
        public const string KindAllVariables_Config_Pipe7 = "AllVariables.Config.Pipe7";
        /// <summary>
        /// Pipe8 is Config's last child and, like the others, a leaf: no value starts with
        /// "AllVariables.Config.Pipe8.".
        /// </summary>
        public const string KindAllVariables_Config_Pipe8 = "AllVariables.Config.Pipe8";
        /// <summary>
        /// Common and Config are the only second-level paths that do not follow the Pipes, Wis and
        /// ExtT section layout; Common has no children at all.
        /// </summary>
        public const string KindAllVariables_Common = "AllVariables.Common";
        /// <summary>
        /// The root is listed last rather than first. Every other constant starts with
        /// "AllVariables." including the dot, so a prefix test on the root plus "." matches 779 of
        /// the 780 values, all but the root itself. The total is 129 + 5 × 128 + 9 + 1 + 1 = 780.
        /// </summary>
        public const string KindAllVariables = "AllVariables";
    }
}
