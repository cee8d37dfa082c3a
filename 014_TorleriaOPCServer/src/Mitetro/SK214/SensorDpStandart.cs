/*
 * Decodes the settings of a two-position sensor from a seven-byte structure: contact type, contact
 * number, a second number byte and a float. SensorDpStandartArray owns 50 of these. Each is
 * cleared by its own constructor, so the array needs no Clear call before use. The caption and
 * identifier arrays have eleven entries, matching SensorType values 0 to 10.
 */
using Torleria.OPC.Server.Mitetro;
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    class SensorDpStandart
    {

        public enum SensDpTune{ NomerKont, DpNZ, tSensorDp, Size}
        public string[] StrSensorTypes = { "Dnf", "DPpr", "Durk", "Fz", "Fg", "Pogar", "DPrasr", "DptgR", "DistOstanow", "NSpitD", "Htn" };
        public string[] StrSensorNames = {"Днф", "ДРпр", "ДHкон", "Фз", "Фг", "пожар", "ДРраз.ан", "ДPг.ан", "Сигнал Дс", "Нс.по пит", "Нтн"};

        /// <summary>
        /// The seven data bytes are 1 + 1 + 1 + 4; GetFromBuffer advances offset by exactly that,
        /// not by the eight of _ModbusSizeOf.
        /// </summary>
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = 8;

        private AlvaVio.MasterOpc.Common.IServices _Services = null;
        public enum SensorType
        {
        Dnf = 0, DPpr, Durk, Fz, Fg, Pogar, DPrasr, DptgR, DistOstanow, NSpitD, Htn, SizeLSensDp 
        }
        public REG.TKontType _DpNZ=REG.TKontType.NORM_RAZOMKN;
        public byte _NomerKont = 0;
        public byte _NomerKontR = 0;
        public float _tSensorDp = 0.0f;
        public bool _IsUnknown = true;

        public SensorDpStandart(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {            
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0.0f;
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 7)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }
            byte tmp = 0;
            tmp = buffer[offset++];
            _DpNZ = (tmp >= 0 && tmp <= 2) ? (REG.TKontType)tmp : REG.TKontType.NORM_RAZOMKN;//Добавляю контроль за корректностью получаемых данных, вдруг пришло 255???
            tmp = buffer[offset++];
            // Contact numbers above 32 are stored as 32, so 40 becomes 32.
            _NomerKont = tmp < 0 || tmp > 32 ? (byte)32 : tmp;
            // The third byte is copied without any range check.
            _NomerKontR = buffer[offset++];
            // Reading the float leaves offset unchanged, so the next line advances past its four
            // bytes.
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _IsUnknown = false;
        }
    }    
    class SensorDpStandartArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        /// <summary>
        /// Elements are created in the constructor, so indices 0 to 49 are never null.
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        public bool _IsUnknown = true;
        public SensorDpStandartArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = new SensorDpStandart(_Services);
            }
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt].Clear();
            }
        }
    }    
}
