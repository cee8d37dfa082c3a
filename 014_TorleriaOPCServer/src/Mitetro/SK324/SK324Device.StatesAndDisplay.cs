/*
 * Translates item kind strings into fields on ItemAttributesSk324 and turns sections of
 * _CurrentRecord into OPC values for those items. Each Parse method records the archive type, the
 * source group, an optional polling interval and the fields that its matching GetOpcValueByItem4
 * method reads later. Every getter handles only the CURRENT archive type. When the record section
 * is unknown or the connection is lost, a getter returns a placeholder with SubBadNotConnected
 * quality, and it rewraps failures as UserException. Read and Write queue attributes into locked
 * arrays, and ChangeSubscribeInterval recomputes the polling interval shared by the subscription
 * commands.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
	using System;
	using AlvaVio.OPC;
	using AlvaVio.MasterOpc.Common;
    using System.Collections;
	internal partial class SK324Device : MitetroDevice
	{
        /// <summary>
        /// Accepts a kind of "BitArray_N" or "N", where N counts from one. "BitArray_3" selects
        /// SizeAwar_PredSit with _NsRegInd 2, and a plain "4" is cast to Avar_PredSit value 3. A
        /// non-numeric N makes Int32.Parse throw a FormatException, which this method does not
        /// wrap.
        /// </summary>
        public void ParseAvarPredSit(DriverItem item, ItemAttributesSk324 iAttr,string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            AvarPredSit tmp = new AvarPredSit();

            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.AVAR_PRED_SIT;
            // The optional "Interval" property must hold a TimeSpan or the cast throws. When the
            // property is absent, _Interval keeps its previous value. Every Parse method below
            // repeats this step.
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

            int tn = -1;
            if (kind.StartsWith("BitArray") == true)
            {
                iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
                // Only the prefix including the underscore is removed, so "BitArray3" reaches
                // Int32.Parse unchanged and fails there.
                kind = kind.Replace("BitArray_","");

                iAttr._NsRegInd = Int32.Parse(kind)-1;
            }
            else
            {   
				tn = Int32.Parse(kind)-1;
                // Kind "0" parses to -1, and this check rejects it.
                if(tn==-1)
                {
                    throw new UserException(String.Format("Недопустимый тип данных для элемента НС {0}",item._options.Kind),_Services);
                }
				iAttr._AvarPredSitType = (AvarPredSit.Avar_PredSit)tn;
			}

        }
		/// <summary>
		/// Expects "N.Part", split at the first dot. N counts from one and is stored minus one in
		/// _RegPurpose, and Part must be Purpose, Avar or Res. For example, "2.Avar" gives
		/// _RegPurpose 1 and Tune2.avar. A missing dot or an unknown part throws UserException.
		/// </summary>
		public void ParseSostInpNasos(DriverItem item, ItemAttributesSk324 iAttr,string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
		{
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_INP_NASOS;
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

			int l = kind.IndexOf(".",0);
			if(l==-1)
			{
				throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}",item._options.Kind),_Services);
			}
			string s1 = kind.Substring(0,l);
			// Everything after the first dot is kept, so "1.Avar.x" yields "Avar.x" and falls to
			// the default case.
			string s2 = kind.Substring(l+1);
			iAttr._RegPurpose = Int32.Parse(s1)-1;

			switch(s2)
			{
				case "Purpose":
					iAttr._NasosTune2 = Nasos.Tune2.purpose;
					break;
				case "Avar":
					iAttr._NasosTune2 = Nasos.Tune2.avar;
					break;
				case "Res":
					iAttr._NasosTune2 = Nasos.Tune2.res;
					break;
				default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}",item._options.Kind),_Services);
                    
			}
		}
		/// <summary>
		/// Reads the m_NasosWork entry selected at parse time and renders one of three parts: a
		/// purpose text, a fault text or the ToutResurs number.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetOpcValueByItem4SostInpNasos(ItemAttributesSk324 iAttr)
		{
			NASOS_WORK d = null;

			System.DateTime tmst = System.DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
					// This indexing runs outside the try block, so a failure on a bad _RegPurpose
					// here is not rewrapped as UserException.
					d = _CurrentRecord.m_NasosWork[iAttr._RegPurpose];
					break;

				default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind),_Services);
            }
			// Each placeholder keeps the OPC type its part normally has: an empty string for the
			// two text parts and float 0 for the resource part.
			if (d._IsUnknown || _connectionStatus == (int)Device.ConnectionStatus.connLost)
			{
				switch (iAttr._NasosTune2)
				{
					case Nasos.Tune2.purpose:
					case Nasos.Tune2.avar:
						return new OpcValue("", OpcQuality.SubBadNotConnected, System.DateTime.Now);

					case Nasos.Tune2.res:
						return new OpcValue((float)0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
					default:
						throw new UserException(String.Format("Недопустимый тип контакта Насоса (о/с/з) {0}",iAttr._DriverItem._options.Kind),_Services);
				}
            }

			try{

				// A NomerKont of 24 marks the entry as unused. Every part then returns "Не
				// используется" or 0 with CategoryUncertain quality instead of device data.
				bool predIsUse=m_Nasos._Nasos[iAttr._RegPurpose].NomerKont==24?false:true;

				switch (iAttr._NasosTune2)
				{
					case Nasos.Tune2.purpose:
						if(predIsUse)
						{
							// Nasn indexes the StrPurpose table of entry 0, whatever _RegPurpose
							// is. A Nasn at or past the table's length yields "Неопределенное"
							// with quality 0 instead of throwing.
							if(d.Nasn<m_Nasos._Nasos[0].StrPurpose.Length)
                                return new OpcValue((object)m_Nasos._Nasos[0].StrPurpose[d.Nasn], (AlvaVio.OPC.OpcQuality.CategoryGood | AlvaVio.OPC.OpcQuality.SubOk), System.DateTime.Now);
							else
                                return new OpcValue((object)"Неопределенное", (AlvaVio.OPC.OpcQuality)0, System.DateTime.Now);
						}
						else
                            return new OpcValue((object)"Не используется", AlvaVio.OPC.OpcQuality.CategoryUncertain, System.DateTime.Now);

					case Nasos.Tune2.avar:
						if(predIsUse)
							{
								// Decodes the DefectNasosSensor byte. Zero means no fault, and bit
								// 0x80 is tested before bit 0x01, so 0x81 reports "не включился".
								// Any other nonzero byte, such as 0x02, gives the generic
								// "неизвестная авария". Every branch reports good quality.
								if(d.DefectNasosSensor==0)
									return new OpcValue("отсутствуют", (AlvaVio.OPC.OpcQuality.CategoryGood |AlvaVio.OPC.OpcQuality.SubOk), System.DateTime.Now);
								else
									if((d.DefectNasosSensor & (byte)0x80)>0)
									return new OpcValue("не включился", (AlvaVio.OPC.OpcQuality.CategoryGood |AlvaVio.OPC.OpcQuality.SubOk), System.DateTime.Now);
								else if((d.DefectNasosSensor & (byte)0x01)>0)
									return new OpcValue("не выключился", (AlvaVio.OPC.OpcQuality.CategoryGood |AlvaVio.OPC.OpcQuality.SubOk), System.DateTime.Now);
								else
									return new OpcValue("неизвестная авария", (AlvaVio.OPC.OpcQuality.CategoryGood |AlvaVio.OPC.OpcQuality.SubOk), System.DateTime.Now);

							}
						else
                            return new OpcValue((object)"Не используется", OpcQuality.CategoryUncertain, System.DateTime.Now);

					case Nasos.Tune2.res:
						// ToutResurs is converted to float, matching the float placeholder used
						// when the data is unknown.
						if (predIsUse)
							return new OpcValue((float)d.ToutResurs, (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
						else
							return new OpcValue((float)0, OpcQuality.CategoryUncertain, System.DateTime.Now);

					default:
						throw new UserException(String.Format("Недопустимый тип контакта Насоса (о/с/з) {0}",iAttr._DriverItem._options.Kind),_Services);

				}
			}
			catch(System.Exception ex)
			{
				// Any exception, including index errors from the tables above, is replaced by a
				// UserException that carries only the message, so the original exception type and
				// stack trace are lost.
				throw new UserException(ex.Message,_Services);
			}
		}

        /// <summary>
        /// Accepts only the exact kind "DateTime" and sets nothing beyond the archive type, source
        /// group and interval.
        /// </summary>
        public void ParseDateTime(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.DATE_TIME;
            IProperty p = item._options.Properties.Find("Interval");

            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

            int l = kind.IndexOf(".", 0);
            if (kind != "DateTime")
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}", item._options.Kind), _Services);
            }

        }
        /// <summary>
        /// Builds the device clock value from the separate fields of m_Chrono.
        /// </summary>
        public AlvaVio.OPC.OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk324 iAttr)
        {
            TChrono pr = null;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
                    pr = _CurrentRecord.m_Chrono;
                    break;
                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            if (pr._IsUnknown || _connectionStatus == (int)Device.ConnectionStatus.connLost)
            {
                // The placeholder is a DateTime of zero ticks, the same as DateTime.MinValue.
                return new OpcValue(new System.DateTime(0),OpcQuality.SubBadNotConnected, System.DateTime.Now);
            }

            OpcValue ret;
            try
            {

                // The fields are passed to the DateTime constructor directly. An impossible value,
                // such as month 0 or 31 February, makes the constructor throw
                // ArgumentOutOfRangeException, which becomes a UserException below. The result has
                // Unspecified kind, and the OPC timestamp is the local read time, not the device
                // time.
                ret = new OpcValue(new System.DateTime(pr._Year, pr._Month, pr._Day, pr._Hour, pr._Minute, pr._Second),(OpcQuality.CategoryGood|OpcQuality.SubOk), System.DateTime.Now);

            }
            catch (System.Exception ex)
            {
                throw new UserException(ex.Message, _Services);
            }

            return ret;
        }

        
		/// <summary>
		/// "val" makes the getter return the numeric state code, and "str" makes it return the
		/// matching text.
		/// </summary>
		public void ParseSystemSost(DriverItem item, ItemAttributesSk324 iAttr,string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
		{
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SYSTEM_SOST;
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

			switch(kind)
			{
				case "val":
					iAttr._SystemSostIsVal = true;
					break;
				case "str":
					iAttr._SystemSostIsVal = false;
					break;
				default:
                    throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}",item._options.Kind),_Services);
			}
		}
		/// <summary>
		/// Uses only the first byte of m_SystemSost as a state code.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk324 iAttr)
		{
			ByteValuesArray _ary = null;

			System.DateTime tmst = System.DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
					_ary = _CurrentRecord.m_SystemSost;
					break;

				default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
			if (_ary._IsUnknown || _connectionStatus == (int)Device.ConnectionStatus.connLost)
			{
                // The placeholder follows the chosen form: int 0 for "val" and an empty string for
                // "str".
                if (iAttr._SystemSostIsVal)
					return new AlvaVio.OPC.OpcValue(0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
				else
					return new AlvaVio.OPC.OpcValue("", OpcQuality.SubBadNotConnected, System.DateTime.Now);
			}

			try
			{
				
				if(iAttr._SystemSostIsVal==true)
				{
					// Codes 0 through 13 pass through with good quality, so a byte of 5 returns
					// int 5. A code above 13 returns 0 with quality 0.
					if(_ary._Vals[0]>13)
                        return new OpcValue(0, (OpcQuality)0, System.DateTime.Now);
					else
                        return new OpcValue((int)_ary._Vals[0], (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
				}
				else
				{
					// A new SystemStandart is built on every read, and its StrSostEnum table is
					// indexed directly by the state code.
					SystemStandart ss_tmp = new SystemStandart(_Services);
					if(_ary._Vals[0]>13)
						return new OpcValue("Неизвестное состояние!", (OpcQuality)0, System.DateTime.Now);
					else
                        return new OpcValue(ss_tmp.StrSostEnum[_ary._Vals[0]], (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
				}
			}
			catch(System.Exception ex)
			{
				throw new UserException(ex.Message,_Services);
			}
		}



        /// <summary>
        /// Supports two forms. "BitArray_N" stores the marker 24 in _NsRegInd and N minus one in
        /// _RegPurpose, which selects a 4-byte group: "BitArray_2" reads bytes 4 to 7. A plain "N"
        /// selects one output from 1 to 24, so "24" gives _NsRegInd 23 and "25" throws.
        /// </summary>
        public void ParseSostOut(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
		{
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.SOST_OUT;
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

			if(kind.StartsWith("BitArray")==true)
			{
				iAttr._NsRegInd = 24;
				kind = kind.Replace("BitArray_","");

				iAttr._RegPurpose = Int32.Parse(kind)-1;
			}
			else
			{
				iAttr._NsRegInd = Int32.Parse(kind)-1;
				if(iAttr._NsRegInd<0 || iAttr._NsRegInd>=24)
				{
					throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind),_Services);
				}
			}
		}
		/// <summary>
		/// Returns either a 32-bit word of output states or a single output bit, depending on the
		/// marker 24 in _NsRegInd.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk324 iAttr)
		{
			ByteValuesArray _ary = null;

			System.DateTime tmst = System.DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
					_ary = _CurrentRecord.m_SostOut;
					break;

				default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
			if (_ary._IsUnknown || _connectionStatus == (int)Device.ConnectionStatus.connLost)
			{
				// The placeholder is int 0 in word mode and false in single-bit mode.
				if(iAttr._NsRegInd==24)
					return new AlvaVio.OPC.OpcValue(0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
				else
					return new AlvaVio.OPC.OpcValue(false, OpcQuality.SubBadNotConnected, System.DateTime.Now);
			}

			try
			{
				if(iAttr._NsRegInd==24)
				{
					// The bytes are copied so that the bit reversal below does not change the
					// shared m_SostOut record.
					byte[] tmp_a = new byte[_ary._Vals.Length];
					System.Array.Copy(_ary._Vals,0,tmp_a,0,tmp_a.Length);
					// Only byte 0 of the copy is reversed. The reversal therefore affects only
					// _RegPurpose 0, because higher groups start at byte 4 or later.
					tmp_a[0]=ReverseBitsOfByte(tmp_a[0]);


					// BitConverter uses the host byte order, so on a little-endian machine the
					// byte at _RegPurpose*4 becomes the lowest byte of the result. The array needs
					// at least _RegPurpose*4+4 bytes, otherwise BitConverter throws and the
					// exception is rewrapped.
					return new OpcValue(System.BitConverter.ToInt32(tmp_a,iAttr._RegPurpose*4), (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
				}
				else
                    return new OpcValue(GetBit(_ary._Vals, iAttr._NsRegInd, true), (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
			}
			catch(System.Exception ex)
			{
				throw new UserException(ex.Message,_Services);
			}
		}

		/// <summary>
		/// Moves bit i to position 7-i through GetBit and PutBit, called with the same flag.
		/// Because both calls use one numbering, the result is a mirror image whichever end is bit
		/// 0: 0x01 becomes 0x80 and 0xC0 becomes 0x03.
		/// </summary>
		public byte ReverseBitsOfByte(byte src_b)
		{
			byte[] _b = new byte[1];
			byte[] dest_b = new byte[1];

			_b[0]=src_b;

			for(int i=0;i<8;i++)
			{
				byte _tmp_b = (byte)(GetBit(_b,i,false)?1:0);
				PutBit(dest_b,7-i,_tmp_b,false);
			}
			return dest_b[0];
		}

		/// <summary>
		/// Unpacks four 2-bit fields per byte, with field 0 in the top two bits. For no 5 it takes
		/// buffer[1], shifts right by (3-1)*2 = 4 and masks with 0x03, which gives bits 5 and 4, a
		/// value from 0 to 3. The buffer must hold at least no/4+1 bytes.
		/// </summary>
		public byte GetSostRegOrZadv(byte[] buffer,int no)
		{
			byte b1 = buffer[no/4];
			byte b2 = (byte)(no%4);
			byte ret = (byte)((byte)b1>>((3-b2)*2));
			return (byte)(ret & 0x03);
		}

		/// <summary>
		/// Maps the four display parts. Only KeyCode sets _WriteEnable, and Write checks that flag,
		/// so here key codes are the one display part made writable.
		/// </summary>
		public void ParseDisplay(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
		{
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.DISPLAY;
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

			switch(kind)
			{
				case "Content":
					iAttr._DisplayPart = ItemAttributesSk324.DisplayPart.CONTENT;
					break;
				case "Cursor":
					iAttr._DisplayPart = ItemAttributesSk324.DisplayPart.CURSOR;
					break;
				case "Mode":
					iAttr._DisplayPart = ItemAttributesSk324.DisplayPart.MODE;
					break;
				case "KeyCode":
					iAttr._DisplayPart = ItemAttributesSk324.DisplayPart.KEY_CODE;
					iAttr._WriteEnable = true;
					break;
				default:
                    throw new UserException(String.Format("Недопустимый тип  в группе Дисплей {0}",item._options.Kind),_Services);
			}
		}
		/// <summary>
		/// Returns one field of m_Display with good quality, typed as the record stores it.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetOpcValueByItem4Display(ItemAttributesSk324 iAttr)
		{
			DisplayModified _d = null;

			System.DateTime tmst = System.DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk324.ARCHIVE_TYPE.CURRENT:
					_d = _CurrentRecord.m_Display;
					break;
				default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
			if (_d._IsUnknown || _connectionStatus == (int)Device.ConnectionStatus.connLost)
			{
				// Content gets an empty string and the other three parts get 0. A part outside
				// these four falls through to the try block and reaches the default throw there.
				switch(iAttr._DisplayPart)
				{
					case ItemAttributesSk324.DisplayPart.CONTENT:
						return new AlvaVio.OPC.OpcValue("", OpcQuality.SubBadNotConnected, System.DateTime.Now);
					case ItemAttributesSk324.DisplayPart.CURSOR:
						return new AlvaVio.OPC.OpcValue(0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
					case ItemAttributesSk324.DisplayPart.MODE:
						return new AlvaVio.OPC.OpcValue(0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
					case ItemAttributesSk324.DisplayPart.KEY_CODE:
						return new AlvaVio.OPC.OpcValue(0, OpcQuality.SubBadNotConnected, System.DateTime.Now);
				}

			}

			try
			{
				switch(iAttr._DisplayPart)
				{
					case ItemAttributesSk324.DisplayPart.CONTENT:
						return new OpcValue(_d._Content, (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);

					case ItemAttributesSk324.DisplayPart.CURSOR:
						return new OpcValue(_d._CursorPos, (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);

					case ItemAttributesSk324.DisplayPart.MODE:
						return new OpcValue(_d._Mode, (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);

					case ItemAttributesSk324.DisplayPart.KEY_CODE:
						return new OpcValue(_d._KeyCode, (OpcQuality.CategoryGood | OpcQuality.SubOk), System.DateTime.Now);
					default:
						throw new UserException(String.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})", iAttr._DriverItem._options.Kind),_Services);
				}
			}
			catch(System.Exception ex)
			{
				throw new UserException(ex.Message,_Services);
			}
		}


		/// <summary>
		/// Stores the new interval on the item's attributes and then recomputes the one interval
		/// used by every subscription command.
		/// </summary>
		public override void ChangeSubscribeInterval(DriverItem item, System.TimeSpan interval)
		{
			int i=0, j=0;
            ArrayList buf = new ArrayList();
			buf.Add(_attributesArrayAll);
			buf.Add(_attributesArraySubscribe);
			for(i=0;i<buf.Count;i++)
			{
				ItemAttributesSk324Array tmpAr;
				tmpAr = (ItemAttributesSk324Array)buf[i];
				for(j=0;j<tmpAr.GetCount();j++)
				{
					// Both sides are cast to object so that the comparison is by reference
					// identity. Only the first matching entry in each array is updated.
					if((tmpAr.GetAt(j)._DriverItem as object) == (item as object))
					{
						tmpAr.GetAt(j)._Interval = interval;
						break;
					}
				}
			}
			// A zero interval means none is set, and the loop keeps the smallest nonzero one. For
			// intervals 0, 5 s and 2 s, ts becomes 5 s and then 2 s. With no subscriptions, or
			// only zero intervals, ts stays Zero.
			System.TimeSpan ts = System.TimeSpan.Zero;
			if(_attributesArraySubscribe.GetCount()!=0)
			{
				for(i=0;i<_attributesArraySubscribe.GetCount();i++)
				{
					if(ts==System.TimeSpan.Zero && _attributesArraySubscribe.GetAt(i)._Interval!=System.TimeSpan.Zero)
						ts=_attributesArraySubscribe.GetAt(i)._Interval;

					if(_attributesArraySubscribe.GetAt(i)._Interval<ts && _attributesArraySubscribe.GetAt(i)._Interval!=System.TimeSpan.Zero)
						ts=_attributesArraySubscribe.GetAt(i)._Interval;
				}
			}

			// The same computed interval is written to every subscription command, so all
			// subscribed items are polled at the fastest requested rate.
			for(i=0;i<_SubscribeMdsCmdArray.GetCount();i++)
			{
				_SubscribeMdsCmdArray.GetAt(i)._interval=ts;
			}
			buf.Clear();
		}

		/// <summary>
		/// Four service kinds are answered immediately through UpdateSimpleRead(null) and need no
		/// attributes. Any other item must carry ItemAttributesSk324 in _iAttr, or the cast throws.
		/// </summary>
		public override int Read(DriverItem item)
		{
			if(item._options.Kind=="Connection")
			{
				item.UpdateSimpleRead(null);
                return (int)ConnectionStatus.connisActive;
			}
			if(item._options.Kind=="ModemConnected")
			{
				item.UpdateSimpleRead(null);
                return (int)ConnectionStatus.connisActive;
            }
			if(item._options.Kind=="Ready4Disconnect")
			{
				item.UpdateSimpleRead(null);
                return (int)ConnectionStatus.connisActive;
            }
			if(item._options.Kind=="CanDisconnect")
			{
				item.UpdateSimpleRead(null);
                return (int)ConnectionStatus.connisActive;
            }

			ItemAttributesSk324 iAttr = (ItemAttributesSk324)item._iAttr;
			// Only current data can be read on demand, and other archive types are refused with
			// connLost without being queued.
			if(iAttr._ArchType != ItemAttributesSk324.ARCHIVE_TYPE.CURRENT)
				return (int)ConnectionStatus.connLost;
			// Adds are made under a lock on the array itself, so any code that drains it must lock
			// the same object. The returned status reports only that the read was accepted, and no
			// value is produced here.
			lock(_attributesArrayDirectRead)
			{
				_attributesArrayDirectRead.Add(iAttr);
			}
            return (int)ConnectionStatus.connisActive;
        }

		/// <summary>
		/// Refuses items whose attributes were not made writable at parse time. Writing the same
		/// item twice before the queue is drained adds the same attributes object twice, and _value
		/// then holds only the last value.
		/// </summary>
		public int Write(DriverItem item, object value)
		{
			ItemAttributesSk324 iAttr = (ItemAttributesSk324)item._iAttr;
			if(iAttr._WriteEnable == false)
				return (int)ConnectionStatus.connLost;
			lock(_attributesArrayWrite)
			{
				// _value is set inside the lock, so the value and the queue entry change together
				// for any code locking this array.
				iAttr._value = value;
				_attributesArrayWrite.Add(iAttr);
			}
            return (int)ConnectionStatus.connisActive;
        }

        /* Парсинг уставок Аналоговых датчиков свт*/
        public void ParseAnalogSensors(DriverItem item, ItemAttributesSk324 iAttr, string kind, ItemAttributesSk324.ARCHIVE_TYPE archType)
        {
            // Expects "N_Tune", split at the first underscore, where the tune name must match its
            // case exactly. For example, "3_MaxVal" gives _NsRegInd 2 and SensorTune.MaxVal.
            // Sensor numbers above 18 are rejected.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk324.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;
            IProperty p = item._options.Properties.Find("Interval");
            if (p != null)
                iAttr._Interval = (System.TimeSpan)p.Value;

            int l = kind.IndexOf("_", 0);
            if (l == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента Аналоговые датчики {0}", item._options.Kind), _Services);
            }

            string s1 = kind.Substring(0, l);   // номер блока Аналоговые датчики
            string s2 = kind.Substring(l + 1);
            // Besides the big source group, this method also sets _SourceName to TUNES, which the
            // other Parse methods here do not set.
            iAttr._SourceName = ItemAttributesSk324.SOURCE_NAME.TUNES;
            iAttr._NsRegInd = Int32.Parse(s1) - 1; // отнимаем 1, так как индексация с нуля

            if(iAttr._NsRegInd > 17)
                throw new UserException(String.Format("Недопустимыый номер Аналогового датчика {0}", item._options.Kind), _Services);

            switch (s2)
            {
                case "LongType":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.LongType;
                    break;
                case "Type":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Type;
                    break;
                case "tn":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tn;
                    break;
                case "tv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tv;
                    break;
                case "Hv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Hv;
                    break;
                case "WesImp":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.WesImp;
                    break;
                case "MaxVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MaxVal;
                    break;
                case "MinVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MinVal;
                    break;
                case "TFiltr":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.TFiltr;
                    break;
                case "AvV":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.AvV;
                    break;
                case "AvN":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.AvN;
                    break;
                case "PrV":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.PrV;
                    break;
                case "PrN":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.PrN;
                    break;

                default:
                    throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services);
            }
        }
    }
}
