/*
 * Turns SK601 driver items into values. Each Parse method runs when an item is set up: it records
 * the item's archive type, source category and optional Interval, then derives an index from the
 * item's kind text. The matching GetOpcValueByItem4 method later uses that index to read the
 * device's cached tables. The getters return a zero placeholder with OUT_OF_SERVICE while their
 * table is unknown or _connectionStatus is 0, and they rethrow failures inside their try blocks as
 * UserException. The connection code checks the modem item setup, resets the connected state, and
 * drains queued client commands into the write list or a failure answer.
 */
using System;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    /// <summary>
    /// Устройство Спекон-СК601
    /// </summary>
    internal partial class SK601Device : MitetroDevice
    {
        // /// <summary>
        // /// HRESULT returned to a client that writes to an item whose attributes do not allow
        // /// writing.
        // /// </summary>
        // private const int OPC_E_BADRIGHTS = unchecked((int)0xC0040006);
        /// <summary>
        /// Generic failure HRESULT returned for reads that produce nothing and for unsupported
        /// advise and history requests.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);

        #region БЛОК ОБРАБОТКИ ЗНАЧЕНИЙ УСТАВОК
        /// <summary>
        /// Binds an item to one of 56 setpoints. The kind must be a decimal number from 1 to 56 and
        /// is stored zero-based, so "12" gives index 11. A non-numeric kind makes int.Parse throw
        /// before the range check, and a missing Interval property leaves _Interval unchanged.
        /// </summary>
        public void ParseUstavki(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_USTAVKI;
            IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            string strpos = kind;
            iAttr._NsRegInd = int.Parse(strpos) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 56)
            {
                throw new UserException(string.Format("Необрабатываемое значение номера уставки (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

        }
        /// <summary>
        /// Maps the setpoint to its parameter group; each group covers four consecutive indices, so
        /// index 11 gives long type 2. The value is reported good only when a used analog parameter
        /// has that long type and its short type is not NO_PARAM. Otherwise the result is 0 with
        /// VALUE_NOT_USED.
        /// </summary>
        public OpcValue GetOpcValueByItem4Ustavki(ItemAttributesSk601 iAttr)
        {
            if (m_Ustavki._IsUnknown || _connectionStatus == 0)
            {
                return new OpcValue(
                    0d,
                    OpcQuality.OUT_OF_SERVICE,
                    System.DateTime.Now);
            }
            try
            {
                MbAnalogParams.TLongType longType = (MbAnalogParams.TLongType)(iAttr._NsRegInd / 4);

                int paramArrayIdx = -1;
                // Only the first _UsedParamsCnt entries are searched, and the first match wins.
                for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
                {
                    if (m_MbAnalogParams._Params[i]._LongType == longType)
                    {
                        paramArrayIdx = i;
                        break;
                    }
                }
                if (paramArrayIdx == -1)
                {
                    return new OpcValue(
                        0d,
                        OpcQuality.VALUE_NOT_USED,
                        System.DateTime.Now);
                }

                MbAnalogParams.TShortType shortType = m_MbAnalogParams._Params[paramArrayIdx]._ShortType;
                if ((int)shortType != (int)MbAnalogParams.TShortType.NO_PARAM)
                {
                    return new OpcValue(
                        (double)m_Ustavki._Vals[iAttr._NsRegInd],
                        OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                        System.DateTime.Now);
                }

                return new OpcValue(
                    0d,
                    OpcQuality.VALUE_NOT_USED,
                    System.DateTime.Now);
            }
            catch (Exception ex)
            {
                // Any failure, such as an index beyond _Vals, is rethrown as a UserException that
                // keeps only the message.
                throw new UserException(ex.Message, _Services);
            }
        }
        #endregion

        #region БЛОК ОБРАБОТКИ ЗНАЧЕНИЙ ОБЩИХ КОНСТАНТ
        /// <summary>
        /// Resolves the kind by exact, case-sensitive comparison with the StrBazaCTypes names. The
        /// matching position is cast to the BazaC enum, so the name table and the enum order must
        /// stay aligned.
        /// </summary>
        public void ParseBazaC(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_BAZA_C;
            IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            int nBazaCPos = -1;
            for (int i = 0; i < m_BazaConst.StrBazaCTypes.GetLength(0); i++)
            {
                if (kind == m_BazaConst.StrBazaCTypes[i])
                {
                    nBazaCPos = i;
                    break;
                }
            }
            if (nBazaCPos == -1)
            {
                throw new UserException(string.Format("Необрабатываемый тип уставки (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            iAttr._BazaCType = (BazaConstArray.BazaC)nBazaCPos;
        }
        /// <summary>
        /// Returns the constant as an int, whereas setpoints are returned as double. While the
        /// table is unknown or the device is disconnected, the placeholder is also an int 0.
        /// </summary>
        public OpcValue GetOpcValueByItem4BazaC(ItemAttributesSk601 iAttr)
        {
            if (m_BazaConst._IsUnknown || _connectionStatus == 0)
            {
                return new OpcValue(
                    0,
                    OpcQuality.OUT_OF_SERVICE,
                    System.DateTime.Now);
            }
            try
            {
                return new OpcValue(
                    (int)m_BazaConst._Vals[(int)iAttr._BazaCType],
                    OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                    System.DateTime.Now);
            }
            catch (Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }
        }
        #endregion

        #region БЛОК ОБРАБОТКИ ГРАФИКОВ РЕГУЛЯТОРОВ
        /// <summary>
        /// The kind has the form graph.point, both one-based. "3.5" gives graph index 2 and point
        /// index 4, while "3.Param" stores the sentinel 8, which requests the graph's parameter
        /// name. Only the first dot splits the text, and neither number is range-checked here.
        /// </summary>
        public void ParseTempGraphiks(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK;
            IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            int iPointer = kind.IndexOf(".", 0);
            if (iPointer == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}", item._options.Kind), _Services);
            }

            string str_ngrNo = kind.Substring(0, iPointer);
            string str_ngrPrm = kind.Substring(iPointer + 1);

            iAttr._TempGraphNo = int.Parse(str_ngrNo) - 1;
            if (str_ngrPrm == "Param")
            {
                iAttr._NsRegInd = 8;
                return;
            }

            iAttr._NsRegInd = int.Parse(str_ngrPrm) - 1;
        }
        public OpcValue GetOpcValueByItem4TempGraphik(ItemAttributesSk601 iAttr)
        {
            // This lookup happens before the try block, so an out-of-range graph index surfaces as
            // the runtime's own exception rather than as a UserException.
            TempGraphik cGr = m_TempGraphiks._Vals[iAttr._TempGraphNo];
            if (cGr._IsUnknown || _connectionStatus == 0)
            {
                return new OpcValue(
                    0,
                    OpcQuality.OUT_OF_SERVICE,
                    System.DateTime.Now);
            }
            try
            {
                // A graph whose _Param equals SizeWork counts as not configured. Both the name
                // request and the point requests then return a text placeholder with
                // VALUE_NOT_USED.
                bool bRegUsed = cGr._Param != MbAnalogParams.TLongType.SizeWork;
                if (iAttr._NsRegInd == 8)
                {
                    if (!bRegUsed)
                    {
                        return new OpcValue(
                            "Не используется",
                            OpcQuality.VALUE_NOT_USED,
                            System.DateTime.Now);
                    }
                    // The parameter name comes from the first analog parameter's name table,
                    // indexed by the graph's long type.
                    return new OpcValue(
                        m_MbAnalogParams._Params[0]._StrAnalogParamNames[(int)cGr._Param],
                        OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON, System.DateTime.Now);
                }

                if (!bRegUsed)
                {
                    return new OpcValue(
                        "Не используется",
                        OpcQuality.VALUE_NOT_USED,
                        System.DateTime.Now);
                }

                // Each point is reported as the text "first/second", taken from columns 0 and 1 of
                // its row; for example, values 10 and 65 give "10/65".
                string str = string.Format("{0}/{1}", cGr._Vals[iAttr._NsRegInd, 0], cGr._Vals[iAttr._NsRegInd, 1]);
                return new OpcValue(
                    str,
                    OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                    System.DateTime.Now);
            }
            catch (Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }
        }
        #endregion

        #region БЛОК ОБРАБОТКИ СУТОЧНОГО ГРАФИКА
        /// <summary>
        /// Accepts exactly three kinds, mapped to indices 0, 1 and 2. Any other kind throws after
        /// the archive type, source and interval have already been written to iAttr.
        /// </summary>
        public void ParseDayGraphik(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK;
            IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            switch (kind)
            {
                case "HourFirst":
                    iAttr._NsRegInd = 0;
                    break;
                case "HourEnd":
                    iAttr._NsRegInd = 1;
                    break;
                case "tDay":
                    iAttr._NsRegInd = 2;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", item._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4DayGraphik(ItemAttributesSk601 iAttr)
        {
            // Placeholders keep the same value type as good readings: int for the two hours and
            // double for tDay. Clients therefore see a stable type when quality changes.
            if (m_DayGraphik._IsUnknown || _connectionStatus == 0)
            {
                 switch (iAttr._NsRegInd)
                {
                    case 0:
                    case 1:
                    return new OpcValue(
                        0,
                        OpcQuality.OUT_OF_SERVICE,
                        System.DateTime.Now);
                    case 2:
                    return new OpcValue(
                        0d,
                        OpcQuality.OUT_OF_SERVICE,
                        System.DateTime.Now);
                     // Indices outside 0 to 2 are rejected in both branches.
                     default:
                        throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            try
            {
                switch (iAttr._NsRegInd)
                {
                    case 0:
                        return new OpcValue(
                            (int)m_DayGraphik._HourFirst,
                            OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                            System.DateTime.Now);
                    case 1:
                        return new OpcValue(
                            (int)m_DayGraphik._HourEnd,
                            OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                            System.DateTime.Now);
                     case 2:
                        return new OpcValue(
                            (double)m_DayGraphik._tDay,
                            OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                            System.DateTime.Now);
                    default:
                        throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception ex)
            {
                // This also catches the UserException from the default case and rethrows a new one
                // with the same message.
                throw new UserException(ex.Message, _Services);
            }

        }
        #endregion

        #region БЛОК ОБСЛУЖИВАНИЯ СОЕДИНЕНИЯ
        /// <summary>
        /// Before a dial-up session, requires at least one communication-channel item. When the
        /// first channel's connect type equals the modem literal, items with each of the three
        /// kinds in strsdevCMD must also exist; strsCMD holds the matching message text at the same
        /// position.
        /// </summary>
        public override void CheckBeforeModemConnect()
        {
            if (_DevCommSettings.Count < 1)
            {
                throw new UserException(string.Format("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!"), _Services);
            }
            DeviceCommSettings dcs = (DeviceCommSettings)_DevCommSettings[0];
            if (dcs._ConnectType == "Модемное")
            {
        	    string[] strsdevCMD = { "ModemConnected", "Ready4Disconnect", "CanDisconnect" };
        	    string[] strsCMD = { "Соединение с объектом установлено", "Готовность разорвать соединение", "Команда разорвать соединение" };
        	    for (int i = 0; i < 3; i++)
        	    {
            	    bool bFind = false;
            	    // Performs a linear scan over all attributes for each required kind; the first
            	    // match ends the scan.
            	    for (int j = 0; j < _attributesArrayAll.GetCount(); j++)
             	    {
                 	    if (_attributesArrayAll.GetAt(j)._DriverItem._options.Kind == strsdevCMD[i])
                 	    {
                     	    bFind = true;
                     	    break;
                 	    }
             	    }
            	    if (!bFind)
            	    {
             		    throw new UserException(string.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", strsCMD[i]), _Services);

             	    }
         	    }
             }
        }
        /// <summary>
        /// Only the connected-state object is reset; the cached tables are left as they are.
        /// </summary>
        public override void Clear()
        {
            _deviceConnected.Reset();
        }
        /// <summary>
        /// Drains every item's pending command queue, always taking the head, so commands run in
        /// arrival order. Each handled command is removed after its case. Change or an unknown type
        /// throws before removal, which leaves that command at the head. Returns 1 whenever the
        /// method finishes.
        /// </summary>
        private int ExecuteClientCommand()
        {
            for (int i = 0; i < _attributesArrayAll.GetCount(); i++)
            {
                DriverItem driverItem = _attributesArrayAll.GetAt(i)._DriverItem;
                while (driverItem._clienCmd.GetCount() > 0)
                {
                    ClientCommand clientCmd = driverItem._clienCmd.GetAt(0);
                    ItemAttributesSk601 iAttr = (ItemAttributesSk601)driverItem._iAttr;

                    switch (clientCmd._type)
                    {
                        case ClientCommand.TType.DirectWrite:
                            // Writes to items without _WriteEnable are answered at once with the
                            // rights error, and the item's pending write is cleared.
                            if (!iAttr._WriteEnable)
                            {
                            	clientCmd._writing_answer.OnWrite(OPC_E_BADRIGHTS);
                                driverItem._writing = null;
                            }
                            else
                            {
                                // The value is set and the attribute enqueued together inside the
                                // lock on the write list. Any other holder of that lock never sees
                                // the item queued without its new value.
                                lock (_attributesArrayWrite)
                                {
                                    iAttr._value = clientCmd._writing_value;
                                    _attributesArrayWrite.Add(iAttr);
                                }
                            }
                            break;
                        case ClientCommand.TType.DirectRead:
                            // A read counts as failed only when Read returns less than 1; on
                            // success no answer is sent from here.
                            if (Read(driverItem) < 1)
                            {
                                clientCmd._reading_answer.OnRead(E_FAIL);
                            }
                            break;
                        // Advise and history requests are always refused with E_FAIL.
                        case ClientCommand.TType.Advise:
                            clientCmd._advise_answer.OnRead(E_FAIL);
                            break;
                        case ClientCommand.TType.HistoryRead:
                            clientCmd._history_read_answer.OnRead(E_FAIL);
                            break;
                        case ClientCommand.TType.Change:
                            throw new UserException(string.Format("Неподдерживаемая команда ClientCommand (Change)!"), _Services);
                        default: 
                            throw new UserException(string.Format("Неподдерживаемая команда ClientCommand!"), _Services);
                    }

                    driverItem._clienCmd.Remove(clientCmd);
                }
            }

            return 1;
        }
        #endregion

        #region БЛОК ОБРАБОТКИ ДАТЫ И ВРЕМЕНИ

        /// <summary>
        /// Static, so it is initialised once when the type is first used and is shared by every
        /// SK601Device.
        /// </summary>
        private static DateTime _CheckTime = DateTime.Now;

        /// <summary>
        /// Accepts only the exact kind "DateTime". Any other kind throws after the archive type,
        /// source and interval have already been written to iAttr.
        /// </summary>
        public void ParseDateTime(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.DATE_TIME;
            IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
            if (prop != null)
            {
                iAttr._Interval = (TimeSpan)prop.Value;
            }

            int iPointer = kind.IndexOf(".", 0);
            if (kind != "DateTime")
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента {0}", item._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk601 iAttr)
        {
            TChrono Chrono = null;
            OpcValue res;

            ItemAttributesSk601.ARCHIVE_TYPE enumType = iAttr._ArchType;
            // Only current data is supported; any other archive type throws before Chrono is read.
            if (enumType == ItemAttributesSk601.ARCHIVE_TYPE.CURRENT)
            {
                Chrono = _CurrentRecord.m_Chrono;
            }
            else
            {
                throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            if (Chrono._IsUnknown || _connectionStatus == 0)
            {
                // The placeholder is a DateTime with zero ticks.
                return new OpcValue(
                    new DateTime(0), OpcQuality.OUT_OF_SERVICE, DateTime.Now);
            }
            try
            {
                // The DateTime constructor throws for impossible fields, such as month 0 or day 31
                // in April. That error is rethrown as a UserException.
                res = new OpcValue(
                   new DateTime(Chrono._Year, Chrono._Month, Chrono._Day, Chrono._Hour, Chrono._Minute, Chrono._Second),
                   OpcQuality.QUALITY_GOOD_NO_SPECIFIC_REASON,
                   System.DateTime.Now);
            }
            catch (Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }

            return res;
        }
        #endregion

        #region БЛОК ЧТЕНИЯ ПУСТЫХ СТРУКТУР
        /// <summary>
        /// Always reports readiness to disconnect.
        /// </summary>
        public override int CheckReady4Disconnect()
        {
            return 1;
        }
        /// <summary>
        /// Parses the pre-alarm block in strict order from the shared offset. It reads two status
        /// bytes, then the byte array sized by struct description 7, then the NsReg block, each
        /// continuing where the previous one stopped. The enable-bit count mirrors the byte-array
        /// count. The enable bits are copied from the current record's own array, for as many
        /// entries as the destination holds. Returns 1 on completion.
        /// </summary>
        public int GetFromBuffer_PredAvapSituations(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            _CurrentRecord.m_PredAvarSituations._Avar = inBuffer[offset++];
            _CurrentRecord.m_PredAvarSituations._AvarReg = inBuffer[offset++];

            // Struct description 7 must be present. Without it, parsing stops after the two status
            // bytes have already advanced the offset.
            int iStructNo = FindStructNoByName(7);
            if (iStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)(7)), _Services);
            }
            int iDesaignerDspStructSz = GetMaxStructCnt(m_InfoModbus[iStructNo]);
            _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset,
                m_InfoModbus[iStructNo],
                IsMemberOfStruct,
                _IsStandartModbus);
            _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = MitetroService.GetStructSize(
                m_InfoModbus[iStructNo], _IsStandartModbus);

            _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt = MitetroService.GetStructSize(
                m_InfoModbus[iStructNo], _IsStandartModbus);
            _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;
            Array.Copy(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals,
                0,
                _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._Vals,
                0,
                _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._Vals.GetLength(0));

            // Marked known before NsReg parsing, so a failure there still leaves this flag set.
            _CurrentRecord.m_PredAvarSituations._IsUnknown = false;
            GetFromBuffer_NsReg(inBuffer,
                ref offset,
                IsMemberOfStruct,
                _CurrentRecord.m_PredAvarSituations.m_NsReg);
            return 1;
        }
        #endregion
    }
}
