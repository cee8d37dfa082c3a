/*
 * Holds the controller's base of constants as unsigned 16-bit values, one slot per BazaC member
 * before SizeBasaC. StrBazaC and StrBazaCTypes supply a display label and a type name for each
 * slot. GetFromBuffer fills a contiguous slice of _Vals from a Modbus reply and marks the data as
 * known. Clear zeroes the values but leaves _IsUnknown as it is.
 */
using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Массив Базы Констант
    /// </summary>
    internal class BazaConstArray
    {
        /// <summary>
        /// No constructor here assigns it, so it stays null unless the owner sets it. It is passed
        /// to the exception and to every read helper.
        /// </summary>
        public IServices _Services = null;
        //Битва с упаковщикми....поэтому замудрено бдует порядок
        public enum BazaC { TpedVent, TPovtVentil, TVentil, TUskVentil, TZaderzVent, TfSapal, TfGorG, TfGorM, TPogasGorG, TPogasGorM, 
                            Txd, TsP, TsadPwosd,
                            //Резервные параметры
                            Rez2, Rez3, Rez4, Rez5, Rez6, Rez7, Rez8, 
                            TRp10L,//tплам.паростр.и должно закрыть РТп Г, РТп М, РДС,РДВ
                             Pp1NomProc,
                                TPr, Tgr, 
                                    TGk2,
                                        TOpr1, TOpr2, TOpr3, TOpr4, TZakr,
                            /// <summary>
                            /// SizeBasaC comes out as 30 and sizes _Vals. The member order is the
                            /// index of each constant in _Vals, StrBazaC and StrBazaCTypes.
                            /// </summary>
                            SizeBasaC
        }


        /// <summary>
        /// All three tables hold 30 entries in enum order, so inserting a constant means inserting
        /// at the same position in every table.
        /// </summary>
        public string[] StrBazaC = { "t предв.вент", "t повт.вент.", "t п/ост.вент", "t ускор.вент", "t зад.вент", "t плам.запал", "t плам.гор.г", "t пл.гор.ж.т", "t погас.г.", "t погас.м",
                                       "tклап.запал", "tзщ по давл", "tзщ возд", "Резерв 1", "Резерв 2", "Резерв 3", "Резерв 4", "Резерв 5", "Резерв 6", "Резерв 7","tуст.РП 5-10%",
                                       "Уст-ка Рпара",
                                       "t пр.", "t гр.", "t ГК2", "tопр.1", "tопр.2 ", "tопр.3", "tопр.4", "t зк"};
        public string[] StrBazaCTypes = { "TpedVent", "TPovtVentil", "TVentil", "TUskVentil", "TZaderzVent", "TfSapal", "TfGorG", "TfGorM", "TPogasGorG", "TPogasGorM",
                                              "Txd", "TsP", "TsadPwosd",
                                              "Rez2", "Rez3", "Rez4", "Rez5", "Rez6", "Rez7", "Rez8", 
                                               "TRp10L",
                                                "Pp1NomProc",
                                                  "TPr", "Tgr", "TGk2", "TOpr1", "TOpr2", "TOpr3", "TOpr4", "TZakr"};
        //Не используем константу , т.к. Стед модбас уже не полов кб тлько по толщине канала ограничен
        public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];

        /// <summary>
        /// Неизвсетны данные, а не нулевые !!! 
        /// </summary>
        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
        }

        /// <summary>
        /// StartVal and ValCnt are slot indexes, and StartVal + ValCnt must not exceed 30. For
        /// example, StartVal 20 with ValCnt 3 fills TRp10L, Pp1NomProc and TPr, and the offset
        /// moves forward by 6.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // The size check runs before any read, so a mismatch throws with the offset untouched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != sizeof(UInt16))
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                    // The helper takes the offset by value, so the loop advances it by two after
                    // each read.
                    offset += sizeof(UInt16);
            }

            _IsUnknown = false;
        }
    }
}
