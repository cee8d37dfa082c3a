/*
 * Describes two-position sensors, each configured by a contact type, a contact number, a second
 * contact number and a float setting. The file also has name tables for the sensor kinds, and
 * SensorDpStandartArray holds 50 sensors. GetFromBuffer requires a reported structure size of 7
 * bytes. It reads the fields in a fixed order and clamps the contact type and contact number into
 * accepted ranges.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary> Стандартные Двоичные и Цифровые датчики и их тяжесть </summary>
    internal class SensorDpStandart
    {
        /// <summary>
        /// Several names share a value (HaW and PgawS are both 0), giving 20 distinct values 0..19
        /// plus SizeLSensDp = 20. StrSensorTypes and StrSensorNames have 20 entries each, indexed
        /// by those values.
        /// </summary>
        public enum SensorType : int
        {
            HaW = 0,
            PgawS = 0,
            HaN = 1,
            PgawNS = 1,
            HprW = 2,
            Sagas = 2,
            HprN = 3,
            PWosdawS = 3,
            Fz = 4,
            Fg = 5,
            TpwaW = 6,
            PpaW = 7,
            PtaN = 8,
            PogWpr = 8,
            PogHpr = 9,
            UstGor = 10,
            PgrMax = 10,
            DS = 11,  
            NSpitD = 12, 
            Pgr = 13, 
            Pgop = 14, 
            LowDischarge = 15, 
            SensDS = 16,
            SensDW = 17,
            SensGk = 18,
            ReserwSens = 19,
            SizeLSensDp = 20,
        };
        /// <summary>
        /// These name positions of the three tunable fields, and Size is their count of 3.
        /// </summary>
        public enum SensDpTune :  int
        { 
            NomerKont = 0,
            DpNZ = 1,
            tSensorDp = 2,
            Size = 3,
        }
        private IServices _Services = null;

        public string[] StrSensorTypes = {"HaW", "HaN", "HprW", "HprN", "Fz", "Fg", "TpwaW", "PpaW", "PtaN", "PogHpr", "UstGor",   
                                    "DS", "NSpitD", "Pgr", "Pgop", "LowDischarge", 
                                    "SensDS", "SensDW", "SensGk", "ReserwSens"};
        public string[] StrSensorNames = {"Нав.в", "Нав.н", "Нпр в", "Нпр н", "Фз", "Фг", "Тпв ав.в", "Рп ав.в", "Pт ав.н", "Рог ав.н", "Pгр max",
                "Сигнал Дс", "Нс.по пит", "Pгр", "Гл.Упуск", "Мал Расход","Дт ДС", "Дт ДВ",
                 "ДпГК", "Резерв"};

        /// <summary>
        /// Three single bytes plus a 4-byte float make 7 bytes, and the Modbus form is one byte
        /// longer at 8.
        /// </summary>
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = _SizeOf + 1;
        public REG.TKontType _DpNZ = SK205.REG.TKontType.NORM_RAZOMKN;
        public byte _NomerKont = 0;
        public byte _NomerKontR = 0;
        public float _tSensorDp = 0;
        public bool _IsUnknown = true;

        public SensorDpStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _DpNZ = SK205.REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
                                        INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // The size is checked before reading, so an unexpected layout throws and leaves the
            // offset untouched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);

            byte Data = 0;

            Data = buffer[offset++];
            // Only values 0 to 2 are cast to TKontType. Any other value, for example 5, becomes
            // NORM_RAZOMKN, which is also the cleared default.
            _DpNZ = (Data >= 0) && (Data <= 2) ? (REG.TKontType)Data : REG.TKontType.NORM_RAZOMKN;

            Data = buffer[offset++];
            // Contact numbers above 32 are stored as 32. For example, 40 becomes 32, while 0 to 32
            // are kept.
            _NomerKont = ((Data < 0) || (Data > 32)) ? (byte)32 : (byte)Data;

            // This second contact number is stored without any range limit.
            _NomerKontR = buffer[offset++];
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            // The offset ends exactly 7 bytes past where it began and is not realigned to the
            // Modbus struct size.
            offset += 4;            
            _IsUnknown = false;
        }
    };

    internal class SensorDpStandartArray
    {
        public IServices _Services = null;
        /// <summary>
        /// The element constructors already clear each sensor, so the array constructor does not
        /// call Clear.
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        public bool _IsUnknown = true;

        public SensorDpStandartArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    };
}
