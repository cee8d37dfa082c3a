/*
 * Defines index tables for 136 condition slots. The Avar_PredSit enum gives each slot its index,
 * _strNames holds its display text and _strTypes holds its identifier text, all in the same order,
 * so one enum value selects the matching entry in both arrays. ByteValuesArrayWithBitEnable pairs
 * a byte array with a second byte array of the same type. TEntry uses it for its condition array.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class AvarPredSit
	{
		/// <summary>
		/// Slot indices. Each member's trailing comment gives its numeric value, and that value is
		/// the position of its text in _strNames and _strTypes. Three boundary markers
		/// (SizePredNastr, SizeSizeAwar_PredSit_NoReg and SizeAwar_PredSit) mark where the groups
		/// start and end. Inserting a member anywhere shifts every later index, so both string
		/// arrays must be edited in the same place.
		/// </summary>
		public enum	Avar_PredSit
		{
			/// <summary>
			/// The first group has four consecutive slots per analog input, with suffixes aW, aN,
			/// pW and pN, for inputs 1 to 18. Input n therefore starts at slot (n-1)*4. For
			/// example, Analog5_aW is 16 and Analog5_pN is 19.
			/// </summary>
			Analog1_aW,				//000
			Analog1_aN,				//001
			Analog1_pW,				//002
			Analog1_pN,				//003
			Analog2_aW,				//004
			Analog2_aN,				//005
			Analog2_pW,				//006
			Analog2_pN,				//007
			Analog3_aW,				//008
			Analog3_aN,				//009
			Analog3_pW,				//010
			Analog3_pN,				//011
			Analog4_aW,				//012
			Analog4_aN,				//013
			Analog4_pW,				//014
			Analog4_pN,				//015
			Analog5_aW,				//016
			Analog5_aN,				//017
			Analog5_pW,				//018
			Analog5_pN,				//019
			Analog6_aW,				//020
			Analog6_aN,				//021
			Analog6_pW,				//022
			Analog6_pN,				//023
			Analog7_aW,				//024
			Analog7_aN,				//025
			Analog7_pW,				//026
			Analog7_pN,				//027
			Analog8_aW,				//028
			Analog8_aN,				//029
			Analog8_pW,				//030
			Analog8_pN,				//031
			Analog9_aW,				//032
			Analog9_aN,				//033
			Analog9_pW,				//034
			Analog9_pN,				//035
			Analog10_aW,			//036
			Analog10_aN,			//037
			Analog10_pW,			//038
			Analog10_pN,			//039
			Analog11_aW,			//040
			Analog11_aN,			//041
			Analog11_pW,			//042
			Analog11_pN,			//043
			Analog12_aW,			//044
			Analog12_aN,			//045
			Analog12_pW,			//046
			Analog12_pN,			//047
			Analog13_aW,			//048
			Analog13_aN,			//049
			Analog13_pW,			//050
			Analog13_pN,			//051
			Analog14_aW,			//052
			Analog14_aN,			//053
			Analog14_pW,			//054
			Analog14_pN,			//055
			Analog15_aW,			//056
			Analog15_aN,			//057
			Analog15_pW,			//058
			Analog15_pN,			//059
			Analog16_aW,			//060
			Analog16_aN,			//061
			Analog16_pW,			//062
			Analog16_pN,			//063
			Analog17_aW,			//064
			Analog17_aN,			//065
			Analog17_pW,			//066
			Analog17_pN,			//067
			Analog18_aW,			//068
			Analog18_aN,			//069
			Analog18_pW,			//070
			Analog18_pN,			//071
			/// <summary>
			/// SizePredNastr takes the next value, 72, which is the count of the analog group (18
			/// inputs times 4). It is not a slot of its own.
			/// </summary>
			SizePredNastr,			
			/// <summary>
			/// Assigning D1_Ns = SizePredNastr gives it the same value, 72, so the next group
			/// continues with no gap, and the following members count on from there.
			/// </summary>
			D1_Ns = SizePredNastr,	//072
			D2_Ns,					//073
			D3_Ns,					//074
			D4_Ns,					//075
			D5_Ns,					//076
			D6_Ns,					//077
			D7_Ns,					//078
			D8_Ns,					//079
			D9_Ns,					//080
			D10_Ns,					//081
			D11_Ns,					//082
			D12_Ns,					//083
			D13_Ns,					//084
			D14_Ns,					//085
			D15_Ns,					//086
			D16_Ns,					//087
			/// <summary>
			/// SizeSizeAwar_PredSit_NoReg takes 88, which is 72 plus the 16 D_Ns slots. It marks
			/// where the D_RP group begins.
			/// </summary>
			SizeSizeAwar_PredSit_NoReg,
			/// <summary>
			/// D1_RP reuses the value 88 in the same way, so D1_RP to D32_RP occupy 88 to 119.
			/// </summary>
			D1_RP = SizeSizeAwar_PredSit_NoReg,//088
			D2_RP,					//089
			D3_RP,					//090
			D4_RP,					//091
			D5_RP,					//092
			D6_RP,					//093
			D7_RP,					//094
			D8_RP,					//095
			D9_RP,					//096
			D10_RP,					//097
			D11_RP,					//098
			D12_RP,					//099
			D13_RP,					//100
			D14_RP,					//101
			D15_RP,					//102
			D16_RP,					//103
			D17_RP,					//104
			D18_RP,					//105
			D19_RP,					//106
			D20_RP,					//107
			D21_RP,					//108
			D22_RP,					//109
			D23_RP,					//110
			D24_RP,					//111
			D25_RP,					//112
			D26_RP,					//113
			D27_RP,					//114
			D28_RP,					//115
			D29_RP,					//116
			D30_RP,					//117
			D31_RP,					//118
			D32_RP,					//119
			/// <summary>
			/// Single slots from 120 onward. Their names are used as they stand.
			/// </summary>
			NSpit,					//120
			NsACP_A,				//121
			NsHour,					//122
			NsFlash,				//123
			NsPit_P,				//124
			NsKsKalibr,				//125
			NsKsNastr,				//126
			Rez,					//127
			/// <summary>
			/// Slots R1Arm to R4Arm take the four values 128 to 131.
			/// </summary>
			R1Arm,					//128
			R2Arm,					//129
			R3Arm,					//130
			R4Arm,					//131
			/// <summary>
			/// Slots Rez5 to Rez8 (132 to 135) close the table.
			/// </summary>
			Rez5,					//132
			Rez6,					//133
			Rez7,					//134
			Rez8,					//135
			/// <summary>
			/// SizeAwar_PredSit is 136, which is the total slot count and the required length of
			/// both string arrays. It is not itself a slot, so indexing the arrays with it would
			/// throw.
			/// </summary>
			SizeAwar_PredSit,		//136
		}
		/// <summary>
		/// Display labels indexed by Avar_PredSit values, with exactly 136 entries (0 to 135). The
		/// same label text can appear at more than one index, for example at 120 and 124, so a
		/// label cannot be mapped back to a unique slot. Use the enum value instead.
		/// </summary>
		public string[] _strNames = 
		{
			"Вход1>а",				//000
			"Вход1<а",				//001
			"Вход1>п",				//002
			"Вход1<п",				//003
			"Вход2>а",				//004
			"Вход2<а",				//005
			"Вход2>п",				//006
			"Вход2<п",				//007
			"Вход3>а",				//008
			"Вход3<а",				//009
			"Вход3>п",				//010
			"Вход3<п",				//011
			"Вход4>а",				//012
			"Вход4<а",				//013
			"Вход4>п",				//014
			"Вход4<п",				//015
			"Вход5>а",				//016
			"Вход5<а",				//017
			"Вход5>п",				//018
			"Вход5<п",				//019
			"Вход6>а",				//020
			"Вход6<а",				//021
			"Вход6>п",				//022
			"Вход6<п",				//023
			"Вход7>а",				//024
			"Вход7<а",				//025
			"Вход7>п",				//026
			"Вход7<п",				//027
			"Вход8>а",				//028
			"Вход8<а",				//029
			"Вход8>п",				//030
			"Вход8<п",				//031
			"Вход9>а",				//032
			"Вход9<а",				//033
			"Вход9>п",				//034
			"Вход9<п",				//035
			"Вход10>а",				//036
			"Вход10<а",				//037
			"Вход10>п",				//038
			"Вход10<п",				//039
			"Вход11>а",				//040
			"Вход11<а",				//041
			"Вход11>п",				//042
			"Вход11<п",				//043
			"Вход12>а",				//044
			"Вход12<а",				//045
			"Вход12>п",				//046
			"Вход12<п",				//047
			"Вход13>а",				//048
			"Вход13<а",				//049
			"Вход13>п",				//050
			"Вход13<п",				//051
			"Вход14>а",				//052
			"Вход14<а",				//053
			"Вход14>п",				//054
			"Вход14<п",				//055
			"Вход15>а",				//056
			"Вход15<а",				//057
			"Вход15>п",				//058
			"Вход15<п",				//059
			"Вход16>а",				//060
			"Вход16<а",				//061
			"Вход16>п",				//062
			"Вход16<п",				//063
			"Вход17>а",				//064
			"Вход17<а",				//065
			"Вход17>п",				//066
			"Вход17<п",				//067
			"Вход18>а",				//068
			"Вход18<а",				//069
			"Вход18>п",				//070
			"Вход18<п",				//071
			"ДA1",					//072
			"ДA2",					//073
			"ДA3",					//074
			"ДA4",					//075
			"ДA5",					//076
			"ДA6",					//077
			"ДA7",					//078
			"ДA8",					//079
			"ДA9",					//080
			"ДA10",					//081
			"ДA11",					//082
			"ДA12",					//083
			"ДA13",					//084
			"ДA14",					//085
			"ДA15",					//086
			"ДA16",					//087
			"Дп1",					//088
			"Дп2",					//089
			"Дп3",					//090
			"Дп4",					//091
			"Дп5",					//092
			"Дп6",					//093
			"Дп7",					//094
			"Дп8",					//095
			"Дп9",					//096
			"Дп10",					//097
			"Дп11",					//098
			"Дп12",					//099
			"Дп13",					//100
			"Дп14",					//101
			"Дп15",					//102
			"Дп16",					//103
			"Дп17",					//104
			"Дп18",					//105
			"Дп19",					//106
			"Дп20",					//107
			"Дп21",					//108
			"Дп22",					//109
			"Дп23",					//110
			"Дп24",					//111
			"Дп25",					//112
			"Дп26",					//113
			"Дп27",					//114
			"Дп28",					//115
			"Дп29",					//116
			"Дп30",					//117
			"Дп31",					//118
			"Дп32",					//119
			"Н.с.по пит.",			//120
			"АЦП молчит",			//121
			"Сбой часов",			//122
			"Сбой в архиве",		//123
			"Н.с.по пит.",			//124
			"Сб калибр",			//125
			"Сб настр",				//126
			"Res3",					//127
			"РТпсв р",				//128
			"РТхво р",				//129
			"РРд р",				//130
			"Рнд р",				//131
			"Отсутсв.",				//132
			"Отсутсв.",				//133
			"Отсутсв.",				//134
			"Отсутсв.",				//135
		};

		/// <summary>
		/// Identifier strings indexed by Avar_PredSit, also with 136 entries. Most entries spell
		/// the enum member name, but not every one does (for example at 120 and 127), so compare
		/// against this array rather than calling Enum.ToString when the stored identifier text is
		/// required.
		/// </summary>
		public string[] _strTypes = 
		{
			"Analog1_aW",			//000
			"Analog1_aN",			//001
			"Analog1_pW",			//002
			"Analog1_pN",			//003
			"Analog2_aW",			//004
			"Analog2_aN",			//005
			"Analog2_pW",			//006
			"Analog2_pN",			//007
			"Analog3_aW",			//008
			"Analog3_aN",			//009
			"Analog3_pW",			//010
			"Analog3_pN",			//011
			"Analog4_aW",			//012
			"Analog4_aN",			//013
			"Analog4_pW",			//014
			"Analog4_pN",			//015
			"Analog5_aW",			//016
			"Analog5_aN",			//017
			"Analog5_pW",			//018
			"Analog5_pN",			//019
			"Analog6_aW",			//020
			"Analog6_aN",			//021
			"Analog6_pW",			//022
			"Analog6_pN",			//023
			"Analog7_aW",			//024
			"Analog7_aN",			//025
			"Analog7_pW",			//026
			"Analog7_pN",			//027
			"Analog8_aW",			//028
			"Analog8_aN",			//029
			"Analog8_pW",			//030
			"Analog8_pN",			//031
			"Analog9_aW",			//032
			"Analog9_aN",			//033
			"Analog9_pW",			//034
			"Analog9_pN",			//035
			"Analog10_aW",			//036
			"Analog10_aN",			//037
			"Analog10_pW",			//038
			"Analog10_pN",			//039
			"Analog11_aW",			//040
			"Analog11_aN",			//041
			"Analog11_pW",			//042
			"Analog11_pN",			//043
			"Analog12_aW",			//044
			"Analog12_aN",			//045
			"Analog12_pW",			//046
			"Analog12_pN",			//047
			"Analog13_aW",			//048
			"Analog13_aN",			//049
			"Analog13_pW",			//050
			"Analog13_pN",			//051
			"Analog14_aW",			//052
			"Analog14_aN",			//053
			"Analog14_pW",			//054
			"Analog14_pN",			//055
			"Analog15_aW",			//056
			"Analog15_aN",			//057
			"Analog15_pW",			//058
			"Analog15_pN",			//059
			"Analog16_aW",			//060
			"Analog16_aN",			//061
			"Analog16_pW",			//062
			"Analog16_pN",			//063
			"Analog17_aW",			//064
			"Analog17_aN",			//065
			"Analog17_pW",			//066
			"Analog17_pN",			//067
			"Analog18_aW",			//068
			"Analog18_aN",			//069
			"Analog18_pW",			//070
			"Analog18_pN",			//071
			"D1_Ns",				//072
			"D2_Ns",				//073
			"D3_Ns",				//074
			"D4_Ns",				//075
			"D5_Ns",				//076
			"D6_Ns",				//077
			"D7_Ns",				//078
			"D8_Ns",				//079
			"D9_Ns",				//080
			"D10_Ns",				//081
			"D11_Ns",				//082
			"D12_Ns",				//083
			"D13_Ns",				//084
			"D14_Ns",				//085
			"D15_Ns",				//086
			"D16_Ns",				//087
			"D1_RP",				//088
			"D2_RP",				//089
			"D3_RP",				//090
			"D4_RP",				//091
			"D5_RP",				//092
			"D6_RP",				//093
			"D7_RP",				//094
			"D8_RP",				//095
			"D9_RP",				//096
			"D10_RP",				//097
			"D11_RP",				//098
			"D12_RP",				//099
			"D13_RP",				//100
			"D14_RP",				//101
			"D15_RP",				//102
			"D16_RP",				//103
			"D17_RP",				//104
			"D18_RP",				//105
			"D19_RP",				//106
			"D20_RP",				//107
			"D21_RP",				//108
			"D22_RP",				//109
			"D23_RP",				//110
			"D24_RP",				//111
			"D25_RP",				//112
			"D26_RP",				//113
			"D27_RP",				//114
			"D28_RP",				//115
			"D29_RP",				//116
			"D30_RP",				//117
			"D31_RP",				//118
			"D32_RP",				//119
			"NsPpit_A",				//120
			"NsACP_A",				//121
			"NsHour",				//122
			"NsFlash",				//123
			"NsPit_P",				//124
			"NsKsKalibr",			//125
			"NsKsNastr",			//126
			"Rez3",					//127
			"R1Arm",				//128
			"R2Arm",				//129
			"R3Arm",				//130
			"R4Arm",				//131
			"Rez5",					//132
			"Rez6",					//133
			"Rez7",					//134
			"Rez8",					//135
		};

		/// <summary>
		/// Holds no state beyond the two arrays initialised above. Each instance gets its own
		/// copies of them.
		/// </summary>
		public AvarPredSit()
		{
		}
	}

	/// <summary>
	/// Two byte arrays created together and never reassigned in the code shown.
	/// </summary>
	class ByteValuesArrayWithBitEnable
	{
		/// <summary>
		/// The byte values themselves.
		/// </summary>
		public ByteValuesArray	_ByteArray = new ByteValuesArray();
		/// <summary>
		/// A second array of the same type, kept alongside _ByteArray and constructed at the same
		/// time.
		/// </summary>
		public ByteValuesArray	_BitsEnable = new ByteValuesArray();
	}
}
