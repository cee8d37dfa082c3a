/*
 * Indexes the Avar_PredSit situation flags with an enum, and gives each flag a display name and a
 * type key in two arrays aligned with it by index. The first 21 entries repeat the two-position
 * sensor list. The next 48 come in groups of four suffixes (_aW, _aN, _pW, _pN) per quantity, and
 * a final block of single flags follows. ByteValuesArrayWithBitEnable pairs two byte arrays for
 * holding such a flag set.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class AvarPredSit
	{
		/// <summary>
		/// Values count up from Pwz_an1 = 0. SensGk is 20, so SizeLSensDp is 21, the same count as
		/// SensorDpStandart.SensorType. Twelve groups of four follow, so SizeNastrAndDpWork lands
		/// on 69. NSpit is set equal to it, so the second block continues without a gap, and
		/// SizeAwar_PredSit ends at 93.
		/// </summary>
		public enum Avar_PredSit
		{
			Pwz_an1, Pwz_an2, SensDW, Pg_an1, Pg_aw1, Pg_an2, Pg_aw2, Pct_an, Fz1, Fz2, Fg1, Fg2, Tp_aW, Pog_an, DS, NSpitD, PgrMax1, PgrMax2, Pgr1, Pgr2, SensGk,
			TWozd_aW, TWozd_aN, TWozd_pW, TWozd_pN, TUg_aW, TUg_aN, TUg_pW, TUg_pN, Tproc_aW, Tproc_aN, Tproc_pW, Tproc_pN, PWosd1_aW, PWosd1_aN, PWosd1_pW, PWosd1_pN, PWosd2_aW, PWosd2_aN, PWosd2_pW, PWosd2_pN,
			PWosd_aW, PWosd_aN, PWosd_pW, PWosd_pN, PGas1_aW, PGas1_aN, PGas1_pW, PGas1_pN, PGas2_aW, PGas2_aN, PGas2_pW, PGas2_pN, PTopka_aW, PTopka_aN, PTopka_pW, PTopka_pN, PGco_aW, PGco_aN, PGco_pW, PGco_pN,
			QWosd_aW, QWosd_aN, QWosd_pW, QWosd_pN, Qt_aW, Qt_aN, Qt_pW, Qt_pN, SizeNastrAndDpWork,
			NSpit = SizeNastrAndDpWork, NsPit_P, NsHour, NsFlash, NsACP, P1_Ns, P2_Ns, P3_Ns, P4_Ns, P5_Ns, P6_Ns, P7_Ns, P8_Ns, P9_Ns, P10_Ns, P11_Ns, P12_Ns, P13_Ns, P14_Ns, P15_Ns, P16_Ns, NsACP_MUTE, NsKsKalibr, NsKsNastr, SizeAwar_PredSit,
			SizeLSensDp = SensGk + 1
		}

		/// <summary>
		/// The length is fixed by SizeAwar_PredSit, so the initializer must hold exactly 93 strings
		/// or the code will not compile. Inserting an enum member means adding a name at the same
		/// position here and in _strTypes.
		/// </summary>
		public string[] _strNames = new string[(int)Avar_PredSit.SizeAwar_PredSit]{
			"Дт Рв ан1", "Дт Рв ан2", "Дт ДВ", "Дт Рг ан1", "Дт Рг ав1", "Дт Рг ан2", "Дт Рг ав2", "Дт Рст ан", "Фз1", "Фз2", "Фг1", "Фг2", "Дт Тпр ав", "Дт Рог ан", "Сигнал Дс", "Нс.по пит", "Pгр max1",
			"Pгр max2", "Pгр1", "Pгр2", "ДпГК", "Тв>ав.в.", "Тв<ав.н.", "Тв>пр.в.", "Тв<пр.н.", "Туг>ав.в.", "Туг<ав.н.", "Туг>пр.в.", "Туг<пр.н.", "Тпр>ав.в.", "Тпр<ав.н.", "Тпр>пр.в.", "Тпр<пр.н.", "Рв1>ав.в.", "Рв1<ав.н.",
			"Рв1>пр.в.", "Рв1<пр.н.", "Рв2>ав.в.", "Рв2<ав.н.", "Рв2>пр.в.", "Рв2<пр.н.", "Рв>ав.в.", "Рв<ав.н.", "Рв>пр.в.", "Рв<пр.н.", "Рг1>ав.в.", "Рг1<ав.н.", "Рг1>пр.в.", "Рг1<пр.н.", "Рг2>ав.в.", "Рг2<ав.н.",
			"Рг2>пр.в.", "Рг2<пр.н.", "Pт>ав.в.", "Pт<ав.н.", "Pт>пр.в.", "Pт<пр.н.", "Pгс>ав.в.", "Pгс<ав.н.", "Pгс>пр.в.", "Pгс<пр.н.", "Qвз>ав.в.", "Qвз<ав.н.", "Qвз>пр.в.", "Qвз<пр.н.", "Qг>ав.в.", "Qг<ав.н.",
			"Qг>пр.в.", "Qг<пр.н.", "Н.с.по пит.", "Н.с.по пит.(предупр.)", "Сбой часов", "Сбой в архиве", "Отказ АЦП", "Датчик P1", "Датчик P2", "Датчик P3", "Датчик P4", "Датчик P5", "Датчик P6", "Датчик P7", "Датчик P8",
			"Датчик P9", "Датчик P10", "Датчик P11", "Датчик P12", "Датчик P13", "Датчик P14", "Датчик P15", "Датчик P16", "Сбой АЦП", "Сб калибр", "Сб настр"
		};
		/// <summary>
		/// Each entry repeats the enum member name as text. Slot 69 holds "NSpit", because the
		/// alias SizeNastrAndDpWork has no slot of its own.
		/// </summary>
		public string[] _strTypes = new string[(int)Avar_PredSit.SizeAwar_PredSit]{
			"Pwz_an1", "Pwz_an2", "SensDW", "Pg_an1", "Pg_aw1", "Pg_an2", "Pg_aw2", "Pct_an", "Fz1", "Fz2", "Fg1", "Fg2", "Tp_aW", "Pog_an", "DS", "NSpitD", "PgrMax1",
			"PgrMax2", "Pgr1", "Pgr2", "SensGk", "TWozd_aW", "TWozd_aN", "TWozd_pW", "TWozd_pN", "TUg_aW", "TUg_aN", "TUg_pW", "TUg_pN", "Tproc_aW", "Tproc_aN", "Tproc_pW", "Tproc_pN", "PWosd1_aW", "PWosd1_aN", "PWosd1_pW", "PWosd1_pN",
			"PWosd2_aW", "PWosd2_aN", "PWosd2_pW", "PWosd2_pN", "PWosd_aW", "PWosd_aN", "PWosd_pW", "PWosd_pN", "PGas1_aW", "PGas1_aN", "PGas1_pW", "PGas1_pN", "PGas2_aW", "PGas2_aN", "PGas2_pW", "PGas2_pN", "PTopka_aW", "PTopka_aN", "PTopka_pW", "PTopka_pN",
			"PGco_aW", "PGco_aN", "PGco_pW", "PGco_pN", "QWosd_aW", "QWosd_aN", "QWosd_pW", "QWosd_pN", "Qt_aW", "Qt_aN", "Qt_pW", "Qt_pN", "NSpit", "NsPit_P", "NsHour", "NsFlash", "NsACP", "P1_Ns", "P2_Ns", "P3_Ns",
			"P4_Ns", "P5_Ns", "P6_Ns", "P7_Ns", "P8_Ns", "P9_Ns", "P10_Ns", "P11_Ns", "P12_Ns", "P13_Ns", "P14_Ns", "P15_Ns", "P16_Ns", "NsACP_MUTE", "NsKsKalibr", "NsKsNastr"
		};
	}
	
	/// <summary>
	/// Both byte arrays are created with the object, so neither is null. WorkAlles uses one
	/// instance for its situation flags.
	/// </summary>
	class ByteValuesArrayWithBitEnable
	{
		public ByteValuesArray _ByteArray = new ByteValuesArray();
		public ByteValuesArray _BitsEnable = new ByteValuesArray();
	}
}
