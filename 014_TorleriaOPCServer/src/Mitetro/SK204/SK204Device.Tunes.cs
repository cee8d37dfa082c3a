/*
 * Converts tuning snapshots from an SK204 device into OPC values, and parses item kind strings
 * into the attributes those conversions need. The Parse* methods fill an ItemAttributesSk204 from
 * a DriverItem's kind text and optional Interval property. The GetOpcValueByItem4* methods later
 * read those attribute fields to pick an entry in m_MbAnalogParams, m_Regs, m_SensorDp or
 * m_System. Each getter first returns a typed placeholder with BAD_WAITING_FOR_INITIAL_DATA while
 * the snapshot is unknown or _connectionStatus is 0. Otherwise it returns GOOD, BAD or
 * BAD_CONFIG_ERROR values, and any exception inside a getter is rethrown as a UserException with
 * the same message.
 */
using System;
using System.Timers;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    partial class SK204Device : MitetroDevice
    {
        // /// <summary>
        // /// Tuning snapshots read from the device. The GetOpcValueByItem4* methods index into these
        // /// and into m_System, so each one must be set before a value is requested.
        // /// </summary>
        // public MbAnalogParamsArray m_MbAnalogParams = null;
        // public REGArray m_Regs = null;
        // public SensorDpStandartArray m_SensorDp = null;
        // public SystemStandart m_System = null;

		/*******************************************************************************************
                                        Работа с аналоговыми датчиками
         *******************************************************************************************/

		public OpcValue	GetOpcValueByItem4AnalogSensors(ItemAttributesSk204 iAttr)
		{
			// Any failure in the body is caught and rethrown at the end with only its message.
			// This includes a null snapshot array or an out-of-range index.
			try
			{
				// _NsRegInd selects the sensor slot. An index outside _Params throws here and is
				// turned into a UserException by the catch.
				MbAnalogParams _analogSens = m_MbAnalogParams._Params[iAttr._NsRegInd];
				// The placeholder branch still returns each tune's normal value type: a string, a
				// double or an int. Clients therefore see the same type before and after real data
				// arrives.
				if (_analogSens._IsUnknown || 0 == _connectionStatus)
				{
					switch (iAttr._AnalogSensTune)
					{
					// LongType and Type are text tunes, so their placeholder is an empty string.
					case MbAnalogParams.SensorTune.LongType: 
					case MbAnalogParams.SensorTune.Type: 

						return new OpcValue("", OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
					// These six tunes are published as doubles once data exists, so the
					// placeholder is 0.0.
					case MbAnalogParams.SensorTune.tn: 
					case MbAnalogParams.SensorTune.tv: 
					case MbAnalogParams.SensorTune.Hv: 
					case MbAnalogParams.SensorTune.WesImp: 
					case MbAnalogParams.SensorTune.MaxVal: 
					case MbAnalogParams.SensorTune.MinVal: 
						return new OpcValue(0.0, OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
					// TFiltr is published as an int in the good branch, so its placeholder is the
					// int 0 rather than 0.0.
					case MbAnalogParams.SensorTune.TFiltr: 
						return new OpcValue(0, OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
					// Any tune not listed above is rejected. The UserException thrown here passes
					// through the catch and is wrapped again with the same message.
					default: 
						throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
					}
				}
				
				// A NO_PARAM short type marks the slot as unused. Every tune then returns the "Не
				// используется" text or a zero of the tune's type with BAD_CONFIG_ERROR, instead
				// of the stored fields.
				bool _sensorIsUse = (_analogSens._ShortType != MbAnalogParams.TShortType.NO_PARAM);

				switch (iAttr._AnalogSensTune)
				{
					case MbAnalogParams.SensorTune.LongType: 
						// _LongType is cast to int and used directly as an index into the name
						// table. There is no bounds check here, so a value past the table throws
						// and ends up in the catch.
						if (_sensorIsUse) return new OpcValue(_analogSens._StrAnalogParamNames[(int)_analogSens._LongType], OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.Type: 
						// Type text depends on the short type, so it is resolved by
						// GetStrSensorType4AnalogSensor, which picks the lookup list.
						if (_sensorIsUse) return GetStrSensorType4AnalogSensor(_analogSens);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.tn: 
						// tn reads element 1 of tUstWork, while tv below reads element 0.
						if (_sensorIsUse) return new OpcValue((double)_analogSens._Ncx.tUstWork[1], OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.tv: 
						if (_sensorIsUse) return new OpcValue((double)_analogSens._Ncx.tUstWork[0], OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.Hv: 
						// Hv is reported only for PRESSURE or LEVEL sensors. An in-use sensor of
						// any other type gets 0.0 with BAD_CONFIG_ERROR.
						if (_sensorIsUse && ((_analogSens._ShortType == MbAnalogParams.TShortType.PRESSURE) || (_analogSens._ShortType == MbAnalogParams.TShortType.LEVEL))) return new OpcValue((double)_analogSens._Ncx.Hwc, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.WesImp: 
						// WesImp is reported only for DISCHARGE sensors. For example, an in-use
						// TEMPERATURE sensor yields 0.0 with BAD_CONFIG_ERROR.
						if (_sensorIsUse && (_analogSens._ShortType == MbAnalogParams.TShortType.DISCHARGE)) return new OpcValue((double)_analogSens._Ncx.WesImp, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.MaxVal: 
						// MaxVal and MinVal follow the same PRESSURE-or-LEVEL rule as Hv.
						if (_sensorIsUse && ((_analogSens._ShortType == MbAnalogParams.TShortType.PRESSURE) || (_analogSens._ShortType == MbAnalogParams.TShortType.LEVEL))) return new OpcValue((double)_analogSens._Ncx.Max, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.MinVal: 
						if (_sensorIsUse && ((_analogSens._ShortType == MbAnalogParams.TShortType.PRESSURE) || (_analogSens._ShortType == MbAnalogParams.TShortType.LEVEL))) return new OpcValue((double)_analogSens._Ncx.Min, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case MbAnalogParams.SensorTune.TFiltr: 
						// tFiltr is cast to int, matching the int placeholder used above.
						if (_sensorIsUse) return new OpcValue((int)_analogSens._Ncx.tFiltr, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					default: 
						throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
				}
			}
			catch (Exception ex)
			{
				// The new exception keeps only the message text, so callers always receive a
				// UserException whatever the original exception type was.
				throw new UserException(ex.Message, _Services);
			}
		}

		/*******************************************************************************************
                                       Получить строковый тип аналогового датчика
         *******************************************************************************************/

		public OpcValue GetStrSensorType4AnalogSensor(MbAnalogParams analogSensor)
		{
			// The same NO_PARAM rule as in GetOpcValueByItem4AnalogSensors applies. This keeps the
			// method correct when it is called on its own.
			bool _sensorIsUse = (analogSensor._ShortType != MbAnalogParams.TShortType.NO_PARAM);

			if (!_sensorIsUse)  return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);

			// The short type chooses which name list Ncx.Type indexes.
			switch (analogSensor._ShortType)
			{
				case MbAnalogParams.TShortType.TEMPERATURE: 
					// Ncx.Type is checked against the list length before indexing. If the list had
					// 4 entries, a Type of 4 would return "Неизвестный" with BAD quality instead
					// of throwing.
					if (analogSensor._Ncx.Type < analogSensor._TSensorList.GetLength(0)) 
						return new OpcValue(analogSensor._TSensorList[analogSensor._Ncx.Type], OpcQuality.GOOD, DateTime.Now);
					else
						return new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now);

				// PRESSURE and LEVEL share _PSensorList and the same bounds check.
				case MbAnalogParams.TShortType.PRESSURE: 
				case MbAnalogParams.TShortType.LEVEL: 
					if (analogSensor._Ncx.Type < analogSensor._PSensorList.GetLength(0)) 
						return new OpcValue(analogSensor._PSensorList[analogSensor._Ncx.Type], OpcQuality.GOOD, DateTime.Now);
					else
						return new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now);
				// DISCHARGE has no name list and always returns the fixed "Изм." text with GOOD,
				// because _sensorIsUse is already known to be true here.
				case MbAnalogParams.TShortType.DISCHARGE: 
					if (_sensorIsUse)
						return new OpcValue("Изм.", OpcQuality.GOOD, DateTime.Now);

					else
						return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now); 
			}

			// Any other in-use short type falls out of the switch and is reported as not used.
			return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
		}

		/*******************************************************************************************
												Регуляторы
         *******************************************************************************************/

		public void ParseRegulators(DriverItem item, ItemAttributesSk204 iAttr, 
									string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
		{
			// These fields are written before any validation, so they stay set even if the kind
			// string is rejected below.
			iAttr._ArchType			 = archType;
			iAttr._bigSourceName		 = ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_REGULATORS;

			/* Interval */
			IProperty property = item._options.Properties.Find("Interval");
			// Interval is optional; when it is absent, _Interval keeps whatever value it already
			// had. The cast requires the property value to be a TimeSpan.
			if (null != property)
			{
				iAttr._Interval = (TimeSpan)property.Value;
			}
			
			/* SK204.Tunes.Regulator1.NomerKont */
			int index = kind.IndexOf(".", 0);
			// The kind is split at its first dot. For "Regulator1.NomerKont", index is 10, regType
			// is "Regulator1" and tune is "NomerKont".
			if (-1 == index)
			{
				throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind, _Services);
			}
			string regType = kind.Substring(0, index);
			string tune = kind.Substring(index+1);

			iAttr._SourceName			 = ItemAttributesSk204.SOURCE_NAME.TUNES;

			// The index variable is reused for the regulator lookup, where -1 again means no
			// match.
			index = GetRegulIndByRegulType(regType);
			if (-1 == index)
			{
				throw new UserException("Недопустимый тип данных для элемента Регуляторы " + item._options.Kind, _Services);
			}
			// The lookup index is cast straight to TRegPurpose. GetOpcValueByItem4Regulators later
			// uses it as the position in m_Regs._Regs.
			iAttr._RegPurpose		 = (REG.TRegPurpose)index;
			switch (tune)
			{
				case "Type" : iAttr._RegTunes = REG.RegTunes.Type; break;
				case "Param" : iAttr._RegTunes = REG.RegTunes.Param; break;
				case "NomerKont" : iAttr._RegTunes = REG.RegTunes.NomerKont; break;
				case "NomerKontDp" : iAttr._RegTunes = REG.RegTunes.NomerKontDp; break;
				case "DpNZ" : iAttr._RegTunes = REG.RegTunes.DpNZ; break;
				case "InvLogic" : iAttr._RegTunes = REG.RegTunes.InvLogic; break;
				case "GraphikSwitch" : iAttr._RegTunes = REG.RegTunes.GraphikSwitch; break;
				case "Tout" : iAttr._RegTunes = REG.RegTunes.Tout; break;	
				// ExtTune1 through ExtTune7 share one tune. The digit becomes a zero-based index
				// in _NsRegInd, so "ExtTune3" leaves "3" and stores 2, which later selects
				// _reg.Nastr[2].
				case "ExtTune1":
				case "ExtTune2":
				case "ExtTune3":
				case "ExtTune4":
				case "ExtTune5":
				case "ExtTune6":
				case "ExtTune7":
					{
						iAttr._RegTunes = REG.RegTunes.ExtTune;
						tune = tune.Replace("ExtTune", "");
						iAttr._NsRegInd = Int32.Parse(tune) - 1;
					}
					break;
				// Unrecognised tune names abort parsing with a UserException that carries the
				// item's full kind.
				default : throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + item._options.Kind, _Services);
			}
		}

		/*******************************************************************************************
                                        Работа с регуляторами
         *******************************************************************************************/

		public OpcValue	GetOpcValueByItem4Regulators(ItemAttributesSk204 iAttr)
		{
			try
			{
				// The purpose set by ParseRegulators picks the regulator. A null m_Regs or an
				// out-of-range purpose throws into the catch.
				REG _reg = m_Regs._Regs[(int)iAttr._RegPurpose];
				// Placeholders match the good branch's value types: strings for text tunes, int 0
				// for Tout and double 0.0 for ExtTune.
				if (_reg._IsUnknown || 0 == _connectionStatus)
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

							return new OpcValue("", OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						case REG.RegTunes.Tout: 
							return new OpcValue(0, OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						case REG.RegTunes.ExtTune:
							return new OpcValue(0.0, OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						default : throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
					}
				}

				// A regulator whose NomerKont equals 24 is treated as not in use, and every tune
				// then reports BAD_CONFIG_ERROR.
				bool _sensorIsUse = (_reg.NomerKont != 24);
				switch (iAttr._RegTunes)
				{
					case REG.RegTunes.Type: 
						if (_sensorIsUse)
						{
							// Reg is checked against the type-name table length. Values beyond it
							// give "Неизвестный" with BAD.
							if ((int)_reg.Reg < _reg._StrRegTypes.GetLength(0)) 
								return new OpcValue(_reg._StrRegTypes[(int)_reg.Reg], OpcQuality.GOOD, DateTime.Now);
							else
								return new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now);
						}
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.Param: 
						if (_sensorIsUse) 
						{
							// A fresh MbAnalogParams is built only to reach its parameter-name
							// table, and NameParam is bounds-checked against that table.
							MbAnalogParams mb = new MbAnalogParams(_Services);
							if ((int)_reg.NameParam < mb._StrAnalogParamNames.GetLength(0)) 
								return new OpcValue(mb._StrAnalogParamNames[(int)_reg.NameParam], OpcQuality.GOOD, DateTime.Now);
							else
								return new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now);
						}
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.NomerKont: 
						// The contact number is published as the one-based value followed by the
						// raw value. For example, NomerKont 5 produces "6, 5".
						if (_sensorIsUse) return new OpcValue((_reg.NomerKont + 1).ToString() + ", " + (_reg.NomerKont).ToString(), OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.NomerKontDp: 
						if (_sensorIsUse) 
						{
							string _strNomerKontDp = "";
							// Three contacts are read in the order NomerKontDpOp, NomerKontDpS,
							// NomerKontDpCl and joined with "/". A raw value of 32 prints "нет"
							// and any other prints one-based. Op 0, S 32 and Cl 4 give "1/нет/5".
							for (int i = 0; i < 3; i++)
							{
								Int32 number = 0;
								if (i == 0) number = _reg.NomerKontDpOp != 32 ? _reg.NomerKontDpOp + 1 : -1;
								else
									if (i == 1) number = _reg.NomerKontDpS != 32 ? _reg.NomerKontDpS + 1 : -1;
								else
									number = _reg.NomerKontDpCl != 32 ? _reg.NomerKontDpCl + 1 : -1;
								
								_strNomerKontDp += (number != -1) ? String.Format("{0}", number) :  "нет";
								if (i != 2) _strNomerKontDp += "/";
							}
							return new OpcValue(_strNomerKontDp, OpcQuality.GOOD, DateTime.Now);
						}
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.DpNZ: 
						if (_sensorIsUse) 
						{
							string _dpNZ_Str = "";
							// Each DpNZ field indexes pp directly, so it must be 0, 1 or 2; any
							// other value throws and is wrapped. O=1, S=0, Z=2 gives "нз/нр/нет".
							string[] pp = new string[] {"нр", "нз", "нет"};

							for (int i = 0; i < 3; i++)
							{
								int typeNZ = 0;
								if (i == 0) typeNZ = (int)_reg.DpNZ_O;
								else
									if (i == 1) typeNZ = (int)_reg.DpNZ_S;
								else
									typeNZ = (int)_reg.DpNZ_Z;
								
								_dpNZ_Str += pp[typeNZ];
								if (i != 2) _dpNZ_Str += "/";
							}
							return new OpcValue(_dpNZ_Str, OpcQuality.GOOD, DateTime.Now);
						}
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.InvLogic: 
						// Any nonzero InvLogic selects "инверсная"; only 0 gives "прямая".
						if (_sensorIsUse)
							return new OpcValue((_reg.InvLogic != 0) ? "инверсная" : "прямая", OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.GraphikSwitch: 
						if (_sensorIsUse)
							return new OpcValue((_reg.GraphikSwitch != 0) ? "есть" : "нет", OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.Tout: 
						// The stored Tout is halved before publishing. If the field is an integer
						// type, the division truncates, so 7 would give 3.
						if (_sensorIsUse) return new OpcValue(_reg.Tout / 2, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case REG.RegTunes.ExtTune:
						if (_sensorIsUse)
							return new OpcValue((double)_reg.Nastr[iAttr._NsRegInd], OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					default : throw new UserException("Недопустимый тип  в группе Аналоговые датчики " + iAttr._DriverItem._options.Kind, _Services);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		/*******************************************************************************************
												УСТАВКИ: Двухпозиц. датчик
         *******************************************************************************************/

		public void ParseSensorDp(DriverItem item, ItemAttributesSk204 iAttr, 
			string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
		{
			// This block mirrors ParseRegulators: archive type, source names and the optional
			// Interval are set before the kind is validated.
			iAttr._ArchType			 = archType;
			iAttr._bigSourceName     = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SENSOR_DP;

			/* Interval */
			IProperty property = item._options.Properties.Find("Interval");
			if (null != property)
			{
				iAttr._Interval = (TimeSpan)property.Value;
			}
		
			/* SK204.Tunes.SensorDp_SUZ.NomerKont */
			int index = kind.IndexOf("_", 0);
			// The kind is split at its first underscore into a sensor name and a tune. For
			// "SUZ_tSensorDp", SensorDp is "SUZ" and tune is "tSensorDp".
			if (-1 == index)
			{
				throw new UserException("Недопустимый тип данных для элемента Двухпоз. датчики " + item._options.Kind, _Services);
			}
			string SensorDp = kind.Substring(0, index);
			string tune = kind.Substring(index + 1);
			
			iAttr._SourceName			 = ItemAttributesSk204.SOURCE_NAME.TUNES;

			// GetSensDpIndByStrType does an exact, case-sensitive match and returns -1 when
			// nothing matches.
			index = GetSensDpIndByStrType(SensorDp);
			if (-1 == index)
			{
				throw new UserException("Недопустимый тип данных для элемента Двухпоз. датчики " + item._options.Kind, _Services);
			}
			// The index is cast to SensorType and later used as the position in m_SensorDp._Vals.
			iAttr._SensDpType		 = (SensorDpStandart.SensorType)index;
			switch (tune)
			{
				case "NomerKont" : iAttr._SensDpTune = SensorDpStandart.SensDpTune.NomerKont; break;
				case "DpNZ" : iAttr._SensDpTune = SensorDpStandart.SensDpTune.DpNZ; break;
				case "tSensorDp" : iAttr._SensDpTune = SensorDpStandart.SensDpTune.tSensorDp; break;	
				default : throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + item._options.Kind, _Services);
			}
		}

		/*******************************************************************************************
                                        Двухпозиц. датчик
         *******************************************************************************************/

		public OpcValue	GetOpcValueByItem4SensorDp(ItemAttributesSk204 iAttr)
		{
			try
			{
				// A null m_SensorDp or an out-of-range type index throws here and is wrapped by
				// the catch.
				SensorDpStandart _sensorDp = m_SensorDp._Vals[(int)iAttr._SensDpType];
				// NomerKont and DpNZ are text tunes and get an empty string; tSensorDp gets 0.0,
				// matching its double value in the good branch.
				if (_sensorDp._IsUnknown || 0 == _connectionStatus)
				{
					switch (iAttr._SensDpTune)
					{
						case SensorDpStandart.SensDpTune.NomerKont: 
						case SensorDpStandart.SensDpTune.DpNZ: 

							return new OpcValue("", OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						case SensorDpStandart.SensDpTune.tSensorDp: 
							return new OpcValue(0.0, OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						default : throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
					}
				}

				// A contact type of NO_SENS marks the sensor as unused.
				bool _sensorIsUse = (_sensorDp._DpNZ != REG.TKontType.NO_SENS);
				
				// A fresh REG is created only to read its _StrKontType name table.
				REG _reg = new REG(_Services);	//// для доступа к массиву

				switch (iAttr._SensDpTune)
				{
					case SensorDpStandart.SensDpTune.NomerKont: 
						// The contact number is shown one-based, so a stored 0 is published as
						// "1".
						if (_sensorIsUse)
							return new OpcValue(String.Format("{0}", _sensorDp._NomerKont + 1), OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case SensorDpStandart.SensDpTune.DpNZ: 
						// DpNZ is cast to int and indexes the contact-type table without a bounds
						// check.
						if (_sensorIsUse)
							return new OpcValue(_reg._StrKontType[(int)_sensorDp._DpNZ], OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue("Не используется", OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					case SensorDpStandart.SensDpTune.tSensorDp: 
						if (_sensorIsUse)
							return new OpcValue((double)_sensorDp._tSensorDp, OpcQuality.GOOD, DateTime.Now);
						else return new OpcValue(0.0, OpcQuality.BAD_CONFIG_ERROR, DateTime.Now);
					default : throw new UserException("Недопустимый тип  в группе Двухпоз. датчики " + iAttr._DriverItem._options.Kind, _Services);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		/*******************************************************************************************
                                        Получить индекс Двухпозиц. датчика по строковому типу.
         *******************************************************************************************/

		public int GetSensDpIndByStrType(string strType)
		{
			// -1 is returned when no entry matches, and both parse methods reject that value.
			int ind = -1;
			// A temporary instance supplies the StrSensorTypes table. The loop assumes the table
			// has at least 20 entries.
			SensorDpStandart tmpSensor = new SensorDpStandart(_Services);
			// The scan stops at the first match, so if two entries were equal, the lower index
			// would win.
			for (int i = 0; i < 20; i++)
			{
				if (strType == tmpSensor.StrSensorTypes[i]) 
				{
					ind = i;
					break;
				}			
			}
			return ind;
		}

		/*******************************************************************************************
												Система
         *******************************************************************************************/

		public void ParseSystem(DriverItem item, ItemAttributesSk204 iAttr, 
			string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
		{
			// The same preamble as the other parse methods: archive type, source name and optional
			// Interval are set first.
			iAttr._ArchType			 = archType;
			iAttr._bigSourceName     = ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SYSTEM;

			/* Interval */
			IProperty property = item._options.Properties.Find("Interval");
			if (null != property)
			{
				iAttr._Interval = (TimeSpan)property.Value;
			}
		
			/* SK204.Tunes.System.NomerKont */
			string tune = kind;
	
			// The whole kind string is the tune name, with no splitting; for example, "Power" maps
			// to SysTune.Power.
			iAttr._SourceName			 = ItemAttributesSk204.SOURCE_NAME.TUNES;
			switch (tune)
			{
				case "Power" : iAttr._SysTune = SystemStandart.SysTune.Power; break;
				case "GraphikSwitch" : iAttr._SysTune = SystemStandart.SysTune.GraphikSwitch; break;
				case "GorelkaType" : iAttr._SysTune = SystemStandart.SysTune.GorelkaType; break;
				case "KotelType" : iAttr._SysTune = SystemStandart.SysTune.KotelType; break;
				case "ToplivoType" : iAttr._SysTune = SystemStandart.SysTune.ToplivoType; break;
				case "RozjigType" : iAttr._SysTune = SystemStandart.SysTune.RozjigType; break;
				case "RaspolKZ" : iAttr._SysTune = SystemStandart.SysTune.RaspolKZ; break;
				case "PilotGorelka" : iAttr._SysTune = SystemStandart.SysTune.PilotGorelka; break;
				case "Opressovka" : iAttr._SysTune = SystemStandart.SysTune.Opressovka; break;	
				default : throw new UserException("Недопустимый тип  в группе Система " + item._options.Kind, _Services);
			}
		}

		/*******************************************************************************************
                                        Система
         *******************************************************************************************/

		public OpcValue	GetOpcValueByItem4System(ItemAttributesSk204 iAttr)
		{
			try
			{
				// There is one system snapshot with no index. A null m_System throws into the
				// catch.
				SystemStandart _system = m_System;
				// Every system tune is published as text, so the placeholder is always an empty
				// string.
				if (_system._IsUnknown || 0 == _connectionStatus)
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

							return new OpcValue("", OpcQuality.BAD_WAITING_FOR_INITIAL_DATA, DateTime.Now);
						default : throw new UserException("Недопустимый тип  в группе Система " + iAttr._DriverItem._options.Kind, _Services);
					}
				}
				
				switch (iAttr._SysTune)
				{
					case SystemStandart.SysTune.Power: 
						// _SysM indexes three power-range labels. A value of 3 or more returns
						// "Неизвестный тип" with BAD.
						string[] _power = new string[] {"<0,35 МВт", "0,35-2 МВт", ">2 МВт"};
						if (_system._SysM < _power.GetLength(0)) 
							return new OpcValue(_power[_system._SysM], OpcQuality.GOOD, DateTime.Now);
						else
							return new OpcValue("Неизвестный тип", OpcQuality.BAD, DateTime.Now);
					case SystemStandart.SysTune.GraphikSwitch: 
						// Two-state fields compare with 0 and always return GOOD. GraphikSwitch,
						// for instance, gives "Есть" for any nonzero value.
						return new OpcValue((_system._GraphikSwitch != 0) ? "Есть" : "Нет", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.GorelkaType: 
						// _SysG indexes six burner labels and is bounds-checked the same way as
						// _SysM.
						string[] _gorelka = new string[] {"ГГ", "ГГподов.", "ГГинж.", "МГ", "ГМГразд.", "ГМГкомп."};
						if (_system._SysG < _gorelka.GetLength(0)) 
							return new OpcValue(_gorelka[_system._SysG], OpcQuality.GOOD, DateTime.Now);
						else
							return new OpcValue("Неизвестный тип", OpcQuality.BAD, DateTime.Now);
					case SystemStandart.SysTune.KotelType: 
						// _SysK, _SysT, _RegimRoz and _QuestKZ treat 0 as the first label and any
						// other value as the second.
						return new OpcValue((_system._SysK == 0) ? "Водогрейный" : "Паровой", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.ToplivoType: 
						return new OpcValue((_system._SysT == 0) ? "Мазут" : "Газ", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.RozjigType: 
						return new OpcValue((_system._RegimRoz == 0) ? "норм." : "плавн.", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.RaspolKZ: 
						return new OpcValue((_system._QuestKZ == 0) ? "до ГК1" : "после ГК1", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.PilotGorelka: 
						return new OpcValue((_system._TypeGorelki != 0) ? "Да" : "Нет", OpcQuality.GOOD, DateTime.Now);
					case SystemStandart.SysTune.Opressovka: 
						// _Opressovka indexes four labels; 4 or more returns "Неизвестный тип"
						// with BAD.
						string[] _opressovka = new string[] {"Отстутствует", "Старорусприбор", "АМАКС", "Блок опрессовки"};
						if (_system._Opressovka < _opressovka.GetLength(0)) 
							return new OpcValue(_opressovka[_system._Opressovka], OpcQuality.GOOD, DateTime.Now);
						else
							return new OpcValue("Неизвестный тип", OpcQuality.BAD, DateTime.Now);
					default : throw new UserException("Недопустимый тип  в группе Система " + iAttr._DriverItem._options.Kind, _Services);
				}
			}
			catch (Exception ex)
			{
				// As in the other getters, the caller receives a UserException carrying only the
				// caught message.
				throw new UserException(ex.Message, _Services);
			}
		}
    }
}
