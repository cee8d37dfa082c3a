/*
 * Connects to a device driven as "ВКГ-2" and runs its command exchange. GetConnect sends five
 * setup reads through Transmit; when they succeed it builds the subscription command list,
 * refreshes unit and value-name properties and signals _deviceConnected, which Clear resets.
 * Transmit passes each command to SendSingleQuery, which skips commands whose interval has not
 * elapsed. SendSingleQuery builds the request with CreateQuery, sends it over a serial port or IP,
 * and hands the reply to AnalizeAnswer. The transfer and the Analize methods share _inBuffer,
 * _nBytesRead and _BadWaitLength, so a reply must be analysed before the next command is sent.
 */
#region using
using System;
using System.Net.Sockets;
using System.Threading;

using AlvaVio.MasterOpc.Common;
using AlvaVio.MasterOpc;
#endregion

namespace Torleria.OPC.Server.Vkg2
{
	internal partial class Vkg2Device : BasicDevice
	{
		/// <summary>
		/// Matches the twelve '0' characters of the default _Password.
		/// </summary>
		public const int _PASSWORD_LEN		= 12;

		/// <summary>
		/// Declared with new, so it hides the base class constant of the same name.
		/// </summary>
		new public const string _DriverName					= "ВКГ-2";

		/// <summary>
		/// Created unsignaled, set at the end of a successful GetConnect and reset by Clear.
		/// </summary>
		public System.Threading.ManualResetEvent _deviceConnected = null;

		private DateTime			_lastArchRangeTime		= DateTime.MinValue;
		private DateTime			_TimeCurrent			= DateTime.MinValue;

		/// <summary>
		/// Set to true by ChangeSubscribeInterval whatever item or interval is passed.
		/// </summary>
		private bool			m_SubscribeChanged = false;

		private TimeSpan		_EnabledInterval		= TimeSpan.Zero;
		private DateTime		_RegTime				= DateTime.MinValue;
		private DisplayModified _Display = null;
		private string			_interface_string = null;

		/// <summary>
		/// Attribute lists grouped by data kind; the measuring-unit and value-name lists are walked
		/// by CreateAllValueNamesAndUnitTypes.
		/// </summary>
		public	ItemAttributesVkg2Array	_attributesArrayAll			= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArraySubscribe	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayCurrent		= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayCurrentItogi= new ItemAttributesVkg2Array();
		public	ItemAttributesVkg2Array	_attributesArrayArchHour	= new ItemAttributesVkg2Array();
		public	ItemAttributesVkg2Array	_attributesArrayArchDaily	= new ItemAttributesVkg2Array();
		public	ItemAttributesVkg2Array	_attributesArrayArchHourItogi	= new ItemAttributesVkg2Array();
		public	ItemAttributesVkg2Array	_attributesArrayArchDailyItogi	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayArchHourSubscribe	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayArchDailySubscribe	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayArchItogiHourSubscribe	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesArrayArchItogiDailySubscribe	= new ItemAttributesVkg2Array();
		public		ItemAttributesVkg2Array _attributesArrayWrite	= new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesMeasuringUnits = new ItemAttributesVkg2Array();
		private ItemAttributesVkg2Array	_attributesValueNames = new ItemAttributesVkg2Array();
		/// <summary>
		/// GetConnect first uses this array for its five setup reads, then clears it and refills it
		/// with the subscription commands.
		/// </summary>
		private ModbusCommandArray		_SubscribeMdsCmdArray		= new ModbusCommandArray();
		private ModbusCommandArray		_CurrentMdsCmdArray			= new ModbusCommandArray();
		private ModbusCommandArray		_CurrentItogiMdsCmdArray	= new ModbusCommandArray();
		private ModbusCommandArray		_ArchHourMdsCmdArray		= new ModbusCommandArray();
		private ModbusCommandArray		_ArchDailyMdsCmdArray		= new ModbusCommandArray();
		private ModbusCommandArray		_ArchItogiMdsCmdArray	= new ModbusCommandArray();
		private DataRecord				_CurrentData = null;
		private DataRecord				_CurrentItogoData = null;
		private DataRecordArray			_HourArchiveData = null;
		private DataRecordArray			_DailyArchiveData = null;
		private DataRecordArray			_ItogoArchiveData = null;

		/// <summary>
		/// Replaced by AnalizeReadDeviceVersion after a version reply.
		/// </summary>
		private int						_DeviceVersion = 1;
		private SYSTEM_CONFIG			_SystemConfig = new SYSTEM_CONFIG();
		private TArchiveRange			_ArchRange = new TArchiveRange();
		private TGasParams				_GasParams = null;
		/// <summary>
		/// Five preset slots; the constructor fills every one, so none stays null.
		/// </summary>
		private TLimitterPresets[]		_Limitter = new TLimitterPresets[5];
		private bool					_EnableGasParams = false;
		private bool					_EnableLimitters = false;

		public string	_Password = "000000000000";

		public Vkg2Device(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services)
			: base(options, driver, callback, Services)
		{
			// Starts unsignaled, so anything waiting on it blocks until GetConnect succeeds.
			_deviceConnected = new System.Threading.ManualResetEvent(false);
			_Display = new DisplayModified(_Services);
			_interface_string = "Интерфейс";	// экран меню интерфейсов: код клавиши 5 на нем не передается
			_CurrentData = new DataRecord(_Services);
			_CurrentItogoData = new DataRecord(_Services);
			_HourArchiveData = new DataRecordArray();
			_DailyArchiveData = new DataRecordArray();
			_ItogoArchiveData = new DataRecordArray();
			_GasParams = new TGasParams(_Services);
			for(int i = 0; i < _Limitter.GetLength(0); i++)
			{
				_Limitter[i] = new TLimitterPresets(_Services);
			}
		}

		/// <summary>
		/// Вид элемента по спискам KindItems (переменные) и KindGroups (группы); служебные
		/// переменные устройства - тоже переменные.
		/// </summary>
		public KindOfItem GetKindOfItem(IElementOptions options)
		{
			// These fixed kinds count as variables before any reflection lookup.
			string kind = options.Kind;
			switch(kind)
			{
				case "DeviceVkg2":
				case "Connection":
				case "ModemConnected":
				case "Ready4Disconnect":
				case "CanDisconnect":
					return KindOfItem.ITEM;
			}
			// Compares kind with the value of each public field of KindItems; the cast requires
			// every such field to hold a string. KindItems is searched before KindGroups, so a
			// kind found in both is an item.
			foreach(System.Reflection.FieldInfo field in typeof(KindItems).GetFields())
			{
				if((string)field.GetValue(null) == kind)
					return KindOfItem.ITEM;
			}
			foreach(System.Reflection.FieldInfo field in typeof(KindGroups).GetFields())
			{
				if((string)field.GetValue(null) == kind)
					return KindOfItem.GROUP;
			}
			return KindOfItem.UNKNOWN;
		}

		/// <summary>
		/// Resets the connected event so waiters block again until the next successful GetConnect.
		/// </summary>
		public override void Clear()
		{
			_deviceConnected.Reset();
		}


		public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
			IDriverElement newOpcItem = null;
			// UNKNOWN throws; e.g. kind "Connection" gives ITEM and a DriverItem_Vkg2, and a
			// KindGroups value gives a Group.
			KindOfItem KindItem = GetKindOfItem(options);
			switch(KindItem)
			{
				case KindOfItem.UNKNOWN:
					throw new UserException(string.Format("Несоответствие категорий! Неизвестное kind=={0}", 
						options.Kind), _Services);
				case KindOfItem.ITEM:
					// GetKindOfItem returns ITEM for "DeviceVkg2", but creating it at this level
					// is refused.
					if(options.Kind == "DeviceVkg2")
					{
						throw new UserException(string.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"), _Services);
					}
					else
					{
						newOpcItem = new DriverItem_Vkg2(options, _driver, callback, _device);
					}
					break;
				case KindOfItem.GROUP:
					newOpcItem = new Group(options, _driver, callback, _device, _Services);
					break;
				default:
					throw new UserException(string.Format("Неизвестное kind=={0}", 
						options.Kind), _Services);
			}

			return newOpcItem;
		}

		public override int GetConnect()
		{
			int ret;

			// заполняем массив команд для подключения
			ModbusCommand mdsReadVersionCmd		= new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION,0, 0, null, TimeSpan.Zero, null);
			ModbusCommand mdsReadSysConfigCmd	= new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG,0, 0, null, TimeSpan.Zero, null);
			ModbusCommand mdsReadArchRangeCmd	= new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE,0, 0, null, TimeSpan.Zero, null);
			ModbusCommand mdsReadGasParamsCmd	= new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_GAS_PARAMS,0, 0, null, TimeSpan.Zero, null);
			ModbusCommand mdsReadLimitterMdsCmd= new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_LIMITTER,0, 0, null, TimeSpan.Zero, null);

			_SubscribeMdsCmdArray.Add(mdsReadVersionCmd);
			_SubscribeMdsCmdArray.Add(mdsReadSysConfigCmd);
			_SubscribeMdsCmdArray.Add(mdsReadArchRangeCmd);
			_SubscribeMdsCmdArray.Add(mdsReadGasParamsCmd);
			_SubscribeMdsCmdArray.Add(mdsReadLimitterMdsCmd);
			// шлем их
			ret = Transmit(_SubscribeMdsCmdArray);
			// Emptied so CreateModbusCommandsArray can refill the same array below.
			_SubscribeMdsCmdArray.Clear();

			// A value below 1 means the exchange failed, or no command was sent.
			if(ret < 1)
			{
				_Status = Status.ERROR;
			}
			else
			{
				_Status = Status.WORK;
			}
			
			// заполняем массивы команд
			if(_Status == Status.WORK)
			{
				CreateModbusCommandsArray(AttrArrayKind.Subscribe, ref _SubscribeMdsCmdArray, null, true);
			}

			if(_Status == Status.WORK)
			{
				// делается 1 раз при инициализации
				CreateAllValueNamesAndUnitTypes();
				_deviceConnected.Set();
			}

			return ret;
		}

		public int Transmit(ModbusCommandArray CmdArray)
		{
			int ret = 0;
			// Stops at the first failed command; later commands are not sent.
			for(int i = 0; i < CmdArray.GetCount(); i++)
			{
				ModbusCommand mds = (ModbusCommand)CmdArray.GetAt(i);
				DataRecord DataRecordDst = GetDataRecordByType(mds);

				// Writes are always sent; reads only when the record returned by
				// GetDataRecordByType has _gotADate set.
				if( (DataRecordDst._gotADate == true) || (mds._Command == ModbusCommand.CommandEnum.WRITE) )
				{
					ret = SendSingleQuery(mds);
					// Marked connected before the result is checked, and cleared again on failure.
					_connectionStatus = 1;
					if(ret < 1)
					{
						_connectionStatus = 0;
						break;
					}
				}
			}

			return ret;
		}

		/// <summary>читает/пишет 1 команду.</summary>
		public int SendSingleQuery(ModbusCommand command)
		{
			// Example: interval 10 s with the last good reply 4 s ago returns 1 without sending. A
			// zero interval sends every time.
			TimeSpan timeDelta = DateTime.Now - command._LastTime;
			if( (timeDelta < command._interval) && (command._interval != TimeSpan.Zero) )
			{// для команд на чтение
				return 1;
			}

			// CreateQuery returns 1 or throws, so this branch only guards against a future 0.
			int ret = CreateQuery(command);
			if(ret < 1)
			{
				return 0;
			}

			// Only the first entry of the communication settings is used.
			DeviceCommSettings devSet = (DeviceCommSettings)_DevCommSettings[0];

			// Up to 5 attempts, but only a bad reply length leads to another try; a transport
			// failure returns 0 at once. If every attempt has a bad length, 0 is returned.
			ret = 0;
			for(int tryCnt = 0; tryCnt < 5; tryCnt++)
			{
				// Cleared before each try; only a true value after the transfer leads to another
				// try.
				_BadWaitLength = false;

				// Any connect type other than the two IP strings goes through the serial port.
				if(devSet._ConnectType != "IP network (UDP)" && devSet._ConnectType != "IP network (TCP)")
				{
					if(TransmitByCommPort() < 1)
					{
						return 0;
					}
				}
				else
				{
					if(TransmitByIpNetwork() < 1)
					{
						return 0;
					}
				}

				if(_BadWaitLength == false)
				{
					// _LastTime moves only after a reply of good length, so a failed read is
					// retried on the next pass regardless of its interval.
					command._LastTime = DateTime.Now;
					// A length error found during analysis, as in AnalizeReadSystemConfig, returns
					// 0 with no further try because the loop breaks here.
					ret = AnalizeAnswer(command);
					break;
				}
			}

			return ret;
		}

		public int CreateQuery(ModbusCommand command)
		{
			// Only READ and WRITE build a request; any other value throws.
			switch(command._Command)
			{
				case ModbusCommand.CommandEnum.READ:
					CreateReadCommand(command);
					break;
				case ModbusCommand.CommandEnum.WRITE:
					CreateWriteCommand(command);
					break;
				default:
					throw new UserException("Попытка создания недопустимой команды", _Services);
			}	
			return 1;
		}

		public int AnalizeAnswer(ModbusCommand command)
		{
			// Dispatches by command type; a value below 1 from the reader or writer becomes 0.
			switch(command._Command)
			{
				case ModbusCommand.CommandEnum.READ:
					if(AnalizeReadCommand(command) < 1)
					{
						return 0;
					}
					break;
				case ModbusCommand.CommandEnum.WRITE:
					if(AnalizeWriteCommand(command) < 1)
					{
						return 0;
					}
					break;
				default:
					throw new UserException("Попытка анализа недопустимой команды", _Services);
			}
			return 1;
		}

		public int AnalizeReadDeviceVersion()
		{
			//Адрес устройства	Код функции	Старший адрес	Младший адрес		Длина сообретения		Версия - Тип устройства			Версия программы	Версия интерфейса	CRC
			//02				03			00				02					06						01								1					1					DF EA	- вкг-1
			//02				03			00				02					06						02								1					1					AF E9	- вкг-2

			if( (_inBuffer[2] == 0) || (_nBytesRead < 6) )
			{
				// When the byte at offset 2 is zero or fewer than 6 bytes arrived, version 2 is
				// assumed.
				_DeviceVersion = 2;
			}
			else
			{
				// Otherwise the byte at offset 4 of the reply is taken as the device type.
				_DeviceVersion = _inBuffer[4];
			}

			return 1;
		}

		public int AnalizeReadSystemConfig()
		{
			int i = 0;
			// Data starts after a three-byte header.
			int indexBuffer = 3;
			int blockLen = 32;

			// Expects 32 data bytes plus 5 more, 37 in all; e.g. 36 bytes read sets _BadWaitLength
			// and returns 0, leaving the config unchanged.
			if(blockLen != (_nBytesRead - 5))
			{
				_BadWaitLength = true;
				return 0;
			}

			// настройки труб
			for(i = 0; i < _SystemConfig._PipeConfig.GetLength(0); i++)
			{
				_SystemConfig._PipeConfig[i]._EnergyCarrier		= _inBuffer[indexBuffer++];
				// A G usage value above NotUse is stored as NotUse.
				_SystemConfig._PipeConfig[i]._GUse				= (byte)_inBuffer[indexBuffer++] > (byte)SYSTEM_CONFIG.PIPE_CONFIG.TGUse.NotUse ? SYSTEM_CONFIG.PIPE_CONFIG.TGUse.NotUse : (SYSTEM_CONFIG.PIPE_CONFIG.TGUse)_inBuffer[indexBuffer-1];
				// Out-of-range P usage falls back to the measured (absolute) pressure, while the
				// G and T fields fall back to their last value, not measured.
				_SystemConfig._PipeConfig[i]._PUse				= (byte)_inBuffer[indexBuffer++] > (byte)SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Dogov ? SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Abs : (SYSTEM_CONFIG.PIPE_CONFIG.TPUse)_inBuffer[indexBuffer-1];
				_SystemConfig._PipeConfig[i]._TUse				= (byte)_inBuffer[indexBuffer++] > (byte)SYSTEM_CONFIG.PIPE_CONFIG.TTUse.NotUse ? SYSTEM_CONFIG.PIPE_CONFIG.TTUse.NotUse : (SYSTEM_CONFIG.PIPE_CONFIG.TTUse)_inBuffer[indexBuffer-1];
				_SystemConfig._PipeConfig[i]._PSensNo			= _inBuffer[indexBuffer++];
				// Sensor numbers of 8 or more are clamped to 8.
				if(_SystemConfig._PipeConfig[i]._PSensNo >= 8 )
				{
					_SystemConfig._PipeConfig[i]._PSensNo		= 8;
				}
				_SystemConfig._PipeConfig[i]._dTUse				= _inBuffer[indexBuffer++];
			}

			// тип измерения давления
			for(i = 0; i < _SystemConfig._PMeasureType.GetLength(0); i++)
			{
				_SystemConfig._PMeasureType[i]					= _inBuffer[indexBuffer++];
				// Values above 2 are stored as 0.
				if(_SystemConfig._PMeasureType[i] > 2)
				{
					_SystemConfig._PMeasureType[i]				= 0;
				}
			}

			// One byte holds the temperature measure types, first type in the top bit.
			byte inState = _inBuffer[indexBuffer++];
			// тип измерения температуры - побитно
			for(i = 0; i < _SystemConfig._TMeasureType.GetLength(0); i++)
			{
				// Shifting left by i and masking 0x80 tests bit 7-i; e.g. inState 0x40 at i=1
				// gives 0x80, so type 1.
				byte bitState = (byte)(inState << i);
				bitState &= 0x80;
				_SystemConfig._TMeasureType[i]					= bitState != 0 ? (byte)1 : (byte)0;
			}

			_SystemConfig._GNsCalc								= _inBuffer[indexBuffer++];
			// This and the next three calculation modes accept 0..2; 3 or more becomes 0.
			if(_SystemConfig._GNsCalc >= 3)
			{
				_SystemConfig._GNsCalc							= 0;
			}

			_SystemConfig._TNsCalc								= _inBuffer[indexBuffer++];
			if(_SystemConfig._TNsCalc >= 3)
			{
				_SystemConfig._TNsCalc							= 0;
			}
			_SystemConfig._PNsCalc								= _inBuffer[indexBuffer++];
			if(_SystemConfig._PNsCalc >= 3)
			{
				_SystemConfig._PNsCalc							= 0;
			}
			_SystemConfig._NoPwrNsCalc							= _inBuffer[indexBuffer++];
			if(_SystemConfig._NoPwrNsCalc >= 3)
			{
				_SystemConfig._NoPwrNsCalc						= 0;
			}

			// отчетный час
			_SystemConfig._ReportHour							= _inBuffer[indexBuffer++];
			// Any hour outside 0..23 is stored as 23.
			if( (_SystemConfig._ReportHour < 0) || (_SystemConfig._ReportHour > 23) )
			{
				_SystemConfig._ReportHour						= 23;
			}

			// Cleared only after every field is parsed, so a length failure leaves the config
			// marked unknown.
			_SystemConfig._IsUnknown							= false;

			return 1;
		}

		/// <summary>
		/// Called from GetConnect once status is WORK; items without a unit or value-name property
		/// are skipped.
		/// </summary>
		public void CreateAllValueNamesAndUnitTypes()
		{
			int i = 0;
			for(i = 0; i < _attributesMeasuringUnits.GetCount(); i++)
			{// типы единиц измерения
				ItemAttributesVkg2 attr3 = (ItemAttributesVkg2)_attributesMeasuringUnits.GetAt(i);
				if(attr3._DriverItem._MeasuringUnit != null)
				{
					attr3._DriverItem._MeasuringUnit.UpdateProperty();
				}
			}
			for(i = 0; i < _attributesValueNames.GetCount(); i++)
			{// отображаемый текст значений
				ItemAttributesVkg2 attr3 = (ItemAttributesVkg2)_attributesValueNames.GetAt(i);
				if(attr3._DriverItem._ValueName != null)
				{
					attr3._DriverItem._ValueName.UpdateProperty();
				}
			}
		}

		/// <summary>
		/// Ignores item and interval; only the flag is set.
		/// </summary>
		public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
		{
			m_SubscribeChanged = true;
		}
	}
}
