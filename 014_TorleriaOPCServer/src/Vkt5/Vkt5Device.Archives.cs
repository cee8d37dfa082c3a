/*
 * Reads hourly, daily and totals archives from a Vkt5 device and turns archived records into OPC
 * values for each requested date. ReadArchValues runs a prepare, transmit and re-check cycle:
 * PrepareReadArchValues uses CheckForUnknownItems to collect items with unread dates and build
 * Modbus commands, ReadArchValuesFromDevice sends them, and AfterReadArchValues runs the same
 * check again. GetUnknownItemCntForItem decides for each date whether its value is known, outside
 * the device archive range, or still to be requested. It checks against _ArchStart and _ArchEnd,
 * which AnalizeReadArchRange parses from the READ_ARCH_RANGE reply that ControlArchRange requests.
 * _Status is shared: a failed transmit sets SKIP, which halts the archive read steps until a
 * successful range read in ControlArchRange sets WORK again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
    internal partial class Vkt5Device : BasicDevice
    {
        /// <summary>
        /// Returns 0 or 1, the number of dates in dateArray that still need a device request for
        /// this item. At most one date is queued per call, because the loop stops at the first one
        /// it adds to UnknownItemArray. Dates it can settle without the device are marked known
        /// (_IsUnknown = false) along the way. When none is left to request, OpcValueArray ends
        /// with one value per date, in dateArray order.
        /// </summary>
        public int GetUnknownItemCntForItem(ItemAttributesVkt5 iAttr, AttrArrayKind arrayKind, DateTimeArray dateArray, ArrayList OpcValueArray, ItemAttributesVkt5Array UnknownItemArray)
        {
            // Name and unit-type items never lead to a request: every date is marked known and
            // each one gets its value straight from its record.
            if (iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.NAME || 
               iAttr.BigSourceName == ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE)
            {
                 for (int i = 0; i < dateArray.GetCount(); i++)
                 {
                     dateArray.GetAt(i)._IsUnknown = false;
                 }
                 FillOpcValueArrayForItem(iAttr, arrayKind, dateArray, OpcValueArray);
                 return 0;
            }
            int nCount = 0;
            int nCountGood = 0;

            // Dates already marked known are skipped and are not looked up again.
            for (int j = 0; j < dateArray.GetCount(); j++)
            {
                DataRecordArray archData = null;
            
                MarkedDateTime mdtDate = dateArray.GetAt(j);
                if (mdtDate._IsUnknown == false)
                {
                    nCountGood++;
                    continue;
                }

                // The lookup uses the date cut to the whole hour, so 14:37:20 on a day becomes
                // 14:00:00 on that day.
                DateTime dt = new DateTime(mdtDate._date.Year, mdtDate._date.Month, mdtDate._date.Day, 
                                        mdtDate._date.Hour, 0, 0);

                // Hour and daily kinds each have their own record list, and both totals kinds
                // share _ItogoArchiveData; any other kind throws.
                switch (arrayKind)
                {
                    case AttrArrayKind.ArchiveHour:
                        archData = _HourArchiveData;
                        break;
                    case AttrArrayKind.ArchiveDaily:
                        archData = _DailyArchiveData;
                        break;
                    case AttrArrayKind.ArchiveHourItogo:
                    case AttrArrayKind.ArchiveDailyItogo:
                        archData = _ItogoArchiveData;
                        break;
                    default:
                        throw new UserException("ReadArchValues (0)", _Services);
                }
                
                DataRecord dataRecord = null;
                // Linear search for the record whose _Chrono equals that hour. A missing record is
                // treated as an error and throws rather than being requested.
                for (int i = 0; i < archData.GetCount(); i++)
                {
                    if (archData.GetAt(i)._Chrono == dt)
                    {
                        dataRecord = archData.GetAt(i);
                        break;
                    }
                }
                if (dataRecord == null)
                {
                    throw new UserException($"Не найдена архивная запись с заданной датой для {((IOptions)iAttr.DriverItem._options).Kind}",
                        _Services);
                }

                UniItem unitem = GetUniItemByAttributes(dataRecord, iAttr, false);
                // A value already read (GOOD, or ERROR_CONFIG for an unused channel) is counted as
                // done and not requested again; only a date not read yet (UNKNOWN) is requested.
                if (unitem._status != UniItem.Status.UNKNOWN)
                {
                    mdtDate._IsUnknown = false;
                    nCountGood++;
                    continue;
                }

                // A date before _ArchStart or after _ArchEnd (both bounds inclusive) lies outside
                // the device archive range. It is settled with the record's value marked
                // BAD_OUTOFRANGE instead of being requested.
                if ((dt < _ArchStart) || (dt > _ArchEnd))
                {
                    mdtDate._IsUnknown = false;
                    AlvaVio.OPC.OpcValue opcValue = GetOpcValueFromDataRecord(dataRecord, iAttr);
                    
                    opcValue.Quality = AlvaVio.OPC.OpcQuality.BAD_OUTOFRANGE;
                    
                    OpcValueArray.Add(opcValue);
                    continue;
                }

                // The item carries the requested date itself, not cut to the hour, in iAttr.Date.
                // This same iAttr object is what CheckForUnknownItems later adds to the ask list.
                iAttr.Date = dateArray.GetAt(j)._date;
                UnknownItemArray.Add(iAttr);
                nCount++;
                break;//потому что запрашиваем только одну известную дату для одного тэга, а следующие на пред.шаге
                        //пометили архивные данные как плохие, 
                        //иначе в неопределенной ситуации может вернуться по запрашиваемому тэгу массив значений по 
                        //разным датам, что надо для одного тэга и даты только изредка, смотри условие выше
            }
            // With nothing to request, the list is rebuilt here with one value per date, dates
            // outside the archive range keeping BAD_OUTOFRANGE quality; FillOpcValueArrayForItem
            // throws if any date has no record.
            if (nCount == 0)
            {
                OpcValueArray.Clear();
                FillOpcValueArrayForItem(iAttr, arrayKind, dateArray, OpcValueArray);
                // Index k lines up with OpcValueArray because FillOpcValueArrayForItem adds one
                // value per date in the same order. Each out-of-range value is re-marked after the
                // rebuild and stored back at k.
                for (int k = 0; k < dateArray.GetCount(); k++)
                {
                    DateTime dk = dateArray.GetAt(k)._date;
                    dk = new DateTime(dk.Year, dk.Month, dk.Day, dk.Hour, 0, 0);
                    if ((dk < _ArchStart) || (dk > _ArchEnd))
                    {
                        AlvaVio.OPC.OpcValue outValue = (AlvaVio.OPC.OpcValue)OpcValueArray[k];
                        outValue.Quality = AlvaVio.OPC.OpcQuality.BAD_OUTOFRANGE;
                        OpcValueArray[k] = outValue;
                    }
                }
            }
            return nCount;
        }

        /// <summary>
        /// Appends to OpcValueArray one value per date, in dateArray order, taken from the matching
        /// record of the archive chosen by arrayKind. Unlike GetUnknownItemCntForItem, it matches
        /// _Chrono against the full date, not the date cut to the hour. It throws on the first date
        /// with no record, leaving the values added so far in the list.
        /// </summary>
        public void FillOpcValueArrayForItem(ItemAttributesVkt5 iAttr, AttrArrayKind arrayKind, DateTimeArray dateArray, ArrayList OpcValueArray)
        {
            for (int j = 0; j < dateArray.GetCount(); j++)
            {
                DataRecordArray archData = null;
            
                MarkedDateTime mdtDate = dateArray.GetAt(j);
                DateTime dt = (DateTime)mdtDate._date;
                
                switch(arrayKind)
                {
                    case AttrArrayKind.ArchiveHour:
                        archData = _HourArchiveData;
                        break;
                    case AttrArrayKind.ArchiveDaily:
                        archData = _DailyArchiveData;
                        break;
                    case AttrArrayKind.ArchiveHourItogo:
                    case AttrArrayKind.ArchiveDailyItogo:
                        archData = _ItogoArchiveData;
                        break;
                    default:
                        throw new UserException("ReadArchValues (0)", _Services);
                }
                
                DataRecord dataRecord = null;
                for (int i = 0; i < archData.GetCount(); i++)
                {
                    if (archData.GetAt(i)._Chrono == dt)
                    {
                        dataRecord = archData.GetAt(i);
                        break;
                    }
                }
                if (dataRecord == null)
                {
                    throw new UserException($"Не найдена архивная запись с заданной датой для {((IOptions)iAttr.DriverItem._options).Kind}",
                            _Services);
                }

                OpcValueArray.Add(GetOpcValueFromDataRecord
                     (dataRecord, iAttr)
                     );
            }
        }


        /// <summary>
        /// Reads hour items first, and reads daily items only when there are no hour items at all.
        /// Each pass prepares requests, transmits them and re-checks the items. Passes repeat until
        /// _EnabledInterval has elapsed since the start; both loops are do-while, so at least one
        /// pass runs.
        /// </summary>
        public void ReadArchValues()
        {
            if (_Status != Status.WORK)
            {
                return;
            }
            
            ItemAttributesVkt5Array attrArray_readArchHour   = new ItemAttributesVkt5Array();
            ItemAttributesVkt5Array attrArray_readArchHourItogi = new ItemAttributesVkt5Array();
            ModbusCommandArray      mdbCmdArray              = new ModbusCommandArray();

            if (_attributesArrayArchHour.GetCount() > 0 ||
                _attributesArrayArchHourItogi.GetCount() > 0 ||
                _attributesArrayArchDaily.GetCount() > 0 ||
                _attributesArrayArchDailyItogi.GetCount() > 0)
            {
                // _EnabledInterval becomes the smallest non-zero subscription interval, seeded
                // from the first entry: intervals 30s, 0, 10s give 10s. If the first entry is zero
                // it stays zero, and each loop below then makes a single pass.
                for (int i = 0; i < _attributesArraySubscribe.GetCount(); i++)
                {
                    TimeSpan tiSpan = _attributesArraySubscribe.GetAt(i).Interval;
                    if (i == 0)
                    {
                        _EnabledInterval = tiSpan;
                    }
                    if (tiSpan != TimeSpan.Zero && tiSpan < _EnabledInterval)
                    {
                        _EnabledInterval = tiSpan;
                    }
                }
            }

            
            DateTime dtBefore = DateTime.Now;
            bool readDaily = false;
            
            do
            {
                // With no hour items, the hour loop is left on its first pass, and only then does
                // the daily loop run.
                if (_attributesArrayArchHour.GetCount() < 1 && _attributesArrayArchHourItogi.GetCount() < 1)
                {
                    readDaily = true;
                    break;
                }

                attrArray_readArchHour.Clear();
                attrArray_readArchHourItogi.Clear();

                ItemAttributesVkt5Array _attributesArray;
                // The assignment inside lock only picks the object to lock. Each hour list is
                // locked while it is checked and again while it is re-checked after the transmit,
                // but not during the transmit itself.
                lock (_attributesArray = _attributesArrayArchHour)
                {
                    PrepareReadArchValues(_attributesArrayArchHour, AttrArrayKind.ArchiveHour, 
                                          attrArray_readArchHour, ref mdbCmdArray);
                }

                lock (_attributesArray = _attributesArrayArchHourItogi)
                {
                    PrepareReadArchValues(_attributesArrayArchHourItogi, AttrArrayKind.ArchiveHourItogo, 
                                          attrArray_readArchHourItogi, ref mdbCmdArray);
                }

                // Commands for both hour kinds go out in one Transmit. On failure _Status becomes
                // SKIP, and the After calls and later Prepare calls then do nothing.
                ReadArchValuesFromDevice(mdbCmdArray);

                lock (_attributesArray = _attributesArrayArchHour)
                {
                    AfterReadArchValues(_attributesArrayArchHour, AttrArrayKind.ArchiveHour, attrArray_readArchHour);
                }

                lock (_attributesArray = _attributesArrayArchHourItogi)
                {
                    AfterReadArchValues(_attributesArrayArchHourItogi, AttrArrayKind.ArchiveHourItogo, attrArray_readArchHourItogi);
                }
                
                // Clearing the ask lists and commands keeps a pass from re-sending the previous
                // pass's requests. Requests added by the After calls are dropped here and found
                // again by the next Prepare.
                attrArray_readArchHour.Clear();
                attrArray_readArchHourItogi.Clear();
                mdbCmdArray.Clear();
            } while (DateTime.Now - dtBefore < _EnabledInterval);

            if (!readDaily)
            {
                return;
            }

            do
            {
                if (_attributesArrayArchDaily.GetCount() < 1 && _attributesArrayArchDailyItogi.GetCount() < 1)
                {
                    return;
                }
        
                attrArray_readArchHour.Clear();
                attrArray_readArchHourItogi.Clear();

                // The daily pass reuses the hour ask lists and, unlike the hour pass, takes no
                // locks on the daily lists.
                PrepareReadArchValues(_attributesArrayArchDaily, AttrArrayKind.ArchiveDaily, 
                                      attrArray_readArchHour, ref mdbCmdArray);

                PrepareReadArchValues(_attributesArrayArchDailyItogi, AttrArrayKind.ArchiveDailyItogo, 
                                      attrArray_readArchHourItogi, ref mdbCmdArray);

                ReadArchValuesFromDevice(mdbCmdArray);

                AfterReadArchValues(_attributesArrayArchDaily, AttrArrayKind.ArchiveDaily, 
                                    attrArray_readArchHour);

                AfterReadArchValues(_attributesArrayArchDailyItogi, AttrArrayKind.ArchiveDailyItogo, 
                                    attrArray_readArchHourItogi);

                attrArray_readArchHour.Clear();
                attrArray_readArchHourItogi.Clear();
                mdbCmdArray.Clear();
            } while (DateTime.Now - dtBefore < _EnabledInterval);
        }

        
        /// <summary>
        /// CheckForUnknownItems adds to AskAttributesArray the items that still need a date read
        /// from the device. Only then are Modbus commands for them appended to MdsCmdArray, which
        /// collects the commands of both kinds in one pass.
        /// </summary>
        public void PrepareReadArchValues(ItemAttributesVkt5Array iAttrArray, AttrArrayKind ArrayKind,
                                           ItemAttributesVkt5Array AskAttributesArray, ref ModbusCommandArray MdsCmdArray)
        {
            if (_Status != Status.WORK || iAttrArray.GetCount() == 0)
            {
                return;
            }
            
            CheckForUnknownItems(iAttrArray, ArrayKind, AskAttributesArray);

            if (AskAttributesArray.GetCount() == 0)
            {
                return; //нет запрашиваемых данных
            }

            CreateModbusCommandsArray(ArrayKind, ref MdsCmdArray, AskAttributesArray, true);
        }
        
        
        /// <summary>
        /// A Transmit result below 1 sets SKIP. An empty command list or a non-WORK status sends
        /// nothing and leaves _Status unchanged.
        /// </summary>
        public void ReadArchValuesFromDevice(ModbusCommandArray MdsCmdArray)
        {
            if (_Status  == Status.WORK && MdsCmdArray.GetCount() != 0)
            {
                int nRet = Transmit(MdsCmdArray);
                if (nRet < 1)  
                { 
                    _Status = Status.SKIP; 
                    return;
                }
                _Status = Status.WORK;
            }
        }
        
        
        /// <summary>
        /// Re-runs the check after a transmit so that date lists now fully settled are passed to
        /// ClearDateIntervalForItem. Items still missing data are added to AskAttributesArray
        /// again.
        /// </summary>
        public void AfterReadArchValues(ItemAttributesVkt5Array iAttrArray, AttrArrayKind ArrayKind,
                                         ItemAttributesVkt5Array AskAttributesArray)
        {
            if (_Status == Status.WORK && iAttrArray.GetCount() > 0)
            {
                CheckForUnknownItems(iAttrArray, ArrayKind, AskAttributesArray);
            }
            
        }


        /// <summary>
        /// Walks every item and works through its queued date lists, always taking index 0. A list
        /// that still needs a device read stops work on that item and stays queued; a fully settled
        /// list goes, with its values, to ClearDateIntervalForItem. The inner loop ends only when
        /// _dateArrayOfArray is empty or a request is added, so it relies on that call removing the
        /// list.
        /// </summary>
        public void CheckForUnknownItems(ItemAttributesVkt5Array iAttrArray, AttrArrayKind ArrayKind,
                                         ItemAttributesVkt5Array AskAttributesArray)
        {
            int i = 0, j = 0;
            ItemAttributesVkt5 iAttr = null;

            while (i < iAttrArray.GetCount())
            {
                iAttr = iAttrArray.GetAt(i);
                int nCurr = iAttrArray.GetCount();

                while (iAttr._dateArrayOfArray.Count > 0)
                {
                    int nRet = 0;
                    j = 0;
                    ArrayList OpcValueArray = new ArrayList();
                    DateTimeArray dateArray = (DateTimeArray)iAttr._dateArrayOfArray[j];
                    ItemAttributesVkt5Array UnknownItemArray = new ItemAttributesVkt5Array();

                    nRet = GetUnknownItemCntForItem(iAttr, ArrayKind, dateArray, OpcValueArray, UnknownItemArray);
                    if (nRet != 0)
                    {
                        AskAttributesArray.Add(UnknownItemArray.GetAt(0));
                        UnknownItemArray.Clear();
                        break; //если что-восстановилось, вернемся в внешний цикл, перезапросим почти все.
                               //если нет значит данных по искомой дате не существует.
                    }

                    ClearDateIntervalForItem(iAttr, dateArray, OpcValueArray, iAttrArray);
                }

                // ClearDateIntervalForItem receives iAttrArray, so the count is compared before
                // and after. If it changed, indices may have shifted, and the scan restarts from
                // the first item.
                int nChk = iAttrArray.GetCount();
                
                if (nCurr != nChk) //узнали дату что-то восстановилось, были удалены записи с Bad Quality, и inValues.lmt
                {
                    i = 0;
                }
                else
                {
                    i++;                    
                }
            }
        }


        /// <summary>
        /// Refreshes the archive range from the device at most once per 60 seconds, or on the first
        /// call while _lastArchRangeTime is still DateTime(0). It then reads newly archived periods
        /// for each subscribed archive item. The timestamp is updated even when the transmit fails,
        /// so a failed refresh is retried 60 seconds later. Always returns 1.
        /// </summary>
        public int ControlArchRange()
        {
            if (DateTime.Now - _lastArchRangeTime > new TimeSpan(0, 0, 60) || _lastArchRangeTime == new DateTime(0))
            {
                ModbusCommandArray MdsCmdArray;
                MdsCmdArray = new ModbusCommandArray();

                MdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ,
                                                  ModbusCommand.IsArchiveEnum.CURRENT, 
                                                  ModbusCommand.IsItogoEnum.NO,
                                                  ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE,
                                                  0, 0, null, new TimeSpan(0), null));

                int nRet = Transmit(MdsCmdArray);
                if (nRet < 1)
                {
                    _Status = Status.SKIP;
                }
                else
                {
                    _Status = Status.WORK;
                }
                _lastArchRangeTime = DateTime.Now;
            }

            int i;
            // Only items with an advise or historian subscription are handled. On the first call
            // for an hour item, _ArchEnd is only recorded as the last advised time. Later, when
            // the hour of _ArchEnd differs from it, the hours after the last advised one up to
            // _ArchEnd are read with UTC bounds: last 10:00 and _ArchEnd 13:00 read 11:00 to
            // 13:00.
            for (i = 0; i < _attributesArrayArchHourSubscribe.GetCount(); i++ )
            {
                DriverItem driverItem = _attributesArrayArchHourSubscribe.GetAt(i).DriverItem;
                if (driverItem._AdviseSubscribeReading != null || driverItem._HistorianSubscribeReading != null)
                {
                    if (driverItem._lastAdvisedTime == new DateTime(0))
                    {
                        driverItem._lastAdvisedTime = _ArchEnd;
                    }
                    else
                    {
                        if (_ArchEnd.Hour != driverItem._lastAdvisedTime.Hour)
                        {
                            DateTime dt = driverItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
                            Read(driverItem, dt.ToUniversalTime(), _ArchEnd.ToUniversalTime(), null, null);
                            driverItem._lastAdvisedTime = _ArchEnd;
                            driverItem._IsAdvised = true;
                        }
                    }
                }
            }
            
            // Totals hour items follow the same rule as the hour items above.
            for (i = 0; i < _attributesArrayArchItogiHourSubscribe.GetCount(); i++)
            {
                DriverItem driverItem = _attributesArrayArchItogiHourSubscribe.GetAt(i).DriverItem;
                if (driverItem._AdviseSubscribeReading != null || driverItem._HistorianSubscribeReading != null)
                {
                    if (driverItem._lastAdvisedTime == new DateTime(0))
                    {
                        driverItem._lastAdvisedTime = _ArchEnd;
                    }
                    else
                    {
                        if (_ArchEnd.Hour != driverItem._lastAdvisedTime.Hour)
                        {
                            DateTime dt = driverItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
                            Read(driverItem, dt.ToUniversalTime(), _ArchEnd.ToUniversalTime(), null, null);
                            driverItem._lastAdvisedTime = _ArchEnd;
                            driverItem._IsAdvised = true;
                        }
                    }
                }
            }
            
            // Daily items are read only once _ArchEnd is at hour 23 and differs from the last
            // advised time. The start is the last advised time plus one hour, so a last value of
            // 23:00 on one day starts the read at 00:00 the next day.
            for (i = 0; i < _attributesArrayArchDailySubscribe.GetCount(); i++)
            {
                DriverItem driverItem = _attributesArrayArchDailySubscribe.GetAt(i).DriverItem;
                if (driverItem._AdviseSubscribeReading != null || driverItem._HistorianSubscribeReading != null)
                {
                    if (driverItem._lastAdvisedTime == new DateTime(0))
                    {
                        driverItem._lastAdvisedTime = _ArchEnd;
                    }
                    else
                    {
                        if ((_ArchEnd.Hour == 23) && (_ArchEnd != driverItem._lastAdvisedTime))
                        {
                            DateTime dt = driverItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
                            Read(driverItem, dt.ToUniversalTime(), _ArchEnd.ToUniversalTime(), null, null);
                            driverItem._lastAdvisedTime = _ArchEnd;
                            driverItem._IsAdvised = true;
                        }
                    }
                }
            }
            
            // Totals daily items follow the daily rule above.
            for (i = 0; i < _attributesArrayArchItogiDailySubscribe.GetCount(); i++)
            {
                DriverItem driverItem = _attributesArrayArchItogiDailySubscribe.GetAt(i).DriverItem;
                if (driverItem._AdviseSubscribeReading != null || driverItem._HistorianSubscribeReading != null)
                {
                    if (driverItem._lastAdvisedTime == new DateTime(0))
                    {
                        driverItem._lastAdvisedTime = _ArchEnd;
                    }
                    else
                    {
                        if ((_ArchEnd.Hour == 23) && (_ArchEnd != driverItem._lastAdvisedTime))
                        {
                            DateTime dt = driverItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
                            Read(driverItem, dt.ToUniversalTime(), _ArchEnd.ToUniversalTime(), null, null);
                            driverItem._lastAdvisedTime = _ArchEnd;
                            driverItem._IsAdvised = true;
                        }
                    }
                }
            }
            
            return 1;
        }

        
        /// <summary>
        /// Parses the READ_ARCH_RANGE reply into three dates, stored in _ArchStart, _ArchEnd and
        /// _DateReset. They are also written to items 0 to 2 of the record chosen by
        /// GetDataRecordByType, each marked GOOD with the current time. Returns 0 and sets
        /// _BadWaitLength when the length does not match, 1 otherwise.
        /// </summary>
        public int AnalizeReadArchRange(ModbusCommand MdbCmd)
        {
            ushort value = 0;
            
            int[] Size = new int[5];
            int nMaxIndx = 3;
            int nSizeOne = 0;

            // Each of the five fields per date is one ushort of 2 bytes, so one date takes
            // nSizeOne = 10 bytes.
            for (int i = 0; i < Size.GetLength(0); i++)
            {
                Size[i] = Marshal.SizeOf(value);
                nSizeOne = nSizeOne + Size[i];
            }

            // Payload is 2 * 5 * 3 = 30 bytes. The reply must be exactly 35 bytes: the payload
            // plus 3 bytes before it (hence the copy from offset 3) and 2 after it.
            int TransSize = Marshal.SizeOf(value) * Size.GetLength(0) * nMaxIndx;
            byte[] Transtmp = new byte[TransSize];
            if (TransSize != (_nBytesRead - 5))
            {
                _BadWaitLength = true;
                return 0;
            }
            Array.Copy(_inBuffer, 3, Transtmp, 0, TransSize);

            DataRecord dataRecord = GetDataRecordByType(MdbCmd);

            for (int i = 0; i < nMaxIndx; i++)
            {
                ushort usYear = 0, usMonth = 0, usDay = 0, usHour = 0;
                int j_offset = 0;
                
                for (int j = 0; j < Size.GetLength(0); j++)
                {
                    ushort tmpValue = 0;

                    // Field j of date i starts at 10 * i + 2 * j; for example, the hour of the end
                    // date (i = 1, j = 3) is at byte 16. ReverseBytes is applied in place to each
                    // 2-byte field before BitConverter reads it.
                    int j_word = nSizeOne * i + j_offset;
                    ReverseBytes(Transtmp, j_word, Size[j]);
                    tmpValue = (ushort)BitConverter.ToInt16(Transtmp, j_word);
                    j_offset += Size[j];

                    switch (j)
                    {
                        case 0:
                            usYear = tmpValue;
                            break;
                        case 1:
                            usMonth = tmpValue;
                            break;
                        case 2:
                            usDay = tmpValue;
                            break;
                        case 3:
                            usHour = tmpValue;
                            break;
                        // The fifth field is skipped, so the three archive dates carry no minutes.
                        case 4:
                            break;
                        default:
                            throw new UserException("AnalizeReadArchRange (0)", _Services);
                    }
                }
                
                // Invalid field values, such as a month of 0, make the DateTime constructor throw
                // ArgumentOutOfRangeException.
                DateTime date = new DateTime((int)usYear, (int)usMonth, (int)usDay, (int)usHour, 0, 0);

            
                int item_indx = 0;
                switch (i)
                {
                    case 0:
                        item_indx   = 0;
                        _ArchStart  = date;
                        break;
                    case 1:
                        item_indx   = 1;
                        _ArchEnd    = date;
                        break;
                    case 2:
                        item_indx   = 2;
                        _DateReset  = date;
                        break;
                    default:
                        throw new UserException("AnalizeReadArchRange (0)", _Services);
                }

                dataRecord._CommonData._item[item_indx]._value     = date;
                dataRecord._CommonData._item[item_indx]._status    = UniItem.Status.GOOD;
                dataRecord._CommonData._item[item_indx]._time      = DateTime.Now;
            }
            return 1;
        }
        
        
        /// <summary>
        /// Parses the current device time from a 15-byte reply: five 2-byte fields (year, month,
        /// day, hour and minute) plus the same 3 leading and 2 trailing bytes. The result is stored
        /// in _TimeCurrent and in item 3 of the chosen record. Returns 0 and sets _BadWaitLength on
        /// a length mismatch.
        /// </summary>
        public int AnalizeReadTimeCurrent(ModbusCommand MdbCmd)
        {
            ushort value = 0;
            int[] Size = new int[5];
            for (int i = 0; i < Size.GetLength(0); i++)
            {
                Size[i] = Marshal.SizeOf(value);
            }
            int TransSize = Marshal.SizeOf(value) * Size.GetLength(0);
            byte[] Transtmp = new byte[TransSize];
            if (TransSize != (_nBytesRead - 5))
            {
                _BadWaitLength = true;
                return 0;
            }
            Array.Copy(_inBuffer, 3, Transtmp, 0, TransSize);
            ushort usYear = 0, usMonth = 0, usDay = 0, usHour = 0, usMin = 0;
            DataRecord dataRecord = GetDataRecordByType(MdbCmd);


            // Fields are read back to back from offset 0, each reversed in place first, so the
            // minute starts at byte 8.
            int j_word = 0;
            for (int j = 0; j < Size.GetLength(0); j++)
            {
                ushort tmpValue = 0;

                ReverseBytes(Transtmp, j_word, Size[j]);
                tmpValue = (ushort)BitConverter.ToInt16(Transtmp, j_word);
                j_word += Size[j];

                switch (j)
                {
                    case 0:
                        usYear = tmpValue;
                        break;
                    case 1:
                        usMonth = tmpValue;
                        break;
                    case 2:
                        usDay = tmpValue;
                        break;
                    case 3:
                        usHour = tmpValue;
                        break;
                    case 4:
                        usMin = tmpValue;
                        break;
                    default:
                        throw new UserException("AnalizeReadArchRange (0)", _Services);
                }
            }

            DateTime date = new DateTime((int)usYear, (int)usMonth, (int)usDay, (int)usHour, (int)usMin, 0);

            // Item 3 follows the three range dates that AnalizeReadArchRange writes to items 0 to
            // 2.
            int item_indx = 3;
            dataRecord._CommonData._item[item_indx]._value     = _TimeCurrent = date;
            dataRecord._CommonData._item[item_indx]._status    = UniItem.Status.GOOD;
            dataRecord._CommonData._item[item_indx]._time      = DateTime.Now;
            return 1;
        }
    }
}
