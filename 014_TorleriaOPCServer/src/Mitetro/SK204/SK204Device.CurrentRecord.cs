/*
 * Handles the current-record side of one SK204 device. ParseItemAttributes turns an item's Kind
 * path into an ItemAttributesSk204 and records it in _attributesArrayAll; items under
 * AllVariables.Current also go into _attributesArraySubscribe. ReadAllCurrentValues sets
 * m_MbWorkCount to 1 and issues one READ_FULL_RECORD_WITH_EXT_PARAMS request, sized from struct
 * description 33. AnalizeReadFullRecordWithExtParams checks the reply length against
 * m_MbWorkCount, then walks _inBuffer with one shared offset through the GetFromBuffer_ readers to
 * fill _CurrentRecord. GetOpcValueByItem later picks a reader by the attribute's source kind.
 */
using System;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.Mitetro.SK204;

namespace Torleria.OPC.Server.Mitetro.SK204
{
	internal partial class SK204Device : MitetroDevice
	{
		#region Прямое чтение

		/// <summary>
		/// Appends to excludedIAttrArray each attribute of iAttrArray whose group has no entry
		/// there yet, so the list ends with one entry per group. The twelve kinds that
		/// AnalizeReadFullRecordWithExtParams fills from one reply form a single group, and each
		/// tune kind is its own group. For example, with an empty list and items ANALOG_VALUE,
		/// DATE_TIME, TUNE_IM, TUNE_IM: ANALOG_VALUE is added, DATE_TIME matches it, the first
		/// TUNE_IM is added and the second matches it, leaving ANALOG_VALUE, TUNE_IM.
		/// </summary>
		public void CreateExcludedItemAttributeArray(ItemAttributesSk204Array iAttrArray, ItemAttributesSk204Array excludedIAttrArray)
		{
			int i = 0;
			for (i=0; i<iAttrArray.GetCount(); i++)
			{
				// Becomes true once any existing entry shares the current item's group and is
				// never cleared inside the inner loop, so one match is enough to skip the item.
				bool is_subscribe = false; 
				ItemAttributesSk204 currItemAttr = iAttrArray.GetAt(i);
				// The count is read again on every pass, so an item appended by an earlier outer
				// iteration is compared against later items; this is what keeps later items of the
				// same group out.
				for (int j=0; j<excludedIAttrArray.GetCount(); j++)
				{
					ItemAttributesSk204 excItemAttr = excludedIAttrArray.GetAt(j);
					// Chooses the group of the entry already in the list; the nested switch then
					// tests whether the current item belongs to that same group.
					switch (excItemAttr._bigSourceName)
					{
						case ItemAttributesSk204.BIG_SOURCE_NAME.DATE_TIME:
						case ItemAttributesSk204.BIG_SOURCE_NAME.ANALOG_VALUE:
						case ItemAttributesSk204.BIG_SOURCE_NAME.AVAR_PRED_SIT:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_REG:
						case ItemAttributesSk204.BIG_SOURCE_NAME.NS_REG:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_IM:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SYSTEM_SOST:
						case ItemAttributesSk204.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_OUT:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_S:
						case ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY:
						case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_REG:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.DATE_TIME:
								case ItemAttributesSk204.BIG_SOURCE_NAME.ANALOG_VALUE:
								case ItemAttributesSk204.BIG_SOURCE_NAME.AVAR_PRED_SIT:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_REG:
								case ItemAttributesSk204.BIG_SOURCE_NAME.NS_REG:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_IM:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SYSTEM_SOST:
								case ItemAttributesSk204.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_OUT:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_S:
								case ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY:
								case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_REG:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						// Each tune kind matches only an entry of exactly the same kind, so two
						// different tune kinds each get their own entry.
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_REGULATORS:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_REGULATORS:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SYSTEM:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SYSTEM:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_IM:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_IM:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_USTAVKI:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_USTAVKI:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_BAZA_C:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_BAZA_C:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
							switch (currItemAttr._bigSourceName)
							{
								case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
									is_subscribe = true;
									break;
								default:
									break;
							}
							break;
						// An entry in excludedIAttrArray whose kind is not among the cases above
						// aborts the whole call, and the message reports that entry's Kind path.
						default:
							throw new UserException(string.Format("Необрабатываемый тип при прямом чтении {0}", excItemAttr._DriverItem._options.Kind), this._Services);
					}
				}
				// No entry shares this item's group, so the item becomes that group's entry;
				// because it is appended to the list being scanned, the remaining items are
				// checked against it.
				if (!is_subscribe)
				{
					excludedIAttrArray.Add(iAttrArray.GetAt(i));
				}
			}
		}


		/// <summary>
		/// Returns 1 when the read succeeds or is skipped, and 0 when CommonRead reports a value
		/// below 1. m_MbWorkCount is set to 1 here because AnalizeReadFullRecordWithExtParams
		/// multiplies the expected reply length by it.
		/// </summary>
		public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
		{
			// Resets the record index and count before the read; any other count would change the
			// byte total that the reply length is checked against.
			m_MbWorkInd = 0;
			m_MbWorkCount = 1; 
			// A null cmdArray skips the interval check and always reads.
			if (cmdArray != null)
			{
				bool isEmptyCmdIntervalArray = false;
				int i = 0;
				for (i = 0 ; i < cmdArray.GetCount(); i++)
				{
					// The flag turns true as soon as one command has a non-zero interval. If none
					// do, including when the array is empty, the method returns 1 without sending
					// anything.
					if ( cmdArray.GetAt(i)._interval != TimeSpan.Zero )
					{
						isEmptyCmdIntervalArray = true;
						break;
					}
				}
				if (!isEmptyCmdIntervalArray)
				{
					return 1;
				}
			}
			// Struct description 33 gives the request size passed to CommonRead; if it is missing,
			// UserException is thrown before any request is made.
			int infoModbusNo = FindStructNoByName(33);
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 33), this._Services); 
			}
			// Any CommonRead result of 1 or more is reported as 1, and anything below 1 is
			// reported as 0.
			if( this.CommonRead(TModbusNames.CodeWorkAllesNew, MitetroService.GetModbusStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus), 
							ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS,cmdArray) < 1)
			{
				
				return 0;
			}
			return 1;
		}
		#endregion Прямое чтение

		#region Полное чтение блока

		/// <summary>
		/// Unpacks m_Chrono at the current offset and advances it. Unlike the other readers, it
		/// does no struct description lookup.
		/// </summary>
		private int GetFromBuffer_Chrono(byte[] inBuffer, ref int offset)
		{
			_CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset); 
			return 1;
		}

		/// <summary>
		/// Uses struct description 6 and passes a start index of 0 and GetMaxStructCnt of that
		/// description to the analog-value reader, which advances the shared offset.
		/// </summary>
		private int GetFromBuffer_AnalogValues(byte[] inBuffer, ref int offset)
		{
			int infoModbusNo = FindStructNoByName(6);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 6), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_AnalogValues.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo], 0, maxStructCnt, _IsStandartModbus); 
			return 1;
		}

		/// <summary>
		/// Uses struct description 7. After unpacking the raw bytes, it sets the used-parameter
		/// count of both the byte array and the enable bits to that description's size, marks the
		/// enable bits as known and rebuilds them.
		/// </summary>
		private int GetFromBuffer_AvarPredSits(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(7);
			int maxStructCnt = 0;

			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 7), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
            _CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus);
			_CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt =
                MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus); 
			_CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = 
				false;
            // Enable bits 0 through 112 come from GetEnableBit4AvarPredSit, not from the reply
            // bytes; casting the index to byte is enough for all 113 values.
            for (int i = 0; i < 113; i++)
            {
                PutBit(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, (byte)i,
                    GetEnableBit4AvarPredSit(i), false);
            }
            return 1;
		}

		/// <summary>
		/// Same pattern as the readers that follow: look up the description by number, throw
		/// UserException if it is absent, unpack from the shared offset, then store the
		/// description's size as _UsedParamsCnt. This reader uses description 8.
		/// </summary>
		private int GetFromBuffer_SostInpReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(8);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 8), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_SostInpReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_SostInpReg._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 35.
		/// </summary>
		private int GetFromBuffer_NsReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(35);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 35), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_NsReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_NsReg._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 37.
		/// </summary>
		private int GetFromBuffer_SostIM(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(37);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 37), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_SostIm.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_SostIm._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 5.
		/// </summary>
		private int GetFromBuffer_SystemSost(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(5);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 5), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_SystemSost.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_SystemSost._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 36.
		/// </summary>
		private int GetFromBuffer_NomerBlockZ(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(36);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 36), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_NomerBlockZ.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_NomerBlockZ._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 10; this is the first reader after the offset is
		/// repositioned in AnalizeReadFullRecordWithExtParams.
		/// </summary>
		private int GetFromBuffer_SostOut(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(10);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 10), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_SostOut.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_SostOut._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 34.
		/// </summary>
		private int GetFromBuffer_SostInpS(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(34);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 34), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_SostInpS.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_SostInpS._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Same pattern with description 32, except that the size is stored on the inner _Display
		/// object rather than on m_Display itself.
		/// </summary>
		private int GetFromBuffer_Display(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(32);
			int maxStructCnt = 0;
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 32), this._Services); 
			}
			maxStructCnt = GetMaxStructCnt(m_InfoModbus[infoModbusNo]);
			_CurrentRecord.m_Display.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			_CurrentRecord.m_Display._Display._UsedParamsCnt = 
				MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			return 1;
		}

		/// <summary>
		/// Uses description 38 and only unpacks the bytes; unlike the other readers, it does not
		/// set a used-parameter count.
		/// </summary>
		private int GetFromBuffer_SostReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int infoModbusNo = FindStructNoByName(38);
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 38), this._Services); 
			}
			_CurrentRecord.m_SostReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[infoModbusNo],
				IsMemberOfStruct, _IsStandartModbus); 
			return 1;
		}

		/// <summary>
		/// Fills _CurrentRecord from the full-record reply in _inBuffer. It returns 0 and sets
		/// _BadWaitLength when the length byte disagrees with the expected size, and returns 1
		/// otherwise. A missing struct description throws.
		/// </summary>
		public int AnalizeReadFullRecordWithExtParams()
		{
			int mbWorkStructSize;
			mbWorkStructSize = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
			// Byte 2 must equal the size of the description at m_CurrInfoModbusNo times
			// m_MbWorkCount. For example, with a count of 1 and a size of 80, only a length byte
			// of 80 passes.
			if (_inBuffer[2] != mbWorkStructSize * this.m_MbWorkCount)
			{
				this._BadWaitLength = true;
				return 0; 
			}
			// The data start after three leading bytes, the last of which is the length just
			// checked. Every reader advances this offset by ref, so the call order decides where
			// each part is read from.
			int offset = 3;						
			this.GetFromBuffer_Chrono(this._inBuffer, ref offset);
			this.GetFromBuffer_AnalogValues(this._inBuffer, ref offset);
			this.GetFromBuffer_AvarPredSits(this._inBuffer, ref offset, true);
			this.GetFromBuffer_SostInpReg(this._inBuffer, ref offset, true);
			this.GetFromBuffer_NsReg(this._inBuffer, ref offset, true);
			this.GetFromBuffer_SostIM(this._inBuffer, ref offset, true);
			this.GetFromBuffer_SystemSost(this._inBuffer, ref offset, true);
			this.GetFromBuffer_NomerBlockZ(this._inBuffer, ref offset, true);
			// Description 9 is used only for its size, which locates the second run of parts.
			int infoModbusNo = FindStructNoByName(9);
			if (infoModbusNo == -1)
			{
				throw new UserException(string.Format("Не найдено описание для элемента {0}", 9), this._Services); 
			}
			// The offset is set to an absolute position rather than continued from where the
			// earlier readers stopped. SostOut starts at 3 plus the size of description 9, for
			// example at byte 43 when that size is 40.
			offset = 3 + MitetroService.GetStructSize(m_InfoModbus[infoModbusNo], _IsStandartModbus);
			// From that position, these four are read in this order, each one continuing where the
			// previous one stopped.
			this.GetFromBuffer_SostOut(this._inBuffer, ref offset, true);
			this.GetFromBuffer_SostInpS(this._inBuffer, ref offset, true);
			this.GetFromBuffer_Display(this._inBuffer, ref offset, true);
			this.GetFromBuffer_SostReg(this._inBuffer, ref offset, true);
			return 1; 
		}
		#endregion Полное чтение блока

		#region Парсинг Имен переменных

		/// <summary>
		/// Builds the attribute for one OPC item from its Kind path, adds it to _attributesArrayAll
		/// and refreshes _all_items_cnt. Paths under AllVariables.Current are also added to
		/// _attributesArraySubscribe. Pseudo items are recorded too, but this method sets no source
		/// kind for them.
		/// </summary>
		public ItemAttributesSk204 ParseItemAttributes(DriverItem item)
		{
			string kind = item._options.Kind;
			ItemAttributesSk204 iAttr = new ItemAttributesSk204(item);
			// Starts at zero; section parsers such as ParseAnalogValues may replace it from the
			// item's Interval property.
			iAttr._Interval = TimeSpan.Zero; 
			bool needSubscribe = false;
			// The connection pseudo item carries the device network address in its NetAddress
			// property; when the property is present, its value is cast to int and stored in
			// _NetAddress.
			if (item._options.Kind == "Connection")
			{
				// это псевдообъект 
				IProperty netAddrProp = item._options.Properties.Find("NetAddress");
				if (netAddrProp == null)
				{
					new UserException(string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"), this._Services); 
				}
				else
				{
					_NetAddress = (int)netAddrProp.Value; 
				}
			}
			else if (item._options.Kind == "ModemConnected" ||
				item._options.Kind == "Ready4Disconnect" ||
				item._options.Kind == "CanDisconnect") 
			{
				// это псевдообъекты 
				// переменных еще нет
			}
			else
			{
				// Each branch strips its prefix and passes the rest to a section parser with
				// ARCHIVE_TYPE.CURRENT. For example, AllVariables.Current.Params.Tpv leaves Tpv
				// for ParseAnalogValues. Only the Current branches set needSubscribe.
				if (kind.StartsWith("AllVariables.Current.DateTime."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.DateTime.", "");
					ParseDateTime(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.Params."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.Params.", "");
					ParseAnalogValues(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.AvarPredSit."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.AvarPredSit.", "");
					ParseAvarPredSit(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SostInpReg."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SostInpReg.", "");
					ParseSostInpReg(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.NsReg."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.NsReg.", "");
					ParseNsReg(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SostIM."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SostIM.", "");
					ParseSostIM(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SystemSost."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SystemSost.", "");
					ParseSystemSost(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.NomerBlockZ."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.NomerBlockZ.", "");
					ParseNomerBlockZ(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SostOut."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SostOut.", "");
					ParseSostOut(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SostInpS."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SostInpS.", "");
					ParseSostInpS(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.SostReg."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.SostReg.", "");
					ParseSostReg(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Current.Display."))
				{
					needSubscribe = true;
					kind = kind.Replace("AllVariables.Current.Display.", "");
					ParseDisplay(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.AnalogSensors."))
				{
					// Tunes paths are parsed the same way but are never added to the subscription
					// list.
					kind = kind.Replace("AllVariables.Tunes.AnalogSensors.", "");
					ParseAnalogSensors(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.Regulators."))
				{
					kind = kind.Replace("AllVariables.Tunes.Regulators.", "");
					ParseRegulators(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.SensorDp."))
				{
					kind = kind.Replace("AllVariables.Tunes.SensorDp.", "");
					ParseSensorDp(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.System."))
				{
					kind = kind.Replace("AllVariables.Tunes.System.", "");
					ParseSystem(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.IM."))
				{
					kind = kind.Replace("AllVariables.Tunes.IM.", "");
					ParseIM(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.Ustavki."))
				{
					kind = kind.Replace("AllVariables.Tunes.Ustavki.", "");
					ParseUstavki(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.BazaConst."))
				{
					kind = kind.Replace("AllVariables.Tunes.BazaConst.", "");
					ParseBazaC(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.TempGraphiks."))
				{
					kind = kind.Replace("AllVariables.Tunes.TempGraphiks.", "");
					ParseTempGraphiks(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else if (kind.StartsWith("AllVariables.Tunes.DayGraphik."))
				{
					kind = kind.Replace("AllVariables.Tunes.DayGraphik.", "");
					ParseDayGraphik(item, iAttr, kind, ItemAttributesSk204.ARCHIVE_TYPE.CURRENT); 
				}
				else
				{
					// Any other path throws, so the item is recorded in neither list.
					throw new UserException(string.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})", item._options.Kind), this._Services); 
				}
			}
			// Every item that reaches this point is added to the full list, pseudo items included,
			// and the count is refreshed after each add.
			_attributesArrayAll.Add(iAttr); 
			this._all_items_cnt = _attributesArrayAll.GetCount(); 
			if (needSubscribe)
			{
				_attributesArraySubscribe.Add(iAttr); 
			}
			return iAttr; 
		}

		/// <summary>
		/// Fills an analog-value attribute with source kind ANALOG_VALUE, the given archive type,
		/// an optional polling interval, and the value selector picked by the short name left after
		/// the prefix.
		/// </summary>
		public void ParseAnalogValues(DriverItem item, ItemAttributesSk204 iAttr, string kind, 
			ItemAttributesSk204.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.ANALOG_VALUE; 
			IProperty p;
			// The Interval property is optional; when it is absent, the value already on iAttr
			// stays, which ParseItemAttributes sets to zero. When present, its value is cast
			// directly to TimeSpan.
			p = item._options.Properties.Find("Interval"); 
			if (p != null)
			{
				iAttr._Interval = (TimeSpan)p.Value; 
			}
			// Each short name maps to exactly one MbAnalogParams.TLongType member. An unknown name
			// throws, and the message shows the full Kind path rather than the stripped name.
			switch (kind)
			{
				case "Tpv":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TpW; 
					break;
				case "Tov":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.ToW; 
					break;
				case "Tug":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TUg; 
					break;
				case "Ttm":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TMas; 
					break;
				case "Ppv":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.PpW; 
					break;
				case "Pp":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Ppar; 
					break;
				case "Pvz":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.PWosd; 
					break;
				case "Pm":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.PMas; 
					break;
				case "Pg":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.PGas; 
					break;
				case "Pt":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.PTopka; 
					break;
				case "Hb":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Hb; 
					break;
				case "Q":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Q; 
					break;
				case "Qt":
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Qt; 
					break;
				default:
					throw new UserException(string.Format("Необрабатываемый тип данных ({0})", item._options.Kind), this._Services); 
			}
		}
		#endregion Парсинг Имен переменных

		#region Получение OpcValue по элементу
		/// <summary>
		/// Tries connection-related values first, then reads the value from the section named by
		/// the item's attribute.
		/// </summary>
		public override AlvaVio.OPC.OpcValue GetOpcValueByItem(DriverItem item)
		{
			if (item == null)
			{
				throw new UserException("Недопустимое значение параметра!", this._Services);
			}
			ItemAttributesSk204 iAttr = null;
			//00 связь есть - нет - пришло время разбиения
			AlvaVio.OPC.OpcValue res = this.GetOpcValueByItem4Connection(item); 
			if (res != null)
			{
				return res; 
			}
			// The attribute is stored on the item as a base reference. The direct cast throws
			// InvalidCastException for any other attribute type, while a null attribute passes
			// through to the check below.
			iAttr = (ItemAttributesSk204)item._iAttr;
			if (iAttr == null)
			{
				throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), this._Services); 
			}
			// Each source kind has its own reader; a kind without a case here throws UserException
			// naming the item's Kind path.
			switch (iAttr._bigSourceName)
			{
				case ItemAttributesSk204.BIG_SOURCE_NAME.DATE_TIME:
					return this.GetOpcValueByItem4DateTime(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.ANALOG_VALUE:
					return this.GetOpcValueByItem4AnalogValues(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.AVAR_PRED_SIT:
					return this.GetOpcValueByItem4AvarPredSit(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_REG:
					return this.GetOpcValueByItem4SostInpReg(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.NS_REG:
					return this.GetOpcValueByItem4NsReg(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_IM:
					return this.GetOpcValueByItem4SostIM(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SYSTEM_SOST:
					return this.GetOpcValueByItem4SystemSost(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
					return this.GetOpcValueByItem4NomerBlockZ(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_OUT:
					return this.GetOpcValueByItem4SostOut(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_S:
					return this.GetOpcValueByItem4SostInpS(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.SOST_REG:
					return this.GetOpcValueByItem4SostReg(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY:
					return this.GetOpcValueByItem4Display(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
					return this.GetOpcValueByItem4AnalogSensors(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_REGULATORS:
					return this.GetOpcValueByItem4Regulators(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
					return this.GetOpcValueByItem4SensorDp(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_SYSTEM:
					return this.GetOpcValueByItem4System(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_IM:
					return this.GetOpcValueByItem4IM(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_USTAVKI:
					return this.GetOpcValueByItem4Ustavki(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_BAZA_C:
					return this.GetOpcValueByItem4BazaC(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
					return this.GetOpcValueByItem4TempGraphik(iAttr);
				case ItemAttributesSk204.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
					return this.GetOpcValueByItem4DayGraphik(iAttr);
				default:
					throw new UserException(string.Format("Необрабатываемый тип данных (элемент {0})", item._options.Kind), this._Services); 
			}
		}
		#endregion Получение OpcValue по элементу

	}
}
