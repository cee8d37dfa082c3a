/*
 * Holds three parallel lookup tables for the conditions listed in Avar_PredSit: display labels in
 * _strNames, identifier strings in _strTypes, and the enum whose values act as indexes into both
 * arrays. No device data is read here; the class only supplies labels. The two arrays and the enum
 * must therefore keep the same order and length.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс AvarPredSit
	/// </summary>
	internal class AvarPredSit
	{
		/// <summary>
		/// One display label per Avar_PredSit value, in enum order, 114 entries in all, so
		/// _strNames[(int)Avar_PredSit.PogarK_A] is _strNames[7], "Пожар". The rows hold uneven
		/// numbers of entries (one has 11, another 8), so count across rows, not by row, when
		/// inserting or removing a label.
		/// </summary>
		public string[] _strNames = new string[] 
		{
			"Насос х.воды", "Насос с.воды", "Насос подп.", "Насос ГВ", "Насос жт", "Н ж.т.1н.", "Н ж.т.2н.", "Пожар", "0,4кВ", "неспр ТКЖ",
			"неспр ГТК", "Pг max вх", "Pг min вх", "Тпсв>ав.в", "Тпсв<ав.н", "Тоcв>ав.в", "Тоcв<ав.н", "Тпгв>ав.в", "Тпгв<ав.н", "Твк >ав.в",
			"Твк <ав.н", "Тнвз>ав.в", "Тнвз<ав.н", "Рпcв>ав.в", "Рпcв<ав.н", "Роcв>ав.в", "Роcв<ав.н", "Рпгв>ав.в", "Рпгв<ав.н", "Рцгв>ав.в",
			"Рцгв<ав.н", "CH4 20%", "CH4 20% ан", "CO 2п", "CO 2п ан", "Q1>ав.в", "Q1<ав.н", "Q2>ав.в", "Q2<ав.н", "Hв", "Н.с.по пит.",
			"АЦП молчит", "Датчик Т1", "Датчик Т2", "Датчик Т3", "Датчик Т4", "Датчик Т5", "Датчик Т6", "Датчик Т7", "Датчик Т8", "Датчик Р1",
			"Датчик Р2", "Датчик Р3", "Датчик Р4", "Датчик Р5", "Датчик Р6", "Датчик Р7", "Датчик Р8", "Датчик Р9", "Датчик Р10", "Датчик Р11",
			"Датчик Р12", "Датчик Р13", "Датчик P14", "Датчик Р15", "Датчик Р16", "Тпсв>пр.в", "Тпсв<пр.н", "Товс>пр.в", "Товс<пр.н", "Тпгв>пр.в",
			"Тпгв<пр.н", "Твк >пр.в", "Твк <пр.н", "Тнвз>пр.в", "Тнвз<пр.н", "Рпcв>пр.в", "Рпcв<пр.н", "Роcв>пр.в", "Роcв<пр.н", "Рпгв>пр.в",
			"Рпгв<пр.н", "Рцгв>пр.в", "Рцгв<пр.н", "CH4 10%", "CH4 10% пн", "CO 1п", "CO 1пн", "Q1>пр.в", "Q1<пр.н", "Q2>пр.в",
			"Q2<пр.н", "Насос1 х.в.", "Насос2 х.в.", "Насос1 с.в.", "Насос2 с.в.", "Насос1 пдп", "Насос2 пдп", "Насос1 ГВ",
			"Насос2 ГВ", "Насос1 жт", "Насос2 жт", "H1н", "H2н", "H1в", "H2в", "Откр дв", "Вент не вкл", "Сбой часов", "Сбой в архиве",
			"Питание 220в", "Сбой АЦП", "Сб калиб", "Сб настр"};

		/// <summary>
		/// Identifier strings spelled exactly as the Avar_PredSit members, also 114 entries in enum
		/// order, so _strTypes[(int)x] equals x.ToString() for every member except
		/// SizeAwar_PredSit, which has no entry.
		/// </summary>
		public string[] _strTypes = new string[] {"NasosXw_A", "NasosSw_A", "NasosRc_A", "NasosGWS_A", "NasosGt_A", "Hgt1n_A", "Hgt2n_A", "PogarK_A", "Sens0_4_A", "TKG_Open_A",
					"GTK_Open_A", "Pgmax_A", "Pgmin_A", "TpWs_aW_A", "TpWs_aN_A", "ToWs_aW_A", "ToWs_aN_A", "TpgW_aW_A", "TpgW_aN_A", "TzgW_aW_A",
					"TzgW_aN_A", "TnWz_aW_A", "TnWz_aN_A", "PpWs_aW_A", "PpWs_aN_A", "PoWs_aW_A", "PoWs_aN_A", "PpgW_aW_A", "PpgW_aN_A", "PzgW_aW_A",
					"PzgW_aN_A", "PCH4_aW", "PCH4_aN", "PCO2_aW", "PCO2_aN", "Q1_aW", "Q1_aN", "Q2_aW", "Q2_aN", "Hw_A",
					"NsPpit_A", "NsACP_A", "T1_NsA", "T2_NsA", "T3_NsA", "T4_NsA", "T5_NsA", "T6_NsA", "T7_NsA", "T8_NsA",
					"P1_NsA", "P2_NsA", "P3_NsA", "P4_NsA", "P5_NsA", "P6_NsA", "P7_NsA", "P8_NsA", "P9_NsA", "P10_NsA",
					"P11_NsA", "P12_NsA", "P13_NsA", "P14_NsA", "P15_NsA", "P16_NsA", "TpWs_pW_P", "TpWs_pN_P", "ToWs_pW_P", "ToWs_pN_P",
					"TpgW_pW_P", "TpgW_pN_P", "TzgW_pW_P", "TzgW_pN_P", "TnWz_pW_P", "TnWz_pN_P", "PpWs_pW_P", "PpWs_pN_P", "PoWs_pW_P", "PoWs_pN_P",
					"PpgW_pW_P", "PpgW_pN_P", "PzgW_pW_P", "PzgW_pN_P", "PCH4_pW", "PCH4_pN", "PCO2_pW", "PCO2_pN", "Q1_pW", "Q1_pN",
					"Q2_pW", "Q2_pN", "NasosXw_P1", "NasosXw_P2", "NasosSw_P1", "NasosSw_P2", "NasosRc_P1", "NasosRc_P2", "NasosGWS_P1", "NasosGWS_P2",
					"NasosGt_P1", "NasosGt_P2", "H1n_P", "H2n_P", "H1w_P", "H2w_P", "OnnDoor_P", "WWOnn_P", "NsHour_P", "NsFlash_P",
					"NsPit_P", "NsACP_P", "NsKsKalibr", "NsKsNastr"};
		/// <summary>
		/// The trailing comments give the running count after each row. SizeAwar_PredSit comes last
		/// and equals the number of real members, 114, which lets it size arrays or bound loops. A
		/// new member must go before it, with matching entries inserted at the same position in
		/// both string arrays.
		/// </summary>
		public enum Avar_PredSit{NasosXw_A, NasosSw_A, NasosRc_A, NasosGWS_A, NasosGt_A, Hgt1n_A, Hgt2n_A, PogarK_A,Sens0_4_A, TKG_Open_A,	//10
									GTK_Open_A,Pgmax_A, Pgmin_A, TpWs_aW_A, TpWs_aN_A, ToWs_aW_A, ToWs_aN_A, TpgW_aW_A, TpgW_aN_A, TzgW_aW_A,//20
									TzgW_aN_A , TnWz_aW_A, TnWz_aN_A, PpWs_aW_A, PpWs_aN_A, PoWs_aW_A, PoWs_aN_A, PpgW_aW_A, PpgW_aN_A, PzgW_aW_A, // 30
									PzgW_aN_A, PCH4_aW, PCH4_aN, PCO2_aW, PCO2_aN, Q1_aW, Q1_aN, Q2_aW, Q2_aN, Hw_A,	//40
									NsPpit_A, NsACP_A, T1_NsA, T2_NsA, T3_NsA, T4_NsA, T5_NsA, T6_NsA, T7_NsA, T8_NsA,	//50
									P1_NsA, P2_NsA, P3_NsA, P4_NsA, P5_NsA, P6_NsA, P7_NsA, P8_NsA, P9_NsA, P10_NsA,	//60
									P11_NsA, P12_NsA, P13_NsA, P14_NsA, P15_NsA, P16_NsA, TpWs_pW_P, TpWs_pN_P, ToWs_pW_P, ToWs_pN_P, //70
									TpgW_pW_P, TpgW_pN_P, TzgW_pW_P, TzgW_pN_P, TnWz_pW_P, TnWz_pN_P, PpWs_pW_P, PpWs_pN_P, PoWs_pW_P, PoWs_pN_P,//80
									PpgW_pW_P, PpgW_pN_P, PzgW_pW_P, PzgW_pN_P, PCH4_pW, PCH4_pN, PCO2_pW, PCO2_pN, Q1_pW, Q1_pN,//90
									Q2_pW, Q2_pN, NasosXw_P1, NasosXw_P2, NasosSw_P1, NasosSw_P2, NasosRc_P1, NasosRc_P2, NasosGWS_P1, NasosGWS_P2,//100
									NasosGt_P1, NasosGt_P2, H1n_P, H2n_P, H1w_P, H2w_P, OnnDoor_P, WWOnn_P, NsHour_P, NsFlash_P,		//110
									NsPit_P, NsACP_P, NsKsKalibr, NsKsNastr, SizeAwar_PredSit};
	}
}
