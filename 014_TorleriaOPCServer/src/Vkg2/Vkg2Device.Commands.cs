using AlvaVio.MasterOpc.Common;
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

namespace Torleria.OPC.Server.Vkg2
{
	/// <summary>
	/// Класс, представляющий собой электронный корректор.
	/// </summary>
	internal partial class Vkg2Device : BasicDevice
    {
		//коды результатов, передаваемые клиенту
		private const int RESULT_E_BADRIGHTS = -1073479674;
		private const int RESULT_E_FAIL = -2147467259;
		private const int RESULT_S_OK = 0;

		#region Приготовление массива команд ModbusCommandArray к отправке (CreateQueryArrays)

        //3
        public void CreateCurrentMdbCmdArray(ItemAttributesVkg2 iAttr, ModbusCommandArray MdsCmdArray)
		{
			//создает массив команд, которые необходимо посылать контроллеру
			//чтобы получить данные текущие (источниками данных являюися текущие данные и итоги)
			//тип команд в массиве - READ

			//iAttr - атрибут
			//MdbCmdArray - ссылка на массив команд, который будем заполнять

            // заполняет структуру отсылаемой команды к вычислителю
            // входные параметры: 
            //      _SourceName
            //      _BigSourceName
            //      _CommonType
            //      _drivItem.Options.Kind


			//команда
			ModbusCommand.CommandEnum Command = ModbusCommand.CommandEnum.READ;
			//тип архива (текущие)
			ModbusCommand.IsArchiveEnum IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
			//признак текущих итоговых значений
			ModbusCommand.IsItogoEnum IsItogo = ModbusCommand.IsItogoEnum.NO;
			//команда для контроллера
            ModbusCommand.AddressCommandEnum AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPES_VALUES;
			//count - количество записываемых или читаемых регистров (максимум 250)
			int i_Count = 1;
			//spacing - рапределение байтов по регистрам (1 - без интервалов, 2 - с интервалами)
			int i_Spacing = 1;

			Command = ModbusCommand.CommandEnum.READ;
			IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
			switch(iAttr._ArchiveType)
			{
					//текущие
				case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT: IsItogo = ModbusCommand.IsItogoEnum.NO; break;
					//текущие итоговые
				case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO: IsItogo = ModbusCommand.IsItogoEnum.YES; break;
					//недопустимый тип
				default:
					throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}",
                                ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			switch(iAttr._SourceName)
			{
					//ТРУБОПРОВОД
				case ItemAttributesVkg2.SOURCE_NAME.PIPE:
					// Pipe and external P sensor reads use spacing 3; time, display and service
					// reads use spacing 1.
					if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPES_VALUES;
						i_Count = 1;
						i_Spacing = 3;
					}
					else if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPES_NS;
						i_Count = 1;
						i_Spacing = 3;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}",
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
					//Внешний датчик P
				case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P:
					if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_VALUES;
						i_Count = 1;
						i_Spacing = 3;
					}
					else if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_NS;
						i_Count = 1;
						i_Spacing = 3;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}",
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
					//ТЕКУЩЕЕ ВРЕМЯ
				case ItemAttributesVkg2.SOURCE_NAME.COMMON:
					if(iAttr._CommonType == ItemAttributesVkg2.COMMON_TYPE.CurrentTime)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT;
						i_Count = 1;
						i_Spacing = 1;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип источника данных при формировании команды {0}",
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
					//ДИСПЛЕЙ
				case ItemAttributesVkg2.SOURCE_NAME.DISPLAY:
					// The key-code part of the display is write-only, so reading it is rejected.
					if(iAttr._DisplayPart != ItemAttributesVkg2.DisplayPart.KeyCode)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_DISPLAY;
						i_Count = 1;
						i_Spacing = 1;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип источника данных при формировании команды {0}",
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;

				case ItemAttributesVkg2.SOURCE_NAME.SERVICE:
					switch(iAttr._ServiceType)
					{
							//ПАРАМЕТРЫ ГАЗА                
						case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
						case ItemAttributesVkg2.SERVICE_TYPE.XN2:
						case ItemAttributesVkg2.SERVICE_TYPE.XR0:
						case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
							AddressCommand = ModbusCommand.AddressCommandEnum.READ_GAS_PARAMS;
							i_Count = 1;
							i_Spacing = 1;
							break;

							//ОГРАНИЧИТЕЛЬ
						case ItemAttributesVkg2.SERVICE_TYPE.InUse:
						case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
						case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
						case ItemAttributesVkg2.SERVICE_TYPE.Period:
						case ItemAttributesVkg2.SERVICE_TYPE.Duration:
						case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
						case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
							AddressCommand = ModbusCommand.AddressCommandEnum.READ_LIMITTER;
							i_Count = 1;
							i_Spacing = 1;
							break;
						default:
							throw new UserException(string.Format("Недопустимый тип источника данных при формировании команды {0}",
                                           ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
				default:
					throw new UserException(string.Format("Недопустимый тип источника данных при формировании команды {0}",
                                    ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
            // Current reads carry no date (_Val is null) but keep the item's interval.
            ModbusCommand MdbCmd = new ModbusCommand(Command, IsArchive, IsItogo, AddressCommand, i_Count, i_Spacing, null, iAttr._Interval, iAttr._DriverItem);
				MdsCmdArray.Add(MdbCmd);
		}

		//4
        public void CreateArchiveMdbCmdArray(ItemAttributesVkg2 iAttr, ModbusCommandArray MdsCmdArray)
		{
			//iAttr - атрибут
			//MdbCmdArray - ссылка на массив команд, который будем заполнять

			//команда
			ModbusCommand.CommandEnum Command;
			//тип архива
            ModbusCommand.IsArchiveEnum IsArchive = ModbusCommand.IsArchiveEnum.CURRENT;
			//итоговый ли архив
            ModbusCommand.IsItogoEnum IsItogo = ModbusCommand.IsItogoEnum.NO;
			//команда для контроллера
            ModbusCommand.AddressCommandEnum AddressCommand;
			//count - количество записываемых или читаемых регистров (максимум 250)
			int i_Count;
			//spacing - рапределение байтов по регистрам (1 - без интервалов, 2 - с интервалами)
			int i_Spacing;

			switch(iAttr._ArchiveType)	//почасовой
			{
				case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:				
					IsItogo = ModbusCommand.IsItogoEnum.NO;				
					IsArchive = ModbusCommand.IsArchiveEnum.ARCH_HOUR;
					break;
				case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY://суточный
					IsItogo = ModbusCommand.IsItogoEnum.NO;				
					IsArchive = ModbusCommand.IsArchiveEnum.ARCH_DAILY;
					break;
				case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:	//почасовой итоговый
					IsItogo = ModbusCommand.IsItogoEnum.YES;						
					IsArchive = ModbusCommand.IsArchiveEnum.ARCH_HOUR;
					break;
				case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO://суточный итоговый
					IsItogo = ModbusCommand.IsItogoEnum.YES;						
					IsArchive = ModbusCommand.IsArchiveEnum.ARCH_DAILY;
					break;
				default:
					throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}", 
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			//формируем команду header команду
			Command = ModbusCommand.CommandEnum.WRITE;
			// Header command: writes the report date into the device before the read that follows;
			// count and spacing are zero because the payload is the date itself.
			AddressCommand = ModbusCommand.AddressCommandEnum.WRITE_DATE;
			i_Count = 0;
			i_Spacing = 0;
            ModbusCommand MdbCmdHead = new ModbusCommand(Command, IsArchive, IsItogo, AddressCommand, i_Count,
                                                         i_Spacing, iAttr._Date, TimeSpan.Zero, iAttr._DriverItem);
			bool IsExist = false;
			for(int i=0; i<MdsCmdArray.GetCount(); i++)
			{
				ModbusCommand mc = MdsCmdArray.GetAt(i);
				// The header is added only if an identical WRITE_DATE for the same archive kind,
				// itogo flag and date is already absent, so several items for one report share one
				// date write. Body read commands are not deduplicated.
				if(mc._Command == MdbCmdHead._Command && 
                    mc._IsArchive == MdbCmdHead._IsArchive &&
                    mc._IsItogo == MdbCmdHead._IsItogo  &&
                    mc._AddressCommand == MdbCmdHead._AddressCommand &&
                    (DateTime)mc._Val == (DateTime)MdbCmdHead._Val)
				{
					IsExist = true;
					break;
				}
			}
			if(!IsExist)
			{
				MdsCmdArray.Add(MdbCmdHead);
			}


			Command = ModbusCommand.CommandEnum.READ;
			switch(iAttr._SourceName)
			{
				case ItemAttributesVkg2.SOURCE_NAME.PIPE://ТРУБОПРОВОД
					if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPES_VALUES;
						i_Count = 1;
						i_Spacing = 3;
					}
					else if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_PIPES_NS;
						i_Count = 1;
						i_Spacing = 3;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}",
                                        ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
				case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P://Внешний датчик P
					if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_VALUES;
						i_Count = 1;
						i_Spacing = 3;
					}
					else if(iAttr._BigSourceName == ItemAttributesVkg2.BIG_SOURCE_NAME.NS)
					{
						AddressCommand = ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_NS;
						i_Count = 1;
						i_Spacing = 3;
					}
					else
					{
						throw new UserException(string.Format("Недопустимый тип архива при формировании команды {0}"
                            , ((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
					break;
				default:
					throw new UserException(string.Format("Недопустимый тип источника данных при формировании команды {0}", 
                                    ((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
            // The body read carries the same date as its header; SortArchiveMdbCmdArray and
            // GetDataRecordByType both rely on that date to pair it with its header and its
            // archive record.
            ModbusCommand MdbCmdBody = new ModbusCommand(Command, IsArchive, IsItogo, AddressCommand, i_Count, i_Spacing,
                                                            iAttr._Date, TimeSpan.Zero, iAttr._DriverItem);
			MdsCmdArray.Add(MdbCmdBody);
		}

		//2
        public int CreateModbusCommandsArray(AttrArrayKind arrayKind, ref ModbusCommandArray MdsCmdArray,
                                                ItemAttributesVkg2Array iAttrArray, bool mustClear)
		{
			//перегруженная расширинная форма для случая вызова не только из ExecuteComand
			//(т.е. не только из потока Advise Opc), но и из потоков read/write.
			//т.к. они используют всего один объект класса (экземпляр, созданный одним потоком
			//и выполяющийся в другом, нельзя(?) нельзя),
			//то для создания масива мы передаем указатель на массив атрибутов,
			//по которому мы и создаем массив команд ModbusCommand 

			//создание массива команж для опроса 

			int i = 0;
			// Without mustClear the new commands are appended to whatever the array already holds.
			if(mustClear)
				MdsCmdArray.Clear();

			//iAttrArray       
			ItemAttributesVkg2Array arr = null;
			ItemAttributesVkg2Array mustToQueryArr = new ItemAttributesVkg2Array();

			// A null iAttrArray means the array is taken from the device's own field chosen by
			// arrayKind; a caller's array is used as is, whatever arrayKind says, but arrayKind
			// still decides sorting below.
			if(iAttrArray == null)
			{
				switch(arrayKind)
				{
					case AttrArrayKind.Subscribe:
						arr = _attributesArraySubscribe;
						break;
					case AttrArrayKind.Current:
						arr = _attributesArrayCurrent;
						break;
					case AttrArrayKind.CurrentItogo:
						arr = _attributesArrayCurrentItogi;
						break;
					case AttrArrayKind.ArchiveHour:
						arr = _attributesArrayArchHour;
						break;
					case AttrArrayKind.ArchiveDaily:
						arr = _attributesArrayArchDaily;
						break;
					case AttrArrayKind.ArchiveHourItogo:
						arr = _attributesArrayArchHourItogi;
						break;
					case AttrArrayKind.ArchiveDailyItogo:
						arr = _attributesArrayArchDailyItogi;
						break;
					default:
						throw new UserException("Необрабатываемый тип массива атрибутов", _Services);
				}
			}
			else
				arr = iAttrArray;

			for( i = 0; i < arr.GetCount(); i++)
			{
				// Subscribed items with a zero interval are skipped; items from any other array
				// are always queried.
				if(arr != _attributesArraySubscribe || 
                    (arr == _attributesArraySubscribe && arr.GetAt(i)._Interval != TimeSpan.Zero))
				{
					//делаем запросы за параметрами, которые нам нужны
					IsMustToQuery(arr.GetAt(i), mustToQueryArr);
				}
			}
			i = 0;
			for(i = 0; i < mustToQueryArr.GetCount(); i++)
			{
				ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)mustToQueryArr.GetAt(i);
				//формируем массив команд для заправшиваемых видов данных
				//одна и та же команда может быть записана в массив несколько раз
				switch(iAttr._ArchiveType)  //тип данных
				{
					case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT:
					case ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO:
						CreateCurrentMdbCmdArray(iAttr, MdsCmdArray);
						break;
					case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
					case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
					case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
					case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
						CreateArchiveMdbCmdArray(iAttr, MdsCmdArray);
						break;
				}
			}

			// Only archive arrays are reordered so each date header precedes its reads; current
			// arrays keep insertion order.
			switch(arrayKind)
			{
					//сортируем массив
				case AttrArrayKind.ArchiveHour:
				case AttrArrayKind.ArchiveDaily:
				case AttrArrayKind.ArchiveHourItogo:
				case AttrArrayKind.ArchiveDailyItogo:
					SortArchiveMdbCmdArray(ref MdsCmdArray);
					break;
				case AttrArrayKind.Subscribe:
				case AttrArrayKind.Current:
				case AttrArrayKind.CurrentItogo:
					break;
				default:
					throw new UserException("Необрабатываемый тип массива атрибутов", _Services);
			}


			// Always returns 1; failures surface as UserException.
			return (1);
		}

		//3 (3.1)
		//сортировка массива комманд
		public void SortArchiveMdbCmdArray(ref ModbusCommandArray MdsCmdArray)
		{
			//выводится сортированный массив команд: команды записи заголовков отчетов
			//упорядочены по возрастанию даты, за каждой следуют команды чтения данных
			//этого отчета

			int i = 0;
			int ii = 0;
			//массив заголовочных команд
			ModbusCommandArray MdbCmdArrayHeaders = new ModbusCommandArray();
			//массив отсортированных заголовочных команд
			ModbusCommandArray MdbCmdArraySortHeaders = new ModbusCommandArray();

			i = 0;
			for(i=0; i < MdsCmdArray.GetCount(); i++)
			{
				if(MdsCmdArray.GetAt(i)._AddressCommand == ModbusCommand.AddressCommandEnum.WRITE_DATE)
				{
					bool IsExist = false;
					for(ii=0; ii < MdbCmdArrayHeaders.GetCount(); ii++)
					{
						if((DateTime)MdsCmdArray.GetAt(i)._Val == (DateTime)MdbCmdArrayHeaders.GetAt(ii)._Val)
						{
							IsExist = true;
							break;
						}
					}
					if(!IsExist)
						MdbCmdArrayHeaders.Add(MdsCmdArray.GetAt(i));
				}
			}

			//сортируем заголовочные запросы в порядке возрастания
			ModbusCommandArray MdbCmdArrayTemp = new ModbusCommandArray();
			// Selection sort: each pass takes the earliest remaining header, so equal dates keep
			// the first one found. With dates 03, 01, 02 the output order is 01, 02, 03.
			while(MdbCmdArrayHeaders.GetCount() > 0)
			{
				int ii_temp = 0;
				DateTime dtTemp = (DateTime)MdbCmdArrayHeaders.GetAt(ii_temp)._Val;
				for(i=1; i<MdbCmdArrayHeaders.GetCount(); i++)
				{
					if((DateTime)MdbCmdArrayHeaders.GetAt(i)._Val < dtTemp)
					{
						dtTemp = (DateTime)MdbCmdArrayHeaders.GetAt(i)._Val;
						ii_temp = i;
					}
				}

				MdbCmdArrayTemp.Add(MdbCmdArrayHeaders.GetAt(ii_temp));
				MdbCmdArrayHeaders.Remove(MdbCmdArrayHeaders.GetAt(ii_temp));
			}

			// From here headers are in ascending date order; each header is emitted once and
			// followed by every read command with the same date, so the device gets the date
			// written before the data for it is read.
			MdbCmdArrayHeaders = MdbCmdArrayTemp;
			//по отсортировынным заголовочным запросам строим новый массив с данными
			for(i=0; i<MdbCmdArrayHeaders.GetCount(); i++)
			{
				MdbCmdArraySortHeaders.Add(MdbCmdArrayHeaders.GetAt(i));
				for(int j=0; j<MdsCmdArray.GetCount(); j++)
				{
					// Body commands are matched to a header by date alone; this cast assumes every
					// command in the array carries a DateTime in _Val, which holds for archive
					// arrays built by CreateArchiveMdbCmdArray.
					if((DateTime)MdsCmdArray.GetAt(j)._Val == (DateTime)MdbCmdArrayHeaders.GetAt(i)._Val)
					{
						if(MdsCmdArray.GetAt(j)._AddressCommand != ModbusCommand.AddressCommandEnum.WRITE_DATE)
							MdbCmdArraySortHeaders.Add(MdsCmdArray.GetAt(j));
					}
				}
			}
			//возвращаем наш массив
			if(MdbCmdArraySortHeaders.GetCount() > 0)
				MdsCmdArray = MdbCmdArraySortHeaders;
		}

		#endregion

		#region Обработка управляющих команд (ручных, ИКМ, от соединения)

		//500
		//выполняем команды из очереди вызвавших запись событием
		private int ExecuteClientCommand()
		{
			for(int j=0; j < _attributesArrayAll.GetCount(); j++)
			{
				DriverItem drivItem = _attributesArrayAll.GetAt(j)._DriverItem;
				// Commands are taken from the head of the queue and removed only after handling,
				// so an exception thrown for Change or an unknown type leaves that command queued.
				while (drivItem._clienCmd.GetCount() > 0)
				{
					ClientCommand Client = drivItem._clienCmd.GetAt(0);
					ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)(object)drivItem._iAttr;
					switch (Client._type)
					{
						case ClientCommand.TType.DirectWrite:
							// Items without write permission are answered with the bad-rights code
							// at once and their pending write is dropped.
							if (!iAttr._WriteEnable)
							{
								Client._writing_answer.OnWrite(RESULT_E_BADRIGHTS);
								drivItem._writing = null;
							}
							else
							{
                                // Writes are only queued here; WriteValues performs them later
                                // under the same lock.
                                lock (_attributesArrayWrite)
                                {
                                    iAttr._value = Client._writing_value;
                                    _attributesArrayWrite.Add(iAttr);
                                }
                            }							
							break;
						case ClientCommand.TType.DirectRead:
							//Read - посылает запрос по _attributesArrayCurrent
							if (Read(drivItem) < 1)
							{
								Client._reading_answer.OnRead(RESULT_E_FAIL);
							}
							break;
						case ClientCommand.TType.Advise:
							//Read - посылает запрос по _attributesArrayArchive
							if (Read(drivItem, Client._startTime, Client._endTime, (IHistorianReadAnswer)null, Client._advise_answer) < 1)
							{
								Client._advise_answer.OnRead(RESULT_E_FAIL);
							}
							break;

						case ClientCommand.TType.HistoryRead:
							//Read - посылает запрос по _attributesArrayArchive
							if (Read(drivItem, Client._startTime, Client._endTime, Client._history_read_answer, (IHistoricAdviseAnswer)null) < 1)
							{
								Client._history_read_answer.OnRead(RESULT_E_FAIL);
							}
							break;
						case ClientCommand.TType.Change:
							throw new UserException("Неподдерживаямая команда ClientCommand (Change)!", _Services);
						default:
							throw new UserException("Неподдерживаямая команда ClientCommand!", _Services);
					}
					drivItem._clienCmd.Remove(Client);
				}
			}
			return (1);

		}

		//501
		//запись по ручной команде.
		//записывает в очередь из атрибутов ручных команд, которую передает на запись
		public int WriteValues()
		{
			// Outside WORK status queued writes are kept, not failed, and are retried on a later
			// call.
			if(_Status != Status.WORK)
				return (1);
			if(_attributesArrayWrite.GetCount() < 1)
				return (1);
			
			//список атрибутов, по которому мы будем писать
			ItemAttributesVkg2Array arr_write_attrs = new ItemAttributesVkg2Array();

			// The pending writes are copied under the lock so the device exchange runs without
			// holding it; writes queued meanwhile stay for the next call, because only the copied
			// items are removed afterwards.
			lock(_attributesArrayWrite)
			{
				for(int i=0; i < _attributesArrayWrite.GetCount(); i++)
				{
					arr_write_attrs.Add(_attributesArrayWrite.GetAt(i));
				}
			}

			for(int i=0; i<arr_write_attrs.GetCount(); i++)
			{
                ItemAttributesVkg2 iAttr = (ItemAttributesVkg2)arr_write_attrs.GetAt(i);

				switch(iAttr._SourceName)
				{
					case ItemAttributesVkg2.SOURCE_NAME.DISPLAY:
                        // On the display only the key-code part accepts writes; any other source
                        // except SERVICE is answered with bad rights.
                        if (iAttr._DisplayPart != ItemAttributesVkg2.DisplayPart.KeyCode)
                        {
							iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
                            iAttr._DriverItem._writing = null;
                        }
                        else
                            WriteKeyCodeValue(iAttr);
						break;
					case ItemAttributesVkg2.SOURCE_NAME.SERVICE:
						WriteServiceValue(iAttr);
						break;
					default:
						iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
						iAttr._DriverItem._writing = null;
						break;
				}
			}
			lock(_attributesArrayWrite)
			{
				for(int i=0; i<arr_write_attrs.GetCount(); i++)
				{
					_attributesArrayWrite.Remove(arr_write_attrs.GetAt(i));					
				}
			}
			arr_write_attrs.Clear();
			
			return (1);
		}

		//502
		//запись в дисплей
		public int WriteKeyCodeValue(ItemAttributesVkg2 iAttr)
		{
			if(_Status != Status.WORK)
				return (1);
			ushort KeyCode = 0;

			int result = 0;
			try
			{
				result = (int)iAttr._value;
				KeyCode = (ushort)result;
				//если происходит запись в дисплей - не работая Интерфейсы
				switch(result)
				{
					// Code 5 is allowed only while the display content does not contain
					// _interface_string; then it is handled like codes 0-4, 6, 7, 9. Any other
					// code, 8 included, is refused.
					case 5:
						if(_Display._Content.IndexOf(_interface_string, 0) == -1)
							goto case 0;
						iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
						iAttr._DriverItem._writing = null;
						return (1);
					default:
						iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
						iAttr._DriverItem._writing = null;
						return (1);
					case 0:	//Отчёты	
					case 1:	//Трубопровод	
					case 2: //Газ	
					case 3:	//Тек. настройки
					case 4: //Служебные
					case 6: //Кал.вворода
					case 7: //Клавиатура
					case 9: //Диалог
						//запись кодового значения,
						//запоминая кодовое значение (могут опросы ограничиться только запрашиваемым...
						//что не гоже, когда вводишь данные и сервер опрашивает несуществующие параметры)
						_Display._KeyCode = result;

						if(this.WriteKeyCode(KeyCode) < 1)
						{
							iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
							iAttr._DriverItem._writing = null;
							return (1);
						}
						else
						{
							// The client is answered OK as soon as the key code is sent; a failing
							// display re-read afterwards returns 0 without a second answer.
							iAttr._DriverItem._writing.OnWrite(RESULT_S_OK);
							iAttr._DriverItem._writing = null;
						}
						
						if (ReadDisplay() < 1)
						{
							return (0);
						}

						break;
				}
			}
			catch(Exception ex)
			{
				// Any failure, including a non-integer value in the cast, answers a still pending
				// write with bad rights, then the error is logged.
				if (iAttr._DriverItem._writing != null)
				{
					iAttr._DriverItem._writing.OnWrite(RESULT_E_BADRIGHTS);
					iAttr._DriverItem._writing = null;
				}
				_Services.Logger.AddMessage(ex.Message);
			}
			return (1); 
		}

		//503
		//запись кодового значения в прибор
		public int WriteKeyCode(ushort KeyCode)
		{
			//запись кодового значения в прибор... 
			//запись интерфейса в прибор
			byte[] KeyBytes = BitConverter.GetBytes(KeyCode);
			Service.ReverseBytes(KeyBytes, 0, KeyBytes.GetLength(0), _Services);

			ModbusCommandArray MdsCmdArray = new ModbusCommandArray();
			ModbusCommand MdbCmdKeyCode = new ModbusCommand(ModbusCommand.CommandEnum.WRITE, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE, 0, 1, KeyCode, TimeSpan.Zero, null);
			MdsCmdArray.Add(MdbCmdKeyCode);
			if(Transmit(MdsCmdArray) < 1)
			{
				return (0);
			}
			return (1);	
		}

		#endregion

		#region Контроль ограничений архива (ControlArchRange)

		//600
		//контроль приращения архивных границ (подписка на архив)
		public int ControlArchRange()
		{
			//читаем временные границы архива, если время с последнего чтения вышло
			if (DateTime.Now - _lastArchRangeTime > new TimeSpan(0, 0, 60) || _lastArchRangeTime == new DateTime(0))
			{
				ModbusCommandArray MdsCmdArray = new ModbusCommandArray();
				MdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE, 0, 0, null, TimeSpan.Zero, null));

				int result = Transmit(MdsCmdArray);

				if (result < 1)
				{
					_Status = Status.SKIP;
				}
				else
				{
					_Status = Status.WORK;
				}

				_lastArchRangeTime = DateTime.Now;
			}


			// часовой архив
			for (int i = 0; i < _attributesArrayArchHourSubscribe.GetCount(); i++)
		    {
			    DriverItem drivItem = _attributesArrayArchHourSubscribe.GetAt(i)._DriverItem;
				//attr._DriverItem._lastAdvisedTime - дата последней выводимой записи
				if(drivItem._AdviseSubscribeReading != null || drivItem._HistorianSubscribeReading != null)
				{
					// First pass only records the current archive end as the starting point, so
					// records older than the subscription are not pushed.
					if(drivItem._lastAdvisedTime == new DateTime(0))
					{
						drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
					}
					else
					{
						//разница между нужным архивом в прибор и самым последним осуществ
						if(_ArchRange._ArchEnd.Hour != drivItem._lastAdvisedTime.Hour)
						{
							// Reading starts one hour after the last record sent; e.g. last 10:00
							// and end 13:00 reads 11:00 to 13:00 in UTC.
							DateTime dtLastAdvTemp = drivItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
							Read(drivItem, dtLastAdvTemp.ToUniversalTime(), _ArchRange._ArchEnd.ToUniversalTime(), (IHistorianReadAnswer)null, (IHistoricAdviseAnswer)null);						
							drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
							drivItem._IsAdvised = true; //результат подписки на архив
						}
					}
				}
			}

			// часовой итоговый архив
			for(int i=0; i<_attributesArrayArchItogiHourSubscribe.GetCount(); i++)
			{
				DriverItem drivItem = _attributesArrayArchItogiHourSubscribe.GetAt(i)._DriverItem;
				//attr._DriverItem._lastAdvisedTime - дата последней выводимой записи
				if(drivItem._AdviseSubscribeReading != null || drivItem._HistorianSubscribeReading != null)
				{
					if(drivItem._lastAdvisedTime == new DateTime(0))
					{
						drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
					}
					else
					{
						//разница между нужным архивом в прибор и самым последним осуществ
						if(_ArchRange._ArchEnd.Hour != drivItem._lastAdvisedTime.Hour)
						{	
							DateTime dtLastAdvTemp = drivItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
							Read(drivItem, dtLastAdvTemp.ToUniversalTime(), _ArchRange._ArchEnd.ToUniversalTime(), (IHistorianReadAnswer)null, (IHistoricAdviseAnswer)null);						
							drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
							drivItem._IsAdvised = true; //результат подписки на архив
						}
					}
				}
			}

			// суточный архив
			for (int i = 0; i < _attributesArrayArchDailySubscribe.GetCount(); i++)
			{
				DriverItem drivItem = _attributesArrayArchDailySubscribe.GetAt(i)._DriverItem;
				//attr._DriverItem._lastAdvisedTime - дата последней выводимой записи
				if(drivItem._AdviseSubscribeReading != null || drivItem._HistorianSubscribeReading != null)
				{
					if(drivItem._lastAdvisedTime == new DateTime(0))
					{
						drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
					}
					else
					{
						//проверяем время последнего суточного прибора, если оно не совпадает с последним проверочным
						if(_ArchRange._ArchEnd.Hour == _SystemConfig._ReportHour //реальное время прибора 
                            && _ArchRange._ArchEnd != drivItem._lastAdvisedTime) // сравнение с последним чтением через COM
						{
							DateTime dtLastAdvTemp = drivItem._lastAdvisedTime + new TimeSpan(1, 0, 0);						
							Read(drivItem, dtLastAdvTemp.ToUniversalTime(), _ArchRange._ArchEnd.ToUniversalTime(), (IHistorianReadAnswer)null, (IHistoricAdviseAnswer)null);						
							drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
							drivItem._IsAdvised = true; //результат подписки на архив
						}
					}
				}
			}

			// суточный итоговый архив
			for(int i=0; i<_attributesArrayArchItogiDailySubscribe.GetCount(); i++)
			{
				DriverItem drivItem = _attributesArrayArchItogiDailySubscribe.GetAt(i)._DriverItem;
				//attr._DriverItem._lastAdvisedTime - дата последней выводимой записи
				if(drivItem._AdviseSubscribeReading != null || drivItem._HistorianSubscribeReading != null)
				{
					if(drivItem._lastAdvisedTime == new DateTime(0))
					{
						drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
					}
					else
					{
						if(_ArchRange._ArchEnd.Hour == _SystemConfig._ReportHour //реальное время прибора 
                            && _ArchRange._ArchEnd != drivItem._lastAdvisedTime) // сравнение с последним чтением через COM
						{
							DateTime dtLastAdvTemp = drivItem._lastAdvisedTime + new TimeSpan(1, 0, 0);
							Read(drivItem, dtLastAdvTemp.ToUniversalTime(), _ArchRange._ArchEnd.ToUniversalTime(), (IHistorianReadAnswer)null, (IHistoricAdviseAnswer)null);						
							drivItem._lastAdvisedTime = _ArchRange._ArchEnd;
							drivItem._IsAdvised = true; //результат подписки на архив
						}
					}
				}
			}
			return (1);
		}

        // работа с подпиской на текущие показания
        public void ReadSubscribeValues()
        {
            // A change to the subscription set rebuilds the whole command list; otherwise the
            // cached list is sent again.
            if (m_SubscribeChanged) //если добавили или удалили параметр для подписки - перезапрашиваем все параметры
            {
                CreateModbusCommandsArray(AttrArrayKind.Subscribe, ref _SubscribeMdsCmdArray, null, true);
                m_SubscribeChanged = false;
            }

            if (_SubscribeMdsCmdArray.GetCount() == 0)
                return;

            int result = Transmit(_SubscribeMdsCmdArray);

            // Exchange result drives the device status: failure marks it SKIP, success WORK.
            if (result < 1)
            {
                _Status = Status.SKIP;
                return;
            }

            _Status = Status.WORK;
        }

		#endregion

		#region Вспомогательные методы для анализа формата строки ответа и управлением объектов массива

		//получение ссылки на класс, содержащей архивные данные, в массиве
		public DataRecord GetDataRecordByType(ModbusCommand MdbCmd)
		{
			int i = 0;
			//ссылка на объект
			DataRecord dr = null;
			//объект-массив, в котором будем искать
			DataRecordArray dra = null;
			
			switch(MdbCmd._IsArchive)	//TYPE
			{
				case ModbusCommand.IsArchiveEnum.CURRENT: //выбираем источник поиска
					switch(MdbCmd._IsItogo)	//IsItogo
					{
						case ModbusCommand.IsItogoEnum.NO:	//текущие данные
							dr = _CurrentData;
							break;
						default:	//текущие итоговые
							dr = _CurrentItogoData;
							break;
					}
					break;
				case ModbusCommand.IsArchiveEnum.ARCH_HOUR://почасовой архив
					switch(MdbCmd._IsItogo)	//IsItogo
					{
						case ModbusCommand.IsItogoEnum.NO:	//почасовой - источник поиска
							dra = _HourArchiveData;
							break;
						default:	//почасовой итоговый - источник поиска
							// Hourly and daily itogo records share one array, _ItogoArchiveData,
							// and are told apart only by their _Chrono date.
							dra = _ItogoArchiveData;
							break;
					}
					for(i=0; i<dra.GetCount(); i++)
					{
						if(dra.GetAt(i)._Chrono == (DateTime)MdbCmd._Val)
						{
							dr = dra.GetAt(i);
							break;
						}
					}
					break;
				case ModbusCommand.IsArchiveEnum.ARCH_DAILY://суточный архив
					switch(MdbCmd._IsItogo)	//IsItogo
					{
						case ModbusCommand.IsItogoEnum.NO:	//суточный источник поиска
							dra = _DailyArchiveData;
							break;
						default:	//суточный итоговый - источник поиска
							dra = _ItogoArchiveData;
							break;
					}
					for(i=0; i<dra.GetCount(); i++)
					{
						if(dra.GetAt(i)._Chrono == (DateTime)MdbCmd._Val)
						{
							dr = dra.GetAt(i);
							break;
						}
					}
					break;
			}

			// A missing record, e.g. an archive date with no entry, raises an exception instead of
			// returning null.
			if(dr == null)
			{
				throw new UserException("Неверная ссылка на объект (SetDataRecordByType)", _Services);
			}
			return (dr);
		}

		//команда – 0x0100
		public int AnalizeReadPipeValues(ModbusCommand MdbCmd)
		{
			//ссылка на объект, в котором будем писать данные
            int i_nBytesExpected = 0;
			// Current pipe values take 144 data bytes and itogo ones 120; the 5 bytes subtracted
			// from the read count are the packet's framing around the data.
			bool CurrentArch = (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.NO ? true : false);
			if(CurrentArch)
			{
                i_nBytesExpected = 144;
			}
			else
			{
                i_nBytesExpected = 120;
			}
            // A length mismatch sets _BadWaitLength and returns 0 before any record is touched.
            if (i_nBytesExpected != _nBytesRead - 5)
			{
				_BadWaitLength = true;
				return (0);
			}
			DataRecord dr = GetDataRecordByType(MdbCmd);
			// Data starts at offset 3, after the leading bytes of the reply; each GetFromBuffer
			// advances Shift past what it consumed.
			int Shift = 3;
			dr._Treaty.GetFromBuffer(_inBuffer, ref Shift);
			// The reply holds exactly three pipes in a row, read in order after the treaty block.
			for(int i=0; i<3; i++)
			{
				dr._Pipe[i]._Values.GetFromBuffer(_inBuffer, ref Shift, CurrentArch);		   
			}
			return (1);
		}

		//команда – 0x0200
        public int AnalizeReadPipeNs(ModbusCommand MdbCmd)
		{
            //ссылка на объект, в котором будем писать данные
            int i_nBytesExpected = 0;
            // 66 data bytes cover the Ns blocks of all three pipes, 22 each.
            i_nBytesExpected = 66;
            if (i_nBytesExpected != _nBytesRead - 5)
            {
                _BadWaitLength = true;
                return 0;
            }

            DataRecord dr = GetDataRecordByType(MdbCmd);
            int Shift = 3;
            for (int i = 0; i < 3; i++)
            {
				dr._Pipe[i]._Ns.GetFromBuffer(_inBuffer, ref Shift);
            }
			return (1);
		}

		//команда – 0x0600
		public int AnalizeReadExtSensPValues(ModbusCommand MdbCmd)
		{		
            int i_nBytesExpected = 0;
            // External pressure sensor values arrive as one 32-byte block.
            i_nBytesExpected = 32;
            if (i_nBytesExpected != _nBytesRead - 5)
			{
				_BadWaitLength = true;
				return (0);
			}
			DataRecord dr = GetDataRecordByType(MdbCmd);
			int Shift = 3;	
			dr._ExtSensP._Values.GetFromBuffer(_inBuffer, ref Shift);
			return (1);
		}

		//команда – 0x0700
		public int AnalizeReadExtSensPNs(ModbusCommand MdbCmd)
		{
            int i_nBytesExpected = 0;
            // The external sensor Ns block is also 32 bytes, read from the same offset 3.
            i_nBytesExpected = 32;
            if (i_nBytesExpected != _nBytesRead - 5)
			{
				_BadWaitLength = true;
				return (0);
			}
			DataRecord dr = GetDataRecordByType(MdbCmd);
			int Shift = 3;		
			dr._ExtSensP._Ns.GetFromBuffer(_inBuffer, ref Shift);
			return (1);
		}

		//команда – 0x1800
		/// <summary>
		/// Archive range: 4 blocks of 5 words (year, month, day, hour, unused) - the reset dates
		/// of pipes 1..3, then the archive end.
		/// </summary>
		public int AnalizeReadArchRange(ModbusCommand MdbCmd)
		{
			int i_nBytesExpected = 2 * 5 * 4;
			if (i_nBytesExpected != _nBytesRead - 5)
			{
				_BadWaitLength = true;
				return (0);
			}
			int Shift = 3;
			for(int i = 0; i < 4; i++)
			{
				DateTime date = GetDateFromBuffer(ref Shift, false);
				if(i < _ArchRange._DatePipeReset.GetLength(0))
					_ArchRange._DatePipeReset[i] = date;
				else
					_ArchRange._ArchEnd = date;
			}
			_ArchRange._IsUnknown = false;
			return (1);
		}

		//команда – 0x0B00
		/// <summary>
		/// Device clock: one block of 5 words (year, month, day, hour, minute).
		/// </summary>
		public int AnalizeReadTimeCurrent(ModbusCommand MdbCmd)
		{
			int i_nBytesExpected = 2 * 5;
			if (i_nBytesExpected != _nBytesRead - 5)
			{
				_BadWaitLength = true;
				return (0);
			}
			int Shift = 3;
			_TimeCurrent = GetDateFromBuffer(ref Shift, true);
			return (1);
		}

		// Дата из 5 слов ответа (старший байт первым): год, месяц, день, час, минуты
		private DateTime GetDateFromBuffer(ref int Shift, bool withMinutes)
		{
			int[] words = new int[5];
			for(int j = 0; j < words.GetLength(0); j++)
			{
				words[j] = Service.GetAndReverseUshortFromArray(_inBuffer, Shift, _Services);
				Shift += 2;
			}
			return new DateTime(words[0], words[1], words[2], words[3], withMinutes ? words[4] : 0, 0);
		}


		#endregion
	}
}
