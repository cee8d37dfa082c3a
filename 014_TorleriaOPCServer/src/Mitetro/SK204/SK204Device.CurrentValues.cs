/*
 * Turns the device's current-record buffers into OPC values and parses item kind strings into
 * ItemAttributesSk204 settings. Each Parse method runs for one item and stores the archive type,
 * the source group, an optional Interval and a selector for that group: a situation type, a
 * regulator purpose and state, a bit or word index, or an IM kind. The matching GetOpcValueByItem4
 * method reads only what the parser stored and checks it against _CurrentRecord and the
 * configuration tables m_MbAnalogParams, m_Regs, m_IM and m_SensorDp. An unread record or a zero
 * connection status gives NOT_CONNECTED quality, a missing configuration entry gives
 * OUT_OF_SERVICE, and anything else gives GOOD. The getters handle only the CURRENT archive type.
 * Bits are addressed by GetBit's MSB-first numbering, while "BitArray_N" kinds read whole 32-bit
 * words instead.
 */
using System;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    internal partial class SK204Device : MitetroDevice
    {
        /// <summary>
        /// Reads one analog value from the current record. The item's long type must be found among
        /// the first _UsedParamsCnt slots of m_MbAnalogParams, and that slot must hold something
        /// other than NO_PARAM; otherwise the result is 0.0 with BAD|OUT_OF_SERVICE quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk204 iAttr)
        {

            AnalogValuesArray currentRecord = null;
            DateTime timeNow = DateTime.Now;


             // Only the CURRENT archive type has a source buffer here. Any other type ends in a
             // UserException that names the item's Kind.
             switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    currentRecord = this._CurrentRecord.m_AnalogValues; break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
            // This check comes before any lookup. An unread record or a connection status of zero
            // gives 0.0 with BAD|NOT_CONNECTED quality and a fresh timestamp, so values from an
            // unread record are not reported with good quality.
            if (currentRecord._IsUnknown || this._connectionStatus == 0) 
                return new OpcValue((double)0, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);

            OpcValue retVal;
            try
            {
                int md_analog_num = -1;
                // A linear search finds the first slot whose long type matches. Only whether the
                // slot exists and what short type it holds are used afterwards, not its position.
                for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
                    if (m_MbAnalogParams._Params[i]._LongType == iAttr._AnalogValLongType)
                    {
                        md_analog_num = i;
                        break;
                    }

                if (md_analog_num == -1)
                {
                    retVal = new OpcValue((double)0, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, timeNow);
                    goto fin;
                }


                // A slot that exists but holds NO_PARAM counts as unconfigured, the same as a
                // missing slot.
                if (m_MbAnalogParams._Params[md_analog_num]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                {
                    retVal = new OpcValue((double)0, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, timeNow);
                    goto fin;
                }
   

                // _Vals is indexed by the long-type enum value, not by the slot found above, so
                // the value array is laid out by long type. The timestamp is the one taken on
                // entry.
                retVal = new OpcValue(currentRecord._Vals[(int)iAttr._AnalogValLongType], OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, timeNow);
            }
            catch (Exception e)
            {
                // Any failure while reading, such as an index outside _Vals, is rethrown as a
                // UserException that carries only the message. The original exception type and
                // stack are not passed on.
                throw new UserException(e.Message, _Services);
            }
        // This is the shared exit for the early BAD results that were set inside the try block.
        fin:
            return retVal;
        }

        /// <summary>
        /// Reads one situation item. When _AvarPredSitType is SizeAwar_PredSit, it returns a whole
        /// 32-bit word. For any other type, it returns the bit numbered by that type, with quality
        /// taken from the same bit of the enable array.
        /// </summary>
        public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray currentRecord = null;
            ByteValuesArray enabledRecord = null;
       
            DateTime timeNow = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    // Both arrays come from the same record. _ByteArray holds the situation bits,
                    // and _BitsEnable holds the enable flags at the same bit positions.
                    currentRecord = this._CurrentRecord.m_AvarPredSitsArray._ByteArray;
                    enabledRecord = this._CurrentRecord.m_AvarPredSitsArray._BitsEnable;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
            // Only the value array's _IsUnknown is checked. The disconnected result keeps the
            // item's data type: Int32 0 for word items and false for bit items.
            if (currentRecord._IsUnknown || this._connectionStatus == 0)
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                    return new OpcValue((System.Int32)0, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
            }

            OpcValue retVal;
            try
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                {
                    // Reads four bytes starting at _NsRegInd * 4, in the platform's byte order.
                    // For "BitArray_3", ParseAvarPredSit stores index 2, so bytes 8 to 11 are
                    // read. A word that runs past the end of the buffer makes BitConverter throw,
                    // and that exception is rethrown below as a UserException.
                    retVal = new OpcValue(BitConverter.ToInt32(currentRecord._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
                    goto fin;
                }

                bool val;

                // The enum value of the situation type is the bit number, counted MSB-first. For
                // example, type 10 selects byte 1 with mask 0x20.
                val = this.GetBit(currentRecord._Vals, (int)iAttr._AvarPredSitType, false);

              
                // A clear enable bit does not hide the value. The value is still returned, but
                // with BAD|OUT_OF_SERVICE quality instead of GOOD.
                OpcQuality quality = (this.GetBit(enabledRecord._Vals, (int)iAttr._AvarPredSitType, false))?
                    OpcQuality.GOOD | OpcQuality.NON_SPECIFIC : OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE;

                retVal = new OpcValue(val, quality, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        fin:
            return retVal;
        }

               
        /// <summary>
        /// Tests bit NomerBit of buffer, counting from the most significant bit of byte 0. The byte
        /// is NomerBit / 8 and the mask is 128 shifted right by NomerBit % 8, because % binds
        /// tighter than &gt;&gt;. For example, bit 10 gives byte 1 and mask 0x20. With IsSostOut
        /// set, bits 0 to 7 are mirrored inside byte 0, so bit 0 uses mask 0x01, while bits from 8
        /// upward are unchanged. Every call in this file passes false.
        /// </summary>
        public bool GetBit(byte[] buffer, int NomerBit, bool IsSostOut)
        {
            if (IsSostOut)
            {
                NomerBit = ((NomerBit < 8) ? 7 - NomerBit : NomerBit);
            }

            byte mask = (byte)(128 >> NomerBit % 8);
            byte b_ = buffer[NomerBit / 8];
            return ((b_ & mask) != 0);
        }

        /// <summary>
        /// запись в маcсив значения бита по его номеру в массиве (нумерация как в GetBit)
        /// </summary>
        private void PutBit(byte[] buffer, int NomerBit, byte Var, bool IsSostOut)
        {
            // This applies the same mirroring as GetBit, so for a given number and flag both
            // methods address the same bit.
            if (IsSostOut)
            {
                NomerBit = NomerBit < 8 ? (7 - NomerBit) : NomerBit;
            }
            byte mask = (byte)(128 >> (NomerBit % 8));
            // Setting ORs in the mask, and any nonzero Var sets the bit. Clearing uses ~(~b |
            // mask), which by De Morgan equals b & ~mask, so only the addressed bit drops: 0xFF
            // with mask 0x20 becomes 0xDF.
            if (Var > 0) buffer[NomerBit / 8] |= mask;
            else buffer[NomerBit / 8] = (byte)(~(~buffer[NomerBit / 8] | mask));
        }
        /// <summary>
        /// Computes the enable flag, 1 or 0, for a situation type given as an int. Sensor-based
        /// types follow the sensor table, and limit groups follow whether their analog parameter is
        /// configured. Some types are fixed, and others depend on analog slots or on m_System. An
        /// int that matches no listed case throws a UserException.
        /// </summary>
        public byte GetEnableBit4AvarPredSit(int type)
        {
            switch ( (AvarPredSit.Avar_PredSit) type)
            {
                case AvarPredSit.Avar_PredSit.HaW:
                case AvarPredSit.Avar_PredSit.HaN:
                case AvarPredSit.Avar_PredSit.HprW:
                case AvarPredSit.Avar_PredSit.HprN:
                case AvarPredSit.Avar_PredSit.Fz:
                case AvarPredSit.Avar_PredSit.Fg:
                case AvarPredSit.Avar_PredSit.TpwaW:
                case AvarPredSit.Avar_PredSit.PpaW:
                case AvarPredSit.Avar_PredSit.PtaN:
                case AvarPredSit.Avar_PredSit.PogHpr:
                case AvarPredSit.Avar_PredSit.UstGor:
                case AvarPredSit.Avar_PredSit.DS:
                case AvarPredSit.Avar_PredSit.NSpitD:
                case AvarPredSit.Avar_PredSit.Pgr:
                case AvarPredSit.Avar_PredSit.Pgop:
                case AvarPredSit.Avar_PredSit.LowDischarge:
                case AvarPredSit.Avar_PredSit.SensDS:
                case AvarPredSit.Avar_PredSit.SensDW:
                case AvarPredSit.Avar_PredSit.SensGk:
                case AvarPredSit.Avar_PredSit.ReserwSens:
                    // The type itself is used as the index into m_SensorDp._Vals, so these
                    // situation values must line up with the entries of the sensor table.
                    return this.GetEnableBit4SensorDp(type);

                // Each group of cases maps to one analog long type and is enabled when
                // GetEnableBit4AnalogParam finds that parameter configured. SizeLSensDp shares the
                // TpW group.
                case AvarPredSit.Avar_PredSit.SizeLSensDp:
                case AvarPredSit.Avar_PredSit.TpW_aN:
                case AvarPredSit.Avar_PredSit.TpW_pW:
                case AvarPredSit.Avar_PredSit.TpW_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TpW);

                case AvarPredSit.Avar_PredSit.ToW_aW:
                case AvarPredSit.Avar_PredSit.ToW_aN:
                case AvarPredSit.Avar_PredSit.ToW_pW:
                case AvarPredSit.Avar_PredSit.ToW_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.ToW);

                case AvarPredSit.Avar_PredSit.TUg_aW:
                case AvarPredSit.Avar_PredSit.TUg_aN:
                case AvarPredSit.Avar_PredSit.TUg_pW:
                case AvarPredSit.Avar_PredSit.TUg_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TUg);

                case AvarPredSit.Avar_PredSit.TMas_aW:
                case AvarPredSit.Avar_PredSit.TMas_aN:
                case AvarPredSit.Avar_PredSit.TMas_pW:
                case AvarPredSit.Avar_PredSit.TMas_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TMas);

                case AvarPredSit.Avar_PredSit.PpW_aW:
                case AvarPredSit.Avar_PredSit.PpW_aN:
                case AvarPredSit.Avar_PredSit.PpW_pW:
                case AvarPredSit.Avar_PredSit.PpW_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PpW);

                case AvarPredSit.Avar_PredSit.ParW_aW:
                case AvarPredSit.Avar_PredSit.ParW_aN:
                case AvarPredSit.Avar_PredSit.ParW_pW:
                case AvarPredSit.Avar_PredSit.ParW_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.Ppar);

                case AvarPredSit.Avar_PredSit.PWosd_aW:
                case AvarPredSit.Avar_PredSit.PWosd_aN:
                case AvarPredSit.Avar_PredSit.PWosd_pW:
                case AvarPredSit.Avar_PredSit.PWosd_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PWosd);

                case AvarPredSit.Avar_PredSit.PMas_aW:
                case AvarPredSit.Avar_PredSit.PMas_aN:
                case AvarPredSit.Avar_PredSit.PMas_pW:
                case AvarPredSit.Avar_PredSit.PMas_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PMas);

                case AvarPredSit.Avar_PredSit.PGas_aW:
                case AvarPredSit.Avar_PredSit.PGas_aN:
                case AvarPredSit.Avar_PredSit.PGas_pW:
                case AvarPredSit.Avar_PredSit.PGas_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PGas);

                case AvarPredSit.Avar_PredSit.PTopka_aW:
                case AvarPredSit.Avar_PredSit.PTopka_aN:
                case AvarPredSit.Avar_PredSit.PTopka_pW:
                case AvarPredSit.Avar_PredSit.PTopka_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PTopka);

                case AvarPredSit.Avar_PredSit.Hb_aW:
                case AvarPredSit.Avar_PredSit.Hb_aN:
                case AvarPredSit.Avar_PredSit.Hb_pW:
                case AvarPredSit.Avar_PredSit.Hb_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.Hb);

                case AvarPredSit.Avar_PredSit.Q_aW:
                case AvarPredSit.Avar_PredSit.Q_aN:
                case AvarPredSit.Avar_PredSit.Q_pW:
                case AvarPredSit.Avar_PredSit.Q_pN:
                    return this.GetEnableBit4AnalogParam(MbAnalogParams.TLongType.Q);

                case AvarPredSit.Avar_PredSit.SizeNastrWork:
                case AvarPredSit.Avar_PredSit.NsPit_P:
                case AvarPredSit.Avar_PredSit.NsHour:
                case AvarPredSit.Avar_PredSit.NsFlash:
                case AvarPredSit.Avar_PredSit.NsACP:
                    // These types are always enabled, whatever the configuration.
                    return 1;

                case AvarPredSit.Avar_PredSit.T1_Ns:
                case AvarPredSit.Avar_PredSit.T2_Ns:
                case AvarPredSit.Avar_PredSit.T3_Ns:
                case AvarPredSit.Avar_PredSit.T4_Ns:
                    // The analog slot index is the type minus 73. The type counts as enabled when
                    // that slot's short type, cast to int, is nonzero.
                    if ((int)this.m_MbAnalogParams._Params[type - 73]._ShortType != 0)
                        return 1;
                    return 0;
                    
                case AvarPredSit.Avar_PredSit.T5_Ns:
                case AvarPredSit.Avar_PredSit.T6_Ns:
                case AvarPredSit.Avar_PredSit.T7_Ns:
                case AvarPredSit.Avar_PredSit.T8_Ns:
                    // These types are always disabled.
                    return 0;

                case AvarPredSit.Avar_PredSit.P1_Ns:
                case AvarPredSit.Avar_PredSit.P2_Ns:
                case AvarPredSit.Avar_PredSit.P3_Ns:
                case AvarPredSit.Avar_PredSit.P4_Ns:
                case AvarPredSit.Avar_PredSit.P5_Ns:
                    // These five types are enabled only when m_System._Opressovka equals 2. Any
                    // other value, including 0, disables them.
                    if (this.m_System._Opressovka != 2)
                        return 0;
                    return 1;

                case AvarPredSit.Avar_PredSit.P6_Ns:
                case AvarPredSit.Avar_PredSit.P7_Ns:
                case AvarPredSit.Avar_PredSit.P8_Ns:
                    return 0;

                case AvarPredSit.Avar_PredSit.P9_Ns:
                case AvarPredSit.Avar_PredSit.P10_Ns:
                case AvarPredSit.Avar_PredSit.P11_Ns:
                case AvarPredSit.Avar_PredSit.P12_Ns:
                case AvarPredSit.Avar_PredSit.P13_Ns:
                case AvarPredSit.Avar_PredSit.P14_Ns:
                case AvarPredSit.Avar_PredSit.P15_Ns:
                case AvarPredSit.Avar_PredSit.P16_Ns:
                    // Here the flag is enabled only when the slot holds a parameter.
                    if (this.m_MbAnalogParams._Params[type - 73]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
                        return 1;
                    return 0;

		        
                // Kolonka is fixed at 0 and NsACP_MUTE is fixed at 1.
                case AvarPredSit.Avar_PredSit.Kolonka: return 0;
                case AvarPredSit.Avar_PredSit.NsACP_MUTE: return 1;
                // The OverI cases fall through, across the blank line, to the UnDef cases, and all
                // fourteen return 0.
                case AvarPredSit.Avar_PredSit.OverI1: 
                case AvarPredSit.Avar_PredSit.OverI2: 
                case AvarPredSit.Avar_PredSit.OverI3: 
                case AvarPredSit.Avar_PredSit.OverI4: 
                case AvarPredSit.Avar_PredSit.OverI5: 
                case AvarPredSit.Avar_PredSit.OverI6: 
                case AvarPredSit.Avar_PredSit.OverI7: 
                case AvarPredSit.Avar_PredSit.OverI8: 

                case AvarPredSit.Avar_PredSit.UnDef_HprW: 
                case AvarPredSit.Avar_PredSit.UnDef_HprN: 
                case AvarPredSit.Avar_PredSit.UnDef_TworkW: 
                case AvarPredSit.Avar_PredSit.UnDef_TworkN: 
                case AvarPredSit.Avar_PredSit.UnDef_PworkW: 
                case AvarPredSit.Avar_PredSit.UnDef_PworkN: 
                    return 0; 

                
                default:
                    throw new UserException(String.Format("Необрабатываемый тип авар./пред. ситуации (тип {0})",
                       type), _Services);
            }
        }

        /// <summary>
        /// Returns 0 when the sensor entry at index type has _DpNZ equal to NO_SENS, and 1
        /// otherwise. Only the contact type is examined.
        /// </summary>
        public byte GetEnableBit4SensorDp(int type)
        {
            REG.TKontType tk = m_SensorDp._Vals[type]._DpNZ;
            if (tk == REG.TKontType.NO_SENS)
                return (byte)0;

            return (byte)1;
        }

        /// <summary>
        /// Uses the same first-match search over the used analog slots as
        /// GetOpcValueByItem4AnalogValues, reduced to a flag. It returns 0 when no slot has the
        /// long type or the slot holds NO_PARAM, and 1 otherwise.
        /// </summary>
        public byte GetEnableBit4AnalogParam(MbAnalogParams.TLongType analogType)
        {
            int md_analog_num = -1;
            for (int i = 0; i < this.m_MbAnalogParams._UsedParamsCnt;  i++)
                if (this.m_MbAnalogParams._Params[i]._LongType == analogType)
                {
                    md_analog_num = i;
                    break;
                }

            if (md_analog_num == -1)
                return (byte)0;
            
            if (m_MbAnalogParams._Params[md_analog_num]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                return (byte)0;

            return (byte)1;
        }

        /// <summary>
        /// Fills iAttr for a situation item from its kind string. A kind starting with "BitArray"
        /// selects word access with a zero-based word index. Any other kind must equal one of the
        /// first 113 names in AvarPredSit._strTypes.
        /// </summary>
        public void ParseAvarPredSit(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            Mitetro.SK204.AvarPredSit avarPredSit = new AvarPredSit();


            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.AVAR_PRED_SIT;

            // Interval is optional. When the property is missing, _Interval keeps whatever value
            // iAttr already had.
            IProperty iProp = item._options.Properties.Find("Interval");
            if (iProp != null)
                iAttr._Interval = (TimeSpan)iProp.Value;

            int type_ind = -1;
            if (kind.StartsWith("BitArray"))
            {
                iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
                kind = kind.Replace("BitArray_", "");
                // "BitArray_1" gives index 0, because the number is one-based in the kind and
                // zero-based in _NsRegInd. A suffix that is not an integer makes Int32.Parse
                // throw, and this method does not catch it.
                iAttr._NsRegInd = Int32.Parse(kind) - 1;
                return;
            }
            // The position of the matching name is cast straight to Avar_PredSit below. The order
            // of _strTypes must therefore follow the enum's numbering.
            for (int num_mas = 0; num_mas < 113; num_mas++)
                if (kind == avarPredSit._strTypes[num_mas])
                {
                    type_ind = num_mas;
                    break;
                }

            if (type_ind == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента НС {0}", item._options.Kind), _Services); ;

            iAttr._AvarPredSitType = (Mitetro.SK204.AvarPredSit.Avar_PredSit)type_ind;
        
        }

        /// <summary>
        /// Parses a regulator input-state kind into _RegPurpose and _RegSost. The kind is split
        /// into a regulator-type part and a single-letter state part.
        /// </summary>
        public void ParseSostInpReg(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            Mitetro.SK204.AvarPredSit avarPredSit = new AvarPredSit();


            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_REG;

            IProperty iProp = item._options.Properties.Find("Interval");
            if (iProp != null)
                iAttr._Interval = (TimeSpan)iProp.Value;

            // The kind is split at its first underscore: "UtL_o" gives the type part "UtL" and the
            // state part "o". Any further underscores stay in the state part, which then fails the
            // o/s/z match.
            int separInd = kind.IndexOf("_", 0);
            if (separInd == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}",
                    item._options.Kind), _Services); 
            string reg_type = kind.Substring(0, separInd);
            string reg_sost = kind.Substring(separInd + 1);

            REG reg = new REG(_Services);
            // separInd is reused to hold the regulator index. That position in REG._RegulTypes is
            // cast directly to TRegPurpose, so the names table and the enum must share the same
            // order.
            separInd = GetRegulIndByRegulType(reg_type);
            if (separInd == -1)
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services); 

            iAttr._RegPurpose = (REG.TRegPurpose)separInd;
            
            // Only the exact single letters o, s and z are accepted. They map to OPEN, MITT and
            // CLOSE.
            switch (reg_sost)
            {
                case "o": iAttr._RegSost = REG.TRegSost.OPEN; break;
                case "s": iAttr._RegSost = REG.TRegSost.MITT; break;
                case "z": iAttr._RegSost = REG.TRegSost.CLOSE; break;

                default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services); 
            }//switch
        }

        /// <summary>
        /// Returns the on/off state of one regulator input for the open, middle or closed position.
        /// It finds the regulator configured for the item's purpose, picks the contact number and
        /// contact type for the requested state, and reads that contact from the m_SostInpS bits.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostInpReg(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray currentRecord = null;
           
            DateTime timeNow = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    currentRecord = this._CurrentRecord.m_SostInpS; break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
            if (currentRecord._IsUnknown || this._connectionStatus == 0)
                return new OpcValue(false, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);

            OpcValue retVal;         

            try
            {
                // A purpose with no configured regulator yields false with BAD|OUT_OF_SERVICE
                // quality.
                int md_regul_num = this.GetRegulIndByPurpose(iAttr._RegPurpose);
                if (md_regul_num == -1)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }

                // A regulator whose NomerKont is 24 is reported out of service without reading any
                // contact.
                if (this.m_Regs._Regs[md_regul_num].NomerKont == 24)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }

                bool val = false;
                int NomerKont = 0;
                REG.TKontType Nz = REG.TKontType.NO_SENS;
                // Each state has its own contact number and its own contact type, taken from the
                // regulator's slot.
                switch(iAttr._RegSost)
                {
                    case REG.TRegSost.OPEN:
                        NomerKont = m_Regs._Regs[md_regul_num].NomerKontDpOp;
                        Nz = m_Regs._Regs[md_regul_num].DpNZ_O;
                        break;

                    case REG.TRegSost.MITT:
                        NomerKont = m_Regs._Regs[md_regul_num].NomerKontDpS;
                        Nz = m_Regs._Regs[md_regul_num].DpNZ_S;
                        break;

                    case REG.TRegSost.CLOSE:
                        NomerKont = m_Regs._Regs[md_regul_num].NomerKontDpCl;
                        Nz = m_Regs._Regs[md_regul_num].DpNZ_Z;
                        break;

                    default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", iAttr._DriverItem._options.Kind), _Services); 

                }//switch
                // A contact number of 32 for the chosen state is also reported out of service.
                if (NomerKont == 32)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }

                // The contact number is used as the bit number in GetBit's MSB-first order, and
                // the contact type may invert the raw bit.
                val = this.GetSostKontByNZ(currentRecord._Vals,NomerKont,Nz);

                retVal = new OpcValue(val, OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        fin:
            return retVal;
        }

        /// <summary>
        /// Reads the contact bit as 0 or 1 and XORs it with the numeric value of Nz; the contact is
        /// on when the result is nonzero. With an Nz value of 1, a set bit reads false and a clear
        /// bit reads true, and with 0 the bit passes through unchanged. Because ret is a byte, ret
        /// &lt;= 0 holds only for 0.
        /// </summary>
        public bool GetSostKontByNZ(byte[] buffer, int KontNo, REG.TKontType Nz)
        {
            byte ret = GetBit(buffer, KontNo, false) ? (byte)1 : (byte)0;
            ret ^= (byte)(int)Nz;

            if (ret <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Parses a regulator status-bit kind. "BitArray_N" selects word access with index N - 1
        /// and uses SizeLR as the marker purpose. Other kinds must pass the same type and state
        /// split as ParseSostInpReg and then also appear in the fixed NsRegKindsAdd list.
        /// </summary>
        public void ParseNsReg(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.NS_REG;

            IProperty iProp = item._options.Properties.Find("Interval");
            if (iProp != null)
                iAttr._Interval = (TimeSpan)iProp.Value;

            if (kind.StartsWith("BitArray"))
            {
                iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = Int32.Parse(kind) - 1;
                return;
            }


            int separInd = kind.IndexOf("_", 0);
            int i = 0;
            if (separInd == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента НС регулятора {0}", item._options.Kind), _Services); 
            string reg_type = kind.Substring(0, separInd);
            string reg_sost = kind.Substring(separInd + 1);

            REG reg = new REG(_Services);
            separInd = GetRegulIndByRegulType(reg_type);
            if (separInd == -1)
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services); 
            
            iAttr._RegPurpose = (REG.TRegPurpose) separInd;
   
            switch (reg_sost)
            {
                case "o": iAttr._RegSost = REG.TRegSost.OPEN; break;
                case "s": iAttr._RegSost = REG.TRegSost.MITT; break;
                case "z": iAttr._RegSost = REG.TRegSost.CLOSE; break;

                default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services); 
            }//switch

            // The position in this list becomes the bit number read by GetOpcValueByItem4NsReg.
            // "RpL_z" is at position 7, giving byte 0 and mask 0x01, and "RtpGL_o" at 8 gives byte
            // 1 and mask 0x80. Inserting or reordering entries changes which bits existing items
            // read.
            string[] NsRegKindsAdd = { 
                                    "UtL_o",
                                    "UtL_z",
                                    "RdsL_o",
                                    "RdsL_z",
                                    "RwdL_o",
                                    "RwdL_z",
                                    "RpL_o",
                                    "RpL_z",
                                    "RtpGL_o",
                                    "RtpGL_z",
                                    "RtpGL_s",
                                    "RwzGL_o",
                                    "RwzGL_z",
                                    "RwzGL_s",
                                    "RtpML_o",
                                    "RtpML_z",
                                    "RtpML_s",
                                    "RwzML_o",
                                    "RwzML_z",
                                    "RwzML_s"
                                    };
            separInd = -1;
            i = 0;
            // The whole kind string is compared here, so a kind can pass the regulator type and
            // state checks above and still be rejected.
            for (; i < NsRegKindsAdd.GetLength(0); i++)
            {
                if (kind == NsRegKindsAdd[i])
                {
                    separInd = i;
                    break;
                }
            }
            if (separInd == -1)
                throw new UserException(String.Format("Недопустимый тип Регулятора (2) {0}", item._options.Kind), _Services); 
            iAttr._NsRegInd = separInd;
        }

        /// <summary>
        /// Returns either a whole 32-bit word for SizeLR items or one status bit from m_NsReg. Bit
        /// items require a regulator configured for the purpose whose NomerKont is not 24. The bit
        /// itself is addressed only by _NsRegInd.
        /// </summary>
        public OpcValue GetOpcValueByItem4NsReg(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray currentRecord = null;         

            DateTime timeNow = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    currentRecord = this._CurrentRecord.m_NsReg; break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
            if (currentRecord._IsUnknown || this._connectionStatus == 0)
            {
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                    return new OpcValue((System.Int32)0, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
            }
                
            OpcValue retVal;
            try
            {
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                {
                    // This is the same word read as in the situation getter. Index N - 1 from
                    // "BitArray_N" reads bytes 4(N-1) through 4(N-1)+3.
                    retVal = new OpcValue(BitConverter.ToInt32(currentRecord._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
                    goto fin;
                }
                bool val = false;

                int md_regul_num = this.GetRegulIndByPurpose(iAttr._RegPurpose);
                if (md_regul_num == -1)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }

                if (this.m_Regs._Regs[md_regul_num].NomerKont == 24)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }


                val = this.GetBit(currentRecord._Vals, iAttr._NsRegInd, false);

                retVal = new OpcValue(val, OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        fin:
            return retVal;
        }

        /// <summary>
        /// Returns the first slot, among the _UsedParamsCnt used regulator slots, whose NomerReg
        /// equals the purpose cast to byte. It returns -1 when none match, and every caller treats
        /// -1 as not configured.
        /// </summary>
        public int GetRegulIndByPurpose(REG.TRegPurpose purpose)
        {
            int md_retval = -1;

            for (int num_mas = 0; num_mas < m_Regs._UsedParamsCnt; num_mas++)
                if (m_Regs._Regs[num_mas].NomerReg == (byte)purpose)
                {
                    md_retval = num_mas;
                    break;
                }
            return md_retval;
        }
        /// <summary>
        /// Creates a new REG on each call only to read its _RegulTypes names. It returns the
        /// position of the exact, case-sensitive match, or -1 when no name matches.
        /// </summary>
        public int GetRegulIndByRegulType(string type)
        {
            REG reg = new REG(_Services);
            int md_retval = -1;

            for (int num_mas = 0; num_mas < reg._RegulTypes.GetLength(0); num_mas++)
                if (type == reg._RegulTypes[num_mas])
                {
                    md_retval = num_mas;
                    break;
                }
            return md_retval;
        }        
        
        /// <summary>
        /// Parses an IM state kind. "BitArray_N" gives word access with SizeLI and index N - 1. Any
        /// other kind must exactly match an entry of IM.IMStrKinds, and its position is cast to
        /// IMKinds, so the names and the enum share the same order.
        /// </summary>
        public void ParseSostIM(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SOST_IM;

            IProperty iProp = item._options.Properties.Find("Interval");
            if (iProp != null)
                iAttr._Interval = (TimeSpan)iProp.Value;

            if (kind.StartsWith("BitArray"))
            {
                iAttr._IMKind = Mitetro.SK204.IM.IMKinds.SizeLI;
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = Int32.Parse(kind) - 1;
                return;
            }
            

            
            IM im = new IM(_Services);
            int type_ind = -1;
            for (int num_mas = 0; num_mas < im.IMStrKinds.GetLength(0); num_mas++)
                if (kind == im.IMStrKinds[num_mas])
                {
                    type_ind = num_mas;
                    break;
                }

            if (type_ind == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние ИМ {0}", item._options.Kind), _Services); 

            iAttr._IMKind = (Mitetro.SK204.IM.IMKinds)type_ind;

        }

        /// <summary>
        /// Returns a 32-bit word for SizeLI items. Otherwise it returns the bit numbered by the
        /// IMKinds value from m_SostIm.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostIM(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray currentRecord = null;         

            DateTime timeNow = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk204.ARCHIVE_TYPE.CURRENT:
                    currentRecord = this._CurrentRecord.m_SostIm; break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
            if (currentRecord._IsUnknown || this._connectionStatus == 0)
            {
                if (iAttr._IMKind == IM.IMKinds.SizeLI)
                    return new OpcValue((System.Int32)0, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.BAD | OpcQuality.NOT_CONNECTED, DateTime.Now);
            }

            OpcValue retVal;
            try
            {
                if (iAttr._IMKind == IM.IMKinds.SizeLI)
                {
                    retVal = new OpcValue(BitConverter.ToInt32(currentRecord._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
                    goto fin;
                }

                // The same IMKinds value selects both the m_IM configuration entry and the bit
                // position. An entry whose _NomerKont is 24 is reported out of service without
                // reading the bit.
                if (this.m_IM._Vals[(int)iAttr._IMKind]._NomerKont == 24)
                {
                    retVal = new OpcValue(false, OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, DateTime.Now);
                    goto fin;
                }

                retVal = new OpcValue(GetBit(currentRecord._Vals, (int)iAttr._IMKind, false),
                    OpcQuality.GOOD | OpcQuality.NON_SPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        fin:
            return retVal;
        }

        /// <summary>
        /// Stores the archive type, source group and optional Interval the same way as the other
        /// parsers. It then sets _SystemSostIsVal for the kind "val" and clears it for "str"; any
        /// other kind throws a UserException.
        /// </summary>
        public void ParseSystemSost(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SYSTEM_SOST;

            IProperty iProp = item._options.Properties.Find("Interval");
            if (iProp != null)
                iAttr._Interval = (TimeSpan)iProp.Value;

            switch (kind)
            {
                case "val": iAttr._SystemSostIsVal = true;
                    break;

                case "str": iAttr._SystemSostIsVal = false; break;

                default:
                    throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
            }
        }
        

    }//class SK204Device 
}//namespace Torleria.OPC.Server.Mitetro.SK204         
