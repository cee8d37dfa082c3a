/*
 * Holds the settings of one two-position sensor: a contact kind, a contact number, a second
 * contact byte and a float. GetFromBuffer accepts only a 7-byte structure size and reads exactly 7
 * bytes. It range-checks the first two fields and marks the entry known.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class SensorDpStandart
	{
		public enum SensorType
		{
			Pwz_an1, Pwz_an2, SensDW, Pg_an1, Pg_aw1, Pg_an2, Pg_aw2, Pct_an, Fz1, Fz2, Fg1, Fg2, Tp_aW, Pog_an, DS, NSpitD, PgrMax1, PgrMax2, Pgr1, Pgr2, SensGk,
			SizeLSensDp
		}
		
		public enum SensDpTune
		{
			NomerKont, DpNZ, tSensorDp, Size
		}
		
		public const int _SizeOf = 7;
		/// <summary>
		/// _SizeOf matches the 7 bytes GetFromBuffer consumes (1 + 1 + 1 + 4); the Modbus size is
		/// one byte larger.
		/// </summary>
		public const int _ModbusSizeOf = 8;
		
		private IServices _Services = null;
		
		public string[] StrSensorTypes = new string[(int)SensorType.SizeLSensDp]{ "Pwz_an1", "Pwz_an2", "SensDW", "Pg_an1", "Pg_aw1", "Pg_an2", "Pg_aw2", "Pct_an", "Fz1", "Fz2", "Fg1", "Fg2", "Tp_aW", "Pog_an", "DS", "NSpitD", "PgrMax1", "PgrMax2", "Pgr1", "Pgr2", "SensGk" };
		public string[] StrSensorNames = new string[(int)SensorType.SizeLSensDp]{ "Рв ан1", "Рв ан2", "Дт ДВ", "Рг ан1", "Рг ав1", "Рг ан2", "Рг ав2", "Рст ан", "Фз1", "Фз2", "Фг1", "Фг2", "Тпр ав", "Рог ан", "Сигнал Дс", "Нс.по пит", "Pгр max1", "Pгр max2", "Pгр1", "Pгр2", "ДпГК" };
		
		public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;
		public byte _NomerKont = 0;
		public byte _NomerKontR = 0;
		public float _tSensorDp = 0;
		
		public bool _IsUnknown = true;
		
		public SensorDpStandart(IServices Services)
		{
			_Services = Services;
			Clear();
		}
		
		public void Clear()
		{
			_DpNZ = REG.TKontType.NORM_RAZOMKN;
			_NomerKont = 0;
			_NomerKontR = 0;
			_tSensorDp = 0;
		}
		
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 7)
			{
				throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
			}
			
			byte d = 0;
			d = buffer[offset++];
			// Bytes 0 to 2 map to their TKontType, and any other byte, for example 5, becomes
			// NO_SENS. The lower test is always true for a byte.
			_DpNZ = d >= (byte)REG.TKontType.NORM_RAZOMKN && d <= (byte)REG.TKontType.NO_SENS ? (REG.TKontType)d : REG.TKontType.NO_SENS;
			d = buffer[offset++];
			// A byte cannot be negative, so only the upper test acts: 40 becomes NoDp (32), while
			// 32 itself passes unchanged.
			_NomerKont = d < 0 || d > REG.NoDp ? (byte)REG.NoDp : d;
			// _NomerKontR is stored without any range check.
			_NomerKontR = buffer[offset++];
			_tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
			
			_IsUnknown = false;
		}
	}
}
