/*
 * Turns the device's buffered current record into OPC values for analog readings, alarm/warning
 * situations, regulator input states, regulator NS bits and IM states, and parses item kind
 * strings into the ItemAttributesSk601 fields those readers rely on. For each item, a Parse method
 * runs first and stores the source, archive type, optional Interval and a decoded index or enum
 * value. The matching GetOpcValueByItem4 method later uses those fields to pick and read a buffer
 * in _CurrentRecord. Only the CURRENT archive type is read; an unknown buffer or a
 * _connectionStatus of 0 yields UNCERTAIN_INIT_VALUE, and the tables m_MbAnalogParams, m_Regs and
 * m_IM decide when a value is reported as BAD_SENSOR_CFG. Bits are addressed MSB-first through
 * GetBit, while "BitArray_N" kinds expose whole 32-bit words instead of single bits.
 * GetEnableBit4AvarPredSit and its helpers work out, for each situation type, whether the current
 * sensor and analog configuration enables it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal partial class SK601Device : MitetroDevice
    {
        /// <summary>
        /// выборка из списка-буфера значение аналоговой величины по ссылке на OpcItem(4 меасуремент)
        /// </summary>
        /// <param name="iAttr">итемные параметры</param>
        /// <returns>текущее значение(CURRENT)</returns>
        public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk601 iAttr)
        {
            AnalogValuesArray AnalogValues = null;
            // The timestamp taken here is used for the bad-config and good results; the uncertain
            // branch below takes its own DateTime.Now.
            DateTime dt = DateTime.Now;

            // Only current data is served; any other archive type throws a UserException naming
            // the item kind.
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    AnalogValues = _CurrentRecord.m_AnalogValues;
                    break;
                default: throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // Checked before the try block: when the buffer has not been filled yet or the link is
            // down, the method returns 0.0 marked UNCERTAIN_INIT_VALUE instead of reading possibly
            // stale values.
            if ((AnalogValues._IsUnknown) || (_connectionStatus == 0)) return new OpcValue(0.0, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);

            try
            {
                int ind = -1;
                // Linear search over only the first _UsedParamsCnt configured parameters; the
                // first slot whose long type equals the item's long type wins.
                for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
                {
                    if (m_MbAnalogParams._Params[i]._LongType == iAttr._AnalogValLongType)
                    {
                        ind = i;
                        break;
                    }
                }
                // The device has no parameter of this long type configured, so the reading is
                // reported as a configuration problem rather than as a value.
                if (ind == -1) return new OpcValue(0.0, OpcQuality.BAD_SENSOR_CFG, dt);
                // A slot can exist but hold NO_PARAM as its short type; that is also treated as
                // unconfigured.
                if (m_MbAnalogParams._Params[ind]._ShortType == MbAnalogParams.TShortType.NO_PARAM) return new OpcValue(0.0, OpcQuality.BAD_SENSOR_CFG, dt);
                // The value array is indexed by the long type's enum value, not by the slot index
                // found above; for example, if the long type sits in slot 2, the value still comes
                // from _Vals[(int)longType].
                return new OpcValue(((AnalogValues._Vals[(int)iAttr._AnalogValLongType])), OpcQuality.GOOD_NONSPECIFIC, dt);
            }
            catch (Exception e)
            {
                // Any runtime failure inside the lookup, such as an index past the end of an
                // array, is rethrown as a UserException that carries only the original message.
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// выборка из списка-буфера значение битового(или целого) параметра(аварийно-предупредительной ситуации(5 меасуремент) или элемента мнемосхемы(6 мнемосхемы))
        ///  по ссылке на OpcItem
        /// </summary>
        /// <param name="iAttr">итемные параметры</param>
        /// <returns>текущее значение(битовое или целое)(CURRENT)</returns>
        public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk601 iAttr)
        {
            ByteValuesArray AvarPredSit2Byte = null;
            ByteValuesArray BitsEnable2Byte = null;
            DateTime dt = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    // _TempGraphNo is set by ParseAvarPredSit: 0 selects the main situation array,
                    // and any other value selects the copy held in m_PredAvarSituations.
                    if (iAttr._TempGraphNo == 0)
                    {
                        AvarPredSit2Byte = _CurrentRecord.m_AvarPredSitsArray._ByteArray;
                        BitsEnable2Byte = _CurrentRecord.m_AvarPredSitsArray._BitsEnable;
                    }
                    else
                    {
                        AvarPredSit2Byte = _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray;
                        BitsEnable2Byte = _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable;
                    }
                    break;
                default: throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // While data is unknown or the link is down, the placeholder keeps the item's data
            // type: integer 0 for whole-word items and false for single-bit items.
            if ((AvarPredSit2Byte._IsUnknown) || (_connectionStatus == 0))
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                    return new OpcValue(0, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
            }

            try
            {
                // SizeAwar_PredSit serves as the marker that ParseAvarPredSit stores for
                // "BitArray_N" kinds; such items read a 4-byte word instead of a bit.
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit) //типа РегInt32
                {
                    // The word starts at byte _NsRegInd*4 and uses BitConverter's machine byte
                    // order; for example, "BitArray_3" gives _NsRegInd 2 and reads bytes 8 to 11.
                    // Offsets past the buffer end throw and are wrapped below.
                    int value = BitConverter.ToInt32(AvarPredSit2Byte._Vals, iAttr._NsRegInd * 4);
                    // вернуть значение
                    return new OpcValue(value, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
                }
                else
                {
                    // The situation's enum value is used directly as the bit number. The same bit
                    // number in _BitsEnable decides the quality, and when that bit is clear the
                    // raw value is still returned, marked BAD_SENSOR_CFG.
                    bool value = GetBit(AvarPredSit2Byte._Vals, (int)iAttr._AvarPredSitType, false);
                    // проверить разрешен ли этот бит
                    OpcQuality quality = GetBit(BitsEnable2Byte._Vals, (int)iAttr._AvarPredSitType, false) ? OpcQuality.GOOD_NONSPECIFIC : OpcQuality.BAD_SENSOR_CFG;
                    // вернуть значение
                    return new OpcValue(value, quality, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// выборка из маcсива значение бита по его номеру в массиве
        /// </summary>
        /// <param name="buffer">массив</param>
        /// <param name="NomerBit">номер бита в массиве</param>
        /// <param name="IsSostOut">если true - в первом байте порядок битов обратный</param>
        /// <returns>значение бита</returns>
        public bool GetBit(byte[] buffer, int NomerBit, bool IsSostOut)
        {
            // With IsSostOut set, only bits 0 to 7 are mirrored within the first byte (0 becomes
            // 7, 3 becomes 4); higher bit numbers are left unchanged.
            if (IsSostOut)
            {
                NomerBit = NomerBit < 8 ? (7 - NomerBit) : NomerBit;
            }
            // Bits are numbered MSB-first within each byte; for example, NomerBit 10 selects byte
            // 1 with mask 128 >> 2 = 0x20.
            byte mask = (byte)(128 >> ((NomerBit % 8)));
            // There is no bounds check, so a bit number beyond the buffer throws
            // IndexOutOfRangeException; callers in this file catch it and rethrow it as a
            // UserException.
            byte mem = buffer[NomerBit / 8];

            if ((mem & mask) != 0) return true;
            return false;
        }

        /// <summary>
        /// запись в маcсив значения бита по его номеру в массиве
        /// </summary>
        /// <param name="buffer">массив</param>
        /// <param name="NomerBit">номер бита в массиве</param>
        /// <param name="IsSostOut">если true - в первом байте порядок битов обратный</param>
        private void PutBit(byte[] buffer, int NomerBit, byte Var, bool IsSostOut)
        {
            // Uses the same first-byte mirroring and MSB-first numbering as GetBit, so a bit
            // written here is read back by GetBit at the same number.
            if (IsSostOut)
            {
                NomerBit = NomerBit < 8 ? (7 - NomerBit) : NomerBit;
            }
            byte mask = (byte)(128 >> (NomerBit % 8));
            // Any Var greater than zero sets the bit. The else branch clears it, since ~(~b |
            // mask) equals b & ~mask; for example, 0xFF with mask 0x20 becomes 0xDF.
            if (Var > 0) buffer[NomerBit / 8] |= mask;
            else buffer[NomerBit / 8] = (byte)(~(~buffer[NomerBit / 8] | mask));
        }

        /// <summary>
        /// выборка бита разрешения для авар./пред. ситуации
        /// </summary>
        /// <param name="type">тип авар./пред. ситуации</param>
        /// <returns>значение бита</returns>
        public byte GetEnableBit4AvarPredSit(int type)
        {
            // Returns 1 when the situation can occur with the present configuration and 0
            // otherwise. The result depends on a discrete sensor, an analog parameter, the system
            // setting _Opressovka, or on nothing for fixed groups.
            switch ((AvarPredSit.Avar_PredSit)type)
            {
                case AvarPredSit.Avar_PredSit.Fz:
                case AvarPredSit.Avar_PredSit.Fg:
                case AvarPredSit.Avar_PredSit.SensDW:
                case AvarPredSit.Avar_PredSit.SensDWL:
                case AvarPredSit.Avar_PredSit.SensDWR:
                case AvarPredSit.Avar_PredSit.DWO:
                case AvarPredSit.Avar_PredSit.PtaN:
                case AvarPredSit.Avar_PredSit.PogHpr:
                case AvarPredSit.Avar_PredSit.PgrMax:
                case AvarPredSit.Avar_PredSit.Pgr:
                case AvarPredSit.Avar_PredSit.SensGk:
                case AvarPredSit.Avar_PredSit.DS:
                case AvarPredSit.Avar_PredSit.NSpitD:
                case AvarPredSit.Avar_PredSit.HunL:
                case AvarPredSit.Avar_PredSit.HunR:
                case AvarPredSit.Avar_PredSit.HumittL:
                case AvarPredSit.Avar_PredSit.HumittR:
                case AvarPredSit.Avar_PredSit.HuwL:
                case AvarPredSit.Avar_PredSit.HuwR:
                case AvarPredSit.Avar_PredSit.Hnor:
                case AvarPredSit.Avar_PredSit.HnorL:
                case AvarPredSit.Avar_PredSit.HnorR:
                case AvarPredSit.Avar_PredSit.Hbcz:
                case AvarPredSit.Avar_PredSit.HbrzL:
                case AvarPredSit.Avar_PredSit.HbrzR:
                case AvarPredSit.Avar_PredSit.ResetAlarm:
                case AvarPredSit.Avar_PredSit.KBP:
                    {
                        // The situation's enum value itself is used as the index into
                        // m_SensorDp._Vals, so every type in this group must be a valid index
                        // there.
                        return GetEnableBit4SensorDp(type);
                    }
                case AvarPredSit.Avar_PredSit.SizeLSensDp:
                case AvarPredSit.Avar_PredSit.TacInpL_aN:
                case AvarPredSit.Avar_PredSit.TacInpL_pW:
                case AvarPredSit.Avar_PredSit.TacInpL_pN:
                    {
                        // Each group of threshold situations maps to one analog long type and is
                        // enabled only when that parameter is configured, as checked by
                        // GetEnableBit4AnalogParam.
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TacInpL);
                    }
                case AvarPredSit.Avar_PredSit.TacInpR_aW:
                case AvarPredSit.Avar_PredSit.TacInpR_aN:
                case AvarPredSit.Avar_PredSit.TacInpR_pW:
                case AvarPredSit.Avar_PredSit.TacInpR_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TacInpR);
                    }
                case AvarPredSit.Avar_PredSit.TacOutL_aW:
                case AvarPredSit.Avar_PredSit.TacOutL_aN:
                case AvarPredSit.Avar_PredSit.TacOutL_pW:
                case AvarPredSit.Avar_PredSit.TacOutL_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TacOutL);
                    }
                case AvarPredSit.Avar_PredSit.TacOutR_aW:
                case AvarPredSit.Avar_PredSit.TacOutR_aN:
                case AvarPredSit.Avar_PredSit.TacOutR_pW:
                case AvarPredSit.Avar_PredSit.TacOutR_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TacOutR);
                    }
                case AvarPredSit.Avar_PredSit.TnzL_aW:
                case AvarPredSit.Avar_PredSit.TnzL_aN:
                case AvarPredSit.Avar_PredSit.TnzL_pW:
                case AvarPredSit.Avar_PredSit.TnzL_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TnzL);
                    }
                case AvarPredSit.Avar_PredSit.TnzR_aW:
                case AvarPredSit.Avar_PredSit.TnzR_aN:
                case AvarPredSit.Avar_PredSit.TnzR_pW:
                case AvarPredSit.Avar_PredSit.TnzR_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TnzR);
                    }
                case AvarPredSit.Avar_PredSit.PWosd_aW:
                case AvarPredSit.Avar_PredSit.PWosd_aN:
                case AvarPredSit.Avar_PredSit.PWosd_pW:
                case AvarPredSit.Avar_PredSit.PWosd_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PWosd);
                    }
                case AvarPredSit.Avar_PredSit.PGas_aW:
                case AvarPredSit.Avar_PredSit.PGas_aN:
                case AvarPredSit.Avar_PredSit.PGas_pW:
                case AvarPredSit.Avar_PredSit.PGas_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PGas);
                    }
                case AvarPredSit.Avar_PredSit.PTopkaL_aW:
                case AvarPredSit.Avar_PredSit.PTopkaL_aN:
                case AvarPredSit.Avar_PredSit.PTopkaL_pW:
                case AvarPredSit.Avar_PredSit.PTopkaL_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PTopkaL);
                    }
                case AvarPredSit.Avar_PredSit.PTopkaR_aW:
                case AvarPredSit.Avar_PredSit.PTopkaR_aN:
                case AvarPredSit.Avar_PredSit.PTopkaR_pW:
                case AvarPredSit.Avar_PredSit.PTopkaR_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PTopkaR);
                    }
                case AvarPredSit.Avar_PredSit.HaL_aW:
                case AvarPredSit.Avar_PredSit.HaL_aN:
                case AvarPredSit.Avar_PredSit.HaL_pW:
                case AvarPredSit.Avar_PredSit.HaL_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.HaL);
                    }
                case AvarPredSit.Avar_PredSit.HaR_aW:
                case AvarPredSit.Avar_PredSit.HaR_aN:
                case AvarPredSit.Avar_PredSit.HaR_pW:
                case AvarPredSit.Avar_PredSit.HaR_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.HaR);
                    }
                case AvarPredSit.Avar_PredSit.Q_aW:
                case AvarPredSit.Avar_PredSit.Q_aN:
                case AvarPredSit.Avar_PredSit.Q_pW:
                case AvarPredSit.Avar_PredSit.Q_pN:
                    {
                        return GetEnableBit4AnalogParam(MbAnalogParams.TLongType.Q);
                    }
                case AvarPredSit.Avar_PredSit.SizeNastrWork:
                case AvarPredSit.Avar_PredSit.NsPit_P:
                case AvarPredSit.Avar_PredSit.NsHour:
                case AvarPredSit.Avar_PredSit.NsFlash:
                case AvarPredSit.Avar_PredSit.NsACP:
                    {
                        // These settings-related situations are enabled unconditionally.
                        return 1;
                    }
                case AvarPredSit.Avar_PredSit.EndTz:
                case AvarPredSit.Avar_PredSit.DeltaTOut:
                    {
                        // Also enabled unconditionally, with no configuration check.
                        return 1;
                    }
                case AvarPredSit.Avar_PredSit.T1_Ns:
                case AvarPredSit.Avar_PredSit.T2_Ns:
                case AvarPredSit.Avar_PredSit.T3_Ns:
                case AvarPredSit.Avar_PredSit.T4_Ns:
                    {
                        // Unlike the long-type search, this check indexes the parameter table by
                        // the offset from T1_Ns; for example, T1_Ns checks slot 0. The situation
                        // is enabled when that slot does not hold NO_PARAM.
                        if (m_MbAnalogParams._Params[type - (int)AvarPredSit.Avar_PredSit.T1_Ns]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
                            return 1;
                        else return 0;
                    }
                case AvarPredSit.Avar_PredSit.T5_Ns:
                case AvarPredSit.Avar_PredSit.T6_Ns:
                case AvarPredSit.Avar_PredSit.T7_Ns:
                case AvarPredSit.Avar_PredSit.T8_Ns:
                    {
                        // The offset is still taken from T1_Ns, not from T5_Ns, so these types
                        // check the slots that follow T1 to T4.
                        if (m_MbAnalogParams._Params[type - (int)AvarPredSit.Avar_PredSit.T1_Ns]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
                            return 1;
                        else return 0;
                    }
                case AvarPredSit.Avar_PredSit.P1_Ns:
                case AvarPredSit.Avar_PredSit.P2_Ns:
                case AvarPredSit.Avar_PredSit.P3_Ns:
                case AvarPredSit.Avar_PredSit.P4_Ns:
                case AvarPredSit.Avar_PredSit.P5_Ns:
                    {
                        // These five are enabled only when the system setting _Opressovka equals
                        // 2.
                        if (m_System._Opressovka == 2)
                            return 1;
                        else
                            return 0;
                    }
                case AvarPredSit.Avar_PredSit.P6_Ns:
                case AvarPredSit.Avar_PredSit.P7_Ns:
                case AvarPredSit.Avar_PredSit.P8_Ns:
                    {
                        // P6_Ns to P8_Ns return 0 in every case.
                        return 0;
                    }
                case AvarPredSit.Avar_PredSit.P9_Ns:
                case AvarPredSit.Avar_PredSit.P10_Ns:
                case AvarPredSit.Avar_PredSit.P11_Ns:
                case AvarPredSit.Avar_PredSit.P12_Ns:
                case AvarPredSit.Avar_PredSit.P13_Ns:
                case AvarPredSit.Avar_PredSit.P14_Ns:
                case AvarPredSit.Avar_PredSit.P15_Ns:
                case AvarPredSit.Avar_PredSit.P16_Ns:
                    {
                        // The same slot check as for the T types, again using the offset from
                        // T1_Ns.
                        if (m_MbAnalogParams._Params[type - (int)AvarPredSit.Avar_PredSit.T1_Ns]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
                            return 1;
                        else return 0;
                    }
                case AvarPredSit.Avar_PredSit.NsACP_MUTE:
                case AvarPredSit.Avar_PredSit.NsKsKalibr:
                case AvarPredSit.Avar_PredSit.NsKsNastr:
                    {
                        // Enabled unconditionally.
                        return 1;
                    }
                // Any value outside the listed types throws a UserException that includes the
                // numeric type.
                default: throw new UserException(String.Format("Необрабатываемый тип авар./пред. ситуации (тип {0})", type), _Services);
            }
        }

        /// <summary>
        /// выборка бита разрешения по наличию датчика соответствующего типа
        /// </summary>
        /// <param name="type">тип авар./пред. ситуации</param>
        /// <returns>значение бита</returns>
        public byte GetEnableBit4SensorDp(int type)
        {
            // Indexed by the raw situation type. The sensor counts as present when its _DpNZ is
            // anything other than NO_SENS.
            if (m_SensorDp._Vals[type]._DpNZ != REG.TKontType.NO_SENS)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// выборка бита разрешения по наличию соответствующего аналогового параметра
        /// </summary>
        /// <param name="analogType">тип аналогового параметра</param>
        /// <returns>значение бита</returns>
        public byte GetEnableBit4AnalogParam(MbAnalogParams.TLongType analogType)
        {
            // Uses the same first-match search over _UsedParamsCnt slots as
            // GetOpcValueByItem4AnalogValues, so the enable bit agrees with that method's
            // BAD_SENSOR_CFG checks.
            int ind = -1;
            for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
            {
                if (m_MbAnalogParams._Params[i]._LongType == analogType)
                {
                    ind = i;
                    break;
                }
            }
            if (ind == -1)
                return 0;

            if (m_MbAnalogParams._Params[ind]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                return 0;

            return 1;
        }

        /// <summary>
        /// Fills the attributes that GetOpcValueByItem4AvarPredSit reads later. The kind is either
        /// "BitArray_N" for a whole 32-bit word or one of the situation names in
        /// AvarPredSit._strTypes.
        /// </summary>
        public void ParseAvarPredSit(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType, bool IsPredAvarSituations)
        {
            // A fresh instance is created only to get its table of situation names.
            AvarPredSit avarPredSit = new AvarPredSit();

            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.AVAR_PRED_SIT;

            // получить период изменения значения
            IProperty pr = ((IOptions)item._options).Properties.Find("Interval");
            // Interval is optional; when the property is missing, _Interval keeps its previous
            // value. When present, its value is cast directly to TimeSpan.
            if (pr != null)
            {
                iAttr._Interval = (TimeSpan)pr.Value;
            }

            //определить тип параметра
            int iPos = -1;

            // This must be set before the BitArray branch returns early, so that word items also
            // read the correct buffer.
            iAttr._TempGraphNo = (IsPredAvarSituations) ? 1 : 0;
            if (kind.StartsWith("BitArray"))
            {
                iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
                kind = kind.Replace("BitArray_", "");
                // The number after "BitArray_" is 1-based; for example, "BitArray_5" stores index
                // 4. A missing underscore or a non-numeric suffix makes int.Parse throw a
                // FormatException, which is not wrapped here.
                iAttr._NsRegInd = (int.Parse(kind) - 1);
                return;
            }

            // Names are compared exactly up to the SizeAwar_PredSit count, and the matching
            // position becomes the enum value, so _strTypes must be listed in enum order.
            for (int i = 0; i < (int)AvarPredSit.Avar_PredSit.SizeAwar_PredSit; i++)
            {
                if (kind == avarPredSit._strTypes[i]) //т.е.нашли
                {
                    iPos = i;
                    break;
                }
            }

            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента НС {0}", item._options.Kind), _Services);
            }

            iAttr._AvarPredSitType = (AvarPredSit.Avar_PredSit)iPos;
        }

        /// <summary>
        /// Expects a kind of the form "&lt;regulator&gt;_&lt;code&gt;"; for example, "RtpGL_o"
        /// splits into regulator "RtpGL" and code "o".
        /// </summary>
        public void ParseSostInpReg(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            AvarPredSit avarPredSit = new AvarPredSit();

            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_REG;

            // получить период изменения значения
            IProperty pr = ((IOptions)item._options).Properties.Find("Interval");
            if (pr != null)
            {
                iAttr._Interval = (TimeSpan)pr.Value;
            }

            // Splits at the first underscore only, so any later underscores stay in the code part,
            // which then fails the o/s/z switch.
            int iPos = kind.IndexOf("_", 0);
            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}", item._options.Kind), _Services);
            }
            string reg = kind.Substring(0, iPos);
            string code = kind.Substring(iPos + 1);

            //определить тип регулятора
            REG reg2 = new REG(_Services);
            // The regulator's position in REG._RegulTypes is cast to TRegPurpose, so that table's
            // order must match the enum's order.
            iPos = GetRegulIndByRegulType(reg);
            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
            }
            iAttr._RegPurpose = (REG.TRegPurpose)iPos;

            // The codes o, s and z map to the OPEN, MITT and CLOSE states; any other code is
            // rejected.
            switch (code)
            {
                case "o":
                    iAttr._RegSost = REG.TRegSost.OPEN;
                    break;
                case "s":
                    iAttr._RegSost = REG.TRegSost.MITT;
                    break;
                case "z":
                    iAttr._RegSost = REG.TRegSost.CLOSE;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services);
            }
        }

        public OpcValue GetOpcValueByItem4SostInpReg(ItemAttributesSk601 iAttr)
        {
            ByteValuesArray SostInp2S = null;
            DateTime dt = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    SostInp2S = _CurrentRecord.m_SostInpS;
                    break;
                default: throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // While data is unknown or the link is down, the method returns false marked
            // UNCERTAIN_INIT_VALUE.
            if ((SostInp2S._IsUnknown) || (_connectionStatus == 0)) return new OpcValue(false, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);

            try
            {
                // Finds the configured regulator whose NomerReg equals the purpose; a regulator
                // that is not configured gives BAD_SENSOR_CFG.
                int iKontNoInd = GetRegulIndByPurpose(iAttr._RegPurpose);
                if (iKontNoInd == -1) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);
                // A NomerKont of 24 on the regulator entry is reported as a configuration problem
                // rather than read.
                if (m_Regs._Regs[iKontNoInd].NomerKont == 24) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);

                bool bValue = false;
                int iKontNo = 0;
                REG.TKontType NZ = REG.TKontType.NO_SENS;
                // Each state has its own contact number and its own NZ type in the regulator
                // entry, and the pair is chosen here.
                switch (iAttr._RegSost)
                {
                    case REG.TRegSost.OPEN:
                        iKontNo = m_Regs._Regs[iKontNoInd].NomerKontDpOp;
                        NZ = m_Regs._Regs[iKontNoInd].DpNZ_O;
                        break;
                    case REG.TRegSost.MITT:
                        iKontNo = m_Regs._Regs[iKontNoInd].NomerKontDpS;
                        NZ = m_Regs._Regs[iKontNoInd].DpNZ_S;
                        break;
                    case REG.TRegSost.CLOSE:
                        iKontNo = m_Regs._Regs[iKontNoInd].NomerKontDpCl;
                        NZ = m_Regs._Regs[iKontNoInd].DpNZ_Z;
                        break;
                    default:
                        throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", iAttr._DriverItem._options.Kind), _Services);
                }

                // A contact number of 32 for the chosen state is likewise reported as
                // BAD_SENSOR_CFG.
                if (iKontNo == 32) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);
                // The contact number is the bit position in the input-state buffer, and the NZ
                // type can invert it.
                bValue = GetSostKontByNZ(SostInp2S._Vals, iKontNo, NZ);

                return new OpcValue(bValue, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        public bool GetSostKontByNZ(byte[] buffer, int KontNo, REG.TKontType Nz)
        {
            // The contact bit is read MSB-first with no mirroring, giving 0 or 1.
            byte sost = (byte)(GetBit(buffer, KontNo, false) ? 1 : 0);
            // XOR with the NZ type's numeric value: 0 passes the bit through, and 1 inverts it, so
            // a set bit with Nz equal to 1 yields false.
            sost ^= (byte)Nz;
            if (sost > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Accepts either "BitArray_N" for a whole word, marked by SizeLR, or one of the six fixed
        /// "&lt;regulator&gt;_&lt;code&gt;" names listed below.
        /// </summary>
        public void ParseNsReg(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType, bool IsPredAvarSituations)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.NS_REG;
            // Selects the main NS buffer (0) or the one in m_PredAvarSituations (1), as read by
            // GetOpcValueByItem4NsReg.
            iAttr._TempGraphNo = (IsPredAvarSituations) ? 1 : 0;

            // получить период изменения значения
            IProperty pr = ((IOptions)item._options).Properties.Find("Interval");
            if (pr != null)
            {
                iAttr._Interval = (TimeSpan)pr.Value;
            }
            if (kind.StartsWith("BitArray"))
            {
                iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
                kind = kind.Replace("BitArray_", "");
                // As in ParseAvarPredSit, N is 1-based, so "BitArray_1" gives word index 0.
                iAttr._NsRegInd = (int.Parse(kind) - 1);
                return;
            }

            int iPos = kind.IndexOf("_", 0);
            int j;
            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента НС регулятора {0}", item._options.Kind), _Services);
            }
            string reg = kind.Substring(0, iPos);
            string code = kind.Substring(iPos + 1);

            //определить тип регулятора
            REG reg2 = new REG(_Services);
            // The regulator type and code are validated first, so these errors take precedence
            // over the fixed-name check below.
            iPos = GetRegulIndByRegulType(reg);
            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
            }
            iAttr._RegPurpose = (REG.TRegPurpose)iPos;

            switch (code)
            {
                case "o":
                    iAttr._RegSost = REG.TRegSost.OPEN;
                    break;
                case "s":
                    iAttr._RegSost = REG.TRegSost.MITT;
                    break;
                case "z":
                    iAttr._RegSost = REG.TRegSost.CLOSE;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services);
            }

            // Only these six names are accepted, even if the regulator type and code were valid
            // above.
            string[] strTypes2 =
            {
                "RtpGL_o", "RtpGL_z", "RtpGL_s",
                "RwzGL_o", "RwzGL_z", "RwzGL_s"
            };
            iPos = -1;
            // The position of the name in this array becomes the bit number; for example,
            // "RwzGL_z" gives 4.
            for (j = 0; j < strTypes2.GetLength(0); j++)
            {
                if (kind == strTypes2[j]) //т.е.нашли
                {
                    iPos = j;
                    break;
                }
            }

            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип Регулятора (2) {0}", item._options.Kind), _Services);
            }

            iAttr._NsRegInd = iPos;
        }

        public OpcValue GetOpcValueByItem4NsReg(ItemAttributesSk601 iAttr)
        {
            ByteValuesArray NsReg2B = null;
            DateTime dt = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    // _TempGraphNo, set in ParseNsReg, decides whether the main NS buffer or the
                    // copy in m_PredAvarSituations is read.
                    if (iAttr._TempGraphNo == 0)
                        NsReg2B = _CurrentRecord.m_NsReg;
                    else
                        NsReg2B = _CurrentRecord.m_PredAvarSituations.m_NsReg;
                    break;
                default: throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // The placeholder matches the item's data type: integer 0 for word items (SizeLR) and
            // false for bit items.
            if ((NsReg2B._IsUnknown) || (_connectionStatus == 0))
            {
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                    return new OpcValue(0, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
            }

            try
            {
                // Word items skip the regulator lookup and read a 4-byte word at _NsRegInd*4.
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                {
                    int value = BitConverter.ToInt32(NsReg2B._Vals, iAttr._NsRegInd * 4);
                    // вернуть значение
                    return new OpcValue(value, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
                }

                // A bit item reads a value only when its regulator is configured and its NomerKont
                // is not 24.
                int iKontNoInd = GetRegulIndByPurpose(iAttr._RegPurpose);
                if (iKontNoInd == -1) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);
                if (m_Regs._Regs[iKontNoInd].NomerKont == 24) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);

                // Reads the bit from ParseNsReg's fixed-name table; for example, index 4 is byte 0
                // with mask 0x08.
                bool value2 = GetBit(NsReg2B._Vals, iAttr._NsRegInd, false);
                // вернуть значение
                return new OpcValue(value2, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Scans only the first _UsedParamsCnt regulator entries and returns the first whose
        /// NomerReg equals the purpose's byte value, or -1 if none matches.
        /// </summary>
        public int GetRegulIndByPurpose(REG.TRegPurpose purpose)
        {
            int ret = -1;
            for (int i = 0; i < m_Regs._UsedParamsCnt; i++)
            {
                if (m_Regs._Regs[i].NomerReg == (byte)purpose)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        public int GetRegulIndByRegulType(string type)
        {
            // A new REG is built on each call only to reach its _RegulTypes table.
            REG reg2 = new REG(_Services);
            int ret = -1;

            // The comparison is exact and case-sensitive; the returned position is cast to
            // TRegPurpose by its callers, and -1 means the name is unknown.
            for (int j = 0; j < reg2._RegulTypes.GetLength(0); j++)
            {
                if (type == reg2._RegulTypes[j])
                {
                    ret = j;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Accepts either "BitArray_N" for a whole word, marked by SizeLI, or one of the names in
        /// IM.IMStrKinds, whose position becomes the IMKinds value.
        /// </summary>
        public void ParseSostIM(DriverItem item, ItemAttributesSk601 iAttr, string kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SOST_IM;

            // получить период изменения значения
            IProperty pr = ((IOptions)item._options).Properties.Find("Interval");
            if (pr != null)
            {
                iAttr._Interval = (TimeSpan)pr.Value;
            }
            if (kind.StartsWith("BitArray"))
            {
                iAttr._IMKind = IM.IMKinds.SizeLI;
                kind = kind.Replace("BitArray_", "");
                // N is 1-based, so "BitArray_2" reads the word at bytes 4 to 7.
                iAttr._NsRegInd = (int.Parse(kind) - 1);
                return;
            }

            IM im2 = new IM(_Services);
            int iPos = -1;

            // Names are matched exactly, so IMStrKinds must be ordered like the IMKinds enum.
            for (int i = 0; i < im2.IMStrKinds.GetLength(0); i++)
            {
                if (kind == im2.IMStrKinds[i]) //т.е.нашли
                {
                    iPos = i;
                    break;
                }
            }

            if (iPos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние ИМ {0}", item._options.Kind), _Services);
            }

            iAttr._IMKind = (IM.IMKinds)iPos;
        }

        public OpcValue GetOpcValueByItem4SostIM(ItemAttributesSk601 iAttr)
        {
            ByteValuesArray SostIM2B = null;
            DateTime dt = DateTime.Now;

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    SostIM2B = _CurrentRecord.m_SostIm;
                    break;
                default: throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // The placeholder is integer 0 for word items (SizeLI) and false for bit items.
            if ((SostIM2B._IsUnknown) || (_connectionStatus == 0))
            {
                if (iAttr._IMKind == IM.IMKinds.SizeLI)
                    return new OpcValue(0, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.UNCERTAIN_INIT_VALUE, DateTime.Now);
            }

            try
            {
                // Word items read 4 bytes at _NsRegInd*4 and skip the configuration check.
                if (iAttr._IMKind == IM.IMKinds.SizeLI)
                {
                    int value = BitConverter.ToInt32(SostIM2B._Vals, iAttr._NsRegInd * 4);
                    // вернуть значение
                    return new OpcValue(value, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
                }

                // The IM configuration entry is indexed by the kind's enum value, and a _NomerKont
                // of 24 is reported as BAD_SENSOR_CFG.
                if (m_IM._Vals[(int)iAttr._IMKind]._NomerKont == 24) return new OpcValue(false, OpcQuality.BAD_SENSOR_CFG, DateTime.Now);

                // The kind's enum value is also its bit number in the IM state buffer, read
                // MSB-first.
                bool value2 = GetBit(SostIM2B._Vals, (int)iAttr._IMKind, false);
                // вернуть значение
                return new OpcValue(value2, OpcQuality.GOOD_NONSPECIFIC, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }
    }
}
