/*
 * Builds the Modbus read and write commands that fetch one device item's current or archive data.
 * It also decodes a pipe status reply into the device's in-memory data records and turns stored
 * values back into OPC values with a quality and timestamp. The command builders append
 * ModbusCommand objects to a ModbusCommandArray supplied by the caller. An archive item first
 * needs a date write, which items with the same archive kind and date share, and then a read.
 * After a reply lands in _inBuffer, the analyzer finds the target DataRecord by the command's
 * archive kind and date and fills its per-pipe items. Client reads go the other way: attributes
 * select a record and a UniItem, which is copied, maybe rescaled, and mapped to an OPC quality.
 */
using System;
using System.Runtime.InteropServices;

using AlvaVio.OPC;

namespace Torleria.OPC.Server.Vkt5
{
    partial class Vkt5Device : BasicDevice
    {
        #region Создание массивов команд для обмена с прибором
        //Формирование команды получения данных c прибором по типу элемента Opc сервера
        public void CreateCurrentMdbCmdArray(ItemAttributesVkt5 iAttr, ModbusCommandArray MdsCmdArray)
        {
            // Builds exactly one read command for a current-data item and appends it. The defaults
            // set here are overwritten by the switches below. An archive type or source that is
            // not listed throws UserException, so nothing is appended for that item.
            ModbusCommand.CommandEnum Command = ModbusCommand.CommandEnum.READ;
            ModbusCommand.IsArchiveEnum IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
            ModbusCommand.IsItogoEnum IsItogo = ModbusCommand.IsItogoEnum.NO;
            ModbusCommand.AddressCommandEnum AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPE_VALUES;
            Int32 StartReadPosition = 1;
            Int32 NumReadPositions = 1;

            // Current items always use READ against the CURRENT record set. Only the totals flag
            // varies, and it later makes GetDataRecordByType pick _CurrentItogoData instead of
            // _CurrentData.
            Command = ModbusCommand.CommandEnum.READ;
            IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
            switch (iAttr.ArchiveType)
            {
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT:               IsItogo = ModbusCommand.IsItogoEnum.NO; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO:         IsItogo = ModbusCommand.IsItogoEnum.YES; break;
                default:
                    // The message carries the item's Kind so the failing OPC item can be
                    // identified.
                    throw new UserException(String.Format("Недопустимый тип архива при формировании команды {0}", iAttr.DriverItem._options.Kind), _Services);
            }

            // The source picks the device address block and the read window. Pipe blocks read all
            // 8 positions from 1 in one command. The other blocks read a single position at the
            // item's SourceNum, so SourceNum 2 gives start 2 and count 1.
            switch (iAttr.SourceName)
            {
                // Both of these sources map to the display read of one position at 1.
                case ItemAttributesVkt5.SOURCE_NAME.END_CONFIG_COMMON:
                case ItemAttributesVkt5.SOURCE_NAME.DISPLAY_CURSOR:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_DISPLAY;
                    StartReadPosition = 1;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPE_VALUES;
                    StartReadPosition = 1;
                    NumReadPositions = 8;
                    break;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPE_NS;
                    StartReadPosition = 1;
                    NumReadPositions = 8;
                    break;
                // Each *_END marker here falls into the case of the block that follows it, so it
                // gets that block's read address and window.
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_WI_VALUES;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_WI_NS;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.WI_END:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_VALUES;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_NS;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.END_EXT_T:
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END:
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип источника данных при формировании команды {0}", iAttr.DriverItem._options.Kind), _Services);
            }

            // The item's Interval travels with the command. A read sends no value, so the value
            // slot is null.
            ModbusCommand MdbCmd = new ModbusCommand(Command,
                                                    IsArchive, IsItogo, AddressCommand,
                                                    StartReadPosition, NumReadPositions, null, iAttr.Interval, iAttr.DriverItem);

            MdsCmdArray.Add(MdbCmd);
        }
        /// <summary>
        /// For an archive item, appends up to two commands. The first is a WRITE_DATE command
        /// carrying the item's Date, added unless an equal one is already queued. The second,
        /// always added, is a read of the item's block under the same archive kind and totals flag.
        /// </summary>
        public void CreateArchiveMdbCmdArray(ItemAttributesVkt5 iAttr, ModbusCommandArray MdsCmdArray)
        {
            ModbusCommand.CommandEnum Command;

            ModbusCommand.IsArchiveEnum IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
            ModbusCommand.IsItogoEnum IsItogo = ModbusCommand.IsItogoEnum.NO;
            // Hour and daily archives map to ARCH_HOUR and ARCH_DAILY, each with or without
            // totals. CURRENT and CURRENT_ITOGO are rejected here with UserException before
            // anything is added to the array.
            switch (iAttr.ArchiveType)
            {
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:          IsItogo = ModbusCommand.IsItogoEnum.NO;     IsArchive = ModbusCommand.IsArchiveEnum.ARCH_HOUR; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:         IsItogo = ModbusCommand.IsItogoEnum.NO;     IsArchive = ModbusCommand.IsArchiveEnum.ARCH_DAILY; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:    IsItogo = ModbusCommand.IsItogoEnum.YES;    IsArchive = ModbusCommand.IsArchiveEnum.ARCH_HOUR; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:   IsItogo = ModbusCommand.IsItogoEnum.YES;    IsArchive = ModbusCommand.IsArchiveEnum.ARCH_DAILY; break;
                default: throw new UserException(String.Format("Недопустимый тип архива при формировании команды {0}", iAttr.DriverItem._options.Kind), _Services);
            }

            // The date write carries no read window and a zero interval; its only payload is the
            // item's Date.
            Command = ModbusCommand.CommandEnum.WRITE;

            ModbusCommand.AddressCommandEnum AddressCommand = ModbusCommand.AddressCommandEnum.WRITE_DATE;
            Int32 StartReadPosition = 0;
            Int32 NumReadPositions = 0;
            object Val = iAttr.Date;

            // Built before the duplicate scan so its fields can be compared with the queued
            // commands; it is dropped when a match is found.
            ModbusCommand newCommand = new ModbusCommand(Command,
                                                    IsArchive, IsItogo, AddressCommand,
                                                    StartReadPosition, NumReadPositions, Val,TimeSpan.Zero, iAttr.DriverItem);
            // Scans linearly for a queued date write with the same command, archive kind, totals
            // flag, address and date. Because && short-circuits, the DateTime casts run only on
            // commands that already matched WRITE_DATE. Two hourly items for the same date
            // therefore produce one date write and two reads.
            Boolean isExist = false;
            for (Int32 i = 0; i < MdsCmdArray.GetCount(); i++)
            {
                ModbusCommand mCmd = MdsCmdArray.GetAt(i);
                if (mCmd._Command == newCommand._Command &&
                    mCmd._IsArchive == newCommand._IsArchive &&
                    mCmd._IsItogo == newCommand._IsItogo &&
                    mCmd._AddressCommand == newCommand._AddressCommand &&
                    (DateTime)mCmd._Val == (DateTime)newCommand._Val)
                {
                    isExist = true;
                    break;
                }
            }
            // Only the date write is deduplicated; the read below is appended every time, even for
            // another item on the same block and date.
            if (!isExist)
            {
                MdsCmdArray.Add(newCommand);
            }

            // The read part repeats the current builder's source-to-address table. DISPLAY_CURSOR
            // and END_CONFIG_COMMON have no case here and fall to the throw.
            Command = ModbusCommand.CommandEnum.READ;

            switch (iAttr.SourceName)
            {
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPE_VALUES;
                    StartReadPosition = 1;
                    NumReadPositions = 8;
                    break;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPE_NS;
                    StartReadPosition = 1;
                    NumReadPositions = 8;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_WI_VALUES;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_WI_NS;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.WI_END:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO:
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_VALUES;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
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
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_TEMPERATURE_NS;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.END_EXT_T:
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END:
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT:
                    AddressCommand = ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT;
                    StartReadPosition = iAttr.SourceNum;
                    NumReadPositions = 1;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип источника данных при формировании команды {0}", iAttr.DriverItem._options.Kind), _Services);
            }
            
            // The read also carries the item's Date, which GetDataRecordByType later matches
            // against record _Chrono values when the reply is stored.
            Val = iAttr.Date;
            ModbusCommand MdbCmd = new ModbusCommand(Command,
                                                    IsArchive, IsItogo, AddressCommand,
                                                    StartReadPosition, NumReadPositions, Val, TimeSpan.Zero, iAttr.DriverItem);
            // Because the read is appended last, in the array every archive read comes after a
            // date write with the same archive kind, totals flag and date. That write is either
            // the one just added or an earlier equal one.
            MdsCmdArray.Add(MdbCmd);
        }
        #endregion

        #region Вспомогательные функции
        //Инвертирование порядка байт в буфере
        public void ReverseBytes(Byte[] array, Int32 startIdx, Int32 length)
        {
            // Reverses length bytes in place, starting at startIdx, so a high-byte-first field
            // reaches BitConverter in host order. For example, bytes 12 34 at positions 46..47
            // become 34 12. A null array or a range outside it is reported as UserException
            // "ReverseBytes".
            Byte[] tmpArray;
            try
            {
                tmpArray = new Byte[length];
                Array.Copy(array, startIdx, tmpArray, 0, length);
                for (Int32 i = 0; i < length; i++)
                {
                    // Reads from the source array rather than the copy. With startIdx 4 and length
                    // 2, tmpArray[0] gets array[5] and tmpArray[1] gets array[4].
                    tmpArray[i] = array[length - 1 - i + startIdx];
                }
                // Writes the reversed bytes back over the same range of the caller's array.
                Array.Copy(tmpArray, 0, array, startIdx, length);
            }
            catch
            {
                throw new UserException("ReverseBytes", _Services);
            }
        }
        //Присваивание внутренней ссылки на объект MdbRecord в соответствии с типом команды
        public void SetDataRecordByType(ModbusCommand MdbCmd, DataRecord rec)
        {
            // Resolves a record only for CURRENT commands, choosing the plain or totals record.
            // Hourly and daily commands leave recMdb null and end in the UserException below.
            DataRecord recMdb = null;
            switch (MdbCmd._IsArchive)
            {
                case ModbusCommand.IsArchiveEnum.CURRENT:
                    if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.NO)
                    {
                        recMdb = _CurrentData;
                    }
                    else
                    {
                        recMdb = _CurrentItogoData;
                    }
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_HOUR:
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_DAILY:
                    break;
            }
            if (recMdb == null)
            {
                throw new UserException("Неверная ссылка на объект (SetDataRecordByType)", _Services);
            }
        }
        //Получение ссылки на запись прибора в соответствии с типом команды
        public DataRecord GetDataRecordByType(ModbusCommand MdbCmd)
        {
            // Returns the record a reply must be written into. Current commands pick _CurrentData
            // or _CurrentItogoData. Archive commands search the hourly, daily or totals array for
            // the record whose _Chrono equals the command's date.
            Int32 find_i = 0;
            DataRecord recMdb = null;
            DataRecordArray recMdbArray = null;
            switch (MdbCmd._IsArchive)
            {
                case ModbusCommand.IsArchiveEnum.CURRENT:
                    if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.NO)
                    {
                        recMdb = _CurrentData;
                    }
                    else
                    {
                        recMdb = _CurrentItogoData;
                    }
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_HOUR:
                    // Hourly and daily totals both come from the shared _ItogoArchiveData, so
                    // records there are told apart only by _Chrono.
                    if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.NO)
                    {
                        recMdbArray = _HourArchiveData;
                    }
                    else
                    {
                        recMdbArray = _ItogoArchiveData;
                    }
                    // The first record with a matching date wins; a date with no record leaves
                    // recMdb null.
                    for (find_i = 0; find_i < recMdbArray.GetCount(); find_i++)
                    {
                        if (recMdbArray.GetAt(find_i)._Chrono == (DateTime)MdbCmd._Val)
                        {
                            recMdb = recMdbArray.GetAt(find_i);
                            break;
                        }
                    }
                    break;
                case ModbusCommand.IsArchiveEnum.ARCH_DAILY:
                    if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.NO)
                    {
                        recMdbArray = _DailyArchiveData;
                    }
                    else
                    {
                        recMdbArray = _ItogoArchiveData;
                    }
                    for (find_i = 0; find_i < recMdbArray.GetCount(); find_i++)
                    {
                        if (recMdbArray.GetAt(find_i)._Chrono == (DateTime)MdbCmd._Val)
                        {
                            recMdb = recMdbArray.GetAt(find_i);
                            break;
                        }
                    }
                    break;
            }
            // Any unresolved record, including an archive date not yet present in its array, stops
            // the caller with UserException.
            if (recMdb == null)
            {
                throw new UserException("Неверная ссылка на объект (SetDataRecordByType)", _Services);
            }
            return recMdb;
        }
        #endregion

        #region Анализ корректности и перенос данных из буфера приема в запрашиваемый объект
        //Анализ NS переменных открытого канала
        public Int32 AnalizeReadPipeNs(ModbusCommand MdbCmd)
        {
            // Expects 8 pipe blocks of 20 bytes each: 10 two-byte values per pipe, 160 data bytes
            // in all.
            Int32 ValueSize = 20;
            Int32 FullSize = ValueSize * 8;

            // The received length must equal the 160 data bytes plus 3 bytes before them and 2
            // after, i.e. 165. Otherwise _BadWaitLength is set, 0 is returned and no record is
            // touched.
            if (FullSize != (_nBytesRead - 5))
            {
                _BadWaitLength = true;
                return 0;
            }

            byte[] buf = new byte[FullSize];

            // Works on a copy so that the in-place byte swaps below leave _inBuffer unchanged.
            Array.Copy(_inBuffer, 3, buf, 0, FullSize);

            //Получение записи с данными в соответствии с типом команды
            DataRecord recMdb = GetDataRecordByType(MdbCmd);

            // Pipe index 0..7 addresses both the record's _pipeData slot and the matching
            // PipeConfig entry.
            for (Int32 pipe = 0; pipe < 8; pipe++)
            {
                // A pipe counts as used when the system configuration assigns it a nonzero WiNum.
                // This flag later decides GOOD versus ERROR_CONFIG for each of its values.
                recMdb._pipeData[pipe]._IsUsed = _SystemConfig.PipeConfig[pipe].WiNum == 0 ? 0 : 1;

                Int32 var = 0;
                Int32 counter = 0;
                // counter advances by 2 per value, so value var of pipe p starts at 20*p + 2*var.
                // For example, pipe 2, var 3 starts at byte 46 of buf.
                for (var = 0; var < 10; var++)
                {
                    UInt16 eUInt16 = 0x0000; // UInt16
                    Int32 iPos = (ValueSize * pipe) + counter;
                    // Each value arrives high byte first. Swapping it before BitConverter.ToUInt16
                    // gives the intended number on a little-endian host, so bytes 01 2C read as
                    // 300.
                    ReverseBytes(buf, iPos, Marshal.SizeOf(eUInt16));
                    eUInt16 = BitConverter.ToUInt16(buf, iPos);
                    counter += Marshal.SizeOf(eUInt16);

                    Int32 IdxNS = 0;

                    // Reply positions and item slots differ in order. In each min/max pair the
                    // reply sends the first value to the higher slot: position 0 goes to slot 4
                    // and position 1 to slot 3.
                    switch (var)
                    {
                        //TMIN = 4,//Tмин                                                  нс C01
                        //TMAX = 3,//TMAX//Tмакс                                           нс C02
                        //PMIN = 9,//PMIN//Pмин                                            нс C03
                        //PMAX = 8,////PMAX//Pмакс                                           нс C04
                        //MMIN = 14,//MMIN//Mмин                                            нс C05
                        //MMAX = 13,//MMAX//Mмакс                                           нс C06
                        //MGSIT = 15,//MGSIT////Mгсит                                          нс C07
                        //SOST = 16,//SOST//Состояние переменных                             нс C08
                        //NOPOWER = 17,//NOPOWER//Состояние переменных                         нс C09
                        //DISB = 18,//DISB//Состояние переменных                               нс C10
                        case 0: IdxNS = 4; break;
                        case 1: IdxNS = 3; break;
                        case 2: IdxNS = 9; break;
                        case 3: IdxNS = 8; break;
                        case 4: IdxNS = 14; break;
                        case 5: IdxNS = 13; break;
                        case 6: IdxNS = 15; break;
                        case 7: IdxNS = 16; break;
                        case 8: IdxNS = 17; break;
                        case 9: IdxNS = 18; break;
                        // Not reached while var stays within 0..9.
                        default:
                            throw new UserException("AnalizeReadPipeNs", _Services);
                    }

                    // The value, its status and the decoding moment (DateTime.Now) are written
                    // straight into the record returned by GetDataRecordByType.
                    recMdb._pipeData[pipe]._item[IdxNS]._value = eUInt16;
                    recMdb._pipeData[pipe]._item[IdxNS]._status = recMdb._pipeData[pipe]._IsUsed > 0 ? UniItem.Status.GOOD : UniItem.Status.ERROR_CONFIG;
                    recMdb._pipeData[pipe]._item[IdxNS]._time = DateTime.Now;
                }
            }
            // 1 signals that a reply of the expected size was stored.
            return 1;
        }
        #endregion

        //Получение UniItem по атрибутам (байт по номеру атрибута источника и режиму отображения)
        public UniItem GetUniItemByAttributes(DataRecord rec, ItemAttributesVkt5 iAttr, Boolean ByRef)
        {
            // Finds the stored UniItem for an OPC item and returns either that stored object
            // (ByRef) or a copy whose value may be rescaled. Every indexing failure becomes a
            // UserException naming the item's Kind.
            UniItem item = null;
            UniItem itemRet = null;

            DataRecord recMdb = null;
            // Name and unit-type items always read from _CurrentData, whatever record the caller
            // passes.
            if (iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.NAME
                ||iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE)
            {
                recMdb = _CurrentData;
            }
            else
            {
                recMdb = rec;
            }

            switch (iAttr.DataSource)
            {
                case ItemAttributesVkt5.DATA_SOURCE.PIPE:
                    try
                    {
                        // SourceName itself is the slot index and SourceNum is 1-based, so
                        // SourceNum 3 selects _pipeData[2]. SourceNum 0 or an out-of-range slot
                        // lands in the catch.
                        item = recMdb._pipeData[iAttr.SourceNum - 1]._item[(int)iAttr.SourceName];
                    }
                    catch
                    {
                        throw new UserException(String.Format("Ошибка при получении значения Opc переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
                    }
                    break;
                case ItemAttributesVkt5.DATA_SOURCE.WARM_INPUT:
                    try
                    {
                        // Heat-input sources are offset by 19, so the SOURCE_NAME value 19 maps to
                        // slot 0. The blocks below subtract 41, 72, 83 and 76 in the same way.
                        item = recMdb._wiData[iAttr.SourceNum - 1]._item[(int)iAttr.SourceName - 19];
                    }
                    catch
                    {
                        throw new UserException(String.Format("Ошибка при получении значения Opc переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
                    }
                    break;
                case ItemAttributesVkt5.DATA_SOURCE.EXT_TEMPERATURE:
                    try
                    {
                        // There is a single external-temperature block, so SourceNum plays no part
                        // here.
                        item = recMdb._extTData._item[(int)iAttr.SourceName - 41];
                    }
                    catch
                    {
                        throw new UserException(String.Format("Ошибка при получении значения Opc переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
                    }
                    break;
                case ItemAttributesVkt5.DATA_SOURCE.COMMON:
                    try
                    {
                        item = recMdb._CommonData._item[(int)iAttr.SourceName - 72];
                    }
                    catch
                    {
                        throw new UserException(String.Format("Ошибка при получении значения Opc переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
                    }
                    break;
                case ItemAttributesVkt5.DATA_SOURCE.TUNES:
                    try
                    {
                        // These three source names sit in the common configuration block at offset
                        // 83. Every other configuration source is per pipe, with SourceNum
                        // choosing the pipe and offset 76.
                        if(iAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.END_CONFIG
                            || iAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_REG2
                            || iAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_WED)
                        {
                            item = recMdb._ConfigData._ConfigCommon._item[(int)iAttr.SourceName - 83];
                        }
                        else
                        {
                            item = recMdb._ConfigData._ConfigPipe[iAttr.SourceNum - 1]._item[(int)iAttr.SourceName - 76];    
                        }
                    }
                    catch
                    {
                        throw new UserException(String.Format("Ошибка при получении значения Opc переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
                    }
                    break;
                default:
                    throw new UserException("Необрабатываемый тип данных!", _Services);
            }

            // A slot that exists but holds null is reported apart from an out-of-range index.
            if (item == null)
            {
                throw new UserException(String.Format("Ошибка при получении значения Opc переменной (UniItem==null)({0})", iAttr.DriverItem._options.Kind), _Services);
            }


            // The copy keeps type, status, names, value and time, so the scaling below never
            // alters the stored item.
            itemRet = new UniItem(item._type, item._status, item._name, item._source_name, item._value);
            itemRet._time = item._time;
            
            //Пересчет значений в другую систему единиц
            if (!iAttr.IsSi && iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE)
            {
                switch (iAttr._valueType)
                {
                    case ItemAttributesVkt5.VALUE_TYPE.T:
                        break;
                    case ItemAttributesVkt5.VALUE_TYPE.P:
                        itemRet._value = (Double)itemRet._value * 10.1972;
                        break;
                    case ItemAttributesVkt5.VALUE_TYPE.Q:
                        itemRet._value = (Double)itemRet._value * 0.238843;
                        break;
                    default://не требуется для других типов данных
                        break;
                }
            }


            // ByRef callers get the live stored item, unscaled; a change they make to it shows in
            // later reads.
            if (ByRef)
            {
                return item;
            }
            else
            {
                return itemRet;
            }
        }

        //получение opc value по DriverItem
        public override OpcValue GetOpcValueByItem(DriverItem item)
        {
            ItemAttributesVkt5 iAttr;

            OpcQuality quality = OpcQuality.Good;
            if (_commPort != null && _commPort._ConnectType == CommPort.TConnectType.ModemConnect && _commPort._ModemConnected == 0)
            {
                quality = OpcQuality.BadCommFailure;
            }

            // A null item is rejected before any attribute lookup.
            if (item == null)
            {
                throw new UserException("Недопустимое значение параметра!", _Services);
            }

            // This test sets the quality that is applied below, whatever the modem check above
            // found. A positive _connectionStatus gives Good, anything else BadCommFailure.
            if (_connectionStatus > 0)
            {
                quality = OpcQuality.Good;
            }
            else
            {
                quality = OpcQuality.BadCommFailure;
            }

            // Connection-related items are answered by GetOpcValueByItem4Connection. A non-null
            // result is returned as is, without the quality computed here.
            OpcValue newOpcValue = GetOpcValueByItem4Connection(item);

            if (newOpcValue != null)
            {
                return newOpcValue;
            }

            // The cast throws InvalidCastException if _iAttr holds another attribute type.
            iAttr = (ItemAttributesVkt5)item._iAttr;
            OpcValue resultOpcValue = GetOpcValueByItemAttributes(iAttr, item._options.Kind);

            //выше уже проверяли, что прибор не доступен
            if (quality == OpcQuality.BadCommFailure)
            {
                return new OpcValue(resultOpcValue.Value, OpcQuality.BadCommFailure, resultOpcValue.Time);
            }

            return resultOpcValue;
        }

        public override OpcValue GetOpcValueByItemAttributes(ItemAttributes iAttrParent, string Kind)
        {
            // A null _iAttr passes the cast and is caught here; an attribute of another type
            // throws at the cast instead.
            ItemAttributesVkt5 iAttr = (ItemAttributesVkt5)iAttrParent;
            if (iAttr == null)
            {
                throw new UserException(String.Format("Не найдены атрибуты для элемента {0}", Kind), _Services);
            }

            // Display items take their own path and never reach the record lookup below.
            if (iAttr.DataSource == ItemAttributesVkt5.DATA_SOURCE.DISPLAY)
            {
                return GetOpcValueByItemAttributesVkt54Display(iAttr, Kind);
            }

            DataRecord recMdb = null;
            // Only the current and current-totals records are resolved here; the four archive
            // types leave recMdb null.
            switch (iAttr.ArchiveType)
            {
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT: recMdb = _CurrentData; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO: recMdb = _CurrentItogoData; break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR: break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY: break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO: break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO: break;
            }

            // Every archive item therefore returns 0 with BadCommFailure and the current time.
            if (iAttr.ArchiveType == ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR
                || iAttr.ArchiveType == ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY
                || iAttr.ArchiveType == ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO
                || iAttr.ArchiveType == ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO)
            {
                if (recMdb == null)
                {
                    return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
                }
            }

            // A current item whose record is missing, or an archive type not listed above, ends
            // here with UserException.
            if (recMdb == null)
            {
                throw new UserException(String.Format("Не найден источник данных для элемента {0}", Kind), _Services);
            }

            OpcValue ov = GetOpcValueFromDataRecord(recMdb, iAttr);

            return ov;
        }

        public OpcValue GetOpcValueFromDataRecord(DataRecord rec, ItemAttributesVkt5 iAttr)
        {
            // Takes a copy (ByRef false), so any P or Q rescaling is already in the value
            // returned.
            UniItem itm = GetUniItemByAttributes(rec, iAttr, false);
            // DateTime(0) marks an unset time. If the item or archive record still carries it, the
            // current time is used instead.
            DateTime dt = new DateTime(0);

            Boolean IsArhive = false;
            switch (iAttr.ArchiveType)
            {
                // Current values are stamped with the item's own time, archive values with the
                // record's _Chrono.
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT:
                case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO:
                    dt = itm._time;
                    break;
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                    IsArhive = true;
                    dt = rec._Chrono;
                    break;
                default:
                    dt = DateTime.Now;
                    break;
            }
            if (dt == new DateTime(0))
            {
                dt = DateTime.Now;
            }
            // Status decides quality: UNKNOWN gives BadCommFailure and ERROR_CONFIG gives
            // BadConfigurationError. Any other status besides GOOD throws UserException.
            switch (itm._status)
            {
                case UniItem.Status.UNKNOWN:
                    return new OpcValue(itm._value, OpcQuality.BadCommFailure, dt);
                case UniItem.Status.GOOD:
						if (!IsArhive)
						{
							return new OpcValue(itm._value, OpcQuality.Good, dt);
						}
						else
						{
							// An archive record whose _gotADate is false reports even a GOOD value
							// as BadNotConnected.
							if (rec._gotADate)
							{
								return new OpcValue(itm._value, OpcQuality.Good, dt);
							}
							return new OpcValue(itm._value, OpcQuality.BadNotConnected, dt);
						}
                case UniItem.Status.ERROR_CONFIG:
                    return new OpcValue(itm._value, OpcQuality.BadConfigurationError, dt);
                default:
                    throw new UserException(String.Format("Недопустимое состояние UniItem переменной ({0})", iAttr.DriverItem._options.Kind), _Services);
            }
        }

        public void CreateAllValueNamesAndUnitTypes()
        {
            // Runs two passes: measuring-unit attributes with false, then value-name attributes
            // with true. After each, the item's property, when present, is refreshed through
            // UpdateProperty.
            Int32 i = 0;
            for (i = 0; i < _attributesMeasuringUnits.GetCount(); i++)
            {
                ItemAttributesVkt5 iAttr = _attributesMeasuringUnits.GetAt(i);
                CreateNameAndUnitTypeForItem(iAttr, false);
                // An item without a measuring-unit property is skipped for the refresh only;
                // CreateNameAndUnitTypeForItem has already run for it.
                if (iAttr.DriverItem._MeasuringUnit != null)
                {
                    iAttr.DriverItem._MeasuringUnit.UpdateProperty();
                }
            }

            for (i = 0; i < _attributesValueNames.GetCount(); i++)
            {
                ItemAttributesVkt5 iAttr = _attributesValueNames.GetAt(i);
                CreateNameAndUnitTypeForItem(iAttr, true);
                // The same holds for items without a value-name property.
                if (iAttr.DriverItem._ValueName != null)
                {
                    iAttr.DriverItem._ValueName.UpdateProperty();
                }
            }
        }
    }
}
