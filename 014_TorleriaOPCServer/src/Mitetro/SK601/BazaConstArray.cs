/*
 * Holds 23 unsigned 16-bit constants from the device, with a display label and an identifier for
 * each, and reads them from a received buffer. The read is done in place, starting at a given
 * constant index. The read position is shared with the caller through a ref offset.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class BazaConstArray
    {
        public IServices _Services;
        /// <summary>
        /// Display labels in the same order as the BazaC members; there are 23 of them, one per
        /// enum member before SizeBasaC.
        /// </summary>
        public string[] StrBazaC = new string[]
        {"tпредв.в",  "tповт.в", "tп/ост.в",  "tзад.в",  "tпл.запал",
             "tпл.г.г", "tпогас.г.",  "tкл.запал", "tтр.запал",  "tзщ по давл",
             "tзщ возд" ,  "tпр.",  "tгр", "t ГК2", "tо1",  "tо2", "tо3",
             "tо4",  "tво", "tзТв",  "tзТи",  "tзТн",  "tзУр"    };
        /// <summary>
        /// Identifier strings that spell the BazaC member names in enum order, so index i matches
        /// (BazaC)i.
        /// </summary>
        public string[] StrBazaCTypes = new string[]
        {"TpedVent",  "TPovtVentil", "TVentil",  "TZaderzVent",  "TfSapal",
                "TfGorG", "TPogasGorG",  "Txd", "TTR",  "TsP",
                "TsadPwosd" ,  "TPr",  "Rezerw", "TGk2", "TOpr1",  "TOpr2",
                                "TOpr3", "TOpr4",  "Tost", "TzTInp",  "TzTOut",  "TzTnz",  "TzUr"    };



        /// <summary>
        /// One value per BazaC member; 23 equals (int)BazaC.SizeBasaC.
        /// </summary>
        public ushort[] _Vals = new ushort[ 23 ];
        /// <summary>
        /// SizeBasaC is the member count (23), not a real constant. It can be used as a "none
        /// selected" value.
        /// </summary>
        public enum BazaC {TpedVent, TPovtVentil, TVentil, TZaderzVent, TfSapal,
                           TfGorG, TPogasGorG, Txd, TTR, 
                           TsP, TsadPwosd , TPr, Rezerw, TGk2, 
                           TOpr1, TOpr2, TOpr3, TOpr4, 
                           Tost,
                           TzTInp, TzTOut, TzTnz, TzUr,
                           SizeBasaC};

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        //-------------- Методы -----------------------------------------------
        /// <summary>
        /// Чтение значения. Значение не из памяти MITETRO-а, а из буфера.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // The device must describe each element as 2 bytes wide; any other size throws before
            // reading.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }
            for (int i = 0; i < ValCnt ; i++)
            {
                // The helper takes offset by value, so it is advanced by 2 here. For example
                // StartVal 5 and ValCnt 4 fill _Vals[5..8] and move offset on by 8.
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }
            // Clear does not reset this flag.
            _IsUnknown = false;
        }
    }
}
