/*
 * Reads the device's full current-state record over Modbus, unpacks it block by block into
 * _CurrentRecord, and turns driver item kind strings into ItemAttributesSk601 entries that later
 * decide which reader produces each OPC value. ParseItemAttributes strips a known kind prefix and
 * hands the remainder to a per-source parser. It adds every attribute to _attributesArrayAll, and
 * current-state attributes also go to _attributesArraySubscribe. ReadAllCurrentValues sets
 * m_MbWorkInd and m_MbWorkCount and requests one CodeWorkAllesNew record through CommonRead.
 * AnalizeReadFullRecordWithExtParams checks the reply length in _inBuffer against that count and
 * walks the buffer with one shared offset, so the GetFromBuffer_* readers must run in the order
 * given there. GetOpcValueByItem routes each item by its _bigSourceName to the matching
 * GetOpcValueByItem4* reader.
 */
using System;
namespace Torleria.OPC.Server.Mitetro.SK601
{
    partial class SK601Device : MitetroDevice
    {
        // /// <summary>
        // /// The record that the GetFromBuffer_* methods below fill while the full current-state
        // /// reply is being parsed. GetOpcValueByItem4* readers take their values from it.
        // /// </summary>
        // private WorkAlles _CurrentRecord;

        // public ItemAttributesSk601Array _attributesArrayAll;
        // /// <summary>
        // /// Элементы подлежащие разбору (подписке)
        // /// </summary>
        // public ItemAttributesSk601Array _attributesArraySubscribe;
        /// <summary>
        /// Appends to excludedIAttrArray each item of iAttrArray whose group is not yet present in
        /// it. All current-state sources (date/time, analog values, alarms, register, output and
        /// input states, display) count as one group. Each tune source is its own group. The
        /// excluded array grows inside the outer loop, so an item added here is also compared
        /// against the later items. Example: for DATE_TIME, ANALOG_VALUE, TUNE_IM and an empty
        /// excluded array, DATE_TIME and TUNE_IM are added and ANALOG_VALUE is not. An excluded
        /// item with any other source name raises a UserException.
        /// </summary>
        public void CreateExcludedItemAttributeArray(ItemAttributesSk601Array iAttrArray, ItemAttributesSk601Array excludedIAttrArray)
        {
            // Each candidate is compared with the excluded array as it stands at that moment,
            // including items appended by earlier passes of this loop.
            for (int i = 0; i < iAttrArray.GetCount(); i++)
            {
                // Once any excluded entry sets isFind, later entries can only set it to true
                // again, so one group match is enough to skip the candidate.
                bool isFind = false;
                ItemAttributesSk601 iAttr = iAttrArray.GetAt(i);
                for (int j = 0; j < excludedIAttrArray.GetCount(); j++)
                {
                    ItemAttributesSk601 excludedIAttr = excludedIAttrArray.GetAt(j);
                    // The group is picked from the excluded entry's source, and the inner switch
                    // then asks whether the candidate belongs to that same group.
                    switch (excludedIAttr._bigSourceName)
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
                            // A candidate whose source is not in this list leaves isFind
                            // unchanged, so a TUNE_IM candidate compared with an ANALOG_VALUE
                            // entry moves on to the next excluded entry.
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
                                    isFind = true;
                                    break;
                            }
                            break;
                        // Each tune source forms a group of one, so TUNES_ANALOG_SENSORS matches
                        // only another TUNES_ANALOG_SENSORS candidate and two different tune
                        // sources never suppress each other.
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_REGULATORS:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_REGULATORS:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SYSTEM:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SYSTEM:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_IM:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_IM:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_USTAVKI:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_USTAVKI:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_BAZA_C:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_BAZA_C:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                                    isFind = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                                    isFind = true;
                                    break;
                            }
                            break;
                        // This throws only while scanning excluded entries. A candidate with an
                        // unlisted source is never matched and gets appended, and any later outer
                        // pass that reaches that entry in the excluded array throws here.
                        default:
                            throw new UserException(string.Format("Необрабатываемый тип при прямом чтении {0}", excludedIAttr._DriverItem._options.Kind), _Services);
                    }
                }
                // Only candidates with no group match are appended, so the result keeps the first
                // item of each group in iAttrArray order.
                if (!isFind)
                {
                    excludedIAttrArray.Add(iAttrArray.GetAt(i));
                }
            }
        }
        /// <summary>
        /// Чтение всех текущих значений
        /// </summary>
        /// <param name="cmdArray"></param>
        /// <returns></returns>
        public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
        {
            // One record is requested, starting at index 0. AnalizeReadFullRecordWithExtParams
            // expects the reply byte count to equal the structure size times m_MbWorkCount, so
            // this value must stay consistent with that check.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            //Если передали команды, то проверяем нужно ли чтение и готовим к чтению
            //А если их нет, то просто читаем
            if (cmdArray != null)
            {
                // A read is needed as soon as one command has a non-zero interval. For example,
                // two commands that both have TimeSpan.Zero return 1 with no request sent, while
                // one command with five seconds causes the read. An empty array also returns 1
                // without a request.
                bool isNeedReadAll = false;
                for (int i = 0; i < cmdArray.GetCount(); i++)
                {
                    if (cmdArray.GetAt(i)._interval != TimeSpan.Zero)
                    {
                        isNeedReadAll = true;
                        break;
                    }
                }

                if (!isNeedReadAll)
                {
                    // Returning 1 here reports success even though nothing was read, so callers
                    // cannot tell a skipped read from a completed one by the return value.
                    return 1;
                }
            }

            // FindStructNoByName returns -1 when m_InfoModbus has no description for the code, and
            // the request size cannot be computed without one, so that case throws.
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeWorkAllesNew);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeWorkAllesNew), _Services);
            }
            // The request length comes from the CodeWorkAllesNew description under the current
            // _IsStandartModbus setting, and cmdArray is passed through, null included. Any
            // CommonRead result below 1 is reported as 0.
            if (CommonRead(TModbusNames.CodeWorkAllesNew, MitetroService.GetModbusStructSize(m_InfoModbus[iStructNo], _IsStandartModbus),
                ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS, cmdArray) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// The date/time block is read first and only advances offset by whatever
        /// m_Chrono.GetFromBuffer consumes. It looks up no structure description.
        /// </summary>
        int GetFromBuffer_Chrono(byte[] inBuffer, ref int offset)
        {
            _CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset);
            return 1;
        }
        /// <summary>
        /// Analog values are read as elements 0 through cnt of the CodeWorkValM description, where
        /// cnt comes from GetMaxStructCnt on that description.
        /// </summary>
        int GetFromBuffer_AnalogValues(byte[] inBuffer, ref int offset)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeWorkValM);
            int cnt = 0;
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeWorkValM), _Services);
            }
            cnt = GetMaxStructCnt(m_InfoModbus[iStructNo]);

            // The element range 0..cnt and the standard/non-standard layout flag decide how far
            // offset moves for the blocks that follow.
            _CurrentRecord.m_AnalogValues.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo], 0, cnt, _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// The byte values are filled from the buffer, the used-count of both the byte array and
        /// the enable-bit array is set to the structure size, and the enable bits are then rebuilt
        /// from GetEnableBit4AvarPredSit, so they are marked known.
        /// </summary>
        int GetFromBuffer_AvarPredSits(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeWorkAwarPredSit);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeWorkAwarPredSit), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            // IsMemberOfStruct is passed through unchanged. The full-record parser always passes
            // true.
            _CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);
            // Clearing _IsUnknown here means the enable bits count as valid after every parse,
            // whatever the bit loop below writes.
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;
            //Особые уставки АПС
            for (int i = 0; i < 113; i++)
            {
                // Indexes 0 to 112 are each set from GetEnableBit4AvarPredSit. The highest index,
                // 112, fits in the byte cast.
                PutBit(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, (byte)i,
                    GetEnableBit4AvarPredSit(i), false);
            }

            return 1;
        }
        /// <summary>
        /// This follows the same pattern as the other struct readers: look up the description, fill
        /// the target from the buffer at offset, and record the structure size as its used-count.
        /// </summary>
        int GetFromBuffer_SostInpReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSostInpReg);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSostInpReg), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_SostInpReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_SostInpReg._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);
            return 1;
        }
        /// <summary>
        /// The target array is a parameter rather than a fixed _CurrentRecord field, so the same
        /// parsing can fill any ByteValuesArray. The full-record parser passes
        /// _CurrentRecord.m_NsReg.
        /// </summary>
        int GetFromBuffer_NsReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct, ByteValuesArray ar)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeNsReg);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeNsReg), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            ar.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            // The used-count is written to the passed array, not to _CurrentRecord, so a caller
            // that passes another array sees the count there.
            ar._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// This fills m_SostIm from the CodeSostIm description and sets its used-count to the
        /// structure size.
        /// </summary>
        int GetFromBuffer_SostIM(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSostIm);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSostIm), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_SostIm.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_SostIm._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// This fills m_SystemSost from the CodeSost description and sets its used-count to the
        /// structure size.
        /// </summary>
        int GetFromBuffer_SystemSost(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSost);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSost), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_SystemSost.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_SystemSost._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// This fills m_NomerBlockZ from the CodeNumBlokZ description. It is the last block read
        /// before the parser moves offset to the fixed position after the CodeWorkAlles structure.
        /// </summary>
        int GetFromBuffer_NomerBlockZ(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeNumBlokZ);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeNumBlokZ), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_NomerBlockZ.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_NomerBlockZ._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// This is the first block read after the offset reset, so it starts right after the
        /// CodeWorkAlles structure in the reply.
        /// </summary>
        int GetFromBuffer_SostOut(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSostOut);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSostOut), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_SostOut.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_SostOut._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// This fills m_SostInpS from the CodeSostInp description and sets its used-count to the
        /// structure size.
        /// </summary>
        int GetFromBuffer_SostInpS(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSostInp);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSostInp), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_SostInpS.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_SostInpS._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// The used-count here goes on the nested _Display array rather than on m_Display itself.
        /// </summary>
        int GetFromBuffer_Display(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeDisplayN);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeDisplayN), _Services);
            }

            GetMaxStructCnt(m_InfoModbus[iStructNo]);

            _CurrentRecord.m_Display.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_Display._Display._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            return 1;
        }
        /// <summary>
        /// Unlike the other struct readers, this one neither calls GetMaxStructCnt nor sets a
        /// _UsedParamsCnt; it only fills m_SostReg and advances offset.
        /// </summary>
        int GetFromBuffer_SostReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeSostReg);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeSostReg), _Services);
            }

            _CurrentRecord.m_SostReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[iStructNo],
                IsMemberOfStruct, _IsStandartModbus);

            return 1;
        }

        /// <summary>
        /// Разбор информации при полном чтении
        /// </summary>
        /// <returns></returns>
        public int AnalizeReadFullRecordWithExtParams()
        {
            // The expected size comes from whichever description m_CurrInfoModbusNo selects, and
            // _inBuffer[2] holds the reply's data byte count. With svSize 120 and m_MbWorkCount 1,
            // the reply must report 120 bytes, or _BadWaitLength is set and 0 is returned before
            // any parsing.
            int svSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != svSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3; //Так как мы пропускаем заголовок чтобы не нарушить выравнивание
            //(3=служебный полдь+Null+длина блока данных)
            GetFromBuffer_Chrono(_inBuffer, ref offset);
            GetFromBuffer_AnalogValues(_inBuffer, ref offset);
            GetFromBuffer_AvarPredSits(_inBuffer, ref offset, true);
            GetFromBuffer_SostInpReg(_inBuffer, ref offset, true);
            // m_NsReg is passed explicitly because GetFromBuffer_NsReg writes into whatever array
            // it is given.
            GetFromBuffer_NsReg(_inBuffer, ref offset, true, _CurrentRecord.m_NsReg);
            GetFromBuffer_SostIM(_inBuffer, ref offset, true);
            GetFromBuffer_SystemSost(_inBuffer, ref offset, true);
            GetFromBuffer_NomerBlockZ(_inBuffer, ref offset, true);
            // The remaining blocks are located from the size of the CodeWorkAlles structure,
            // not from where the readers above stopped.
            int iStructNo = FindStructNoByName((int)TModbusNames.CodeWorkAlles);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}",
                    (int)TModbusNames.CodeWorkAlles), _Services);
            }
            // For example, if the CodeWorkAlles structure size is 200, SostOut is read from byte
            // 203, whatever offset the NomerBlockZ reader left behind.
            offset = 3 + MitetroService.GetStructSize(m_InfoModbus[iStructNo], _IsStandartModbus);

            GetFromBuffer_SostOut(_inBuffer, ref offset, true);
            GetFromBuffer_SostInpS(_inBuffer, ref offset, true);
            GetFromBuffer_Display(_inBuffer, ref offset, true);
            GetFromBuffer_SostReg(_inBuffer, ref offset, true);
            // This continues from the offset left by the SostReg reader and is the last block
            // taken from the reply.
            GetFromBuffer_PredAvapSituations(_inBuffer, ref offset, true);

            return 1;
        }
        /// <summary>
        /// Every item gets an attribute with a zero interval and is added to _attributesArrayAll.
        /// Only kinds with an AllVariables.Current prefix are also added to the subscription array.
        /// </summary>
        public ItemAttributesSk601 ParseItemAttributes(DriverItem item)
        {
            string twoPartName = item._options.Kind;
            ItemAttributesSk601 iAttr = new ItemAttributesSk601(item);
            iAttr._Interval = TimeSpan.Zero;

            bool isSubscribedItem = false;
            // A Connection item only supplies the network address and gets no source or archive
            // type of its own.
            if (item._options.Kind == "Connection")
            {
                AlvaVio.MasterOpc.Common.IProperty prop = item._options.Properties.Find("NetAddress");
                if (prop == null)
                {
                    UserException tmpErr = new UserException(
                        string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"), _Services);
                }
                else
                {
                    // The cast assumes the NetAddress property value is a boxed int; any other
                    // type throws InvalidCastException.
                    _NetAddress = (int)prop.Value;
                }
            }
            else if (item._options.Kind != "ModemConnected" &&
                item._options.Kind != "Ready4Disconnect" &&
                item._options.Kind != "CanDisconnect")
            {
                // Prefixes are tested in this order and the first match wins. Replace then strips
                // the prefix, so "AllVariables.Current.Params.QntT" reaches ParseAnalogValues as
                // "QntT".
                if (twoPartName.StartsWith("AllVariables.Current.DateTime."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.DateTime.", "");
                    ParseDateTime(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.Params."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.Params.", "");
                    ParseAnalogValues(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.AvarPredSit."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.AvarPredSit.", "");
                    // The false flag marks a plain alarm item, as opposed to the
                    // PredAvarSituations branch below, which passes true for the same parser.
                    ParseAvarPredSit(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT, false /*Это не пред ав ситуация*/);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SostInpReg."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SostInpReg.", "");
                    ParseSostInpReg(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.NsReg."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.NsReg.", "");
                    ParseNsReg(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT, false /*Нс регистра не пред ав ситуация*/);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SostIM."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SostIM.", "");
                    ParseSostIM(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SystemSost."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SystemSost.", "");
                    ParseSystemSost(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.NomerBlockZ."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.NomerBlockZ.", "");
                    ParseNomerBlockZ(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SostOut."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SostOut.", "");
                    ParseSostOut(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SostInpS."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SostInpS.", "");
                    ParseSostInpS(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.SostReg."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.SostReg.", "");
                    ParseSostReg(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.Display."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.Display.", "");
                    ParseDisplay(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.AnalogSensors."))
                {
                    // Tune kinds leave isSubscribedItem false, so they go only to
                    // _attributesArrayAll and never into the subscription array.
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.AnalogSensors.", "");
                    ParseAnalogSensors(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.Regulators."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.Regulators.", "");
                    ParseRegulators(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.SensorDp."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.SensorDp.", "");
                    ParseSensorDp(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.System."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.System.", "");
                    ParseSystem(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.IM."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.IM.", "");
                    ParseIM(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.Ustavki."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.Ustavki.", "");
                    ParseUstavki(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.BazaConst."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.BazaConst.", "");
                    ParseBazaC(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.TempGraphiks."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.TempGraphiks.", "");
                    ParseTempGraphiks(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Tunes.DayGraphik."))
                {
                    twoPartName = twoPartName.Replace("AllVariables.Tunes.DayGraphik.", "");
                    ParseDayGraphik(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.PredAvarSituations.AvarPredSit."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.PredAvarSituations.AvarPredSit.", "");
                    ParseAvarPredSit(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT, true /*Это пред ав ситуация*/);
                }
                else if (twoPartName.StartsWith("AllVariables.Current.PredAvarSituations.NsReg."))
                {
                    isSubscribedItem = true;
                    twoPartName = twoPartName.Replace("AllVariables.Current.PredAvarSituations.NsReg.", "");
                    ParseNsReg(item, iAttr, twoPartName, ItemAttributesSk601.ARCHIVE_TYPE.CURRENT, true /*Нс регистра пред ав ситуация*/);
                }
                else
                {
                    // An unknown kind throws before either array is touched, so no attribute is
                    // recorded for it.
                    throw new UserException(string.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})",
                        item._options.Kind), _Services);
                }
            }
            // _all_items_cnt is refreshed after every add, so it always equals the size of
            // _attributesArrayAll.
            _attributesArrayAll.Add(iAttr);
            _all_items_cnt = _attributesArrayAll.GetCount();
            if (isSubscribedItem) _attributesArraySubscribe.Add(iAttr);
            return iAttr;
        }

        /// <summary>
        /// The archive type and source group are set before the kind switch, so an unknown kind
        /// throws after iAttr has already been partly filled.
        /// </summary>
        public void ParseAnalogValues(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.ANALOG_VALUE;

            // Without an Interval property, the interval keeps the value it had on entry; from
            // ParseItemAttributes that is TimeSpan.Zero, which ReadAllCurrentValues treats as not
            // needing a read.
            AlvaVio.MasterOpc.Common.IProperty prop = item._options.Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }
            // Each accepted kind maps one-to-one to the TLongType member of the same name, and
            // matching is case-sensitive.
            switch (kind)
            {
                case "TacInpL":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TacInpL;
                    break;
                case "TacInpR":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TacInpR;
                    break;
                case "TacOutL":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TacOutL;
                    break;
                case "TacOutR":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TacOutR;
                    break;
                case "QntT":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.QntT;
                    break;
                case "TnzL":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TnzL;
                    break;
                case "TnzR":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.TnzR;
                    break;
                case "PWosd":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.PWosd;
                    break;
                case "PGas":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.PGas;
                    break;
                case "PTopkaL":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.PTopkaL;
                    break;
                case "PTopkaR":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.PTopkaR;
                    break;
                case "HaL":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.HaL;
                    break;
                case "HaR":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.HaR;
                    break;
                case "Q":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.Q;
                    break;
                case "Qt":
                    iAttr._AnalogValLongType = MbAnalogParams.TLongType.Qt;
                    break;
                default:
                    // The message shows the item's full Kind, not the stripped name that failed to
                    // match.
                    throw new UserException(string.Format("Необрабатываемый тип данных ({0})",
                        item._options.Kind), _Services);
            }
        }
        public override AlvaVio.OPC.OpcValue GetOpcValueByItem(DriverItem item)
        {
            // A null item is rejected before any lookup, since the connection check and the
            // attribute cast both dereference it.
            if (item == null)
            {
                throw new UserException("Недопустимое значение параметра!", _Services);
            }

            ItemAttributesSk601 iAttr = null;

            // Connection items are tried first. A non-null result ends the call, so those items
            // never need an ItemAttributesSk601 with a source group.
            AlvaVio.OPC.OpcValue res = GetOpcValueByItem4Connection(item);
            if (res != null)
            {
                return res;
            }

            // The explicit cast throws InvalidCastException if _iAttr holds a different attribute
            // type; a null _iAttr passes the cast and is caught by the check below.
            iAttr = (ItemAttributesSk601)item._iAttr;
            if (iAttr == null)
            {
                throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), _Services);
            }

            // The cases cover the same twelve current-state sources and nine tune sources that
            // CreateExcludedItemAttributeArray groups, each routed to its own reader.
            switch (iAttr._bigSourceName)
            {
                case ItemAttributesSk601.BIG_SOURCE_NAME.DATE_TIME:
                    return GetOpcValueByItem4DateTime(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.ANALOG_VALUE:
                    return GetOpcValueByItem4AnalogValues(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    return GetOpcValueByItem4AvarPredSit(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_REG:
                    return GetOpcValueByItem4SostInpReg(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.NS_REG:
                    return GetOpcValueByItem4NsReg(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_IM:
                    return GetOpcValueByItem4SostIM(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SYSTEM_SOST:
                    return GetOpcValueByItem4SystemSost(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                    return GetOpcValueByItem4NomerBlockZ(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_OUT:
                    return GetOpcValueByItem4SostOut(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_S:
                    return GetOpcValueByItem4SostInpS(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.SOST_REG:
                    return GetOpcValueByItem4SostReg(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.DISPLAY:
                    return GetOpcValueByItem4Display(iAttr);

                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                    return GetOpcValueByItem4AnalogSensors(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_REGULATORS:
                    return GetOpcValueByItem4Regulators(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                    return GetOpcValueByItem4SensorDp(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SYSTEM:
                    return GetOpcValueByItem4System(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_IM:
                    return GetOpcValueByItem4IM(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_USTAVKI:
                    return GetOpcValueByItem4Ustavki(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_BAZA_C:
                    return GetOpcValueByItem4BazaC(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                    return GetOpcValueByItem4TempGraphik(iAttr);
                case ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                    return GetOpcValueByItem4DayGraphik(iAttr);

                // An attribute whose _bigSourceName is none of the listed sources, such as one
                // left unset by a connection-state kind, ends up here and throws.
                default:
                    throw new UserException(string.Format("Необрабатываемый тип данных (элемент {0})",
                        item._options.Kind), _Services);
            }
        }
    }
}
