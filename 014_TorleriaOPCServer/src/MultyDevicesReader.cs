/*
 * Polls a group of devices from one background thread, handing every device the same serial-port
 * wrapper, socket and services object so that only this thread drives the link. The constructor
 * checks its arguments, wires each device, starts MainThread and waits up to a second for it to
 * signal. MainThread takes the link type and modem settings from the first device's first comm
 * settings and unlocks devices whose driver registration check passes. It then runs one of two
 * endless loops: continuous polling over a direct or IP link, or dialling each phone line by a
 * daily schedule and polling its devices until all allow hang-up. StopAll aborts the thread,
 * closes the port and, for IP links, the socket.
 */
using System;
using System.Threading;
using System.Collections;
using System.Net.Sockets;


namespace Torleria.OPC.Server
{
    partial class MultyDevicesReader
    {
        // ссылка на устройства

        public DeviceArray _DevArray = null;
        /// <summary>
        /// Set to null by StopAll, so a second call, for example from the finalizer after an
        /// explicit StopAll, skips the abort.
        /// </summary>
        public Thread _Thread = null;
        /// <summary>
        /// Starts unset; MainThread sets it as its very first step, which releases the
        /// constructor's wait.
        /// </summary>
        ManualResetEvent _startThreadEvent = new ManualResetEvent(false);   // синхронизация на старт

        /// <summary>
        /// One instance for the whole group: every device receives this object in the constructor,
        /// and MainThread fills in its link type and dial settings later.
        /// </summary>
        CommPortEx _CommPortEx = new CommPortEx();
        /// <summary>
        /// Created in the constructor for every reader, though only IP links open it, in
        /// MainThreadByCommon.
        /// </summary>
        public SocketEx _Socket = null;       //Cокет, для ip-network

        AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Throws ArgumentNullException for a null array, an array with fewer than one device or
        /// null services, so a constructed reader always has at least one device, which MainThread
        /// relies on when it reads device 0's settings.
        /// </summary>
        public MultyDevicesReader(DeviceArray devArray, String threadName, AlvaVio.MasterOpc.Common.IServices Services)
        {
            if( devArray == null )
                throw new ArgumentNullException("Bad argument (devArray)!");

            if( devArray.GetCount() < 1 )
                throw new ArgumentNullException("Bad argument (devices count)!");

            if( Services == null )
                throw new ArgumentNullException("Bad argument (Services)!");

            _Services = Services;

            _Socket = new SocketEx(_Services);

            _DevArray = devArray;

            //Обработка IP-Network
            for (int i = 0; i < _DevArray.GetCount(); i++)
            {
                // Each device gets the same port, socket and services references, so all device
                // traffic must stay on the reader thread; Clear runs before the thread is started.
                _DevArray.GetAt(i).SetCommPort( _CommPortEx );
                _DevArray.GetAt(i).SetSocket( _Socket );
                _DevArray.GetAt(i).SetServices ( _Services );
                _DevArray.GetAt(i).Clear();
            }

            _Thread = new Thread(new ThreadStart(MainThread));
            _Thread.Name = threadName;
            _Thread.Priority = ThreadPriority.Normal;
            // A background thread does not keep the process alive when it exits.
            _Thread.IsBackground = true;
            _Thread.Start();
            // Waits at most 1000 ms for MainThread to signal; the result is ignored, so the
            // constructor returns after the timeout even if the thread has not yet run.
            _startThreadEvent.WaitOne(1000, false);
        }

        ~MultyDevicesReader()
        {
            // Runs on the finalizer thread when the reader is collected, so the polling thread is
            // stopped even without an explicit StopAll call.
            StopAll();
        }

        public void StopAll()
        {
            if( _Thread != null )
            {
                // Abort raises ThreadAbortException inside MainThread, which catches it and ends
                // quietly; Join then waits at most 100 ms.
                _Thread.Abort();
                _Thread.Join(100);
                _Thread = null;
            }

            // The port is always closed; the socket only when the port's link type is one of the
            // two IP types, which MainThread sets from the device settings.
            _CommPortEx.Close();
            //Закрыть соединение для IP-Network
            if (_CommPortEx._ConnectType == CommPort.TConnectType.IPNetworkConnectUDP || _CommPortEx._ConnectType == CommPort.TConnectType.IPNetworkConnectTCP)
                _Socket.CloseSocket();
                
        }

        public void MainThread() //Запускается в отдельном потоке
        {
          // An exception ends this reader only (a refused device, an unsupported link): a
          // UserException has already logged its message, and the rest of the server keeps running.
          try
          {
            // Signals the constructor first, then waits a second before any link setup.
            _startThreadEvent.Set();
            Thread.Sleep(1000);
            _CommPortEx._Services = _Services;


            // Устанавливаем параметры связи
            DeviceCommSettings loc_devSettings = (DeviceCommSettings)_DevArray.GetAt(0)._DevCommSettings[0];
            // The link type of device 0 governs the whole group; the stored text must match one of
            // the four strings exactly, otherwise the UserException ends this reader through the
            // catch below.
            if( loc_devSettings._ConnectType == "Непосредственное" )
                _CommPortEx._ConnectType = CommPort.TConnectType.DirectConnect;
            else if( loc_devSettings._ConnectType == "Модемное"  )
                _CommPortEx._ConnectType = CommPort.TConnectType.ModemConnect;
            else if ( loc_devSettings._ConnectType == "IP network (UDP)")
                _CommPortEx._ConnectType = CommPort.TConnectType.IPNetworkConnectUDP;
            else if (loc_devSettings._ConnectType == "IP network (TCP)")
                _CommPortEx._ConnectType = CommPort.TConnectType.IPNetworkConnectTCP;
            else
                throw new UserException("Неподдерживаемый тип связи (MainThread)", _Services);

            // Any dial-mode text other than the pulse one selects tone dialling.
            if( loc_devSettings._DialMode == "Импульсный" )
                _CommPortEx._DialMode = CommPortEx.TDialMode.PulseMode;
            else
                _CommPortEx._DialMode = CommPortEx.TDialMode.ToneMode;

            // Phone number and init string also come from device 0; in modem mode each dial
            // reloads the comm settings from a device of the line being called.
            _CommPortEx._PhoneNumber = loc_devSettings._PhoneNumber;
            _CommPortEx._ModemInitStr = loc_devSettings._InitStr;

            // Проверяем регистрацию драйверов
            // Если драйвер не зарегистрирован, то мы его просто не разблокируем
            int temp = 0;
            // A positive CheckReg result unlocks that device by clearing _driver_unregged; devices
            // whose flag stays set are never polled by either loop.
            int[] devRegedArr = new int[_DevArray.GetCount()];
            for( int i = 0; i < _DevArray.GetCount(); i++ )
            {
                devRegedArr[i] = _DevArray.GetAt(i).CheckReg(); 
                temp += devRegedArr[i];

                if( devRegedArr[i] > 0 )
                    _DevArray.GetAt(i)._driver_unregged = false;
            }

            // The check is on the sum, so one registered device is enough to go on; when the sum
            // is zero the message is logged, the thread waits 5 s and the UserException ends this
            // reader.
            if( temp == 0 )
            {
                _Services.Logger.AddMessage("Не выполнена регистрация ни одного из драйверов или не найден ключ!");
                Thread.Sleep(5000);
                throw new UserException("Не выполнена регистрация ни одного из драйверов или не найден ключ!", _Services);
            }

            // Direct and both IP link types poll continuously; only the modem type dials by
            // schedule.
            if( _CommPortEx._ConnectType != CommPort.TConnectType.ModemConnect )    // Постоянно работаем с устройствами
                MainThreadByCommon( loc_devSettings );
            else
                MainThreadByModem( loc_devSettings );
          }
          catch (ThreadAbortException)
          {
          }
          catch (Exception ex)
          {
              // Any other exception is written to the trace output and the thread ends; nothing
              // restarts it here.
              System.Diagnostics.Trace.WriteLine(ex.ToString());
          }
        }

        /// <summary>
        /// Gives skipped devices another try: every device in SKIP is first moved back to UNKNOWN,
        /// and a second pass counts the devices whose status is not SKIP. Both polling loops call
        /// it before each device, so a device put into SKIP is back in UNKNOWN before the next
        /// device is visited.
        /// </summary>
        public int CalcNotSkipCntDevices()
        {
            int outint = 0;
            int i = 0;

            for (i = 0; i < _DevArray.GetCount(); i++)
            {
                if( _DevArray.GetAt(i)._Status == BasicDevice.Status.SKIP )
                    _DevArray.GetAt(i)._Status = BasicDevice.Status.UNKNOWN;
            }

            for( i = 0; i < _DevArray.GetCount(); i++ )
            {
                if( _DevArray.GetAt(i)._Status != BasicDevice.Status.SKIP )
                    outint ++;
            }

            return outint;
        }

        //Работа c номерами телефонов
        // Вызывается в отдельном потоке
        public void MainThreadByCommon(DeviceCommSettings loc_devSettings)
        {
            int i = 0;
            int workResult = 0;

            // Opens the link once: the named serial port with baud rate and hardware timeout for a
            // direct link, or the socket for IP, where the last InitSocket argument is true for
            // TCP and false for UDP. A zero result or an exception (logged) returns, which ends
            // the reader thread because MainThread does nothing after this call.
            try
            {
                // Должен быть заблокирован для длительной работы
                if( _CommPortEx._ConnectType != CommPort.TConnectType.IPNetworkConnectUDP &&
                    _CommPortEx._ConnectType != CommPort.TConnectType.IPNetworkConnectTCP )
                    workResult = _CommPortEx.GetHardwareConnect(
                            loc_devSettings._CommName,
                            loc_devSettings._BaudRate,
                            loc_devSettings._HardwareTout );
                else
                    workResult = _Socket.InitSocket(
                        loc_devSettings._IPAddress, 
                        loc_devSettings._IPPort,
                        5000,
                        5,
                        _CommPortEx._ConnectType == CommPort.TConnectType.IPNetworkConnectTCP);

                if( workResult == 0 )
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                _Services.Logger.AddMessage(ex.Message);
                return;
            }

            // Endless loop; it ends only through Thread.Abort from StopAll or an exception, which
            // MainThread catches.
            while( true )
            {
                for( i = 0; i < _DevArray.GetCount(); i ++ )
                {
                    int skipCount = 0;

                    // Called for every device rather than once per round, so SKIP devices are
                    // reset before each visit; a zero count makes the thread sleep 6 s and move on
                    // to the next index.
                    skipCount = CalcNotSkipCntDevices();
                    if(  skipCount == 0 )
                    {
                        // Все загнали в цикл
                        Thread.Sleep( 6000 );
                        continue;
                    }

                    BasicDevice currDevice = _DevArray.GetAt(i);

                    // Если драйвер не зарегистрирован, то мы его просто не разблокируем
                    if( currDevice._driver_unregged )
                    {
                        // Unregistered devices are forced to UNKNOWN with connection status 0 on
                        // every pass and are never connected or polled.
                        currDevice._Status = BasicDevice.Status.UNKNOWN;
                        currDevice._connectionStatus = 0;
                        continue;
                    }

                    // A continue inside this switch continues the for loop, so a GetConnect or
                    // WorkLoop result below 1, and the SKIP case, skip the 5 ms pause; results of
                    // 1 or more break to the pause. UNKNOWN devices only try to connect on this
                    // pass, WORK devices run their work loop.
                    switch( currDevice._Status )
                    {
                        case BasicDevice.Status.UNKNOWN:
                            if( currDevice.GetConnect() < 1 ) 
                                continue;
                            break;
                        case BasicDevice.Status.WORK:
                            if( currDevice.WorkLoop() < 1 )
                                continue;
                            break;
                        case BasicDevice.Status.SKIP:
                            // Ничтожная задержка
                            // Устройства, перешедшие в состояние SKIP,
                            // в дальнейшем переходят в статус UNKNOWN (подробнее содержится в CalcNotSkipCntDevices)
                            Thread.Sleep(100);
                            continue;
                    }

                    //// небольшая пауза между опросами
                    Thread.Sleep( 5 );

                }
            }

        }

        /// <summary>
        /// Опрос устройств, попаавщих в расписание дозвона по телефону
        /// </summary>
        /// <param name="loc_devSettings">Поле не используется</param>
        public void MainThreadByModem(DeviceCommSettings loc_devSettings)
        {
            // NOTE: вызывается в отдельном потоке
            int workResult = 0;
            int i = 0, j = 0, p = 0;

            // Holds the day last seen; when the current day differs, single-slot schedules are
            // re-armed below.
            DateTime currDateTime4Skip = System.DateTime.Now;   // Используется для сброса пропуска нед. устройств
                                                                //каждый день

            BasicDevice currDevice = null;


            ///////////////////////////////////////
            //1) разделить устройства по номерам телефонов
            //1.1) Сформировать массив массивов устройств
            //1.2) Сформировать массив для расписаний
            //2) Проверить расписания массивов
            //3) Сверить расписания телефонных линий - нужно, чтобы настали в
            //4) Пройтись по массиву массивов - обновить данные для устройств
            //по замененному COM.

            ArrayList devOnPhoneLineArray4Sort = new ArrayList();
            // Parallel to devOnPhoneLineArray4Sort: entry i is the call schedule of line i.
            ArrayList date4Reglament = new ArrayList();

            #region Разделение устройств
            // 1) разделить устройства по номерам телефонов
            for (i = 0; i < _DevArray.GetCount(); i++)
            {
                currDevice = _DevArray.GetAt(i);

                // Groups devices by the phone number in their first comm settings, in order of
                // first appearance: the first device opens group 0, each later one joins the first
                // group whose first device has an equal number (ordinal string compare) or opens a
                // new group. For phones A, B, A the groups are [d0, d2] and [d1].
                if (devOnPhoneLineArray4Sort.Count == 0)
                {
                    DeviceArray newDevArray = new DeviceArray();
                    newDevArray.Add(currDevice);
                    devOnPhoneLineArray4Sort.Add(newDevArray);
                }
                else
                {
                    bool noDevWithPhone = true;
                    for (j = 0; j < devOnPhoneLineArray4Sort.Count; j++)
                    {
                        DeviceArray tmpDevArray = 
                            (DeviceArray)devOnPhoneLineArray4Sort[j];
                        
                        DeviceCommSettings tmpDevSettings =
                            (DeviceCommSettings)tmpDevArray.GetAt(0)._DevCommSettings[0];
                        
                        DeviceCommSettings currDevSettings =
                            (DeviceCommSettings)currDevice._DevCommSettings[0];

                        if (tmpDevSettings._PhoneNumber == currDevSettings._PhoneNumber)
                        {
                            tmpDevArray.Add(currDevice);
                            noDevWithPhone = false;
                            break;
                        }
                    }

                    if (noDevWithPhone == true)
                    {
                        DeviceArray newDevArray = new DeviceArray();
                        newDevArray.Add(currDevice);
                        devOnPhoneLineArray4Sort.Add(newDevArray);
                    }
                }
            }
            #endregion


            //////2) Проверить расписания массивов
            for (i = 0; i < devOnPhoneLineArray4Sort.Count; i++)
            {
                // Every device of a line must share its first device's call time and call enable
                // interval, otherwise a UserException ends the reader; the call period is not
                // compared, and step 3 uses the first device's.
                DeviceArray subDevArray = (DeviceArray)devOnPhoneLineArray4Sort[i];
                currDevice = subDevArray.GetAt(0);
                TimeSpan s_call_time = currDevice._call_time;
                TimeSpan s_CallEnableInterval = currDevice._call_enable_interval;

                for( p = 1; p < subDevArray.GetCount(); p ++ )
                {
                    currDevice = subDevArray.GetAt(p);
                    TimeSpan tmp_call_time = currDevice._call_time;
                    TimeSpan tmp_CallEnableInterval = currDevice._call_enable_interval;

                    if (tmp_call_time != s_call_time)
                        throw new UserException("Для устройств, использующих один СОМ-порт и телефон время дозвона должно быть задано одинаковым!", _Services);
                    if (tmp_CallEnableInterval != s_CallEnableInterval)
                        throw new UserException("Для устройств, использующих один СОМ-порт и телефон разрешенный интервал дозвона должен быть задан одинаковым!", _Services);
                }
            }

            //3) Сверить расписания телефонных линий
            for (i = 0; i < devOnPhoneLineArray4Sort.Count; i++)
            {
                DeviceArray currDevArray = (DeviceArray)devOnPhoneLineArray4Sort[i];
                // The line's schedule is built from its first device's call time and period; a
                // period of zero gives a single daily slot.
                currDevice = currDevArray.GetAt(0);
                DateArray4ReglamentArray currDate4Reglament = 
                    CreateDateArray4Reglament(currDevice._call_time, currDevice._call_period);
                date4Reglament.Add(currDate4Reglament);
            }

            // For each line, the index of the schedule slot that triggered the current call, so
            // that exactly that slot can be marked done after hang-up.
            int[] lineIdxConnectedNow = new int[devOnPhoneLineArray4Sort.Count];

            // Входим в рабочий цикл
            while (true)
            {
                // Each pass of the while loop visits every line; while a call is up, every line
                // skips the dialling block and goes straight to polling, where only devices
                // flagged as connected are worked.
                for (i = 0; i < devOnPhoneLineArray4Sort.Count; i++)
                {
                    // Каждый массив - это устройства находящиеся на одном телефонном номере
                    // и одном COM-порте.
                    
                    // i - линия телефона
                    // j - устройство в массиве
                    DeviceArray s_DevArray = (DeviceArray)devOnPhoneLineArray4Sort[i];
                    currDevice = s_DevArray.GetAt(0);

                    //Проверяем, если порт не занят
                    if( _CommPortEx._ModemConnected == 0 )
                    {
                        // Clears the line's connected and ready flags before deciding whether to
                        // dial; after this loop currDevice is the line's last device, whose call
                        // time and interval step 2 made equal to the others'.
                        for (j = 0; j < s_DevArray.GetCount(); j++)
                        {
                            // для каждого устройства снимаем признак подключения
                            currDevice = s_DevArray.GetAt(j);

                            currDevice._object_connected = false;
                            currDevice._ready_for_disconnect = false;
                        }

                        int index = 0;
                        bool timeComeToConnect = false;
                        DateArray4ReglamentArray currDate4Reglament = (DateArray4ReglamentArray)date4Reglament[i];

                        //Если настало новое число, то все время недоступных устройств сбрасывается
                        if( currDateTime4Skip.Day != DateTime.Now.Day )
                        {
                            // On a day change only a schedule with a single slot is re-armed, and
                            // the stored day moves to today straight away.
                            if( currDate4Reglament.GetCount() == 1 )
                                currDate4Reglament.GetAt(0)._isUnknown = true;
                            currDateTime4Skip = DateTime.Now;
                        }

                        // A slot is a candidate while it is marked _isUnknown or when its time is
                        // zero. Its window opens at today's midnight plus the slot time and lasts
                        // the call enable interval: with a slot at 08:00 and an interval of 00:30
                        // a call may start from 08:00 up to but not including 08:30. A call time
                        // of zero lets the first candidate slot connect at any moment.
                        for (index = 0; index < currDate4Reglament.GetCount(); index++)
                        {
                            // для каждого устройства для этого интервала времени
                            // если еще не переходили границу запрета на подключения
                            if( currDate4Reglament.GetAt(index)._isUnknown == true ||
                                    currDate4Reglament.GetAt(index)._date == TimeSpan.Zero)
                            {
                                DateTime current_date_time = System.DateTime.Now;
                                TimeSpan current_time_span = currDate4Reglament.GetAt(index)._date;
                                DateTime bound_date_time = new DateTime(current_date_time.Year, 
                                    current_date_time.Month, current_date_time.Day, 0, 0, 0) + current_time_span;
                                TimeSpan cez = currDevice._call_enable_interval;

                                //если в согласно расписанию можно подключить
                                //или в нем указан 00:00:00
                                if (currDevice._call_time == TimeSpan.Zero ||
                                        (current_date_time >= bound_date_time && current_date_time < (bound_date_time + cez)))
                                {
                                    //Преодлеваем событие
                                    lineIdxConnectedNow[i] = index;
                                    timeComeToConnect = true;
                                    break;
                                }
                            }
                        }

                        // With no slot due the loop moves on to the next line; only after the last
                        // line does it sleep 30 s, so an idle scan waits once per round.
                        if (timeComeToConnect == false)
                        {
                            if (i != devOnPhoneLineArray4Sort.Count - 1)
                                continue;   // Переходим к следующему телефонному номеру

                            // Ждем появления момента для опроса устройства, в любом случае - задержка в 30 сек
                            Thread.Sleep(30000);
                            continue;
                        }

                        //Найдено устройство, для которого пришло время опроса
                        for (index = 0; index < currDate4Reglament.GetCount(); index++)
                        {
                            // задет, что к данной линии мы еще не подключались в этот интервал
                            currDate4Reglament.GetAt(index)._isUnknown = true;
                        }

                        // Все доступные устройства для подключения на данной линии в данный момент времени,
                        // согласно расписанию проинициализированы

                        loc_devSettings = (DeviceCommSettings)currDevice._DevCommSettings[0];

                        // Makes up to _call_try_cnt attempts with the settings of the line's last
                        // device; a zero or negative count makes none. A port failure retries at
                        // once, a failed dial closes the port before retrying, and an exception is
                        // logged and returns from this method, which ends the reader thread.
                        for (int k = 0; k < currDevice._call_try_cnt; k++ )
                        {
                            try
                            {
                                workResult = _CommPortEx.GetHardwareConnect(
                                    loc_devSettings._CommName,
                                    loc_devSettings._BaudRate,
                                    loc_devSettings._HardwareTout);
                                if( workResult == 0 )
                                    continue; //Не удалось подключиться к COM-порту

                                workResult = _CommPortEx.WaitModemConnect(loc_devSettings);
                                if( workResult == 0 )
                                {
                                    _CommPortEx.Close();
                                    continue; // дозвониться не удалось
                                }
                            }
                            catch (Exception ex)
                            {
                                // могли включить отладчик и стопарнуть поток
                                _Services.Logger.AddMessage(ex.Message);
                                return;
                            }

                            // Once the modem reports a connection, every device on this line is
                            // flagged connected and no further attempts are made.
                            if( _CommPortEx._ModemConnected != 0 )
                            {
                                for (int z = 0; z < s_DevArray.GetCount(); z++)
                                {
                                    currDevice = s_DevArray.GetAt(z);
                                    currDevice._object_connected = true;
                                }
                                break; // успешно дозвонились со своей попытки
                            }
                        }

                        // All attempts failed, so the next line is tried; the slots stay armed, so
                        // this line can be dialled again while its window is open.
                        if (_CommPortEx._ModemConnected == 0)
                            continue; //заходим на следующую итерацию цикла (новая телефонная линия),
                    }

                    // Если дошли сюда, то дозвон успешно выполнен, а телефонная линия занята
                    //Начинаем циклически опрашивать устройства, подключенные на данной линии в данный момент времени,
                    // пока не отработают все
                    
                    //Сброс флага возможности отключения от телефонной линии
                    bool can_disconnect = true;

                    // Polls each device of the line once per visit; the line is hung up only if
                    // every device visited leaves can_disconnect true.
                    int loopIndex = 0;
                    for (loopIndex = 0; loopIndex < s_DevArray.GetCount(); loopIndex++)
                    {
                        int workDevCnt = 0;
                        int k = 0;
                        // Counts over all devices of the reader, not only this line. When the
                        // count is zero the line is hung up at once (modem command mode, port
                        // closed, 250 ms pauses) and its devices reset to UNKNOWN; unlike the
                        // normal hang-up below, the triggering slot stays armed.
                        workDevCnt = CalcNotSkipCntDevices();
                        if (workDevCnt == 0)
                        {
                            // Разрываемся с телефоном, закрываем COM-порт
                            _CommPortEx.SetModemCommandMode();
                            Thread.Sleep(250);
                            _CommPortEx.Close();
                            Thread.Sleep(250);

                            for (k = 0; k < s_DevArray.GetCount(); k ++)
                            {
                                currDevice = s_DevArray.GetAt(k);
                                currDevice._object_connected = false;
                                currDevice._ready_for_disconnect = false;
                                currDevice._can_disconnect = false;
                                currDevice._connectionStatus = 0;
                                currDevice._Status = BasicDevice.Status.UNKNOWN;
                            }
                            break;
                        }


                        currDevice = s_DevArray.GetAt(loopIndex);

                        //проверяем возможность отключения
                        if (currDevice._object_connected == false)
                        {
                            can_disconnect = false;
                            continue;
                        }

                        // Если драйвер не зарегистрирован, то мы его просто не разблокируем
                        if (currDevice._driver_unregged)
                        {
                            // Unregistered devices are reset and skipped without touching
                            // can_disconnect, so they never hold the line open.
                            currDevice._Status = BasicDevice.Status.UNKNOWN;
                            currDevice._connectionStatus = 0;
                            continue;
                        }

                        // Unlike continuous mode, an UNKNOWN device connects and runs its work
                        // loop in the same pass. A result below 1, or SKIP, continues the for loop
                        // and skips the ready check, so that device does not block hang-up on this
                        // pass.
                        switch (currDevice._Status)
                        {
                            case BasicDevice.Status.UNKNOWN:
                                if( currDevice.GetConnect() < 1 )
                                    continue;
                                if( currDevice.WorkLoop() < 1 )
                                    continue;
                                break;
                            case BasicDevice.Status.WORK:
                                if( currDevice.WorkLoop() < 1 )
                                    continue;
                                break;
                            case BasicDevice.Status.SKIP:
                                Thread.Sleep(100);
                                continue;
                        }

                        // The line stays open unless the device reports ready and its
                        // _can_disconnect flag is set; this method only ever clears that flag.
                        if (currDevice.CheckReady4Disconnect() > 0)
                            currDevice._ready_for_disconnect = true;

                        if (!currDevice._ready_for_disconnect || !currDevice._can_disconnect)
                            can_disconnect = false;
                    } // end for

                    //После опроса, если все устройства разрешают, то можно закрыть телефонную линию
                    if (can_disconnect == true)
                    {
                        // Разрываемся с телефоном, закрываем COM-порт
                        _CommPortEx.SetModemCommandMode();
                        Thread.Sleep(250);
                        _CommPortEx.Close();
                        Thread.Sleep(250);

                        int k = 0;
                        // Marks only the slot that triggered this call as done, so the line is not
                        // dialled again in that slot's window; all slots are re-armed at the next
                        // call on the line, and a single slot also on a day change.
                        DateArray4ReglamentArray currSub4Reglament = (DateArray4ReglamentArray)date4Reglament[i];
                        currSub4Reglament.GetAt(lineIdxConnectedNow[i])._isUnknown = false;

                        // Resets the line's devices so that the next call starts again with
                        // GetConnect.
                        for (k = 0; k < s_DevArray.GetCount(); k++)
                        {
                            currDevice = s_DevArray.GetAt(k);
                            currDevice._object_connected = false;
                            currDevice._ready_for_disconnect = false;
                            currDevice._can_disconnect = false;
                            currDevice._connectionStatus = 0;

                            currDevice._Status = BasicDevice.Status.UNKNOWN;
                        }
                    }
                } // end for i (list devOnPhone)
            }   //end while
        }   //end MainThreadByModem

        /// <summary>
        /// Расписание дозвона на сутки: время первого звонка и далее через каждый период.
        /// Нулевой период дает один звонок в сутки.
        /// </summary>
        /// <param name="callTime">Время дозвона (от начала суток)</param>
        /// <param name="callPeriod">Период перезвона</param>
        public static DateArray4ReglamentArray CreateDateArray4Reglament(TimeSpan callTime, TimeSpan callPeriod)
        {
            // Builds one day's call slots as offsets from midnight: starting at callTime, one slot
            // every callPeriod until the offset reaches a full day. With callTime 20:00 and period
            // 08:00 the slots are 20:00, 04:00 and 12:00; a zero or negative period gives callTime
            // alone.
            DateArray4ReglamentArray outArray = new DateArray4ReglamentArray();
            TimeSpan day = TimeSpan.FromDays(1);
            TimeSpan offset = TimeSpan.Zero;

            do
            {
                DateArray4Reglament date = new DateArray4Reglament();
                // The modulo wraps times past midnight, e.g. 20:00 + 16:00 = 36:00 becomes 12:00.
                date._date = TimeSpan.FromTicks((callTime + offset).Ticks % day.Ticks);
                outArray.Add(date);
                offset += callPeriod;
            }
            while (callPeriod > TimeSpan.Zero && offset < day);

            return outArray;
        }
    }
}
