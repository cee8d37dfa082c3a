/*
 * Declares 1546 compile-time string constants on KindItems, each holding one dotted variable path
 * under the root AllVariables. The first 472 lie under AllVariables.Current and the remaining 1074
 * under AllVariables.Tunes. Apart from one group near the end, each identifier is Kind followed by
 * the path with every dot replaced by an underscore, so KindAllVariables_Current_SostOut_3 holds
 * AllVariables.Current.SostOut.3. Nothing here holds state or runs code, so no call order applies.
 * Being const, each value is fixed at compile time and copied into any code that names it, and
 * because KindItems is partial every identifier must stay unique across all of its declarations.
 */
namespace Torleria.OPC.Server.Mitetro.SK321
{
	internal partial class KindItems
	{
		/// <summary>
		/// This is the only path under Current.DateTime, and the only one whose last two segments
		/// repeat the same word. Splitting it on '.' gives four segments: AllVariables, Current,
		/// DateTime, DateTime. Code that takes the final segment as a field name therefore gets
		/// DateTime, the same text as its parent segment. The identifier follows the usual rule:
		/// Kind, then the path with its dots turned into underscores.
		/// </summary>
		public const string KindAllVariables_Current_DateTime_DateTime = "AllVariables.Current.DateTime.DateTime";
		/// <summary>
		/// Params holds indices 1 to 18 as a bare final segment. Ordinal order of these strings is
		/// not numeric order. Because Params.1 is a prefix of Params.10, an ordinal sort yields
		/// Params.1, Params.10 to Params.18, and only then Params.2. For the same reason a prefix
		/// test on AllVariables.Current.Params.1 matches ten values: index 1 and indices 10 to 18.
		/// Parsing the text after the last dot as an integer recovers the index for every entry in
		/// this run.
		/// </summary>
		public const string KindAllVariables_Current_Params_1 = "AllVariables.Current.Params.1";
		public const string KindAllVariables_Current_Params_2 = "AllVariables.Current.Params.2";
		public const string KindAllVariables_Current_Params_3 = "AllVariables.Current.Params.3";
		public const string KindAllVariables_Current_Params_4 = "AllVariables.Current.Params.4";
		/// <summary>
		/// In Params the identifier and the value end in the same number, so
		/// KindAllVariables_Current_Params_5 holds the path ending .5. This holds for all eighteen
		/// entries, so an entry can be located or added by its number alone. Building a path as
		/// "AllVariables.Current.Params." + 5 gives exactly the value held here.
		/// </summary>
		public const string KindAllVariables_Current_Params_5 = "AllVariables.Current.Params.5";
		public const string KindAllVariables_Current_Params_6 = "AllVariables.Current.Params.6";
		public const string KindAllVariables_Current_Params_7 = "AllVariables.Current.Params.7";
		public const string KindAllVariables_Current_Params_8 = "AllVariables.Current.Params.8";
		public const string KindAllVariables_Current_Params_9 = "AllVariables.Current.Params.9";
		/// <summary>
		/// This is the first two-digit index in Params. From here to Params.18 the index has two
		/// digits. In an ordinal sort all nine of these values fall between Params.1 and Params.2,
		/// even though they are declared after Params.9.
		/// </summary>
		public const string KindAllVariables_Current_Params_10 = "AllVariables.Current.Params.10";
		public const string KindAllVariables_Current_Params_11 = "AllVariables.Current.Params.11";
		public const string KindAllVariables_Current_Params_12 = "AllVariables.Current.Params.12";
		public const string KindAllVariables_Current_Params_13 = "AllVariables.Current.Params.13";
		public const string KindAllVariables_Current_Params_14 = "AllVariables.Current.Params.14";
		public const string KindAllVariables_Current_Params_15 = "AllVariables.Current.Params.15";
		public const string KindAllVariables_Current_Params_16 = "AllVariables.Current.Params.16";
		public const string KindAllVariables_Current_Params_17 = "AllVariables.Current.Params.17";
		/// <summary>
		/// This is the last Params index. The count of 18 equals the number of AnalogN entries
		/// under AvarPredSit and the number of sensors under Tunes.AnalogSensors. A loop from 1 to
		/// 18 that builds paths by concatenation therefore finds a declared value for every index
		/// in all three groups, and index 19 matches none of them.
		/// </summary>
		public const string KindAllVariables_Current_Params_18 = "AllVariables.Current.Params.18";
		/// <summary>
		/// This is the AvarPredSit analog block: Analog1 to Analog18, each with four entries in the
		/// fixed order aW, aN, pW, pN, 72 constants in all. Index and suffix share the last
		/// segment, joined by an underscore that is kept in the value, so the identifier alone
		/// cannot show where the dots stood. KindAllVariables_Current_AvarPredSit_Analog1_aW holds
		/// AllVariables.Current.AvarPredSit.Analog1_aW, which has four dot-separated segments, not
		/// five.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog1_aW = "AllVariables.Current.AvarPredSit.Analog1_aW";
		/// <summary>
		/// The suffixes in this block are compared exactly as written. C# string equality and
		/// switch statements on strings are ordinal and case-sensitive, so a path ending Analog1_AN
		/// or analog1_aN matches no constant here. Only the exact Analog1_aN matches.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog1_aN = "AllVariables.Current.AvarPredSit.Analog1_aN";
		/// <summary>
		/// The p pair repeats the W and N endings of the a pair, so the last letter alone does not
		/// tell the four apart. For Analog1, a test on EndsWith("W") matches both Analog1_aW and
		/// Analog1_pW. Separating them needs the letter right after the underscore as well.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog1_pW = "AllVariables.Current.AvarPredSit.Analog1_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog1_pN = "AllVariables.Current.AvarPredSit.Analog1_pN";
		/// <summary>
		/// Analog2 starts the second run of four. Counting aW as 1 through pN as 4, the entry for
		/// AnalogN at suffix position p is the (4·(N−1)+p)-th constant of the block. So Analog2_aW
		/// is 5th, Analog2_pN is 8th, and the block's last entry, Analog18_pN, is 72nd.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog2_aW = "AllVariables.Current.AvarPredSit.Analog2_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog2_aN = "AllVariables.Current.AvarPredSit.Analog2_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog2_pW = "AllVariables.Current.AvarPredSit.Analog2_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog2_pN = "AllVariables.Current.AvarPredSit.Analog2_pN";
		/// <summary>
		/// Each value in this set is "AllVariables.Current.AvarPredSit.Analog" + 3 + "_" + suffix,
		/// for example Analog3_pW. No dot separates the index from the suffix, unlike the Sost
		/// groups further down where the index is a segment of its own.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog3_aW = "AllVariables.Current.AvarPredSit.Analog3_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog3_aN = "AllVariables.Current.AvarPredSit.Analog3_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog3_pW = "AllVariables.Current.AvarPredSit.Analog3_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog3_pN = "AllVariables.Current.AvarPredSit.Analog3_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog4_aW = "AllVariables.Current.AvarPredSit.Analog4_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog4_aN = "AllVariables.Current.AvarPredSit.Analog4_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog4_pW = "AllVariables.Current.AvarPredSit.Analog4_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog4_pN = "AllVariables.Current.AvarPredSit.Analog4_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog5_aW = "AllVariables.Current.AvarPredSit.Analog5_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog5_aN = "AllVariables.Current.AvarPredSit.Analog5_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog5_pW = "AllVariables.Current.AvarPredSit.Analog5_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog5_pN = "AllVariables.Current.AvarPredSit.Analog5_pN";
		/// <summary>
		/// For single-digit indices up to Analog9, a prefix test on the text up to and including
		/// the index, such as ...AvarPredSit.Analog6, matches exactly the four entries for that
		/// index. This works because no declared index has two digits starting with 6.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog6_aW = "AllVariables.Current.AvarPredSit.Analog6_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog6_aN = "AllVariables.Current.AvarPredSit.Analog6_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog6_pW = "AllVariables.Current.AvarPredSit.Analog6_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog6_pN = "AllVariables.Current.AvarPredSit.Analog6_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog7_aW = "AllVariables.Current.AvarPredSit.Analog7_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog7_aN = "AllVariables.Current.AvarPredSit.Analog7_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog7_pW = "AllVariables.Current.AvarPredSit.Analog7_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog7_pN = "AllVariables.Current.AvarPredSit.Analog7_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog8_aW = "AllVariables.Current.AvarPredSit.Analog8_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog8_aN = "AllVariables.Current.AvarPredSit.Analog8_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog8_pW = "AllVariables.Current.AvarPredSit.Analog8_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog8_pN = "AllVariables.Current.AvarPredSit.Analog8_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog9_aW = "AllVariables.Current.AvarPredSit.Analog9_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog9_aN = "AllVariables.Current.AvarPredSit.Analog9_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog9_pW = "AllVariables.Current.AvarPredSit.Analog9_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog9_pN = "AllVariables.Current.AvarPredSit.Analog9_pN";
		/// <summary>
		/// This is the first two-digit analog index. From here on, a prefix test on
		/// ...AvarPredSit.Analog1 matches Analog1 and also Analog10 through Analog18: 40 values
		/// instead of 4. Including the underscore, as ...Analog1_, narrows the match back to the
		/// four Analog1 entries. Reading the index means taking the one or two digits between
		/// Analog and the underscore.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog10_aW = "AllVariables.Current.AvarPredSit.Analog10_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog10_aN = "AllVariables.Current.AvarPredSit.Analog10_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog10_pW = "AllVariables.Current.AvarPredSit.Analog10_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog10_pN = "AllVariables.Current.AvarPredSit.Analog10_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog11_aW = "AllVariables.Current.AvarPredSit.Analog11_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog11_aN = "AllVariables.Current.AvarPredSit.Analog11_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog11_pW = "AllVariables.Current.AvarPredSit.Analog11_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog11_pN = "AllVariables.Current.AvarPredSit.Analog11_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog12_aW = "AllVariables.Current.AvarPredSit.Analog12_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog12_aN = "AllVariables.Current.AvarPredSit.Analog12_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog12_pW = "AllVariables.Current.AvarPredSit.Analog12_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog12_pN = "AllVariables.Current.AvarPredSit.Analog12_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog13_aW = "AllVariables.Current.AvarPredSit.Analog13_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog13_aN = "AllVariables.Current.AvarPredSit.Analog13_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog13_pW = "AllVariables.Current.AvarPredSit.Analog13_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog13_pN = "AllVariables.Current.AvarPredSit.Analog13_pN";
		/// <summary>
		/// By the 4·(N−1)+p rule, Analog14 occupies positions 53 to 56 of the block. Declaration
		/// order is numeric, but ordinal order is not: in an ordinal sort Analog10 to Analog18
		/// would all come before Analog2.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog14_aW = "AllVariables.Current.AvarPredSit.Analog14_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog14_aN = "AllVariables.Current.AvarPredSit.Analog14_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog14_pW = "AllVariables.Current.AvarPredSit.Analog14_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog14_pN = "AllVariables.Current.AvarPredSit.Analog14_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog15_aW = "AllVariables.Current.AvarPredSit.Analog15_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog15_aN = "AllVariables.Current.AvarPredSit.Analog15_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog15_pW = "AllVariables.Current.AvarPredSit.Analog15_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog15_pN = "AllVariables.Current.AvarPredSit.Analog15_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog16_aW = "AllVariables.Current.AvarPredSit.Analog16_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog16_aN = "AllVariables.Current.AvarPredSit.Analog16_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog16_pW = "AllVariables.Current.AvarPredSit.Analog16_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog16_pN = "AllVariables.Current.AvarPredSit.Analog16_pN";
		public const string KindAllVariables_Current_AvarPredSit_Analog17_aW = "AllVariables.Current.AvarPredSit.Analog17_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog17_aN = "AllVariables.Current.AvarPredSit.Analog17_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog17_pW = "AllVariables.Current.AvarPredSit.Analog17_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog17_pN = "AllVariables.Current.AvarPredSit.Analog17_pN";
		/// <summary>
		/// Analog18 ends the analog block with its 69th to 72nd entries. The next entries start a
		/// different pattern, in which the index sits between a leading D and an underscore.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_Analog18_aW = "AllVariables.Current.AvarPredSit.Analog18_aW";
		public const string KindAllVariables_Current_AvarPredSit_Analog18_aN = "AllVariables.Current.AvarPredSit.Analog18_aN";
		public const string KindAllVariables_Current_AvarPredSit_Analog18_pW = "AllVariables.Current.AvarPredSit.Analog18_pW";
		public const string KindAllVariables_Current_AvarPredSit_Analog18_pN = "AllVariables.Current.AvarPredSit.Analog18_pN";
		/// <summary>
		/// Five D-indexed series follow under AvarPredSit, each with its own suffix and range.
		/// D1_NP to D32_NP, D1_NoOffNP to D32_NoOffNP, D1_RP to D32_RP and D1B_NP to D32B_NP each
		/// run to 32. D1_Ns to D16_Ns runs only to 16. The NasosGR entries come after the Ns series
		/// and seven single entries come after the RP series. This first series gives 32 values
		/// whose last segment is D, the index, then _NP.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D1_NP = "AllVariables.Current.AvarPredSit.D1_NP";
		/// <summary>
		/// Every value in the D series is D, then the index, then the suffix; for index 2 of this
		/// series that is D2_NP. A path assembled as "AllVariables.Current.AvarPredSit.D" + 2 +
		/// "_NP" yields exactly this value.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D2_NP = "AllVariables.Current.AvarPredSit.D2_NP";
		public const string KindAllVariables_Current_AvarPredSit_D3_NP = "AllVariables.Current.AvarPredSit.D3_NP";
		public const string KindAllVariables_Current_AvarPredSit_D4_NP = "AllVariables.Current.AvarPredSit.D4_NP";
		public const string KindAllVariables_Current_AvarPredSit_D5_NP = "AllVariables.Current.AvarPredSit.D5_NP";
		public const string KindAllVariables_Current_AvarPredSit_D6_NP = "AllVariables.Current.AvarPredSit.D6_NP";
		public const string KindAllVariables_Current_AvarPredSit_D7_NP = "AllVariables.Current.AvarPredSit.D7_NP";
		public const string KindAllVariables_Current_AvarPredSit_D8_NP = "AllVariables.Current.AvarPredSit.D8_NP";
		public const string KindAllVariables_Current_AvarPredSit_D9_NP = "AllVariables.Current.AvarPredSit.D9_NP";
		/// <summary>
		/// This is the first two-digit index of the series. A prefix test on ...AvarPredSit.D1
		/// matches far more than D1_NP: it also takes D10_NP to D19_NP, D1_NoOffNP, D1_Ns, D1_RP,
		/// D1B_NP and the two-digit members of every other D series. Selecting one series therefore
		/// needs the suffix as well as the index.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D10_NP = "AllVariables.Current.AvarPredSit.D10_NP";
		public const string KindAllVariables_Current_AvarPredSit_D11_NP = "AllVariables.Current.AvarPredSit.D11_NP";
		public const string KindAllVariables_Current_AvarPredSit_D12_NP = "AllVariables.Current.AvarPredSit.D12_NP";
		public const string KindAllVariables_Current_AvarPredSit_D13_NP = "AllVariables.Current.AvarPredSit.D13_NP";
		public const string KindAllVariables_Current_AvarPredSit_D14_NP = "AllVariables.Current.AvarPredSit.D14_NP";
		public const string KindAllVariables_Current_AvarPredSit_D15_NP = "AllVariables.Current.AvarPredSit.D15_NP";
		public const string KindAllVariables_Current_AvarPredSit_D16_NP = "AllVariables.Current.AvarPredSit.D16_NP";
		/// <summary>
		/// D17_NP starts the half of this series that has no matching Ns entry, because the Ns
		/// series stops at D16_Ns. A loop from 1 to 32 that appends _Ns finds no constant from
		/// index 17 onward. Appending _NP, _NoOffNP, _RP or B_NP finds one for every index up to
		/// 32.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D17_NP = "AllVariables.Current.AvarPredSit.D17_NP";
		public const string KindAllVariables_Current_AvarPredSit_D18_NP = "AllVariables.Current.AvarPredSit.D18_NP";
		public const string KindAllVariables_Current_AvarPredSit_D19_NP = "AllVariables.Current.AvarPredSit.D19_NP";
		public const string KindAllVariables_Current_AvarPredSit_D20_NP = "AllVariables.Current.AvarPredSit.D20_NP";
		public const string KindAllVariables_Current_AvarPredSit_D21_NP = "AllVariables.Current.AvarPredSit.D21_NP";
		public const string KindAllVariables_Current_AvarPredSit_D22_NP = "AllVariables.Current.AvarPredSit.D22_NP";
		public const string KindAllVariables_Current_AvarPredSit_D23_NP = "AllVariables.Current.AvarPredSit.D23_NP";
		public const string KindAllVariables_Current_AvarPredSit_D24_NP = "AllVariables.Current.AvarPredSit.D24_NP";
		public const string KindAllVariables_Current_AvarPredSit_D25_NP = "AllVariables.Current.AvarPredSit.D25_NP";
		public const string KindAllVariables_Current_AvarPredSit_D26_NP = "AllVariables.Current.AvarPredSit.D26_NP";
		public const string KindAllVariables_Current_AvarPredSit_D27_NP = "AllVariables.Current.AvarPredSit.D27_NP";
		public const string KindAllVariables_Current_AvarPredSit_D28_NP = "AllVariables.Current.AvarPredSit.D28_NP";
		public const string KindAllVariables_Current_AvarPredSit_D29_NP = "AllVariables.Current.AvarPredSit.D29_NP";
		public const string KindAllVariables_Current_AvarPredSit_D30_NP = "AllVariables.Current.AvarPredSit.D30_NP";
		public const string KindAllVariables_Current_AvarPredSit_D31_NP = "AllVariables.Current.AvarPredSit.D31_NP";
		/// <summary>
		/// D32_NP closes this series with 32 values. The count equals that of SostInputs 1 to 32
		/// under Current and SensorsDp 1 to 32 under Tunes. Nothing in these declarations links the
		/// groups beyond that count.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D32_NP = "AllVariables.Current.AvarPredSit.D32_NP";
		/// <summary>
		/// This is the NoOffNP series, D1 to D32. EndsWith("_NP") does not match these values,
		/// because the character before NP here is f, not an underscore. The same test does match
		/// both D1_NP and D1B_NP. EndsWith("NP") without the underscore matches all three series.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D1_NoOffNP = "AllVariables.Current.AvarPredSit.D1_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D2_NoOffNP = "AllVariables.Current.AvarPredSit.D2_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D3_NoOffNP = "AllVariables.Current.AvarPredSit.D3_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D4_NoOffNP = "AllVariables.Current.AvarPredSit.D4_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D5_NoOffNP = "AllVariables.Current.AvarPredSit.D5_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D6_NoOffNP = "AllVariables.Current.AvarPredSit.D6_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D7_NoOffNP = "AllVariables.Current.AvarPredSit.D7_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D8_NoOffNP = "AllVariables.Current.AvarPredSit.D8_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D9_NoOffNP = "AllVariables.Current.AvarPredSit.D9_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D10_NoOffNP = "AllVariables.Current.AvarPredSit.D10_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D11_NoOffNP = "AllVariables.Current.AvarPredSit.D11_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D12_NoOffNP = "AllVariables.Current.AvarPredSit.D12_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D13_NoOffNP = "AllVariables.Current.AvarPredSit.D13_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D14_NoOffNP = "AllVariables.Current.AvarPredSit.D14_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D15_NoOffNP = "AllVariables.Current.AvarPredSit.D15_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D16_NoOffNP = "AllVariables.Current.AvarPredSit.D16_NoOffNP";
		/// <summary>
		/// From D17_NoOffNP to D32 the index has two digits, so the fixed text after the index
		/// starts one character later than it does for D1 to D9. Code that cuts off the suffix
		/// should search for the underscore rather than use a fixed offset.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D17_NoOffNP = "AllVariables.Current.AvarPredSit.D17_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D18_NoOffNP = "AllVariables.Current.AvarPredSit.D18_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D19_NoOffNP = "AllVariables.Current.AvarPredSit.D19_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D20_NoOffNP = "AllVariables.Current.AvarPredSit.D20_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D21_NoOffNP = "AllVariables.Current.AvarPredSit.D21_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D22_NoOffNP = "AllVariables.Current.AvarPredSit.D22_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D23_NoOffNP = "AllVariables.Current.AvarPredSit.D23_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D24_NoOffNP = "AllVariables.Current.AvarPredSit.D24_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D25_NoOffNP = "AllVariables.Current.AvarPredSit.D25_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D26_NoOffNP = "AllVariables.Current.AvarPredSit.D26_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D27_NoOffNP = "AllVariables.Current.AvarPredSit.D27_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D28_NoOffNP = "AllVariables.Current.AvarPredSit.D28_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D29_NoOffNP = "AllVariables.Current.AvarPredSit.D29_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D30_NoOffNP = "AllVariables.Current.AvarPredSit.D30_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D31_NoOffNP = "AllVariables.Current.AvarPredSit.D31_NoOffNP";
		public const string KindAllVariables_Current_AvarPredSit_D32_NoOffNP = "AllVariables.Current.AvarPredSit.D32_NoOffNP";
		/// <summary>
		/// This is the Ns series, D1 to D16, with 16 entries instead of 32. The letters Ns also
		/// begin the seven single entries further down, such as NsPpit_A. Those start their last
		/// segment with Ns, while here Ns follows D, the index and an underscore, so a prefix test
		/// on Ns never reaches these values.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D1_Ns = "AllVariables.Current.AvarPredSit.D1_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D2_Ns = "AllVariables.Current.AvarPredSit.D2_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D3_Ns = "AllVariables.Current.AvarPredSit.D3_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D4_Ns = "AllVariables.Current.AvarPredSit.D4_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D5_Ns = "AllVariables.Current.AvarPredSit.D5_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D6_Ns = "AllVariables.Current.AvarPredSit.D6_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D7_Ns = "AllVariables.Current.AvarPredSit.D7_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D8_Ns = "AllVariables.Current.AvarPredSit.D8_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D9_Ns = "AllVariables.Current.AvarPredSit.D9_Ns";
		/// <summary>
		/// D10_Ns is the first two-digit index of the Ns series. Seven of its sixteen values,
		/// D10_Ns to D16_Ns, carry two digits, and a prefix test on ...AvarPredSit.D1 with a
		/// trailing Ns check must allow for them.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D10_Ns = "AllVariables.Current.AvarPredSit.D10_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D11_Ns = "AllVariables.Current.AvarPredSit.D11_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D12_Ns = "AllVariables.Current.AvarPredSit.D12_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D13_Ns = "AllVariables.Current.AvarPredSit.D13_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D14_Ns = "AllVariables.Current.AvarPredSit.D14_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D15_Ns = "AllVariables.Current.AvarPredSit.D15_Ns";
		public const string KindAllVariables_Current_AvarPredSit_D16_Ns = "AllVariables.Current.AvarPredSit.D16_Ns";
		/// <summary>
		/// These are NasosGR1_A to NasosGR16_A, 16 entries written with an uppercase GR. The Tunes
		/// group NasosGr is spelled with a lowercase r. Because string comparison is
		/// case-sensitive, a search or prefix test for NasosGr finds none of these values, and one
		/// for NasosGR finds none of the Tunes values.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NasosGR1_A = "AllVariables.Current.AvarPredSit.NasosGR1_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR2_A = "AllVariables.Current.AvarPredSit.NasosGR2_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR3_A = "AllVariables.Current.AvarPredSit.NasosGR3_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR4_A = "AllVariables.Current.AvarPredSit.NasosGR4_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR5_A = "AllVariables.Current.AvarPredSit.NasosGR5_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR6_A = "AllVariables.Current.AvarPredSit.NasosGR6_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR7_A = "AllVariables.Current.AvarPredSit.NasosGR7_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR8_A = "AllVariables.Current.AvarPredSit.NasosGR8_A";
		/// <summary>
		/// NasosGR9_A is the last single-digit index. A prefix test on ...AvarPredSit.NasosGR1
		/// matches NasosGR1_A and NasosGR10_A to NasosGR16_A, eight values, while ...NasosGR1_
		/// matches only the first.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NasosGR9_A = "AllVariables.Current.AvarPredSit.NasosGR9_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR10_A = "AllVariables.Current.AvarPredSit.NasosGR10_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR11_A = "AllVariables.Current.AvarPredSit.NasosGR11_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR12_A = "AllVariables.Current.AvarPredSit.NasosGR12_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR13_A = "AllVariables.Current.AvarPredSit.NasosGR13_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR14_A = "AllVariables.Current.AvarPredSit.NasosGR14_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR15_A = "AllVariables.Current.AvarPredSit.NasosGR15_A";
		public const string KindAllVariables_Current_AvarPredSit_NasosGR16_A = "AllVariables.Current.AvarPredSit.NasosGR16_A";
		/// <summary>
		/// This is the RP series, D1 to D32. Like the NP series it has 32 entries, and it differs
		/// from that series only in the two letters after the underscore. D1_RP and D1_NP are
		/// therefore equal up to their last two characters, and only a comparison that reaches the
		/// end tells them apart.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D1_RP = "AllVariables.Current.AvarPredSit.D1_RP";
		public const string KindAllVariables_Current_AvarPredSit_D2_RP = "AllVariables.Current.AvarPredSit.D2_RP";
		public const string KindAllVariables_Current_AvarPredSit_D3_RP = "AllVariables.Current.AvarPredSit.D3_RP";
		public const string KindAllVariables_Current_AvarPredSit_D4_RP = "AllVariables.Current.AvarPredSit.D4_RP";
		public const string KindAllVariables_Current_AvarPredSit_D5_RP = "AllVariables.Current.AvarPredSit.D5_RP";
		public const string KindAllVariables_Current_AvarPredSit_D6_RP = "AllVariables.Current.AvarPredSit.D6_RP";
		public const string KindAllVariables_Current_AvarPredSit_D7_RP = "AllVariables.Current.AvarPredSit.D7_RP";
		public const string KindAllVariables_Current_AvarPredSit_D8_RP = "AllVariables.Current.AvarPredSit.D8_RP";
		public const string KindAllVariables_Current_AvarPredSit_D9_RP = "AllVariables.Current.AvarPredSit.D9_RP";
		public const string KindAllVariables_Current_AvarPredSit_D10_RP = "AllVariables.Current.AvarPredSit.D10_RP";
		public const string KindAllVariables_Current_AvarPredSit_D11_RP = "AllVariables.Current.AvarPredSit.D11_RP";
		public const string KindAllVariables_Current_AvarPredSit_D12_RP = "AllVariables.Current.AvarPredSit.D12_RP";
		public const string KindAllVariables_Current_AvarPredSit_D13_RP = "AllVariables.Current.AvarPredSit.D13_RP";
		public const string KindAllVariables_Current_AvarPredSit_D14_RP = "AllVariables.Current.AvarPredSit.D14_RP";
		public const string KindAllVariables_Current_AvarPredSit_D15_RP = "AllVariables.Current.AvarPredSit.D15_RP";
		public const string KindAllVariables_Current_AvarPredSit_D16_RP = "AllVariables.Current.AvarPredSit.D16_RP";
		/// <summary>
		/// D17_RP continues the RP series past the point where the Ns series stopped. The RP series
		/// keeps step with the NP and NoOffNP series, and all three have an entry for every index
		/// from 1 to 32.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D17_RP = "AllVariables.Current.AvarPredSit.D17_RP";
		public const string KindAllVariables_Current_AvarPredSit_D18_RP = "AllVariables.Current.AvarPredSit.D18_RP";
		public const string KindAllVariables_Current_AvarPredSit_D19_RP = "AllVariables.Current.AvarPredSit.D19_RP";
		public const string KindAllVariables_Current_AvarPredSit_D20_RP = "AllVariables.Current.AvarPredSit.D20_RP";
		public const string KindAllVariables_Current_AvarPredSit_D21_RP = "AllVariables.Current.AvarPredSit.D21_RP";
		public const string KindAllVariables_Current_AvarPredSit_D22_RP = "AllVariables.Current.AvarPredSit.D22_RP";
		public const string KindAllVariables_Current_AvarPredSit_D23_RP = "AllVariables.Current.AvarPredSit.D23_RP";
		public const string KindAllVariables_Current_AvarPredSit_D24_RP = "AllVariables.Current.AvarPredSit.D24_RP";
		public const string KindAllVariables_Current_AvarPredSit_D25_RP = "AllVariables.Current.AvarPredSit.D25_RP";
		public const string KindAllVariables_Current_AvarPredSit_D26_RP = "AllVariables.Current.AvarPredSit.D26_RP";
		public const string KindAllVariables_Current_AvarPredSit_D27_RP = "AllVariables.Current.AvarPredSit.D27_RP";
		public const string KindAllVariables_Current_AvarPredSit_D28_RP = "AllVariables.Current.AvarPredSit.D28_RP";
		public const string KindAllVariables_Current_AvarPredSit_D29_RP = "AllVariables.Current.AvarPredSit.D29_RP";
		public const string KindAllVariables_Current_AvarPredSit_D30_RP = "AllVariables.Current.AvarPredSit.D30_RP";
		public const string KindAllVariables_Current_AvarPredSit_D31_RP = "AllVariables.Current.AvarPredSit.D31_RP";
		public const string KindAllVariables_Current_AvarPredSit_D32_RP = "AllVariables.Current.AvarPredSit.D32_RP";
		/// <summary>
		/// Seven entries without an index follow: NsPpit_A, NsACP_A, NsHour, NsFlash, NsPit_P,
		/// NsKsKalibr and NsKsNastr. Among the AvarPredSit values, a prefix test on
		/// ...AvarPredSit.Ns matches exactly these seven, because every Dn_Ns value starts with D.
		/// NsPpit_A and NsPit_P are distinct strings despite the similar spelling.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NsPpit_A = "AllVariables.Current.AvarPredSit.NsPpit_A";
		/// <summary>
		/// NsACP_A keeps ACP in capitals. With NsPpit_A it is one of two single entries ending in
		/// _A, the suffix also used by the sixteen NasosGR entries, so EndsWith("_A") within
		/// AvarPredSit returns 18 values.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NsACP_A = "AllVariables.Current.AvarPredSit.NsACP_A";
		/// <summary>
		/// NsHour and NsFlash contain no underscore, so splitting their last segment on underscores
		/// yields a single part. That differs from the _A and _P entries around them.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NsHour = "AllVariables.Current.AvarPredSit.NsHour";
		public const string KindAllVariables_Current_AvarPredSit_NsFlash = "AllVariables.Current.AvarPredSit.NsFlash";
		/// <summary>
		/// NsPit_P ends in _P while NsPpit_A ends in _A, and the letters before the underscore
		/// differ as well: Pit against Ppit. Equality keeps them apart. A prefix test on NsPit
		/// matches only this value, because NsPpit has a second p where this one has i.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NsPit_P = "AllVariables.Current.AvarPredSit.NsPit_P";
		/// <summary>
		/// NsKsKalibr and NsKsNastr share the NsKs prefix. A prefix test on ...AvarPredSit.NsKs
		/// returns these two values and no others.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_NsKsKalibr = "AllVariables.Current.AvarPredSit.NsKsKalibr";
		public const string KindAllVariables_Current_AvarPredSit_NsKsNastr = "AllVariables.Current.AvarPredSit.NsKsNastr";
		/// <summary>
		/// This is the B series, D1B_NP to D32B_NP, where the letter B stands between the index and
		/// the underscore. EndsWith("_NP") matches both this series and the plain NP series.
		/// Telling D1B_NP from D1_NP needs the character right after the digits, which is B here
		/// and an underscore there. A prefix test on ...D1B matches D1B_NP only, because D10B_NP
		/// starts with D10.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D1B_NP = "AllVariables.Current.AvarPredSit.D1B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D2B_NP = "AllVariables.Current.AvarPredSit.D2B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D3B_NP = "AllVariables.Current.AvarPredSit.D3B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D4B_NP = "AllVariables.Current.AvarPredSit.D4B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D5B_NP = "AllVariables.Current.AvarPredSit.D5B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D6B_NP = "AllVariables.Current.AvarPredSit.D6B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D7B_NP = "AllVariables.Current.AvarPredSit.D7B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D8B_NP = "AllVariables.Current.AvarPredSit.D8B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D9B_NP = "AllVariables.Current.AvarPredSit.D9B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D10B_NP = "AllVariables.Current.AvarPredSit.D10B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D11B_NP = "AllVariables.Current.AvarPredSit.D11B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D12B_NP = "AllVariables.Current.AvarPredSit.D12B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D13B_NP = "AllVariables.Current.AvarPredSit.D13B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D14B_NP = "AllVariables.Current.AvarPredSit.D14B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D15B_NP = "AllVariables.Current.AvarPredSit.D15B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D16B_NP = "AllVariables.Current.AvarPredSit.D16B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D17B_NP = "AllVariables.Current.AvarPredSit.D17B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D18B_NP = "AllVariables.Current.AvarPredSit.D18B_NP";
		/// <summary>
		/// For two-digit indices the B follows the second digit, as in D19B_NP. Reading digits
		/// after D until the first non-digit recovers the index, here 19, in this series as in the
		/// others.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_D19B_NP = "AllVariables.Current.AvarPredSit.D19B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D20B_NP = "AllVariables.Current.AvarPredSit.D20B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D21B_NP = "AllVariables.Current.AvarPredSit.D21B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D22B_NP = "AllVariables.Current.AvarPredSit.D22B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D23B_NP = "AllVariables.Current.AvarPredSit.D23B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D24B_NP = "AllVariables.Current.AvarPredSit.D24B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D25B_NP = "AllVariables.Current.AvarPredSit.D25B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D26B_NP = "AllVariables.Current.AvarPredSit.D26B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D27B_NP = "AllVariables.Current.AvarPredSit.D27B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D28B_NP = "AllVariables.Current.AvarPredSit.D28B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D29B_NP = "AllVariables.Current.AvarPredSit.D29B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D30B_NP = "AllVariables.Current.AvarPredSit.D30B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D31B_NP = "AllVariables.Current.AvarPredSit.D31B_NP";
		public const string KindAllVariables_Current_AvarPredSit_D32B_NP = "AllVariables.Current.AvarPredSit.D32B_NP";
		/// <summary>
		/// BitArray_1 to BitArray_8 close AvarPredSit, eight entries. Every other Current group
		/// with a BitArray entry (SostInputs, SostOut, SostReg and SostZadv) has exactly one,
		/// BitArray_1. The index follows an underscore inside the same segment, so parsing the
		/// whole last segment as a number fails for these values.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_BitArray_1 = "AllVariables.Current.AvarPredSit.BitArray_1";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_2 = "AllVariables.Current.AvarPredSit.BitArray_2";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_3 = "AllVariables.Current.AvarPredSit.BitArray_3";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_4 = "AllVariables.Current.AvarPredSit.BitArray_4";
		/// <summary>
		/// Within AvarPredSit, a prefix test on ...AvarPredSit.BitArray_ returns all eight values.
		/// No index here has two digits, so ordinal and numeric order agree for them.
		/// </summary>
		public const string KindAllVariables_Current_AvarPredSit_BitArray_5 = "AllVariables.Current.AvarPredSit.BitArray_5";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_6 = "AllVariables.Current.AvarPredSit.BitArray_6";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_7 = "AllVariables.Current.AvarPredSit.BitArray_7";
		public const string KindAllVariables_Current_AvarPredSit_BitArray_8 = "AllVariables.Current.AvarPredSit.BitArray_8";
		/// <summary>
		/// SostInputs holds indices 1 to 32 as a bare final segment, followed by one BitArray_1. A
		/// prefix test on AllVariables.Current.SostInputs. with the dot returns 33 values. Without
		/// the dot it still matches only this group, because SostInpReg, SostInpZadv and
		/// SostInpNasos diverge from it right after SostInp.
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
		/// <summary>
		/// From SostInputs.10 onward the index has two digits. An ordinal sort places SostInputs.10
		/// to .19 between .1 and .2, .20 to .29 between .2 and .3, and .30 to .32 between .3 and
		/// .4.
		/// </summary>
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
		/// <summary>
		/// SostInputs.32 is the last numeric entry. The next value, BitArray_1, shares the same
		/// parent, so code that turns the last segment into an integer has to expect one
		/// non-numeric value among the 33.
		/// </summary>
		public const string KindAllVariables_Current_SostInputs_32 = "AllVariables.Current.SostInputs.32";
		/// <summary>
		/// This is the only non-numeric child of SostInputs. Its identifier ends
		/// SostInputs_BitArray_1, but the value's last segment is the single segment BitArray_1.
		/// The underscore there is part of the name, not a replaced dot.
		/// </summary>
		public const string KindAllVariables_Current_SostInputs_BitArray_1 = "AllVariables.Current.SostInputs.BitArray_1";
		/// <summary>
		/// SostInpReg holds indices 1 to 12, each with an o entry then a c entry, 24 values. The
		/// index and the letter are separate segments, five in total (AllVariables, Current,
		/// SostInpReg, 1, o). A prefix test on AllVariables.Current.SostInp matches this group
		/// together with SostInputs, SostInpZadv and SostInpNasos, 155 values. Adding Reg. narrows
		/// the match to these 24.
		/// </summary>
		public const string KindAllVariables_Current_SostInpReg_1_o = "AllVariables.Current.SostInpReg.1.o";
		public const string KindAllVariables_Current_SostInpReg_1_c = "AllVariables.Current.SostInpReg.1.c";
		public const string KindAllVariables_Current_SostInpReg_2_o = "AllVariables.Current.SostInpReg.2.o";
		public const string KindAllVariables_Current_SostInpReg_2_c = "AllVariables.Current.SostInpReg.2.c";
		public const string KindAllVariables_Current_SostInpReg_3_o = "AllVariables.Current.SostInpReg.3.o";
		public const string KindAllVariables_Current_SostInpReg_3_c = "AllVariables.Current.SostInpReg.3.c";
		public const string KindAllVariables_Current_SostInpReg_4_o = "AllVariables.Current.SostInpReg.4.o";
		public const string KindAllVariables_Current_SostInpReg_4_c = "AllVariables.Current.SostInpReg.4.c";
		public const string KindAllVariables_Current_SostInpReg_5_o = "AllVariables.Current.SostInpReg.5.o";
		public const string KindAllVariables_Current_SostInpReg_5_c = "AllVariables.Current.SostInpReg.5.c";
		public const string KindAllVariables_Current_SostInpReg_6_o = "AllVariables.Current.SostInpReg.6.o";
		/// <summary>
		/// In this group, index k with letter o is the (2·(k−1)+1)-th entry and with letter c the
		/// (2·k)-th. So 6.c is the 12th entry and 12.c the 24th.
		/// </summary>
		public const string KindAllVariables_Current_SostInpReg_6_c = "AllVariables.Current.SostInpReg.6.c";
		public const string KindAllVariables_Current_SostInpReg_7_o = "AllVariables.Current.SostInpReg.7.o";
		public const string KindAllVariables_Current_SostInpReg_7_c = "AllVariables.Current.SostInpReg.7.c";
		public const string KindAllVariables_Current_SostInpReg_8_o = "AllVariables.Current.SostInpReg.8.o";
		public const string KindAllVariables_Current_SostInpReg_8_c = "AllVariables.Current.SostInpReg.8.c";
		public const string KindAllVariables_Current_SostInpReg_9_o = "AllVariables.Current.SostInpReg.9.o";
		public const string KindAllVariables_Current_SostInpReg_9_c = "AllVariables.Current.SostInpReg.9.c";
		/// <summary>
		/// This is the first two-digit SostInpReg index. Because a dot follows the index, a prefix
		/// test on ...SostInpReg.1. matches only 1.o and 1.c. Without the trailing dot,
		/// ...SostInpReg.1 also matches indices 10, 11 and 12: six extra values.
		/// </summary>
		public const string KindAllVariables_Current_SostInpReg_10_o = "AllVariables.Current.SostInpReg.10.o";
		public const string KindAllVariables_Current_SostInpReg_10_c = "AllVariables.Current.SostInpReg.10.c";
		public const string KindAllVariables_Current_SostInpReg_11_o = "AllVariables.Current.SostInpReg.11.o";
		public const string KindAllVariables_Current_SostInpReg_11_c = "AllVariables.Current.SostInpReg.11.c";
		public const string KindAllVariables_Current_SostInpReg_12_o = "AllVariables.Current.SostInpReg.12.o";
		public const string KindAllVariables_Current_SostInpReg_12_c = "AllVariables.Current.SostInpReg.12.c";
		/// <summary>
		/// SostInpZadv holds indices 1 to 6, each with three entries o, c and d, 18 values. The o
		/// and c letters are the same as in SostInpReg, so a test on the last segment alone, such
		/// as equality with "o", cannot tell the two groups apart. The parent segment must be
		/// checked as well.
		/// </summary>
		public const string KindAllVariables_Current_SostInpZadv_1_o = "AllVariables.Current.SostInpZadv.1.o";
		public const string KindAllVariables_Current_SostInpZadv_1_c = "AllVariables.Current.SostInpZadv.1.c";
		public const string KindAllVariables_Current_SostInpZadv_1_d = "AllVariables.Current.SostInpZadv.1.d";
		public const string KindAllVariables_Current_SostInpZadv_2_o = "AllVariables.Current.SostInpZadv.2.o";
		public const string KindAllVariables_Current_SostInpZadv_2_c = "AllVariables.Current.SostInpZadv.2.c";
		public const string KindAllVariables_Current_SostInpZadv_2_d = "AllVariables.Current.SostInpZadv.2.d";
		public const string KindAllVariables_Current_SostInpZadv_3_o = "AllVariables.Current.SostInpZadv.3.o";
		public const string KindAllVariables_Current_SostInpZadv_3_c = "AllVariables.Current.SostInpZadv.3.c";
		public const string KindAllVariables_Current_SostInpZadv_3_d = "AllVariables.Current.SostInpZadv.3.d";
		public const string KindAllVariables_Current_SostInpZadv_4_o = "AllVariables.Current.SostInpZadv.4.o";
		/// <summary>
		/// Counting o as 1, c as 2 and d as 3, the entry for index k at letter position p is the
		/// (3·(k−1)+p)-th of the group. For 4.c that is 3·3+2, the 11th; the group ends with 6.d as
		/// the 18th.
		/// </summary>
		public const string KindAllVariables_Current_SostInpZadv_4_c = "AllVariables.Current.SostInpZadv.4.c";
		public const string KindAllVariables_Current_SostInpZadv_4_d = "AllVariables.Current.SostInpZadv.4.d";
		public const string KindAllVariables_Current_SostInpZadv_5_o = "AllVariables.Current.SostInpZadv.5.o";
		public const string KindAllVariables_Current_SostInpZadv_5_c = "AllVariables.Current.SostInpZadv.5.c";
		public const string KindAllVariables_Current_SostInpZadv_5_d = "AllVariables.Current.SostInpZadv.5.d";
		public const string KindAllVariables_Current_SostInpZadv_6_o = "AllVariables.Current.SostInpZadv.6.o";
		public const string KindAllVariables_Current_SostInpZadv_6_c = "AllVariables.Current.SostInpZadv.6.c";
		public const string KindAllVariables_Current_SostInpZadv_6_d = "AllVariables.Current.SostInpZadv.6.d";
		/// <summary>
		/// SystemSost has two lowercase children, val and str. SystemSost.val and SystemSost.str
		/// differ only in their last segment, and no index is involved.
		/// </summary>
		public const string KindAllVariables_Current_SystemSost_val = "AllVariables.Current.SystemSost.val";
		public const string KindAllVariables_Current_SystemSost_str = "AllVariables.Current.SystemSost.str";
		/// <summary>
		/// SostOut holds indices 1 to 24 as a bare final segment, followed by BitArray_1, 25
		/// values. The run stops at 24, below the 32 of SostInputs. Appending indices 25 to 32 to
		/// AllVariables.Current.SostOut. therefore yields paths that no constant here holds.
		/// </summary>
		public const string KindAllVariables_Current_SostOut_1 = "AllVariables.Current.SostOut.1";
		public const string KindAllVariables_Current_SostOut_2 = "AllVariables.Current.SostOut.2";
		public const string KindAllVariables_Current_SostOut_3 = "AllVariables.Current.SostOut.3";
		public const string KindAllVariables_Current_SostOut_4 = "AllVariables.Current.SostOut.4";
		public const string KindAllVariables_Current_SostOut_5 = "AllVariables.Current.SostOut.5";
		public const string KindAllVariables_Current_SostOut_6 = "AllVariables.Current.SostOut.6";
		public const string KindAllVariables_Current_SostOut_7 = "AllVariables.Current.SostOut.7";
		public const string KindAllVariables_Current_SostOut_8 = "AllVariables.Current.SostOut.8";
		/// <summary>
		/// SostOut.9 is the last single-digit index. SostOut.1 is a prefix of SostOut.10 to
		/// SostOut.19, so a prefix test on ...SostOut.1 returns eleven values.
		/// </summary>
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
		/// <summary>
		/// SostOut.2 is a prefix of SostOut.20 to SostOut.24, so a prefix test on ...SostOut.2
		/// returns six values: index 2 and these five.
		/// </summary>
		public const string KindAllVariables_Current_SostOut_20 = "AllVariables.Current.SostOut.20";
		public const string KindAllVariables_Current_SostOut_21 = "AllVariables.Current.SostOut.21";
		public const string KindAllVariables_Current_SostOut_22 = "AllVariables.Current.SostOut.22";
		public const string KindAllVariables_Current_SostOut_23 = "AllVariables.Current.SostOut.23";
		public const string KindAllVariables_Current_SostOut_24 = "AllVariables.Current.SostOut.24";
		/// <summary>
		/// This single BitArray_1 follows the same layout as SostInputs: numeric indices first, the
		/// BitArray entry last. Code that reads the last segment as an integer again meets one
		/// non-numeric value in the group.
		/// </summary>
		public const string KindAllVariables_Current_SostOut_BitArray_1 = "AllVariables.Current.SostOut.BitArray_1";
		/// <summary>
		/// SostReg holds indices 1 to 12, followed by BitArray_1, 13 values. SostReg and SostInpReg
		/// share only the text up to Sost, so a prefix test on AllVariables.Current.SostReg selects
		/// these 13 and none of the SostInpReg entries. The count of 12 equals that of SostInpReg,
		/// Tunes.Regulators and Tunes.DistIm.
		/// </summary>
		public const string KindAllVariables_Current_SostReg_1 = "AllVariables.Current.SostReg.1";
		public const string KindAllVariables_Current_SostReg_2 = "AllVariables.Current.SostReg.2";
		public const string KindAllVariables_Current_SostReg_3 = "AllVariables.Current.SostReg.3";
		public const string KindAllVariables_Current_SostReg_4 = "AllVariables.Current.SostReg.4";
		public const string KindAllVariables_Current_SostReg_5 = "AllVariables.Current.SostReg.5";
		public const string KindAllVariables_Current_SostReg_6 = "AllVariables.Current.SostReg.6";
		/// <summary>
		/// SostReg.7 is a bare index with no letter after it, unlike SostInpReg.7.o and
		/// SostInpReg.7.c. These values therefore have four segments, while SostInpReg values have
		/// five.
		/// </summary>
		public const string KindAllVariables_Current_SostReg_7 = "AllVariables.Current.SostReg.7";
		public const string KindAllVariables_Current_SostReg_8 = "AllVariables.Current.SostReg.8";
		public const string KindAllVariables_Current_SostReg_9 = "AllVariables.Current.SostReg.9";
		public const string KindAllVariables_Current_SostReg_10 = "AllVariables.Current.SostReg.10";
		public const string KindAllVariables_Current_SostReg_11 = "AllVariables.Current.SostReg.11";
		public const string KindAllVariables_Current_SostReg_12 = "AllVariables.Current.SostReg.12";
		public const string KindAllVariables_Current_SostReg_BitArray_1 = "AllVariables.Current.SostReg.BitArray_1";
		/// <summary>
		/// SostZadv holds indices 1 to 6, followed by BitArray_1, seven values. The index range
		/// equals that of SostInpZadv and Tunes.Zadv. As with SostReg, a prefix test on ...SostZadv
		/// does not reach SostInpZadv, whose text diverges right after Sost.
		/// </summary>
		public const string KindAllVariables_Current_SostZadv_1 = "AllVariables.Current.SostZadv.1";
		public const string KindAllVariables_Current_SostZadv_2 = "AllVariables.Current.SostZadv.2";
		public const string KindAllVariables_Current_SostZadv_3 = "AllVariables.Current.SostZadv.3";
		public const string KindAllVariables_Current_SostZadv_4 = "AllVariables.Current.SostZadv.4";
		public const string KindAllVariables_Current_SostZadv_5 = "AllVariables.Current.SostZadv.5";
		public const string KindAllVariables_Current_SostZadv_6 = "AllVariables.Current.SostZadv.6";
		public const string KindAllVariables_Current_SostZadv_BitArray_1 = "AllVariables.Current.SostZadv.BitArray_1";
		/// <summary>
		/// Display has four named children with no index: Content, Cursor, Mode and KeyCode. A
		/// prefix test on AllVariables.Current.Display. returns exactly these four.
		/// </summary>
		public const string KindAllVariables_Current_Display_Content = "AllVariables.Current.Display.Content";
		public const string KindAllVariables_Current_Display_Cursor = "AllVariables.Current.Display.Cursor";
		public const string KindAllVariables_Current_Display_Mode = "AllVariables.Current.Display.Mode";
		public const string KindAllVariables_Current_Display_KeyCode = "AllVariables.Current.Display.KeyCode";
		/// <summary>
		/// SostInpNasos holds indices 1 to 16, each with five entries in the order p, d, Purpose,
		/// Avar, Res: 80 values with five segments per path. The last segment mixes single
		/// lowercase letters with capitalised words, all matched case-sensitively. The letter d
		/// also ends SostInpZadv paths, so the parent segment is needed to tell such values apart.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_1_p = "AllVariables.Current.SostInpNasos.1.p";
		public const string KindAllVariables_Current_SostInpNasos_1_d = "AllVariables.Current.SostInpNasos.1.d";
		/// <summary>
		/// Purpose here has the same text as the Purpose fields of Tunes.NasosGr and Tunes.Nasos.
		/// Those lie under the Tunes tree and this one under Current, so the second segment
		/// separates them.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_1_Purpose = "AllVariables.Current.SostInpNasos.1.Purpose";
		/// <summary>
		/// Avar and Res are the last two of each index's five entries. Like Purpose they begin with
		/// an uppercase letter, unlike p and d.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_1_Avar = "AllVariables.Current.SostInpNasos.1.Avar";
		public const string KindAllVariables_Current_SostInpNasos_1_Res = "AllVariables.Current.SostInpNasos.1.Res";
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
		/// <summary>
		/// Index k starts at the (5·(k−1)+1)-th entry of this group. So index 5 starts at the 21st
		/// entry and index 16 at the 76th, and the group ends with 16.Res as its 80th value.
		/// </summary>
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
		public const string KindAllVariables_Current_SostInpNasos_8_p = "AllVariables.Current.SostInpNasos.8.p";
		public const string KindAllVariables_Current_SostInpNasos_8_d = "AllVariables.Current.SostInpNasos.8.d";
		public const string KindAllVariables_Current_SostInpNasos_8_Purpose = "AllVariables.Current.SostInpNasos.8.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_8_Avar = "AllVariables.Current.SostInpNasos.8.Avar";
		public const string KindAllVariables_Current_SostInpNasos_8_Res = "AllVariables.Current.SostInpNasos.8.Res";
		public const string KindAllVariables_Current_SostInpNasos_9_p = "AllVariables.Current.SostInpNasos.9.p";
		public const string KindAllVariables_Current_SostInpNasos_9_d = "AllVariables.Current.SostInpNasos.9.d";
		public const string KindAllVariables_Current_SostInpNasos_9_Purpose = "AllVariables.Current.SostInpNasos.9.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_9_Avar = "AllVariables.Current.SostInpNasos.9.Avar";
		public const string KindAllVariables_Current_SostInpNasos_9_Res = "AllVariables.Current.SostInpNasos.9.Res";
		/// <summary>
		/// This is the first two-digit SostInpNasos index. A prefix test on ...SostInpNasos.1. with
		/// the dot still returns only the five index-1 values. Without the dot, ...SostInpNasos.1
		/// returns 35: indices 1 and 10 to 16.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_10_p = "AllVariables.Current.SostInpNasos.10.p";
		public const string KindAllVariables_Current_SostInpNasos_10_d = "AllVariables.Current.SostInpNasos.10.d";
		public const string KindAllVariables_Current_SostInpNasos_10_Purpose = "AllVariables.Current.SostInpNasos.10.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_10_Avar = "AllVariables.Current.SostInpNasos.10.Avar";
		public const string KindAllVariables_Current_SostInpNasos_10_Res = "AllVariables.Current.SostInpNasos.10.Res";
		public const string KindAllVariables_Current_SostInpNasos_11_p = "AllVariables.Current.SostInpNasos.11.p";
		public const string KindAllVariables_Current_SostInpNasos_11_d = "AllVariables.Current.SostInpNasos.11.d";
		public const string KindAllVariables_Current_SostInpNasos_11_Purpose = "AllVariables.Current.SostInpNasos.11.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_11_Avar = "AllVariables.Current.SostInpNasos.11.Avar";
		public const string KindAllVariables_Current_SostInpNasos_11_Res = "AllVariables.Current.SostInpNasos.11.Res";
		public const string KindAllVariables_Current_SostInpNasos_12_p = "AllVariables.Current.SostInpNasos.12.p";
		public const string KindAllVariables_Current_SostInpNasos_12_d = "AllVariables.Current.SostInpNasos.12.d";
		public const string KindAllVariables_Current_SostInpNasos_12_Purpose = "AllVariables.Current.SostInpNasos.12.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_12_Avar = "AllVariables.Current.SostInpNasos.12.Avar";
		public const string KindAllVariables_Current_SostInpNasos_12_Res = "AllVariables.Current.SostInpNasos.12.Res";
		public const string KindAllVariables_Current_SostInpNasos_13_p = "AllVariables.Current.SostInpNasos.13.p";
		public const string KindAllVariables_Current_SostInpNasos_13_d = "AllVariables.Current.SostInpNasos.13.d";
		public const string KindAllVariables_Current_SostInpNasos_13_Purpose = "AllVariables.Current.SostInpNasos.13.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_13_Avar = "AllVariables.Current.SostInpNasos.13.Avar";
		public const string KindAllVariables_Current_SostInpNasos_13_Res = "AllVariables.Current.SostInpNasos.13.Res";
		/// <summary>
		/// Index 14 occupies entries 66 to 70 of the group. No index in the 1 to 16 range starts
		/// with 14 and has more digits, so a prefix test on ...SostInpNasos.14 already returns just
		/// these five, even without a trailing dot.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_14_p = "AllVariables.Current.SostInpNasos.14.p";
		public const string KindAllVariables_Current_SostInpNasos_14_d = "AllVariables.Current.SostInpNasos.14.d";
		public const string KindAllVariables_Current_SostInpNasos_14_Purpose = "AllVariables.Current.SostInpNasos.14.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_14_Avar = "AllVariables.Current.SostInpNasos.14.Avar";
		public const string KindAllVariables_Current_SostInpNasos_14_Res = "AllVariables.Current.SostInpNasos.14.Res";
		public const string KindAllVariables_Current_SostInpNasos_15_p = "AllVariables.Current.SostInpNasos.15.p";
		public const string KindAllVariables_Current_SostInpNasos_15_d = "AllVariables.Current.SostInpNasos.15.d";
		public const string KindAllVariables_Current_SostInpNasos_15_Purpose = "AllVariables.Current.SostInpNasos.15.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_15_Avar = "AllVariables.Current.SostInpNasos.15.Avar";
		public const string KindAllVariables_Current_SostInpNasos_15_Res = "AllVariables.Current.SostInpNasos.15.Res";
		public const string KindAllVariables_Current_SostInpNasos_16_p = "AllVariables.Current.SostInpNasos.16.p";
		public const string KindAllVariables_Current_SostInpNasos_16_d = "AllVariables.Current.SostInpNasos.16.d";
		public const string KindAllVariables_Current_SostInpNasos_16_Purpose = "AllVariables.Current.SostInpNasos.16.Purpose";
		public const string KindAllVariables_Current_SostInpNasos_16_Avar = "AllVariables.Current.SostInpNasos.16.Avar";
		/// <summary>
		/// This is the last value under AllVariables.Current and the 472nd constant declared. Every
		/// following value begins AllVariables.Tunes, so a prefix test on AllVariables.Current.
		/// returns the 472 constants above and none below.
		/// </summary>
		public const string KindAllVariables_Current_SostInpNasos_16_Res = "AllVariables.Current.SostInpNasos.16.Res";
		/// <summary>
		/// Tunes.AnalogSensors holds sensors 1 to 18, each with thirteen fields in the fixed order
		/// LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr, AvV, AvN, PrV, PrN: 234
		/// values. The index and field share the last segment, joined by an underscore, so paths
		/// have four segments, as in AllVariables.Tunes.AnalogSensors.1_Type. Tunes.Regulators
		/// writes the same field name as a separate segment, as in Regulators.1.Type.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_LongType = "AllVariables.Tunes.AnalogSensors.1_LongType";
		/// <summary>
		/// EndsWith("Type") matches both 1_LongType and 1_Type. EndsWith("_Type") matches only the
		/// latter, because LongType has g before Type rather than an underscore. An exact
		/// comparison of the whole segment avoids the question.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_Type = "AllVariables.Tunes.AnalogSensors.1_Type";
		/// <summary>
		/// tn and tv are lowercase and differ only in their last letter, while Hv, next, starts
		/// with an uppercase letter. Case matters in every comparison of these values.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_tn = "AllVariables.Tunes.AnalogSensors.1_tn";
		public const string KindAllVariables_Tunes_AnalogSensors_1_tv = "AllVariables.Tunes.AnalogSensors.1_tv";
		public const string KindAllVariables_Tunes_AnalogSensors_1_Hv = "AllVariables.Tunes.AnalogSensors.1_Hv";
		/// <summary>
		/// WesImp has capitals inside the word. The whole last segment, index included, must match
		/// exactly, as in 1_WesImp.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_WesImp = "AllVariables.Tunes.AnalogSensors.1_WesImp";
		/// <summary>
		/// MaxVal and MinVal differ in their second and third letters. A prefix test on
		/// ...AnalogSensors.1_M matches both, while ...1_Ma matches only MaxVal.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_MaxVal = "AllVariables.Tunes.AnalogSensors.1_MaxVal";
		public const string KindAllVariables_Tunes_AnalogSensors_1_MinVal = "AllVariables.Tunes.AnalogSensors.1_MinVal";
		/// <summary>
		/// For sensor 1, a prefix test on ...AnalogSensors.1_T returns 1_Type and 1_TFiltr, and
		/// ...1_TF only TFiltr. The lowercase tn and tv are not matched.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_TFiltr = "AllVariables.Tunes.AnalogSensors.1_TFiltr";
		/// <summary>
		/// AvV and AvN, and PrV and PrN after them, form pairs that differ only in the last letter.
		/// A prefix test on ...AnalogSensors.1_Av returns exactly two values for sensor 1.
		/// </summary>
		public const string KindAllVariables_Tunes_AnalogSensors_1_AvV = "AllVariables.Tunes.AnalogSensors.1_AvV";
		public const string KindAllVariables_Tunes_AnalogSensors_1_AvN = "AllVariables.Tunes.AnalogSensors.1_AvN";
		public const string KindAllVariables_Tunes_AnalogSensors_1_PrV = "AllVariables.Tunes.AnalogSensors.1_PrV";
		public const string KindAllVariables_Tunes_AnalogSensors_1_PrN = "AllVariables.Tunes.AnalogSensors.1_PrN";
		/// <summary>
		/// Sensor 2 starts the second run of thirteen. Counting LongType as 1 and PrN as 13, sensor
		/// k's field at position p is the (13·(k−1)+p)-th value of this group. So 2_LongType is
		/// 14th, 18_LongType is 222nd and 18_PrN is 234th.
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
		/// <summary>
		/// Sensor 6 covers values 66 to 78 of the group. Identifier and value carry the same index,
		/// so KindAllVariables_Tunes_AnalogSensors_6_TFiltr holds the value ending
		/// AnalogSensors.6_TFiltr.
		/// </summary>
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
		/// This is the first two-digit sensor index. A prefix test on ...AnalogSensors.1 now
		/// matches sensor 1 and sensors 10 to 18: 130 values. Using ...AnalogSensors.1_ restores
		/// the thirteen values of sensor 1, since the underscore follows the index directly.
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
		/// <summary>
		/// Sensor 14 covers values 170 to 182 of the group, by the 13·(k−1)+p rule. Its paths are
		/// built as "AllVariables.Tunes.AnalogSensors." + 14 + "_" + field, with no dot between
		/// index and field.
		/// </summary>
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
		/// Sensor 18 is the last; the group ends with 18_PrN as its 234th value. No sensor 19 is
		/// declared, so a loop past 18 finds no constant.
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
		/// Tunes.Regulators holds regulators 1 to 12, each with fifteen fields in the order Type,
		/// Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, then ExtTune1 to
		/// ExtTune7: 180 values. Index and field are separate segments, five in total. Nine of
		/// these field names, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, Tout and ExtTune1 to
		/// ExtTune3, are exactly the fields of Tunes.Zadv.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_Type = "AllVariables.Tunes.Regulators.1.Type";
		/// <summary>
		/// Param is the second field of each regulator. The same word is the first field of Zadv
		/// and NasosGr and of each TempGraphiks index, so equality on the last segment alone
		/// matches values from four groups.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_Param = "AllVariables.Tunes.Regulators.1.Param";
		/// <summary>
		/// A prefix test on the field text NomerKont matches both NomerKont and NomerKontDp, and in
		/// Tunes.DistIm also NomerKontDpOp. Comparing the whole last segment for equality keeps the
		/// three apart.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_NomerKont = "AllVariables.Tunes.Regulators.1.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_1_NomerKontDp = "AllVariables.Tunes.Regulators.1.NomerKontDp";
		/// <summary>
		/// DpNZ ends in uppercase NZ and also occurs in Zadv and DistIm. A case-sensitive
		/// comparison with DpNz or dpnz matches none of them.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_DpNZ = "AllVariables.Tunes.Regulators.1.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_1_InvLogic = "AllVariables.Tunes.Regulators.1.InvLogic";
		/// <summary>
		/// GraphikSwitch occurs only in Regulators. It shares the Graphik stem with the
		/// TempGraphiks group, but here it is a field name in the last segment, not a segment of
		/// that group's path.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_GraphikSwitch = "AllVariables.Tunes.Regulators.1.GraphikSwitch";
		/// <summary>
		/// Tout is a whole field in Regulators, Zadv and SensorsDp. NasosGr has ToutAvr and
		/// ToutDdBefore instead, so a prefix test on Tout against the last segment would pick up
		/// those two as well.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_Tout = "AllVariables.Tunes.Regulators.1.Tout";
		/// <summary>
		/// ExtTune1 to ExtTune7 are the last seven fields of each regulator. Tunes.Zadv declares
		/// only ExtTune1 to ExtTune3, so for any Zadv index no constant holds a path ending
		/// ExtTune4 or higher.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune1 = "AllVariables.Tunes.Regulators.1.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune2 = "AllVariables.Tunes.Regulators.1.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune3 = "AllVariables.Tunes.Regulators.1.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune4 = "AllVariables.Tunes.Regulators.1.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune5 = "AllVariables.Tunes.Regulators.1.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune6 = "AllVariables.Tunes.Regulators.1.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_1_ExtTune7 = "AllVariables.Tunes.Regulators.1.ExtTune7";
		/// <summary>
		/// Regulator 2 starts the second run of fifteen. Counting Type as 1 and ExtTune7 as 15,
		/// regulator k's field at position p is the (15·(k−1)+p)-th value. So 2.Type is 16th,
		/// 12.Type is 166th and 12.ExtTune7 is 180th.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_2_Type = "AllVariables.Tunes.Regulators.2.Type";
		public const string KindAllVariables_Tunes_Regulators_2_Param = "AllVariables.Tunes.Regulators.2.Param";
		public const string KindAllVariables_Tunes_Regulators_2_NomerKont = "AllVariables.Tunes.Regulators.2.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_2_NomerKontDp = "AllVariables.Tunes.Regulators.2.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_2_DpNZ = "AllVariables.Tunes.Regulators.2.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_2_InvLogic = "AllVariables.Tunes.Regulators.2.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_2_GraphikSwitch = "AllVariables.Tunes.Regulators.2.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_2_Tout = "AllVariables.Tunes.Regulators.2.Tout";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune1 = "AllVariables.Tunes.Regulators.2.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune2 = "AllVariables.Tunes.Regulators.2.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune3 = "AllVariables.Tunes.Regulators.2.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune4 = "AllVariables.Tunes.Regulators.2.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune5 = "AllVariables.Tunes.Regulators.2.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune6 = "AllVariables.Tunes.Regulators.2.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_2_ExtTune7 = "AllVariables.Tunes.Regulators.2.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_3_Type = "AllVariables.Tunes.Regulators.3.Type";
		public const string KindAllVariables_Tunes_Regulators_3_Param = "AllVariables.Tunes.Regulators.3.Param";
		public const string KindAllVariables_Tunes_Regulators_3_NomerKont = "AllVariables.Tunes.Regulators.3.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_3_NomerKontDp = "AllVariables.Tunes.Regulators.3.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_3_DpNZ = "AllVariables.Tunes.Regulators.3.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_3_InvLogic = "AllVariables.Tunes.Regulators.3.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_3_GraphikSwitch = "AllVariables.Tunes.Regulators.3.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_3_Tout = "AllVariables.Tunes.Regulators.3.Tout";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune1 = "AllVariables.Tunes.Regulators.3.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune2 = "AllVariables.Tunes.Regulators.3.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune3 = "AllVariables.Tunes.Regulators.3.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune4 = "AllVariables.Tunes.Regulators.3.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune5 = "AllVariables.Tunes.Regulators.3.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune6 = "AllVariables.Tunes.Regulators.3.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_3_ExtTune7 = "AllVariables.Tunes.Regulators.3.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_4_Type = "AllVariables.Tunes.Regulators.4.Type";
		public const string KindAllVariables_Tunes_Regulators_4_Param = "AllVariables.Tunes.Regulators.4.Param";
		public const string KindAllVariables_Tunes_Regulators_4_NomerKont = "AllVariables.Tunes.Regulators.4.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_4_NomerKontDp = "AllVariables.Tunes.Regulators.4.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_4_DpNZ = "AllVariables.Tunes.Regulators.4.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_4_InvLogic = "AllVariables.Tunes.Regulators.4.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_4_GraphikSwitch = "AllVariables.Tunes.Regulators.4.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_4_Tout = "AllVariables.Tunes.Regulators.4.Tout";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune1 = "AllVariables.Tunes.Regulators.4.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune2 = "AllVariables.Tunes.Regulators.4.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune3 = "AllVariables.Tunes.Regulators.4.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune4 = "AllVariables.Tunes.Regulators.4.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune5 = "AllVariables.Tunes.Regulators.4.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune6 = "AllVariables.Tunes.Regulators.4.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_4_ExtTune7 = "AllVariables.Tunes.Regulators.4.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_5_Type = "AllVariables.Tunes.Regulators.5.Type";
		public const string KindAllVariables_Tunes_Regulators_5_Param = "AllVariables.Tunes.Regulators.5.Param";
		public const string KindAllVariables_Tunes_Regulators_5_NomerKont = "AllVariables.Tunes.Regulators.5.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_5_NomerKontDp = "AllVariables.Tunes.Regulators.5.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_5_DpNZ = "AllVariables.Tunes.Regulators.5.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_5_InvLogic = "AllVariables.Tunes.Regulators.5.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_5_GraphikSwitch = "AllVariables.Tunes.Regulators.5.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_5_Tout = "AllVariables.Tunes.Regulators.5.Tout";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune1 = "AllVariables.Tunes.Regulators.5.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune2 = "AllVariables.Tunes.Regulators.5.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune3 = "AllVariables.Tunes.Regulators.5.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune4 = "AllVariables.Tunes.Regulators.5.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune5 = "AllVariables.Tunes.Regulators.5.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune6 = "AllVariables.Tunes.Regulators.5.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_5_ExtTune7 = "AllVariables.Tunes.Regulators.5.ExtTune7";
		/// <summary>
		/// Regulator 6 covers values 76 to 90 of this group. Its paths are
		/// "AllVariables.Tunes.Regulators." + 6 + "." + field: a dot stands between index and
		/// field, not the underscore used in AnalogSensors.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_6_Type = "AllVariables.Tunes.Regulators.6.Type";
		public const string KindAllVariables_Tunes_Regulators_6_Param = "AllVariables.Tunes.Regulators.6.Param";
		public const string KindAllVariables_Tunes_Regulators_6_NomerKont = "AllVariables.Tunes.Regulators.6.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_6_NomerKontDp = "AllVariables.Tunes.Regulators.6.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_6_DpNZ = "AllVariables.Tunes.Regulators.6.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_6_InvLogic = "AllVariables.Tunes.Regulators.6.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_6_GraphikSwitch = "AllVariables.Tunes.Regulators.6.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_6_Tout = "AllVariables.Tunes.Regulators.6.Tout";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune1 = "AllVariables.Tunes.Regulators.6.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune2 = "AllVariables.Tunes.Regulators.6.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune3 = "AllVariables.Tunes.Regulators.6.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune4 = "AllVariables.Tunes.Regulators.6.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune5 = "AllVariables.Tunes.Regulators.6.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune6 = "AllVariables.Tunes.Regulators.6.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_6_ExtTune7 = "AllVariables.Tunes.Regulators.6.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_7_Type = "AllVariables.Tunes.Regulators.7.Type";
		public const string KindAllVariables_Tunes_Regulators_7_Param = "AllVariables.Tunes.Regulators.7.Param";
		public const string KindAllVariables_Tunes_Regulators_7_NomerKont = "AllVariables.Tunes.Regulators.7.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_7_NomerKontDp = "AllVariables.Tunes.Regulators.7.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_7_DpNZ = "AllVariables.Tunes.Regulators.7.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_7_InvLogic = "AllVariables.Tunes.Regulators.7.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_7_GraphikSwitch = "AllVariables.Tunes.Regulators.7.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_7_Tout = "AllVariables.Tunes.Regulators.7.Tout";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune1 = "AllVariables.Tunes.Regulators.7.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune2 = "AllVariables.Tunes.Regulators.7.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune3 = "AllVariables.Tunes.Regulators.7.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune4 = "AllVariables.Tunes.Regulators.7.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune5 = "AllVariables.Tunes.Regulators.7.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune6 = "AllVariables.Tunes.Regulators.7.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_7_ExtTune7 = "AllVariables.Tunes.Regulators.7.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_8_Type = "AllVariables.Tunes.Regulators.8.Type";
		public const string KindAllVariables_Tunes_Regulators_8_Param = "AllVariables.Tunes.Regulators.8.Param";
		public const string KindAllVariables_Tunes_Regulators_8_NomerKont = "AllVariables.Tunes.Regulators.8.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_8_NomerKontDp = "AllVariables.Tunes.Regulators.8.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_8_DpNZ = "AllVariables.Tunes.Regulators.8.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_8_InvLogic = "AllVariables.Tunes.Regulators.8.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_8_GraphikSwitch = "AllVariables.Tunes.Regulators.8.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_8_Tout = "AllVariables.Tunes.Regulators.8.Tout";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune1 = "AllVariables.Tunes.Regulators.8.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune2 = "AllVariables.Tunes.Regulators.8.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune3 = "AllVariables.Tunes.Regulators.8.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune4 = "AllVariables.Tunes.Regulators.8.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune5 = "AllVariables.Tunes.Regulators.8.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune6 = "AllVariables.Tunes.Regulators.8.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_8_ExtTune7 = "AllVariables.Tunes.Regulators.8.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_9_Type = "AllVariables.Tunes.Regulators.9.Type";
		public const string KindAllVariables_Tunes_Regulators_9_Param = "AllVariables.Tunes.Regulators.9.Param";
		public const string KindAllVariables_Tunes_Regulators_9_NomerKont = "AllVariables.Tunes.Regulators.9.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_9_NomerKontDp = "AllVariables.Tunes.Regulators.9.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_9_DpNZ = "AllVariables.Tunes.Regulators.9.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_9_InvLogic = "AllVariables.Tunes.Regulators.9.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_9_GraphikSwitch = "AllVariables.Tunes.Regulators.9.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_9_Tout = "AllVariables.Tunes.Regulators.9.Tout";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune1 = "AllVariables.Tunes.Regulators.9.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune2 = "AllVariables.Tunes.Regulators.9.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune3 = "AllVariables.Tunes.Regulators.9.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune4 = "AllVariables.Tunes.Regulators.9.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune5 = "AllVariables.Tunes.Regulators.9.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune6 = "AllVariables.Tunes.Regulators.9.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_9_ExtTune7 = "AllVariables.Tunes.Regulators.9.ExtTune7";
		/// <summary>
		/// This is the first two-digit regulator index. A prefix test on ...Regulators.1. with the
		/// trailing dot still returns only regulator 1's fifteen values. Without the dot,
		/// ...Regulators.1 returns 60: regulators 1, 10, 11 and 12.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_10_Type = "AllVariables.Tunes.Regulators.10.Type";
		public const string KindAllVariables_Tunes_Regulators_10_Param = "AllVariables.Tunes.Regulators.10.Param";
		public const string KindAllVariables_Tunes_Regulators_10_NomerKont = "AllVariables.Tunes.Regulators.10.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_10_NomerKontDp = "AllVariables.Tunes.Regulators.10.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_10_DpNZ = "AllVariables.Tunes.Regulators.10.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_10_InvLogic = "AllVariables.Tunes.Regulators.10.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_10_GraphikSwitch = "AllVariables.Tunes.Regulators.10.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_10_Tout = "AllVariables.Tunes.Regulators.10.Tout";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune1 = "AllVariables.Tunes.Regulators.10.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune2 = "AllVariables.Tunes.Regulators.10.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune3 = "AllVariables.Tunes.Regulators.10.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune4 = "AllVariables.Tunes.Regulators.10.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune5 = "AllVariables.Tunes.Regulators.10.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune6 = "AllVariables.Tunes.Regulators.10.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_10_ExtTune7 = "AllVariables.Tunes.Regulators.10.ExtTune7";
		public const string KindAllVariables_Tunes_Regulators_11_Type = "AllVariables.Tunes.Regulators.11.Type";
		public const string KindAllVariables_Tunes_Regulators_11_Param = "AllVariables.Tunes.Regulators.11.Param";
		public const string KindAllVariables_Tunes_Regulators_11_NomerKont = "AllVariables.Tunes.Regulators.11.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_11_NomerKontDp = "AllVariables.Tunes.Regulators.11.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_11_DpNZ = "AllVariables.Tunes.Regulators.11.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_11_InvLogic = "AllVariables.Tunes.Regulators.11.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_11_GraphikSwitch = "AllVariables.Tunes.Regulators.11.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_11_Tout = "AllVariables.Tunes.Regulators.11.Tout";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune1 = "AllVariables.Tunes.Regulators.11.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune2 = "AllVariables.Tunes.Regulators.11.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune3 = "AllVariables.Tunes.Regulators.11.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune4 = "AllVariables.Tunes.Regulators.11.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune5 = "AllVariables.Tunes.Regulators.11.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune6 = "AllVariables.Tunes.Regulators.11.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_11_ExtTune7 = "AllVariables.Tunes.Regulators.11.ExtTune7";
		/// <summary>
		/// Regulator 12 is the last; its ExtTune7 is the 180th and final value of the group. The
		/// next group, Zadv, uses a shorter field list.
		/// </summary>
		public const string KindAllVariables_Tunes_Regulators_12_Type = "AllVariables.Tunes.Regulators.12.Type";
		public const string KindAllVariables_Tunes_Regulators_12_Param = "AllVariables.Tunes.Regulators.12.Param";
		public const string KindAllVariables_Tunes_Regulators_12_NomerKont = "AllVariables.Tunes.Regulators.12.NomerKont";
		public const string KindAllVariables_Tunes_Regulators_12_NomerKontDp = "AllVariables.Tunes.Regulators.12.NomerKontDp";
		public const string KindAllVariables_Tunes_Regulators_12_DpNZ = "AllVariables.Tunes.Regulators.12.DpNZ";
		public const string KindAllVariables_Tunes_Regulators_12_InvLogic = "AllVariables.Tunes.Regulators.12.InvLogic";
		public const string KindAllVariables_Tunes_Regulators_12_GraphikSwitch = "AllVariables.Tunes.Regulators.12.GraphikSwitch";
		public const string KindAllVariables_Tunes_Regulators_12_Tout = "AllVariables.Tunes.Regulators.12.Tout";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune1 = "AllVariables.Tunes.Regulators.12.ExtTune1";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune2 = "AllVariables.Tunes.Regulators.12.ExtTune2";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune3 = "AllVariables.Tunes.Regulators.12.ExtTune3";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune4 = "AllVariables.Tunes.Regulators.12.ExtTune4";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune5 = "AllVariables.Tunes.Regulators.12.ExtTune5";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune6 = "AllVariables.Tunes.Regulators.12.ExtTune6";
		public const string KindAllVariables_Tunes_Regulators_12_ExtTune7 = "AllVariables.Tunes.Regulators.12.ExtTune7";
		/// <summary>
		/// Tunes.Zadv holds indices 1 to 6, each with nine fields in the order Param, NomerKont,
		/// NomerKontDp, DpNZ, InvLogic, Tout, ExtTune1, ExtTune2, ExtTune3: 54 values. The list is
		/// the Regulators list without Type, GraphikSwitch and ExtTune4 to ExtTune7, in the same
		/// relative order. The count of six equals that of SostInpZadv and SostZadv under Current.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_1_Param = "AllVariables.Tunes.Zadv.1.Param";
		public const string KindAllVariables_Tunes_Zadv_1_NomerKont = "AllVariables.Tunes.Zadv.1.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_1_NomerKontDp = "AllVariables.Tunes.Zadv.1.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_1_DpNZ = "AllVariables.Tunes.Zadv.1.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_1_InvLogic = "AllVariables.Tunes.Zadv.1.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_1_Tout = "AllVariables.Tunes.Zadv.1.Tout";
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune1 = "AllVariables.Tunes.Zadv.1.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune2 = "AllVariables.Tunes.Zadv.1.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_1_ExtTune3 = "AllVariables.Tunes.Zadv.1.ExtTune3";
		/// <summary>
		/// Index 2 starts the second run of nine. Index k at field position p is the (9·(k−1)+p)-th
		/// value, so 2.Param is 10th and 6.ExtTune3 is 54th.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_2_Param = "AllVariables.Tunes.Zadv.2.Param";
		public const string KindAllVariables_Tunes_Zadv_2_NomerKont = "AllVariables.Tunes.Zadv.2.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_2_NomerKontDp = "AllVariables.Tunes.Zadv.2.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_2_DpNZ = "AllVariables.Tunes.Zadv.2.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_2_InvLogic = "AllVariables.Tunes.Zadv.2.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_2_Tout = "AllVariables.Tunes.Zadv.2.Tout";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune1 = "AllVariables.Tunes.Zadv.2.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune2 = "AllVariables.Tunes.Zadv.2.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_2_ExtTune3 = "AllVariables.Tunes.Zadv.2.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_3_Param = "AllVariables.Tunes.Zadv.3.Param";
		public const string KindAllVariables_Tunes_Zadv_3_NomerKont = "AllVariables.Tunes.Zadv.3.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_3_NomerKontDp = "AllVariables.Tunes.Zadv.3.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_3_DpNZ = "AllVariables.Tunes.Zadv.3.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_3_InvLogic = "AllVariables.Tunes.Zadv.3.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_3_Tout = "AllVariables.Tunes.Zadv.3.Tout";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune1 = "AllVariables.Tunes.Zadv.3.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune2 = "AllVariables.Tunes.Zadv.3.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_3_ExtTune3 = "AllVariables.Tunes.Zadv.3.ExtTune3";
		/// <summary>
		/// All Zadv indices have one digit, so a prefix test on ...Zadv.4 returns exactly these
		/// nine values, with or without a trailing dot.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_4_Param = "AllVariables.Tunes.Zadv.4.Param";
		public const string KindAllVariables_Tunes_Zadv_4_NomerKont = "AllVariables.Tunes.Zadv.4.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_4_NomerKontDp = "AllVariables.Tunes.Zadv.4.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_4_DpNZ = "AllVariables.Tunes.Zadv.4.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_4_InvLogic = "AllVariables.Tunes.Zadv.4.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_4_Tout = "AllVariables.Tunes.Zadv.4.Tout";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune1 = "AllVariables.Tunes.Zadv.4.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune2 = "AllVariables.Tunes.Zadv.4.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_4_ExtTune3 = "AllVariables.Tunes.Zadv.4.ExtTune3";
		public const string KindAllVariables_Tunes_Zadv_5_Param = "AllVariables.Tunes.Zadv.5.Param";
		public const string KindAllVariables_Tunes_Zadv_5_NomerKont = "AllVariables.Tunes.Zadv.5.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_5_NomerKontDp = "AllVariables.Tunes.Zadv.5.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_5_DpNZ = "AllVariables.Tunes.Zadv.5.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_5_InvLogic = "AllVariables.Tunes.Zadv.5.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_5_Tout = "AllVariables.Tunes.Zadv.5.Tout";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune1 = "AllVariables.Tunes.Zadv.5.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune2 = "AllVariables.Tunes.Zadv.5.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_5_ExtTune3 = "AllVariables.Tunes.Zadv.5.ExtTune3";
		/// <summary>
		/// Index 6 is the last; its nine values close the group. The next entries leave indexed
		/// groups for a few single settings.
		/// </summary>
		public const string KindAllVariables_Tunes_Zadv_6_Param = "AllVariables.Tunes.Zadv.6.Param";
		public const string KindAllVariables_Tunes_Zadv_6_NomerKont = "AllVariables.Tunes.Zadv.6.NomerKont";
		public const string KindAllVariables_Tunes_Zadv_6_NomerKontDp = "AllVariables.Tunes.Zadv.6.NomerKontDp";
		public const string KindAllVariables_Tunes_Zadv_6_DpNZ = "AllVariables.Tunes.Zadv.6.DpNZ";
		public const string KindAllVariables_Tunes_Zadv_6_InvLogic = "AllVariables.Tunes.Zadv.6.InvLogic";
		public const string KindAllVariables_Tunes_Zadv_6_Tout = "AllVariables.Tunes.Zadv.6.Tout";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune1 = "AllVariables.Tunes.Zadv.6.ExtTune1";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune2 = "AllVariables.Tunes.Zadv.6.ExtTune2";
		public const string KindAllVariables_Tunes_Zadv_6_ExtTune3 = "AllVariables.Tunes.Zadv.6.ExtTune3";
		/// <summary>
		/// Tunes.System has a single child, SysType, with no index.
		/// </summary>
		public const string KindAllVariables_Tunes_System_SysType = "AllVariables.Tunes.System.SysType";
		/// <summary>
		/// Tunes.IM has two entries whose last segment is a bare number, 1 and 2. In that they
		/// resemble Current.Params rather than the indexed groups with named fields.
		/// </summary>
		public const string KindAllVariables_Tunes_IM_1 = "AllVariables.Tunes.IM.1";
		public const string KindAllVariables_Tunes_IM_2 = "AllVariables.Tunes.IM.2";
		/// <summary>
		/// Tunes.BazaConst holds ten named values with no index: TpedWorkReg, TNullAvarNasos,
		/// TOnnDopN, and seven whose names begin TContrResursNasos. A prefix test on
		/// AllVariables.Tunes.BazaConst. returns all ten. The first three share no common prefix
		/// with the other seven beyond T.
		/// </summary>
		public const string KindAllVariables_Tunes_BazaConst_TpedWorkReg = "AllVariables.Tunes.BazaConst.TpedWorkReg";
		public const string KindAllVariables_Tunes_BazaConst_TNullAvarNasos = "AllVariables.Tunes.BazaConst.TNullAvarNasos";
		public const string KindAllVariables_Tunes_BazaConst_TOnnDopN = "AllVariables.Tunes.BazaConst.TOnnDopN";
		/// <summary>
		/// The seven TContrResursNasos values differ only in the letters after that stem: Xw, So,
		/// Pdp, Rc, Ts, GWS and Dr, in mixed case. A prefix test on ...BazaConst.TContrResursNasos
		/// returns exactly these seven, and a lookup must keep each suffix's case, GWS and not Gws.
		/// </summary>
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosXw = "AllVariables.Tunes.BazaConst.TContrResursNasosXw";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosSo = "AllVariables.Tunes.BazaConst.TContrResursNasosSo";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosPdp = "AllVariables.Tunes.BazaConst.TContrResursNasosPdp";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosRc = "AllVariables.Tunes.BazaConst.TContrResursNasosRc";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosTs = "AllVariables.Tunes.BazaConst.TContrResursNasosTs";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosGWS = "AllVariables.Tunes.BazaConst.TContrResursNasosGWS";
		public const string KindAllVariables_Tunes_BazaConst_TContrResursNasosDr = "AllVariables.Tunes.BazaConst.TContrResursNasosDr";
		/// <summary>
		/// Tunes.TempGraphiks repeats its own name as the next segment, so paths read
		/// AllVariables.Tunes.TempGraphiks.TempGraphiks.k.x with six segments, the deepest declared
		/// here. Indices 1 to 9 each have Param and then points 1 to 8: nine values per index, 81
		/// in all. The identifier repeats the segment too, as in
		/// KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_Param.
		/// </summary>
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.Param";
		/// <summary>
		/// Points 1 to 8 are bare numbers in the last segment, beside the one textual child Param.
		/// Parsing the last segment as an integer gives a number for eight of each nine values and
		/// fails for Param.
		/// </summary>
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_1_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.8";
		/// <summary>
		/// Index 2 starts the second run of nine. Param for index k sits at position 9·(k−1)+1 and
		/// point n at 9·(k−1)+1+n, so 2.Param is 10th and 2.8 is 18th.
		/// </summary>
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_2_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.8";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_3_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.8";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_4_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.8";
		/// <summary>
		/// Indices stop at 9, so every index here has one digit. A prefix test on
		/// ...TempGraphiks.TempGraphiks.5 returns just these nine values, with or without the dot.
		/// </summary>
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_5_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.8";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_6_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.8";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_7_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.8";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_8_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.8";
		/// <summary>
		/// Index 9 is the last; 9.8 is the 81st value of the group.
		/// </summary>
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_Param = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.Param";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_1 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.1";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_2 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.2";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_3 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.3";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_4 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.4";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_5 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.5";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_6 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.6";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_7 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.7";
		public const string KindAllVariables_Tunes_TempGraphiks_TempGraphiks_9_8 = "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.8";
		/// <summary>
		/// Tunes.NasosGr holds indices 1 to 16, each with ten fields in the order Param, Purpose,
		/// IsAvar, Regim, NasosCnt, Ustavka, DeltaN, DeltaV, ToutAvr, ToutDdBefore: 160 values. A
		/// prefix test on AllVariables.Tunes.Nasos matches both this group and Tunes.Nasos, 336
		/// values, because NasosGr starts with Nasos. Using ...Tunes.NasosGr. selects these 160,
		/// and ...Tunes.Nasos. with the dot selects the other 176.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_Param = "AllVariables.Tunes.NasosGr.1.Param";
		public const string KindAllVariables_Tunes_NasosGr_1_Purpose = "AllVariables.Tunes.NasosGr.1.Purpose";
		/// <summary>
		/// IsAvar contains the letters Avar, like the Avar field of Current.SostInpNasos, but the
		/// full texts differ. A prefix test on Avar against the last segment matches only the
		/// SostInpNasos field, since IsAvar begins with Is.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_IsAvar = "AllVariables.Tunes.NasosGr.1.IsAvar";
		public const string KindAllVariables_Tunes_NasosGr_1_Regim = "AllVariables.Tunes.NasosGr.1.Regim";
		/// <summary>
		/// NasosCnt starts with Nasos, the same text that starts this group's parent segment. It
		/// sits in the last segment, after the index, so prefix tests that stop at the group name
		/// are not affected by it.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_NasosCnt = "AllVariables.Tunes.NasosGr.1.NasosCnt";
		public const string KindAllVariables_Tunes_NasosGr_1_Ustavka = "AllVariables.Tunes.NasosGr.1.Ustavka";
		/// <summary>
		/// DeltaN and DeltaV differ only in their last letter. A prefix test on Delta against the
		/// last segment returns both.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_DeltaN = "AllVariables.Tunes.NasosGr.1.DeltaN";
		public const string KindAllVariables_Tunes_NasosGr_1_DeltaV = "AllVariables.Tunes.NasosGr.1.DeltaV";
		/// <summary>
		/// ToutAvr and ToutDdBefore both start with Tout, the name used as a whole field in
		/// Regulators, Zadv and SensorsDp. An exact match on Tout finds neither of them.
		/// </summary>
		public const string KindAllVariables_Tunes_NasosGr_1_ToutAvr = "AllVariables.Tunes.NasosGr.1.ToutAvr";
		public const string KindAllVariables_Tunes_NasosGr_1_ToutDdBefore = "AllVariables.Tunes.NasosGr.1.ToutDdBefore";
		/// <summary>
		/// Index 2 starts the second run of ten. Index k at field position p is the (10·(k−1)+p)-th
		/// value, so 2.Param is 11th and 16.ToutDdBefore is 160th.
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
		/// <summary>
		/// Index 6 covers values 51 to 60 of this group. Paths are built with a dot between index
		/// and field: "AllVariables.Tunes.NasosGr." + 6 + "." + field.
		/// </summary>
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
		/// This is the first two-digit index. Without a trailing dot, ...NasosGr.1 matches indices
		/// 1 and 10 to 16: 70 values. With the dot, ...NasosGr.1. matches only the ten of index 1.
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
		/// Index 16 is the last NasosGr entry. The count of 16 equals that of NasosGR1_A to
		/// NasosGR16_A and SostInpNasos under Current, and of Tunes.Nasos next.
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
		/// Tunes.Nasos holds indices 1 to 16, each with eleven fields in the order Group, Purpose,
		/// Output, Input, InputD, InputNz, InputBefore, ZadvOut, ZadvInputO and two further
		/// ZadvInput fields: 176 values. Purpose is also a field of NasosGr and of
		/// Current.SostInpNasos, so a test on the last segment alone does not identify the group.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_Group = "AllVariables.Tunes.Nasos.1.Group";
		public const string KindAllVariables_Tunes_Nasos_1_Purpose = "AllVariables.Tunes.Nasos.1.Purpose";
		public const string KindAllVariables_Tunes_Nasos_1_Output = "AllVariables.Tunes.Nasos.1.Output";
		/// <summary>
		/// StartsWith("Input") on the last segment matches Input, InputD, InputNz and InputBefore,
		/// four of the eleven fields. The ZadvInput fields contain Input but do not start with it,
		/// so they are not matched.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_Input = "AllVariables.Tunes.Nasos.1.Input";
		public const string KindAllVariables_Tunes_Nasos_1_InputD = "AllVariables.Tunes.Nasos.1.InputD";
		public const string KindAllVariables_Tunes_Nasos_1_InputNz = "AllVariables.Tunes.Nasos.1.InputNz";
		public const string KindAllVariables_Tunes_Nasos_1_InputBefore = "AllVariables.Tunes.Nasos.1.InputBefore";
		/// <summary>
		/// ZadvOut and the three ZadvInput fields after it share the Zadv stem. A prefix test on
		/// Zadv against the last segment therefore returns four values per index.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_1_ZadvOut = "AllVariables.Tunes.Nasos.1.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_1_ZadvInputO = "AllVariables.Tunes.Nasos.1.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_1_ZadvInputС = "AllVariables.Tunes.Nasos.1.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_1_ZadvInputD = "AllVariables.Tunes.Nasos.1.ZadvInputD";
		/// <summary>
		/// Index 2 starts the second run of eleven. Index k at field position p is the
		/// (11·(k−1)+p)-th value, so 2.Group is 12th and index 16 starts at the 166th.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_2_Group = "AllVariables.Tunes.Nasos.2.Group";
		public const string KindAllVariables_Tunes_Nasos_2_Purpose = "AllVariables.Tunes.Nasos.2.Purpose";
		public const string KindAllVariables_Tunes_Nasos_2_Output = "AllVariables.Tunes.Nasos.2.Output";
		public const string KindAllVariables_Tunes_Nasos_2_Input = "AllVariables.Tunes.Nasos.2.Input";
		public const string KindAllVariables_Tunes_Nasos_2_InputD = "AllVariables.Tunes.Nasos.2.InputD";
		public const string KindAllVariables_Tunes_Nasos_2_InputNz = "AllVariables.Tunes.Nasos.2.InputNz";
		public const string KindAllVariables_Tunes_Nasos_2_InputBefore = "AllVariables.Tunes.Nasos.2.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_2_ZadvOut = "AllVariables.Tunes.Nasos.2.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_2_ZadvInputO = "AllVariables.Tunes.Nasos.2.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_2_ZadvInputС = "AllVariables.Tunes.Nasos.2.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_2_ZadvInputD = "AllVariables.Tunes.Nasos.2.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_3_Group = "AllVariables.Tunes.Nasos.3.Group";
		public const string KindAllVariables_Tunes_Nasos_3_Purpose = "AllVariables.Tunes.Nasos.3.Purpose";
		public const string KindAllVariables_Tunes_Nasos_3_Output = "AllVariables.Tunes.Nasos.3.Output";
		public const string KindAllVariables_Tunes_Nasos_3_Input = "AllVariables.Tunes.Nasos.3.Input";
		public const string KindAllVariables_Tunes_Nasos_3_InputD = "AllVariables.Tunes.Nasos.3.InputD";
		public const string KindAllVariables_Tunes_Nasos_3_InputNz = "AllVariables.Tunes.Nasos.3.InputNz";
		public const string KindAllVariables_Tunes_Nasos_3_InputBefore = "AllVariables.Tunes.Nasos.3.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_3_ZadvOut = "AllVariables.Tunes.Nasos.3.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_3_ZadvInputO = "AllVariables.Tunes.Nasos.3.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_3_ZadvInputС = "AllVariables.Tunes.Nasos.3.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_3_ZadvInputD = "AllVariables.Tunes.Nasos.3.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_4_Group = "AllVariables.Tunes.Nasos.4.Group";
		public const string KindAllVariables_Tunes_Nasos_4_Purpose = "AllVariables.Tunes.Nasos.4.Purpose";
		public const string KindAllVariables_Tunes_Nasos_4_Output = "AllVariables.Tunes.Nasos.4.Output";
		public const string KindAllVariables_Tunes_Nasos_4_Input = "AllVariables.Tunes.Nasos.4.Input";
		public const string KindAllVariables_Tunes_Nasos_4_InputD = "AllVariables.Tunes.Nasos.4.InputD";
		public const string KindAllVariables_Tunes_Nasos_4_InputNz = "AllVariables.Tunes.Nasos.4.InputNz";
		public const string KindAllVariables_Tunes_Nasos_4_InputBefore = "AllVariables.Tunes.Nasos.4.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_4_ZadvOut = "AllVariables.Tunes.Nasos.4.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_4_ZadvInputO = "AllVariables.Tunes.Nasos.4.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_4_ZadvInputС = "AllVariables.Tunes.Nasos.4.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_4_ZadvInputD = "AllVariables.Tunes.Nasos.4.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_5_Group = "AllVariables.Tunes.Nasos.5.Group";
		public const string KindAllVariables_Tunes_Nasos_5_Purpose = "AllVariables.Tunes.Nasos.5.Purpose";
		public const string KindAllVariables_Tunes_Nasos_5_Output = "AllVariables.Tunes.Nasos.5.Output";
		public const string KindAllVariables_Tunes_Nasos_5_Input = "AllVariables.Tunes.Nasos.5.Input";
		public const string KindAllVariables_Tunes_Nasos_5_InputD = "AllVariables.Tunes.Nasos.5.InputD";
		public const string KindAllVariables_Tunes_Nasos_5_InputNz = "AllVariables.Tunes.Nasos.5.InputNz";
		public const string KindAllVariables_Tunes_Nasos_5_InputBefore = "AllVariables.Tunes.Nasos.5.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_5_ZadvOut = "AllVariables.Tunes.Nasos.5.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_5_ZadvInputO = "AllVariables.Tunes.Nasos.5.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_5_ZadvInputС = "AllVariables.Tunes.Nasos.5.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_5_ZadvInputD = "AllVariables.Tunes.Nasos.5.ZadvInputD";
		/// <summary>
		/// Index 6 covers values 56 to 66 of the group. The identifier keeps the index as its own
		/// underscore-separated part, KindAllVariables_Tunes_Nasos_6_Group, and the value keeps it
		/// as its own dot-separated segment.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_6_Group = "AllVariables.Tunes.Nasos.6.Group";
		public const string KindAllVariables_Tunes_Nasos_6_Purpose = "AllVariables.Tunes.Nasos.6.Purpose";
		public const string KindAllVariables_Tunes_Nasos_6_Output = "AllVariables.Tunes.Nasos.6.Output";
		public const string KindAllVariables_Tunes_Nasos_6_Input = "AllVariables.Tunes.Nasos.6.Input";
		public const string KindAllVariables_Tunes_Nasos_6_InputD = "AllVariables.Tunes.Nasos.6.InputD";
		public const string KindAllVariables_Tunes_Nasos_6_InputNz = "AllVariables.Tunes.Nasos.6.InputNz";
		public const string KindAllVariables_Tunes_Nasos_6_InputBefore = "AllVariables.Tunes.Nasos.6.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_6_ZadvOut = "AllVariables.Tunes.Nasos.6.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_6_ZadvInputO = "AllVariables.Tunes.Nasos.6.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_6_ZadvInputС = "AllVariables.Tunes.Nasos.6.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_6_ZadvInputD = "AllVariables.Tunes.Nasos.6.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_7_Group = "AllVariables.Tunes.Nasos.7.Group";
		public const string KindAllVariables_Tunes_Nasos_7_Purpose = "AllVariables.Tunes.Nasos.7.Purpose";
		public const string KindAllVariables_Tunes_Nasos_7_Output = "AllVariables.Tunes.Nasos.7.Output";
		public const string KindAllVariables_Tunes_Nasos_7_Input = "AllVariables.Tunes.Nasos.7.Input";
		public const string KindAllVariables_Tunes_Nasos_7_InputD = "AllVariables.Tunes.Nasos.7.InputD";
		public const string KindAllVariables_Tunes_Nasos_7_InputNz = "AllVariables.Tunes.Nasos.7.InputNz";
		public const string KindAllVariables_Tunes_Nasos_7_InputBefore = "AllVariables.Tunes.Nasos.7.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_7_ZadvOut = "AllVariables.Tunes.Nasos.7.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_7_ZadvInputO = "AllVariables.Tunes.Nasos.7.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_7_ZadvInputС = "AllVariables.Tunes.Nasos.7.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_7_ZadvInputD = "AllVariables.Tunes.Nasos.7.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_8_Group = "AllVariables.Tunes.Nasos.8.Group";
		public const string KindAllVariables_Tunes_Nasos_8_Purpose = "AllVariables.Tunes.Nasos.8.Purpose";
		public const string KindAllVariables_Tunes_Nasos_8_Output = "AllVariables.Tunes.Nasos.8.Output";
		public const string KindAllVariables_Tunes_Nasos_8_Input = "AllVariables.Tunes.Nasos.8.Input";
		public const string KindAllVariables_Tunes_Nasos_8_InputD = "AllVariables.Tunes.Nasos.8.InputD";
		public const string KindAllVariables_Tunes_Nasos_8_InputNz = "AllVariables.Tunes.Nasos.8.InputNz";
		public const string KindAllVariables_Tunes_Nasos_8_InputBefore = "AllVariables.Tunes.Nasos.8.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_8_ZadvOut = "AllVariables.Tunes.Nasos.8.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_8_ZadvInputO = "AllVariables.Tunes.Nasos.8.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_8_ZadvInputС = "AllVariables.Tunes.Nasos.8.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_8_ZadvInputD = "AllVariables.Tunes.Nasos.8.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_9_Group = "AllVariables.Tunes.Nasos.9.Group";
		public const string KindAllVariables_Tunes_Nasos_9_Purpose = "AllVariables.Tunes.Nasos.9.Purpose";
		public const string KindAllVariables_Tunes_Nasos_9_Output = "AllVariables.Tunes.Nasos.9.Output";
		public const string KindAllVariables_Tunes_Nasos_9_Input = "AllVariables.Tunes.Nasos.9.Input";
		public const string KindAllVariables_Tunes_Nasos_9_InputD = "AllVariables.Tunes.Nasos.9.InputD";
		public const string KindAllVariables_Tunes_Nasos_9_InputNz = "AllVariables.Tunes.Nasos.9.InputNz";
		public const string KindAllVariables_Tunes_Nasos_9_InputBefore = "AllVariables.Tunes.Nasos.9.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_9_ZadvOut = "AllVariables.Tunes.Nasos.9.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_9_ZadvInputO = "AllVariables.Tunes.Nasos.9.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_9_ZadvInputС = "AllVariables.Tunes.Nasos.9.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_9_ZadvInputD = "AllVariables.Tunes.Nasos.9.ZadvInputD";
		/// <summary>
		/// This is the first two-digit index. Without the dot, ...Tunes.Nasos.1 matches indices 1
		/// and 10 to 16: 77 values. With the dot, ...Tunes.Nasos.1. matches only index 1's eleven.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_10_Group = "AllVariables.Tunes.Nasos.10.Group";
		public const string KindAllVariables_Tunes_Nasos_10_Purpose = "AllVariables.Tunes.Nasos.10.Purpose";
		public const string KindAllVariables_Tunes_Nasos_10_Output = "AllVariables.Tunes.Nasos.10.Output";
		public const string KindAllVariables_Tunes_Nasos_10_Input = "AllVariables.Tunes.Nasos.10.Input";
		public const string KindAllVariables_Tunes_Nasos_10_InputD = "AllVariables.Tunes.Nasos.10.InputD";
		public const string KindAllVariables_Tunes_Nasos_10_InputNz = "AllVariables.Tunes.Nasos.10.InputNz";
		public const string KindAllVariables_Tunes_Nasos_10_InputBefore = "AllVariables.Tunes.Nasos.10.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_10_ZadvOut = "AllVariables.Tunes.Nasos.10.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_10_ZadvInputO = "AllVariables.Tunes.Nasos.10.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_10_ZadvInputС = "AllVariables.Tunes.Nasos.10.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_10_ZadvInputD = "AllVariables.Tunes.Nasos.10.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_11_Group = "AllVariables.Tunes.Nasos.11.Group";
		public const string KindAllVariables_Tunes_Nasos_11_Purpose = "AllVariables.Tunes.Nasos.11.Purpose";
		public const string KindAllVariables_Tunes_Nasos_11_Output = "AllVariables.Tunes.Nasos.11.Output";
		public const string KindAllVariables_Tunes_Nasos_11_Input = "AllVariables.Tunes.Nasos.11.Input";
		public const string KindAllVariables_Tunes_Nasos_11_InputD = "AllVariables.Tunes.Nasos.11.InputD";
		public const string KindAllVariables_Tunes_Nasos_11_InputNz = "AllVariables.Tunes.Nasos.11.InputNz";
		public const string KindAllVariables_Tunes_Nasos_11_InputBefore = "AllVariables.Tunes.Nasos.11.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_11_ZadvOut = "AllVariables.Tunes.Nasos.11.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_11_ZadvInputO = "AllVariables.Tunes.Nasos.11.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_11_ZadvInputС = "AllVariables.Tunes.Nasos.11.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_11_ZadvInputD = "AllVariables.Tunes.Nasos.11.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_12_Group = "AllVariables.Tunes.Nasos.12.Group";
		public const string KindAllVariables_Tunes_Nasos_12_Purpose = "AllVariables.Tunes.Nasos.12.Purpose";
		public const string KindAllVariables_Tunes_Nasos_12_Output = "AllVariables.Tunes.Nasos.12.Output";
		public const string KindAllVariables_Tunes_Nasos_12_Input = "AllVariables.Tunes.Nasos.12.Input";
		public const string KindAllVariables_Tunes_Nasos_12_InputD = "AllVariables.Tunes.Nasos.12.InputD";
		public const string KindAllVariables_Tunes_Nasos_12_InputNz = "AllVariables.Tunes.Nasos.12.InputNz";
		public const string KindAllVariables_Tunes_Nasos_12_InputBefore = "AllVariables.Tunes.Nasos.12.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_12_ZadvOut = "AllVariables.Tunes.Nasos.12.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_12_ZadvInputO = "AllVariables.Tunes.Nasos.12.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_12_ZadvInputС = "AllVariables.Tunes.Nasos.12.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_12_ZadvInputD = "AllVariables.Tunes.Nasos.12.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_13_Group = "AllVariables.Tunes.Nasos.13.Group";
		public const string KindAllVariables_Tunes_Nasos_13_Purpose = "AllVariables.Tunes.Nasos.13.Purpose";
		public const string KindAllVariables_Tunes_Nasos_13_Output = "AllVariables.Tunes.Nasos.13.Output";
		public const string KindAllVariables_Tunes_Nasos_13_Input = "AllVariables.Tunes.Nasos.13.Input";
		public const string KindAllVariables_Tunes_Nasos_13_InputD = "AllVariables.Tunes.Nasos.13.InputD";
		public const string KindAllVariables_Tunes_Nasos_13_InputNz = "AllVariables.Tunes.Nasos.13.InputNz";
		public const string KindAllVariables_Tunes_Nasos_13_InputBefore = "AllVariables.Tunes.Nasos.13.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_13_ZadvOut = "AllVariables.Tunes.Nasos.13.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_13_ZadvInputO = "AllVariables.Tunes.Nasos.13.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_13_ZadvInputС = "AllVariables.Tunes.Nasos.13.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_13_ZadvInputD = "AllVariables.Tunes.Nasos.13.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_14_Group = "AllVariables.Tunes.Nasos.14.Group";
		public const string KindAllVariables_Tunes_Nasos_14_Purpose = "AllVariables.Tunes.Nasos.14.Purpose";
		public const string KindAllVariables_Tunes_Nasos_14_Output = "AllVariables.Tunes.Nasos.14.Output";
		public const string KindAllVariables_Tunes_Nasos_14_Input = "AllVariables.Tunes.Nasos.14.Input";
		public const string KindAllVariables_Tunes_Nasos_14_InputD = "AllVariables.Tunes.Nasos.14.InputD";
		public const string KindAllVariables_Tunes_Nasos_14_InputNz = "AllVariables.Tunes.Nasos.14.InputNz";
		public const string KindAllVariables_Tunes_Nasos_14_InputBefore = "AllVariables.Tunes.Nasos.14.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_14_ZadvOut = "AllVariables.Tunes.Nasos.14.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_14_ZadvInputO = "AllVariables.Tunes.Nasos.14.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_14_ZadvInputС = "AllVariables.Tunes.Nasos.14.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_14_ZadvInputD = "AllVariables.Tunes.Nasos.14.ZadvInputD";
		public const string KindAllVariables_Tunes_Nasos_15_Group = "AllVariables.Tunes.Nasos.15.Group";
		public const string KindAllVariables_Tunes_Nasos_15_Purpose = "AllVariables.Tunes.Nasos.15.Purpose";
		public const string KindAllVariables_Tunes_Nasos_15_Output = "AllVariables.Tunes.Nasos.15.Output";
		public const string KindAllVariables_Tunes_Nasos_15_Input = "AllVariables.Tunes.Nasos.15.Input";
		public const string KindAllVariables_Tunes_Nasos_15_InputD = "AllVariables.Tunes.Nasos.15.InputD";
		public const string KindAllVariables_Tunes_Nasos_15_InputNz = "AllVariables.Tunes.Nasos.15.InputNz";
		public const string KindAllVariables_Tunes_Nasos_15_InputBefore = "AllVariables.Tunes.Nasos.15.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_15_ZadvOut = "AllVariables.Tunes.Nasos.15.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_15_ZadvInputO = "AllVariables.Tunes.Nasos.15.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_15_ZadvInputС = "AllVariables.Tunes.Nasos.15.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_15_ZadvInputD = "AllVariables.Tunes.Nasos.15.ZadvInputD";
		/// <summary>
		/// Index 16 is the last; its final field closes the group at the 176th value.
		/// </summary>
		public const string KindAllVariables_Tunes_Nasos_16_Group = "AllVariables.Tunes.Nasos.16.Group";
		public const string KindAllVariables_Tunes_Nasos_16_Purpose = "AllVariables.Tunes.Nasos.16.Purpose";
		public const string KindAllVariables_Tunes_Nasos_16_Output = "AllVariables.Tunes.Nasos.16.Output";
		public const string KindAllVariables_Tunes_Nasos_16_Input = "AllVariables.Tunes.Nasos.16.Input";
		public const string KindAllVariables_Tunes_Nasos_16_InputD = "AllVariables.Tunes.Nasos.16.InputD";
		public const string KindAllVariables_Tunes_Nasos_16_InputNz = "AllVariables.Tunes.Nasos.16.InputNz";
		public const string KindAllVariables_Tunes_Nasos_16_InputBefore = "AllVariables.Tunes.Nasos.16.InputBefore";
		public const string KindAllVariables_Tunes_Nasos_16_ZadvOut = "AllVariables.Tunes.Nasos.16.ZadvOut";
		public const string KindAllVariables_Tunes_Nasos_16_ZadvInputO = "AllVariables.Tunes.Nasos.16.ZadvInputO";
		public const string KindAllVariables_Tunes_Nasos_16_ZadvInputС = "AllVariables.Tunes.Nasos.16.ZadvInputС";
		public const string KindAllVariables_Tunes_Nasos_16_ZadvInputD = "AllVariables.Tunes.Nasos.16.ZadvInputD";
		/// <summary>
		/// Tunes.SensorsDp holds indices 1 to 32, each with four fields in the order Input,
		/// InputNz, EventType, Tout: 128 values. The count of 32 equals that of the NP, NoOffNP, RP
		/// and B series under AvarPredSit and of SostInputs. Input and InputNz are also fields of
		/// Tunes.Nasos, and Tout of Regulators and Zadv.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_1_Input = "AllVariables.Tunes.SensorsDp.1.Input";
		public const string KindAllVariables_Tunes_SensorsDp_1_InputNz = "AllVariables.Tunes.SensorsDp.1.InputNz";
		/// <summary>
		/// EndsWith("Type") on the last segment matches values in AnalogSensors (LongType and
		/// Type), Regulators (Type), System (SysType) and this group (EventType). Only an exact
		/// comparison picks one field.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_1_EventType = "AllVariables.Tunes.SensorsDp.1.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_1_Tout = "AllVariables.Tunes.SensorsDp.1.Tout";
		/// <summary>
		/// Index 2 starts the second run of four. Index k at field position p is the (4·(k−1)+p)-th
		/// value, so 2.Input is 5th and 32.Tout is 128th.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_2_Input = "AllVariables.Tunes.SensorsDp.2.Input";
		public const string KindAllVariables_Tunes_SensorsDp_2_InputNz = "AllVariables.Tunes.SensorsDp.2.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_2_EventType = "AllVariables.Tunes.SensorsDp.2.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_2_Tout = "AllVariables.Tunes.SensorsDp.2.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_3_Input = "AllVariables.Tunes.SensorsDp.3.Input";
		public const string KindAllVariables_Tunes_SensorsDp_3_InputNz = "AllVariables.Tunes.SensorsDp.3.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_3_EventType = "AllVariables.Tunes.SensorsDp.3.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_3_Tout = "AllVariables.Tunes.SensorsDp.3.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_4_Input = "AllVariables.Tunes.SensorsDp.4.Input";
		public const string KindAllVariables_Tunes_SensorsDp_4_InputNz = "AllVariables.Tunes.SensorsDp.4.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_4_EventType = "AllVariables.Tunes.SensorsDp.4.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_4_Tout = "AllVariables.Tunes.SensorsDp.4.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_5_Input = "AllVariables.Tunes.SensorsDp.5.Input";
		public const string KindAllVariables_Tunes_SensorsDp_5_InputNz = "AllVariables.Tunes.SensorsDp.5.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_5_EventType = "AllVariables.Tunes.SensorsDp.5.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_5_Tout = "AllVariables.Tunes.SensorsDp.5.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_6_Input = "AllVariables.Tunes.SensorsDp.6.Input";
		public const string KindAllVariables_Tunes_SensorsDp_6_InputNz = "AllVariables.Tunes.SensorsDp.6.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_6_EventType = "AllVariables.Tunes.SensorsDp.6.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_6_Tout = "AllVariables.Tunes.SensorsDp.6.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_7_Input = "AllVariables.Tunes.SensorsDp.7.Input";
		public const string KindAllVariables_Tunes_SensorsDp_7_InputNz = "AllVariables.Tunes.SensorsDp.7.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_7_EventType = "AllVariables.Tunes.SensorsDp.7.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_7_Tout = "AllVariables.Tunes.SensorsDp.7.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_8_Input = "AllVariables.Tunes.SensorsDp.8.Input";
		public const string KindAllVariables_Tunes_SensorsDp_8_InputNz = "AllVariables.Tunes.SensorsDp.8.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_8_EventType = "AllVariables.Tunes.SensorsDp.8.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_8_Tout = "AllVariables.Tunes.SensorsDp.8.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_9_Input = "AllVariables.Tunes.SensorsDp.9.Input";
		public const string KindAllVariables_Tunes_SensorsDp_9_InputNz = "AllVariables.Tunes.SensorsDp.9.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_9_EventType = "AllVariables.Tunes.SensorsDp.9.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_9_Tout = "AllVariables.Tunes.SensorsDp.9.Tout";
		/// <summary>
		/// This is the first two-digit index. Without the trailing dot, ...SensorsDp.1 matches
		/// indices 1 and 10 to 19: 44 values. With the dot, ...SensorsDp.1. returns only the four
		/// of index 1.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_10_Input = "AllVariables.Tunes.SensorsDp.10.Input";
		public const string KindAllVariables_Tunes_SensorsDp_10_InputNz = "AllVariables.Tunes.SensorsDp.10.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_10_EventType = "AllVariables.Tunes.SensorsDp.10.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_10_Tout = "AllVariables.Tunes.SensorsDp.10.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_11_Input = "AllVariables.Tunes.SensorsDp.11.Input";
		public const string KindAllVariables_Tunes_SensorsDp_11_InputNz = "AllVariables.Tunes.SensorsDp.11.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_11_EventType = "AllVariables.Tunes.SensorsDp.11.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_11_Tout = "AllVariables.Tunes.SensorsDp.11.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_12_Input = "AllVariables.Tunes.SensorsDp.12.Input";
		public const string KindAllVariables_Tunes_SensorsDp_12_InputNz = "AllVariables.Tunes.SensorsDp.12.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_12_EventType = "AllVariables.Tunes.SensorsDp.12.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_12_Tout = "AllVariables.Tunes.SensorsDp.12.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_13_Input = "AllVariables.Tunes.SensorsDp.13.Input";
		public const string KindAllVariables_Tunes_SensorsDp_13_InputNz = "AllVariables.Tunes.SensorsDp.13.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_13_EventType = "AllVariables.Tunes.SensorsDp.13.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_13_Tout = "AllVariables.Tunes.SensorsDp.13.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_14_Input = "AllVariables.Tunes.SensorsDp.14.Input";
		public const string KindAllVariables_Tunes_SensorsDp_14_InputNz = "AllVariables.Tunes.SensorsDp.14.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_14_EventType = "AllVariables.Tunes.SensorsDp.14.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_14_Tout = "AllVariables.Tunes.SensorsDp.14.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_15_Input = "AllVariables.Tunes.SensorsDp.15.Input";
		public const string KindAllVariables_Tunes_SensorsDp_15_InputNz = "AllVariables.Tunes.SensorsDp.15.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_15_EventType = "AllVariables.Tunes.SensorsDp.15.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_15_Tout = "AllVariables.Tunes.SensorsDp.15.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_16_Input = "AllVariables.Tunes.SensorsDp.16.Input";
		public const string KindAllVariables_Tunes_SensorsDp_16_InputNz = "AllVariables.Tunes.SensorsDp.16.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_16_EventType = "AllVariables.Tunes.SensorsDp.16.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_16_Tout = "AllVariables.Tunes.SensorsDp.16.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_17_Input = "AllVariables.Tunes.SensorsDp.17.Input";
		public const string KindAllVariables_Tunes_SensorsDp_17_InputNz = "AllVariables.Tunes.SensorsDp.17.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_17_EventType = "AllVariables.Tunes.SensorsDp.17.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_17_Tout = "AllVariables.Tunes.SensorsDp.17.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_18_Input = "AllVariables.Tunes.SensorsDp.18.Input";
		public const string KindAllVariables_Tunes_SensorsDp_18_InputNz = "AllVariables.Tunes.SensorsDp.18.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_18_EventType = "AllVariables.Tunes.SensorsDp.18.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_18_Tout = "AllVariables.Tunes.SensorsDp.18.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_19_Input = "AllVariables.Tunes.SensorsDp.19.Input";
		public const string KindAllVariables_Tunes_SensorsDp_19_InputNz = "AllVariables.Tunes.SensorsDp.19.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_19_EventType = "AllVariables.Tunes.SensorsDp.19.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_19_Tout = "AllVariables.Tunes.SensorsDp.19.Tout";
		/// <summary>
		/// In ordinal order, indices 20 to 29 sort between 2 and 3. A prefix test on ...SensorsDp.2
		/// without the dot returns index 2 plus these ten indices: 44 values.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_20_Input = "AllVariables.Tunes.SensorsDp.20.Input";
		public const string KindAllVariables_Tunes_SensorsDp_20_InputNz = "AllVariables.Tunes.SensorsDp.20.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_20_EventType = "AllVariables.Tunes.SensorsDp.20.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_20_Tout = "AllVariables.Tunes.SensorsDp.20.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_21_Input = "AllVariables.Tunes.SensorsDp.21.Input";
		public const string KindAllVariables_Tunes_SensorsDp_21_InputNz = "AllVariables.Tunes.SensorsDp.21.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_21_EventType = "AllVariables.Tunes.SensorsDp.21.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_21_Tout = "AllVariables.Tunes.SensorsDp.21.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_22_Input = "AllVariables.Tunes.SensorsDp.22.Input";
		public const string KindAllVariables_Tunes_SensorsDp_22_InputNz = "AllVariables.Tunes.SensorsDp.22.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_22_EventType = "AllVariables.Tunes.SensorsDp.22.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_22_Tout = "AllVariables.Tunes.SensorsDp.22.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_23_Input = "AllVariables.Tunes.SensorsDp.23.Input";
		public const string KindAllVariables_Tunes_SensorsDp_23_InputNz = "AllVariables.Tunes.SensorsDp.23.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_23_EventType = "AllVariables.Tunes.SensorsDp.23.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_23_Tout = "AllVariables.Tunes.SensorsDp.23.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_24_Input = "AllVariables.Tunes.SensorsDp.24.Input";
		public const string KindAllVariables_Tunes_SensorsDp_24_InputNz = "AllVariables.Tunes.SensorsDp.24.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_24_EventType = "AllVariables.Tunes.SensorsDp.24.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_24_Tout = "AllVariables.Tunes.SensorsDp.24.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_25_Input = "AllVariables.Tunes.SensorsDp.25.Input";
		public const string KindAllVariables_Tunes_SensorsDp_25_InputNz = "AllVariables.Tunes.SensorsDp.25.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_25_EventType = "AllVariables.Tunes.SensorsDp.25.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_25_Tout = "AllVariables.Tunes.SensorsDp.25.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_26_Input = "AllVariables.Tunes.SensorsDp.26.Input";
		public const string KindAllVariables_Tunes_SensorsDp_26_InputNz = "AllVariables.Tunes.SensorsDp.26.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_26_EventType = "AllVariables.Tunes.SensorsDp.26.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_26_Tout = "AllVariables.Tunes.SensorsDp.26.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_27_Input = "AllVariables.Tunes.SensorsDp.27.Input";
		public const string KindAllVariables_Tunes_SensorsDp_27_InputNz = "AllVariables.Tunes.SensorsDp.27.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_27_EventType = "AllVariables.Tunes.SensorsDp.27.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_27_Tout = "AllVariables.Tunes.SensorsDp.27.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_28_Input = "AllVariables.Tunes.SensorsDp.28.Input";
		public const string KindAllVariables_Tunes_SensorsDp_28_InputNz = "AllVariables.Tunes.SensorsDp.28.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_28_EventType = "AllVariables.Tunes.SensorsDp.28.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_28_Tout = "AllVariables.Tunes.SensorsDp.28.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_29_Input = "AllVariables.Tunes.SensorsDp.29.Input";
		public const string KindAllVariables_Tunes_SensorsDp_29_InputNz = "AllVariables.Tunes.SensorsDp.29.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_29_EventType = "AllVariables.Tunes.SensorsDp.29.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_29_Tout = "AllVariables.Tunes.SensorsDp.29.Tout";
		/// <summary>
		/// Indices 30 to 32 are the last three. A prefix test on ...SensorsDp.3 without the dot
		/// returns index 3 and these three: 16 values.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_30_Input = "AllVariables.Tunes.SensorsDp.30.Input";
		public const string KindAllVariables_Tunes_SensorsDp_30_InputNz = "AllVariables.Tunes.SensorsDp.30.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_30_EventType = "AllVariables.Tunes.SensorsDp.30.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_30_Tout = "AllVariables.Tunes.SensorsDp.30.Tout";
		public const string KindAllVariables_Tunes_SensorsDp_31_Input = "AllVariables.Tunes.SensorsDp.31.Input";
		public const string KindAllVariables_Tunes_SensorsDp_31_InputNz = "AllVariables.Tunes.SensorsDp.31.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_31_EventType = "AllVariables.Tunes.SensorsDp.31.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_31_Tout = "AllVariables.Tunes.SensorsDp.31.Tout";
		/// <summary>
		/// Index 32 is the last; 32.Tout is the 128th and final value of SensorsDp.
		/// </summary>
		public const string KindAllVariables_Tunes_SensorsDp_32_Input = "AllVariables.Tunes.SensorsDp.32.Input";
		public const string KindAllVariables_Tunes_SensorsDp_32_InputNz = "AllVariables.Tunes.SensorsDp.32.InputNz";
		public const string KindAllVariables_Tunes_SensorsDp_32_EventType = "AllVariables.Tunes.SensorsDp.32.EventType";
		public const string KindAllVariables_Tunes_SensorsDp_32_Tout = "AllVariables.Tunes.SensorsDp.32.Tout";
		/// <summary>
		/// Tunes.DistIm holds indices 1 to 12, each with four fields in the order NomerKont,
		/// NomerKontDpOp, DpNZ, Cmd: 48 values. The values are built like all the others. The
		/// identifiers, though, carry an extra AllVariables_ after KindAllVariables_, as in
		/// KindAllVariables_AllVariables_Tunes_DistIm_1_NomerKont. A search by the prefix
		/// KindAllVariables_Tunes_ therefore misses them.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_1_NomerKont = "AllVariables.Tunes.DistIm.1.NomerKont";
		/// <summary>
		/// NomerKontDpOp extends the NomerKontDp field name used in Regulators and Zadv by the
		/// letters Op. An equality test with NomerKontDp does not match it, while a prefix test on
		/// NomerKontDp does.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_1_NomerKontDpOp = "AllVariables.Tunes.DistIm.1.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_1_DpNZ = "AllVariables.Tunes.DistIm.1.DpNZ";
		/// <summary>
		/// Cmd is the only field name in this group that appears nowhere else among these
		/// constants.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_1_Cmd = "AllVariables.Tunes.DistIm.1.Cmd";
		/// <summary>
		/// Index 2 starts the second run of four. Index k at field position p is the (4·(k−1)+p)-th
		/// value of the group, so 2.NomerKont is 5th and 12.Cmd is 48th.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_2_NomerKont = "AllVariables.Tunes.DistIm.2.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_2_NomerKontDpOp = "AllVariables.Tunes.DistIm.2.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_2_DpNZ = "AllVariables.Tunes.DistIm.2.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_2_Cmd = "AllVariables.Tunes.DistIm.2.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_3_NomerKont = "AllVariables.Tunes.DistIm.3.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_3_NomerKontDpOp = "AllVariables.Tunes.DistIm.3.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_3_DpNZ = "AllVariables.Tunes.DistIm.3.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_3_Cmd = "AllVariables.Tunes.DistIm.3.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_4_NomerKont = "AllVariables.Tunes.DistIm.4.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_4_NomerKontDpOp = "AllVariables.Tunes.DistIm.4.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_4_DpNZ = "AllVariables.Tunes.DistIm.4.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_4_Cmd = "AllVariables.Tunes.DistIm.4.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_5_NomerKont = "AllVariables.Tunes.DistIm.5.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_5_NomerKontDpOp = "AllVariables.Tunes.DistIm.5.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_5_DpNZ = "AllVariables.Tunes.DistIm.5.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_5_Cmd = "AllVariables.Tunes.DistIm.5.Cmd";
		/// <summary>
		/// Index 6 covers values 21 to 24. Its paths are "AllVariables.Tunes.DistIm." + 6 + "." +
		/// field.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_6_NomerKont = "AllVariables.Tunes.DistIm.6.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_6_NomerKontDpOp = "AllVariables.Tunes.DistIm.6.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_6_DpNZ = "AllVariables.Tunes.DistIm.6.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_6_Cmd = "AllVariables.Tunes.DistIm.6.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_7_NomerKont = "AllVariables.Tunes.DistIm.7.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_7_NomerKontDpOp = "AllVariables.Tunes.DistIm.7.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_7_DpNZ = "AllVariables.Tunes.DistIm.7.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_7_Cmd = "AllVariables.Tunes.DistIm.7.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_8_NomerKont = "AllVariables.Tunes.DistIm.8.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_8_NomerKontDpOp = "AllVariables.Tunes.DistIm.8.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_8_DpNZ = "AllVariables.Tunes.DistIm.8.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_8_Cmd = "AllVariables.Tunes.DistIm.8.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_9_NomerKont = "AllVariables.Tunes.DistIm.9.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_9_NomerKontDpOp = "AllVariables.Tunes.DistIm.9.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_9_DpNZ = "AllVariables.Tunes.DistIm.9.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_9_Cmd = "AllVariables.Tunes.DistIm.9.Cmd";
		/// <summary>
		/// This is the first two-digit index. Without the trailing dot, ...DistIm.1 matches indices
		/// 1, 10, 11 and 12: sixteen values. With the dot, ...DistIm.1. matches only index 1.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_10_NomerKont = "AllVariables.Tunes.DistIm.10.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_10_NomerKontDpOp = "AllVariables.Tunes.DistIm.10.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_10_DpNZ = "AllVariables.Tunes.DistIm.10.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_10_Cmd = "AllVariables.Tunes.DistIm.10.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_11_NomerKont = "AllVariables.Tunes.DistIm.11.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_11_NomerKontDpOp = "AllVariables.Tunes.DistIm.11.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_11_DpNZ = "AllVariables.Tunes.DistIm.11.DpNZ";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_11_Cmd = "AllVariables.Tunes.DistIm.11.Cmd";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_12_NomerKont = "AllVariables.Tunes.DistIm.12.NomerKont";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_12_NomerKontDpOp = "AllVariables.Tunes.DistIm.12.NomerKontDpOp";
		public const string KindAllVariables_AllVariables_Tunes_DistIm_12_DpNZ = "AllVariables.Tunes.DistIm.12.DpNZ";
		/// <summary>
		/// This is the last constant declared: DistIm index 12, field Cmd, the 1546th value. With
		/// it the Tunes tree holds 1074 values.
		/// </summary>
		public const string KindAllVariables_AllVariables_Tunes_DistIm_12_Cmd = "AllVariables.Tunes.DistIm.12.Cmd";
	}
}
