namespace Torleria.OPC.Server
{
    using System;
    using System.Collections;
    using System.Net;    
    using System.Net.Sockets;
    using AlvaVio.OPC;
    using AlvaVio.MasterOpc.Common;
    
    /// <summary>
    /// Base class for one polled meter: holds link state, I/O buffers and the shared "Connection"
    /// category logic, while device-specific members throw until a subclass overrides them.
    /// </summary>
    class BasicDevice: Group
    {
        /// <summary>
        /// Статусные константы устройства
        /// </summary>
        public	enum Status
		{
			/// <summary>
			/// Initial state, so no exchange has yet been performed with the device.
			/// </summary>
			UNKNOWN = 0,  // устройство создано, но в него еще ни разу не читали информацию
			WORK    = 1,  // устройство работает исправно
			/// <summary>
			/// Once set, the device is no longer polled.
			/// </summary>
			SKIP	= 2,  // драйвер посчитал устройство неисправным и больше к нему не обращается
			// Имена того же состояния (устройство не ответило), под которыми его ставят устройства
			ERROR		= SKIP,
			COMM_ERR	= SKIP,
			SLEEP		= SKIP,
			WAIT		= SKIP
		}

		// Внутренние переменные, описывающие состояние канала

        /// <summary>
        /// Порт связи
        /// </summary>
		protected CommPortEx _commPort = null;

		/// <summary>
		/// Сокет для обмена
		/// </summary>
		protected SocketEx _Socket = null;

		/// <summary>
		/// Статус соединения
		/// </summary>
		public int _connectionStatus = 0;
		
	    /// <summary>
	    /// Время для перезвона
	    /// </summary>
		public TimeSpan _call_time = TimeSpan.FromTicks(0);
		
		/// <summary>
		/// Время разрешения перезвона
		/// </summary>
		public TimeSpan _call_enable_interval = TimeSpan.FromTicks(0);
		
		/// <summary>
		/// Период для перезвона
		/// </summary>
		public TimeSpan _call_period = TimeSpan.FromTicks(0);

		/// <summary>
		/// Необходимое число попыток перезвонов
		/// </summary>
		public int _call_try_cnt = 5;

		/// <summary>
		/// Флаг установки модемного соединения
		/// </summary>
		public bool _object_connected = false;

		/// <summary>
		/// Флаг выполнения сеанса связи
		/// </summary>
		public bool _ready_for_disconnect = false;

		/// <summary>
		/// Флаг допустимости разрыва модемного соединения
		/// </summary>
		public bool _can_disconnect = false;

		/// <summary>
		/// Количество всех ТУ во всех опрашиваемых устройствах (для пакетной рассылки ТУ)
		/// </summary>
		public int _all_items_cnt = 0;

		/// <summary>
		/// Флаг, не выполнения регистрации драйвера в сервере
		/// </summary>
		public bool _driver_unregged = (bool)true;

		/// <summary>
		/// Брак длины квитанции
		/// </summary>
		public bool _BadWaitLength = false;

		/// <summary>
		/// Список параметров каналов связи устройства
	    /// </summary>
		public ArrayList _DevCommSettings = new ArrayList();

		/// <summary>
		/// Флаг устройства радиомодемом НЕВОД
		/// </summary>
		public bool _IsRadioModemNevod = false;

		/// <summary>
		/// Адрес радиомодема
		/// </summary>
		public byte _RadioModemAddress = 1;

		/// <summary>
		/// Буфер выходных данных
		/// </summary>
		public byte[] _outBuffer = new byte[500];

		/// <summary>
		/// Длина выходного пакета
		/// </summary>
		public int _poketLength = 0;

		/// <summary>
		/// Буфер входных данных
		/// </summary>
		public byte[] _inBuffer = new byte[500];

		/// <summary>
		/// Кол-во прочитанных байт из устройства
		/// </summary>
		public int _nBytesRead = 0;

		/// <summary>
		/// Сетевой адрес прибор
		/// </summary>
		protected int _NetAddress = 0xff;

		/// <summary>
		/// Статус устройства
		/// </summary>
		public Status _Status = Status.UNKNOWN; // изначально устройству присваиваем статус неизвестный

        /// <summary>
		/// Конструктор устройства
		/// </summary>
		/// <param name="options">Параметры группы.</param>
		/// <param name="driver">Драйвер.</param>
		/// <param name="callback">Коллбэк.</param>
		/// <param name="Services">Сервисы.</param>
		public BasicDevice(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services)
            : base(options, driver, callback, Services)
        {
			// The device refers to itself so that code written against _device also works on the
			// base instance.
			this._device = this;
		}
		
        /// <summary>
		/// Очистка внутренних типов
		/// </summary>
		public virtual void Clear()
		{
			// Every member that throws this exception must be overridden by a concrete device
			// class, otherwise the first call fails at run time.
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}
		
		/// <summary>
		/// Добавление атрибутов для типа или имени устройства прибора в iAttr
		/// </summary>
		/// <param name="iAttr">Атрибуты.</param>
		/// <param name="IsUnitType"></param>
		public virtual void AddAttributesForUnitTypeOrName(ItemAttributes iAttr, bool IsUnitType)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}
		
		/// <summary>
		/// Получение OPCValue по атрибуту и типу устройства
		/// </summary>
		/// <param name="iAttr">Атрибуты.</param>
		/// <param name="Kind"></param>
		/// <returns>OpcValue</returns>
		public virtual OpcValue GetOpcValueByItemAttributes(ItemAttributes iAttr, string Kind)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}
		
		/// <summary>
		/// Получить OpcValue по переменной
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <returns>OpcValue</returns>
		public virtual OpcValue GetOpcValueByItem(DriverItem item)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}
		
		/// <summary>
		/// Фабрика
		/// </summary>
		/// <param name="options">Параметры группы.</param>
		/// <param name="callback">Коллбэк.</param>		
		/// <returns>Драйверный элемент</returns>
		public virtual IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}

		/// <summary>
		/// Получить OpcValue по переменной (для категории "Connection")
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <returns>OpcValue</returns>
		public virtual OpcValue GetOpcValueByItem4Connection(DriverItem item)
		{
			// Kind selects which link-state value is reported; an unrecognized Kind falls through
			// and returns null.
			if (item._options.Kind == "Connection")
			{
				// A modem link whose session has dropped reports failure even if _connectionStatus
				// still says connected, so the modem state takes precedence.
				if (this._commPort != null &&
					this._commPort._ConnectType == CommPort.TConnectType.ModemConnect &&
					this._commPort._ModemConnected == 0)
				{
					return new OpcValue((object)0, OpcQuality.CommFailure, DateTime.Now);
				}
				// Any positive _connectionStatus counts as connected; zero or negative gives 0
				// with CommFailure.
				if (this._connectionStatus > 0)
				{
					return new OpcValue((object)1, OpcQuality.Good, DateTime.Now);
				}
				else
				{
					return new OpcValue((object)0, OpcQuality.CommFailure, DateTime.Now);
				}
			}
			else if (item._options.Kind == "ModemConnected")
			{
				// Without a port there is no link to describe, so the result is false with
				// CommFailure.
				if (this._commPort != null)
				{
					if (this.
						_commPort._ConnectType == CommPort.TConnectType.ModemConnect)
					{
						return new OpcValue((object)(this._object_connected), OpcQuality.Good, DateTime.Now);
					}
					else
					{
						// The value is meaningful only for modem links; on other link types it is
						// reported as a configuration error.
						return new OpcValue((object)(false), OpcQuality.ConfigError, DateTime.Now);
					}
				}
				else
				{
					return new OpcValue((object)(false), OpcQuality.CommFailure, DateTime.Now);
				}
			}
			else if (item._options.Kind == "Ready4Disconnect")
			{
				if (this._commPort != null)
				{
					if (this.
						_commPort._ConnectType == CommPort.TConnectType.ModemConnect)
					{
						// Quality is Good only while the modem session is up; otherwise the last
						// flag is still returned, but with CommFailure.
						if ((this._object_connected))
						{
							return new OpcValue((object)((this._ready_for_disconnect)), OpcQuality.Good, DateTime.Now);
						}
						else
						{
							return new OpcValue((object)((this._ready_for_disconnect)), OpcQuality.CommFailure, DateTime.Now);
						}
					}
					else
					{
						return new OpcValue((object)(false), OpcQuality.ConfigError, DateTime.Now);
					}
				}
				else
				{
					return new OpcValue((object)(false), OpcQuality.CommFailure, DateTime.Now);
				}
			}
			else if (item._options.Kind == "CanDisconnect")
			{
				if (this._commPort != null)
				{
					if (this.
						_commPort._ConnectType == CommPort.TConnectType.ModemConnect)
					{
						// Same rule as Ready4Disconnect: the stored flag is returned, and its
						// quality depends on whether the modem session is established.
						if ((this._object_connected))
						{
							return new OpcValue((object)((this._can_disconnect)), OpcQuality.Good, DateTime.Now);
						}
						else
						{
							return new OpcValue((object)((this._can_disconnect)), OpcQuality.CommFailure, DateTime.Now);
						}
					}
					else
					{
						return new OpcValue((object)(false), OpcQuality.ConfigError, DateTime.Now);
					}
				}
				else
				{
					return new OpcValue((object)(false), OpcQuality.CommFailure, DateTime.Now);
				}
			}
			// The caller must handle null for categories other than the four link-state kinds.
			return null;
		}
		
		/// <summary>
		/// Валидация параметров устройств коммуникации
		/// </summary>
		/// <param name="options">Параметры группы.</param>
		public virtual void ValidateDevCommSettings(IElementOptions options)
		{
			// Only the "Connection" variable carries link settings; for other kinds the method
			// does nothing.
			if (options.Kind == "Connection")
			{

				// Only one link settings entry is allowed per device, so a second "Connection"
				// variable is rejected.
				if (this._device._DevCommSettings.Count > 0)
				{
					throw new UserException(string.Format(@"Несоответствие категорий! Недопустимо создание более одной переменной 'Канал связи' для устройства!"), this._Services);
				}

				IProperty Findded_property = null;

				string MyConnectType = "";
				string MyCommName = "";
				int MyBaudRate = 0;
				string MyInitStr = "";
				string MyDialMode = "";
				string MyPhoneNumber = "";
				int MyConnectTout = 0;
				string MyIPAddress = "";
				int MyIPPort = 0;
				int MyHardwareTout = 0;

				// Reset before parsing so that a device reconfigured away from the packet radio
				// modem does not keep the flag.
				this._device._IsRadioModemNevod = false;
				Findded_property = options.Properties.Find("ConnectType");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Тип соединения' переменной 'Канал связи'!"), this._Services);
				}
				MyConnectType = (string)Findded_property.Value;
				// The packet radio modem runs over a direct serial line; only the flag remembers
				// that each packet needs the modem address prefix.
				if (MyConnectType == @"Радиомодем НЕВОД (пакетный режим)")
				{
					MyConnectType = @"Непосредственное";
					this._device._IsRadioModemNevod = true;
				}

				Findded_property = options.Properties.Find("CommPort");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'COM-порт' переменной 'Канал связи'!"), this._Services);
				}
				MyCommName = (string)Findded_property.Value;

				Findded_property = options.Properties.Find("BaudRate");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Скорость обмена' переменной 'Канал связи'!"), this._Services);
				}
				MyBaudRate = (int)Findded_property.Value;
				
				Findded_property = options.Properties.Find("ModemInitStr");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Строка инициализации модема' переменной 'Канал связи'!"), this._Services);
				}
				MyInitStr = (string)Findded_property.Value;

				Findded_property = options.Properties.Find("DialMode");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Режим набора номера' переменной 'Канал связи'!"), this._Services);
				}
				MyDialMode = (string)Findded_property.Value;

				Findded_property = options.Properties.Find("PhoneNumber");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Номер телефона' переменной 'Канал связи'!"), this._Services);
				}
				MyPhoneNumber = (string)Findded_property.Value;

				Findded_property = options.Properties.Find("NetAddress");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Сетевой адрес прибора' переменной 'Канал связи'!"), this._Services);
				}
				this._NetAddress = (int)Findded_property.Value;
				
				Findded_property = options.Properties.Find("RadioModemAddress");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Сетевой адрес радиомодема' переменной 'Канал связи'!"), this._Services);
				}
				// Only the low byte is kept: 257 becomes 1, because the address travels as the
				// first byte of each radio packet.
				this._RadioModemAddress = (byte)(int)Findded_property.Value;

				Findded_property = options.Properties.Find("ConnectTimeout");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Тайм-аут на повторное соединение' переменной 'Канал связи'!"), this._Services);
				}
				MyConnectTout = (int)Findded_property.Value;

				Findded_property = options.Properties.Find("IPAddress");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'IP адрес' переменной 'Канал связи'!"), this._Services);
				}
				MyIPAddress = (string)Findded_property.Value;

				Findded_property = options.Properties.Find("IPPort");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'IP порт' переменной 'Канал связи'!"), this._Services);
				}
				MyIPPort = (int)Findded_property.Value;

				Findded_property = options.Properties.Find("HardwareTimeout");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'Аппаратный тайм-аут на чтение (мс)' переменной 'Канал связи'!"), this._Services);
				}
				MyHardwareTout = (int)Findded_property.Value;

				// Settings are stored before the call-schedule properties are read, so if one of
				// those is missing, the entry remains and the next attempt hits the "more than
				// one" check.
				DeviceCommSettings ElementDevComm = new DeviceCommSettings(MyConnectType, MyCommName, MyBaudRate, MyInitStr, MyDialMode, MyPhoneNumber, MyConnectTout, MyIPAddress, MyIPPort, MyHardwareTout);
				this._device._DevCommSettings.Add(ElementDevComm);

				Findded_property = options.Properties.Find("CallTime");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'CallTime' переменной 'Канал связи'!"), this._Services);
				}
				this._device._call_time = (TimeSpan)Findded_property.Value;

				Findded_property = options.Properties.Find("EnableCallInterval");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'EnableCallInterval' переменной 'Канал связи'!"), this._Services);
				}
				this._device._call_enable_interval = (TimeSpan)Findded_property.Value;

				Findded_property = options.Properties.Find("CallPeriod");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'CallPeriod' переменной 'Канал связи'!"), this._Services);
				}
				this._device._call_period = (TimeSpan)Findded_property.Value;

				Findded_property = options.Properties.Find("CallTryCnt");
				if (Findded_property == null)
				{
					throw new UserException(string.Format(@"Некорректное значение свойства 'CallTryCnt' переменной 'Канал связи'!"), this._Services);
				}
				this._device._call_try_cnt = (int)Findded_property.Value;

			}
				
		}
		
		/// <summary>
		/// Установка атрибутов для переменной.
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <returns>ItemAttributes</returns>
		public virtual ItemAttributes SetItemAttributese(DriverItem item)
		{
            throw new UserException("Метод не должен был вызываться!", this._Services);
		}

        /// <summary>
        /// Установка соединения с устройством
        /// </summary>
        /// <returns>void</returns>
        public virtual int GetConnect()
        {
			throw new UserException("Метод не должен был вызываться!", this._Services);
        }
        /// <summary>
        /// рабочяя петля
        /// </summary>
        /// <returns>void</returns>
        public virtual int WorkLoop()
        {
			throw new UserException("Метод не должен был вызываться!", this._Services);
        }

		/// <summary>
		/// Чтение переменной.
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <returns>void</returns>
		public virtual int Read(DriverItem item)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}

		/// <summary>
		/// Изменение периода для подписанной переменной.
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <param name="interval">Интервал.</param>
		/// <returns>void</returns>
		public virtual void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}

		/// <summary>
		/// Чтение переменной.
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <param name="startTime">Время начала.</param>
		/// <param name="endTime">Время окончания.</param>
		/// <param name="HistorianReading">Ответ по чтению.</param>
		/// <param name="AdviseReading">Ответ по слежению.</param>
		/// <returns>void</returns>
		public virtual int Read(DriverItem item, DateTime startTime, DateTime endTime, IHistorianReadAnswer HistorianReading, IHistoricAdviseAnswer AdviseReading)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}

		/// <summary>
		/// Удаление переменной из списка последующего Архивного чтения на устройстве.
		/// </summary>
		/// <param name="item">Переменная драйвера.</param>
		/// <returns>void</returns>
		public virtual int RemoveItemFromArchRead(DriverItem item)
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);
		}

		/// <summary>
		/// Проверка готовности устройства к отключению устройства.
		/// </summary>
		/// <returns>void</returns>
		public virtual int CheckReady4Disconnect()
		{
			throw new UserException("Метод не должен был вызываться!", this._Services);			
		}

		/// <summary>
		/// Проверка перед установкой модемного соединения
		/// </summary>
		public virtual void CheckBeforeModemConnect()
		{
			throw new UserException("Метод CheckBeforeModemConnect не должен был вызываться!", this._Services);			
		}

		/// <summary>
		/// Проверка регистрации
		/// </summary>
		public virtual int CheckReg()
		{
			throw new UserException("Не выполнена регистрация драйвера!", this._Services);
		}
		
		/// <summary>
		/// Задать каналы связи
		/// </summary>
		/// <param name="port">COM порт.</param>
		public void SetCommPort(CommPortEx port)
		{
			this._commPort = port;
		}

		/// <summary>
		/// Задать соколет
		/// </summary>
		/// <param name="soc">сокет.</param>
		public void SetSocket(SocketEx soc)
		{
			this._Socket = soc;
		}

		/// <summary>
		/// Передать инфр-ию о драйвере на верхний уровень
		/// </summary>
		/// <param name="serv">описатель канала.</param>
		public void SetServices(IServices serv)
		{
			this._Services = serv;
		}

		/// <summary>
		/// Empty hook; it accepts any options.
		/// </summary>
		public void CheckForAllGroupKinds(IElementOptions options)
		{
			
		}

		/// <summary>
		/// Returns 1 on a valid reply in _inBuffer/_nBytesRead, 0 on silence, checksum failure or
		/// exception; errors are logged, not thrown.
		/// </summary>
		public virtual int TransmitByCommPort()
		{
			// Reply timeout, presumably in milliseconds, with up to 5 attempts before giving up.
			const int READ_TIMEOUT = 5000;
			const int MAX_TRY_CNT = 5;

            try
            {
                // Транслируем пакет

				int retVal = 0;
				bool Not_Ready = false;
				string MyComment = "";
				int msglen = 0;
				byte[] msg = null;

                // Only the radio modem mode sends a new packet; other modes send _outBuffer as is.
                if (_IsRadioModemNevod == false)
                {
                    retVal = this._commPort.SendAndRecieve(
                        this._outBuffer,       // buffer with the record to transmit to COMM port
                        this._poketLength,       // length of the telemessage
                        this._inBuffer,        // pointer to the returned buffer
                        ref this._nBytesRead,  // stores the actual # of bytes read on return
                        READ_TIMEOUT,          // timeout to wait for the buffer to fill with bytes
                        MAX_TRY_CNT,		   // max number of tries
                        true                   // check sum flag
                        );
                }
                else
                {
                    // The radio modem address is put in front of the packet: a 10-byte packet
                    // becomes 11 bytes, with the address at index 0.
                    msglen = this._poketLength + 1;
                    msg = new byte[msglen];
                    msg[0] = this._RadioModemAddress;
                    Array.Copy(this._outBuffer, 0, msg, 1, this._poketLength);
                    retVal = this._commPort.SendAndRecieve(
                        msg,                   // buffer with the record to transmit to COMM port
                        msglen,                // length of the telemessage
                        this._inBuffer,        // pointer to the returned buffer
                        ref this._nBytesRead,  // stores the actual # of bytes read on return
                        READ_TIMEOUT,          // timeout to wait for the buffer to fill with bytes
                        MAX_TRY_CNT,		   // max number of tries
                        true                   // check sum flag
                    );
                }

				// 0 from SendAndRecieve means no reply at all; -1 is handled separately as a bad
				// reply.
				if (retVal == 0)
				{
					// устройство не отвечает
					MyComment = string.Format(@"Устройство №{0} не отвечает!", this._NetAddress);
					this._Services.Logger.AddMessage(MyComment);
					return 0;
				}
				else if (retVal == -1)
				{
					Not_Ready = true;
					// If the modem session itself has dropped, a checksum message would be
					// misleading, so it is suppressed and only 0 is returned.
					if (this._commPort != null && 
						this._commPort._ConnectType == CommPort.TConnectType.ModemConnect &&  
						this._commPort._ModemConnected == 0)
					{
						Not_Ready = false;
					}
					if (Not_Ready)
						// несовпадение контрольной суммы
					{
						MyComment = string.Format(@"Не совпала контрольная сумма! (выполненно {0} попыток)", MAX_TRY_CNT);
						this._Services.Logger.AddMessage(MyComment);
					}
					return 0;
				}
                return 1;
            }
            catch (Exception ex)
            {
                this._Services.Logger.AddMessage(ex.Message);
                return 0;
            }
        }

		/// <summary>
		/// IP variant of the exchange with the same contract: 1 on success with the reply copied
		/// into _inBuffer, 0 otherwise.
		/// </summary>
		public virtual int TransmitByIpNetwork()
		{
			byte[] OutputBuffer;
			byte[] InputBuffer = null;
			SocketEx.RetCode res;
			string MyComment = "";

			try
			{
				// Only the first _poketLength bytes are sent, not the whole 500-byte buffer.
				OutputBuffer = new byte[this._poketLength];
				Array.Copy(this._outBuffer, 0, OutputBuffer, 0, this._poketLength);
				
				res = this._Socket.SendEndRecieve(OutputBuffer, ref InputBuffer);

				switch (res)
				{
					case SocketEx.RetCode.fSUCCESS:
						// все нормально: установлено соединение, все данные успешно отосланы и получены
						this._nBytesRead = InputBuffer.GetLength(0);
						// Copies the whole reply; a reply longer than _inBuffer (500 bytes) throws
						// and is logged by the catch, giving 0.
						Array.Copy(InputBuffer, 0, this._inBuffer, 0, this._nBytesRead);
						break;
					case SocketEx.RetCode.fERROR:
						// ошибка при установке соединения, либо при отсылке данных, либо при получении данных
						return 0;
					case SocketEx.RetCode.fTIMEOUT:
						// таймаут получения от устройства ответа
						MyComment = string.Format(@"Устройство №{0} не отвечает!", this._NetAddress);
						this._Services.Logger.AddMessage(MyComment);
						return 0;
					case SocketEx.RetCode.fUSER_BREAK:
						// процесс опроса был прерван принудительно
						return 0;
					case SocketEx.RetCode.fBAD_CRC:
						// несовпадение контрольной суммы
						this._Services.Logger.AddMessage(@"Не совпала контрольная сумма!");
						return 0;
				}
				
				return 1;
			}
			catch (Exception ex)
			{
				this._Services.Logger.AddMessage(ex.Message);
				return 0;
			}
		}
	}
}
