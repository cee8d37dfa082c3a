/*
 * Turns configured SK-324 tags into OPC values. The Parse methods decode an item's kind string
 * into fields of ItemAttributesSk324: the data block, an index, a setting and an optional polling
 * interval. The matching GetOpcValueByItem4 methods later use those fields to pick a value from
 * device data cached in members such as m_MbAnalogParams, m_Ustavki, m_System, m_IM, m_BazaConst
 * and m_Zadv, so a tag must be parsed before it is read. Each getter reports COMM_FAILURE when its
 * cached block or the connection status is unknown, and most report CONFIG_ERROR when the cached
 * data marks the setting as unused. The pump-group section also issues the Modbus read for its
 * block and parses the reply in _inBuffer into m_NasosGr.
 */
using System;
using Torleria;
using System.Xml.Serialization;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.ModbusMitetro;
using Torleria.Mitetro.Data;
using Torleria.Xml;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    /// <summary>
    /// СК-324
    /// </summary>
    internal partial class SK324Device : MitetroDevice
    {
        ///////////////////////////////////////////////////
        // датчики
        ///////////////////////////////////////////////////
        #region sensors

        // получение данных для датчика
        public OpcValue GetOpcValueByItem4AnalogSensors(ItemAttributesSk324 iAttr)
        {
            // Resolves one analog-sensor tag from the parameter block chosen by iAttr._NsRegInd,
            // which was set when the item was parsed. Quality is COMM_FAILURE for unknown data,
            // CONFIG_ERROR for a sensor that is off or a setting that does not apply to its type,
            // BAD for an out-of-range name index, and GOOD otherwise. The catch rethrows every
            // exception, including a UserException raised inside, as a new UserException carrying
            // only the message.
            try
            {
                // The indexer runs inside the try, so an out-of-range _NsRegInd reaches the caller
                // as a UserException from the catch below.
                MbAnalogParams aParams = m_MbAnalogParams._Params[iAttr._NsRegInd];

                // тэг недоступен
                if (aParams._IsUnknown || _connectionStatus == ConnectionStatus.Uknown)
                switch (iAttr._AnalogSensTune)
                {
                    // This switch is the whole body of the preceding if. Every case returns or
                    // throws, so when data is unknown control never reaches the second switch.
                    case MbAnalogParams.SensorTune.LongType:
                    case MbAnalogParams.SensorTune.Type:
                        // The two name tags are strings, so their placeholder is an empty string
                        // and clients still get the type they expect.
                        return new OpcValue(String.Empty, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);

                    case MbAnalogParams.SensorTune.tn:
                    case MbAnalogParams.SensorTune.tv:
                    case MbAnalogParams.SensorTune.Hv:
                    case MbAnalogParams.SensorTune.WesImp:
                    case MbAnalogParams.SensorTune.MaxVal:
                    case MbAnalogParams.SensorTune.MinVal:
                    case MbAnalogParams.SensorTune.AvV:
                    case MbAnalogParams.SensorTune.AvN:
                    case MbAnalogParams.SensorTune.PrV:
                    case MbAnalogParams.SensorTune.PrN:
                        // These settings are reported as float when good, so their placeholder is
                        // 0.0f.
                        return new OpcValue(0.0f, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);

                    case MbAnalogParams.SensorTune.TFiltr:
                        // TFiltr is the only integer tag in this group, hence the int zero.
                        return new OpcValue(0, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);

                    default:
                        throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                }

                // датчик выключен
                bool isOn = (aParams._ShortType != MbAnalogParams.TShortType.NO_PARAM);

                // A sensor counts as on whenever its short type is anything but NO_PARAM.
                switch (iAttr._AnalogSensTune)
                {
                    case MbAnalogParams.SensorTune.LongType:
                        // The numeric value of _LongType indexes the name table
                        // _StrAnalogParamNames.
                        if (isOn)
                            return new OpcValue(aParams._StrAnalogParamNames[(int)aParams._LongType], OpcQuality.QUALITY_GOOD, DateTime.Now);
                            // Reached only when the sensor is off.
                            return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    case MbAnalogParams.SensorTune.Type:
                        // The else pairs with the inner if. An on DISCHARGE sensor reports "F".
                        // Any other on sensor reports its name from _PSensorList at index
                        // _Ncx.Type, or "Неизвестный" with QUALITY_BAD when that index is past the
                        // list. An off sensor falls through to "Не используется".
                        if (isOn)
                            if (aParams._ShortType == MbAnalogParams.TShortType.DISCHARGE)
                                return new OpcValue("F", OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return (aParams._Ncx.Type < aParams._PSensorList.GetLength(0)) ?
                                new OpcValue(aParams._PSensorList[aParams._Ncx.Type], OpcQuality.QUALITY_GOOD, DateTime.Now) :
                                new OpcValue("Неизвестный", OpcQuality.QUALITY_BAD, DateTime.Now);
                    return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    // tn is read from slot 1 of tUstWork, and tv below from slot 0.
                    case MbAnalogParams.SensorTune.tn:
                        if (isOn)
                            return new OpcValue((float)aParams._Ncx.tUstWork[1], OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    case MbAnalogParams.SensorTune.tv:
                        if (isOn)
                            return new OpcValue((float)aParams._Ncx.tUstWork[0], OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    // Hv applies only to PRESSURE and LEVEL sensors. Any other type reports
                    // CONFIG_ERROR even when the sensor is on.
                    case MbAnalogParams.SensorTune.Hv:
                        if (isOn && ((aParams._ShortType == MbAnalogParams.TShortType.PRESSURE) || (aParams._ShortType == MbAnalogParams.TShortType.LEVEL)))
                            return new OpcValue((float)aParams._Ncx.Hwc, OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    // WesImp applies only to DISCHARGE sensors. MaxVal and MinVal are the reverse:
                    // they apply to every type except DISCHARGE.
                    case MbAnalogParams.SensorTune.WesImp:
                        if (isOn && (aParams._ShortType == MbAnalogParams.TShortType.DISCHARGE))
                            return new OpcValue((float)aParams._Ncx.WesImp, OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    case MbAnalogParams.SensorTune.MaxVal:
                        if (isOn && aParams._ShortType != MbAnalogParams.TShortType.DISCHARGE)
                            return new OpcValue((float)aParams._Ncx.Max, OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    case MbAnalogParams.SensorTune.MinVal:
                        if (isOn && aParams._ShortType != MbAnalogParams.TShortType.DISCHARGE)
                            return new OpcValue((float)aParams._Ncx.Min, OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0.0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    case MbAnalogParams.SensorTune.TFiltr:
                        // tFiltr is cast to int to match the integer type of this tag.
                        if (isOn)
                            return new OpcValue((int)aParams._Ncx.tFiltr, OpcQuality.QUALITY_GOOD, DateTime.Now);
                        else
                            return new OpcValue(0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                    // These four values are stored in m_Ustavki as four consecutive entries per
                    // sensor, in the order AvV, AvN, PrV, PrN. For sensor index 2 they sit at 8,
                    // 9, 10 and 11. They depend on m_Ustavki being known, not on the parameter
                    // block, and an unknown m_Ustavki gives CONFIG_ERROR rather than COMM_FAILURE.
                    case MbAnalogParams.SensorTune.AvV:
                        {
                            if (isOn && !m_Ustavki._IsUnknown)
                            {
                                // Offset 0 of the sensor's group of four.
                                int inx = iAttr._NsRegInd * 4;
                                return new OpcValue((float)m_Ustavki._Vals[inx], OpcQuality.QUALITY_GOOD, DateTime.Now);
                            }
                            else
                                return new OpcValue(0.0f, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        }

                    case MbAnalogParams.SensorTune.AvN:
                        {
                            if (isOn && !m_Ustavki._IsUnknown)
                            {
                                // Offset 1 of the sensor's group of four.
                                int inx = iAttr._NsRegInd * 4 + 1;
                                return new OpcValue((float)m_Ustavki._Vals[inx], OpcQuality.QUALITY_GOOD, DateTime.Now);
                            }
                            else
                                return new OpcValue(0.0f, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        }

                    case MbAnalogParams.SensorTune.PrV:
                        {
                            if (isOn && !m_Ustavki._IsUnknown)
                            {
                                // Offset 2 of the sensor's group of four.
                                int inx = iAttr._NsRegInd * 4 + 2;
                                return new OpcValue((float)m_Ustavki._Vals[inx], OpcQuality.QUALITY_GOOD, DateTime.Now);
                            }
                            else
                                return new OpcValue(0.0f, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        }

                    case MbAnalogParams.SensorTune.PrN:
                        {
                            if (isOn && !m_Ustavki._IsUnknown)
                            {
                                // Offset 3, the last of the group; the next sensor's group starts
                                // right after it.
                                int inx = iAttr._NsRegInd * 4 + 3;
                                return new OpcValue((float)m_Ustavki._Vals[inx], OpcQuality.QUALITY_GOOD, DateTime.Now);
                            }
                            else
                                return new OpcValue(0.0f, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        }

                    default:
                        throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                // Only e.Message is passed on, so the original exception type and stack trace are
                // not part of the thrown UserException.
                throw new UserException(e.Message, _Services);
            }
        }

        #endregion
        ///////////////////////////////////////////////////
        // система
        ///////////////////////////////////////////////////
        #region system

        // парсим описание поля
        public void ParseSystem(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Stores the archive type and the source grouping for a system tag. When the item has
            // an Interval property, its value is cast straight to TimeSpan, so it must hold one;
            // when the property is absent, _Interval is left unchanged.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_SYSTEM;
            // интервал
            IProperty ipp = item._options.Properties.Find("Interval");
            if (ipp != null)
                iAttr._Interval = (TimeSpan)ipp.Value; 
            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            // по kind определяем тип данных
            switch (kind)
            {                
                // "AlgoType" is the only kind accepted. Any other kind throws at parse time, so an
                // unsupported tag fails when it is configured rather than when it is read.
                case "AlgoType":
                    iAttr._SysTune = SystemStandart.SysTune.AlgoType;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", item._options.Kind), _Services);
            }
        }

        // получение данных для группы Система
        public OpcValue GetOpcValueByItem4System(ItemAttributesSk324 iAttr)
        {
            try
            {
                // All system tags read from the single m_System block; if that block or the
                // connection is unknown, the tag reports an empty string with COMM_FAILURE.
                SystemStandart sys = m_System;
                // тэг недоступен
                if (sys._IsUnknown || _connectionStatus == ConnectionStatus.Uknown)
                switch (iAttr._SysTune)
                {
                    // As in the sensor method, this switch is the body of the if above and returns
                    // or throws in every case.
                    case SystemStandart.SysTune.AlgoType:
                        return new OpcValue(String.Empty, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);

                    default:
                        throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", iAttr._DriverItem._options.Kind), _Services);
                }
        
                switch (iAttr._SysTune)
                {
                    case SystemStandart.SysTune.AlgoType:
                        // _SysType indexes this table of six names. For example, 2 gives "A-1",
                        // while 6 or more gives "Неизвестный тип" with QUALITY_BAD.
                        string[] vals = new String[6] { "K8-K11", "K5", "A-1", "A-2", "A3", "A4" };
                        if (sys._SysType < vals.GetLength(0))
							return new OpcValue(vals[sys._SysType], OpcQuality.QUALITY_GOOD, DateTime.Now);
						return new OpcValue("Неизвестный тип", OpcQuality.QUALITY_BAD, DateTime.Now);

                    default:
                        throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        #endregion
        ///////////////////////////////////////////////////
        // группы ИМ
        ///////////////////////////////////////////////////
        #region IM
        // парсим описание поля
        public void ParseIM(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Records the archive type, the source grouping and the optional Interval in the same
            // way as the other Parse methods. kind must be a plain number from 1 to 4: "3" gives
            // _NsRegInd 2. For a non-numeric kind, int.Parse throws FormatException, which this
            // method does not catch.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_IM;
            // интервал
            IProperty ipp = item._options.Properties.Find("Interval");
            if (ipp != null)
                iAttr._Interval = (TimeSpan)ipp.Value; 
            //Тк номер начинаем с 1, а в массиве адресуем от 0 - сдвигаем на -1
            iAttr._NsRegInd = int.Parse(kind) - 1;          
            // This check keeps reads of m_IM._Vals within four entries; "0" or "5" throws
            // UserException here.
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 4)
                throw new UserException(String.Format("Необрабатываемое значение номера ИМ (элемент {0})", iAttr._DriverItem._options.Kind), _Services); 
        }


        // получение данных для элемента ИМ
        public OpcValue GetOpcValueByItem4IM(ItemAttributesSk324 iAttr)
        {
            // The lookup runs before the try, so an exception from it reaches the caller
            // unwrapped.
            IM im = m_IM._Vals[iAttr._NsRegInd];
            // тэг недоступен
            if (im._IsUnknown || _connectionStatus == ConnectionStatus.Uknown)
                return new OpcValue(String.Empty, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);
            try
            {
                // Contour number 24 is shown as "Нет". Any other number is shown one-based, so a
                // stored 7 reads "8".
                return new OpcValue(im._NomerKont != 24 ? String.Format("{0}", im._NomerKont + 1) : "Нет", OpcQuality.QUALITY_GOOD, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }
	#endregion


#region basaC
        // парсим описание поля
        public void ParseBazaC(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Records the archive type, the source grouping and the optional Interval before
            // decoding kind.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_BAZA_C;
            // интервал
            IProperty ipp = item._options.Properties.Find("Interval");
            if (ipp != null)
                iAttr._Interval = (TimeSpan)ipp.Value; 
            // по kind определяем тип данных
            int ii = -1;
            // Linear search for an exact string match of kind in StrBazaCTypes; if a name appears
            // twice, the first match wins.
            for (int i = 0; i < m_BazaConst.StrBazaCTypes.GetLength(0); i++ )
                if (kind == m_BazaConst.StrBazaCTypes[i])
                {
                    ii = i;
                    break;
                }
            // A kind missing from the table throws here rather than leaving a stale type in iAttr.
            if (ii == -1)             
                throw new UserException(String.Format("Необрабатываемый тип уставки (элемент {0})", iAttr._DriverItem._options.Kind), _Services); 
            // The table position is cast straight to the BazaC enum, so StrBazaCTypes must list
            // its names in the enum's order.
            iAttr._BazaCType = (BazaConstArray.BazaC)ii;
        }


        // получение данных для элемента базовых констант
        public OpcValue GetOpcValueByItem4BazaC(ItemAttributesSk324 iAttr)
        {
            // тэг недоступен
            if (m_BazaConst._IsUnknown || _connectionStatus == ConnectionStatus.Uknown)
                return new OpcValue(0, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);
            // The enum value from parsing indexes _Vals. The result is reported as int, matching
            // the int 0 placeholder returned for unknown data.
            try
            {
                return new OpcValue((int)m_BazaConst._Vals[(int)iAttr._BazaCType], OpcQuality.QUALITY_GOOD, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }
#endregion
        ///////////////////////////////////////////////////
        // регуляторы
        ///////////////////////////////////////////////////
        #region regs
        // парсим описание поля
        public void ParseZadv(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Records the archive type, the source grouping and the optional Interval before
            // splitting kind.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_ZADV;
            // интервал
            IProperty ipp = item._options.Properties.Find("Interval");
            if (ipp != null)
                iAttr._Interval = (TimeSpan)ipp.Value;            
            //разделим на номер регулятора и параметр
            int pos = kind.IndexOf(".", 0);
            // kind has the form "number.setting" and is split at the first dot: "2.ExtTune3" gives
            // reg "2" and paramTune "ExtTune3". A kind without a dot throws.
            if (pos == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента Регуляторы {0}", item._options.Kind), _Services); 
            string reg = kind.Substring(0, pos);
            string paramTune = kind.Substring(pos + 1);
            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            //Тк номер регулятора начинаем с 1, а в массиве адресуем от 0 - сдвигаем на -1
            iAttr._RegPurpose = int.Parse(reg) - 1;        
            // _RegPurpose is not range-checked here. A number outside the m_Zadv array fails only
            // when the tag is read, and GetOpcValueByItem4Zadv's catch then wraps that failure.
            switch (paramTune)
            {
                case "NomerKont":
                    iAttr._RegTunes = REG.RegTunes.NomerKont;
                    break;
                case "NomerKontDp":
                    iAttr._RegTunes = REG.RegTunes.NomerKontDp;
                    break;
                case "DpNZ":
                    iAttr._RegTunes = REG.RegTunes.DpNZ;
                    break;
                case "InvLogic":
                    iAttr._RegTunes = REG.RegTunes.InvLogic;
                    break;
                case "Tout":
                    iAttr._RegTunes = REG.RegTunes.Tout;
                    break;
                case "ExtTune1":
                case "ExtTune2":
                case "ExtTune3":
                    // All three extra settings share one tune. The index into Nastr is kept in
                    // _NsRegInd, so "ExtTune3" gives 2. Replace leaves only the digit for
                    // int.Parse.
                    iAttr._RegTunes = REG.RegTunes.ExtTune;
                    //Тк номер дополнительной настройки начинаем с 1, а в массиве адресуем от 0 - сдвигаем на -1
                    paramTune = paramTune.Replace("ExtTune", "");
                    iAttr._NsRegInd = int.Parse(paramTune) - 1;
                    break;

                default:
                    throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services); 
            }
        }


        // получение данных для группы регуляторов
        public OpcValue GetOpcValueByItem4Zadv(ItemAttributesSk324 iAttr)
        {
            try
            {
                // The regulator lookup sits inside the try, so a bad _RegPurpose becomes a
                // UserException. Placeholders for unknown data follow each tag's type: a string
                // for the contour and logic texts, an int for Tout, and a float for ExtTune.
                Zadvijki regTunes = m_Zadv._Zadv[iAttr._RegPurpose];
                // тэг недоступен
                if (regTunes._IsUnknown || _connectionStatus == ConnectionStatus.Uknown)
                    switch (iAttr._RegTunes)
                    {
                        // This switch is the body of the if above, so with unknown data every case
                        // returns or throws.
                        case REG.RegTunes.NomerKont:
                        case REG.RegTunes.NomerKontDp:
                        case REG.RegTunes.DpNZ:
                        case REG.RegTunes.InvLogic:
                            return new OpcValue(String.Empty, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);
                        case REG.RegTunes.Tout:
                            return new OpcValue(0, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);
                        case REG.RegTunes.ExtTune:
                            return new OpcValue(0.0f, OpcQuality.QUALITY_COMM_FAILURE, DateTime.Now);
                        default:
                            throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services); 
                    }
               switch (iAttr._RegTunes)
                {
                    // With any NomerKont other than 24, two consecutive one-based contour numbers
                    // are shown: a stored 4 gives "5, 6".
                    case REG.RegTunes.NomerKont:
                        //Регулятор отключен(выдаем прочерки),если номер контура = 24, т.е «нет»
                        if(regTunes.NomerKont==24)
                            return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        else
				            return new OpcValue(String.Format("{0}, {1}", regTunes.NomerKont+1, regTunes.NomerKont+2), OpcQuality.QUALITY_GOOD, DateTime.Now);
	                   
                    // Each setting below repeats the NomerKont 24 check before using any other
                    // field of the regulator.
                    case REG.RegTunes.NomerKontDp:
                        //Регулятор отключен(выдаем прочерки),если номер контура = 24, т.е «нет»
                        if (regTunes.NomerKont == 24)
                                return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                        String t = "";

                        // The text is built from NomerKontDpOp, NomerKontDpCl and NomerKontDpD in
                        // that order, with a slash after each entry but the last. For example, Op
                        // 0, Cl 32 and D 5 give "1/нет/6".
                        for (int i = 0; i < 3; i++)
                        {
                            int num = 0;
                            if (i == 0)
                            {
                                //Если номер контура = 32, т.е «нет», то выдаем «нет», иначе прибавляем к полученному значению 1
                                // [0] - Открытие задвижки ДПР (НО - норм откр, отображается в номерах ИМ от 1 до 32. last = 32);
                                num = (regTunes.NomerKontDpOp==32) ? -1 : regTunes.NomerKontDpOp+1;
                            }
                            else if (i == 1)
                            {
                                // [1] - Закрытие задвижки ДПР (НЗ - норм закр, отображается в номерах ИМ от 1 до 32. 
                                num = (regTunes.NomerKontDpCl==32) ? -1 : regTunes.NomerKontDpCl+1;
                            }
                            else
                            {
                                // [2] - Контроль закрытия задвижки ДПР (Dirk - ДПР, отображается в номерах ИМ от 1 до 32. last = 32);
                                num = (regTunes.NomerKontDpD==32) ? -1 : regTunes.NomerKontDpD+1;
                            }
			    // -1 only marks the value 32, so that "нет" is written in place of a number.
			    t += (num != -1) ? String.Format("{0}", num) : "нет";
                            if (i != 2) t += "/";
                        }
                       return new OpcValue(t, OpcQuality.QUALITY_GOOD, DateTime.Now);
                      
                    case REG.RegTunes.DpNZ:
                        //Регулятор отключен(выдаем прочерки),если номер контура = 24, т.е «нет»
                        if (regTunes.NomerKont == 24)
                            return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        String t1 = "";
                        // Each of the three slots is looked up in dpnz by the numeric value of
                        // DpNZ, so DpNZ must be 0, 1 or 2. A value of 1 yields "нз/нз/нз".
                        String[] dpnz = new String[3] { "нр", "нз", "нет" };
                        for (int i = 0; i < 3; i++)
                        {
                            int num = 0;
                            if (i == 0)
                                num = (int)regTunes.DpNZ;
                            else if (i == 1)
                                num = (int)regTunes.DpNZ;
                            else
                                num = (int)regTunes.DpNZ;
                            t1 += dpnz[num];
                            if (i != 2) t1 += "/";
                        }
                        return new OpcValue(t1, OpcQuality.QUALITY_GOOD, DateTime.Now);

                    case REG.RegTunes.InvLogic:
                        if (regTunes.NomerKont == 24)
                            return new OpcValue("Не используется", OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);

                        // Zero is reported as direct logic; any nonzero value is reported as
                        // inverse.
                        return new OpcValue(regTunes.InvLogic == 0 ? "прямая" : "инверсная", OpcQuality.QUALITY_GOOD, DateTime.Now);
                  
                    case REG.RegTunes.Tout:
                        if (regTunes.NomerKont == 24)
                            return new OpcValue(0, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        // The cast comes before the division, so the value is halved with integer
                        // division: 9 becomes 4.
                        return new OpcValue((int)regTunes.Tout/2, OpcQuality.QUALITY_GOOD, DateTime.Now);
                    
                    case REG.RegTunes.ExtTune:
                        if (regTunes.NomerKont == 24)
                            return new OpcValue(0.0f, OpcQuality.QUALITY_CONFIG_ERROR, DateTime.Now);
                        // _NsRegInd selects the extra setting within Nastr; it was set from the
                        // ExtTune digit at parse time.
                        return new OpcValue((float)regTunes.Nastr[iAttr._NsRegInd], OpcQuality.QUALITY_GOOD, DateTime.Now);

                    default:
                        throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services); 
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        #endregion
        ///////////////////////////////////////////////////
        //Насосные группы
        ///////////////////////////////////////////////////
        #region nasosGr
        //запрос группы насосов 
        public int ReadNasosGr()
        {
            // m_NasosGr is emptied before the request is sent. The result is 1 when CommonRead
            // returns at least 1 and 0 otherwise, so callers get a plain success flag.
            m_NasosGr.Clear();
            if (CommonRead(TModbusNames.CodeNasosGrM,
                           54,
                           ModbusCommand.CommandEnum.READ_NASOS_GR, null) < 1)
                return 0;
            return 1;
        }
        //анализируем
        public int AnalizeReadNasosGr()
        {
            // Byte 2 of the reply must equal the size of one record times m_MbWorkCount. The
            // record size depends on the current Modbus description and the _IsStandartModbus
            // flag: a size of 10 with 4 records requires 40. On a mismatch, _BadWaitLength is set
            // and 0 is returned without touching m_NasosGr.
            int len = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_inBuffer[2] != len * m_MbWorkCount)
            { _BadWaitLength = true; return 0; }
            // Records start at index 3, after the address, function code and byte count of a
            // Modbus read reply.
            int currIndex = 3;
            for (int i = 0; i < m_MbWorkCount; i++)
            {
                // currIndex is passed by ref, so each record is read from where GetFromBuffer left
                // off. Records are placed at m_MbWorkInd + i, which fills one window of the group
                // array per reply.
                m_NasosGr._NasosGr[m_MbWorkInd + i].
                    GetFromBuffer(_inBuffer, ref currIndex, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus, _SoftwareVersion);
                // Counts each record parsed from this reply.
                m_NasosGr._UsedParamsCnt++;
            }
            return 1;
        }
        //Парсим запись насосных групп
        public void ParseNasosGr(DriverItem item, ItemAttributesSk324 iAttr, String kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Records the archive type, the source grouping and the optional Interval before
            // splitting kind.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNE_NASOS_GR;
            // интервал
            IProperty ipp = item._options.Properties.Find("Interval");
            if (ipp != null)
                iAttr._Interval = (TimeSpan)ipp.Value;
            //разделим на номер насосной группы и параметр
            int pos = kind.IndexOf(".", 0);
            // kind has the form "group.setting" and is split at the first dot. A kind without a
            // dot throws before any index is stored.
            if (pos == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента Регуляторы {0}", item._options.Kind), _Services);
            string grNum = kind.Substring(0, pos);
            string paramTune = kind.Substring(pos + 1);
            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            //Тк номер группы начинаем с 1, а в массиве адресуем от 0 - сдвигаем на -1
            iAttr._RegPurpose = int.Parse(grNum) - 1;
            // Only the ten names listed are accepted. Any other setting throws at parse time.
            switch (paramTune)
            {
                case "Param":
                    iAttr._NasosGrTune = NasosGr.Tune.Param;
                    break;
                case "Purpose":
                    iAttr._NasosGrTune = NasosGr.Tune.Purpose;
                    break;
                case "IsAvar":
                    iAttr._NasosGrTune = NasosGr.Tune.IsAvar;
                    break;
                case "Regim":
                    iAttr._NasosGrTune = NasosGr.Tune.Regim;
                    break;
                case "NasosCnt":
                    iAttr._NasosGrTune = NasosGr.Tune.NasosCnt;
                    break;
                case "Ustavka":
                    iAttr._NasosGrTune = NasosGr.Tune.Ustavka;
                    break;
                case "DeltaN":
                    iAttr._NasosGrTune = NasosGr.Tune.DeltaN;
                    break;
                case "DeltaV":
                    iAttr._NasosGrTune = NasosGr.Tune.DeltaV;
                    break;
                case "ToutAvr":
                    iAttr._NasosGrTune = NasosGr.Tune.ToutAvr;
                    break;
                case "ToutDdBefore":
                    iAttr._NasosGrTune = NasosGr.Tune.ToutDdBefore;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип  в группе Группы насосов{0}", item._options.Kind), _Services);
            }
        }
        #endregion
    }
}
