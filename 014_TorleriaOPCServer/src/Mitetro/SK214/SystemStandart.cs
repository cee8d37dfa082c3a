/*
 * Holds the controller's system configuration bytes together with a caption table for its
 * operating states. GetFromBuffer requires the reported structure size to equal eleven and reads
 * eleven bytes in a fixed order into the fields. It clamps only _Opressovka, then sets the
 * caller's offset to the start plus the Modbus struct size. SostEnum and StrSostEnum run in
 * parallel: 35 states, 0 to 34, each with one caption, so a state number indexes its caption.
 */
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    class SystemStandart
    {
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;

        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        /// <summary>
        /// Four values, 0 to 3; GetFromBuffer uses GAZ_SERVIS as the upper bound for _Opressovka.
        /// </summary>
        public enum TOpressovka {EPSEND, RUSSA, AMAX, GAZ_SERVIS };
    	public enum SostEnum
	    {
		    SET_PIT, WEIT_PUSK, WEIT_PAROL_INP, WEIT_SET, WEIT_ENTER, CONTR_GT_K, WEIT_PUSK_VENT,                //0-6
		    WEITdT_PREDV_VENT, PREDV_VENTIL, WEITdT_RAST, WEITdP_RAST, WEITdT_SAPAL, NO_FZ,                     //7-12
		    WEITdP_POVT_VENT, WEITdT_POVT_VENT, WEITdP_POVT_SAPAL, WEITdPTf_POVTSAPAL,                          //13-16
		    WEITdT_SAPAL_O, NO_FG, WEIT_PUSKNAL2, WEIT_PUSKNAL2_1, WEIT_PROGR, WORK_REG,                        //17-22
		    WEIT_AVAR_OSTANOV, WEIT_OSTANOV_STAT, WARM_RESERV, WEIT_PUSK_OSTANOW,                               //23-26
		    WEIT_PUSK_OSTANOW_PV, WEIT_TB2, WEIT_PGOP, CONTR_ZAD_DW,                                            //27-30
		    AMAX_ALL_CLOSE, AMAX_VPUSK, AMAX_PIK, AMAX_WYPUSK,                                                  //31-34
	        SizeSostFun
	    };
        /// <summary>
        /// 35 captions in SostEnum order; several states share the same caption text, and index 29
        /// is a single space.
        /// </summary>
        public string[] StrSostEnum = 
        {
            "Исходное сост.", "Исходное сост.", "Исходное сост.", "Перевод в Исходн сост.", 
            "Предв.опер. выполнены?", "Предв.опер. выполнены?", "Контроль ГГК",
            "Котел к рас- топке готов", "Предварит. вентил.", "Предварит. вентил.", "Уст.ИМ в растоп.полож-е", "Розжиг запальника", "Нет факела запальника",
            "Повторн. вентил.", "Повторн. вентил.", "Уст.ИМ в растоп.полож-е", "Повторный розжиг запальн.", " Розжиг горелки",
            "Нет факела горелки", " Розжиг горелки", "Есть факел горелки", " Прогрев котла", " Рабочий режим", "АO НС вентил", "Останов котла вент", 
            "Остан.котла Гор.резерв", "Есть предуп. ситуации", "Котел к рас- топке готов",
            "Вентил. закончена", " ", " Пуск ДС", "Контроль ГГК ГКП закрыт", "Контроль ГГК КО открыт", "Контроль ГГК КО открыт+", "Контроль ГГК ГКП открыт"
        };


        /// <summary>
        /// Nine settings, with Size equal to 9.
        /// </summary>
        public enum SysTune
        {
           Power,
           GraphikSwitch,
           GorelkaType,
           KotelType,
           ToplivoType,
           RozjigType,
           RaspolKZ,
           PilotGorelka,
           Opressovka,
           Size
        }


        /// <summary>
        /// The fields are listed in the exact order GetFromBuffer reads them, one byte each.
        /// </summary>
        public byte _YesAkkum = 0;
        public byte _SysM = 0;
        public byte _SysG = 0;
        public byte _SysK = 0;
        public byte _SysT=0;
        public byte _RegimRoz = 0;
        public byte _QuestKZ = 0;
        public byte _TypeGorelki = 0;
        public byte _Opressovka = 0;
        public byte _GraphikSwitch = 0;
        public byte _PosledOpressov = 0;
        public bool _IsUnknown = true;

        public SystemStandart(AlvaVio.MasterOpc.Common.IServices Services)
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
            // The check runs before offset is touched, so a throw leaves the caller's position
            // unchanged.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int InitialOffset = offset;
            byte tmp = 0;
            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];
            tmp = buffer[offset++];
            // Values above 3 fall back to EPSEND, so 7 becomes 0; values 0 to 3 are kept.
            _Opressovka = tmp > (int)TOpressovka.GAZ_SERVIS ? (byte)TOpressovka.EPSEND : tmp;
            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Moves offset by the Modbus size rather than by the eleven bytes read, so any padding
            // in that size is skipped.
            offset = InitialOffset+MitetroService.GetModbusStructSize(InfoModbus,IsStandartModbus);
            _IsUnknown = false;
        }
    }
}
