/*
 * Builds the driver's item values for the device's state groups (system state, block number,
 * output and input state, regulators, display) and for the analog-sensor tune settings. Each
 * Parse* method runs when an item is set up: it reads the item's kind string and the optional
 * Interval property into an ItemAttributesSk204, and throws UserException on a kind it cannot map.
 * The matching GetOpcValueByItem4* method later reads the relevant slice of _CurrentRecord and
 * turns it into an OpcValue with a quality, using the fields the parser set. Read and Write only
 * queue attributes, under locks, on lists processed elsewhere. ChangeSubscribeInterval pushes the
 * smallest non-zero subscribed interval to every subscription command.
 */
using System;
using Microsoft.Win32;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using System.Collections;

using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    internal partial class SK204Device : MitetroDevice
    {

        //------------------------ Обработка элементов ----------------------------------
        public OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray bytes = null;
            DateTime curTime = DateTime.Now;
            SystemStandart systemStandart;
            OpcValue value;

            // Only current data is served; any other archive type is rejected here, before the
            // record is touched.
            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                bytes = _CurrentRecord.m_SystemSost;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // An unknown block or a dropped connection gives a typed placeholder with
            // Bad_CommFailure: 0 when the item wants the number, an empty string when it wants
            // text, so clients keep the type they expect.
            if (bytes._IsUnknown || _connectionStatus == 0)
                if (iAttr._SystemSostIsVal)
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                else
                    return new OpcValue("", OpcQuality.Bad_CommFailure, DateTime.Now);

            try
            {
                // Numeric mode accepts raw values 0..35 with Good quality. Anything above 35 is
                // reported as 0 with Bad quality rather than passed through.
                if (iAttr._SystemSostIsVal)
                    if (bytes._Vals[0] > 35)
                        value = new OpcValue(0, OpcQuality.Bad, DateTime.Now);
                    else
                        value = new OpcValue((int)bytes._Vals[0], OpcQuality.Good, DateTime.Now);
                else
                {
                    systemStandart = new SystemStandart(_Services);
                    // Text mode bounds-checks against the label table instead of the fixed limit.
                    // With a 20-entry table, a raw 25 yields the fixed unknown-state text with Bad
                    // quality rather than an index exception.
                    if (bytes._Vals[0] >= systemStandart.StrSostEnum.Length)
                        value = new OpcValue("Неизвестное состояние!", OpcQuality.Bad, DateTime.Now);
                    else
                        value = new OpcValue(systemStandart.StrSostEnum[bytes._Vals[0]], OpcQuality.Good, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as UserException carrying only the message, so callers
                // see one exception type.
                throw new UserException(e.Message, _Services);
            }
            return value;
        }

        /// <summary>
        /// Reuses _SystemSostIsVal as the number-or-text switch, so the block-number getter
        /// branches on the same flag as the system-state getter.
        /// </summary>
        public void ParseNomerBlockZ(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.NOMER_BLOCK_Z;

            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            // Interval is optional. When present, its value must be a boxed TimeSpan, or the
            // unboxing cast throws InvalidCastException.
            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // Only the exact kinds "val" and "str" are accepted, and matching is case-sensitive.
            switch (kind)
            {
                case "val":
                    iAttr._SystemSostIsVal = true;
                    return;
                case "str":
                    iAttr._SystemSostIsVal = false;
                    return;
                default:
                    throw new UserException(
                        String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4NomerBlockZ(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray bytes = null;
            DateTime curTime = DateTime.Now;
            string[] StrEnums;
            int iStrNomer;
            OpcValue value;

            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                bytes = _CurrentRecord.m_NomerBlockZ;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // Same placeholder rule as the system-state getter, chosen by the number-or-text flag.
            if (bytes._IsUnknown || _connectionStatus == 0)
                if (iAttr._SystemSostIsVal)
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                else
                    return new OpcValue("", OpcQuality.Bad_CommFailure, DateTime.Now);

            try
            {
                // The table is indexed directly by the raw byte, so its order must match the
                // device's numbering. The trailing comments give each entry's index, 0 to 44, and
                // the table length of 45 is the upper bound checked below.
                StrEnums = new string[45]
                        {"Н ав.верх. Отсутств."  // 0 - 0
                        ,"Н ав.нижн."            // 1
                        ,"Нпр верх."             // 2
                        ,"Нпр нижн."             // 3
                        ,"по Фз"                 // 4
                        ,"по Фг"                 // 5
                        ,"Тпв ав.верх."          // 6
                        ,"Рп ав.верх."           // 7
                        ,"Pт ав.нижн."           // 8
                        ,"Рог ав.нижн."          // 9
                        ,"Pгр max"               // 10
                        ,"Сигнал Дс"             // 11
                        ,"Н.с. пит.Д"            // 12
                        ,"Pгр"                   // 13
                        ,"Гл.Упуск"              // 14
                        ,"Малый Расход"          // 15
                        ,"Датчик ДС"             // 16
                        ,"Датчик ДВ"             // 17

                        ,"<1>"                   // 18
                        ,"<2>"                   // 19
                        ,"Тпв>Tпв.ав.в."         // 20
                        ,"Тпв<Tпв.ав.н."         // 21
                        ,"Тов>Tов.ав.в."         // 22
                        ,"Тов<Tов.ав.н."         // 23
                        ,"Туг>Tуг.ав.в."         // 24
                        ,"Туг<Tуг.ав.н."         // 25
                        ,"Ттоп>Ттоп.ав.в."       // 26
                        ,"Ттоп<Ттоп.ав.н."       // 27
                        ,"Рпв>Pпв.ав.в."         // 28
                        ,"Рпв<Pпв.ав.н."         // 29
                        ,"Рпар>Pпар.ав.в."       // 30
                        ,"Рпар<Pпар.ав.н."       // 31
                        ,"Рвз>Pвз.ав.в."         // 32
                        ,"Рвз<Pвз.ав.н."         // 33
                        ,"Рм.>Pм.ав.в."          // 34
                        ,"Pм.ав.н."              // 35
                        ,"Рг.>Pг.ав.в."          // 36
                        ,"Pг.ав.н."              // 37
                        ,"Ртоп>Pтоп.ав.в."       // 38
                        ,"Ртоп<Pтоп.ав.н."       // 39
                        ,"Hв>Hв ав.в."           // 40
                        ,"Hв<Hв ав.ниж."         // 41

                        ,"Q>Q ав.в."             // 42
                        ,"Q<Q ав.ниж."           // 43
                        ,"Нет"                   // 44
                        };
                iStrNomer = bytes._Vals[0];

                // Numeric mode always returns the raw number. Only the quality marks it: a value
                // of 44 is Good, while 45 or more is still returned but with Bad quality.
                if (iAttr._SystemSostIsVal)
                    value = new OpcValue((int)iStrNomer, iStrNomer >= StrEnums.GetLength(0) ? OpcQuality.Bad : OpcQuality.Good, DateTime.Now);
                else
                {
                    // Text mode returns a fixed unknown-value text with Bad quality instead of
                    // indexing past the table.
                    if (iStrNomer >= StrEnums.GetLength(0))
                        value = new OpcValue("Неизвестное значение!", OpcQuality.Bad, DateTime.Now);
                    else
                        value = new OpcValue(StrEnums[iStrNomer], OpcQuality.Good, DateTime.Now);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
            return value;
        }
        public void ParseSostOut(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SOST_OUT;

            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // "BitArray_N" selects a whole 32-bit word, flagged by the sentinel _NsRegInd of 24,
            // one past the last single output. For example, "BitArray_2" sets _TempGraphNo to 1,
            // which makes the getter read bytes 4..7.
            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 24;
                kind = kind.Replace("BitArray_", "");
                iAttr._TempGraphNo = int.Parse(kind) - 1;
            }
            else
            {
                // A plain number selects one output, 1-based: "5" becomes bit index 4. Only 1..24
                // pass the range check, and non-numeric text makes int.Parse throw FormatException
                // before the check is reached.
                iAttr._NsRegInd = int.Parse(kind) - 1;
                if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 24)
                    throw new UserException(
                          String.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray bytes = null;
            DateTime curTime = DateTime.Now;
            byte[] src;
            OpcValue value;

            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                bytes = _CurrentRecord.m_SostOut;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            if (bytes._IsUnknown || _connectionStatus == 0)
            {
                // In word mode the placeholder is the integer 0; in single-output mode it is
                // false.
                if (iAttr._NsRegInd == 24)
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.Bad_CommFailure, DateTime.Now);
            }

            try
            {
                if (iAttr._NsRegInd == 24)
                {
                    // The bytes are copied first so that reversing the first byte below does not
                    // change the shared current record.
                    src = new Byte[bytes._Vals.Length];
                    Array.Copy(bytes._Vals, 0, src, 0, src.Length);

                    // Only byte 0 is mirrored, so only a word read from offset 0 (_TempGraphNo of
                    // 0) sees reversed bits. BitConverter then reads four bytes at _TempGraphNo *
                    // 4 in the machine's byte order.
                    src[0] = ReverseBitsOfByte(src[0]);
                    value = new OpcValue((int)BitConverter.ToInt32(src, iAttr._TempGraphNo * 4), OpcQuality.Good, DateTime.Now);
                }
                else
                    value = new OpcValue((bool)(GetBit(bytes._Vals, iAttr._NsRegInd, true) ? true : false), OpcQuality.Good, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
          return value;
       }
       /// <summary>
       /// Mirrors the bit order of one byte. Bit i of the source is written to position 7 - i of
       /// the result, using the numbering GetBit and PutBit apply when given false. For example, a
       /// byte with only bit 0 set comes back with only bit 7 set.
       /// </summary>
       public byte ReverseBitsOfByte(byte src_b)
       {
           byte[] src = new byte[1]; 
           // The result starts at zero, so only the bits PutBit writes can be set in it.
           byte[] dist = new byte[1];
           byte srcBit;

           src[0] = src_b;
           for (int i = 0; i < 8; i++)
           {
               srcBit = (byte)(GetBit(src, i, false) ? 1 : 0);
               PutBit(dist, 7-i, srcBit, false);
           }
 
           return dist[0];
          
       }

       public void ParseSostInpS(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SOST_INP_S;

            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // Same scheme as the output state but with 32 inputs: the sentinel _NsRegInd of 32
            // means word mode, and plain numbers 1..32 map to bit indexes 0..31.
            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 32;
                kind = kind.Replace("BitArray_", "");
                iAttr._TempGraphNo = int.Parse(kind) - 1;
            }
            else
            {
                iAttr._NsRegInd = int.Parse(kind) - 1;
                if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 32)
                    throw new UserException(
                          String.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4SostInpS(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray bytes = null;
            DateTime curTime = DateTime.Now;
            OpcValue value;

            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                bytes = _CurrentRecord.m_SostInpS;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            if (bytes._IsUnknown || _connectionStatus == 0)
            {
                // The placeholder is 0 in word mode and false in single-input mode.
                if (iAttr._NsRegInd == 32)
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                else
                    return new OpcValue(false, OpcQuality.Bad_CommFailure, DateTime.Now);
            }

            try
            {
                // Unlike the output state, no bit reversal is applied here; the word is read
                // straight from the record at _TempGraphNo * 4.
                if (iAttr._NsRegInd == 32)
                    value = new OpcValue((int)BitConverter.ToInt32(bytes._Vals, iAttr._TempGraphNo * 4), OpcQuality.Good, DateTime.Now);
                else
                    value = new OpcValue((bool)(GetBit(bytes._Vals, iAttr._NsRegInd, false) ? true : false), OpcQuality.Good, DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
            return value;
        }
        public void ParseSostReg(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.SOST_REG;

            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // "BitArray_N" marks the item with the SizeLR purpose and stores N - 1 as a word
            // index. For example, "BitArray_3" makes the getter read four bytes starting at offset
            // 8.
            if (kind.StartsWith("BitArray"))
            {
                iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = int.Parse(kind) - 1;
            }
            else
            {
                // Any other kind must name a regulator type. The returned index is cast straight
                // to TRegPurpose, so the lookup order and the enum order must match, and -1
                // signals an unknown type.
                int pindex = GetRegulIndByRegulType(kind);
                if (pindex == -1)
                {
                    throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
                }
                iAttr._RegPurpose = (REG.TRegPurpose)pindex;
            }
        }

        public OpcValue GetOpcValueByItem4SostReg(ItemAttributesSk204 iAttr)
        {
            ByteValuesArray bytes = null;
            DateTime curTime = DateTime.Now;
            int index;
            OpcValue value;

            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                bytes = _CurrentRecord.m_SostReg;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // Both branches return the integer 0 with Bad_CommFailure, whichever purpose the item
            // has.
            if (bytes._IsUnknown || _connectionStatus == 0)
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                else
                    return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);


            try
            {
                if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                    value = new OpcValue((int)BitConverter.ToInt32(bytes._Vals, iAttr._NsRegInd * 4), OpcQuality.Good, DateTime.Now);
                else
                {
                    // The purpose is mapped back to a regulator slot. That slot indexes both
                    // m_Regs._Regs and the raw state bytes, so both arrays must stay aligned.
                    index = GetRegulIndByPurpose(iAttr._RegPurpose);
                    // A purpose with no configured regulator is reported with Bad_ConfigError
                    // instead of throwing.
                    if (index == -1)
                    {
                        value = new OpcValue(0, OpcQuality.Bad_ConfigError, DateTime.Now);
                    }
                    else
                    {
                        // A regulator whose NomerKont equals 24 is also reported as a
                        // configuration error, and its state byte is not read.
                        if (m_Regs._Regs[index].NomerKont == 24)
                            value = new OpcValue(0, OpcQuality.Bad_ConfigError, DateTime.Now);
                        else
                            value = new OpcValue((int)bytes._Vals[index], OpcQuality.Good, DateTime.Now);
                    }
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
            return value;
        }
        public void ParseDisplay(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.DISPLAY;

            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // Each display part gets its own item kind. Only "KeyCode" turns on _WriteEnable,
            // which makes it the only display item Write accepts.
            switch (kind)
            {
                case "Content":
                    iAttr._DisplayPart = ItemAttributesSk204.DisplayPart.CONTENT; return;
                case "Cursor":
                    iAttr._DisplayPart = ItemAttributesSk204.DisplayPart.CURSOR; return;
                case "Mode":
                    iAttr._DisplayPart = ItemAttributesSk204.DisplayPart.MODE; return;
                case "KeyCode":
                    iAttr._DisplayPart = ItemAttributesSk204.DisplayPart.KEY_CODE;
                    iAttr._WriteEnable = true;
                    return;
                default:
                    throw new UserException(
                        String.Format("Недопустимый тип  в группе Дисплей {0}", item._options.Kind), _Services);
            }
        }
        public OpcValue GetOpcValueByItem4Display(ItemAttributesSk204 iAttr)
        {
            DisplayModified display = null;
            DateTime curTime = DateTime.Now;
            OpcValue value;

            if (iAttr._ArchType == ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
            {
                display = _CurrentRecord.m_Display;
            }
            else
            {
                throw new UserException(
                        String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            // Placeholders follow each part's type: an empty string for the content and 0 for the
            // cursor, mode and key code. A part not listed here falls through to the switch below.
            if (display._IsUnknown || _connectionStatus == 0)
                switch (iAttr._DisplayPart)
                {
                    case ItemAttributesSk204.DisplayPart.CONTENT:
                        return new OpcValue("", OpcQuality.Bad_CommFailure, DateTime.Now);
                    case ItemAttributesSk204.DisplayPart.CURSOR:
                        return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                    case ItemAttributesSk204.DisplayPart.MODE:
                        return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                    case ItemAttributesSk204.DisplayPart.KEY_CODE:
                        return new OpcValue(0, OpcQuality.Bad_CommFailure, DateTime.Now);
                }

            try
            {
                switch (iAttr._DisplayPart)
                {
                    case ItemAttributesSk204.DisplayPart.CONTENT:
                        value = new OpcValue((string)display._Content, OpcQuality.Good, DateTime.Now);
                        break;
                    case ItemAttributesSk204.DisplayPart.CURSOR:
                        value = new OpcValue(display._CursorPos, OpcQuality.Good, DateTime.Now);
                        break;
                    case ItemAttributesSk204.DisplayPart.MODE:
                        value = new OpcValue(display._Mode, OpcQuality.Good, DateTime.Now);
                        break;
                    case ItemAttributesSk204.DisplayPart.KEY_CODE:
                        value = new OpcValue(display._KeyCode, OpcQuality.Good, DateTime.Now);
                        break;
                    // A display part that none of the cases handles is rejected here, and the
                    // catch below rewraps the error.
                    default:
                        throw new UserException(
                            String.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
            return value;
        }

        //---------------------------------------------------------------------------

        public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
        {
            int i = 0;
            int j = 0;

            // Both the full item list and the subscribed list can hold the item, so each list is
            // searched and updated.
            ArrayList arrayAttrs = new ArrayList();
            arrayAttrs.Add(this._attributesArrayAll);
            arrayAttrs.Add(this._attributesArraySubscribe);

            for (i = 0; i < arrayAttrs.Count; i++)
            {
                ItemAttributesSk204Array a = (ItemAttributesSk204Array)arrayAttrs[i];
                for (j = 0; j < a.GetCount(); j++)
                {
                    if (a.GetAt(j)._DriverItem == item)
                    {
                        a.GetAt(j)._Interval = interval;
                        // Only the first match in each list is updated; the loop leaves that list
                        // after it.
                        break;
                    }
                }
            }

            // Zero means no interval yet. Zero intervals are skipped, so the result is the
            // smallest non-zero one. For example, subscribed intervals of 0, 500 ms and 200 ms
            // give 500 ms at the second item and 200 ms at the third. If there are no subscribed
            // items, or all are zero, the result stays zero.
            TimeSpan minInterval = TimeSpan.Zero;
            if (_attributesArraySubscribe.GetCount() != 0)
            {
                for (i = 0; i < this._attributesArraySubscribe.GetCount(); i++)
                {
                    if (minInterval == TimeSpan.Zero &&
                        _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                        minInterval = _attributesArraySubscribe.GetAt(i)._Interval;
                    if (_attributesArraySubscribe.GetAt(i)._Interval < minInterval &&
                        _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                        minInterval = _attributesArraySubscribe.GetAt(i)._Interval;
                }
            }

            // Every subscription command gets the same minimum, so the fastest subscribed item
            // sets the polling rate.
            for (i = 0; i < _SubscribeMdsCmdArray.GetCount(); i++)
                _SubscribeMdsCmdArray.GetAt(i)._interval = minInterval;

            arrayAttrs.Clear();
        }
        //---------------------------------------------------------------------------

        public override int Read(DriverItem item)
        {
            // Если это подключение/отключение, то выполняем обработку
            if (item._options.Kind == "Connection")
            {
                // The four connection-related kinds are answered at once through
                // UpdateSimpleRead(null) and never reach the read queue.
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "ModemConnected")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "Ready4Disconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "CanDisconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            ItemAttributesSk204 iAttr = (ItemAttributesSk204)item._iAttr;
            // Non-current items return 0, meaning the read is refused.
            if (iAttr._ArchType != ItemAttributesSk204.ARCHIVE_TYPE.CURRENT)
                return 0;

            // Current items are queued under a lock on the list itself. The value arrives later
            // from whatever processes the list; returning 1 only means the request was accepted.
            lock (this._attributesArrayDirectRead)
            {
                this._attributesArrayDirectRead.Add(iAttr);
            }
            return 1;
        }

        /// <summary>
        /// Запись в элемент сервера
        /// </summary>
        /// <param name="item">элемент сервера</param>
        /// <param name="value">записываемое значение</param>
        /// <returns>1-запись успешна, 0-запись невозможна</returns>
        public int Write(DriverItem item, object value)
        {
            ItemAttributesSk204 iAttr = (ItemAttributesSk204)item._iAttr;

            // Only attributes with _WriteEnable set, which in this file means display key-code
            // items, can be written. Every other item returns 0.
            if (iAttr._WriteEnable != true)
                return 0;

            lock (this._attributesArrayWrite)
            {
                // The value is stored on the attribute itself. A second write before the queue is
                // processed overwrites the first value, and the same attribute is added to the
                // list again.
                iAttr._value = value;
                this._attributesArrayWrite.Add(item._iAttr);
            }

            return 1;

        }

        public void ParseAnalogSensors(DriverItem item, ItemAttributesSk204 iAttr, string kind, ItemAttributesSk204.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk204.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;


            //Property Interval
            IProperty pInterval;
            pInterval = item._options.Properties.Find("Interval");

            if (pInterval != null)
                iAttr._Interval = (TimeSpan)pInterval.Value;

            // The kind must be "<sensor number>_<setting>", split at the first underscore. For
            // example, "3_MaxVal" gives sensor "3" and setting "MaxVal"; "3_Max_Val" gives setting
            // "Max_Val", which the switch below rejects.
            int iTemp = kind.IndexOf("_", 0);
            if (iTemp == -1)
            {
                throw new UserException(
                                String.Format("Недопустимый тип данных для элемента Аналоговые датчики {0}", item._options.Kind), _Services);
            }

            string strSensorNo;
            string strTuneKind;

            strSensorNo = kind.Substring(0, iTemp);
            strTuneKind = kind.Substring(iTemp + 1);

            // Marks the item as a tune setting, in addition to the analog-sensor group set above.
            iAttr._SourceName = ItemAttributesSk204.SOURCE_NAME.TUNES;

            // Sensor numbers are 1-based, so "3" becomes index 2. A number above 18 gives an index
            // over 17 and is rejected, and non-numeric text throws FormatException from int.Parse.
            iAttr._NsRegInd = int.Parse(strSensorNo) - 1;
            if (iAttr._NsRegInd > 17)
            {
                throw new UserException
                        (String.Format("Недопустимыый номер Аналогового датчика {0}", item._options.Kind), _Services);
            }
            // Setting names must match exactly, case included. Each accepted name selects the
            // SensorTune member of the same name.
            switch (strTuneKind)
            {
                case "LongType":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.LongType; return;
                case "Type":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Type; return;
                case "tn":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tn; return;
                case "tv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tv; return;
                case "Hv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Hv; return;
                case "WesImp":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.WesImp; return;
                case "MaxVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MaxVal; return;
                case "MinVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MinVal; return;
                case "TFiltr":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.TFiltr; return;
                default:
                    throw new UserException(
                           String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services);
            }
        }
    }
}
