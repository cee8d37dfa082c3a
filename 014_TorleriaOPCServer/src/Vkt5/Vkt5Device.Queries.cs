/*
 * Builds request frames for the device, checks its replies, and runs the device's polling cycle.
 * CreateReadCommand and CreateWriteCommand fill _outBuffer with the network address, a function
 * code, command bytes and a CRC-16, and set _poketLength. AnalizeReadCommand and
 * AnalizeWriteCommand check the error flag in _inBuffer and pass the reply to per-command handlers
 * that store values in DataRecord objects. WorkLoop runs client commands, archive range control,
 * subscription reads, queued current reads and archive reads in a fixed order, calling WriteValues
 * between stages. Read queues historian requests as placeholder records and date lists on the
 * item, and ClearDateIntervalForItem later delivers the values and removes each list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Threading;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Vkt5
{
    // Класс виртуального устройства ВКТ-5
    internal partial class Vkt5Device : BasicDevice
    {
        #region Проверка запросов к прибору

        // ******************** Ответы ********************

        public int AnalizeReadExtTNs(ModbusCommand MdbCmd)
        {
            // Decodes a reply holding 13 consecutive 16-bit values and stores each one in a fixed
            // slot of d._extTData with a status taken from the system configuration. It returns 0
            // and sets _BadWaitLength when the reply length does not match, and 1 when all 13
            // values are stored.
            int i = 0;
            ushort tmp = 0;

            // Each of the 13 entries is Marshal.SizeOf of a ushort, which is 2, so every value
            // takes two bytes.
            int[] NumSize = new int[13];
            for (i = 0; i < NumSize.GetLength(0); i++)
            {
                NumSize[i] = Marshal.SizeOf(tmp);
            }

            // Picks the record that the handlers fill for this command's kind (current, archive or
            // totals), so the values land in the right data set.
            DataRecord d = GetDataRecordByType(MdbCmd);

            // With 13 two-byte values, sumsize is 26.
            int sumsize = 0;
            for (i = 0; i < NumSize.GetLength(0); i++)
            {
                sumsize += NumSize[i];
            }

            // Scratch copy of the payload, so that reversing bytes in place leaves _inBuffer
            // unchanged.
            byte[] temp = new byte[sumsize];

            // Преверка размера принятого пакета на корректность - (длина данных в пакете - размер пакета
            // (без учета контрольной суммы и номера сетевого пакета))
            if (sumsize != _nBytesRead - 5)
            {
                // The flag tells the caller that the reply length was wrong. Nothing is decoded,
                // and existing item values and statuses stay as they were.
                _BadWaitLength = true;

                return 0;
            }

            // Копирование принятых данных
            Array.Copy(_inBuffer, 3, temp, 0, sumsize);

            // Running byte offset into temp: 0, 2, 4, and so on up to 24 for the last value.
            int id_pos = 0;
            for (i = 0; i < NumSize.GetLength(0); i++)
            {
                tmp = 0;

                // Переворачивает байты по формату _16
                ReverseBytes(temp, id_pos, NumSize[i]);
                // After the swap the two bytes are read in the machine's order. For example,
                // payload bytes 0x01 0x2C become 0x2C 0x01 and, on a little-endian machine, decode
                // to 300.
                tmp = BitConverter.ToUInt16(temp, id_pos);
                
                id_pos += NumSize[i];

                // jj is a slot number for this value. Its slot in _extTData._item is jj - 41.
                int jj = 0;
                // Starts at ERROR_CONFIG and becomes GOOD only when the configuration check for
                // this value passes. A value read from the device is stored even while its status
                // stays ERROR_CONFIG.
                UniItem.Status status = UniItem.Status.ERROR_CONFIG;
                switch (i)
                {
                    case 0:
                        // Values 0 and 1 depend on the TExtraUse setting of PipeConfig[5]. Values
                        // 2–3, 4–5 and 6–7 depend in the same way on PipeConfig[6], [7] and [4].
                        if (_SystemConfig.PipeConfig[5].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 60;
                        break;
                    case 1:
                        if (_SystemConfig.PipeConfig[5].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 59;
                        break;
                    case 2:
                        if (_SystemConfig.PipeConfig[6].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 64;
                        break;
                    case 3:
                        if (_SystemConfig.PipeConfig[6].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 63;
                        break;
                    case 4:
                        if (_SystemConfig.PipeConfig[7].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 66;
                        break;
                    case 5:
                        if (_SystemConfig.PipeConfig[7].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 65;
                        break;
                    case 6:
                        if (_SystemConfig.PipeConfig[4].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 68;
                        break;
                    case 7:
                        if (_SystemConfig.PipeConfig[4].TExtraUse != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 67;
                        break;
                    case 8:
                        // Values 8 and 9 are GOOD when either RegulType entry equals 4.
                        if (_SystemConfig.RegulType[0] == 4 ||
                            _SystemConfig.RegulType[1] == 4)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 70;
                        break;
                    case 9:
                        if (_SystemConfig.RegulType[0] == 4 ||
                            _SystemConfig.RegulType[1] == 4)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 69;
                        break;
                    case 10:
                        // Value 10 has no configuration condition and is always GOOD.
                        status = UniItem.Status.GOOD;
                        jj = 71;
                        break;
                    case 11:
                        // Values 11 and 12 are GOOD only when Tv_pomMeasure is non-zero.
                        if (_SystemConfig.Tv_pomMeasure != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 62;
                        break;
                    case 12:
                        if (_SystemConfig.Tv_pomMeasure != 0)
                        {
                            status = UniItem.Status.GOOD;
                        }
                        jj = 61;
                        break;
                    default:
                        // Cannot be reached while the loop bound is 13 and cases 0–12 are all
                        // handled.
                        throw new UserException("AnalizeReadPipeValues", _Services);
                }
                // jj ranges over 59–71, so the slots written are 18 to 30. For example, case 0 (jj
                // = 60) writes slot 19. _item must have at least 31 entries.
                d._extTData._item[jj - 41]._value = tmp;
                d._extTData._item[jj - 41]._status = status;
                // Each slot gets the local time of decoding, not a time taken from the device.
                d._extTData._item[jj - 41]._time = DateTime.Now;
            }

            return 1;
        }

        // ******************** Сборка запросов ********************

        public int CreateReadCommand(ModbusCommand command)
        {
            // Проверка и сборка команды
            _outBuffer[0] = (byte)_NetAddress;
            // Function code 3 for current-data requests and 4 for any archive request (hourly or
            // daily).
            _outBuffer[1] = (byte)((command._IsArchive == ModbusCommand.IsArchiveEnum.CURRENT) ? 3 : 4);

            // IS_ARCHIVE
            byte addr_cmd = 0, is_archive = 0, begin_point = 0, points_cnt = 0, point_0_cnt = 0;
            // is_archive supplies bit 6 of the command byte. It is 0 here for every kind except
            // hourly archive requests that are not totals.
            switch (command._IsArchive)
            {
                case ModbusCommand.IsArchiveEnum.CURRENT:
                    is_archive = 0;
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_HOUR:
                    // Bit 6 (64) is set only for hourly archive requests that are not totals.
                    // Daily and current requests leave it clear.
                    is_archive = (byte)(command._IsItogo == ModbusCommand.IsItogoEnum.YES ? 0 : 64);
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_DAILY:
                    is_archive = 0;
                    break;
            }

            // IS_ITOGO
            byte is_itogo = (byte)((command._IsItogo == ModbusCommand.IsItogoEnum.YES) ? 128 : 0);

            // ADDR_CMD
            switch (command._AddressCommand)
            {
                // For each request kind, addr_cmd fills the low bits of the command byte,
                // begin_point is a byte offset into the device's data block, and points_cnt is the
                // byte count to return. Where points_cnt is 0, the count is left to the device.
                case ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION:
                    addr_cmd = 14;
                    begin_point = 0;
                    points_cnt = 1;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG:
                    addr_cmd = 10;
                    begin_point = 0;
                    // 14 ushorts = 28 bytes.
                    points_cnt = sizeof(ushort) * 14;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_PIPE_VALUES:
                    addr_cmd = 1;
                    // Each source takes 3 ushorts (6 bytes). For example, _DataSourceNum 2 with
                    // _ItemCnt 1 gives begin_point 12 and points_cnt 6. The byte casts wrap any
                    // product above 255.
                    begin_point = (byte)(command._DataSourceNum * sizeof(ushort) * 3);
                    points_cnt = (byte)(command._ItemCnt * sizeof(ushort) * 3);
                    break;
                case ModbusCommand.AddressCommandEnum.READ_PIPE_NS:
                    addr_cmd = 5;
                    // Each source here takes 9 bytes, so source 3 starts at byte 27.
                    begin_point = (byte)(command._DataSourceNum * sizeof(byte) * 9);
                    points_cnt = (byte)(command._ItemCnt * sizeof(byte) * 9);
                    break;
                case ModbusCommand.AddressCommandEnum.READ_WI_VALUES:
                    addr_cmd = 0;
                    // The offset steps by 28 bytes per source, so source 9 or higher needs at
                    // least 252 and wraps past 255 in the byte cast.
                    begin_point = (byte)(command._DataSourceNum * sizeof(ushort) * 14);
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_WI_NS:
                    addr_cmd = 4;
                    begin_point = (byte)(command._DataSourceNum * sizeof(byte));
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_VALUES:
                    addr_cmd = 3;
                    begin_point = 0;
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_NS:
                    addr_cmd = 7;
                    begin_point = 0;
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE:
                    addr_cmd = 20;
                    begin_point = 0;
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT:
                    addr_cmd = 11;
                    begin_point = 0;
                    points_cnt = 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_DISPLAY:
                    addr_cmd = 12;
                    begin_point = 0;
                    // 8 ushorts = 16 bytes.
                    points_cnt = sizeof(ushort) * 8;
                    break;
                default:
                    // Only the listed read kinds can be framed, so a write command routed here
                    // throws before _outBuffer[2] is written.
                    throw new UserException("Попытка создания недопустимого запроса", _Services);
            }

            // Bits 7 and 6 and the command code are OR-ed together. For example, READ_PIPE_VALUES
            // as an hourly non-total request gives 64 | 1 = 65, and as a total request gives 128 |
            // 1 = 129.
            _outBuffer[2] = (byte)(is_itogo | is_archive | addr_cmd);
            _outBuffer[3] = begin_point;
            // point_0_cnt is never changed from 0, so byte 4 is always 0.
            _outBuffer[4] = point_0_cnt;
            _outBuffer[5] = points_cnt;

            // The six header bytes are covered by the CRC. The request is 8 bytes once the two CRC
            // bytes are appended.
            _poketLength = 6;

            // Подсчет контрольной суммы
            ushort crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            // The CRC goes low byte first, then high byte.
            _outBuffer[_poketLength] = (byte)crc;
            _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
            _poketLength += 2;

            return 1;
        }

        /// <summary>
        /// Builds a write frame with function code 16. The payload depends on the command, and
        /// command._Val must hold a boxed value of the type that case unboxes.
        /// </summary>
        public int CreateWriteCommand(ModbusCommand command)
        {
            // Проверка и сборка команды
            _outBuffer[0] = (byte)_NetAddress;
            _outBuffer[1] = 16;

            // ADDR_CMD
            ushort year = 0;
            ushort month = 0;
            ushort day = 0;
            ushort hour = 0;
            ushort byte_cnt = 0;
            byte key_code = 0;
            switch (command._AddressCommand)
            {
                // Header bytes 2–5 are command code 11, two zero bytes and 4. Byte 6 is 8, which
                // equals the number of data bytes that follow (four 16-bit fields).
                case ModbusCommand.AddressCommandEnum.WRITE_DATE:
                    _outBuffer[2] = 11;
                    _outBuffer[3] = 0;
                    _outBuffer[4] = 0;
                    _outBuffer[5] = 4;
                    _outBuffer[6] = 8;
                    // _Val must be a boxed DateTime, otherwise the unboxing cast throws
                    // InvalidCastException.
                    DateTime wd = (DateTime)command._Val;
                    year = (ushort)wd.Year;
                    month = (ushort)wd.Month;
                    day = (ushort)wd.Day;
                    hour = (ushort)wd.Hour;
                    // Each field is written high byte first, the reverse of the CRC order. For
                    // example, hour 13 is written as 0x00, 0x0D.
                    _outBuffer[7] = (byte)(year >> 8);
                    _outBuffer[8] = (byte)(year);
                    _outBuffer[9] = (byte)(month >> 8);
                    _outBuffer[10] = (byte)(month);
                    _outBuffer[11] = (byte)(day >> 8);
                    _outBuffer[12] = (byte)(day);
                    _outBuffer[13] = (byte)(hour >> 8);
                    _outBuffer[14] = (byte)(hour);

                    // The frame is 15 bytes before the CRC and 17 after it.
                    _poketLength = 15;

                    // Подсчет контрольной суммы
                    ushort crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
                    _outBuffer[_poketLength] = (byte)crc;
                    _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
                    _poketLength += 2;

                    break;
                // The header carries command code 13, and byte 6 is 1 because exactly one data
                // byte follows.
                case ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE:
                    _outBuffer[2] = 13;
                    _outBuffer[3] = 0;
                    _outBuffer[4] = 0;
                    _outBuffer[5] = 1;
                    _outBuffer[6] = 1;
                    // _Val must be a boxed ushort, because unboxing to any other type throws even
                    // for integral values. Only the low byte is kept, so 0x0105 sends key code 5.
                    byte_cnt = (ushort)command._Val;
                    key_code = (byte)byte_cnt;
                    _outBuffer[7] = key_code;

                    // The frame is 8 bytes before the CRC and 10 after it.
                    _poketLength = 8;

                    // Подсчет контрольной суммы
                    crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
                    _outBuffer[_poketLength] = (byte)crc;
                    _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
                    _poketLength += 2;

                    break;
                default:
                    throw new UserException("Попытка создания недопустимого запроса", _Services);
            }

            return 1;
        }

        /// <summary>
        /// Runs one polling pass only while _Status is WORK. Any other status returns 1
        /// immediately, so nothing is polled until something else restores WORK.
        /// </summary>
        public override int WorkLoop()
        {
            if (_Status != BasicDevice.Status.WORK)
                return 1;

            ExecuteClientCommand();                 // Выполнить команду от клиента опрашивающего Master-OPC

            // WriteValues runs after every stage, so pending writes are not held back by the
            // longer read stages.
            WriteValues();

            ControlArchRange();
            // Short pauses separate the stages on the shared line. The 500 ms pause at the end
            // sets the gap between passes.
            Thread.Sleep(5);
            WriteValues();

            // A failed subscription transmit sets SKIP, and the current-value stage that follows
            // then returns at once.
            ReadSubscribeValues();                  // Чтение подписки
            Thread.Sleep(5);
            WriteValues();

            ReadNotSubscribeNotArchValues();        // Чтение текущих данных
            Thread.Sleep(5);
            WriteValues();

            ReadArchValues2();                      // считывает часовые, суточные накопительные, и итоговые архивы
            Thread.Sleep(5);
            WriteValues();
            Thread.Sleep(500);

            return 1;
        }

        /// <summary>
        /// Sends the subscription command set and sets _Status from the result.
        /// </summary>
        public void ReadSubscribeValues()
        {
            // The command array is rebuilt only when the subscription has changed, and reused on
            // later passes.
            if (m_SubscribeChanged)
            {
                CreateModbusCommandsArray(AttrArrayKind.Subscribe, ref _SubscribeMdsCmdArray, null, true);
                m_SubscribeChanged = false;
            }

            // Если массив пустой, то выход
            if (_SubscribeMdsCmdArray.GetCount() == 0)
                return;

            // Transmit returning less than 1 counts as a failure. An empty array returns earlier
            // and leaves _Status as it was.
            int ret = Transmit(_SubscribeMdsCmdArray);

            if (ret < 1)
            {
                _Status = Status.SKIP;
                return;
            }

            _Status = Status.WORK;
        }

        /// <summary>
        /// Serves on-demand reads of current values and current totals queued by other threads. It
        /// does nothing unless _Status is WORK.
        /// </summary>
        public void ReadNotSubscribeNotArchValues()
        {
            if (_Status != Status.WORK)
                return;

            // Three parallel lists pair each attribute queue with its command array and its
            // response kind at the same index.
            ArrayList alAttributes = new ArrayList();
            alAttributes.Add(_attributesArrayCurrent);
            alAttributes.Add(_attributesArrayCurrentItogi);

            ArrayList alMdsCmds = new ArrayList();
            alMdsCmds.Add(_CurrentMdsCmdArray);
            alMdsCmds.Add(_CurrentItogiMdsCmdArray);

            ArrayList alResponses = new ArrayList();
            alResponses.Add(AttrArrayKind.Current);
            alResponses.Add(AttrArrayKind.CurrentItogo);

            for (int i = 0; i < alAttributes.Count; i++)
            {
                ItemAttributesVkt5Array AttrArray = (ItemAttributesVkt5Array)alAttributes[i];
                ModbusCommandArray MdbCmdArray = (ModbusCommandArray)alMdsCmds[i];
                AttrArrayKind response = (AttrArrayKind)alResponses[i];

                // The _Status check is repeated so that a failure on the first queue skips the
                // second.
                if (AttrArray.GetCount() >= 1 && _Status == Status.WORK)
                {
                    ItemAttributesVkt5Array AttrArray2 = new ItemAttributesVkt5Array();

                    // Copies the queue into a private snapshot and empties it under the lock.
                    // Items queued by other threads after this point wait for the next pass
                    // instead of being lost or read twice.
                    lock (AttrArray)
                    {
                        for (int j = 0; j < AttrArray.GetCount(); j++)
                            AttrArray2.Add(AttrArray.GetAt(j));
                        AttrArray.Clear();
                    }

                    for (int j = 0; j < AttrArray2.GetCount(); j++)
                    {
                        ItemAttributesVkt5 iAttr = (ItemAttributesVkt5)AttrArray2.GetAt(j);

                        // Items of these three kinds are answered at once with
                        // UpdateSimpleRead(null), before any transmit.
                        if (iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.NAME ||
                            iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE ||
                            iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.CONST_TUNE)
                        {
                            iAttr.DriverItem.UpdateSimpleRead(null);
                        }
                    }

                    Thread.Sleep(10);

                    // The command array is built from the snapshot only, through ref, so
                    // MdbCmdArray may be replaced.
                    if (AttrArray2.GetCount() > 0)
                        CreateModbusCommandsArray(response, ref MdbCmdArray, AttrArray2, true);

                    // Передача команд
                    if (MdbCmdArray.GetCount() > 0)
                    {
                        int ret = Transmit(MdbCmdArray);

                        if (ret < 1)
                            _Status = Status.SKIP;
                        else
                            _Status = Status.WORK;

                        // Every item in the snapshot is updated whether the transmit succeeded or
                        // not, so no waiting read is left without an answer.
                        for (int j = 0; j < AttrArray2.GetCount(); j++)
                            AttrArray2.GetAt(j).DriverItem.UpdateSimpleRead(null);
                    }

                    lock (AttrArray2)
                    {
                        // Both the snapshot and the command array are emptied, so commands are not
                        // sent again on the next pass.
                        AttrArray2.Clear(); MdbCmdArray.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the list of archive time stamps between startTime and endTime. Mode 0 steps one
        /// hour at a time, and any other value steps one day at a time, with each stamp at 23:00.
        /// The list is empty when the range ends before it starts.
        /// </summary>
        public DateTimeArray CreateDateTimeArray(DateTime startTime, DateTime endTime, int Mode)
        {
            DateTimeArray dateArray = new DateTimeArray();

            // Minutes and seconds are dropped from both bounds.
            DateTime inTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0);
            DateTime outTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0);

            // The range is clamped to _ArchStart and _ArchEnd. The clamped start may not fall on
            // the hour, so each stamp is rounded again inside the loop.
            if (inTime < _ArchStart)
                inTime = _ArchStart;

            if (Mode > 0)
                inTime = new DateTime(inTime.Year, inTime.Month, inTime.Day, 23, 0, 0, 0);

            if (outTime > _ArchEnd)
                outTime = _ArchEnd;

            if (Mode > 0)
                outTime = new DateTime(outTime.Year, outTime.Month, outTime.Day, 23, 0, 0, 0);

            // For example, in mode 0 a range from 10:40 to 13:05 becomes 10:00 to 13:00 and gives
            // 4 stamps: 10, 11, 12 and 13.
            int shiftHour = (Mode == 0) ? 1 : 24;

            while (inTime <= outTime)
            {
                // Stamps outside the archive bounds are skipped but still advance the loop, so
                // gaps do not stop it.
                if (inTime >= _ArchStart && inTime <= _ArchEnd)
                {
                    MarkedDateTime mTime = new MarkedDateTime();

                    if (Mode == 0)
                        inTime = new DateTime(inTime.Year, inTime.Month, inTime.Day, inTime.Hour, 0, 0, 0);
                    else
                        inTime = new DateTime(inTime.Year, inTime.Month, inTime.Day, 23, 0, 0, 0);
                    mTime._date = inTime;

                    dateArray.Add(mTime);
                }

                inTime += new TimeSpan(shiftHour, 0, 0);
            }

            return dateArray;
        }

        /// <summary>
        /// Queues a historian read for one item and returns as soon as it is queued. The values
        /// come back later through the HistorianReading and AdviseReading callbacks. It returns 0
        /// when there is nothing to queue and 1 when the request is queued.
        /// </summary>
        public override int Read(DriverItem item, DateTime startTime, DateTime endTime, AlvaVio.MasterOpc.Common.IHistorianReadAnswer HistorianReading, AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer AdviseReading)
        {
            int rc = 0;

            // перевод времени в локальное, так как архив обрабатывается в локальном времени
            startTime = startTime.ToLocalTime();
            endTime = endTime.ToLocalTime();
            
            if (endTime < startTime)
                return 0;

            ItemAttributesVkt5 iAttr = (ItemAttributesVkt5)item._iAttr;

            // An item with no attributes cannot be placed in any archive, so this is reported as
            // an error instead of returning 0.
            if (iAttr == null)
                throw new UserException(String.Format("Не найдены атрибуты для элемента {0}", ((AlvaVio.MasterOpc.Common.IOptions)item._options).Kind), _Services);

            DateTimeArray dateArray = null;
            DataRecordArray ArchiveData = null;

            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);

            long lmt = 0;
            ItemAttributesVkt5Array AttrArray = null;

            switch (iAttr.ArchiveType)
            {
                // Current values have no history, so these types return 0.
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT:
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO:
                    return 0;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
                    startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
                    endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);

                    dateArray = CreateDateTimeArray(startTime, endTime, 0);
                    AttrArray = _attributesArrayArchHour;
                    ArchiveData = _HourArchiveData;
                    
                    // Each archive type picks a date step, a pending-item list, a shared record
                    // store and a size limit. Hourly stores keep up to 24 * 7 * 10 = 1680 records,
                    // and the daily store keeps 70.
                    lmt = 24 * 7 * 10;
                    break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
                    startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 23, 0, 0, 0);
                    endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 0, 0, 0);
                    dateArray = CreateDateTimeArray(startTime, endTime, 1);
                    AttrArray = _attributesArrayArchDaily;
                    ArchiveData = _DailyArchiveData;
                    lmt = 10 * 7;
                    break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                    startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
                    endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);
                    dateArray = CreateDateTimeArray(startTime, endTime, 0);
                    AttrArray = _attributesArrayArchHourItogi;
                    ArchiveData = _ItogoArchiveData;
                    lmt = 24 * 7 * 10;
                    break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                    startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 23, 0, 0, 0);
                    endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 0, 0, 0);
                    dateArray = CreateDateTimeArray(startTime, endTime, 1);
                    AttrArray = _attributesArrayArchDailyItogi;
                    // Hourly and daily totals share _ItogoArchiveData, so both compare against the
                    // 1680 limit and their records sit in one store.
                    ArchiveData = _ItogoArchiveData;
                    lmt = 24 * 7 * 10;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип архива для элемента {0} (Read)", ((AlvaVio.MasterOpc.Common.IOptions)item._options).Kind), _Services);
            }
            // Если получившийся массив пустой, то выход
            if (dateArray.GetCount() < 1)
                return 0;

            // The store is locked because other threads also use it.
            lock (ArchiveData)
            {
                // Only the single oldest record, by _Chrono, is removed per call, so a store can
                // exceed the limit when one request adds many dates.
                if (ArchiveData.GetCount() >= lmt)
                {
                    DataRecord minTimeDr = ArchiveData.GetAt(0);

                    // найти самый старый элемент и удалить
                    for (rc = 1; rc < ArchiveData.GetCount(); rc++)
                    {
                        if (ArchiveData.GetAt(rc)._Chrono < minTimeDr._Chrono)
                            minTimeDr = ArchiveData.GetAt(rc);
                    }

                    ArchiveData.Remove(minTimeDr);
                }

                // An empty placeholder record is added for each requested stamp that has none, and
                // existing records are not duplicated.
                for (rc = 0; rc < dateArray.GetCount(); rc++)
                {
                    DataRecord dr = new DataRecord();
                    dr._Chrono = dateArray.GetAt(rc)._date;

                    int exist = 0;
                    for (int i = 0; i < ArchiveData.GetCount(); i++)
                    {
                        if (ArchiveData.GetAt(i)._Chrono == dr._Chrono)
                        {
                            exist = 1;
                            break;
                        }
                    }

                    if (exist == 0)
                    {
                        ArchiveData.Add(dr);
                    }
                }

                // The callbacks travel with the date list, so ClearDateIntervalForItem can answer
                // this request on its own.
                dateArray._HistorianReading = HistorianReading;
                dateArray._AdviseReading = AdviseReading;

                lock (iAttr._dateArrayOfArray)
                {
                    iAttr._dateArrayOfArray.Add(dateArray);
                }

                // The item is added to the pending list only once, compared by reference. Further
                // requests only add more date lists to the item.
                for (rc = 0; rc < AttrArray.GetCount(); rc++)
                {
                    if (AttrArray.GetAt(rc) == iAttr)
                        return 1;
                }

                lock (AttrArray)
                {
                    AttrArray.Add(iAttr);
                }
            }

            return 1;
        }

        // ******************** Проверка полученных данных ********************

        public int AnalizeReadCommand(ModbusCommand command)
        {
            // в принятом ответе читаем флаг E (биты D6-D0)
            if ((_inBuffer[1] & 0x80/*D7*/) != 0)
            {
                // Проверка флага E
                string[] err_msg = { "Тепловой ввод не используется",
                                       "Труба не используется",
                                       "Нет данных за указанную дату",
                                       "Not val",
				                       "Несуществующий номер архивной записи",
				                       "Архив в приборе пуст",
				                       "Несуществующий код клавиши",
				                       "Прибор не поддерживает данную операцию",
				                       "Ошибка записи настроек во Flash-память",
				                       "Доступ к записи настроек закрыт" };

                // Byte 2 of an error reply is the code. Codes 0–9 index err_msg, and any other
                // code gives a generic message.
                if (_inBuffer[2] < err_msg.GetLength(0))
                {
                    // An error reply always throws, so no handler below runs on it.
                    throw new UserException(err_msg[_inBuffer[2]], _Services);
                }
                else
                {
                    throw new UserException(String.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]), _Services);
                }
            }

            // Выбирает по типу запроса обработчик ответа
            switch (command._AddressCommand)
            {
                case ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION:
                    if (AnalizeReadDeviceVersion() < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG:
                    if (AnalizeReadSystemConfig() < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_PIPE_VALUES:
                    if (AnalizeReadPipeValues(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_PIPE_NS:
                    if (AnalizeReadPipeNs(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_WI_VALUES:
                    if (AnalizeReadWiValues(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_WI_NS:
                    if (AnalizeReadWiNs(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_VALUES:
                    if (AnalizeReadExtTValues(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_NS:
                    if (AnalizeReadExtTNs(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE:
                    if (AnalizeReadArchRange(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT:
                    if (AnalizeReadTimeCurrent(command) < 1) return 0;
                    break;
                case ModbusCommand.AddressCommandEnum.READ_DISPLAY:
                    if (AnalizeReadDisplay() < 1) return 0;
                    break;
                default:
                    throw new UserException("Попытка анализа недопустимого запроса", _Services);
            }

            return 1;
        }

        /// <summary>
        /// Handles the reply to a write. An error is turned into a message first, and the command
        /// then decides whether that message is thrown.
        /// </summary>
        public int AnalizeWriteCommand(ModbusCommand command)
        {
            int i, j;
            // в принятом ответе читаем флаг E (биты D6-D0)
            string err = "";

            if ((_inBuffer[1] & 0x80/*D7*/) != 0)
            {
                // Проверка флага E
                string[] err_msg = { "Тепловой ввод не используется",
                                       "Труба не используется",
                                       "Нет данных за указанную дату",
                                       "Not val",
				                       "Несуществующий номер архивной записи",
				                       "Архив в приборе пуст",
				                       "Несуществующий код клавиши",
				                       "Прибор не поддерживает данную операцию",
				                       "Ошибка записи настроек во Flash-память",
				                       "Доступ к записи настроек закрыт" };

                if (_inBuffer[2] < err_msg.GetLength(0))
                {
                    err = err_msg[_inBuffer[2]];
                }
                else
                {
                    err = String.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]);
                }
            }

            // Выбирает по типу запроса обработчик ответа
            switch (command._AddressCommand)
            {
                case ModbusCommand.AddressCommandEnum.WRITE_DATE:
                    bool gotADate = true;
                    // For a date write, error code 2 is accepted and recorded as no data for that
                    // date. Any other error code throws.
                    if (err != "")
                    {
                        if (_inBuffer[2] == 0x02 /*BAD_DATE*/)
                        {
                            gotADate = false;
                        }
                        else
                        {
                            throw new UserException(err, _Services);
                        }
                    }
                    // The record for this command has every pipe, WI and external-temperature item
                    // status set to GOOD when code 2 came back, with _gotADate recording that
                    // outcome.
                    DataRecord d = GetDataRecordByType(command);
                    d._gotADate = gotADate;
                    if (!gotADate)
                    {
                        for (i = 0; i < d._pipeData.Length; i++)
                        {
                            for (j = 0; j < d._pipeData[i]._item.GetLength(0); j++)
                            {
                                d._pipeData[i]._item[j]._status = UniItem.Status.GOOD;
                            }
                        }
                        for (i = 0; i < d._wiData.Length; i++)
                        {
                            for (j = 0; j < d._wiData[i]._item.GetLength(0); j++)
                            {
                                d._wiData[i]._item[j]._status = UniItem.Status.GOOD;
                            }
                        }
                        for (i = 0; i < d._extTData._item.GetLength(0); i++)
                        {
                            d._extTData._item[i]._status = UniItem.Status.GOOD;
                        }

                    }
                    break;

                // C# matches case labels by value, so placing default before WRITE_KEY_CODE does
                // not change which branch runs.
                default:
                    throw new UserException("Попытка анализа недопустимой команды на запись!", _Services);
                case ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE:
                    // A key-code reply returns 1 without checking err.
                    return 1;
            }
            return 1;
        }

        /// <summary>
        /// Reorders the commands by timestamp. Each distinct READ_TIME_CURRENT command, in
        /// ascending order of _Val, is followed by every other command with the same _Val. Every
        /// command's _Val must be a boxed DateTime, otherwise the casts throw.
        /// </summary>
        public void SortArchiveMdbCmdArray(ref ModbusCommandArray MdsCmdArray)
        {
            int i = 0, j = 0;

            ModbusCommandArray PoketDateArray = new ModbusCommandArray();
            ModbusCommandArray arrTempMdsCmdArray = new ModbusCommandArray();
            for (i = 0; i < MdsCmdArray.GetCount(); i++)
            {
                // Only the first READ_TIME_CURRENT command is kept for each _Val, and later ones
                // with the same stamp are dropped.
                if (MdsCmdArray.GetAt(i)._AddressCommand == ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT)
                {
                    bool existelem = false;
                    for (int csch = 0; csch < PoketDateArray.GetCount(); csch++)
                    {
                        if ((DateTime)MdsCmdArray.GetAt(i)._Val == (DateTime)PoketDateArray.GetAt(csch)._Val)
                        {
                            existelem = true;
                            break;
                        }
                    }
                    if (!existelem)
                    {
                        PoketDateArray.Add(MdsCmdArray.GetAt(i));
                    }
                }
            }
            ModbusCommandArray PoketDateArray2 = new ModbusCommandArray();
            {
                // Selection sort: the smallest remaining stamp is moved into PoketDateArray2 each
                // time round. For example, stamps T2 and T1 come out as T1, T2.
                while (PoketDateArray.GetCount() > 0)
                {
                    int minpos = 0;
                    DateTime mintime = (DateTime)PoketDateArray.GetAt(minpos)._Val;
                    for (int csch = 1; csch < PoketDateArray.GetCount(); csch++)
                    {
                        if ((DateTime)PoketDateArray.GetAt(csch)._Val < mintime)
                        {
                            mintime = (DateTime)PoketDateArray.GetAt(csch)._Val;
                            minpos = csch;
                        }
                    }
                    PoketDateArray2.Add(PoketDateArray.GetAt(minpos));
                    PoketDateArray.Remove(PoketDateArray.GetAt(minpos));
                }
                PoketDateArray = PoketDateArray2;
            }

            // With time commands T1 and T2, and data commands A at T1 and B at T2, the result is
            // T1, A, T2, B. A data command whose stamp has no time command does not appear in the
            // result.
            for (i = 0; i < PoketDateArray.GetCount(); i++)
            {
                arrTempMdsCmdArray.Add(PoketDateArray.GetAt(i));
                for (j = 0; j < MdsCmdArray.GetCount(); j++)
                {
                    if (((DateTime)MdsCmdArray.GetAt(j)._Val == (DateTime)PoketDateArray.GetAt(i)._Val) &&
                        (MdsCmdArray.GetAt(j)._AddressCommand != ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT))
                    {
                        arrTempMdsCmdArray.Add(MdsCmdArray.GetAt(j));
                    }
                }
            }

            // When there are no READ_TIME_CURRENT commands the result is empty, and the original
            // array is kept unchanged.
            if (arrTempMdsCmdArray.GetCount() > 0)
                MdsCmdArray = arrTempMdsCmdArray;
        }

        /// <summary>
        /// Completes one queued historian request. It removes the date list from the item, removes
        /// the item from iAttrArray once nothing is pending, and sends the collected values through
        /// that request's callbacks.
        /// </summary>
        public void ClearDateIntervalForItem(ItemAttributesVkt5 iAttr, DateTimeArray dateArray, ArrayList OpcValueArray, ItemAttributesVkt5Array iAttrArray)
        {
            // The callbacks are read before the date list is removed, because they are stored on
            // it.
            AlvaVio.MasterOpc.Common.IHistorianReadAnswer HistorianReading = dateArray._HistorianReading;
            AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer AdviseReading = dateArray._AdviseReading;

            iAttr._dateArrayOfArray.Remove(dateArray);

            if (iAttr._dateArrayOfArray.Count == 0)
            {
                iAttrArray.Remove(iAttr);
            }

            // Each value is copied into a new OpcValue, so the array passed to UpdateHistoryRead
            // does not share the caller's list.
            OpcValue[] valuearray = new OpcValue[OpcValueArray.Count];
            for (int i = 0; i < OpcValueArray.Count; ++i)
            {
                OpcValue val = (OpcValue)OpcValueArray[i];
                valuearray[i] = new OpcValue(val.Value, val.Quality, val.Time);
            }

            iAttr.DriverItem.UpdateHistoryRead(valuearray, HistorianReading, AdviseReading);

            // The item's historian subscription is cleared only after the last pending request has
            // been answered.
            if (iAttr._dateArrayOfArray.Count == 0)
            {
                iAttr.DriverItem._HistorianSubscribeReading = null;
            }
        }
        #endregion
    }
}
