/*
 * Maps the configured OPC items of an SK124 controller onto cached device tables and turns the
 * cached values into OpcValue results. When an item is configured, a Parse* method stores the
 * archive type, the source table and the optional "Interval" property, then converts the item's
 * kind string into an index (_NsRegInd, _TempGraphNo or _BazaCType). The matching
 * GetOpcValueByItem4* method later uses that index to read the cached table. While the table is
 * still unknown or _connectionStatus is zero, it returns BadCommFailure instead of reading. The
 * remaining methods check modem prerequisites, work through each item's queue of client commands,
 * and unpack pre-alarm data from a Modbus buffer.
 */
using System;
using System.Windows.Forms;
using AlvaVio.OPC;
using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;
using CTorleriaCommon;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
	/// <summary>
	/// Summary description for SK124Device.
	/// </summary>
	internal partial class SK124Device_V5_3 : MitetroDevice
	{
		/// <summary>
		/// Static, so all instances share it, and it is set once when the type is first
		/// initialised.
		/// </summary>
		private static DateTime	_CheckTime = DateTime.Now;

		/// <summary>
		/// The kind is a 1-based IM number and is stored as a 0-based index. For example, "1" gives
		/// 0 and "11" gives 10. A non-numeric kind makes Int32.Parse throw FormatException, which
		/// is not wrapped.
		/// </summary>
		public void ParseIM(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_IM;

			// The Interval property is optional. When it is absent, _Interval keeps whatever value
			// the attribute already had.
			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if(prop!=null)
			{
				// The property value must be a TimeSpan, or the cast throws InvalidCastException.
				iAttr._Interval = (TimeSpan)prop.Value;
			}

			// Attributes.NsRegInd
			string	szKind = kind;
			iAttr._NsRegInd = Int32.Parse(szKind) - 1;
			// Only indexes 0 to 10 are accepted, that is kinds "1" to "11". For example, "12"
			// gives index 11 and is rejected.
			if(iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 11)
			{
				throw new UserException(string.Format("Необрабатываемое значение номера ИМ (элемент {0})", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
		}

		public OpcValue GetOpcValueByItem4IM(ItemAttributesSk124_V5_3 iAttr)
		{
			OpcValue opcVal;
			// _NsRegInd is within 0..10 after ParseIM, so it selects one of the cached IM entries.
			IM im = m_IM._Vals[iAttr._NsRegInd];

			// While the entry is unknown or the link is down, the item reports an empty string
			// with bad quality.
			if(im._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
			}
			try
			{
				// _NomerKont is held 0-based and shown 1-based, so 3 is shown as "4". The value 24
				// is handled separately and is shown as the text "Нет".
				opcVal = new OpcValue(
					im._NomerKont != (byte)24 ? 
						string.Format("{0}", im._NomerKont + 1) : 
						"Нет",
					OpcQuality.GoodNonSpecific, 
					System.DateTime.Now);
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a UserException that carries the original message.
				throw new UserException(ex.Message, _Services);
			}
			return opcVal;
		}

		/// <summary>
		/// Works like ParseIM, but allows 60 set-points: kinds "1" to "60" map to indexes 0 to 59.
		/// </summary>
		public void ParseUstavki(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_USTAVKI;

			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if (prop != null)
			{
				iAttr._Interval = (TimeSpan)prop.Value;
			}
			
			string szKind = kind;
			iAttr._NsRegInd = Int32.Parse(szKind) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 60)
			{
				throw new UserException(string.Format("Необрабатываемое значение номера уставки (элемент {0})", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
		}

		public OpcValue GetOpcValueByItem4Ustavki(ItemAttributesSk124_V5_3 iAttr)
		{
			// Uses a single unknown flag for the whole set-point table, not one flag per entry.
			if (m_Ustavki._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue(0d, OpcQuality.BadCommFailure, System.DateTime.Now);
			}
			try
			{
				OpcValue ret;
				// Every four consecutive set-points belong to one analog parameter type. For
				// example, index 9 gives 9/4 = 2, which is TLongType value 2.
				MbAnalogParams.TLongType temperID = (MbAnalogParams.TLongType)(iAttr._NsRegInd / 4);
				int first_y = -1;
				// Searches only the first _UsedParamsCnt analog parameters and stops at the first
				// one with the wanted long type.
				for(int counter=0; counter<m_MbAnalogParams._UsedParamsCnt; counter++)
				{
					if (m_MbAnalogParams._Params[counter]._LongType == temperID)
					{
						first_y = counter;
						break;
					}
				}
				// If no analog parameter of that type is configured, the set-point reports
				// BadConfigurationError with 0.
				if (first_y == -1)
					return new OpcValue(0d, OpcQuality.BadConfigurationError, System.DateTime.Now);

				// If the matching parameter exists but its short type is NO_PARAM, the set-point
				// is also treated as unconfigured.
				if (m_MbAnalogParams._Params[first_y]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
				{
					ret = new OpcValue((double)m_Ustavki._Vals[iAttr._NsRegInd], OpcQuality.GoodNonSpecific, System.DateTime.Now);
				}
				else
				{
					ret = new OpcValue(0d, OpcQuality.BadConfigurationError, System.DateTime.Now);								
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		/// <summary>
		/// The kind must equal one of the names in m_BazaConst.StrBazaCTypes exactly, including
		/// case.
		/// </summary>
		public void ParseBazaC(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_BAZA_C;

			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if(prop!=null)
			{
				iAttr._Interval = (TimeSpan)prop.Value;
			}
			
			int ret = -1;

			// The first matching name wins, so if a name appears twice, the earlier position is
			// used.
			for(int counter=0; counter<m_BazaConst.StrBazaCTypes.GetLength(0); counter++)
			{
				if(kind == m_BazaConst.StrBazaCTypes[counter])
				{
					ret = counter;
					break;
				}
			}

			if(ret == -1) 
			{
				throw new UserException(string.Format("Необрабатываемый тип уставки (элемент {0})", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			// The position in StrBazaCTypes becomes the BazaC enum value, so the enum order and
			// the name list order must match.
			iAttr._BazaCType = (BazaConstArray.BazaC)ret;
		}

		public OpcValue GetOpcValueByItem4BazaC(ItemAttributesSk124_V5_3 iAttr)
		{
			if(m_BazaConst._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
			}
			try
			{
				// The cached constant is returned as an int.
				return new OpcValue((int)m_BazaConst._Vals[(int)iAttr._BazaCType], OpcQuality.GoodNonSpecific, System.DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		/// <summary>
		/// The kind has the form "&lt;graph&gt;.&lt;entry&gt;", with both parts 1-based. For
		/// example, "2.5" sets _TempGraphNo 1 and _NsRegInd 4, and "3.Param" sets _TempGraphNo 2
		/// and _NsRegInd to NsReg.Param.
		/// </summary>
		public void ParseTempGraphiks(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK;

			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if(prop!=null)
			{
				iAttr._Interval = (TimeSpan)prop.Value;
			}
			
			// A kind without a dot is rejected.
			int ret = kind.IndexOf(".", 0);
			if(ret == -1)
			{
				throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}", ((IOptions)item._options).Kind), _Services);
			}
			
			string szTempGraph = kind.Substring(0, ret);
			// Only the first dot splits the kind. For example, "1.2.3" leaves "2.3", which makes
			// Int32.Parse throw.
			string szParamInd = kind.Substring(ret + 1);
			
			iAttr._TempGraphNo = Int32.Parse(szTempGraph) - 1;
			if(szParamInd == "Param")
			{
				iAttr._NsRegInd = (int)TempGraphik.NsReg.Param;
			}
			else
			{
				iAttr._NsRegInd = Int32.Parse(szParamInd) - 1;
			}
		}

		public OpcValue GetOpcValueByItem4TempGraphik(ItemAttributesSk124_V5_3 iAttr)
		{
			// This lookup runs before the try block, so an index error here is not turned into a
			// UserException.
			TempGraphik tg = m_TempGraphiks._Vals[iAttr._TempGraphNo];
			if(tg._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
			}
			try
			{
				OpcValue ret;
				// A graph counts as used unless its _Param holds the TLongType.SizeWork value.
				bool isTempGraphUsed = (tg._Param == MbAnalogParams.TLongType.SizeWork ? false : true);
				SystemStandart sys; // Возможное использование бультинового параметра в зависимости от системы
				if (iAttr._NsRegInd == (int)TempGraphik.NsReg.Param)
				{
					if (isTempGraphUsed) 
					{
						sys = m_System;
						// The "Param" item reports the name of the analog parameter that drives
						// the graph. The name can depend on the system kind in m_System._SysK.
						ret = new OpcValue(GetAnalogParamName((int)tg._Param, sys._SysK), OpcQuality.GoodNonSpecific, System.DateTime.Now);
					}
					else
					{
						ret = new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
					}
				}
				else
				{
					if(isTempGraphUsed)
					{
						// Any other entry is shown as its two stored coordinates joined by a
						// slash. For example, 5 and 70 give "5/70".
						string strval = string.Format("{0}/{1}", tg._Vals[iAttr._NsRegInd, 0], tg._Vals[iAttr._NsRegInd, 1]);
						ret = new OpcValue(strval, OpcQuality.GoodNonSpecific, System.DateTime.Now);
					}
					else
					{
						ret = new OpcValue("Не используется", OpcQuality.BadConfigurationError, System.DateTime.Now);
					}
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}		

		/// <summary>
		/// Only the kinds "HourFirst", "HourEnd" and "tDay" are accepted, matched exactly.
		/// </summary>
		public void ParseDayGraphik(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK;

			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if(prop!=null)
			{
				iAttr._Interval = (TimeSpan)prop.Value;
			}
			
			switch(kind)
			{
				case "HourFirst":
					iAttr._NsRegInd = (int)DayGraphik.NsReg.HourFirst;
					break;
				case "HourEnd":
					iAttr._NsRegInd = (int)DayGraphik.NsReg.HourEnd;
					break;
				case "tDay":
					iAttr._NsRegInd = (int)DayGraphik.NsReg.tDay;
					break;
				default:
					throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", ((IOptions)item._options).Kind), _Services);
			}
		}

		public OpcValue GetOpcValueByItem4DayGraphik(ItemAttributesSk124_V5_3 iAttr)
		{
			// Even when no data is available, the value type is chosen per entry: int 0 for the
			// hours and double 0d for tDay. This keeps the item's type the same whether data is
			// present or not.
			if(m_DayGraphik._IsUnknown || _connectionStatus == 0)
			{
				switch((DayGraphik.NsReg)iAttr._NsRegInd)
				{
					case DayGraphik.NsReg.HourFirst:
					case DayGraphik.NsReg.HourEnd:
						return new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
					case DayGraphik.NsReg.tDay:
						return new OpcValue(0d, OpcQuality.BadCommFailure, System.DateTime.Now);						
					default:
						throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
				}				
			}
			try
			{
				OpcValue ret;
				
				switch((DayGraphik.NsReg)iAttr._NsRegInd)
				{
					case DayGraphik.NsReg.HourFirst:
						// The two hour fields are returned as int and tDay as double, matching the
						// zero values used above.
						ret = new OpcValue((int)m_DayGraphik._HourFirst, OpcQuality.GoodNonSpecific, System.DateTime.Now);
						break;
					case DayGraphik.NsReg.HourEnd:
						ret = new OpcValue((int)m_DayGraphik._HourEnd, OpcQuality.GoodNonSpecific, System.DateTime.Now);
						break;
					case DayGraphik.NsReg.tDay:						
						ret = new OpcValue((double)m_DayGraphik._tDay, OpcQuality.GoodNonSpecific, System.DateTime.Now);
						break;
					default:
						throw new UserException(string.Format("Недопустимый тип данных для элемента Сут. график {0}", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		/// <summary>
		/// Needs at least one communication settings entry. When entry 0 says the connection is by
		/// modem, items with the kinds ModemConnected, Ready4Disconnect and CanDisconnect must all
		/// exist.
		/// </summary>
		public override void CheckBeforeModemConnect()
		{			
			// Проверка соответствия количества ОРС переменных, связанных с каналом связи количеству параметров коммутируемого соединения
			if(_DevCommSettings.Count < 1)
			{
				throw new UserException(string.Format("Не создано ни одной переменной типа '{0}' для переменной '{1}'!", 
					"Канал связи", 
					"Устройство"), 
					_Services);
			}
			// Для уверенности, что устройство имеет модемное подключение, достаточно проверить 
			// только нулевой элемент массива DevCommSettings, потому что это _общие_ параметры канала связи,
			// тогда как в остальных элементах перечислены параметры соединения с  _конкретными_ телефонными номерами.
			if(((DeviceCommSettings)_DevCommSettings[0])._ConnectType == "Модемное")
			{
				// nums and nams are parallel arrays: nums[i] is the required item kind and nams[i]
				// is the text used in the error message.
				string[] nums = { "ModemConnected", "Ready4Disconnect", "CanDisconnect" };
				string[] nams = { "Соединение с объектом установлено", "Готовность разорвать соединение", "Команда разорвать соединение" };
				// The limit 3 is the length of both arrays, so it must change if entries are
				// added.
				for(int i=0; i<3; i++)
				{
					bool flag = false;
					// Нужно найти среди переменных обязательную переменную
					for(int j=0; j<_attributesArrayAll.GetCount(); j++)
					{
						// В ячейке DevCommSettings[0]['Kind'] может находиться любое значение,
						// зато в DriverItem._options.Kind - уже значения, выбранные из списка в настройках
						if(((IOptions)_attributesArrayAll.GetAt(j)._DriverItem._options).Kind == nums[i])
						{
							flag = true;
							break;
						}
					}
					// Throws on the first missing kind, so only that one is named in the message.
					if(flag == false)
						throw new UserException(string.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", nams[i]), _Services);
				}
			}
		}
		
		public override void Clear()
		{
			// Only _deviceConnected is reset here; the cached tables keep their values.
			_deviceConnected.Reset();
		}

		#region Update() and nesting methods
		/// <summary>
		/// Works through the command queue of every item, oldest command first, and removes each
		/// command once it has been handled. Advise and history reads are refused with E_FAIL
		/// because the device supports only synchronous reads and writes.
		/// </summary>
		private int ExecuteClientCommand()
		{
			for(int i=0; i<_attributesArrayAll.GetCount(); i++)
			{
				DriverItem id = _attributesArrayAll.GetAt(i)._DriverItem;
				while (id._clienCmd.GetCount() > 0)
				{
					// Always takes element 0. The Remove call at the end of the loop body moves
					// the queue on to the next command.
					ClientCommand cmd = (ClientCommand)id._clienCmd.GetAt(0);
					ItemAttributesSk124_V5_3 iAttr = (ItemAttributesSk124_V5_3)id._iAttr;
					switch (cmd._type)
					{
						case ClientCommand.TType.Advise:
							// Поддержка такой команды не предусмотрена в устройстве 
							// (только синхронное чтение и запись), поэтому возвращается ошибка.
							cmd._advise_answer.OnRead(-2147467259);// E_FAIL
							break;
						case ClientCommand.TType.DirectRead:
							// E_FAIL is sent only when Read returns less than 1; any other answer
							// for a direct read is left to Read.
							if (Read(id) < 1)
							{
								cmd._reading_answer.OnRead(-2147467259);// E_FAIL
							}
							break;
						case ClientCommand.TType.HistoryRead:
							cmd._history_read_answer.OnRead(-2147467259);// E_FAIL
							break;
						case ClientCommand.TType.DirectWrite:

							#region DirectWrite

							// A write to an item that is not write-enabled is answered at once and
							// its pending write is cleared.
							if (!iAttr._WriteEnable)
							{
								cmd._writing_answer.OnWrite(-1073479674);
								id._writing = null;
							}
							else
							{
								// Эти атрибуты попадают в массив командных атрибутов.
								lock (_attributesArrayWrite)
								{
									iAttr._value = cmd._writing_value;
									_attributesArrayWrite.Add(iAttr);
								}
							}

							#endregion

							break;
						case ClientCommand.TType.Change:
							// These throws skip the Remove below, so the command stays at the head
							// of its queue.
							throw new UserException("Неподдерживаемая команда ClientCommand (Change)!", _Services);
						default:
							throw new UserException("Неподдерживаемая команда ClientCommand!", _Services);
					}
					// Удаляем обработанную команду
					id._clienCmd.Remove(cmd);
				}
			}
			// Always returns 1.
			return 1;
		}

		#endregion

		#region Parse() and nesting methods

		public void ParseDateTime(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DATE_TIME;

			IProperty prop = ((IOptions)item._options).Properties.Find("Interval");
			if(prop != null)
			{
				iAttr._Interval = (TimeSpan)prop.Value;
			}

			int ret = kind.IndexOf(".", 0);
			// Only the exact kind "DateTime" is accepted.
			if (kind != "DateTime")
			{
				throw new UserException(string.Format("Недопустимый тип данных для элемента {0}", ((IOptions)item._options).Kind), _Services);
			}
		}

		public OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk124_V5_3 iAttr)
		{
			TChrono currentChrono = null;
			OpcValue ret;

			// Only the CURRENT archive type is handled; any other type throws.
			switch (iAttr._ArchType)
			{
				case ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT:
					currentChrono = _CurrentRecord.m_Chrono;
					break;
				default:
					throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
			if(currentChrono._IsUnknown || _connectionStatus == 0)
			{
				// DateTime(0L) is the earliest DateTime value and is returned together with
				// BadCommFailure.
				return new OpcValue(new DateTime(0L), OpcQuality.BadCommFailure, System.DateTime.Now);
			}
			try
			{
				// Builds the time from the device fields. Invalid fields, such as month 0, make
				// the DateTime constructor throw, and that exception is wrapped as a
				// UserException.
				ret = new OpcValue(
					new DateTime((int)currentChrono._Year, (int)currentChrono._Month, (int)currentChrono._Day, (int)currentChrono._Hour, (int)currentChrono._Minute, (int)currentChrono._Second), 
					OpcQuality.GoodNonSpecific, 
					System.DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}

			return ret;
		}

		#endregion

		#region CreateOpcGroup() and nesting methods
		public override int CheckReady4Disconnect()
		{
			// Always returns 1 and performs no check.
			return 1;
		}

		#endregion

		#region GetFromBuffer_XXXX() methods

		/// <summary>
		/// Reads the pre-alarm block in a fixed order starting at offset: two status bytes, then
		/// the byte array, then NsReg. Each step advances offset, so the order of these calls must
		/// follow the buffer layout.
		/// </summary>
		public int GetFromBuffer_PredAvapSituations(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int		numb;

			_CurrentRecord.m_PredAvarSituations._Avar = inBuffer[(offset)++];
			_CurrentRecord.m_PredAvarSituations._AvarReg = inBuffer[(offset)++];

			// Finds the Modbus structure description for the pre-alarm array and throws if the
			// device did not describe it.
			numb = FindStructNoByName((int)TModbusNames.CodeWorkAwarPredSit);
			if(numb == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAwarPredSit), _Services);
			}
			GetMaxStructCnt(m_InfoModbus[numb]);
			_CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[numb], IsMemberOfStruct, _IsStandartModbus);
			// Both the byte array and the enable bits get the structure size as their count of
			// used entries.
			_CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[numb], _IsStandartModbus);
			_CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[numb], _IsStandartModbus);
			_CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._IsUnknown = false; // Обновляем значение _IsUnknown
			// The enable bits come from the record-level pre-alarm array, not from the buffer. The
			// number of bits copied is the length of the destination array.
			Array.Copy(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, 0, _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._Vals, 0, _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable._Vals.GetLength(0));
			_CurrentRecord.m_PredAvarSituations._IsUnknown = false;
			// NsReg comes after the array in the buffer, so it must be read last.
			GetFromBuffer_NsReg(inBuffer, ref offset, IsMemberOfStruct, _CurrentRecord.m_PredAvarSituations.m_NsReg);
			return 1;
		}
		#endregion

		// ===========================================================

		private string GetAnalogParamName(int type, int SysK)
		{
			// A new MbAnalogParams is created only to reach its table of parameter names.
			MbAnalogParams tmpMbAPs = new MbAnalogParams(_Services);
			MbAnalogParams.TLongType longType = (MbAnalogParams.TLongType)type;
			// Any type of 15 or above gives an empty name.
			if ((int)longType >= 15)
			{
				return "";
			}
			// In the SST_CO system, the types Ppar and QntT have their own names in place of the
			// names in the table.
			if((SysK == (int)SystemStandart.SysTune.SST_CO) && (longType == MbAnalogParams.TLongType.Ppar))
			{
				return "Tпр";
			}
			if((SysK == (int)SystemStandart.SysTune.SST_CO) && (longType == MbAnalogParams.TLongType.QntT))
			{
				return "Tпрв";
			}
			// Otherwise the type value is used directly as an index into the name table.
			return tmpMbAPs._StrAnalogParamNames[type];
		}
	}
}
