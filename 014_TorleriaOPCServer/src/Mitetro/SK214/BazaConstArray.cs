/*
 * Holds ten unsigned 16-bit constants indexed by the BazaC enum, with a caption and an identifier
 * string for each, in the same order. GetFromBuffer fills any contiguous run of them from a
 * received buffer. It checks the structure size and the range before writing anything, so a
 * rejected call leaves both the values and the unknown flag unchanged.
 */
namespace Torleria.OPC.Server.Mitetro.SK214
{
    class BazaConstArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public enum BazaC {TpedVent, TPovtVentil, TVentil, TfSapal, TfGorG, TPogasGorG,Txd, TPr,TPrWR, Tgr, SizeBasaC};
        public string[] StrBazaC = { "t предв.вент","t повт.вент.","t п/ост.вент","t плам.запал","t плам.гор.г","t погас.г.","tклап.запал","t пр.", "t пр.ГР", "t гр."};
        public string[] StrBazaCTypes = { "TpedVent", "TPovtVentil", "TVentil", "TfSapal", "TfGorG", "TPogasGorG", "Txd", "TPr", "TPrWR", "Tgr" };

        public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
        public bool _IsUnknown = true;
        public BazaConstArray()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = 0;
            }
            Clear();
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = 0;
            }
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }
            // Long arithmetic keeps the bound sums from overflowing. For example, StartVal 3 with
            // ValCnt 4 needs 7 ≤ 10 values and 8 bytes after offset, and then fills _Vals[3] to
            // _Vals[6].
            if (buffer == null || StartVal < 0 || ValCnt < 0 || offset < 0 ||
                (long)StartVal + (long)ValCnt > _Vals.Length ||
                (long)offset + (long)ValCnt * 2 > buffer.Length)
            {
                throw new UserException("Недопустимый диапазон Базы констант!", _Services);
            }
            for (int Cnt = 0; Cnt < ValCnt; Cnt++)
            {
                _Vals[StartVal + Cnt] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }
            // Set even when ValCnt is 0 and nothing was read.
            _IsUnknown = false;
        }
    }
}
