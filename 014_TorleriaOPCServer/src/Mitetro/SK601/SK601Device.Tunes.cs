/*
 * Turns configured OPC tuning items into parsed attributes and then into timestamped OpcValue
 * readings for analog sensors, regulators, two-position sensors, system settings and IM entries.
 * The Parse methods split or match the item's kind string and store the archive type, the optional
 * interval, the source names and a tune selector (plus an index where needed) on
 * ItemAttributesSk601. The matching GetOpcValueByItem4 method later reads those selectors, picks
 * the cached device block (m_MbAnalogParams, m_Regs, m_SensorDp, m_System or m_IM) and formats one
 * field with a quality flag. A getter therefore depends on its Parse method having filled the
 * attribute fields first. In these getters, a zero _connectionStatus or a block whose _IsUnknown
 * is set yields an empty or zero placeholder with BadCommFailure instead of device data.
 */
using System;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using System.Windows.Forms;
using Torleria.OPC.Server.Mitetro.SK601;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;


namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal partial class SK601Device : Torleria.OPC.Server.Mitetro.MitetroDevice
    {
      //
      // Проверка ItemAttributesSk601 iAttr._AnalogSensTune == { LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr }
      // и возврат соответствующих значений
      //
      public OpcValue GetOpcValueByItem4AnalogSensors(ItemAttributesSk601 iAttr)
      {
        int i_sens_type;

        try
        {
          // _NsRegInd picks the sensor block. An index outside _Params throws, and the catch at
          // the end rethrows it as a UserException that keeps only the message.
          MbAnalogParams analogSensor = this.m_MbAnalogParams._Params[iAttr._NsRegInd];
          // The placeholder's type follows the tune: strings for name tunes, double for measured
          // settings and int for TFiltr. A client sees the same value type whether or not the
          // device has answered.
          if (analogSensor._IsUnknown || this._connectionStatus == 0)
          {
            switch (iAttr._AnalogSensTune)
            {
            case MbAnalogParams.SensorTune.LongType:
            case MbAnalogParams.SensorTune.Type:
              return new OpcValue((object) "", OpcQuality.BadCommFailure, DateTime.Now);
            case MbAnalogParams.SensorTune.tn:
            case MbAnalogParams.SensorTune.tv:
            case MbAnalogParams.SensorTune.Hv:
            case MbAnalogParams.SensorTune.WesImp:
            case MbAnalogParams.SensorTune.MaxVal:
            case MbAnalogParams.SensorTune.MinVal:
              return new OpcValue((object) 0.0, OpcQuality.BadCommFailure, DateTime.Now);
            case MbAnalogParams.SensorTune.TFiltr:
              return new OpcValue((object) 0, OpcQuality.BadCommFailure, DateTime.Now);
            default:
              // This throw happens inside the try, so the catch below wraps it again in a new
              // UserException with the same message.
              throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
          else
          {
            // A sensor counts as used only when its short type is not NO_PARAM. Every used-gated
            // tune below returns "Не используется" or a zero with BadConfigurationError otherwise.
            i_sens_type = analogSensor._ShortType != MbAnalogParams.TShortType.NO_PARAM ? 1 : 0;
            bool b_isUsed = i_sens_type != 0;
            switch (iAttr._AnalogSensTune)
            {
            case MbAnalogParams.SensorTune.LongType:
              if (b_isUsed)
              {
                // _LongType is cast to an int and used directly as the index into the name table.
                return new OpcValue((object) analogSensor._StrAnalogParamNames[(int) analogSensor._LongType],
                  OpcQuality.Good, DateTime.Now);
              }
              return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.Type:
              if (b_isUsed)
              {
                // The helper checks the used state again and chooses the name table from the short
                // type.
                return GetStrSensorType4AnalogSensor(analogSensor);
              }
              return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.tn:
              if (b_isUsed)
              {
                // tn is read from element 1 of tUstWork, and tv (below) from element 0.
                return new OpcValue((object) (double) analogSensor._Ncx.tUstWork[1], OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.tv:
              if (b_isUsed)
              {
                return new OpcValue((object) (double) analogSensor._Ncx.tUstWork[0], OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.Hv:
              // Hv applies only to PRESSURE and LEVEL sensors. A used sensor of any other short
              // type still gets 0.0 with BadConfigurationError.
              if (b_isUsed && (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                               analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
              {
                return new OpcValue((object) (double) analogSensor._Ncx.Hwc, OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.WesImp:
              // WesImp is reported only for DISCHARGE sensors. Other used types fall through to
              // the configuration-error zero.
              if (b_isUsed && analogSensor._ShortType == MbAnalogParams.TShortType.DISCHARGE)
              {
                return new OpcValue((object) (double) analogSensor._Ncx.WesImp, OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.MaxVal:
              // MaxVal and MinVal use the same PRESSURE/LEVEL gate as Hv.
              if (b_isUsed && (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                               analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
              {
                return new OpcValue((object) (double) analogSensor._Ncx.Max, OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.MinVal:
              if (b_isUsed && (analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE ||
                               analogSensor._ShortType == MbAnalogParams.TShortType.LEVEL))
              {
                return new OpcValue((object) (double) analogSensor._Ncx.Min, OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            case MbAnalogParams.SensorTune.TFiltr:
              if (b_isUsed)
              {
                // The filter time is cast to int, which matches the int placeholder used while the
                // connection is down.
                return new OpcValue((object) (int) analogSensor._Ncx.tFiltr, OpcQuality.Good, DateTime.Now);
              }
              return new OpcValue((object) 0, OpcQuality.BadConfigurationError, DateTime.Now);
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
        }
        catch (Exception ex)
        {
          // Any failure above, such as a bad index, a null block or the explicit throws, reaches
          // the caller as a UserException with only the original message.
          throw new UserException(ex.Message, _Services);
        }
      }
      //
      // определяет текстовой тип аналогового датчика
      //
      public OpcValue GetStrSensorType4AnalogSensor(MbAnalogParams analogSensor)
      {
        // The used check is repeated here so the method gives a correct answer when called
        // directly, not only from GetOpcValueByItem4AnalogSensors.
        int i_sens_type = analogSensor._ShortType != MbAnalogParams.TShortType.NO_PARAM ? 1 : 0;
        bool b_isUsed = i_sens_type != 0;
        if (!b_isUsed)
        {
          return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
        }
        switch (analogSensor._ShortType)
        {
        case MbAnalogParams.TShortType.TEMPERATURE:
          // _Ncx.Type is checked against the table length before indexing. With a five-entry
          // _TSensorList, a Type of 4 returns the last name, while a Type of 5 returns
          // "Неизвестный" with Bad quality.
          if (analogSensor._Ncx.Type < analogSensor._TSensorList.GetLength(0))
          {
            return new OpcValue((object) analogSensor._TSensorList[(int) analogSensor._Ncx.Type],
              OpcQuality.Good, DateTime.Now);
          }
          return new OpcValue((object) "Неизвестный", OpcQuality.Bad, DateTime.Now);
        case MbAnalogParams.TShortType.PRESSURE:
        // PRESSURE and LEVEL sensors share the _PSensorList name table and the same bounds check.
        case MbAnalogParams.TShortType.LEVEL:
          if (analogSensor._Ncx.Type < analogSensor._PSensorList.GetLength(0))
          {
            return new OpcValue((object) analogSensor._PSensorList[(int) analogSensor._Ncx.Type],
              OpcQuality.Good, DateTime.Now);
          }
          return new OpcValue((object) "Неизвестный", OpcQuality.Bad, DateTime.Now);
        case MbAnalogParams.TShortType.DISCHARGE:
          if (b_isUsed)
          {
            return new OpcValue((object) "Изм.", OpcQuality.Good, DateTime.Now);
          }
          return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
        default:
          // Any other short type is reported as not used, even though it passed the NO_PARAM check
          // above.
          return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
        }
      }
      //
      // Задает тип параметра  ItemAttributesSk601 iAttr._RegTunes = 
      // {Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTuneX} 
      // и iAttr._RegPurpose = {CO, K1, K2, GVS, GVS_Tp} 
      // и считывает данные из конфигурации для которого они нужны
      //
      public void ParseRegulators(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
      {
        // The archive type and big source name are set before any validation, so they are already
        // on iAttr when a later check throws.
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_REGULATORS;
        // Interval is optional. When the property exists, its Value is unboxed straight to
        // TimeSpan, so a value of another type throws.
        IProperty obj = ((IOptions) item._options).Properties.Find("Interval");
        if (obj != null)
        {
          iAttr._Interval = (TimeSpan) obj.Value;
        }
        string s = kind;
        // The kind is split at its first dot. For example, "X.ExtTune3" gives the type part "X"
        // and the tune part "ExtTune3".
        int n = s.IndexOf(".", 0);
        if (n == -1)
        {
          throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}",
            ((IOptions) item._options).Kind), _Services);
        }
        else
        {
          string strRegTypeName = s.Substring(0, n);
          string strRegTuneName = s.Substring(n + 1);
          iAttr._SourceName = ItemAttributesSk601.SOURCE_NAME.TUNES;
          // GetRegulIndByRegulType returns -1 for an unknown type name. Any other result is cast
          // to REG.TRegPurpose, and the getter later uses it as the index into m_Regs._Regs.
          n = GetRegulIndByRegulType(strRegTypeName);
          if (n == -1)
          {
            throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}",
              ((IOptions) item._options).Kind), _Services);
          }
          else
          {
            // определяем к какому регулятору относится параметр
            iAttr._RegPurpose = (REG.TRegPurpose) n;
            // The tune name must match one of these exact, case-sensitive strings. Anything else
            // throws a UserException.
            switch (strRegTuneName)
            {
            case "Type":
              iAttr._RegTunes = REG.RegTunes.Type;
              break;
            case "Param":
              iAttr._RegTunes = REG.RegTunes.Param;
              break;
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
            case "GraphikSwitch":
              iAttr._RegTunes = REG.RegTunes.GraphikSwitch;
              break;
            case "Tout":
              iAttr._RegTunes = REG.RegTunes.Tout;
              break;
            case "ExtTune1":
            case "ExtTune2":
            case "ExtTune3":
            case "ExtTune4":
            case "ExtTune5":
            case "ExtTune6":
            case "ExtTune7":
              iAttr._RegTunes = REG.RegTunes.ExtTune;
              // Only ExtTune1 to ExtTune7 reach this branch, so removing the prefix always leaves
              // a digit from 1 to 7. For example, "ExtTune3" becomes "3", then _NsRegInd = 2,
              // which the getter uses as the index into Nastr.
              strRegTuneName = strRegTuneName.Replace("ExtTune", "");
              iAttr._NsRegInd = int.Parse(strRegTuneName) - 1;
              break;
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                ((IOptions) item._options).Kind), _Services);
            }
          }
        }
      }
      //
      // Проверка ItemAttributesSk601 iAttr._RegTunes == { Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTuneX }
      // и возврат соответствующих значений
      //
      public OpcValue GetOpcValueByItem4Regulators(ItemAttributesSk601 iAttr)
      {
        int i_isUsed;
        bool b_isUsed;

        try
        {
          // _RegPurpose, set by ParseRegulators, selects the regulator block.
          REG regToDriver = this.m_Regs._Regs[(int) iAttr._RegPurpose];
          if (regToDriver._IsUnknown || this._connectionStatus == 0)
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
              // The text tunes get an empty string, Tout gets an int zero and ExtTune gets a
              // double zero. These types mirror what a connected read returns.
              return new OpcValue((object) "", OpcQuality.BadCommFailure, DateTime.Now);
            case REG.RegTunes.Tout:
              return new OpcValue((object) 0, OpcQuality.BadCommFailure, DateTime.Now);
            case REG.RegTunes.ExtTune:
              return new OpcValue((object) 0.0, OpcQuality.BadCommFailure, DateTime.Now);
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
          else
          {
            // A NomerKont of 24 marks the regulator as not used. Every tune then returns "Не
            // используется" or a zero with BadConfigurationError.
            i_isUsed = regToDriver.NomerKont != 24 ? 1 : 0;
            b_isUsed = i_isUsed != 0;
            switch (iAttr._RegTunes)
            {
            case REG.RegTunes.Type:
              if (b_isUsed)
              {
                // The enum value Reg is compared with the length of _StrRegTypes before it is used
                // as an index. An out-of-range value returns "Неизвестный" with Bad quality.
                if (regToDriver.Reg < (REG.TTypeReg) regToDriver._StrRegTypes.GetLength(0))
                {
                  return new OpcValue((object) regToDriver._StrRegTypes[(int) regToDriver.Reg],
                    OpcQuality.Good, DateTime.Now);
                }
                return new OpcValue((object) "Неизвестный", OpcQuality.Bad, DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.Param:
              if (b_isUsed)
              {
                // A fresh MbAnalogParams is built on each read only to borrow its
                // _StrAnalogParamNames table for the bounds check and the lookup.
                MbAnalogParams analogParam = new MbAnalogParams(_Services);
                if (regToDriver.NameParam < (MbAnalogParams.TLongType) analogParam._StrAnalogParamNames.GetLength(0))
                {
                  return new OpcValue((object) analogParam._StrAnalogParamNames[(int) regToDriver.NameParam],
                    OpcQuality.Good, DateTime.Now);
                }
                return new OpcValue((object) "Неизвестный", OpcQuality.Bad, DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.NomerKont:
              if (b_isUsed)
              {
                // Both a one-based and a zero-based form of the number are shown. For example, a
                // NomerKont of 4 becomes "5, 4".
                return new OpcValue(
                  (object) string.Format("{0}, {1}", regToDriver.NomerKont + 1, regToDriver.NomerKont),
                  OpcQuality.Good, DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.NomerKontDp:
              if (b_isUsed)
              {
                string strTmp = "";
                int i_tmp;
                // Three parts are built from NomerKontDpOp, NomerKontDpS and NomerKontDpCl, in
                // that order. Each is shown one-based, a stored 32 is shown as "нет", and the
                // parts are joined with "/". For example, 0, 32 and 5 give "1/нет/6".
                for (int i = 0; i < 3; i++)
                {
                  i_tmp = 0;
                  if (i == 0)
                  {
                    i_tmp = regToDriver.NomerKontDpOp != 32 ? regToDriver.NomerKontDpOp + 1 : -1;
                  }
                  else if (i == 1)
                  {
                    i_tmp = regToDriver.NomerKontDpS != 32 ? regToDriver.NomerKontDpS + 1 : -1;
                  }
                  else
                  {
                    i_tmp = regToDriver.NomerKontDpCl != 32 ? regToDriver.NomerKontDpCl + 1 : -1;
                  }
                  strTmp += i_tmp != -1 ? string.Format("{0}", i_tmp) : "нет";
                  if (i != 2)
                  {
                    strTmp += "/";
                  }
                }
                return new OpcValue((object) strTmp, OpcQuality.Good, DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.DpNZ:
              if (b_isUsed)
              {
                string strTmp = "";
                REG.TKontType i_tmp;
                // Each TKontType value is cast to an int and used as the position in this
                // three-entry text table.
                string[] strNZ = {"нр", "нз", "нет"};
                for (int i = 0; i < 3; i++)
                {
                  i_tmp = 0;
                  if (i == 0)
                  {
                    i_tmp = regToDriver.DpNZ_O;
                  }
                  else if (i == 1)
                  {
                    i_tmp = regToDriver.DpNZ_S;
                  }
                  else
                  {
                    i_tmp = regToDriver.DpNZ_Z;
                  }
                  // The parts come from DpNZ_O, DpNZ_S and DpNZ_Z, in that order. They are joined
                  // with "/" the same way as the NomerKontDp text.
                  strTmp += strNZ[(int) i_tmp];
                  if (i != 2)
                  {
                    strTmp += "/";
                  }
                }
                return new OpcValue(strTmp, OpcQuality.Good, DateTime.Now);
              }
              return new OpcValue("Не используется", OpcQuality.BadConfigurationError, DateTime.Now);

            case REG.RegTunes.InvLogic:
              if (b_isUsed)
              {
                // Any nonzero InvLogic is reported as inverse logic, and zero as direct.
                return new OpcValue(regToDriver.InvLogic != 0 ? "инверсная" : "прямая", OpcQuality.Good,
                  DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.GraphikSwitch:
              if (b_isUsed)
              {
                return new OpcValue(regToDriver.GraphikSwitch != 0 ? "есть" : "нет", OpcQuality.Good,
                  DateTime.Now);
              }
              else
              {
                return new OpcValue((object) "Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.Tout:
              if (b_isUsed)
              {
                // The reported Tout is half the stored value.
                return new OpcValue(regToDriver.Tout / 2, OpcQuality.Good, DateTime.Now);
              }
              else
              {
                // The zero here is an int, matching the placeholder for Tout while disconnected.
                return new OpcValue(0, OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case REG.RegTunes.ExtTune:
              if (b_isUsed)
              {
                // _NsRegInd was set from the ExtTune number during parsing, so ExtTune1 reads
                // Nastr[0] and ExtTune7 reads Nastr[6].
                return new OpcValue((double) regToDriver.Nastr[iAttr._NsRegInd], OpcQuality.Good,
                  DateTime.Now);
              }
              return new OpcValue((object) 0.0, OpcQuality.BadConfigurationError, DateTime.Now);
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
        }
        catch (Exception ex)
        {
          // Failures from the regulator lookup or the formatting above reach the caller as a
          // UserException with only the message kept.
          throw new UserException(ex.Message, _Services);
        }
      }
      //
      // Задает тип параметра датчика ItemAttributesSk601 iAttr._SensDpTune = 
      // {NomerKont, DpNZ, tSensorDp} и iAttr._SensDpType и считывает данные
      // из конфигурации для которого они нужны
      //
      public void ParseSensorDp(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
      {
        iAttr._ArchType = archType;
        // The setup matches ParseRegulators, but with the TUNE_SENSOR_DP big source name and the
        // same optional Interval.
        iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SENSOR_DP;
        IProperty obj = ((IOptions) item._options).Properties.Find("Interval");
        if (obj != null)
        {
          iAttr._Interval = (TimeSpan) obj.Value;
        }

        string s = kind;
        // The kind is split at its first underscore, so the sensor type part can't contain "_".
        // For example, "X_tSensorDp" gives the type "X" and the tune "tSensorDp".
        int n = s.IndexOf("_", 0);
        if (n == -1)
        {
          throw new UserException(string.Format("Недопустимый тип данных для элемента Двухпоз. датчики {0}",
            ((IOptions) item._options).Kind), _Services);
        }
        else
        {
          string strDpSensorTypeName = s.Substring(0, n);
          string strDpSensorTuneName = s.Substring(n + 1);
          iAttr._SourceName = ItemAttributesSk601.SOURCE_NAME.TUNES;
          // The index returned by GetSensDpIndByStrType is the position of the name in
          // StrSensorTypes. It is cast to SensorDpStandart.SensorType and later indexes
          // m_SensorDp._Vals.
          n = GetSensDpIndByStrType(strDpSensorTypeName);
          if (n == -1)
          {
            throw new UserException(string.Format("Недопустимый тип данных для элемента Двухпоз. датчики {0}",
              ((IOptions) item._options).Kind), _Services);
          }
          else
          {
            // определяем к какому датчику относится параметр
            iAttr._SensDpType = (SensorDpStandart.SensorType) n;
            switch (strDpSensorTuneName)
            {
            case "NomerKont":
              iAttr._SensDpTune = SensorDpStandart.SensDpTune.NomerKont;
              break;
            case "DpNZ":
              iAttr._SensDpTune = SensorDpStandart.SensDpTune.DpNZ;
              break;
            case "tSensorDp":
              iAttr._SensDpTune = SensorDpStandart.SensDpTune.tSensorDp;
              break;
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Двухпоз. датчики {0}",
                ((IOptions) item._options).Kind), _Services);
            }
          }
        }
      }
      //
      // Проверка ItemAttributesSk601 iAttr._SensDpTune == {NomerKont, DpNZ, tSensorDp} 
      // и возврат соответствующих значений
      //
      public OpcValue GetOpcValueByItem4SensorDp(ItemAttributesSk601 iAttr)
      {
        int i_isUsed;
        bool b_isUsed;

        try
        {
          // _SensDpType, set by ParseSensorDp, selects the sensor block.
          SensorDpStandart SensorDp = this.m_SensorDp._Vals[(int) iAttr._SensDpType];
          if (SensorDp._IsUnknown || this._connectionStatus == 0)
          {
            switch (iAttr._SensDpTune)
            {
            case SensorDpStandart.SensDpTune.NomerKont:
            case SensorDpStandart.SensDpTune.DpNZ:
              return new OpcValue((object) "", OpcQuality.BadCommFailure, DateTime.Now);
            case SensorDpStandart.SensDpTune.tSensorDp:
              return new OpcValue((object) 0.0, OpcQuality.BadCommFailure, DateTime.Now);
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Двухпоз. датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
          else
          {
            // A sensor counts as used only when its contact type is not NO_SENS.
            i_isUsed = SensorDp._DpNZ != REG.TKontType.NO_SENS ? 1 : 0;
            b_isUsed = i_isUsed != 0;
            // A REG is created only to borrow its _StrKontType table for the DpNZ text.
            REG regTmp = new REG(_Services);
            switch (iAttr._SensDpTune)
            {
            case SensorDpStandart.SensDpTune.NomerKont:
              if (b_isUsed)
              {
                // The contact number is shown one-based, so a stored 0 is reported as "1".
                return new OpcValue(string.Format("{0}", SensorDp._NomerKont + 1), OpcQuality.Good,
                  DateTime.Now);
              }
              else // не используется
              {
                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case SensorDpStandart.SensDpTune.DpNZ:
              if (b_isUsed)
              {
                // The sensor's TKontType is cast to an int and used as the position in the REG
                // contact-type table.
                return new OpcValue(regTmp._StrKontType[(int) SensorDp._DpNZ], OpcQuality.Good,
                  DateTime.Now);
              }
              else // не используется
              {
                return new OpcValue("Не используется", OpcQuality.BadConfigurationError, DateTime.Now);
              }
            case SensorDpStandart.SensDpTune.tSensorDp:
              if (b_isUsed)
              {
                // The value is converted to double, matching the double placeholder used for this
                // tune when disconnected or unused.
                return new OpcValue((double) (SensorDp._tSensorDp), OpcQuality.Good, DateTime.Now);
              }
              else // не используется
              {
                return new OpcValue(0.0, OpcQuality.BadConfigurationError, DateTime.Now);
              }
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Двухпоз. датчики {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
        }
        catch (Exception ex)
        {
          // Failures from the lookup or the table indexing above reach the caller as a
          // UserException with only the message kept.
          throw new UserException(ex.Message, _Services);
        }
      }

      /// <summary>
      /// Searches the first 27 entries of StrSensorTypes for an exact, case-sensitive match and
      /// returns the first matching index, or -1 when none matches. A new SensorDpStandart is built
      /// on each call only to read that table.
      /// </summary>
      public int GetSensDpIndByStrType(string strType)
      {
        int n = -1;
        SensorDpStandart dpSensor = new SensorDpStandart(_Services);
        for (int i = 0; i < 27; i++)
        {
          if (strType == dpSensor.StrSensorTypes[i])
          {
            n = i;
            break;
          }
        }
        return n;
      }
      /// <summary>
      /// Unlike the regulator and sensor parsers, the whole kind is matched as the tune name, with
      /// no separator split.
      /// </summary>
      public void ParseSystem(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
      {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_SYSTEM;
        IProperty obj = ((IOptions) item._options).Properties.Find("Interval");
        if (obj != null)
        {
          iAttr._Interval = (TimeSpan) obj.Value;
        }

        string s = kind;
        iAttr._SourceName = ItemAttributesSk601.SOURCE_NAME.TUNES;
        switch (s)
        {
        case "Power":
          iAttr._SysTune = SystemStandart.SysTune.Power;
          break;
        case "GraphikSwitch":
          iAttr._SysTune = SystemStandart.SysTune.GraphikSwitch;
          break;
        case "GorelkaType":
          iAttr._SysTune = SystemStandart.SysTune.GorelkaType;
          break;
        case "KotelType":
          iAttr._SysTune = SystemStandart.SysTune.KotelType;
          break;
        case "ToplivoType":
          iAttr._SysTune = SystemStandart.SysTune.ToplivoType;
          break;
        case "RozjigType":
          iAttr._SysTune = SystemStandart.SysTune.RozjigType;
          break;
        case "RaspolKZ":
          iAttr._SysTune = SystemStandart.SysTune.RaspolKZ;
          break;
        case "PilotGorelka":
          iAttr._SysTune = SystemStandart.SysTune.PilotGorelka;
          break;
        case "Opressovka":
          iAttr._SysTune = SystemStandart.SysTune.Opressovka;
          break;
        case "SK1Regim":
          iAttr._SysTune = SystemStandart.SysTune.Sk1Regim;
          break;
        default:
          throw new UserException(string.Format("Недопустимый тип  в группе Система {0}",
            ((IOptions) item._options).Kind), _Services);
        }
      }
      //
      // Проверка ItemAttributesSk601 iAttr._SysTune == {Power, GraphikSwitch, GorelkaType, KotelType, ToplivoType,
      // RozjigType, RaspolKZ, PilotGorelka, Opressovka, Sk1Regim} 
      // и возврат соответствующих значений
      //
      public OpcValue GetOpcValueByItem4System(ItemAttributesSk601 iAttr)
      {
        SystemStandart sys;
        string[] str_tmp = null;
        string[] str_tmp1 = null;
        string[] str_tmp2 = null;

        try
        {
          sys = this.m_System;
          // While the connection is down or the system block is unknown, every listed tune gets an
          // empty string with BadCommFailure, whatever value type it returns when connected.
          if (sys._IsUnknown || this._connectionStatus == 0)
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
              return new OpcValue((object) "", OpcQuality.BadCommFailure, DateTime.Now);
            default:
              throw new UserException(string.Format("Недопустимый тип  в группе Система {0}",
                ((IOptions) iAttr._DriverItem._options).Kind), _Services);
            }
          }
          // This point is reached only with live data, because the branch above always returns or
          // throws.
          switch (iAttr._SysTune)
          {
          case SystemStandart.SysTune.Power:
            // _SysM indexes this three-entry table. For example, 1 gives "0,35-2 МВт", while 3 or
            // more gives "Неизвестный тип" with Bad quality.
            str_tmp = new string[3] {"<0,35 МВт", "0,35-2 МВт", ">2 МВт"};
            if (sys._SysM < str_tmp.GetLength(0))
            {
              return new OpcValue((object) str_tmp[(int) sys._SysM], OpcQuality.Good, DateTime.Now);
            }
            return new OpcValue((object) "Неизвестный тип", OpcQuality.Bad, DateTime.Now);
          case SystemStandart.SysTune.GraphikSwitch:
            return new OpcValue((object) (sys._GraphikSwitch != 0 ? "Есть" : "Нет"), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.GorelkaType:
            str_tmp1 = new string[6] {"ГГ", "ГГп", "ГГи", "МГ", "ГМГр", "ГМГк"};
            // _SysG is bounds-checked against the six burner labels before indexing, with the same
            // fallback to "Неизвестный тип".
            if (sys._SysG < str_tmp1.GetLength(0))
            {
              return new OpcValue((object) str_tmp1[(int) sys._SysG], OpcQuality.Good, DateTime.Now);
            }
            return new OpcValue((object) "Неизвестный тип", OpcQuality.Bad, DateTime.Now);
          case SystemStandart.SysTune.KotelType:
            // Only zero maps to the first label. Any other _SysK value is reported as the second
            // label, and the same two-way rule applies to _SysT, _RegimRoz and _QuestKZ below.
            return new OpcValue((object) (sys._SysK == 0 ? "Водогрейный" : "Паровой"), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.ToplivoType:
            return new OpcValue((object) (sys._SysT == 0 ? "Мазут" : "Газ"), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.RozjigType:
            return new OpcValue((object) (sys._RegimRoz == 0 ? "норм." : "плавн."), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.RaspolKZ:
            return new OpcValue((object) (sys._QuestKZ == 0 ? "до ГК1" : "после ГК1"), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.PilotGorelka:
            // _TypeGorelki works the other way round: any nonzero value means "Да".
            return new OpcValue((object) (sys._TypeGorelki != 0 ? "Да" : "Нет"), OpcQuality.Good,
              DateTime.Now);
          case SystemStandart.SysTune.Opressovka:
            str_tmp2 = new string[5]
            {
              "Отстутствует", "Старорусприбор", "АМАКС", "Блок опрессовки", "ГТ сервис"
            };
            // _Opressovka is bounds-checked against the five labels, so a value of 5 or more
            // returns "Неизвестный тип" with Bad quality.
            if (sys._Opressovka < str_tmp2.GetLength(0))
            {
              return new OpcValue((object) str_tmp2[(int) sys._Opressovka], OpcQuality.Good,
                DateTime.Now);
            }
            return new OpcValue((object) "Неизвестный тип", OpcQuality.Bad, DateTime.Now);
          default:
            // Tunes not handled by a case above throw here. The catch below then rewraps the
            // exception with its message.
            throw new UserException(string.Format("Недопустимый тип  в группе Система {0}",
              ((IOptions) iAttr._DriverItem._options).Kind), _Services);
          }
        }
        catch (Exception ex)
        {
          throw new UserException(ex.Message, _Services);
        }
      }

      public void ParseIM(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
      {
        // The setup matches the other parsers, but with the TUNE_IM big source name.
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNE_IM;
        IProperty obj = ((IOptions) item._options).Properties.Find("Interval");
        if (obj != null)
        {
          iAttr._Interval = (TimeSpan) obj.Value;
        }

        string s = kind;
        // The kind must be a plain one-based number. A non-numeric kind makes int.Parse throw a
        // FormatException rather than a UserException.
        iAttr._NsRegInd = int.Parse(s) - 1;
        // Only kinds "1" to "11" are accepted, which store indices 0 to 10. For example, "11"
        // stores 10, while "12" stores 11 and is rejected.
        if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 11)
        {
          throw new UserException(string.Format("Необрабатываемое значение номера ИМ (элемент {0})",
            ((IOptions) iAttr._DriverItem._options).Kind), _Services);
        }
      }

      public OpcValue GetOpcValueByItem4IM(ItemAttributesSk601 iAttr)
      {
        // The lookup runs before the try, so an exception from it reaches the caller without being
        // wrapped in a UserException.
        IM im = this.m_IM._Vals[iAttr._NsRegInd];
        if (im._IsUnknown || this._connectionStatus == 0)
        {
          return new OpcValue((object) "", OpcQuality.BadCommFailure, DateTime.Now);
        }
        try
        {
          // A NomerKont of 24 is shown as "Нет". Any other number is shown one-based, so a stored
          // 2 becomes "3".
          return new OpcValue(
            (object) (im._NomerKont != 24 ? string.Format("{0}", im._NomerKont + 1) : "Нет"),
            OpcQuality.Good, DateTime.Now);
        }
        catch (Exception ex)
        {
          throw new UserException(ex.Message, _Services);
        }
      }
    }
}
