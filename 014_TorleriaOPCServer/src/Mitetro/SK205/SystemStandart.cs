/*
 * Holds one 11-byte system-configuration record read from the controller, plus enumerations and a
 * text table for controller states and settings. GetFromBuffer requires a reported struct size of
 * exactly 11. It reads the eleven bytes in fixed order and limits the pressure-test selector to
 * the four TOpressovka values. Afterwards it moves the offset to the record start plus the Modbus
 * struct size. Until a read succeeds every field is 0 and _IsUnknown is true.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary> Стандарный набор + есть ли Акккумулятор </summary>
    internal class SystemStandart
    {
        /// <summary>
        /// The table has 36 texts, matching the 36 SostEnum positions counted by SizeSostFun, so a
        /// state value from 0 to 35 indexes it directly.
        /// </summary>
        public string[] StrSostEnum = {"Исходное сост.", "Исходное сост.", "Исходное сост.", "Перевод в Исходн сост.", 
		"Предв.опер. выполнены?", "Предв.опер. выполнены?", 
		"Контроль ГГК",  
		"Котел к рас- топке готов", "Предварит. вентил.", "Предварит. вентил.", "Уст.ИМ в растоп.полож-е",
		"Розжиг запальника",  "Нет факела запальника", "Повторн. вентил.", "Повторн. вентил.", 
		"Уст.ИМ в растоп.полож-е", "Повторный розжиг запальн.",  " Розжиг горелки",
		"Нет факела горелки", 
		" Розжиг горелки", "Есть факел горелки", " Прогрев котла", " Рабочий режим",
		"АO НС вентил", "Останов котла вент", "Остан.котла Гор.резерв", "Есть предуп. ситуации",   
     		"Котел к рас- топке готов", "Вентил. закончена", " ", " Пуск ДС",
		"Контроль ГГК ГКП закрыт", "Контроль ГГК КО открыт", "Контроль ГГК КО открыт+", "Контроль ГГК ГКП открыт", "Рабочий режим, PC"};
        public enum SostEnum : int
        {
            SET_PIT,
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
            WORK_REG_PCG,
            SizeSostFun
        };
        /// <summary>
        /// Setting positions run from 0 (Power) to 8 (PilotGorelka ... Opressovka), and Size is 9.
        /// </summary>
        public enum SysTune {Power = 0, GraphikSwitch, GorelkaType, KotelType, ToplivoType, RozjigType,  RaspolKZ, PilotGorelka, Opressovka, Size}; 
        /// <summary>
        /// GetFromBuffer accepts only these four codes, 0 to 3, for _Opressovka.
        /// </summary>
        public enum TOpressovka 
        {
          EPSEND    =     0,
          RUSSA     =     1,
	      AMAX      =     2,
          GAZ_SERVIS =    3
        } ;
        public IServices _Services = null;
        public byte _YesAkkum = 0;
        public byte _SysM = 0;
        public byte _SysG = 0;
        public byte _SysK = 0;
        public byte _SysT = 0;
        public byte _RegimRoz = 0;
        public byte _QuestKZ = 0;
        public byte _TypeGorelki = 0;
        public byte _Opressovka = 0;
        public byte _GraphikSwitch = 0;
        public byte _PosledOpressov = 0;
        public bool _IsUnknown = true; 

        /// <summary>
        /// Eleven single-byte fields are read at positions 0..10, and the Modbus form adds one byte
        /// to make 12.
        /// </summary>
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = _SizeOf + 1;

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

        public void GetFromBuffer(byte[] buffer, ref int offset,
                                               INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // The size is validated first, so a wrong layout throws before the offset or any field
            // changes.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            int OldOffset = offset;
            byte TberVal = 0;

            _YesAkkum = buffer[offset++];   // -- 0
            _SysM = buffer[offset++];       // -- 1
            _SysG = buffer[offset++];       // -- 2
            _SysK = buffer[offset++];       // -- 3
            _SysT = buffer[offset++];       // -- 4
            _RegimRoz = buffer[offset++];   // -- 5
            _QuestKZ = buffer[offset++];    // -- 6
            _TypeGorelki = buffer[offset++];// -- 7
            // For example, a raw value of 5 is stored as 0 (EPSEND), while 2 (AMAX) is kept.
            TberVal = buffer[offset++];
            _Opressovka = TberVal > 3 ? (byte)0 : TberVal;// -- 8
            _GraphikSwitch = buffer[offset++];// -- 9
            _PosledOpressov = buffer[offset++];// -- 10
            // The offset is rewound to the start and then moved by the reported Modbus size. If
            // that size is 12, the byte after the eleven read is skipped.
            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    };
}
