/*
 * Turns an item's Kind string into settings on an ItemAttributesSk204 (the Parse* methods), and
 * later turns the device tables cached on SK204Device into OPC values (the GetOpcValueByItem4*
 * methods). A Parse* method records which table the item reads (_bigSourceName), the archive type,
 * an optional Interval, and an index (_NsRegInd, _BazaCType or _TempGraphNo) that the matching
 * getter uses against m_IM, m_Ustavki, m_BazaConst, m_TempGraphiks or m_DayGraphik. Each getter
 * returns a placeholder with LUC_BAD | SUB_NOT_CONNECTED quality while its table is unknown or
 * _connectionStatus is 0, and rewraps exceptions raised inside its try as UserException. The file
 * also drains the per-item client command queues and checks the modem items. It defines the
 * attribute record, two ArrayList wrappers, and record classes whose GetFromBuffer reads fields in
 * order from a byte buffer and advances a shared ref offset.
 */
using System;
using System.Collections;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Mitetro.SK204
{
	internal partial class SK204Device : MitetroDevice
	{
        /// <summary>
        /// Static, so every SK204Device instance shares one value, set once to the local time when
        /// the type is first initialized.
        /// </summary>
        private static DateTime _CheckTime = DateTime.Now;

        #region IM таблица parameters
        /// <summary>
        /// kind is the 1-based IM number and is stored 0-based, so kind "3" gives _NsRegInd 2. A
        /// non-numeric kind makes int.Parse throw FormatException before the range check runs. Only
        /// "1" to "12" pass.
        /// </summary>
        public void ParseIM(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;

            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_IM;

            // Interval is overwritten only when the item has an "Interval" property, otherwise it
            // keeps its TimeSpan.Zero default. The cast requires the property's value to be a
            // TimeSpan.
            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            iAttr._NsRegInd = int.Parse(kind) - 1;
            // The error text takes the Kind from iAttr._DriverItem rather than from the item
            // parameter.
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 12) throw new UserException("Необрабатываемое значение номера ИМ (элемент " + iAttr._DriverItem._options.Kind + ")", _Services);
        }

        /// <summary>
        /// Возврат значения OPC-переменной ИМ
        /// </summary>
        public OpcValue GetOpcValueByItem4IM(ItemAttributesSk204 iAttr)
        {
            // The table slot is indexed before the unknown and connection checks, so _NsRegInd
            // must already be set by ParseIM. The default of -1 would throw outside the try.
            IM imItem = m_IM._Vals[iAttr._NsRegInd];

            if (imItem._IsUnknown || _connectionStatus == 0)
                return new OpcValue("", OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);

            try
            {
                // Contact number 24 is shown as "Нет". Any other value is shown 1-based as a
                // string, so 0 becomes "1" and 5 becomes "6".
                object val = (imItem._NomerKont == 24) ? ("Нет") : (string.Format("{0}", imItem._NomerKont + 1));

                return new OpcValue(val, OpcQuality.GOOD, DateTime.Now);
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
        #endregion

        #region UstavkiArray
        /// <summary>
        /// kind is a 1-based setpoint number from 1 to 52, stored 0-based as 0 to 51.
        /// </summary>
        public void ParseUstavki(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;

            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_USTAVKI;

            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            iAttr._NsRegInd = int.Parse(kind) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 52) throw new UserException("Необрабатываемое значение номера уставки (элемент " + iAttr._DriverItem._options.Kind + ")", _Services);
        }

        /// <summary>
        /// Возврат значения OPC-переменной уставки
        /// </summary>
        public OpcValue GetOpcValueByItem4Ustavki(ItemAttributesSk204 iAttr)
        {
            if (m_Ustavki._IsUnknown || _connectionStatus == 0)
                return new OpcValue((double)0, OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);

            try
            {
                // Every four consecutive setpoints belong to one analog parameter, so index / 4
                // picks the TLongType. Kind "10" gives index 9, and 9 / 4 = 2 picks TUg. Index 51
                // gives 12, which is Qt, so all 52 indexes fall on the 13 working long types.
                MbAnalogParams.TLongType LongType = (MbAnalogParams.TLongType)(iAttr._NsRegInd / 4);

                int paramNo = -1;
                // Only the first _UsedParamsCnt sensors are searched, and the first sensor with
                // that long type wins.
                for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
                    if (m_MbAnalogParams._Params[i]._LongType == LongType)
                    {
                        paramNo = i;
                        break;
                    }

                // If no configured sensor has this long type, the setpoint is reported as a
                // configuration error with value 0.0.
                if (paramNo == -1)
                    return new OpcValue((double)0, OpcQuality.BAD | OpcQuality.SUB_CONFIG_ERROR, DateTime.Now);

                // A sensor whose short type is NO_PARAM also yields a configuration error.
                // MbAnalogParams.GetFromBuffer maps any short-type byte above 4 to NO_PARAM.
                if (m_MbAnalogParams._Params[paramNo]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
                    return new OpcValue((double)(m_Ustavki._Vals[iAttr._NsRegInd]), OpcQuality.GOOD, DateTime.Now);
                else 
                    return new OpcValue((double)0, OpcQuality.BAD | OpcQuality.SUB_CONFIG_ERROR, DateTime.Now);
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
        #endregion

        #region BazaC
        /// <summary>
        /// kind must equal one entry of m_BazaConst.StrBazaCTypes exactly (ordinal, case-sensitive
        /// ==). The entry's position is cast straight to BazaConstArray.BazaC, so that name array
        /// must stay in enum order.
        /// </summary>
        public void ParseBazaC(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_BAZA_C;

            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            int StrBazaCTypesIndex = -1;
            for (int i = 0; i < m_BazaConst.StrBazaCTypes.GetLength(0); i++)
                if (kind == m_BazaConst.StrBazaCTypes[i])
                {
                    StrBazaCTypesIndex = i;
                    break;
                }

            if (StrBazaCTypesIndex == -1)
                throw new UserException("Необрабатываемый тип уставки (элемент " + iAttr._DriverItem._options.Kind + ")", _Services);

            iAttr._BazaCType = (BazaConstArray.BazaC)StrBazaCTypesIndex;
        }

        /// <summary>
        /// Возврат значения OPC-переменной базовой константы
        /// </summary>
        public OpcValue GetOpcValueByItem4BazaC(ItemAttributesSk204 iAttr)
        {
            if (m_BazaConst._IsUnknown || _connectionStatus == 0)
                return new OpcValue(0, OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);

            try
            {
                // _BazaCType is a valid index because ParseBazaC only stores positions it found in
                // the name array.
                return new OpcValue((int)m_BazaConst._Vals[(int)iAttr._BazaCType], OpcQuality.GOOD, DateTime.Now);
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
        #endregion

        #region TempGraphikArray
        /// <summary>
        /// kind has the form "N.M" or "N.Param", with a 1-based graph number N and a 1-based point
        /// number M. "2.3" gives _TempGraphNo 1 and _NsRegInd 2, while "1.Param" gives _TempGraphNo
        /// 0 and _NsRegInd 8.
        /// </summary>
        public void ParseTempGraphiks(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK;

            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            // Only the first dot splits the string. Any further dot stays in typeParse, and
            // int.Parse then throws FormatException.
            int indexPoint = kind.IndexOf(".", 0);
            if (indexPoint == -1)
                throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind, _Services);

            string str = kind.Substring(0, indexPoint);
            string typeParse = kind.Substring(indexPoint + 1);
            // There is no range check on N or M here. Out-of-range values surface only when the
            // getter indexes the tables.
            iAttr._TempGraphNo = int.Parse(str) - 1;

            if (typeParse == "Param")
            {
                // 8 is the marker that GetOpcValueByItem4TempGraphik tests to return the parameter
                // name instead of a point.
                iAttr._NsRegInd = 8;
                return;
            }

            iAttr._NsRegInd = int.Parse(typeParse) - 1;
        }

        /// <summary>
        /// Возврат значения OPC-переменной температурного графика
        /// </summary>
        public OpcValue GetOpcValueByItem4TempGraphik(ItemAttributesSk204 iAttr)
        {
            // The graph is looked up before the try, so an invalid _TempGraphNo raises
            // IndexOutOfRangeException unwrapped rather than as UserException.
            TempGraphik TempGraphikArr = m_TempGraphiks._Vals[iAttr._TempGraphNo];
            if (TempGraphikArr._IsUnknown || _connectionStatus == 0)
                return new OpcValue(0, OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);

            try
            {
                // A graph whose _Param is SizeWork is treated as unused. Both the Param item and
                // every point item then return "Не используется" with a configuration-error
                // quality.
                bool IsAnalog = (TempGraphikArr._Param == MbAnalogParams.TLongType.SizeWork) ? false : true;
                if (iAttr._NsRegInd == 8)
                {
                    if (!IsAnalog)
                        return new OpcValue("Не используется", OpcQuality.BAD | OpcQuality.SUB_CONFIG_ERROR, DateTime.Now);

                    // The name list is an instance field with the same contents in every
                    // MbAnalogParams, so the copy in _Params[0] is used. It is indexed by the
                    // graph's long type, so PGas (8) gives "Рг(газа)".
                    return new OpcValue(m_MbAnalogParams._Params[0]._StrAnalogParamNames[(int)TempGraphikArr._Param], OpcQuality.GOOD, DateTime.Now);
                }

                if (!IsAnalog)
                    return new OpcValue("Не используется", OpcQuality.BAD | OpcQuality.SUB_CONFIG_ERROR, DateTime.Now);

                // Each point is a row of two columns, shown as "first/second". A row holding 10
                // and 70 is returned as "10/70".
                string str = string.Format("{0}/{1}", TempGraphikArr._Vals[iAttr._NsRegInd, 0], TempGraphikArr._Vals[iAttr._NsRegInd, 1]);
                return new OpcValue(str, OpcQuality.GOOD, DateTime.Now);
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
        #endregion

        #region DayGraphik
        /// <summary>
        /// Only the three exact kinds are accepted, and each maps to a field index from 0 to 2 that
        /// GetOpcValueByItem4DayGraphik switches on.
        /// </summary>
        public void ParseDayGraphik(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK;

            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            switch (kind)
            {
                case "HourFirst":
                    iAttr._NsRegInd = 0;
                    return;
                case "HourEnd":
                    iAttr._NsRegInd = 1;
                    return;
                case "tDay":
                    iAttr._NsRegInd = 2;
                    return;
            }

            throw new UserException("Недопустимый тип данных для элемента Сут. график " + item._options.Kind, _Services);
        }

        /// <summary>
        /// Возврат значения OPC-переменной суточного графика
        /// </summary>
        public OpcValue GetOpcValueByItem4DayGraphik(ItemAttributesSk204 iAttr)
        {
            // The placeholder matches the type of the good value, int 0 for the two hour fields
            // and double 0.0 for tDay, so a client sees the same variant type whether or not data
            // is present.
            if (m_DayGraphik._IsUnknown || _connectionStatus == 0)
                switch (iAttr._NsRegInd)
                {
                    case 0:
                    case 1:
                        return new OpcValue(0, OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);
                    case 2:
                        return new OpcValue(0.0, OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);
                    default:
                        throw new UserException("Недопустимый тип данных для элемента Сут. график " + iAttr._DriverItem._options.Kind, _Services);
                }

            try
            {
                // The default branch is reached only when _NsRegInd was not set by
                // ParseDayGraphik. Its UserException is caught below and rethrown as a new
                // UserException with the same message.
                switch (iAttr._NsRegInd)
                {
                    case 0:
                        return new OpcValue((int)m_DayGraphik._HourFirst, OpcQuality.GOOD, DateTime.Now);
                    case 1:
                        return new OpcValue((int)m_DayGraphik._HourEnd, OpcQuality.GOOD, DateTime.Now);
                    case 2:
                        return new OpcValue((double)m_DayGraphik._tDay, OpcQuality.GOOD, DateTime.Now);
                    default:
                        throw new UserException("Недопустимый тип данных для элемента Сут. график " + iAttr._DriverItem._options.Kind, _Services);
                }
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
        #endregion

        #region методы работы с регистратором
        /// <summary>
        /// Проверка переменной РЕГ_ОПРОСА
        /// </summary>
        public override int CheckReg()
        {
            // Always 1, so the poll-register check never blocks this device.
            return 1;
        }

        /// <summary>
        /// Проверка перед соединением по модему.
        /// Должны быть ОРС переменные "Соединен по модему", "Готовность отсоединиться", "Команда отсоединиться"
        /// </summary>
        public override void CheckBeforeModemConnect()
        {
            // Only the first communication-channel entry decides whether the connection is by
            // modem.
            if (_DevCommSettings.Count < 1)
                throw new UserException("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!", _Services);

            DeviceCommSettings settings = (DeviceCommSettings)_DevCommSettings[0];
            // Exact string comparison, so only a _ConnectType of "Модемное" triggers the checks.
            if (settings._ConnectType == "Модемное")
            {
                // The two arrays are paired by index: each Kind that must exist has its
                // user-facing name at the same position for the error message.
                string[] modemVariablesKind = { "ModemConnected", "Ready4Disconnect", "CanDisconnect" };
                string[] modemVariablesNames = { "Соединение с объектом установлено", "Готовность разорвать соединение", "Команда разорвать соединение" };
                // Each required Kind is searched across all attributes, and the first one missing
                // throws, so at most one missing item is reported per call.
                for (int i = 0; i < 3; i++)
                {
                    bool alreadyFind = false;
                    for (int j = 0; j < _attributesArrayAll.GetCount(); j++)
                        if (_attributesArrayAll.GetAt(j)._DriverItem._options.Kind == modemVariablesKind[i])
                        {
                            alreadyFind = true;
                            break;
                        }

                    if (!alreadyFind)
                        throw new UserException("При коммутируемом соединении должны быть создана ОРС переменная " + modemVariablesNames[i], _Services);
                }
            }
        }

        /// <summary>
        /// Сбрасывает признак соединения с устройством
        /// </summary>
        public override void Clear()
        {
            _deviceConnected.Reset();
        }

        /// <summary>
        /// Выполняет чтение или изменение ОРС-переменных, если прочитанные или измененные значения соответствуют запросу
        /// </summary>
        private int ExecuteClientCommand()
        {
            // Each item's queue is drained from its head until it is empty. Every handled command
            // is removed after the switch. A Change or unknown command throws before Remove, so it
            // stays queued and the items after it are not processed in this call.
            for (int i = 0; i < _attributesArrayAll.GetCount(); i++)
            {
                DriverItem item = _attributesArrayAll.GetAt(i)._DriverItem;
                while (item._clienCmd.GetCount() > 0)
                {
                    ClientCommand clientCmd = item._clienCmd.GetAt(0);

                    // The cast requires every item in _attributesArrayAll to carry an
                    // ItemAttributesSk204.
                    ItemAttributesSk204 attr = (ItemAttributesSk204)item._iAttr;

                    switch (clientCmd._type)
                    {
                        case ClientCommand.TType.DirectWrite:
                            // A write to a read-only item is answered with OPC_E_BADRIGHTS and the
                            // item's pending write is cleared.
                            if (!attr._WriteEnable)
                            {
                                // A write to an item without _WriteEnable is answered at once with
                                // OpcBadRightsCode, and the item's pending write is dropped.
                                clientCmd._writing_answer.OnWrite(OpcBadRightsCode);
                                item._writing = null;
                            }
                            else
                                lock (_attributesArrayWrite)
                                {
                                    attr._value = clientCmd._writing_value;
                                    _attributesArrayWrite.Add(attr);
                                }
                            break;
                        case ClientCommand.TType.DirectRead:
                            // A failure answer is sent only when Read returns less than 1. On
                            // success this method sends no answer.
                            if (Read(item) < 1)
                                clientCmd._reading_answer.OnRead(GeneralFailureCode);
                            break;
                        // Advise and history reads are not served by this device and are answered
                        // with GeneralFailureCode immediately.
                        case ClientCommand.TType.Advise:
                            clientCmd._advise_answer.OnRead(GeneralFailureCode);
                            break;
                        case ClientCommand.TType.HistoryRead:
                            clientCmd._history_read_answer.OnRead(GeneralFailureCode);
                            break;
                        case ClientCommand.TType.Change:
                            throw new UserException("Неподдерживаямая команда ClientCommand (Change)!", _Services);
                        default:
                            throw new UserException("Неподдерживаямая команда ClientCommand!", _Services);
                    }
                    item._clienCmd.Remove(clientCmd);
                }
            }
            // Always 1, including when a queue was empty.
            return 1;
        }
        #endregion
        /// <summary>
        /// Метод, анализирующий принятые из объекта данные на предмет их типа и сортирующий их по свойствам
        /// </summary>
        public void ParseDateTime(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            // The archive type, source and interval are set before kind is checked, so a rejected
            // item still has them assigned when the exception leaves.
            iAttr._ArchType = archType;

            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.DATE_TIME;

            if (item._options.Properties.Find("Interval") != null) iAttr._Interval = (TimeSpan)item._options.Properties.Find("Interval").Value;

            if (kind != "DateTime")
                throw new UserException("Недопустимый тип данных для элемента " + item._options.Kind, _Services);
        }

        public OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk204 iAttr)
        {
            TChrono Chrono = null;

            // Only CURRENT data is served, taken from the current record's clock. Any other
            // archive type throws before the unknown check, and outside the try.
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    Chrono = _CurrentRecord.m_Chrono;
                    break;
                default:
                    throw new UserException("Необрабатываемый тип текущих/архивных данных (элемент " + iAttr._DriverItem._options.Kind + ")", _Services);
            }

            if (Chrono._IsUnknown || _connectionStatus == 0)
                return new OpcValue(new DateTime(0), OpcQuality.LUC_BAD | OpcQuality.SUB_NOT_CONNECTED, DateTime.Now);

            try
            {
                // The DateTime constructor throws ArgumentOutOfRangeException for impossible
                // fields such as month 0 or day 31 in April. That exception is rethrown here as
                // UserException.
                return new OpcValue(new DateTime(Chrono._Year, Chrono._Month, Chrono._Day, Chrono._Hour, Chrono._Minute, Chrono._Second), OpcQuality.GOOD, DateTime.Now);
            }
            catch (Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }

        /// <summary>
        /// Отсоедится можно сразу
        /// </summary>
        public override int CheckReady4Disconnect()
        {
            // Always 1, so disconnection is never delayed.
            return 1;
        }
    }

	/// <summary>
	/// Per-item record filled by the Parse* methods. Defaults such as -1 and the Size* enum members
	/// mean that a field was not set by parsing.
	/// </summary>
	internal class ItemAttributesSk204 : ItemAttributes
	{
		public enum SOURCE_NAME { VALUES, TUNES };
		public enum ARCHIVE_TYPE { EMPTY, CURRENT};
        /// <summary>
        /// Identifies which device table an item reads. Each Parse* method sets one value, for
        /// example TUNE_IM or DATE_TIME.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY, DATE_TIME, ANALOG_VALUE, AVAR_PRED_SIT, SOST_INP_REG, NS_REG, SOST_IM, SYSTEM_SOST, NOMER_BLOCK_Z, SOST_OUT,
            SOST_INP_S, DISPLAY, SOST_REG, TUNES_ANALOG_SENSORS, TUNES_REGULATORS, TUNE_SENSOR_DP, TUNE_SYSTEM,TUNE_IM,TUNE_USTAVKI,TUNE_BAZA_C,
            TUNE_TEMP_GRAPHIK,TUNE_DAY_GRAPHIK
        };
		public enum DisplayPart
		{
			CONTENT,
			CURSOR,
			MODE,
            KEY_CODE,
        }

        public TimeSpan _Interval = TimeSpan.Zero;
        public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
        public REG.TRegSost _RegSost = REG.TRegSost.Nest;
        /// <summary>
        /// Its meaning depends on _bigSourceName: the 0-based IM number, the setpoint index 0 to
        /// 51, the temperature-graph point or 8 for the parameter name, or the day-graph field 0 to
        /// 2.
        /// </summary>
        public int _NsRegInd = -1;
        public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
        public bool _SystemSostIsVal = false;
        public DisplayPart _DisplayPart = DisplayPart.CONTENT;
        public bool _WriteEnable = false;
        public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;

        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;

        /// <summary>
        /// Starts true for every new attribute. Nothing in this file changes it.
        /// </summary>
        public bool _FirstDirectRead = true;

        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;

        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
        public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;

        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;

        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;

        /// <summary>
        /// 0-based temperature-graph number set by ParseTempGraphiks. It stays -1 for other
        /// sources.
        /// </summary>
        public int _TempGraphNo = -1;

        /// <summary>
        /// Holds the client's pending write value. ExecuteClientCommand sets it just before queuing
        /// the attribute for writing.
        /// </summary>
        public object _value = null;

		public ItemAttributesSk204(DriverItem item) : base(item)
		{
		}

		/// <summary>
		/// Copies only the driver item and the interval. The parsed source, indexes and write
		/// settings are not copied.
		/// </summary>
		public void CopyTo(ItemAttributesSk204 dest)
		{
			dest._DriverItem = _DriverItem;
			dest._Interval = _Interval;
		}
	}

	/// <summary>
	/// Thin ArrayList wrapper. Add accepts any ItemAttributes, but GetAt casts to
	/// ItemAttributesSk204, so reading back another subclass throws InvalidCastException.
	/// </summary>
	internal class ItemAttributesSk204Array
	{
		private System.Collections.ArrayList _attrArray = new System.Collections.ArrayList();

		public ItemAttributesSk204Array()
		{
		}

		public void Add(ItemAttributes attr)
		{
			_attrArray.Add(attr);
		}

		public ItemAttributesSk204 GetAt(int pos)
		{
			// Indexes outside 0..Count-1 throw before the ArrayList is touched. The Russian text
			// passed to this constructor becomes the exception's parameter name.
			if((pos >= _attrArray.Count) || (pos < 0))
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ItemAttributesSk204)_attrArray[pos];
		}

		public void SetAt(int pos, ItemAttributesSk204 item)
		{
			if((pos >= _attrArray.Count) || (pos < 0))
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos] = item;
		}

		public int GetCount()
		{
			return _attrArray.Count;
		}

		/// <summary>
		/// ArrayList.Remove removes only the first element equal to d and does nothing if d is
		/// absent.
		/// </summary>
		public void Remove(ItemAttributesSk204 d)
		{
			_attrArray.Remove(d);
		}

		public void Clear()
		{
			_attrArray.Clear();
		}
	}

	/// <summary>
	/// Same wrapper pattern as ItemAttributesSk204Array, typed for ModbusCommand.
	/// </summary>
	internal class ModbusCommandArray
	{
		private System.Collections.ArrayList _Array = new System.Collections.ArrayList();

		public ModbusCommandArray()
		{
		}

		public void Add(ModbusCommand attr)
		{
			_Array.Add(attr);
		}

		public ModbusCommand GetAt(int pos)
		{
			if((pos >= _Array.Count) || (pos < 0))
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			return (ModbusCommand)(_Array[pos]);
		}

		public int GetCount()
		{
			return _Array.Count;
		}

		public void Remove(ModbusCommand d)
		{
			_Array.Remove(d);
		}

		public void Clear()
		{
			_Array.Clear();
		}
	}

    // Преобразователи абсолютного давления. tPS
    internal class TPsens
    {
        /// <summary>
        /// 27 bytes in the buffer: one type byte, six 4-byte floats (Max, Min, Hwc, WesImp and two
        /// tUstWork) and one 2-byte ushort. The Modbus size below is one more, an even count.
        /// </summary>
        public const int _SizeOf = 4 * 6 + 2 + 1;
        public const int _ModbusSizeOf = 28;

        public byte Type;
        public float Max;
        public float Min;
        public float Hwc;
        public float WesImp;
        public float[] tUstWork = new float[2];
        public UInt16 tFiltr;

        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public bool _IsUnknown = true;

        public TPsens(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
                tUstWork[i] = (float)0.0;
            Clear();
        }

        public void Clear()
        {
            Type = 0;
            Max = (float)0.0;
            Min = (float)0.0;
            Hwc = (float)0.0;
            WesImp = (float)0.0;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
                tUstWork[i] = (float)0.0;
            tFiltr = 0;
        }
		
        /// <summary>
        /// Reads the 27 bytes in declaration order. The Service helpers read at the given offset
        /// without moving it, so each read is followed by an explicit advance: offset 0 ends at 27.
        /// The buffer must hold 27 bytes from offset.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Type = buffer[offset++];
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            _IsUnknown = false;
        }

    }

    // Подготовка аналоговых параметров. tMbAnalogParams
    internal class MbAnalogParams
    {
        /// <summary>
        /// 29 bytes in the buffer: a short-type byte, a long-type byte and the 27-byte TPsens. The
        /// Modbus size is 30.
        /// </summary>
        public const int _SizeOf = 2 + TPsens._SizeOf;
        public const int _ModbusSizeOf = 30;

        /// <summary>
        /// Indexed by TLongType. The 13 names line up with TpW through Qt (0 to 12), so SizeWork
        /// has no name.
        /// </summary>
        public string[] _StrAnalogParamNames = {"Тпв(пр.вода)", "Тов", "Туг(ух.газ.)", "Ттоп", 
												"Рпв(пр.вода)", "Рп(пар)", "Рвз(воздух)", "Рм(ж.топл.)", "Рг(газа)", "Рт(в топке)", 
												"Hв(в бар.)", "Q", "Qт"};

        public string[] _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз." };

        public string[] _TSensorList = { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500",
                                    "Отключен", "Двухпоз."
                                  };

        public TShortType _ShortType;
        public TLongType _LongType;
        public TPsens _Ncx = null;

        public enum TShortType
        {
            TEMPERATURE,
            PRESSURE,
            DISCHARGE,
            LEVEL,
            NO_PARAM
        }

        public enum TLongType
        {
            TpW, //пр.вода (вход)
            ToW, //обр. вода (выход)
            TUg, //ух.газы
            TMas, //масло
            PpW, //даВ докл. пр. воды
            Ppar, //давление пара
            PWosd, //давление воздуха
            PMas,
            /// <summary>
            /// PMas and Pgp both equal 7, so a cast of 7 may print as either name. The members
            /// after them continue from 8, and SizeWork is 13.
            /// </summary>
            Pgp = 7,//даВ докл. масла, даВ докл. газа 
            PGas = 8,//даВ докл. газа
            PTopka, //даВ докл. в топке
            Hb, //НВ вод. б.
            Q,
            Qt,
            SizeWork
        }

        public enum SensorTune
        {
            LongType,
            Type,
            tn,
            tv,
            Hv,
            WesImp,
            MaxVal,
            MinVal,
            TFiltr,
            SizeTune
        }

        public IServices _Services = null;
        public bool _IsUnknown = true;

        public MbAnalogParams(IServices Services)
        {
            _Services = Services;
            _Ncx = new TPsens(_Services);
            Clear();
        }

        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }

        /// <summary>
        /// Values above 4 clamp to 4, which is NO_PARAM, so a byte of 7 gives NO_PARAM. The &lt; 0
        /// test can never be true for a byte.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte Byte = buffer[offset++];
            Byte = (Byte < 0 || Byte > 4) ? (Byte)4 : (Byte);

            _ShortType = (TShortType)(Byte);
			
            Byte = buffer[offset++];
            // Long-type bytes above 13 clamp to SizeWork, the value that the temperature-graph
            // getter treats as unused.
            Byte = (Byte < 0 || Byte > (byte)MbAnalogParams.TLongType.SizeWork) ? (Byte)((byte)MbAnalogParams.TLongType.SizeWork) : (Byte);
            _LongType = (TLongType)(Byte);

            // Reads the nested 27-byte TPsens, so one call advances offset by 29 in total.
            _Ncx.GetFromBuffer(buffer, ref offset);

            _IsUnknown = false;
        }
    }

    // Описание массива датчиков параметров. tMbAnalogParamsArray
    internal class MbAnalogParamsArray
    {
        private IServices _Services;
        /// <summary>
        /// All 50 slots are created once in the constructor. _UsedParamsCnt says how many leading
        /// slots hold real sensors, and the setpoint lookup searches only those.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];
        public int _UsedParamsCnt = 0; // Количество используемых датчиков

        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i] = new MbAnalogParams(_Services);
            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _UsedParamsCnt; i++)
                _Params[i].Clear();
        }

    }

    // Дисбаланс. FltDsb (FltDsb0)
    internal class TDisbalans
    {
        /// <summary>
        /// 9 bytes in the buffer: one byte and two floats. The Modbus size is 10.
        /// </summary>
        public const int _SizeOf = 4 + 4 + 1;
        public const int _ModbusSizeOf = 10;

        public float D_prev;
        public float e_prev;
        public byte FirstTime;

        public IServices _Services = null;
        public bool _IsUnknown = true;

        public TDisbalans(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            FirstTime = 0;
            D_prev = (float)0.0;
            e_prev = (float)0.0;
        }

        /// <summary>
        /// The byte is read first, before the two floats, which differs from the order the fields
        /// are declared in. The offset advances by 9.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = buffer[offset++];
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            _IsUnknown = false;
        }
    }
}
