/*
 * Keeps sixteen 16-bit base constants read from a device reply. Display names and type keys sit in
 * two arrays aligned by index with the BazaC enum. GetFromBuffer accepts only a 2-byte structure
 * size, copies ValCnt values into consecutive slots from StartVal, advances the caller's offset by
 * 2 per value, and then marks the set known.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class BazaConstArray
	{
		public enum BazaC
		{
			TpedVent, TPovtVentil, TVentil, TZaderzVent, TfSapal, TfGorG, TPogasGorG, Txd, TsP, TsadPwosd, Tgr, TGk2, TOpr1, TOpr2, TOpr3, TOpr4, SizeBasaC
		}
		
		public IServices _Services = null;
		
		public string[] StrBazaC = new string[(int)BazaC.SizeBasaC]{ "t предв.вент", "t повт.вент.", "t п/ост.вент", "t зад.вент", "t плам.запал", "t плам.гор.г", "t погас.г.", "tклап.запал", "tзщ по давл", "tзщ возд", "t гр.", "t ГК2", "tопр.1", "tопр.2 ", "tопр.3", "tопр.4" };
		public string[] StrBazaCTypes = new string[(int)BazaC.SizeBasaC]{ "TpedVent", "TPovtVentil", "TVentil", "TZaderzVent", "TfSapal", "TfGorG", "TPogasGorG", "Txd", "TsP", "TsadPwosd", "Tgr", "TGk2", "TOpr1", "TOpr2", "TOpr3", "TOpr4" };
		
		public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
		
		public bool _IsUnknown = true;
		
		public BazaConstArray()
		{
			int i;
			for (i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
			Clear();
		}
		
		public void Clear()
		{
			int i;
			for (i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
		}

		/// <summary>
		/// Example: StartVal 4 and ValCnt 3 fill slots 4, 5 and 6 and move offset forward by 6. If
		/// StartVal + ValCnt is above 16, the indexer throws partway, after earlier slots and
		/// offset have already changed.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
		{
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
			{
				throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
			}
			
			int i;
			for (i = 0; i < ValCnt; i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
				offset += 2;
			}
			
			_IsUnknown = false;
		}
	}
}
