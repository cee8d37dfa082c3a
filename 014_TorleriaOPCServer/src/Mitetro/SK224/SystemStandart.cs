/*
 * Holds the system configuration and state tables and decodes the 11-byte system record from a
 * reply buffer. GetFromBuffer checks the structure size and reads eleven bytes, one per field, in
 * declaration order. It normalizes the Opressovka byte, then moves offset to the start plus the
 * Modbus record size so the next structure lines up. SostEnum values index the StrSostEnum texts,
 * while SysTune and TOpressovka number tuning items and test types. Clear zeroes the fields but
 * leaves _IsUnknown as is.
 */
using System;
using AlvaVio.MasterOpc.Common;//IServices

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //Система
    //
    internal class SystemStandart
    {
        /// <summary>
        /// 11 is the number of bytes GetFromBuffer reads; the Modbus size of 12 is one byte more.
        /// </summary>
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;
        //--------------------------
        public enum SysTune
        {
            /// <summary>
            /// Ten tuning items numbered 0 to 9; Size (10) is their count.
            /// </summary>
            Power = 0,
            GraphikSwitch = 1,
            GorelkaType = 2,
            KotelType = 3,
            ToplivoType = 4,
            RozjigType = 5,
            RaspolKZ = 6,
            PilotGorelka = 7,
            Opressovka = 8,
            Sk1Regim = 9,
            Size = 10
        }
        //--------------------------
        public enum TOpressovka
        {
            /// <summary>
            /// The valid range is 0 to 3; GetFromBuffer replaces any larger byte with EPSEND (0).
            /// </summary>
            EPSEND = 0,
            RUSSA = 1,
            AMAX = 2,
            GAZ_SERVIS = 3
        }
        //---------------------------------------
        public string[] StrSostEnum =
						 {"Исходное сост.","Исходное сост.","Исходное сост.","Перевод в Исходн сост.","Предв.опер. выполнены?",
						  "Предв.опер. выполнены?","Контроль ГГК","Котел к рас- топке готов","Предварит. вентил.","Предварит. вентил.",
						  "Уст.ИМ в растоп.полож-е","Розжиг запальника","Нет факела запальника","Повторн. вентил.","Повторн. вентил.",
						  "Уст.ИМ в растоп.полож-е","Повторный розжиг запальн."," Розжиг горелки","Нет факела горелки"," Розжиг горелки",
						  " Малое горение"," Прогрев котла"," Рабочий режим","АO НС вентил","Останов котла вент","Остан.котла Гор.резерв",
						  "Есть предуп. ситуации","Котел к рас- топке готов","Вентил. закончена"," "," Пуск ДС",   //Пуск ДС только для К-202
						  "Контроль ГГК ГКП закрыт","Контроль ГГК КО открыт","Контроль ГГК КО открыт+","Контроль ГГК ГКП открыт",
						  "Ожид.уст-ки СК1","Опрес. СК1","Розжиг СК1","Уст-ка в МГ"," Рабочий режим,PC"};
        public IServices _Services = null;
        //---------------------------------- State of system-----------------------------------
        public byte _YesAkkum = 0;	// Press = 1 , Not Press = 0;
        public byte _SysM = 0;		// Graphik switch = 1 
        public byte _SysG = 0;		// Idper`s Type Gorelki
        public byte _SysK = 0;		// Kotel type
        public byte _SysT = 0;		// Toplivo type
        public byte _RegimRoz = 0;		// RegimRoz = 0 - Auto, =1 - operator
        public byte _QuestKZ = 0;		// =0 - no; =1 - voz; =2 - visual; =3 - voz&visual
        public byte _TypeGorelki = 0;		// Gorelki =1; ДС =2
        public byte _Opressovka   = 0;       //  Тип Опрессовок
        public byte _GraphikSwitch = 0;	// на график	
        public byte _PosledOpressov = 0;

        public bool _IsUnknown = true;						//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        //enum SostEnum - состояние Системы !!!!!!!!!!!
        //------------------------------------------------
        public enum SostEnum
        {
	        /// <summary>
	        /// StrSostEnum has 40 texts, one for each value from SET_PIT (0) to WORK_REG_PCG (39).
	        /// SizeSostFun (40) therefore equals its length, and a state value can index it
	        /// directly.
	        /// </summary>
	        SET_PIT = 0,
	        WEIT_PUSK,
	        WEIT_PAROL_INP,
	        WEIT_SET	,
        	WEIT_ENTER,
	        CONTR_GT_K,
           
	        WEIT_PUSK_VENT,
	        WEITdT_PREDV_VENT,
	        PREDV_VENTIL,
	
	        WEITdT_RAST,
	        WEITdP_RAST,
	        WEITdT_SAPAL,
	        NO_FZ,
	
	        WEITdP_POVT_VENT,
	        WEITdT_POVT_VENT,
	        WEITdP_POVT_SAPAL,
	        WEITdPTf_POVTSAPAL,
	        WEITdT_SAPAL_O,
	        NO_FG,
	
	        WEIT_PUSKNAL2,
	        WEIT_PUSKNAL2_1,
	        WEIT_PROGR,
	        WORK_REG,
	        WEIT_AVAR_OSTANOV,
	        WEIT_OSTANOV_STAT,
	        WARM_RESERV,
	        WEIT_PUSK_OSTANOW,
	        WEIT_PUSK_OSTANOW_PV,
	        WEIT_TB2,
        	WEIT_PGOP,
	        CONTR_ZAD_DW,
        	AMAX_ALL_CLOSE,
        	AMAX_VPUSK,
        	AMAX_PIK,
	        AMAX_WYPUSK,
	        CONTR_DPVENT_SK1,			//"Провер. 2-й поз. дат.прот. у ГА
	        WEIT_OPR_SK1,
	        WEIT_ROZIG_GORELOK,			//"Розжиг всех горелок фронта СК1
	        WEIT_MINI_GOR,				//"Мини-горелка фронта СК1
	        WORK_REG_PCG,
	        SizeSostFun
        }

        //----------------------------------------------------------------
        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //----------------------------------------------------------------
        public void Clear()
        {
	        // Zeroes every decoded field; _IsUnknown keeps its value.
	        _YesAkkum = 0;	// Press = 1 , Not Press = 0;
	        _SysM = 0;		// Graphik switch = 1 
	        _SysG = 0;		// Idper`s Type Gorelki
	        _SysK = 0;		// Kotel type
	        _SysT = 0;		// Toplivo type
	        _RegimRoz = 0;	// RegimRoz = 0 - Auto, =1 - operator
	        _QuestKZ = 0;	// =0 - no; =1 - voz; =2 - visual; =3 - voz&visual
	        _TypeGorelki = 0;
	        _Opressovka = 0;       //  Тип опрессовок
	        _GraphikSwitch = 0;	// на график	
            _PosledOpressov = 0;
        }

        //--------------------------------------------------------------
        //--------------------------------------------------------------
        //--------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                // Thrown before any read, so offset is unchanged on a mismatch.
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int BeginOfffset = offset;
            byte Num = 0;

            // Bytes 0 to 7 are copied straight into the first eight fields without range checks.
            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];

            Num = buffer[offset++];
            // An out-of-range type falls back to the first value, not the largest: byte 7 gives
            // EPSEND (0), while byte 2 stays AMAX.
            if (Num > (byte)TOpressovka.GAZ_SERVIS)
                Num = (byte)TOpressovka.EPSEND;
            _Opressovka = Num;

            // Bytes 9 and 10 complete the 11 bytes that _SizeOf expects.
            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Realigns from the record start rather than from where the reads stopped. If
            // GetModbusStructSize returns 12, start 40 gives 52, one byte past the 11 bytes read.
            offset = BeginOfffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }

    }
}
