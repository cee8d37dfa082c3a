/*
 * Parses fixed-layout records from a controller byte buffer into holder objects: a system settings
 * block, a one-byte mechanism record, a table of floats with a selector byte, and a
 * two-hour-plus-float record. It also provides pools that pre-allocate many such holders, and a
 * container pairing two byte arrays. Each GetFromBuffer reads fields in order from the caller's
 * offset and advances that shared offset, so callers must invoke them in the buffer's own field
 * order. Sizes come from an INFO_MODBUS descriptor through MitetroService. Some readers reject a
 * descriptor whose size differs from their _SizeOf, and several finish by jumping the offset to
 * the record start plus the padded size. Every GetFromBuffer here sets _IsUnknown to false.
 */
using System.Windows.Forms;
using System.Drawing;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	#region Системное состояние

	/// <summary>
	/// Eleven single-byte fields read in declaration order; _IsUnknown stays true until the first
	/// successful GetFromBuffer, and Clear never sets it back.
	/// </summary>
	internal class SystemStandart
	{
		/// <summary>
		/// Codes run from SET_PIT = 0 to WEIT_MG = 35, so SizeSostFun equals 36, the number of real
		/// states.
		/// </summary>
		public enum SostEnum : int {SET_PIT=0, WEIT_PUSK, WEIT_PAROL_INP, WEIT_SET, WEIT_ENTER, CONTR_GT_K, 
									   WEIT_PUSK_VENT, WEITdT_PREDV_VENT, PREDV_VENTIL, WEITdT_RAST, WEITdP_RAST, 
									   WEITdT_SAPAL, NO_FZ, WEITdP_POVT_VENT, WEITdT_POVT_VENT, WEITdP_POVT_SAPAL, 
									   WEITdPTf_POVTSAPAL, WEITdT_SAPAL_O, NO_FG, WEIT_PUSKNAL2, WEIT_PUSKNAL2_1, 
									   WEIT_PROGR, WORK_REG, WEIT_AVAR_OSTANOV, WEIT_OSTANOV_STAT, WARM_RESERV, WEIT_PUSK_OSTANOW, 
									   WEIT_PUSK_OSTANOW_PV, WEIT_TB2, CONTR_ZAD_DW, AMAX_ALL_CLOSE, AMAX_VPUSK, 
									   AMAX_PIK, AMAX_WYPUSK, WEIT_PROGR1, WEIT_MG, SizeSostFun};
			
		/// <summary>
		/// _SizeOf counts the eleven bytes actually read; _ModbusSizeOf is that count rounded up to
		/// the next even number, 12.
		/// </summary>
		public const int	_SizeOf = 11;
		public const int	_ModbusSizeOf = 12;

		/// <summary>
		/// Holds 36 labels, one per SostEnum value below SizeSostFun, so a state code indexes its
		/// label directly.
		/// </summary>
		public string[]		StrSostEnum = new string[]{"Исходное сост.", "Исходное сост.", "Исходное сост.", "Перевод в Исходн сост.", 
							"Предв.опер. выполнены?", "Предв.опер. выполнены?", "Контроль ГГК", "Печь к рас- топке готова",
							"Предварит. вентил.", "Предварит. вентил.", "Уст.ИМ в растоп.полож-е", "Розжиг запальника",
							"Нет фз", "Повторн. вентил.", "Повторн. вентил.", "Уст.ИМ в растоп.полож-е", "Повторный розжиг запальн.", 
							" Розжиг горелки", "Нет фг", " Розжиг горелки", "Есть факел горелки", "Прогрев печи п", 
							" Рабочий режим", "АO НС вентил", "Останов печи вент", " Малое горение", "Есть предуп. ситуации", 
							"Печь к рас- топке готовa", "Вентил. закончена", " Пуск ДВ", "Контроль ГГК ГКП закрыт", "Контроль ГГК КО открыт", 
							"Контроль ГГК КО открыт+", "Контроль ГГК ГКП открыт", "Пуск печи из МГ", "Перевод печи в МГ"};
							
		/// <summary>
		/// Four values, 0 to 3; GetFromBuffer turns any stored byte above 3 into 0, so _Opressovka
		/// always falls in this range.
		/// </summary>
		public enum TOpressovka : int { EPSEND, RUSSA, AMAX, GAZ_SERVIS};
		/// <summary>
		/// Size is 10, the count of entries before it.
		/// </summary>
		public enum SysTune : int { Power, GraphikSwitch, GorelkaType, KotelType, ToplivoType, RozjigType, 
										RaspolKZ, PilotGorelka, Opressovka, Sk1Regim, Size};

		public AlvaVio.MasterOpc.Common.IServices	        _Services = null;

		public byte								        _YesAkkum;
		public byte								        _SysM;
		public byte								        _SysG;
		public byte								        _SysK;
		public byte								        _SysT;
		public byte								        _RegimRoz;
		public byte								        _QuestKZ;
		public byte								        _TypeGorelki;
		public byte								        _Opressovka;
		public byte								        _GraphikSwitch;
		public byte								        _PosledOpressov;
		public bool								        _IsUnknown = true;

		public SystemStandart(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services=Services;
			Clear();
		}

		public void Clear()
		{
			_YesAkkum=0;
			_SysM=0;
			_SysG=0;
			_SysK=0;
			_SysT=0;
			_RegimRoz=0;
			_QuestKZ=0;
			_TypeGorelki=0;
			_Opressovka=0;
			_GraphikSwitch=0;
			_PosledOpressov=0;
		}

		/// <summary>
		/// On success, offset points at the start of the next record rather than just past the last
		/// byte read.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			// The descriptor must declare exactly 11 bytes (SizeInfoStruct in the non-standard
			// layout, RealSizeStruct in the standard one); otherwise a UserException is thrown
			// before any byte is read or offset moves.
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
			{
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			}

			// Kept so the final offset is computed from the record start, independent of how many
			// bytes the reads consumed.
			int			i_StartOffset = (int)offset;

			byte		b_t	= 0;

			_YesAkkum=buffer[offset++];
			_SysM=buffer[offset++];
			_SysG=buffer[offset++];
			_SysK=buffer[offset++];
			_SysT=buffer[offset++];
			_RegimRoz=buffer[offset++];
			_QuestKZ=buffer[offset++];
			_TypeGorelki=buffer[offset++];
			// For example, a stored 5 becomes 0 while 2 stays 2.
			b_t=buffer[offset++];
			// дополнительная проверка для режима Опрессовка
			_Opressovka = (byte)(b_t>3?0:b_t);
			_GraphikSwitch=buffer[offset++];
			_PosledOpressov=buffer[offset++];

			// In the standard layout with RealSizeStruct 11, this gives start + 12, skipping one
			// pad byte after _PosledOpressov; in the other layout SizeModbStruct decides the jump.
			offset=i_StartOffset+MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

			_IsUnknown = false;
		}
	}

	#endregion Системное состояние

	#region Исполнительные механизмы (заслонок)

	/// <summary>
	/// One record of a single byte, kept in _NomerKont, which defaults to 24 and is capped at 24.
	/// </summary>
	internal class IM
	{
		/// <summary>
		/// GetFromBuffer advances offset by one byte only; the padded size of 2 is not applied
		/// here.
		/// </summary>
		public const int		_SizeOf = 1;
		public const int		_ModbusSizeOf = 2;

		public AlvaVio.MasterOpc.Common.IServices	_Services=null;

		/// <summary>
		/// KbgL is pinned to 9, the same value as SizeLI, so the last three members take 9, 10 and
		/// 11.
		/// </summary>
		public enum IMKinds {DWL, KOL, Gk1L, Gk2L, GkpL, KS, TR, _ACL, Katsh_L, SizeLI, KbgL = 9, KmgL, SizeLI_ARM} ;

		/// <summary>
		/// Both arrays hold nine entries, matching IMKinds values 0 to 8, below SizeLI.
		/// </summary>
		public string[]		IMStrKinds = new string[]{"DWL", "KOL", "Gk1L", "Gk2L", "GkpL", "KS", "TR", "_ACL", "Katsh_L"};
		public string[]		IMNames = new string[]{"ДВ", "КО", "ГК1", "ГК2", "ГКП", "КЗ", "ТР", "Вых.АС", "Кат-ка"};

		public bool			_IsUnknown = true;
		public byte			_NomerKont = 24;

		public IM(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services=Services;
			Clear();
		}

		public void Clear()
		{
			_NomerKont=24;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			// The descriptor must declare exactly 1 byte; the error text is the same as the system
			// block's.
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
			{
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			}

			byte		us_b = 0;

			us_b = buffer[offset++];
			// Values above 24 are capped: 30 becomes 24, while 7 stays 7.
			_NomerKont =  (byte)(us_b>24?24:us_b);
			_IsUnknown = false;
		}
	}

	#endregion Исполнительные механизмы (заслонок)

	#region Исполнительные механизмы (заслонок) массив

	/// <summary>
	/// Pool of 50 IM records, each constructed here so every slot holds an instance; Clear resets
	/// each to 24.
	/// </summary>
	internal class IMArray
	{
		public AlvaVio.MasterOpc.Common.IServices		_Services;
		public IM[]									_Vals = new IM[50];

		public IMArray(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services	= Services;
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i] = new IM(_Services);

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i].Clear();
		}
	}

	#endregion Исполнительные механизмы (заслонок) массив

	#region Температурный график

	/// <summary>
	/// One selector byte followed by an 8×2 float table, 1 + 16·4 = 65 bytes, matching _SizeOf; no
	/// size check is made before reading.
	/// </summary>
	internal class TempGraphik
	{
		public const int	_SizeOf = 65;
		public const int	_ModbusSizeOf = 66;

		public AlvaVio.MasterOpc.Common.IServices		_Services=null;

		public bool									_IsUnknown = true;
		public float[,]								_Vals = new float[8, 2];
		/// <summary>
		/// Keeps SizeWork until the first read replaces it.
		/// </summary>
		public MbAnalogParams.TLongType				_Param = MbAnalogParams.TLongType.SizeWork;

		public TempGraphik(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services=Services;

			for(int i=0;i<8;i++)
				for(int j=0;j<2;j++)
					_Vals[i, j] = 0.0f;

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<8;i++)
				for(int j=0;j<2;j++)
					_Vals[i, j] = 0.0f;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			int			i_StartOffset = (int)offset;

			byte		b_t = 0;

			b_t=buffer[offset++];
			// Bytes above 12 are forced to 12 before the cast, so 200 becomes 12.
			_Param = (MbAnalogParams.TLongType)(b_t>12?12:b_t);

			// Row index varies slowest: the buffer order is [0,0], [0,1], [1,0] and so on, each
			// value taken 4 bytes at a time.
			for(int i=0;i<8;i++)
				for(int j=0;j<2;j++)
				{
					_Vals[i, j]=Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
					offset += 4;
				}

			// In the standard layout with RealSizeStruct 65, offset ends 66 bytes after the start.
			offset=i_StartOffset+MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			_IsUnknown = false;
		}
	}

	#endregion Температурный график

	#region Температурный график массив

	/// <summary>
	/// Five TempGraphik holders, all allocated in the constructor.
	/// </summary>
	internal class TempGraphikArray
	{
		public AlvaVio.MasterOpc.Common.IServices		_Services = null;
		public TempGraphik[]						_Vals = new TempGraphik[5];

		public TempGraphikArray(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services	= Services;
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i] = new TempGraphik(_Services);

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i].Clear();
		}
	}

	#endregion Температурный график массив

	#region График по дням

	/// <summary>
	/// Two hour bytes plus one float, 2 + 4 = 6 bytes, already even, so both sizes are 6.
	/// </summary>
	internal class DayGraphik
	{
		public const int	_SizeOf = 6;
		public const int	_ModbusSizeOf = 6;
		
		public AlvaVio.MasterOpc.Common.IServices		_Services=null;

		public bool									_IsUnknown = true;
		public byte									_HourFirst = 0;
		public byte									_HourEnd = 0;
		public	float								_tDay = 0;

		public DayGraphik(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services=Services;

			Clear();
		}

		public void Clear()
		{
			_HourFirst = 0;
			_HourEnd = 0;
			_tDay = 0.0f;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			int			i_StartOffset = (int)offset;

			_HourFirst=buffer[offset++];
			_HourEnd=buffer[offset++];
			// Offset is not advanced past the float here; the next line sets it from the start
			// plus the padded size.
			_tDay=Service.GetAndReverseSingleFromArray(buffer, offset, _Services);

			offset=i_StartOffset+MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			_IsUnknown = false;
		}
	}

	#endregion График по дням

	#region Предаварийные и аварийные ситуации
	/// <summary>
	/// Предаварийные ситуации.
	/// </summary>
	internal class PredAvarSituations
	{
		public AlvaVio.MasterOpc.Common.IServices						_Services=null;
		/// <summary>
		/// Была ли считана информация хоть один раз.
		/// </summary>
		public bool													_IsUnknown = true;
		/// <summary>
		/// Количество нажатий на вентилятор.
		/// </summary>
		public byte													_Avar = 0;
		/// <summary>
		/// Номер аварийной ситуации в аварийном режиме.
		/// </summary>
		public byte													_AvarReg = 0;
		/// <summary>
		/// Массив предаварийных ситуаций.
		/// </summary>
		public ByteValuesArrayWithBitEnable							m_AvarPredSitsArray = null;
		/// <summary>
		/// Массив аварийных ситуаций.
		/// </summary>
		public ByteValuesArray										m_NsReg = null;
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="Services">Интерфейс для доступа к вспомогательным сервисам драйвера.</param>
		public PredAvarSituations(AlvaVio.MasterOpc.Common.IServices Services)
		{
			// This class reads nothing itself; m_NsReg starts as a zeroed 100-byte
			// ByteValuesArray.
			_Services=Services;

			m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
			m_NsReg = new ByteValuesArray();
		}
	}

	#endregion Предаварийные и аварийные ситуации
}
