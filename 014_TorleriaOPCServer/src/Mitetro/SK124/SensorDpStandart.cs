using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Класс описывает структуру состояния двухпозиционных датчиков ограничений горелочного контура (ГК) TGK055.ВHP
    /// </summary>
    internal class SensorDpStandart
    {
        /// <summary>
        /// Дискретные сэенсоры
        /// </summary>
        public enum SensorType
        {
            /// <summary>
            /// This order matches the first nine members of AvarPredSit.Avar_PredSit and the two
            /// string arrays below.
            /// </summary>
            Fz,
            Fg,
            PgrMax,
            Pog_an,
            UstGor,
            DS,
            NSpitD,
            Pgr,
            SensGk,
            SizeLSensDp
        };


        /// <summary>
        /// Структура дискретного сэенсора
        /// </summary>
        public enum SensDpTune
        {
            /// <summary>
            /// These names label the three settings; the bytes are read in a different order, DpNZ
            /// first.
            /// </summary>
            NomerKont,
            DpNZ,
            tSensorDp,
            Size
        };

        /// <summary>
        /// массив названий сэенсоров
        /// </summary>
        public string[] StrSensorTypes = { "Fz", "Fg", "PgrMax", "Pog_an", "UstGor", "DS", "NSpitD", "Pgr", "SensGk" };
        /// <summary>
        /// массив типов дискретных сэенсоров
        /// </summary>
        public string[] StrSensorNames = { "Фз", "Фг", "Pгр max", "Рог ан", "Уст гор", "Сигн Дс", "Нс.пит", "Pгр", "ДпГК" };

        
        //==============================================================================================
        //==============================================================================================
        //--- Общие свойства

        /// <summary>
        /// Размер структуры в общей памяти
        /// </summary>
        public const int _SizeOf = 7;

        /// <summary>
        /// Размер структуры в памяти в Modbus
        /// </summary>
        public const int _ModbusSizeOf = 8;
        //==============================================================================================      

        #region avrSensor
        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// указатель на интерфейс OPC-клиента
        /// </summary>
        private AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// This uses REG's contact type, so values 0–2 share REG's meaning.
        /// </summary>
        public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;
        /// <summary>
        /// Номер состояния входного датчика для эмуляции
        /// </summary>
        public byte _NomerKont = 0;
        /// <summary>
        /// Номер состояния входного датчика (норм. разомк.)
        /// </summary>
        public byte _NomerKontR = 0;
        
        /// <summary>
        /// считанное состояние датчика с верхнего уровня
        /// </summary>
        public float _tSensorDp = 0;

        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;


        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public SensorDpStandart(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The unknown flag stays true until the first read.
            _Services = Services;
            Clear();
        }

        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Установка настроек по умполчанию
        /// </summary>
        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }        

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // The record is 7 bytes: 3 single bytes plus one 4-byte float.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 7)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }


            // Codes 0 and 1 are kept; anything higher becomes NO_SENS. The b >= 0 test is always
            // true for a byte.
            byte b = 0;             b = buffer[offset++];             _DpNZ = ((b >= 0 && b <= (byte)REG.TKontType.NORM_ZAMKN) ? (REG.TKontType)b : REG.TKontType.NO_SENS);             
            // The emulation input is clamped to NoDp (32). The next byte is stored without a
            // check.
            b = buffer[offset++];             _NomerKont = ((b >= 0 && b <= REG.NoDp) ? b : (byte)REG.NoDp);             _NomerKontR = buffer[offset++];             
            // The float is byte-order reversed and the offset is advanced by hand.
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);                 offset += 4;

            _IsUnknown = false;
        }//---GetFromBuffer
        #endregion
        //==============================================================================================


    }//--- class SensorDpStandart


    
}
