using System;
using Alvavio.Opc;

namespace Torleria.OPC.Server.Mitetro.SK501
{
    // Класс, содержащий все атрибуты элементов канала, которые будут добавляться Сервером 
	internal class ItemAttributesSk501 : ItemAttributes
	{
        /// <summary>
        /// Interval defaults to zero until the server sets it per item; CopyTo carries it over
        /// together with the driver item.
        /// </summary>
        public TimeSpan _Interval = TimeSpan.Zero; // Существует ОБЯЗАТЕЛЬНО!!!

        public enum ARCHIVE_TYPE { EMPTY, CURRENT }
        public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY; // Существует - Возможны архивные параметры
        
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork; // Существует - Аналоговые параметры

        /// <summary>
        /// Selects which device block feeds the tag; only the attribute fields that match this kind
        /// are meaningful, the rest keep their sentinel defaults.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY,           // Возможен
            DATE_TIME,       // Архив,          Обязательно // Дата и время
            ANALOG_VALUE,    // Архив,          Обязательно // Аналоговые параметры

            AVAR_PRED_SIT,   // Возможен,       Обязательно // Общие
            SOST_INP_REG,
            NS_REG,
            SOST_IM,
            SYSTEM_SOST,
            NOMER_BLOCK_Z,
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
            TUNE_DAY_GRAPHIK
        }

        public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;

        /// <summary>
        /// Defaults here are the Size* or -1 sentinels, so a field left unset is out of range for
        /// its kind rather than pointing at the first real entry.
        /// </summary>
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;  // Параметры типа _bigSourceIndexName == AVAR_PRED_SIT
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;              // Параметры типа _bigSourceIndexName == SOST_INP_REG
        public REG.TRegSost _RegSost = REG.TRegSost.Nest;                         // Параметры типа _bigSourceIndexName == SOST_REG
        public int _NsRegInd = -1;                                                // Параметры типа _bigSourceIndexName == NS_REG
        public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;                            // Параметры типа _bigSourceIndexName == SOST_IM
        public bool _SystemSostIsVal = false;                                     // Параметры типа _bigSourceIndexName == SYSTEM_SOST
        public enum DisplayPart { CONTENT, CURSOR, MODE, KEY_CODE };
        public DisplayPart _DisplayPart = DisplayPart.CONTENT;                    // Параметры типа _bigSourceIndexName == DISPLAY
        public bool _WriteEnable = false;                                         // Параметры типа _bigSourceIndexName == DISPLAY
        // Для остальных параметров - атрибутов просто нет !

        public enum SOURCE_NAME { VALUES, TUNES };
        /// <summary>
        /// VALUES is the default; TUNES applies only to the tune kinds listed below.
        /// </summary>
        public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES; // Параметров типа Tunes кроме перечисленных ниже ЗДЕСЬ не существует

        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune; // Параметры типа BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS
        /// <summary>
        /// Starts true, so the first read of an analog sensor tune can be told apart from later
        /// ones.
        /// </summary>
        public bool _FirstDirectRead = true;
        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;                       // Параметры типа BIG_SOURCE_NAME.TUNES_REGULATORS

        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp; // Параметры типа _bigSourceIndexName == TUNE_SENSOR_DP
		public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;      // Параметры типа _bigSourceIndexName == TUNE_SENSOR_DP

		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;    // Параметры типа _bigSourceIndexName == TUNE_SYSTEM

        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC; // Параметры типа _bigSourceIndexName == TUNE_BAZA_C

        public int _TempGraphNo = -1;

		/// <summary>
		/// Held as a bare object, so its runtime type depends on whoever fills it.
		/// </summary>
		public object _value = null; // _bigSourceIndexName == TUNE_USTAVKI

        public ItemAttributesSk501(DriverItem item) : base(item)
        {
        }

        /// <summary>
        /// Copies only the driver item and interval; all source selectors and tune fields in dest
        /// keep their own values.
        /// </summary>
        public void CopyTo(ItemAttributesSk501 dest)
        {
            dest._DriverItem = _DriverItem;
            dest._Interval = _Interval;
        }
    }
}
