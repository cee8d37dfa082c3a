/*
 * Runs the request and reply exchange with the SK-2-04 controller over a Modbus-style protocol: it
 * builds each request from device state, checks and decodes each reply, and drives connecting,
 * periodic polling and key-code writes. Connecting has a fixed order: the version reply decides
 * the protocol variant (_IsStandartModbus), the description read then fills m_InfoModbus, and only
 * after that can CommonRead find and size each settings table. Every exchange goes through
 * Transmit, which sets _connectionStatus and _Status from the reply lengths. Batched reads share
 * m_MbWorkInd, m_MbWorkCount and m_CurrInfoModbusNo: the reader sets them before Transmit, and
 * CreateQuery and the Analize* decoders read them, so two batched reads must not interleave.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK204
{
    /// <summary>
    /// контроллер
    /// </summary>
    internal partial class SK204Device : MitetroDevice
    {
        /* код ошибки записи (OPC_E_BADRIGHTS) */
        private const int OpcBadRightsCode = unchecked((int)0xC0040006);
        /* код ошибки чтения (E_FAIL) */
        private const int GeneralFailureCode = unchecked((int)0x80004005);

        /// <summary>
        /// создание структуры ItemAttributes для устройства SK204 из item
        /// </summary>
        /// <param name="item">элемент Mark 2.2 OPC</param>
        /// <returns></returns>
        public override ItemAttributes SetItemAttributese(DriverItem item)
        {
            // A null item is rejected before its _options are touched.
            if (item == null)
            {
                throw new UserException("Недопустимый аргумент в SetItemAttributese", _Services);
            }
            // Only ITEM kinds are parsed. GROUP and UNKNOWN each throw with their own message, and
            // any other kind reaches the final throw, so this method either returns the result of
            // ParseItemAttributes or throws.
            KindOfItem kind = GetKindOfItem(item._options);
            if (kind == KindOfItem.UNKNOWN)
            {
                throw new UserException(string.Format("Несоответствие категорий! Неизвестное kind=={0}",
                                                      item._options.Kind), _Services);
            }
            if (kind == KindOfItem.GROUP)
            {
                throw new UserException(string.Format("Недопустимый kind элемента {0}",
                                                      item._options.Kind), _Services);
            }
            if (kind == KindOfItem.ITEM)
            {
                return ParseItemAttributes(item);
            }
            throw new UserException(string.Format("Неизвестное kind=={0}",
                                        item._options.Kind), _Services);
        }
        /// <summary>
        ///  выполнение пакета команд
        /// </summary>
        /// <param name="CmdArray"></param>
        /// <returns></returns>
        public int Transmit(ModbusCommandArray CmdArray)
        {
            try
            {
                // Holds the reply length of the most recent command only. With an empty array the
                // loop never runs, so it stays 0, the status becomes SLEEP and 0 is returned.
                int loc_resp_length = 0;
                 for (int i = 0; i < CmdArray.GetCount(); i++)
                {
                    ModbusCommand CurrentCmd = CmdArray.GetAt(i);
                    // _connectionStatus is set to 1 after each reply and dropped back to 0 by the
                    // first reply shorter than one byte. The break leaves the remaining commands
                    // unsent, so the returned length belongs to the failing command.
                    loc_resp_length = SendSingleQuery(CurrentCmd);
                    _connectionStatus = 1;
                    if (loc_resp_length < 1)
                    {
                        _connectionStatus = 0;
                        break;
                    }
                }
                // Example: with three commands where the second returns 0, the third is never
                // sent, _Status becomes SLEEP and 0 is returned. If all three reply, the third
                // reply's length is returned with WORK.
                _Status = (loc_resp_length < 1) ? Status.SLEEP : Status.WORK;
                return loc_resp_length;
            }
            catch (Exception exc)
            {
                // On an exception the message is logged and 0 is returned, while _Status and
                // _connectionStatus keep whatever the loop last set.
                _Services.Logger.AddMessage(exc.Message);
                return 0;
            }
        }
        /// <summary>
        /// создание пакета запроса в буфере _outBuffer и млоее ModbusCmdArray
        /// </summary>
        /// <param name="command_parent"></param>
        /// <returns></returns>
        public override int CreateQuery(ModbusCommandParent command_parent)
        {
            // The cast requires a ModbusCommand; any other ModbusCommandParent raises
            // InvalidCastException here.
            ModbusCommand command = (ModbusCommand)command_parent;
            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    // Versions are zeroed and the protocol is reset to the non-standard variant
                    // before the version request, so the values of an earlier connection do not
                    // survive a failed reply.
                    _SoftwareVersion = 0;
                    _HardwareVersion = 0;
                    _IsStandartModbus = false;
                    MakeCommonReadQuery((byte)_NetAddress, 14, 14, 1);
                    break;
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    ushort address = 0;
                    // Descriptor 0 (m_MbWorkInd == 0) is read from the fixed InfoModbusStructM
                    // address, and later descriptors from an address GetAddress derives from
                    // descriptor 0 and the index. The record size depends on _IsStandartModbus, so
                    // the version must already be known. m_MbWorkCount records are requested.
                    address = (m_MbWorkInd == 0) ? (ushort)InfoModbusStructM :
                        GetAddress(m_InfoModbus[0], m_MbWorkInd);
                    MakeCommonReadQuery((byte)_NetAddress, address, _IsStandartModbus ? INFO_MODBUS._SizeOf : INFO_MODBUS._SizeOfOld, m_MbWorkCount);
                    break;
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                case ModbusCommand.CommandEnum.READ_REGULATORS:
                case ModbusCommand.CommandEnum.READ_SENSOR_DP:
                case ModbusCommand.CommandEnum.READ_SYSTEM:
                case ModbusCommand.CommandEnum.READ_IM:
                case ModbusCommand.CommandEnum.READ_USTAVKI:
                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS:
                case ModbusCommand.CommandEnum.READ_DAY_GRAPHIK:
                case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS:
                    // These commands carry no per-call data here. CommonRead sets
                    // m_CurrInfoModbusNo, m_MbWorkInd and m_MbWorkCount before each Transmit, and
                    // those fields are what differ between these requests.
                    MakeCommonReadQueryByName(-1);
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    // The command's _Val4Write bytes, prepared by WriteKeyCode, are passed to the
                    // write query.
                    MakeCommonWriteQueryByName(4, command._Val4Write);
                    break;

                default:
                    // An unsupported command throws instead of sending a request; otherwise 1 is
                    // returned.
                    throw new UserException("Попытка создания недопустимой команды",_Services);
            }
            return 1;
        }
        /// <summary>
        /// Анализ ответной посылки
        /// </summary>
        /// <param name="command_parent"></param>
        /// <returns></returns>
        public override int AnalizeAnswer(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;
            /* проверка ответа при ошибке связи и устройства */
            if ((_inBuffer[1] & 0x80) != 0) // ошибка 
            {
                // A set high bit in byte 1 marks a Modbus exception reply, and byte 2 then holds
                // the exception code. Every exception reply throws, so no decoder runs on it.
                string[] loc_err_msg = {"Устройство вернуло код ошибки 0!", 
                                            "Архив в контроллере пуст!", 
                                            "В архиве больше нет записей", 
                                            "Архив НС пуст", 
                                            "Ошибка команды modbus", 
                                            "Неправильный номер записи", 
                                            "Недопустимый размер секции данных при чтении/записи"};
                // Codes 0 to 6 index the message table; higher codes are reported by number.
                // Example: code 1 selects the second message, and code 9 produces the unknown-code
                // message with 9.
                if (_inBuffer[2] < loc_err_msg.GetLength(0))
                {
                    throw new UserException(loc_err_msg[_inBuffer[2]],_Services);;
                }
                throw new UserException(string.Format("Устройство вернуло неизвестноый код ошибки ({0})!",
                                                      _inBuffer[2]),_Services);
            }
            // A decoder returns below 1 when the reply byte count does not match the expected
            // window, and this method then returns 0. WRITE_KEY_CODE replies need no decoding and
            // count as success.
            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    if (AnalizeReadDeviceVersion() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    if (AnalizeReadAllStructDescr() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                    if (AnalizeReadMbAnalogParams() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_REGULATORS:
                    if (AnalizeReadRegulators() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_SENSOR_DP:
                    if (AnalizeReadSensorDp() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_SYSTEM:
                    if (AnalizeReadSystem() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_IM:
                    if (AnalizeReadIM() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_USTAVKI:
                    if (AnalizeReadUstavki() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                    if (AnalizeReadBazaConst() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS:
                    if (AnalizeReadTempGraphiks() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_DAY_GRAPHIK:
                    if (AnalizeReadDayGraphik() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS:
                    if (AnalizeReadFullRecordWithExtParams() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    break;
                default:
                    throw new UserException("Попытка анализа недопустимой команды",_Services);
            }
            return 1;
        }
        public override int GetConnect()
        {
            // The order is required: the version sets _IsStandartModbus, which fixes the
            // descriptor record size, and the descriptors in m_InfoModbus are what CommonRead
            // searches and checks inside GetDeviceTunes. The first failure sets SKIP, overriding
            // the SLEEP or WORK left by Transmit.
            if (ReadDeviceVersion() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }
            if (ReadAllStructsDescript() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }
            if (GetDeviceTunes() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }
            // Only after all three steps succeed is the device marked WORK, _deviceConnected
            // signalled and the connection time recorded.
            _Status = Status.WORK;
            _deviceConnected.Set();
            _ConnectedTime = DateTime.Now;
            return 1;
        }
        /// <summary>
        /// запрос версии прибора
        /// </summary>
        /// <returns></returns>
        public int ReadDeviceVersion()
        {
            // Sends a single command and passes Transmit's reply length back, so 0 means failure.
            ModbusCommand arch_query = new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, TimeSpan.Zero);
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            CmdArray.Add(arch_query);
            int loc_responce_length = Transmit(CmdArray);
            return loc_responce_length;
        }
        /// <summary>
        ///  анализ версии прибора
        /// </summary>
        /// <returns></returns>
        public int AnalizeReadDeviceVersion()
        {
            // A reply whose byte 3 is not 13 throws, so a foreign device is refused instead of
            // being treated as a bad reply.
            if (_inBuffer[3] != 13)
            {
                throw new UserException("Подсоединенное устройство не является контроллером СК-204!",_Services);
            }
            // Bytes 15 and 16 are taken as software and hardware version, and they swap roles when
            // byte 16 is 48 or more. Example: 52 and 12 give software 52, hardware 12; 12 and 70
            // give hardware 12, software 70.
            _SoftwareVersion = _inBuffer[15];
            _HardwareVersion = _inBuffer[16];
            _IsStandartModbus = false;
            if (_inBuffer[16] >= 48)
            {
                _HardwareVersion = _inBuffer[15];
                _SoftwareVersion = _inBuffer[16];
            }
            // Software 64 or more selects the standard protocol variant, and software below 49
            // throws. Example: software 52 is accepted as non-standard, 70 as standard, and 30 is
            // refused.
            if (_SoftwareVersion >= 64)
            {
                _IsStandartModbus = true;
            }
            if (_SoftwareVersion < 49)
            {
                throw new UserException("Для работы с ОРС сервером требуется контроллер СК-2-04 с версией ПО не менее 3.1!",_Services);
            }
            return 1;
        }
        /// <summary>
        ///  выполнение пакета команд чтения описаний настроек
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int GetDeviceTunes()
        {
            // The nine tables are read in this order, and the first failure returns 0 at once, so
            // the later tables are not read during this call.
            if (ReadAnalogParams() < 1) return 0;//читает аналоговые параметры
            if (ReadRegulators() < 1) return 0;//читает параметры регуляторов
            if (ReadSensorDp() < 1) return 0;
            if (ReadSystem() < 1) return 0;
            if (ReadIM() < 1) return 0;
            if (ReadUstavki() < 1) return 0;
            if (ReadBazaConst() < 1) return 0;
            if (ReadTempGraphiks() < 1) return 0;
            if (ReadDayGraphik() < 1) return 0;
            return 1;
        }

        /// <summary>
        /// чтение информационной базы 
        /// </summary>
        /// <returns></returns>
        public int ReadAllStructsDescript()
        {
            int i = 0;
            int loc_responce_length = 0;
            // The batch window starts at index 0 with a count of 1, and every descriptor slot is
            // cleared before any reply is decoded into them.
            m_MbWorkInd = 0;
            m_MbWorkCount = (byte)1;
            m_InfoModbusCnt = 0;
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand command_struct = new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, TimeSpan.Zero);
            CmdArray.Add(command_struct);
            for (i = 0; i < m_InfoModbus.GetLength(0); i++)
            {
                m_InfoModbus[i].Clear();
            }
            // The first request fetches descriptor 0 alone, because the total number of
            // descriptors is only known from it.
            loc_responce_length = Transmit(CmdArray);
            if (loc_responce_length < 1)
            {
                return 0;
            }
            m_MbWorkInd++;
            // The total descriptor count comes from descriptor 0 and is truncated to a byte;
            // descriptor 0 is already read, so the loop starts at 1.
            int mbWorkCount = m_InfoModbusCnt = (byte)GetMaxStructCnt(m_InfoModbus[0]);
            int cntBytesForStructs = ((_IsStandartModbus) ? INFO_MODBUS._SizeOf : INFO_MODBUS._SizeOfOld);
            // A Modbus read reply states its byte count in one byte, so at most 255 / record size
            // descriptors fit in one request. Example: with a record size of 17, 15 descriptors go
            // in each request.
            int structCntInOneQuery = 255 / cntBytesForStructs;
            // The same command is sent again on each pass; what changes is m_MbWorkInd and
            // m_MbWorkCount, which CreateQuery reads. Example: 20 descriptors, 15 per request: cnt
            // 1 gives count 15 and index 16, cnt 16 gives count 4 and index 20, and the loop ends.
            for (int cnt = 1; cnt < mbWorkCount; cnt += m_MbWorkCount)
            {
                if (cnt + structCntInOneQuery > mbWorkCount)
                {
                    m_MbWorkCount = (byte)(mbWorkCount - cnt);
                }
                else
                {
                    m_MbWorkCount = (byte)structCntInOneQuery;
                }
                if (Transmit(CmdArray) < 1)
                {
                    return 0;
                }
                m_MbWorkInd += m_MbWorkCount;
            }
            // On success the length of the first reply is returned, not the sum of all replies.
            return loc_responce_length;
        }
        /// <summary>
        /// выполнение пакета команд чтения аналоговых регуляторов
        /// </summary>
        /// <returns></returns>
        public int ReadAnalogParams()
        {
            // 30 is the record size this code expects; CommonRead throws if the descriptor reports
            // a different size. The table is cleared before the read.
            int mbStructSize = 30;
            m_MbAnalogParams.Clear();
            int resultCode = CommonRead(TModbusNames.CodeAnalogM, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        public int CommonRead(TModbusNames name, int modbus_struct_size,
                                 ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
        {
            m_MbWorkInd = 0;
            // m_CurrInfoModbusNo is kept so the decoders can reach the same descriptor while
            // parsing replies. An unknown name throws instead of returning 0.
            int structNo = m_CurrInfoModbusNo = FindStructNoByName((int)name);
            if (structNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)name),_Services);
            }
            // The record size comes from the descriptor and the protocol variant; a mismatch with
            // the caller's expected size throws before any request.
            int curStructSize = MitetroService.GetModbusStructSize(m_InfoModbus[structNo], _IsStandartModbus);
            if (curStructSize != modbus_struct_size)
            {
                throw new UserException("Несоответствие размера структуры (CommonRead)", _Services);
            }
            byte maxStructCnt = (byte)GetMaxStructCnt(m_InfoModbus[structNo]);
            // Up to 255 / size records per request, capped at the table length. Example: size 30
            // gives 8, size 54 gives 4, size 66 gives 3, size 2 gives 127; with 5 records in the
            // table a size of 2 is capped to 5.
            byte maxStructCntInQuery = (byte)(255 / modbus_struct_size);
            if (maxStructCntInQuery > maxStructCnt)
            {
                maxStructCntInQuery = maxStructCnt;
            }
            // A supplied array is sent unchanged and mds_command is then not used; without one, a
            // single command of mds_command is built.
            if (MdsCmdArray == null)
            {
                MdsCmdArray = new ModbusCommandArray();
                ModbusCommand command = new ModbusCommand(mds_command, System.TimeSpan.Zero);
                MdsCmdArray.Add(command);
            }
            // Example: 20 records at 8 per request give windows 0–7, 8–15 and 16–19 over three
            // transmits. A table of 0 records sends nothing and returns 1.
            while (m_MbWorkInd < maxStructCnt)
            {
                if (m_MbWorkInd + maxStructCntInQuery <= maxStructCnt)
                {
                    m_MbWorkCount = maxStructCntInQuery;
                }
                else
                {
                    m_MbWorkCount = (byte)(maxStructCnt - m_MbWorkInd);
                }
                // A failed exchange returns 0 at once; records from earlier windows stay in the
                // table.
                if (Transmit(MdsCmdArray) < 1)
                {
                    return 0;
                }
                m_MbWorkInd += m_MbWorkCount;
            }
            return 1;
        }
        /// <summary>
        /// Decodes one window of analog-sensor settings; runs from AnalizeAnswer after each
        /// READ_ANALOG_SENSORS reply while CommonRead is stepping through the table.
        /// </summary>
        public int AnalizeReadMbAnalogParams()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            // Byte 2 is the reply byte count and must equal record size times window count,
            // otherwise _BadWaitLength is set and 0 is returned. Example: size 30 and count 8 need
            // 240.
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                // Each record is parsed from a copy of the offset, and the offset then steps by
                // exactly the record size, so the next record starts at 3 + i·size however many
                // bytes the decoder consumed.
                int local_index = index;
                // m_MbWorkInd + i is the record's absolute slot in the table. Example: second
                // window at index 8 with count 8 fills slots 8–15.
                m_MbAnalogParams._Params[m_MbWorkInd + i].GetFromBuffer(
                    _inBuffer,
                    ref local_index);

                index += structSize;
                // Counts each decoded record, so after a full read it equals the number of records
                // received since the table was cleared.
                m_MbAnalogParams._UsedParamsCnt++;
            }
            return 1;
        }
        /// <summary>
        /// выполнение пакета команд чтения описаний регуляторов
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadRegulators()
        {
            int mbStructSize = 54;
            m_Regs.Clear();
            int resultCode = CommonRead(TModbusNames.CodeRegulM, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_REGULATORS, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Same window scheme for regulator settings (54-byte records, 4 per request), keeping
        /// _UsedParamsCnt in the same way.
        /// </summary>
        public int AnalizeReadRegulators()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int local_index = index;
                m_Regs._Regs[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref local_index);
                index += structSize;
                m_Regs._UsedParamsCnt++;
            }
            return 1;
        }
        /// <summary>
        /// чтение Параметров перепада на сенсорах
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadSensorDp()
        {
            int mbStructSize = 8;
            m_SensorDp.Clear();
            int resultCode = CommonRead(TModbusNames.CodeSensDpM, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_SENSOR_DP, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Sensor records are decoded with the descriptor and protocol variant, as their layout
        /// depends on both; no used-record count is kept.
        /// </summary>
        public int AnalizeReadSensorDp()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int local_index = index;
                m_SensorDp._Vals[m_MbWorkInd + i].GetFromBuffer(
                    _inBuffer,
                    ref local_index,
                    m_InfoModbus[m_CurrInfoModbusNo],
                    _IsStandartModbus);
                index += structSize;
            }
            return 1;
        }
        /// <summary>
        /// чтение настроек "Система"
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadSystem()
        {
            int mbStructSize = 12;
            m_System.Clear();
            int resultCode = CommonRead(TModbusNames.CodeSys, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_SYSTEM, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// The system settings form a single object: after the byte-count check the whole reply
        /// goes to one decoder, and m_MbWorkInd is not used to place it.
        /// </summary>
        public int AnalizeReadSystem()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            m_System.GetFromBuffer(
                _inBuffer,
                ref index,
                m_InfoModbus[m_CurrInfoModbusNo],
                _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// чтение тунинга ИМ
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadIM()
        {
            int mbStructSize = 2;
            m_IM.Clear();
            int resultCode = CommonRead(TModbusNames.CodeImM, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_IM, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Same window scheme for actuator settings with 2-byte records, so up to 127 records fit
        /// in one request.
        /// </summary>
        public int AnalizeReadIM()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int local_index = index;
                m_IM._Vals[m_MbWorkInd + i].GetFromBuffer(
                    _inBuffer,
                    ref local_index,
                    m_InfoModbus[m_CurrInfoModbusNo],
                    _IsStandartModbus);
                index += structSize;
            }
            return 1;
        }
        /// <summary>
        /// чтение уставок
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadUstavki()
        {
            int mbStructSize = 16;
            m_Ustavki.Clear();
            int resultCode = CommonRead(TModbusNames.CodeNastrVal, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_USTAVKI, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// The setpoint table receives the window start and count and places the records itself,
        /// reading them from offset 3.
        /// </summary>
        public int AnalizeReadUstavki()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            m_Ustavki.GetFromBuffer(
                _inBuffer,
                ref index,
                m_InfoModbus[m_CurrInfoModbusNo],
                m_MbWorkInd,
                m_MbWorkCount,
                _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// чтение настроек базы констант
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadBazaConst()
        {
            int mbStructSize = 2;
            m_BazaConst.Clear();
            int resultCode = CommonRead(TModbusNames.CodeBasaC, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_BAZA_CONST, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Constant-base records are placed by the table itself from the window start and count,
        /// like the setpoints.
        /// </summary>
        public int AnalizeReadBazaConst()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            m_BazaConst.GetFromBuffer(
                _inBuffer,
                ref index,
                m_InfoModbus[m_CurrInfoModbusNo],
                m_MbWorkInd,
                m_MbWorkCount,
                _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// чтение Температурных графиков
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadTempGraphiks()
        {
            int mbStructSize = 66;
            m_TempGraphiks.Clear();
            int resultCode = CommonRead(TModbusNames.CodeTabl, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Temperature-graph records are 66 bytes, so CommonRead asks for at most 3 per request.
        /// </summary>
        public int AnalizeReadTempGraphiks()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                // The offset is passed by reference and never reset, so each record starts where
                // the decoder stopped, unlike the decoders that step by the record size.
                m_TempGraphiks._Vals[m_MbWorkInd + i].GetFromBuffer(
                    _inBuffer,
                    ref index,
                    m_InfoModbus[m_CurrInfoModbusNo],
                    _IsStandartModbus);
            }
            return 1;
        }
        /// <summary>
        /// чтение Суточного графика
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int ReadDayGraphik()
        {
            int mbStructSize = 6;
            m_DayGraphik.Clear();
            int resultCode = CommonRead(TModbusNames.CodeDayGrafik, mbStructSize,
                                        ModbusCommand.CommandEnum.READ_DAY_GRAPHIK, null);
            if (resultCode < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// The day graph is decoded into one object after the byte-count check, ignoring the window
        /// start.
        /// </summary>
        public int AnalizeReadDayGraphik()
        {
            int structSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != (structSize * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }
            int index = 3;
            m_DayGraphik.GetFromBuffer(
                _inBuffer,
                ref index,
                m_InfoModbus[m_CurrInfoModbusNo],
                _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// цикл работы с устройством
        /// </summary>
        /// <returns></returns>
        public override int WorkLoop()
        {
            // Outside WORK a pass does nothing and still returns 1; GetConnect sets WORK.
            if (_Status != Status.WORK)
            {
                return 1;
            }
            // Client commands and pending writes run before both read groups, so the values read
            // in this pass follow any writes it made.
            ExecuteClientCommand();
            WriteValues();
            ReadSubscribeValues();
            ReadNotSubscribeNotArchValues();
            return 1;
        }
        /// <summary>
        /// запрос группы типа SK204_Subscribe
        /// </summary>
        /// <returns></returns>
        public int ReadSubscribeValues()
        {
            if (_Status != Status.WORK)
            {
                return 1;
            }
            // Subscribed items are read through the prepared _SubscribeMdsCmdArray.
            if (ReadAllCurrentValues(_SubscribeMdsCmdArray) < 1)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// запрос группы типа SK204_NotSubscribeNotArch
        /// </summary>
        /// <returns></returns>
        public int ReadNotSubscribeNotArchValues()
        {
            int i;
            if (_Status != Status.WORK)
            {
                return 1;
            }
            // With no pending direct-read requests the pass ends without any exchange.
            if (_attributesArrayDirectRead.GetCount() < 1)
            {
                return 1;
            }
            ItemAttributesSk204Array loc_array = new ItemAttributesSk204Array();
            // The list built by CreateExcludedItemAttributeArray is the one iterated here, while
            // the original list is used later for completion.
            CreateExcludedItemAttributeArray(_attributesArrayDirectRead, loc_array);
            for (i = 0; i < loc_array.GetCount(); i++)
            {
                ItemAttributesSk204 attr = loc_array.GetAt(i);
                switch (attr._bigSourceName)
                {
                    
                    case ItemAttributesSk204.BIG_SOURCE_NAME.DATE_TIME: //Один блок по 14 байт
                    case ItemAttributesSk204.BIG_SOURCE_NAME.ANALOG_VALUE: // Один блок по 30 байт
                    case ItemAttributesSk204.BIG_SOURCE_NAME.AVAR_PRED_SIT: // Один блок по 2 байта
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_REG:// Блок из 16 байт - 8 регуляторов
                    case ItemAttributesSk204.BIG_SOURCE_NAME.NS_REG: // блок из 8 байт
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_IM: // блок 9*6=54 для каждого регулятора
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SYSTEM_SOST: // Первый байт - состояние системы
                    case ItemAttributesSk204.BIG_SOURCE_NAME.NOMER_BLOCK_Z: // блок 8
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_OUT: // блок 8
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_S: // блок 2
                    case ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY: // блок 29 байт
                    case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_REG: // блок 16
                        // Each live-value source triggers a full ReadAllCurrentValues, once per
                        // attribute in the list. Result codes of this and the table reads below
                        // are not acted on, so each item still reaches UpdateSimpleRead.
                        if (ReadAllCurrentValues(null) < 1)
                        {
                        }
                        break;
                    // Settings sources re-read their whole table through the matching Read method,
                    // reusing the window scheme of CommonRead.
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS: // блок 30 байт
                        if (ReadAnalogParams() < 1)
                        {

                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_REGULATORS: // блок 54 байта
                        if (ReadRegulators() < 1)
                        {

                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SENSOR_DP: // блок 8 байтов
                        if (ReadSensorDp() < 1)
                        {
                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SYSTEM: // блок 12 байтов
                        if (ReadSystem() < 1)
                        {
                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_IM: // блок 2 байтов
                        if (ReadIM() < 1)
                        {
                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_USTAVKI: // блок 16 байтов
                        if (ReadUstavki() < 1)
                        {
                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_BAZA_C: // 2 байта
                        if (ReadBazaConst() < 1)
                        {
                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK: // блок 66 байтов
                        if (ReadTempGraphiks() < 1)
                        {

                        }
                        break;
                    case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK: // блок 6 байтов
                        if (ReadDayGraphik() < 1)
                        {

                        }
                        break;
                    default:
                        // A source without a read path completes the item's read at once with
                        // E_FAIL.
                        attr._DriverItem._reading.OnRead(GeneralFailureCode);
                        break;
                }
            }
            // Each requested item, including those that failed above, gets UpdateSimpleRead(null),
            // and the list is then emptied, so each request is served once.
            for (i = 0; i < _attributesArrayDirectRead.GetCount(); i++)
            {
                _attributesArrayDirectRead.GetAt(i)._DriverItem.UpdateSimpleRead(null);
            }
            _attributesArrayDirectRead.Clear();
            return 1;
        }
        /// <summary>
        /// запись значений в устройство
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int WriteValues()
        {
            int i = 0;
            // Writes run only in WORK and only when requests are pending.
            if (_Status != Status.WORK)
            {
                return 1;
            }
            if (_attributesArrayWrite.GetCount() < 1)
            {
                return 1;
            }
            ItemAttributesSk204Array loc_array = new ItemAttributesSk204Array();
            // The pending writes are copied under the lock, so device I/O below runs without
            // holding it and new write requests can still be queued meanwhile.
            lock (_attributesArrayWrite)
            {
                for (i = 0; i < _attributesArrayWrite.GetCount(); i++)
                {
                    loc_array.Add(_attributesArrayWrite.GetAt(i));
                }
            }
            for (i = 0; i < loc_array.GetCount(); i++)
            {
                ItemAttributesSk204 attr = loc_array.GetAt(i);
                switch (attr._bigSourceName)
                {
                    case ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY:// записать код клавиши
                        // Only the key-code part of the display accepts writes; every other target
                        // is completed with OPC_E_BADRIGHTS.
                        if (attr._DisplayPart != ItemAttributesSk204.DisplayPart.KEY_CODE)
                        {
                            attr._DriverItem._writing.
                                OnWrite(OpcBadRightsCode);
                            // _writing is cleared after completion so the same write is not
                            // completed twice; WriteKeyCodeValue checks it for null before
                            // completing.
                            attr._DriverItem._writing = null;
                        }
                        else
                        {
                            WriteKeyCodeValue(attr);
                        }
                        break;
                    default:
                        attr._DriverItem._writing.
                            OnWrite(OpcBadRightsCode);
                        attr._DriverItem._writing = null;
                        break;
                }
            }
            // Only the copied entries are removed, so requests queued during processing wait for
            // the next pass.
            lock (_attributesArrayWrite)
            {
                for (i = 0; i < loc_array.GetCount(); i++)
                {
                    _attributesArrayWrite.Remove(loc_array.GetAt(i));
                }
            }
            loc_array.Clear();
            return 1;
        }
        /// <summary>
        /// записать код клавиши в устройство
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int WriteKeyCodeValue(ItemAttributesSk204 iAttr)
        {
            // Outside WORK it returns at once, without completing the write.
            if (_Status != Status.WORK)
            {
                return 1;
            }
            ushort KeyCode = 0;
            // A key-code write covers one element at index 0.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;
            try
            {
                int value = (int) iAttr._value;
                KeyCode = (ushort)value;
                // Codes 0 to 10 pass, except that 4 is refused while the display text contains
                // "Терминал"; anything else is refused with OPC_E_BADRIGHTS.
                switch (value)
                {
                    case 4:
                        {
                            if (_CurrentRecord.m_Display._Content.IndexOf("Терминал", 0) != -1)
                            {
                                iAttr._DriverItem._writing.
                                    OnWrite(OpcBadRightsCode);
                                iAttr._DriverItem._writing = null;
                                return 1;
                            }
                            break;
                        }
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        break;
                    default:
                        iAttr._DriverItem._writing.
                            OnWrite(OpcBadRightsCode);
                        iAttr._DriverItem._writing = null;
                        return 1;
                }
                // The code is stored in the display record before sending, so it holds the
                // requested value even when the send fails.
                _CurrentRecord.m_Display._KeyCode = value;
                if (WriteKeyCode(KeyCode) < 1)
                {
                    iAttr._DriverItem._writing.
                        OnWrite(OpcBadRightsCode);
                    iAttr._DriverItem._writing = null;
                    return 1;
                }
                // 0 completes the write as success, and only then is the display re-read.
                iAttr._DriverItem._writing.
                    OnWrite(0);
                iAttr._DriverItem._writing = null;
                ReadAllCurrentValues(null); // чтение всех текущих значений для срочного 
                // обновления дисплея
            }
            catch (Exception exc)
            {
                // Any failure in conversion or transmission completes a still pending write with
                // OPC_E_BADRIGHTS, then the error is logged.
                if (iAttr._DriverItem._writing != null)
                {
                    iAttr._DriverItem._writing.
                        OnWrite(OpcBadRightsCode);
                    iAttr._DriverItem._writing = null;
                }
                _Services.Logger.AddMessage(exc.Message);
            }
            return 1;
        }
        /// <summary>
        /// команда записи кода клавиши
        /// </summary>
        /// <param name=""></param>
        /// <returns></returns>
        public int WriteKeyCode(ushort KeyCode)
        {
            // BitConverter uses the machine byte order. For the non-standard variant the two bytes
            // are reversed; example: 5 on a little-endian machine gives 05 00, and after reversal
            // 00 05.
            Byte[] buf = BitConverter.GetBytes(KeyCode);
            if (!_IsStandartModbus) // для скадевич
            {
                Service.ReverseBytes(buf, 0, buf.GetLength(0),_Services);
            }
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            // The prepared bytes travel with the command, and Transmit's failure result is passed
            // back as 0.
            ModbusCommand command = new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE, TimeSpan.Zero, buf);
            CmdArray.Add(command);
            if (Transmit(CmdArray) < 1)
            {
                return 0;
            }
            return 1;
        }
    }
}
