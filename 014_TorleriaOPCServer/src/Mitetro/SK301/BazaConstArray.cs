using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс BazaConstArray
	/// </summary>
	internal class BazaConstArray
	{
		public IServices _Services = null;
		/// <summary>
		/// Entries line up one-to-one with the BazaC enum and StrBazaCTypes; the two empty names
		/// belong to Rez2 and Rez3.
		/// </summary>
		public string[] StrBazaC = new string[] {"t АВР Н хв", "t АВР Н св", "t АВР Н рец", "t АВР Н ГВ", "t АВР Н жт", 
			"t вкВ", "tуст ТК", "", "", "t гр.", 
			"tож.изм.сост", "tож.реакции", "tав по ур.", "t прс.", "t уст. вк."};

		public string[] StrBazaCTypes = new string[] {"tNasosXw", "tNasosSw", "tNasosRc", "tNasosGWS", "tNasosGt", 
			"twkW", "tOnnTK", "Rez2", "Rez3", "tWgr", 
			"tWgrWeit", "tWeitR", "tAwHw", "tPrs", "tUstWk"};

		/// <summary>
		/// One 16-bit word per BazaC member, 15 in all.
		/// </summary>
		public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
		public Boolean _IsUnknown = true;

		/// <summary>
		/// конструктор
		/// </summary>
		public BazaConstArray()
		{
			for (Int32 i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
			Clear();
		}

		/// <summary>
		/// Сбросить все параметры в начальные значения
		/// </summary>
		public void Clear()
		{
			for (Int32 i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
		}

		/// <summary>
		/// Присвоить значения параметрам из буфера
		/// </summary>
		/// <param name="buffer">Буфер </param>
		/// <param name="offset">Смещение </param>
		/// <param name="InfoModbus">Информация о данных </param>
		/// <param name="StartVal">Стартовое значение </param>
		/// <param name="ValCnt">Количество значений </param>
		/// <param name="IsStandartModbus">Стандартный modbus? </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset, INFO_MODBUS InfoModbus, Int32 StartVal, Int32 ValCnt, Boolean IsStandartModbus)
		{
			// Each constant is one 2-byte word; other structure sizes are rejected.
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
			{
				throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
			}
			
			for (Int32 i = 0; i < ValCnt; i++)
			{
				// StartVal + ValCnt must not exceed SizeBasaC (15).
				_Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;
			}

			_IsUnknown = false;
		}
		
		/// <summary>
		/// Order fixes array indices and must stay aligned with both string arrays above.
		/// </summary>
		public enum BazaC {tNasosXw, tNasosSw, tNasosRc, tNasosGWS, tNasosGt, twkW, tOnnTK, Rez2, Rez3, tWgr, tWgrWeit, tWeitR, tAwHw, tPrs, tUstWk, SizeBasaC};
	}
}
