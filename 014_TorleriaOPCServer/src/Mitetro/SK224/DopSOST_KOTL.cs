/*
 * Holds the extra boiler state block. DopSOST_KOTL214 decodes two 16-bit values and three status
 * bytes, and DopSOST_KOTL wraps one such instance as DopSostK3. SOST_KOTL.GetFromBuffer reads its
 * own seven bytes, then calls DopSostK3.GetFromBuffer on the same buffer and offset, so the
 * wrapper itself never parses. Clear on the wrapper forwards to the inner object.
 */
using System;

//НКет для описанаия дополнительных СОСТ для К-2х
using AlvaVio.MasterOpc.Common;//IServices

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class DopSOST_KOTL214
    {
        public UInt16 TimeDiagr;		//Время диагностики
        public UInt16 ToutAvarK;		//АВАРИйное отключение котла
        public byte Avar;			//Аварии
        public byte NoKomand;		//Невыполнение команды
        public byte Rozig;			//Розжиг/Работа
        //--------------------------------
        IServices _Services = null;	//для лога

        public DopSOST_KOTL214(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //------------------------
        //.......................
        //------------------------
        public void Clear()
        {
            TimeDiagr = 0;
            ToutAvarK = 0;
            Avar = 0;
            NoKomand = 0;
            Rozig = 0;
        }

        //------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // Reads 7 bytes and moves offset by exactly 7, with no size check. Called from
            // SOST_KOTL at start+7, it ends at start+14, which matches SOST_KOTL._SizeOf.
            TimeDiagr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;
            ToutAvarK = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;
            Avar = buffer[offset++];
            NoKomand = buffer[offset++];
            Rozig = buffer[offset++];
        }
    }

    //.........................................
    // Всего для котла 
    internal class DopSOST_KOTL
    {
        /// <summary>
        /// 7 is the byte count read by DopSOST_KOTL214.GetFromBuffer.
        /// </summary>
        public const int _SizeOf = 7;		//3 и структура
        public const int _ModbusSizeOf = 8;		//3 и структура

        IServices _IServices = null;

        public DopSOST_KOTL214 DopSostK3 = null;

        public DopSOST_KOTL(IServices Services)
        {
            _IServices = Services;

            DopSostK3 = new DopSOST_KOTL214(_IServices);

            Clear();
        }
        //-------------------------
        public void Clear()
        {
            DopSostK3.Clear();
        }
    }
}
