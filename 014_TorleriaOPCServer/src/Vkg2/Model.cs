/*
 * Holds the in-memory model for a gas-metering device driver and moves parts of it to and from raw
 * byte buffers. The per-pipe, external-pressure-sensor, display, gas-parameter and limiter classes
 * read fields in a fixed order with GetFromBuffer; several also write them back with SetToBuffer.
 * Both kinds of method share an offset passed by ref, so the caller can chain several blocks over
 * one buffer and each method moves the offset past exactly the bytes it used. Multi-byte fields go
 * through the Service reverse helpers, and single bytes are copied directly. The attribute enums,
 * name tables and ArrayList wrappers describe where an OPC item's value comes from and hold
 * records, commands, attributes and timestamps.
 */
using System;
using System.Collections.Generic;
using AlvaVio.MasterOpc.Common;
using System.Collections;
using System.Windows.Forms;

namespace Torleria.OPC.Server.Vkg2
{
    #region Доп. классы структуры данных

    /// <summary>
    /// Grid of 8 rows by 2 columns of 16-bit values for the external pressure sensor. A block
    /// parsed from a buffer takes 8 * 2 * 2 = 32 bytes.
    /// </summary>
    internal class ExtSensPNs
    {
        /// <summary>
        /// Starts true and becomes false only at the end of a successful GetFromBuffer. Clear does
        /// not set it back to true.
        /// </summary>
        public bool _IsUnknown = true;
        public IServices _Services = null;
        public UInt16[,] _vals = new UInt16[8, 2];

        public ExtSensPNs(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _vals.GetLength(0); i++)
                for (int j = 0; j < _vals.GetLength(1); j++)
                    _vals[i, j] = 0;
            Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < _vals.GetLength(0); i++)
                for (int j = 0; j < _vals.GetLength(1); j++)
                    _vals[i, j] = 0;
        }
        /// <summary>
        /// Fills the grid row by row, with the column index in the inner loop: [0,0], [0,1], [1,0]
        /// and so on. Each value takes two bytes, so an offset of 10 ends at 42.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            for (int i = 0; i < _vals.GetLength(0); i++)
                for (int j = 0; j < _vals.GetLength(1); j++)
                {
                    UInt16 val = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                    _vals[i, j] = val;
                    offset += 2;
                }
            // Set only after all 16 values are stored. If a read throws partway, the flag stays as
            // it was, even though some cells have already changed.
            _IsUnknown = false;
        }
    }


    /// <summary>
    /// Groups one pipe's measured values with its NS flags. Clear resets both parts together.
    /// </summary>
    internal class PipeData
    {
        public IServices _Services = null;
        public PipeValues _Values = null;
        public PipeNs _Ns = null;
        public PipeData(IServices Services)
        {
            _Services = Services;
            _Values = new PipeValues(_Services);
            _Ns = new PipeNs(_Services);
        }
        public void Clear()
        {
            _Values.Clear();
            _Ns.Clear();
        }
    }

    /// <summary>
    /// Same pairing as PipeData, but for the external pressure sensor: measured values plus the 8x2
    /// NS grid.
    /// </summary>
    internal class ExtSensPData
    {
        public IServices _Services = null;
        public ExtSensPValues _Values = null;
        public ExtSensPNs _Ns = null;
        public ExtSensPData(IServices Services)
        {
            _Services = Services;
            _Values = new ExtSensPValues(_Services);
            _Ns = new ExtSensPNs(_Services);
        }
        public void Clear()
        {
            _Values.Clear();
            _Ns.Clear();
        }
    }
    /// <summary>
    /// One dated snapshot of device data: treaty values, three pipes, the external pressure sensor,
    /// a timestamp and a flag that says whether the date produced data.
    /// </summary>
    internal class DataRecord
    {

        public IServices _Services;
        public TreatyPipeValues _Treaty;
        public PipeData[] _Pipe;
        public ExtSensPData _ExtSensP;
        public DateTime _Chrono;
        public bool _gotADate;

        /// <summary>
        /// Three pipes, as in SYSTEM_CONFIG. A new record counts as dated, so that its commands
        /// are sent; a date the device has no data for clears the flag.
        /// </summary>
        public DataRecord(IServices Services)
        {
            _Services = Services;
            _Treaty = new TreatyPipeValues(_Services);
            _Pipe = new PipeData[3];
            for (int i = 0; i < _Pipe.GetLength(0); i++)
            {
                _Pipe[i] = new PipeData(_Services);
            }
            _ExtSensP = new ExtSensPData(_Services);
            _gotADate = true;
        }
        /// <summary>
        /// Resets every pipe and the external-sensor group. _Treaty, _Chrono and _gotADate keep
        /// their values.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _Pipe.GetLength(0); i++)
            {
                _Pipe[i].Clear();
                _ExtSensP.Clear();
            }

        }




    }
    /// <summary>
    /// Typed wrapper over an ArrayList of records. Indexed access accepts only 0 to Count-1; with
    /// three records, positions 0, 1 and 2 work, and 3 or -1 throws.
    /// </summary>
    internal class DataRecordArray
    {
        private ArrayList _attrArray = new ArrayList();
        public DataRecordArray()
        {
        }
        public void Add(DataRecord attr)
        {
            _attrArray.Add(attr);
        }
        public DataRecord GetAt(int pos)
        {
            // The check uses the current count, so SetAt can only replace an existing entry and
            // never appends one.
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (DataRecord)_attrArray[pos];
        }
        public void SetAt(int pos, DataRecord item)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            _attrArray[pos] = item;
        }
        public int GetCount()
        {
            return _attrArray.Count;
        }
        /// <summary>
        /// ArrayList.Remove drops the first entry that is equal to the argument. DataRecord does
        /// not override Equals, so equality is by reference here. The call does nothing when the
        /// record is absent.
        /// </summary>
        public void Remove(DataRecord d)
        {
            _attrArray.Remove(d);
        }
        public void Clear()
        {
            _attrArray.Clear();
        }
    }
    /// <summary>
    /// Label strings used to mark an item's unit system as SI or the other supported system.
    /// </summary>
    internal class AttributeConstants
    {
        // Типы Единиц Измерения
        public const string UnitTypeSi = "СИ";
        public const string UnitTypeMks = "МКС";
        public AttributeConstants() { }
    }
    /// <summary>
    /// Extends the base item attributes with the fields that locate an item's value in device data:
    /// source kind and number, archive kind, value or NS subgroup, the per-source enum member, unit
    /// and write flags, and the current value.
    /// </summary>
    internal class ItemAttributesVkg2 : ItemAttributes
    {
        // Источники данных для расположения атрибутов в ModBuss-е
        public enum SOURCE_NAME
        {
            EMPTY = 0,       // источник не задан
            PIPE = 1,       // Теплосчетчик
            EXT_SENSOR_P = 2,       // Внешний датчик Давления
            DISPLAY = 3,       // Дисплей
            COMMON = 4,       // Общие данные
            CONFIG = 5,       // Конфигурация
            SERVICE = 6         // Служебные значения
        }
        // типы архивов, содержащие переменные. Свойство задающее текущ. архив, содержится у переменных  входящих в DateterArray - зависимых от даты, а также для самого DateterArray
        public enum ARCHIVE_TYPE
        {
            EMPTY = 0,           // Архив не задан
            CURRENT = 1,           // Текущее значение
            CURRENT_ITOGO = 2,           // Текущее значение с нарастающим итогом
            ARCHIVE_HOUR = 3,           // Часовой архив
            ARCHIVE_DAILY = 4,           // Суточный архив
            ARCHIVE_HOUR_ITOGO = 5,           // Часовой архив версия Без нарастающего итога
            ARCHIVE_DAILY_ITOGO = 6            // Суточный архив версия Без нарастающего итога
        }
        // подтипы переменных - полей зав-их от даты (группы значений В7-34Тк)
        public enum BIG_SOURCE_NAME
        {
            EMPTY = 0, // источник не задан - не заполнен атрибут
            VALUE = 1, // составная переменная по Value - содержит числовые поля
            NS = 2  // составная переменная по Ns - содержит NS поля
        }
        // Наименование величин, измеряемых датчиками
        public enum PipeValNames
        {
            XCO2 = 0,
            XN2,
            XR0,
            T,
            Pabs,
            Pover,
            dP,
            Gn,
            Gw,
            R0,
            CO2,
            N2,
            /// <summary>
            /// Size is the count of the named members, 12. It matches the length of
            /// _StrPipeValNames, so a member cast to int indexes its label.
            /// </summary>
            Size
        }
        /// <summary>
        /// Indexed by (int)PipeValNames. For example, (int)PipeValNames.T is 3 and gives "T".
        /// </summary>
        public static string[] _StrPipeValNames = {
           "XCO2",
           "XN2",
           "XR0",
           "T",
           "Pabs",
           "Pover",
           "dP",
           "Gn",
           "Gw",
           "R0",
           "CO2",
           "N2",
       };

        // Наименование величин, измеряемых датчиками
        public enum PipeNsNames
        {
            Tmax = 0,
            Tmin,
            Pmax,
            Pmin,
            Gmax,
            Gmin,
            Gsit,
            Gsostsit,
            BalancedSit,
            NoCntBySit,
            NoPower,
            /// <summary>
            /// Size is 11, equal to the number of entries in _StrPipeNsNames.
            /// </summary>
            Size
        }
        public static string[] _StrPipeNsNames =
            {
                "Tmax",
                "Tmin",
                "Pmax",
                "Pmin",
                "Gmax",
                "Gmin",
                "Gsit",
                "Gsostsit",
                "BalancedSit",
                "NoCntBySit",
                "NoPower",

           };

        /// <summary>
        /// Two members, with Size equal to 2.
        /// </summary>
        public enum ExtSensPNsNames
        {
            max = 0,
            min,
            Size
        }
        public static string[] _StrExtSensPNsNames =
            {
                "min",
                "max",
           };
        // Общие переменные не заависимые от даты
        public enum COMMON_TYPE
        {
            DateReset = 0,
            ArchEnd,
            CurrentTime,
            Size
        }
        public enum CONFIG_TYPE
        {
            GUse = 0,
            TUse,
            PUse,
            SensPNo,
            ExtSensPUse,
            NsG,
            NsT,
            NsP,
            NsNoPwr,
            RepHour,
            Size
        }
        public enum DisplayPart
        {
            Content = 0,
            Cursor,
            KeyCode,
            Size
        }
        public enum SERVICE_TYPE
        {
            Password = 0,
            XCO2,
            XN2,
            XR0,
            Pbar,
            InUse,
            Threshold,
            DeadZone,
            Period,
            Duration,
            Quantity,
            EndSwitch,
            Size
        }


        public ArrayList _dateArrayOfArray;
        // Архив - тип
        public ARCHIVE_TYPE _ArchiveType;
        // Имя источника данных составного типа
        public SOURCE_NAME _SourceName;
        // Имя типа переменной для переменных из массива.  Например - Tmax, Tmin внутри PipeValNames
        public BIG_SOURCE_NAME _BigSourceName;
        // Номер источника данных. Например - номер трубопровода для данных Трубопровода
        public int _SourceNum;
        // Интервал сбора архивных данных для различных ID
        public TimeSpan _Interval;
        // Дата получения данных. В конфигурацию встречается - в архиве это Дата начала сбора
        public DateTime _Date;
        // Флаг установки единиц измерения СИ или МКС 
        public bool _IsSi;
        // Флаг разрешения чтения/записи 
        public bool _WriteEnable;
        /*** Перечисление по источникам  значений ***/
        public PipeValNames _PipeValNames;
        public PipeNsNames _PipeNsNames;
        public ExtSensPNsNames _ExtSensPNsNames;
        public DisplayPart _DisplayPart;
        public COMMON_TYPE _CommonType;
        public CONFIG_TYPE _ConfigType;
        public SERVICE_TYPE _ServiceType;
        /*** Значение  :) ***/
        public object _value;

        /// <summary>
        /// Defaults: no source, archive or subgroup; source number 1; zero interval; a date of zero
        /// ticks (DateTime.MinValue); SI units on; writing off.
        /// </summary>
        public ItemAttributesVkg2(DriverItem item)
            : base(item)
        {
            _dateArrayOfArray = new ArrayList();
            _ArchiveType = ARCHIVE_TYPE.EMPTY;
            _SourceName = SOURCE_NAME.EMPTY;
            _BigSourceName = BIG_SOURCE_NAME.EMPTY;
            _SourceNum = 1;
            _Interval = TimeSpan.Zero;
            _Date = new DateTime(0);
            _IsSi = true;
            _WriteEnable = false;
        }
    }
    /// <summary>
    /// ArrayList wrapper for Modbus commands. Its range-checked GetAt matches the other wrappers,
    /// but it has no SetAt.
    /// </summary>
    internal class ModbusCommandArray
    {
        private ArrayList _Array = new ArrayList();
        public ModbusCommandArray()
        {
        }
        public void Add(ModbusCommand attr)
        {
            _Array.Add(attr);
        }
        public ModbusCommand GetAt(int pos)
        {
            if (pos >= _Array.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (ModbusCommand)_Array[pos];
        }
        public int GetCount()
        {
            return _Array.Count;
        }
        public void Remove(ModbusCommand d)
        {
            _Array.Remove(d);
        }
        public void Clear()
        {
            _Array.Clear();
        }
    }

    /// <summary>
    /// ArrayList wrapper for item attributes. GetAt and SetAt throw outside 0 to Count-1, and
    /// Remove drops the first equal entry or does nothing.
    /// </summary>
    internal class ItemAttributesVkg2Array
    {
        private ArrayList _attrArray = new ArrayList();
        public ItemAttributesVkg2Array()
        {
        }
        public void Add(ItemAttributesVkg2 attr)
        {
            _attrArray.Add(attr);
        }
        public ItemAttributesVkg2 GetAt(int pos)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (ItemAttributesVkg2)_attrArray[pos];
        }
        public void SetAt(int pos, ItemAttributesVkg2 item)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            _attrArray[pos] = item;
        }
        public int GetCount()
        {
            return _attrArray.Count;
        }
        public void Remove(ItemAttributesVkg2 d)
        {
            _attrArray.Remove(d);
        }
        public void Clear()
        {
            _attrArray.Clear();
        }
    }
    /// <summary>
    /// Timestamp list with the same bounds-checked access as the other wrappers. It also holds two
    /// historian answer handles, which stay null until assigned.
    /// </summary>
    internal class DateTimeArray
    {
        private ArrayList _attrArray = new ArrayList();
        // ссылка для хранения архива IServices.ReadHistoric();
        public AlvaVio.MasterOpc.Common.IHistorianReadAnswer _HistorianReading = null;
        // ссылка на запрос выдачи событий в случае реалтайм трендов в истории
        public AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer _AdviseReading = null;
        public DateTimeArray() { }
        public void Add(MarkedDateTime attr)
        {
            _attrArray.Add(attr);
        }
        public MarkedDateTime GetAt(int pos)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (MarkedDateTime)_attrArray[pos];
        }
        public void SetAt(int pos, MarkedDateTime item)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            _attrArray[pos] = item;
        }
        public int GetCount()
        {
            return _attrArray.Count;
        }
        public void Remove(MarkedDateTime d)
        {
            _attrArray.Remove(d);
        }
        public void Clear()
        {
            _attrArray.Clear();
        }
    }
    #endregion

    #region Основные классы структуры данных

    /// <summary>
    /// Device configuration: three pipe setups, NS calculation modes kept as raw bytes, the report
    /// hour and two 8-entry measure-type tables. _IsUnknown starts true.
    /// </summary>
    internal class SYSTEM_CONFIG
    {
        internal class PIPE_CONFIG
        {
            /// <summary>
            /// Each member before Size indexes StrTGUse. It has 11 members and 11 labels, so NotUse
            /// (10) maps to the last label. Size has no label, and using it as an index throws
            /// IndexOutOfRangeException.
            /// </summary>
            public enum TGUse
            {
                //      ting_t         ting_r
                //      -------------------
                SU1L = 0,    //      1+;             +
                SU1K,        //      1+;             -
                SU2L,        //      2+;             +
                SU2K,        //      2+;             -
                SU1LP,       //      1+;             +
                SU1KP,       //      1+;             -
                SU3L,        //      3+;             +
                SU3K,        //      3+;             -
                Proporc,     //      ?;              ?
                F,           //      F;              +/-

                NotUse,    // не измеряется

                //Terminator
                Size
            };
            /// <summary>
            /// Member values 0 to 3 line up with the four StrTPUse labels, so NotUse (0) shows the
            /// first label.
            /// </summary>
            public enum TPUse
            {
                NotUse = 0,    // не измеряется
                Abs,	       // абсолютное давление
                Izb,	       // избыточное давление
                Dogov,	       // договорное давление

                //Terminator
                Size
            };
            /// <summary>
            /// Same layout as TGUse: 11 sensor members, matching the 11 StrTTUse labels, with
            /// NotUse last at index 10.
            /// </summary>
            public enum TTUse
            {
                _50P = 0,      // Термопреобразователь сопротивления 50П
                _Pt50,         // Термопреобразователь сопротивления Pt50
                _100P,         // Термопреобразователь сопротивления 100П
                _Pt100,        // Термопреобразователь сопротивления Pt100
                _50M,          // Термопреобразователь сопротивления 50М
                _Cu50,         // Термопреобразователь сопротивления Cu50
                _100M,         // Термопреобразователь сопротивления 100М
                _Cu100,        // Термопреобразователь сопротивления Cu100
                _500P,         // Термопреобразователь сопротивления 500П
                _Pt500,        // Термопреобразователь сопротивления Pt500

                NotUse,    // не измеряется

                //Terminator
                Size
            };

            public byte _EnergyCarrier;
            public TGUse _GUse;
            public TPUse _PUse;
            public TTUse _TUse;

            // Привязка датчиков давления трубопроводов #0.._PORTS
            public byte _PSensNo;

            public byte _dTUse;

            /// <summary>
            /// Label tables are instance fields, so every PIPE_CONFIG carries its own copy of the
            /// arrays. Read them with (int) of the matching enum field.
            /// </summary>
            public string[] StrTGUse = {      "СУ1л",
                                              "СУ1к",
                                              "СУ2л",
                                              "СУ2к",
                                              "СУ1лп",
                                              "СУ1кп",
                                              "СУ3л",
                                              "СУ3к",
                                              "Пропорц.",
                                              "F" ,
                                              "Не изм." };
            public string[] StrTPUse = {      "Не исп.",
                                              "Изм. абс.",
                                              "Изм. изб.",
                                              "Догов." };
            public string[] StrTTUse = {      "50П",
                                              "Pt50",
                                              "100П",
                                              "Pt100",
                                              "50М",
                                              "Cu50",
                                              "100М",
                                              "Cu100",
                                              "500П",
                                              "Pt500",
                                              "Не изм." };

            /// <summary>
            /// A new pipe setup reports every measurement as not used, and its byte fields start at
            /// zero.
            /// </summary>
            public PIPE_CONFIG()
            {
                _EnergyCarrier = (byte)0;
                _GUse = TGUse.NotUse;
                _PUse = TPUse.NotUse;
                _TUse = TTUse.NotUse;
                _PSensNo = (byte)0;
                _dTUse = (byte)0;
            }
        }
        /// <summary>
        /// Values 0 to 2 index StrNS_CALC in the same order. size equals 3, the number of labels.
        /// </summary>
        public enum NS_CALC
        {
            with_pods = 0,
            no_calc = 1,
            without_podst = 2,

            size
        };
        /// <summary>
        /// The constructor fills all three slots, so no entry is null after construction.
        /// </summary>
        public PIPE_CONFIG[] _PipeConfig = new PIPE_CONFIG[3];
        public byte _GNsCalc;
        public byte _TNsCalc;
        public byte _PNsCalc;
        public byte _NoPwrNsCalc;
        public byte _ReportHour;
        public string[] StrNS_CALC = {      "с подст.",
                                              "счет отменен",
                                              "без подст." };
        // Перечень типов отображаемых параметров
        public byte[] _PMeasureType = new byte[8];
        public byte[] _TMeasureType = new byte[8];
        public bool _IsUnknown;
        public SYSTEM_CONFIG()
        {
            for (int i = 0; i < _PipeConfig.GetLength(0); i++)
            {
                _PipeConfig[i] = new PIPE_CONFIG();
            }
            _GNsCalc = (byte)0;
            _TNsCalc = (byte)0;
            _PNsCalc = (byte)0;
            _NoPwrNsCalc = (byte)0;
            _ReportHour = (byte)0;
            _IsUnknown = true;
        }


    }
    /// <summary>
    /// Mirror of the device display: 32 text bytes, a cursor position and a key code. It also has
    /// its own unknown flag.
    /// </summary>
    internal class DisplayModified
    {
        /// <summary>
        /// KEY_NUM takes the value of NOKEY (10). size_key_code continues from there, so it is 11
        /// and equals NOKEY + 1.
        /// </summary>
        public enum TKeyCodes
        {
            RIGHT = 0,    // Стрелка вправо для быстрой смены индикации
            LEFT,         // Стрелка влево для быстрой смены индикации
            DOWN,         // Стрелка вверх для перемещения по меню
            UP,           // Стрелка вниз для перемещения по меню
            ENTER,        // Ввод
            WDOWN,        // Плавная прокрутка стрелка вниз
            WUP,          // Плавная прокрутка стрелка вверх
            HOME,         // Кнопка защиты от пыли (принудительный выход на главный экран)
            PROTECT,      // Кнопка защиты
            HOMEUP,       // Устройство активизировано - на дисплей была выведена информация - 
            // он вернулся в режим ожидания
            NOKEY,      // Кнопка не нажата
            KEY_NUM = NOKEY,
            size_key_code
        }
        public const int _ContentSize = 32;
        public IServices _Services = null;
        /// <summary>
        /// Raw byte buffer of 50 bytes. GetFromBuffer fills only the first _ContentSize (32) of
        /// them.
        /// </summary>
        public byte[] _Display = new byte[50];
        public string _Content = "";
        public int _CursorPos = 0;
        public int _KeyCode = 0;
        // Флаг доступности данных в Объекте
        public bool _IsUnknown = true;

        public DisplayModified(IServices Services)
        {
            _Services = Services;
        }
        /// <summary>
        /// Resets the text, cursor and key code. The _Display bytes and _IsUnknown are left as they
        /// are.
        /// </summary>
        public void Clear()
        {
            _Content = "";
            _CursorPos = 0;
            _KeyCode = 0;
        }
        /// <summary>
        /// Takes 33 bytes: 32 bytes of text, then one cursor byte, so an offset of 5 ends at 38.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Array.Copy(buffer, offset, _Display, 0, _ContentSize);
            offset += _ContentSize;
            // The cursor byte comes right after the text. The post-increment moves the shared
            // offset past it.
            _CursorPos = buffer[offset++];
            char[] cmessage = new char[_ContentSize];
            // Each byte is widened to a char without translation, so the conversion helper
            // receives the raw byte codes with code page 866 passed alongside.
            for (int i = 0; i < _ContentSize; ++i)
            {
                cmessage[i] = '\0';
                cmessage[i] = (char)_Display[i];
            }
            _Content = Service.ConvertCharsToString(cmessage, 866, _Services);
            _IsUnknown = false;
        }
    }

    /// <summary>
    /// Gas composition parameters: CO2, N2 and R0 are always present, and Pbar is optional. _ParCnt
    /// records which layout was read so that writing reproduces it.
    /// </summary>
    internal class TGasParams
    {
        // Флаг доступности данных в Объекте
        public bool _IsUnknown = true;
        public IServices _Services = null;
        public float _CO2 = 0.0f;
        public float _N2 = 0.0f;
        public float _R0 = 0.0f;
        public float _Pbar = 0.0f;
        public int _ParCnt = 0;

        public TGasParams(IServices Services)
        {
            _Services = Services;
        }
        /// <summary>
        /// The data_length argument selects the layout. With 12 bytes, three floats are read and
        /// _ParCnt becomes 3. With 16 bytes, Pbar is read as well, _ParCnt becomes 4 and the offset
        /// moves by 16. With 12 or fewer, _Pbar keeps its earlier value.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, int data_length)
        {
            _CO2 = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _N2 = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _R0 = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _ParCnt = 3;
            if (data_length > 12)
            {
                _Pbar = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
                _ParCnt = 4;
            }
            _IsUnknown = false;
        }
        /// <summary>
        /// Writes 12 bytes, or 16 when _ParCnt is above 3, moving offset and length by the same
        /// amount. For example, length 2 with four parameters becomes 18. The caller must size the
        /// buffer for this.
        /// </summary>
        public void SetToBuffer(byte[] buffer, ref int offset, ref int length)
        {
            Service.SetAndReverseSingleToArray(_CO2, buffer, offset, _Services);
            offset += 4;
            length += 4;
            Service.SetAndReverseSingleToArray(_N2, buffer, offset, _Services);
            offset += 4;
            length += 4;
            Service.SetAndReverseSingleToArray(_R0, buffer, offset, _Services);
            offset += 4;
            length += 4;
            if (_ParCnt > 3)
            {
                Service.SetAndReverseSingleToArray(_Pbar, buffer, offset, _Services);
                offset += 4;
                length += 4;
            }
        }
    }

    /// <summary>
    /// Limiter settings block of 16 bytes: one byte, two floats, three 16-bit values and one final
    /// byte, in that order.
    /// </summary>
    internal class TLimitterPresets
    {
        // Флаг доступности данных в Объекте
        public bool _IsUnknown = true;
        public IServices _Services = null;

        public byte _InUse = 0;
        public float _Threshold = 0.0f;
        public float _DeadZone = 0.0f;
        public Int16 _Period = 0;
        public Int16 _Duration = 0;
        public Int16 _Quantity = 0;
        public Byte _EndSwitch = 0;

        public TLimitterPresets(IServices Services)
        {
            _Services = Services;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _InUse = buffer[offset++];
            _Threshold = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _DeadZone = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            // The unsigned value is reinterpreted as signed, so 0xFFFF becomes -1. SetToBuffer
            // casts it back to ushort, so the bits survive a read and write.
            _Period = (Int16)Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Duration = (Int16)Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Quantity = (Int16)Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _EndSwitch = buffer[offset++];
            _IsUnknown = false;
        }
        /// <summary>
        /// Writes the same 16 bytes in the same order GetFromBuffer reads them, so a parsed block
        /// can be written back field for field. The length grows by 16.
        /// </summary>
        public void SetToBuffer(byte[] buffer, ref int offset, ref int length)
        {
            buffer[offset] = _InUse;
            offset += 1;
            length += 1;
            Service.SetAndReverseSingleToArray(_Threshold, buffer, offset, _Services);
            offset += 4;
            length += 4;
            Service.SetAndReverseSingleToArray(_DeadZone, buffer, offset, _Services);
            offset += 4;
            length += 4;
            Service.SetAndReverseUshortToArray((ushort)_Period, buffer, offset, _Services);
            offset += 2;
            length += 2;
            Service.SetAndReverseUshortToArray((ushort)_Duration, buffer, offset, _Services);
            offset += 2;
            length += 2;
            Service.SetAndReverseUshortToArray((ushort)_Quantity, buffer, offset, _Services);
            offset += 2;
            length += 2;
            buffer[offset] = _EndSwitch;
            offset += 1;
            length += 1;
        }
    }

    #endregion
}
