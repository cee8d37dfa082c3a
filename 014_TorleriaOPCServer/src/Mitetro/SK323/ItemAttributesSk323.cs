using System;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for ItemAttributesSk323.
	/// </summary>
	internal class ItemAttributesSk323:ItemAttributes
	{
		// Тип архива
		public enum ARCHIVE_TYPE
		{
			/// <summary>
			/// Tells which data set an item is read from; only CURRENT is handled when reading
			/// values.
			/// </summary>
			EMPTY				= 0,
			CURRENT				= 1
		};
		public ARCHIVE_TYPE _ArchType;

		// Имя структуры устройства
		public enum BIG_SOURCE_NAME 
		{
			/// <summary>
			/// Selects which device structure an item is decoded from.
			/// </summary>
			EMPTY				= 0,
			DATE_TIME			= 1,
			ANALOG_VALUE		= 2,
			AVAR_PRED_SIT		= 3,
			SOST_INP_REG		= 4,
			SOST_INPUTS			= 5,
			SYSTEM_SOST			= 6,
			SOST_OUT			= 7,
			DISPLAY				= 8,
			SOST_REG			= 9,
			TUNES_ANALOG_SENSORS= 10,
			TUNES_REGULATORS	= 11,
			TUNE_SYSTEM			= 12,
			TUNE_IM				= 13,
			TUNE_TEMP_GRAPHIK	= 14
		};
		public BIG_SOURCE_NAME _bigSourceName;

		// Интервал опроса параметра
		public TimeSpan _Interval = TimeSpan.Zero;

		// MbAnalogParams.TLongType
		public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeNameParam;

		// AvarPredSit.Avar_PredSit
		public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;

		// SostInputs.SostInpsBits - NsReg
		// SostOut - NsReg
		// SeasonsTimer - NsReg
		// Chrono - NsReg
		// ShortSostInp
		// required for ItemAttributesSk323.NsReg
		public int _NsRegInd = -1;
		
		// MbAnalogParams.SensorTune
		public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;

		// REG.RegTunes 
		public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;

		// SystemStandart.SysTune
		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;

		// ItemAttributesSk323.NsReg
		public int _RegPurpose = -1;

		// BazaConstArray
		public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;

		// TempGraphikArray
		public int _TempGraphNo = -1;

		// REG.SensorType
		public REG.SensorType _SensorType = REG.SensorType.Size;

		public enum DisplayPart
		{
			CONTENT				= 0,	// MbDisplay.Content
			CURSOR				= 1,	// MbDisplay.Cursor
			MODE				= 2,	// MbDisplay.Mode
			KEY_CODE			= 3		// MbDisplay.KeyCode
		};
		// DisplayPart
		public DisplayPart _DisplayPart;

		// SensorsDp.Tune
		public SensorsDp.Tune _SensorsDpTune = SensorsDp.Tune.Size;

		// Признак необходимости записи параметра во устройство
		public bool _WriteEnable;

		// Признак наличия "системы состояния"
		public bool _SystemSostIsVal;

		public enum SOURCE_NAME 
		{
			VALUES				= 0,
			TUNES				= 1,
		};
		public SOURCE_NAME _SourceName;

		// Значение, записываемое в устройство (как следствие обработки 
		// оффлайнового изменения значения ОРС-элемента)
		public object		_value;

		public ItemAttributesSk323(DriverItem item):base(item)
		{
		}
	}
}
