/*
 * Holds the settings of one OPC item for this device. The base ItemAttributes wraps the
 * DriverItem, and the public fields here record which data block the item draws from
 * (_bigSourceName), which entry or sub-field inside that block, the poll interval, whether writing
 * is allowed and a pending write value. The class does no validation of its own. Most selector
 * fields start at their enum's Size… member or at -1 rather than at a first real entry.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class ItemAttributesSk314 : ItemAttributes
    {
        public enum ARCHIVE_TYPE
        {
            EMPTY, CURRENT
        }
        /// <summary>
        /// _ArchType, _bigSourceName, _DisplayPart and _SourceName have no initializer, so a new
        /// object starts at each enum's first member: EMPTY, EMPTY, CONTENT and VALUES.
        /// </summary>
        public ARCHIVE_TYPE _ArchType;

        public enum BIG_SOURCE_NAME
        {
            EMPTY = 0,
            DATE_TIME,
            ANALOG_VALUE,
            AVAR_PRED_SIT, SOST_IM, SYSTEM_SOST,
            SOST_K, SOST_OUT, SOST_INP_S, DISPLAY,
            SOST_REG, TUNES_ANALOG_SENSORS, TUNE_SENSOR_DP, TUNE_SYSTEM,
            TUNE_IM, TUNE_USTAVKI, TUNE_BAZA_C
        }
        public BIG_SOURCE_NAME _bigSourceName;

        public TimeSpan _Interval = TimeSpan.Zero;

        // переменные для аналоговых
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        // переменные для АПС
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        // переменные для состояния регулятора
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
        public int _NsRegInd = -1;

        // переменные для состояния ИМ
        public IM.IM_out _IMout = IM.IM_out.SizeIM;

        // переменные для настроек датчиков
        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
        // переменная для первого чтения
        public bool _FirstDirectRead = true;

        // переменные для найстроек датчика ДП
        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeSensorDp;
        public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;

        // переменные для настроек системы
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;

        // переменные для констант БАЗА К
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;

        // переменные для номера графика t
        public int _TempGraphNo = -1;
        public enum DisplayPart
        {
            CONTENT, CURSOR, MODE, KEY_CODE
        }
        public DisplayPart _DisplayPart;

        public enum SOURCE_NAME
        {
            VALUES, TUNES
        }
        public SOURCE_NAME _SourceName;

        public bool _WriteEnable;

        public object _value; // используется для команд записи

        public ItemAttributesSk314(DriverItem item)
            : base(item)
        {
        }

        /// <summary>
        /// Copies only the DriverItem reference and the interval. Every selector, index, flag and
        /// _value in dest keeps its own value, so dest still points at its own data source.
        /// </summary>
        public void CopyTo(ItemAttributesSk314 dest)
        {
            dest._DriverItem = this._DriverItem;
            dest._Interval = this._Interval;
        }

        public bool _SystemSostIsVal;
    }
}
