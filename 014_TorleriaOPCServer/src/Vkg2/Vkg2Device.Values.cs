/*
 * Turns the device's cached data records into OPC values, each with a timestamp and a quality, and
 * handles the bookkeeping around reads and write replies. A value request enters
 * GetOpcValueByItemAttributes, which picks the current or current-totals record.
 * GetOpcValueFromDataRecord then sets the time and base quality and dispatches by source to the
 * pipe, pressure-sensor, common, config, display or service builders. The pipe and sensor builders
 * consult _SystemConfig to decide quality. Read queues current items into shared attribute arrays,
 * AnalizeWriteCommand checks replies in _inBuffer and flags archive records, and the Parse methods
 * fill attributes from kind strings.
 */
using System;
using System.Collections.Generic;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkg2
{
    partial class Vkg2Device : BasicDevice
    {
        /// <summary>
        /// Получить значение для запрошенного элемента
        /// </summary>
        public override AlvaVio.OPC.OpcValue GetOpcValueByItemAttributes(ItemAttributes iAttrParent, string Kind)
        {
            // The cast runs before the null check. A null argument passes the cast and reaches the
            // check, while an attribute object of another type throws InvalidCastException here.
            ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)iAttrParent;
            if (iAttr == null)
            {
                throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", Kind), _Services);
            }
            // Only the two current archive types get a record here. The four archive types leave
            // it null, and so does any unlisted type such as EMPTY.
            DataRecord loc_data_rec = null;
            switch (iAttr._ArchiveType)
            {
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
                    loc_data_rec = _CurrentData;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
                    loc_data_rec = _CurrentItogoData;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                    break; 
            }
            // Because the switch above never assigns a record to an archive type, every archive
            // item ends here as a value of 0 with BAD_COMM_FAILURE, stamped with the current time,
            // and no exception is thrown.
            if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR ||
                iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY ||
                iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO ||
                iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO)
            {
                if (loc_data_rec == null)
                {
                    return new OpcValue(0, OpcQuality.BAD_COMM_FAILURE, DateTime.Now);
                }
            }
            // Only non-archive types that matched no case above, for example EMPTY, can still have
            // a null record here, and they throw.
            if (loc_data_rec == null)
            {
                throw new UserException(string.Format("Не найден источник данных для элемента {0}", Kind), _Services);
            }
            // The builders fill the unknown flag, but only the value is handed back to the caller.
            bool IsUnknown = false;
            OpcValue value = GetOpcValueFromDataRecord(loc_data_rec, iAttr, ref IsUnknown);
            return value;
        }

        /// <summary>
        /// Works in two steps. It first fixes a timestamp and a base quality from the archive type
        /// and the record, then dispatches on _SourceName to the builder for that source.
        /// </summary>
        private OpcValue GetOpcValueFromDataRecord(DataRecord loc_data_rec, ItemAttributesVkg2 iAttr, ref bool IsUnknown)
        {
            OpcValue value = null;
            // DateTime(0) is used as a "no time" marker. Current types use the moment of the
            // request, and archive types use the record's own _Chrono.
            DateTime _Chrono = new DateTime(0);
            bool IsArchived = false;
            switch (iAttr._ArchiveType)
            {
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
                    _Chrono = System.DateTime.Now;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
                    _Chrono = System.DateTime.Now;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                    _Chrono = loc_data_rec._Chrono;
                    IsArchived = true;
                    break;
                default:
                    _Chrono = System.DateTime.Now;
                    break;
            }
            // An archive record whose _Chrono still holds the DateTime(0) marker is stamped with
            // the current time instead.
            if (_Chrono == new DateTime(0))
            {
                _Chrono = System.DateTime.Now;
            }
            // For archive records the base quality comes from _gotADate. AnalizeWriteCommand sets
            // that flag to false when the device answers a WRITE_DATE command with error code 2.
            // Current records start as GOOD.
            AlvaVio.OPC.OpcQuality quality = OpcQuality.GOOD;
            if (IsArchived)
            {
                quality = loc_data_rec._gotADate ? OpcQuality.GOOD : OpcQuality.BAD_NOT_CONNECTED;
            }
            else
            {
                quality = OpcQuality.GOOD;
            }

            // Only PIPE and EXT_SENSOR_P receive the record, time and quality. The other four
            // sources build their values from iAttr alone.
            switch (iAttr._SourceName)
            {
                case ItemAttributesVkg2.SOURCE_NAME.PIPE:
                    value = GetOpcValue4Pipes(loc_data_rec, iAttr, ref IsUnknown, _Chrono, quality);
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P:
                    value = GetOpcValue4ExtSensP(loc_data_rec, iAttr, ref IsUnknown, _Chrono, quality);
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.COMMON:
                    value = GetOpcValue4Common(iAttr);
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.CONFIG:
                    value = GetOpcValue4Config(iAttr);
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.DISPLAY:
                    value = GetOpcValue4Display(iAttr);
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.SERVICE:
                    value = GetOpcValue4Service(iAttr);
                    break;
                default:
                    throw new UserException(string.Format("Не найден источник данных для элемента {0}", iAttr._DriverItem._options.Kind), _Services);
            }
            return value;
        }

        /// <summary>
        /// _SourceNum is a 1-based pipe number, so pipe 1 reads _Pipe[0] and _PipeConfig[0]. When
        /// the pipe's configuration uses the needed channels, the raw value gets good_quality.
        /// Otherwise a GOOD quality becomes BAD_CONFIG_ERROR, while a non-GOOD incoming quality is
        /// passed through unchanged. This means an archive no-data status takes precedence over a
        /// configuration error.
        /// </summary>
        public OpcValue GetOpcValue4Pipes(DataRecord rec, ItemAttributesVkg2 iAttr, ref bool IsUnknown, DateTime time, AlvaVio.OPC.OpcQuality good_quality)
        {
            OpcValue value = null;
            // The flag is reset on entry, so a true left from an earlier call does not carry over.
            IsUnknown = false;
            if (iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)//блок параметров
            {
                // An unknown values block ends the call at once with 0.0 and BAD_COMM_FAILURE,
                // whatever the configuration or the incoming quality.
                if (rec._Pipe[iAttr._SourceNum - 1]._Values._IsUnknown)
                {
                    value = new OpcValue(0.0, OpcQuality.BAD_COMM_FAILURE, time);
                    IsUnknown = true;
                    return value;
                }

                PipeValues values = rec._Pipe[iAttr._SourceNum - 1]._Values;
                switch (iAttr._PipeValNames)
                {
                    // These three names read the treaty block, indexed by their raw enum value,
                    // not the pipe's own values. They are never checked against the channel
                    // configuration.
                    case ItemAttributesVkg2.PipeValNames.XCO2://Доля CO2
                    case ItemAttributesVkg2.PipeValNames.XN2://Доля N2
                    case ItemAttributesVkg2.PipeValNames.XR0://Низшая теплота сгорания газа к.с.
                        value = new OpcValue(rec._Treaty._vals[(int)iAttr._PipeValNames], good_quality, time);
                        break;
                    // The remaining names index the pipe's values array at the enum value minus 3,
                    // so a name with enum value 5 reads values._vals[2]. Temperature is valid only
                    // when both the T and the P channels are in use.
                    case ItemAttributesVkg2.PipeValNames.T://Температура в трубопроводе                        
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._TUse == SYSTEM_CONFIG.PIPE_CONFIG.TTUse.NotUse ||
                            _SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse == SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                            }
                        }
                        else
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                        }
                        break;
                    case ItemAttributesVkg2.PipeValNames.Pabs://Давление
                        // When _IsSi is false the stored value is multiplied by 10.1972, and when
                        // it is true the value is unchanged. For example, a stored 0.5 is reported
                        // as 5.0986 outside SI.
                        double mult1 = iAttr._IsSi ? 1 : 10.1972;
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult1, good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult1, OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult1, good_quality, time);
                            }
                        }
                        break;
                    case ItemAttributesVkg2.PipeValNames.Pover://Избыточное давление в трубопроводе
                        double mult2 = iAttr._IsSi ? 1 : 10.1972;
                        // Gauge pressure is valid only when the P channel mode is exactly Izb. Any
                        // other mode, NotUse included, takes the configuration-error branch.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse == SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Izb)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult2, good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult2, OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult2, good_quality, time);
                            }
                        }
                        break;
                    case ItemAttributesVkg2.PipeValNames.dP://Перепад давления на сужающем устройстве
                        // The same 10.1972 factor applies outside SI. Besides the G mode test, the
                        // P channel must also be in use.
                        double mult3 = iAttr._IsSi ? 1 : 10.1972;
                        // This relies on the TGUse enum order. Every mode up to and including
                        // F counts as a G channel in use, so reordering the enum changes
                        // which dP values are marked GOOD.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._GUse <= SYSTEM_CONFIG.PIPE_CONFIG.TGUse.F && //это означает, что канал G используется (на max)
                            _SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult3, good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult3, OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3] * mult3, good_quality, time);
                            }
                        }
                        break;
                    // Flow values get no unit factor. They are valid when neither the G channel
                    // nor the P channel is set to NotUse.
                    case ItemAttributesVkg2.PipeValNames.Gn://Расход по объему    
                    case ItemAttributesVkg2.PipeValNames.Gw://Расход по массе
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._GUse != SYSTEM_CONFIG.PIPE_CONFIG.TGUse.NotUse &&
                            _SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                            }
                        }
                        break;
                    // The densities depend only on the P channel being in use.
                    case ItemAttributesVkg2.PipeValNames.R0://Плотность газа к.с.
                    case ItemAttributesVkg2.PipeValNames.CO2://Плотность CO2 к.с.
                    case ItemAttributesVkg2.PipeValNames.N2://Плотность N2 к.с.                    
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeValNames - 3], good_quality, time);
                            }
                        }
                        break;
                    default:
                        throw new UserException(string.Format("Неизвестное имя параметра по трубе для элемента {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            else if (iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)//блок неисправностей
            {
                // Fault values are returned as UInt16 0 with BAD_COMM_FAILURE when the fault block
                // is marked unknown.
                if (rec._Pipe[iAttr._SourceNum - 1]._Ns._IsUnknown)
                {
                    value = new OpcValue((UInt16)0, OpcQuality.BAD_COMM_FAILURE, time);
                    IsUnknown = true;
                    return value;
                }

                // Fault names index this array by their enum value directly, without the minus-3
                // offset used for the values block.
                PipeNs values = rec._Pipe[iAttr._SourceNum - 1]._Ns;
                // This switch has no default case, so a fault name outside the listed ones leaves
                // value null and the method returns null.
                switch (iAttr._PipeNsNames)
                {
                    case ItemAttributesVkg2.PipeNsNames.Tmax://Верхний предел температуры канала Т
                    case ItemAttributesVkg2.PipeNsNames.Tmin://Нижний предел температуры канала Т
                        // The temperature limits follow the same rule as the temperature value:
                        // both the T and the P channels must be in use.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._TUse == SYSTEM_CONFIG.PIPE_CONFIG.TTUse.NotUse ||
                            _SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse == SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                            }
                        }
                        else
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                        }
                        break;
                    case ItemAttributesVkg2.PipeNsNames.Pmax://Верхний предел давления
                    case ItemAttributesVkg2.PipeNsNames.Pmin://Нижний предел давления
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                            }
                        }
                        break;
                    case ItemAttributesVkg2.PipeNsNames.Gmax://Верхний предел расхода
                    case ItemAttributesVkg2.PipeNsNames.Gmin://Нижний предел расхода
                    case ItemAttributesVkg2.PipeNsNames.Gsit://Недопустимый расход по ситуации
                        // The flow faults use the same rule as the flow values: neither the G
                        // channel nor the P channel may be NotUse.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._GUse != SYSTEM_CONFIG.PIPE_CONFIG.TGUse.NotUse &&
                            _SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                            }
                        }
                        break;
                    case ItemAttributesVkg2.PipeNsNames.Gsostsit://Отсутствие расхода при наличии протока
                    case ItemAttributesVkg2.PipeNsNames.BalancedSit://Разбалансировка потребления
                    case ItemAttributesVkg2.PipeNsNames.NoCntBySit://Нет вычислений по ситуациям
                    case ItemAttributesVkg2.PipeNsNames.NoPower://Недостаточно мощности источника питания
                        // The situation and power faults depend only on the P channel.
                        if (_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse != SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse)
                        {
                            value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                        }
                        else
                        {
                            if (good_quality == OpcQuality.GOOD)
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], OpcQuality.BAD_CONFIG_ERROR, time);
                            }
                            else
                            {
                                value = new OpcValue(values._vals[(int)iAttr._PipeNsNames], good_quality, time);
                            }
                        }
                        break;
                }
            }
            else
            {
                // A block name other than VALUE or NS throws.
                throw new UserException(string.Format("Не найден источник данных для элемента {0}", iAttr._DriverItem._options.Kind), _Services);
            }
            return value;
        }

        /// <summary>
        /// _SourceNum selects the sensor, starting from 1. A sensor counts as used when its
        /// _PMeasureType entry is non-zero; otherwise a GOOD quality is lowered to
        /// BAD_CONFIG_ERROR. One unknown flag per block covers all sensors at once.
        /// </summary>
        public OpcValue GetOpcValue4ExtSensP(DataRecord rec, ItemAttributesVkg2 iAttr, ref bool IsUnknown, DateTime time, AlvaVio.OPC.OpcQuality good_quality)
        {
            OpcValue value = null;
            IsUnknown = false;
            if (iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)//блок параметров
            {
                if (rec._ExtSensP._Values._IsUnknown)
                {
                    // An unknown values block yields a float 0 with BAD_COMM_FAILURE and sets
                    // IsUnknown.
                    value = new OpcValue(0.0f, OpcQuality.BAD_COMM_FAILURE, time);
                    IsUnknown = true;
                    return value;
                }

                // Sensor pressures use the same factor as pipe pressures: 10.1972 outside SI, and
                // 1 for SI.
                double mult = iAttr._IsSi ? 1 : 10.1972;
                if (_SystemConfig._PMeasureType[iAttr._SourceNum - 1] != 0)//доп. сенсор давл. используется (0 - не используется)
                {
                    value = new OpcValue(rec._ExtSensP._Values._vals[iAttr._SourceNum - 1] * mult, good_quality, time);
                }
                else
                {
                    if (good_quality == OpcQuality.GOOD)
                    {
                        value = new OpcValue(rec._ExtSensP._Values._vals[iAttr._SourceNum - 1] * mult, OpcQuality.BAD_CONFIG_ERROR, time);
                    }
                    else
                    {
                        value = new OpcValue(rec._ExtSensP._Values._vals[iAttr._SourceNum - 1] * mult, good_quality, time);
                    }
                }

            }
            else if (iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)//блок неисправностей
            {
                if (rec._ExtSensP._Ns._IsUnknown)
                {
                    value = new OpcValue((UInt16)0, OpcQuality.BAD_COMM_FAILURE, time);
                    IsUnknown = true;
                    return value;
                }

                if (_SystemConfig._PMeasureType[iAttr._SourceNum - 1] != 0)//доп. сенсор давл. используется (0 - не используется)
                {
                    // The fault array is two-dimensional. The row is the sensor index and the
                    // column is the fault name's enum value, so sensor 2 with a fault value of 1
                    // reads [1, 1].
                    value = new OpcValue(rec._ExtSensP._Ns._vals[iAttr._SourceNum - 1, (int)iAttr._ExtSensPNsNames], good_quality, time);
                }
                else
                {
                    if (good_quality == OpcQuality.GOOD)
                    {
                        value = new OpcValue(rec._ExtSensP._Ns._vals[iAttr._SourceNum - 1, (int)iAttr._ExtSensPNsNames], OpcQuality.BAD_CONFIG_ERROR, time);
                    }
                    else
                    {
                        value = new OpcValue(rec._ExtSensP._Ns._vals[iAttr._SourceNum - 1, (int)iAttr._ExtSensPNsNames], good_quality, time);
                    }
                }
            }
            else
            {
                throw new UserException(string.Format("Не найден источник данных для элемента {0}", iAttr._DriverItem._options.Kind), _Services);
            }
            return value;
        }

        /// <summary>
        /// Returns 1 when the reply lets processing continue. Returns 0 when a gas-parameter or
        /// limiter write came back with an error. Throws on any WRITE_DATE error other than code 2
        /// and on command types not listed.
        /// </summary>
        public int AnalizeWriteCommand(ModbusCommand command)
        {
            string s_resp = "";
            // The high bit of the function byte _inBuffer[1] marks an error reply, and
            // _inBuffer[2] holds the error code. The message is logged before the command type is
            // looked at, so every error reply is logged.
            if ((_inBuffer[1] & 0x80) != 0)//error
            {
                string[] errArray = { "Тепловой ввод не используется",
                                      "Труба не используется",
                                      "Нет данных за указанную дату",
                                      "Not val",
                                      "Несуществующий номер архивной записи",
                                      "Архив в приборе пуст",
                                      "Несуществующий код клавиши",
                                      "Прибор не поддерживает данную операцию",
                                      "Ошибка записи настроек во Flash-память",
                                      "Доступ к записи настроек закрыт"};
                // Codes 0 to 9 map to table entries; code 2, for example, gives the
                // no-data-for-date message. A code of 12 produces the unknown-code message
                // containing 12.
                if (_inBuffer[2] < errArray.GetLength(0))
                {
                    s_resp = errArray[_inBuffer[2]];
                }
                else
                {
                    s_resp = string.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]);
                }
                _Services.Logger.AddMessage(s_resp);
            }
            switch (command._AddressCommand)
            {
                case ModbusCommand.AddressCommandEnum.WRITE_DATE:
                    bool goodDate = true;
                    // For WRITE_DATE only code 2 is tolerated. It marks the record as having no
                    // data, and GetOpcValueFromDataRecord later reports that record as
                    // BAD_NOT_CONNECTED. Any other error code throws.
                    if (s_resp != "")
                    {
                        if (_inBuffer[2] == 2)//"Нет данных за указанную дату"
                        {
                            goodDate = false;
                        }
                        else
                        {
                            throw new UserException(s_resp, _Services);
                        }
                    }
                    // GetDataRecordByType picks the record from the command. A successful reply
                    // stores true, which clears a no-data flag left by an earlier date.
                    DataRecord rec = GetDataRecordByType(command);
                    rec._gotADate = goodDate;
                    // Jumps to the shared return of 1 below.
                    goto case ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE;
                case ModbusCommand.AddressCommandEnum.WRITE_GAS_PARAMS:
                case ModbusCommand.AddressCommandEnum.WRITE_LIMITTER:
                    // The error bit is checked again here. On an error the method returns 0
                    // without throwing, because the message was already logged above.
                    if ((_inBuffer[1] & 0x80) == 0)//без ошибки
                    {
                        goto case ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE;
                    }
                    else
                    {
                        return 0;
                    }
                // Key-code and password writes return 1 even when the reply carried an error,
                // which in that case was only logged.
                case ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE:
                case ModbusCommand.AddressCommandEnum.WRITE_PASSWORD:
                    return 1;
                default:
                    throw new UserException("Попытка анализа недопустимой команды на запись!", _Services);
            }
        }
        
        /// <summary>
        /// Nothing is read from the device here. The four connection-service kinds are answered on
        /// the spot, current items are queued into their attribute array, and archive items return
        /// 0.
        /// </summary>
        public override int Read(DriverItem item)//или запись в массив для чтения
        {
            ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)item._iAttr;
            // These kinds are handled before the attribute null check, so they work even without
            // Vkg2 attributes.
            if (item._options.Kind == "Connection") //если это переменная обработки соединения, то пох на запрос ICP. Мы и так в метке зашли, а это две доп. переменные, потому только их обработаем
            {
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
            if (iAttr == null)
            {
                throw new UserException(string.Format("Не найдены атрибуты для {0}", item._options.Kind), _Services);
            }
            ItemAttributesVkg2Array attrArray = null;
            switch (iAttr._ArchiveType)
            {
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
                    attrArray = _attributesArrayCurrent;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
                    attrArray = _attributesArrayCurrentItogi;
                    break;
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
                case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                    return 0;// т.е. переменные из архив не читаются, если они не из ICP
                // The kind checks are repeated here, but those kinds already returned above. An
                // EMPTY item that reaches this case therefore leaves attrArray null and throws
                // below.
                case ItemAttributesVkg2.ARCHIVE_TYPE.EMPTY:
                    if (item._options.Kind == "Connection") //если это переменная обработки соединения, то пох на запрос ICP. Мы и так в метке зашли, а это две доп. переменные, потому только их обработаем
                    {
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
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип архива для {0}", item._options.Kind), _Services);
            }
            if (attrArray == null)
            {
                throw new UserException(string.Format("Не найден массив атрибутов для {0}", item._options.Kind), _Services);
            }
            // The lock is taken on the array object itself, so this add is serialized with any
            // other code that locks the same array.
            lock (attrArray)
            {
                attrArray.Add(iAttr);
            }
            return 1;
        }        

        /// <summary>
        /// Получить время и дату, от которых идет сбор архива конкретного ресурса
        /// </summary>
        private DateTime GetArchStart4Item(ItemAttributesVkg2 iAttr)
        {
            // A pipe item starts from its own pipe's reset date. A pressure-sensor item starts
            // from the earliest of the first three pipe reset dates.
            DateTime _archStart = new DateTime(0);
            switch (iAttr._SourceName)
            {
                case ItemAttributesVkg2.SOURCE_NAME.PIPE:
                    _archStart = _ArchRange._DatePipeReset[iAttr._SourceNum - 1];
                    break;
                case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P:
                    DateTime minDt = _ArchRange._DatePipeReset[0];
                    // Index 0 is the starting value and the loop compares indices 1 and 2, so
                    // exactly three dates are checked. For example, reset dates of the 5th, 3rd
                    // and 9th give the 3rd.
                    for (int i = 1; i < 3; i++)
                    {
                        if (_ArchRange._DatePipeReset[i] < minDt)
                        {
                            minDt = _ArchRange._DatePipeReset[i];
                        }
                    }
                    _archStart = minDt;
                    break;
                default:
                    // Any other source throws.
                    throw new UserException(string.Format("Ошибка выполнения GetArchStart4Item для {0}", iAttr._DriverItem._options.Kind), _Services);
            }
            return _archStart;
        }
               
        /// <summary>
        /// Разобрать атрибуты для элементов Common
        /// </summary>
        public void ParseItemAttributesVkg24Common(DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType)
        {
            // Every Common item is forced to the VALUE block and the COMMON source, whatever the
            // kind string says.
            iAttr._ArchiveType = archiveType;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
            iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.COMMON;

            if (kind.StartsWith("DatePipeReset."))
            {
                iAttr._CommonType = ItemAttributesVkg2.COMMON_TYPE.DateReset;
                // Replace removes every occurrence of the prefix. "DatePipeReset.2" becomes "2",
                // so _SourceNum is 2 and GetOpcValue4Common later reads _DatePipeReset[1]. A
                // non-numeric suffix makes int.Parse throw FormatException.
                kind = kind.Replace("DatePipeReset.", "");
                iAttr._SourceNum = int.Parse(kind);
            }
            else if (kind.StartsWith("ArchEnd"))
            {
                iAttr._CommonType = ItemAttributesVkg2.COMMON_TYPE.ArchEnd;
            }
            else if (kind.StartsWith("TimeCurrent"))
            {
                iAttr._CommonType = ItemAttributesVkg2.COMMON_TYPE.CurrentTime;
            }
            else
            {
                throw new UserException(string.Format("Исключение при анализе типа переменной (1) ({0})", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Получить OpcValue для элемента Common
        /// </summary>
        public OpcValue GetOpcValue4Common(ItemAttributesVkg2 iAttr)
        {
            // Common values are always stamped with the current time. The archive range values are
            // marked bad while _ArchRange._IsUnknown is set.
            OpcValue value = null;
            switch (iAttr._CommonType)
            {
                case ItemAttributesVkg2.COMMON_TYPE.DateReset:
                    if (_ArchRange._IsUnknown)
                    {
                        value = new OpcValue(_ArchRange._DatePipeReset[iAttr._SourceNum - 1], OpcQuality.BAD_COMM_FAILURE, DateTime.Now);
                    }
                    else
                    {
                        value = new OpcValue(_ArchRange._DatePipeReset[iAttr._SourceNum - 1], OpcQuality.GOOD, DateTime.Now);
                    }
                    break;
                case ItemAttributesVkg2.COMMON_TYPE.ArchEnd:
                    if (_ArchRange._IsUnknown)
                    {
                        value = new OpcValue(_ArchRange._ArchEnd , OpcQuality.BAD_COMM_FAILURE, DateTime.Now);
                    }
                    else
                    {
                        value = new OpcValue(_ArchRange._ArchEnd, OpcQuality.GOOD, DateTime.Now);
                    }
                    break;
                case ItemAttributesVkg2.COMMON_TYPE.CurrentTime:
                    // While _TimeCurrent still holds the DateTime(0) marker, that zero time is
                    // reported with BAD_COMM_FAILURE.
                    if (_TimeCurrent == new DateTime(0))
                    {
                        value = new OpcValue(_TimeCurrent, OpcQuality.BAD_COMM_FAILURE, DateTime.Now);
                    }
                    else
                    {
                        value = new OpcValue(_TimeCurrent, OpcQuality.GOOD, DateTime.Now);
                    }
                    break;
                default:
                    throw new UserException(string.Format("Исключение при анализе типа переменной (1) ({0})", iAttr._DriverItem._options.Kind), _Services);
            }
            return value;
        }

        /// <summary>
        /// Разобрать атрибуты для элементов Config
        /// </summary>
        public void ParseItemAttributesVkg24Config(DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType)
        {
            iAttr._ArchiveType = archiveType;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
            iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.CONFIG;

            string num;
            // Take "Pipe.1.GUse" as an example. Removing the prefix leaves "1.GUse", the first
            // character gives pipe 1, and Remove(0, 2) drops the digit and the separator, leaving
            // "GUse". The pipe number is always taken as exactly one character.
            if (kind.StartsWith("Pipe."))
            {
                kind = kind.Replace("Pipe.", "");
                num = kind.Substring(0, 1);
                iAttr._SourceNum = int.Parse(num);
                kind = kind.Remove(0, 2);
                switch (kind)
                {
                    case "GUse":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.GUse;
                        break;
                    case "PUse":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.PUse;
                        break;
                    case "TUse":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.TUse;
                        break;
                    case "SensPNo":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.SensPNo;
                        break;
                    default:
                        throw new UserException(string.Format("Исключение при анализе типа переменной (1) ({0})", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            else if (kind.StartsWith("ExtSensP."))
            {
                // "ExtSensP.2", for example, becomes ExtSensPUse for sensor 2. A non-numeric
                // suffix makes int.Parse throw.
                kind = kind.Replace("ExtSensP.", "");
                iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.ExtSensPUse;
                iAttr._SourceNum = int.Parse(kind);
            }
            else if (kind.StartsWith("Common."))
            {
                // The suffix after "Common." must match a case exactly; "G", "T", "P", "NoPwr" and
                // "RepHour" are accepted, and anything else throws.
                kind = kind.Replace("Common.", "");
                switch (kind)
                {
                    case "G":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.NsG;
                        break;
                    case "T":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.NsT;
                        break;
                    case "P":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.NsP;
                        break;
                    case "NoPwr":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.NsNoPwr;
                        break;
                    case "RepHour":
                        iAttr._ConfigType = ItemAttributesVkg2.CONFIG_TYPE.RepHour;
                        break;
                    default:
                        throw new UserException(string.Format("Исключение при анализе типа переменной (1) ({0})", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            else
            {
                // A kind with none of the three prefixes throws.
                throw new UserException(string.Format("Исключение при анализе типа переменной (1) ({0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }        
    }
}
