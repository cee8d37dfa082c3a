/*
 * Carries the per-tag settings for this controller type on top of the base ItemAttributes. They
 * cover which data area a tag comes from (the archive, source and BIG_SOURCE_NAME selectors),
 * which entry within that area it addresses (the enum and index fields), its read interval and its
 * write permission. Most selector fields are typed with enums from the record classes, such as
 * MbAnalogParams, REG and IM.
 */
using System;
using AlvaVio.OPC;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;


namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
	/// <summary>
	/// Дополнительный атрибуты таг
	/// </summary>
	internal class ItemAttributesSk124_V5_3: ItemAttributes
	{
		//-------------------------------------------------------------------
		// Тип архива
		//-------------------------------------------------------------------
        public enum ARCHIVE_TYPE
        {
            EMPTY,
            CURRENT
        }

        public enum SOURCE_NAME
        {
            VALUES,
            TUNES
        }
        public enum BIG_SOURCE_NAME
        {
            EMPTY,

            DATE_TIME,
            ANALOG_VALUE,
            AVAR_PRED_SIT,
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
            TUNE_DAY_GRAPHIK,
        }
        public enum DisplayPart : int
        {
            CONTENT,
            CURSOR,
            MODE,
            KEY_CODE
        }

        public ItemAttributesSk124_V5_3(DriverItem item)
            : base(item)
        {
        }
        /// <summary>
        /// Copies only the driver item and interval; every selector field of dest keeps its own
        /// value.
        /// </summary>
        public void CopyTo(ItemAttributesSk124_V5_3 dest)
        {
            dest._DriverItem = this._DriverItem;
            dest._Interval = this._Interval;
        }

        public ARCHIVE_TYPE _ArchType;
        public SOURCE_NAME _SourceName;
        public BIG_SOURCE_NAME _bigSourceName;
        public System.TimeSpan _Interval = System.TimeSpan.Zero;

        //--------------------------------------------------------------------
        public object _value;
        /// <summary>
        /// Each selector starts at its enum's final count member and each index field at -1, so a
        /// new tag names no specific entry within its area.
        /// </summary>
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
        public REG.TRegSost _RegSost = REG.TRegSost.Nest;
        public int _NsRegInd = -1;
        public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;

        public bool _WriteEnable;
        public bool _FirstDirectRead = true;
        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
        public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
        public int _TempGraphNo = -1;
        public bool _SystemSostIsVal;

        public ItemAttributesSk124_V5_3.DisplayPart _DisplayPart;
    }
}
