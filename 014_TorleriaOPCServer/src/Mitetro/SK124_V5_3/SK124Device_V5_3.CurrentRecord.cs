/*
 * Manages the current-record side of an SK124 V5.3 Modbus device: it classifies configured driver
 * items, asks the device for the full current record and unpacks the reply into `_CurrentRecord`.
 * `ParseItemAttributes` turns each item's Kind string into an `ItemAttributesSk124_V5_3`, stores
 * it in `_attributesArrayAll`, and also puts current-value items in `_attributesArraySubscribe`.
 * `CreateExcludedItemAttributeArray` cuts an attribute list down to one entry per read group.
 * `ReadAllCurrentValues` sets the work counters and calls `CommonRead`.
 * `AnalizeReadFullRecordWithExtParams` checks the length of the reply in `_inBuffer` and decodes
 * its sections in a fixed order through the `GetFromBuffer_*` helpers. Each helper finds its
 * structure description in `m_InfoModbus` through `FindStructNoByName` and moves a shared byte
 * offset forward.
 */
namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    using AlvaVio.MasterOpc.Common;
    using System;

    internal partial class SK124Device_V5_3 : MitetroDevice
    {
        /// <summary>
        /// Appends to `excludedIAttrArray` each item of `iAttrArray` whose read group is not yet
        /// present there, so the result holds one representative per group. The twelve
        /// current-record source names (DATE_TIME through SOST_REG) form a single group, and each
        /// TUNE* name is a group of its own. For example, inputs ANALOG_VALUE, DISPLAY, TUNE_IM,
        /// TUNE_IM added to an empty list give ANALOG_VALUE, TUNE_IM. Entries already in the list
        /// before the call also count as present.
        /// </summary>
        public void CreateExcludedItemAttributeArray
        (
            ItemAttributesSk124_V5_3Array iAttrArray,
            ItemAttributesSk124_V5_3Array excludedIAttrArray
        )
        {
            int i = 0;
            // `excludedIAttrArray` grows inside this loop, so each item is also compared with
            // items appended earlier in the same call. That is what drops the second and later
            // members of a group.
            for (i = 0; i < iAttrArray.GetCount(); ++i)
            {
                bool contains = false;
                ItemAttributesSk124_V5_3 item = iAttrArray.GetAt(i);
                // The inner loop does not stop at the first match. It scans every entry, so an
                // entry with an unlisted source name later in the list still triggers the
                // exception below.
                for (int j = 0; j < excludedIAttrArray.GetCount(); ++j)
                {
                    ItemAttributesSk124_V5_3 excludedItem = excludedIAttrArray.GetAt(j);
                    ItemAttributesSk124_V5_3.BIG_SOURCE_NAME bigSourceNameExcludeType = excludedItem._bigSourceName;
                    // The outer switch picks the group of the entry already in the list. Each
                    // inner switch then tests whether the candidate item belongs to that same
                    // group.
                    switch (bigSourceNameExcludeType)
                    {
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DATE_TIME:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.ANALOG_VALUE:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_REG:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NS_REG:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_IM:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SYSTEM_SOST:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_OUT:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_S:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY:
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_REG:
                            {
                                // Any of the twelve current-record names matches any other, so
                                // only one item of this group is kept. All of them are served by
                                // the same full-record read.
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DATE_TIME:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.ANALOG_VALUE:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_REG:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NS_REG:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_IM:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SYSTEM_SOST:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_OUT:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_S:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY:
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_REG:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        // Each tune section matches only an item with the identical source name,
                        // so each tune kind keeps its own representative.
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_REGULATORS:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_REGULATORS:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SYSTEM:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SYSTEM:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_IM:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_IM:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_USTAVKI:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_USTAVKI:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_BAZA_C:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_BAZA_C:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                            {
                                switch (item._bigSourceName)
                                {
                                    case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                                        {
                                            contains = true;
                                            break;
                                        }
                                }
                                break;
                            }
                        // Reached when an entry in the list has a source name outside every case
                        // above. The message shows that entry's driver Kind. A candidate with such
                        // a name is still appended when nothing matches it, and it only raises
                        // this exception when a later candidate is compared against it.
                        default:
                            {
                                throw new UserException
                                (
                                    String.Format
                                    (
                                        "Необрабатываемый тип при прямом чтении {0}",
                                        excludedItem._DriverItem._options.Kind
                                    ),
                                    _Services
                                );
                            }
                    }
                }

                // No entry of the same group was found, so this item becomes the group's
                // representative.
                if (!contains)
                {
                    excludedIAttrArray.Add(iAttrArray.GetAt(i));
                }
            }
        }

        /// <summary>
        /// Requests the complete current record from the device. Returns 1 on success or when no
        /// read is needed, and 0 when `CommonRead` reports fewer than one unit.
        /// </summary>
        public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
        {
            // `m_MbWorkCount` set to 1 is the multiplier that `AnalizeReadFullRecordWithExtParams`
            // applies when checking the reply length. The two values must agree for a single
            // record.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;
            // With a null `cmdArray` the interval filter is skipped and the read always happens.
            if (cmdArray != null)
            {
                bool immediateDemandOfRead = false;
                for (int i = 0; i < cmdArray.GetCount(); ++i)
                {
                    if (cmdArray.GetAt(i)._interval != TimeSpan.Zero)
                    {
                        immediateDemandOfRead = true;
                        break;
                    }
                }
                // Every command has a zero `_interval`, or the array is empty, so the method
                // reports success without talking to the device.
                if (!immediateDemandOfRead) return 1;
            }
            // Structure 33 describes the whole record. Its Modbus size is the number of bytes
            // requested, and a missing description aborts with an exception.
            int currentStructNo = FindStructNoByName(33);
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        33
                    ),
                    _Services
                );
            }
            int nBytesOfMemory = MitetroService.GetModbusStructSize
                (m_InfoModbus[currentStructNo], _IsStandartModbus);
            // `CommonRead` gets the structure size, the command kind and the caller's commands.
            // Any result below 1 is turned into the failure code 0.
            if (CommonRead
            (
                MitetroDevice.TModbusNames.CodeWorkAllesNew,
                nBytesOfMemory,
                ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS,
                cmdArray
            )
            < 1)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// The clock section is at the front of the record. `m_Chrono` reads its own fixed layout
        /// and moves `offset` past it.
        /// </summary>
        private int GetFromBuffer_Chrono
        (byte[] inBuffer, ref int offset)
        {
            _CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset);
            return 1;
        }

        /// <summary>
        /// Decodes the analog inputs using the layout of structure 6. It passes 0 and the count
        /// from `GetMaxStructCnt` as the bounds, and the call moves `offset` past the section.
        /// </summary>
        private int GetFromBuffer_AnalogValues
        (byte[] inBuffer, ref int offset)
        {
            int currentStructNo = FindStructNoByName(6);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        6
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            // The same layout entry and `_IsStandartModbus` flag used for the size calculations
            // are passed, so the decoder steps by the same element sizes.
            _CurrentRecord.m_AnalogValues.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                0,
                maxStructCnt,
                _IsStandartModbus
            );
            return 1;
        }

        /// <summary>
        /// Decodes the alarm and pre-alarm bytes of structure 7, then rebuilds the matching
        /// enable-bit mask. `IsMemberOfStruct` is passed through to the byte-array reader
        /// unchanged.
        /// </summary>
        private int GetFromBuffer_AvarPredSits
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(7);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        7
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            // Both the byte array and the enable mask report the same used count, the size of
            // structure 7. Consumers of either array see matching lengths.
            _CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            // The mask is marked known before it is filled. Every bit is rewritten on each decode,
            // so no stale value from an earlier reply survives.
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;
            // Bit `i` of `_BitsEnable._Vals` takes the value of `GetEnableBit4AvarPredSit(i)` for
            // positions 0 to 97. The index is cast to byte, which holds all of these positions.
            for (int i = 0; i < 98; ++i)
            {
                PutBit
                (
                    _CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals,
                    (byte)i,
                    GetEnableBit4AvarPredSit(i),
                    false
                );
            }
            return 1;
        }

        /// <summary>
        /// Decodes structure 8 into `m_SostInpReg` and sets its used count to that structure's
        /// size. The helpers that follow use the same steps with other structure numbers and
        /// targets: find, throw if missing, decode, record size.
        /// </summary>
        private int GetFromBuffer_SostInpReg
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(8);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        8
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_SostInpReg.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_SostInpReg._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Same steps as the neighbouring helpers for structure 35, but the destination array is a
        /// parameter. The caller can therefore decode this layout into any `ByteValuesArray`; the
        /// full-record decode passes `_CurrentRecord.m_NsReg`.
        /// </summary>
        private int GetFromBuffer_NsReg
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct, ByteValuesArray ar)
        {
            int currentStructNo = FindStructNoByName(35);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        35
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            ar.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            ar._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 37 into `m_SostIm` and records that structure's size as its used
        /// count.
        /// </summary>
        private int GetFromBuffer_SostIM
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(37);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        37
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_SostIm.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_SostIm._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 5 into `m_SystemSost` and records that structure's size as its used
        /// count.
        /// </summary>
        private int GetFromBuffer_SystemSost
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(5);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        5
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_SystemSost.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_SystemSost._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 36 into `m_NomerBlockZ` and records that structure's size as its used
        /// count.
        /// </summary>
        private int GetFromBuffer_NomerBlockZ
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(36);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        36
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_NomerBlockZ.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_NomerBlockZ._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 10 into `m_SostOut` and records that structure's size as its used
        /// count.
        /// </summary>
        private int GetFromBuffer_SostOut
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(10);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        10
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_SostOut.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_SostOut._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 34 into `m_SostInpS` and records that structure's size as its used
        /// count.
        /// </summary>
        private int GetFromBuffer_SostInpS
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(34);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        34
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_SostInpS.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_SostInpS._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 32 into `m_Display`. The used count belongs to the nested `_Display`
        /// array, not to `m_Display` itself.
        /// </summary>
        private int GetFromBuffer_Display
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(32);
            int maxStructCnt = 0;
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        32
                    ),
                    _Services
                );
            }
            maxStructCnt = GetMaxStructCnt(m_InfoModbus[currentStructNo]);
            _CurrentRecord.m_Display.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            _CurrentRecord.m_Display._Display._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[currentStructNo], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Decodes structure 38 into `m_SostReg`. Unlike the other helpers it leaves any used count
        /// untouched, and only the decoder call moves `offset`.
        /// </summary>
        private int GetFromBuffer_SostReg
        (byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int currentStructNo = FindStructNoByName(38);
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        38
                    ),
                    _Services
                );
            }
            _CurrentRecord.m_SostReg.GetFromBuffer
            (
                inBuffer,
                ref offset,
                m_InfoModbus[currentStructNo],
                IsMemberOfStruct,
                _IsStandartModbus
            );
            return 1;
        }

        /// <summary>
        /// Decodes a full-record reply held in `_inBuffer` into `_CurrentRecord`. Returns 0 and
        /// sets `_BadWaitLength` when the byte count is wrong, otherwise 1. A missing structure
        /// description throws.
        /// </summary>
        public int AnalizeReadFullRecordWithExtParams()
        {
            // Expected length comes from the structure currently selected by `m_CurrInfoModbusNo`,
            // measured in its Modbus form.
            int iDevLabelInfoSize = MitetroService.GetModbusStructSize
                (m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            // Byte 2 of a Modbus read response is the data byte count. For example, a structure
            // size of 40 with `m_MbWorkCount` 1 requires that byte to be 40, and anything else
            // rejects the whole reply before decoding.
            if (_inBuffer[2] != iDevLabelInfoSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }
            // Data starts after the three header bytes (address, function, byte count). Every
            // helper below advances this shared offset, so their order must match the record
            // layout.
            int wrkOffset = 3;
            //ссс: Время часов
            GetFromBuffer_Chrono(_inBuffer, ref wrkOffset);

            //пппп: Архив аналоговых входов
            GetFromBuffer_AnalogValues(_inBuffer, ref wrkOffset);

            //лл: Архив байтов остояния аварии и предаварии
            GetFromBuffer_AvarPredSits(_inBuffer, ref wrkOffset, true);

            //ии: Архив регистра состояния входов ИМФ
            GetFromBuffer_SostInpReg(_inBuffer, ref wrkOffset, true);

            //оо: Архив регистра состояния РЕГ
            GetFromBuffer_NsReg(_inBuffer, ref wrkOffset, true, _CurrentRecord.m_NsReg);

            // The actuator state section follows the regulator registers directly.
            GetFromBuffer_SostIM(_inBuffer, ref wrkOffset, true);

            //кк: Архив регистра состояния системы
            GetFromBuffer_SystemSost(_inBuffer, ref wrkOffset, true);

            // The block number section comes last in the first run of sections and is read from
            // wherever the system state read left the offset.
            GetFromBuffer_NomerBlockZ(_inBuffer, ref wrkOffset, true);

            // Structure 9 marks where the second run of sections begins. Its size, not the offset
            // reached so far, decides the next read position.
            int currentStructNo = FindStructNoByName(9);
            if (currentStructNo == -1)
            {
                throw new UserException
                (
                    string.Format
                    (
                        "Не найдено описание для элемента {0}",
                        9
                    ),
                    _Services
                );
            }
            // The offset is re-anchored here instead of continuing from the previous reads.
            // Changing any section before this point therefore does not shift the output,
            // counting-input, display and regulator sections that follow.
            wrkOffset = 3 + MitetroService.GetStructSize
                (m_InfoModbus[currentStructNo], _IsStandartModbus);

            //ппп: Состояние выходов ввода-вывода
            GetFromBuffer_SostOut(_inBuffer, ref wrkOffset, true);

            //сс: Состояние выходов счетных входов
            GetFromBuffer_SostInpS(_inBuffer, ref wrkOffset, true);

            //Ю: Индикатор
            GetFromBuffer_Display(_inBuffer, ref wrkOffset, true);

            //Ю: Состояние регулятора
            GetFromBuffer_SostReg(_inBuffer, ref wrkOffset, true);

            // The last section is read from the offset left by the regulator state decode.
            GetFromBuffer_PredAvapSituations(_inBuffer, ref wrkOffset, true);

            return 1;
        }

        /// <summary>
        /// Builds the attribute record for one driver item from its Kind string and registers it.
        /// Connection and link-state kinds carry no data mapping. Current-value kinds are also put
        /// on the subscription list, tune kinds only on the full list, and any other kind throws.
        /// </summary>
        public ItemAttributesSk124_V5_3 ParseItemAttributes(DriverItem item)
        {
            string kind = item._options.Kind;

            ItemAttributesSk124_V5_3 iAttr = new ItemAttributesSk124_V5_3(item);
            // A zero interval is the default. Only parsers that find an "Interval" property
            // replace it, as `ParseAnalogValues` does.
            iAttr._Interval = new TimeSpan(0);

            bool bAllVariablesCurrent = false;

            // A connection item only supplies the device network address, and that address is kept
            // in `_NetAddress` for the whole device.
            if (item._options.Kind == "Connection")
            {
                IProperty prop = item._options.Properties.Find("NetAddress");
                if (prop == null)
                {
                    new UserException
                    (
                        String.Format
                        (
                            "Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"
                        ),
                        _Services
                    );
                }
                else
                {
                    // The cast is an unboxing conversion, so the property value must be a boxed
                    // `int`, or an `InvalidCastException` follows.
                    _NetAddress = (int)prop.Value;
                }
            }
            else if
            (
                item._options.Kind == "ModemConnected" ||
                item._options.Kind == "Ready4Disconnect" ||
                item._options.Kind == "CanDisconnect"
            )
            {
            }
            else
            {
                // Each branch strips its prefix and hands the rest to a section parser with the
                // CURRENT archive type. For example, "AllVariables.Current.Params.TpW" leaves
                // "TpW" for `ParseAnalogValues`. `Replace` removes every occurrence of the prefix,
                // not only the leading one.
                if (kind.StartsWith("AllVariables.Current.DateTime."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.DateTime.", "");
                    ParseDateTime(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.Params."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.Params.", "");
                    ParseAnalogValues(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.AvarPredSit."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.AvarPredSit.", "");
                    ParseAvarPredSit(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT, false);
                }
                else if (kind.StartsWith("AllVariables.Current.SostInpReg."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SostInpReg.", "");
                    ParseSostInpReg(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.NsReg."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.NsReg.", "");
                    ParseNsReg(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT, false);
                }
                else if (kind.StartsWith("AllVariables.Current.SostIM."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SostIM.", "");
                    ParseSostIM(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.SystemSost."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SystemSost.", "");
                    ParseSystemSost(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.NomerBlockZ."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.NomerBlockZ.", "");
                    ParseNomerBlockZ(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.SostOut."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SostOut.", "");
                    ParseSostOut(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.SostInpS."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SostInpS.", "");
                    ParseSostInpS(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.SostReg."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.SostReg.", "");
                    ParseSostReg(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.Display."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.Display.", "");
                    ParseDisplay(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.AnalogSensors."))
                {
                    // Tune kinds leave `bAllVariablesCurrent` false, so they are kept in
                    // `_attributesArrayAll` but never subscribed.
                    kind = kind.Replace("AllVariables.Tunes.AnalogSensors.", "");
                    ParseAnalogSensors(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.Regulators."))
                {
                    kind = kind.Replace("AllVariables.Tunes.Regulators.", "");
                    ParseRegulators(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.SensorDp."))
                {
                    kind = kind.Replace("AllVariables.Tunes.SensorDp.", "");
                    ParseSensorDp(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.System."))
                {
                    kind = kind.Replace("AllVariables.Tunes.System.", "");
                    ParseSystem(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.IM."))
                {
                    kind = kind.Replace("AllVariables.Tunes.IM.", "");
                    ParseIM(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.Ustavki."))
                {
                    kind = kind.Replace("AllVariables.Tunes.Ustavki.", "");
                    ParseUstavki(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.BazaConst."))
                {
                    kind = kind.Replace("AllVariables.Tunes.BazaConst.", "");
                    ParseBazaC(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.TempGraphiks."))
                {
                    kind = kind.Replace("AllVariables.Tunes.TempGraphiks.", "");
                    ParseTempGraphiks(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Tunes.DayGraphik."))
                {
                    kind = kind.Replace("AllVariables.Tunes.DayGraphik.", "");
                    ParseDayGraphik(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT);
                }
                else if (kind.StartsWith("AllVariables.Current.PredAvarSituations.AvarPredSit."))
                {
                    // These pre-alarm variants reuse the same parsers as the plain AvarPredSit and
                    // NsReg kinds but pass true as the last argument. The plain kinds pass false.
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.PredAvarSituations.AvarPredSit.", "");
                    ParseAvarPredSit(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT, true);
                }
                else if (kind.StartsWith("AllVariables.Current.PredAvarSituations.NsReg."))
                {
                    bAllVariablesCurrent = true;
                    kind = kind.Replace("AllVariables.Current.PredAvarSituations.NsReg.", "");
                    ParseNsReg(item, iAttr, kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT, true);
                }
                else
                {
                    // An unrecognised kind throws before anything is added to the attribute
                    // arrays.
                    throw new UserException
                    (
                        String.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})",
                        item._options.Kind),
                        _Services
                    );
                }
            }

            // Link-state kinds (ModemConnected, Ready4Disconnect, CanDisconnect) and connection
            // items reach this point too, so every accepted item is counted. `_all_items_cnt` is
            // refreshed after each addition.
            _attributesArrayAll.Add(iAttr);
            _all_items_cnt = _attributesArrayAll.GetCount();

            // Only current-record items go on the subscription list that periodic reads serve.
            if (bAllVariablesCurrent)
            {
                _attributesArraySubscribe.Add(iAttr);
            }

            return iAttr;
        }

        /// <summary>
        /// Marks the attribute as an analog value of the given archive type, takes an optional
        /// interval, and maps the short name to the `TLongType` that selects the value.
        /// </summary>
        public void ParseAnalogValues
        (DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.ANALOG_VALUE;

            // When the item has no "Interval" property, the value set before the call is kept;
            // `ParseItemAttributes` sets it to zero.
            IProperty prop = item._options.Properties.Find("Interval");
            if (prop != null)
            {
                // Unboxing cast: the property must hold a `TimeSpan`.
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // Most names map to the member of the same name. The exceptions are "PpW", which maps
            // to QntT, and "Pop", which maps to SizeWork.
            switch (kind)
            {
                case "TpW":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.TpW;
                        break;
                    }
                case "ToW":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.ToW;
                        break;
                    }
                case "TUg":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.TUg;
                        break;
                    }
                case "TMas":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.TMas;
                        break;
                    }
                case "PpW":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.QntT;
                        break;
                    }
                case "Ppar":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.Ppar;
                        break;
                    }
                case "PWosd":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.PWosd;
                        break;
                    }
                case "PMas":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.PMas;
                        break;
                    }
                case "PGas":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.PGas;
                        break;
                    }
                case "PTopka":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.PTopka;
                        break;
                    }
                case "Hb":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.Hb;
                        break;
                    }
                case "O2":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.O2;
                        break;
                    }
                case "CO":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.CO;
                        break;
                    }
                case "Q":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.Q;
                        break;
                    }
                case "Qt":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.Qt;
                        break;
                    }
                case "Pop":
                    {
                        iAttr._AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
                        break;
                    }
                default:
                    {
                        // The message shows the item's full Kind, not the stripped name.
                        // `_ArchType` and `_bigSourceName` are already set on `iAttr` when this
                        // throws.
                        throw new UserException
                        (
                            String.Format
                            (
                                "Необрабатываемый тип данных ({0})", item._options.Kind
                            ),
                            _Services
                        );
                    }
            }
        }
    }
}
