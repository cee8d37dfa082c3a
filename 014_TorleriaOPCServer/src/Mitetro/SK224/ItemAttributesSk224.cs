using System;
using System.Collections;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
	/// <summary>
	/// Расширение ItemAttributes для специфических параметров сервера ОПС
	/// </summary>
	internal class ItemAttributesSk224 : ItemAttributes
	{
		/// <summary>
		/// Интервал архивирования
		/// </summary>
		public TimeSpan _Interval = TimeSpan.Zero;

		/// <summary>
		/// Тип архива (сейчас всегда VQT)
		/// </summary>
		public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;
		/// <summary>
		/// Тип аналогового параметра
		/// </summary>
		public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
		/// <summary>
		/// Имя большого источника данных
		/// </summary>
		public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;
		/// <summary>
		/// Тип аварийного состояния
		/// </summary>
		public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
		/// <summary>
		/// Тип параметра регулятора
		/// </summary>
		public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLRAlles;
		/// <summary>
		/// Тип параметра состояния регулятора
		/// </summary>
		public REG.TRegSost _RegSost = REG.TRegSost.Nest;
		/// <summary>
		/// Номер регулятора в массиве
		/// </summary>
		public int _NsRegInd = -1;
		/// <summary>
		/// Вид исполнительного механизма
		/// </summary>
		public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
		/// <summary>
		/// Является ли системное состояние значимым для регулятора, бит 6 первого байта m_SystemSost
		/// </summary>
		public bool _SystemSostIsVal = false;
		/// <summary>
		/// Признак части экрана
		/// </summary>
		public DisplayPart _DisplayPart = DisplayPart.CONTENT;
		/// <summary>
		/// Признак записываемого флага
		/// </summary>
		public bool _WriteEnable = false;
		/// <summary>
		/// Имя источника - параметры-значения или параметры-настроечные 
		/// </summary>
		public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;
		/// <summary>
		/// Тип настройки аналогового параметра
		/// </summary>
		public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
		/// <summary>
		/// Признак первого чтения, чтобы заполнить некоторые поля с именами, после TIMER сбросить флаг в true
		/// </summary>
		public bool _FirstDirectRead = true;
		/// <summary>
		/// Тип настройки параметров регулятора
		/// </summary>
		public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
		/// <summary>
		/// Тип датчика давления
		/// </summary>
		public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
		/// <summary>
		/// Тип настройки параметра датчика давления состояния котла
		/// </summary>
		public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
		/// <summary>
		/// Тип настройки параметра системыы
		/// </summary>
		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
		/// <summary>
		/// Тип настройки параметра Базы Констант
		/// </summary>
		public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
		/// <summary>
		/// Понадобилось для считывания температурного графика за один раз
		/// </summary>
		public int _TempGraphNo = -1;
		/// <summary>
		/// Значение параметра
		/// </summary>
		public object _value = null;

		/// <summary>
        /// Конструктор для SK224 (ОПС)
		/// </summary>
		public ItemAttributesSk224(DriverItem item) : base(item)
		{
		}
		/// <summary>
		/// Копирование структуры класса
		/// </summary>
		public void CopyTo(ItemAttributesSk224 dest)
		{
			// Only the item reference and the archive interval are transferred. All other fields
			// of dest keep their own values.
			dest._DriverItem = _DriverItem;
			dest._Interval = _Interval;
		}
		/// <summary>
		/// Тип архива (сейчас всегда VQT)
		/// </summary>
		public enum ARCHIVE_TYPE
		{
			EMPTY, CURRENT
		};

		/// <summary>
		/// Имена больших источников данных в прошивке
		/// </summary>
		public enum BIG_SOURCE_NAME
		{
			/// <summary>
			/// EMPTY comes first so that the default value 0 means "no source".
			/// </summary>
			EMPTY, DATE_TIME, ANALOG_VALUE, AVAR_PRED_SIT, SOST_INP_REG,
			NS_REG, SOST_IM, SYSTEM_SOST, NOMER_BLOCK_Z, SOST_K,
			ONN_K, SOST_OUT, SOST_INP_S, DISPLAY, SOST_REG,
			REGUL_STV, TUNES_ANALOG_SENSORS, TUNES_REGULATORS, TUNE_SENSOR_DP, TUNE_SYSTEM,
			TUNE_IM, TUNE_USTAVKI, TUNE_BAZA_C, TUNE_TEMP_GRAPHIK, TUNE_DAY_GRAPHIK,
			TUNE_SOST_KOTL, TUNE_GORELKA_NASTR
		};

		/// <summary>
		/// Части экрана
		/// </summary>
		public enum DisplayPart
		{
			/// <summary>
			/// CONTENT is the default value 0.
			/// </summary>
			CONTENT, CURSOR, MODE, KEY_CODE
		};
		/// <summary>
		/// Имя источника - параметры-значения или параметры-настроечные
		/// </summary>
		public enum SOURCE_NAME
		{
			VALUES, TUNES
		};
	};
	/// <summary>
	/// Массив атрибутов для тегов ОПС
	/// </summary>
	internal class ItemAttributesSk224Array
	{
		/// <summary>
		/// Динамический массив атрибутов
		/// </summary>
		private ArrayList _attrArray = new ArrayList();

		/// <summary>
		/// Конструтор
		/// </summary>
		public ItemAttributesSk224Array()
		{
		}
		/// <summary>
		/// Добавление к массиву
		/// </summary>
		public void Add(ItemAttributes attr)
		{
			_attrArray.Add(attr);
		}
		/// <summary>
		/// Позиционный доступ к массиву
		/// </summary>
		public ItemAttributesSk224 GetAt(int pos)
		{
			// Valid indices are 0..Count-1. The text passed here goes into the exception's
			// parameter name, not its message.
			if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			// The list accepts any ItemAttributes through Add, so this cast throws
			// InvalidCastException if an element is not an ItemAttributesSk224.
			return (ItemAttributesSk224)_attrArray[pos];
		}
		/// <summary>
		/// Позиционная установка нового элемента
		/// </summary>
		public void SetAt(int pos, ItemAttributesSk224 item)
		{
			if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			// Replacing an element requires an existing slot, so this method cannot be used to
			// grow the list; use Add for that.
			_attrArray[pos] = item;
		}
		/// <summary>
		/// Получение количества элементов
		/// </summary>
		public int GetCount()
		{
			return _attrArray.Count;
		}
		/// <summary>
		/// Удаление объекта
		/// </summary>
		public void Remove(ItemAttributesSk224 d)
		{
			// The element is removed by Equals comparison, and only its first occurrence. If the
			// element is absent, nothing happens.
			_attrArray.Remove(d);
		}
		/// <summary>
		/// Очиска
		/// </summary>
		public void Clear()
		{
			_attrArray.Clear();
		}	
	};

    /// <summary>
    /// Массив команд Modbus
    /// </summary>
    internal class ModbusCommandArray
    {
        /// <summary>
        /// Динамический массив команд
        /// </summary>
        private ArrayList _Array = new ArrayList();

        /// <summary>
        /// Конструтор
        /// </summary>
        public ModbusCommandArray()
        {
        }
        /// <summary>
        /// Добавление к массиву
        /// </summary>
        public void Add(ModbusCommand attr)
        {
            _Array.Add(attr);
        }
        /// <summary>
        /// Позиционный доступ к массиву
        /// </summary>
        public ModbusCommand GetAt(int pos)
        {
            if (pos >= _Array.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

            return (ModbusCommand)_Array[pos];
        }
        /// <summary>
        /// Получение количества элементов
        /// </summary>
        public int GetCount()
        {
            return _Array.Count;
        }
        /// <summary>
        /// Удаление объекта
        /// </summary>
        public void Remove(ModbusCommand d)
        {
            _Array.Remove(d);
        }
        /// <summary>
        /// Очиска
        /// </summary>
        public void Clear()
        {
            _Array.Clear();
        }
    };
    /// <summary>
    /// Настройки датчика - соответствуют структуре TPsens в spec_sk224
    /// </summary>
    internal class TPsens
    {
        /// <summary>
        /// Размерность объекта в байтах на PC
        /// </summary>
        public const int _SizeOf = 27;

        /// <summary>
        /// Размерность объекта в байтах для Modbus RTU
        /// </summary>
        public const int _ModbusSizeOf = 28;

        /// <summary>
        /// 1 - аналоговые параметры
        /// </summary>
        public Byte Type;
        /// <summary>
        /// Верхнее значение предела измерения датчика, зависит от типа датчика для аналоговых датчиков
        /// </summary>
        public float Max;
        /// <summary>
        /// Нижнее значение предела измерения датчика, зависит от типа датчика для аналоговых датчиков
        /// </summary>
        public float Min;
        /// <summary>
        /// Сопротивление меди, только для датчиков типа Cu, подробнее в настройке канала аналогового входа
        /// </summary>
        public float Hwc;
        /// <summary>
        /// Весовой импульс, м3
        /// </summary>
        public float WesImp;
        /// <summary>
        /// Верхнее и нижнее значение рабочего диапазона, зависит от типа аналогового датчика. Если (ВНР = НРР = 0), то подразумеваются технические параметры датчика 
        /// </summary>
        public float[] tUstWork = new float[2];
        /// <summary>
        /// Постоянная времени фильтра
        /// </summary>
        public ushort tFiltr;
        /// <summary>
        /// Константа TRUE - неизвестное значение
        /// </summary>
        public bool _IsUnknown = true;
        /// <summary>
        /// Интерфейс фунций из драйвера
        /// </summary>
        public IServices _Services = null;

        /// <summary>
        /// Конструктор
        /// </summary>
        public TPsens(IServices Services)
        {
            _Services = Services;

            // Clear also zeroes tUstWork, so this loop leaves the array in the same state that
            // Clear would.
            for (int i = 0; i < tUstWork.GetLength(0); ++i)
            {
                tUstWork[i] = 0.0f;
            }
            // Type stays 0 and _IsUnknown stays true until GetFromBuffer succeeds.
            Clear();
        }
        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            Type = 0;
            Max = 0.0f;
            Min = 0.0f;
            Hwc = 0.0f;
            WesImp = 0.0f;
            for (int i = 0; i < tUstWork.GetLength(0); ++i)
            {
                tUstWork[i] = 0.0f;
            }
            tFiltr = 0;
        }
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            int j;

            // The layout is 1 type byte, then four floats (16 bytes), then two tUstWork floats (8
            // bytes), then a 2-byte ushort, giving 27 bytes in total, which matches _SizeOf. The
            // order of the reads must match the device structure exactly, because each read moves
            // the shared offset forward.
            Type = buffer[offset++];
            // The floats are read from the buffer at the current offset and are not range-checked,
            // so Max and Min are stored as received.
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            for (j = 0; j < tUstWork.GetLength(0); ++j)
            {
                tUstWork[j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Only _SizeOf bytes are consumed here. The one extra byte counted in _ModbusSizeOf
            // (28) is not skipped by this method, so any stride over the Modbus buffer has to be
            // applied by the caller.
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            // The object is marked as known only after every field has been read. If the buffer is
            // too short, an exception is thrown partway through, _IsUnknown stays true, and offset
            // has already moved past the fields that were read.
            _IsUnknown = false;
        }
    };
	/// <summary>
	/// Структура конфигурации аналоговых параметров, в буфере 28 байт, есть запас
	/// </summary>
	internal class MbAnalogParams
	{
		/// <summary>
        /// Размерность объекта в байтах на PC
		/// </summary>
		public const int _SizeOf = 29;
		/// <summary>
        /// Размерность объекта в байтах для Modbus RTU
		/// </summary>
		public const int _ModbusSizeOf = 30;

		/// <summary>
		/// Тип аналогового параметра (0-3)
		/// </summary>
		public TShortType _ShortType;
		/// <summary>
		/// Длинный тип аналогового параметра (0-15)
		/// </summary>
		public TLongType _LongType;
		/// <summary>
		/// Интерфейс фунций из драйвера
		/// </summary>
		public IServices _Services = null;
		/// <summary>
		/// Настройка аналогового датчика
		/// </summary>
		public TPsens _Ncx = null;

		/// <summary>
		/// Константа TRUE - неизвестное значение
		/// </summary>
		public bool _IsUnknown = true;

		/// <summary>
		/// There are 15 short names, one per TLongType value 0..14 in declaration order. Because
		/// PMas and Pgp share 7, the name table and the enum members do not line up one-to-one
		/// after index 6.
		/// </summary>
		public string[] _StrAnalogParamNames = new string[15]
            {
                "Тпв", "Тов", "Туг", "Ттоп", "Рпв", "Рп", "Рвз", "Рм", "Рг", "Рт", "Hв", "O2", "CO", "Q", "Qт"
            };
		public string[] _PSensorList = new string[5] {"0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз."};
		public string[] _TSensorList = new string[12] {"50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500", "Отключен", "Двухпоз."};

		/// <summary>
		/// Номера всех возможных настроек аналоговых датчиков
		/// </summary>
		public enum SensorTune
		{
			LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr, SizeTune
		};

		/// <summary>
		/// Тип аналогового параметра
		/// </summary>
		public enum TShortType
		{
			TEMPERATURE, PRESSURE, DISCHARGE, LEVEL, NO_PARAM
		};
		/// <summary>
		/// Длинный тип аналогового параметра
		/// </summary>
		public enum TLongType
		{
			TpW, ToW, TUg, TMas, PpW, Ppar, PWosd,
			/// <summary>
			/// Pgp = 7 resets the counter to the value PMas already has, so PMas and Pgp are equal.
			/// PGas continues from 8, and Qt ends at 15, which leaves SizeWork = 16. A raw 7
			/// decodes to a value that compares equal to both names.
			/// </summary>
			PMas, Pgp = 7, PGas, PTopka, Hb, O2, CO, Q, Qt, SizeWork
		};

		/// <summary>
		/// Конструктор
		/// </summary>
		public MbAnalogParams(IServices Services)
		{
            _Services = Services;
			_Ncx = new TPsens(_Services);
			Clear();
		}
		/// <summary>
		/// Очистка
		/// </summary>
		public void Clear()
		{
			_ShortType = TShortType.NO_PARAM;
			_LongType = TLongType.SizeWork;
			_Ncx.Clear();
		}
		/// <summary>
		/// Читает данные из буфера
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			Byte b;

			b = buffer[offset++];
			// Any byte above NO_PARAM (4) is folded into NO_PARAM, so _ShortType always holds a
			// defined member; for example, a raw 7 becomes NO_PARAM. A byte is never negative, so
			// only the upper bound has an effect.
			b = b < 0 || b > (Byte)TShortType.NO_PARAM ? (Byte)TShortType.NO_PARAM : b;
			_ShortType = (TShortType)b;
			b = buffer[offset++];
			// Raw values above SizeWork (16) are folded into SizeWork, which also serves as the
			// "no type" value set by Clear. A raw 16 is kept as SizeWork, so callers must treat
			// SizeWork as "not set" rather than as a real type.
			b = b < 0 || b > (Byte)TLongType.SizeWork ? (Byte)TLongType.SizeWork : b;
			_LongType = (TLongType)b;
			// The two type bytes come before the sensor block, so this object spans 2 + 27 = 29
			// bytes, which matches _SizeOf.
			_Ncx.GetFromBuffer(buffer, ref offset);
			_IsUnknown = false;
        }
    };
    /// <summary>
    /// Массив конфигураций аналоговых параметров
    /// </summary>
    internal class MbAnalogParamsArray
    {
        /// <summary>
        /// Интерфейс фунций из драйвера
        /// </summary>
        private IServices _Services;
        /// <summary>
        /// This is a fixed pool of 50 instances created once in the constructor. Only the first
        /// _UsedParamsCnt entries are considered filled, and that count must not exceed 50.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];
        public int _UsedParamsCnt = 0;
        /// <summary>
        /// Конструктор
        /// </summary>
        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Params.GetLength(0); ++i)
            {
                _Params[i] = new MbAnalogParams(_Services);
            }
            // At construction _UsedParamsCnt is 0, so this call resets nothing. The entries are
            // already cleared by their own constructors.
            Clear();
        }
        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            // Only the first _UsedParamsCnt entries are reset. Entries beyond that count keep
            // whatever state they last had, so an entry must be cleared or refilled before the
            // count grows to include it.
            for (int i = 0; i < _UsedParamsCnt; ++i)
            {
                _Params[i].Clear();
            }
            _UsedParamsCnt = 0;
        }
    };
	/// <summary>
	/// Параметрирование дифференциального выражения
	/// </summary>
	internal class TDisbalans
	{
		/// <summary>
        /// Размерность объекта в байтах на PC
		/// </summary>
		public const int _SizeOf = 9;
		/// <summary>
        /// Размерность объекта в байтах для Modbus RTU
		/// </summary>
		public const int _ModbusSizeOf = 10;

		/// <summary>
		/// Первый проход после Запуск
		/// </summary>
		public Byte FirstTime;
		/// <summary>
		/// Предыдущее значение дискретного выражения
		/// </summary>
		public float D_prev;
		/// <summary>
		/// Предыдущее значение ошибки
		/// </summary>
		public float e_prev;

		/// <summary>
		/// Константа TRUE - неизвестное значение
		/// </summary>
		public bool _IsUnknown = true;
        /// <summary>
        /// Интерфейс фунций из драйвера
        /// </summary>
        public IServices _Services = null;

		/// <summary>
		/// Конструктор
		/// </summary>
        public TDisbalans(IServices Services)
		{
            _Services = Services;
			Clear();
		}
		/// <summary>
		/// Очистка
		/// </summary>
		public void Clear()
		{
			FirstTime = 0;
			D_prev = 0f;
			e_prev = 0f;
		}
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			// The layout is 1 byte plus two floats, so 1 + 4 + 4 = 9 bytes, which matches _SizeOf.
			// _ModbusSizeOf (10) is one byte larger and is not consumed by this read.
			FirstTime = buffer[offset++];
			D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
			e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
            _IsUnknown = false;
        }
    };
}
