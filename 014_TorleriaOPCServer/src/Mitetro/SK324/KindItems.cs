/*
 * Declares a flat table of item-path strings under two roots, AllVariables.Current and
 * AllVariables.Tunes, with each path held in one const field. Each field name is the path with
 * every dot replaced by an underscore and the prefix Kind added. Most paths are built from a group
 * name, a 1-based index and, for record groups, one or two field segments. Callers get a fixed
 * item path from a constant instead of concatenating strings. The class has no state and no
 * methods, and the compiler copies each constant's value into every place that uses it.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK324
{
	/// <summary>
	/// Has no access modifier, so it is internal to its assembly, and it is not static, though
	/// every member is a const read as KindItems.Name without an instance. Field order does not
	/// follow the path tree: Current keys open the class, Tunes keys fill the middle, and more
	/// Current keys close it. Any list built by scanning the fields in declaration order is
	/// therefore not grouped by root. Editing a string here changes it at every use site after a
	/// rebuild, because const values are substituted at compile time.
	/// </summary>
	class KindItems
	{
		/// <summary>
		/// The only key with no index: a single leaf under the DateTime node, so the segment
		/// DateTime appears twice in the full path. Code that splits the path on dots gets five
		/// parts, with the last two equal.
		/// </summary>
		public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
		/// <summary>
		/// Params runs from 1 to 18, with no Params.0 key, so a zero-based loop counter i maps to
		/// the key for i + 1. The values equal "AllVariables.Current.Params." + index. A path built
		/// that way at run time compares equal with == because C# string equality checks contents,
		/// even though the built string is a different object from the constant.
		/// </summary>
		public const string KindAllVariables_Current_Params_1 = "AllVariables.Current.Params.1";
		public const string KindAllVariables_Current_Params_2 = "AllVariables.Current.Params.2";
		public const string KindAllVariables_Current_Params_3 = "AllVariables.Current.Params.3";
		public const string KindAllVariables_Current_Params_4 = "AllVariables.Current.Params.4";
		public const string KindAllVariables_Current_Params_5 = "AllVariables.Current.Params.5";
		public const string KindAllVariables_Current_Params_6 = "AllVariables.Current.Params.6";
		public const string KindAllVariables_Current_Params_7 = "AllVariables.Current.Params.7";
		public const string KindAllVariables_Current_Params_8 = "AllVariables.Current.Params.8";
		public const string KindAllVariables_Current_Params_9 = "AllVariables.Current.Params.9";
		public const string KindAllVariables_Current_Params_10 = "AllVariables.Current.Params.10";
		public const string KindAllVariables_Current_Params_11 = "AllVariables.Current.Params.11";
		public const string KindAllVariables_Current_Params_12 = "AllVariables.Current.Params.12";
		public const string KindAllVariables_Current_Params_13 = "AllVariables.Current.Params.13";
		public const string KindAllVariables_Current_Params_14 = "AllVariables.Current.Params.14";
		public const string KindAllVariables_Current_Params_15 = "AllVariables.Current.Params.15";
		public const string KindAllVariables_Current_Params_16 = "AllVariables.Current.Params.16";
		public const string KindAllVariables_Current_Params_17 = "AllVariables.Current.Params.17";
		/// <summary>
		/// Last Params key, index 18, which makes 18 keys in the group in all.
		/// </summary>
		public const string KindAllVariables_Current_Params_18 = "AllVariables.Current.Params.18";
		/// <summary>
		/// AvarPredSit is the largest numbered group, running from 1 through 385 with one constant
		/// per index and no gaps. The value for index n is the group path, a dot, and n in plain
		/// decimal with no zero padding. For example, n = 7 gives
		/// "AllVariables.Current.AvarPredSit.7", and n = 385 gives
		/// "AllVariables.Current.AvarPredSit.385".
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_1 = "AllVariables.Current.AvarPredSit.1";
		public const string KindAllVariables_Current_AvarPredSit_2 = "AllVariables.Current.AvarPredSit.2";
		public const string KindAllVariables_Current_AvarPredSit_3 = "AllVariables.Current.AvarPredSit.3";
		public const string KindAllVariables_Current_AvarPredSit_4 = "AllVariables.Current.AvarPredSit.4";
		public const string KindAllVariables_Current_AvarPredSit_5 = "AllVariables.Current.AvarPredSit.5";
		public const string KindAllVariables_Current_AvarPredSit_6 = "AllVariables.Current.AvarPredSit.6";
		public const string KindAllVariables_Current_AvarPredSit_7 = "AllVariables.Current.AvarPredSit.7";
		public const string KindAllVariables_Current_AvarPredSit_8 = "AllVariables.Current.AvarPredSit.8";
		public const string KindAllVariables_Current_AvarPredSit_9 = "AllVariables.Current.AvarPredSit.9";
		/// <summary>
		/// Two-digit indices start here. Without padding, an ordinal sort of these strings does not
		/// follow numeric order: ".10" sorts before ".2", because the character '1' (49) is lower
		/// than '2' (50) at the first differing position.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_10 = "AllVariables.Current.AvarPredSit.10";
		public const string KindAllVariables_Current_AvarPredSit_11 = "AllVariables.Current.AvarPredSit.11";
		public const string KindAllVariables_Current_AvarPredSit_12 = "AllVariables.Current.AvarPredSit.12";
		public const string KindAllVariables_Current_AvarPredSit_13 = "AllVariables.Current.AvarPredSit.13";
		public const string KindAllVariables_Current_AvarPredSit_14 = "AllVariables.Current.AvarPredSit.14";
		public const string KindAllVariables_Current_AvarPredSit_15 = "AllVariables.Current.AvarPredSit.15";
		public const string KindAllVariables_Current_AvarPredSit_16 = "AllVariables.Current.AvarPredSit.16";
		public const string KindAllVariables_Current_AvarPredSit_17 = "AllVariables.Current.AvarPredSit.17";
		public const string KindAllVariables_Current_AvarPredSit_18 = "AllVariables.Current.AvarPredSit.18";
		public const string KindAllVariables_Current_AvarPredSit_19 = "AllVariables.Current.AvarPredSit.19";
		public const string KindAllVariables_Current_AvarPredSit_20 = "AllVariables.Current.AvarPredSit.20";
		public const string KindAllVariables_Current_AvarPredSit_21 = "AllVariables.Current.AvarPredSit.21";
		public const string KindAllVariables_Current_AvarPredSit_22 = "AllVariables.Current.AvarPredSit.22";
		public const string KindAllVariables_Current_AvarPredSit_23 = "AllVariables.Current.AvarPredSit.23";
		public const string KindAllVariables_Current_AvarPredSit_24 = "AllVariables.Current.AvarPredSit.24";
		public const string KindAllVariables_Current_AvarPredSit_25 = "AllVariables.Current.AvarPredSit.25";
		public const string KindAllVariables_Current_AvarPredSit_26 = "AllVariables.Current.AvarPredSit.26";
		public const string KindAllVariables_Current_AvarPredSit_27 = "AllVariables.Current.AvarPredSit.27";
		public const string KindAllVariables_Current_AvarPredSit_28 = "AllVariables.Current.AvarPredSit.28";
		public const string KindAllVariables_Current_AvarPredSit_29 = "AllVariables.Current.AvarPredSit.29";
		public const string KindAllVariables_Current_AvarPredSit_30 = "AllVariables.Current.AvarPredSit.30";
		public const string KindAllVariables_Current_AvarPredSit_31 = "AllVariables.Current.AvarPredSit.31";
		public const string KindAllVariables_Current_AvarPredSit_32 = "AllVariables.Current.AvarPredSit.32";
		public const string KindAllVariables_Current_AvarPredSit_33 = "AllVariables.Current.AvarPredSit.33";
		public const string KindAllVariables_Current_AvarPredSit_34 = "AllVariables.Current.AvarPredSit.34";
		public const string KindAllVariables_Current_AvarPredSit_35 = "AllVariables.Current.AvarPredSit.35";
		public const string KindAllVariables_Current_AvarPredSit_36 = "AllVariables.Current.AvarPredSit.36";
		public const string KindAllVariables_Current_AvarPredSit_37 = "AllVariables.Current.AvarPredSit.37";
		public const string KindAllVariables_Current_AvarPredSit_38 = "AllVariables.Current.AvarPredSit.38";
		public const string KindAllVariables_Current_AvarPredSit_39 = "AllVariables.Current.AvarPredSit.39";
		public const string KindAllVariables_Current_AvarPredSit_40 = "AllVariables.Current.AvarPredSit.40";
		public const string KindAllVariables_Current_AvarPredSit_41 = "AllVariables.Current.AvarPredSit.41";
		public const string KindAllVariables_Current_AvarPredSit_42 = "AllVariables.Current.AvarPredSit.42";
		public const string KindAllVariables_Current_AvarPredSit_43 = "AllVariables.Current.AvarPredSit.43";
		public const string KindAllVariables_Current_AvarPredSit_44 = "AllVariables.Current.AvarPredSit.44";
		public const string KindAllVariables_Current_AvarPredSit_45 = "AllVariables.Current.AvarPredSit.45";
		public const string KindAllVariables_Current_AvarPredSit_46 = "AllVariables.Current.AvarPredSit.46";
		public const string KindAllVariables_Current_AvarPredSit_47 = "AllVariables.Current.AvarPredSit.47";
		public const string KindAllVariables_Current_AvarPredSit_48 = "AllVariables.Current.AvarPredSit.48";
		public const string KindAllVariables_Current_AvarPredSit_49 = "AllVariables.Current.AvarPredSit.49";
		public const string KindAllVariables_Current_AvarPredSit_50 = "AllVariables.Current.AvarPredSit.50";
		public const string KindAllVariables_Current_AvarPredSit_51 = "AllVariables.Current.AvarPredSit.51";
		public const string KindAllVariables_Current_AvarPredSit_52 = "AllVariables.Current.AvarPredSit.52";
		public const string KindAllVariables_Current_AvarPredSit_53 = "AllVariables.Current.AvarPredSit.53";
		public const string KindAllVariables_Current_AvarPredSit_54 = "AllVariables.Current.AvarPredSit.54";
		public const string KindAllVariables_Current_AvarPredSit_55 = "AllVariables.Current.AvarPredSit.55";
		public const string KindAllVariables_Current_AvarPredSit_56 = "AllVariables.Current.AvarPredSit.56";
		public const string KindAllVariables_Current_AvarPredSit_57 = "AllVariables.Current.AvarPredSit.57";
		public const string KindAllVariables_Current_AvarPredSit_58 = "AllVariables.Current.AvarPredSit.58";
		public const string KindAllVariables_Current_AvarPredSit_59 = "AllVariables.Current.AvarPredSit.59";
		public const string KindAllVariables_Current_AvarPredSit_60 = "AllVariables.Current.AvarPredSit.60";
		public const string KindAllVariables_Current_AvarPredSit_61 = "AllVariables.Current.AvarPredSit.61";
		public const string KindAllVariables_Current_AvarPredSit_62 = "AllVariables.Current.AvarPredSit.62";
		public const string KindAllVariables_Current_AvarPredSit_63 = "AllVariables.Current.AvarPredSit.63";
		public const string KindAllVariables_Current_AvarPredSit_64 = "AllVariables.Current.AvarPredSit.64";
		public const string KindAllVariables_Current_AvarPredSit_65 = "AllVariables.Current.AvarPredSit.65";
		public const string KindAllVariables_Current_AvarPredSit_66 = "AllVariables.Current.AvarPredSit.66";
		public const string KindAllVariables_Current_AvarPredSit_67 = "AllVariables.Current.AvarPredSit.67";
		public const string KindAllVariables_Current_AvarPredSit_68 = "AllVariables.Current.AvarPredSit.68";
		public const string KindAllVariables_Current_AvarPredSit_69 = "AllVariables.Current.AvarPredSit.69";
		public const string KindAllVariables_Current_AvarPredSit_70 = "AllVariables.Current.AvarPredSit.70";
		public const string KindAllVariables_Current_AvarPredSit_71 = "AllVariables.Current.AvarPredSit.71";
		public const string KindAllVariables_Current_AvarPredSit_72 = "AllVariables.Current.AvarPredSit.72";
		public const string KindAllVariables_Current_AvarPredSit_73 = "AllVariables.Current.AvarPredSit.73";
		public const string KindAllVariables_Current_AvarPredSit_74 = "AllVariables.Current.AvarPredSit.74";
		public const string KindAllVariables_Current_AvarPredSit_75 = "AllVariables.Current.AvarPredSit.75";
		public const string KindAllVariables_Current_AvarPredSit_76 = "AllVariables.Current.AvarPredSit.76";
		public const string KindAllVariables_Current_AvarPredSit_77 = "AllVariables.Current.AvarPredSit.77";
		public const string KindAllVariables_Current_AvarPredSit_78 = "AllVariables.Current.AvarPredSit.78";
		public const string KindAllVariables_Current_AvarPredSit_79 = "AllVariables.Current.AvarPredSit.79";
		public const string KindAllVariables_Current_AvarPredSit_80 = "AllVariables.Current.AvarPredSit.80";
		public const string KindAllVariables_Current_AvarPredSit_81 = "AllVariables.Current.AvarPredSit.81";
		public const string KindAllVariables_Current_AvarPredSit_82 = "AllVariables.Current.AvarPredSit.82";
		public const string KindAllVariables_Current_AvarPredSit_83 = "AllVariables.Current.AvarPredSit.83";
		public const string KindAllVariables_Current_AvarPredSit_84 = "AllVariables.Current.AvarPredSit.84";
		public const string KindAllVariables_Current_AvarPredSit_85 = "AllVariables.Current.AvarPredSit.85";
		public const string KindAllVariables_Current_AvarPredSit_86 = "AllVariables.Current.AvarPredSit.86";
		public const string KindAllVariables_Current_AvarPredSit_87 = "AllVariables.Current.AvarPredSit.87";
		public const string KindAllVariables_Current_AvarPredSit_88 = "AllVariables.Current.AvarPredSit.88";
		public const string KindAllVariables_Current_AvarPredSit_89 = "AllVariables.Current.AvarPredSit.89";
		public const string KindAllVariables_Current_AvarPredSit_90 = "AllVariables.Current.AvarPredSit.90";
		public const string KindAllVariables_Current_AvarPredSit_91 = "AllVariables.Current.AvarPredSit.91";
		public const string KindAllVariables_Current_AvarPredSit_92 = "AllVariables.Current.AvarPredSit.92";
		public const string KindAllVariables_Current_AvarPredSit_93 = "AllVariables.Current.AvarPredSit.93";
		public const string KindAllVariables_Current_AvarPredSit_94 = "AllVariables.Current.AvarPredSit.94";
		public const string KindAllVariables_Current_AvarPredSit_95 = "AllVariables.Current.AvarPredSit.95";
		public const string KindAllVariables_Current_AvarPredSit_96 = "AllVariables.Current.AvarPredSit.96";
		public const string KindAllVariables_Current_AvarPredSit_97 = "AllVariables.Current.AvarPredSit.97";
		public const string KindAllVariables_Current_AvarPredSit_98 = "AllVariables.Current.AvarPredSit.98";
		public const string KindAllVariables_Current_AvarPredSit_99 = "AllVariables.Current.AvarPredSit.99";
		/// <summary>
		/// Three-digit indices start here, which extends the sort effect. ".100" sorts before ".11"
		/// because after the shared "1" the next characters compare '0' (48) against '1' (49). Code
		/// that orders keys by their string value must parse the trailing number to recover index
		/// order.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_100 = "AllVariables.Current.AvarPredSit.100";
		public const string KindAllVariables_Current_AvarPredSit_101 = "AllVariables.Current.AvarPredSit.101";
		public const string KindAllVariables_Current_AvarPredSit_102 = "AllVariables.Current.AvarPredSit.102";
		public const string KindAllVariables_Current_AvarPredSit_103 = "AllVariables.Current.AvarPredSit.103";
		public const string KindAllVariables_Current_AvarPredSit_104 = "AllVariables.Current.AvarPredSit.104";
		public const string KindAllVariables_Current_AvarPredSit_105 = "AllVariables.Current.AvarPredSit.105";
		public const string KindAllVariables_Current_AvarPredSit_106 = "AllVariables.Current.AvarPredSit.106";
		public const string KindAllVariables_Current_AvarPredSit_107 = "AllVariables.Current.AvarPredSit.107";
		public const string KindAllVariables_Current_AvarPredSit_108 = "AllVariables.Current.AvarPredSit.108";
		public const string KindAllVariables_Current_AvarPredSit_109 = "AllVariables.Current.AvarPredSit.109";
		public const string KindAllVariables_Current_AvarPredSit_110 = "AllVariables.Current.AvarPredSit.110";
		public const string KindAllVariables_Current_AvarPredSit_111 = "AllVariables.Current.AvarPredSit.111";
		public const string KindAllVariables_Current_AvarPredSit_112 = "AllVariables.Current.AvarPredSit.112";
		public const string KindAllVariables_Current_AvarPredSit_113 = "AllVariables.Current.AvarPredSit.113";
		public const string KindAllVariables_Current_AvarPredSit_114 = "AllVariables.Current.AvarPredSit.114";
		public const string KindAllVariables_Current_AvarPredSit_115 = "AllVariables.Current.AvarPredSit.115";
		public const string KindAllVariables_Current_AvarPredSit_116 = "AllVariables.Current.AvarPredSit.116";
		public const string KindAllVariables_Current_AvarPredSit_117 = "AllVariables.Current.AvarPredSit.117";
		public const string KindAllVariables_Current_AvarPredSit_118 = "AllVariables.Current.AvarPredSit.118";
		public const string KindAllVariables_Current_AvarPredSit_119 = "AllVariables.Current.AvarPredSit.119";
		public const string KindAllVariables_Current_AvarPredSit_120 = "AllVariables.Current.AvarPredSit.120";
		public const string KindAllVariables_Current_AvarPredSit_121 = "AllVariables.Current.AvarPredSit.121";
		public const string KindAllVariables_Current_AvarPredSit_122 = "AllVariables.Current.AvarPredSit.122";
		public const string KindAllVariables_Current_AvarPredSit_123 = "AllVariables.Current.AvarPredSit.123";
		public const string KindAllVariables_Current_AvarPredSit_124 = "AllVariables.Current.AvarPredSit.124";
		public const string KindAllVariables_Current_AvarPredSit_125 = "AllVariables.Current.AvarPredSit.125";
		public const string KindAllVariables_Current_AvarPredSit_126 = "AllVariables.Current.AvarPredSit.126";
		public const string KindAllVariables_Current_AvarPredSit_127 = "AllVariables.Current.AvarPredSit.127";
		public const string KindAllVariables_Current_AvarPredSit_128 = "AllVariables.Current.AvarPredSit.128";
		public const string KindAllVariables_Current_AvarPredSit_129 = "AllVariables.Current.AvarPredSit.129";
		public const string KindAllVariables_Current_AvarPredSit_130 = "AllVariables.Current.AvarPredSit.130";
		public const string KindAllVariables_Current_AvarPredSit_131 = "AllVariables.Current.AvarPredSit.131";
		public const string KindAllVariables_Current_AvarPredSit_132 = "AllVariables.Current.AvarPredSit.132";
		public const string KindAllVariables_Current_AvarPredSit_133 = "AllVariables.Current.AvarPredSit.133";
		public const string KindAllVariables_Current_AvarPredSit_134 = "AllVariables.Current.AvarPredSit.134";
		public const string KindAllVariables_Current_AvarPredSit_135 = "AllVariables.Current.AvarPredSit.135";
		public const string KindAllVariables_Current_AvarPredSit_136 = "AllVariables.Current.AvarPredSit.136";
		public const string KindAllVariables_Current_AvarPredSit_137 = "AllVariables.Current.AvarPredSit.137";
		public const string KindAllVariables_Current_AvarPredSit_138 = "AllVariables.Current.AvarPredSit.138";
		public const string KindAllVariables_Current_AvarPredSit_139 = "AllVariables.Current.AvarPredSit.139";
		public const string KindAllVariables_Current_AvarPredSit_140 = "AllVariables.Current.AvarPredSit.140";
		public const string KindAllVariables_Current_AvarPredSit_141 = "AllVariables.Current.AvarPredSit.141";
		public const string KindAllVariables_Current_AvarPredSit_142 = "AllVariables.Current.AvarPredSit.142";
		public const string KindAllVariables_Current_AvarPredSit_143 = "AllVariables.Current.AvarPredSit.143";
		public const string KindAllVariables_Current_AvarPredSit_144 = "AllVariables.Current.AvarPredSit.144";
		public const string KindAllVariables_Current_AvarPredSit_145 = "AllVariables.Current.AvarPredSit.145";
		public const string KindAllVariables_Current_AvarPredSit_146 = "AllVariables.Current.AvarPredSit.146";
		public const string KindAllVariables_Current_AvarPredSit_147 = "AllVariables.Current.AvarPredSit.147";
		public const string KindAllVariables_Current_AvarPredSit_148 = "AllVariables.Current.AvarPredSit.148";
		public const string KindAllVariables_Current_AvarPredSit_149 = "AllVariables.Current.AvarPredSit.149";
		public const string KindAllVariables_Current_AvarPredSit_150 = "AllVariables.Current.AvarPredSit.150";
		public const string KindAllVariables_Current_AvarPredSit_151 = "AllVariables.Current.AvarPredSit.151";
		public const string KindAllVariables_Current_AvarPredSit_152 = "AllVariables.Current.AvarPredSit.152";
		public const string KindAllVariables_Current_AvarPredSit_153 = "AllVariables.Current.AvarPredSit.153";
		public const string KindAllVariables_Current_AvarPredSit_154 = "AllVariables.Current.AvarPredSit.154";
		public const string KindAllVariables_Current_AvarPredSit_155 = "AllVariables.Current.AvarPredSit.155";
		public const string KindAllVariables_Current_AvarPredSit_156 = "AllVariables.Current.AvarPredSit.156";
		public const string KindAllVariables_Current_AvarPredSit_157 = "AllVariables.Current.AvarPredSit.157";
		public const string KindAllVariables_Current_AvarPredSit_158 = "AllVariables.Current.AvarPredSit.158";
		public const string KindAllVariables_Current_AvarPredSit_159 = "AllVariables.Current.AvarPredSit.159";
		public const string KindAllVariables_Current_AvarPredSit_160 = "AllVariables.Current.AvarPredSit.160";
		public const string KindAllVariables_Current_AvarPredSit_161 = "AllVariables.Current.AvarPredSit.161";
		public const string KindAllVariables_Current_AvarPredSit_162 = "AllVariables.Current.AvarPredSit.162";
		public const string KindAllVariables_Current_AvarPredSit_163 = "AllVariables.Current.AvarPredSit.163";
		public const string KindAllVariables_Current_AvarPredSit_164 = "AllVariables.Current.AvarPredSit.164";
		public const string KindAllVariables_Current_AvarPredSit_165 = "AllVariables.Current.AvarPredSit.165";
		public const string KindAllVariables_Current_AvarPredSit_166 = "AllVariables.Current.AvarPredSit.166";
		public const string KindAllVariables_Current_AvarPredSit_167 = "AllVariables.Current.AvarPredSit.167";
		public const string KindAllVariables_Current_AvarPredSit_168 = "AllVariables.Current.AvarPredSit.168";
		public const string KindAllVariables_Current_AvarPredSit_169 = "AllVariables.Current.AvarPredSit.169";
		public const string KindAllVariables_Current_AvarPredSit_170 = "AllVariables.Current.AvarPredSit.170";
		public const string KindAllVariables_Current_AvarPredSit_171 = "AllVariables.Current.AvarPredSit.171";
		public const string KindAllVariables_Current_AvarPredSit_172 = "AllVariables.Current.AvarPredSit.172";
		public const string KindAllVariables_Current_AvarPredSit_173 = "AllVariables.Current.AvarPredSit.173";
		public const string KindAllVariables_Current_AvarPredSit_174 = "AllVariables.Current.AvarPredSit.174";
		public const string KindAllVariables_Current_AvarPredSit_175 = "AllVariables.Current.AvarPredSit.175";
		public const string KindAllVariables_Current_AvarPredSit_176 = "AllVariables.Current.AvarPredSit.176";
		public const string KindAllVariables_Current_AvarPredSit_177 = "AllVariables.Current.AvarPredSit.177";
		public const string KindAllVariables_Current_AvarPredSit_178 = "AllVariables.Current.AvarPredSit.178";
		public const string KindAllVariables_Current_AvarPredSit_179 = "AllVariables.Current.AvarPredSit.179";
		public const string KindAllVariables_Current_AvarPredSit_180 = "AllVariables.Current.AvarPredSit.180";
		public const string KindAllVariables_Current_AvarPredSit_181 = "AllVariables.Current.AvarPredSit.181";
		public const string KindAllVariables_Current_AvarPredSit_182 = "AllVariables.Current.AvarPredSit.182";
		public const string KindAllVariables_Current_AvarPredSit_183 = "AllVariables.Current.AvarPredSit.183";
		public const string KindAllVariables_Current_AvarPredSit_184 = "AllVariables.Current.AvarPredSit.184";
		public const string KindAllVariables_Current_AvarPredSit_185 = "AllVariables.Current.AvarPredSit.185";
		public const string KindAllVariables_Current_AvarPredSit_186 = "AllVariables.Current.AvarPredSit.186";
		public const string KindAllVariables_Current_AvarPredSit_187 = "AllVariables.Current.AvarPredSit.187";
		public const string KindAllVariables_Current_AvarPredSit_188 = "AllVariables.Current.AvarPredSit.188";
		public const string KindAllVariables_Current_AvarPredSit_189 = "AllVariables.Current.AvarPredSit.189";
		public const string KindAllVariables_Current_AvarPredSit_190 = "AllVariables.Current.AvarPredSit.190";
		public const string KindAllVariables_Current_AvarPredSit_191 = "AllVariables.Current.AvarPredSit.191";
		public const string KindAllVariables_Current_AvarPredSit_192 = "AllVariables.Current.AvarPredSit.192";
		public const string KindAllVariables_Current_AvarPredSit_193 = "AllVariables.Current.AvarPredSit.193";
		public const string KindAllVariables_Current_AvarPredSit_194 = "AllVariables.Current.AvarPredSit.194";
		public const string KindAllVariables_Current_AvarPredSit_195 = "AllVariables.Current.AvarPredSit.195";
		public const string KindAllVariables_Current_AvarPredSit_196 = "AllVariables.Current.AvarPredSit.196";
		public const string KindAllVariables_Current_AvarPredSit_197 = "AllVariables.Current.AvarPredSit.197";
		public const string KindAllVariables_Current_AvarPredSit_198 = "AllVariables.Current.AvarPredSit.198";
		public const string KindAllVariables_Current_AvarPredSit_199 = "AllVariables.Current.AvarPredSit.199";
		/// <summary>
		/// Index 200 of 385. Counting from the group's first constant, this is the 200th entry,
		/// because indices start at 1 and rise by one per line with no gaps.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_200 = "AllVariables.Current.AvarPredSit.200";
		public const string KindAllVariables_Current_AvarPredSit_201 = "AllVariables.Current.AvarPredSit.201";
		public const string KindAllVariables_Current_AvarPredSit_202 = "AllVariables.Current.AvarPredSit.202";
		public const string KindAllVariables_Current_AvarPredSit_203 = "AllVariables.Current.AvarPredSit.203";
		public const string KindAllVariables_Current_AvarPredSit_204 = "AllVariables.Current.AvarPredSit.204";
		public const string KindAllVariables_Current_AvarPredSit_205 = "AllVariables.Current.AvarPredSit.205";
		public const string KindAllVariables_Current_AvarPredSit_206 = "AllVariables.Current.AvarPredSit.206";
		public const string KindAllVariables_Current_AvarPredSit_207 = "AllVariables.Current.AvarPredSit.207";
		public const string KindAllVariables_Current_AvarPredSit_208 = "AllVariables.Current.AvarPredSit.208";
		public const string KindAllVariables_Current_AvarPredSit_209 = "AllVariables.Current.AvarPredSit.209";
		public const string KindAllVariables_Current_AvarPredSit_210 = "AllVariables.Current.AvarPredSit.210";
		public const string KindAllVariables_Current_AvarPredSit_211 = "AllVariables.Current.AvarPredSit.211";
		public const string KindAllVariables_Current_AvarPredSit_212 = "AllVariables.Current.AvarPredSit.212";
		public const string KindAllVariables_Current_AvarPredSit_213 = "AllVariables.Current.AvarPredSit.213";
		public const string KindAllVariables_Current_AvarPredSit_214 = "AllVariables.Current.AvarPredSit.214";
		public const string KindAllVariables_Current_AvarPredSit_215 = "AllVariables.Current.AvarPredSit.215";
		public const string KindAllVariables_Current_AvarPredSit_216 = "AllVariables.Current.AvarPredSit.216";
		public const string KindAllVariables_Current_AvarPredSit_217 = "AllVariables.Current.AvarPredSit.217";
		public const string KindAllVariables_Current_AvarPredSit_218 = "AllVariables.Current.AvarPredSit.218";
		public const string KindAllVariables_Current_AvarPredSit_219 = "AllVariables.Current.AvarPredSit.219";
		public const string KindAllVariables_Current_AvarPredSit_220 = "AllVariables.Current.AvarPredSit.220";
		public const string KindAllVariables_Current_AvarPredSit_221 = "AllVariables.Current.AvarPredSit.221";
		public const string KindAllVariables_Current_AvarPredSit_222 = "AllVariables.Current.AvarPredSit.222";
		public const string KindAllVariables_Current_AvarPredSit_223 = "AllVariables.Current.AvarPredSit.223";
		public const string KindAllVariables_Current_AvarPredSit_224 = "AllVariables.Current.AvarPredSit.224";
		public const string KindAllVariables_Current_AvarPredSit_225 = "AllVariables.Current.AvarPredSit.225";
		public const string KindAllVariables_Current_AvarPredSit_226 = "AllVariables.Current.AvarPredSit.226";
		public const string KindAllVariables_Current_AvarPredSit_227 = "AllVariables.Current.AvarPredSit.227";
		public const string KindAllVariables_Current_AvarPredSit_228 = "AllVariables.Current.AvarPredSit.228";
		public const string KindAllVariables_Current_AvarPredSit_229 = "AllVariables.Current.AvarPredSit.229";
		public const string KindAllVariables_Current_AvarPredSit_230 = "AllVariables.Current.AvarPredSit.230";
		public const string KindAllVariables_Current_AvarPredSit_231 = "AllVariables.Current.AvarPredSit.231";
		public const string KindAllVariables_Current_AvarPredSit_232 = "AllVariables.Current.AvarPredSit.232";
		public const string KindAllVariables_Current_AvarPredSit_233 = "AllVariables.Current.AvarPredSit.233";
		public const string KindAllVariables_Current_AvarPredSit_234 = "AllVariables.Current.AvarPredSit.234";
		public const string KindAllVariables_Current_AvarPredSit_235 = "AllVariables.Current.AvarPredSit.235";
		public const string KindAllVariables_Current_AvarPredSit_236 = "AllVariables.Current.AvarPredSit.236";
		public const string KindAllVariables_Current_AvarPredSit_237 = "AllVariables.Current.AvarPredSit.237";
		public const string KindAllVariables_Current_AvarPredSit_238 = "AllVariables.Current.AvarPredSit.238";
		public const string KindAllVariables_Current_AvarPredSit_239 = "AllVariables.Current.AvarPredSit.239";
		public const string KindAllVariables_Current_AvarPredSit_240 = "AllVariables.Current.AvarPredSit.240";
		public const string KindAllVariables_Current_AvarPredSit_241 = "AllVariables.Current.AvarPredSit.241";
		public const string KindAllVariables_Current_AvarPredSit_242 = "AllVariables.Current.AvarPredSit.242";
		public const string KindAllVariables_Current_AvarPredSit_243 = "AllVariables.Current.AvarPredSit.243";
		public const string KindAllVariables_Current_AvarPredSit_244 = "AllVariables.Current.AvarPredSit.244";
		public const string KindAllVariables_Current_AvarPredSit_245 = "AllVariables.Current.AvarPredSit.245";
		public const string KindAllVariables_Current_AvarPredSit_246 = "AllVariables.Current.AvarPredSit.246";
		public const string KindAllVariables_Current_AvarPredSit_247 = "AllVariables.Current.AvarPredSit.247";
		public const string KindAllVariables_Current_AvarPredSit_248 = "AllVariables.Current.AvarPredSit.248";
		public const string KindAllVariables_Current_AvarPredSit_249 = "AllVariables.Current.AvarPredSit.249";
		public const string KindAllVariables_Current_AvarPredSit_250 = "AllVariables.Current.AvarPredSit.250";
		public const string KindAllVariables_Current_AvarPredSit_251 = "AllVariables.Current.AvarPredSit.251";
		public const string KindAllVariables_Current_AvarPredSit_252 = "AllVariables.Current.AvarPredSit.252";
		public const string KindAllVariables_Current_AvarPredSit_253 = "AllVariables.Current.AvarPredSit.253";
		public const string KindAllVariables_Current_AvarPredSit_254 = "AllVariables.Current.AvarPredSit.254";
		public const string KindAllVariables_Current_AvarPredSit_255 = "AllVariables.Current.AvarPredSit.255";
		public const string KindAllVariables_Current_AvarPredSit_256 = "AllVariables.Current.AvarPredSit.256";
		public const string KindAllVariables_Current_AvarPredSit_257 = "AllVariables.Current.AvarPredSit.257";
		public const string KindAllVariables_Current_AvarPredSit_258 = "AllVariables.Current.AvarPredSit.258";
		public const string KindAllVariables_Current_AvarPredSit_259 = "AllVariables.Current.AvarPredSit.259";
		public const string KindAllVariables_Current_AvarPredSit_260 = "AllVariables.Current.AvarPredSit.260";
		public const string KindAllVariables_Current_AvarPredSit_261 = "AllVariables.Current.AvarPredSit.261";
		public const string KindAllVariables_Current_AvarPredSit_262 = "AllVariables.Current.AvarPredSit.262";
		public const string KindAllVariables_Current_AvarPredSit_263 = "AllVariables.Current.AvarPredSit.263";
		public const string KindAllVariables_Current_AvarPredSit_264 = "AllVariables.Current.AvarPredSit.264";
		public const string KindAllVariables_Current_AvarPredSit_265 = "AllVariables.Current.AvarPredSit.265";
		public const string KindAllVariables_Current_AvarPredSit_266 = "AllVariables.Current.AvarPredSit.266";
		public const string KindAllVariables_Current_AvarPredSit_267 = "AllVariables.Current.AvarPredSit.267";
		public const string KindAllVariables_Current_AvarPredSit_268 = "AllVariables.Current.AvarPredSit.268";
		public const string KindAllVariables_Current_AvarPredSit_269 = "AllVariables.Current.AvarPredSit.269";
		public const string KindAllVariables_Current_AvarPredSit_270 = "AllVariables.Current.AvarPredSit.270";
		public const string KindAllVariables_Current_AvarPredSit_271 = "AllVariables.Current.AvarPredSit.271";
		public const string KindAllVariables_Current_AvarPredSit_272 = "AllVariables.Current.AvarPredSit.272";
		public const string KindAllVariables_Current_AvarPredSit_273 = "AllVariables.Current.AvarPredSit.273";
		public const string KindAllVariables_Current_AvarPredSit_274 = "AllVariables.Current.AvarPredSit.274";
		public const string KindAllVariables_Current_AvarPredSit_275 = "AllVariables.Current.AvarPredSit.275";
		public const string KindAllVariables_Current_AvarPredSit_276 = "AllVariables.Current.AvarPredSit.276";
		public const string KindAllVariables_Current_AvarPredSit_277 = "AllVariables.Current.AvarPredSit.277";
		public const string KindAllVariables_Current_AvarPredSit_278 = "AllVariables.Current.AvarPredSit.278";
		public const string KindAllVariables_Current_AvarPredSit_279 = "AllVariables.Current.AvarPredSit.279";
		public const string KindAllVariables_Current_AvarPredSit_280 = "AllVariables.Current.AvarPredSit.280";
		public const string KindAllVariables_Current_AvarPredSit_281 = "AllVariables.Current.AvarPredSit.281";
		public const string KindAllVariables_Current_AvarPredSit_282 = "AllVariables.Current.AvarPredSit.282";
		public const string KindAllVariables_Current_AvarPredSit_283 = "AllVariables.Current.AvarPredSit.283";
		public const string KindAllVariables_Current_AvarPredSit_284 = "AllVariables.Current.AvarPredSit.284";
		public const string KindAllVariables_Current_AvarPredSit_285 = "AllVariables.Current.AvarPredSit.285";
		public const string KindAllVariables_Current_AvarPredSit_286 = "AllVariables.Current.AvarPredSit.286";
		public const string KindAllVariables_Current_AvarPredSit_287 = "AllVariables.Current.AvarPredSit.287";
		public const string KindAllVariables_Current_AvarPredSit_288 = "AllVariables.Current.AvarPredSit.288";
		public const string KindAllVariables_Current_AvarPredSit_289 = "AllVariables.Current.AvarPredSit.289";
		public const string KindAllVariables_Current_AvarPredSit_290 = "AllVariables.Current.AvarPredSit.290";
		public const string KindAllVariables_Current_AvarPredSit_291 = "AllVariables.Current.AvarPredSit.291";
		public const string KindAllVariables_Current_AvarPredSit_292 = "AllVariables.Current.AvarPredSit.292";
		public const string KindAllVariables_Current_AvarPredSit_293 = "AllVariables.Current.AvarPredSit.293";
		public const string KindAllVariables_Current_AvarPredSit_294 = "AllVariables.Current.AvarPredSit.294";
		public const string KindAllVariables_Current_AvarPredSit_295 = "AllVariables.Current.AvarPredSit.295";
		public const string KindAllVariables_Current_AvarPredSit_296 = "AllVariables.Current.AvarPredSit.296";
		public const string KindAllVariables_Current_AvarPredSit_297 = "AllVariables.Current.AvarPredSit.297";
		public const string KindAllVariables_Current_AvarPredSit_298 = "AllVariables.Current.AvarPredSit.298";
		public const string KindAllVariables_Current_AvarPredSit_299 = "AllVariables.Current.AvarPredSit.299";
		/// <summary>
		/// Index 300 of 385. As in the rest of the group, each constant's name suffix and the
		/// trailing number in its string are the same integer.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_300 = "AllVariables.Current.AvarPredSit.300";
		public const string KindAllVariables_Current_AvarPredSit_301 = "AllVariables.Current.AvarPredSit.301";
		public const string KindAllVariables_Current_AvarPredSit_302 = "AllVariables.Current.AvarPredSit.302";
		public const string KindAllVariables_Current_AvarPredSit_303 = "AllVariables.Current.AvarPredSit.303";
		public const string KindAllVariables_Current_AvarPredSit_304 = "AllVariables.Current.AvarPredSit.304";
		public const string KindAllVariables_Current_AvarPredSit_305 = "AllVariables.Current.AvarPredSit.305";
		public const string KindAllVariables_Current_AvarPredSit_306 = "AllVariables.Current.AvarPredSit.306";
		public const string KindAllVariables_Current_AvarPredSit_307 = "AllVariables.Current.AvarPredSit.307";
		public const string KindAllVariables_Current_AvarPredSit_308 = "AllVariables.Current.AvarPredSit.308";
		public const string KindAllVariables_Current_AvarPredSit_309 = "AllVariables.Current.AvarPredSit.309";
		public const string KindAllVariables_Current_AvarPredSit_310 = "AllVariables.Current.AvarPredSit.310";
		public const string KindAllVariables_Current_AvarPredSit_311 = "AllVariables.Current.AvarPredSit.311";
		public const string KindAllVariables_Current_AvarPredSit_312 = "AllVariables.Current.AvarPredSit.312";
		public const string KindAllVariables_Current_AvarPredSit_313 = "AllVariables.Current.AvarPredSit.313";
		public const string KindAllVariables_Current_AvarPredSit_314 = "AllVariables.Current.AvarPredSit.314";
		public const string KindAllVariables_Current_AvarPredSit_315 = "AllVariables.Current.AvarPredSit.315";
		public const string KindAllVariables_Current_AvarPredSit_316 = "AllVariables.Current.AvarPredSit.316";
		public const string KindAllVariables_Current_AvarPredSit_317 = "AllVariables.Current.AvarPredSit.317";
		public const string KindAllVariables_Current_AvarPredSit_318 = "AllVariables.Current.AvarPredSit.318";
		public const string KindAllVariables_Current_AvarPredSit_319 = "AllVariables.Current.AvarPredSit.319";
		public const string KindAllVariables_Current_AvarPredSit_320 = "AllVariables.Current.AvarPredSit.320";
		public const string KindAllVariables_Current_AvarPredSit_321 = "AllVariables.Current.AvarPredSit.321";
		public const string KindAllVariables_Current_AvarPredSit_322 = "AllVariables.Current.AvarPredSit.322";
		public const string KindAllVariables_Current_AvarPredSit_323 = "AllVariables.Current.AvarPredSit.323";
		public const string KindAllVariables_Current_AvarPredSit_324 = "AllVariables.Current.AvarPredSit.324";
		public const string KindAllVariables_Current_AvarPredSit_325 = "AllVariables.Current.AvarPredSit.325";
		public const string KindAllVariables_Current_AvarPredSit_326 = "AllVariables.Current.AvarPredSit.326";
		public const string KindAllVariables_Current_AvarPredSit_327 = "AllVariables.Current.AvarPredSit.327";
		public const string KindAllVariables_Current_AvarPredSit_328 = "AllVariables.Current.AvarPredSit.328";
		public const string KindAllVariables_Current_AvarPredSit_329 = "AllVariables.Current.AvarPredSit.329";
		public const string KindAllVariables_Current_AvarPredSit_330 = "AllVariables.Current.AvarPredSit.330";
		public const string KindAllVariables_Current_AvarPredSit_331 = "AllVariables.Current.AvarPredSit.331";
		public const string KindAllVariables_Current_AvarPredSit_332 = "AllVariables.Current.AvarPredSit.332";
		public const string KindAllVariables_Current_AvarPredSit_333 = "AllVariables.Current.AvarPredSit.333";
		public const string KindAllVariables_Current_AvarPredSit_334 = "AllVariables.Current.AvarPredSit.334";
		public const string KindAllVariables_Current_AvarPredSit_335 = "AllVariables.Current.AvarPredSit.335";
		public const string KindAllVariables_Current_AvarPredSit_336 = "AllVariables.Current.AvarPredSit.336";
		public const string KindAllVariables_Current_AvarPredSit_337 = "AllVariables.Current.AvarPredSit.337";
		public const string KindAllVariables_Current_AvarPredSit_338 = "AllVariables.Current.AvarPredSit.338";
		public const string KindAllVariables_Current_AvarPredSit_339 = "AllVariables.Current.AvarPredSit.339";
		public const string KindAllVariables_Current_AvarPredSit_340 = "AllVariables.Current.AvarPredSit.340";
		public const string KindAllVariables_Current_AvarPredSit_341 = "AllVariables.Current.AvarPredSit.341";
		public const string KindAllVariables_Current_AvarPredSit_342 = "AllVariables.Current.AvarPredSit.342";
		public const string KindAllVariables_Current_AvarPredSit_343 = "AllVariables.Current.AvarPredSit.343";
		public const string KindAllVariables_Current_AvarPredSit_344 = "AllVariables.Current.AvarPredSit.344";
		public const string KindAllVariables_Current_AvarPredSit_345 = "AllVariables.Current.AvarPredSit.345";
		public const string KindAllVariables_Current_AvarPredSit_346 = "AllVariables.Current.AvarPredSit.346";
		public const string KindAllVariables_Current_AvarPredSit_347 = "AllVariables.Current.AvarPredSit.347";
		public const string KindAllVariables_Current_AvarPredSit_348 = "AllVariables.Current.AvarPredSit.348";
		public const string KindAllVariables_Current_AvarPredSit_349 = "AllVariables.Current.AvarPredSit.349";
		public const string KindAllVariables_Current_AvarPredSit_350 = "AllVariables.Current.AvarPredSit.350";
		public const string KindAllVariables_Current_AvarPredSit_351 = "AllVariables.Current.AvarPredSit.351";
		public const string KindAllVariables_Current_AvarPredSit_352 = "AllVariables.Current.AvarPredSit.352";
		public const string KindAllVariables_Current_AvarPredSit_353 = "AllVariables.Current.AvarPredSit.353";
		public const string KindAllVariables_Current_AvarPredSit_354 = "AllVariables.Current.AvarPredSit.354";
		public const string KindAllVariables_Current_AvarPredSit_355 = "AllVariables.Current.AvarPredSit.355";
		public const string KindAllVariables_Current_AvarPredSit_356 = "AllVariables.Current.AvarPredSit.356";
		public const string KindAllVariables_Current_AvarPredSit_357 = "AllVariables.Current.AvarPredSit.357";
		public const string KindAllVariables_Current_AvarPredSit_358 = "AllVariables.Current.AvarPredSit.358";
		public const string KindAllVariables_Current_AvarPredSit_359 = "AllVariables.Current.AvarPredSit.359";
		public const string KindAllVariables_Current_AvarPredSit_360 = "AllVariables.Current.AvarPredSit.360";
		public const string KindAllVariables_Current_AvarPredSit_361 = "AllVariables.Current.AvarPredSit.361";
		public const string KindAllVariables_Current_AvarPredSit_362 = "AllVariables.Current.AvarPredSit.362";
		public const string KindAllVariables_Current_AvarPredSit_363 = "AllVariables.Current.AvarPredSit.363";
		public const string KindAllVariables_Current_AvarPredSit_364 = "AllVariables.Current.AvarPredSit.364";
		public const string KindAllVariables_Current_AvarPredSit_365 = "AllVariables.Current.AvarPredSit.365";
		public const string KindAllVariables_Current_AvarPredSit_366 = "AllVariables.Current.AvarPredSit.366";
		public const string KindAllVariables_Current_AvarPredSit_367 = "AllVariables.Current.AvarPredSit.367";
		public const string KindAllVariables_Current_AvarPredSit_368 = "AllVariables.Current.AvarPredSit.368";
		public const string KindAllVariables_Current_AvarPredSit_369 = "AllVariables.Current.AvarPredSit.369";
		public const string KindAllVariables_Current_AvarPredSit_370 = "AllVariables.Current.AvarPredSit.370";
		public const string KindAllVariables_Current_AvarPredSit_371 = "AllVariables.Current.AvarPredSit.371";
		public const string KindAllVariables_Current_AvarPredSit_372 = "AllVariables.Current.AvarPredSit.372";
		public const string KindAllVariables_Current_AvarPredSit_373 = "AllVariables.Current.AvarPredSit.373";
		public const string KindAllVariables_Current_AvarPredSit_374 = "AllVariables.Current.AvarPredSit.374";
		public const string KindAllVariables_Current_AvarPredSit_375 = "AllVariables.Current.AvarPredSit.375";
		public const string KindAllVariables_Current_AvarPredSit_376 = "AllVariables.Current.AvarPredSit.376";
		public const string KindAllVariables_Current_AvarPredSit_377 = "AllVariables.Current.AvarPredSit.377";
		public const string KindAllVariables_Current_AvarPredSit_378 = "AllVariables.Current.AvarPredSit.378";
		public const string KindAllVariables_Current_AvarPredSit_379 = "AllVariables.Current.AvarPredSit.379";
		public const string KindAllVariables_Current_AvarPredSit_380 = "AllVariables.Current.AvarPredSit.380";
		public const string KindAllVariables_Current_AvarPredSit_381 = "AllVariables.Current.AvarPredSit.381";
		public const string KindAllVariables_Current_AvarPredSit_382 = "AllVariables.Current.AvarPredSit.382";
		public const string KindAllVariables_Current_AvarPredSit_383 = "AllVariables.Current.AvarPredSit.383";
		public const string KindAllVariables_Current_AvarPredSit_384 = "AllVariables.Current.AvarPredSit.384";
		/// <summary>
		/// Last AvarPredSit index, 385. The group has 385 numbered constants before the BitArray
		/// keys that follow.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_385 = "AllVariables.Current.AvarPredSit.385";
		/// <summary>
		/// BitArray_1 through BitArray_13 sit under the same AvarPredSit node as the numbered keys,
		/// but their leaf is a word joined to a number by an underscore. Code that takes the text
		/// after the last dot and parses it as an integer succeeds for the numbered keys and fails
		/// for these. That failure is what separates the two kinds when both are read from this
		/// node.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_5 = "AllVariables.Current.AvarPredSit.BitArray_5";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_6 = "AllVariables.Current.AvarPredSit.BitArray_6";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_7 = "AllVariables.Current.AvarPredSit.BitArray_7";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_8 = "AllVariables.Current.AvarPredSit.BitArray_8";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_9 = "AllVariables.Current.AvarPredSit.BitArray_9";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_10 = "AllVariables.Current.AvarPredSit.BitArray_10";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_11 = "AllVariables.Current.AvarPredSit.BitArray_11";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_12 = "AllVariables.Current.AvarPredSit.BitArray_12";
		/// <summary>
		/// Last of the 13 BitArray keys under AvarPredSit. There is no BitArray_0 and no gap
		/// between 1 and 13.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_BitArray_13 = "AllVariables.Current.AvarPredSit.BitArray_13";
		/// <summary>
		/// SostInputs runs from 1 through 32 with no gaps. The values have the same form as the
		/// Params and AvarPredSit keys: the group path, a dot, and the unpadded decimal index.
		/// </summary>
		public const string KindAllVariables_Current_SostInputs_1 = "AllVariables.Current.SostInputs.1";
		public const string KindAllVariables_Current_SostInputs_2 = "AllVariables.Current.SostInputs.2";
		public const string KindAllVariables_Current_SostInputs_3 = "AllVariables.Current.SostInputs.3";
		public const string KindAllVariables_Current_SostInputs_4 = "AllVariables.Current.SostInputs.4";
		public const string KindAllVariables_Current_SostInputs_5 = "AllVariables.Current.SostInputs.5";
		public const string KindAllVariables_Current_SostInputs_6 = "AllVariables.Current.SostInputs.6";
		public const string KindAllVariables_Current_SostInputs_7 = "AllVariables.Current.SostInputs.7";
		public const string KindAllVariables_Current_SostInputs_8 = "AllVariables.Current.SostInputs.8";
		public const string KindAllVariables_Current_SostInputs_9 = "AllVariables.Current.SostInputs.9";
		public const string KindAllVariables_Current_SostInputs_10 = "AllVariables.Current.SostInputs.10";
		public const string KindAllVariables_Current_SostInputs_11 = "AllVariables.Current.SostInputs.11";
		public const string KindAllVariables_Current_SostInputs_12 = "AllVariables.Current.SostInputs.12";
		public const string KindAllVariables_Current_SostInputs_13 = "AllVariables.Current.SostInputs.13";
		public const string KindAllVariables_Current_SostInputs_14 = "AllVariables.Current.SostInputs.14";
		public const string KindAllVariables_Current_SostInputs_15 = "AllVariables.Current.SostInputs.15";
		public const string KindAllVariables_Current_SostInputs_16 = "AllVariables.Current.SostInputs.16";
		public const string KindAllVariables_Current_SostInputs_17 = "AllVariables.Current.SostInputs.17";
		public const string KindAllVariables_Current_SostInputs_18 = "AllVariables.Current.SostInputs.18";
		public const string KindAllVariables_Current_SostInputs_19 = "AllVariables.Current.SostInputs.19";
		public const string KindAllVariables_Current_SostInputs_20 = "AllVariables.Current.SostInputs.20";
		public const string KindAllVariables_Current_SostInputs_21 = "AllVariables.Current.SostInputs.21";
		public const string KindAllVariables_Current_SostInputs_22 = "AllVariables.Current.SostInputs.22";
		public const string KindAllVariables_Current_SostInputs_23 = "AllVariables.Current.SostInputs.23";
		public const string KindAllVariables_Current_SostInputs_24 = "AllVariables.Current.SostInputs.24";
		public const string KindAllVariables_Current_SostInputs_25 = "AllVariables.Current.SostInputs.25";
		public const string KindAllVariables_Current_SostInputs_26 = "AllVariables.Current.SostInputs.26";
		public const string KindAllVariables_Current_SostInputs_27 = "AllVariables.Current.SostInputs.27";
		public const string KindAllVariables_Current_SostInputs_28 = "AllVariables.Current.SostInputs.28";
		public const string KindAllVariables_Current_SostInputs_29 = "AllVariables.Current.SostInputs.29";
		public const string KindAllVariables_Current_SostInputs_30 = "AllVariables.Current.SostInputs.30";
		public const string KindAllVariables_Current_SostInputs_31 = "AllVariables.Current.SostInputs.31";
		public const string KindAllVariables_Current_SostInputs_32 = "AllVariables.Current.SostInputs.32";
		/// <summary>
		/// The only BitArray key under SostInputs. It uses the same underscore form as the
		/// AvarPredSit ones, so integer parsing of its last segment fails in the same way.
		/// </summary>
		public const string KindAllVariables_Current_SostInputs_BitArray_1 = "AllVariables.Current.SostInputs.BitArray_1";
		/// <summary>
		/// SystemSost has two named leaves, val and str, and no index segment. Both are lower case,
		/// and since string == is case-sensitive, a path typed with "Val" or "Str" will not match
		/// these values.
		/// </summary>
		public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
		public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
		/// <summary>
		/// SostOut runs from 1 through 24 with no gaps, and it is followed by one BitArray key,
		/// like SostInputs.
		/// </summary>
		public const string KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1";
		public const string KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2";
		public const string KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3";
		public const string KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4";
		public const string KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5";
		public const string KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6";
		public const string KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7";
		public const string KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8";
		public const string KindAllVariables_Current_SostOut_9 = "AllVariables.Current.SostOut.9";
		public const string KindAllVariables_Current_SostOut_10 = "AllVariables.Current.SostOut.10";
		public const string KindAllVariables_Current_SostOut_11 = "AllVariables.Current.SostOut.11";
		public const string KindAllVariables_Current_SostOut_12 = "AllVariables.Current.SostOut.12";
		public const string KindAllVariables_Current_SostOut_13 = "AllVariables.Current.SostOut.13";
		public const string KindAllVariables_Current_SostOut_14 = "AllVariables.Current.SostOut.14";
		public const string KindAllVariables_Current_SostOut_15 = "AllVariables.Current.SostOut.15";
		public const string KindAllVariables_Current_SostOut_16 = "AllVariables.Current.SostOut.16";
		public const string KindAllVariables_Current_SostOut_17 = "AllVariables.Current.SostOut.17";
		public const string KindAllVariables_Current_SostOut_18 = "AllVariables.Current.SostOut.18";
		public const string KindAllVariables_Current_SostOut_19 = "AllVariables.Current.SostOut.19";
		public const string KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20";
		public const string KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21";
		public const string KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22";
		public const string KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23";
		public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";
		/// <summary>
		/// Single BitArray key for SostOut, in the same underscore form as the other BitArray
		/// leaves.
		/// </summary>
		public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
		/// <summary>
		/// Display has four named leaves (Content, Cursor, Mode, KeyCode) directly under the node,
		/// with no index. These are the only keys under this node.
		/// </summary>
		public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
		public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
		public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
		public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";

		/// <summary>
		/// SostInpNasos has records 1 through 8, each with the same five leaves in the same order:
		/// p, d, Purpose, Avar, Res. Here the index is a path segment of its own, as in
		/// "SostInpNasos.1.p", so splitting on dots yields the index and the leaf as separate
		/// parts. That differs from AnalogSensors below, where the two share one segment.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_1_p = "AllVariables.Current.SostInpNasos.1.p";
		public const string KindAllVariables_Current_SostInpNasos_1_d = "AllVariables.Current.SostInpNasos.1.d";
		public const string KindAllVariables_Current_SostInpNasos_1_Purpose = "AllVariables.Current.SostInpNasos.1.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_1_Avar = "AllVariables.Current.SostInpNasos.1.Avar";
		public const string KindAllVariables_Current_SostInpNasos_1_Res = "AllVariables.Current.SostInpNasos.1.Res";
		/// <summary>
		/// Record 2 starts. Each record takes five lines, so record n's first leaf is entry 5 × (n
		/// − 1) + 1 of the 40 in the group: record 2 starts at entry 6.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_2_p = "AllVariables.Current.SostInpNasos.2.p";
		public const string KindAllVariables_Current_SostInpNasos_2_d = "AllVariables.Current.SostInpNasos.2.d";
		public const string KindAllVariables_Current_SostInpNasos_2_Purpose = "AllVariables.Current.SostInpNasos.2.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_2_Avar = "AllVariables.Current.SostInpNasos.2.Avar";
		public const string KindAllVariables_Current_SostInpNasos_2_Res = "AllVariables.Current.SostInpNasos.2.Res";
		public const string KindAllVariables_Current_SostInpNasos_3_p = "AllVariables.Current.SostInpNasos.3.p";
		public const string KindAllVariables_Current_SostInpNasos_3_d = "AllVariables.Current.SostInpNasos.3.d";
		public const string KindAllVariables_Current_SostInpNasos_3_Purpose = "AllVariables.Current.SostInpNasos.3.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_3_Avar = "AllVariables.Current.SostInpNasos.3.Avar";
		public const string KindAllVariables_Current_SostInpNasos_3_Res = "AllVariables.Current.SostInpNasos.3.Res";
		public const string KindAllVariables_Current_SostInpNasos_4_p = "AllVariables.Current.SostInpNasos.4.p";
		public const string KindAllVariables_Current_SostInpNasos_4_d = "AllVariables.Current.SostInpNasos.4.d";
		public const string KindAllVariables_Current_SostInpNasos_4_Purpose = "AllVariables.Current.SostInpNasos.4.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_4_Avar = "AllVariables.Current.SostInpNasos.4.Avar";
		public const string KindAllVariables_Current_SostInpNasos_4_Res = "AllVariables.Current.SostInpNasos.4.Res";
		public const string KindAllVariables_Current_SostInpNasos_5_p = "AllVariables.Current.SostInpNasos.5.p";
		public const string KindAllVariables_Current_SostInpNasos_5_d = "AllVariables.Current.SostInpNasos.5.d";
		public const string KindAllVariables_Current_SostInpNasos_5_Purpose = "AllVariables.Current.SostInpNasos.5.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_5_Avar = "AllVariables.Current.SostInpNasos.5.Avar";
		public const string KindAllVariables_Current_SostInpNasos_5_Res = "AllVariables.Current.SostInpNasos.5.Res";
		public const string KindAllVariables_Current_SostInpNasos_6_p = "AllVariables.Current.SostInpNasos.6.p";
		public const string KindAllVariables_Current_SostInpNasos_6_d = "AllVariables.Current.SostInpNasos.6.d";
		public const string KindAllVariables_Current_SostInpNasos_6_Purpose = "AllVariables.Current.SostInpNasos.6.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_6_Avar = "AllVariables.Current.SostInpNasos.6.Avar";
		public const string KindAllVariables_Current_SostInpNasos_6_Res = "AllVariables.Current.SostInpNasos.6.Res";
		public const string KindAllVariables_Current_SostInpNasos_7_p = "AllVariables.Current.SostInpNasos.7.p";
		public const string KindAllVariables_Current_SostInpNasos_7_d = "AllVariables.Current.SostInpNasos.7.d";
		public const string KindAllVariables_Current_SostInpNasos_7_Purpose = "AllVariables.Current.SostInpNasos.7.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_7_Avar = "AllVariables.Current.SostInpNasos.7.Avar";
		public const string KindAllVariables_Current_SostInpNasos_7_Res = "AllVariables.Current.SostInpNasos.7.Res";
		/// <summary>
		/// Record 8, the last, starts at entry 5 × 7 + 1 = 36 and ends at entry 40.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_8_p = "AllVariables.Current.SostInpNasos.8.p";
		public const string KindAllVariables_Current_SostInpNasos_8_d = "AllVariables.Current.SostInpNasos.8.d";
		public const string KindAllVariables_Current_SostInpNasos_8_Purpose = "AllVariables.Current.SostInpNasos.8.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_8_Avar = "AllVariables.Current.SostInpNasos.8.Avar";
		public const string KindAllVariables_Current_SostInpNasos_8_Res = "AllVariables.Current.SostInpNasos.8.Res";

		/// <summary>
		/// AnalogSensors has records 1 through 18, each with 13 leaves. Unlike every other indexed
		/// group, the index and the field share one segment joined by an underscore, as in
		/// "AnalogSensors.1_LongType". The constant names cannot show this, since both dots and
		/// underscores become underscores in the name. For example,
		/// "AllVariables.Tunes.AnalogSensors." + 3 + ".tn" does not equal the value of
		/// KindAllVariables_Tunes_AnalogSensors_3_tn, which ends in "AnalogSensors.3_tn".
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
		/// <summary>
		/// Type and LongType are two distinct leaves for each record. Because the index prefix
		/// comes first, a prefix match on "1_" within this node returns all 13 leaves of record 1.
		/// It also returns no leaves of records 10 through 18, since their segments begin "10_"
		/// through "18_" and the next character after "1" is not an underscore.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
		/// <summary>
		/// tn and tv are lower case, while the other leaves start with a capital letter. String ==
		/// is case-sensitive, so the exact casing must be kept when building or comparing these
		/// paths.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
		/// <summary>
		/// The last four leaves of each record are AvV, AvN, PrV and PrN, in that order, and each
		/// record repeats them after TFiltr. With 13 leaves per record, record n's AvV is entry 13
		/// × (n − 1) + 10 of the group: for record 1 that is entry 10.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_AvV = "AllVariables.Tunes.AnalogSensors.1_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_1_AvN = "AllVariables.Tunes.AnalogSensors.1_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_1_PrV = "AllVariables.Tunes.AnalogSensors.1_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_1_PrN = "AllVariables.Tunes.AnalogSensors.1_PrN";
		/// <summary>
		/// Record 2 starts, repeating the 13 leaves in the same order from LongType to PrN. Its
		/// first entry is number 13 × 1 + 1 = 14 in the group.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_2_LongType = "AllVariables.Tunes.AnalogSensors.2_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_2_Type = "AllVariables.Tunes.AnalogSensors.2_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_2_tn = "AllVariables.Tunes.AnalogSensors.2_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_2_tv = "AllVariables.Tunes.AnalogSensors.2_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_2_Hv = "AllVariables.Tunes.AnalogSensors.2_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_2_WesImp = "AllVariables.Tunes.AnalogSensors.2_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_2_MaxVal = "AllVariables.Tunes.AnalogSensors.2_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_2_MinVal = "AllVariables.Tunes.AnalogSensors.2_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_2_TFiltr = "AllVariables.Tunes.AnalogSensors.2_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_2_AvV = "AllVariables.Tunes.AnalogSensors.2_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_2_AvN = "AllVariables.Tunes.AnalogSensors.2_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_2_PrV = "AllVariables.Tunes.AnalogSensors.2_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_2_PrN = "AllVariables.Tunes.AnalogSensors.2_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_3_LongType = "AllVariables.Tunes.AnalogSensors.3_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_3_Type = "AllVariables.Tunes.AnalogSensors.3_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_3_tn = "AllVariables.Tunes.AnalogSensors.3_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_3_tv = "AllVariables.Tunes.AnalogSensors.3_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_3_Hv = "AllVariables.Tunes.AnalogSensors.3_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_3_WesImp = "AllVariables.Tunes.AnalogSensors.3_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_3_MaxVal = "AllVariables.Tunes.AnalogSensors.3_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_3_MinVal = "AllVariables.Tunes.AnalogSensors.3_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_3_TFiltr = "AllVariables.Tunes.AnalogSensors.3_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_3_AvV = "AllVariables.Tunes.AnalogSensors.3_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_3_AvN = "AllVariables.Tunes.AnalogSensors.3_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_3_PrV = "AllVariables.Tunes.AnalogSensors.3_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_3_PrN = "AllVariables.Tunes.AnalogSensors.3_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_4_LongType = "AllVariables.Tunes.AnalogSensors.4_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_4_Type = "AllVariables.Tunes.AnalogSensors.4_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_4_tn = "AllVariables.Tunes.AnalogSensors.4_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_4_tv = "AllVariables.Tunes.AnalogSensors.4_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_4_Hv = "AllVariables.Tunes.AnalogSensors.4_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_4_WesImp = "AllVariables.Tunes.AnalogSensors.4_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_4_MaxVal = "AllVariables.Tunes.AnalogSensors.4_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_4_MinVal = "AllVariables.Tunes.AnalogSensors.4_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_4_TFiltr = "AllVariables.Tunes.AnalogSensors.4_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_4_AvV = "AllVariables.Tunes.AnalogSensors.4_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_4_AvN = "AllVariables.Tunes.AnalogSensors.4_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_4_PrV = "AllVariables.Tunes.AnalogSensors.4_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_4_PrN = "AllVariables.Tunes.AnalogSensors.4_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_5_LongType = "AllVariables.Tunes.AnalogSensors.5_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_5_Type = "AllVariables.Tunes.AnalogSensors.5_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_5_tn = "AllVariables.Tunes.AnalogSensors.5_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_5_tv = "AllVariables.Tunes.AnalogSensors.5_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_5_Hv = "AllVariables.Tunes.AnalogSensors.5_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_5_WesImp = "AllVariables.Tunes.AnalogSensors.5_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_5_MaxVal = "AllVariables.Tunes.AnalogSensors.5_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_5_MinVal = "AllVariables.Tunes.AnalogSensors.5_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_5_TFiltr = "AllVariables.Tunes.AnalogSensors.5_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_5_AvV = "AllVariables.Tunes.AnalogSensors.5_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_5_AvN = "AllVariables.Tunes.AnalogSensors.5_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_5_PrV = "AllVariables.Tunes.AnalogSensors.5_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_5_PrN = "AllVariables.Tunes.AnalogSensors.5_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_6_LongType = "AllVariables.Tunes.AnalogSensors.6_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_6_Type = "AllVariables.Tunes.AnalogSensors.6_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_6_tn = "AllVariables.Tunes.AnalogSensors.6_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_6_tv = "AllVariables.Tunes.AnalogSensors.6_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_6_Hv = "AllVariables.Tunes.AnalogSensors.6_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_6_WesImp = "AllVariables.Tunes.AnalogSensors.6_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_6_MaxVal = "AllVariables.Tunes.AnalogSensors.6_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_6_MinVal = "AllVariables.Tunes.AnalogSensors.6_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_6_TFiltr = "AllVariables.Tunes.AnalogSensors.6_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_6_AvV = "AllVariables.Tunes.AnalogSensors.6_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_6_AvN = "AllVariables.Tunes.AnalogSensors.6_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_6_PrV = "AllVariables.Tunes.AnalogSensors.6_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_6_PrN = "AllVariables.Tunes.AnalogSensors.6_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_7_LongType = "AllVariables.Tunes.AnalogSensors.7_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_7_Type = "AllVariables.Tunes.AnalogSensors.7_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_7_tn = "AllVariables.Tunes.AnalogSensors.7_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_7_tv = "AllVariables.Tunes.AnalogSensors.7_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_7_Hv = "AllVariables.Tunes.AnalogSensors.7_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_7_WesImp = "AllVariables.Tunes.AnalogSensors.7_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_7_MaxVal = "AllVariables.Tunes.AnalogSensors.7_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_7_MinVal = "AllVariables.Tunes.AnalogSensors.7_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_7_TFiltr = "AllVariables.Tunes.AnalogSensors.7_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_7_AvV = "AllVariables.Tunes.AnalogSensors.7_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_7_AvN = "AllVariables.Tunes.AnalogSensors.7_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_7_PrV = "AllVariables.Tunes.AnalogSensors.7_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_7_PrN = "AllVariables.Tunes.AnalogSensors.7_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_8_LongType = "AllVariables.Tunes.AnalogSensors.8_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_8_Type = "AllVariables.Tunes.AnalogSensors.8_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_8_tn = "AllVariables.Tunes.AnalogSensors.8_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_8_tv = "AllVariables.Tunes.AnalogSensors.8_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_8_Hv = "AllVariables.Tunes.AnalogSensors.8_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_8_WesImp = "AllVariables.Tunes.AnalogSensors.8_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_8_MaxVal = "AllVariables.Tunes.AnalogSensors.8_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_8_MinVal = "AllVariables.Tunes.AnalogSensors.8_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_8_TFiltr = "AllVariables.Tunes.AnalogSensors.8_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_8_AvV = "AllVariables.Tunes.AnalogSensors.8_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_8_AvN = "AllVariables.Tunes.AnalogSensors.8_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_8_PrV = "AllVariables.Tunes.AnalogSensors.8_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_8_PrN = "AllVariables.Tunes.AnalogSensors.8_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_9_LongType = "AllVariables.Tunes.AnalogSensors.9_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_9_Type = "AllVariables.Tunes.AnalogSensors.9_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_9_tn = "AllVariables.Tunes.AnalogSensors.9_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_9_tv = "AllVariables.Tunes.AnalogSensors.9_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_9_Hv = "AllVariables.Tunes.AnalogSensors.9_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_9_WesImp = "AllVariables.Tunes.AnalogSensors.9_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_9_MaxVal = "AllVariables.Tunes.AnalogSensors.9_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_9_MinVal = "AllVariables.Tunes.AnalogSensors.9_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_9_TFiltr = "AllVariables.Tunes.AnalogSensors.9_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_9_AvV = "AllVariables.Tunes.AnalogSensors.9_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_9_AvN = "AllVariables.Tunes.AnalogSensors.9_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_9_PrV = "AllVariables.Tunes.AnalogSensors.9_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_9_PrN = "AllVariables.Tunes.AnalogSensors.9_PrN";
		/// <summary>
		/// Record 10, the first two-digit index. Its segments read "10_LongType" and so on, and
		/// since the underscore comes right after the number, "1_" does not match the start of
		/// these segments.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_10_LongType = "AllVariables.Tunes.AnalogSensors.10_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_10_Type = "AllVariables.Tunes.AnalogSensors.10_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_10_tn = "AllVariables.Tunes.AnalogSensors.10_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_10_tv = "AllVariables.Tunes.AnalogSensors.10_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_10_Hv = "AllVariables.Tunes.AnalogSensors.10_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_10_WesImp = "AllVariables.Tunes.AnalogSensors.10_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_10_MaxVal = "AllVariables.Tunes.AnalogSensors.10_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_10_MinVal = "AllVariables.Tunes.AnalogSensors.10_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_10_TFiltr = "AllVariables.Tunes.AnalogSensors.10_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_10_AvV = "AllVariables.Tunes.AnalogSensors.10_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_10_AvN = "AllVariables.Tunes.AnalogSensors.10_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_10_PrV = "AllVariables.Tunes.AnalogSensors.10_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_10_PrN = "AllVariables.Tunes.AnalogSensors.10_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_11_LongType = "AllVariables.Tunes.AnalogSensors.11_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_11_Type = "AllVariables.Tunes.AnalogSensors.11_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_11_tn = "AllVariables.Tunes.AnalogSensors.11_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_11_tv = "AllVariables.Tunes.AnalogSensors.11_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_11_Hv = "AllVariables.Tunes.AnalogSensors.11_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_11_WesImp = "AllVariables.Tunes.AnalogSensors.11_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_11_MaxVal = "AllVariables.Tunes.AnalogSensors.11_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_11_MinVal = "AllVariables.Tunes.AnalogSensors.11_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_11_TFiltr = "AllVariables.Tunes.AnalogSensors.11_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_11_AvV = "AllVariables.Tunes.AnalogSensors.11_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_11_AvN = "AllVariables.Tunes.AnalogSensors.11_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_11_PrV = "AllVariables.Tunes.AnalogSensors.11_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_11_PrN = "AllVariables.Tunes.AnalogSensors.11_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_12_LongType = "AllVariables.Tunes.AnalogSensors.12_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_12_Type = "AllVariables.Tunes.AnalogSensors.12_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_12_tn = "AllVariables.Tunes.AnalogSensors.12_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_12_tv = "AllVariables.Tunes.AnalogSensors.12_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_12_Hv = "AllVariables.Tunes.AnalogSensors.12_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_12_WesImp = "AllVariables.Tunes.AnalogSensors.12_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_12_MaxVal = "AllVariables.Tunes.AnalogSensors.12_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_12_MinVal = "AllVariables.Tunes.AnalogSensors.12_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_12_TFiltr = "AllVariables.Tunes.AnalogSensors.12_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_12_AvV = "AllVariables.Tunes.AnalogSensors.12_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_12_AvN = "AllVariables.Tunes.AnalogSensors.12_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_12_PrV = "AllVariables.Tunes.AnalogSensors.12_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_12_PrN = "AllVariables.Tunes.AnalogSensors.12_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_13_LongType = "AllVariables.Tunes.AnalogSensors.13_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_13_Type = "AllVariables.Tunes.AnalogSensors.13_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_13_tn = "AllVariables.Tunes.AnalogSensors.13_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_13_tv = "AllVariables.Tunes.AnalogSensors.13_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_13_Hv = "AllVariables.Tunes.AnalogSensors.13_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_13_WesImp = "AllVariables.Tunes.AnalogSensors.13_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_13_MaxVal = "AllVariables.Tunes.AnalogSensors.13_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_13_MinVal = "AllVariables.Tunes.AnalogSensors.13_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_13_TFiltr = "AllVariables.Tunes.AnalogSensors.13_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_13_AvV = "AllVariables.Tunes.AnalogSensors.13_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_13_AvN = "AllVariables.Tunes.AnalogSensors.13_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_13_PrV = "AllVariables.Tunes.AnalogSensors.13_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_13_PrN = "AllVariables.Tunes.AnalogSensors.13_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_14_LongType = "AllVariables.Tunes.AnalogSensors.14_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_14_Type = "AllVariables.Tunes.AnalogSensors.14_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_14_tn = "AllVariables.Tunes.AnalogSensors.14_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_14_tv = "AllVariables.Tunes.AnalogSensors.14_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_14_Hv = "AllVariables.Tunes.AnalogSensors.14_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_14_WesImp = "AllVariables.Tunes.AnalogSensors.14_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_14_MaxVal = "AllVariables.Tunes.AnalogSensors.14_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_14_MinVal = "AllVariables.Tunes.AnalogSensors.14_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_14_TFiltr = "AllVariables.Tunes.AnalogSensors.14_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_14_AvV = "AllVariables.Tunes.AnalogSensors.14_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_14_AvN = "AllVariables.Tunes.AnalogSensors.14_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_14_PrV = "AllVariables.Tunes.AnalogSensors.14_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_14_PrN = "AllVariables.Tunes.AnalogSensors.14_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_15_LongType = "AllVariables.Tunes.AnalogSensors.15_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_15_Type = "AllVariables.Tunes.AnalogSensors.15_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_15_tn = "AllVariables.Tunes.AnalogSensors.15_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_15_tv = "AllVariables.Tunes.AnalogSensors.15_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_15_Hv = "AllVariables.Tunes.AnalogSensors.15_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_15_WesImp = "AllVariables.Tunes.AnalogSensors.15_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_15_MaxVal = "AllVariables.Tunes.AnalogSensors.15_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_15_MinVal = "AllVariables.Tunes.AnalogSensors.15_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_15_TFiltr = "AllVariables.Tunes.AnalogSensors.15_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_15_AvV = "AllVariables.Tunes.AnalogSensors.15_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_15_AvN = "AllVariables.Tunes.AnalogSensors.15_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_15_PrV = "AllVariables.Tunes.AnalogSensors.15_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_15_PrN = "AllVariables.Tunes.AnalogSensors.15_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_16_LongType = "AllVariables.Tunes.AnalogSensors.16_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_16_Type = "AllVariables.Tunes.AnalogSensors.16_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_16_tn = "AllVariables.Tunes.AnalogSensors.16_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_16_tv = "AllVariables.Tunes.AnalogSensors.16_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_16_Hv = "AllVariables.Tunes.AnalogSensors.16_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_16_WesImp = "AllVariables.Tunes.AnalogSensors.16_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_16_MaxVal = "AllVariables.Tunes.AnalogSensors.16_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_16_MinVal = "AllVariables.Tunes.AnalogSensors.16_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_16_TFiltr = "AllVariables.Tunes.AnalogSensors.16_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_16_AvV = "AllVariables.Tunes.AnalogSensors.16_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_16_AvN = "AllVariables.Tunes.AnalogSensors.16_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_16_PrV = "AllVariables.Tunes.AnalogSensors.16_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_16_PrN = "AllVariables.Tunes.AnalogSensors.16_PrN";
		public const string KindAllVariables_Tunes_AnalogSensors_17_LongType = "AllVariables.Tunes.AnalogSensors.17_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_17_Type = "AllVariables.Tunes.AnalogSensors.17_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_17_tn = "AllVariables.Tunes.AnalogSensors.17_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_17_tv = "AllVariables.Tunes.AnalogSensors.17_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_17_Hv = "AllVariables.Tunes.AnalogSensors.17_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_17_WesImp = "AllVariables.Tunes.AnalogSensors.17_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_17_MaxVal = "AllVariables.Tunes.AnalogSensors.17_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_17_MinVal = "AllVariables.Tunes.AnalogSensors.17_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_17_TFiltr = "AllVariables.Tunes.AnalogSensors.17_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_17_AvV = "AllVariables.Tunes.AnalogSensors.17_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_17_AvN = "AllVariables.Tunes.AnalogSensors.17_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_17_PrV = "AllVariables.Tunes.AnalogSensors.17_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_17_PrN = "AllVariables.Tunes.AnalogSensors.17_PrN";
		/// <summary>
		/// Record 18, the last, begins here at entry 13 × 17 + 1 = 222. The group ends at entry
		/// 234, which is 18 records times 13 leaves.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";
		public const string KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";
		public const string KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";
		public const string KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";
		public const string KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";
		public const string KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";
		public const string KindAllVariables_Tunes_AnalogSensors_18_AvV = "AllVariables.Tunes.AnalogSensors.18_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_18_AvN = "AllVariables.Tunes.AnalogSensors.18_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_18_PrV = "AllVariables.Tunes.AnalogSensors.18_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_18_PrN = "AllVariables.Tunes.AnalogSensors.18_PrN";

		/// <summary>
		/// Zadv has records 1 through 22, each with eight leaves in the same order: NomerKont,
		/// NomerKontDp, DpNZ, InvLogic, Tout, ExtTune1, ExtTune2, ExtTune3. The index is its own
		/// segment, as in "Zadv.1.NomerKont", so these paths have five dot-separated parts.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_1_NomerKont = "AllVariables.Tunes.Zadv.1.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_1_NomerKontDp = "AllVariables.Tunes.Zadv.1.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_1_DpNZ = "AllVariables.Tunes.Zadv.1.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_1_InvLogic = "AllVariables.Tunes.Zadv.1.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_1_Tout = "AllVariables.Tunes.Zadv.1.Tout";
		/// <summary>
		/// ExtTune1 to ExtTune3 are three separate leaves whose names end in a digit. That digit
		/// belongs to the leaf name and is not a record index.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune1 = "AllVariables.Tunes.Zadv.1.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune2 = "AllVariables.Tunes.Zadv.1.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune3 = "AllVariables.Tunes.Zadv.1.ExtTune3";
		/// <summary>
		/// Record 2 starts at entry 8 × 1 + 1 = 9 of the group. Every record repeats the same eight
		/// leaves with no gaps.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_2_NomerKont = "AllVariables.Tunes.Zadv.2.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_2_NomerKontDp = "AllVariables.Tunes.Zadv.2.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_2_DpNZ = "AllVariables.Tunes.Zadv.2.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_2_InvLogic = "AllVariables.Tunes.Zadv.2.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_2_Tout = "AllVariables.Tunes.Zadv.2.Tout";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune1 = "AllVariables.Tunes.Zadv.2.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune2 = "AllVariables.Tunes.Zadv.2.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune3 = "AllVariables.Tunes.Zadv.2.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_3_NomerKont = "AllVariables.Tunes.Zadv.3.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_3_NomerKontDp = "AllVariables.Tunes.Zadv.3.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_3_DpNZ = "AllVariables.Tunes.Zadv.3.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_3_InvLogic = "AllVariables.Tunes.Zadv.3.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_3_Tout = "AllVariables.Tunes.Zadv.3.Tout";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune1 = "AllVariables.Tunes.Zadv.3.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune2 = "AllVariables.Tunes.Zadv.3.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune3 = "AllVariables.Tunes.Zadv.3.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_4_NomerKont = "AllVariables.Tunes.Zadv.4.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_4_NomerKontDp = "AllVariables.Tunes.Zadv.4.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_4_DpNZ = "AllVariables.Tunes.Zadv.4.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_4_InvLogic = "AllVariables.Tunes.Zadv.4.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_4_Tout = "AllVariables.Tunes.Zadv.4.Tout";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune1 = "AllVariables.Tunes.Zadv.4.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune2 = "AllVariables.Tunes.Zadv.4.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune3 = "AllVariables.Tunes.Zadv.4.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_5_NomerKont = "AllVariables.Tunes.Zadv.5.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_5_NomerKontDp = "AllVariables.Tunes.Zadv.5.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_5_DpNZ = "AllVariables.Tunes.Zadv.5.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_5_InvLogic = "AllVariables.Tunes.Zadv.5.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_5_Tout = "AllVariables.Tunes.Zadv.5.Tout";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune1 = "AllVariables.Tunes.Zadv.5.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune2 = "AllVariables.Tunes.Zadv.5.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune3 = "AllVariables.Tunes.Zadv.5.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_6_NomerKont = "AllVariables.Tunes.Zadv.6.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_6_NomerKontDp = "AllVariables.Tunes.Zadv.6.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_6_DpNZ = "AllVariables.Tunes.Zadv.6.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_6_InvLogic = "AllVariables.Tunes.Zadv.6.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_6_Tout = "AllVariables.Tunes.Zadv.6.Tout";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune1 = "AllVariables.Tunes.Zadv.6.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune2 = "AllVariables.Tunes.Zadv.6.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune3 = "AllVariables.Tunes.Zadv.6.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_7_NomerKont = "AllVariables.Tunes.Zadv.7.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_7_NomerKontDp = "AllVariables.Tunes.Zadv.7.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_7_DpNZ = "AllVariables.Tunes.Zadv.7.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_7_InvLogic = "AllVariables.Tunes.Zadv.7.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_7_Tout = "AllVariables.Tunes.Zadv.7.Tout";
		public const string KindAllVariables_Tunes_Zadv_7_ExtTune1 = "AllVariables.Tunes.Zadv.7.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_7_ExtTune2 = "AllVariables.Tunes.Zadv.7.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_7_ExtTune3 = "AllVariables.Tunes.Zadv.7.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_8_NomerKont = "AllVariables.Tunes.Zadv.8.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_8_NomerKontDp = "AllVariables.Tunes.Zadv.8.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_8_DpNZ = "AllVariables.Tunes.Zadv.8.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_8_InvLogic = "AllVariables.Tunes.Zadv.8.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_8_Tout = "AllVariables.Tunes.Zadv.8.Tout";
		public const string KindAllVariables_Tunes_Zadv_8_ExtTune1 = "AllVariables.Tunes.Zadv.8.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_8_ExtTune2 = "AllVariables.Tunes.Zadv.8.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_8_ExtTune3 = "AllVariables.Tunes.Zadv.8.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_9_NomerKont = "AllVariables.Tunes.Zadv.9.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_9_NomerKontDp = "AllVariables.Tunes.Zadv.9.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_9_DpNZ = "AllVariables.Tunes.Zadv.9.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_9_InvLogic = "AllVariables.Tunes.Zadv.9.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_9_Tout = "AllVariables.Tunes.Zadv.9.Tout";
		public const string KindAllVariables_Tunes_Zadv_9_ExtTune1 = "AllVariables.Tunes.Zadv.9.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_9_ExtTune2 = "AllVariables.Tunes.Zadv.9.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_9_ExtTune3 = "AllVariables.Tunes.Zadv.9.ExtTune3";
		/// <summary>
		/// Record 10, the first two-digit index. As elsewhere there is no zero padding, so
		/// "Zadv.10" sorts before "Zadv.2" in an ordinal string sort.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_10_NomerKont = "AllVariables.Tunes.Zadv.10.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_10_NomerKontDp = "AllVariables.Tunes.Zadv.10.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_10_DpNZ = "AllVariables.Tunes.Zadv.10.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_10_InvLogic = "AllVariables.Tunes.Zadv.10.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_10_Tout = "AllVariables.Tunes.Zadv.10.Tout";
		public const string KindAllVariables_Tunes_Zadv_10_ExtTune1 = "AllVariables.Tunes.Zadv.10.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_10_ExtTune2 = "AllVariables.Tunes.Zadv.10.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_10_ExtTune3 = "AllVariables.Tunes.Zadv.10.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_11_NomerKont = "AllVariables.Tunes.Zadv.11.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_11_NomerKontDp = "AllVariables.Tunes.Zadv.11.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_11_DpNZ = "AllVariables.Tunes.Zadv.11.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_11_InvLogic = "AllVariables.Tunes.Zadv.11.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_11_Tout = "AllVariables.Tunes.Zadv.11.Tout";
		public const string KindAllVariables_Tunes_Zadv_11_ExtTune1 = "AllVariables.Tunes.Zadv.11.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_11_ExtTune2 = "AllVariables.Tunes.Zadv.11.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_11_ExtTune3 = "AllVariables.Tunes.Zadv.11.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_12_NomerKont = "AllVariables.Tunes.Zadv.12.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_12_NomerKontDp = "AllVariables.Tunes.Zadv.12.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_12_DpNZ = "AllVariables.Tunes.Zadv.12.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_12_InvLogic = "AllVariables.Tunes.Zadv.12.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_12_Tout = "AllVariables.Tunes.Zadv.12.Tout";
		public const string KindAllVariables_Tunes_Zadv_12_ExtTune1 = "AllVariables.Tunes.Zadv.12.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_12_ExtTune2 = "AllVariables.Tunes.Zadv.12.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_12_ExtTune3 = "AllVariables.Tunes.Zadv.12.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_13_NomerKont = "AllVariables.Tunes.Zadv.13.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_13_NomerKontDp = "AllVariables.Tunes.Zadv.13.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_13_DpNZ = "AllVariables.Tunes.Zadv.13.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_13_InvLogic = "AllVariables.Tunes.Zadv.13.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_13_Tout = "AllVariables.Tunes.Zadv.13.Tout";
		public const string KindAllVariables_Tunes_Zadv_13_ExtTune1 = "AllVariables.Tunes.Zadv.13.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_13_ExtTune2 = "AllVariables.Tunes.Zadv.13.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_13_ExtTune3 = "AllVariables.Tunes.Zadv.13.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_14_NomerKont = "AllVariables.Tunes.Zadv.14.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_14_NomerKontDp = "AllVariables.Tunes.Zadv.14.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_14_DpNZ = "AllVariables.Tunes.Zadv.14.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_14_InvLogic = "AllVariables.Tunes.Zadv.14.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_14_Tout = "AllVariables.Tunes.Zadv.14.Tout";
		public const string KindAllVariables_Tunes_Zadv_14_ExtTune1 = "AllVariables.Tunes.Zadv.14.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_14_ExtTune2 = "AllVariables.Tunes.Zadv.14.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_14_ExtTune3 = "AllVariables.Tunes.Zadv.14.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_15_NomerKont = "AllVariables.Tunes.Zadv.15.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_15_NomerKontDp = "AllVariables.Tunes.Zadv.15.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_15_DpNZ = "AllVariables.Tunes.Zadv.15.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_15_InvLogic = "AllVariables.Tunes.Zadv.15.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_15_Tout = "AllVariables.Tunes.Zadv.15.Tout";
		public const string KindAllVariables_Tunes_Zadv_15_ExtTune1 = "AllVariables.Tunes.Zadv.15.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_15_ExtTune2 = "AllVariables.Tunes.Zadv.15.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_15_ExtTune3 = "AllVariables.Tunes.Zadv.15.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_16_NomerKont = "AllVariables.Tunes.Zadv.16.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_16_NomerKontDp = "AllVariables.Tunes.Zadv.16.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_16_DpNZ = "AllVariables.Tunes.Zadv.16.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_16_InvLogic = "AllVariables.Tunes.Zadv.16.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_16_Tout = "AllVariables.Tunes.Zadv.16.Tout";
		public const string KindAllVariables_Tunes_Zadv_16_ExtTune1 = "AllVariables.Tunes.Zadv.16.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_16_ExtTune2 = "AllVariables.Tunes.Zadv.16.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_16_ExtTune3 = "AllVariables.Tunes.Zadv.16.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_17_NomerKont = "AllVariables.Tunes.Zadv.17.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_17_NomerKontDp = "AllVariables.Tunes.Zadv.17.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_17_DpNZ = "AllVariables.Tunes.Zadv.17.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_17_InvLogic = "AllVariables.Tunes.Zadv.17.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_17_Tout = "AllVariables.Tunes.Zadv.17.Tout";
		public const string KindAllVariables_Tunes_Zadv_17_ExtTune1 = "AllVariables.Tunes.Zadv.17.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_17_ExtTune2 = "AllVariables.Tunes.Zadv.17.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_17_ExtTune3 = "AllVariables.Tunes.Zadv.17.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_18_NomerKont = "AllVariables.Tunes.Zadv.18.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_18_NomerKontDp = "AllVariables.Tunes.Zadv.18.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_18_DpNZ = "AllVariables.Tunes.Zadv.18.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_18_InvLogic = "AllVariables.Tunes.Zadv.18.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_18_Tout = "AllVariables.Tunes.Zadv.18.Tout";
		public const string KindAllVariables_Tunes_Zadv_18_ExtTune1 = "AllVariables.Tunes.Zadv.18.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_18_ExtTune2 = "AllVariables.Tunes.Zadv.18.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_18_ExtTune3 = "AllVariables.Tunes.Zadv.18.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_19_NomerKont = "AllVariables.Tunes.Zadv.19.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_19_NomerKontDp = "AllVariables.Tunes.Zadv.19.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_19_DpNZ = "AllVariables.Tunes.Zadv.19.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_19_InvLogic = "AllVariables.Tunes.Zadv.19.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_19_Tout = "AllVariables.Tunes.Zadv.19.Tout";
		public const string KindAllVariables_Tunes_Zadv_19_ExtTune1 = "AllVariables.Tunes.Zadv.19.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_19_ExtTune2 = "AllVariables.Tunes.Zadv.19.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_19_ExtTune3 = "AllVariables.Tunes.Zadv.19.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_20_NomerKont = "AllVariables.Tunes.Zadv.20.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_20_NomerKontDp = "AllVariables.Tunes.Zadv.20.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_20_DpNZ = "AllVariables.Tunes.Zadv.20.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_20_InvLogic = "AllVariables.Tunes.Zadv.20.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_20_Tout = "AllVariables.Tunes.Zadv.20.Tout";
		public const string KindAllVariables_Tunes_Zadv_20_ExtTune1 = "AllVariables.Tunes.Zadv.20.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_20_ExtTune2 = "AllVariables.Tunes.Zadv.20.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_20_ExtTune3 = "AllVariables.Tunes.Zadv.20.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_21_NomerKont = "AllVariables.Tunes.Zadv.21.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_21_NomerKontDp = "AllVariables.Tunes.Zadv.21.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_21_DpNZ = "AllVariables.Tunes.Zadv.21.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_21_InvLogic = "AllVariables.Tunes.Zadv.21.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_21_Tout = "AllVariables.Tunes.Zadv.21.Tout";
		public const string KindAllVariables_Tunes_Zadv_21_ExtTune1 = "AllVariables.Tunes.Zadv.21.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_21_ExtTune2 = "AllVariables.Tunes.Zadv.21.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_21_ExtTune3 = "AllVariables.Tunes.Zadv.21.ExtTune3";
		/// <summary>
		/// Record 22, the last, spans entries 8 × 21 + 1 = 169 through 176. That makes 22 × 8 = 176
		/// constants in the group.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_22_NomerKont = "AllVariables.Tunes.Zadv.22.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_22_NomerKontDp = "AllVariables.Tunes.Zadv.22.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_22_DpNZ = "AllVariables.Tunes.Zadv.22.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_22_InvLogic = "AllVariables.Tunes.Zadv.22.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_22_Tout = "AllVariables.Tunes.Zadv.22.Tout";
		public const string KindAllVariables_Tunes_Zadv_22_ExtTune1 = "AllVariables.Tunes.Zadv.22.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_22_ExtTune2 = "AllVariables.Tunes.Zadv.22.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_22_ExtTune3 = "AllVariables.Tunes.Zadv.22.ExtTune3";

		/// <summary>
		/// ImInp has records 1 and 2 with the same eight leaf names, in the same order, as Zadv.
		/// The paths differ from the matching Zadv paths only in the third segment, so a leaf list
		/// written for Zadv matches ImInp's leaves too.
		/// </summary>
		public const string KindAllVariables_Tunes_ImInp_1_NomerKont = "AllVariables.Tunes.ImInp.1.NomerKont";
		public const string KindAllVariables_Tunes_ImInp_1_NomerKontDp = "AllVariables.Tunes.ImInp.1.NomerKontDp";
		public const string KindAllVariables_Tunes_ImInp_1_DpNZ = "AllVariables.Tunes.ImInp.1.DpNZ";
		public const string KindAllVariables_Tunes_ImInp_1_InvLogic = "AllVariables.Tunes.ImInp.1.InvLogic";
		public const string KindAllVariables_Tunes_ImInp_1_Tout = "AllVariables.Tunes.ImInp.1.Tout";
		public const string KindAllVariables_Tunes_ImInp_1_ExtTune1 = "AllVariables.Tunes.ImInp.1.ExtTune1";
		public const string KindAllVariables_Tunes_ImInp_1_ExtTune2 = "AllVariables.Tunes.ImInp.1.ExtTune2";
		public const string KindAllVariables_Tunes_ImInp_1_ExtTune3 = "AllVariables.Tunes.ImInp.1.ExtTune3";
		/// <summary>
		/// Record 2 of ImInp, the last record here, repeating the same eight leaves.
		/// </summary>
		public const string KindAllVariables_Tunes_ImInp_2_NomerKont = "AllVariables.Tunes.ImInp.2.NomerKont";
		public const string KindAllVariables_Tunes_ImInp_2_NomerKontDp = "AllVariables.Tunes.ImInp.2.NomerKontDp";
		public const string KindAllVariables_Tunes_ImInp_2_DpNZ = "AllVariables.Tunes.ImInp.2.DpNZ";
		public const string KindAllVariables_Tunes_ImInp_2_InvLogic = "AllVariables.Tunes.ImInp.2.InvLogic";
		public const string KindAllVariables_Tunes_ImInp_2_Tout = "AllVariables.Tunes.ImInp.2.Tout";
		public const string KindAllVariables_Tunes_ImInp_2_ExtTune1 = "AllVariables.Tunes.ImInp.2.ExtTune1";
		public const string KindAllVariables_Tunes_ImInp_2_ExtTune2 = "AllVariables.Tunes.ImInp.2.ExtTune2";
		public const string KindAllVariables_Tunes_ImInp_2_ExtTune3 = "AllVariables.Tunes.ImInp.2.ExtTune3";

		/// <summary>
		/// Single leaf under System with no index. It is the only key under this node.
		/// </summary>
		public const string KindAllVariables_Tunes_System_AlgoType = "AllVariables.Tunes.System.AlgoType";

		/// <summary>
		/// IM has four numbered leaves, 1 through 4, directly under the node with no field segment.
		/// They take the same value form as Params: the group path, a dot, and the index.
		/// </summary>
		public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
		public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
		public const string KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";
		public const string KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4";

		/// <summary>
		/// BazaConst has ten named leaves and no index segment. A trailing _9, _11, _8, _10 or _5
		/// is part of the leaf text, as in "TOnnNasosAvPdp_9", so there is no BazaConst.9 node.
		/// These numbers are not contiguous and appear on some leaves only.
		/// </summary>
		public const string KindAllVariables_Tunes_BazaConst_TpedWorkReg = "AllVariables.Tunes.BazaConst.TpedWorkReg";
		public const string KindAllVariables_Tunes_BazaConst_TNullAvarNasos = "AllVariables.Tunes.BazaConst.TNullAvarNasos";
		public const string KindAllVariables_Tunes_BazaConst_TOnnDopN = "AllVariables.Tunes.BazaConst.TOnnDopN";
		public const string KindAllVariables_Tunes_BazaConst_TOnnNasosAvPdp_9 = "AllVariables.Tunes.BazaConst.TOnnNasosAvPdp_9";
		public const string KindAllVariables_Tunes_BazaConst_TOnnNasosOutW_11 = "AllVariables.Tunes.BazaConst.TOnnNasosOutW_11";
		/// <summary>
		/// The five TContrResurs leaves share one prefix and differ in the middle word and in the
		/// number after the underscore. Matching by prefix on "TContrResursNasos" returns all five
		/// of them and none of the other five BazaConst leaves.
		/// </summary>
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosPdp_8 = "AllVariables.Tunes.BazaConst.TContrResursNasosPdp_8";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosAvPdp_9 = "AllVariables.Tunes.BazaConst.TContrResursNasosAvPdp_9";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosInpW_10 = "AllVariables.Tunes.BazaConst.TContrResursNasosInpW_10";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosOutW_11 = "AllVariables.Tunes.BazaConst.TContrResursNasosOutW_11";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosSet_5 = "AllVariables.Tunes.BazaConst.TContrResursNasosSet_5";

		/// <summary>
		/// NasosGr has records 1 through 16, each with the same ten leaves in the same order, from
		/// Param to ToutDdBefore. Like Zadv, the index is its own segment, so each path has five
		/// parts.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_Param = "AllVariables.Tunes.NasosGr.1.Param";
		public const string KindAllVariables_Tunes_NasosGr_1_Purpose = "AllVariables.Tunes.NasosGr.1.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_1_IsAvar = "AllVariables.Tunes.NasosGr.1.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_1_Regim = "AllVariables.Tunes.NasosGr.1.Regim";
		public const string KindAllVariables_Tunes_NasosGr_1_NasosCnt = "AllVariables.Tunes.NasosGr.1.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_1_Ustavka = "AllVariables.Tunes.NasosGr.1.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_1_DeltaN = "AllVariables.Tunes.NasosGr.1.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_1_DeltaV = "AllVariables.Tunes.NasosGr.1.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_1_ToutAvr = "AllVariables.Tunes.NasosGr.1.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_1_ToutDdBefore = "AllVariables.Tunes.NasosGr.1.ToutDdBefore";
		/// <summary>
		/// Record 2 starts at entry 10 × 1 + 1 = 11 of the group. Each record takes exactly ten
		/// lines.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_2_Param = "AllVariables.Tunes.NasosGr.2.Param";
		public const string KindAllVariables_Tunes_NasosGr_2_Purpose = "AllVariables.Tunes.NasosGr.2.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_2_IsAvar = "AllVariables.Tunes.NasosGr.2.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_2_Regim = "AllVariables.Tunes.NasosGr.2.Regim";
		public const string KindAllVariables_Tunes_NasosGr_2_NasosCnt = "AllVariables.Tunes.NasosGr.2.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_2_Ustavka = "AllVariables.Tunes.NasosGr.2.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_2_DeltaN = "AllVariables.Tunes.NasosGr.2.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_2_DeltaV = "AllVariables.Tunes.NasosGr.2.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_2_ToutAvr = "AllVariables.Tunes.NasosGr.2.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_2_ToutDdBefore = "AllVariables.Tunes.NasosGr.2.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_3_Param = "AllVariables.Tunes.NasosGr.3.Param";
		public const string KindAllVariables_Tunes_NasosGr_3_Purpose = "AllVariables.Tunes.NasosGr.3.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_3_IsAvar = "AllVariables.Tunes.NasosGr.3.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_3_Regim = "AllVariables.Tunes.NasosGr.3.Regim";
		public const string KindAllVariables_Tunes_NasosGr_3_NasosCnt = "AllVariables.Tunes.NasosGr.3.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_3_Ustavka = "AllVariables.Tunes.NasosGr.3.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_3_DeltaN = "AllVariables.Tunes.NasosGr.3.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_3_DeltaV = "AllVariables.Tunes.NasosGr.3.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_3_ToutAvr = "AllVariables.Tunes.NasosGr.3.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_3_ToutDdBefore = "AllVariables.Tunes.NasosGr.3.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_4_Param = "AllVariables.Tunes.NasosGr.4.Param";
		public const string KindAllVariables_Tunes_NasosGr_4_Purpose = "AllVariables.Tunes.NasosGr.4.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_4_IsAvar = "AllVariables.Tunes.NasosGr.4.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_4_Regim = "AllVariables.Tunes.NasosGr.4.Regim";
		public const string KindAllVariables_Tunes_NasosGr_4_NasosCnt = "AllVariables.Tunes.NasosGr.4.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_4_Ustavka = "AllVariables.Tunes.NasosGr.4.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_4_DeltaN = "AllVariables.Tunes.NasosGr.4.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_4_DeltaV = "AllVariables.Tunes.NasosGr.4.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_4_ToutAvr = "AllVariables.Tunes.NasosGr.4.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_4_ToutDdBefore = "AllVariables.Tunes.NasosGr.4.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_5_Param = "AllVariables.Tunes.NasosGr.5.Param";
		public const string KindAllVariables_Tunes_NasosGr_5_Purpose = "AllVariables.Tunes.NasosGr.5.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_5_IsAvar = "AllVariables.Tunes.NasosGr.5.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_5_Regim = "AllVariables.Tunes.NasosGr.5.Regim";
		public const string KindAllVariables_Tunes_NasosGr_5_NasosCnt = "AllVariables.Tunes.NasosGr.5.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_5_Ustavka = "AllVariables.Tunes.NasosGr.5.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_5_DeltaN = "AllVariables.Tunes.NasosGr.5.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_5_DeltaV = "AllVariables.Tunes.NasosGr.5.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_5_ToutAvr = "AllVariables.Tunes.NasosGr.5.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_5_ToutDdBefore = "AllVariables.Tunes.NasosGr.5.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_6_Param = "AllVariables.Tunes.NasosGr.6.Param";
		public const string KindAllVariables_Tunes_NasosGr_6_Purpose = "AllVariables.Tunes.NasosGr.6.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_6_IsAvar = "AllVariables.Tunes.NasosGr.6.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_6_Regim = "AllVariables.Tunes.NasosGr.6.Regim";
		public const string KindAllVariables_Tunes_NasosGr_6_NasosCnt = "AllVariables.Tunes.NasosGr.6.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_6_Ustavka = "AllVariables.Tunes.NasosGr.6.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_6_DeltaN = "AllVariables.Tunes.NasosGr.6.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_6_DeltaV = "AllVariables.Tunes.NasosGr.6.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_6_ToutAvr = "AllVariables.Tunes.NasosGr.6.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_6_ToutDdBefore = "AllVariables.Tunes.NasosGr.6.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_7_Param = "AllVariables.Tunes.NasosGr.7.Param";
		public const string KindAllVariables_Tunes_NasosGr_7_Purpose = "AllVariables.Tunes.NasosGr.7.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_7_IsAvar = "AllVariables.Tunes.NasosGr.7.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_7_Regim = "AllVariables.Tunes.NasosGr.7.Regim";
		public const string KindAllVariables_Tunes_NasosGr_7_NasosCnt = "AllVariables.Tunes.NasosGr.7.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_7_Ustavka = "AllVariables.Tunes.NasosGr.7.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_7_DeltaN = "AllVariables.Tunes.NasosGr.7.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_7_DeltaV = "AllVariables.Tunes.NasosGr.7.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_7_ToutAvr = "AllVariables.Tunes.NasosGr.7.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_7_ToutDdBefore = "AllVariables.Tunes.NasosGr.7.ToutDdBefore";
		/// <summary>
		/// Record 8 takes entries 10 × 7 + 1 = 71 through 80 of the group's 160.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_8_Param = "AllVariables.Tunes.NasosGr.8.Param";
		public const string KindAllVariables_Tunes_NasosGr_8_Purpose = "AllVariables.Tunes.NasosGr.8.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_8_IsAvar = "AllVariables.Tunes.NasosGr.8.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_8_Regim = "AllVariables.Tunes.NasosGr.8.Regim";
		public const string KindAllVariables_Tunes_NasosGr_8_NasosCnt = "AllVariables.Tunes.NasosGr.8.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_8_Ustavka = "AllVariables.Tunes.NasosGr.8.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_8_DeltaN = "AllVariables.Tunes.NasosGr.8.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_8_DeltaV = "AllVariables.Tunes.NasosGr.8.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_8_ToutAvr = "AllVariables.Tunes.NasosGr.8.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_8_ToutDdBefore = "AllVariables.Tunes.NasosGr.8.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_9_Param = "AllVariables.Tunes.NasosGr.9.Param";
		public const string KindAllVariables_Tunes_NasosGr_9_Purpose = "AllVariables.Tunes.NasosGr.9.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_9_IsAvar = "AllVariables.Tunes.NasosGr.9.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_9_Regim = "AllVariables.Tunes.NasosGr.9.Regim";
		public const string KindAllVariables_Tunes_NasosGr_9_NasosCnt = "AllVariables.Tunes.NasosGr.9.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_9_Ustavka = "AllVariables.Tunes.NasosGr.9.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_9_DeltaN = "AllVariables.Tunes.NasosGr.9.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_9_DeltaV = "AllVariables.Tunes.NasosGr.9.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_9_ToutAvr = "AllVariables.Tunes.NasosGr.9.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_9_ToutDdBefore = "AllVariables.Tunes.NasosGr.9.ToutDdBefore";
		/// <summary>
		/// Record 10, the first two-digit index. Its paths read "NasosGr.10.Param" and so on, with
		/// no padding.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_10_Param = "AllVariables.Tunes.NasosGr.10.Param";
		public const string KindAllVariables_Tunes_NasosGr_10_Purpose = "AllVariables.Tunes.NasosGr.10.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_10_IsAvar = "AllVariables.Tunes.NasosGr.10.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_10_Regim = "AllVariables.Tunes.NasosGr.10.Regim";
		public const string KindAllVariables_Tunes_NasosGr_10_NasosCnt = "AllVariables.Tunes.NasosGr.10.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_10_Ustavka = "AllVariables.Tunes.NasosGr.10.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_10_DeltaN = "AllVariables.Tunes.NasosGr.10.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_10_DeltaV = "AllVariables.Tunes.NasosGr.10.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_10_ToutAvr = "AllVariables.Tunes.NasosGr.10.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_10_ToutDdBefore = "AllVariables.Tunes.NasosGr.10.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_11_Param = "AllVariables.Tunes.NasosGr.11.Param";
		public const string KindAllVariables_Tunes_NasosGr_11_Purpose = "AllVariables.Tunes.NasosGr.11.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_11_IsAvar = "AllVariables.Tunes.NasosGr.11.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_11_Regim = "AllVariables.Tunes.NasosGr.11.Regim";
		public const string KindAllVariables_Tunes_NasosGr_11_NasosCnt = "AllVariables.Tunes.NasosGr.11.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_11_Ustavka = "AllVariables.Tunes.NasosGr.11.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_11_DeltaN = "AllVariables.Tunes.NasosGr.11.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_11_DeltaV = "AllVariables.Tunes.NasosGr.11.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_11_ToutAvr = "AllVariables.Tunes.NasosGr.11.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_11_ToutDdBefore = "AllVariables.Tunes.NasosGr.11.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_12_Param = "AllVariables.Tunes.NasosGr.12.Param";
		public const string KindAllVariables_Tunes_NasosGr_12_Purpose = "AllVariables.Tunes.NasosGr.12.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_12_IsAvar = "AllVariables.Tunes.NasosGr.12.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_12_Regim = "AllVariables.Tunes.NasosGr.12.Regim";
		public const string KindAllVariables_Tunes_NasosGr_12_NasosCnt = "AllVariables.Tunes.NasosGr.12.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_12_Ustavka = "AllVariables.Tunes.NasosGr.12.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_12_DeltaN = "AllVariables.Tunes.NasosGr.12.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_12_DeltaV = "AllVariables.Tunes.NasosGr.12.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_12_ToutAvr = "AllVariables.Tunes.NasosGr.12.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_12_ToutDdBefore = "AllVariables.Tunes.NasosGr.12.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_13_Param = "AllVariables.Tunes.NasosGr.13.Param";
		public const string KindAllVariables_Tunes_NasosGr_13_Purpose = "AllVariables.Tunes.NasosGr.13.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_13_IsAvar = "AllVariables.Tunes.NasosGr.13.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_13_Regim = "AllVariables.Tunes.NasosGr.13.Regim";
		public const string KindAllVariables_Tunes_NasosGr_13_NasosCnt = "AllVariables.Tunes.NasosGr.13.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_13_Ustavka = "AllVariables.Tunes.NasosGr.13.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_13_DeltaN = "AllVariables.Tunes.NasosGr.13.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_13_DeltaV = "AllVariables.Tunes.NasosGr.13.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_13_ToutAvr = "AllVariables.Tunes.NasosGr.13.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_13_ToutDdBefore = "AllVariables.Tunes.NasosGr.13.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_14_Param = "AllVariables.Tunes.NasosGr.14.Param";
		public const string KindAllVariables_Tunes_NasosGr_14_Purpose = "AllVariables.Tunes.NasosGr.14.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_14_IsAvar = "AllVariables.Tunes.NasosGr.14.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_14_Regim = "AllVariables.Tunes.NasosGr.14.Regim";
		public const string KindAllVariables_Tunes_NasosGr_14_NasosCnt = "AllVariables.Tunes.NasosGr.14.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_14_Ustavka = "AllVariables.Tunes.NasosGr.14.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_14_DeltaN = "AllVariables.Tunes.NasosGr.14.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_14_DeltaV = "AllVariables.Tunes.NasosGr.14.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_14_ToutAvr = "AllVariables.Tunes.NasosGr.14.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_14_ToutDdBefore = "AllVariables.Tunes.NasosGr.14.ToutDdBefore";
		public const string KindAllVariables_Tunes_NasosGr_15_Param = "AllVariables.Tunes.NasosGr.15.Param";
		public const string KindAllVariables_Tunes_NasosGr_15_Purpose = "AllVariables.Tunes.NasosGr.15.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_15_IsAvar = "AllVariables.Tunes.NasosGr.15.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_15_Regim = "AllVariables.Tunes.NasosGr.15.Regim";
		public const string KindAllVariables_Tunes_NasosGr_15_NasosCnt = "AllVariables.Tunes.NasosGr.15.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_15_Ustavka = "AllVariables.Tunes.NasosGr.15.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_15_DeltaN = "AllVariables.Tunes.NasosGr.15.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_15_DeltaV = "AllVariables.Tunes.NasosGr.15.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_15_ToutAvr = "AllVariables.Tunes.NasosGr.15.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_15_ToutDdBefore = "AllVariables.Tunes.NasosGr.15.ToutDdBefore";
		/// <summary>
		/// Record 16, the last, takes entries 151 through 160, which is 16 × 10 constants in all.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_16_Param = "AllVariables.Tunes.NasosGr.16.Param";
		public const string KindAllVariables_Tunes_NasosGr_16_Purpose = "AllVariables.Tunes.NasosGr.16.Purpose";
		public const string KindAllVariables_Tunes_NasosGr_16_IsAvar = "AllVariables.Tunes.NasosGr.16.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_16_Regim = "AllVariables.Tunes.NasosGr.16.Regim";
		public const string KindAllVariables_Tunes_NasosGr_16_NasosCnt = "AllVariables.Tunes.NasosGr.16.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_16_Ustavka = "AllVariables.Tunes.NasosGr.16.Ustavka";
		public const string KindAllVariables_Tunes_NasosGr_16_DeltaN = "AllVariables.Tunes.NasosGr.16.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_16_DeltaV = "AllVariables.Tunes.NasosGr.16.DeltaV";
		public const string KindAllVariables_Tunes_NasosGr_16_ToutAvr = "AllVariables.Tunes.NasosGr.16.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_16_ToutDdBefore = "AllVariables.Tunes.NasosGr.16.ToutDdBefore";

		/// <summary>
		/// Nasos has records 1 through 8, each with 21 leaves: eleven directly under the record,
		/// then five under each of the sub-nodes ZadwBefore and ZadwAfter. Paths such as
		/// "AllVariables.Tunes.Nasos.1.ZadwBefore.Mode" have six dot-separated parts, the deepest
		/// in this class. Code that assumes five parts per indexed path will therefore misread
		/// these.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_Group = "AllVariables.Tunes.Nasos.1.Group";
		public const string KindAllVariables_Tunes_Nasos_1_Purpose = "AllVariables.Tunes.Nasos.1.Purpose";
		public const string KindAllVariables_Tunes_Nasos_1_Output = "AllVariables.Tunes.Nasos.1.Output";
		public const string KindAllVariables_Tunes_Nasos_1_OutputBigger = "AllVariables.Tunes.Nasos.1.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_1_OutputSmaller = "AllVariables.Tunes.Nasos.1.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_1_OutputResAvar = "AllVariables.Tunes.Nasos.1.OutputResAvar";
		/// <summary>
		/// Input, InputD, InputAvar, InputStop and InputNz all share the prefix Input. A prefix
		/// match on "Input" inside a record returns all five of them, and none of the Output leaves
		/// above.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_Input = "AllVariables.Tunes.Nasos.1.Input";
		public const string KindAllVariables_Tunes_Nasos_1_InputD = "AllVariables.Tunes.Nasos.1.InputD";
		public const string KindAllVariables_Tunes_Nasos_1_InputAvar = "AllVariables.Tunes.Nasos.1.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_1_InputStop = "AllVariables.Tunes.Nasos.1.InputStop";
		public const string KindAllVariables_Tunes_Nasos_1_InputNz = "AllVariables.Tunes.Nasos.1.InputNz";
		/// <summary>
		/// The sub-node is spelled "ZadwBefore", while its leaves start with "Zadv". Both spellings
		/// are part of the stored string, and since == compares exact characters, a path built with
		/// either letter swapped will not match.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.1.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.1.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.1.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.1.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.1.ZadwBefore.ZadvInputD";
		/// <summary>
		/// ZadwAfter carries the same five leaf names as ZadwBefore, in the same order, so paired
		/// paths differ only in the fifth segment.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.1.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.1.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.1.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.1.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_1_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.1.ZadwAfter.ZadvInputD";
		/// <summary>
		/// Record 2 starts, repeating all 21 leaves. Record n's first entry is number 21 × (n − 1)
		/// + 1 in the group, which gives 22 here.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_2_Group = "AllVariables.Tunes.Nasos.2.Group";
		public const string KindAllVariables_Tunes_Nasos_2_Purpose = "AllVariables.Tunes.Nasos.2.Purpose";
		public const string KindAllVariables_Tunes_Nasos_2_Output = "AllVariables.Tunes.Nasos.2.Output";
		public const string KindAllVariables_Tunes_Nasos_2_OutputBigger = "AllVariables.Tunes.Nasos.2.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_2_OutputSmaller = "AllVariables.Tunes.Nasos.2.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_2_OutputResAvar = "AllVariables.Tunes.Nasos.2.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_2_Input = "AllVariables.Tunes.Nasos.2.Input";
		public const string KindAllVariables_Tunes_Nasos_2_InputD = "AllVariables.Tunes.Nasos.2.InputD";
		public const string KindAllVariables_Tunes_Nasos_2_InputAvar = "AllVariables.Tunes.Nasos.2.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_2_InputStop = "AllVariables.Tunes.Nasos.2.InputStop";
		public const string KindAllVariables_Tunes_Nasos_2_InputNz = "AllVariables.Tunes.Nasos.2.InputNz";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.2.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.2.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.2.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.2.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.2.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.2.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.2.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.2.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.2.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_2_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.2.ZadwAfter.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_3_Group = "AllVariables.Tunes.Nasos.3.Group";
		public const string KindAllVariables_Tunes_Nasos_3_Purpose = "AllVariables.Tunes.Nasos.3.Purpose";
		public const string KindAllVariables_Tunes_Nasos_3_Output = "AllVariables.Tunes.Nasos.3.Output";
		public const string KindAllVariables_Tunes_Nasos_3_OutputBigger = "AllVariables.Tunes.Nasos.3.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_3_OutputSmaller = "AllVariables.Tunes.Nasos.3.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_3_OutputResAvar = "AllVariables.Tunes.Nasos.3.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_3_Input = "AllVariables.Tunes.Nasos.3.Input";
		public const string KindAllVariables_Tunes_Nasos_3_InputD = "AllVariables.Tunes.Nasos.3.InputD";
		public const string KindAllVariables_Tunes_Nasos_3_InputAvar = "AllVariables.Tunes.Nasos.3.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_3_InputStop = "AllVariables.Tunes.Nasos.3.InputStop";
		public const string KindAllVariables_Tunes_Nasos_3_InputNz = "AllVariables.Tunes.Nasos.3.InputNz";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.3.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.3.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.3.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.3.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.3.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.3.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.3.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.3.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.3.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_3_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.3.ZadwAfter.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_4_Group = "AllVariables.Tunes.Nasos.4.Group";
		public const string KindAllVariables_Tunes_Nasos_4_Purpose = "AllVariables.Tunes.Nasos.4.Purpose";
		public const string KindAllVariables_Tunes_Nasos_4_Output = "AllVariables.Tunes.Nasos.4.Output";
		public const string KindAllVariables_Tunes_Nasos_4_OutputBigger = "AllVariables.Tunes.Nasos.4.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_4_OutputSmaller = "AllVariables.Tunes.Nasos.4.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_4_OutputResAvar = "AllVariables.Tunes.Nasos.4.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_4_Input = "AllVariables.Tunes.Nasos.4.Input";
		public const string KindAllVariables_Tunes_Nasos_4_InputD = "AllVariables.Tunes.Nasos.4.InputD";
		public const string KindAllVariables_Tunes_Nasos_4_InputAvar = "AllVariables.Tunes.Nasos.4.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_4_InputStop = "AllVariables.Tunes.Nasos.4.InputStop";
		public const string KindAllVariables_Tunes_Nasos_4_InputNz = "AllVariables.Tunes.Nasos.4.InputNz";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.4.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.4.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.4.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.4.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.4.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.4.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.4.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.4.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.4.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_4_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.4.ZadwAfter.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_5_Group = "AllVariables.Tunes.Nasos.5.Group";
		public const string KindAllVariables_Tunes_Nasos_5_Purpose = "AllVariables.Tunes.Nasos.5.Purpose";
		public const string KindAllVariables_Tunes_Nasos_5_Output = "AllVariables.Tunes.Nasos.5.Output";
		public const string KindAllVariables_Tunes_Nasos_5_OutputBigger = "AllVariables.Tunes.Nasos.5.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_5_OutputSmaller = "AllVariables.Tunes.Nasos.5.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_5_OutputResAvar = "AllVariables.Tunes.Nasos.5.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_5_Input = "AllVariables.Tunes.Nasos.5.Input";
		public const string KindAllVariables_Tunes_Nasos_5_InputD = "AllVariables.Tunes.Nasos.5.InputD";
		public const string KindAllVariables_Tunes_Nasos_5_InputAvar = "AllVariables.Tunes.Nasos.5.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_5_InputStop = "AllVariables.Tunes.Nasos.5.InputStop";
		public const string KindAllVariables_Tunes_Nasos_5_InputNz = "AllVariables.Tunes.Nasos.5.InputNz";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.5.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.5.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.5.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.5.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.5.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.5.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.5.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.5.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.5.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_5_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.5.ZadwAfter.ZadvInputD";
		/// <summary>
		/// Record 6 spans entries 21 × 5 + 1 = 106 through 126 of the group.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_6_Group = "AllVariables.Tunes.Nasos.6.Group";
		public const string KindAllVariables_Tunes_Nasos_6_Purpose = "AllVariables.Tunes.Nasos.6.Purpose";
		public const string KindAllVariables_Tunes_Nasos_6_Output = "AllVariables.Tunes.Nasos.6.Output";
		public const string KindAllVariables_Tunes_Nasos_6_OutputBigger = "AllVariables.Tunes.Nasos.6.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_6_OutputSmaller = "AllVariables.Tunes.Nasos.6.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_6_OutputResAvar = "AllVariables.Tunes.Nasos.6.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_6_Input = "AllVariables.Tunes.Nasos.6.Input";
		public const string KindAllVariables_Tunes_Nasos_6_InputD = "AllVariables.Tunes.Nasos.6.InputD";
		public const string KindAllVariables_Tunes_Nasos_6_InputAvar = "AllVariables.Tunes.Nasos.6.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_6_InputStop = "AllVariables.Tunes.Nasos.6.InputStop";
		public const string KindAllVariables_Tunes_Nasos_6_InputNz = "AllVariables.Tunes.Nasos.6.InputNz";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.6.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.6.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.6.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.6.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.6.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.6.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.6.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.6.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.6.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_6_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.6.ZadwAfter.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_7_Group = "AllVariables.Tunes.Nasos.7.Group";
		public const string KindAllVariables_Tunes_Nasos_7_Purpose = "AllVariables.Tunes.Nasos.7.Purpose";
		public const string KindAllVariables_Tunes_Nasos_7_Output = "AllVariables.Tunes.Nasos.7.Output";
		public const string KindAllVariables_Tunes_Nasos_7_OutputBigger = "AllVariables.Tunes.Nasos.7.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_7_OutputSmaller = "AllVariables.Tunes.Nasos.7.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_7_OutputResAvar = "AllVariables.Tunes.Nasos.7.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_7_Input = "AllVariables.Tunes.Nasos.7.Input";
		public const string KindAllVariables_Tunes_Nasos_7_InputD = "AllVariables.Tunes.Nasos.7.InputD";
		public const string KindAllVariables_Tunes_Nasos_7_InputAvar = "AllVariables.Tunes.Nasos.7.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_7_InputStop = "AllVariables.Tunes.Nasos.7.InputStop";
		public const string KindAllVariables_Tunes_Nasos_7_InputNz = "AllVariables.Tunes.Nasos.7.InputNz";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.7.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.7.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.7.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.7.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.7.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.7.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.7.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.7.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.7.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_7_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.7.ZadwAfter.ZadvInputD";
		/// <summary>
		/// Record 8, the last, spans entries 148 through 168, which is 8 × 21 constants in all.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_8_Group = "AllVariables.Tunes.Nasos.8.Group";
		public const string KindAllVariables_Tunes_Nasos_8_Purpose = "AllVariables.Tunes.Nasos.8.Purpose";
		public const string KindAllVariables_Tunes_Nasos_8_Output = "AllVariables.Tunes.Nasos.8.Output";
		public const string KindAllVariables_Tunes_Nasos_8_OutputBigger = "AllVariables.Tunes.Nasos.8.OutputBigger";
		public const string KindAllVariables_Tunes_Nasos_8_OutputSmaller = "AllVariables.Tunes.Nasos.8.OutputSmaller";
		public const string KindAllVariables_Tunes_Nasos_8_OutputResAvar = "AllVariables.Tunes.Nasos.8.OutputResAvar";
		public const string KindAllVariables_Tunes_Nasos_8_Input = "AllVariables.Tunes.Nasos.8.Input";
		public const string KindAllVariables_Tunes_Nasos_8_InputD = "AllVariables.Tunes.Nasos.8.InputD";
		public const string KindAllVariables_Tunes_Nasos_8_InputAvar = "AllVariables.Tunes.Nasos.8.InputAvar";
		public const string KindAllVariables_Tunes_Nasos_8_InputStop = "AllVariables.Tunes.Nasos.8.InputStop";
		public const string KindAllVariables_Tunes_Nasos_8_InputNz = "AllVariables.Tunes.Nasos.8.InputNz";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore_Mode = "AllVariables.Tunes.Nasos.8.ZadwBefore.Mode";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore_ZadvOut = "AllVariables.Tunes.Nasos.8.ZadwBefore.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore_ZadvInputO = "AllVariables.Tunes.Nasos.8.ZadwBefore.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore_ZadvInputС = "AllVariables.Tunes.Nasos.8.ZadwBefore.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwBefore_ZadvInputD = "AllVariables.Tunes.Nasos.8.ZadwBefore.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter_Mode = "AllVariables.Tunes.Nasos.8.ZadwAfter.Mode";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter_ZadvOut = "AllVariables.Tunes.Nasos.8.ZadwAfter.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter_ZadvInputO = "AllVariables.Tunes.Nasos.8.ZadwAfter.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter_ZadvInputС = "AllVariables.Tunes.Nasos.8.ZadwAfter.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_8_ZadwAfter_ZadvInputD = "AllVariables.Tunes.Nasos.8.ZadwAfter.ZadvInputD";

		/// <summary>
		/// SensorsDp has records 1 through 6, each with four leaves in the same order: Input,
		/// InputNz, EventType, Tout. The index is its own segment.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_1_Input = "AllVariables.Tunes.SensorsDp.1.Input";
		public const string KindAllVariables_Tunes_SensorsDp_1_InputNz = "AllVariables.Tunes.SensorsDp.1.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_1_EventType = "AllVariables.Tunes.SensorsDp.1.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_1_Tout = "AllVariables.Tunes.SensorsDp.1.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_2_Input = "AllVariables.Tunes.SensorsDp.2.Input";
		public const string KindAllVariables_Tunes_SensorsDp_2_InputNz = "AllVariables.Tunes.SensorsDp.2.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_2_EventType = "AllVariables.Tunes.SensorsDp.2.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_2_Tout = "AllVariables.Tunes.SensorsDp.2.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_3_Input = "AllVariables.Tunes.SensorsDp.3.Input";
		public const string KindAllVariables_Tunes_SensorsDp_3_InputNz = "AllVariables.Tunes.SensorsDp.3.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_3_EventType = "AllVariables.Tunes.SensorsDp.3.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_3_Tout = "AllVariables.Tunes.SensorsDp.3.Tout";
		/// <summary>
		/// Record 4 starts at entry 4 × 3 + 1 = 13 of the group's 24.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_4_Input = "AllVariables.Tunes.SensorsDp.4.Input";
		public const string KindAllVariables_Tunes_SensorsDp_4_InputNz = "AllVariables.Tunes.SensorsDp.4.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_4_EventType = "AllVariables.Tunes.SensorsDp.4.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_4_Tout = "AllVariables.Tunes.SensorsDp.4.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_5_Input = "AllVariables.Tunes.SensorsDp.5.Input";
		public const string KindAllVariables_Tunes_SensorsDp_5_InputNz = "AllVariables.Tunes.SensorsDp.5.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_5_EventType = "AllVariables.Tunes.SensorsDp.5.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_5_Tout = "AllVariables.Tunes.SensorsDp.5.Tout";
		/// <summary>
		/// Record 6, the last, spans entries 21 through 24.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_6_Input = "AllVariables.Tunes.SensorsDp.6.Input";
		public const string KindAllVariables_Tunes_SensorsDp_6_InputNz = "AllVariables.Tunes.SensorsDp.6.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_6_EventType = "AllVariables.Tunes.SensorsDp.6.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_6_Tout = "AllVariables.Tunes.SensorsDp.6.Tout";

		/// <summary>
		/// Current-root keys resume here after the Tunes block. SostZadvNasos runs from 1 through 8
		/// as plain numbered leaves, in the same value form as Params.
		/// </summary>
		public const string KindAllVariables_Current_SostZadvNasos_1 = "AllVariables.Current.SostZadvNasos.1";
		public const string KindAllVariables_Current_SostZadvNasos_2 = "AllVariables.Current.SostZadvNasos.2";
		public const string KindAllVariables_Current_SostZadvNasos_3 = "AllVariables.Current.SostZadvNasos.3";
		public const string KindAllVariables_Current_SostZadvNasos_4 = "AllVariables.Current.SostZadvNasos.4";
		public const string KindAllVariables_Current_SostZadvNasos_5 = "AllVariables.Current.SostZadvNasos.5";
		public const string KindAllVariables_Current_SostZadvNasos_6 = "AllVariables.Current.SostZadvNasos.6";
		public const string KindAllVariables_Current_SostZadvNasos_7 = "AllVariables.Current.SostZadvNasos.7";
		public const string KindAllVariables_Current_SostZadvNasos_8 = "AllVariables.Current.SostZadvNasos.8";

		/// <summary>
		/// SostZadvNasosAfter is numbered 9 through 16, continuing from the group above instead of
		/// restarting at 1. A loop over this group must run i from 9 to 16, which is 8 keys. Index
		/// 1 yields a path with no matching constant.
		/// </summary>
		public const string KindAllVariables_Current_SostZadvNasosAfter_9 = "AllVariables.Current.SostZadvNasosAfter.9";
		public const string KindAllVariables_Current_SostZadvNasosAfter_10 = "AllVariables.Current.SostZadvNasosAfter.10";
		public const string KindAllVariables_Current_SostZadvNasosAfter_11 = "AllVariables.Current.SostZadvNasosAfter.11";
		public const string KindAllVariables_Current_SostZadvNasosAfter_12 = "AllVariables.Current.SostZadvNasosAfter.12";
		public const string KindAllVariables_Current_SostZadvNasosAfter_13 = "AllVariables.Current.SostZadvNasosAfter.13";
		public const string KindAllVariables_Current_SostZadvNasosAfter_14 = "AllVariables.Current.SostZadvNasosAfter.14";
		public const string KindAllVariables_Current_SostZadvNasosAfter_15 = "AllVariables.Current.SostZadvNasosAfter.15";
		public const string KindAllVariables_Current_SostZadvNasosAfter_16 = "AllVariables.Current.SostZadvNasosAfter.16";

		/// <summary>
		/// SostZadv runs from 1 through 22 as plain numbered leaves. That is the same count as the
		/// Tunes.Zadv records declared above, each of which has eight fields under its index.
		/// </summary>
		public const string KindAllVariables_Current_SostZadv_1 = "AllVariables.Current.SostZadv.1";
		public const string KindAllVariables_Current_SostZadv_2 = "AllVariables.Current.SostZadv.2";
		public const string KindAllVariables_Current_SostZadv_3 = "AllVariables.Current.SostZadv.3";
		public const string KindAllVariables_Current_SostZadv_4 = "AllVariables.Current.SostZadv.4";
		public const string KindAllVariables_Current_SostZadv_5 = "AllVariables.Current.SostZadv.5";
		public const string KindAllVariables_Current_SostZadv_6 = "AllVariables.Current.SostZadv.6";
		public const string KindAllVariables_Current_SostZadv_7 = "AllVariables.Current.SostZadv.7";
		public const string KindAllVariables_Current_SostZadv_8 = "AllVariables.Current.SostZadv.8";
		public const string KindAllVariables_Current_SostZadv_9 = "AllVariables.Current.SostZadv.9";
		public const string KindAllVariables_Current_SostZadv_10 = "AllVariables.Current.SostZadv.10";
		public const string KindAllVariables_Current_SostZadv_11 = "AllVariables.Current.SostZadv.11";
		public const string KindAllVariables_Current_SostZadv_12 = "AllVariables.Current.SostZadv.12";
		public const string KindAllVariables_Current_SostZadv_13 = "AllVariables.Current.SostZadv.13";
		public const string KindAllVariables_Current_SostZadv_14 = "AllVariables.Current.SostZadv.14";
		public const string KindAllVariables_Current_SostZadv_15 = "AllVariables.Current.SostZadv.15";
		public const string KindAllVariables_Current_SostZadv_16 = "AllVariables.Current.SostZadv.16";
		public const string KindAllVariables_Current_SostZadv_17 = "AllVariables.Current.SostZadv.17";
		public const string KindAllVariables_Current_SostZadv_18 = "AllVariables.Current.SostZadv.18";
		public const string KindAllVariables_Current_SostZadv_19 = "AllVariables.Current.SostZadv.19";
		public const string KindAllVariables_Current_SostZadv_20 = "AllVariables.Current.SostZadv.20";
		public const string KindAllVariables_Current_SostZadv_21 = "AllVariables.Current.SostZadv.21";
		public const string KindAllVariables_Current_SostZadv_22 = "AllVariables.Current.SostZadv.22";

		/// <summary>
		/// Current.ImInp has leaves 1 and 2, the same indices as the two Tunes.ImInp records. Here
		/// each index is a leaf with no field segment below it.
		/// </summary>
		public const string KindAllVariables_Current_ImInp_1 = "AllVariables.Current.ImInp.1";
		public const string KindAllVariables_Current_ImInp_2 = "AllVariables.Current.ImInp.2";
	}
}
