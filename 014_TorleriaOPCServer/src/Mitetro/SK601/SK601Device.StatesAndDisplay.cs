/*
 * Part of SK601Device: configures OPC items and turns the latest polled device data into OPC
 * values. Each Parse method fills an ItemAttributesSk601 from the item's kind string, its archive
 * type and its optional Interval property. The matching GetOpcValueByItem4 method later reads the
 * packet for that group from _CurrentRecord and builds an OpcValue from it. Only the CURRENT
 * archive type is served; an unknown packet or a zero _connectionStatus yields COMM_FAILURE with a
 * default of the item's value type. Read and Write only queue attributes in locked lists, and
 * ChangeSubscribeInterval gives every subscribed Modbus command the shortest non-zero item
 * interval.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Torleria.OPC.Server.Mitetro;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using System.IO.Ports;
using System.Timers;
using System.Runtime.CompilerServices;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    /// <summary>
    /// Класс устройства СК601 
    /// </summary>
    internal partial class SK601Device : MitetroDevice
    {

        #region ФУНКЦИИ ВЫБОРКИ РАБОТЫ С ТЭГОВЫМИ ставил  public

        /// <summary>
        /// Prepares a system-state item. kind must be exactly "val" (numeric code) or "str" (text
        /// from the state table); any other kind throws before anything but archive type, source
        /// group and interval has been set.
        /// </summary>
        public void ParseSystemSost(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            

            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SYSTEM_SOST;

            // Interval is optional; when it is absent, _Interval keeps whatever value the
            // attribute object already holds. The cast assumes the property carries a TimeSpan and
            // throws InvalidCastException otherwise.
            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);                
            }

            switch (kind)
            {
                case "val":
                    iAttr._SystemSostIsVal = true;                    
                    break;

                case "str":
                    iAttr._SystemSostIsVal = false;
                    break;

                default:
                    {
                        throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
                    }
            }
        }

        /// <summary>
        /// Reads the system-state code from the first byte of the current SystemSost packet. Codes
        /// 0 to 45 are GOOD; larger codes are BAD. For example, a code of 12 gives 12 in "val" mode
        /// and StrSostEnum[12] in "str" mode, while 46 gives 0 or a fixed text with BAD quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            ByteValuesArray modbus_packet = null;

            system_time = DateTime.Now;
            // Only CURRENT is mapped to a packet. Any other archive type throws here, so
            // modbus_packet is never left null past this switch.
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:                    
                    modbus_packet = _CurrentRecord.m_SystemSost;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

            // A stale packet or a lost connection is reported with the same value type the item
            // normally has (0 for "val", empty string for "str"), so clients always receive a
            // consistently typed value.
            if (modbus_packet._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._SystemSostIsVal)
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
                else
                {
                    return new OpcValue("", OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
            }

            // Any exception in the decoding below, such as an index outside StrSostEnum, is
            // rethrown as UserException with the same message.
            try
            {
                if (iAttr._SystemSostIsVal)
                {
                    if (modbus_packet._Vals[0] > 45)
                    {
                        return new OpcValue(0, OpcConstants.OPC_QUALITY_BAD, DateTime.Now);
                    }
                    else
                    {
                        return new OpcValue((int)modbus_packet._Vals[0], OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
                    }
                }
                else
                {
                    // A new SystemStandart is built on every "str" read only to get its
                    // StrSostEnum lookup.
                    SystemStandart systemstand = new SystemStandart(_Services);
                    if (modbus_packet._Vals[0] > 45)
                    {
                        return new OpcValue("Неизвестное состояние!", OpcConstants.OPC_QUALITY_BAD, DateTime.Now);
                    }
                    else
                    {
                        return new OpcValue(systemstand.StrSostEnum[modbus_packet._Vals[0]], OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }
        }

        /// <summary>
        /// Prepares a block-number item with the same "val"/"str" choice as ParseSystemSost. It
        /// reuses the _SystemSostIsVal flag, which GetOpcValueByItem4NomerBlockZ reads.
        /// </summary>
        public void ParseNomerBlockZ(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.NOMER_BLOCK_Z;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }

            switch (kind)
            {
                case "val":
                    iAttr._SystemSostIsVal = true;
                    break;

                case "str":
                    iAttr._SystemSostIsVal = false;
                    break;

                default:
                    {
                        throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
                    }
            }
        }

        /// <summary>
        /// Turns the first byte of the current NomerBlockZ packet into either the raw number or a
        /// label from the local 54-entry table. Indices 0 to 53 are GOOD, 54 and above are BAD.
        /// </summary>
        public OpcValue GetOpcValueByItem4NomerBlockZ(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            ByteValuesArray modbus_packet = null;

            system_time = DateTime.Now;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    modbus_packet = _CurrentRecord.m_NomerBlockZ;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

             // Lost connection or unknown data returns 0 or an empty string with COMM_FAILURE,
             // matching the item's value type.
             if (modbus_packet._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._SystemSostIsVal)
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
                else
                {
                    return new OpcValue("", OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
            }

            try
            {
                // The table position is the code sent by the device; the trailing comments give
                // each index. Entries 25 and 26 are empty strings, so those codes return an empty
                // label with GOOD quality.
                string[] strings = {
                                   "Фз",                //0000 - signal_G
                                   "Фг",                //0001 - signal_V
                                   "ДтВВД",             //0002 - signal_DTV
                                   "ДтВГл",             //0003 - surgv
                                   "ДтВГп",             //0004 - surpb
                                   "С-л ДВО",           //0005 - signal_DVO
                                   "Pт ан",             //0006 - speed
                                   "Рог ан",            //0007 - signal_PUA
                                   "Pгр max",           //0008 - pressgm
                                   "Pгр",               //0009 - pressg
                                   "ДпГК",              //0010 - zagazpd
                                   "С-л Дс",            //0011 - signal_Ds
                                   "Нс.по пит",         //0012 - loadsk
                                   "Нунл",              //0013 - nuovl
                                   "Нунп",              //0014 - nuopb
                                   "CO",                //0015 - co
                                   "CH4",               //0016 - ch4
                                   "Нувл",              //0017 - nuvl
                                   "Нувп",              //0018 - nuvpb
                                   "Ннсз",              //0019 - nnsz
                                   "Ннрл",              //0020 - nnpl
                                   "Ннрп",              //0021 - nnrpb
                                   "Ннсзб",             //0022 - nnszb
                                   "Нрзлб",             //0023 - nrzlb
                                   "Нрзпб",             //0024 - nrzpb
                                   "",                  //0025 - priv_x
                                   "",                  //0026 - priv_y
                                   "Твл>ав",            //0027 - alarm_tvl
                                   "Твл<ан",            //0028 - alarm_tvlBot
                                   "Твп>ав",            //0029 - alarm_tvp
                                   "Твп<ан",            //0030 - alarm_tvpBot
                                   "Тил>ав",            //0031 - alarm_til
                                   "Тил<ан",            //0032 - alarm_tilBot
                                   "Тип>ав",            //0033 - alarm_tip
                                   "Тип<ан",            //0034 - alarm_tipBot
                                   "Tнл>ав",            //0035 - alarm_tnl
                                   "Tнл<ан.",           //0036 - alarm_tnlBot
                                   "Tнп>ав",            //0037 - alarm_tnp
                                   "Tнп<ан",            //0038 - alarm_tnpBot
                                   "Рвз>ав",            //0039 - alarm_pvz
                                   "Рвз<ан",            //0040 - alarm_pvzBot
                                   "Рг>ав",             //0041 - alarm_pgaz
                                   "Pг ан",             //0042 - alarm_pgazBot
                                   "Pил>ав",            //0043 - alarm_pil
                                   "Pил<ан",            //0044 - alarm_pilBot
                                   "Pип>ав",            //0045 - alarm_pip
                                   "Pип<ан",            //0046 - alarm_pipBot
                                   "Pоп>ав",            //0047 - alarm_pop
                                   "Pоп<ан",            //0048 - alarm_popBot
                                   "H>ав",              //0049 - alarm_h
                                   "H<ан",              //0050 - alarm_hBot
                                   "Q>Q ав",            //0051 - alarm_q
                                   "Q<Q ан",            //0052 - alarm_qBot
                                   "Нет",               //0053 - Nic
                                   };

                // Because _Vals[0] is compared with 45 elsewhere, it can be read as an unsigned
                // byte. In that case val is never negative and the upper-bound check below is the
                // only range check needed.
                int val = modbus_packet._Vals[0];
                if (iAttr._SystemSostIsVal)
                {
                    // In "val" mode the raw number is returned even when it is out of table range;
                    // only the quality changes to BAD. For example, 60 gives value 60 with BAD
                    // quality.
                    return new OpcValue(val, (val < strings.GetLength(0)) ? OpcConstants.OPC_QUALITY_GOOD : OpcConstants.OPC_QUALITY_BAD, DateTime.Now);
                }
                else
                {
                    if (val < strings.GetLength(0))
                    {
                        return new OpcValue(strings[val], OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
                    }
                    else
                    {
                        return new OpcValue("Неизвестное значение!", OpcConstants.OPC_QUALITY_BAD, DateTime.Now);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }
        }

        /// <summary>
        /// Prepares an output-state item. A kind of "BitArray_N" selects a whole 32-bit word:
        /// _NsRegInd is set to the marker 24 and _TempGraphNo to N - 1. Any other kind must be an
        /// output number from 1 to 24, stored 0-based in _NsRegInd. A non-numeric remainder makes
        /// Int32.Parse throw FormatException.
        /// </summary>
        public void ParseSostOut(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            // определяем тип запроса
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SOST_OUT;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }


            // The BitArray branch returns before the 0..23 range check. The marker 24 therefore
            // cannot collide with a real output index, because 24 is rejected for plain outputs.
            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 24; // номер специального события
                kind = kind.Replace("BitArray_", "");
                iAttr._TempGraphNo = Int32.Parse(kind) - 1; //0-индексация	
                return;
            }
            iAttr._NsRegInd = Int32.Parse(kind) - 1; //0-индексация	

            // проверяем правильность переданного номера выхода
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 24)
            {
                throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Returns either one output bit as a bool or, for the marker index 24, a 32-bit word taken
        /// from the current SostOut packet. The getter decides the mode solely by comparing
        /// _NsRegInd with 24.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            ByteValuesArray modbus_packet = null;

            system_time = DateTime.Now;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    modbus_packet = _CurrentRecord.m_SostOut;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

            // The failure value keeps the item type: int 0 for a word item, false for a bit item.
            if (modbus_packet._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._NsRegInd == 24)
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
                else
                {
                    return new OpcValue(false, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
            }

            try
            {
                if (iAttr._NsRegInd == 24)
                {
                    // Works on a copy so that reversing byte 0 does not change the shared packet,
                    // which later bit reads still use.
                    Byte[] buffer = new Byte[modbus_packet._Vals.Length];
                    Array.Copy(modbus_packet._Vals, 0, buffer, 0, buffer.Length);
                    // байты датчиков на выходах перевернуты !
                    buffer[0] = this.ReverseBitsOfByte(buffer[0]);
                    // The word starts at byte _TempGraphNo * 4. BitArray_2 gives _TempGraphNo 1
                    // and reads bytes 4 to 7. BitConverter assembles them in machine byte order.
                    // An offset past the packet makes BitConverter throw, and the catch rewraps
                    // that as UserException.
                    return new OpcValue(BitConverter.ToInt32(buffer, iAttr._TempGraphNo * sizeof(int)), OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
                }
                // Bit reads go to the unmodified packet, with GetBit's third argument true. The
                // word path above corrects only byte 0 by hand.
                return new OpcValue(GetBit(modbus_packet._Vals, iAttr._NsRegInd, true) ? true : false, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
            }
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }
        }

        /// <summary>
        /// Mirrors the bit order of one byte. Bit i of the source is copied to position 7 - i of a
        /// zeroed one-byte buffer, and both GetBit and PutBit use the same numbering because their
        /// last argument is false in both calls.
        /// </summary>
        public Byte ReverseBitsOfByte(Byte src_b)
        {

            Byte[] board = new Byte[1] { 0 };
            Byte[] src = new Byte[1] { 0 };
            src[0] = src_b;
            for (int i = 0; i < 8; i++)
            {
                Byte b = (Byte)(GetBit(src, i, false) ? 1 : 0);
                PutBit(board, 7 - i, b, false);
            }
            return board[0];
        }

        /// <summary>
        /// Prepares an input-state item in the same way as ParseSostOut, with 32 inputs.
        /// "BitArray_N" sets the marker 32 and _TempGraphNo = N - 1; a plain number must be 1 to 32
        /// and is stored 0-based.
        /// </summary>
        public void ParseSostInpS(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;

            // определяем тип запроса
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SOST_INP_S;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }

            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 32; // номер специального события
                kind = kind.Replace("BitArray_", "");
                iAttr._TempGraphNo = Int32.Parse(kind) - 1; //0-индексация	
                return;
            }
            iAttr._NsRegInd = Int32.Parse(kind) - 1; //0-индексация	
            // проверяем правильность переданного номера выхода
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 32)
            {
                throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Returns one input bit as a bool, or a 32-bit word when _NsRegInd holds the marker 32. It
        /// reads from the current SostInpS packet.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostInpS(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            ByteValuesArray modbus_packet = null;

            system_time = DateTime.Now;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    modbus_packet = _CurrentRecord.m_SostInpS;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

            // Failure values follow the item type: 0 for the word form, false for a single input.
            if (modbus_packet._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._NsRegInd == 32)
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
                else
                {
                    return new OpcValue(false, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
            }

            try
            {
                if (iAttr._NsRegInd == 32)
                {
                    // Unlike the output path, no bytes are reversed here. The word is read
                    // directly from the packet at offset _TempGraphNo * 4, so BitArray_1 reads
                    // bytes 0 to 3.
                    return new OpcValue(BitConverter.ToInt32(modbus_packet._Vals, iAttr._TempGraphNo * sizeof(int)), OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
                }
                // Input bits are read with GetBit's third argument false, while output bits use
                // true.
                return new OpcValue(GetBit(modbus_packet._Vals, iAttr._NsRegInd, false) ? true : false, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
            }
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }
        }


        /// <summary>
        /// Prepares a regulator-state item. "BitArray_N" marks the item with the SizeLR purpose and
        /// stores N - 1 in _NsRegInd as a word index. Any other kind must be a regulator type that
        /// GetRegulIndByRegulType maps to an index other than -1; that index is stored as the
        /// purpose.
        /// </summary>
        public void ParseSostReg(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;

            // определяем тип запроса
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.SOST_REG;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }

            if (kind.StartsWith("BitArray"))
            {
                // SizeLR is used only as a flag for word mode. GetOpcValueByItem4SostReg checks it
                // before any purpose lookup, so it never reaches GetRegulIndByPurpose.
                iAttr._RegPurpose = REG.TRegPurpose.SizeLR; // номер специального события
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = Int32.Parse(kind) - 1; //0-индексация	
                return;
            }

            

            // The returned index is cast straight to TRegPurpose, so the lookup's numbering must
            // match the enum's numbering.
            int ind = GetRegulIndByRegulType(kind);
            if (ind == -1)
            {
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}",
                        item._options.Kind), _Services);
            }

            iAttr._RegPurpose = (REG.TRegPurpose)ind;
        }

        /// <summary>
        /// Returns a 32-bit word for SizeLR items. For other items it returns the byte of the
        /// current SostReg packet at the position of the regulator that matches the stored purpose.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostReg(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            ByteValuesArray modbus_packet = null;

            system_time = DateTime.Now;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    modbus_packet = _CurrentRecord.m_SostReg;
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

            // Both item forms are integers, so both branches return 0 with COMM_FAILURE.
            if (modbus_packet._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
                else
                {
                    return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                }
            }

            try
            {
	            if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
	            {
	                // The word offset is _NsRegInd * 4. BitArray_3 gives index 2 and reads bytes 8
	                // to 11.
	                return new OpcValue(BitConverter.ToInt32(modbus_packet._Vals, iAttr._NsRegInd * sizeof(int)), OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
	            }
	
	
	            // The position is resolved at read time rather than at parse time. A change in
	            // m_Regs therefore takes effect without parsing the item again.
	            Int32 regInd = GetRegulIndByPurpose(iAttr._RegPurpose);
	
	            // A purpose with no matching regulator is reported as CONFIG_ERROR, not as a
	            // thrown error.
	            if (regInd == -1)
	            {
	                return new OpcValue(0, OpcConstants.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
	            }
	
	            // A regulator whose NomerKont equals 24 is also reported as CONFIG_ERROR with
	            // value 0.
	            if (m_Regs._Regs[regInd].NomerKont == 24)
	            {
	                return new OpcValue(0, OpcConstants.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
	            }
	
	            // The regulator index is used directly as the byte position in the packet. An
	            // index past the packet end throws, and the catch rewraps that as UserException.
	            return new OpcValue((int)modbus_packet._Vals[regInd], OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);
			}
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }
        }

        /// <summary>
        /// Prepares a display item. kind must be Content, Cursor, Mode or KeyCode. Only KeyCode
        /// sets _WriteEnable, which is the flag Write checks before it queues a value.
        /// </summary>
        public void ParseDisplay(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            // определяем тип запроса
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.DISPLAY;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }
            switch (kind)
            {
                case "Content":
                    iAttr._DisplayPart = ItemAttributesSk601.DisplayPart.CONTENT;
                    break;
                case "Cursor":
                    iAttr._DisplayPart = ItemAttributesSk601.DisplayPart.CURSOR;
                    break;
                case "Mode":
                    iAttr._DisplayPart = ItemAttributesSk601.DisplayPart.MODE;
                    break;
                case "KeyCode":
                    iAttr._DisplayPart = ItemAttributesSk601.DisplayPart.KEY_CODE;
                    iAttr._WriteEnable = true;
                    break;
                default:
                    throw new UserException(String.Format("Недопустимый тип " +
                            " в группе Дисплей {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Returns one part of the current display snapshot: the text content, the cursor position,
        /// the mode or the key code. It reads them from the DisplayModified held in _CurrentRecord.
        /// </summary>
        public OpcValue GetOpcValueByItem4Display(ItemAttributesSk601 iAttr)
        {
            DateTime system_time;
            DisplayModified dm;

            system_time = DateTime.Now;
            switch (iAttr._ArchType)
            {
                case ItemAttributesSk601.ARCHIVE_TYPE.CURRENT:
                    {
                        dm = _CurrentRecord.m_Display;
                        break;
                    }

                default:
                    throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})",
                        iAttr._DriverItem._options.Kind), _Services);
            }

            // Content falls back to an empty string and every numeric part falls back to 0, all
            // with COMM_FAILURE. A part not listed here falls through to the try block, where it
            // throws.
            if (dm._IsUnknown || _connectionStatus == 0)
            {
                switch (iAttr._DisplayPart)
                {
                    case ItemAttributesSk601.DisplayPart.CONTENT:
                        return new OpcValue("", OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                    case ItemAttributesSk601.DisplayPart.CURSOR:
                        return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                    case ItemAttributesSk601.DisplayPart.MODE:
                        return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
                    case ItemAttributesSk601.DisplayPart.KEY_CODE:
                        return new OpcValue(0, OpcConstants.OPC_QUALITY_COMM_FAILURE, DateTime.Now);              
                    default:
                    break;
                }
            }

            try
            {
                switch (iAttr._DisplayPart)
                {

                    case ItemAttributesSk601.DisplayPart.CONTENT:
                        return new OpcValue(dm._Content, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);

                    case ItemAttributesSk601.DisplayPart.CURSOR:
                        return new OpcValue(dm._CursorPos, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);

                    case ItemAttributesSk601.DisplayPart.MODE:
                        return new OpcValue(dm._Mode, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);

                    case ItemAttributesSk601.DisplayPart.KEY_CODE:
                        return new OpcValue(dm._KeyCode, OpcConstants.OPC_QUALITY_GOOD, DateTime.Now);                   
                         
                    // Reached only for a DisplayPart that ParseDisplay never assigns. The throw is
                    // caught just below and rethrown as a new UserException carrying the same
                    // message.
                    default:
                        throw new UserException(String.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})",
                            iAttr._DriverItem._options.Kind), _Services);
                        
                }
            }
            catch (Exception exp)
            {
                throw new UserException(exp.Message, _Services);
            }          
        }

        /// <summary>
        /// Applies a new interval to the given item in both the full and the subscribed attribute
        /// lists. It then recomputes one shared interval for all subscribed Modbus commands.
        /// </summary>
        public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
        {
            int i = 0, j = 0;
            ArrayList attr = new ArrayList();
            attr.Add(_attributesArrayAll);
            attr.Add(_attributesArraySubscribe);

            
            // Only the first attribute that refers to the item is updated in each list, because of
            // the break. A duplicate entry later in the same list keeps its old interval.
            for (i = 0; i < attr.Count; i++)
            {
                ItemAttributesSk601Array lAttr = (ItemAttributesSk601Array)attr[i];
                for (j = 0; j < lAttr.GetCount(); j++)
                {
                    if (lAttr.GetAt(j)._DriverItem == item)
                    {
                        lAttr.GetAt(j)._Interval = interval;
                        break;
                    }
                }
            }

            // Finds the smallest non-zero interval among subscribed items. With intervals of 0, 5
            // s and 2 s it takes 5 s first, then lowers it to 2 s. If every interval is zero, or
            // nothing is subscribed, ts stays TimeSpan.Zero.
            TimeSpan ts = TimeSpan.Zero;
            if (_attributesArraySubscribe.GetCount() != 0)
            {
                for (i = 0; i < _attributesArraySubscribe.GetCount(); i++)
                {
                    if (ts == TimeSpan.Zero && _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                        ts = _attributesArraySubscribe.GetAt(i)._Interval;
                    if (_attributesArraySubscribe.GetAt(i)._Interval < ts && _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                        ts = _attributesArraySubscribe.GetAt(i)._Interval;
                }
            }
            // Every subscribed command gets the same interval, even one that serves only slower
            // items.
            for (i = 0; i < _SubscribeMdsCmdArray.GetCount(); i++)
            {
                ((ModbusCommand)(_SubscribeMdsCmdArray.GetAt(i)))._interval = ts;
            }
            attr.Clear();
        }

        /// <param name="item">OPC-элемент</param>
        /// <returns>0 или 1</returns>
        public override int Read(DriverItem item)
        {
            if (item._options.Kind == "Connection")
            {
                item.UpdateSimpleRead(null);
                return 1;

            }
            else if (item._options.Kind == "ModemConnected")
            {
                item.UpdateSimpleRead(null);
                return 1;

            }
            else if (item._options.Kind == "Ready4Disconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;

            }
            else if (item._options.Kind == "CanDisconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;

            }
            // приводим указатель на аттрибуты к типу класса атрибутов данного устройства             
            ItemAttributesSk601 iAttr = ((ItemAttributesSk601)item._iAttr);


            // Текущие записи
            if (iAttr._ArchType != ItemAttributesSk601.ARCHIVE_TYPE.CURRENT)
            {
                return 0;
            }

            // помещаем атрибуты в массив с вычитываемыми данными
            lock (_attributesArrayDirectRead)
            {
                // Each call appends the attributes again, so repeated reads of one item before the
                // list is drained queue it several times.
                _attributesArrayDirectRead.Add(iAttr);
            }

            return 1;
        }

        /// <summary>
        /// Queues a write for an item whose _WriteEnable flag is set; any other item returns 0 and
        /// nothing is queued. The item must have been parsed first, because the cast of _iAttr
        /// assumes an ItemAttributesSk601.
        /// </summary>
        public int Write(DriverItem item, object value)
        {
            ItemAttributesSk601 iAttr = ((ItemAttributesSk601)item._iAttr);


            if (!iAttr._WriteEnable)
            {
                return 0;
            }

            // помещаем атрибуты в массив с записываемыми данными
            lock (_attributesArrayWrite)
            {
                // The value is stored inside the same lock as the Add, so code that drains the
                // list under this lock sees the value together with its entry. A second write to
                // the same item before the list is drained overwrites _value and adds the
                // attributes once more.
                iAttr._value = value;
                _attributesArrayWrite.Add(item._iAttr);
            }

            return 1;
        }


        /// <summary>
        /// Prepares an analog-sensor setting item. kind has the form
        /// "&lt;number&gt;_&lt;setting&gt;", such as "3_MaxVal": sensor index 2 with the MaxVal
        /// setting. The text is split at the first underscore, so the setting name itself may
        /// contain more underscores.
        /// </summary>
        public void ParseAnalogSensors(DriverItem item, ItemAttributesSk601 iAttr, String kind, ItemAttributesSk601.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            // определяем тип запроса
            iAttr._bigSourceName = ItemAttributesSk601.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;

            IProperty iprop = item._options.Properties.Find("Interval");
            if (iprop != null)
            {
                iAttr._Interval = (TimeSpan)(iprop.Value);
            }

            // A kind with no underscore is rejected before any parsing. An underscore at index 0
            // leaves an empty number, and Int32.Parse then throws FormatException.
            int pos = kind.IndexOf("_", 0);
            if (pos == -1)
            {
                throw new UserException(String.Format("Недопустимый тип данных " +
                        "для элемента Аналоговые датчики {0}", item._options.Kind), _Services);
            }

            String number = kind.Substring(0, pos);         //выделяем из строки номер датчика
            String kindItem = kind.Substring(pos + 1);      //выделяем из строки тип датчика
            iAttr._SourceName = ItemAttributesSk601.SOURCE_NAME.TUNES;
            // The sensor number is stored 0-based, so sensor 1 becomes index 0.
            iAttr._NsRegInd = Int32.Parse(number) - 1; //0-индексация

            // A sensor number above 18 gives an index above 17 and is rejected.
            if (iAttr._NsRegInd > 17)
            {
                throw new UserException(String.Format("Недопустимыый номер " +
                        "Аналогового датчика {0}", item._options.Kind), _Services);
            }
            // The setting name must match one of the nine SensorTune members exactly, with the
            // same case; any other name throws.
            switch (kindItem)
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
                default:
                    throw new UserException(String.Format("Недопустимый тип " +
                            " в группе Аналоговые датчики {0}", item._options.Kind), _Services);

            }
        }
        #endregion
    }

}
