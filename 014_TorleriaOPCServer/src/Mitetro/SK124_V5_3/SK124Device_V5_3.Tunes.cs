using System;
using System.Linq;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    partial class SK124Device_V5_3 : MitetroDevice
    {
        public OpcValue GetOpcValueByItem4AnalogSensors(ItemAttributesSk124_V5_3 iAttr)
        {
            try
            {
                MbAnalogParams analogSensor = m_MbAnalogParams._Params[iAttr._NsRegInd];

                if (analogSensor._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._AnalogSensTune)
                    {
                        case MbAnalogParams.SensorTune.LongType:
                        case MbAnalogParams.SensorTune.Type:
                            return new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                        case MbAnalogParams.SensorTune.tn:
                        case MbAnalogParams.SensorTune.tv:
                        case MbAnalogParams.SensorTune.Hv:
                        case MbAnalogParams.SensorTune.WesImp:
                        case MbAnalogParams.SensorTune.MaxVal:
                        case MbAnalogParams.SensorTune.MinVal:
                            return new OpcValue(0.0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        case MbAnalogParams.SensorTune.TFiltr:
                            return new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Analog sensors " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
                else
                {
                    bool bIsCorrect = analogSensor._ShortType != MbAnalogParams.TShortType.NO_PARAM ? true : false;
                    SystemStandart sys = m_System;

                    switch (iAttr._AnalogSensTune)
                    {
                        case MbAnalogParams.SensorTune.LongType:
                            string longType;
                            if (bIsCorrect == true)
                            {
                                longType = GetAnalogParamName((int)analogSensor._LongType, sys._SysK);
#if ENGLISH
                                if (longType == "") return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                if (longType == "") return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                                else return new OpcValue(longType, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case MbAnalogParams.SensorTune.Type:
                            if (bIsCorrect == true)
                            {
                                return GetStrSensorType4AnalogSensor(analogSensor);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case MbAnalogParams.SensorTune.tn:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((double)analogSensor._Ncx.tUstWork[1], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.tv:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((double)analogSensor._Ncx.tUstWork[0], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.Hv:
                            if (bIsCorrect == true &&
                                (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                                analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
                            {
                                return new OpcValue((double)analogSensor._Ncx.Hwc, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.WesImp:
                            if (bIsCorrect == true &&
                                analogSensor._ShortType == MbAnalogParams.TShortType.DISCHARGE)
                            {
                                return new OpcValue((double)analogSensor._Ncx.WesImp, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.MaxVal:
                            if (bIsCorrect == true &&
                                (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                                analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
                            {
                                return new OpcValue((double)analogSensor._Ncx.Max, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.MinVal:
                            if (bIsCorrect == true &&
                                (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                                analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
                            {
                                return new OpcValue((double)analogSensor._Ncx.Min, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case MbAnalogParams.SensorTune.TFiltr:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((int)analogSensor._Ncx.tFiltr, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Analog sensors " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
            }
            catch (System.Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }

        public OpcValue GetStrSensorType4AnalogSensor(MbAnalogParams analogSensor)
        {
            bool bIsCorrect = analogSensor._ShortType != MbAnalogParams.TShortType.NO_PARAM ? true : false;

            if (bIsCorrect == false)
            {
#if ENGLISH
                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
            }

            switch (analogSensor._ShortType)
            {
                case MbAnalogParams.TShortType.TEMPERATURE:
                    if (analogSensor._Ncx.Type < analogSensor._TSensorList.GetLength(0))
                    {
                        return new OpcValue(analogSensor._TSensorList[(int)analogSensor._Ncx.Type], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                    }
                    else
                    {
#if ENGLISH
                        return new OpcValue("Unknown", OpcQuality.Bad, System.DateTime.Now);
#else
                        return new OpcValue("Неизвестный", OpcQuality.Bad, System.DateTime.Now);
#endif
                    }
                case MbAnalogParams.TShortType.PRESSURE:
                case MbAnalogParams.TShortType.LEVEL:
                    if (analogSensor._Ncx.Type < analogSensor._PSensorList.GetLength(0))
                    {
                        return new OpcValue(analogSensor._PSensorList[(int)analogSensor._Ncx.Type], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                    }
                    else
                    {
#if ENGLISH
                        return new OpcValue("Unknown", OpcQuality.Bad, System.DateTime.Now);
#else
                        return new OpcValue("Неизвестный", OpcQuality.Bad, System.DateTime.Now);
#endif
                    }
                case MbAnalogParams.TShortType.DISCHARGE:
                    if (bIsCorrect == true)
                    {
#if ENGLISH
                        return new OpcValue("Meas.", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                        return new OpcValue("Изм.", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                    }
                    else
                    {
#if ENGLISH
                        return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                        return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                    }
                default:
#if ENGLISH
                    return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                    return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
            }
        }

        public void ParseRegulators(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_REGULATORS;

            AlvaVio.MasterOpc.Common.IProperty prop = item._options.Properties.Find("Interval");
            if (prop != null) iAttr._Interval = (System.TimeSpan)prop.Value;

            // Разделим на номер регулятора и тип параметра
            int ind = kind.IndexOf(".", 0);

            if (ind == -1)
            {
#if ENGLISH
                throw new UserException("Wrong type of data for item Regulators " + item._options.Kind, _Services);
#else
                throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind, _Services);
#endif
            }

            String numReg = kind.Substring(0, ind);
            String strType = kind.Substring(ind + 1);

            // регулятор
            iAttr._SourceName = ItemAttributesSk124_V5_3.SOURCE_NAME.TUNES;
            ind = GetRegulIndByRegulType(numReg);

            if (ind == -1)
            {
#if ENGLISH
                throw new UserException("Wrong type of data for item Regulators " + item._options.Kind, _Services);
#else
                throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind, _Services);
#endif
            }
            else
            {
                iAttr._RegPurpose = (REG.TRegPurpose)ind;
            }

            // параметр
            switch (strType)
            {
                case "Type": iAttr._RegTunes = REG.RegTunes.Type; break;
                case "Param": iAttr._RegTunes = REG.RegTunes.Param; break;
                case "NomerKont": iAttr._RegTunes = REG.RegTunes.NomerKont; break;
                case "NomerKontDp": iAttr._RegTunes = REG.RegTunes.NomerKontDp; break;
                case "DpNZ": iAttr._RegTunes = REG.RegTunes.DpNZ; break;
                case "InvLogic": iAttr._RegTunes = REG.RegTunes.InvLogic; break;
                case "GraphikSwitch": iAttr._RegTunes = REG.RegTunes.GraphikSwitch; break;
                case "Tout": iAttr._RegTunes = REG.RegTunes.Tout; break;
                case "ExtTune1":
                case "ExtTune2":
                case "ExtTune3":
                case "ExtTune4":
                case "ExtTune5":
                case "ExtTune6":
                case "ExtTune7":
                    iAttr._RegTunes = REG.RegTunes.ExtTune;
                    strType = strType.Replace("ExtTune", "");
                    iAttr._NsRegInd = System.Int32.Parse(strType) - 1;
                    break;

                default:
#if ENGLISH
                    throw new UserException("Wrong type  in the group Analog sensors " + item._options.Kind, _Services);
#else
                    throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + item._options.Kind, _Services);
#endif
            }
        }

        public OpcValue GetOpcValueByItem4Regulators(ItemAttributesSk124_V5_3 iAttr)
        {
            try
            {
                REG reg = m_Regs._Regs[(int)iAttr._RegPurpose];

                if (reg._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._RegTunes)
                    {
                        case REG.RegTunes.Type:
                        case REG.RegTunes.Param:
                        case REG.RegTunes.NomerKont:
                        case REG.RegTunes.NomerKontDp:
                        case REG.RegTunes.DpNZ:
                        case REG.RegTunes.InvLogic:
                        case REG.RegTunes.GraphikSwitch:
                            return new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                        case REG.RegTunes.Tout:
                            return new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        case REG.RegTunes.ExtTune:
                            return new OpcValue(0.0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Analog sensors " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
                else
                {
                    bool bIsCorrect = reg.NomerKont != 24 ? true : false;

                    switch (iAttr._RegTunes)
                    {
                        case REG.RegTunes.Type:
                            if (bIsCorrect == true)
                            {
                                if ((int)reg.Reg < reg._StrRegTypes.GetLength(0))
                                {
                                    return new OpcValue(reg._StrRegTypes[(int)reg.Reg], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                                }
                                else
                                {
#if ENGLISH
                                    return new OpcValue("Unknown", OpcQuality.Bad, System.DateTime.Now);
#else
                                    return new OpcValue("Неизвестный", OpcQuality.Bad, System.DateTime.Now);
#endif
                                }
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.Param:
                            if (bIsCorrect == true)
                            {
                                SystemStandart sys = m_System;
                                string nParam = GetAnalogParamName((int)reg.NameParam, sys._SysK);

                                if (nParam == "")
                                {
#if ENGLISH
                                    return new OpcValue("Unknown", OpcQuality.Bad, System.DateTime.Now);
#else
                                    return new OpcValue("Неизвестный", OpcQuality.Bad, System.DateTime.Now);
#endif
                                }
                                else
                                {
                                    return new OpcValue(nParam, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                                }
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.NomerKont:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue(reg.NomerKont + 1 + ", " + reg.NomerKont, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.NomerKontDp:
                            if (bIsCorrect == true)
                            {
                                string Buf = "";

                                for (int i = 0; i < 3; i++)
                                {
                                    int A = 0;

                                    if (i == 0)
                                    {
                                        A = (reg.NomerKontDpOp != 32 ? reg.NomerKontDpOp + 1 : -1);
                                    }
                                    else if (i == 1)
                                    {
                                        A = (reg.NomerKontDpS != 32 ? reg.NomerKontDpS + 1 : -1);
                                    }
                                    else
                                    {
                                        A = (reg.NomerKontDpCl != 32 ? reg.NomerKontDpCl + 1 : -1);
                                    }

                                    Buf += (A != -1 ? "" + A : "нет");

                                    if (i != 2) Buf += "/";
                                }
                                
                                return new OpcValue(Buf, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.DpNZ:
                            if (bIsCorrect == true)
                            {
                                string Buf = "";
                                string[] strT = new string[3] { "нр", "нз", "нет" };
                                for (int i = 0; i < 3; i++)
                                {
                                    int A = 0;

                                    if (i == 0)
                                    {
                                        A = (int)reg.DpNZ_O;
                                    }
                                    else if (i == 1)
                                    {
                                        A = (int)reg.DpNZ_S;
                                    }
                                    else
                                    {
                                        A = (int)reg.DpNZ_Z;
                                    }

                                    Buf += strT[A];

                                    if (i != 2) Buf += "/";
                                }

                                return new OpcValue(Buf, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.InvLogic:
                            if (bIsCorrect == true)
                            {
#if ENGLISH
                                return new OpcValue((reg.InvLogic != 0) ? "inverse" : "direct", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                                return new OpcValue((reg.InvLogic != 0) ? "инверсная" : "прямая", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.GraphikSwitch:
                            if (bIsCorrect == true)
                            {
#if ENGLISH
                                return new OpcValue((reg.GraphikSwitch != 0) ? "yes" : "no", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                                return new OpcValue((reg.GraphikSwitch != 0) ? "есть" : "нет", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case REG.RegTunes.Tout:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((reg.Tout / 2), OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        case REG.RegTunes.ExtTune:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((double)reg.Nastr[iAttr._NsRegInd], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Analog sensors " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
            }
            catch (System.Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }

        public void ParseSensorDp(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SENSOR_DP;

            AlvaVio.MasterOpc.Common.IProperty prop = item._options.Properties.Find("Interval");
            if (prop != null) iAttr._Interval = (System.TimeSpan)prop.Value;

            // Разделим на тип датчика и тип параметра
            int ind = kind.IndexOf("__", 0);

            if (ind == -1)
            {
#if ENGLISH
                throw new UserException("Wrong type of data for item Dp measurements" + item._options.Kind, _Services);
#else
                throw new UserException("Недопустимый тип данных для элемента Двухпоз. датчики " + item._options.Kind, _Services);
#endif
            }

            String strSensDpDriverType = kind.Substring(0, ind);
            String strSensDpParam = kind.Substring(ind + 1 + 1);

            iAttr._SourceName = ItemAttributesSk124_V5_3.SOURCE_NAME.TUNES;

            ind = GetSensDpIndByStrType(strSensDpDriverType);
            if (ind == -1)
            {
#if ENGLISH
                throw new UserException("Wrong type of data for item Двухпоз. датчики " + item._options.Kind, _Services);
#else
                throw new UserException("Недопустимый тип данных для элемента Двухпоз. датчики " + item._options.Kind, _Services);
#endif
            } 
            iAttr._SensDpType = (SensorDpStandart.SensorType)ind;


            switch (strSensDpParam)
            {
                case "NomerKont": iAttr._SensDpTune = SensorDpStandart.SensDpTune.NomerKont; break;
                case "DpNZ": iAttr._SensDpTune = SensorDpStandart.SensDpTune.DpNZ; break;
                case "tSensorDp": iAttr._SensDpTune = SensorDpStandart.SensDpTune.tSensorDp; break;
                
                default:
#if ENGLISH
                    throw new UserException("Wrong type  in the group Двухпоз. датчики " + item._options.Kind, _Services);
#else
                    throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + item._options.Kind, _Services);
#endif
            }
        }

        public OpcValue GetOpcValueByItem4SensorDp(ItemAttributesSk124_V5_3 iAttr)
        {
            try
            {
                SensorDpStandart spDp = m_SensorDp._Vals[(int)iAttr._SensDpType];

                if (spDp._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._SensDpTune)
                    {
                        case SensorDpStandart.SensDpTune.NomerKont:
                        case SensorDpStandart.SensDpTune.DpNZ:
                            return new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                        case SensorDpStandart.SensDpTune.tSensorDp:
                            return new OpcValue(0.0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
                else
                {
                    bool bIsCorrect = spDp._DpNZ != REG.TKontType.NO_SENS ? true : false;
                    REG reg = new REG(_Services);

                    switch (iAttr._SensDpTune)
                    {
                        case SensorDpStandart.SensDpTune.NomerKont:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue("" + (spDp._NomerKont + 1), OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case SensorDpStandart.SensDpTune.DpNZ:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue(reg._StrKontType[(int)spDp._DpNZ], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
#if ENGLISH
                                return new OpcValue("No use", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }
                        case SensorDpStandart.SensDpTune.tSensorDp:
                            if (bIsCorrect == true)
                            {
                                return new OpcValue((double)spDp._tSensorDp, OpcQuality.GoodNonSpecific, System.DateTime.Now);
                            }
                            else
                            {
                                return new OpcValue(0.0, OpcQuality.BadConfigurationError, System.DateTime.Now);
                            }
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
            }
            catch (System.Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }

        public int GetSensDpIndByStrType(String strType)
        {
            int res = -1;
            SensorDpStandart sensorDp = new SensorDpStandart(_Services);

            for (int i = 0; i < 9; ++i)
            {
                if (strType == sensorDp.StrSensorTypes[i])
                {
                    res = i;
                    break;
                }
            }

            return res;
        }



        public void ParseSystem(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SYSTEM;

            AlvaVio.MasterOpc.Common.IProperty prop = item._options.Properties.Find("Interval");
            if (prop != null) iAttr._Interval = (System.TimeSpan)prop.Value;

            string strType = kind;

            iAttr._SourceName = ItemAttributesSk124_V5_3.SOURCE_NAME.TUNES;

            switch (strType)
            {
                case "Power": iAttr._SysTune = SystemStandart.SysTune.Power; break;
                case "GraphikSwitch": iAttr._SysTune = SystemStandart.SysTune.GraphikSwitch; break;
                case "GorelkaType": iAttr._SysTune = SystemStandart.SysTune.GorelkaType; break;
                case "KotelType": iAttr._SysTune = SystemStandart.SysTune.KotelType; break;
                case "ToplivoType": iAttr._SysTune = SystemStandart.SysTune.ToplivoType; break;
                case "RozjigType": iAttr._SysTune = SystemStandart.SysTune.RozjigType; break;
                case "RaspolKZ": iAttr._SysTune = SystemStandart.SysTune.RaspolKZ; break;
                case "PilotGorelka": iAttr._SysTune = SystemStandart.SysTune.PilotGorelka; break;
                case "Opressovka": iAttr._SysTune = SystemStandart.SysTune.Opressovka; break;
                case "SK1Regim": iAttr._SysTune = SystemStandart.SysTune.Sk1Regim; break;
                default:
#if ENGLISH
                    throw new UserException("Wrong type  in the group System " + item._options.Kind, _Services);
#else
                    throw new UserException("Недопустимый тип  в группе Система " + item._options.Kind, _Services);
#endif
            }
        }

        public OpcValue GetOpcValueByItem4System(ItemAttributesSk124_V5_3 iAttr)
        {
            try
            {
                SystemStandart sys = m_System;

                if (sys._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._SysTune)
                    {
                        case SystemStandart.SysTune.Power:
                        case SystemStandart.SysTune.GraphikSwitch:
                        case SystemStandart.SysTune.GorelkaType:
                        case SystemStandart.SysTune.KotelType:
                        case SystemStandart.SysTune.ToplivoType:
                        case SystemStandart.SysTune.RozjigType:
                        case SystemStandart.SysTune.RaspolKZ:
                        case SystemStandart.SysTune.PilotGorelka:
                        case SystemStandart.SysTune.Opressovka:
                        case SystemStandart.SysTune.Sk1Regim:
                            return new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group System " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Система " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
                else
                {
                    switch (iAttr._SysTune)
                    {
                        case SystemStandart.SysTune.Power:
                            {
#if ENGLISH
                                string[] strT = new string[3] { "<0.35 МВт", "0.35-2 МВт", ">2 МВт" };
#else
                                string[] strT = new string[3] { "<0,35 МВт", "0,35-2 МВт", ">2 МВт" };
#endif

                                if (sys._SysM < strT.GetLength(0))
                                {
                                    return new OpcValue(strT[(int)sys._SysM], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                                }
                                else
                                {
#if ENGLISH
                                    return new OpcValue("Unknown type", OpcQuality.Bad, System.DateTime.Now);
#else
                                    return new OpcValue("Неизвестный тип", OpcQuality.Bad, System.DateTime.Now);
#endif
                                }
                            }
                        case SystemStandart.SysTune.GraphikSwitch:
#if ENGLISH
                            return new OpcValue((sys._GraphikSwitch != 0) ? "Yes" : "No", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                            return new OpcValue((sys._GraphikSwitch != 0) ? "Есть" : "Нет", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                        case SystemStandart.SysTune.GorelkaType:
                            {
                                string[] strT = new string[6] { "ГГ", "ГГп", "ГГи", "МГ", "ГМГр", "ГМГк" };

                                if (sys._SysG < strT.GetLength(0))
                                {
                                    return new OpcValue(strT[(int)sys._SysG], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                                }
                                else
                                {
#if ENGLISH
                                    return new OpcValue("Unknown type", OpcQuality.Bad, System.DateTime.Now);
#else
                                    return new OpcValue("Неизвестный тип", OpcQuality.Bad, System.DateTime.Now);
#endif
                                }
                            }
                        case SystemStandart.SysTune.KotelType:
                            {
                                if (sys._SysK == 0)
                                {
#if ENGLISH
                                    return new OpcValue("Water-heating", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                                    return new OpcValue("Водогрейный", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                                }
                                else if (sys._SysK == 1)
                                {
#if ENGLISH
                                    return new OpcValue("Steam", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                                    return new OpcValue("Паровой", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                                }
                                else if (sys._SysK == 2)
                                {
#if ENGLISH
                                    return new OpcValue("Furnace", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                                    return new OpcValue("Печь", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                                }

#if ENGLISH
                                return new OpcValue("Error", OpcQuality.BadConfigurationError, System.DateTime.Now);
#else
                                return new OpcValue("Ошибка", OpcQuality.BadConfigurationError, System.DateTime.Now);
#endif
                            }

                        case SystemStandart.SysTune.ToplivoType:
#if ENGLISH
                            return new OpcValue((sys._SysT == 0) ? "Fuel oil" : "Gas", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                            return new OpcValue((sys._SysT == 0) ? "Мазут" : "Газ", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif

                        case SystemStandart.SysTune.RozjigType:
#if ENGLISH
                            return new OpcValue((sys._RegimRoz == 0) ? "norm." : "gentle.", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                            return new OpcValue((sys._RegimRoz == 0) ? "норм." : "плавн.", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                        case SystemStandart.SysTune.RaspolKZ:
#if ENGLISH
                            return new OpcValue((sys._QuestKZ == 0) ? "to HC1" : "after HC1", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                            return new OpcValue((sys._QuestKZ == 0) ? "до ГК1" : "после ГК1", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                        case SystemStandart.SysTune.PilotGorelka:
#if ENGLISH
                            return new OpcValue((sys._TypeGorelki != 0) ? "Yes" : "No", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#else
                            return new OpcValue((sys._TypeGorelki != 0) ? "Да" : "Нет", OpcQuality.GoodNonSpecific, System.DateTime.Now);
#endif
                        case SystemStandart.SysTune.Opressovka:
                            {
#if ENGLISH
                                string[] strT = new string[3] { "Is missing", "Staroruspribor", "AMAKS" };
#else
                                string[] strT = new string[3] { "Отстутствует", "Старорусприбор", "АМАКС" };
#endif

                                if (sys._Opressovka < strT.GetLength(0))
                                {
                                    return new OpcValue(strT[(int)sys._Opressovka], OpcQuality.GoodNonSpecific, System.DateTime.Now);
                                }
                                else
                                {
#if ENGLISH
                                    return new OpcValue("Unknown type", OpcQuality.Bad, System.DateTime.Now);
#else
                                    return new OpcValue("Неизвестный тип", OpcQuality.Bad, System.DateTime.Now);
#endif
                                }
                            }
                        default:
#if ENGLISH
                            throw new UserException("Wrong type  in the group System " + iAttr._DriverItem._options.Kind, _Services);
#else
                            throw new UserException("Недопустимый тип  в группе Система " + iAttr._DriverItem._options.Kind, _Services);
#endif
                    }
                }
            }
            catch (System.Exception exc)
            {
                throw new UserException(exc.Message, _Services);
            }
        }
    }
}
