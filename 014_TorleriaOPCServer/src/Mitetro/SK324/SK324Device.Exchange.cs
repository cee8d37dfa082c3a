/*
 * Drives the request/reply exchange with an SK324 controller over a Modbus-style link and maps its
 * data onto OPC items. GetConnect runs a fixed setup chain. The identity read picks the wire
 * format in _IsStandartModbus, the descriptor table is then read in batches, and each settings
 * block is then read through CommonRead. Batch loops set m_MbWorkInd, m_MbWorkCount and
 * m_CurrInfoModbusNo before each Transmit, and CreateQuery and the Analize methods read those same
 * fields to build the request and place the parsed structures. While _Status is WORK, WorkLoop
 * repeats client commands, pending writes, subscribed reads and one-off direct reads, and a key
 * code is the only write accepted.
 */
using System;
using System.Text;
using System.IO.Ports;


using AlvaVio.MasterOpc.Common;
using Alvavio.Opc.Da;
using CTorleriaCommon;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    //унаследовал от Speconovskogo девайса, чтобы автоматизировать создание класса устройства
    internal partial class SK324Device : MitetroDevice
    {
        /// <summary>
        /// код ошибки OPC, возвращаемый при отказе в записи
        /// </summary>
        private const int OPC_E_BADRIGHTS = unchecked((int)0xC0040006);

        #region Подготовка запросов/анализ ответов
        /// <summary>
        /// Анализ "Item" - определить, уровня Item-а для конретного прибора 
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override ItemAttributes SetItemAttributese(DriverItem item)
        {
            if (item == null)
            {
                throw new UserException("Недопустимый аргумент в SetItemAttributesSk324e",_Services);
            }
            // The kind comes from the item's options. ITEM is the only kind that yields
            // attributes, UNKNOWN and GROUP throw with their own messages, and any other kind
            // reaches the final throw.
            KindOfItem kind = GetKindOfItem(item._options);
            if (kind == KindOfItem.UNKNOWN)
            {
                throw new UserException(
                      string.Format("Несоответствие категорий! Неизвестное kind=={0}",
                      item._options.Kind),_Services);
            }
            if (kind == KindOfItem.GROUP)
            {
                throw new UserException(
                      string.Format("Недопустимый kind элемента {0}",
                      item._options.Kind),_Services);
            }

            if (kind == KindOfItem.ITEM)
            {
                return ParseItemAttributes(item);
            }
            throw new UserException(
                      string.Format("Неизвестное kind=={0}",
                      item._options.Kind),_Services);
        }
        #endregion

        /// <summary>
        /// Функция отправляет пакеты, данных и выполняет приём ответа, 
        /// важно, что контроллирует ответ на каждый пакет, если нужно, то он отправляет несколько раз 
        /// каждый пакет, в соответствии с настройками 
        /// </summary>
        /// <param name="CmdArray"></param>
        /// <exception cref="UserException"></exception>
        public int Transmit(ModbusCommandArray CmdArray)
        {
            try
            {
                // res starts at 0, so an empty command array sends nothing, returns 0 and marks
                // the device NOT_CONNECT.
                int res = 0;
                for (int i = 0; i < CmdArray.GetCount(); i++)
                {
                    ModbusCommand cmd = CmdArray.GetAt(i);
                    res = SendSingleQuery(cmd);
                    // The flag is raised per command and dropped on the first failure, so it ends
                    // at 1 only when every command got an answer.
                    _connectionStatus = 1;
               
                    // The first failing command ends the batch and the remaining commands are not
                    // sent.
                    if (res < 1)
                    {
                        _connectionStatus = 0;
                        break;
                    }
                }

                // Any failed command leaves _Status at NOT_CONNECT; full success sets WORK,
                // including during GetConnect before its remaining setup steps have run.
                if (res < 1)
                {
                    _Status = Status.NOT_CONNECT;
                }
                else
                {
                    _Status = Status.WORK;  // важно для диагностики т.к. если устройство отключилось,
                                              //то статус изменяет только Start-ная машина
                }
                return res;
            }
            catch ( Exception ex )
            {
                // Any exception is logged and reported as 0, while _Status and _connectionStatus
                // keep whatever value they last held.
                _Services.Logger.AddMessage( "*** " + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Builds the outgoing packet for one command into the shared output buffer and returns 1;
        /// an unsupported command throws before anything is built.
        /// </summary>
        public override int CreateQuery(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;
            // Stored before building because MakeCommonReadQuery consults it: READ_FULL_RECORD is
            // the only command allowed to request more than 255 data bytes.
            _CurrentCommand = command._Command;

            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    // The versions are reset and the non-standard byte order is forced so the
                    // identity read is sent the same way whatever format a previous connection
                    // chose; 14 bytes with count 1 asks for 7 registers.
                    _SoftwareVersion = 0;
                    _HardwareVersion = 0;
                    _IsStandartModbus = false;
                    MakeCommonReadQuery((byte)_NetAddress, 14, 14, 1);  // всегда проверяем с самого начала (т.е. с 14-го адреса)
                    break;
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    ushort address = 0;
                    // Batch index 0 reads from the fixed address InfoModbusStructM, and later
                    // batches get their address from GetAddress using descriptor 0 and the current
                    // index. Descriptors are 18 bytes in the standard format and 12 otherwise.
                    if (m_MbWorkInd == 0)
                    {
                        address = (ushort)InfoModbusStructM;
                    }
                    else
                    {
                        address = GetAddress(m_InfoModbus[0], m_MbWorkInd);
                    }
                    MakeCommonReadQuery((byte)_NetAddress, address, _IsStandartModbus ? 18 : 12, m_MbWorkCount);
                    break;
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                case ModbusCommand.CommandEnum.READ_SYSTEM:
                case ModbusCommand.CommandEnum.READ_IM:
                case ModbusCommand.CommandEnum.READ_USTAVKI:
                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                case ModbusCommand.CommandEnum.READ_ZADV:
                case ModbusCommand.CommandEnum.READ_NASOS_GR:
                case ModbusCommand.CommandEnum.READ_NASOS:
                case ModbusCommand.CommandEnum.READ_NASOS_ZADV:
                case ModbusCommand.CommandEnum.READ_SENSORS_DP:
                case ModbusCommand.CommandEnum.READ_IM_INP:
                case ModbusCommand.CommandEnum.READ_FULL_RECORD:
                    // All block reads share one builder, which works from the descriptor selected
                    // earlier by CommonRead.
                    MakeCommonReadQueryByName(-1);
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    // The payload is the byte array carried by the command, already ordered by
                    // WriteKeyCode.
                    MakeCommonWriteQueryByName(4, command._Val4Write);  
                    break;
                default:
                    throw new UserException("Попытка создания недопустимой команды",_Services);
            }
                

            return 1;
        }

        /// <summary>
        /// Validates and parses the reply to one command. Returns 1 on success and 0 when the
        /// command's analyser rejects the data; throws on an error reply or an unsupported command.
        /// </summary>
        public override int AnalizeAnswer(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;
            // Byte 1 echoes the function code, and its high bit marks an error reply whose code is
            // in byte 2. For example, code 1 selects the second message of the table, while code 9
            // is beyond its seven entries and is reported by number.
            if ((_inBuffer[1] & 0x80) != 0)
            {
                String[] typical_err = { "Устройство вернуло код ошибки 0!",
                               "Архив в контроллере пуст!",
                               "В архиве больше нет записей",
                               "Архив НС пуст",
                               "Ошибка команды modbus",
                               "Неправильный номер записи",
                               "Недопустимый размер секции данных при чтении/записи"};
                if (_inBuffer[2] < typical_err.GetLength(0))
                {
                    throw new UserException(typical_err[(int)_inBuffer[2]],_Services);
                }
                else
                {
                    throw new UserException(
                        string.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]),_Services);
                }
            }
            // An analyser result below 1 turns the whole answer into 0.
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
                case ModbusCommand.CommandEnum.READ_ZADV:
                    if (AnalizeReadZadv() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_IM_INP:
                    if (AnalizeReadImInp() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_NASOS_GR:
                    if (AnalizeReadNasosGr() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_NASOS:
                    if (AnalizeReadNasos() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_NASOS_ZADV:
                    if (AnalizeReadNasosZadv() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_SENSORS_DP:
                    if (AnalizeReadSensorsDp() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.READ_FULL_RECORD:
                    if (AnalizeReadFullRecordWithExtParams() < 1) return 0;
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    // The reply to a key-code write carries nothing to parse, so any reply without
                    // the error bit is accepted.
                    break;

                default:
                    throw new UserException("Попытка анализа недопустимой команды",_Services);
            }
      
            return 1;
        }

        /// <summary>
        /// получить все настройки прибора
        /// </summary>
        /// <returns></returns>
        public override int GetConnect()
        {
            // The order is required: the identity read sets _IsStandartModbus, which fixes
            // descriptor size and byte order, and the settings reads locate their blocks through
            // the descriptor table. On failure, SKIP replaces the NOT_CONNECT that Transmit may
            // have set.
            if (ReadDeviceVersion() < 1) { _Status = Status.SKIP; return 0; }
            if (ReadAllStructsDescript() < 1) { _Status = Status.SKIP; return 0; }
            if (GetDeviceTunes() < 1) { _Status = Status.SKIP; return 0; }
            _Status = Status.WORK; // важно - стартуем машину
            // Waiters on _deviceConnected are signalled only after every setup step has succeeded.
            _deviceConnected.Set();
            _ConnectedTime = DateTime.Now;
            return 1;
        }

        public int ReadDeviceVersion()
        {
            ModbusCommand command_desc =
                new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, TimeSpan.Zero);
            ModbusCommandArray query = new ModbusCommandArray();
            query.Add(command_desc);

            // Transmit returns 0 both on a failed send and on a caught exception, so callers
            // cannot tell the two apart.
            int res = Transmit(query);
            
            return res;
        }

        /// <summary>
        /// Checks controller identity and version from the identity reply and fixes the wire format
        /// for everything that follows; returns 1 or throws.
        /// </summary>
        public int AnalizeReadDeviceVersion()
        {
            
            // Byte 3, the first data byte after address, function code and byte count, must equal
            // a fixed identifier; a mismatch throws rather than returning 0.
            if (_inBuffer[3] != 0x1A)
            {
                throw new UserException("Подсоединенное устройство не является контроллером СК-324!",_Services);
            }
            else
            {
                _SoftwareVersion = (int)_inBuffer[0xF];
                _HardwareVersion = (int)_inBuffer[0x10];
                
                _IsStandartModbus = false;
                // When byte 0x10 is at least 0x30, the two version bytes are taken swapped.
                // Example: 0xF holds 0x12 and 0x10 holds 0x41, so hardware becomes 0x12 and
                // software 0x41 (65).
                if (_inBuffer[0x10] >= 0x30)
                {
                    _HardwareVersion = (int)_inBuffer[0xF];
                    _SoftwareVersion = (int)_inBuffer[0x10];
                }
                // Software versions from 0x40 (64) upward select the standard format, so 65 in the
                // example above switches it on, which changes byte order and structure sizes for
                // all later requests.
                if (_SoftwareVersion >= 0x40) _IsStandartModbus = true;
            }
            // Checked after the swap: a software value of 48 throws even though the identity
            // matched, while 49 passes and keeps the non-standard format.
            if (_SoftwareVersion < 49)
            {
                throw new UserException("Для работы с ОРС сервером требуется контроллер СК-3-24 с версией ПО не менее 3.1!",_Services);
            }

            return 1;
        }

        /// <summary>
        /// команды для чтения настроек 
        /// </summary>
        /// <returns></returns>
        public int GetDeviceTunes()
        {
            //1-й запрос - аналоговые датчики-  r040-r077
            if (ReadAnalogParams() < 1)
            {
                // The first failing read ends the chain, so blocks later in the order are not read
                // in this pass and GetConnect marks the device skipped.
                return 0;
            }

            //2-й запрос - задвижки - r000-r007
            if (ReadZadv() < 1)
            {
                return 0;
            }
            //3-й запрос - система R006_00
            if (ReadSystem() < 1)
            {
                return 0;
            }
            //4-й запрос - индукционные расходомеры - r015-r020
            if (ReadIM() < 1)
            {
                return 0;
            }
            //5-й запрос - уставки теплоносителя - R011--R014
            if (ReadUstavki() < 1)
            {
                return 0;
            }
            //6-й запрос - система baza_c - R008
            if (ReadBazaConst() < 1)
            {
                return 0;
            }

            //7-й запрос - баланс группы насосов
            if (ReadNasosGr() < 1)
            {
                return 0;
            }
            //8-й запрос - состояние насосов
            if (ReadNasos() < 1)
            {
                return 0;
            }
            //9-й запрос - Задвижки и дренажи в ГВС - sb050000v--sb050031v
            if (ReadNasosZadv() < 1)
            {
                return 0;
            }
            //10-й запрос - датчики давления
            if (ReadSensorsDp() < 1)
            {
                return 0;
            }
            //11-й запрос - коэффициенты преобразования
            if (ReadImInp() < 1)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Reads the controller's descriptor table, fetching one descriptor first to learn the
        /// total and then the rest in batches sized to fit a reply.
        /// </summary>
        public int ReadAllStructsDescript()
        {
            int m = 0;
            // Index 0 with count 1 makes the first request fetch descriptor 0 alone, because
            // CreateQuery builds the request from these fields.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;        // кол-во структур за 1 запрос
            m_InfoModbusCnt = 0;
            ModbusCommandArray query = new ModbusCommandArray();
            ModbusCommand command_desc =
                new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, TimeSpan.Zero);
            query.Add(command_desc);

            //перед запросов чистим структуру
            for (m = 0; m < m_InfoModbus.GetLength(0); m++)
            {
                // Every descriptor is cleared so entries from an earlier, larger table cannot
                // survive when a shorter one is read.
                m_InfoModbus[m].Clear();
            }


            // A failure here returns before the total is known, leaving the table cleared.
            int CntFromController = Transmit(query);
            if (CntFromController < 1)
            {
                return 0;
            }
            // The total is taken from descriptor 0 and stored as a byte; with a total of 1 or
            // less, the batch loop below is skipped.
            m_InfoModbusCnt = (byte)GetMaxStructCnt(m_InfoModbus[0]);  //m_InfoModbusCnt = количество всех дескрипторов в модбас устройства
            m_MbWorkInd++;

            // Example: non-standard 12-byte descriptors give 255 / 12 = 21 per request, so with 50
            // descriptors the batches start at 1, 22 and 43 with counts 21, 21 and 7.
            int limit = (255 / (_IsStandartModbus ? 18 : 12));  // кол-во структур, влезающих в запрос
            int i = 1;
            while (i < m_InfoModbusCnt)
            {
                if (i + limit > m_InfoModbusCnt)
                {
                    m_MbWorkCount = (byte)(m_InfoModbusCnt - i);
                }
                else
                {
                    m_MbWorkCount = (byte)limit;
                }

                // The same command object is resent each time; requests differ only through the
                // updated m_MbWorkInd and m_MbWorkCount that CreateQuery reads.
                if (Transmit(query) < 1) return 0;
                m_MbWorkInd += m_MbWorkCount;
                // i advances in step with m_MbWorkInd, and both stand at 1 after the first read.
                i += m_MbWorkCount;
            }
            

            // Returns the result of the first transmit, not the number of descriptors read.
            return CntFromController;
        }

        /// <summary>
        /// Функция создания запроса modbus (Доступно для переопределения всем наследникам)
        /// </summary>
        /// <param name="NetNum"></param>
        /// <param name="Address"></param>
        /// <param name="struct_size"></param>
        /// <param name="Count"></param>
        public override void MakeCommonReadQuery(byte NetNum, ushort Address, int struct_size, int Count)
        {
            // Builds an 8-byte read request in _outBuffer: net address, function 3, start address,
            // register count and CRC.
            ushort size = (ushort)struct_size;

            _outBuffer[0] = NetNum;
            _outBuffer[1] = 3;
            // The non-standard format sends the start address low byte first; the standard one
            // sends it high byte first.
            if (!_IsStandartModbus)
            {
                _outBuffer[2] = (byte)(Address);
                _outBuffer[3] = (byte)(Address >> 8);
            }
            else
            {
                _outBuffer[2] = (byte)(Address >> 8);
                _outBuffer[3] = (byte)(Address);
            }

            // The register count is Count * struct_size / 2. Example: 21 structures of 12 bytes
            // give 126 in byte 5, and byte 4 evaluates to zero for any struct size under 512.
            _outBuffer[4] = (byte)(Count * (size / 2 >> 8)); 
            _outBuffer[5] = (byte)(Count * (size / 2) );


            // Reads over 255 data bytes are refused except for READ_FULL_RECORD: 21 × 12 = 252
            // fits, while 22 × 12 = 264 would throw.
            if (_CurrentCommand != ModbusCommand.CommandEnum.READ_FULL_RECORD
                && Count * size > 255)
            {
                throw new UserException("Попытка чтения недопустимого числа байт данных!",_Services);
            }

            // The CRC from Service.Crc16 covers the first six bytes and is appended low byte
            // first, giving a packet length of 8.
            _poketLength = 6;
            ushort crc = Service.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength] = (byte)(crc);
            _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
            _poketLength += 2;
        }
        
        /// <summary>
        /// Обычное чтение параметров 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="modbus_struct_size"> размер структуры ввода-вывода для конретного прибора </param>
        /// <param name="mds_command">Команда, если нужно подписываться. При -1 нет подписки</param>
        /// <param name="MdsCmdArray">Массив структурок, для подписки</param>
        /// <returns></returns>
        public int CommonRead(TModbusNames name, int modbus_struct_size, ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
        {
            // Resetting the index makes every CommonRead start from the first structure of its
            // block.
            m_MbWorkInd = 0;
            // The found index is kept in m_CurrInfoModbusNo, which the Analize methods use to get
            // the structure size and layout for the reply.
            int current_info_modbus = m_CurrInfoModbusNo = FindStructNoByName((int)name);
            if (current_info_modbus == -1)
            {
                throw new UserException(
                    string.Format("Не найдено описание для элемента {0}",(int) name),_Services);
            }
            // The caller states the structure size it expects, for example 40 bytes for ReadZadv;
            // a descriptor reporting any other size throws instead of misparsing the block.
            if (MitetroService.GetModbusStructSize(m_InfoModbus[current_info_modbus], _IsStandartModbus) != modbus_struct_size)
            {
                throw new UserException("Несоответствие размера структуры (CommonRead)",_Services);
            }
            
            byte m_MbWorkIndMax = (byte)GetMaxStructCnt(m_InfoModbus[current_info_modbus]);
            // Example: 40-byte structures give 255 / 40 = 6 per request, so 10 structures are read
            // as 6 then 4; 2-byte structures give 127.
            byte limit = (byte)(255 / modbus_struct_size);
            if (name == TModbusNames.CodeWorkAllesNew)
            {
                limit = 1;      // задание особого приоритета для CodeWorkAllesNew
            }


            // The limit never exceeds the block's total, so a short block is read in one request.
            if (limit > m_MbWorkIndMax)
            {
                limit = m_MbWorkIndMax;
            }

            // Without a caller-supplied array, a one-command array is built from mds_command; a
            // supplied array is sent as given on every batch.
            if (MdsCmdArray == null)
            {
                MdsCmdArray = new ModbusCommandArray();
                ModbusCommand command_desc =
                    new ModbusCommand(mds_command, TimeSpan.Zero);
                MdsCmdArray.Add(command_desc);
            }
            // A block with zero structures sends nothing and still returns 1. A failed batch stops
            // the read, and structures from earlier batches stay stored.
            while (m_MbWorkInd < m_MbWorkIndMax)
            {
                if (m_MbWorkInd + limit <= m_MbWorkIndMax)
                {
                    m_MbWorkCount = limit;
                }
                else
                {
                    m_MbWorkCount = (byte)(m_MbWorkIndMax - m_MbWorkInd);
                }

                if (Transmit(MdsCmdArray) < 1)
                {
                    return 0;
                }
                m_MbWorkInd += m_MbWorkCount;
            }

            return 1;
        }

        /// <summary>
        /// Parses one batch of analogue-sensor settings into m_MbAnalogParams at their absolute
        /// positions in the block.
        /// </summary>
        public int AnalizeReadMbAnalogParams()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            // Byte 2 is the reply's data byte count and must equal struct_size × m_MbWorkCount;
            // for example, 3 structures of 16 bytes need 48. Otherwise _BadWaitLength is flagged
            // and nothing is parsed.
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            // Data starts at index 3, after net address, function code and byte count.
            int in_ind = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                // A copy of the index is parsed so the loop steps by exactly struct_size, however
                // many bytes GetFromBuffer consumes.
                int tmp_ind = in_ind;
                // m_MbWorkInd + i places each structure at its position in the whole block, so
                // successive batches fill consecutive slots.
                m_MbAnalogParams._Params[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref tmp_ind);
                in_ind += struct_size;
            }
            return 1;
        }

        public int ReadZadv()
        {
            // Clearing first lets _UsedParamsCnt count the structures received across all batches
            // of this read.
            m_Zadv.Clear();
            if (CommonRead(TModbusNames.CodeZadwM, 40, ModbusCommand.CommandEnum.READ_ZADV, null) < 1)
            {
                return 0;
            }
            return 1;
        }

        public int AnalizeReadZadv()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int in_ind = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int tmp_ind = in_ind;
                m_Zadv._Zadv[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref tmp_ind);
                in_ind += struct_size;
                // Counts each parsed structure, so after a complete read it equals the block's
                // total.
                m_Zadv._UsedParamsCnt++;
            }
            return 1;
        }

        public int ReadSystem()
        {
            m_System.Clear();
            if (CommonRead(TModbusNames.CodeSysCloseGWS, 2, ModbusCommand.CommandEnum.READ_SYSTEM, null) < 1)
            {
                return 0;
            }
            return 1;
        }

        public int AnalizeReadSystem()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int in_ind = 3;
            // The whole batch is handed over at once, together with the descriptor and format, and
            // m_System lays out the fields itself.
            m_System.GetFromBuffer(_inBuffer, ref in_ind, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            return 1;
        }

        public int ReadIM()
        {
            m_IM.Clear();
            if (CommonRead(TModbusNames.CodeImM, 2, ModbusCommand.CommandEnum.READ_IM, null) < 1)
            {
                return 0;
            }
            return 1;
        }
        
        public int AnalizeReadIM()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int in_ind = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                int tmp_ind = in_ind;
                // Each m_IM structure also receives the descriptor and format so its fields can be
                // decoded in either layout.
                m_IM._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref tmp_ind,
                   m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

                in_ind += struct_size;
            }



            return 1;
        }


        public int ReadUstavki()
        {
            m_Ustavki.Clear();
            if (CommonRead(TModbusNames.CodeNastrVal, 16, ModbusCommand.CommandEnum.READ_USTAVKI, null) < 1)
            {
                return 0;
            }
            return 1;
        }

        public int AnalizeReadUstavki()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int in_ind = 3;
            // Unlike the per-structure loops, m_Ustavki receives the batch index and count and
            // places the batch itself.
            m_Ustavki.GetFromBuffer(_inBuffer, ref in_ind, m_InfoModbus[m_CurrInfoModbusNo],
               m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);

            return 1;
        }

        public int ReadBazaConst()
        {
            m_BazaConst.Clear();
            if (CommonRead(TModbusNames.CodeBasaC, 2, ModbusCommand.CommandEnum.READ_BAZA_CONST, null) < 1)
            {
                return 0;
            }
            return 1;
        }

        public int AnalizeReadBazaConst()
        {
            // сначала проверим длину всех структур, т.е. не зарезервировал ли контроллер например, не слишком ли много места
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != struct_size * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int in_ind = 3;
            // As with m_Ustavki, m_BazaConst receives the batch position and count and places the
            // data itself.
            m_BazaConst.GetFromBuffer(_inBuffer, ref in_ind, m_InfoModbus[m_CurrInfoModbusNo],
               m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);

            return 1;
        }

        /// <summary>
        /// одна итерация рабочего цикла
        /// </summary>
        /// <returns></returns>
        public override int WorkLoop()
        {
            // Outside WORK the iteration does nothing and still returns 1.
            if (this._Status != Status.WORK)
            {
                // важно: status в данном случае меняет только Start-ая машина
                return 1;
            }
           
            // Within one iteration, client commands run first, pending writes are sent before the
            // polling reads, and every step's result is ignored.
            ExecuteClientCommand();
            WriteValues();
            ReadSubscribeValues();
            ReadNotSubscribeNotArchValues();
            return 1;
        }

        public int ReadSubscribeValues()
        {
            if (_Status != Status.WORK)
                return 1;

            // Reads the subscribed command array; a failure returns 0, which WorkLoop ignores.
            if (ReadAllCurrentValues(_SubscribeMdsCmdArray) < 1)
                return 0;

            return 1;
        }

       

        /// <summary>
        /// Serves items queued for a one-off read. Each entry triggers a read of the block it
        /// belongs to, then every queued item is notified and the queue emptied.
        /// </summary>
        public int ReadNotSubscribeNotArchValues()
        {
            int i = 0;
            if (_Status != Status.WORK)
                return 1;

            // An empty queue returns before the working array is built.
            if ( _attributesArrayDirectRead.GetCount() < 1)
                return 1;

            ItemAttributesSk324Array attr_array = new ItemAttributesSk324Array();
            // CreateExcludedItemAttributeArray fills attr_array from the queue, and the reads are
            // issued per entry of attr_array.
            CreateExcludedItemAttributeArray(_attributesArrayDirectRead, attr_array);
            
            for (i = 0; i < attr_array.GetCount(); i++)
            {
                ItemAttributesSk324 cur_attr = attr_array.GetAt(i);
                // Current-value sources are refreshed by a full read of current values, and each
                // settings source rereads its whole block. A failed read and an unknown source
                // both just move on to the next entry, so failures are not reported.
                switch (cur_attr._bigSourceName)
                {
                    case ItemAttributesSk324.BIG_SOURCE_NAME.DATE_TIME:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.ANALOG_VALUE:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INP_NASOS:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INPUTS:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SYSTEM_SOST:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_OUT:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.DISPLAY:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV_NASOS:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV:
                    case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_IM_INP:
                        if (ReadAllCurrentValues(null) < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                        if (ReadAnalogParams() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SYSTEM:
                        if (ReadSystem() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM:
                        if (ReadIM() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_BAZA_C:
                        if (ReadBazaConst() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_ZADV:
                        if (ReadZadv() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS_GR:
                        if (ReadNasosGr() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS:
                        if (ReadNasos() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SENSORS_DP:
                        if (ReadSensorsDp() < 1) continue;
                        break;
                    case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM_INP:
                        if (ReadImInp() < 1) continue;
                        break;
                    default:
                        continue;
                }
            }

            for (i = 0; i < _attributesArrayDirectRead.GetCount(); i++)
            {
                // Every queued item is notified, including those whose read failed or whose source
                // was unknown.
                _attributesArrayDirectRead.GetAt(i)._DriverItem.UpdateSimpleRead(null);
            }

            _attributesArrayDirectRead.Clear();  // после inventorу уже не нужен(взято с сервера <sic!> )
            return 1;

        }
        #region Запись значений

        /// <summary>
        /// Processes queued writes: a DISPLAY item addressing KEY_CODE is the only write performed,
        /// and every other write is answered with OPC_E_BADRIGHTS and its pending write cleared.
        /// </summary>
        public int WriteValues()
        {
            int i = 0;
            if (_Status != Status.WORK)
                return 1;
            if (_attributesArrayWrite.GetCount() < 1)
                return 1;

            ItemAttributesSk324Array attr_array = new ItemAttributesSk324Array();

            // скопировать для записи в другой массив (иначе будут дедлоки, т.к.
            // мы WriteValueБ находясь внутри, обращаемся к другой функции, которая тоже lock..ает тот же массив)
            lock (_attributesArrayWrite)
            {
                // The items are copied under the lock, and the writing happens outside it, as the
                // note above explains.
                for (i = 0; i < _attributesArrayWrite.GetCount(); i++)
                {
                    attr_array.Add(_attributesArrayWrite.GetAt(i));
                }
            }

            for (i = 0; i < attr_array.GetCount(); i++)
            {
                ItemAttributesSk324 iAttr = attr_array.GetAt(i);
                switch (iAttr._bigSourceName)
                {
                    case ItemAttributesSk324.BIG_SOURCE_NAME.DISPLAY:
                        {
                            if (iAttr._DisplayPart != ItemAttributesSk324.DisplayPart.KEY_CODE)
                            {
                                iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                                iAttr._DriverItem._writing = null;
                            }
                            else
                            {
                                WriteKeyCodeValue(iAttr);
                            }
                        }
                        break;
                    default:
                        {
                            // Any source other than DISPLAY is refused in the same way.
                            iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                        }
                        break;
                }
            }

            // удалить записанные ресурсы:
            lock (_attributesArrayWrite)
            {
                // Only the processed items are removed, so writes queued while this pass ran stay
                // for the next iteration.
                for (i = 0; i < attr_array.GetCount(); i++)
                {
                    _attributesArrayWrite.Remove(attr_array.GetAt(i));
                }
            }
            attr_array.Clear();
            return 1;
        }

        

        /// <summary>
        /// Writes one key code to the controller and reports the outcome to the item's pending
        /// write. Every path that does not throw returns 1; unexpected errors are rethrown as
        /// UserException.
        /// </summary>
        public int WriteKeyCodeValue(ItemAttributesSk324 iAttr)
        {
            if (_Status != Status.WORK)
                return 1;
            ushort KeyCode = 0;
            
            // Resets the shared batch position to one structure from index 0 before the write
            // query is built.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            try
            {
                // The item value is cast to int; a value that cannot be cast raises an exception
                // that is handled below.
                int i = (int)iAttr._value;
                KeyCode = (ushort)i;

                // Codes 0 to 10 are accepted except 4, which depends on the display, and anything
                // else is refused; for example, 12 is refused and 7 is written.
                switch (i)
                {
                    case 4:            // в случае, если "вкл реж."
                        // Code 4 is written only while the current display text does not contain
                        // the word "Терминал"; otherwise it is refused like an unknown code.
                        if (_CurrentRecord.m_Display._Content.IndexOf("Терминал", 0) == -1)
                        {
                            goto case 0;
                        }
                        else
                        {
                            iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                    default:
                        iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                        iAttr._DriverItem._writing = null;
                        return 1;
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
                        _CurrentRecord.m_Display._KeyCode = i;   // так надо иначе KeyCode не обновится в _CurrentRecord
                            //(ведь в контроллере лежит другая структура)
                        if (WriteKeyCode(KeyCode) < 1)
                        {
                            iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        // Success is reported only after WriteKeyCode succeeds, and the following
                        // full read refreshes current values so they show the effect.
                        iAttr._DriverItem._writing.OnWrite(0);
                        iAttr._DriverItem._writing = null;
                        ReadAllCurrentValues(null);
                        break;
                }
            }
            catch(Exception ex)
            {
                // Any exception refuses the write and is rethrown as UserException.
                iAttr._DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
                iAttr._DriverItem._writing = null;
                throw new UserException(ex.Message,_Services);
            }
            return 1;
        }

        /// <summary>
        /// Sends the key code as a two-byte payload in a single WRITE_KEY_CODE command; returns 1
        /// on success and 0 if Transmit fails.
        /// </summary>
        public int WriteKeyCode(ushort KeyCode)
        {
            
            // BitConverter follows machine byte order, so on a little-endian machine code 7 gives
            // 0x07, 0x00, and the non-standard format reverses this to 0x00, 0x07.
            byte[] buff = BitConverter.GetBytes(KeyCode);
            if (!_IsStandartModbus)
            {
                Service.ReverseBytes(buff, 0, buff.GetLength(0), _Services);
            }
            ModbusCommandArray query = new ModbusCommandArray();
            ModbusCommand command_desc =     
                new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE, TimeSpan.Zero, buff);
            query.Add(command_desc);
 
            if (Transmit(query) < 1)
            {
                return 0;
            }

            
            return 1;
        }
        #endregion

       
        
    }
}
