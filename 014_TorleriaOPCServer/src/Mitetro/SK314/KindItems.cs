/*
 * Holds a fixed catalogue of 560 dotted path strings, each exposed as a string constant named Kind
 * followed by the path with every dot turned into an underscore. All paths hang from the root
 * AllVariables and split into a Current branch of 317 entries and a Tunes branch of 243. Inside
 * each branch they fall into folders that hold numbered runs, named leaves, BitArray leaves and
 * repeated per-item field blocks. Nothing here has behaviour or state: callers read the constants
 * directly, so no call order matters, and every value is fixed at compile time.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    /// <summary>
    /// The class has no access modifier, so it is internal and its members are reachable only
    /// inside this assembly, as KindItems.Name. Every member is a const string, so each is a
    /// compile-time constant: the compiler copies the literal into each place it is used, it can
    /// serve as a switch case label or an attribute argument, and no instance is needed to read it.
    /// Turning a member into static readonly would break any such case labels. Values must stay
    /// unique, because two equal constants used as labels in one switch are a compile error.
    /// </summary>
    class KindItems
    {
        #region структура тегов
        /// <summary>
        /// Naming rule for every constant below: Kind plus the value, with each dot replaced by an
        /// underscore, so AllVariables.Current.DateTime.DateTime becomes
        /// KindAllVariables_Current_DateTime_DateTime. Underscores already inside a value are kept
        /// unchanged, so the rule runs only from path to name. A name cannot be turned back into
        /// its path reliably, and the path should be read from the constant's value. This is the
        /// only leaf under Current.DateTime, and it repeats that folder name as its own leaf.
        /// </summary>
        public const String KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
        /// <summary>
        /// Params holds five named leaves directly under AllVariables.Current.Params, with no
        /// numeric index. Splitting the Tt path on '.' gives four parts: AllVariables, Current,
        /// Params and Tt.
        /// </summary>
        public const String KindAllVariables_Current_Params_Tt = "AllVariables.Current.Params.Tt";
        public const String KindAllVariables_Current_Params_Pt = "AllVariables.Current.Params.Pt";
        public const String KindAllVariables_Current_Params_Pg = "AllVariables.Current.Params.Pg";
        /// <summary>
        /// dPt and dPg sit beside Pt and Pg as separate paths, and nothing in this class links the
        /// pairs. The == operator and switch on strings compare ordinally and case-sensitively, so
        /// the exact spelling, including the lowercase d, is required.
        /// </summary>
        public const String KindAllVariables_Current_Params_dPt = "AllVariables.Current.Params.dPt";
        public const String KindAllVariables_Current_Params_dPg = "AllVariables.Current.Params.dPg";
        /// <summary>
        /// A numbered run begins here: AvarPredSit items 1 to 225 with no gaps, each index written
        /// in decimal without leading zeros. The constant suffix matches the path suffix, so
        /// KindAllVariables_Current_AvarPredSit_1 holds AvarPredSit.1. The index is text, so an
        /// ordinal string sort puts AvarPredSit.10 before AvarPredSit.2. Code that needs numeric
        /// order has to parse the last segment.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_1 = "AllVariables.Current.AvarPredSit.1";
        public const String KindAllVariables_Current_AvarPredSit_2 = "AllVariables.Current.AvarPredSit.2";
        public const String KindAllVariables_Current_AvarPredSit_3 = "AllVariables.Current.AvarPredSit.3";
        public const String KindAllVariables_Current_AvarPredSit_4 = "AllVariables.Current.AvarPredSit.4";
        public const String KindAllVariables_Current_AvarPredSit_5 = "AllVariables.Current.AvarPredSit.5";
        public const String KindAllVariables_Current_AvarPredSit_6 = "AllVariables.Current.AvarPredSit.6";
        public const String KindAllVariables_Current_AvarPredSit_7 = "AllVariables.Current.AvarPredSit.7";
        public const String KindAllVariables_Current_AvarPredSit_8 = "AllVariables.Current.AvarPredSit.8";
        public const String KindAllVariables_Current_AvarPredSit_9 = "AllVariables.Current.AvarPredSit.9";
        /// <summary>
        /// This is the first two-digit index, and the path grows by one character here. The prefix
        /// AllVariables.Current.AvarPredSit. is 33 characters, so index 9 gives 34 characters and
        /// index 10 gives 35. Code that works with fixed offsets into these strings has to allow
        /// for suffixes of one, two or three digits.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_10 = "AllVariables.Current.AvarPredSit.10";
        public const String KindAllVariables_Current_AvarPredSit_11 = "AllVariables.Current.AvarPredSit.11";
        public const String KindAllVariables_Current_AvarPredSit_12 = "AllVariables.Current.AvarPredSit.12";
        public const String KindAllVariables_Current_AvarPredSit_13 = "AllVariables.Current.AvarPredSit.13";
        public const String KindAllVariables_Current_AvarPredSit_14 = "AllVariables.Current.AvarPredSit.14";
        public const String KindAllVariables_Current_AvarPredSit_15 = "AllVariables.Current.AvarPredSit.15";
        public const String KindAllVariables_Current_AvarPredSit_16 = "AllVariables.Current.AvarPredSit.16";
        public const String KindAllVariables_Current_AvarPredSit_17 = "AllVariables.Current.AvarPredSit.17";
        public const String KindAllVariables_Current_AvarPredSit_18 = "AllVariables.Current.AvarPredSit.18";
        /// <summary>
        /// In ordinal order the indexes seen so far sort as 1, 10, 11 … 19, 2, 3 … 9. Index 19
        /// therefore lands between 18 and 2, not before 20.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_19 = "AllVariables.Current.AvarPredSit.19";
        public const String KindAllVariables_Current_AvarPredSit_20 = "AllVariables.Current.AvarPredSit.20";
        public const String KindAllVariables_Current_AvarPredSit_21 = "AllVariables.Current.AvarPredSit.21";
        public const String KindAllVariables_Current_AvarPredSit_22 = "AllVariables.Current.AvarPredSit.22";
        public const String KindAllVariables_Current_AvarPredSit_23 = "AllVariables.Current.AvarPredSit.23";
        public const String KindAllVariables_Current_AvarPredSit_24 = "AllVariables.Current.AvarPredSit.24";
        public const String KindAllVariables_Current_AvarPredSit_25 = "AllVariables.Current.AvarPredSit.25";
        public const String KindAllVariables_Current_AvarPredSit_26 = "AllVariables.Current.AvarPredSit.26";
        public const String KindAllVariables_Current_AvarPredSit_27 = "AllVariables.Current.AvarPredSit.27";
        public const String KindAllVariables_Current_AvarPredSit_28 = "AllVariables.Current.AvarPredSit.28";
        public const String KindAllVariables_Current_AvarPredSit_29 = "AllVariables.Current.AvarPredSit.29";
        public const String KindAllVariables_Current_AvarPredSit_30 = "AllVariables.Current.AvarPredSit.30";
        public const String KindAllVariables_Current_AvarPredSit_31 = "AllVariables.Current.AvarPredSit.31";
        public const String KindAllVariables_Current_AvarPredSit_32 = "AllVariables.Current.AvarPredSit.32";
        public const String KindAllVariables_Current_AvarPredSit_33 = "AllVariables.Current.AvarPredSit.33";
        public const String KindAllVariables_Current_AvarPredSit_34 = "AllVariables.Current.AvarPredSit.34";
        public const String KindAllVariables_Current_AvarPredSit_35 = "AllVariables.Current.AvarPredSit.35";
        public const String KindAllVariables_Current_AvarPredSit_36 = "AllVariables.Current.AvarPredSit.36";
        public const String KindAllVariables_Current_AvarPredSit_37 = "AllVariables.Current.AvarPredSit.37";
        public const String KindAllVariables_Current_AvarPredSit_38 = "AllVariables.Current.AvarPredSit.38";
        public const String KindAllVariables_Current_AvarPredSit_39 = "AllVariables.Current.AvarPredSit.39";
        public const String KindAllVariables_Current_AvarPredSit_40 = "AllVariables.Current.AvarPredSit.40";
        public const String KindAllVariables_Current_AvarPredSit_41 = "AllVariables.Current.AvarPredSit.41";
        public const String KindAllVariables_Current_AvarPredSit_42 = "AllVariables.Current.AvarPredSit.42";
        public const String KindAllVariables_Current_AvarPredSit_43 = "AllVariables.Current.AvarPredSit.43";
        public const String KindAllVariables_Current_AvarPredSit_44 = "AllVariables.Current.AvarPredSit.44";
        public const String KindAllVariables_Current_AvarPredSit_45 = "AllVariables.Current.AvarPredSit.45";
        public const String KindAllVariables_Current_AvarPredSit_46 = "AllVariables.Current.AvarPredSit.46";
        public const String KindAllVariables_Current_AvarPredSit_47 = "AllVariables.Current.AvarPredSit.47";
        public const String KindAllVariables_Current_AvarPredSit_48 = "AllVariables.Current.AvarPredSit.48";
        public const String KindAllVariables_Current_AvarPredSit_49 = "AllVariables.Current.AvarPredSit.49";
        /// <summary>
        /// A prefix test such as StartsWith with AllVariables.Current.AvarPredSit.5 also matches
        /// indexes 50 to 59. Selecting one item safely means comparing the whole value, not a
        /// leading part of it.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_50 = "AllVariables.Current.AvarPredSit.50";
        public const String KindAllVariables_Current_AvarPredSit_51 = "AllVariables.Current.AvarPredSit.51";
        public const String KindAllVariables_Current_AvarPredSit_52 = "AllVariables.Current.AvarPredSit.52";
        public const String KindAllVariables_Current_AvarPredSit_53 = "AllVariables.Current.AvarPredSit.53";
        public const String KindAllVariables_Current_AvarPredSit_54 = "AllVariables.Current.AvarPredSit.54";
        public const String KindAllVariables_Current_AvarPredSit_55 = "AllVariables.Current.AvarPredSit.55";
        public const String KindAllVariables_Current_AvarPredSit_56 = "AllVariables.Current.AvarPredSit.56";
        public const String KindAllVariables_Current_AvarPredSit_57 = "AllVariables.Current.AvarPredSit.57";
        public const String KindAllVariables_Current_AvarPredSit_58 = "AllVariables.Current.AvarPredSit.58";
        public const String KindAllVariables_Current_AvarPredSit_59 = "AllVariables.Current.AvarPredSit.59";
        public const String KindAllVariables_Current_AvarPredSit_60 = "AllVariables.Current.AvarPredSit.60";
        public const String KindAllVariables_Current_AvarPredSit_61 = "AllVariables.Current.AvarPredSit.61";
        public const String KindAllVariables_Current_AvarPredSit_62 = "AllVariables.Current.AvarPredSit.62";
        public const String KindAllVariables_Current_AvarPredSit_63 = "AllVariables.Current.AvarPredSit.63";
        public const String KindAllVariables_Current_AvarPredSit_64 = "AllVariables.Current.AvarPredSit.64";
        public const String KindAllVariables_Current_AvarPredSit_65 = "AllVariables.Current.AvarPredSit.65";
        public const String KindAllVariables_Current_AvarPredSit_66 = "AllVariables.Current.AvarPredSit.66";
        public const String KindAllVariables_Current_AvarPredSit_67 = "AllVariables.Current.AvarPredSit.67";
        public const String KindAllVariables_Current_AvarPredSit_68 = "AllVariables.Current.AvarPredSit.68";
        public const String KindAllVariables_Current_AvarPredSit_69 = "AllVariables.Current.AvarPredSit.69";
        public const String KindAllVariables_Current_AvarPredSit_70 = "AllVariables.Current.AvarPredSit.70";
        public const String KindAllVariables_Current_AvarPredSit_71 = "AllVariables.Current.AvarPredSit.71";
        public const String KindAllVariables_Current_AvarPredSit_72 = "AllVariables.Current.AvarPredSit.72";
        public const String KindAllVariables_Current_AvarPredSit_73 = "AllVariables.Current.AvarPredSit.73";
        public const String KindAllVariables_Current_AvarPredSit_74 = "AllVariables.Current.AvarPredSit.74";
        public const String KindAllVariables_Current_AvarPredSit_75 = "AllVariables.Current.AvarPredSit.75";
        public const String KindAllVariables_Current_AvarPredSit_76 = "AllVariables.Current.AvarPredSit.76";
        public const String KindAllVariables_Current_AvarPredSit_77 = "AllVariables.Current.AvarPredSit.77";
        public const String KindAllVariables_Current_AvarPredSit_78 = "AllVariables.Current.AvarPredSit.78";
        public const String KindAllVariables_Current_AvarPredSit_79 = "AllVariables.Current.AvarPredSit.79";
        public const String KindAllVariables_Current_AvarPredSit_80 = "AllVariables.Current.AvarPredSit.80";
        public const String KindAllVariables_Current_AvarPredSit_81 = "AllVariables.Current.AvarPredSit.81";
        public const String KindAllVariables_Current_AvarPredSit_82 = "AllVariables.Current.AvarPredSit.82";
        public const String KindAllVariables_Current_AvarPredSit_83 = "AllVariables.Current.AvarPredSit.83";
        public const String KindAllVariables_Current_AvarPredSit_84 = "AllVariables.Current.AvarPredSit.84";
        public const String KindAllVariables_Current_AvarPredSit_85 = "AllVariables.Current.AvarPredSit.85";
        public const String KindAllVariables_Current_AvarPredSit_86 = "AllVariables.Current.AvarPredSit.86";
        public const String KindAllVariables_Current_AvarPredSit_87 = "AllVariables.Current.AvarPredSit.87";
        public const String KindAllVariables_Current_AvarPredSit_88 = "AllVariables.Current.AvarPredSit.88";
        public const String KindAllVariables_Current_AvarPredSit_89 = "AllVariables.Current.AvarPredSit.89";
        public const String KindAllVariables_Current_AvarPredSit_90 = "AllVariables.Current.AvarPredSit.90";
        public const String KindAllVariables_Current_AvarPredSit_91 = "AllVariables.Current.AvarPredSit.91";
        public const String KindAllVariables_Current_AvarPredSit_92 = "AllVariables.Current.AvarPredSit.92";
        public const String KindAllVariables_Current_AvarPredSit_93 = "AllVariables.Current.AvarPredSit.93";
        public const String KindAllVariables_Current_AvarPredSit_94 = "AllVariables.Current.AvarPredSit.94";
        public const String KindAllVariables_Current_AvarPredSit_95 = "AllVariables.Current.AvarPredSit.95";
        public const String KindAllVariables_Current_AvarPredSit_96 = "AllVariables.Current.AvarPredSit.96";
        public const String KindAllVariables_Current_AvarPredSit_97 = "AllVariables.Current.AvarPredSit.97";
        public const String KindAllVariables_Current_AvarPredSit_98 = "AllVariables.Current.AvarPredSit.98";
        public const String KindAllVariables_Current_AvarPredSit_99 = "AllVariables.Current.AvarPredSit.99";
        /// <summary>
        /// This is the first three-digit index. The path is now 36 characters, one more than for
        /// indexes 10 to 99.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_100 = "AllVariables.Current.AvarPredSit.100";
        public const String KindAllVariables_Current_AvarPredSit_101 = "AllVariables.Current.AvarPredSit.101";
        public const String KindAllVariables_Current_AvarPredSit_102 = "AllVariables.Current.AvarPredSit.102";
        public const String KindAllVariables_Current_AvarPredSit_103 = "AllVariables.Current.AvarPredSit.103";
        public const String KindAllVariables_Current_AvarPredSit_104 = "AllVariables.Current.AvarPredSit.104";
        public const String KindAllVariables_Current_AvarPredSit_105 = "AllVariables.Current.AvarPredSit.105";
        public const String KindAllVariables_Current_AvarPredSit_106 = "AllVariables.Current.AvarPredSit.106";
        public const String KindAllVariables_Current_AvarPredSit_107 = "AllVariables.Current.AvarPredSit.107";
        public const String KindAllVariables_Current_AvarPredSit_108 = "AllVariables.Current.AvarPredSit.108";
        public const String KindAllVariables_Current_AvarPredSit_109 = "AllVariables.Current.AvarPredSit.109";
        public const String KindAllVariables_Current_AvarPredSit_110 = "AllVariables.Current.AvarPredSit.110";
        public const String KindAllVariables_Current_AvarPredSit_111 = "AllVariables.Current.AvarPredSit.111";
        public const String KindAllVariables_Current_AvarPredSit_112 = "AllVariables.Current.AvarPredSit.112";
        public const String KindAllVariables_Current_AvarPredSit_113 = "AllVariables.Current.AvarPredSit.113";
        public const String KindAllVariables_Current_AvarPredSit_114 = "AllVariables.Current.AvarPredSit.114";
        public const String KindAllVariables_Current_AvarPredSit_115 = "AllVariables.Current.AvarPredSit.115";
        public const String KindAllVariables_Current_AvarPredSit_116 = "AllVariables.Current.AvarPredSit.116";
        public const String KindAllVariables_Current_AvarPredSit_117 = "AllVariables.Current.AvarPredSit.117";
        public const String KindAllVariables_Current_AvarPredSit_118 = "AllVariables.Current.AvarPredSit.118";
        public const String KindAllVariables_Current_AvarPredSit_119 = "AllVariables.Current.AvarPredSit.119";
        public const String KindAllVariables_Current_AvarPredSit_120 = "AllVariables.Current.AvarPredSit.120";
        public const String KindAllVariables_Current_AvarPredSit_121 = "AllVariables.Current.AvarPredSit.121";
        public const String KindAllVariables_Current_AvarPredSit_122 = "AllVariables.Current.AvarPredSit.122";
        public const String KindAllVariables_Current_AvarPredSit_123 = "AllVariables.Current.AvarPredSit.123";
        public const String KindAllVariables_Current_AvarPredSit_124 = "AllVariables.Current.AvarPredSit.124";
        public const String KindAllVariables_Current_AvarPredSit_125 = "AllVariables.Current.AvarPredSit.125";
        public const String KindAllVariables_Current_AvarPredSit_126 = "AllVariables.Current.AvarPredSit.126";
        public const String KindAllVariables_Current_AvarPredSit_127 = "AllVariables.Current.AvarPredSit.127";
        public const String KindAllVariables_Current_AvarPredSit_128 = "AllVariables.Current.AvarPredSit.128";
        public const String KindAllVariables_Current_AvarPredSit_129 = "AllVariables.Current.AvarPredSit.129";
        public const String KindAllVariables_Current_AvarPredSit_130 = "AllVariables.Current.AvarPredSit.130";
        public const String KindAllVariables_Current_AvarPredSit_131 = "AllVariables.Current.AvarPredSit.131";
        public const String KindAllVariables_Current_AvarPredSit_132 = "AllVariables.Current.AvarPredSit.132";
        public const String KindAllVariables_Current_AvarPredSit_133 = "AllVariables.Current.AvarPredSit.133";
        public const String KindAllVariables_Current_AvarPredSit_134 = "AllVariables.Current.AvarPredSit.134";
        public const String KindAllVariables_Current_AvarPredSit_135 = "AllVariables.Current.AvarPredSit.135";
        public const String KindAllVariables_Current_AvarPredSit_136 = "AllVariables.Current.AvarPredSit.136";
        public const String KindAllVariables_Current_AvarPredSit_137 = "AllVariables.Current.AvarPredSit.137";
        public const String KindAllVariables_Current_AvarPredSit_138 = "AllVariables.Current.AvarPredSit.138";
        public const String KindAllVariables_Current_AvarPredSit_139 = "AllVariables.Current.AvarPredSit.139";
        public const String KindAllVariables_Current_AvarPredSit_140 = "AllVariables.Current.AvarPredSit.140";
        public const String KindAllVariables_Current_AvarPredSit_141 = "AllVariables.Current.AvarPredSit.141";
        public const String KindAllVariables_Current_AvarPredSit_142 = "AllVariables.Current.AvarPredSit.142";
        public const String KindAllVariables_Current_AvarPredSit_143 = "AllVariables.Current.AvarPredSit.143";
        public const String KindAllVariables_Current_AvarPredSit_144 = "AllVariables.Current.AvarPredSit.144";
        public const String KindAllVariables_Current_AvarPredSit_145 = "AllVariables.Current.AvarPredSit.145";
        public const String KindAllVariables_Current_AvarPredSit_146 = "AllVariables.Current.AvarPredSit.146";
        public const String KindAllVariables_Current_AvarPredSit_147 = "AllVariables.Current.AvarPredSit.147";
        public const String KindAllVariables_Current_AvarPredSit_148 = "AllVariables.Current.AvarPredSit.148";
        public const String KindAllVariables_Current_AvarPredSit_149 = "AllVariables.Current.AvarPredSit.149";
        public const String KindAllVariables_Current_AvarPredSit_150 = "AllVariables.Current.AvarPredSit.150";
        public const String KindAllVariables_Current_AvarPredSit_151 = "AllVariables.Current.AvarPredSit.151";
        public const String KindAllVariables_Current_AvarPredSit_152 = "AllVariables.Current.AvarPredSit.152";
        public const String KindAllVariables_Current_AvarPredSit_153 = "AllVariables.Current.AvarPredSit.153";
        public const String KindAllVariables_Current_AvarPredSit_154 = "AllVariables.Current.AvarPredSit.154";
        public const String KindAllVariables_Current_AvarPredSit_155 = "AllVariables.Current.AvarPredSit.155";
        public const String KindAllVariables_Current_AvarPredSit_156 = "AllVariables.Current.AvarPredSit.156";
        public const String KindAllVariables_Current_AvarPredSit_157 = "AllVariables.Current.AvarPredSit.157";
        public const String KindAllVariables_Current_AvarPredSit_158 = "AllVariables.Current.AvarPredSit.158";
        public const String KindAllVariables_Current_AvarPredSit_159 = "AllVariables.Current.AvarPredSit.159";
        public const String KindAllVariables_Current_AvarPredSit_160 = "AllVariables.Current.AvarPredSit.160";
        public const String KindAllVariables_Current_AvarPredSit_161 = "AllVariables.Current.AvarPredSit.161";
        public const String KindAllVariables_Current_AvarPredSit_162 = "AllVariables.Current.AvarPredSit.162";
        public const String KindAllVariables_Current_AvarPredSit_163 = "AllVariables.Current.AvarPredSit.163";
        public const String KindAllVariables_Current_AvarPredSit_164 = "AllVariables.Current.AvarPredSit.164";
        public const String KindAllVariables_Current_AvarPredSit_165 = "AllVariables.Current.AvarPredSit.165";
        public const String KindAllVariables_Current_AvarPredSit_166 = "AllVariables.Current.AvarPredSit.166";
        public const String KindAllVariables_Current_AvarPredSit_167 = "AllVariables.Current.AvarPredSit.167";
        public const String KindAllVariables_Current_AvarPredSit_168 = "AllVariables.Current.AvarPredSit.168";
        public const String KindAllVariables_Current_AvarPredSit_169 = "AllVariables.Current.AvarPredSit.169";
        public const String KindAllVariables_Current_AvarPredSit_170 = "AllVariables.Current.AvarPredSit.170";
        public const String KindAllVariables_Current_AvarPredSit_171 = "AllVariables.Current.AvarPredSit.171";
        public const String KindAllVariables_Current_AvarPredSit_172 = "AllVariables.Current.AvarPredSit.172";
        public const String KindAllVariables_Current_AvarPredSit_173 = "AllVariables.Current.AvarPredSit.173";
        public const String KindAllVariables_Current_AvarPredSit_174 = "AllVariables.Current.AvarPredSit.174";
        public const String KindAllVariables_Current_AvarPredSit_175 = "AllVariables.Current.AvarPredSit.175";
        public const String KindAllVariables_Current_AvarPredSit_176 = "AllVariables.Current.AvarPredSit.176";
        public const String KindAllVariables_Current_AvarPredSit_177 = "AllVariables.Current.AvarPredSit.177";
        public const String KindAllVariables_Current_AvarPredSit_178 = "AllVariables.Current.AvarPredSit.178";
        public const String KindAllVariables_Current_AvarPredSit_179 = "AllVariables.Current.AvarPredSit.179";
        public const String KindAllVariables_Current_AvarPredSit_180 = "AllVariables.Current.AvarPredSit.180";
        public const String KindAllVariables_Current_AvarPredSit_181 = "AllVariables.Current.AvarPredSit.181";
        public const String KindAllVariables_Current_AvarPredSit_182 = "AllVariables.Current.AvarPredSit.182";
        public const String KindAllVariables_Current_AvarPredSit_183 = "AllVariables.Current.AvarPredSit.183";
        public const String KindAllVariables_Current_AvarPredSit_184 = "AllVariables.Current.AvarPredSit.184";
        public const String KindAllVariables_Current_AvarPredSit_185 = "AllVariables.Current.AvarPredSit.185";
        public const String KindAllVariables_Current_AvarPredSit_186 = "AllVariables.Current.AvarPredSit.186";
        public const String KindAllVariables_Current_AvarPredSit_187 = "AllVariables.Current.AvarPredSit.187";
        public const String KindAllVariables_Current_AvarPredSit_188 = "AllVariables.Current.AvarPredSit.188";
        public const String KindAllVariables_Current_AvarPredSit_189 = "AllVariables.Current.AvarPredSit.189";
        public const String KindAllVariables_Current_AvarPredSit_190 = "AllVariables.Current.AvarPredSit.190";
        public const String KindAllVariables_Current_AvarPredSit_191 = "AllVariables.Current.AvarPredSit.191";
        public const String KindAllVariables_Current_AvarPredSit_192 = "AllVariables.Current.AvarPredSit.192";
        public const String KindAllVariables_Current_AvarPredSit_193 = "AllVariables.Current.AvarPredSit.193";
        public const String KindAllVariables_Current_AvarPredSit_194 = "AllVariables.Current.AvarPredSit.194";
        public const String KindAllVariables_Current_AvarPredSit_195 = "AllVariables.Current.AvarPredSit.195";
        public const String KindAllVariables_Current_AvarPredSit_196 = "AllVariables.Current.AvarPredSit.196";
        public const String KindAllVariables_Current_AvarPredSit_197 = "AllVariables.Current.AvarPredSit.197";
        public const String KindAllVariables_Current_AvarPredSit_198 = "AllVariables.Current.AvarPredSit.198";
        public const String KindAllVariables_Current_AvarPredSit_199 = "AllVariables.Current.AvarPredSit.199";
        /// <summary>
        /// Ordinal sorting mixes index lengths here. The order runs 2, 20, 200, 201 … 209, 21, 210
        /// … 219, 22, 220 … 225, 23, so index 200 falls between 20 and 201.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_200 = "AllVariables.Current.AvarPredSit.200";
        public const String KindAllVariables_Current_AvarPredSit_201 = "AllVariables.Current.AvarPredSit.201";
        public const String KindAllVariables_Current_AvarPredSit_202 = "AllVariables.Current.AvarPredSit.202";
        public const String KindAllVariables_Current_AvarPredSit_203 = "AllVariables.Current.AvarPredSit.203";
        public const String KindAllVariables_Current_AvarPredSit_204 = "AllVariables.Current.AvarPredSit.204";
        public const String KindAllVariables_Current_AvarPredSit_205 = "AllVariables.Current.AvarPredSit.205";
        public const String KindAllVariables_Current_AvarPredSit_206 = "AllVariables.Current.AvarPredSit.206";
        public const String KindAllVariables_Current_AvarPredSit_207 = "AllVariables.Current.AvarPredSit.207";
        public const String KindAllVariables_Current_AvarPredSit_208 = "AllVariables.Current.AvarPredSit.208";
        public const String KindAllVariables_Current_AvarPredSit_209 = "AllVariables.Current.AvarPredSit.209";
        public const String KindAllVariables_Current_AvarPredSit_210 = "AllVariables.Current.AvarPredSit.210";
        public const String KindAllVariables_Current_AvarPredSit_211 = "AllVariables.Current.AvarPredSit.211";
        public const String KindAllVariables_Current_AvarPredSit_212 = "AllVariables.Current.AvarPredSit.212";
        public const String KindAllVariables_Current_AvarPredSit_213 = "AllVariables.Current.AvarPredSit.213";
        public const String KindAllVariables_Current_AvarPredSit_214 = "AllVariables.Current.AvarPredSit.214";
        public const String KindAllVariables_Current_AvarPredSit_215 = "AllVariables.Current.AvarPredSit.215";
        public const String KindAllVariables_Current_AvarPredSit_216 = "AllVariables.Current.AvarPredSit.216";
        public const String KindAllVariables_Current_AvarPredSit_217 = "AllVariables.Current.AvarPredSit.217";
        public const String KindAllVariables_Current_AvarPredSit_218 = "AllVariables.Current.AvarPredSit.218";
        public const String KindAllVariables_Current_AvarPredSit_219 = "AllVariables.Current.AvarPredSit.219";
        public const String KindAllVariables_Current_AvarPredSit_220 = "AllVariables.Current.AvarPredSit.220";
        public const String KindAllVariables_Current_AvarPredSit_221 = "AllVariables.Current.AvarPredSit.221";
        public const String KindAllVariables_Current_AvarPredSit_222 = "AllVariables.Current.AvarPredSit.222";
        public const String KindAllVariables_Current_AvarPredSit_223 = "AllVariables.Current.AvarPredSit.223";
        public const String KindAllVariables_Current_AvarPredSit_224 = "AllVariables.Current.AvarPredSit.224";
        /// <summary>
        /// This is the last numbered AvarPredSit entry, index 225, which gives the run 225
        /// constants. A further entry would take index 226 under the same name pattern. Reusing an
        /// existing index would repeat a constant name, and the class would not compile.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_225 = "AllVariables.Current.AvarPredSit.225";
        /// <summary>
        /// Four BitArray leaves share the AvarPredSit folder with the numbered items. Their last
        /// segment is not an integer, so int.Parse on it throws FormatException and int.TryParse
        /// returns false. Any code that reads this folder's leaves as numbers has to filter these
        /// four out. Nothing in this class ties them to particular numbered items.
        /// </summary>
        public const String KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
        public const String KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
        public const String KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
        public const String KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
        /// <summary>
        /// SostIM holds eight leaves. The VentilatorOut entries are declared as 11, 12 and then 1
        /// to 4, with no 5 to 10. Declaration order has no effect on the values. The digits are
        /// part of each leaf name rather than a contiguous index, so these paths cannot be produced
        /// by a loop counting from 1.
        /// </summary>
        public const String KindAllVariables_Current_SostIM_VentilatorOut11 = "AllVariables.Current.SostIM.VentilatorOut11";
        public const String KindAllVariables_Current_SostIM_VentilatorOut12 = "AllVariables.Current.SostIM.VentilatorOut12";
        public const String KindAllVariables_Current_SostIM_VentilatorOut1 = "AllVariables.Current.SostIM.VentilatorOut1";
        public const String KindAllVariables_Current_SostIM_VentilatorOut2 = "AllVariables.Current.SostIM.VentilatorOut2";
        public const String KindAllVariables_Current_SostIM_VentilatorOut3 = "AllVariables.Current.SostIM.VentilatorOut3";
        public const String KindAllVariables_Current_SostIM_VentilatorOut4 = "AllVariables.Current.SostIM.VentilatorOut4";
        /// <summary>
        /// A leaf that starts with an underscore produces a double underscore in the constant name.
        /// _ACL yields KindAllVariables_Current_SostIM__ACL, while the value keeps one underscore
        /// after the dot. _PCL on the next line follows the same rule.
        /// </summary>
        public const String KindAllVariables_Current_SostIM__ACL = "AllVariables.Current.SostIM._ACL";
        public const String KindAllVariables_Current_SostIM__PCL = "AllVariables.Current.SostIM._PCL";
        /// <summary>
        /// SostReg has two named leaves, Gtk and Tgk, plus one BitArray_1 leaf. In the Current
        /// branch it is the only folder that has a BitArray leaf but no numbered items.
        /// </summary>
        public const String KindAllVariables_Current_SostReg_Gtk = "AllVariables.Current.SostReg.Gtk";
        public const String KindAllVariables_Current_SostReg_Tgk = "AllVariables.Current.SostReg.Tgk";
        public const String KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1";
        /// <summary>
        /// SystemSost has two sibling leaves, val and str, both in lowercase. They are independent
        /// paths, and this class keeps no link between them.
        /// </summary>
        public const String KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
        public const String KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
        /// <summary>
        /// SostK numbers its items 1 to 6. Every index is a single digit, so none is a text prefix
        /// of another.
        /// </summary>
        public const String KindAllVariables_Current_SostK_1 = "AllVariables.Current.SostK.1";
        public const String KindAllVariables_Current_SostK_2 = "AllVariables.Current.SostK.2";
        public const String KindAllVariables_Current_SostK_3 = "AllVariables.Current.SostK.3";
        public const String KindAllVariables_Current_SostK_4 = "AllVariables.Current.SostK.4";
        public const String KindAllVariables_Current_SostK_5 = "AllVariables.Current.SostK.5";
        public const String KindAllVariables_Current_SostK_6 = "AllVariables.Current.SostK.6";
        /// <summary>
        /// Unlike the other bit-array leaves, this one has no _1 suffix, and its leaf is just
        /// BitArray. Code that builds names as BitArray_ plus a number finds BitArray_1 under
        /// AvarPredSit, SostReg, SostOut and SostInpS, but not here. This path has to come from the
        /// constant itself.
        /// </summary>
        public const String KindAllVariables_Current_SostK_BitArray = "AllVariables.Current.SostK.BitArray";
        /// <summary>
        /// SostOut numbers its items 1 to 24 and ends with a single BitArray_1 leaf. As with
        /// AvarPredSit, SostOut.1 is a text prefix of SostOut.10 to SostOut.19, and SostOut.2 is a
        /// text prefix of SostOut.20 to SostOut.24.
        /// </summary>
        public const String KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1";
        public const String KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2";
        public const String KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3";
        public const String KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4";
        public const String KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5";
        public const String KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6";
        public const String KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7";
        public const String KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8";
        public const String KindAllVariables_Current_SostOut_9 = "AllVariables.Current.SostOut.9";
        public const String KindAllVariables_Current_SostOut_10 = "AllVariables.Current.SostOut.10";
        public const String KindAllVariables_Current_SostOut_11 = "AllVariables.Current.SostOut.11";
        public const String KindAllVariables_Current_SostOut_12 = "AllVariables.Current.SostOut.12";
        public const String KindAllVariables_Current_SostOut_13 = "AllVariables.Current.SostOut.13";
        public const String KindAllVariables_Current_SostOut_14 = "AllVariables.Current.SostOut.14";
        public const String KindAllVariables_Current_SostOut_15 = "AllVariables.Current.SostOut.15";
        public const String KindAllVariables_Current_SostOut_16 = "AllVariables.Current.SostOut.16";
        public const String KindAllVariables_Current_SostOut_17 = "AllVariables.Current.SostOut.17";
        public const String KindAllVariables_Current_SostOut_18 = "AllVariables.Current.SostOut.18";
        public const String KindAllVariables_Current_SostOut_19 = "AllVariables.Current.SostOut.19";
        public const String KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20";
        public const String KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21";
        public const String KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22";
        public const String KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23";
        public const String KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";
        /// <summary>
        /// This is the only BitArray leaf in SostOut; there is no BitArray_2 here.
        /// </summary>
        public const String KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
        /// <summary>
        /// SostInpS numbers its items 1 to 32, the longest run in the Current branch after
        /// AvarPredSit, and ends with one BitArray_1 leaf. In an ordinal sort, index 3 sorts just
        /// before 30, 31 and 32, and the whole group comes before index 4.
        /// </summary>
        public const String KindAllVariables_Current_SostInpS_1 = "AllVariables.Current.SostInpS.1";
        public const String KindAllVariables_Current_SostInpS_2 = "AllVariables.Current.SostInpS.2";
        public const String KindAllVariables_Current_SostInpS_3 = "AllVariables.Current.SostInpS.3";
        public const String KindAllVariables_Current_SostInpS_4 = "AllVariables.Current.SostInpS.4";
        public const String KindAllVariables_Current_SostInpS_5 = "AllVariables.Current.SostInpS.5";
        public const String KindAllVariables_Current_SostInpS_6 = "AllVariables.Current.SostInpS.6";
        public const String KindAllVariables_Current_SostInpS_7 = "AllVariables.Current.SostInpS.7";
        public const String KindAllVariables_Current_SostInpS_8 = "AllVariables.Current.SostInpS.8";
        public const String KindAllVariables_Current_SostInpS_9 = "AllVariables.Current.SostInpS.9";
        public const String KindAllVariables_Current_SostInpS_10 = "AllVariables.Current.SostInpS.10";
        public const String KindAllVariables_Current_SostInpS_11 = "AllVariables.Current.SostInpS.11";
        public const String KindAllVariables_Current_SostInpS_12 = "AllVariables.Current.SostInpS.12";
        public const String KindAllVariables_Current_SostInpS_13 = "AllVariables.Current.SostInpS.13";
        public const String KindAllVariables_Current_SostInpS_14 = "AllVariables.Current.SostInpS.14";
        public const String KindAllVariables_Current_SostInpS_15 = "AllVariables.Current.SostInpS.15";
        public const String KindAllVariables_Current_SostInpS_16 = "AllVariables.Current.SostInpS.16";
        public const String KindAllVariables_Current_SostInpS_17 = "AllVariables.Current.SostInpS.17";
        public const String KindAllVariables_Current_SostInpS_18 = "AllVariables.Current.SostInpS.18";
        public const String KindAllVariables_Current_SostInpS_19 = "AllVariables.Current.SostInpS.19";
        public const String KindAllVariables_Current_SostInpS_20 = "AllVariables.Current.SostInpS.20";
        public const String KindAllVariables_Current_SostInpS_21 = "AllVariables.Current.SostInpS.21";
        public const String KindAllVariables_Current_SostInpS_22 = "AllVariables.Current.SostInpS.22";
        public const String KindAllVariables_Current_SostInpS_23 = "AllVariables.Current.SostInpS.23";
        public const String KindAllVariables_Current_SostInpS_24 = "AllVariables.Current.SostInpS.24";
        public const String KindAllVariables_Current_SostInpS_25 = "AllVariables.Current.SostInpS.25";
        public const String KindAllVariables_Current_SostInpS_26 = "AllVariables.Current.SostInpS.26";
        public const String KindAllVariables_Current_SostInpS_27 = "AllVariables.Current.SostInpS.27";
        public const String KindAllVariables_Current_SostInpS_28 = "AllVariables.Current.SostInpS.28";
        public const String KindAllVariables_Current_SostInpS_29 = "AllVariables.Current.SostInpS.29";
        public const String KindAllVariables_Current_SostInpS_30 = "AllVariables.Current.SostInpS.30";
        public const String KindAllVariables_Current_SostInpS_31 = "AllVariables.Current.SostInpS.31";
        public const String KindAllVariables_Current_SostInpS_32 = "AllVariables.Current.SostInpS.32";
        /// <summary>
        /// A path ending in BitArray_1 occurs under four different folders. The leaf name alone
        /// therefore does not identify a constant, and lookups must compare the full path.
        /// </summary>
        public const String KindAllVariables_Current_SostInpS_BitArray_1 = "AllVariables.Current.SostInpS.BitArray_1";
        /// <summary>
        /// Display holds four named leaves, Content, Cursor, Mode and KeyCode, none of them
        /// indexed. With these the Current branch closes at 317 constants.
        /// </summary>
        public const String KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
        public const String KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
        public const String KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
        public const String KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
        /// <summary>
        /// The Tunes branch starts here with 243 constants. AnalogSensors covers sensors 1 to 18,
        /// each with the same nine fields in the same order: LongType, Type, tn, tv, Hv, WesImp,
        /// MaxVal, MinVal, TFiltr. That makes 162 constants. The sensor number joins the field with
        /// an underscore, not a dot, so there is no node per sensor. Splitting on '.' gives
        /// AllVariables, Tunes, AnalogSensors and 1_LongType.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
        /// <summary>
        /// tn and tv are lowercase, while the other seven fields start with a capital. Ordinal
        /// comparisons treat Tn and tn as different strings, so the spelling must be copied
        /// exactly.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
        /// <summary>
        /// For sensor n the path is AllVariables.Tunes.AnalogSensors. followed by n, an underscore
        /// and the field. For example, sensor 7 with field Hv gives
        /// AllVariables.Tunes.AnalogSensors.7_Hv, the value of
        /// KindAllVariables_Tunes_AnalogSensors_7_Hv.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
        /// <summary>
        /// Sensor 2 begins here. Each sensor block is nine consecutive constants, so sensor n's
        /// LongType is AnalogSensors entry 9·(n−1)+1. Sensor 2's LongType is entry 10, and sensor
        /// 18's is entry 154.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_2_LongType = "AllVariables.Tunes.AnalogSensors.2_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_2_Type = "AllVariables.Tunes.AnalogSensors.2_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_2_tn = "AllVariables.Tunes.AnalogSensors.2_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_2_tv = "AllVariables.Tunes.AnalogSensors.2_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_2_Hv = "AllVariables.Tunes.AnalogSensors.2_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_2_WesImp = "AllVariables.Tunes.AnalogSensors.2_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_2_MaxVal = "AllVariables.Tunes.AnalogSensors.2_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_2_MinVal = "AllVariables.Tunes.AnalogSensors.2_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_2_TFiltr = "AllVariables.Tunes.AnalogSensors.2_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_3_LongType = "AllVariables.Tunes.AnalogSensors.3_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_3_Type = "AllVariables.Tunes.AnalogSensors.3_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_3_tn = "AllVariables.Tunes.AnalogSensors.3_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_3_tv = "AllVariables.Tunes.AnalogSensors.3_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_3_Hv = "AllVariables.Tunes.AnalogSensors.3_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_3_WesImp = "AllVariables.Tunes.AnalogSensors.3_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_3_MaxVal = "AllVariables.Tunes.AnalogSensors.3_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_3_MinVal = "AllVariables.Tunes.AnalogSensors.3_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_3_TFiltr = "AllVariables.Tunes.AnalogSensors.3_TFiltr";
        /// <summary>
        /// Sensor 4 occupies AnalogSensors entries 28 to 36. Its TFiltr is the 36th entry, four
        /// complete nine-field blocks from the start.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_4_LongType = "AllVariables.Tunes.AnalogSensors.4_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_4_Type = "AllVariables.Tunes.AnalogSensors.4_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_4_tn = "AllVariables.Tunes.AnalogSensors.4_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_4_tv = "AllVariables.Tunes.AnalogSensors.4_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_4_Hv = "AllVariables.Tunes.AnalogSensors.4_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_4_WesImp = "AllVariables.Tunes.AnalogSensors.4_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_4_MaxVal = "AllVariables.Tunes.AnalogSensors.4_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_4_MinVal = "AllVariables.Tunes.AnalogSensors.4_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_4_TFiltr = "AllVariables.Tunes.AnalogSensors.4_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_5_LongType = "AllVariables.Tunes.AnalogSensors.5_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_5_Type = "AllVariables.Tunes.AnalogSensors.5_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_5_tn = "AllVariables.Tunes.AnalogSensors.5_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_5_tv = "AllVariables.Tunes.AnalogSensors.5_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_5_Hv = "AllVariables.Tunes.AnalogSensors.5_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_5_WesImp = "AllVariables.Tunes.AnalogSensors.5_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_5_MaxVal = "AllVariables.Tunes.AnalogSensors.5_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_5_MinVal = "AllVariables.Tunes.AnalogSensors.5_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_5_TFiltr = "AllVariables.Tunes.AnalogSensors.5_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_6_LongType = "AllVariables.Tunes.AnalogSensors.6_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_6_Type = "AllVariables.Tunes.AnalogSensors.6_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_6_tn = "AllVariables.Tunes.AnalogSensors.6_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_6_tv = "AllVariables.Tunes.AnalogSensors.6_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_6_Hv = "AllVariables.Tunes.AnalogSensors.6_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_6_WesImp = "AllVariables.Tunes.AnalogSensors.6_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_6_MaxVal = "AllVariables.Tunes.AnalogSensors.6_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_6_MinVal = "AllVariables.Tunes.AnalogSensors.6_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_6_TFiltr = "AllVariables.Tunes.AnalogSensors.6_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_7_LongType = "AllVariables.Tunes.AnalogSensors.7_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_7_Type = "AllVariables.Tunes.AnalogSensors.7_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_7_tn = "AllVariables.Tunes.AnalogSensors.7_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_7_tv = "AllVariables.Tunes.AnalogSensors.7_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_7_Hv = "AllVariables.Tunes.AnalogSensors.7_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_7_WesImp = "AllVariables.Tunes.AnalogSensors.7_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_7_MaxVal = "AllVariables.Tunes.AnalogSensors.7_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_7_MinVal = "AllVariables.Tunes.AnalogSensors.7_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_7_TFiltr = "AllVariables.Tunes.AnalogSensors.7_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_8_LongType = "AllVariables.Tunes.AnalogSensors.8_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_8_Type = "AllVariables.Tunes.AnalogSensors.8_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_8_tn = "AllVariables.Tunes.AnalogSensors.8_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_8_tv = "AllVariables.Tunes.AnalogSensors.8_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_8_Hv = "AllVariables.Tunes.AnalogSensors.8_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_8_WesImp = "AllVariables.Tunes.AnalogSensors.8_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_8_MaxVal = "AllVariables.Tunes.AnalogSensors.8_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_8_MinVal = "AllVariables.Tunes.AnalogSensors.8_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_8_TFiltr = "AllVariables.Tunes.AnalogSensors.8_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_9_LongType = "AllVariables.Tunes.AnalogSensors.9_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_9_Type = "AllVariables.Tunes.AnalogSensors.9_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_9_tn = "AllVariables.Tunes.AnalogSensors.9_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_9_tv = "AllVariables.Tunes.AnalogSensors.9_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_9_Hv = "AllVariables.Tunes.AnalogSensors.9_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_9_WesImp = "AllVariables.Tunes.AnalogSensors.9_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_9_MaxVal = "AllVariables.Tunes.AnalogSensors.9_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_9_MinVal = "AllVariables.Tunes.AnalogSensors.9_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_9_TFiltr = "AllVariables.Tunes.AnalogSensors.9_TFiltr";
        /// <summary>
        /// This is the first two-digit sensor. Matching on the number plus its underscore is what
        /// separates sensors. The leaf prefix 1_ selects sensor 1 only, while a bare 1 also matches
        /// 10_ to 18_, since they all start with the digit 1.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_10_LongType = "AllVariables.Tunes.AnalogSensors.10_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_10_Type = "AllVariables.Tunes.AnalogSensors.10_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_10_tn = "AllVariables.Tunes.AnalogSensors.10_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_10_tv = "AllVariables.Tunes.AnalogSensors.10_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_10_Hv = "AllVariables.Tunes.AnalogSensors.10_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_10_WesImp = "AllVariables.Tunes.AnalogSensors.10_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_10_MaxVal = "AllVariables.Tunes.AnalogSensors.10_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_10_MinVal = "AllVariables.Tunes.AnalogSensors.10_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_10_TFiltr = "AllVariables.Tunes.AnalogSensors.10_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_11_LongType = "AllVariables.Tunes.AnalogSensors.11_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_11_Type = "AllVariables.Tunes.AnalogSensors.11_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_11_tn = "AllVariables.Tunes.AnalogSensors.11_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_11_tv = "AllVariables.Tunes.AnalogSensors.11_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_11_Hv = "AllVariables.Tunes.AnalogSensors.11_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_11_WesImp = "AllVariables.Tunes.AnalogSensors.11_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_11_MaxVal = "AllVariables.Tunes.AnalogSensors.11_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_11_MinVal = "AllVariables.Tunes.AnalogSensors.11_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_11_TFiltr = "AllVariables.Tunes.AnalogSensors.11_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_12_LongType = "AllVariables.Tunes.AnalogSensors.12_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_12_Type = "AllVariables.Tunes.AnalogSensors.12_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_12_tn = "AllVariables.Tunes.AnalogSensors.12_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_12_tv = "AllVariables.Tunes.AnalogSensors.12_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_12_Hv = "AllVariables.Tunes.AnalogSensors.12_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_12_WesImp = "AllVariables.Tunes.AnalogSensors.12_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_12_MaxVal = "AllVariables.Tunes.AnalogSensors.12_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_12_MinVal = "AllVariables.Tunes.AnalogSensors.12_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_12_TFiltr = "AllVariables.Tunes.AnalogSensors.12_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_13_LongType = "AllVariables.Tunes.AnalogSensors.13_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_13_Type = "AllVariables.Tunes.AnalogSensors.13_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_13_tn = "AllVariables.Tunes.AnalogSensors.13_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_13_tv = "AllVariables.Tunes.AnalogSensors.13_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_13_Hv = "AllVariables.Tunes.AnalogSensors.13_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_13_WesImp = "AllVariables.Tunes.AnalogSensors.13_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_13_MaxVal = "AllVariables.Tunes.AnalogSensors.13_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_13_MinVal = "AllVariables.Tunes.AnalogSensors.13_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_13_TFiltr = "AllVariables.Tunes.AnalogSensors.13_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_14_LongType = "AllVariables.Tunes.AnalogSensors.14_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_14_Type = "AllVariables.Tunes.AnalogSensors.14_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_14_tn = "AllVariables.Tunes.AnalogSensors.14_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_14_tv = "AllVariables.Tunes.AnalogSensors.14_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_14_Hv = "AllVariables.Tunes.AnalogSensors.14_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_14_WesImp = "AllVariables.Tunes.AnalogSensors.14_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_14_MaxVal = "AllVariables.Tunes.AnalogSensors.14_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_14_MinVal = "AllVariables.Tunes.AnalogSensors.14_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_14_TFiltr = "AllVariables.Tunes.AnalogSensors.14_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_15_LongType = "AllVariables.Tunes.AnalogSensors.15_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_15_Type = "AllVariables.Tunes.AnalogSensors.15_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_15_tn = "AllVariables.Tunes.AnalogSensors.15_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_15_tv = "AllVariables.Tunes.AnalogSensors.15_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_15_Hv = "AllVariables.Tunes.AnalogSensors.15_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_15_WesImp = "AllVariables.Tunes.AnalogSensors.15_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_15_MaxVal = "AllVariables.Tunes.AnalogSensors.15_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_15_MinVal = "AllVariables.Tunes.AnalogSensors.15_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_15_TFiltr = "AllVariables.Tunes.AnalogSensors.15_TFiltr";
        /// <summary>
        /// Sensor 16 occupies entries 136 to 144. Its leaves start with 16_, which no other sensor
        /// shares, because numbering stops at 18.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_16_LongType = "AllVariables.Tunes.AnalogSensors.16_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_16_Type = "AllVariables.Tunes.AnalogSensors.16_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_16_tn = "AllVariables.Tunes.AnalogSensors.16_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_16_tv = "AllVariables.Tunes.AnalogSensors.16_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_16_Hv = "AllVariables.Tunes.AnalogSensors.16_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_16_WesImp = "AllVariables.Tunes.AnalogSensors.16_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_16_MaxVal = "AllVariables.Tunes.AnalogSensors.16_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_16_MinVal = "AllVariables.Tunes.AnalogSensors.16_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_16_TFiltr = "AllVariables.Tunes.AnalogSensors.16_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_17_LongType = "AllVariables.Tunes.AnalogSensors.17_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_17_Type = "AllVariables.Tunes.AnalogSensors.17_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_17_tn = "AllVariables.Tunes.AnalogSensors.17_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_17_tv = "AllVariables.Tunes.AnalogSensors.17_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_17_Hv = "AllVariables.Tunes.AnalogSensors.17_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_17_WesImp = "AllVariables.Tunes.AnalogSensors.17_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_17_MaxVal = "AllVariables.Tunes.AnalogSensors.17_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_17_MinVal = "AllVariables.Tunes.AnalogSensors.17_MinVal";
        public const String KindAllVariables_Tunes_AnalogSensors_17_TFiltr = "AllVariables.Tunes.AnalogSensors.17_TFiltr";
        public const String KindAllVariables_Tunes_AnalogSensors_18_LongType = "AllVariables.Tunes.AnalogSensors.18_LongType";
        public const String KindAllVariables_Tunes_AnalogSensors_18_Type = "AllVariables.Tunes.AnalogSensors.18_Type";
        public const String KindAllVariables_Tunes_AnalogSensors_18_tn = "AllVariables.Tunes.AnalogSensors.18_tn";
        public const String KindAllVariables_Tunes_AnalogSensors_18_tv = "AllVariables.Tunes.AnalogSensors.18_tv";
        public const String KindAllVariables_Tunes_AnalogSensors_18_Hv = "AllVariables.Tunes.AnalogSensors.18_Hv";
        public const String KindAllVariables_Tunes_AnalogSensors_18_WesImp = "AllVariables.Tunes.AnalogSensors.18_WesImp";
        public const String KindAllVariables_Tunes_AnalogSensors_18_MaxVal = "AllVariables.Tunes.AnalogSensors.18_MaxVal";
        public const String KindAllVariables_Tunes_AnalogSensors_18_MinVal = "AllVariables.Tunes.AnalogSensors.18_MinVal";
        /// <summary>
        /// This is the last AnalogSensors entry, sensor 18's TFiltr, which closes the 162-entry
        /// block. A further sensor would follow the same nine-field pattern with index 19.
        /// </summary>
        public const String KindAllVariables_Tunes_AnalogSensors_18_TFiltr = "AllVariables.Tunes.AnalogSensors.18_TFiltr";
        /// <summary>
        /// SensorDp lists 17 named items, each with the two fields NomerKont and DpNZ, for 34
        /// constants. Item and field are joined by a double underscore because some item names
        /// already contain a single one. Splitting PCH4_pD__DpNZ on __ yields PCH4_pD and DpNZ.
        /// Splitting it on a single _ gives PCH4, pD, an empty string and DpNZ.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_PCH4_pD__NomerKont = "AllVariables.Tunes.SensorDp.PCH4_pD__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_PCH4_pD__DpNZ = "AllVariables.Tunes.SensorDp.PCH4_pD__DpNZ";
        /// <summary>
        /// PCH4_aD differs from PCH4_pD only in the letter before D. The PCO2 items below use the
        /// same pD-then-aD order, and each of the four is a separate item with its own pair of
        /// fields.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_PCH4_aD__NomerKont = "AllVariables.Tunes.SensorDp.PCH4_aD__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_PCH4_aD__DpNZ = "AllVariables.Tunes.SensorDp.PCH4_aD__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_PCO2_pD__NomerKont = "AllVariables.Tunes.SensorDp.PCO2_pD__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_PCO2_pD__DpNZ = "AllVariables.Tunes.SensorDp.PCO2_pD__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_PCO2_aD__NomerKont = "AllVariables.Tunes.SensorDp.PCO2_aD__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_PCO2_aD__DpNZ = "AllVariables.Tunes.SensorDp.PCO2_aD__DpNZ";
        /// <summary>
        /// From PogarK onward the item names contain no inner underscore, except Sens0_4 on the
        /// next pair of lines.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_PogarK__NomerKont = "AllVariables.Tunes.SensorDp.PogarK__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_PogarK__DpNZ = "AllVariables.Tunes.SensorDp.PogarK__DpNZ";
        /// <summary>
        /// Sens0_4 is one item name even though it contains an underscore. Its fields still use the
        /// double-underscore separator, as in Sens0_4__DpNZ.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_Sens0_4__NomerKont = "AllVariables.Tunes.SensorDp.Sens0_4__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Sens0_4__DpNZ = "AllVariables.Tunes.SensorDp.Sens0_4__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_OnnDoor__NomerKont = "AllVariables.Tunes.SensorDp.OnnDoor__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_OnnDoor__DpNZ = "AllVariables.Tunes.SensorDp.OnnDoor__DpNZ";
        /// <summary>
        /// Twz1 to Twz4, and Kotel1 to Kotel6 below, carry their number inside the item name with
        /// no separator. The AnalogSensors entries, by contrast, put an underscore after the index.
        /// Numbering stops below 10, so none of these item names is a text prefix of another.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_Twz1__NomerKont = "AllVariables.Tunes.SensorDp.Twz1__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Twz1__DpNZ = "AllVariables.Tunes.SensorDp.Twz1__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Twz2__NomerKont = "AllVariables.Tunes.SensorDp.Twz2__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Twz2__DpNZ = "AllVariables.Tunes.SensorDp.Twz2__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Twz3__NomerKont = "AllVariables.Tunes.SensorDp.Twz3__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Twz3__DpNZ = "AllVariables.Tunes.SensorDp.Twz3__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Twz4__NomerKont = "AllVariables.Tunes.SensorDp.Twz4__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Twz4__DpNZ = "AllVariables.Tunes.SensorDp.Twz4__DpNZ";
        /// <summary>
        /// Six Kotel items, each with NomerKont and DpNZ in that order, end the SensorDp group at
        /// its 34th constant.
        /// </summary>
        public const String KindAllVariables_Tunes_SensorDp_Kotel1__NomerKont = "AllVariables.Tunes.SensorDp.Kotel1__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel1__DpNZ = "AllVariables.Tunes.SensorDp.Kotel1__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Kotel2__NomerKont = "AllVariables.Tunes.SensorDp.Kotel2__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel2__DpNZ = "AllVariables.Tunes.SensorDp.Kotel2__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Kotel3__NomerKont = "AllVariables.Tunes.SensorDp.Kotel3__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel3__DpNZ = "AllVariables.Tunes.SensorDp.Kotel3__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Kotel4__NomerKont = "AllVariables.Tunes.SensorDp.Kotel4__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel4__DpNZ = "AllVariables.Tunes.SensorDp.Kotel4__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Kotel5__NomerKont = "AllVariables.Tunes.SensorDp.Kotel5__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel5__DpNZ = "AllVariables.Tunes.SensorDp.Kotel5__DpNZ";
        public const String KindAllVariables_Tunes_SensorDp_Kotel6__NomerKont = "AllVariables.Tunes.SensorDp.Kotel6__NomerKont";
        public const String KindAllVariables_Tunes_SensorDp_Kotel6__DpNZ = "AllVariables.Tunes.SensorDp.Kotel6__DpNZ";
        /// <summary>
        /// System has a single leaf, KBP, with no index or fields.
        /// </summary>
        public const String KindAllVariables_Tunes_System_KBP = "AllVariables.Tunes.System.KBP";
        /// <summary>
        /// IM numbers its items 1 to 9. All indexes are single digits, so, unlike the longer runs,
        /// no index here is a text prefix of another.
        /// </summary>
        public const String KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
        public const String KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
        public const String KindAllVariables_Tunes_IM_3 = "AllVariables.Tunes.IM.3";
        public const String KindAllVariables_Tunes_IM_4 = "AllVariables.Tunes.IM.4";
        public const String KindAllVariables_Tunes_IM_5 = "AllVariables.Tunes.IM.5";
        public const String KindAllVariables_Tunes_IM_6 = "AllVariables.Tunes.IM.6";
        public const String KindAllVariables_Tunes_IM_7 = "AllVariables.Tunes.IM.7";
        public const String KindAllVariables_Tunes_IM_8 = "AllVariables.Tunes.IM.8";
        public const String KindAllVariables_Tunes_IM_9 = "AllVariables.Tunes.IM.9";
        /// <summary>
        /// Ustavki numbers its items 1 to 36, the longest numbered run in the Tunes branch. Indexes
        /// 10 to 19 share the text prefix of 1, 20 to 29 that of 2, and 30 to 36 that of 3, so
        /// exact comparison is needed here as in AvarPredSit.
        /// </summary>
        public const String KindAllVariables_Tunes_Ustavki_1 = "AllVariables.Tunes.Ustavki.1";
        public const String KindAllVariables_Tunes_Ustavki_2 = "AllVariables.Tunes.Ustavki.2";
        public const String KindAllVariables_Tunes_Ustavki_3 = "AllVariables.Tunes.Ustavki.3";
        public const String KindAllVariables_Tunes_Ustavki_4 = "AllVariables.Tunes.Ustavki.4";
        public const String KindAllVariables_Tunes_Ustavki_5 = "AllVariables.Tunes.Ustavki.5";
        public const String KindAllVariables_Tunes_Ustavki_6 = "AllVariables.Tunes.Ustavki.6";
        public const String KindAllVariables_Tunes_Ustavki_7 = "AllVariables.Tunes.Ustavki.7";
        public const String KindAllVariables_Tunes_Ustavki_8 = "AllVariables.Tunes.Ustavki.8";
        public const String KindAllVariables_Tunes_Ustavki_9 = "AllVariables.Tunes.Ustavki.9";
        public const String KindAllVariables_Tunes_Ustavki_10 = "AllVariables.Tunes.Ustavki.10";
        public const String KindAllVariables_Tunes_Ustavki_11 = "AllVariables.Tunes.Ustavki.11";
        public const String KindAllVariables_Tunes_Ustavki_12 = "AllVariables.Tunes.Ustavki.12";
        public const String KindAllVariables_Tunes_Ustavki_13 = "AllVariables.Tunes.Ustavki.13";
        public const String KindAllVariables_Tunes_Ustavki_14 = "AllVariables.Tunes.Ustavki.14";
        public const String KindAllVariables_Tunes_Ustavki_15 = "AllVariables.Tunes.Ustavki.15";
        public const String KindAllVariables_Tunes_Ustavki_16 = "AllVariables.Tunes.Ustavki.16";
        public const String KindAllVariables_Tunes_Ustavki_17 = "AllVariables.Tunes.Ustavki.17";
        public const String KindAllVariables_Tunes_Ustavki_18 = "AllVariables.Tunes.Ustavki.18";
        public const String KindAllVariables_Tunes_Ustavki_19 = "AllVariables.Tunes.Ustavki.19";
        public const String KindAllVariables_Tunes_Ustavki_20 = "AllVariables.Tunes.Ustavki.20";
        public const String KindAllVariables_Tunes_Ustavki_21 = "AllVariables.Tunes.Ustavki.21";
        public const String KindAllVariables_Tunes_Ustavki_22 = "AllVariables.Tunes.Ustavki.22";
        public const String KindAllVariables_Tunes_Ustavki_23 = "AllVariables.Tunes.Ustavki.23";
        public const String KindAllVariables_Tunes_Ustavki_24 = "AllVariables.Tunes.Ustavki.24";
        public const String KindAllVariables_Tunes_Ustavki_25 = "AllVariables.Tunes.Ustavki.25";
        public const String KindAllVariables_Tunes_Ustavki_26 = "AllVariables.Tunes.Ustavki.26";
        public const String KindAllVariables_Tunes_Ustavki_27 = "AllVariables.Tunes.Ustavki.27";
        public const String KindAllVariables_Tunes_Ustavki_28 = "AllVariables.Tunes.Ustavki.28";
        public const String KindAllVariables_Tunes_Ustavki_29 = "AllVariables.Tunes.Ustavki.29";
        public const String KindAllVariables_Tunes_Ustavki_30 = "AllVariables.Tunes.Ustavki.30";
        public const String KindAllVariables_Tunes_Ustavki_31 = "AllVariables.Tunes.Ustavki.31";
        public const String KindAllVariables_Tunes_Ustavki_32 = "AllVariables.Tunes.Ustavki.32";
        public const String KindAllVariables_Tunes_Ustavki_33 = "AllVariables.Tunes.Ustavki.33";
        public const String KindAllVariables_Tunes_Ustavki_34 = "AllVariables.Tunes.Ustavki.34";
        public const String KindAllVariables_Tunes_Ustavki_35 = "AllVariables.Tunes.Ustavki.35";
        public const String KindAllVariables_Tunes_Ustavki_36 = "AllVariables.Tunes.Ustavki.36";
        /// <summary>
        /// This is the last constant in the class and the only leaf under BazaConst. It brings the
        /// catalogue to 560 distinct paths, 243 of them in Tunes.
        /// </summary>
        public const String KindAllVariables_Tunes_BazaConst_TVentil = "AllVariables.Tunes.BazaConst.TVentil";
        #endregion
    }
}
