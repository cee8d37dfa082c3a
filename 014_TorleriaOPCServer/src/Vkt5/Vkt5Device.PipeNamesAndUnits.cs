/*
 * Builds the display names and unit strings for the device's pipe, warm-input and
 * external-temperature values, registers driver items as attributes, queues current reads and
 * spreads subscription interval changes. Pipe names and units come from _SystemConfig.PipeConfig
 * for the pipe picked by the attribute's 1-based SourceNum, checked against the pipe's WiNum,
 * Purpose, TUse, PUse and QUse settings. A unit type also depends on a matching value attribute in
 * _attributesArrayAll, so it reads "<Undefined>" until such an attribute is present there. Read
 * sorts current and current-total attributes into their own arrays and leaves archive types to a
 * separate polling path. ChangeSubscribeInterval writes a new interval into every attribute and
 * command array, then raises m_SubscribeChanged.
 */
using System;
using System.Collections;
using System.IO.Ports;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
using DATA_SOURCE=ItemAttributesVkt5.DATA_SOURCE;
using ARCHIVE_TYPE=ItemAttributesVkt5.ARCHIVE_TYPE;
// ----------------------------------------------------
//     Устройство ВКТ-5
//

// ----------------------------------------------------
// Класс, хранящий свойства и методы устройства
// Выделяет область памяти под массивы запросов и атрибутов
// Непосредственно опрашивает устройство
//
partial class Vkt5Device : BasicDevice
{
    // Генерация имени и единицы измерения для значения трубопровода или ТВ
    #region method ----- CreateNameAndUnitTypeForItem ------------------------------------------------
    #endregion
    public void CreateNameAndUnitTypeForItem(ItemAttributesVkt5 iAttr,Boolean IsName) 
    {
        DataRecord RecData = null;

        // Only the current-data record is used, so without one no item of any data source can be
        // named or given a unit.
        RecData = _CurrentData;
        
        if(RecData == null)
        {
            throw(new UserException(
                String.Format("Не найден источник данных для элемента {0}", iAttr.DriverItem._options.Kind),
                _Services));
        }

        // The helpers below write their result into this UniItem's _value, _status and _time, and
        // the caller reads it from there, since nothing is returned.
        UniItem uniItem=GetUniItemByAttributes(RecData,iAttr, true);

        // DataSource picks the helper family and IsName picks name versus unit; for example a PIPE
        // source with IsName false goes to CreateUnitTypeForPipeValue.
        switch(iAttr.DataSource)
        {
            case DATA_SOURCE.PIPE:
                if(IsName)
                {
                    CreateNameForPipeValue(uniItem,iAttr);
                }
                else
                {
                    CreateUnitTypeForPipeValue(uniItem, iAttr);
                } 
                break;

            case DATA_SOURCE.WARM_INPUT:
                if(IsName)
                {
                    CreateNameForWiValue(uniItem,iAttr);
                }
                else
                {
                    CreateUnitTypeForWiValue(uniItem, iAttr);
                } 
                break;

            case DATA_SOURCE.EXT_TEMPERATURE:
                if(IsName)
                {
                    CreateNameForExtTValue(uniItem, iAttr);
                }
                else
                {
                    CreateUnitTypeForExtTValue(uniItem, iAttr);
                } 
                
                break;

            // COMMON shares the default branch, so common-data items get no generated name or unit
            // and raise an error instead.
            case DATA_SOURCE.COMMON:
            default:
                throw(new UserException("Необрабатываемый тип данных!", _Services));
        }
    }

    /// <summary>
    /// Sets a short letter name for a pipe value, or "Не исп." with ERROR_CONFIG when the pipe
    /// setup rules the value out; the time stamp is set first, so it changes even on those paths.
    /// </summary>
    public void CreateNameForPipeValue(UniItem uniItem, ItemAttributesVkt5 iAttr) 
    {
        // задание значения без преобразования, т.к. единица измерения применяется при обработке опроса
        uniItem._time = System.DateTime.Now;

        // проверка правильности конфигурации
        try
        {
            // SourceNum is 1-based: SourceNum 2 reads PipeConfig[1]. Only this first access sits
            // inside try, and any exception becomes a UserException; later accesses reuse the same
            // index, so they do not fail on range again. A WiNum of 0 marks every value of the
            // pipe as unused.
            if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].WiNum==0)
            {
                uniItem._value = "Не исп.";
                uniItem._status = UniItem.Status.ERROR_CONFIG;
                return;
            }

        }
        catch
        {
            throw(new UserException("Индекс вне размера массива!", _Services));
        }

        // Purpose 4 makes the pipe an exponder, which hides its T and P values and renames its M
        // value.
        bool IsExponder=(_SystemConfig.PipeConfig[iAttr.SourceNum-1].Purpose==4);
        // IsLiquid is true exactly when TUse is 0, so a pipe without temperature use is named and
        // measured by volume.
        bool IsLiquid=(_SystemConfig.PipeConfig[iAttr.SourceNum-1].TUse!=0)?false:true;
    
        switch(iAttr.SourceName)
        {
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_T_NAME:
                // A T name needs TUse nonzero and a non-exponder pipe; both failures give the same
                // "Не исп." result.
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].TUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    break;
                }

                if(IsExponder)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                uniItem._value = "T";
                uniItem._status = UniItem.Status.GOOD;
                break;
            
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_P_NAME:
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].PUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                if(IsExponder)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                uniItem._value = "P";
                uniItem._status = UniItem.Status.GOOD;
                return;
            
            // Trace for M: QUse 0 gives "Не исп."; Purpose 4 gives "элсч G"; a CURRENT archive
            // gives "G"; any other archive gives "V" when TUse is 0, else "M". For example TUse 1
            // with ARCHIVE_DAILY gives "M".
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_M_NAME:
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].QUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                if(IsExponder)
                {
                    uniItem._value = "элсч G";
                    uniItem._status = UniItem.Status.GOOD;
                    return;
                }

                if(iAttr.ArchiveType == ARCHIVE_TYPE.CURRENT)
                {
                     uniItem._value = "G"; // для текущего расхода единица - кг или м3
                }
                else
                {
                     uniItem._value = IsLiquid?"V":"M"; // для архива - в тоннах или м3
                }
                
                uniItem._status = UniItem.Status.GOOD;
                return;
        
        // Only the three *_NAME source names are handled; a unit-type or value name passed here
        // throws.
        default:
            throw(new UserException("Необрабатываемое имя источника данных!", _Services));
        }
    }
    
    /// <summary>
    /// Sets the unit string for a pipe value, using the same pipe guards as the name method plus
    /// the IsSi flag of the matching value attribute.
    /// </summary>
    public void CreateUnitTypeForPipeValue(UniItem uniItem, ItemAttributesVkt5 iAttr) 
    {
        uniItem._time = System.DateTime.Now;

        // проверка правильности конфигурации
        try
        {
            // Same 1-based index guard as in CreateNameForPipeValue: WiNum 0 gives "Не исп." and a
            // bad index becomes a UserException.
            if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].WiNum==0)
            {
                uniItem._value = "Не исп.";
                uniItem._status = UniItem.Status.ERROR_CONFIG;
                return;
            }

        }
        catch
        {
            throw(new UserException("Индекс вне размера массива!", _Services));
        }

        bool IsExponder=(_SystemConfig.PipeConfig[iAttr.SourceNum-1].Purpose==4);

        // попытка поиска атрибута текущих значений

        ItemAttributesVkt5Array uniDirArray;
        ItemAttributesVkt5 uniItemAttr;
        // The unit is decided by the value attribute of the same pipe, so the search runs over the
        // array that holds every registered attribute.
        uniDirArray = _attributesArrayAll;
        if(uniDirArray == null)
        {
            throw(new UserException(
            string.Format("Не найден массив атрибутов ({0})!",iAttr.DriverItem._options.Kind),
            _Services));
        }
        
        uniItemAttr=null;
        // The first attribute whose SourceName is the matching PIPE_VAL_* and whose SourceNum
        // equals this one wins. An unhandled SourceName throws on the first element, but with an
        // empty array the loop never runs and the method falls through to "<Undefined>".
        for(int i = 0; i < uniDirArray.GetCount(); ++i)
        {
            ItemAttributesVkt5 currAttr = uniDirArray.GetAt(i);
            switch(iAttr.SourceName)
            {
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_T_UNIT_TYPE:
                    if(currAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T &&
                       currAttr.SourceNum == iAttr.SourceNum)
                    {
                        uniItemAttr=currAttr;
                    }
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_P_UNIT_TYPE:
                    if(currAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P &&
                       currAttr.SourceNum == iAttr.SourceNum)
                    {
                        uniItemAttr=currAttr;
                    }
                    break;
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_M_UNIT_TYPE:
                    if(currAttr.SourceName == ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M &&
                       currAttr.SourceNum == iAttr.SourceNum)
                    {
                        uniItemAttr=currAttr;
                    }
                    break;
                default:
                    throw(new UserException("Необрабатываемое имя источника данных!", _Services));
            }
            if(uniItemAttr != null)
                break; // нашли!
        }

        // Not found yields "<Undefined>" with GOOD status, so the item is not flagged as a
        // configuration error.
        if(uniItemAttr == null)
        {
            // если атрибут не найден, это значит, что он ещё не запрашивался
            // присвоим условно правильные значения
            uniItem._value = "<Undefined>";
            uniItem._status = UniItem.Status.GOOD;
            return;
        }

        // IsSi changes only the pressure unit; temperature and flow units ignore it.
        bool IsSi=uniItemAttr.IsSi;

        bool IsLiquid=(_SystemConfig.PipeConfig[iAttr.SourceNum-1].TUse!=0)?false:true;

        switch(iAttr.SourceName)
        {
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_T_UNIT_TYPE:
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].TUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                if(IsExponder)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                     // Temperature is always "гр.C", whatever IsSi holds.
                     uniItem._value = "гр.C"; // для текущей температуры единица - градусы цельсия
                
                    
                uniItem._status = UniItem.Status.GOOD;
                return;
                
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_P_UNIT_TYPE:
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].PUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                if(IsExponder)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                // For example a value attribute with IsSi true gives "МПа", otherwise "кг/см2".
                uniItem._value = IsSi?"МПа":"кг/см2";
                uniItem._status = UniItem.Status.GOOD;
                return;
            
            case ItemAttributesVkt5.SOURCE_NAME.PIPE_M_UNIT_TYPE:
                if(_SystemConfig.PipeConfig[iAttr.SourceNum-1].QUse==0)
                {
                    uniItem._value = "Не исп.";
                    uniItem._status = UniItem.Status.ERROR_CONFIG;
                    return;
                }

                // An exponder pipe reports its M channel in "кВт", with GOOD status.
                if(IsExponder)
                {
                     uniItem._value = "кВт";
                     uniItem._status = UniItem.Status.GOOD;
                     return;
                }

                // The TUse test matches IsLiquid in the name method: TUse 0 pairs name "V" with
                // "м3/ч", and TUse nonzero pairs "M" with "т/ч".
                uniItem._value = IsLiquid?"м3/ч":"т/ч";
                
                uniItem._status = UniItem.Status.GOOD;
                return;
        
        default:
            throw(new UserException("Необрабатываемое имя источника данных!", _Services));
        }
    }

    #region method ----- SetItemAttributese ------------------------------------------------
    #endregion
    /// <summary>
    /// Turns a driver item into its attribute object. UNKNOWN and GROUP kinds throw; the four
    /// service kinds are built directly, and every other item goes through ParseItemAttributesVkt5.
    /// </summary>
    public override ItemAttributes SetItemAttributese(DriverItem item)
    {
        AlvaVio.MasterOpc.Common.IProperty propKind = null;

        if(item == null)
        {
            throw(
                new System.ArgumentNullException("Недопустимый аргумент в SetAttributes")
                );
        }
    
        // Only ITEM kinds produce attributes; UNKNOWN and GROUP are rejected, and anything else
        // falls to the final throw.
        KindOfItem kind = GetKindOfItem(item._options);
        // возможны 4 варианта - 1) все checked==false (items не подписаны); 2) items checked==false, group checked==true;
        // 3) group checked==true, items checked==false; 4) checked==true у group и items

        if(kind==KindOfItem.UNKNOWN)
        {
            // категория не определена, выход из задачи
            throw(new UserException(
                            string.Format("Несоответствие категорий! Неизвестное kind=={0}", item._options.Kind),
                            _Services));
        }

        // Groups carry no attribute of their own, so a group reaching this method is an error.
        if(kind==KindOfItem.GROUP)
        {
            throw(new UserException(
                            string.Format("Недопустимый kind элемента {0}", item._options.Kind),
                            _Services));
        }

        // Each service kind builds an ItemAttributesVkt5, appends it to _attributesArrayAll and
        // refreshes _all_items_cnt before returning.
        if(kind == KindOfItem.ITEM)
        {
            // настройка свойств переменной

            if(item._options.Kind == "Connection")
            {
                // Поиск сетевого адреса
                propKind = item._options.Properties.Find ("NetAddress");

                // A Connection item without a NetAddress property cannot set the device address,
                // so registration stops here.
                if(propKind == null)
                {
                    throw(new UserException(
                        string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"),
                        _Services));
                }
                
                // The cast needs the property value to be a boxed int, otherwise it throws.
                // Connection then returns null, so the cache gets no attribute, but the attribute
                // still joins _attributesArrayAll and is found by ChangeSubscribeInterval.
                _NetAddress = (int)propKind.Value;

                // для переменной возвращается объект атрибута канала
                ItemAttributesVkt5 iAttr = new ItemAttributesVkt5(item);
                _attributesArrayAll.Add(iAttr);
                _all_items_cnt = _attributesArrayAll.GetCount();
                return null;
            }
            else if(item._options.Kind == "ModemConnected")
            {
                // для переменной возвращается объект атрибута, чтобы подписаться
                ItemAttributesVkt5 iAttr = new ItemAttributesVkt5(item);
                _attributesArrayAll.Add(iAttr);
                _all_items_cnt = _attributesArrayAll.GetCount();
                // ModemConnected, Ready4Disconnect and CanDisconnect return their attribute,
                // unlike Connection, so they can be subscribed.
                return iAttr;
            }
            else if(item._options.Kind == "Ready4Disconnect")
            {
                // для переменной возвращается объект атрибута, чтобы подписаться
                ItemAttributesVkt5 iAttr = new ItemAttributesVkt5(item);
                _attributesArrayAll.Add(iAttr);
                _all_items_cnt = _attributesArrayAll.GetCount();
                return iAttr;
            }
            else if(item._options.Kind == "CanDisconnect")
            {
                // для переменной возвращается объект атрибута, чтобы подписаться
                ItemAttributesVkt5 iAttr = new ItemAttributesVkt5(item);
                _attributesArrayAll.Add(iAttr);
                _all_items_cnt = _attributesArrayAll.GetCount();
                return iAttr;
            }

            // здесь нужно сохранить атрибут
            ItemAttributesVkt5 uniItemAttr = ParseItemAttributesVkt5(item);

            // The count is refreshed after parsing, so _all_items_cnt matches the array's size at
            // this point.
            _all_items_cnt = _attributesArrayAll.GetCount();

            return uniItemAttr; // атрибут для инициализации кэша MasterOpc
        }

        // Reached only by a KindOfItem value other than UNKNOWN, GROUP and ITEM.
        throw(new UserException(
                                string.Format("Неизвестное kind=={0}", item._options.Kind),
                                _Services));
    }

    // Фиктивный метод чтения из устройства item
    public override int Read(DriverItem item)
    {
        // The attribute comes from the item itself, as set up by the SetItemAttributese result.
        ItemAttributesVkt5 iAttr = (ItemAttributesVkt5)item._iAttr;

        // The four service kinds are answered at once with UpdateSimpleRead(null) and return 1,
        // before the null check on iAttr, so they need no attribute.
        if(item._options.Kind == "Connection")
        {
            // качество не меняем: невозможно узнать ничего...
            item.UpdateSimpleRead(null);
            return 1;
        }
        else if(item._options.Kind == "ModemConnected")
        {
            item.UpdateSimpleRead(null);
            return 1;
        }
        else if(item._options.Kind == "Ready4Disconnect")
        {
            item.UpdateSimpleRead(null);
            return 1;
        }
        else if(item._options.Kind == "CanDisconnect")
        {
            item.UpdateSimpleRead(null);
            return 1;
        }

        // нужно найти диагностический параметр по виду, номеру-адресу, имени
        if(iAttr == null)
        {
            throw(new UserException(
                string.Format("Не найдены атрибуты для {0}", item._options.Kind),
                _Services));
        }

        // добавление новых атрибутов в массив
        ItemAttributesVkt5Array eArray = null;
        // The archive type picks the array the attribute is queued in: CURRENT goes to
        // _attributesArrayCurrent, CURRENT_ITOGO to _attributesArrayCurrentItogi.
        switch(iAttr.ArchiveType)
        {
            case ARCHIVE_TYPE.CURRENT:
                eArray = _attributesArrayCurrent;
                break;

            case ARCHIVE_TYPE.CURRENT_ITOGO:
                eArray = _attributesArrayCurrentItogi;
                break;

            // Hourly and daily archives and their totals return 0 and are not queued here.
            case ARCHIVE_TYPE.ARCHIVE_HOUR:
            case ARCHIVE_TYPE.ARCHIVE_DAILY:
            case ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
            case ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
                return 0; // архивы опрашиваются по отдельному алгоритму

            // For an EMPTY type, a kind other than the four service kinds leaves eArray null and
            // ends in the exception below.
            case ARCHIVE_TYPE.EMPTY:
                if(item._options.Kind == "Connection")
                {
                     // качество не меняем: невозможно узнать ничего...
                     item.UpdateSimpleRead(null);
                     return 1;
                 }
                 else if(item._options.Kind == "ModemConnected")
                 {
                     item.UpdateSimpleRead(null);
                     return 1;
                 }
                 else if(item._options.Kind == "Ready4Disconnect")
                 {
                     item.UpdateSimpleRead(null);
                     return 1;
                 }
                 else if(item._options.Kind == "CanDisconnect")
                 {
                     item.UpdateSimpleRead(null);
                     return 1;
                 }
                break;                

            default:
                throw(new UserException(
                    string.Format("Недопустимый тип архива для {0}", item._options.Kind),
                    _Services));
        }
        
        if(eArray == null)
        {
            throw(new UserException(
                    string.Format("Не найден массив атрибутов для {0}", item._options.Kind),
                    _Services));
        }

        // The add runs under a lock on the target array instance itself; each call appends again,
        // with no check for an entry already present.
        lock(eArray)
        {
            eArray.Add(iAttr);
        }
        return 1;
    }

    #region method ----- ChangeSubscribeInterval  -----------------------------------------------
    #endregion
    /// <summary>
    /// Applies a new subscription interval to every stored copy of the item: first the attribute
    /// arrays, then the Modbus command arrays, and last the change flag.
    /// </summary>
    public override void ChangeSubscribeInterval(DriverItem item, System.TimeSpan interval)
    {
        int di = 0;
        int di_attr = 0;

        // создание массива архивов
        System.Collections.ArrayList arrArch = new ArrayList();

        // запись изменений в опрашиваемые атрибуты
        arrArch.Add(_attributesArrayAll);
        arrArch.Add(_attributesArrayCurrent);
        arrArch.Add(_attributesArrayCurrentItogi);
        arrArch.Add(_attributesArrayArchHour);
        arrArch.Add(_attributesArrayArchDaily);
        arrArch.Add(_attributesArrayArchHourItogi);
        arrArch.Add(_attributesArrayArchDailyItogi);
        arrArch.Add(_attributesArraySubscribe);

        for(di = 0; di < arrArch.Count; ++di)
        {
            ItemAttributesVkt5Array tmpArray = (ItemAttributesVkt5Array)arrArch[di];

            for(di_attr = 0; di_attr < tmpArray.GetCount(); ++di_attr)
            {
                // DriverItem is compared with ==; only the first matching entry in each array gets
                // the interval, because of the break.
                if(tmpArray.GetAt(di_attr).DriverItem == item)
                {
                    tmpArray.GetAt(di_attr).Interval = interval;
                    break;
                }
            }
        }

        // запись изменений в modbus-команды опроса
        arrArch.Clear();
        // The same list is reused for the command arrays, which hold their own _interval per item
        // and must match the attributes.
        arrArch.Add(_SubscribeMdsCmdArray);
        arrArch.Add(_CurrentMdsCmdArray);
        arrArch.Add(_CurrentItogiMdsCmdArray);
        arrArch.Add(_ArchHourMdsCmdArray);
        arrArch.Add(_ArchDailyMdsCmdArray);
        arrArch.Add(_ArchItogiMdsCmdArray);

        for(di = 0; di < arrArch.Count; ++di)
        {
            ModbusCommandArray tmpArray = (ModbusCommandArray)arrArch[di];

            for(di_attr = 0; di_attr < tmpArray.GetCount(); ++di_attr)
            {
                if(tmpArray.GetAt(di_attr)._item == item)
                {
                    tmpArray.GetAt(di_attr)._interval = interval;
                    break;
                }
            }
        }

        // Set after all arrays are updated, so whatever reads m_SubscribeChanged sees the new
        // intervals in place.
        m_SubscribeChanged = true;
    }
}
}
