/*
 * Names the executive mechanism kinds and decodes one mechanism's boiler number byte from a reply
 * buffer; IMArray keeps 50 of these.
 */
using AlvaVio.MasterOpc.Common;//IServices

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //ИМ
    //

    internal class IM
    {
        public enum IMKinds
        {
            DWL = 0,
            /// <summary>
            /// DSL and NasosCL both equal 1, so the enum has 12 distinct values, 0 to 11. SizeLI
            /// (12) equals the length of IMStrKinds and IMNames, which are indexed by kind.
            /// </summary>
            DSL = NasosCL,
            NasosCL = 1,
            KWL = 2,
            KPFL = 3,
            MK = 4,
            Gk1L = 5,
            Gk2L = 6,
            GkpL = 7,
            KS = 8,
            TR = 9,
            _ACL = 10,   // + на ОИМ сигнала 
            DrotL = 11,//мощность


            SizeLI = 12
        }
        //-------------------
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;

        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        /// <summary>
        /// 24 is both the cleared value and the upper bound that GetFromBuffer enforces.
        /// </summary>
        public byte _NomerKont = 24;	// номер котла
        //--------------------------
        public string[] IMStrKinds =
		{ "DWL", "DSL","KWL","KPFL","MK","Gk1L","Gk2L","GkpL",
                "KS","TR","_ACL","DrotL"};

        public string[] IMNames =    // Названия ИМ в программе СПЕКОН
		{ "ДВ", "ДС","КО","КПР","МК","ГК1","ГК2","ГКП",
                "КЗ","ТР","Вых.сиг.АС","ДРот"};
        //---------------------------------------------------------
        public IM(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            _NomerKont = 24;
        }
        //--------------------
        //--------------------------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                // Thrown before reading, so offset is unchanged on a mismatch.
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            byte Num;

            Num = buffer[offset++];
            // Numbers above 24 are capped, so a byte of 30 gives 24 and a byte of 5 stays 5. Only
            // one byte is consumed, and offset is not moved to the Modbus struct size here.
            if (Num > 24)
                Num = 24;
            _NomerKont = Num;

            _IsUnknown = false;
        }
    }
}
