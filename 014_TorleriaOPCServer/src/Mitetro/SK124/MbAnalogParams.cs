using System;
using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Структура описывающая тип входного сигнала
    /// </summary>
    internal class MbAnalogParams
    {
        /// <summary>
        /// Типы входных сигналом
        /// </summary>
        public enum TShortType
        {
            /// <summary>
            /// Температура
            /// </summary>
            TEMPERATURE,
            /// <summary>
            /// Давление
            /// </summary>
            PRESSURE,
            /// <summary>
            /// Расход
            /// </summary>
            DISCHARGE,
            /// <summary>
            /// Уровень
            /// </summary>
            LEVEL,
            /// <summary>
            /// не используется
            /// </summary>
            NO_PARAM
        }
        /// <summary>
        /// Типы входных сигналов (имя для вывода в отчет)
        /// </summary>
        public enum TLongType
        {
            /// <summary>
            /// Температура прямой сетевой воды
            /// </summary>
            TpW,
            /// <summary>
            /// Температура обратной сетевой воды
            /// </summary>
            ToW,
            /// <summary>
            /// Температура уходящих газов
            /// </summary>
            TUg,
            /// <summary>
            /// Температура мазута
            /// </summary>
            TMas,
            /// <summary>
            /// Давление прямой сетевой воды
            /// </summary>
            PpW,
            /// <summary>
            /// Давление пара
            /// </summary>
            Ppar,
            /// <summary>
            /// Давление воздуха
            /// </summary>
            PWosd,
            /// <summary>
            /// Давление мазута
            /// </summary>
            PMas,
            /// <summary>
            /// Давление газа
            /// </summary>
            PGas,
            /// <summary>
            /// Разряжение в топке
            /// </summary>
            PTopka,
            /// <summary>
            /// Неиспользуемый параметр
            /// </summary>
            SizeWork,
            /// <summary>
            /// Давление питательной воды
            /// </summary>
            Pop = SizeWork,
            /// <summary>
            /// SizeWorkP is one past Pop, so it sizes arrays that hold all ten named parameters
            /// plus the feed-water pressure slot; SizeWork itself doubles as the "no parameter"
            /// marker and as the index of Pop.
            /// </summary>
            SizeWorkP
        }

        /// <summary>
        /// Настройки входного сигнала
        /// </summary>
        public enum SensorTune
        {
            /// <summary>
            /// Длинное описание
            /// </summary>
            LongType,
            /// <summary>
            /// Типы входных сигнлов (по умолчанию)
            /// </summary>
            Type,
            /// <summary>
            /// Номер датчика
            /// </summary>
            tn,
            /// <summary>
            /// Номер датчика (из описания)
            /// </summary>
            tv,
            /// <summary>
            /// Верхний предел
            /// </summary>
            Hv,
            /// <summary>
            /// Вес импульса (для типа входного сигнала расход)
            /// </summary>
            WesImp,
            /// <summary>
            /// Максимальое значение
            /// </summary>
            MaxVal,
            /// <summary>
            /// Минимальное значение
            /// </summary>
            MinVal,
            /// <summary>
            /// Время пост.фильтра
            /// </summary>
            TFiltr,
            /// <summary>
            /// Общее кол-во настроек
            /// </summary>
            SizeTune
        };


        //==============================================================================================
        //==============================================================================================
        //--- Общие свойства

        /// <summary>
        /// Размер в общей памяти
        /// </summary>
        public const int _SizeOf = 29;

        /// <summary>
        /// Размер в памяти в Modbus
        /// </summary>
        public const int _ModbusSizeOf = 30;

        
        //==============================================================================================
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Порт (входной сигнал)
        /// </summary>
        public TShortType _ShortType;
        /// <summary>
        /// Тип последовательного сигнала
        /// </summary>
        public TLongType _LongType;
        //==============================================================================================


        //==============================================================================================
        //==============================================================================================
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MbAnalogParams(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services reference must be set before the sensor object is created, because
            // TPsens receives it in its constructor.
            _Services = Services;
            _Ncx = new TPsens(_Services);

            // Clear dereferences _Ncx, so it can only run after _Ncx has been created.
            Clear();
        }



        /// <summary>
        /// Display names are indexed by TLongType, so their order must match the enum: eleven
        /// entries for TpW through Pop.
        /// </summary>
        public string[] _StrAnalogParamNames = {
                                                   "Тпв(пр.вода)",
                                                   "Тов",
                                                   "Туг(ух.газ.)",
                                                   "Тм(ж.топл.)",
                                                   "Рпв(пр.вода)",
                                                   "Рп(пар)",
                                                   "Рвз(воздух)",
                                                   "Рм(ж.топл.)",
                                                   "Рг(газа)",
                                                   "Рт(в топке)",
                                                   "Pтв"};

        /// <summary>
        /// Current-loop sensor types; the last two entries mean disabled and two-position.
        /// </summary>
        public string[] _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз." };
        /// <summary>
        /// Resistance thermometer types; the last two entries mean disabled and two-position.
        /// </summary>
        public string[] _TSensorList = { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500", "Отключен", "Двухпоз." };

        /// <summary>
        /// Общие свойства датчика для нагрева КСВС
        /// </summary>
        public TPsens _Ncx = null;

        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            // NO_PARAM and SizeWork both mean that the slot is unused.
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeWork;

            // The sensor settings are reset as well, so a cleared slot keeps no stale limits.
            _Ncx.Clear();
        }    
        

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // The byte layout here is two single-byte type codes followed by the TPsens block. The
            // order of reads must follow the controller's memory layout.
            byte b;

            // A byte is never below zero, so only the upper bound matters. Any code above NO_PARAM
            // (4) is read as NO_PARAM, so the enum never holds an undefined value.
            b = buffer[offset++];           b = (b < 0 || b > (byte)TShortType.NO_PARAM) ? (byte)TShortType.NO_PARAM : b;           _ShortType = (TShortType)b;            
            // Codes above SizeWork (10) fall back to SizeWork, which also reads as Pop; a value of
            // 11 (SizeWorkP) is therefore never stored.
            b = buffer[offset++];           b = (b < 0 || b > (byte)TLongType.SizeWork) ? (byte)TLongType.SizeWork : b;            _LongType = (TLongType)b;

            // The nested sensor block advances offset by its own length, so this object must be
            // read in one sequential pass.
            _Ncx.GetFromBuffer(buffer, ref offset);            

            // The unknown flag is cleared only after a full read; Clear does not set it back to
            // true.
            _IsUnknown = false;
        }

  
    }//--- class MbAnalogParams

/// <summary>
/// массив аналоговых параметров 
/// </summary>
    internal class MbAnalogParamsArray
    {
        /// <summary>
        /// This is passed on to every element; it is never used directly here.
        /// </summary>
        private AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Максимальное кол-во
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];

        /// <summary>
        /// Кол-во используемых параметров
        /// </summary>
        public int _UsedParamsCnt = 0;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public MbAnalogParamsArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services reference must be assigned before the loop, since each element's
            // constructor takes it.
            _Services = Services;

            // All fifty slots are allocated up front, so elements are never null; _UsedParamsCnt
            // tells how many are meaningful.
            for (int i = 0; i < _Params.GetLength(0); i++)
            {
                _Params[i] = new MbAnalogParams(_Services);
            }

            // Each element is already cleared by its own constructor, so this call mainly resets
            // the count to zero.
            Clear();
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            // The count is reset but the elements stay allocated; callers must rely on
            // _UsedParamsCnt and not on null checks.
            _UsedParamsCnt = 0;

            for (int i = 0; i < _Params.GetLength(0); i++)
            {
                _Params[i].Clear();
            }
        }

    };//--- class MbAnalogParamsArray
}
