/*
 * Describes a two-position contact sensor on a boiler and decodes its 7-byte settings record:
 * contact type, boiler number, a second number byte and a float. SensorDpStandartArray holds 50 of
 * these. The sensor type enum and its two string tables give a code and a display name for each
 * sensor kind. GetFromBuffer checks the structure size first, then reads strictly in order and
 * clears _IsUnknown.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class SensorDpStandart
    {
        //--------------------------------
        // Датчик на котле с двухпозиционным контактом
        //--------------------------------
        public enum SensorType
        {
            HaW,
            /// <summary>
            /// Each explicit value repeats the value of the implicit member before it (HaW and
            /// PgawS are both 0, PtaN and PogWpr are 8, UstGor and PgrMax are 10). The enum
            /// therefore has 20 distinct values, 0 to 19, and SizeLSensDp is 20, the length of both
            /// string tables.
            /// </summary>
            PgawS = 0,
            HaN,
            PgawNS = 1,
                 
            HprW,
            Sagas = 2,
            HprN,
            PWosdawS = 3,
            Fz,
            Fg,
             
            TpwaW,
            PpaW,
            PtaN,
            PogWpr = 8,
            PogHpr,

            UstGor,
            PgrMax = 10,
            DS,
            NSpitD,
            Pgr,

            Pgop,
            LowDischarge,
            SensDS,
            SensDW,
            SensGk,

            ReserwSens,

            SizeLSensDp                 //Размер списка сенсоров
        }
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = 8;

        IServices _Services = null;
        public string[] StrSensorTypes =            //N тип датчика
        {"HaW","HaN","HprW","HprN","Fz","Fg","TpwaW","PpaW","PtaN","PogHpr","UstGor",
              "DS","NSpitD","Pgr","Pgop","LowDischarge","SensDS","SensDW","SensGk","ReserwSens"};
        public string[] StrSensorNames =             //Имя на OPC сервере для датчика
        {"Нав.в","Нав.н","Нпр в","Нпр н","Фз","Фг","Тпв ав.в","Рп ав.в","Pт ав.н","Рог ав.н","Pгр max",
              "Сигнал Дс","Нс.по пит","Pгр","Гл.Упуск","Мал Расход","Дт ДС","Дт ДВ","ДпГК","Резерв"};

        public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;	//в  НЗ	
        public byte _NomerKont = 0;	//номер котла
        public byte _NomerKontR = 0;	//
        public float _tSensorDp = 0;	//кратн запровер

        public bool _IsUnknown = true;						//ИА данные сообщения неизвестны и источник (устройство) не отвечает 
        //helpfuns for Tuneparams
        public enum SensDpTune { NomerKont = 0, DpNZ = 1, tSensorDp = 2, Size = 3 }

        //-------------------------------------------------
        public SensorDpStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;	//в  НЗ	
            _NomerKont = 0;	//номер котла
            _NomerKontR = 0;	//
            _tSensorDp = 0;	//кратн запровер
        }
        //--------------------------------------------------------------
        //--------------------------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }
            byte NumSt = 0;

            NumSt = buffer[offset++];
            // A byte above SIZE_KONT is mapped to SIZE_KONT itself; the >= 0 test always holds for
            // a byte.
            _DpNZ = NumSt >= 0 && NumSt <= (byte)REG.TKontType.SIZE_KONT ? (REG.TKontType)NumSt : REG.TKontType.SIZE_KONT;
            NumSt = buffer[offset++];
            // Boiler numbers above 32 are capped at 32, so 40 becomes 32; the < 0 test never holds
            // for a byte.
            _NomerKont = NumSt < 0 || NumSt > 32 ? (byte)32 : NumSt;
            _NomerKontR = buffer[offset++];

            // Bytes 3 to 6 hold the float, bringing the total to 7. Offset ends exactly 7 past its
            // start, with no jump to the 8-byte Modbus size.
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            
            _IsUnknown = false;
        }
    }
    
}
