/*
 * Keeps a table of ten 16-bit constants indexed by BazaC, with a display label and a type name for
 * each index held in matching order. GetFromBuffer fills a slice of _Vals from a received byte
 * buffer after checking that the reported element size is two bytes, and then marks the data as
 * known. Clear zeroes the values but leaves _IsUnknown as it was.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class BazaConstArray
    {
        /// <summary>
        /// TContrResursNasosPdp_8 aliases BasaTContrResurs (5), so SizeBasaC is 10, which matches
        /// the ten entries in each string array.
        /// </summary>
        public enum BazaC
        {
            TpedWorkReg=0,
            TNullAvarNasos,
            TOnnDopN,
            TOnnNasosAvPdp_9,
            TOnnNasosOutW_11,
            BasaTContrResurs,
            TContrResursNasosPdp_8 = BasaTContrResurs,
            TContrResursNasosAvPdp_9,
            TContrResursNasosInpW_10,
            TContrResursNasosOutW_11,
            TContrResursNasosSet_5,
            SizeBasaC
        }
        /// <summary>
        /// This array is indexed by BazaC. Adding an enum member without a label here breaks that
        /// one-to-one order.
        /// </summary>
        public string[] StrBazaC = new string[]{
			"t нп",
			"t ав.н",//нетРегулируемый
			"t доп.н",//нетРегулируемый
		 //уставки            
			"tК9пвкл К8",//tнз, с, t канала снижения УНН "
			"tК11пвкл К10", //tнз, с, t канала снижения УНН"
		//определять для каждой конкретной з/с
			"tкр К8",//tнз, с
			"tкр К9",//tнз, с
			"tкр К10",//tнз, с
			"tкр К11",//tнз, с
			"tкр К5"}//tнз, с
        ;
        public string[] StrBazaCTypes = new string[]{
			"TpedWorkReg",
			"TNullAvarNasos",//нетРегулируемый
			"TOnnDopN",//нетРегулируемый
			"TOnnNasosAvPdp_9",
			"TOnnNasosOutW_11",
			"TContrResursNasosPdp_8",
			"TContrResursNasosAvPdp_9",
			"TContrResursNasosInpW_10",
			"TContrResursNasosOutW_11",
			"TContrResursNasosSet_5"}
        ;
        public UInt16[] _Vals = new UInt16[(int)BazaC.SizeBasaC];
        public IServices _Services;
        public Boolean _IsUnknown = true;//данные неизвестны
        //-------------------------------------------------------------------------------------------
        public BazaConstArray ()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear ();
        }
        //-----------------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer (Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, Boolean IsStandartModbus)
        {
            // The size check runs before any read, so a mismatch throws UserException and leaves
            // offset and _Vals untouched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != sizeof(UInt16))
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

            // StartVal + ValCnt must not exceed 10, or the index goes past _Vals. For example,
            // StartVal 5 with ValCnt 5 fills indices 5..9 and advances offset by 10.
            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(UInt16);//Na3.4
            }
            // The flag is set even when ValCnt is 0 and no value was read.
            _IsUnknown = false;
        }
    }
}
