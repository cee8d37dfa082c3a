using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    #region ItemAttributesSk301

    /// <summary>
    /// Класс для хранения информации о параметрах разных типов
    /// </summary>
    class ItemAttributesSk301 : ItemAttributes
    {
        /// <summary>
        /// Интервал архива
        /// </summary>
		public TimeSpan _Interval = TimeSpan.Zero;

        /// <summary>
        /// EMPTY is zero so that a new attribute set with no archive assigned reads as "no
        /// archive".
        /// </summary>
        public enum ARCHIVE_TYPE
        {
            EMPTY = 0,
            CURRENT
        }

        /// <summary>
        /// Тип архива
        /// </summary>
        public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;

		/// <summary>
		/// Тип аналогового сигнала
		/// </summary>
		public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;

		/// <summary>
		/// EMPTY marks a tag bound to no source block. The other members name the controller blocks
		/// a tag can take its value from.
		/// </summary>
		public enum BIG_SOURCE_NAME
		{
			EMPTY = 0,
			DATE_TIME,
			ANALOG_VALUE,
			AVAR_PRED_SIT,
			ONN_NASOS,
			SOST_INP_REG,
			NS_REG,
			SOST_IM,
			SYSTEM_SOST,
			NOMER_BLOCK_Z,
			SOST_K,
			ONN_K,
			SOST_OUT,
			SOST_INP_S,
			DISPLAY,
			SOST_REG,
			TUNES_ANALOG_SENSORS,
			TUNES_REGULATORS,
			TUNE_SENSOR_DP,
			TUNE_SYSTEM,
			TUNE_IM,
			TUNE_USTAVKI,
			TUNE_BAZA_C,
			TUNE_TEMP_GRAPHIK,
			TUNE_NASOSES,
			TUNE_SOST_KOTL
		}

		/// <summary>
		/// Тип крупного источника параметров
		/// </summary>
		public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;

		/// <summary>
		/// Тип параметра "Аварийное состояние объекта"
		/// </summary>
		public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;

		/// <summary>
		/// Назначение регулятора
		/// </summary>
		public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;

		/// <summary>
		/// Состояние регулятора
		/// </summary>
		public REG.TRegSost _RegSost = REG.TRegSost.Nest;
		
		/// <summary>
		/// Номер регулятора, если именованный регулятор
		/// </summary>
		public int _NsRegInd = -1;

		/// <summary>
		/// Выдача исполнительного механизма
		/// </summary>
		public IM.IM_out _IMout = IM.IM_out.SizeIM_Out;

		/// <summary>
		/// Состояние системы
		/// </summary>
		public bool _SystemSostIsVal = false;


		public enum DisplayPart
		{
			CONTENT = 0,
			CURSOR,
			MODE,
			KEY_CODE
		}

		/// <summary>
		/// The default CONTENT points a display tag at the screen text unless another part is
		/// chosen.
		/// </summary>
		public DisplayPart _DisplayPart = DisplayPart.CONTENT;

		/// <summary>
		/// Разрешение на запись
		/// </summary>
		public bool _WriteEnable = false;


		public enum SOURCE_NAME
		{
			VALUES = 0,
			TUNES
		}

		/// <summary>
		/// Значения или настройки
		/// </summary>
		public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;

        /// <summary>
		/// Настройка датчика температуры или давления
		/// </summary>
		public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;

		/// <summary>
		/// Флажок первоначального чтения
		/// </summary>
		public bool _FirstDirectRead = true;

		/// <summary>
		/// Настройка регулятора
		/// </summary>
		public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;

		/// <summary>
		/// Тип датчика перепада давления
		/// </summary>
		public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;

		/// <summary>
		/// Настройка датчика перепада давления
		/// </summary>
		public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;

		/// <summary>
		/// Редактирование системы
		/// </summary>
		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;

		/// <summary>
		/// Тип настройки базы констант
		/// </summary>
		public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;


		/// <summary>
		/// Номер графика температур
		/// </summary>
		public int _TempGraphNo = -1;

		/// <summary>
		/// Отловленная запись в OnWriteComplete
		/// </summary>
		public object _value = null;
		
		/// <summary>
		/// КОнструктор по умолчанию
		/// </summary>
		/// <param name="item">Сылка на драйверный итем</param>
		public ItemAttributesSk301(DriverItem item)
			:
			base(item)
		{
		}

        /// <summary>
        /// Копирование объекта
        /// </summary>
        /// <param name="dest">Слот назначения</param>
        public void CopyTo( ItemAttributesSk301 dest )
        {
            // Only the driver item and the interval are copied. Every other field of dest keeps
            // its current value.
            dest._DriverItem = _DriverItem;
            dest._Interval = _Interval;

        }
    }
    #endregion
}
