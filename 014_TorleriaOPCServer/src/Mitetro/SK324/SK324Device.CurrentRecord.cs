/*
 * Handles an SK324 device's current-record data. It reads the full record over Modbus, unpacks the
 * reply into _CurrentRecord, turns OPC item Kind strings into ItemAttributesSk324 objects, and
 * turns those attributes back into OPC values. ParseItemAttributes fills each attribute's source
 * group, archive type and index, and registers it in _attributesArrayAll; Current items also go
 * into _attributesArraySubscribe. AnalizeReadFullRecordWithExtParams walks _inBuffer from the
 * header onward. It hands each block to a GetFromBuffer_ helper, and each helper moves a shared
 * offset forward. GetOpcValueByItem later reads the parsed arrays, and uses the bit helpers and
 * enable bits to decide between a good value and a bad quality.
 */
using System;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

using CtorleriaService;


namespace Torleria.OPC.Server.Mitetro.SK324
{
    partial class SK324Device : MitetroDevice
    {
        /// <summary>
        /// Appends to excludedIAttrArray each item of iAttrArray whose group is not yet present
        /// there. All current-record kinds, DATE_TIME through SOST_IM_INP, count as one group, and
        /// each TUNE kind is a group of its own. The inner loop reads GetCount again on every pass,
        /// so an item appended in one pass is seen by later passes and at most one item per group
        /// is added. Example: iAttrArray = [ANALOG_VALUE, DATE_TIME, TUNE_IM] with an empty
        /// excluded list. ANALOG_VALUE is added because there is nothing to compare against.
        /// DATE_TIME then matches it and is skipped, and TUNE_IM is added.
        /// </summary>
        public void CreateExcludedItemAttributeArray(ItemAttributesSk324Array iAttrArray, ItemAttributesSk324Array excludedIAttrArray)
        {
            int i = 0;
            for (i = 0; i < iAttrArray.GetCount(); i++)
            {// цикл по всем NODE Tag
                // add becomes true as soon as any listed entry shares this item's group, and it
                // starts as false again for each outer item.
                var add = false;
                ItemAttributesSk324 iAttr = iAttrArray.GetAt(i);

                for (var j = 0; j < excludedIAttrArray.GetCount(); j++)
                {
                    ItemAttributesSk324 iAttr1 = excludedIAttrArray.GetAt(j);

                    // The outer switch picks the group of the entry already in the list, and the
                    // inner switch tests whether the candidate belongs to that same group.
                    switch (iAttr1._bigSourceName)
                    {

                        // These eleven kinds form a single group, so any one current-record entry
                        // in the list blocks every other current-record candidate.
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
                            {
                                switch (iAttr._bigSourceName)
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
                                        add = true;
                                        break;
                                }
                                break;
                            }
                        // Each tune kind matches only a candidate of exactly the same kind, so
                        // different tune kinds never block each other.
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SYSTEM:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SYSTEM:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM:
                                    add = true;
                                    break;
                            }
                            break;                        
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_BAZA_C:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_BAZA_C:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_ZADV:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_ZADV:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS_GR:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS_GR:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SENSORS_DP:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SENSORS_DP:
                                    add = true;
                                    break;
                            }
                            break;
                        case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM_INP:
                            switch(iAttr._bigSourceName)
                            {
                                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM_INP:
                                    add = true;
                                    break;
                            }
                            break;
                        // A listed entry whose kind is outside these cases stops the whole pass,
                        // with an exception naming that entry's Kind.
                        default:
                            throw new UserException(String.Format("Необрабатываемый тип при прямом чтении {0}", iAttr1._DriverItem._options.Kind), _Services);
                    }
                }

                // The candidate itself, taken from iAttrArray, is appended and becomes a blocker
                // for the rest of the outer loop.
                if (add == false)
                {
                    excludedIAttrArray.Add(iAttrArray.GetAt(i));
                }
                
            }
        }

        /// <summary>
        /// Чтение всех регистров
        /// </summary>
        /// <returns></returns>
        public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
        {
            // Resets the work index and count before each read. GetFromBuffer_NasosWork indexes
            // m_NasosWork from m_MbWorkInd, and the length check in
            // AnalizeReadFullRecordWithExtParams multiplies by m_MbWorkCount.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            // When a command list is given, the method returns 1 without any traffic if every
            // command has a zero interval; an empty list counts as that case. Intervals stay zero
            // unless a parser such as ParseAnalogValues took one from the item's Interval
            // property.
            if (cmdArray != null)
            {
                var exists = false;
                for (var i = 0; i < cmdArray.GetCount(); i++)
                {
                    if (cmdArray.GetAt(i)._interval != TimeSpan.Zero)
                    {
                        exists = true;
                        break;
                    }
                }
                if (exists != true) return 1;
            }

            // Finds the descriptor of the full-record structure, whose Modbus size sets the length
            // of the request; without it nothing can be read, so the method throws.
            int n = FindStructNoByName((int)TModbusNames.CodeWorkAllesNew);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAllesNew), _Services);
            }
            // With no command list, CommonRead builds a READ_FULL_RECORD request of the
            // structure's size. The method returns 0 if that fails and 1 otherwise.
            if (cmdArray == null)
            {
                if (CommonRead(TModbusNames.CodeWorkAllesNew, MitetroService.GetModbusStructSize(m_InfoModbus[n], _IsStandartModbus), ModbusCommand.CommandEnum.READ_FULL_RECORD, cmdArray) < 1)
                    return 0;
            }
            else
            {
                // m_CurrInfoModbusNo is stored before Transmit because
                // AnalizeReadFullRecordWithExtParams sizes the expected reply from
                // m_InfoModbus[m_CurrInfoModbusNo].
                m_CurrInfoModbusNo = n;
                if (Transmit(cmdArray) < 1)
                    return 0;
            }
            return 1;
        }

        private int GetFromBuffer_Chrono(byte[] inBuffer, ref int offset)
        {
            // The chrono block moves offset forward by itself; this helper only forwards the call
            // and always returns 1.
            _CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset);
            return 1;
        }
        private int GetFromBuffer_AnalogValues(byte[] inBuffer, ref int offset)
        {
            int n;
            int entrySize;
            // Every helper below follows the same pattern. It looks up the descriptor by its code,
            // throws a UserException if the descriptor is missing, parses with that descriptor,
            // and leaves offset just past the consumed bytes.
            n = FindStructNoByName((int)TModbusNames.CodeInputParams);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeInputParams), _Services);
            }
            // entrySize, the maximum structure count from the descriptor, is passed as the number
            // of values to read, starting at index 0.
            entrySize = GetMaxStructCnt(m_InfoModbus[n]);
            _CurrentRecord.m_AnalogValues.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], 0, entrySize,  _IsStandartModbus);
            return 1;
        }
        private int GetFromBuffer_AvarPredSits(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int n;
            n = FindStructNoByName((int)TModbusNames.CodeAvarPredSits);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeAvarPredSits), _Services);
            }
            GetMaxStructCnt(m_InfoModbus[n]);
            _CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], IsMemberOfStruct, _IsStandartModbus);
            // The value bytes and the enable bits both take the structure size from GetStructSize
            // as their used count, so the two arrays stay the same length.
            _CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            // The enable array is marked as known, and bits 0 to 384 are all set, because
            // GetEnableBit4AvarPredSit returns 1 for every index. With the MSB-first layout these
            // 385 bits span bytes 0 to 48, so _Vals must hold at least 49 bytes. As a result
            // GetOpcValueByItem4AvarPredSit reports GOOD for every bit index in that range.
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;
            for(int i = 0; i < 385; i++)
            {
                PutBit( _CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, i, GetEnableBit4AvarPredSit(i), false);
            }
            return 1;
        }
        private int GetFromBuffer_NasosWork(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int n;
            int i;
            int entrySize;
            n = FindStructNoByName((int)TModbusNames.CodeNasosGr);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeNasosGr), _Services);
            }
            // entrySize entries are parsed one after another into m_NasosWork, starting at
            // m_MbWorkInd. ReadAllCurrentValues sets m_MbWorkInd to 0, so the entries land at
            // indexes 0 to entrySize-1, and the array needs at least m_MbWorkInd+entrySize slots.
            entrySize = GetMaxStructCnt(m_InfoModbus[n]);
            for (i = 0; i < entrySize; i++)
            {
                _CurrentRecord.m_NasosWork[m_MbWorkInd + i].GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], IsMemberOfStruct, _IsStandartModbus);
            }
            return 1;
        }

        private int GetFromBuffer_SostInpM(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int n;
            n = FindStructNoByName((int)TModbusNames.CodeSostInpStructM);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeSostInpStructM), _Services);
            }
            GetMaxStructCnt(m_InfoModbus[n]);
            _CurrentRecord.m_SostInpM.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], IsMemberOfStruct, _IsStandartModbus);
            // The used count is set only after parsing, from the descriptor's structure size.
            _CurrentRecord.m_SostInpM._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            return 1;
        }

        private int GetFromBuffer_Display(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int n;
            n = FindStructNoByName((int)TModbusNames.CodeDisplayStruct);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeDisplayStruct), _Services);
            }
            GetMaxStructCnt(m_InfoModbus[n]);
            _CurrentRecord.m_Display.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], IsMemberOfStruct, _IsStandartModbus);
            // Here the used count goes to the inner _Display member, not to m_Display itself.
            _CurrentRecord.m_Display._Display._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Generic form for plain byte arrays: the caller supplies the target array and the
        /// structure code. AnalizeReadFullRecordWithExtParams uses it for SystemSost and SostOut.
        /// </summary>
        private int GetFromBuffer_ByteArray(byte[] inBuffer, ref int offset, bool IsMemberOfStruct, ByteValuesArray array, TModbusNames name)
        {
            int n;
            n = FindStructNoByName((int)name);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)name), _Services);
            }
            GetMaxStructCnt(m_InfoModbus[n]);
            array.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[n], IsMemberOfStruct, _IsStandartModbus);
            array._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            return 1;
        }

        /// <summary>
        /// Unpacks a reply in _inBuffer into _CurrentRecord. The length check is skipped when the
        /// current command is READ_FULL_RECORD. Otherwise the byte at index 2, which is the
        /// byte-count field of a Modbus read response, must equal structure size × m_MbWorkCount.
        /// On a mismatch the method sets _BadWaitLength and returns 0 with nothing parsed. Blocks
        /// are read in a fixed order, each helper moving offset past what it consumed, so inserting
        /// or reordering a call shifts every later field.
        /// </summary>
        public int AnalizeReadFullRecordWithExtParams()
        {
            int entrySize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_CurrentCommand != ModbusCommand.CommandEnum.READ_FULL_RECORD
                && _inBuffer[2] != entrySize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            // Parsing starts right after the response header, which is LenHeaderRespMod bytes
            // long.
            int offset = LenHeaderRespMod;

            GetFromBuffer_Chrono(_inBuffer, ref offset);
            GetFromBuffer_AnalogValues(_inBuffer, ref offset);
            GetFromBuffer_AvarPredSits(_inBuffer, ref offset, true);
            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SystemSost, TModbusNames.CodeSost);
            // The switching counter is a 2-byte field between SystemSost and SostOut. It is read
            // through GetAndReverseUshortFromArray, and offset is advanced by hand because that
            // call takes offset by value.
            _CurrentRecord.m_SwitchingCounter = Service.GetAndReverseUshortFromArray(_inBuffer, offset, _Services);
            offset += 2;
            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SostOut, TModbusNames.CodeSostOut);
            GetFromBuffer_NasosWork(_inBuffer, ref offset, true);
            GetFromBuffer_SostInpM(_inBuffer, ref offset, true);
            // Fixed-length raw blocks of 8, 8, 22 and 2 bytes (40 bytes in all) follow the
            // pump-input state, in this order.
            GetFromBuffer_NBytes(_inBuffer, ref offset, _CurrentRecord.m_SostZadvNasos, 8);
            GetFromBuffer_NBytes(_inBuffer, ref offset, _CurrentRecord.m_SostZadvNasosAfter, 8);
            GetFromBuffer_NBytes(_inBuffer, ref offset, _CurrentRecord.m_SostZadv, 22);
            GetFromBuffer_NBytes(_inBuffer, ref offset, _CurrentRecord.m_SostImInp, 2);

            // Display does not follow the blocks above. offset is reset to the header length plus
            // the structure size of descriptor code 9, so Display is read from there no matter
            // where the earlier parsing ended.
            int n = FindStructNoByName(9);
            if (n == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", 9), _Services);
            }
            offset = LenHeaderRespMod + MitetroService.GetStructSize(m_InfoModbus[n], _IsStandartModbus);
            GetFromBuffer_Display(_inBuffer, ref offset, true);
            
            // The helpers' return values are not checked; each of them either returns 1 or throws.
            return 1;
        }



        #region Объявления функций разбора
        /// <summary>
        /// Builds the attribute object for a driver item from its Kind string. Kind is matched by
        /// prefix, and the prefix is removed. The remainder goes, together with the item and the
        /// CURRENT archive type, to a type-specific parser that sets the source group and indexes.
        /// Every prefix ends in a dot, so "AllVariables.Current.SostZadvNasos.x" cannot match the
        /// "SostZadv." branch, and these branches do not depend on their order. Unknown kinds
        /// throw; every other item is recorded in _attributesArrayAll.
        /// </summary>
        public ItemAttributesSk324 ParseItemAttributes(DriverItem item)
        {
            string kind = item._options.Kind;
            ItemAttributesSk324 iAttr = new ItemAttributesSk324(item);

            // The interval starts at zero and changes only in parsers that read an Interval
            // property. ReadAllCurrentValues skips reading when every command interval is zero.
            iAttr._Interval = TimeSpan.Zero;
            // subscribe becomes true only in the Current.* branches. Connection items and Tunes.*
            // items go into the full list only.
            bool subscribe = false;

            // For a connection item, the NetAddress property is stored on the device, and the cast
            // requires its value to be a boxed int.
            if (item._options.Kind == "Connection")
            {
                IProperty prop = item._options.Properties.Find("NetAddress");
                if (prop == null)
                {
                    // Ошибка в использовании идентификаторов (свойства не найдены)!
                    new UserException(string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"), _Services);
                }
                else
                {
                    _NetAddress = (int)prop.Value;
                }
            }            
            else if (item._options.Kind == "ModemConnected" || item._options.Kind == "Ready4Disconnect" || item._options.Kind == "CanDisconnect")
            {
                //всё хорошо обрабатывается в методе GetOpcValueByItem
            }
            
            else if (kind.StartsWith("AllVariables.Current.DateTime."))
            {
                subscribe = true;

                // Strips the prefix so the parser gets only the tail. For example,
                // "AllVariables.Current.Params.3" leaves "3".
                kind = kind.Replace("AllVariables.Current.DateTime.", "");

                ParseDateTime(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.Params."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.Params.", "");

                ParseAnalogValues(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.AvarPredSit."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.AvarPredSit.", "");

                ParseAvarPredSit(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostInpNasos."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostInpNasos.", "");

                ParseSostInpNasos(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostInputs."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostInputs.", "");

                ParseSostInputs(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SystemSost."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SystemSost.", "");

                ParseSystemSost(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostOut."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostOut.", "");

                ParseSostOut(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.Display."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.Display.", "");

                ParseDisplay(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.AnalogSensors."))
            {
                // Tunes branches leave subscribe false, so these attributes are kept in
                // _attributesArrayAll only.
                kind = kind.Replace("AllVariables.Tunes.AnalogSensors.", "");

                ParseAnalogSensors(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.Zadv."))
            {
                kind = kind.Replace("AllVariables.Tunes.Zadv.", "");

                ParseZadv(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.NasosGr."))
            {
                kind = kind.Replace("AllVariables.Tunes.NasosGr.", "");

                ParseNasosGr(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.Nasos."))
            {
                kind = kind.Replace("AllVariables.Tunes.Nasos.", "");

                ParseNasos(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.System."))
            {
                kind = kind.Replace("AllVariables.Tunes.System.", "");

                ParseSystem(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.IM."))
            {
                kind = kind.Replace("AllVariables.Tunes.IM.", "");

                ParseIM(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }            
            else if (kind.StartsWith("AllVariables.Tunes.BazaConst."))
            {
                kind = kind.Replace("AllVariables.Tunes.BazaConst.", "");

                ParseBazaC(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.SensorsDp."))
            {
                kind = kind.Replace("AllVariables.Tunes.SensorsDp.", "");

                ParseSensorsDp(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Tunes.ImInp."))
            {
                kind = kind.Replace("AllVariables.Tunes.ImInp.", "");

                ParseImInp(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostZadvNasos."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostZadvNasos.", "");

                // Both SostZadvNasos prefixes call ParseSostZadvNasos with just the stripped
                // suffix. The item passed alongside still carries the full Kind.
                ParseSostZadvNasos(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostZadvNasosAfter."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostZadvNasosAfter.", "");

                ParseSostZadvNasos(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.SostZadv."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.SostZadv.", "");

                ParseSostZadv(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }
            else if (kind.StartsWith("AllVariables.Current.ImInp."))
            {
                subscribe = true;

                kind = kind.Replace("AllVariables.Current.ImInp.", "");

                ParseSostImInp(item, iAttr, kind, ItemAttributesSk324.ARCHIVE_TYPE.CURRENT);
            }

            else
            {
                // Any other Kind, including one outside "AllVariables.", is rejected before
                // anything is added to the lists.
                throw new UserException(String.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})", item._options.Kind), _Services);
            }

            // _all_items_cnt is set to the count of the full list after every add, so the two
            // always agree.
            _attributesArrayAll.Add(iAttr);
            _all_items_cnt = _attributesArrayAll.GetCount();
            if (subscribe) _attributesArraySubscribe.Add(iAttr);
            return iAttr;
        }

        


        /// <summary>
        /// Resolves the current OPC value for an item. Connection-related items are answered first
        /// by GetOpcValueByItem4Connection, and a non-null result is returned as it is. Otherwise
        /// item._iAttr must hold an ItemAttributesSk324, or the cast throws. The attribute's group
        /// then selects the per-group getter. The groups here are the same ones
        /// CreateExcludedItemAttributeArray recognizes.
        /// </summary>
        public override OpcValue GetOpcValueByItem(DriverItem item)
        {
            if (item == null)
            {
                throw new UserException("Недопустимое значение параметра!", _Services);
            }

            ItemAttributesSk324 iAttr = null;

            OpcValue res = GetOpcValueByItem4Connection(item);
            if (res != null)
            {
                return res;
            }

            iAttr = (ItemAttributesSk324)(item._iAttr);

            if (iAttr == null)
            {
                throw new UserException(String.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), _Services);
            }

            switch (iAttr._bigSourceName)
            {
                case ItemAttributesSk324.BIG_SOURCE_NAME.DATE_TIME:
                    return GetOpcValueByItem4DateTime(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.ANALOG_VALUE:
                    return GetOpcValueByItem4AnalogValues(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    return GetOpcValueByItem4AvarPredSit(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INP_NASOS:
                    return GetOpcValueByItem4SostInpNasos(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INPUTS:
                    return GetOpcValueByItem4SostInputs(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SYSTEM_SOST:
                    return GetOpcValueByItem4SystemSost(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_OUT:
                    return GetOpcValueByItem4SostOut(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.DISPLAY:
                    return GetOpcValueByItem4Display(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                    return GetOpcValueByItem4AnalogSensors(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_ZADV:
                    return GetOpcValueByItem4Zadv(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SYSTEM:
                    return GetOpcValueByItem4System(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM:
                    return GetOpcValueByItem4IM(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_BAZA_C:
                    return GetOpcValueByItem4BazaC(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS_GR:
                    return GetOpcValueByItem4NasosGr(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS:
                    return GetOpcValueByItem4Nasos(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SENSORS_DP:
                    return GetOpcValueByItem4SensorsDp(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM_INP:
                    return GetOpcValueByItem4ImInp(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV_NASOS:
                    return GetOpcValueByItem4SostZadvNasos(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV:
                    return GetOpcValueByItem4SostZadv(iAttr);
                case ItemAttributesSk324.BIG_SOURCE_NAME.SOST_IM_INP:
                    return GetOpcValueByItem4SostImInp(iAttr);
                // A group with no getter ends in a UserException naming the item's Kind.
                default:
                    throw new UserException(String.Format("Необрабатываемый тип данных (элемент {0})", item._options.Kind), _Services);
            }

        }

        /// <summary>
        /// kind is a 1-based channel number, stored as the 0-based _RegPurpose. "5" gives 4, "18"
        /// gives 17, the last accepted value, and "19" gives 18, which throws. A non-numeric tail
        /// makes int.Parse throw FormatException.
        /// </summary>
        public void ParseAnalogValues(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.ANALOG_VALUE;

            IProperty prop;
            // Interval is optional; when it is present, its value must be a TimeSpan or the cast
            // throws.
            prop = item._options.Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }
            iAttr._RegPurpose = int.Parse(kind) - 1;

            if (iAttr._RegPurpose >= 18)
            {
                throw new UserException(String.Format("Необрабатываемый тип данных ({0})", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Returns an analog channel value from the current record; only the CURRENT archive type
        /// is handled. If the record has not been parsed yet (_IsUnknown) or the connection is OFF,
        /// the result is 0.0F with BAD quality. A channel configured as NO_PARAM yields 0 with
        /// BAD_NOT_CONNECTED, and any other channel yields its value with GOOD. The timestamp is
        /// the time of the call, not the time of the read.
        /// </summary>
        public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk324 iAttr)
        {
            AnalogValuesArray array = null;
            DateTime dt = DateTime.Now;
            OpcValue res;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT: array = _CurrentRecord.m_AnalogValues; break;
                default:
                    throw new UserException(
                    String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind),
                    _Services);
            }

            if (array._IsUnknown || _connectionStatus == CONNECT_STATUS.OFF)
            {
                return new OpcValue(0.0F, OpcQuality.BAD, DateTime.Now);
            }

            // Errors such as an out-of-range index are rethrown as a UserException that carries
            // only the message text.
            try
            {
                // если канал не задействован, то считывается нулевое значение с плохим качеством
                if (m_MbAnalogParams._Params[iAttr._RegPurpose]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                {
                    res = new OpcValue((double)0, OpcQuality.BAD_NOT_CONNECTED, dt);
                }
                else
                {
                    res = new OpcValue(array._Vals[iAttr._RegPurpose], OpcQuality.GOOD, dt);
                }
            }
            catch (Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }
            return res;
        }


        /// <summary>
        /// Handles two kinds of items. A SizeAwar_PredSit item reads a 32-bit int at byte offset
        /// _NsRegInd*4 through BitConverter, in platform byte order; for example, _NsRegInd 2 reads
        /// bytes 8 to 11. For every other item the enum value is a bit number into the byte array,
        /// and its quality comes from the same bit of the enable array.
        /// </summary>
        public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk324 iAttr)
        {
            ByteValuesArray array = null;
            ByteValuesArray arrayEnable = null;           
            DateTime dt = DateTime.Now;
            bool val;
            OpcValue res;
            OpcQuality opcQ;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_AvarPredSitsArray._ByteArray;
                    arrayEnable = _CurrentRecord.m_AvarPredSitsArray._BitsEnable;
                    break;
                default:
                    throw new UserException(
                    String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind),
                    _Services);
            }

            // The bad-quality fallback keeps the item's value type: integer 0 for the count item
            // and false for bit items.
            if (array._IsUnknown || _connectionStatus == CONNECT_STATUS.OFF)
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                {
                    return new OpcValue( 0, OpcQuality.BAD, DateTime.Now);
                }

                return new OpcValue(false, OpcQuality.BAD, DateTime.Now);
            }

            try
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                {
                    res = new OpcValue(BitConverter.ToInt32(array._Vals, iAttr._NsRegInd*4), OpcQuality.GOOD, DateTime.Now);
                }
                else
                {
                    val = GetBit(array._Vals, (int)iAttr._AvarPredSitType,false);
                    opcQ = GetBit(arrayEnable._Vals, (int)iAttr._AvarPredSitType,false) ? OpcQuality.GOOD : OpcQuality.BAD_NOT_CONNECTED;
                    res = new OpcValue(val, opcQ, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }
            return res;
        }

        /// <summary>
        /// Bits are numbered MSB first: bit n lives in byte n/8 under mask 0x80 &gt;&gt; n%8, so
        /// bit 10 is byte 1 with mask 0x20. With IsSostOut set, only the first byte is reversed:
        /// bits 0 to 7 map to 7 to 0, so bit 0 becomes mask 0x01 of byte 0, while bits 8 and above
        /// are unchanged. An index past the buffer throws IndexOutOfRangeException.
        /// </summary>
        public bool GetBit(byte[] buffer,int NomerBit,bool IsSostOut)
        {
            byte var,bmask ;

            if( IsSostOut)
                NomerBit = NomerBit < 8 ? 7-NomerBit : NomerBit;
            
            bmask = (byte)(0x80 >> NomerBit % 8);
            var = buffer[NomerBit / 8];
            //Избавляемся от мусора !!!
            if ((var & bmask) != 0)
                return true;
            else
                return false ;
        }

        /// <summary>
        /// Uses the same bit mapping as GetBit; any Var above 0 sets the bit and 0 clears it. The
        /// clearing expression ~(~b | m) equals b &amp; ~m, so for b=0xFF and m=0x20 the byte
        /// becomes 0xDF and the other bits stay as they were.
        /// </summary>
        private void PutBit(byte[] buffer, int NomerBit, byte Var,bool IsSostOut)
        {
            byte bmask;

            if (IsSostOut)
                NomerBit = NomerBit < 8 ? 7 - NomerBit : NomerBit;

            bmask = (byte)(0x80 >> NomerBit % 8);
            //Избавляемся от мусора !!!
            if (Var > 0)
                buffer[NomerBit / 8] |= bmask;
            else
                buffer[NomerBit / 8] = (byte)~(~buffer[NomerBit / 8] | bmask);
                
        }
        /// <summary>
        /// Returns 1 for every type, so GetFromBuffer_AvarPredSits sets every enable bit.
        /// </summary>
        public byte GetEnableBit4AvarPredSit(int type)
        {
            return 1;
        }
        
        /// <summary>
        /// Returns 0 for a NO_PARAM channel and 1 otherwise, which is the same test
        /// GetOpcValueByItem4AnalogValues uses for quality. InputNo must be a valid index into
        /// _Params.
        /// </summary>
        public byte GetEnableBit4AnalogParam(int InputNo)
        {
            if(m_MbAnalogParams._Params[InputNo]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                return 0;
            return 1;
        }
        /// <summary>
        /// Returns 1 when any of the first _UsedParamsCnt pumps has a sensor number equal to
        /// SensorPKont. That number is NomerKontDdBefore when isBefore is true and NomerKontDd
        /// otherwise. A stored 32 never matches, even when SensorPKont is 32, and with no used
        /// pumps the result is 0.
        /// </summary>
        public byte GetEnableBit4Nasos(int SensorPKont, bool isBefore)
        {
            
            for (int i = 0; i < m_Nasos._UsedParamsCnt; i++)
            {
                if( isBefore == false )
                {
                    if (m_Nasos._Nasos[i].NomerKontDd != 32 && m_Nasos._Nasos[i].NomerKontDd == SensorPKont)
                        return 1;
                }
                else
                {
                    if (m_Nasos._Nasos[i].NomerKontDdBefore != 32 && m_Nasos._Nasos[i].NomerKontDdBefore == SensorPKont)
                        return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Groups at or beyond the used count give 0 without touching the array; for example, with
        /// _UsedParamsCnt 3, GroupNo 3 returns 0. Otherwise the result is 1 only when the group's
        /// Qnt is above 0.
        /// </summary>
        public byte GetEnableBit4NasosGr(int GroupNo)
        {
            if (GroupNo >= m_NasosGr._UsedParamsCnt)
                return 0;

            if (m_NasosGr._NasosGr[GroupNo].Qnt > 0)
                return 1;
            else
               return 0;
            
        }
        #endregion
    }
}
