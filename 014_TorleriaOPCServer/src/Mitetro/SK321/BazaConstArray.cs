using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
  /// <summary>
  /// Массив базовых констант
  /// </summary>
  internal class BazaConstArray
  {
		//----- ТИПЫ -----
		public enum BazaC
		{ TpedWorkReg = 0,						//Интервал смены регулятора в рабочем/северном комплекте
					  /// <summary>
					  /// The first three items are 0, 1 and 2. BasaTContrResurs and
					  /// TContrResursNasosXw share the value 3, so the pump-resource block starts
					  /// at 3 and runs through 9. SizeBasaC is 10.
					  /// </summary>
					  TNullAvarNasos,			//автоматическое закрытие регулятора на время НАРАБОТКИ АВАРИЙНОГО НАСОСА
												//по причине повышения давления в напорном коллекторе насосной установки выше установленного порога
					  TOnnDopN,					//включение дополнительного насоса при понижении давления в напорном коллекторе
					  BasaTContrResurs=3,
					  TContrResursNasosXw=3,	//Ресурс насоса х/в	
					  TContrResursNasosSo=4,	//Ресурс насоса сетевой
					  TContrResursNasosPdp=5,	//Ресурс насоса филтра
					  TContrResursNasosRc=6,	//Ресурс насоса рецикл
					  TContrResursNasosTs=7,	//Ресурс насоса ТС
					  TContrResursNasosGWS=8,	//Ресурс насоса ГВС
					  TContrResursNasosDr=9,	//Ресурс насоса дренажного
					  SizeBasaC
		}		

		//----- ДАННЫЕ -----

		public IServices _Services = null;

		/// <summary>
		/// One label per _Vals index, 10 in all, in BazaC order.
		/// </summary>
		public String[] StrBazaC	  = new String[] { "T пуск.-нал.(сек.)", "T авар.нас.(ч.)", "T вкл.доп.нас.(сек.)", 
														"T контр.ресурса нас.ХВ(ч.)",
														"T контр.ресурса нас.СО(ч.)",
														"T контр.ресурса нас.ПОД(ч.)", "T контр.ресурса нас.РЦ(ч.)",
														"T контр.ресурса нас.ТС(ч.)", "T контр.ресурса нас.ГВС(ч.)", "T контр.ресурса нас.ДР.(ч.)" };
		public String[] StrBazaCTypes = new String[] { "TpedWorkReg", "TNullAvarNasos", "TOnnDopN",
															"TContrResursNasosXw",                    //Ресурс насоса х/в	
															"TContrResursNasosSo",                    //Ресурс насоса сетевой
															"TContrResursNasosPdp",                   //Ресурс насоса филтра
															"TContrResursNasosRc",                    //Ресурс насоса рецикл
															"TContrResursNasosTs",                    //Ресурс насоса ТС
															"TContrResursNasosGWS",                   //Ресурс насоса ГВС
															"TContrResursNasosDr"															
		};

		/// <summary>
		/// 10 slots, matching SizeBasaC. Values are 16-bit.
		/// </summary>
		public  ushort[] _Vals		  = new ushort[10];

		public bool			_IsUnknown = true;

		//----- КОНСТРУКТОРЫ -----

		/// <summary>
		/// Конструктор
		/// </summary>
		public BazaConstArray()
		{
			for(int i = 0; i < _Vals.GetLength(0); i++)
				_Vals[i] = 0;
			//Инициализация
			Clear();
		}

		//----- МЕТОДЫ -----

		/// <summary>
		/// Очистка всех данных
		/// </summary>
		public void Clear()
		{
			for(int i = 0; i < _Vals.GetLength(0); i++)
				_Vals[i] = 0;
		}
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
		{
			// Each constant is a 2-byte ushort. StartVal+ValCnt must not exceed 10.
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
				throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

			for(int i = 0; i < ValCnt; i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
				offset += 2;
			}
			_IsUnknown = false;
		}
  }
}
