/*
 * Drives the exchange with an SK-601 controller over a Modbus-style request/reply protocol:
 * connecting, reading its configuration blocks, polling, and writing front-panel key codes.
 * GetConnect checks the device type and firmware version, reads the structure descriptor table
 * into m_InfoModbus, then reads every tune block, and any failing step leaves the device in SKIP.
 * Reads are split into chunks that fit one reply. The chunk position lives in the shared fields
 * m_MbWorkInd, m_MbWorkCount and m_CurrInfoModbusNo, which CreateQuery reads to build a descriptor
 * request and the Analize* methods read to place each parsed structure. Transmit sends a command
 * list and sets the connection and work status from the result. Once the device is WORK, WorkLoop
 * runs client commands, queued writes, subscribed reads and one-off direct reads in that order.
 */
namespace Torleria.OPC.Server.Mitetro.SK601
{
    using AlvaVio.OPC;
    using System;
    using System.IO.Ports;
    using System.Net.Sockets;

    // Device SK601
    internal partial class SK601Device : Torleria.OPC.Server.Mitetro.MitetroDevice
    {
        /// <summary>
        /// OPC DA error code telling a client that the item's access rights do not allow the
        /// operation. The unchecked cast is needed because 0xC0040006 is above int.MaxValue, so it
        /// is stored as a negative int. Every rejected write is answered with it.
        /// </summary>
        private const int OPC_E_BADRIGHTS = unchecked((int)0xC0040006);

        #region SetItemAttributese

        /// <summary>
        /// Validates a driver item and builds its attributes. A null item, or options that resolve
        /// to UNKNOWN or GROUP, raises a UserException. Only ITEM kinds reach ParseItemAttributes,
        /// and any other kind falls to the final throw.
        /// </summary>
        public override ItemAttributes SetItemAttributese(DriverItem item)
        {
            if (item == null)
                throw new UserException("Недопустимый аргумент в SetItemAttributese", _Services);
            KindOfItem kind = GetKindOfItem(item._options);
            if (kind == KindOfItem.UNKNOWN)
                throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}", ((AlvaVio.MasterOpc.Common.IOptions)item._options).Kind), _Services);
            if (kind == KindOfItem.GROUP)
                throw new UserException(String.Format("Недопустимый kind элемента {0}", ((AlvaVio.MasterOpc.Common.IOptions)item._options).Kind), _Services);
            if (kind == KindOfItem.ITEM)
                return ParseItemAttributes(item);

            throw new UserException(String.Format("Неизвестное kind=={0}", ((AlvaVio.MasterOpc.Common.IOptions)item._options).Kind), _Services);
        }

        #endregion // SetItemAttributese

        #region Transmit

        /// <summary>
        /// Sends each command of the array in order through SendSingleQuery and stops at the first
        /// that returns less than 1, so later commands are never sent. The result is the count from
        /// the last command tried: below 1 sets _connectionStatus to 0 and _Status to SKIP,
        /// otherwise they become 1 and WORK. Any exception, including a UserException thrown while
        /// parsing a reply, is logged and turned into 0 without changing _Status. An empty array
        /// leaves retCount at 0 and so marks the device SKIP.
        /// </summary>
        public int Transmit(ModbusCommandArray CmdArray)
        {
            try
            {
                int retCount = 0;
                for (int iCmd = 0; iCmd < CmdArray.GetCount(); iCmd++)
                {
                    ModbusCommand cmd = CmdArray.GetAt(iCmd);

                    retCount = SendSingleQuery(cmd);
                    // Set before the check so that a successful command leaves 1; the next lines
                    // clear it on failure.
                    _connectionStatus = 1;
                    if (retCount < 1)
                    {
                        _connectionStatus = 0;
                        break;
                    }
                }

                if (retCount < 1)
                {
                    _Status = BasicDevice.Status.SKIP;
                }
                else
                {
                    _Status = BasicDevice.Status.WORK;
                }
                return retCount;
            }
            catch (Exception e)
            {
                _Services.Logger.AddMessage("*** "+e.Message);
                return 0; // возможно, в данном случае неправильно продолжать работу
            }
        }// Transmit

        #endregion

        #region  CreateQuery

        /// <summary>
        /// Builds the request for one command. The version and descriptor reads are built here from
        /// explicit addresses, the block reads share MakeCommonReadQueryByName, and the key-code
        /// write passes the bytes prepared by WriteKeyCode. An unsupported command throws;
        /// otherwise the result is always 1.
        /// </summary>
        public override int CreateQuery(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;

            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    // Clears the version data and the standard-mapping flag so nothing from a
                    // previous connection remains until AnalizeReadDeviceVersion fills them again.
                    _SoftwareVersion = 0;
                    _HardwareVersion = 0;
                    _IsStandartModbus = false;
                    MakeCommonReadQuery((byte)_NetAddress, 14, 14, 1);
                    break;
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:

                    UInt16 ReadAllStructsDescriptStartAddr = 0;
                    // The first chunk (m_MbWorkInd 0) starts at the fixed InfoModbusStructM
                    // address, because that descriptor tells how many blocks exist. Later chunks
                    // take their address from descriptor 0 through GetAddress.
                    ReadAllStructsDescriptStartAddr = (m_MbWorkInd == 0) ? (UInt16)InfoModbusStructM : GetAddress(m_InfoModbus[0], m_MbWorkInd);

                    // A descriptor is 18 bytes in the standard mapping and 12 otherwise;
                    // m_MbWorkCount descriptors are requested at once.
                    MakeCommonReadQuery((byte)_NetAddress, ReadAllStructsDescriptStartAddr,
                                        _IsStandartModbus ? 18 : 12, m_MbWorkCount);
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
                case ModbusCommand.CommandEnum.READ_SOST_KOTL:
                case ModbusCommand.CommandEnum.READ_GORELKA_NASTR:
                case ModbusCommand.CommandEnum.READ_SK1_REGIM:
                case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS:
                    MakeCommonReadQueryByName(-1);
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    MakeCommonWriteQueryByName(4, command._Val4Write);
                    break;
                default:
                     throw new UserException("Попытка создания недопустимой команды", _Services);
            }
            return 1;
        }// CreateQuery

        #endregion

        #region AnalizeAnswer

        // Анализ ответа от устройства
        public override int AnalizeAnswer(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;

            // Byte 1 of the reply is the function code, byte 2 the error code or data byte count,
            // and data start at byte 3. A set high bit in the function code marks an error reply.
            // Codes 0 to 6 pick a message from the table, e.g. 5 gives the wrong-record-number
            // message, and 9 gives the unknown-code message. Either way a UserException is thrown,
            // which Transmit logs and turns into 0.
            if ( (_inBuffer[1] & 128) != 0) // Признак ошибки в ответе
            {
                string[] arrErrs = {"Устройство вернуло код ошибки 0!",
                        "Архив в контроллере пуст!",
                        "В архиве больше нет записей",
                        "Архив НС пуст",
                        "Ошибка команды modbus",
                        "Неправильный номер записи",
                        "Недопустимый размер секции данных при чтении/записи"};
                if (_inBuffer[2] < arrErrs.GetLength(0))
                    throw new UserException(arrErrs[_inBuffer[2]], _Services);
                else
                    throw new UserException(String.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]), _Services);
            }

            // Dispatches to the parser for the command; a parser result below 1 makes the whole
            // answer 0. WRITE_KEY_CODE needs nothing beyond the error check above.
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
                    throw new UserException("Попытка анализа недопустимой команды", _Services);
            }
            return 1;
        } // AnalizeAnswer

        #endregion

        #region GetConnect
        /// <summary>
        /// The connect steps must run in this order. The version reply sets _IsStandartModbus,
        /// which decides descriptor and structure sizes, and the descriptors fill m_InfoModbus,
        /// which CommonRead searches for every block read. Any failing step sets SKIP and returns
        /// 0. Success sets WORK, signals _deviceConnected and stores the connect time.
        /// </summary>
        public override int GetConnect()
        {
            if (ReadDeviceVersion() < 1)
            {
                _Status = BasicDevice.Status.SKIP;
                return 0;
            }

            if (ReadAllStructsDescript() < 1)
            {
                _Status = BasicDevice.Status.SKIP;
                return 0;
            }

            if (GetDeviceTunes() < 1)
            {
                _Status = BasicDevice.Status.SKIP;
                return 0;
            }

            _Status = BasicDevice.Status.WORK;
            _deviceConnected.Set();
            _ConnectedTime = DateTime.Now;

            return 1;
        }// GetConnect

        /// <summary>
        /// Sends the version request as a one-command list. A wrong device type or too old a
        /// version, thrown while parsing, also comes back as 0 through Transmit.
        /// </summary>
        public int ReadDeviceVersion()
        {
            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, TimeSpan.Zero);
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            CmdArray.Add(cmd);

            int retCount = Transmit(CmdArray);
            return retCount;
        }// ReadDeviceVersion

        /// <summary>
        /// Byte 3 must be 23, or the device is rejected as not an SK-601. Bytes 15 and 16 hold the
        /// two version numbers, swapped when byte 16 is 0x30 or more. A software version of 0x40 or
        /// more selects the standard mapping, and anything below 0x53 is refused. Example: bytes
        /// 0x35 and 0x55 give hardware 0x35 and software 0x55, so the standard mapping is used and
        /// the check passes. Bytes 0x50 and 0x12 give software 0x50, which sets the flag and then
        /// throws.
        /// </summary>
        public int AnalizeReadDeviceVersion()
        {
            if (_inBuffer[3] != 23)
                throw new UserException("Подсоединенное устройство не является контроллером СК-601!", _Services);

            _SoftwareVersion = _inBuffer[15];
            _HardwareVersion = _inBuffer[16];
            // так называемое стандартное modbus отображение
            _IsStandartModbus = false;
            if (_inBuffer[16] >= 0x30)
            {
                _HardwareVersion = _inBuffer[15];
                _SoftwareVersion = _inBuffer[16];
            }
            if (_SoftwareVersion >= 0x40)
            {
                _IsStandartModbus = true;
            }
            if (_SoftwareVersion < 0x53)
            {
                throw new UserException("Для работы с ОРС сервером требуется контроллер СК-6-01 с версией ПО не менее 5.3!", _Services);
            }
            return 1;
        }// AnalizeReadDeviceVersion

        /// <summary>
        /// Reads the blocks one after another and returns 0 at the first failure; the blocks after
        /// it are neither cleared nor read in that call.
        /// </summary>
        public int GetDeviceTunes()
        {
            if (ReadAnalogParams() < 1)
                return 0;
            if (ReadRegulators() < 1)
                return 0;
            if (ReadSensorDp() < 1)
                return 0;
            if (ReadSystem() < 1)
                return 0;
            if (ReadIM() < 1)
                return 0;
            if (ReadUstavki() < 1)
                return 0;
            if (ReadBazaConst() < 1)
                return 0;
            if (ReadTempGraphiks() < 1)
                return 0;
            if (ReadDayGraphik() < 1)
                return 0;
            return 1;
        }// GetDeviceTunes

        /// <summary>
        /// Reads the structure descriptor table. The first request reads only descriptor 0, and
        /// GetMaxStructCnt on it gives the number of blocks. The rest are read in chunks of 255 /
        /// descriptor size, 14 in the standard mapping or 21 otherwise. Example: 30 blocks in the
        /// non-standard mapping give 21 descriptors starting at index 1, then 8 starting at 22. The
        /// same command is resent, and only m_MbWorkInd and m_MbWorkCount change between sends.
        /// </summary>
        public int ReadAllStructsDescript()
        {
            int i = 0;

            m_MbWorkInd = 0;
            m_MbWorkCount = 1;
            m_InfoModbusCnt = 0; // количество функциональных блоков
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand cmd1 = new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, TimeSpan.Zero);
            CmdArray.Add(cmd1);

            // Empties every descriptor slot, so a table that is now shorter leaves no blocks from
            // an earlier connection behind.
            for (i = 0; i < m_InfoModbus.GetLength(0); i++)
            {
                m_InfoModbus[i].Clear();
            }
            int ret = Transmit(CmdArray);
            if (ret < 1)
            {
                return 0;
            }
            // Descriptor 0 is filled, so the next chunk starts at index 1.
            m_MbWorkInd++;
            // определение количества функциональных блоков
            int cnt = m_InfoModbusCnt = (byte)GetMaxStructCnt(m_InfoModbus[0]);
            // определение количества считываемых description за раз:
            int modbus_cmd_len = 255 / (_IsStandartModbus ? 18 : 12);
            // Starts at 1 because descriptor 0 is already read. When the count is 0 or 1, no
            // further request is sent and the first result is returned.
            for (i = 1; i < cnt; )
            {
                // The last chunk is cut down to the descriptors left, so no request goes past cnt.
                m_MbWorkCount = (byte)((i + modbus_cmd_len <= cnt) ? modbus_cmd_len : cnt - i);
                if (Transmit(CmdArray) < 1)
                    return 0;
                m_MbWorkInd += m_MbWorkCount;
                i += m_MbWorkCount;
            }
            return ret;
        }// ReadAllStructsDescript
        /// <summary>
        /// Empties the analog parameter table, then reads every analog structure; each must be 30
        /// bytes.
        /// </summary>
        public int ReadAnalogParams()
        {
            m_MbAnalogParams.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeAnalogM, 30, ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, null) < 1)
                return 0;
            return 1;
        }// ReadAnalogParams

        /// <summary>
        /// Shared chunked reader for one block type. It finds the descriptor with the given name
        /// and stores its index in m_CurrInfoModbusNo for the parser. It throws if there is no such
        /// descriptor or if its structure size under the current mapping differs from
        /// modbus_struct_size. Structures are then requested in chunks of at most 255 / size,
        /// limited to the block count. Example: size 30 and 20 structures give max 8 and chunks of
        /// 8, 8 and 4 at indexes 0, 8 and 16. A failed chunk returns 0 at once and leaves the rest
        /// unread.
        /// </summary>
        public int CommonRead(MitetroDevice.TModbusNames name, int modbus_struct_size,
            ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
        {
            // Each read starts at structure 0; the parsers index their tables by m_MbWorkInd plus
            // the position inside the chunk.
            m_MbWorkInd = 0;

            int no = m_CurrInfoModbusNo = FindStructNoByName((int)name);
            if (no==-1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)name), _Services);
            }

            int size = MitetroService.GetModbusStructSize(m_InfoModbus[no], _IsStandartModbus);
            if (size != modbus_struct_size)
            {
                throw new UserException("Несоответствие размера структуры (CommonRead)", _Services);
            }
            // The block count is cast to byte, so only its low 8 bits are kept.
            byte cnt = (byte)GetMaxStructCnt(m_InfoModbus[no]);
            // Keeps a chunk's data within the one-byte count in reply byte 2, which the parsers
            // compare with size × count.
            byte max = (byte)(255 / modbus_struct_size);
            if (max > cnt)
                max = cnt;
            if (MdsCmdArray == null)
            {
                MdsCmdArray = new ModbusCommandArray();
                ModbusCommand cmd = new ModbusCommand(mds_command, TimeSpan.Zero);
                MdsCmdArray.Add(cmd);
            }
            for (; m_MbWorkInd < cnt; )
            {
                m_MbWorkCount = (byte)((m_MbWorkInd + max <= cnt) ? max : cnt - m_MbWorkInd);
                if (Transmit(MdsCmdArray) < 1)
                    return 0;
                m_MbWorkInd += m_MbWorkCount;
            }
            return 1;
        }



        /// <summary>
        /// Parses one chunk of analog structures. Byte 2 must equal size × m_MbWorkCount, e.g. 30 ×
        /// 8 = 240; otherwise _BadWaitLength is set and 0 returned. Each structure is parsed from
        /// its own slot starting at byte 3. The offset is then forced to the next slot, so a
        /// structure that consumes fewer bytes does not shift the ones after it. Each parsed
        /// structure adds one to _UsedParamsCnt.
        /// </summary>
        public int AnalizeReadMbAnalogParams()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int start_offset = offset;
                m_MbAnalogParams._Params[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref offset);
                offset = start_offset + size;
                m_MbAnalogParams._UsedParamsCnt++;
            }
            return 1;
        }// AnalizeReadMbAnalogParams

        /// <summary>
        /// Same chunked read as ReadAnalogParams for the regulator block, whose structures must be
        /// 54 bytes.
        /// </summary>
        public int ReadRegulators()
        {
            m_Regs.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeRegulM, 54, ModbusCommand.CommandEnum.READ_REGULATORS, null) < 1)
                return 0;
            return 1;
        }// ReadRegulators

        /// <summary>
        /// Same length check and slot-by-slot parse as AnalizeReadMbAnalogParams, into m_Regs from
        /// index m_MbWorkInd, counting each regulator in _UsedParamsCnt.
        /// </summary>
        public int AnalizeReadRegulators()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int start_offset = offset;
                m_Regs._Regs[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref offset);
                offset = start_offset + size;
                m_Regs._UsedParamsCnt++;
            }
            return 1;
        }// AnalizeReadRegulators

        /// <summary>
        /// Reads the SensorDp block, whose structures must be 8 bytes.
        /// </summary>
        public int ReadSensorDp()
        {
            m_SensorDp.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeSensDpM, 8, ModbusCommand.CommandEnum.READ_SENSOR_DP, null) < 1)
                return 0;
            return 1;
        }

        /// <summary>
        /// Slot-by-slot parse as for analog sensors, but each value also receives the block
        /// descriptor and mapping flag, and nothing is counted.
        /// </summary>
        public int AnalizeReadSensorDp()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int start_offset = offset;
                m_SensorDp._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
                offset = start_offset + size;
            }
            return 1;
        }

        /// <summary>
        /// Reads the system block, whose structures must be 12 bytes.
        /// </summary>
        public int ReadSystem()
        {
            m_System.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeSys, 12, ModbusCommand.CommandEnum.READ_SYSTEM, null) < 1)
                return 0;
            return 1;
        }// ReadSystem

        /// <summary>
        /// Checks the length for the whole chunk but parses one system structure from byte 3,
        /// whatever m_MbWorkCount is.
        /// </summary>
        public int AnalizeReadSystem()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            m_System.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            return 1;
        }// AnalizeReadSystem

        /// <summary>
        /// Reads the IM block, whose structures must be 2 bytes.
        /// </summary>
        public int ReadIM()
        {
            m_IM.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeImM, 2, ModbusCommand.CommandEnum.READ_IM, null) < 1)
                return 0;
            return 1;
        }// ReadIM

        /// <summary>
        /// Slot-by-slot parse into m_IM._Vals from index m_MbWorkInd, passing the descriptor and
        /// mapping flag.
        /// </summary>
        public int AnalizeReadIM()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount )
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int i = 0; i <  m_MbWorkCount ; i++)
            {
                int start_offset = offset;
                m_IM._Vals[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
                offset = start_offset + size;
            }
            return 1;
        }// AnalizeReadIM

        /// <summary>
        /// Reads the Ustavki block, whose structures must be 16 bytes.
        /// </summary>
        public int ReadUstavki()
        {
            m_Ustavki.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeNastrVal, 16, ModbusCommand.CommandEnum.READ_USTAVKI, null) < 1)
                return 0;
            return 1;
        }// ReadUstavki

        /// <summary>
        /// After the length check the whole chunk goes to m_Ustavki with m_MbWorkInd and
        /// m_MbWorkCount, and the container places the structures itself.
        /// </summary>
        public int AnalizeReadUstavki()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            m_Ustavki.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);
            return 1;
        }// AnalizeReadUstavki

        /// <summary>
        /// Reads the BazaConst block, whose structures must be 2 bytes.
        /// </summary>
        public int ReadBazaConst()
        {
            m_BazaConst.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeBasaC, 2, ModbusCommand.CommandEnum.READ_BAZA_CONST, null) < 1)
                return 0;
            return 1;
        }// ReadBazaConst

        /// <summary>
        /// Same hand-off as AnalizeReadUstavki: the container receives the chunk start and count.
        /// </summary>
        public int AnalizeReadBazaConst()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            m_BazaConst.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);
            return 1;
        }// AnalizeReadBazaConst

        /// <summary>
        /// Reads the TempGraphiks block, whose structures must be 66 bytes.
        /// </summary>
        public int ReadTempGraphiks()
        {
            m_TempGraphiks.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeTabl, 66, ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS, null) < 1)
                return 0;
            return 1;
        }// ReadTempGraphiks

        /// <summary>
        /// Unlike the slot-by-slot parsers, the offset is not reset between structures, so each one
        /// starts where GetFromBuffer stopped on the one before.
        /// </summary>
        public int AnalizeReadTempGraphiks()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int i = 0; i <  m_MbWorkCount ; i++)
            {
                m_TempGraphiks._Vals[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            }
            return 1;
        }// AnalizeReadTempGraphiks

        /// <summary>
        /// Reads the DayGraphik block, whose structures must be 6 bytes.
        /// </summary>
        public int ReadDayGraphik()
        {
            m_DayGraphik.Clear();
            if (CommonRead(MitetroDevice.TModbusNames.CodeDayGrafik, 6, ModbusCommand.CommandEnum.READ_DAY_GRAPHIK, null) < 1)
                return 0;
            return 1;
        }// ReadDayGraphik

        /// <summary>
        /// Parses one structure from byte 3 after the chunk length check, like AnalizeReadSystem.
        /// </summary>
        public int AnalizeReadDayGraphik()
        {
            int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            m_DayGraphik.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            return 1;
        }// AnalizeReadDayGraphik

        #endregion

        #region WorkLoop

        /// <summary>
        /// One poll cycle, skipped unless the device is WORK. Writes are sent before the reads of
        /// the same cycle. The results of the steps are ignored and 1 is always returned.
        /// </summary>
        public override int WorkLoop()
        {
            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }

            ExecuteClientCommand();

            WriteValues();

            ReadSubscribeValues();
            ReadNotSubscribeNotArchValues();
            return 1;
        } // WorkLoop

        #endregion

        #region ReadSubscribeValues

        /// <summary>
        /// Reads current values for subscribed items through the prepared _SubscribeMdsCmdArray;
        /// returns 1 without reading when the device is not WORK.
        /// </summary>
        public int ReadSubscribeValues()
        {
            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }


            if (ReadAllCurrentValues(_SubscribeMdsCmdArray) < 1)
            {
                return 0;
            }

            return 1;
        } // ReadSubscribeValues

        #endregion

        #region ReadNotSubscribeNotArchValues

        /// <summary>
        /// Serves one-off client reads. For each entry built by CreateExcludedItemAttributeArray,
        /// the big source name picks what to reread. Current-record sources reread all current
        /// values, and tune sources rerun the matching Read* method. A failed read just moves on;
        /// continue and break act alike here because nothing follows the switch in the loop body.
        /// Afterwards every pending request, whether its read worked or not, is completed with
        /// UpdateSimpleRead(null), and the list is emptied.
        /// </summary>
        public int ReadNotSubscribeNotArchValues()
        {
            int i = 0;

            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }


            // With no pending requests nothing is read.
            if (_attributesArrayDirectRead.GetCount() < 1)
            {
                return 1;
            }

            ItemAttributesSk601Array iAttrArr = new ItemAttributesSk601Array();
            CreateExcludedItemAttributeArray(_attributesArrayDirectRead, iAttrArr);

            for (i = 0; i < iAttrArr.GetCount(); i++)
            {
                ItemAttributesSk601 iAttr = iAttrArr.GetAt(i);
                switch (iAttr._bigSourceName)
                {
                    case ItemAttributesSk601.BIG_SOURCE_NAME.DATE_TIME:

                    case ItemAttributesSk601.BIG_SOURCE_NAME.ANALOG_VALUE:

                    case ItemAttributesSk601.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_REG:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.NS_REG:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_IM:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SYSTEM_SOST:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_OUT:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_S:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.DISPLAY:
                    case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_REG:
                        if (ReadAllCurrentValues(null) < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                        if (ReadAnalogParams() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_REGULATORS:
                        if (ReadRegulators() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                        if (ReadSensorDp() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SYSTEM:
                        if (ReadSystem() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_IM:
                        if (ReadIM() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_USTAVKI:
                        if (ReadUstavki() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_BAZA_C:
                        if (ReadBazaConst() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                        if (ReadTempGraphiks() < 1)
                            continue;
                        break;
                    case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                        ReadDayGraphik(); break;
                }

            }
            // Completes every request in the original list, not only the entries of iAttrArr.
            for (i = 0; i < _attributesArrayDirectRead.GetCount(); i++)
            {
                _attributesArrayDirectRead.GetAt(i)._DriverItem.UpdateSimpleRead(null);
            }
            _attributesArrayDirectRead.Clear();
            return 1;
        } // ReadNotSubscribeNotArchValues

        #endregion

        #region WriteValues

        /// <summary>
        /// Applies client writes. Pending writes are copied under the lock and handled without it.
        /// Afterwards only the copied entries are removed under the lock, so writes queued by
        /// another thread in the meantime wait for the next cycle. Only the display key code is
        /// writable; any other target is answered with OPC_E_BADRIGHTS and its write handle
        /// cleared.
        /// </summary>
        public int WriteValues()
        {
            int i = 0;

            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }

            if (_attributesArrayWrite.GetCount() < 1)
            {
                return 1;
            }

            ItemAttributesSk601Array WorkiAttrArr = new ItemAttributesSk601Array();

            lock (_attributesArrayWrite)
            {
                for (i=0; i<_attributesArrayWrite.GetCount(); i++)
                {
                    WorkiAttrArr.Add(_attributesArrayWrite.GetAt(i));
                }
            }


            for (i = 0; i < WorkiAttrArr.GetCount(); i++)
            {
                ItemAttributesSk601 iAttr = WorkiAttrArr.GetAt(i);
                switch (iAttr._bigSourceName)
                {
                    case ItemAttributesSk601.BIG_SOURCE_NAME.DISPLAY:
                        switch (iAttr._DisplayPart)
                        {
                            case ItemAttributesSk601.DisplayPart.KEY_CODE:
                                WriteKeyCodeValue(iAttr);
                                break;
                            default:
                                // Display parts other than the key code cannot be written.
                                iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                                iAttr._DriverItem._writing = null;
                                break;
                        }
                        break;
                    default:
                        iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                        iAttr._DriverItem._writing = null;
                        break;
                }
            }
            lock (_attributesArrayWrite)
            {
                for (i = 0; i < WorkiAttrArr.GetCount(); i++)
                {
                    _attributesArrayWrite.Remove(WorkiAttrArr.GetAt(i));
                }
            }
            WorkiAttrArr.Clear();
            return 1;
        } // WriteValues

        /// <summary>
        /// Writes one key code. The value must be an int from 0 to 10, and others are refused with
        /// OPC_E_BADRIGHTS before anything is sent. For example, -1 would become 65535 as UInt16
        /// but never reaches the device. On a successful send the write is confirmed with 0 and all
        /// current values are reread. Returns 1 when the device is not WORK or after any answered
        /// case, and 0 only on an exception.
        /// </summary>
        public int WriteKeyCodeValue(ItemAttributesSk601 iAttr)
        {
            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }

            UInt16 KeyCodeVal = 0;

            // The write addresses a single structure at index 0.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            try
            {
                // The cast can throw if the value is not an int; the catch then fails the write,
                // logs the error and returns 0.
                int KeyCode = (int)iAttr._value;
                KeyCodeVal = (UInt16)KeyCode;
                switch (KeyCode)
                {
                    default:
                        iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                        iAttr._DriverItem._writing = null;
                        return 1;

                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                        // ВВОД (код 4) недоступен, когда на дисплее отображается терминал
                        if (KeyCode == 4 && _CurrentRecord.m_Display._Content.IndexOf("Терминал", (int)(0)) != -1)
                        {
                            iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        // Stored in the current record before sending, so it stays set even when
                        // the send fails.
                        _CurrentRecord.m_Display._KeyCode = KeyCode;
                        if (WriteKeyCode(KeyCodeVal) < 1)
                        {
                            iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        else
                        {
                            iAttr._DriverItem._writing.OnWrite(0);
                            iAttr._DriverItem._writing = null;
                        }
                        // Runs after the write has been answered; its result does not change the
                        // return value.
                        ReadAllCurrentValues(null); 
                        break;

                }
            }
            catch (Exception e)
            {
                // The write may already have been answered before the exception, so the handle is
                // checked before answering again.
                if (iAttr._DriverItem._writing != null)
                {
                    iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                    iAttr._DriverItem._writing = null;
                }
                _Services.Logger.AddMessage("*** " + e.Message);
                return 0;
            }
            return 1;
        } // WriteKeyCodeValue

        /// <summary>
        /// Sends a key code as two bytes. BitConverter gives them in the machine's byte order, and
        /// in the non-standard mapping they are reversed before being attached to the
        /// WRITE_KEY_CODE command. Returns 0 when Transmit fails, 1 otherwise.
        /// </summary>
        public int WriteKeyCode(UInt16 KeyCode)
        {
            byte[] val = BitConverter.GetBytes(KeyCode);
            if (!_IsStandartModbus)
                Service.ReverseBytes(val, 0, val.GetLength(0), _Services);
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand cmd1 = new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE, TimeSpan.Zero, val);
            CmdArray.Add(cmd1);
            if (Transmit(CmdArray) < 1)
            {
                return 0;
            }
            return 1;
        }

        #endregion

    }
}
