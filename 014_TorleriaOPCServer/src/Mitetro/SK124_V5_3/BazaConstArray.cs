/*
 * Stores sixteen unsigned 16-bit constants indexed by BazaC and copies a run of them from a
 * received byte buffer, two bytes per value, while advancing the caller's offset. StrBazaC holds
 * display labels and StrBazaCTypes holds code names, each with sixteen entries in BazaC order.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class BazaConstArray
    {
        public IServices _Services;
        public enum BazaC : int
        {
            TpedVent = 0,
            TPovtVentil = 1,
            TfSapal = 2,
            TfGorG = 3,
            TfGorM = 4,
            TPogasGorG = 5,
            TPogasGorM = 6,
            Txd = 7,
            TsP = 8,
            TsadPwosd = 9,
            TPr = 10,
            TGk2 = 11,
            TOpr1 = 12,
            TOpr2 = 13,
            TOpr3 = 14,
            TOpr4 = 15,
            SizeBasaC = 16
        };

        public string[] StrBazaC = new string[] { "t пр.вент", "t повт.розж", "t плам.запал", "t пл.гор.г", "t пл.гор.ж.т", "t погас.г.", "t погас.м", "tкл.запал", "tзщ по давл", "tзщ возд", "tпр.", "t ГК2", "tопр1", "tопр2 ", "tопр3", "tопр4" };
        public string[] StrBazaCTypes = new string[] { "TpedVent", "TPovtVentil", "TfSapal", "TfGorG", "TfGorM", "TPogasGorG", "TPogasGorM", "Txd", "TsP", "TsadPwosd", "TPr", "TGk2", "TOpr1", "TOpr2", "TOpr3", "TOpr4" };

        /// <summary>
        /// Sized by SizeBasaC, so each BazaC member other than the size marker gets exactly one
        /// slot.
        /// </summary>
        public UInt16[] _Vals = new UInt16[(int)BazaC.SizeBasaC];
        /// <summary>
        /// Becomes false after the first GetFromBuffer; Clear does not set it back.
        /// </summary>
        public bool _IsUnknown = true;
        public BazaConstArray()
        {

            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        /// <summary>
        /// Rejects any structure size other than two bytes. For example, StartVal 4, ValCnt 3 and
        /// offset 10 fill _Vals[4..6] and leave offset at 16. If StartVal + ValCnt exceeds 16, an
        /// IndexOutOfRangeException is thrown after the earlier slots have already been written.
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }
            for (int i = 0; i < ValCnt; i++)
            {
                this._Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }
            _IsUnknown = false;
        }

    }
}
