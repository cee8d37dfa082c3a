/*
 * Implements the ВКТ-5 device on top of BasicDevice: it connects to the meter, parses item kind
 * strings into attribute records, merges those records into a minimal set of queries, and sends
 * the queries one by one. GetConnect feeds three read commands through Transmit. Transmit passes
 * each command to SendSingleQuery, which builds the request with CreateQuery, sends it over the
 * serial port or an IP transport with retries, and decodes the reply through AnalizeAnswer. The
 * decoders share _inBuffer, _nBytesRead and _BadWaitLength with the transport code. The device
 * version must be decoded before the system configuration, because the expected configuration
 * length depends on it. ParseItemAttributesVkt5 files each attribute into the shared attribute
 * arrays, and CreateModbusCommandsArray later turns one of those arrays into commands, using
 * IsMustToQuery to merge them.
 */
using System;
using System.Threading;
using System.IO.Ports;
using AlvaVio.MasterOpc.Common;
using Alvavio.Opc;

namespace Torleria.OPC.Server.Vkt5
{
    internal partial class Vkt5Device : BasicDevice
    {
        /// <summary>
        /// Public constant name of the driver, exposed as a compile-time value so other code can
        /// refer to it without an instance.
        /// </summary>
        public const string _DriverName = "ВКТ-5";

        /// <summary>
        /// Created unset in the constructor, set only at the very end of a successful GetConnect
        /// and reset by Clear, so a thread waiting on it resumes only after version, configuration,
        /// subscription commands, names and units are all in place.
        /// </summary>
        public ManualResetEvent _deviceConnected;//используется в случае конфигурации SERVER

        DateTime _lastArchRangeTime;

        DateTime _ArchStart;

        DateTime _ArchEnd;

        DateTime _DateReset;

        DateTime _TimeCurrent;

        bool m_SubscribeChanged = false;

        TimeSpan _EnabledInterval = TimeSpan.MaxValue;

        DateTime _RegTime; //на это время запускаем опрос для подписки
        
        /// <summary>
        /// Every attribute that ParseItemAttributesVkt5 accepts is appended here, whatever its
        /// category, so the same object can also sit in one of the subscribe arrays below.
        /// </summary>
        public ItemAttributesVkt5Array _attributesArrayAll = new ItemAttributesVkt5Array();            //массив всех атрибутов

        /// <summary>
        /// Filled by ParseItemAttributesVkt5 only for Current, CurrentItogi and most Common items
        /// that carry an Interval property; CreateModbusCommandsArray later skips entries whose
        /// interval is zero.
        /// </summary>
        ItemAttributesVkt5Array _attributesArraySubscribe = new ItemAttributesVkt5Array();             //массив атрибутов подписки
        ItemAttributesVkt5Array _attributesArrayCurrent = new ItemAttributesVkt5Array();               //массив атрибутов текущих
        ItemAttributesVkt5Array _attributesArrayCurrentItogi = new ItemAttributesVkt5Array();          //массив атрибутов текущих итоговых
        public ItemAttributesVkt5Array _attributesArrayArchHour = new ItemAttributesVkt5Array();              //массив атрибутов часовых
        public ItemAttributesVkt5Array _attributesArrayArchDaily = new ItemAttributesVkt5Array();             //массив атрибутов суточных
        public ItemAttributesVkt5Array _attributesArrayArchHourItogi = new ItemAttributesVkt5Array();          //массив атрибутов часовых итоговых
        public ItemAttributesVkt5Array _attributesArrayArchDailyItogi = new ItemAttributesVkt5Array();         //массив атрибутов суточных итоговых
        /// <summary>
        /// These four arrays receive every archive or totals attribute of their type, whether or
        /// not an Interval property was given, because the archive branches clear the subscription
        /// flag.
        /// </summary>
        ItemAttributesVkt5Array _attributesArrayArchHourSubscribe = new ItemAttributesVkt5Array();      //массив атрибутов подписки по часовым
        ItemAttributesVkt5Array _attributesArrayArchDailySubscribe = new ItemAttributesVkt5Array();     //массив атрибутов подписки по суточным
        ItemAttributesVkt5Array _attributesArrayArchItogiHourSubscribe = new ItemAttributesVkt5Array();      //массив атрибутов подписки по часовым итоговым
        ItemAttributesVkt5Array _attributesArrayArchItogiDailySubscribe = new ItemAttributesVkt5Array();     //массив атрибутов подписки по суточным итоговым
        ItemAttributesVkt5Array _attributesMeasuringUnits = new ItemAttributesVkt5Array();             //массив атрибутов размерности
        ItemAttributesVkt5Array _attributesValueNames = new ItemAttributesVkt5Array();                  //массив атрибутов названиям значений
        public ItemAttributesVkt5Array _attributesArrayWrite = new ItemAttributesVkt5Array();          //массив атрибутов записи

        /// <summary>
        /// Rebuilt from scratch on each GetConnect, because the call there passes mustClear as
        /// true.
        /// </summary>
        ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();                        //массив команд подписки
        ModbusCommandArray _CurrentMdsCmdArray = new ModbusCommandArray();                          //массив команд текушей
        ModbusCommandArray _CurrentItogiMdsCmdArray = new ModbusCommandArray();                     //массив команд итоговой текущей
        ModbusCommandArray _ArchHourMdsCmdArray = new ModbusCommandArray();                         //массив команд часовых
        ModbusCommandArray _ArchDailyMdsCmdArray = new ModbusCommandArray();                        //массив команд суточных
        ModbusCommandArray _ArchItogiMdsCmdArray = new ModbusCommandArray();                        //массив команд часовых и суточных итоговых

        /// <summary>
        /// Transmit looks up a record for each command through GetDataRecordByType and sends the
        /// command only when that record's _gotADate flag is set.
        /// </summary>
        DataRecord _CurrentData = new DataRecord();               //текущие данные
        DataRecord _CurrentItogoData = new DataRecord();          //текущие итоговые данные
        DataRecordArray _HourArchiveData = new DataRecordArray(); //данные из часовых архивов
        DataRecordArray _DailyArchiveData = new DataRecordArray(); //данные из суточных архивов
        DataRecordArray _ItogoArchiveData = new DataRecordArray();  //данные из итоговых архивов

        /// <summary>
        /// Set by AnalizeReadDeviceVersion; AnalizeReadSystemConfig reads it to choose the expected
        /// reply length (59 or 60 data bytes) and to decide whether the TypeWed byte is taken from
        /// the reply.
        /// </summary>
        int _DeviceVersion;             //версия прибора
        string _interface_string;
        SYSTEM_CONFIG _SystemConfig;    //структура конфигурации
        DisplayModified _Display;       //модифицированный по пользовательской выборке массив данных фронтальной панели

        /// <summary>
        /// Значения _connectionStatus: есть ли обмен с прибором
        /// </summary>
        class ConnectionStatus
        {
            /// <summary>
            /// Transmit sets _connectionStatus to Connected before each command it actually sends
            /// and drops it back to Disconnected as soon as one command returns less than 1.
            /// </summary>
            public const int Disconnected = 0;
            public const int Connected = 1;
        }

        /// <summary>
        /// Builds the per-device state that GetConnect and the decoders fill later; the connection
        /// event starts unset, so waiters block until the first successful connect.
        /// </summary>
        public Vkt5Device(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services)
            : base(options, driver, callback, Services)
        {
            _deviceConnected = new ManualResetEvent(false);
            _SystemConfig = new SYSTEM_CONFIG();
            _Display = new DisplayModified(Services);
            _interface_string = "Интерфейс";   // экран меню интерфейсов: код клавиши 5 на нем не передается
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Разбор вида элемента: узлы дерева из KindGroups - группы, остальные виды 'AllVariables.' и
        // служебные переменные - переменные (их имя разбирает ParseItemAttributesVkt5)
        public KindOfItem GetKindOfItem(IElementOptions options)
        {
            // The kinds are checked in a fixed order: the fixed item names first, then group
            // names, then the prefix. A group name that also began with 'AllVariables.' would
            // therefore be treated as a group.
            string kind = options.Kind;
            switch (kind)
            {
                // DeviceVkt5 is reported as an item here on purpose, so that CreateVariableItem
                // can recognise it and reject it with its own message instead of the generic
                // unknown-kind error.
                case "DeviceVkt5":
                case "Connection":
                case "ModemConnected":
                case "Ready4Disconnect":
                case "CanDisconnect":
                    return KindOfItem.ITEM;
            }
            // Every public field of KindGroups is read with a null target and cast to string, so
            // those fields are expected to be static string constants; the first value equal to
            // kind makes the element a group.
            foreach (System.Reflection.FieldInfo field in typeof(KindGroups).GetFields())
            {
                if ((string)field.GetValue(null) == kind)
                    return KindOfItem.GROUP;
            }
            if (kind.StartsWith("AllVariables."))
                return KindOfItem.ITEM;
            // UNKNOWN makes CreateVariableItem throw, so any kind outside these three rules cannot
            // be created.
            return KindOfItem.UNKNOWN;
        }

        /// <summary>
        /// Only the connection event is reset, so threads waiting on _deviceConnected block again
        /// until the next GetConnect completes; the attribute and command arrays are left as they
        /// are.
        /// </summary>
        public override void Clear()
        {
            _deviceConnected.Reset();
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Подключение: версия ПО, конфигурация и границы архива прибора, затем команды подписки, названия и единицы измерения
        public override int GetConnect()
        {
            // The order of the three commands matters: the version reply sets _DeviceVersion,
            // which the configuration decoder needs to check its reply length and layout.
            ModbusCommandArray arCommand = new ModbusCommandArray();
            arCommand.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT,
                                            ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION,
                                            0, 0, null, TimeSpan.Zero, null));
            arCommand.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT,
                                            ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG,
                                            0, 0, null, TimeSpan.Zero, null));
            arCommand.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT,
                                            ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE,
                                            0, 0, null, TimeSpan.Zero, null));
            // Transmit returns the result of the last command it sent, or 0 if it sent none. Any
            // value below 1 marks the device as SKIP and returns at once, leaving the event unset
            // and the subscription commands unbuilt.
            int ret = Transmit(arCommand);
            if (ret < 1)
            {
                _Status = Status.SKIP;
                return ret;
            }
            // A version older than 6 never gets this far: its decoder sets SKIP and throws, and
            // the exception leaves GetConnect.
            _Status = Status.WORK;

            // With a null source array, the Subscribe kind selects _attributesArraySubscribe;
            // mustClear drops the commands built on the previous connect before new ones are
            // added.
            CreateModbusCommandsArray(AttrArrayKind.Subscribe, ref _SubscribeMdsCmdArray, null, true);
            // делается 1 раз при подключении
            CreateAllValuesConfig();
            CreateAllValueNamesAndUnitTypes();
            // The event is set only after names and units are built, so a waiting thread never
            // sees a half-prepared device.
            _deviceConnected.Set();
            return ret;
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
        {
            IDriverElement newItem = null;
            // The element class is chosen by GetKindOfItem: groups become Group, and all accepted
            // variables become DriverItem_Vkt5.
            KindOfItem kindOfItem = GetKindOfItem(options);
            switch (kindOfItem)
            {
                case KindOfItem.UNKNOWN:
                    throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}", options.Kind), _Services);

                case KindOfItem.ITEM:
                    // The device node itself passes GetKindOfItem as an ITEM, but it may only
                    // exist at the top level, so creating it beneath this device is refused here.
                    if (options.Kind == "DeviceVkt5")
                        throw new UserException(String.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"), _Services);
                    // Both items and groups are given the _device reference together with the
                    // driver and callback.
                    newItem = new DriverItem_Vkt5(options, _driver, callback, _device);
                    break;

                case KindOfItem.GROUP:
                    newItem = new Group(options, _driver, callback, _device, _Services);
                    break;

                default:
                    throw new UserException(String.Format("Неизвестное kind=={0}", options.Kind), _Services);
            }
            return newItem;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////


        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int Transmit(ModbusCommandArray CmdArray)
        {
            // Stays 0 when the array is empty or when every command is skipped by the check below,
            // so a caller such as GetConnect then treats the call as a failure.
            int quantity = 0;
            for (int i = 0; i < CmdArray.GetCount(); i++)
            {
                ModbusCommand command = CmdArray.GetAt(i);
                DataRecord Record = GetDataRecordByType(command);
                // A command is sent only when its data record already has _gotADate set; key-code
                // writes skip this check and are always sent.
                if ((Record._gotADate) || ((command)._AddressCommand == ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE))
                {
                    // The result is overwritten by each command sent, so a success before a
                    // failure does not survive; the first result below 1 stops the remaining
                    // commands.
                    quantity = SendSingleQuery(command);
                    _connectionStatus = ConnectionStatus.Connected;
                    if (quantity < 1)
                    {
                        _connectionStatus = ConnectionStatus.Disconnected;
                        break;
                    }
                }
            }
            return quantity;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////


        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int SendSingleQuery(ModbusCommand command)
        {
            //чтобы не перегружать сеть или прибор, с этой установкой команда не будет выполняться чаще,
             //нежели указано в интервалах
            TimeSpan span = DateTime.Now - command._LastTime;       
            // Throttling: with an interval of 10 s and a previous send 4 s ago, the method returns
            // 1 without any I/O, so the caller counts it as success. An interval of zero turns the
            // throttle off.
            if ((span < command._interval) && (command._interval != TimeSpan.Zero))
            {
                return 1;
            }
            // CreateQuery either returns 1 or throws, so the zero check after it only guards
            // against a change to that contract.
            int quantity = CreateQuery(command);
            if (quantity < 1) return 0;
            
            // Only the first communication settings entry is consulted, both for the transport
            // type here and for the route each attempt takes.
            DeviceCommSettings cs = (DeviceCommSettings)_DevCommSettings[0];

            //делаем, указанное в настройках драйвера, количество попыток спроса команды

            for (int tryCount = 0; tryCount < 5; tryCount++)
            {
                // Cleared before each attempt, so that only the transfer of the current attempt
                // can mark the reply as short.
                _BadWaitLength = false;
                // Any connect type other than these two exact IP strings goes through the serial
                // port, including an empty or misspelled value.
                if ((cs._ConnectType != "IP network (UDP)") &&
                    (cs._ConnectType != "IP network (TCP)"))
                {
                    if (TransmitByCommPort() < 1) return 0;
                }
                else
                {
                    if (TransmitByIpNetwork() < 1) return 0;
                }
                if (!_BadWaitLength)
                {
                    // The time is stamped before the reply is analysed, so the throttle above
                    // counts this send even if the analysis then fails.
                    command._LastTime = DateTime.Now;
                    // Once a complete reply has arrived, the result of the analysis is final. If
                    // AnalizeReadSystemConfig reports a length mismatch at this point, it returns
                    // 0 and no further attempt is made.
                    quantity = AnalizeAnswer(command);//если удачно пришел ответ, анализируем его и выходим
                    break;
                }
                //Если пришли не все данные, поторяем запрос N раз.
            }
            return quantity;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////



        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int CreateQuery(ModbusCommand command)
        {
            // The request is prepared according to the command type; any type other than READ or
            // WRITE throws instead of returning 0.
            switch (command._Command)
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
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////




        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int AnalizeAnswer(ModbusCommand command)
        {
            // The per-type analysers are reduced to 0 or 1 here, so SendSingleQuery only has to
            // tell failure from success.
            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ:
                    if (AnalizeReadCommand(command) < 1) return 0;
                    break;

                case ModbusCommand.CommandEnum.WRITE:
                    if (AnalizeWriteCommand(command) < 1) return 0;
                    break;

                default:
                    throw new UserException("Попытка анализа недопустимой команды", _Services);
            }
            return 1;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////



        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int AnalizeReadDeviceVersion()
        {
            // When byte 2 of the reply is zero, the device is treated as version 1; otherwise byte
            // 4 of the reply holds the version number.
            if (_inBuffer[2] == 0)
            {
                _DeviceVersion = 1;
            }
            else
            {
                _DeviceVersion = _inBuffer[4];
            }

            // For example, a reply whose byte 4 is 5 sets the status to SKIP and throws, so the
            // exception, not a return value, is what stops the connection attempt.
            if (_DeviceVersion < 6)
            {
                _Status = Status.SKIP;
                throw new UserException("Встроенное ПО устройсва (ВКТ-5) имеет более старую версию, чем требуется. " +
                                    "Допустима версия ПО не менне 6.", _Services);
            }
            return 1;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////

        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int AnalizeReadSystemConfig()
        {
            int i = 0;
            // Data starts at index 3, after three leading bytes of the reply.
            int position = 3;
            // The data length is built from 8 pipes of 7 bytes each (56), plus 2 regulator bytes
            // and 1 Tv_pomMeasure byte, which gives 59; versions above 6 add a TypeWed byte, which
            // gives 60.
            int UnionConfigVersion = (_DeviceVersion <= 6) ? 59 : 60;

            // Five bytes of the reply are not data. For version 7, a 65-byte reply passes, while a
            // 64-byte one sets _BadWaitLength and returns 0 without changing _SystemConfig.
            if (UnionConfigVersion != (_nBytesRead - 5))
            {
                _BadWaitLength = true;
                return 0;
            }

            for (i = 0; i < 8; i++)
            {
                // The seven fields of each pipe are read in a fixed order. A WiNum above 8 is
                // stored as 0 rather than kept.
                _SystemConfig.PipeConfig[i].WiNum = (_inBuffer[position] <= 8) ? _inBuffer[position] : (byte)0;
                position++;
                _SystemConfig.PipeConfig[i].Purpose = _inBuffer[position];
                position++;
                _SystemConfig.PipeConfig[i].PUse = _inBuffer[position];
                position++;
                _SystemConfig.PipeConfig[i].TUse = _inBuffer[position];
                position++;
                _SystemConfig.PipeConfig[i].TExtraUse = _inBuffer[position];
                position++;
                _SystemConfig.PipeConfig[i].EnergRes = _inBuffer[position];
                position++;
                _SystemConfig.PipeConfig[i].QUse = _inBuffer[position];
                position++;
            }

            for (i = 0; i < 2; i++)
            {
                _SystemConfig.RegulType[i] = _inBuffer[position];
                position++;
            }

            _SystemConfig.Tv_pomMeasure = _inBuffer[position];
            position++;

            // For version 6 and below, this byte is not part of the reply, so TypeWed is set to 0.
            // The position still advances, which is harmless because nothing reads past this
            // point.
            _SystemConfig.TypeWed = (_DeviceVersion > 6) ? _inBuffer[position] : (byte)0;
            position++;

            return 1;
        }
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////




        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public ItemAttributesVkt5 ParseItemAttributesVkt5(DriverItem item)
        {
            int indx = -1;
            // The kind string is expected in the form 'AllVariables.<Type>.<Name>'; each step
            // below removes one part of that path.
            string category = ((IOptions)item._options).Kind;
            string allVar = "";
            ItemAttributesVkt5 outAtrubite = new ItemAttributesVkt5(item);

            {
                if (category.StartsWith("AllVariables."))
                {
                    bool mustToAtr_subscribe = false;

                    // Replace removes every occurrence, not just the leading one, so an item name
                    // that itself contains 'AllVariables.' would be changed too.
                    category = category.Replace("AllVariables.", "");
                    indx = category.IndexOf(".");
                    // A kind with nothing after the type part, such as 'AllVariables.Current', has
                    // no dot left and is rejected.
                    if (indx == -1)
                    {
                        throw new UserException(String.Format("Исключение при анализе типа переменной (1) ({0})", ((IOptions)item._options).Kind), _Services);
                    }

                    //получение интервала 
                    TimeSpan ts = TimeSpan.Zero;
                    // The interval defaults to zero. The mere presence of an Interval property
                    // marks the attribute for subscription, even if its value is zero; such
                    // entries are later skipped by CreateModbusCommandsArray.
                    outAtrubite.Interval = ts;
                    IProperty prop = ((IOptions)item._options).Properties.Find("Interval");

                    if (prop != null)
                    {
                        // The property value is unboxed straight to TimeSpan, so a value of any
                        // other type throws an InvalidCastException here.
                        ts = (TimeSpan)prop.Value;
                        outAtrubite.Interval = ts;
                        mustToAtr_subscribe = true;
                    }

                    // For 'AllVariables.Current.X', category is now 'Current.X', indx is 7 and
                    // allVar is 'Current'; the matching case below then removes 'Current.' to
                    // leave 'X'.
                    allVar = category.Substring(0, indx);

                    switch (allVar)
                    {   
                        case "Current":
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("Current.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT);
                            break;
                        
                        case "CurrentItogi":
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("CurrentItogi.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO);
                            break;
                        
                        // Archive and totals items are never added to the general subscription,
                        // even when they have an Interval. Instead they go to their own archive
                        // subscribe array, before they are added to _attributesArrayAll.
                        case "ArchiveHour":
                            mustToAtr_subscribe = false;
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("ArchiveHour.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR);
                            _attributesArrayArchHourSubscribe.Add(outAtrubite);
                            break;
                        
                        case "ArchiveDaily":
                            mustToAtr_subscribe = false;
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("ArchiveDaily.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY);
                            _attributesArrayArchDailySubscribe.Add(outAtrubite);
                            break;
                        
                        case "ItogiHour":
                            mustToAtr_subscribe = false;
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("ItogiHour.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO);
                            _attributesArrayArchItogiHourSubscribe.Add(outAtrubite);
                            break;
                        
                        case "ItogiDaily":
                            mustToAtr_subscribe = false;
                            //часть строки, отвечающая за тип архива в имени переменной
                            category = category.Replace("ItogiDaily.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO);
                            _attributesArrayArchItogiDailySubscribe.Add(outAtrubite);
                            break;
                        
                        // Common items are parsed as current values. ArchStart, ArchEnd and
                        // ResetDate are kept out of the subscription even when they carry an
                        // interval.
                        case "Common":
                            category = category.Replace("Common.", "");
                            ParseItemAttributesVkt5Common(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT);
                            //три последних авторизируем в локальном пуле
                            if ( (category.StartsWith("ArchStart")) ||
                                        (category.StartsWith("ArchEnd")) ||
                                        (category.StartsWith("ResetDate")) )
                            {
                                mustToAtr_subscribe = false;
                            }
                            break;
                        
                        // Configuration items use a separate parser and are never subscribed.
                        case "Config":
                            category = category.Replace("Config.", "");
                            ParseConfigItemAttributesVkt5(item, outAtrubite, category, ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT);
                            mustToAtr_subscribe = false;
                            break;
                        
                        // An unrecognised type throws before anything is added to an array, so a
                        // failed parse leaves all arrays unchanged.
                        default:
                            throw new UserException(String.Format("Необрабатываемый тип данных ({0})", ((IOptions)item._options).Kind), _Services);
                    }
                    // The same attribute object is shared by _attributesArrayAll and by at most
                    // one subscribe array.
                    if (mustToAtr_subscribe) _attributesArraySubscribe.Add(outAtrubite);
                    _attributesArrayAll.Add(outAtrubite);
                }
                else
                {
                    throw new UserException(String.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})", ((IOptions)item._options).Kind), _Services);
                }
            }
            return outAtrubite;
        }
        //////////////////////////////////////////////////////////////////////////////////////////////////////////



        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public void IsMustToQuery(ItemAttributesVkt5 ParAttr, ItemAttributesVkt5Array attributesArray)
        {
            // Adds ParAttr to attributesArray unless an entry already there would read the same
            // data with the same request. Names, unit types and constant settings are never
            // queried, so they are not added.
            switch (ParAttr.BigSourceName)
            {
                case ItemAttributesVkt5.BIG_SOURCE_NAME.NAME:
                case ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE:
                case ItemAttributesVkt5.BIG_SOURCE_NAME.CONST_TUNE:
                    //ничего не делаем
                    break;

                // The display key code is never read, so it is dropped; every other display
                // attribute is merged exactly like a VALUE attribute.
                case ItemAttributesVkt5.BIG_SOURCE_NAME.DISPLAY:
                    if (ParAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.DISPLAY_KEY_CODE)
                    {
                       //ничего не делаем
                    }
                    else
                    {
                        goto case ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                    }
                    break;

                case ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE:
                case ItemAttributesVkt5.BIG_SOURCE_NAME.NS:
                    // ind is 1 once an existing entry is found that covers ParAttr; it is checked
                    // after each entry so the loop can stop at the first match.
                    int ind = 0;
                    for (int i = 0; i < attributesArray.GetCount(); i++)
                    {
                        ItemAttributesVkt5 par = attributesArray.GetAt(i);
                        // Two attributes can only share a request when they have the same archive
                        // type and data source. Within that, their source names must fall in the
                        // same group below.
                        if ((par.ArchiveType == ParAttr.ArchiveType) && (par.DataSource == ParAttr.DataSource))
                        {
                            // For example, an existing PIPE_VAL_T entry covers a new PIPE_VAL_M
                            // from the same source. WI_VAL_Q entries with SourceNum 1 and 2 stay
                            // separate, because the OSUSTV and WI_NS groups also compare
                            // SourceNum.
                            switch (par.SourceName)
                            {
                                //обработка группы OBR
                                case ItemAttributesVkt5.SOURCE_NAME.END_CONFIG_COMMON:
                                case ItemAttributesVkt5.SOURCE_NAME.DISPLAY_CURSOR:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.END_CONFIG_COMMON:
                                        case ItemAttributesVkt5.SOURCE_NAME.DISPLAY_CURSOR:
                                            ind = 1;
                                            break;
                                    }
                                    break;
 
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
                                            ind = 1;
                                            break;
                                    }
                                    break;
 
                                //обработка группы OSUSTV
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB:
                                            if (par.SourceNum == ParAttr.SourceNum)
                                            {
                                                ind = 1;
                                            }
                                            break;
                                    }
                                    break;

                                //обработка группы NS
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMIN:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMAX:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMIN:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMAX:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMIN:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMAX:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MGSIT:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_SOST:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_NOPOWER:
                                case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_DISB:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MGSIT:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_SOST:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_NOPOWER:
                                        case ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_DISB:
                                            ind = 1;
                                            break;
                                    }
                                    break;

                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_CNT_BY_SIT:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_POWER:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMIN:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMAX:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_DT:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_NR:
                                case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_WORK:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_CNT_BY_SIT:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_POWER:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_DT:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_NR:
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_WORK:
                                            if (par.SourceNum == ParAttr.SourceNum)
                                            {
                                                ind = 1;
                                            }
                                            break;
                                    }
                                    break;

                                case ItemAttributesVkt5.SOURCE_NAME.WI_END:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.WI_END:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP:
                                            ind = 1;
                                            break;
                                    }
                                    break;

                                //ВНИМАНИЕ! все что выше прочитаем вместе, внизу будут читаться как:
                                //           EXT_T_NS_T_XW_MIN - EXT_T_NS_T_XW_MAX, 
                                //           EXT_T_NS_POM1_MIN - EXT_T_NS_POM1_MAX,
                                //           EXT_T_NS_POM2_MIN - EXT_T_NS_POM2_MAX,
                                //           EXT_T_NS_NW_MIN - EXT_T_NS_NW_MAX, 
                                //           EXT_T_NS_SO_MIN - EXT_T_NS_SO_MAX, 
                                //           EXT_T_NS_DP_MIN - EXT_T_NS_DP_MAX
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MAX:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MAX:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MAX:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MAX:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MAX:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MIN:
                                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MAX:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MAX:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MIN:
                                        case ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MAX:
                                            ind = 1;
                                            break;
                                    }
                                    break;

                                case ItemAttributesVkt5.SOURCE_NAME.END_EXT_T:
                                case ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END:
                                case ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.END_EXT_T:
                                        case ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END:
                                        case ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE:
                                            ind = 1;
                                            break;
                                    }
                                    break;

                                case ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT:
                                    switch (ParAttr.SourceName)
                                    {
                                        case ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT:
                                            ind = 1;
                                            break;
                                    }
                                    break;

                                // An existing entry with the same archive type and source but a
                                // source name outside these groups stops the whole build with an
                                // exception.
                                default:
                                    throw new UserException("Недопустимый тип источника данных (IsMustToQuery)", _Services);

                            }
                        }
                        if (ind > 0)
                        {
                            // Archive and totals entries must also ask for the same Date.
                            // Otherwise they are different records and the match is cancelled, so
                            // the search continues.
                            switch (par.ArchiveType)
	                        {
                                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
                                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
                                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                                    if (par.Date != ParAttr.Date)
                                    {
                                        ind = 0;
                                    }
                                    break;
	                        }
                        }
                        if (ind > 0)
                        {
                            // On a match the shorter interval wins. For example, an existing 60 s
                            // entry is replaced by a new 10 s one, while an existing 10 s entry
                            // stays when a 60 s one arrives. The replacement also swaps in the new
                            // attribute's source name and date.
                            if (par.Interval > ParAttr.Interval)
                            {
                                attributesArray.SetAt(i, ParAttr);
                            }
                            break;
                        }
                    }
                    // No existing entry covers ParAttr, so it starts a new request of its own.
                    if (ind == 0)
                    {
                        attributesArray.Add(ParAttr);
                    }
                    break;
                default:
                    throw new UserException(String.Format("Исключение при анализе типа переменной (2) ({0})", ((IOptions)ParAttr.DriverItem._options).Kind), _Services);
            }
        }
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////



           
        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int CreateModbusCommandsArray (AttrArrayKind arrayKind,  
                                        ref ModbusCommandArray MdsCmdArray, 
                                        ItemAttributesVkt5Array iAttrArray, 
                                        bool mustClear)
        {
            int quantity= 0;
            //
            //Создает массив команд. В нем каждый элемент - инфо для одной команды. Возможно, даннные 
            //многих переменных охватывают одной командой.
            //
            if (mustClear) MdsCmdArray.Clear();

            ItemAttributesVkt5Array attrArray = null;

            //атрибуты для связи с текущей подпиской
            ItemAttributesVkt5Array attrTmp = new ItemAttributesVkt5Array();

            ItemAttributesVkt5 ParAttr;

            // A caller-supplied array replaces the one chosen by kind, but arrayKind still decides
            // below whether the commands are sorted.
            if (iAttrArray == null)
            {
                switch(arrayKind)
                {
                    case AttrArrayKind.Subscribe: 
                        attrArray = _attributesArraySubscribe;
                        break;
                    case AttrArrayKind.Current: attrArray = _attributesArrayCurrent;
                        break;
                    case AttrArrayKind.CurrentItogo: attrArray = _attributesArrayCurrentItogi;
                        break;
                    case AttrArrayKind.ArchiveHour: attrArray = _attributesArrayArchHour;
                        break;
                    case AttrArrayKind.ArchiveDaily: attrArray = _attributesArrayArchDaily;
                        break;
                    case AttrArrayKind.ArchiveHourItogo: attrArray = _attributesArrayArchHourItogi;
                        break;
                    case AttrArrayKind.ArchiveDailyItogo: attrArray = _attributesArrayArchDailyItogi;
                        break;
                    default: throw new UserException("Необрабатываемый тип массива атрибутов", _Services);
                }
            }
            else
            {
                attrArray = iAttrArray;
            }
       
            //перепишем все - кроме подписки, атрибуты с запрашиваемым временем,
            //установленными нулевыми интервалами и нам нет смысла опрашивать переменные подписки
            for (int i = 0; i < attrArray.GetCount(); i++)
            {
                // The array is compared by reference, so zero-interval entries are skipped
                // whenever the subscription array is the source, even when it is passed in
                // explicitly; entries of every other array are all considered.
                if ((attrArray == _attributesArraySubscribe && attrArray.GetAt(i).Interval != TimeSpan.Zero)
                    || attrArray != _attributesArraySubscribe)
                {
                    IsMustToQuery(attrArray.GetAt(i), attrTmp);
                }
            }

            for (int i = 0; i < attrTmp.GetCount(); i++)
            {
                ParAttr = attrTmp.GetAt(i);

                // Current and current totals attributes use the current-command builder, and the
                // four archive types use the archive builder; attributes of any other archive type
                // produce no command.
                switch(ParAttr.ArchiveType)
                {
                    case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT:
                        CreateCurrentMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO:
                        CreateCurrentMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
                        CreateArchiveMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
                        CreateArchiveMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                        CreateArchiveMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                        CreateArchiveMdbCmdArray(ParAttr, MdsCmdArray);
                        break;

                    default:
                        break;
                }
            }

            // Only the archive kinds are sorted once the commands are built; subscription and
            // current commands keep their build order. The method returns 1 whenever it does not
            // throw.
            switch(arrayKind)
            {
                case AttrArrayKind.ArchiveHour: 
                case AttrArrayKind.ArchiveDaily: 
                case AttrArrayKind.ArchiveHourItogo:
                case AttrArrayKind.ArchiveDailyItogo:
                    SortArchiveMdbCmdArray(ref MdsCmdArray);
                    break;
                    
                case AttrArrayKind.Subscribe: 
                case AttrArrayKind.Current:
                case AttrArrayKind.CurrentItogo:
                    break;

                default: throw new UserException("Необрабатываемый тип массива атрибутов", _Services);
            }
            return 1;
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////
    }
}
