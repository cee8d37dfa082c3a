/*
 * Extends ItemAttributes, built from a DriverItem, with public fields that choose what an item
 * refers to. These cover values or tunes, one BIG_SOURCE_NAME group, an archive type, a display
 * part, and enum or index selectors into MbAnalogParams, AvarPredSit, REG, IM, SensorDpStandart,
 * SystemStandart and BazaConstArray. Callers set and read the fields directly, and apart from
 * construction the only logic is CopyTo.
 */
using System;
using AlvaVio.OPC;

using Alvavio.Opc;


namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class ItemAttributesSk313 : ItemAttributes
	{
        public enum BIG_SOURCE_NAME
        { EMPTY, DATE_TIME, ANALOG_VALUE, AVAR_PRED_SIT, ONN_NASOS, SOST_INP_REG, NS_REG,
            SOST_IM, SYSTEM_SOST, NOMER_BLOCK_Z, SOST_K, ONN_K, SOST_OUT, SOST_INP_S, DISPLAY,
            SOST_REG, TUNES_ANALOG_SENSORS, TUNES_REGULATORS, TUNE_SENSOR_DP, TUNE_SYSTEM, TUNE_IM, TUNE_USTAVKI,
            TUNE_BAZA_C, TUNE_TEMP_GRAPHIK, TUNE_NASOSES, TUNE_SOST_KOTL };
		public TimeSpan		_Interval		= TimeSpan.Zero;
		public enum	ARCHIVE_TYPE { EMPTY, CURRENT };
		public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;
        /// <summary>
        /// Selector fields start at EMPTY, at their enum's Size... member, or at -1 for the index
        /// fields _NsRegInd and _TempGraphNo.
        /// </summary>
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        public BIG_SOURCE_NAME  _bigSourceName    = BIG_SOURCE_NAME.EMPTY;
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        
        public REG.TRegPurpose  _RegPurpose     = REG.TRegPurpose.SizeLR;
        public REG.TRegSost     _RegSost        = REG.TRegSost.Nest;
        public int              _NsRegInd       = -1;
        public IM.IM_out        _IMout          = IM.IM_out.SizeIM_Out;
        public bool             _SystemSostIsVal = false;

        public enum DisplayPart { CONTENT, CURSOR, MODE, KEY_CODE };
        public DisplayPart _DisplayPart = DisplayPart.CONTENT;

        public bool _WriteEnable = false;

        public enum SOURCE_NAME
        { VALUES, TUNES};
        public ItemAttributesSk313.SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;

        public MbAnalogParams.SensorTune   _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
        public bool      _FirstDirectRead = true;

        public REG.RegTunes  _RegTunes = REG.RegTunes.SizeRegTunes;
        public SensorDpStandart.SensorType    _SensDpType = SensorDpStandart.SensorType.SizeLSensKotl;
        public SensorDpStandart.SensDpTune   _SensDpTune = SensorDpStandart.SensDpTune.Size;
        public SystemStandart.SysTune  _SysTune    = SystemStandart.SysTune.Size;
        public BazaConstArray.BazaC _BazaCType    = BazaConstArray.BazaC.SizeBasaC;
        public int         _TempGraphNo    = -1;

		public object _value = null;
		public ItemAttributesSk313(DriverItem item) : base(item) 
		{
		}
        /// <summary>
        /// Copies only the DriverItem and interval into dest; every other field of dest keeps its
        /// own value, so copying onto a fresh instance leaves its selectors at their defaults.
        /// </summary>
        public void CopyTo(ItemAttributesSk313 dest)
        {
            dest._DriverItem = this._DriverItem;
            dest._Interval = this._Interval;
        }
	}
}
