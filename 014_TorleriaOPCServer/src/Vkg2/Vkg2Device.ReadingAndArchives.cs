#if true
using System;
using System.Threading;
using AlvaVio.OPC;
using System.Collections;

using DateTime = System.DateTime;
using FT = Torleria.OPC.Server.Vkg2.ModbusCommand.AddressCommandEnum;
using TD = System.TimeSpan;

namespace Torleria.OPC.Server.Vkg2
{
  // Устройство типа ВКГ-2
  internal partial class Vkg2Device : BasicDevice
  {
    // команды на запись

    public int CreateWriteCommand(ModbusCommand command)
    {
      _outBuffer[0] = (byte)_NetAddress;       // Сетевой адрес 
      _outBuffer[1] = 0x10;                   // Команда "записать карту регистров"

      switch (command._AddressCommand)
      {
        case FT.WRITE_DATE:
          {
            ushort year = 0, month = 0, day = 0, hour = 0, crc16 = 0;
            _outBuffer[2] = 0x0B; // Старший байт начального адреса записываемого регистра
            _outBuffer[3] = 0;    // Младший байт начального адреса записываемого регистра
            _outBuffer[4] = 0;    // Старший байт количества записываемых регистров
            _outBuffer[5] = 4;    // Младший байт количества записываемых регистров
            _outBuffer[6] = 8;    // Однобайтный счетчик байт данных (4 регистра по 2 байта)

            DateTime dateTime = (DateTime)command._Val;
            year = (ushort)dateTime.Year;
            month = (ushort)dateTime.Month;
            day = (ushort)dateTime.Day;
            hour = (ushort)dateTime.Hour;

            _outBuffer[7] = (byte)(year >> 8);
            _outBuffer[8] = (byte)year;
            _outBuffer[9] = (byte)(month >> 8);
            _outBuffer[10] = (byte)month;
            _outBuffer[11] = (byte)(day >> 8);
            _outBuffer[12] = (byte)day;
            _outBuffer[13] = (byte)(hour >> 8);
            _outBuffer[14] = (byte)hour; // Данные (Часы)

            _poketLength = 15;
            crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength + 0] = (byte)(crc16);
            _outBuffer[_poketLength + 1] = (byte)(crc16 >> 8);
            _poketLength += 2;
            break;
          }
        case FT.WRITE_KEY_CODE:
          {
            _outBuffer[2] = 0x0D; // Старший байт начального адреса записываемого регистра
            _outBuffer[3] = 0;    // Младший байт начального адреса записываемого регистра
            _outBuffer[4] = 0;    // Старший байт количества записываемых регистров
            _outBuffer[5] = 1;    // Младший байт количества записываемых регистров
            _outBuffer[6] = 1;    // Счетчик байт данных (1 регистр по 2 байта)

            ushort val = (ushort)command._Val;
            byte key_code = (byte)val;
            _outBuffer[7] = key_code;

            _poketLength = 8;
            ushort crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength + 0] = (byte)(crc16);
            _outBuffer[_poketLength + 1] = (byte)(crc16 >> 8);
            _poketLength += 2;
            break;
          }
        case FT.WRITE_PASSWORD:
          {
            _outBuffer[2] = 0x19; // Старший байт начального адреса записываемого регистра
            _outBuffer[3] = 0;    // Младший байт начального адреса записываемого регистра
            _outBuffer[4] = 0;    // Старший байт количества записываемых регистров
            _outBuffer[5] = 0x06; // Младший байт количества записываемых регистров
            _outBuffer[6] = 0x0C; // Счетчик байт данных (6 регистров по 2 байта)

            char[] array = _Password.ToCharArray();
            for (int i = 0; i < _PASSWORD_LEN; i++)
            {
              if (i < array.GetLength(0))
              {
                _outBuffer[7 + i] = (byte)array[i];
              }
              else
              {
                _outBuffer[7 + i] = 0;
              }
            }

            _poketLength = 7 + _PASSWORD_LEN;
            ushort crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength + 0] = (byte)(crc16);
            _outBuffer[_poketLength + 1] = (byte)(crc16 >> 8);
            _poketLength += 2;
            break;
          }
        case FT.WRITE_GAS_PARAMS:
          {
            int sizeData = 0;
            int ind = 7;
            _GasParams.SetToBuffer(_outBuffer, ref ind, ref sizeData);

            _outBuffer[2] = 0x1B; // Старший байт начального адреса записываемого регистра
            _outBuffer[3] = 0;    // Младший байт начального адреса записываемого регистра
            _outBuffer[4] = 0;    // Старший байт количества записываемых регистров
            _outBuffer[5] = (byte)(sizeData / 2); // Младший байт количества записываемых регистров
            _outBuffer[6] = (byte)sizeData;       // Счетчик байт данных (N регистров по 2 байта)

            _poketLength = 7 + sizeData;
            ushort crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength + 0] = (byte)(crc16);
            _outBuffer[_poketLength + 1] = (byte)(crc16 >> 8);
            _poketLength += 2;
            break;
          }
        case FT.WRITE_LIMITTER:
          {
            int sizeData = 0;
            int ind = 7;
            int i;
            for (sizeData = i = 0; i < _Limitter.GetLength(0); i++)
            {
              _Limitter[i].SetToBuffer(_outBuffer, ref ind, ref sizeData);
            }
            _outBuffer[2] = 0x1A; // Старший байт начального адреса записываемого регистра
            _outBuffer[3] = 0;    // Младший байт начального адреса записываемого регистра
            _outBuffer[4] = 0;    // Старший байт количества записываемых регистров
            _outBuffer[5] = (byte)(sizeData / 2); // Младший байт количества записываемых регистров
            _outBuffer[6] = (byte)sizeData;       // Счетчик байт данных (N регистров по 2 байта)

            _poketLength = 7 + sizeData;
            ushort crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength + 0] = (byte)(crc16);
            _outBuffer[_poketLength + 1] = (byte)(crc16 >> 8);
            _poketLength += 2;
            break;
          }
        default:
          {
            throw new UserException("Попытка создания недопустимого запроса", _Services);
          }
      }

      return 1;
    }
    // обработчик очереди запросов для драйвера (вызывается из потока пользователя) 
    override public int WorkLoop()
    {
      // если страница "живая" 
      if (_Status != Status.WORK)
      {
        return 1;
      }
      ExecuteClientCommand();   // проверка и выполнение клиентских команд (запись)

      WriteValues();            // запись

      ControlArchRange();      // Проверка и при необходимости обновление архивного диапазона

      Thread.Sleep(5);
      WriteValues();            // запись

      ReadSubscribeValues();    // Подписка

      Thread.Sleep(5);
      WriteValues();            // запись

      ReadNotSubscribeNotArchValues();  // Опрос "не подписанных" переменных, но не архивных

      Thread.Sleep(5);
      WriteValues();            // запись

      ReadArchValues2();        // Опрос архивных переменных по подпискам

      WriteValues();            // запись

      Thread.Sleep(500);

      return 1;                 // все нормально 
    }

    public void ReadNotSubscribeNotArchValues()
    {

      if (_Status != Status.WORK)
      {
        return;
      }

      ArrayList iAttrArrayList = new ArrayList();
      iAttrArrayList.Add(_attributesArrayCurrent);
      iAttrArrayList.Add(_attributesArrayCurrentItogi);

      ArrayList mdsCmdArrayList = new ArrayList();
      mdsCmdArrayList.Add(_CurrentMdsCmdArray);
      mdsCmdArrayList.Add(_CurrentItogiMdsCmdArray);

      ArrayList kindArrayList = new ArrayList();
      kindArrayList.Add(AttrArrayKind.Current);
      kindArrayList.Add(AttrArrayKind.CurrentItogo);

      for (int k = 0; k < iAttrArrayList.Count; k++)
      {
        ItemAttributesVkg2Array iAttrArray = (ItemAttributesVkg2Array)iAttrArrayList[k];
        ModbusCommandArray mdsCmdArray = (ModbusCommandArray)mdsCmdArrayList[k];
        AttrArrayKind kind = (AttrArrayKind)kindArrayList[k];

        if (iAttrArray.GetCount() < 1 || _Status != Status.WORK)
        {
          continue;
        }

        ItemAttributesVkg2Array tempIAttrArray = new ItemAttributesVkg2Array();
        lock (iAttrArray)
        {
          // копировать атрибуты и очистить старый массив
          for (int i = 0; i < iAttrArray.GetCount(); i++)
          {
            tempIAttrArray.Add(iAttrArray.GetAt(i));
          }
          iAttrArray.Clear();
        }

        for (int i = 0; i < tempIAttrArray.GetCount(); i++)
        {
          ItemAttributesVkg2 iAttr = tempIAttrArray.GetAt(i);
          // Отправка синхронного запроса Read
          if (iAttr._SourceName == ItemAttributesVkg2.SOURCE_NAME.EMPTY)   // переменная самого прибора, не из его блоков значений
          {
            iAttr._DriverItem.UpdateSimpleRead(null);
          }
        }

        Thread.Sleep(10);

        if (tempIAttrArray.GetCount() > 0)
        {
          // Создать массив команд Modbus-а
          CreateModbusCommandsArray(kind, ref mdsCmdArray, tempIAttrArray, true);
        }
        // Передача из драйвера в прибор
        if (mdsCmdArray.GetCount() > 0)
        {
          int res = Transmit(mdsCmdArray);
          if (res < 1)
          {
            _Status = Status.SKIP;
          }
          else
          {
            _Status = Status.WORK;
          }
        }

        for (int i = 0; i < tempIAttrArray.GetCount(); i++)
        {
          tempIAttrArray.GetAt(i)._DriverItem.UpdateSimpleRead(null);
        }
        lock (tempIAttrArray)
        {
          // Очистка массивов
          tempIAttrArray.Clear();
          mdsCmdArray.Clear();
        }
      }

    } // ReadNotSubscribeNotArchValues() 

    public DateTimeArray CreateDateTimeArray(DateTime startTime, DateTime endTime, int Mode, ItemAttributesVkg2 iAttr)
    {
      DateTimeArray dateTimeArray = new DateTimeArray();

      DateTime itemArchStart = GetArchStart4Item(iAttr);
      DateTime archEnd = _ArchRange._ArchEnd;

      DateTime tempTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0);
      DateTime tempEndTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0);

      if (tempTime < itemArchStart)
      {
        tempTime = itemArchStart;
      }

      if (Mode > 0)
      {
        tempTime = new DateTime(tempTime.Year, tempTime.Month, tempTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
      }

      if (tempEndTime > archEnd)
      {
        tempEndTime = archEnd;
      }

      if (Mode > 0)
      {
        tempEndTime = new DateTime(tempEndTime.Year, tempEndTime.Month, tempEndTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
      }

      TD diffTD = (Mode==0)?new TD(1, 0, 0):new TD(24, 0, 0);
      while (tempTime <= tempEndTime)
      {
        if (tempTime >= itemArchStart && 
            tempTime <= archEnd)
        {
          MarkedDateTime mDateTime = new MarkedDateTime();

          if (Mode == 0)
          {
            tempTime = new DateTime(tempTime.Year, tempTime.Month, tempTime.Day, tempTime.Hour, 0, 0, 0);
          }
          else
          {
            tempTime = new DateTime(tempTime.Year, tempTime.Month, tempTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
          }
          mDateTime._date = tempTime;
          dateTimeArray.Add(mDateTime);
        }
        tempTime += diffTD;
      }

      return dateTimeArray;
    }
    public override int Read(DriverItem item, DateTime startTime, DateTime endTime, AlvaVio.MasterOpc.Common.IHistorianReadAnswer HistorianReading, AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer AdviseReading)
    {
      int i = 0;
      startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
      endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);

      startTime = startTime.ToLocalTime();
      endTime = endTime.ToLocalTime();

      if (endTime < startTime)
      {
        return 0;
      }

      ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)item._iAttr;
      if (iAttr == null)
      {
        throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), _Services);
      }

      DateTimeArray dateArray = null;                    // Выбор массива DateTime-ов для архивного атрибута в зависимости от типа элемента
      DataRecordArray DataRecords = null;

      long iMaxArchiveSize = 0;
      ItemAttributesVkg2Array IAttrArrayOfTypeOfArchive = null;

      switch (iAttr._ArchiveType)
      {
        case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
        case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
          {
            AlvaVio.OPC.OpcValue OpcValue = new AlvaVio.OPC.OpcValue(0, OpcQuality.BAD_OUT_OF_SERVICE, startTime);
            return 0;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
          {
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);
            dateArray = CreateDateTimeArray(startTime, endTime, 0, iAttr);
            IAttrArrayOfTypeOfArchive = _attributesArrayArchHour;
            DataRecords = _HourArchiveData;
            iMaxArchiveSize = 1680;  // 70 суток по 24 часа 
            break;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
          {
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
            dateArray = CreateDateTimeArray(startTime, endTime, 1, iAttr);
            IAttrArrayOfTypeOfArchive = _attributesArrayArchDaily;
            DataRecords = _DailyArchiveData;
            iMaxArchiveSize = 70;  // 70 суток 
            break;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
          {
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, 0, 0, 0);
            dateArray = CreateDateTimeArray(startTime, endTime, 0, iAttr);
            IAttrArrayOfTypeOfArchive = _attributesArrayArchHourItogi;
            DataRecords = _ItogoArchiveData;
            iMaxArchiveSize = 1680;  // 70 суток по 24 часа 
            break;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
          {
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, (int)_SystemConfig._ReportHour, 0, 0, 0);
            dateArray = CreateDateTimeArray(startTime, endTime, 1, iAttr);
            IAttrArrayOfTypeOfArchive = _attributesArrayArchDailyItogi;
            DataRecords = _ItogoArchiveData;
            iMaxArchiveSize = 70 * 24;  // 70 суток по 24 часа 
            break;
          }
        default:
          throw new UserException(string.Format("Недопустимый тип архива для элемента {0} (Read)", item._options.Kind), _Services);
      }

      if (dateArray.GetCount() < 1)
      {
        return 0;
      }
      lock (DataRecords)
      {
        if (DataRecords.GetCount() >= iMaxArchiveSize)
        {
          // Удалить самую старую архивную запись
          DataRecord minDataRecord = DataRecords.GetAt(0);

          for (i = 1; i < DataRecords.GetCount(); i++)
          {
            if (DataRecords.GetAt(i)._Chrono < minDataRecord._Chrono)
            {
              minDataRecord = DataRecords.GetAt(i);
            }
          }

          DataRecords.Remove(minDataRecord);
        }
        // Создать отсутствующие в архиве записи с определенными датами
        for (i = 0; i < dateArray.GetCount(); i++)
        {
          DataRecord newDataRecord = new DataRecord(_Services);
          newDataRecord._Chrono = dateArray.GetAt(i)._date;

          int j = 0;
          for (j = 0; j < DataRecords.GetCount(); j++)
          {
            if (DataRecords.GetAt(j)._Chrono == newDataRecord._Chrono)
            {
              break;
            }
          }
          if (j >= DataRecords.GetCount())
          {
            DataRecords.Add(newDataRecord);
          }
        }

        dateArray._HistorianReading = HistorianReading;
        dateArray._AdviseReading = AdviseReading;

        lock (iAttr._dateArrayOfArray)
        {
          // Добавить массив "Requested Dates History Read/Advise"
          iAttr._dateArrayOfArray.Add(dateArray);
        }
        lock (IAttrArrayOfTypeOfArchive)
        {
          // Добавить соответствующий атрибут в общий массив "архивных по типу"
          for (i = 0; i < IAttrArrayOfTypeOfArchive.GetCount(); i++)
          {
            if (IAttrArrayOfTypeOfArchive.GetAt(i) == iAttr)  // Такой атрибут уже есть в массиве соответствующего типа
            {
              return 1;
            }
          }
          IAttrArrayOfTypeOfArchive.Add(iAttr);
        }
      } // lock(DataRecords)

      return 1;
    }


    //Получить блок архивных данных с прибора.
    public void ReadArchValuesFromDevice(ModbusCommandArray MdsCmdArray)
    {
      if (_Status == Status.WORK && MdsCmdArray.GetCount() > 0)
      {
        // Передача из драйвера в прибор
        int res = Transmit(MdsCmdArray);
        if (res < 1)
        {
          _Status = Status.SKIP;
          return;
        }
        else
        {
          _Status = Status.WORK;
        }
      }
    }

    public override int RemoveItemFromArchRead(DriverItem item)
    {
      ItemAttributesVkg2Array iAttrArray = null;
      ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)item._iAttr;

      switch (iAttr._ArchiveType)
      {
        case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
        case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
          return 0;
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
          iAttrArray = _attributesArrayArchHour;
          break;
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
          iAttrArray = _attributesArrayArchDaily;
          break;
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
          iAttrArray = _attributesArrayArchHourItogi;
          break;
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
          iAttrArray = _attributesArrayArchDailyItogi;
          break;
        default:
          throw new UserException(string.Format("Недопустимый тип архива для элемента {0} (Read)", item._options.Kind), _Services);
      }

      if (iAttrArray != null)
      {
        lock (iAttrArray)
        {
          for (int i = 0; i < iAttrArray.GetCount(); i++)
          {
            if (iAttrArray.GetAt(i)._DriverItem == item)
            {
              iAttrArray.Remove(iAttrArray.GetAt(i));
              return 1;
            }
          }
        }
      }

      return 1;
    }

    public override void AddAttributesForUnitTypeOrName(ItemAttributes iAttrParent, bool IsUnitType)
    {
      ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)iAttrParent;

      if (IsUnitType)
      {
        _attributesMeasuringUnits.Add(iAttr);
      }
      else
      {
        _attributesValueNames.Add(iAttr);
      }
    }

    //Цикл опроса всех архивных переменных по подпискам.
    public void ReadArchValues2()
    {
      if (_Status != Status.WORK)
      {
        return;
      }
      if ((DateTime.Now - _RegTime) < new TD(0, 1, 0))
      {
        return;
      }

      ModbusCommandArray tempMdsCmdArray = new ModbusCommandArray();

      if (_attributesArrayArchHour.GetCount() > 0 ||
          _attributesArrayArchHourItogi.GetCount() > 0 ||
          _attributesArrayArchDaily.GetCount() > 0 ||
          _attributesArrayArchDailyItogi.GetCount() > 0)
      {
        // Цикл по подпискам для получения min _Interval По К А Ж Д О М У запросам
        for (int i = 0; i < _attributesArraySubscribe.GetCount(); i++)
        {
          TD timeInterval = _attributesArraySubscribe.GetAt(i)._Interval;
          if (i == 0)
          {
            _EnabledInterval = timeInterval;
          }
          if (timeInterval != TimeSpan.Zero && timeInterval < _EnabledInterval)
          {
            _EnabledInterval = timeInterval;
          }
        }
      }
      else
        return; //没有数据需要读取，退出

      DateTime savedSysTime = DateTime.Now;
      do
      {
        if (_attributesArrayArchHour.GetCount() < 1 &&
            _attributesArrayArchHourItogi.GetCount() < 1 &&
            _attributesArrayArchDaily.GetCount() < 1 &&
            _attributesArrayArchDailyItogi.GetCount() < 1)
        {
          return;
        }
        //计算当前需要读取的数据,存放到tempMdsCmdArray
        PrepareReadArchValues2(ref tempMdsCmdArray);
        //读取数据
        ReadArchValuesFromDevice(tempMdsCmdArray);
        
        tempMdsCmdArray.Clear();

        WriteValues();
      }
      while (DateTime.Now - savedSysTime < _EnabledInterval);           // определяем превышение интревала, с которым запускается цикл

      return; // каждый вызов читает все не опрошенные переменные  
    } // ReadArchValues2() 


    public void ClearDateIntervalForItem2(ItemAttributesVkg2 iAttr, DateTimeArray dateArray, ArrayList OpcValueArray)
    {
      AlvaVio.MasterOpc.Common.IHistorianReadAnswer HistorianReading = dateArray._HistorianReading;
      AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer AdviseReading = dateArray._AdviseReading;

      lock (iAttr._dateArrayOfArray)
      {
        iAttr._dateArrayOfArray.Remove(dateArray);
      }

      AlvaVio.OPC.OpcValue[] OpcValueArrayForResult = new AlvaVio.OPC.OpcValue[OpcValueArray.Count];
      for (int i = 0; i < OpcValueArray.Count; i++)
      {
        AlvaVio.OPC.OpcValue iOpcValue = (AlvaVio.OPC.OpcValue)OpcValueArray[i];
        OpcValueArrayForResult[i] = new AlvaVio.OPC.OpcValue(iOpcValue.Value, iOpcValue.Quality, iOpcValue.Time);
      }

      iAttr._DriverItem.UpdateHistoryRead(OpcValueArrayForResult, HistorianReading, AdviseReading);

      if (iAttr._dateArrayOfArray.Count == 0)
      {
        iAttr._DriverItem._HistorianSubscribeReading = null;
      }

      return;
    }

    private int PrepareReadArchValues2(ref ModbusCommandArray MdsCmdArray)
    {
      // 4 вида "ArrayOfArchType"
      ItemAttributesVkg2Array[] arrayOfArchType = new ItemAttributesVkg2Array[4];
      arrayOfArchType[0] = _attributesArrayArchHour;
      arrayOfArchType[1] = _attributesArrayArchHourItogi;
      arrayOfArchType[2] = _attributesArrayArchDaily;
      arrayOfArchType[3] = _attributesArrayArchDailyItogi;

      // Создание темповых Array-массивов атрибутов для 4-х типов архива
      ItemAttributesVkg2Array[] arrayArch = { new ItemAttributesVkg2Array(), new ItemAttributesVkg2Array(), new ItemAttributesVkg2Array(), new ItemAttributesVkg2Array() };
      AttrArrayKind[] attrArrayKind = { AttrArrayKind.ArchiveHour, AttrArrayKind.ArchiveHourItogo, AttrArrayKind.ArchiveDaily, AttrArrayKind.ArchiveDailyItogo };

      int indArr = 0;
      int indAttr = 0;
      int indDate = 0;
      int indOV = 0;
      ItemAttributesVkg2 tempIAttr = null;

      for (indArr = 0; indArr < arrayOfArchType.GetLength(0); indArr++)
      {
        ItemAttributesVkg2Array iAttrArray = arrayOfArchType[indArr];

        lock (iAttrArray)
        for (indAttr = 0; indAttr < iAttrArray.GetCount(); )
        {
          ItemAttributesVkg2 iAttr = iAttrArray.GetAt(indAttr);
          for (indDate = 0; indDate < iAttr._dateArrayOfArray.Count; )
          {
            DateTimeArray dateArray = (DateTimeArray)iAttr._dateArrayOfArray[indDate];
            ArrayList opcValueArray = new ArrayList();
            for (indOV = 0; indOV < dateArray.GetCount(); indOV++)
            {
              MarkedDateTime mDateTime = dateArray.GetAt(indOV);
              DateTime dateTime = new DateTime(mDateTime._date.Year, mDateTime._date.Month, mDateTime._date.Day, mDateTime._date.Hour, 0, 0);


              DataRecord archiveDataRecord = null;
              archiveDataRecord = GetArchiveDataRecordByDate(iAttr, dateTime);

              bool exeptionNullValue = false;
              OpcValue opcValue = GetOpcValueFromDataRecord(archiveDataRecord, iAttr, ref exeptionNullValue);
              
              if (mDateTime._IsUnknown)
              {
                if (exeptionNullValue)
                {
                  DateTime itemArchStart = GetArchStart4Item(iAttr);

                  // a date outside the archive, or one the device has no data for (WRITE_DATE
                  // answered "no data"), is answered as not connected instead of being asked again
                  if (dateTime < itemArchStart || dateTime > _ArchRange._ArchEnd || !archiveDataRecord._gotADate)
                  {
                    mDateTime._IsUnknown = false;
                    opcValue.Quality = OpcQuality.BAD_NOT_CONNECTED;
                    opcValueArray.Add(opcValue);
                  } 
                  else if (tempIAttr == null)
                  {
                    // Проверка на доступность переменной на определенной дате (NULL)
                    tempIAttr = iAttr;
                    tempIAttr._Date = mDateTime._date;
                    arrayArch[indArr].Add(tempIAttr);
                  }
                  else if (mDateTime._date == tempIAttr._Date)
                  {
                    ItemAttributesVkg2 tempIAttr2 = iAttr;
                    tempIAttr2._Date = mDateTime._date;
                    arrayArch[indArr].Add(tempIAttr2);
                  }
                }
                else
                {
                  opcValueArray.Add(opcValue);
                  mDateTime._IsUnknown = false;
                }
              }
              else
              {
                opcValueArray.Add(opcValue);
              }
            }

            if (dateArray.GetCount() == opcValueArray.Count) 
            {
              // Очистить Array атрибута в архивных подписках по индексу "indDate"
              ClearDateIntervalForItem2(iAttr, dateArray, opcValueArray);
            }
            else
            {
              opcValueArray.Clear();
              indDate++;
            }

            if (indDate >= iAttr._dateArrayOfArray.Count)
            {
              break;
            }
          } // for (indDate=0; indDate < iAttr._dateArrayOfArray.Count;)

          if (iAttr._dateArrayOfArray.Count == 0)
          {
            iAttrArray.Remove(iAttr);
          }
          else
          {
            indAttr++;
          }

          if (indAttr >= iAttrArray.GetCount())
          {
            break;
          }
        } // for (indAttr=0; indAttr < iAttrArray.GetCount();)
      } // for (indArr=0; indArr < arrayOfArchType.GetLength(0); indArr++)

      for (indArr = 0; indArr < arrayArch.GetLength(0); indArr++)
      {
        if (arrayArch[indArr].GetCount() > 0)
        {
          CreateModbusCommandsArray(attrArrayKind[indArr], ref MdsCmdArray, arrayArch[indArr], false);
          arrayArch[indArr].Clear();
        }
      }

      return 1;
    }

    DataRecord GetArchiveDataRecordByDate(ItemAttributesVkg2 iAttr, DateTime date)
    {
      DataRecord iDataRecord = null;
      DataRecordArray DataRecords = null;
      switch (iAttr._ArchiveType)
      {
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
          {
            DataRecords = _HourArchiveData;
            break;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
          {
            DataRecords = _DailyArchiveData;
            break;
          }
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
        case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
          {
            DataRecords = _ItogoArchiveData;
            break;
          }
        default: throw new UserException("GetArchiveDataRecordByDate (0)", _Services);
      }

      for (int i = 0; i < DataRecords.GetCount(); i++)
      {
        if (DataRecords.GetAt(i)._Chrono == date)
        {
          iDataRecord = DataRecords.GetAt(i);
          break;
        }
      }

      if (iDataRecord == null)
      {
        throw new UserException(string.Format("Не найдена архивная запись с заданной датой для {0}", iAttr._DriverItem._options.Kind), _Services);
      }

      return iDataRecord;
    }
    // Выделение атрибутов из объекта
    // Выделяет атрибуты из элемента и возвращает их в структуре ItemAttr
    public override ItemAttributes SetItemAttributese(DriverItem item)
    {
      AlvaVio.MasterOpc.Common.IProperty iProperty = null;
      // проверка аргументов на нуль 
      if (item == null)
      {
        throw new System.ArgumentNullException("Недопустимый аргумент в SetItemAttributesVkg2e");
      }
      // Если элемент группы
      KindOfItem kind_of_item = GetKindOfItem(item._options);
      if (kind_of_item == KindOfItem.UNKNOWN)
      {
        throw new UserException(string.Format("Несоответствие категорий! Неизвестное kind=={0}", item._options.Kind), _Services);
      }
      if (kind_of_item == KindOfItem.GROUP)
      {
        throw new UserException(string.Format("Недопустимый kind элемента {0}", item._options.Kind), _Services);
      }
      if (kind_of_item == KindOfItem.ITEM)
      {
        if (item._options.Kind == "Connection")
        {
          iProperty = item._options.Properties.Find("NetAddress");
          if (iProperty == null)
          {
            throw new UserException(string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"), _Services);
          }
          _NetAddress = (int)iProperty.Value;

          ItemAttributesVkg2 iAttr = new ItemAttributesVkg2(item);
          _attributesArrayAll.Add(iAttr);
          _all_items_cnt = _attributesArrayAll.GetCount();
          return iAttr;
        }
        if (item._options.Kind == "ModemConnected")
        {
          ItemAttributesVkg2 iAttr = new ItemAttributesVkg2(item);
          _attributesArrayAll.Add(iAttr);
          _all_items_cnt = _attributesArrayAll.GetCount();
          return iAttr;
        }
        if (item._options.Kind == "Ready4Disconnect")
        {
          ItemAttributesVkg2 iAttr = new ItemAttributesVkg2(item);
          _attributesArrayAll.Add(iAttr);
          _all_items_cnt = _attributesArrayAll.GetCount();
          return iAttr;
        }
        if (item._options.Kind == "CanDisconnect")
        {
          ItemAttributesVkg2 iAttr = new ItemAttributesVkg2(item);
          _attributesArrayAll.Add(iAttr);
          _all_items_cnt = _attributesArrayAll.GetCount();
          return iAttr;
        }
        ItemAttributesVkg2 iAttr2 = ParseItemAttributesVkg2(item);
        _all_items_cnt = _attributesArrayAll.GetCount();
        return iAttr2;
      }
      throw new UserException(string.Format("Неизвестное kind=={0}", item._options.Kind), _Services);
    }  // SetItemAttributesVkg2(DriverItem item) 
  } // class
} // namespace
#endif
