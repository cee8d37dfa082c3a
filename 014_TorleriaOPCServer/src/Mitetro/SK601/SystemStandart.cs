/*
 * Decodes and stores one SK601 system settings record from a device buffer, and supplies the enums
 * and labels used to read it. GetFromBuffer checks the reported record size against _SizeOf and
 * reads eleven bytes in a fixed order. It replaces an out-of-range _Opressovka value, then moves
 * offset to the start plus the Modbus record size. Clear zeroes every setting but leaves
 * _IsUnknown, which only GetFromBuffer clears.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class SystemStandart
    {
        /// <summary>
        /// Numbers ten settings from Power (0) to Sk1Regim (9); Size is set to 10 by hand and does
        /// not follow added members.
        /// </summary>
        public enum SysTune : int
        {
            Power = 0,
            GraphikSwitch,
            GorelkaType,

            KotelType,
            ToplivoType,
            RozjigType,

            RaspolKZ,
            PilotGorelka,
            Opressovka,

            Sk1Regim,


            Size = 10
        };

        //размер  структуры сохраняемых в РЦ и доступ к ним по Modbus
        public const int _SizeOf = 11; 
        /// <summary>
        /// _SizeOf, 11, equals the single bytes GetFromBuffer reads; the Modbus form is 12.
        /// </summary>
        public const int _ModbusSizeOf = 12; 

        public IServices _Services;

        /// <summary>
        /// Four values, 0 to 3, the range GetFromBuffer keeps for _Opressovka.
        /// </summary>
        public enum TOpressovka : int
        {
            EPSEND = 0,
            RUSSA,
            AMAX,
            GAZ_SERVIS,
        };

        /// <summary>
        /// Labels indexed by SostEnum: 45 entries for values 0 (SET_PIT) to 44 (GT_WYPUSK), some
        /// repeated across states; KALIBR_R (45) and KALIBR_I (46) lie past the end.
        /// </summary>
        public string[] StrSostEnum = {	
            "Исходное сост.",                        
            "Исходное сост.",                         
			"Исходное сост.",       
            "Перевод в Исходн сост.",      
			"Предв.опер. выполнены?",     
			"Предв.опер. выполнены?",     
			"Контроль ГтЗ",              
			"Топка к рас-топке готова",       
			"Предварит. вентил.",       
			"Предварит. вентил.",       
			"Уст.ИМ в растоп.полож-е",       
			"Розжиг запальника",       
			"Нет факела запальника",       
			"Повторн. вентил.",       
			"Повторн. вентил.",        
			"Уст.ИМ в растоп.полож-е",       
			"Повторный розжиг запальн.",       
			" Розжиг горелки",          
			"Нет факела горелки",          
			" Розжиг горелки",          
			" Малое горение",            
			" Прогрев системы",            
			" Рабочий режим",             
			"АO НС вентил",               
			"Останов системы вент",        
			"Ост.системы Гор.резерв",      
			"Есть предуп. ситуации",      
			"Система к рас- топке готов",  
			"Вентил. закончена",          
			" ", 
			" Пуск ВГ",       
			"Контроль ГГК ГКП закрыт",     
			"Контроль ГГК КО открыт",   
			"Контроль ГГК КО открыт+",   
            "Контроль ГГК ГКП открыт",   
			"Ожид.уст-ки СК1",             
			"Опрес. СК1",                 
			"Розжиг СК1",                 
			"Уст-ка в МГ",                 
			" Рабочий режим,PC",           
			"Врем.останов",               
			"Контроль ГГК ГКП закрыт",    
			"Контроль ГГК КО открыт",     
			"Контроль ГГК КО закр+",      
			"Контроль ГГК ГКП открыт"      
		};        

        public bool _IsUnknown = true;

        public enum SostEnum : int
        {
            SET_PIT = 0,
            WEIT_PUSK,
            WEIT_PAROL_INP,
            WEIT_SET,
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
            CONTR_DPVENT_SK1,
            WEIT_OPR_SK1,
            WEIT_ROZIG_GORELOK,
            WEIT_MINI_GOR,
            WORK_REG_PCG,
            TIME_RESERV,
            GT_ALL_CLOSE,
            GT_VPUSK,
            GT_PIK,
            GT_WYPUSK,

            /// <summary>
            /// 45, the number of states with a label; KALIBR_R reuses it so the two extra states
            /// follow as 45 and 46.
            /// </summary>
            SizeSostFun, //45
            KALIBR_R = SizeSostFun,
            KALIBR_I,

            /// <summary>
            /// Set explicitly to 47, one past KALIBR_I.
            /// </summary>
            SizeSostRegistr = 47
        };

        public byte _YesAkkum;
        public byte _SysM;                  
        public byte _SysG;                  
        public byte _SysK;                  
        public byte _SysT;                  
        
        public byte _RegimRoz;                  
        public byte _QuestKZ;               
		public byte _TypeGorelki;

        public byte _Opressovka; 

        public byte _GraphikSwitch;
        public byte _PosledOpressov;
        
        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {
            _YesAkkum = 0;
            _SysM = 0;
            _SysG = 0;
            _SysK = 0;
            _SysT = 0;
            _RegimRoz = 0;
            _QuestKZ = 0;
            _TypeGorelki = 0;
            _Opressovka = 0;
            _GraphikSwitch = 0;
            _PosledOpressov = 0;
        }
         public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
         {
            int SizeToUse = MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
            // Any other layout is rejected with a UserException before reading, so offset is
            // unchanged on failure.
            if (SizeToUse != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            int OldOffset = offset;
            
            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];

            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];
            // Values above 3 fall outside TOpressovka and are stored as 0 (EPSEND), e.g. 7 becomes
            // 0 while 2 stays 2.
            byte b = buffer[offset++];
            _Opressovka = b > (byte)0x03 ? (byte)0 : b;
            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Eleven bytes have been read; resetting from OldOffset skips the rest of the Modbus
            // record, e.g. one byte if GetModbusStructSize reports 12.
            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }


    };
}
