/*
 * Serves the device's configuration, display and service items to OPC clients and writes service
 * settings back to it. The parse methods turn an item's kind string into fields of
 * ItemAttributesVkg2 (source, display part, service type, source number, write flag). The Analize
 * methods unpack device replies from _inBuffer into the _Display, _GasParams and _Limitter caches,
 * and the latter two set _EnableGasParams and _EnableLimitters. The GetOpcValue4 methods read
 * those caches and report bad quality until the matching data is available. WriteServiceValue
 * changes a cached field, sends a password write, then sends the whole gas or limiter block and
 * completes the pending write with the result.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkg2
{
    internal partial class Vkg2Device : BasicDevice
    {
        /// <summary>
        /// Builds the value for a configuration item from _SystemConfig, using iAttr._ConfigType to
        /// pick the field and the 1-based iAttr._SourceNum to pick the pipe entry. Every branch
        /// either assigns a value or throws UserException, so the result is never null.
        /// </summary>
        public AlvaVio.OPC.OpcValue GetOpcValue4Config(ItemAttributesVkg2 iAttr)
        {
            OpcValue vv = null;

            // Если данные конфига недоступны, то выдаем мусор и ошибки
            if (_SystemConfig._IsUnknown)
            {
                // While the configuration is unknown, each item still gets a value of its normal
                // type with BadCommFailure quality. Text items get an empty string and numeric
                // items get 0.
                switch (iAttr._ConfigType)
                {
                    case ItemAttributesVkg2.CONFIG_TYPE.GUse:
                    case ItemAttributesVkg2.CONFIG_TYPE.TUse:
                    case ItemAttributesVkg2.CONFIG_TYPE.PUse:
                    case ItemAttributesVkg2.CONFIG_TYPE.ExtSensPUse:
                    case ItemAttributesVkg2.CONFIG_TYPE.NsG:
                    case ItemAttributesVkg2.CONFIG_TYPE.NsT:
                    case ItemAttributesVkg2.CONFIG_TYPE.NsP:
                    case ItemAttributesVkg2.CONFIG_TYPE.NsNoPwr:
                        // These eight types are text items. Their placeholder is an empty string.
                        vv = new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.SensPNo:
                    case ItemAttributesVkg2.CONFIG_TYPE.RepHour:
                        // The sensor number and report hour are numeric items, so their
                        // placeholder is the integer 0.
                        vv = new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
                        break;
                    default:
                        // A configuration type with no case here is rejected rather than reported
                        // with a guessed value.
                        throw new UserException("Исключение при анализе типа переменной (1) (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
            }
            else
            {
                switch (iAttr._ConfigType)
                {
                    case ItemAttributesVkg2.CONFIG_TYPE.GUse:
                        // The gas-use text is still delivered when the pipe's _PUse is 0, but it
                        // is flagged with BadConfigurationError instead of Good.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse == 0)
                        {
                            // The text table is always taken from pipe 0 and indexed by this
                            // pipe's _GUse. For example, _SourceNum 2 reads _PipeConfig[1]._GUse
                            // and uses it as an index into _PipeConfig[0].StrTGUse.
                            vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTGUse[(int)_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._GUse],
                                OpcQuality.BadConfigurationError, System.DateTime.Now);
                        }
                        else
                        {
                            vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTGUse[(int)_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._GUse],
                                OpcQuality.Good, System.DateTime.Now);
                        }
                        break;
                    // Same rule as GUse. _TUse picks the text, and a zero _PUse on the same pipe
                    // lowers the quality to BadConfigurationError.
                    case ItemAttributesVkg2.CONFIG_TYPE.TUse:
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse == 0)
                        {
                            vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTTUse[(int)_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._TUse],
                                OpcQuality.BadConfigurationError, System.DateTime.Now);
                        }
                        else
                        {
                            vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTTUse[(int)_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._TUse], 
                                OpcQuality.Good, System.DateTime.Now);
                        }
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.PUse:
                        // PUse is always reported Good. A zero _PUse only lowers the quality of
                        // the GUse and TUse items.
                        vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTPUse[(int)_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse], 
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.SensPNo:
                        // The stored sensor number is 0-based and is reported 1-based. For
                        // example, _PSensNo 0 gives 1 and 7 gives 8. Any value of 8 or more yields
                        // -1 with BadConfigurationError.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PSensNo < 8)
                        {
                            vv = new OpcValue(_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PSensNo + 1,
                                OpcQuality.Good, System.DateTime.Now);
                        }
                        else
                        {
                            vv = new OpcValue(-1,
                                OpcQuality.BadConfigurationError, System.DateTime.Now);
                        }
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.ExtSensPUse:
                        // The external sensor text reuses pipe 0's StrTPUse table, indexed by the
                        // _PMeasureType entry of this source rather than by a pipe field.
                        vv = new OpcValue(_SystemConfig._PipeConfig[0].StrTPUse[_SystemConfig._PMeasureType[iAttr._SourceNum - 1]],
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.NsG:
                        // All four Ns items share the StrNS_CALC table, and each is indexed by its
                        // own calculation field.
                        vv = new OpcValue(_SystemConfig.StrNS_CALC[_SystemConfig._GNsCalc],
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.NsT:
                        vv = new OpcValue(_SystemConfig.StrNS_CALC[_SystemConfig._TNsCalc],
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.NsP:
                        vv = new OpcValue(_SystemConfig.StrNS_CALC[_SystemConfig._PNsCalc],
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.NsNoPwr:
                        vv = new OpcValue(_SystemConfig.StrNS_CALC[_SystemConfig._NoPwrNsCalc],
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    case ItemAttributesVkg2.CONFIG_TYPE.RepHour:
                        // The report hour is passed through as stored, with no range check.
                        vv = new OpcValue(_SystemConfig._ReportHour,
                                OpcQuality.Good, System.DateTime.Now);
                        break;
                    default:
                        throw new UserException("Исключение при анализе типа переменной (1) (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
            }
            return vv;
        }

        /// <summary>
        /// Marks an item as a display item and sets its part from the tail of the kind string. Only
        /// an exact "Content", "Cursor" or "KeyCode" is accepted, and anything else throws.
        /// </summary>
        public void ParseItemAttributesVkg24Display(DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType)
        {
            iAttr._ArchiveType = archiveType;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
            iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.DISPLAY;
            switch (kind)
            {
                // Тип переменной - Хвост в конце > "Content"
                case "Content":
                    iAttr._DisplayPart = ItemAttributesVkg2.DisplayPart.Content;
                    break;
                // Тип переменной - Хвост в конце > "Cursor"
                case "Cursor":
                    iAttr._DisplayPart = ItemAttributesVkg2.DisplayPart.Cursor;
                    break;
                // Тип переменной - Хвост в конце > "KeyCode"
                case "KeyCode":
                    // KeyCode is the only display part made writable. Content and Cursor stay
                    // read-only because _WriteEnable is not set for them.
                    iAttr._WriteEnable = true;
                    iAttr._DisplayPart = ItemAttributesVkg2.DisplayPart.KeyCode;
                    break;
                default:
                    throw new UserException("Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services);
            }
        }

        /// <summary>
        /// Returns the cached display part for an item. While _Display._IsUnknown is set, it
        /// returns "" for content or 0 for cursor and key code, with BadCommFailure.
        /// </summary>
        public AlvaVio.OPC.OpcValue GetOpcValue4Display(ItemAttributesVkg2 iAttr)
        {
            OpcValue vv = null;
            switch (iAttr._DisplayPart)
            {
                case ItemAttributesVkg2.DisplayPart.Content:
                    // A single _IsUnknown flag covers all three parts, so they become available
                    // together once a display reply has been parsed.
                    if (_Display._IsUnknown)
                    {
                        vv = new OpcValue("", OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(_Display._Content, OpcQuality.Good, System.DateTime.Now);
                    }
                    break;
                case ItemAttributesVkg2.DisplayPart.Cursor:
                    if (_Display._IsUnknown)
                    {
                        vv = new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(_Display._CursorPos, OpcQuality.Good, System.DateTime.Now);
                    }
                    break;
                case ItemAttributesVkg2.DisplayPart.KeyCode:
                    if (_Display._IsUnknown)
                    {
                        vv = new OpcValue(0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(_Display._KeyCode, OpcQuality.Good, System.DateTime.Now);
                    }
                    break;
                default:
                    // An item whose _DisplayPart is outside the three known parts throws rather
                    // than returning null.
                    throw new UserException("Исключение при анализе типа переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
            }
            return vv;
        }

        // Анализ ответа на запрос данных дисплея
        public int AnalizeReadDisplay()
        {
            // Parsing starts at offset 3 of _inBuffer, so the first three bytes of the reply are
            // skipped.
            int pBuf = 3;

            // GetFromBuffer reads from the offset passed in and moves pBuf forward by what it
            // consumes.
            _Display.GetFromBuffer(_inBuffer, ref pBuf);

            // Always returns 1. This method adds no failure result of its own.
            return 1;
        }

        // Анализ ответа на запрос параметров газа
        public int AnalizeReadGasParams()
        {
            int pBuf = 3;

            // The payload length passed on is the bytes read minus the 3 leading and 2 trailing
            // bytes. For example, a 25-byte reply gives 20 payload bytes starting at offset 3.
            _GasParams.GetFromBuffer(_inBuffer, ref pBuf, _nBytesRead - 5);

            // From this point the gas items in GetOpcValue4Service report Good, and
            // WriteServiceValue accepts writes to them.
            _EnableGasParams = true;

            return 1;
        }

        // Анализ ответа на запрос параметров ограничителей
        public int AnalizeReadLimitters()
        {
            int pBuf = 3;

            // Заряжаем параметры
            for (int i = 0; i < _Limitter.GetLength(0); i++)
            {
                // The limiter records sit back to back in the reply. Each GetFromBuffer call
                // continues at the pBuf left by the previous one, so the array order must match
                // the record order in the reply.
                _Limitter[i].GetFromBuffer(_inBuffer, ref pBuf);
            }

            // Enables reads and writes of all limiter items at once. No per-limiter flag exists.
            _EnableLimitters = true;

            return 1;
        }

        /// <summary>
        /// Marks an item as a writable service item and decodes its kind string. The kind may be
        /// "Password…", "GasParams.&lt;name&gt;" or "Limitter.&lt;digit&gt;.&lt;name&gt;"; any
        /// other prefix, or an unknown name, throws UserException.
        /// </summary>
        public void ParseItemAttributesVkg24Service(DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType)
        {
            iAttr._ArchiveType = archiveType;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
            iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.SERVICE;
            // Every service item is made writable here, including Password, even though
            // WriteServiceValue never accepts a Password write.
            iAttr._WriteEnable = true;

            // The check is a prefix match, so any kind starting with "Password" is a password
            // item, whatever follows.
            if (kind.StartsWith("Password"))
            {
                iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Password;
                return;
            }

            if (kind.StartsWith("GasParams"))
            {
                // Removes "GasParams." so that only the field name is left. For example,
                // "GasParams.XCO2" becomes "XCO2".
                kind = kind.Replace("GasParams.", "");

                switch (kind)
                {
                    // Тип переменной - Хвост в конце > "XCO2"
                    case "XCO2":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.XCO2;
                        break;
                    // Тип переменной - Хвост в конце > "XN2"
                    case "XN2":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.XN2;
                        break;
                    // Тип переменной - Хвост в конце > "XR0"
                    case "XR0":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.XR0;
                        break;
                    // Тип переменной - Хвост в конце > "Pbar"
                    case "Pbar":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Pbar;
                        break;
                    default:
                        throw new UserException("Исключение при анализе типа переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
                return;
            }

            if (kind.StartsWith("Limitter"))
            {
                string num;

                // After the prefix is removed, the first character must be the limiter number. For
                // example, "Limitter.3.Threshold" becomes "3.Threshold".
                kind = kind.Replace("Limitter.", "");

                // Номер параметра
                num = kind.Substring(0, 1);
                // Int32.Parse throws FormatException if that character is not a digit. The number
                // is stored 1-based and later read as _Limitter[_SourceNum - 1].
                iAttr._SourceNum = Int32.Parse(num);

                // Drops the digit and the single separator after it, so "3.Threshold" becomes
                // "Threshold". A two-digit number such as "12.InUse" leaves ".InUse", which
                // reaches the default case and throws.
                kind = kind.Remove(0, 2);

                switch (kind)
                {
                    // Тип переменной - Хвост в конце > "InUse"
                    case "InUse":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.InUse;
                        break;
                    // Тип переменной - Хвост в конце > "Threshold"
                    case "Threshold":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Threshold;
                        break;
                    // Тип переменной - Хвост в конце > "DeadZone"
                    case "DeadZone":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.DeadZone;
                        break;
                    // Тип переменной - Хвост в конце > "Period"
                    case "Period":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Period;
                        break;
                    // Тип переменной - Хвост в конце > "Duration"
                    case "Duration":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Duration;
                        break;
                    // Тип переменной - Хвост в конце > "Quantity"
                    case "Quantity":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.Quantity;
                        break;
                    // Тип переменной - Хвост в конце > "EndSwitch"
                    case "EndSwitch":
                        iAttr._ServiceType = ItemAttributesVkg2.SERVICE_TYPE.EndSwitch;
                        break;
                    default:
                        throw new UserException("Исключение при анализе типа переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
                return;
            }

            // A kind that matches none of the three prefixes is rejected.
            throw new UserException("Исключение при анализе типа переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
        }

        /// <summary>
        /// Returns a service item's cached value. Gas items depend on _EnableGasParams and limiter
        /// items on _EnableLimitters. Until the matching Analize method has run, each returns a
        /// zero of the field's type with BadCommFailure.
        /// </summary>
        public AlvaVio.OPC.OpcValue GetOpcValue4Service(ItemAttributesVkg2 iAttr)
        {
            OpcValue vv = null;
            switch (iAttr._ServiceType)
            {
                case ItemAttributesVkg2.SERVICE_TYPE.Password:
                    // The password is returned from _Password with Good quality, without any gate.
                    vv = new OpcValue(_Password, OpcQuality.Good, System.DateTime.Now);
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
                    // Gas parameters become readable only after AnalizeReadGasParams has filled
                    // _GasParams.
                    if (_EnableGasParams)
                    {
                        vv = new OpcValue(_GasParams._CO2, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.XN2:
                    if (_EnableGasParams)
                    {
                        vv = new OpcValue(_GasParams._N2, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.XR0:
                    if (_EnableGasParams)
                    {
                        vv = new OpcValue(_GasParams._R0, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
                    if (_EnableGasParams)
                    {
                        // Pbar is present only when the device reports more than three gas
                        // parameters. With _ParCnt of 3 or less, the item reads 0 with
                        // BadConfigurationError even though the data is known.
                        if (_GasParams._ParCnt > 3)
                        {
                            vv = new OpcValue(_GasParams._Pbar, OpcQuality.Good, System.DateTime.Now);
                        }
                        else
                        {
                            vv = new OpcValue(0f, OpcQuality.BadConfigurationError, System.DateTime.Now);
                        }
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.InUse:
                    if (_EnableLimitters)
                    {
                        // _SourceNum comes from the digit in the item's kind, so limiter 1 reads
                        // _Limitter[0].
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._InUse, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        // Each placeholder has the same type as the field it replaces: byte for
                        // InUse and EndSwitch, float for the thresholds, and short for Period,
                        // Duration and Quantity. These types are confirmed by the casts in
                        // WriteServiceValue.
                        vv = new OpcValue((byte)0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._Threshold, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._DeadZone, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue(0f, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.Period:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._Period, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue((short)0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.Duration:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._Duration, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue((short)0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._Quantity, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue((short)0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
                    if (_EnableLimitters)
                    {
                        vv = new OpcValue(_Limitter[iAttr._SourceNum - 1]._EndSwitch, OpcQuality.Good, System.DateTime.Now);
                    }
                    else
                    {
                        vv = new OpcValue((byte)0, OpcQuality.BadCommFailure, System.DateTime.Now);
                    }
                    break;

                default:
                    // A service type with no case here throws, so the method never returns null.
                    throw new UserException("Исключение при анализе типа переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
            }
            return vv;
        }


        // Запись числового сервисного параметра
        public int WriteServiceValue(ItemAttributesVkg2 iAttr)
        {
            // Outside the WORK status, the method returns at once and leaves the pending write in
            // _writing as it is.
            if (_Status != BasicDevice.Status.WORK)
            {
                return 1;
            }
            try
            {
                // The first pass checks preconditions only. Password writes are refused, and gas
                // or limiter writes are refused while their data has not been read from the
                // device.
                switch (iAttr._ServiceType)
                {
                    case ItemAttributesVkg2.SERVICE_TYPE.Password:
                        // Each refusal completes the pending write with the negative code
                        // -1073479674 and clears _writing. Clearing it stops the catch block from
                        // completing the same write a second time.
                        iAttr._DriverItem._writing.OnWrite(-1073479674);
                        iAttr._DriverItem._writing = null;
                        return 1;
                    case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
                    case ItemAttributesVkg2.SERVICE_TYPE.XN2:
                    case ItemAttributesVkg2.SERVICE_TYPE.XR0:
                    case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
                        if (_EnableGasParams == false)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        break;
                    case ItemAttributesVkg2.SERVICE_TYPE.InUse:
                    case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
                    case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
                    case ItemAttributesVkg2.SERVICE_TYPE.Period:
                    case ItemAttributesVkg2.SERVICE_TYPE.Duration:
                    case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
                    case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
                        if (_EnableLimitters == false)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        break;
                    default:
                        throw new UserException("Исключение при записи переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
                // The second pass stores the new value in the local cache. The whole gas or
                // limiter block is later sent from that cache, so the other fields in the block
                // keep their last-read values.
                switch (iAttr._ServiceType)
                {
                    case ItemAttributesVkg2.SERVICE_TYPE.Password:
                        iAttr._DriverItem._writing.OnWrite(-1073479674);
                        iAttr._DriverItem._writing = null;
                        return 1;

                    case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
                        // Unboxing requires the exact boxed type. A float field expects a boxed
                        // double, and any other type throws InvalidCastException, which the catch
                        // block turns into a failed write. For example, 12.5 becomes 12.5f.
                        _GasParams._CO2 = (float)(double)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.XN2:
                        _GasParams._N2 = (float)(double)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.XR0:
                        _GasParams._R0 = (float)(double)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
                        // The same _ParCnt > 3 rule used for reading applies here. Without a Pbar
                        // field on the device, the write is refused before anything is sent.
                        if (_GasParams._ParCnt > 3)
                        {
                            _GasParams._Pbar = (float)(double)iAttr._value;
                        }
                        else
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.InUse:
                        // Integer fields expect a boxed int that is then narrowed. For example,
                        // 300 written to a byte field becomes 44, because the unchecked cast keeps
                        // the low 8 bits.
                        _Limitter[iAttr._SourceNum - 1]._InUse = (byte)(int)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
                        _Limitter[iAttr._SourceNum - 1]._Threshold = (float)(double)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
                        _Limitter[iAttr._SourceNum - 1]._DeadZone = (float)(double)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.Period:
                        _Limitter[iAttr._SourceNum - 1]._Period = (short)(int)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.Duration:
                        _Limitter[iAttr._SourceNum - 1]._Duration = (short)(int)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
                        _Limitter[iAttr._SourceNum - 1]._Quantity = (short)(int)iAttr._value;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
                        _Limitter[iAttr._SourceNum - 1]._EndSwitch = (byte)(int)iAttr._value;
                        break;

                    default:
                        throw new UserException("Исключение при записи переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
                // The password write is sent before the block write and after the cache has been
                // updated.
                WritePassword();
                // The third pass sends the block that matches the service type and completes the
                // write: 0 on success, or the negative code when Transmit fails.
                switch (iAttr._ServiceType)
                {
                    case ItemAttributesVkg2.SERVICE_TYPE.Password:
                        iAttr._DriverItem._writing.OnWrite(-1073479674);
                        iAttr._DriverItem._writing = null;
                        return 1;

                    case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
                    case ItemAttributesVkg2.SERVICE_TYPE.XN2:
                    case ItemAttributesVkg2.SERVICE_TYPE.XR0:
                    case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
                        // All four gas items share one block write, so changing XCO2 also resends
                        // the cached N2, R0 and Pbar.
                        if (WriteGasParams() < 1)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        iAttr._DriverItem._writing.OnWrite(0);
                        iAttr._DriverItem._writing = null;
                        break;

                    case ItemAttributesVkg2.SERVICE_TYPE.InUse:
                    case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
                    case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
                    case ItemAttributesVkg2.SERVICE_TYPE.Period:
                    case ItemAttributesVkg2.SERVICE_TYPE.Duration:
                    case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
                    case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
                        // Any limiter field change resends the limiter data through WriteLimitter.
                        // The number of limiters sent is set by that command, which is not chosen
                        // from _SourceNum here.
                        if (WriteLimitter() < 1)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674);
                            iAttr._DriverItem._writing = null;
                            return 1;
                        }
                        iAttr._DriverItem._writing.OnWrite(0);
                        iAttr._DriverItem._writing = null;
                        break;

                    default:
                        throw new UserException("Исключение при записи переменной (" + iAttr._DriverItem._options.Kind + ")", _Services);
                }
            }
            catch (Exception ex)
            {
                // Any exception completes a still pending write as failed, then its message is
                // logged.
                if (iAttr._DriverItem._writing != null)
                {
                    iAttr._DriverItem._writing.OnWrite(-1073479674);
                    iAttr._DriverItem._writing = null;
                }
                // Only the message text is logged; the exception itself is not passed on.
                _Services.Logger.AddMessage(ex.Message);
            }

            // Always returns 1. The outcome reaches the client only through OnWrite.
            return 1;
        }

        /// <summary>
        /// Sends a single WRITE command addressed by WRITE_PASSWORD. Returns 0 if Transmit reports
        /// less than 1, otherwise 1.
        /// </summary>
        private int WritePassword()
        {
            ModbusCommandArray array = new ModbusCommandArray();
            
            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.WRITE,
                                                              ModbusCommand.IsArchiveEnum.CURRENT,
                                                              ModbusCommand.IsItogoEnum.NO,
                                                              ModbusCommand.AddressCommandEnum.WRITE_PASSWORD,
                                                              0,
                                                              1,
                                                              null,
                                                              System.TimeSpan.Zero,
                                                              null);
            array.Add(cmd);

            if (Transmit(array) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Same single-command pattern as WritePassword, addressed by WRITE_GAS_PARAMS.
        /// WriteServiceValue reports failure when this returns 0.
        /// </summary>
        private int WriteGasParams()
        {
            ModbusCommandArray array = new ModbusCommandArray();

            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.WRITE,
                                                              ModbusCommand.IsArchiveEnum.CURRENT,
                                                              ModbusCommand.IsItogoEnum.NO,
                                                              ModbusCommand.AddressCommandEnum.WRITE_GAS_PARAMS,
                                                              0,
                                                              1,
                                                              null,
                                                              System.TimeSpan.Zero,
                                                              null);
            array.Add(cmd);


            if (Transmit(array) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Same single-command pattern, addressed by WRITE_LIMITTER. It returns 0 on a failed
        /// Transmit and 1 otherwise.
        /// </summary>
        private int WriteLimitter()
        {
            ModbusCommandArray array = new ModbusCommandArray();

            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.WRITE,
                                                              ModbusCommand.IsArchiveEnum.CURRENT,
                                                              ModbusCommand.IsItogoEnum.NO,
                                                              ModbusCommand.AddressCommandEnum.WRITE_LIMITTER,
                                                              0,
                                                              1,
                                                              null,
                                                              System.TimeSpan.Zero,
                                                              null);
            array.Add(cmd);


            if (Transmit(array) < 1)
            {
                return 0;
            }

            return 1;
        }
    }
}
