/*
 * Turns driver items of an SK124 station into OPC values, and parses item names into the
 * attributes those reads depend on. GetOpcValueByItem first lets the base class handle connection
 * items, then dispatches on the item's _bigSourceName to a reader for each data group. The readers
 * here take values from _CurrentRecord, report NotConnected when a block is unknown or
 * _connectionStatus is 0, and wrap any failure in a UserException. The Parse methods fill
 * _ArchType, _bigSourceName, _Interval, _TempGraphNo, _NsRegInd, _RegPurpose and _RegSost, which
 * the readers use. Bit helpers count bits from the most significant bit of each byte, and the
 * enable-bit helpers decide from station configuration (m_MbAnalogParams, m_SensorDp, m_Regs,
 * m_System) whether a situation exists at all.
 */
using System;
using Torleria.OPC.Server;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    internal partial class SK124Device_V5_3 : MitetroDevice
    {
        //------------------------------------------------
        // Форматирование OPC-значения по item-у
        //------------------------------------------------
        public override OpcValue GetOpcValueByItem(DriverItem item)
        {
             // A null item is rejected up front with a UserException, since everything below
             // dereferences item.
             if (item == null)
             {
                  throw new UserException("Недопустимое значение параметра!", _Services);
             }

             ItemAttributesSk124_V5_3 iAttr = null;

             // пробуем проинициализировать соединение
             OpcValue rv = base.GetOpcValueByItem4Connection(item);

             // A non-null result from the base connection helper is returned unchanged; only when
             // it gives null is the item treated as a data item whose attributes are needed.
             if (rv != null)
             {
                 return rv;
             }

             // The explicit cast throws InvalidCastException if _iAttr holds another attributes
             // type; a null _iAttr passes the cast and is caught by the check below.
             iAttr = (ItemAttributesSk124_V5_3)item._iAttr;

             if (iAttr == null)
             {
                  throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), _Services);
             }

             // Dispatch on the data group chosen when the item name was parsed. Each case hands
             // the typed attributes to the matching reader, and any group without a case falls to
             // the default and throws.
             switch (iAttr._bigSourceName)
             {
                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DATE_TIME:
                    return GetOpcValueByItem4DateTime(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.ANALOG_VALUE:
                    return GetOpcValueByItem4AnalogValues(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    return GetOpcValueByItem4AvarPredSit(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_REG:
                    return GetOpcValueByItem4SostInpReg(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NS_REG:
                    return GetOpcValueByItem4NsReg(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_IM:
                    return GetOpcValueByItem4SostIM(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SYSTEM_SOST:
                    return GetOpcValueByItem4SystemSost(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                    return GetOpcValueByItem4NomerBlockZ(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_OUT:
                    return GetOpcValueByItem4SostOut(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_S:
                    return GetOpcValueByItem4SostInpS(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_REG:
                    return GetOpcValueByItem4SostReg(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY:
                    return GetOpcValueByItem4Display(iAttr);


                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                    return GetOpcValueByItem4AnalogSensors(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_REGULATORS:
                    return GetOpcValueByItem4Regulators(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
                    return GetOpcValueByItem4SensorDp(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SYSTEM:
                    return GetOpcValueByItem4System(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_IM:
                    return GetOpcValueByItem4IM(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_USTAVKI:
                    return GetOpcValueByItem4Ustavki(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_BAZA_C:
                    return GetOpcValueByItem4BazaC(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                    return GetOpcValueByItem4TempGraphik(iAttr);

                case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK:
                    return GetOpcValueByItem4DayGraphik(iAttr);

                default:
                    throw new UserException(string.Format("Необрабатываемый тип данных (элемент {0})", item._options.Kind), _Services);
             }
        }

        //-------------------------------------------------------------------------------------------
        // Чтение показаний станции
        //-------------------------------------------------------------------------------------------
        public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk124_V5_3 iAttr)
        {
            AnalogValuesArray analogValues = null;
            int i;
            OpcValue rv;

            // dt is taken once on entry and stamps the Good and BadOutOfService results; the
            // NotConnected result takes a fresh time instead.
            DateTime dt = System.DateTime.Now;
            ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType = iAttr._ArchType;

            // Only the current record is served; every other archive type throws, so the item must
            // have been parsed with CURRENT.
            if (archType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            {
                analogValues = _CurrentRecord.m_AnalogValues;
            }
            else
            {
                throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // An unknown analog block or a connection status of 0 gives a 0.0 value with
            // NotConnected quality instead of a read from the block.
            if (analogValues._IsUnknown || (_connectionStatus == 0))
            {
                return new OpcValue(0d, OpcQuality.NotConnected, System.DateTime.Now);
            }

            try
            {
                i = -1;

                // Find the first slot among the _UsedParamsCnt configured parameters whose long
                // type matches the item. The slot index i is used only for the configuration
                // checks, not for reading the value.
                if (iAttr._AnalogValLongType != MbAnalogParams.TLongType.SizeWork)
                {
                    for (int j = 0; j < m_MbAnalogParams._UsedParamsCnt; j++)
                    {
                        if (m_MbAnalogParams._Params[j]._LongType == iAttr._AnalogValLongType)
                        {
                            i = j;
                            break;
                        }
                    }
                }
                else
                {
                    // SizeWork skips the search and uses the fixed slot named in the comment; for
                    // it the NO_PARAM check below is also skipped.
                    i = 15; // "Р вх. с сервера"
                }

                // A long type that is not configured in the station yields 0.0 with
                // BadOutOfService.
                if (i == -1)
                {
                    return new OpcValue(0d, OpcQuality.BadOutOfService, dt);
                }

                // A slot that exists but is marked NO_PARAM is likewise reported out of service.
                if ((m_MbAnalogParams._Params[i]._ShortType == MbAnalogParams.TShortType.NO_PARAM) && (iAttr._AnalogValLongType != MbAnalogParams.TLongType.SizeWork))
                {
                     return new OpcValue(0d, OpcQuality.BadOutOfService, dt);
                }

                // The value is indexed by the numeric long type, not by slot i: a long type whose
                // value is 4, found in slot 2, still reads _Vals[4].
                rv = new OpcValue(analogValues._Vals[(int)iAttr._AnalogValLongType], OpcQuality.Good, dt);
            }
            catch(Exception ex)
            {
                // Any failure, such as an index outside _Params or _Vals, is rethrown as a
                // UserException that carries only the original message.
                throw new UserException(ex.Message, _Services);
            }

            return rv;
        }

        //-------------------------------------------------------------------------------------------
        // Чтение предуправленских ситуаций
        //-------------------------------------------------------------------------------------------
        public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk124_V5_3 iAttr)
        {
             ByteValuesArray avarPredSitsArray = null;
             ByteValuesArray avarPredSitsEnablesArray = null;

             DateTime dt = System.DateTime.Now;
             ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType = iAttr._ArchType;

             if (archType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
             {
                // _TempGraphNo, set by ParseAvarPredSit from IsPredAvarSituations, selects the
                // source. 0 reads the record's own situation block and any other value reads the
                // one inside m_PredAvarSituations. Value bits and enable bits always come from the
                // same block.
                if (iAttr._TempGraphNo == 0)
                {
                  avarPredSitsArray = _CurrentRecord.m_AvarPredSitsArray._ByteArray;
                  avarPredSitsEnablesArray = _CurrentRecord.m_AvarPredSitsArray._BitsEnable;
                }
                else
                {
                  avarPredSitsArray = _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._ByteArray;
                  avarPredSitsEnablesArray = _CurrentRecord.m_PredAvarSituations.m_AvarPredSitsArray._BitsEnable;
                }
             }
             else
             {
                throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
             }
             
             // When the block is unknown or the link is down, the NotConnected value keeps the
             // item's type: an integer 0 for whole-word items and false for single-flag items.
             if (avarPredSitsArray._IsUnknown || (_connectionStatus == 0))
             {
                if(iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                  return new OpcValue(0, OpcQuality.NotConnected, System.DateTime.Now);
                else
                  return new OpcValue(false, OpcQuality.NotConnected, System.DateTime.Now);
             }

             try 
             {
                 OpcValue rv;

                  // SizeAwar_PredSit marks a BitArray_N item. The four bytes at offset _NsRegInd*4
                  // are read as one Int32 with BitConverter, in the machine's byte order. For
                  // BitArray_3, _NsRegInd is 2 and bytes 8 to 11 are read.
                  if(iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                     rv = new OpcValue(BitConverter.ToInt32(avarPredSitsArray._Vals, iAttr._NsRegInd * 4), OpcQuality.Good, System.DateTime.Now);
				  else
                  {
                     // A single-flag item uses its enum value as the bit number in the value
                     // bytes. The same bit in the enable bytes sets the quality: the flag is still
                     // returned, but with BadOutOfService when its enable bit is clear.
                     bool f = GetBit(avarPredSitsArray._Vals, (int)iAttr._AvarPredSitType, false);
                     OpcQuality q = (GetBit(avarPredSitsEnablesArray._Vals, (int)iAttr._AvarPredSitType, false)) ? OpcQuality.Good : OpcQuality.BadOutOfService;

                     rv = new OpcValue(f, q, System.DateTime.Now);
                  }

                  return rv;
             } 
             catch(Exception ex) 
             {
                  // Errors such as reading past the end of _Vals surface as a UserException with
                  // the original message.
                  throw new UserException(ex.Message, _Services);
             }
        }

        //-----------------------------------------------------------------------------------
        // Возвращает статус бита
        //-----------------------------------------------------------------------------------
        public bool GetBit(byte[] buffer, int NomerBit, bool IsSostOut)
        {
            // For IsSostOut, only bits 0 to 7 are mirrored (bit 0 becomes 7, bit 2 becomes 5), so
            // numbering within the first byte starts at the least significant bit. Bits from 8 up
            // are left unchanged.
            if (IsSostOut)
            {
                NomerBit = (NomerBit < 8) ? (7 - NomerBit) : NomerBit;
            }

            // Bits are counted from the most significant bit of each byte: bit 10 gives mask 128
            // >> 2 = 0x20 in byte 10 / 8 = 1. A bit number past the buffer end makes the indexing
            // throw IndexOutOfRangeException.
            byte NumberByte = (byte)(128 >> (NomerBit % 8));

            byte var = buffer[NomerBit / 8];

            if ((var & NumberByte) != 0)
            {
                return true; //Был взведен
            }

            return false; //Сброшен
        }

        //-----------------------------------------------------------------------------------
        // Устанавливает/сбрасывает бит
        //-----------------------------------------------------------------------------------
        void PutBit(byte[] buffer, int NomerBit, byte Var, bool IsSostOut)
        {
            // Uses the same numbering as GetBit, including the first-byte mirroring for IsSostOut,
            // so a bit written here reads back through GetBit with the same arguments.
            if (IsSostOut)
            {
                NomerBit = (NomerBit < 8) ? (7 - NomerBit) : NomerBit;
            }

            byte NumberByte = (byte)(128 >> NomerBit % 8);

            // Any nonzero Var sets the bit; only 0 clears it.
            if (Var > 0)
            {
                buffer[(NomerBit / 8)] |= NumberByte; //Установка бита
            }
            else
            {
                // ~(~b | mask) equals b & ~mask and clears only the target bit: with b = 0xFF and
                // mask 0x20 the byte becomes 0xDF. The cast back to byte drops the high bits that
                // ~ produces on the int.
                buffer[(NomerBit / 8)] = (byte)~(~buffer[(NomerBit / 8)] | NumberByte); //Сброс бита
            }
        }

        //--------------------------------------------------------
        // Наличие бита наличия авар./пред. ситуации
        //--------------------------------------------------------
        //enAvar_PredSit_Enable
        public byte GetEnableBit4AvarPredSit(int type)
        {
              // Maps a situation number to 1 when station configuration says the situation exists
              // and to 0 when it does not. The int is cast to the enum without a check, so a
              // number with no case reaches the default and throws.
              AvarPredSit.Avar_PredSit pred_sit = (AvarPredSit.Avar_PredSit)type;

              switch (pred_sit)
              {
                   //~~~~~~~~~~~~~~~~~~~~
                   // Датчики расхода
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.Fz:
                   case AvarPredSit.Avar_PredSit.Fg:

                   // Авария по максимальному перепаду давления

                   case AvarPredSit.Avar_PredSit.PgrMax:

                   // При включенном виде отопления ограничение по минимуму, 
                   // закрыть клапан учета подпитки при аварии по максимальному расходу в подающем или обратном трубопроводе
                   case AvarPredSit.Avar_PredSit.Pog_an:

                   // Установка предельного перепада давления по отопительному балансу
                   case AvarPredSit.Avar_PredSit.UstGor:

                   // Задание количества спитых импульсов давлений P1, P2 по диапазону
                   case AvarPredSit.Avar_PredSit.DS:

                   // Количество спитых импульсов перепада давления в подающем трубопроводе
                   case AvarPredSit.Avar_PredSit.NSpitD:

                   // Авария по перепаду давления
                   case AvarPredSit.Avar_PredSit.Pgr:

                   // Сенсор загрязнения фильтра 
                   case AvarPredSit.Avar_PredSit.SensGk:

                       // The flow-sensor group passes the raw situation number on as the index
                       // into m_SensorDp._Vals, so these enum values also serve as sensor
                       // positions.
                       return (GetEnableBit4SensorDp(type));

                   //~~~~~~~~~~~~~~~~~~~~
                   // Tп.в
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.SizeLSensDp:
                   case AvarPredSit.Avar_PredSit.TpW_aN:
                   case AvarPredSit.Avar_PredSit.TpW_pW:
                   case AvarPredSit.Avar_PredSit.TpW_pN:

                       // A threshold group for an analog measurement is enabled only when that
                       // long type is among the configured analog parameters and is not marked
                       // NO_PARAM.
                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TpW));

                   //~~~~~~~~~~~~~~~~~~~~
                   // Tо.в
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.ToW_aW:
                   case AvarPredSit.Avar_PredSit.ToW_aN:
                   case AvarPredSit.Avar_PredSit.ToW_pW:
                   case AvarPredSit.Avar_PredSit.ToW_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.ToW));

                   //~~~~~~~~~~~~~~~~~~~~
                   // TУ.г
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.TUg_aW:
                   case AvarPredSit.Avar_PredSit.TUg_aN:
                   case AvarPredSit.Avar_PredSit.TUg_pW:
                   case AvarPredSit.Avar_PredSit.TUg_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TUg));

                   //~~~~~~~~~~~~~~~~~~~~
                   // TMAS
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.TMas_aW:
                   case AvarPredSit.Avar_PredSit.TMas_aN:
                   case AvarPredSit.Avar_PredSit.TMas_pW:
                   case AvarPredSit.Avar_PredSit.TMas_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.TMas));

                   //~~~~~~~~~~~~~~~~~~~~
                   //PpW
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.PpW_aW:
                   case AvarPredSit.Avar_PredSit.PpW_aN:
                   case AvarPredSit.Avar_PredSit.PpW_pW:
                   case AvarPredSit.Avar_PredSit.PpW_pN:

                       // QntT and PpW share the value 4, so this is the supply-water pressure
                       // parameter.
                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.QntT));

                   //~~~~~~~~~~~~~~~~~~~~
                   //ParW
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.ParW_aW:
                   case AvarPredSit.Avar_PredSit.ParW_aN:
                   case AvarPredSit.Avar_PredSit.ParW_pW:
                   case AvarPredSit.Avar_PredSit.ParW_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.Ppar));

                   //~~~~~~~~~~~~~~~~~~~~
                   //PWosd
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.PWosd_aW:
                   case AvarPredSit.Avar_PredSit.PWosd_aN:
                   case AvarPredSit.Avar_PredSit.PWosd_pW:
                   case AvarPredSit.Avar_PredSit.PWosd_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PWosd));

                   //~~~~~~~~~~~~~~~~~~~~
                   //PMas
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.PMas_aW:
                   case AvarPredSit.Avar_PredSit.PMas_aN:
                   case AvarPredSit.Avar_PredSit.PMas_pW:
                   case AvarPredSit.Avar_PredSit.PMas_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PMas));

                   //~~~~~~~~~~~~~~~~~~~~
                   //PGas
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.PGas_aW:
                   case AvarPredSit.Avar_PredSit.PGas_aN:
                   case AvarPredSit.Avar_PredSit.PGas_pW:
                   case AvarPredSit.Avar_PredSit.PGas_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PGas));

                   //~~~~~~~~~~~~~~~~~~~~
                   //PTopka
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.PTopka_aW:
                   case AvarPredSit.Avar_PredSit.PTopka_aN:
                   case AvarPredSit.Avar_PredSit.PTopka_pW:
                   case AvarPredSit.Avar_PredSit.PTopka_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.PTopka));

                   //~~~~~~~~~~~~~~~~~~~~
                   //Hb
                   //~~~~~~~~~~~~~~~~~~~~
                   case AvarPredSit.Avar_PredSit.Hb_aW:
                   case AvarPredSit.Avar_PredSit.Hb_aN:
                   case AvarPredSit.Avar_PredSit.Hb_pW:
                   case AvarPredSit.Avar_PredSit.Hb_pN:

                      // Hb situations are always reported as absent, whatever the configuration.
                      return(0);

                  //~~~~~~~~~~~~~~~~~~~~
                  // O2
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.O2_aW:
                  case AvarPredSit.Avar_PredSit.O2_aN:
                  case AvarPredSit.Avar_PredSit.O2_pW:
                  case AvarPredSit.Avar_PredSit.O2_pN:

                       return(GetEnableBit4AnalogParam(MbAnalogParams.TLongType.O2));

                  //~~~~~~~~~~~~~~~~~~~~
                  // CO
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.CO_aW:
                  case AvarPredSit.Avar_PredSit.CO_aN:
                  case AvarPredSit.Avar_PredSit.CO_pW:
                  case AvarPredSit.Avar_PredSit.CO_pN:

                       return (GetEnableBit4AnalogParam(MbAnalogParams.TLongType.CO));

                  //~~~~~~~~~~~~~~~~~~~~
                  // Q
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.Q_aW:
                  case AvarPredSit.Avar_PredSit.Q_aN:
                  case AvarPredSit.Avar_PredSit.Q_pW:
                  case AvarPredSit.Avar_PredSit.Q_pN:

                      // Q situations are likewise always absent.
                      return(0);

                  //~~~~~~~~~~~~~~~~~~~~
                  // Верхняя область настроек
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.SizeNastrWork:

                       // SizeNastrWork is always reported present.
                       return(1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР Ns
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.NsPit_P:
                  case AvarPredSit.Avar_PredSit.NsHour:
                  case AvarPredSit.Avar_PredSit.NsFlash:
                  case AvarPredSit.Avar_PredSit.NsACP:

                      // These four Ns situations are always present.
                      return(1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР по Т1 - Т8
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.T1_Ns:
                  case AvarPredSit.Avar_PredSit.T2_Ns:
                  case AvarPredSit.Avar_PredSit.T3_Ns:
                  case AvarPredSit.Avar_PredSit.T4_Ns:

                      // The analog slot is found by subtracting 70 from the situation number, so
                      // these enum values must stay 70 above their slot in _Params. A slot whose
                      // numeric short type is 0 counts as absent.
                      return (byte) ( ((int)m_MbAnalogParams._Params[type - 70]._ShortType == 0) ? 0 : 1);
                        
                  case AvarPredSit.Avar_PredSit.T5_Ns:
                  case AvarPredSit.Avar_PredSit.T6_Ns:
                  case AvarPredSit.Avar_PredSit.T7_Ns:
                  case AvarPredSit.Avar_PredSit.T8_Ns:

                      // T5 to T8 are always absent.
                      return(0);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР по P1 - Р5
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.P1_Ns:
                  case AvarPredSit.Avar_PredSit.P2_Ns:
                  case AvarPredSit.Avar_PredSit.P3_Ns:
                  case AvarPredSit.Avar_PredSit.P4_Ns:
                  case AvarPredSit.Avar_PredSit.P5_Ns:

                      // P1 to P5 exist only when m_System._Opressovka equals 2; any other value
                      // gives 0.
                      return (byte)((m_System._Opressovka != 2) ? 0 : 1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР по Р6 - Р8
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.P6_Ns:
                  case AvarPredSit.Avar_PredSit.P7_Ns:
                  case AvarPredSit.Avar_PredSit.P8_Ns:

                      // P6 to P8 are always absent.
                      return(0);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР по Р9 - Р16
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.P9_Ns:
                  case AvarPredSit.Avar_PredSit.P10_Ns:
                  case AvarPredSit.Avar_PredSit.P11_Ns:
                  case AvarPredSit.Avar_PredSit.P12_Ns:
                  case AvarPredSit.Avar_PredSit.P13_Ns:
                  case AvarPredSit.Avar_PredSit.P14_Ns:
                  case AvarPredSit.Avar_PredSit.P15_Ns:
                  case AvarPredSit.Avar_PredSit.P16_Ns:

                      // Same offset rule as T1 to T4: the situation number minus 70 indexes
                      // _Params, so P9 to P16 read later slots of the same array.
                      return (byte)(((int)m_MbAnalogParams._Params[type - 70]._ShortType == 0) ? 0 : 1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР по сети
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.FaultNet:

                       // The network fault is always present, and so is the NsACP_MUTE case below.
                       return(1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // АВР 30 В
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.NsACP_MUTE:

                       return(1);

                  //~~~~~~~~~~~~~~~~~~~~
                  // Калибровка-Настройка 
                  //~~~~~~~~~~~~~~~~~~~~
                  case AvarPredSit.Avar_PredSit.NsKsKalibr:
                  case AvarPredSit.Avar_PredSit.NsKsNastr:

                       // Calibration and setup situations exist only from software version 80 up;
                       // below that they are absent.
                       return(_SoftwareVersion < 80 ? (byte)0 : (byte)1);

                   // Any situation number without a case ends here with a UserException naming the
                   // number.
                   default: throw new UserException(string.Format("Необрабатываемый тип авар./пред. ситуации (тип {0})", type), _Services);
              }
        }

              //-----------------------------------------------------------------------
              // Наличие датчиков расходов
              //-----------------------------------------------------------------------
              public byte GetEnableBit4SensorDp(int type)
              {
                   // Uses the situation number directly as the index into m_SensorDp._Vals. A
                   // sensor whose _DpNZ is NO_SENS counts as absent (0) and any other contact type
                   // as present (1); a number beyond the array throws.
                   return (byte) ( (m_SensorDp._Vals[type]._DpNZ == REG.TKontType.NO_SENS) ? 0 : 1);
              }

              //-----------------------------------------------------------------------
              // Наличие аналоговых параметров
              //-----------------------------------------------------------------------
              public byte GetEnableBit4AnalogParam(MbAnalogParams.TLongType analogType)
              {
                   //---------------------
                   int itpw = -1; //индекс в MbAnalogParams
                   // Linear search over the configured parameters only, the first _UsedParamsCnt
                   // slots. The first matching long type wins, which is the same search
                   // GetOpcValueByItem4AnalogValues performs.
                   for (int i = 0; i < m_MbAnalogParams._UsedParamsCnt; i++)
                   {
                        if (m_MbAnalogParams._Params[i]._LongType == analogType)
                        {
                             itpw = i;
                             break;
                        }
                   }

                   // A long type that is not found at all gives 0, the same result as an unused
                   // one.
                   if (itpw == -1)
                   {
                        return (byte)0; // Вроде, так быть не должно даже
                   }

                   if ((m_MbAnalogParams._Params[itpw]._ShortType == MbAnalogParams.TShortType.NO_PARAM))
                   {
                        return (byte)0; // В станции это не задействовано
                   }
                   //---------------------

                   return (byte)1;
              }


        //----------------------------------------------------------------------------------
        // Обработка имени Item-а
        //----------------------------------------------------------------------------------
        public void ParseAvarPredSit(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, 
                        ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType, bool IsPredAvarSituations)
        {
            // The AvarPredSit instance is needed only for its _strTypes name table, which maps a
            // name to its enum value by position.
            AvarPredSit avarPredSit = new AvarPredSit();
            IProperty intervalProperty;

            //-----------------------------
            iAttr._ArchType = archType;
            // This routes the item to GetOpcValueByItem4AvarPredSit in the dispatch switch.
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.AVAR_PRED_SIT;
            // An optional Interval property is copied to the attributes. Its value is cast
            // straight to TimeSpan, so a value of any other type throws InvalidCastException.
            intervalProperty = item._options.Properties.Find("Interval");

            if (intervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)intervalProperty.Value;
            }
            //-----------------------------

            //=================================================
            int i = - 1;
            // Recorded for GetOpcValueByItem4AvarPredSit, which reads from m_PredAvarSituations
            // when the value is nonzero.
            iAttr._TempGraphNo = (IsPredAvarSituations) ? 1 : 0; //0-Предус.сит. 1-аварийные
            //============================================
            if (kind.StartsWith("BitArray"))
            {
                 // A name starting with BitArray becomes a whole-word item. The type is set to the
                 // SizeAwar_PredSit marker, and the number after the prefix, 1-based in the name,
                 // becomes a 0-based word index, so BitArray_1 gives 0. int.Parse throws
                 // FormatException if the remainder is not a plain number.
                 iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
                 kind = kind.Replace("BitArray_", "");
                 
                 iAttr._NsRegInd = int.Parse(kind) - 1; // 0...49

                 return;
            }
            //============================================

            //---------------------------------
            // Проверяем, нет ли в строковых значениях типа
            //---------------------------------
            for (int j = 0; j < 98; j++)
            {
                 // Names are matched exactly and case-sensitively against the first 98 entries of
                 // _strTypes, and the first match gives the enum value.
                 if (kind == avarPredSit._strTypes[j])
                 {
                    i = j;
                    break;
                 }
            }
            //---------------

            if (i == -1)
            {
                // A name that matches no entry is rejected here with a UserException.
                throw new UserException(string.Format("Недопустимый тип данных для элемента НС {0}", item._options.Kind), _Services);
            }

            // The table position is cast to the enum, so _strTypes must list names in the enum's
            // order.
            iAttr._AvarPredSitType = (AvarPredSit.Avar_PredSit)i;
        }


        //----------------------------------------------------------------------------------
        // Обработка имени Item-а для состояния входов регулятора
        //----------------------------------------------------------------------------------
        public void ParseSostInpReg(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, 
                                    ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
        {
             AvarPredSit avarPredSit = new AvarPredSit();
             IProperty intervalProperty;
             int j;


            //-----------------------------
            iAttr._ArchType = archType;
            // This routes the item to GetOpcValueByItem4SostInpReg. Unlike the situation parsers,
            // this one leaves _TempGraphNo and _NsRegInd untouched.
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_REG;
             
            intervalProperty = item._options.Properties.Find("Interval");

            if (intervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)intervalProperty.Value;
            }
            //-----------------------------


            //Ожидание формата: XXX_o, где XXX - тип регулятора: GL/ML/PPS, о/с/з - открыт/средний/закрыт
            j = kind.IndexOf("_", 0);
            // The name is split at its first underscore, so GL_o gives regulator type GL and state
            // o. A name with no underscore is rejected.
            if(j == -1)
                throw new UserException(string.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}", item._options.Kind), _Services);

            string RegTYpe = kind.Substring(0, j); //XXX (тип регулятора)
            string SostReg = kind.Substring(j + 1); //Открыт-Средний-Закрыт

            REG reg = new REG(_Services);

            //Поиск нужного типа регулятора
             j = GetRegulIndByRegulType(RegTYpe);

            // The regulator type must be one of the names in REG._RegulTypes. Its position there
            // is cast directly to TRegPurpose below, so that list's order must follow the enum.
            if (j == -1)
            {
                throw new UserException(string.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
            }

            iAttr._RegPurpose = (REG.TRegPurpose)j;
            //-----------
            switch(SostReg)
            {
               // The state suffix must be exactly o, s or z; anything else, including an empty
               // suffix as in GL_, throws.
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
                    throw new UserException(string.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services);
             }

        }

        //-------------------------------------------------------------------------------------------
        // Чтение состояний входов регулятора
        //-------------------------------------------------------------------------------------------
        public OpcValue GetOpcValueByItem4SostInpReg(ItemAttributesSk124_V5_3 iAttr)
        {
             ByteValuesArray avarPredSitsArray = null;

             DateTime dt = System.DateTime.Now;
             ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType = iAttr._ArchType;

             if (archType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
             {
                // Regulator input contact states are read from the record's m_SostInpS bytes, and
                // only the current record is supported.
                avarPredSitsArray = _CurrentRecord.m_SostInpS;
             }
             else
             {
                throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
             }
             
             //------
             if (avarPredSitsArray._IsUnknown || (_connectionStatus == 0))
             {
                  // An unknown block or no connection gives false with NotConnected.
                  return new OpcValue(false, OpcQuality.NotConnected, System.DateTime.Now);
             }
             //------

             try 
             {
                  // The regulator is looked up by purpose among the configured regulators; a
                  // purpose with no regulator yields false with BadOutOfService.
                  int RegulIndex = GetRegulIndByPurpose(iAttr._RegPurpose);

                  if (RegulIndex == -1)
                  {
                      return new OpcValue(false, OpcQuality.BadOutOfService, System.DateTime.Now);
                  }
                  //~~~~~~~~~~~~
                  if(m_Regs._Regs[RegulIndex].NomerKont == 24)
                  {
                      // This return applies when the regulator's NomerKont is 24; such a regulator
                      // is reported out of service rather than read.
                      return new OpcValue(false, OpcQuality.BadOutOfService, System.DateTime.Now);
                  }
                  //~~~~~~~~~~~~

                  bool var = false;
                  int NKont = 0;
                  REG.TKontType NZ = REG.TKontType.NO_SENS;

                  // The requested state picks which contact number and contact type of the
                  // regulator to read. Open, middle and closed each have their own pair.
                  switch(iAttr._RegSost)
                  {
                     case REG.TRegSost.OPEN:
                         NKont = m_Regs._Regs[RegulIndex].NomerKontDpOp;
                         NZ = m_Regs._Regs[RegulIndex].DpNZ_O;
                         break;
                     case REG.TRegSost.MITT:
                         NKont = m_Regs._Regs[RegulIndex].NomerKontDpS;
                         NZ = m_Regs._Regs[RegulIndex].DpNZ_S;
                         break;
                     case REG.TRegSost.CLOSE:
                         NKont = m_Regs._Regs[RegulIndex].NomerKontDpCl;
                         NZ = m_Regs._Regs[RegulIndex].DpNZ_Z;
                         break;

                     case REG.TRegSost.SizePos:
                     default:
                         // SizePos and any other value are not readable states and throw.
                         throw new UserException(string.Format("Недопустимый тип Регулятора (о/с/з) {0}", iAttr._DriverItem._options.Kind), _Services);
                  }

                  //~~~~~~~~~~~~
                  if(NKont == 32)
                  {
                      // A contact number of 32 gives false with BadOutOfService instead of a bit
                      // read; other numbers are used as bit positions in m_SostInpS.
                      return new OpcValue(false, OpcQuality.BadOutOfService, System.DateTime.Now);
                  }
                  //~~~~~~~~~~~~

                  var = GetSostKontByNZ(avarPredSitsArray._Vals, NKont, NZ);

                  // The bit at NKont, adjusted by the contact type in GetSostKontByNZ, is returned
                  // with Good quality.
                  return new OpcValue(var, OpcQuality.Good, System.DateTime.Now);
             } 
             catch(Exception ex) 
             {
                  throw new UserException(ex.Message, _Services);
             }
        }

        //-----------------------------------------------------------------------------------
        // Читает состояние контакта датчика D по типу контакта Nz
        // Если Nz == NZ_NORM, то функция возвращает состояние бита KontNo в буфере buffer
        // Если Nz == NZ_OBRIT, то функция возвращает обратное состояние бита KontNo в буфере buffer
        //-----------------------------------------------------------------------------------
        public bool GetSostKontByNZ(byte[] buffer, int KontNo, REG.TKontType Nz)
        {
             // The bit is read with plain MSB-first numbering and no first-byte mirroring, so
             // contact 3 is mask 0x10 of byte 0.
             byte s = (GetBit(buffer, KontNo, false)) ? (byte)1 : (byte)0;

             // XOR with the contact type's numeric value: a value of 0 keeps the raw state and a
             // value of 1 inverts it, so a set bit with value 1 reads as false.
             s ^= (byte)Nz;

             return (s > 0) ? true : false;
        }

        //----------------------------------------------------------------------------------
        // Обработка имени Item-а для НС регулятора
        //----------------------------------------------------------------------------------
        public void ParseNsReg(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, 
                               ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType, bool IsPredAvarSituations)
        {
            IProperty intervalProperty;

            //-----------------------------
            iAttr._ArchType = archType;
            // This routes the item to GetOpcValueByItem4NsReg in the dispatch switch.
            iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NS_REG;
            // As in ParseAvarPredSit, 1 selects the m_PredAvarSituations copy of the block when
            // reading.
            iAttr._TempGraphNo = (IsPredAvarSituations) ? 1 : 0; //0-Предус.сит. 1-аварийные
             
            intervalProperty = item._options.Properties.Find("Interval");

            if (intervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)intervalProperty.Value;
            }
            //-----------------------------

            if (kind.StartsWith("BitArray"))
            {
                 // BitArray names give the item the SizeLR purpose, which the reader treats as a
                 // request for a whole Int32 word; BitArray_1 gives word index 0.
                 iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
                 kind = kind.Replace("BitArray_", "");
                 
                 iAttr._NsRegInd = int.Parse(kind) - 1; // в 0-12

                 return;
            }


            //Ожидание формата: XXX_o, где XXX - тип регулятора: GL/ML/PPS, о/с/з - открыт/средний/закрыт

            int i = kind.IndexOf("_", 0);
            int j = 0;
            // The first underscore splits the name, so RwzML_s gives regulator type RwzML and
            // state s. Both parts must pass validation before the table lookup below.
            if(i == -1)
                throw new UserException(string.Format("Недопустимый тип данных для элемента НС регулятора {0}", item._options.Kind), _Services);

            string RegTYpe = kind.Substring(0, i); //XXX (тип регулятора)
            string SostReg = kind.Substring(i + 1); //Открыт-Средний-Закрыт

            REG reg = new REG(_Services);

            //Поиск нужного типа регулятора
             i = GetRegulIndByRegulType(RegTYpe);

            if (i == -1)
            {
                throw new UserException(string.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
            }

            // The purpose comes from the type's position in _RegulTypes, the same rule as in
            // ParseSostInpReg.
            iAttr._RegPurpose = (REG.TRegPurpose)i;
            //-----------
            switch(SostReg)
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
                     throw new UserException(string.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services);
            }
            //-----------

            //----------------
            //Теперь ищем изменения в НС
            string[] l = {
                          "RtpGL_o", "RtpGL_z", "RtpGL_s", 
                          "RwzGL_o", "RwzGL_z", "RwzGL_s",
   
                          "RtpML_o", "RtpML_z", "RtpML_s", 
                          "RwzML_o", "RwzML_z", "RwzML_s",
                          };

          // The whole name is then looked up in the fixed table, and its position becomes the bit
          // number read later. Within each group the order is o, z, s, so RtpGL_s is 2 and RwzML_s
          // is 11. A name that passed the earlier checks but is missing from the table still
          // throws.
          i = -1;
          for (j = 0; j < l.GetLength(0); j++)
          {
               if (kind == l[j])
               {
                    i = j;
                    break;
               }
          }     
          //----------------
          if(i == -1)
                throw new UserException(string.Format("Недопустимый тип Регулятора (2) {0}", item._options.Kind), _Services);

          iAttr._NsRegInd = i; // 0-11
        }



        //-------------------------------------------------------------------------------------------
        // Чтение НС регулятора
        //-------------------------------------------------------------------------------------------
        public OpcValue GetOpcValueByItem4NsReg(ItemAttributesSk124_V5_3 iAttr)
        {
             ByteValuesArray avarPredSitsArray = null;

             DateTime dt = System.DateTime.Now;
             ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType = iAttr._ArchType;

             if (archType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
             {
                // A _TempGraphNo of 0 reads the record's m_NsReg; any other value reads the copy
                // in m_PredAvarSituations.
                if(iAttr._TempGraphNo == 0)
                   avarPredSitsArray = _CurrentRecord.m_NsReg;
                else
                   avarPredSitsArray = _CurrentRecord.m_PredAvarSituations.m_NsReg; 
             }
             else
             {
                throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
             }
             
             //------
             if (avarPredSitsArray._IsUnknown || (_connectionStatus == 0))
             {
                // The NotConnected value is an integer 0 for whole-word items and false for
                // single-flag items.
                if(iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                  return new OpcValue(0, OpcQuality.NotConnected, System.DateTime.Now);
                else
                  return new OpcValue(false, OpcQuality.NotConnected, System.DateTime.Now);
             }
             //------

             try 
             {
                  // Whole-word items read the four bytes at _NsRegInd*4 as an Int32 and skip the
                  // regulator lookup entirely.
                  if(iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                     return new OpcValue(BitConverter.ToInt32(avarPredSitsArray._Vals, iAttr._NsRegInd * 4), OpcQuality.Good, System.DateTime.Now);


                  // Flag items need the regulator to be configured; a missing one, or one with
                  // NomerKont 24, gives false with BadOutOfService.
                  int RegulIndex = GetRegulIndByPurpose(iAttr._RegPurpose);
                  
                  //-----------------
                  // Такого регулятора нет
                  //-----------------
                  if (RegulIndex == -1) 
                  {
                      return new OpcValue(false, OpcQuality.BadOutOfService, System.DateTime.Now);
                  }
                  if (m_Regs._Regs[RegulIndex].NomerKont == 24)
                  {
                      return new OpcValue(false, OpcQuality.BadOutOfService, System.DateTime.Now);
                  }
                  //-----------------

                  bool var = GetBit(avarPredSitsArray._Vals, iAttr._NsRegInd , false);

                  // The flag is bit _NsRegInd counted MSB-first, so index 11 (RwzML_s) is mask
                  // 0x10 of byte 1.
                  return new OpcValue(var, OpcQuality.Good, System.DateTime.Now);
             } 
             catch(Exception ex) 
             {
                  throw new UserException(ex.Message, _Services);
             }
        }

        //-----------------------------------------------------------------------------------
        // Ищет регулятор по назначению
        //-----------------------------------------------------------------------------------
        public int GetRegulIndByPurpose(REG.TRegPurpose purpose)
        {
          // Scans only the first _UsedParamsCnt regulators and returns the first whose NomerReg
          // equals the purpose's value cast to byte, or -1 if none does.
          int ind = -1;

          for (int i = 0; i < m_Regs._UsedParamsCnt; i++)
          {
               if (m_Regs._Regs[i].NomerReg == (byte)purpose)
               {
                    ind = i;
                    break;
               }
          }

          return (ind);
        }


        //-----------------------------------------------------------------------------------
        // Ищет регулятор по типу регулятора GL/ML
        //-----------------------------------------------------------------------------------
        public int GetRegulIndByRegulType(string type)
        {
            // A new REG is created on each call to read its _RegulTypes name table. The match is
            // exact and case-sensitive and returns the first position, or -1 when the name is
            // absent.
            REG reg = new REG(_Services);
            int i = -1;

            for (int j = 0; j < reg._RegulTypes.GetLength(0); j++)
            {
                if (type == reg._RegulTypes[j])
                {
                  i = j;
                  break;
                }
            }

          return (i);
        }
    }
}
