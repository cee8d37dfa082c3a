/*
 * Serves the pump-related part of the SK324 device: pump groups, individual pumps, pump valves and
 * two-position sensors. Each Read method calls Clear on its cache and then issues a CommonRead
 * request. Each matching AnalizeRead method parses the Modbus reply in _inBuffer into a window of
 * that cache, starting at m_MbWorkInd and covering m_MbWorkCount entries, using the layout
 * descriptor at m_CurrInfoModbusNo. The Parse methods turn a tag kind string of the form
 * "<number>.<tune>" into an ItemAttributesSk324. The GetOpcValueByItem4 methods read that
 * attribute set back against the caches to build an OpcValue. Entries flagged _IsUnknown yield
 * typed Bad_OutOfService placeholders, and entries marked unused by a sentinel yield Bad quality.
 */
using System;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using CTorleriaCommon;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    internal partial class SK324Device : MitetroDevice
    {
        /// <summary>
        /// формирует значение тега для структуры насосных групп
        /// </summary>
        /// <param name="iAttr">атрибуты тега</param>
        /// <returns>созданный OPC значения</returns>
        public OpcValue GetOpcValueByItem4NasosGr(ItemAttributesSk324 iAttr)
        {
            #region // a
            // The group is picked by the zero-based index set at parse time. This lookup is
            // outside the try block, so an out-of-range index throws IndexOutOfRangeException
            // directly rather than a wrapped UserException.
            NasosGr NsGr = m_NasosGr._NasosGr[iAttr._RegPurpose];
            // When the group is unknown or the link is down, each tune still gets a placeholder of
            // the same type as its normal value. Texts get an empty string, counts and timeouts
            // get int 0, and settings get float 0f. A client therefore sees a stable value type
            // with Bad_OutOfService quality.
            if (NsGr._IsUnknown || _connectionStatus == ConnStatus.disconneted)
            {
                switch (iAttr._NasosGrTune)
                {
                    case NasosGr.Tune.Param:
                    case NasosGr.Tune.Purpose:
                    case NasosGr.Tune.IsAvar:
                    case NasosGr.Tune.Regim:
                        return new OpcValue("", OpcQuality.Bad_OutOfService, DateTime.Now);

                    case NasosGr.Tune.NasosCnt:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);

                    case NasosGr.Tune.Ustavka:
                    case NasosGr.Tune.DeltaN:
                    case NasosGr.Tune.DeltaV:
                        return new OpcValue(0f, OpcQuality.Bad_OutOfService, DateTime.Now);

                    case NasosGr.Tune.ToutAvr:
                    case NasosGr.Tune.ToutDdBefore:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);

                    // Reached only for a tune value not listed above; it throws before any cached
                    // data is read.
                    default:
                        throw new UserException("Недопустимый тип  в группе Группы насосов" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            #endregion

            // Any exception raised inside, including the UserException from the default branch, is
            // rethrown as a new UserException that keeps only the message text.
            try
            {
                // A group counts as in use only when its pump quantity Qnt is nonzero; every
                // branch below reports Bad quality for an unused group.
                bool IsUsed = (NsGr.Qnt != 0);//параметр используется

                switch (iAttr._NasosGrTune)
                {
                    case NasosGr.Tune.Param:
                        if (IsUsed)
                        {
                            // A new MbAnalogParams is built on each call just to reach its name
                            // table. The Param index is checked against the table's first
                            // dimension, and an index past the end gives the text "Нет" with Good
                            // quality rather than an error.
                            MbAnalogParams NameClass = new MbAnalogParams(_Services);
                            if ((int)NsGr.Param < NameClass._StrAnalogParamNames.GetLength(0))
                                return new OpcValue(NameClass._StrAnalogParamNames[(int)NsGr.Param], OpcQuality.Good, DateTime.Now);
                            return new OpcValue("Нет", OpcQuality.Good, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case NasosGr.Tune.Purpose:
                        if (IsUsed)
                        {
                            // NameGr indexes the group's own _StrSizeNasos table; an index beyond
                            // its length gives a fallback text with Unknown quality.
                            if ((int)NsGr.NameGr < NsGr._StrSizeNasos.Length)
                                return new OpcValue(NsGr._StrSizeNasos[(int)NsGr.NameGr], OpcQuality.Good, DateTime.Now);
                            return new OpcValue("Неизвестное", OpcQuality.Unknown, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case NasosGr.Tune.IsAvar:
                        if (IsUsed)
                            return new OpcValue(NsGr.YesAwarOstanow > 0 ? "да" : "нет", OpcQuality.Good, DateTime.Now);
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case NasosGr.Tune.Regim:
                        if (IsUsed)
                        {
                            if ((int)NsGr.ConstWork < NsGr._StrRegim.Length)
                                return new OpcValue(NsGr._StrRegim[(int)NsGr.ConstWork], OpcQuality.Good, DateTime.Now);
                            return new OpcValue("Неизвестный", OpcQuality.Unknown, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case NasosGr.Tune.NasosCnt:
                        if (IsUsed)
                            return new OpcValue((int)NsGr.Qnt, OpcQuality.Good, DateTime.Now);
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    case NasosGr.Tune.Ustavka:
                        {
                            // The setpoint and both deltas are always sent when the group is used,
                            // but their quality is Good only while ConstWork is Nasos_For_Ust. In
                            // any other mode the same Nastr value goes out with Bad quality.
                            OpcQuality as8 = (NsGr.ConstWork == NasosGr.Regim.Nasos_For_Ust ? OpcQuality.Good : OpcQuality.Bad);
                            if (IsUsed)
                                return new OpcValue((float)NsGr.Nastr[0], as8, DateTime.Now);

                            return new OpcValue(0f, OpcQuality.Bad, DateTime.Now);
                        }

                    case NasosGr.Tune.DeltaN:
                        {
                            OpcQuality as8 = (NsGr.ConstWork == NasosGr.Regim.Nasos_For_Ust ? OpcQuality.Good : OpcQuality.Bad);
                            if (IsUsed)
                                return new OpcValue((float)NsGr.Nastr[1], as8, DateTime.Now);

                            return new OpcValue(0f, OpcQuality.Bad, DateTime.Now);
                        }

                    case NasosGr.Tune.DeltaV:
                        {
                            OpcQuality by3 = (NsGr.ConstWork == NasosGr.Regim.Nasos_For_Ust ? OpcQuality.Good : OpcQuality.Bad);
                            if (IsUsed)
                                return new OpcValue((float)NsGr.Nastr[2], by3, DateTime.Now);

                            return new OpcValue(0f, OpcQuality.Bad, DateTime.Now);
                        }

                    case NasosGr.Tune.ToutAvr:
                        {
                            if (IsUsed)
                                return new OpcValue((int)NsGr.ToutAWR, OpcQuality.Good, DateTime.Now);

                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                    case NasosGr.Tune.ToutDdBefore:
                        {
                            // This field is reported only for device software version 66 or
                            // higher. On an older device it is 0 with Bad quality even when the
                            // group is in use.
                            if (IsUsed && _SoftwareVersion >= 66)
                                return new OpcValue((int)NsGr.ToutDdBefore, OpcQuality.Good, DateTime.Now);

                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                    default:
                        throw new UserException("Недопустимый тип  в группе Группы насосов" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            catch (Exception Exc)
            {
                // Wrapping here means callers only ever see UserException from this method once
                // the cache lookup has succeeded.
                throw new UserException(Exc.Message, _Services);
            }
        }

        /// <summary>
        /// Чтение Структур Насосов
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int ReadNasos()
        {
            // Clear is called on the pump cache before the request is sent.
            m_Nasos.Clear();
            int arRes = CommonRead(TModbusNames.CodeNasosM, 22, ModbusCommand.CommandEnum.READ_NASOS, null);
            // Any CommonRead result below 1 collapses to 0 and anything else to 1, so callers get
            // a plain success flag.
            if (arRes < 1) return 0;
            return 1;
        }

        /// <summary>
        /// разбор полученных данных при чтении Структур Насосов
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int AnalizeReadNasos()
        {
            // The expected size of one structure depends on the current layout descriptor and on
            // whether the standard Modbus variant is in use.
            int StructSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            // In a Modbus reply, byte 2 holds the data byte count, which must equal one structure
            // size times the number of structures requested. For example, a size of 20 with
            // m_MbWorkCount 3 must give 60. On a mismatch _BadWaitLength is set and the cache is
            // left untouched.
            if (_inBuffer[2] != StructSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            // Data starts at byte 3, after the address, function and byte-count bytes.
            // GetFromBuffer advances i by reference, so each structure is read right after the
            // previous one.
            int i = 3;

            // A second descriptor, looked up by FindStructNoByName(12), is passed to every pump
            // parse. If it is missing, the method throws after the length check but before any
            // pump is filled.
            int structNo = FindStructNoByName(12);
            if (structNo == -1)
                throw new UserException("Не найдено описание для элемента " + 12,
                _Services);

            for (int ai = 0; ai < m_MbWorkCount; ai++)
            {
                // Pumps are written at m_MbWorkInd + ai, so one reply fills a contiguous slice of
                // the cache. Unlike the valve and sensor parsers, the software version is also
                // passed in.
                m_Nasos._Nasos[m_MbWorkInd + ai].GetFromBuffer(_inBuffer, ref i, m_InfoModbus[m_CurrInfoModbusNo], m_InfoModbus[structNo], _IsStandartModbus, _SoftwareVersion);
                // _UsedParamsCnt grows by one for every structure parsed.
                m_Nasos._UsedParamsCnt++;
            }
            return 1;
        }

        /// <summary>
        /// Чтение Структур задвижек насосов
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int ReadNasosZadv()
        {
            // Clear is called on the pump valve cache before the request is sent.
            m_ZadvNasos.Clear();
            int arRes = CommonRead(TModbusNames.CodeZadwNasos, 14, ModbusCommand.CommandEnum.READ_NASOS_ZADV, null);
            // Any CommonRead result below 1 gives 0, and anything else gives 1.
            if (arRes < 1) return 0;
            return 1;
        }

        /// <summary>
        /// разбор полученных данных при чтении Структур задвижек насосов
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int AnalizeReadNasosZadv()
        {
            // Valve replies use the same byte-count check and sequential layout as the pump parser
            // above.
            int StructSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            // On a length mismatch _BadWaitLength is raised and nothing is parsed.
            if (_inBuffer[2] != StructSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            int i = 3;

            // The valve parse needs the descriptor found by FindStructNoByName(53), and its
            // absence throws before any valve is filled.
            int structNo = FindStructNoByName(53);
            if (structNo == -1)
                throw new UserException("Не найдено описание для элемента " + 53,
                _Services);

            for (int ai = 0; ai < m_MbWorkCount; ai++)
            {
                // Valves are stored from m_MbWorkInd on, and i advances across the reply just as
                // for pumps.
                m_ZadvNasos._ZadvNasos[m_MbWorkInd + ai].GetFromBuffer(_inBuffer, ref i, m_InfoModbus[m_CurrInfoModbusNo], m_InfoModbus[structNo], _IsStandartModbus);
                m_ZadvNasos._UsedParamsCnt++;
            }
            return 1;
        }

        /// <summary>
        /// Чтение Структур общих параметров двухпоз датчиков,
        /// отношения регуляторов к насосным группам и задвижкам
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int ReadSensorsDp()
        {
            // Clear is called on the two-position sensor cache before the request is sent.
            m_SensorsDp.Clear();
            int arRes = CommonRead(TModbusNames.CodeSensDpM, 4, ModbusCommand.CommandEnum.READ_SENSORS_DP, null);
            // Any CommonRead result below 1 gives 0, and anything else gives 1.
            if (arRes < 1) return 0;
            return 1;
        }

        /// <summary>
        /// разбор полученных данных при чтении Структур общих параметров двухпоз датчиков,
        /// отношения регуляторов к насосным группам и задвижкам
        /// </summary>
        /// <returns>Признак завершения операции
        /// 1- удачно
        /// 0 - неудачно</returns>
        public int AnalizeReadSensorsDp()
        {
            // Sensor replies are checked the same way, but they need no second descriptor.
            int StructSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            // The byte count must equal the structure size times m_MbWorkCount, or _BadWaitLength
            // is set and 0 is returned.
            if (_inBuffer[2] != StructSize * m_MbWorkCount)
            {
                _BadWaitLength = true;
                return 0;
            }

            // Parsing starts at the first data byte after the Modbus header.
            int i = 3;

            for (int ai = 0; ai < m_MbWorkCount; ai++)
            {
                // Each sensor is filled at m_MbWorkInd + ai using only the current layout
                // descriptor.
                m_SensorsDp._SensorsDp[m_MbWorkInd + ai].GetFromBuffer(_inBuffer, ref i, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
                m_SensorsDp._UsedParamsCnt++;
            }
            return 1;
        }

        /// <summary>
        /// выполняет разбор тэга насосной группы 
        /// </summary>
        /// <param name="item">тэг</param>
        /// <param name="iAttr">атрибуты тега</param>
        /// <param name="kind">блок в тэге</param>
        /// <param name="archType">тип архива</param>
        public void ParseNasos(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // The archive type and the TUNE_NASOS source group are stored first, so they are set
            // even if the kind string is later rejected.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS;
            // Interval is optional: when the property is absent, _Interval keeps its previous
            // value, and a value of another type makes the cast throw.
            IProperty ipr = item._options.Properties.Find("Interval");
            if (ipr != null)
                iAttr._Interval = (TimeSpan)ipr.Value;
            // The kind is split at its first dot only, so the tune part may itself contain a dot.
            // For example, "3.ZadwAfter.Mode" splits into "3" and "ZadwAfter.Mode".
            int pointpos = kind.IndexOf(".", 0);
            if (pointpos == -1)
                throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind,
                    _Services);
            string sPurp = kind.Substring(0, pointpos);
            string sTune = kind.Substring(pointpos + 1);

            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            // The number is one-based in the tag and stored zero-based, so "3" becomes 2.
            // int.Parse throws on non-numeric text, and no range check happens here; a bad index
            // only surfaces when a value is read.
            iAttr._RegPurpose = int.Parse(sPurp) - 1;
            // The valve selector defaults to 0 and is set to 1 only by the ZadwAfter cases.
            // GetOpcValueByItem4Nasos uses it to choose which valve belongs to the pump.
            iAttr._NsRegInd = 0;
            switch (sTune)
            {
                case "Group":
                    iAttr._NasosTune = Nasos.Tune.Group;
                    break;
                case "Purpose":
                    iAttr._NasosTune = Nasos.Tune.Purpose;
                    break;
                case "Output":
                    iAttr._NasosTune = Nasos.Tune.Output;
                    break;
                case "OutputBigger":
                    iAttr._NasosTune = Nasos.Tune.OutputBigger;
                    break;
                case "OutputSmaller":
                    iAttr._NasosTune = Nasos.Tune.OutputSmaller;
                    break;
                case "OutputResAvar":
                    iAttr._NasosTune = Nasos.Tune.OutputResAvar;
                    break;
                case "Input":
                    iAttr._NasosTune = Nasos.Tune.Input;
                    break;
                case "InputD":
                    iAttr._NasosTune = Nasos.Tune.InputD;
                    break;
                case "InputAvar":
                    iAttr._NasosTune = Nasos.Tune.InputAvar;
                    break;
                case "InputStop":
                    iAttr._NasosTune = Nasos.Tune.InputStop;
                    break;
                case "InputNz":
                    iAttr._NasosTune = Nasos.Tune.InputNz;
                    break;
                // The ZadwBefore and ZadwAfter cases map to the same tune values and differ only
                // in _NsRegInd.
                case "ZadwBefore.Mode":
                    iAttr._NasosTune = Nasos.Tune.ZadwMode;
                    break;
                case "ZadwBefore.ZadvOut":
                    iAttr._NasosTune = Nasos.Tune.ZadvOut;
                    break;
                case "ZadwBefore.ZadvInputO":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputO;
                    break;
                case "ZadwBefore.ZadvInputС":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputС;
                    break;
                case "ZadwBefore.ZadvInputD":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputD;
                    break;
                case "ZadwAfter.Mode":
                    iAttr._NasosTune = Nasos.Tune.ZadwMode;
                    iAttr._NsRegInd = 1;
                    break;
                case "ZadwAfter.ZadvOut":
                    iAttr._NasosTune = Nasos.Tune.ZadvOut;
                    iAttr._NsRegInd = 1;
                    break;
                case "ZadwAfter.ZadvInputO":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputO;
                    iAttr._NsRegInd = 1;
                    break;
                case "ZadwAfter.ZadvInputС":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputС;
                    iAttr._NsRegInd = 1;
                    break;
                case "ZadwAfter.ZadvInputD":
                    iAttr._NasosTune = Nasos.Tune.ZadvInputD;
                    iAttr._NsRegInd = 1;
                    break;
                // Any tune text not listed throws, which rejects the tag at parse time.
                default:
                    throw new UserException("Недопустимый тип  в группе Группы насосов" +
                    item._options.Kind, _Services);
            }
        }

        /// <summary>
        /// формирует значение тега насосов
        /// </summary>
        /// <param name="iAttr">атрибуты тега</param>
        /// <returns>созданный OPC значения</returns>
        public OpcValue GetOpcValueByItem4Nasos(ItemAttributesSk324 iAttr)
        {
            #region // a
            // A pump index beyond the cache throws here, outside the try block, so the exception
            // reaches the caller unwrapped.
            Nasos Ns = m_Nasos._Nasos[iAttr._RegPurpose];
            // Valves are addressed as pump index plus 8 times _NsRegInd. For example, pump index 2
            // with the after-valve selected reads valve 2 + 1*8 = 10, while the before-valve reads
            // valve 2.
            ZADW_NASOS Zadv = m_ZadvNasos._ZadvNasos[iAttr._RegPurpose + iAttr._NsRegInd * 8];

            // Placeholders are returned when this pump is unknown or when the first pump group is
            // unknown. The type of each placeholder matches the value its tune normally yields.
            if (Ns._IsUnknown || m_NasosGr._NasosGr[0]._IsUnknown)
            {
                switch (iAttr._NasosTune)
                {
                    case Nasos.Tune.Group:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);
                    case Nasos.Tune.Purpose:
                        return new OpcValue("", OpcQuality.Bad_OutOfService, DateTime.Now);
                    case Nasos.Tune.Output:
                    case Nasos.Tune.OutputBigger:
                    case Nasos.Tune.OutputSmaller:
                    case Nasos.Tune.OutputResAvar:
                    case Nasos.Tune.Input:
                    case Nasos.Tune.InputD:
                    case Nasos.Tune.InputAvar:
                    case Nasos.Tune.InputStop:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);
                    case Nasos.Tune.InputNz:
                    case Nasos.Tune.ZadwMode:
                        return new OpcValue("", OpcQuality.Bad_OutOfService, DateTime.Now);
                    case Nasos.Tune.InputBefore:
                    case Nasos.Tune.ZadvOut:
                    case Nasos.Tune.ZadvInputO:
                    case Nasos.Tune.ZadvInputС:
                    case Nasos.Tune.ZadvInputD:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);

                    default:
                        throw new UserException("Недопустимый тип  в группе Группы насосов" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            #endregion

            try
            {
                // A pump whose output contact number NomerKont equals 24 is treated as unused.
                bool IsUsed = (Ns.NomerKont != 24);//параметр используется

                switch (iAttr._NasosTune)
                {
                    // The group is the first one with a positive Qnt whose range from Offset up to
                    // Offset + Qnt excludes the end and contains this pump. For example, with
                    // group index 1 at Offset 4 and Qnt 3, pump index 5 reports group 2. With no
                    // match the result is 0 with Unknown quality.
                    case Nasos.Tune.Group:
                        if (IsUsed)
                        {
                            int arVal = -1;
                            for (int ai = 0; ai < m_NasosGr._NasosGr.Length; ai++) //по группам
                            {
                                if (m_NasosGr._NasosGr[ai].Qnt > 0 &&
                                    iAttr._RegPurpose >= m_NasosGr._NasosGr[ai].Offset &&
                                    iAttr._RegPurpose < m_NasosGr._NasosGr[ai].Offset + m_NasosGr._NasosGr[ai].Qnt)
                                {
                                    arVal = ai;
                                    break;
                                }
                            }
                            if (arVal != -1)
                                return new OpcValue(arVal + 1, OpcQuality.Good, DateTime.Now);
                            return new OpcValue(0, OpcQuality.Unknown, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                    case Nasos.Tune.Purpose:
                        if (IsUsed)
                        {
                            // Nasn indexes StrPurpose, and an index past its end yields a fallback
                            // text with Unknown quality.
                            if ((int)Ns.NasosWork.Nasn < Ns.StrPurpose.Length)
                                return new OpcValue(Ns.StrPurpose[(int)Ns.NasosWork.Nasn], OpcQuality.Good, DateTime.Now);
                            return new OpcValue("Неопределенное", OpcQuality.Unknown, DateTime.Now);
                        }
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.Output:
                    case Nasos.Tune.OutputBigger:
                    case Nasos.Tune.OutputSmaller:
                    case Nasos.Tune.OutputResAvar:
                        if (IsUsed)
                        {
                            // arKontNo starts at the output sentinel 24, and each of the four
                            // output tunes replaces it with its own contact field. A stored
                            // contact is reported one-based, so NomerKontBigger 5 is sent as 6. A
                            // field still equal to 24 gives 0 with Bad quality.
                            int arKontNo = 24;
                            switch (iAttr._NasosTune)
                            {
                                case Nasos.Tune.Output:
                                    arKontNo = Ns.NomerKont;
                                    break;
                                case Nasos.Tune.OutputBigger:
                                    arKontNo = Ns.NomerKontBigger;
                                    break;
                                default:
                                    switch (iAttr._NasosTune)
                                    {
                                        case Nasos.Tune.OutputSmaller:
                                            arKontNo = Ns.NomerKontSmaller;
                                            break;

                                        case Nasos.Tune.OutputResAvar:
                                            arKontNo = Ns.NomerKontDelAvar;
                                            break;
                                    }
                                    break;
                            }

                            if (arKontNo != 24)
                                return new OpcValue(arKontNo + 1, OpcQuality.Good, DateTime.Now);
                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.Input:
                    case Nasos.Tune.InputD:
                    case Nasos.Tune.InputAvar:
                    case Nasos.Tune.InputStop:
                        if (IsUsed)
                        {
                            // Inputs use 32 as their unused marker instead of 24. A stored input
                            // of 7 is therefore reported as 8, while 32 gives 0 with Bad quality.
                            int arKontNo = 32;
                            switch (iAttr._NasosTune)
                            {
                                case Nasos.Tune.Input:
                                    arKontNo = Ns.NomerKontDd;
                                    break;
                                case Nasos.Tune.InputD:
                                    arKontNo = Ns.NomerKontDdD;
                                    break;
                                default:
                                    {
                                        switch (iAttr._NasosTune)
                                        {
                                            case Nasos.Tune.InputAvar:
                                                arKontNo = Ns.NomerKontDAvar;
                                                break;

                                            case Nasos.Tune.InputStop:
                                                arKontNo = Ns.NomerKontDStop;
                                                break;
                                        }
                                    }
                                    break;
                            }

                            if (arKontNo != 32)
                                return new OpcValue(arKontNo + 1, OpcQuality.Good, DateTime.Now);
                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.InputNz:
                        if (IsUsed)
                        {
                            // The contact type maps to the short labels "нр", "нз" and "нет", and
                            // any other value gives a fallback text with Unknown quality.
                            switch (Ns.DpNZ)
                            {
                                case REG.TKontType.NORM_RAZOMKN:
                                    return new OpcValue("нр", OpcQuality.Good, DateTime.Now);

                                case REG.TKontType.NORM_ZAMKN:
                                    return new OpcValue("нз", OpcQuality.Good, DateTime.Now);

                                case REG.TKontType.NO_SENS:
                                    return new OpcValue("нет", OpcQuality.Good, DateTime.Now);

                                default:
                                    return new OpcValue("Неизвестный", OpcQuality.Unknown, DateTime.Now);
                            }
                        }
                        return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.ZadvOut:
                        if (IsUsed)
                        {
                            // A valve output is shown as two consecutive one-based contacts in a
                            // string. For example, NomerKont 4 gives "5, 6", while 24 gives int 0
                            // with Bad quality.
                            if (Zadv.NomerKont != 24)
                                return new OpcValue(string.Format("{0}, {1}", Zadv.NomerKont + 1, Zadv.NomerKont + 2),
                                    OpcQuality.Good, DateTime.Now);
                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.ZadwMode:
                        if (IsUsed)
                        {
                            // A QuestArm of 0 is shown as manual mode, and any other value as
                            // automatic.
                            string arZdvSw = Zadv.QuestArm == 0 ? "ручн." : "автомат.";
                            return new OpcValue((object)arZdvSw, OpcQuality.Good, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    case Nasos.Tune.ZadvInputO:
                    case Nasos.Tune.ZadvInputС:
                    case Nasos.Tune.ZadvInputD:
                        if (IsUsed)
                        {
                            // The starting 0 is always overwritten, because only the three valve
                            // input tunes reach this block and each assigns its own field. The
                            // result then uses the same 32 sentinel and one-based output as the
                            // pump inputs.
                            int arKontNo = 0;
                            switch (iAttr._NasosTune)
                            {
                                case Nasos.Tune.ZadvInputO:
                                    arKontNo = Zadv.NomerKontDpOp;
                                    break;
                                case Nasos.Tune.ZadvInputС:
                                    arKontNo = Zadv.NomerKontDpCl;
                                    break;
                                default:
                                    {
                                        switch (iAttr._NasosTune)
                                        {
                                            case Nasos.Tune.ZadvInputD:
                                                arKontNo = Zadv.NomerKontDpD;
                                                break;
                                        }
                                    }
                                    break;
                            }

                            if (arKontNo != 32)
                                return new OpcValue(arKontNo + 1, OpcQuality.Good, DateTime.Now);
                            return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                        }
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    default:
                        throw new UserException("Недопустимый тип  в группе Группы насосов" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            catch (Exception Exc)
            {
                // Exceptions after the cache lookup reach callers as UserException carrying the
                // original message.
                throw new UserException(Exc.Message, _Services);
            }
        }

        /// <summary>
        /// выполняет разбор тэга двухдпозиционных датчиков 
        /// </summary>
        /// <param name="item">тэг</param>
        /// <param name="iAttr">атрибуты тега</param>
        /// <param name="kind">блок в тэге</param>
        /// <param name="archType">тип архива</param>
        public void ParseSensorsDp(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // The archive type and the TUNE_SENSORS_DP source group are stored before the kind
            // string is validated.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SENSORS_DP;
            // As with pumps, an optional Interval property is cast to TimeSpan, and leaving it out
            // keeps the previous interval.
            IProperty ipr = item._options.Properties.Find("Interval");
            if (ipr != null)
                iAttr._Interval = (TimeSpan)ipr.Value;
            // The kind must contain a dot separating the one-based sensor number from the tune
            // name, or the tag is rejected.
            int pointpos = kind.IndexOf(".", 0);
            if (pointpos == -1)
                throw new UserException("Недопустимый тип данных для элемента Двухпоз. датчики " + item._options.Kind,
                    _Services);
            string sPurp = kind.Substring(0, pointpos);
            string sTune = kind.Substring(pointpos + 1);

            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            // For example, "5.Tout" selects sensor index 4. Non-numeric text makes int.Parse
            // throw, and the index range is not checked until a value is read.
            iAttr._RegPurpose = int.Parse(sPurp) - 1;

            switch (sTune)
            {
                case "Input":
                    iAttr._SensorsDpTune = SensorsDp.Tune.Input;
                    break;
                case "InputNz":
                    iAttr._SensorsDpTune = SensorsDp.Tune.InputNz;
                    break;
                case "EventType":
                    iAttr._SensorsDpTune = SensorsDp.Tune.EventType;
                    break;
                case "Tout":
                    iAttr._SensorsDpTune = SensorsDp.Tune.Tout;
                    break;

                // Any tune text other than the four listed is rejected at parse time.
                default:
                    throw new UserException("Недопустимый тип  в группе Группы насосов" +
                    item._options.Kind, _Services);
            }
        }

        /// <summary>
        /// формирует значение тега двухдпозиционных датчиков
        /// </summary>
        /// <param name="iAttr">атрибуты тега</param>
        /// <returns>созданный OPC значения</returns>
        public OpcValue GetOpcValueByItem4SensorsDp(ItemAttributesSk324 iAttr)
        {
            #region // a
            // A sensor index beyond the cache throws here, outside the try block.
            SensorsDp dp = m_SensorsDp._SensorsDp[iAttr._RegPurpose];
            // Only the sensor's own unknown flag is checked here, and the placeholder type matches
            // each tune's normal value.
            if (dp._IsUnknown)
            {
                switch (iAttr._SensorsDpTune)
                {
                    case SensorsDp.Tune.Input:
                    case SensorsDp.Tune.Tout:
                        return new OpcValue(0, OpcQuality.Bad_OutOfService, DateTime.Now);
                    case SensorsDp.Tune.InputNz:
                    case SensorsDp.Tune.EventType:
                        return new OpcValue("", OpcQuality.Bad_OutOfService, DateTime.Now);

                    default:
                        throw new UserException("Недопустимый тип  в двухпозиционных датчиках" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            #endregion

            try
            {
                // A sensor whose contact number is 32 is treated as unused.
                bool IsUsed = (dp.NomerKont != 32);//параметр используется

                switch (iAttr._SensorsDpTune)
                {
                    case SensorsDp.Tune.Input:
                        if (IsUsed)
                            return new OpcValue(dp.NomerKont + 1, OpcQuality.Good, DateTime.Now);
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                    case SensorsDp.Tune.Tout:
                        if (IsUsed)
                            return new OpcValue(dp.tSensorDp / 2, OpcQuality.Good, DateTime.Now);
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                    case SensorsDp.Tune.InputNz:
                        if (IsUsed)
                        {
                            switch (dp.DpNZ)
                            {
                                case REG.TKontType.NORM_RAZOMKN:
                                    return new OpcValue("нр", OpcQuality.Good, DateTime.Now);

                                case REG.TKontType.NORM_ZAMKN:
                                    return new OpcValue("нз", OpcQuality.Good, DateTime.Now);

                                case REG.TKontType.NO_SENS:
                                    return new OpcValue("нет", OpcQuality.Good, DateTime.Now);

                                default:
                                    return new OpcValue("Неизвестный", OpcQuality.Unknown, DateTime.Now);
                            }
                        }
                        else return new OpcValue("Не используется", OpcQuality.Bad, DateTime.Now);
                    case SensorsDp.Tune.EventType:
                        // The event type needs a used sensor on software version 66 or higher. An
                        // Awar of 0 is reported as a warning, 1 as an alarm, and anything else as
                        // Unknown quality.
                        if (IsUsed && _SoftwareVersion >= 66)
                        {
                            switch (dp.Awar)
                            {
                                case 0:
                                    return new OpcValue("предупр.", OpcQuality.Good, DateTime.Now);

                                case 1:
                                    return new OpcValue("авар.", OpcQuality.Good, DateTime.Now);

                                default:
                                    return new OpcValue("Неизвестный", OpcQuality.Unknown, DateTime.Now);
                            }
                        }
                        // When either condition fails, the value is int 0 with Bad quality rather
                        // than a text.
                        return new OpcValue(0, OpcQuality.Bad, DateTime.Now);

                    default:
                        throw new UserException("Недопустимый тип  в группе Группы насосов" +
                            iAttr._DriverItem._options.Kind, _Services);
                }
            }
            catch (Exception Exc)
            {
                // Failures inside the try reach callers only as UserException with the original
                // message.
                throw new UserException(Exc.Message, _Services);
            }
        }

    }
}
