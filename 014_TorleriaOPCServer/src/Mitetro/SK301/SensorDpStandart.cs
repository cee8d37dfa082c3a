/*
 * Holds one sensor record with its lookup tables and decodes the record from a device buffer.
 * GetFromBuffer first checks through MitetroService.GetStructSize that the described structure is
 * 7 bytes and throws UserException otherwise. It then reads exactly those 7 bytes and marks the
 * record known.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс SensorDpStandart
	/// </summary>
	internal class SensorDpStandart
	{
		private IServices _Services = null;

		/// <summary>
		/// _SizeOf matches the 7 bytes GetFromBuffer consumes: three single bytes and a 4-byte
		/// float.
		/// </summary>
		public const Int32 _SizeOf = 7;
		public const Int32 _ModbusSizeOf = 8;
		
		public enum SensDpTune{NomerKont, DpNZ, tSensorDp, Size};

		public enum SensorType	{H1n, H2n, H1w, H2w, Hgt1n, Hgt2n, PogarK, Sens0_4, OnnDoor, TKG_Open, GTK_Open, Pgmax, Pgmin, WWOnn, SizeLSensDp};

		/// <summary>
		/// Both string arrays have 14 entries indexed by SensorType, whose SizeLSensDp equals 14.
		/// </summary>
		public string[] StrSensorTypes = new string[] {	"H1n", "H2n", "H1w", "H2w", "Hgt1n", 
														"Hgt2n", "PogarK", "Sens0_4",  "OnnDoor", "TKG_Open",  
														"GTK_Open", "Pgmax", "Pgmin", "WWOnn"};

		public string[] StrSensorNames = new string[] {	"Н1н", "Н2н", "Н1в", "Н2в", "Н ж.т.1н.", 
														"Н ж.т.2н.", "Пожар", "0,4кВ",  "Откр дв", "ТКЖ ОТКР",  
														"ГТК ОТКР", "Рг max вх", "Рг min вх", "Вент.вкл."};

		public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;
		public byte _NomerKont = 0;
		public byte _NomerKontR = 0;
		public float _tSensorDp = 0;
		public Boolean _IsUnknown = true;

		public void Clear()
		{
			_DpNZ = REG.TKontType.NORM_RAZOMKN;
			_NomerKont = 0;
			_NomerKontR = 0;
			_tSensorDp = 0;
		}

		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public SensorDpStandart(IServices Services)
		{
			_Services = Services;
			Clear();
		}

		/// <summary>
		/// Присвоить значения параметрам из буфера 
		/// </summary>
		/// <param name="buffer"> буфер </param>
		/// <param name="offset"> смещение </param>
		/// <param name="InfoModbus"> информация о данных </param>
		/// <param name="IsStandartModbus"> Стандартный modbus? </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset, INFO_MODBUS InfoModbus, Boolean IsStandartModbus)
		{
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 7)
			{
				throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
			}

			Byte val = 0;
			
			// Codes above 2 become NO_SENS; _NomerKont above 32 becomes 32, while _NomerKontR is
			// stored unchecked.
			val = buffer[offset++];_DpNZ = (val < 0 || val > 2) ? (REG.TKontType)(2) : (REG.TKontType)(val);
			val = buffer[offset++];
			_NomerKont = (val < 0 || val > 32) ? (byte)32 : val;
			_NomerKontR = buffer[offset++];
			// The float reader takes offset by value, hence the explicit advance of 4.
			_tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;;

			_IsUnknown = false;
		}
	}
}
