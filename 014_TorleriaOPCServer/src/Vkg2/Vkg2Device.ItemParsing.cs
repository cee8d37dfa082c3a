/*
 * Turns a device item's dotted Kind path into an ItemAttributesVkg2 and files it into lists held
 * on the device: every item goes into _attributesArrayAll, polled items go into
 * _attributesArraySubscribe, and archive items go into one list per archive type.
 * ParseItemAttributesVkg2 cuts the path one prefix at a time and hands the rest to the more
 * specific Parse methods below. IsMustToQuery folds a parsed attribute into a list of distinct
 * requests, so each group of similar items costs one query. CreateReadCommand builds a Modbus read
 * frame in _outBuffer with a CRC. AnalizeReadCommand checks the reply in _inBuffer and sends it to
 * the analyzer for that command.
 */
using System;
using System.IO.Ports;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
namespace Torleria.OPC.Server.Vkg2 {
	internal partial class Vkg2Device : BasicDevice {

		/// <summary>
		/// Функция конвертирует строку на английском языке в ItemAttributesVkg2
		/// </summary>
		public ItemAttributesVkg2 ParseItemAttributesVkg2(DriverItem item ) {

			// The Kind must start with "AllVariables." and then name a group; anything else throws
			// UserException. A successful parse returns the filled attribute, which has already
			// been added to the device lists, so calling this twice for one item stores it twice.
			int no_sep; //No - separator - разделителя нет
			string kind = item._options.Kind;
			string ArchType = "";

			// ParAttr is built before any check passes, but it reaches the lists only when the
			// whole path parses; a throw leaves every list unchanged.
			ItemAttributesVkg2 ParAttr = new ItemAttributesVkg2( item );

			if( kind.StartsWith("AllVariables.") ) { 
				bool bSubscribe = false;
				kind = kind.Replace("AllVariables.", "");

				// After the "AllVariables." prefix is removed, the text up to the first dot is the
				// group name, for example "Current" in "Current.Pipes.Pipe2.Values.X"; a path with
				// no dot has no group and is rejected.
				no_sep = kind.IndexOf(".");

				//свойство нет разделителя, отсутствует подузел
				if(no_sep == -1)
					throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );

				// The interval starts at zero and stays zero when the item has no "Interval"
				// property. Only an item that has one is marked for the subscription list at
				// first; the group cases below can clear that mark again.
				TimeSpan ts = TimeSpan.Zero;
				ParAttr._Interval = ts;
				IProperty ip = ((IOptions)item._options).Properties.Find("Interval");
				if( ip != null ) {
					ts = (System.TimeSpan)ip.Value;
					ParAttr._Interval = ts;
					bSubscribe = true;
				}
               
				/* добавим подузел */ 
				ArchType = kind.Substring(0, no_sep);
				#region переключатель верхнего уровня
				// Each group sends the rest of the path to its own parser. For example,
				// "Current.Pipes.Pipe2.Values.X" becomes "Pipes.Pipe2.Values.X" with archive type
				// CURRENT. An unknown group name throws.
				switch( ArchType ) {
					case "Current":
						kind = kind.Replace("Current.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT );
						break;

					case "CurrentItogi":
						kind = kind.Replace("CurrentItogi.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT_ITOGO );
						break;

					case "ArchiveHour":
						// Archive items are never polled by interval; they are kept in a list of
						// their own for their archive type instead.
						bSubscribe = false;
						kind = kind.Replace("ArchiveHour.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR );
                        _attributesArrayArchHourSubscribe.Add( ParAttr );
						break;

					case "ArchiveDaily":
						bSubscribe = false;
						kind = kind.Replace("ArchiveDaily.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY );
						_attributesArrayArchDailySubscribe.Add( ParAttr );
                        break;

					case "ItogiHour":
						bSubscribe = false;
						kind = kind.Replace("ItogiHour.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO );
						_attributesArrayArchItogiHourSubscribe.Add( ParAttr );
                        break;

					case "ItogiDaily":
						bSubscribe = false;
						kind = kind.Replace("ItogiDaily.", "");
						ParseItemAttributesVkg2Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO );
						_attributesArrayArchItogiDailySubscribe.Add( ParAttr );
                        break;

					case "Common":
						kind = kind.Replace("Common.", "");
						ParseItemAttributesVkg24Common( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT );

						// The reset date and archive end are left out of polling even when an
						// interval is set.
						if( kind.StartsWith("DatePipeReset") || kind.StartsWith("ArchEnd")) {
							bSubscribe = false;
						}
                        break;

					case "Config":
						kind = kind.Replace("Config.", "");
						ParseItemAttributesVkg24Config( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT );

						// Config items are always left out of polling, whatever interval they
						// have.
						bSubscribe = false;
						break;

					case "Display":
						kind = kind.Replace("Display.", "");
						ParseItemAttributesVkg24Display( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT );
                        break;

					case "Service":
						kind = kind.Replace("Service.", "");
						ParseItemAttributesVkg24Service( item, ParAttr, kind, ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT );
						// Password items are left out of polling, while the other service items
						// keep the subscription mark from the interval.
						if( kind.StartsWith("Password") ) {
							bSubscribe = false;
						}
                        break;

					default:
						throw new UserException( "Необрабатываемый тип данных (" + item._options.Kind + ")", _Services );
				} 
				#endregion

				//отфильтровываем, только реально передаваемые параметры в агент опроса
				if( bSubscribe ) {
					// The subscription list holds only items that still carry the interval mark
					// after the group switch.
					_attributesArraySubscribe.Add( ParAttr );
				}

				//добавляем все параметры
				_attributesArrayAll.Add( ParAttr );
			}
			else {
				throw new UserException( "Создание типа, не относящегося в узлу 'Все переменные' (" + item._options.Kind + ")", _Services );
			}

			return ParAttr;
		}


		/// <summary>
		/// Items handled by GetOpcValueByItem4Connection are returned straight from that call. For
		/// all other items the value comes from the parsed attributes stored on the item, and its
		/// quality is forced to bad with comm failure when the connection is down. A null item
		/// throws UserException.
		/// </summary>
		public override OpcValue GetOpcValueByItem(DriverItem item ) {
			if( item == null )
				throw new UserException("Недопустимое значение параметра!", _Services);				

			ItemAttributesVkg2 attr = null;
			OpcQuality quality = OpcQuality.OPC_QUALITY_GOOD;
			if( _commPort != null && _commPort._ConnectType == CommPort.TConnectType.ModemConnect && _commPort._ModemConnected == 0 )
				quality = OpcQuality.OPC_QUALITY_BAD | OpcQuality.OPC_QUALITY_COMM_FAILURE;
			// The quality used below is decided here by _connectionStatus alone: a positive value
			// gives good, and zero or below gives bad with comm failure.
			if( _connectionStatus > 0 )
				quality = OpcQuality.OPC_QUALITY_GOOD;
			else
				quality = OpcQuality.OPC_QUALITY_BAD | OpcQuality.OPC_QUALITY_COMM_FAILURE;

			OpcValue val4connection = GetOpcValueByItem4Connection( item );
			if( val4connection != null )
				return val4connection;

			// The cast requires _iAttr to hold the ItemAttributesVkg2 that ParseItemAttributesVkg2
			// made for this item.
			attr = (ItemAttributesVkg2)item._iAttr;
			OpcValue val = null;
			val = GetOpcValueByItemAttributes( attr , item._options.Kind);

			// A new OpcValue keeps the value and time but carries the bad quality, so clients
			// still see the last known value.
			if( quality == (OpcQuality.OPC_QUALITY_BAD | OpcQuality.OPC_QUALITY_COMM_FAILURE) )
				return new OpcValue( val.Value, OpcQuality.OPC_QUALITY_BAD | OpcQuality.OPC_QUALITY_COMM_FAILURE, val.Time );

			return val;
		}

		/// <summary>
		/// Writes a 6-byte read request into _outBuffer and appends the CRC, which leaves
		/// _poketLength at 8. An address command not handled in the switch throws before the buffer
		/// is completed. The return value is always 1.
		/// </summary>
		public int CreateReadCommand( ModbusCommand command ) {
			//формат чтения текущих параметров
			// I[00] - адрес прибора (1-16)
			// I[01] - код функции
			// I[02] - старший байт адреса первого регистра(В1) 
			// I[03] - младший байт адреса первого регистра(В1)
			// I[04] - старший байт количества регистров (В2)
			// I[05] - младший байт количества регистров (В2)

			_outBuffer[0] = (byte)_NetAddress;
			// Modbus function 3 is sent for current data and function 4 for any archive request.
			_outBuffer[1] = (byte)((command._IsArchive == 0) ? 0x03 : 0x04);      // функция чтения регистров
			byte hb = 0;
			byte he = 0;
			byte a3 = 0;
			byte b3 = 0;
			byte dw2 = 0;
			byte b2 = 0;
			// he adds a bit to the high address byte only for hourly archives with a total; every
			// other archive case leaves it at 0.
			switch(command._IsArchive) {
				case ModbusCommand.IsArchiveEnum.CURRENT:
					he = 0; // 00!!! 
					break;
				case ModbusCommand.IsArchiveEnum.ARCH_HOUR:
					he = (byte)((command._IsItogo == 0) ? 0x00 : 0x40); // 00, 40!!!
					break;
				case ModbusCommand.IsArchiveEnum.ARCH_DAILY:
					he = 0; // 00!!!
					break;
				default:
					break;
			}
			// hb is set when the command is not a total, so totals and non-totals are read from
			// different address ranges.
			hb = (byte)((command._IsItogo == 0) ? 0x80 : 0x00); //00, 80!!!

			// Each command fixes the high address part (a3), the low address byte (b3) and the
			// register count (dw2). The values are protocol constants and are used as they stand.
			switch(command._AddressCommand) {
				case ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION:
					a3 = 0x0E; //0E
					b3 = 0; //00
					dw2 = 0x01;
					break;
				case ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG:
					a3 = 0x0A;
					b3 = 0; //00
					dw2 = 0x00; //00
					break;
				case ModbusCommand.AddressCommandEnum.READ_PIPES_VALUES:
					a3 = 0x01;
					b3 = 0x09;
					dw2 = 0x36;
					break;
				case ModbusCommand.AddressCommandEnum.READ_PIPES_NS:
					a3 = 0x05;
					b3 = 0x0B;
					dw2 = 0x21;
					break;
				case ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_VALUES:
					a3 = 0x14;
					b3 = 0x00;
					dw2 = 0x00;
					break;
				case ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_NS:
					a3 = 0x15;
					b3 = 0x00;
					dw2 = 0x00;
					break;
				case ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE:
					a3 = 0x18;
					b3 = 0x00;
					dw2 = 0x00;
					break;
				case ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT:
					a3 = 0x0B;
					b3 = 0x00;
					dw2 = 0x00;
					break;
				case ModbusCommand.AddressCommandEnum.READ_DISPLAY:
					a3 = _PASSWORD_LEN; //0x0C 
					b3 = 0x00; 
					dw2 = 0x10;
					break;
				case ModbusCommand.AddressCommandEnum.READ_GAS_PARAMS:
					a3 = 0x1B;
					b3 = 0x00;
					dw2 = 0x00;
					break;
				case ModbusCommand.AddressCommandEnum.READ_LIMITTER:
					a3 = 0x1A;
					b3 = 0x00;
					dw2 = 0x06;
					break;
				default:
					throw new UserException("Попытка создания недопустимого запроса", _Services);
			}

			// The three parts are ORed into one byte. For example, READ_PIPES_VALUES for current
			// data that is not a total gives 0x80 | 0x00 | 0x01 = 0x81, followed by 0x09.
			_outBuffer[2] = (byte)(hb | he | a3);
			_outBuffer[3] = b3;

			// b2 is never changed from 0, so the register count is limited to the single byte dw2.
			_outBuffer[4] = b2;
			_outBuffer[5] = dw2;
			
			_poketLength = 6;

			// The CRC covers the first six bytes and is appended low byte first, then high byte.
			// For example, crc 0x1234 writes 0x34 and then 0x12, and the packet length grows from
			// 6 to 8.
			ushort crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
			_outBuffer[_poketLength++] = (byte)(((crc << 8) >> 8));
			_outBuffer[_poketLength++] = (byte)(((crc >> 8) << 8) >> 8);

			return 1;
		}

		/// <summary>
		/// Заполнение транслируемых параметров для выбранного архива (записи архива)        
		/// </summary>
		public int AnalizeReadCommand( ModbusCommand command ) {
			//исключения из-за неправильно заполнения запроса
			if((_inBuffer[1] & 0x80) != 0) {
				// A reply whose function byte has bit 0x80 set is an error reply, and byte 2 holds
				// the error code. Codes 0 to 9 map in order to these messages; any higher code
				// gets the generic unknown-code message.
				string[] errors = {	
									  "Тепловой ввод не используется",
									  "Труба не используется",
									  "Нет данных за указанную дату",
									  "Not val",
									  "Несуществующий номер архивной записи",
									  "Архив в приборе пуст",
									  "Несуществующий код клавиши",
									  "Прибор не поддерживает данную операцию",
									  "Ошибка записи настроек во Flash-память",
									  "Доступ к записи настроек закрыт"};
				
				// An error on the gas-parameter or limiter read is not raised. It turns that
				// feature off on the device and counts as success, so later polling can skip that
				// read.
				if (command._AddressCommand == ModbusCommand.AddressCommandEnum.READ_GAS_PARAMS) {
					this._EnableGasParams = false;
					return 1;
				}
				if (command._AddressCommand == ModbusCommand.AddressCommandEnum.READ_LIMITTER) {
					this._EnableLimitters = false;
					return 1;
				}

				if(_inBuffer[2] < errors.GetLength(0))
					throw new UserException( errors[_inBuffer[2]], _Services );
				else
					throw new UserException( "Устройство вернуло неизвестноый код ошибки (" + _inBuffer[2].ToString() + ")!", _Services );
			}

			// Each command goes to its own analyzer, which reads the reply from _inBuffer. An
			// analyzer result below 1 is returned as 0, success returns 1, and an unknown command
			// throws.
			switch( command._AddressCommand ) {
				case ModbusCommand.AddressCommandEnum.READ_DEVICE_VERSION:
					if(AnalizeReadDeviceVersion() < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_SYSTEM_CONFIG:
					if(AnalizeReadSystemConfig() < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_PIPES_VALUES:
					if(AnalizeReadPipeValues( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_PIPES_NS:
					if(AnalizeReadPipeNs( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_VALUES:
					if(AnalizeReadExtSensPValues( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_EXT_SENS_P_NS:
					if(AnalizeReadExtSensPNs( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_ARCH_RANGE:
					if(AnalizeReadArchRange( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_TIME_CURRENT:
					if(AnalizeReadTimeCurrent( command ) < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_DISPLAY:
					if(AnalizeReadDisplay() < 1)
						return 0;
					break;

				case ModbusCommand.AddressCommandEnum.READ_GAS_PARAMS:
					if(AnalizeReadGasParams() < 1)
						return 0;
					break;
				case ModbusCommand.AddressCommandEnum.READ_LIMITTER:
					if(AnalizeReadLimitters() < 1)
						return 0;
					break;

				default:
					throw new UserException( "Попытка анализа недопустимого запроса", _Services );
			}

			return 1;
		}

		#region Набор методов по заполнению параметров всех типов

		/// <summary>
		/// Sets the archive type and unit flag and then dispatches on the sub-path: "Treaty.",
		/// "Pipes.Pipe", or "ExtSensorsP" followed by "Values." or "Ns.". Any other sub-path throws
		/// UserException.
		/// </summary>
		public void ParseItemAttributesVkg2Common( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType ) {
			iAttr._ArchiveType = archiveType;
			// When no UnitType property exists the flag stays true. A property value other than
			// the two accepted strings throws, and does not fall back to the default.
			iAttr._IsSi = true;//по умолчанию true
			IProperty ip = ((IOptions)item._options).Properties.Find("UnitType");
			if( ip != null ) {
				string val=(string)ip.Value;
				if(val=="СИ")
					iAttr._IsSi=true;
				else if(val=="МКС")
					iAttr._IsSi=false;
				else
					throw new UserException( "Некорректное значение свойства 'Единицы измерения' для переменной " + iAttr._DriverItem._options.Kind + "!", _Services );
			}
			

			// ** Договорные параметры
			if(kind.StartsWith("Treaty.")) {
				kind = kind.Replace("Treaty.", "");
				ParseItemAttributesVkg2Common4Treaty( item, iAttr, kind, archiveType );
			}
			// *** Вычисленные параметры трубопроводов
			else if(kind.StartsWith("Pipes.Pipe")) {
				kind = kind.Replace("Pipes.", "");

				// After "Pipes." is removed the text looks like "Pipe2.Values.X". The first dot
				// splits the pipe node from the rest, and a path without a dot is rejected.
				int no_sep = kind.IndexOf(".");
				//свойство нет разделителя, отсутствует подузел
				if(no_sep == -1)
					throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );

				//узел трубы
				string ParNodePipe = kind.Substring(0, no_sep);

				// Removing "Pipe" leaves the number, for example "Pipe2" gives "2" and PipeNo 2. A
				// part that is not a number makes Int32.Parse throw FormatException rather than
				// UserException.
				ParNodePipe = ParNodePipe.Replace("Pipe", "");
				int PipeNo = Int32.Parse(ParNodePipe);
				// Removing no_sep + 1 characters drops the node and its dot, for example
				// "Pipe2.Values.X" becomes "Values.X".
				kind = kind.Remove(0, no_sep + 1);

				// * Pipes.Pipe[].Values.
				// * Pipes.Pipe[].Ns.
				if(kind.StartsWith("Values.")) {
					kind = kind.Replace("Values.", "");
					ParseItemAttributesVkg2Common4PipeValues( item, iAttr, kind, archiveType, PipeNo ); 
				}
				else if(kind.StartsWith("Ns.")) {
					kind = kind.Replace("Ns.", "");
					ParseItemAttributesVkg2Common4PipeNs( item, iAttr, kind, archiveType, PipeNo );
				}
				else
					throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
			}
			// ** Параметры внешних датчиков
			else if(kind.StartsWith("ExtSensorsP")) {
				// The check above matches "ExtSensorsP" without a dot, but only a path that
				// continues with ".Values." or ".Ns." gets past the next test.
				kind = kind.Replace("ExtSensorsP.", "");
				if(kind.StartsWith("Values.")) {
					kind = kind.Replace("Values.", "");
					ParseItemAttributesVkg2Common4ExtSensorsPValues( item, iAttr, kind, archiveType ); 
				}
				else if(kind.StartsWith("Ns.")) {
					kind = kind.Replace("Ns.", "");
					ParseItemAttributesVkg2Common4ExtSensorsPNs( item, iAttr, kind, archiveType );
				}
				else
					throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
			}
			else {
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
			}
		}

		/// <summary>
		/// Общие параметры - договорные параметры
		/// </summary>
		public void ParseItemAttributesVkg2Common4Treaty( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType ) {
			// Treaty parameters are stored as pipe 1 values and use the same name table as the
			// per-pipe values.
			iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.PIPE;
			iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
			iAttr._SourceNum = 1;
			// Size acts as a "not found" marker. A name's position in _StrPipeValNames is cast
			// straight to the enum, so that table must keep the same order as PipeValNames.
			iAttr._PipeValNames = ItemAttributesVkg2.PipeValNames.Size;
			for(int i = 0; i < ItemAttributesVkg2._StrPipeValNames.GetLength(0); i++) {
				if(kind == ItemAttributesVkg2._StrPipeValNames[i]) {
					iAttr._PipeValNames = (ItemAttributesVkg2.PipeValNames)i;
					break;
				}
			}
			if(iAttr._PipeValNames == ItemAttributesVkg2.PipeValNames.Size)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
		}

		/// <summary>
		/// Same name lookup as for treaty parameters, but for the pipe number taken from the path.
		/// </summary>
		public void ParseItemAttributesVkg2Common4PipeValues( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType, int PipeNo ) {
			iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.PIPE;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
			iAttr._SourceNum = PipeNo;
			iAttr._PipeValNames = ItemAttributesVkg2.PipeValNames.Size;
			for(int i = 0; i < ItemAttributesVkg2._StrPipeValNames.GetLength(0); i++) {
				if(kind == ItemAttributesVkg2._StrPipeValNames[i]) {
					iAttr._PipeValNames = (ItemAttributesVkg2.PipeValNames)i;
					break;
				}
			}
			if(iAttr._PipeValNames == ItemAttributesVkg2.PipeValNames.Size)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
		}

		/// <summary>
		/// Looks up an Ns name for one pipe in _StrPipeNsNames, using Size as the not-found marker
		/// as in the value lookup.
		/// </summary>
		public void ParseItemAttributesVkg2Common4PipeNs( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType, int PipeNo ) {
			iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.PIPE;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.NS;
			iAttr._SourceNum = PipeNo;
			iAttr._PipeNsNames = ItemAttributesVkg2.PipeNsNames.Size;
			for(int i = 0; i < ItemAttributesVkg2._StrPipeNsNames.GetLength(0); i++) {
				if(kind == ItemAttributesVkg2._StrPipeNsNames[i]) {
					iAttr._PipeNsNames = (ItemAttributesVkg2.PipeNsNames)i;
					break;
				}
			}
			if(iAttr._PipeNsNames == ItemAttributesVkg2.PipeNsNames.Size)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
		}

		/// <summary>
		/// The rest of the path is the sensor label, for example "P3". Removing every "P" leaves
		/// "3", which must parse as a number in the range 1 to 8.
		/// </summary>
		public void ParseItemAttributesVkg2Common4ExtSensorsPValues( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType ) {
			iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE;
			kind = kind.Replace("P", "");
			iAttr._SourceNum = Int32.Parse(kind);
			if(iAttr._SourceNum < 1 || iAttr._SourceNum > 8)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
		}

		/// <summary>
		/// The first character of the rest of the path is dropped, the next single digit is the
		/// sensor number (1 to 8), and what remains is looked up in _StrExtSensPNsNames. For
		/// example, "P3X" gives sensor 3 and the name "X". A second digit would become part of the
		/// name and would not match.
		/// </summary>
		public void ParseItemAttributesVkg2Common4ExtSensorsPNs( DriverItem item, ItemAttributesVkg2 iAttr, string kind, ItemAttributesVkg2.ARCHIVE_TYPE archiveType ) {
            iAttr._ExtSensPNsNames = ItemAttributesVkg2.ExtSensPNsNames.Size;
			iAttr._SourceName = ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P;
            iAttr._BigSourceName = ItemAttributesVkg2.BIG_SOURCE_NAME.NS;

			//удаляем точку
			kind = kind.Remove(0, 1);
			string data = kind.Substring(0, 1);
			iAttr._SourceNum = Int32.Parse(data);
			if(iAttr._SourceNum < 1 || iAttr._SourceNum > 8)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );

			//удаляем номер параметра
			kind = kind.Remove(0, 1);
			// If no name matches, _ExtSensPNsNames keeps the Size marker set at the start, and the
			// check after the loop throws.
			for(int i = 0; i < ItemAttributesVkg2._StrExtSensPNsNames.GetLength(0); i++) {
				if(kind == ItemAttributesVkg2._StrExtSensPNsNames[i]) {
					iAttr._ExtSensPNsNames = (ItemAttributesVkg2.ExtSensPNsNames)i;
					break;
				}
			}
			if(iAttr._ExtSensPNsNames == ItemAttributesVkg2.ExtSensPNsNames.Size)
				throw new UserException( "Исключение при анализе типа переменной (1) (" + item._options.Kind + ")", _Services );
		}
		#endregion

		/// <summary>
		/// Adds ParAttr to attributesArray unless an entry already covers the same request, so the
		/// array keeps one entry per distinct query. Config items, the reset date, the archive end,
		/// display key codes and passwords are never added. A common item of any type other than
		/// current time throws.
		/// </summary>
		public void IsMustToQuery( ItemAttributesVkg2 ParAttr, ItemAttributesVkg2Array attributesArray ) {
			switch( ParAttr._BigSourceName ) {
				case ItemAttributesVkg2.BIG_SOURCE_NAME.VALUE:
				case ItemAttributesVkg2.BIG_SOURCE_NAME.NS:
					if(ParAttr._SourceName == ItemAttributesVkg2.SOURCE_NAME.COMMON) {
						switch(ParAttr._CommonType) {
							case ItemAttributesVkg2.COMMON_TYPE.CurrentTime:
								break;
							//эту информацию будем получать только при обновлении времени на устройстве и при инициализации устройства
							//эти данные изменяются не более одного раза в сутки - запрашивать, чтоб заполнить GUI - незачем
							case ItemAttributesVkg2.COMMON_TYPE.DateReset:
							case ItemAttributesVkg2.COMMON_TYPE.ArchEnd:
								return;
							default:
								throw new UserException( "Исключение при анализе типа переменной (" + ParAttr._DriverItem._options.Kind + ")", _Services );
						}
					}
					else if(ParAttr._SourceName == ItemAttributesVkg2.SOURCE_NAME.CONFIG) {
						return;
					}
					else if(ParAttr._SourceName == ItemAttributesVkg2.SOURCE_NAME.DISPLAY) {
						if(ParAttr._DisplayPart == ItemAttributesVkg2.DisplayPart.KeyCode)
							return;
					}
					else if(ParAttr._SourceName == ItemAttributesVkg2.SOURCE_NAME.SERVICE) {
						if(ParAttr._ServiceType == ItemAttributesVkg2.SERVICE_TYPE.Password)
							return;
					}

					// An existing entry covers the new item when its archive type and value/Ns
					// kind match and its source is the same. Service entries also need the same
					// service subgroup.
					int bGather = 0;
					for(int i = 0; i < attributesArray.GetCount(); i++) {
						ItemAttributesVkg2 temp = attributesArray.GetAt(i);
						if(temp._ArchiveType == ParAttr._ArchiveType && temp._BigSourceName == ParAttr._BigSourceName) {
							switch(temp._SourceName) {
								case ItemAttributesVkg2.SOURCE_NAME.PIPE:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.PIPE:
											bGather = 1;
											break;
									}
									break;
								case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P:
											bGather = 1;
											break;
									}
									break;
								case ItemAttributesVkg2.SOURCE_NAME.COMMON:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.COMMON:
											bGather = 1;
											break;
									}
									break;
								case ItemAttributesVkg2.SOURCE_NAME.CONFIG:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.CONFIG:
											bGather = 1;
											break;
									}
									break;
								case ItemAttributesVkg2.SOURCE_NAME.DISPLAY:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.DISPLAY:
											bGather = 1;
											break;
									}
									break;
								case ItemAttributesVkg2.SOURCE_NAME.SERVICE:
									switch(ParAttr._SourceName) {
										case ItemAttributesVkg2.SOURCE_NAME.SERVICE:
											// Service types form two subgroups that are read
											// together. An existing service entry whose type is
											// outside both subgroups throws.
											switch(temp._ServiceType) {
												case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
												case ItemAttributesVkg2.SERVICE_TYPE.XN2:
												case ItemAttributesVkg2.SERVICE_TYPE.XR0:
												case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
													switch(ParAttr._ServiceType) {
														case ItemAttributesVkg2.SERVICE_TYPE.XCO2:
														case ItemAttributesVkg2.SERVICE_TYPE.XN2:
														case ItemAttributesVkg2.SERVICE_TYPE.XR0:
														case ItemAttributesVkg2.SERVICE_TYPE.Pbar:
															bGather = 1;
															break;
													}
													break;
												case ItemAttributesVkg2.SERVICE_TYPE.InUse:
												case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
												case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
												case ItemAttributesVkg2.SERVICE_TYPE.Period:
												case ItemAttributesVkg2.SERVICE_TYPE.Duration:
												case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
												case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
													switch(ParAttr._ServiceType) {
														case ItemAttributesVkg2.SERVICE_TYPE.InUse:
														case ItemAttributesVkg2.SERVICE_TYPE.Threshold:
														case ItemAttributesVkg2.SERVICE_TYPE.DeadZone:
														case ItemAttributesVkg2.SERVICE_TYPE.Period:
														case ItemAttributesVkg2.SERVICE_TYPE.Duration:
														case ItemAttributesVkg2.SERVICE_TYPE.Quantity:
														case ItemAttributesVkg2.SERVICE_TYPE.EndSwitch:
															bGather = 1;
															break;
														default:
															break;
													}
													break;
												default:
													throw new UserException( "Недопустимый тип источника данных (IsMustToQuery)", _Services );
											}
											break;
									}
									break;
								default:
									throw new UserException( "Недопустимый тип источника данных (IsMustToQuery)", _Services );
							}

							// For any archive type the dates must also be equal, because records
							// from different dates need separate requests.
							if(bGather>0) {
								switch(temp._ArchiveType){
									case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR:
									case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY:
									case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
									case ItemAttributesVkg2.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
										//если даты не одинаковы, то в любом случае надо создавать новый запрос!
										if(temp._Date != ParAttr._Date)
											bGather = 0;
										break;
									default:
										break;
								}
							}

							// When an entry matches, the one with the shorter interval is kept, so
							// the merged request is polled as often as its most frequent item. For
							// example, an entry at 10 s is replaced by a new item at 5 s, while a
							// new item at 20 s leaves the entry as it is.
							if( bGather > 0 ) {
								if(temp._Interval > ParAttr._Interval)
									attributesArray.SetAt( i, ParAttr);
								break;
							}
						}
					}
					// If no entry matched, ParAttr becomes a new request of its own.
					if( bGather == 0 ) {
						attributesArray.Add(ParAttr);
					}
					break;

				default:
					// Only value and Ns items can be placed in the query list; any other kind
					// throws.
					throw new UserException( "Исключение при анализе типа переменной (2) (" + ParAttr._DriverItem._options.Kind + ")", _Services );
			}
		}
	}
}
