/*
 * Maps configured OPC items onto device data for input states, SostZadvNasos, SostZadv, SostImInp
 * and ImInp settings. It also handles the queue of client commands and a check made before a modem
 * connection. Each Parse… method takes an item's kind string and stores these in its
 * ItemAttributesSk324: the data block, the archive type, the optional Interval property and a
 * zero-based index. The matching GetOpcValueByItem4… method later uses that index to read buffers
 * in _CurrentRecord or the m_ImInp, m_Zadv and m_ZadvNasos tables. It returns a value with Good,
 * BadCommFailure or BadConfigError quality. ReadImInp clears m_ImInp and sends a request through
 * CommonRead, and AnalizeReadImInp decodes the reply into that table.
 */
using System;
using AlvaVio.OPC;
using System.Collections;
using AlvaVio.MasterOpc.Common;
using TGlobal = Torleria.OPC.Server.Global;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    internal partial class SK324Device : MitetroDevice
    {
        // индекс, означающий чтение всего массива битов состояния входов
        private const int SOST_INPUTS_BIT_ARRAY_IND = 32;

        static DateTime _CheckTime = DateTime.Now;

        // Состояния входов
        public void ParseSostInputs(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            AvarPredSit apsTmp = new AvarPredSit();
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INPUTS;

            // разбираем свойства
            IProperty prop;
            // The Interval property is optional. When it is absent, _Interval keeps whatever value
            // the attribute already had. A property whose value is not a TimeSpan throws
            // InvalidCastException.
            prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // параметр считывания
            if (kind.StartsWith("BitArray"))
            {
                // A kind such as "BitArray_2" selects a whole 32-bit word. _NsRegInd is set to the
                // marker 32 and _RegPurpose to 2 - 1 = 1, which GetOpcValueByItem4SostInputs turns
                // into byte offset 4. A suffix that is not a number throws FormatException.
                iAttr._NsRegInd = SOST_INPUTS_BIT_ARRAY_IND;
                kind = kind.Replace("BitArray_", "");
                iAttr._RegPurpose = Int32.Parse(kind) - 1;
            }
            else
            {
                // номер ключа
                iAttr._NsRegInd = (Int32.Parse(kind) - 1);
                // Otherwise kind is a 1-based input number: "1".."32" give indexes 0..31. Results
                // below 0 or at 32 and above are rejected, so a single-bit item can never equal
                // the whole-word marker.
                if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= SOST_INPUTS_BIT_ARRAY_IND)
                {
                    throw new UserException(String.Format("Необрабатываемое значение номера входа (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
                }
            }
        }

        /// <summary>
        /// Only the CURRENT archive type is served, from _CurrentRecord.m_SostInpM. Any other type
        /// throws before the buffer is touched.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostInputs(ItemAttributesSk324 iAttr)
        {
            ByteValuesArray bArray = null;
            OpcValue retVal;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    bArray = _CurrentRecord.m_SostInpM;
                    break;
                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);

            }
            // While the buffer has never been filled, or the connection status is failed, the
            // method returns a BadCommFailure placeholder of the item's usual type. A whole-word
            // item gets int 0 and a single-bit item gets false, so the client's data type does not
            // change.
            if (bArray._IsUnknown || _connectionStatus == (int)OPC_DEVICE_STATUS.OPC_STATUS_FAILED)
            {
                if (iAttr._NsRegInd == SOST_INPUTS_BIT_ARRAY_IND)
                {
                    return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
                }
                else
                {
                    return new OpcValue(false, OpcQuality.BadCommFailure, DateTime.Now);
                }
            }
            try
            {
                // A whole-word read takes four bytes at _RegPurpose * 4 in the machine's byte
                // order; for example, _RegPurpose 1 reads bytes 4..7. An offset that runs past the
                // buffer throws and is rewrapped below.
                if (iAttr._NsRegInd == SOST_INPUTS_BIT_ARRAY_IND)
                {
                    retVal = new OpcValue((BitConverter.ToInt32(bArray._Vals, iAttr._RegPurpose * 4)),
                        OpcQuality.Good, DateTime.Now);
                }
                else
                {
                    retVal = new OpcValue(GetBit(bArray._Vals, (int)iAttr._NsRegInd, false),
                        OpcQuality.Good, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                // Any failure, such as an index past the end of the buffer, is rethrown as
                // UserException with only the original message.
                throw new UserException(e.Message, _Services);
            }

            return retVal;
        }

        /// <summary>
        /// Throws if no communication-settings entry exists. Only the first entry is consulted.
        /// When its _ConnectType is the modem value, items with the kinds ModemConnected,
        /// Ready4Disconnect and CanDisconnect must all be present in _attributesArrayAll.
        /// </summary>
        public override void CheckBeforeModemConnect()
        {
            if(_DevCommSettings.Count<1)
                throw new UserException(
                String.Format("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!"), _Services);
            DeviceCommSettings commSettings = (DeviceCommSettings)_DevCommSettings[0];
            if (commSettings._ConnectType == "Модемное")// для модемного соединения
            {
                string[] tmpItems = {
                            "ModemConnected",
                            "Ready4Disconnect",
                            "CanDisconnect",
                            };
                // These display names are matched to tmpItems by position, so both arrays must
                // keep the same order and length. The first kind that is missing throws with the
                // name at the same index.
                string[] notFoundedItemNames ={"Соединение с объектом установлено", "Готовность разорвать соединение", 
                    "Команда разорвать соединение" 
                         };
                for (int i = 0; i < tmpItems.GetLength(0); i++)
                {
                    bool exist = false;
                    for (int j = 0; j < _attributesArrayAll.GetCount(); j++)
                    {
                        if (((IOptions)_attributesArrayAll.GetAt(j)._DriverItem._options).Kind == tmpItems[i])
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                        throw new UserException(
                                        String.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", notFoundedItemNames[i]), 
                                                _Services);
                }
            }
        }

        /// <summary>
        /// Resets only _deviceConnected. No data tables or attribute lists are cleared here.
        /// </summary>
        public override void Clear()
        {
            _deviceConnected.Reset();
        }

        /// <summary>
        /// Works through each item's _clienCmd queue, always taking the command at position 0 until
        /// the queue is empty. Advise and HistoryRead are always answered with
        /// E_DEVICE_INVALIDDATATYPE, and DirectRead is answered with it only when Read returns a
        /// value below 1. Change and unknown types throw. When the method returns normally the
        /// result is always OK.
        /// </summary>
        int ExecuteClientCommand()
        {
            for (int i = 0; i < _attributesArrayAll.GetCount(); i++)
            {
                DriverItem item = _attributesArrayAll.GetAt(i)._DriverItem;
                while (item._clienCmd.GetCount() > 0)
                {
                    ClientCommand cCommand = item._clienCmd.GetAt(0);
                    ItemAttributesSk324 iAttr = (ItemAttributesSk324)item._iAttr;
                    switch (cCommand._type)
                    {
                        case ClientCommand.TType.DirectWrite:
                            if (!iAttr._WriteEnable)
                            {
                                cCommand._writing_answer.OnWrite((int)ModbusHandler.ClientCommandError.E_DEVICE_INVALIDREADONLY);
                                item._writing = null;
                            }
                            else
                            {
                                // Sets _value and adds the attribute to _attributesArrayWrite as
                                // one step for any other code that locks the same list. A
                                // read-only item never reaches this point and is answered with
                                // E_DEVICE_INVALIDREADONLY instead.
                                lock (_attributesArrayWrite)
                                {
                                    iAttr._value = cCommand._writing_value;
                                    _attributesArrayWrite.Add(iAttr);
                                }
                            }
                            break;
                        case ClientCommand.TType.DirectRead:
                            if (Read(item) < 1)
                            {
                                cCommand._reading_answer.OnRead((int)ModbusHandler.ClientCommandError.E_DEVICE_INVALIDDATATYPE);
                            }
                            break;
                        case ClientCommand.TType.Advise:
                            cCommand._advise_answer.OnRead((int)ModbusHandler.ClientCommandError.E_DEVICE_INVALIDDATATYPE);
                            break;
                        case ClientCommand.TType.HistoryRead:
                            cCommand._history_read_answer.OnRead((int)ModbusHandler.ClientCommandError.E_DEVICE_INVALIDDATATYPE);
                            break;
                        case ClientCommand.TType.Change:
                            // A throw here or in the default branch skips the Remove below. The
                            // command stays at the front of the queue, together with every command
                            // after it.
                            throw new UserException("Неподдерживаемая команда ClientCommand (Change)!", _Services);
                        default:
                            throw new UserException("Неподдерживаемая команда ClientCommand!", _Services);
                    }

                    // Removing the handled command after its answer lets the while loop move on to
                    // the next entry at position 0.
                    item._clienCmd.Remove(cCommand);
                }
            }
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }

        // для всех команд чтения
        public int ReadAnalogParams()
        {
            // Clears m_MbAnalogParams before the request, so a failed read does not leave old
            // values behind. The method returns FAILED when CommonRead returns a value below 1.
            m_MbAnalogParams.Clear();
            if (CommonRead(TModbusNames.CodeAnalogM,
                30,
                ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, null) < 1)
            {
                return (int)ModbusHandler.ACTION_RESULT.FAILED;
            }
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }

        /// <summary>
        /// Performs no checks and always reports OK.
        /// </summary>
        public override int CheckReady4Disconnect()
        {
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }

        // для всех команд чтения
        public int ReadImInp()
        {
            // Clears m_ImInp first, then sends READ_IM_INP through CommonRead. A CommonRead result
            // below 1 becomes FAILED.
            m_ImInp.Clear();
            if (CommonRead(TModbusNames.CodeImInp, 10,
                ModbusCommand.CommandEnum.READ_IM_INP, null) < 1)
            {
                return (int)ModbusHandler.ACTION_RESULT.FAILED;
            }
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }

        /// <summary>
        /// Checks that the reply's byte-count field equals the per-record Modbus size times
        /// m_MbWorkCount. On a mismatch it sets _BadWaitLength and returns FAILED, leaving m_ImInp
        /// untouched.
        /// </summary>
        public int AnalizeReadImInp()
        {
            int iMbStructSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[ctMitetro.Modbus.ANSWER_BYTE_DATA_LEN_POS] !=
                iMbStructSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return (int)ModbusHandler.ACTION_RESULT.FAILED;
            }

            // Records are written to m_ImInp._ImInp starting at slot m_MbWorkInd, so the reply
            // fills slots m_MbWorkInd..m_MbWorkInd + m_MbWorkCount - 1.
            int iOffset = ctMitetro.Modbus.ANSWER_BYTE_DATA_OFFSET;
            
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                // Each record is decoded from a copy of the offset, and the outer offset then
                // moves by the full Modbus record size. If GetFromBuffer uses 27 bytes of a
                // 28-byte slot, the next record still starts 28 bytes later.
                int iItemOffset = iOffset;
                m_ImInp._ImInp[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref iItemOffset);
                iOffset += iMbStructSize;
                // _UsedParamsCnt is increased by one for each decoded record rather than set.
                m_ImInp._UsedParamsCnt = m_ImInp._UsedParamsCnt + 1;
            }
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }


        /// <summary>
        /// The kind has the form &lt;number&gt;&lt;POINT separator&gt;&lt;setting&gt;. The number
        /// selects the ImInp entry, and the setting selects one of the REG.RegTunes values.
        /// _SourceName is always set to TUNES.
        /// </summary>
        public void ParseImInp(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM_INP;

            // разбираем свойства
            IProperty prop;
            prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // A kind without the separator is rejected before any index is parsed.
            int i = kind.IndexOf(TGlobal.OPC.Item.Separator.POINT, 0);
            if (i == -1) throw new UserException(
                String.Format("Недопустимый тип данных для элемента ИМ. с обр. связью {0}", (((IOptions)item._options).Kind)), _Services);
            String sNum = kind.Substring(0, i);
            String subkind = kind.Substring(i + TGlobal.OPC.Item.Separator.POINT.Length);
            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            // The number is 1-based and has no range check here. For example, "2" followed by the
            // separator and "ExtTune3" gives _RegPurpose 1 and, below, ExtTune with _NsRegInd 2.
            iAttr._RegPurpose = Int32.Parse(sNum) - 1;

            switch (subkind)
            {
                case "NomerKont": iAttr._RegTunes = REG.RegTunes.NomerKont; break;
                case "NomerKontDp": iAttr._RegTunes = REG.RegTunes.NomerKontDp; break;
                case "DpNZ": iAttr._RegTunes = REG.RegTunes.DpNZ; break;
                case "InvLogic": iAttr._RegTunes = REG.RegTunes.InvLogic; break;
                case "ExtTune1":
                case "ExtTune2":
                case "ExtTune3":
                    iAttr._RegTunes = REG.RegTunes.ExtTune;
                    // ExtTune1..ExtTune3 become _NsRegInd 0..2 once the prefix is removed. Any
                    // other setting name throws.
                    subkind = subkind.Replace("ExtTune", "");
                    iAttr._NsRegInd = Int32.Parse(subkind) - 1;
                    break;
                default:
                    throw new UserException(String.Format(
                        "Недопустимый тип  в группе Аналоговые датчики {0}", 
                        (((IOptions)item._options).Kind)), _Services);
            }
        }

        /// <summary>
        /// Returns text for NomerKont, NomerKontDp, DpNZ and InvLogic, and a number for ExtTune.
        /// Every exception, including the UserExceptions thrown inside, leaves through the catch at
        /// the end.
        /// </summary>
        public OpcValue GetOpcValueByItem4ImInp(ItemAttributesSk324 iAttr)
        {
            try
            {
                ImInp im = m_ImInp._ImInp[iAttr._RegPurpose];
                // An entry that has not been decoded, or a failed connection, yields a
                // BadCommFailure placeholder of the setting's usual type: an empty string for text
                // settings and 0 for ExtTune.
                if (im._IsUnknown || _connectionStatus == (int)OPC_DEVICE_STATUS.OPC_STATUS_FAILED)
                {
                    switch (iAttr._RegTunes)
                    {
                        case REG.RegTunes.NomerKont:
                        case REG.RegTunes.NomerKontDp:
                        case REG.RegTunes.DpNZ:
                        case REG.RegTunes.InvLogic:
                            return new OpcValue("", OpcQuality.BadCommFailure, DateTime.Now);
                        case REG.RegTunes.ExtTune:
                            return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
                        default:
                            throw new UserException(
                                String.Format("Недопустимый тип  в группе ИМ с обр. связью {0}",
                                ((IOptions)iAttr._DriverItem._options).Kind),
                                _Services);
                    }
                }
                // A NumKontOutOnn of 24 marks the entry as not connected. Each setting then
                // returns "Не используется" or 0 with BadConfigError instead of its value.
                bool bConnected = ((im.NumKontOutOnn == 24
                    ? false : true));
                switch (iAttr._RegTunes)
                {
                    case REG.RegTunes.NomerKont:
                        if (bConnected)
                        {
                            // Shown 1-based, so a stored 0 is reported as "1".
                            return new OpcValue(String.Format("{0}",
                                ((int)im.NumKontOutOnn + 1)),
                                OpcQuality.Good,
                                DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.BadConfigError, DateTime.Now);
                    case REG.RegTunes.NomerKontDp:
                        if (bConnected)
                        {
                            string sValue = "", tmpS;
                            int iTmp;
                            // Builds three slash-separated parts from NumDpOnn, NumDpArm and
                            // NumDpAvar. A stored 32 shows as "нет" and any other value is shown
                            // 1-based; for example, 0, 5 and 32 give "1/6/нет".
                            for (int i = 0; i < 3; i++)
                            {
                                iTmp = 0;
                                if (i == 0)
                                {
                                    iTmp = im.NumDpOnn == 32 ?
                                        -1 : im.NumDpOnn + 1;
                                }
                                else if (i == 1)
                                {
                                    iTmp = im.NumDpArm == 32 ?
                                        -1 : im.NumDpArm + 1;
                                }
                                else
                                {
                                    iTmp = im.NumDpAvar == 32 ?
                                        -1 : im.NumDpAvar + 1;
                                }
                                tmpS = iTmp != -1 ? String.Format("{0}", iTmp) : "нет";
                                sValue = sValue + tmpS;
                                if (i != 2)
                                    sValue = sValue + "/";
                            }
                            return new OpcValue(sValue, OpcQuality.Good, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.BadConfigError, DateTime.Now);
                    case REG.RegTunes.DpNZ:
                        if (bConnected)
                        {
                            String sValue = "", tmpS;
                            String[] values ={
                                              "нр",
                                              "нз",
                                              "нет"
                                              };
                            int iTmp;
                            for (int i = 0; i < 3; i++)
                            {
                                iTmp = 0;
                                if (i == 0)
                                {
                                    iTmp = (int)im.DpNZ;
                                }
                                else if (i == 1)
                                {
                                    iTmp = (int)im.DpNZ;
                                }
                                else
                                {
                                    iTmp = (int)im.DpNZ;
                                }
                                // DpNZ indexes values directly: 0 gives "нр", 1 gives "нз" and 2
                                // gives "нет". Any other value throws and is rethrown by the catch
                                // below.
                                tmpS = values[iTmp];
                                sValue = sValue + tmpS;
                                if (i != 2)
                                    sValue = sValue + "/";
                            }
                            return new OpcValue(sValue, OpcQuality.Good, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.BadConfigError, DateTime.Now);
                    case REG.RegTunes.InvLogic:
                        if (bConnected)
                        {
                            // A QuestReg of 0 shows "Ручн."; any other value shows "Автомат.".
                            return new OpcValue((im.QuestReg == 0 ?
                                "Ручн." : "Автомат."),
                                OpcQuality.Good, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.BadConfigError, DateTime.Now);
                    case REG.RegTunes.ExtTune:
                        if (bConnected)
                        {
                            // _NsRegInd 0, 1 and 2 select tSensorDp, ToutOnn and ToutOff, each
                            // divided by 2 before it is reported. Any other index yields 0 with
                            // BadConfigError.
                            switch (iAttr._NsRegInd)
                            {
                                case 0:
                                    return new OpcValue((im.tSensorDp / 2), OpcQuality.Good, DateTime.Now);
                                case 1:
                                    return new OpcValue((im.ToutOnn / 2), OpcQuality.Good, DateTime.Now);
                                case 2:
                                    return new OpcValue((im.ToutOff / 2), OpcQuality.Good, DateTime.Now);
                                default:
                                    return new OpcValue(0, OpcQuality.BadConfigError, DateTime.Now);
                            }
                        }
                        return new OpcValue(0, OpcQuality.BadConfigError, DateTime.Now);
                    default:
                        throw new UserException(
                            String.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                            ((IOptions)iAttr._DriverItem._options).Kind),
                            _Services);
                }
            }
            catch (Exception e)
            {
                // Wraps every exception, including a UserException raised above, in a new
                // UserException that carries the same message.
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Copies NBytes from inBuffer at offset to the start of array._Vals, records NBytes as the
        /// used count, advances offset and marks the array as known. If either array is too short,
        /// Array.Copy throws before any of this state changes.
        /// </summary>
        int GetFromBuffer_NBytes(byte[] inBuffer, ref int offset, ByteValuesArray array, int NBytes)
        {
            Array.Copy(inBuffer, offset, array._Vals, 0, NBytes);
            array._UsedParamsCnt = NBytes;
            offset = offset + NBytes;
            array._IsUnknown = false;
            return (int)ModbusHandler.ACTION_RESULT.OK;
        }

        // Состояния задвижек насосов
        public void ParseSostZadvNasos(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV_NASOS;

            // разбираем свойства
            IProperty prop;
            prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // kind is a 1-based number: "1".."16" give 0..15, and anything else throws. A kind
            // that is not a number throws FormatException from Int32.Parse.
            iAttr._NsRegInd = (Int32.Parse(kind) - 1);
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 16)
            {
                throw new UserException(String.Format("Необрабатываемое значение для (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
        }

        public OpcValue GetOpcValueByItem4SostZadvNasos(ItemAttributesSk324 iAttr)
        {
            ByteValuesArray bArray = null;
            int iValInd = 0;
            OpcValue retVal;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    // Indexes 0..7 read m_SostZadvNasos and indexes 8..15 read
                    // m_SostZadvNasosAfter, moved down by 8. For example, kind "11" gives
                    // _NsRegInd 10, which reads byte 2 of the After buffer.
                    if (iAttr._NsRegInd < 8)
                    {
                        bArray = _CurrentRecord.m_SostZadvNasos;
                        iValInd = iAttr._NsRegInd;
                    }
                    else
                    {
                        bArray = _CurrentRecord.m_SostZadvNasosAfter;
                        iValInd = iAttr._NsRegInd - 8;
                    }
                    break;
                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
            // Only the buffer chosen above is checked for _IsUnknown.
            if (bArray._IsUnknown || _connectionStatus == (int)OPC_DEVICE_STATUS.OPC_STATUS_FAILED)
            {
                return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
            }
            try
            {
                // The configuration table is indexed with the unshifted 0..15 value. A NomerKont
                // of 24 or more yields BadConfigError instead of the state byte.
                if (m_ZadvNasos._ZadvNasos[iAttr._NsRegInd].NomerKont < 24)
                {
                    retVal = new OpcValue((int)bArray._Vals[iValInd], OpcQuality.Good, DateTime.Now);
                }
                else
                {
                    retVal = new OpcValue(0, OpcQuality.BadConfigError, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }

            return retVal;
        }

        // Состояния задвижек
        public void ParseSostZadv(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_ZADV;

            // разбираем свойства
            IProperty prop;
            prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // "1".."22" give indexes 0..21, which are used both for the state byte in m_SostZadv
            // and for the m_Zadv entry.
            iAttr._NsRegInd = (Int32.Parse(kind) - 1);
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 22)
            {
                throw new UserException(String.Format("Необрабатываемое значение для (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
        }

        public OpcValue GetOpcValueByItem4SostZadv(ItemAttributesSk324 iAttr)
        {
            ByteValuesArray bArray = null;
            OpcValue retVal;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    bArray = _CurrentRecord.m_SostZadv;
                    break;
                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
            if (bArray._IsUnknown || _connectionStatus == (int)OPC_DEVICE_STATUS.OPC_STATUS_FAILED)
            {
                return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
            }
            try
            {
                // A NameParam whose integer value is below 27 returns the state byte. Otherwise
                // the result is 0 with BadConfigError.
                if ((int)m_Zadv._Zadv[iAttr._NsRegInd].NameParam < 27)
                {
                    retVal = new OpcValue((int)bArray._Vals[iAttr._NsRegInd], OpcQuality.Good, DateTime.Now);
                }
                else
                {
                    retVal = new OpcValue(0, OpcQuality.BadConfigError, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }

            return retVal;
        }

        // Состояния ИМ с обратной связью
        public void ParseSostImInp(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_IM_INP;

            // разбираем свойства
            IProperty prop;
            prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            // Only "1" and "2" are accepted, giving indexes 0 and 1.
            iAttr._NsRegInd = (Int32.Parse(kind) - 1);
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 2)
            {
                throw new UserException(String.Format("Необрабатываемое значение для (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
        }

        public OpcValue GetOpcValueByItem4SostImInp(ItemAttributesSk324 iAttr)
        {
            ByteValuesArray bArray = null;
            OpcValue retVal;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    bArray = _CurrentRecord.m_SostImInp;
                    break;
                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", (((IOptions)iAttr._DriverItem._options).Kind)), _Services);
            }
            if (bArray._IsUnknown || _connectionStatus == (int)OPC_DEVICE_STATUS.OPC_STATUS_FAILED)
            {
                return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
            }
            try
            {
                // A NumKontOutOnn below 24 returns the state byte and any higher value returns
                // BadConfigError. This matches the not-connected value of 24 in
                // GetOpcValueByItem4ImInp.
                if (m_ImInp._ImInp[iAttr._NsRegInd].NumKontOutOnn < 24)
                {
                    retVal = new OpcValue((int)bArray._Vals[iAttr._NsRegInd], OpcQuality.Good, DateTime.Now);
                }
                else
                {
                    retVal = new OpcValue(0, OpcQuality.BadConfigError, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }

            return retVal;
        }
    }
}
