/*
 * Holds two value tables parsed from device buffers. UstavkiArray stores 72 floats read in groups
 * of four, and BazaConstArray stores ten 2-byte values with labels and identifiers indexed by the
 * BazaC enum. Each GetFromBuffer first checks the element size and then fills a slice chosen by
 * the caller.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	internal class UstavkiArray
	{
		public IServices _Services;
		public int _UsedParamsCnt;
		/// <summary>
		/// 72 slots (18 × 4). Each element read by GetFromBuffer contributes four consecutive
		/// floats.
		/// </summary>
		public float[] _Vals = new float[18*4];
		public bool _IsUnknown = true;

		public UstavkiArray()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0f;
			Clear();
		}

		public void Clear()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0f;
		}

		/// <summary>
		/// Throws UserException unless each element is 16 bytes (four floats).
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, 
			bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
				throw new UserException("Недопустимый размер структуры Уставок! " +
					"(AnalogValuesArray::GetFromBuffer)", _Services);

			// ValCnt counts elements and StartVal is a float index, not an element index. For
			// example, StartVal 8 and ValCnt 2 read 8 floats into _Vals[8..15] and move offset by
			// 32. StartVal+ValCnt*4 must not exceed 72.
			for(int i=0; i<ValCnt*4; i++)
			{
				_Vals[StartVal+i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			_IsUnknown = false;
		}
	}

	internal class BazaConstArray
	{
		public IServices _Services;
		/// <summary>
		/// TContrResursNasosXw is an alias with the same value as BasaTContrResurs (3). The members
		/// therefore run from 0 to 9 and SizeBasaC is 10, which sets the length of _Vals.
		/// </summary>
		public enum BazaC
		{
			TpedWorkReg,
			TNullAvarNasos,
			TOnnDopN,
			BasaTContrResurs,
			TContrResursNasosXw = BasaTContrResurs,
			TContrResursNasosSo,
			TContrResursNasosPdp,
			TContrResursNasosRc,
			TContrResursNasosTs,
			TContrResursNasosGWS,
			TContrResursNasosDr,
			SizeBasaC
		}

		/// <summary>
		/// Ten labels indexed by BazaC. StrBazaCTypes below uses the same order.
		/// </summary>
		public string[] StrBazaC = 
		{
			"T пуск.-нал.(сек.)",
			"T авар.нас.(ч.)",
			"T вкл.доп.нас.(сек.)",
			"T контр.ресурса нас.ХВ(ч.)",
			"T контр.ресурса нас.СО(ч.)",
			"T контр.ресурса нас.ПОД(ч.)",
			"T контр.ресурса нас.РЦ(ч.)",
			"T контр.ресурса нас.ТС(ч.)",
			"T контр.ресурса нас.ГВС(ч.)",
			"T контр.ресурса нас.ДР.(ч.)",
		};

		public string[] StrBazaCTypes = 
		{
			"TpedWorkReg",
			"TNullAvarNasos",
			"TOnnDopN",
			"TContrResursNasosXw",
			"TContrResursNasosSo",
			"TContrResursNasosPdp",
			"TContrResursNasosRc",
			"TContrResursNasosTs",
			"TContrResursNasosGWS",
			"TContrResursNasosDr",
		};

		/// <summary>
		/// Sized from the enum, so adding a BazaC member before SizeBasaC also grows this array.
		/// The two string arrays would then need a matching entry.
		/// </summary>
		public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
		public bool _IsUnknown = true;

		public BazaConstArray()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0;
			Clear();
		}

		public void Clear()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0;
		}

		/// <summary>
		/// Throws UserException unless each element is 2 bytes. It then reads ValCnt values into
		/// _Vals[StartVal..] and advances offset by 2 each. For example, StartVal 3 and ValCnt 4
		/// fill slots 3 to 6 and move offset by 8.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, 
			int StartVal, int ValCnt, bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
				throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

			for(int i=0; i<ValCnt; i++)
			{
				_Vals[StartVal+i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
				offset += 2;
			}
			_IsUnknown = false;
		}
	}
}
