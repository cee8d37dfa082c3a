/*
 * Exchanges command packets with a device over a serial port and brings up a dial-up modem link,
 * on top of the base CommPort class. SendAndRecieve and WaitModemConnect both call
 * SimpleSendAndRecieve, then copy the reply from the shared _InBuffer under a lock on it.
 * SendAndRecieve retries and can check the reply with Crc16. WaitModemConnect steps _modemCommand
 * through the TModemCommand values and reads the modem's text replies. GetHardwareConnect has to
 * open the port before either exchange is used.
 */
using System;

namespace Torleria.OPC.Server
{
        /// <summary>
        /// Работа с последовательным портом и модемом.
        /// </summary>
	internal class CommPortEx : CommPort
	{
		#region EnumInfrarred

                /// <summary>
                /// Тип тонового набора
                /// </summary>
		public enum TDialMode
		{
			/// <summary>
			/// WaitModemConnect dials with "ATDP" for PulseMode and "ATDT" for ToneMode.
			/// </summary>
			PulseMode,
			ToneMode
		}

                /// <summary>
                /// Типы команд подключения модема
                /// </summary>
		public enum TModemCommand
		{
                        INIT_MODEM,  // Инициализация и конфигурация модема
			LETS_DIAL,   // Команда на дозвон
			/// <summary>
			/// WaitModemConnect moves to the next step by adding 1 to the value, so the order of
			/// these members is the order of the steps; ESC is reached after an OK to the dial
			/// command.
			/// </summary>
			ESC
		}

		#endregion EnumInfrarred

		/// <summary>
		/// Holds the current step of WaitModemConnect, which sets it back to INIT_MODEM at the
		/// start of each call; it also picks the message shown on NO CARRIER.
		/// </summary>
		private TModemCommand _modemCommand; 

                /// <summary>
                /// Тип тонового набора
                /// </summary>
		private TDialMode _mDialMode = TDialMode.PulseMode;

                /// <summary>
                /// Стринг с настройками модема
                /// </summary>
                private string _mModemInitStr= "ATZ";
		
                /// <summary>
                /// Номер телефона
                /// </summary>
                public string mPhoneNumber = "0123456789";

                /// <summary>
                /// Количество повторных попыток коннекта с прибором
                /// </summary>
		private int _RepeatCounter = 5;
				
		#region Property

                public CommPortEx() { }

                /// <summary>
                /// Only the two defined members are stored; any other integer cast to TDialMode
                /// goes to ThrowException. WaitModemConnect reads this property to choose the dial
                /// command.
                /// </summary>
                public TDialMode _DialMode
		{
			get 
			{
				return _mDialMode;
			}

			set 
			{
				TDialMode newValue = value;
				switch (newValue)
				{
					case TDialMode.PulseMode: 
					case TDialMode.ToneMode:  _mDialMode = value;
						break;
				
					default : ThrowException("Недопустимый тип свойства _DialMode!");
						break;
				}
			}
		}	
		
		/// <summary>
		/// WaitModemConnect takes its init string from the settings argument, not from this
		/// property.
		/// </summary>
		public string _ModemInitStr
		{
			get 
			{
				return _mModemInitStr;
			}
		
			set 
			{
				_mModemInitStr = value;
			}
		}
		
		/// <summary>
		/// Wraps the public field mPhoneNumber; WaitModemConnect dials settings._PhoneNumber
		/// instead.
		/// </summary>
		public string _PhoneNumber
		{
        		get 
			{
				return mPhoneNumber;
			}
		
			set 
			{
				mPhoneNumber = value;
			}
		}
		
		#endregion Property

		#region CommPortEx

                /// <summary>
                /// Выполняет командный обмен с прибором
                /// </summary>
		public int SendAndRecieve(byte[] OutBuffer, int PoketLength, byte[] InBuffer,
						ref int nBytesRead, int RepeatTimeout, int RepeatCounter, bool CheckCrc)	 
		{ 
			// Returns 1 when a reply arrives and either CRC checking is off or the CRC matches,
			// and -1 for a reply shorter than 2 bytes or a CRC mismatch on the last attempt.
			// Returns 0 when no attempt gets a reply, and also at once when RepeatCounter is zero
			// or negative.
			_RepeatCounter = RepeatCounter;
	
			for (int i = 0; i < _RepeatCounter; i++)
			{
				// A result of zero or less means no reply, and the loop sends the same packet
				// again.
				if (SimpleSendAndRecieve(OutBuffer, PoketLength, RepeatTimeout) > 0)
				{
					// The caller's buffer must hold the whole reply. The chunk is taken under the
					// receive thread's lock, and the checks below use this copy.
					lock(_InBuffer)
					{
					if (_nBytesRead > InBuffer.Length)
					{ 
						ThrowException("Runtime error! CommPortEx.SendAndRecieve.");
					}
					
					Array.Copy(_InBuffer, InBuffer, _nBytesRead); 
					nBytesRead = _nBytesRead;
					}
					
					if (!CheckCrc)	// Если не нужно проверять контрольную сумму, выходим
					{ 
						return 1;
					}
					
					// A reply of 0 or 1 bytes cannot hold a CRC, so -1 is returned at once, with
					// no retry.
					if (nBytesRead < 2) 
					{
						return -1;
					}

					// Example: with a 10-byte reply the CRC is computed over bytes 0–7 and
					// compared with bytes 8–9.
					UInt16 CalculatedCrc = Crc16(InBuffer, (UInt64)nBytesRead - 2);
					// BitConverter uses the machine's byte order, so on little-endian hosts byte 8
					// is the low byte.
					UInt16 PocketCrc = BitConverter.ToUInt16(InBuffer, nBytesRead-2);
					
					int result = ((CalculatedCrc == PocketCrc) ? 1 : -1); 
					
					if (result == 1)
					{
						return result;
					}

					// A mismatch on an earlier attempt falls through and the packet is sent again.
					if (i == _RepeatCounter - 1) 	// Последняя попытка
					{
						return -1;
					}
				}
			}

			// Reached only when the last attempt got no reply, even if earlier replies failed the
			// CRC.
			return 0;
		}

                /// <summary>
                /// Считает контрольную сумму сообщения
                /// </summary>
		public static UInt16 Crc16(byte[] Data, UInt64 size)
		{ 
			byte i;
			// CRC-16 as used by Modbus RTU: start value 0xFFFF, reflected polynomial 0xA001, no
			// final XOR. The first size bytes of Data are processed, so size must not exceed
			// Data.Length. With size 0 the result is 0xFFFF.
			UInt64 sizeArr = size ;
			UInt16 Checksum;

                        // Исходное значение контрольной суммы
			Checksum = 0xFFFF;

			int nPos = 0;

			while (sizeArr > 0)
			{
				// Keeps the high byte and XORs the low byte with the data byte; for example 0xFFFF
				// with byte 0x01 gives 0xFFFE.
				Checksum = (UInt16)((Checksum / 0x0100)*0x0100 + (char)(Checksum % 0x0100 ^ Data[nPos])); 

				for (i = 0; i < 8; i++)
				{
					// Eight shifts per byte; an odd value is shifted and then XORed with 0xA001.
					if ((Checksum % 2) == 1)
					{
						Checksum = (UInt16)((Checksum >> 1) ^ 0xA001);
					}
					else
					{
						Checksum = (UInt16)(Checksum >> 1);
					}
				}
	   
				sizeArr--;
				nPos++;
			}

			return Checksum;
		}

                /// <summary>
                /// Выполняет коннект с портом
                /// </summary>
                public int GetHardwareConnect(string portName, int baudRate, int HardwareTout)
		{
			// These settings are stored before the checks, even when the port then proves
			// unavailable.
			PortName		= portName;
			BaudRate		= baudRate;
			this.HardwareTout	= HardwareTout;

			// An open port that fails CheckPort is closed before the availability check.
			if (Online && !CheckPort())
			{ 
				Close();
			}

			// If the user message is delivered, the method returns 0; if it is not, ThrowException
			// is called.
			if (IsPortAvailable() != PortStatus.available)
			{ 
				string msg = "Ошибка инициализации последовательного порта! Возможно, он занят другим приложением или аппаратурой!";
				if (!SendTextMessageToUser(msg))
				{
					ThrowException(msg);
				}
				else
				{
					return 0;
				}
			}
			
			// Returns 1 if Open succeeds and 0 if it does not.
			bool b = Open();
			if (!b)
				return 0;
			else
				return 1;
		}

                /// <summary>
                /// Выполняет коннект с удаленным модемом
                /// </summary>
		public int WaitModemConnect(DeviceCommSettings settings) 
		{ 
			// tryCounterInitModem counts init timeouts in a row and is reset after any reply.
			// tryCounter counts empty replies and is never reset. Each gives up at 5.
			int tryCounterInitModem = 0;
			int tryCounter = 0;
			int result = 0;
			int nRead = 0;

			// Отправляем в модем строку с настройками
			string initStr = settings._InitStr;
			// Example: "atz\r\n" becomes "ATZV1\r"; the Hayes V1 command asks for word result
			// codes such as OK and CONNECT.
			initStr = initStr.Replace("\r", "");
			initStr = initStr.Replace("\n", "");
			initStr = initStr.ToUpper();
			initStr += "V1" + '\r';

			string dialStr = "";	// Команда посылается модему для установления связи

			string tpath = settings._PhoneNumber;
			// Example: tone mode with number 0123 gives "ATDT0123\r".
			if (_DialMode == TDialMode.PulseMode)
			{ 
				dialStr = "ATDP" + tpath + '\r'; 
			}
			else
			{ 
				dialStr = "ATDT" + tpath + '\r';
			}

			_modemCommand = TModemCommand.INIT_MODEM; 
			_ModemConnected = 0;

			int TimeOutInitModem;

                        // The init timeout gets shorter as the rate rises, from 15000 ms at 300
                        // baud to 1500 ms at 19200. Any other rate throws before anything is sent.
                        switch (settings._BaudRate)
                        {
                            case 300: TimeOutInitModem = 15000; break;
                            case 600: TimeOutInitModem = 10000; break;
                            case 1200: TimeOutInitModem = 8000;  break;
                            case 2400: TimeOutInitModem = 5000;  break;
                            case 4800: TimeOutInitModem = 3000;  break;
                            case 9600: TimeOutInitModem = 2000;  break;
                            case 19200: TimeOutInitModem = 1500;  break;
                            default: throw new UserException(string.Format("Недопустимое значение скорости {0}", settings._BaudRate),
                                _Services);
                        }

			while(true)
			{ 
				if (tryCounterInitModem >= 5)
				{ 
					SendTextMessageToUser("Модем не отвечает! Убедитесь в том, " +
								  "что он правильно подключен!");
					return 0;
				}

				if (tryCounter >= 5)
				{ 
					SendTextMessageToUser("Попытки связи прерваны! Невозможно выполнить операцию!");
					return 0;
				}
				
				char[] outBuff = new char[500];	// Буфер для вывода
				char[] inBuff = new char[500];	// Буфер для ввода
				
				int lengthRequest = 0;

				// ESC has no case here, so a pass in that state goes to default, reports an error
				// and returns 0.
				switch(_modemCommand)
				{ 
					case TModemCommand.INIT_MODEM:  
						outBuff = initStr.ToCharArray();
						lengthRequest = initStr.Length;
						break;
						
					case TModemCommand.LETS_DIAL:        
						outBuff = dialStr.ToCharArray();
						lengthRequest = dialStr.Length;
						break;
						
					default:                                 
						SendTextMessageToUser("Ошибка выполнения GetModemConnect!"); 
						return 0;
				}

				// The dial command may wait up to 120000 ms for the remote modem to answer.
				int timeout = (_modemCommand == TModemCommand.INIT_MODEM) ? TimeOutInitModem : 120000;
		
				result = SimpleSendAndRecieve(outBuff, lengthRequest, timeout);
				if (result > 0)	// Результат операции ввода/вывода (кол-во записанных/считанных байт)
				{
					lock(_InBuffer)
					{
					if (_nBytesRead > inBuff.Length)
					{
						throw new UserException("Runtime error! CommPortEx.GetModemConnect.", _Services);
					} 
					
					Array.Copy(_InBuffer, inBuff, _nBytesRead); // Копируем входной буфер в выходной
					nRead = _nBytesRead;
					}
				}
				else
				{
					// A timeout while dialling puts the modem back in command mode and fails. A
					// timeout during init is counted and the init string is sent again.
					if (_modemCommand != TModemCommand.INIT_MODEM)
					{ 
						SetModemCommandMode();
                                                _ModemConnected = 0;
						SendTextMessageToUser("Невозможно установить соединение с удаленным модемом" +
							" по причине истечения тай-аута!");
						return 0;
					}
					else
					{
						tryCounterInitModem++;
						continue;
					}
				}

				tryCounterInitModem = 0;
				string receiveStr = "";

				// The reply is joined and CR/LF are removed, so "\r\nOK\r\n" becomes "OK".
				for (int i = 0; i < nRead; i++)
				{
					receiveStr += inBuff[i];
                }
				
				receiveStr = receiveStr.Replace("\r", "");
				receiveStr = receiveStr.Replace("\n", "");

				// OK is checked before the other codes. During init, any reply containing the
				// character 0 counts as success, which covers the numeric result code for OK.
				if (receiveStr.IndexOf("OK") != -1 || receiveStr.IndexOf("Ok") != -1 || receiveStr.IndexOf("ok") != -1 ||
					(_modemCommand == TModemCommand.INIT_MODEM && receiveStr.IndexOf("0") != -1)) 
				{ 
					// INIT_MODEM advances to LETS_DIAL, and LETS_DIAL advances to ESC.
					_modemCommand = (TModemCommand)((int)_modemCommand + 1);
				}
				else if (receiveStr.IndexOf("CONNECT") != -1)
				{ 
					receiveStr += "\r\nСвязь с удаленным прибором установлена!\r\n"; 
					// This is the only success path; the flag is set to 1 before returning.
					_ModemConnected = 1; 
					return 1;
				}
				else if (receiveStr.IndexOf("ERROR") != -1)
				{ 
					// Each failure branch puts the modem back in command mode and clears the flag
					// before telling the user.
					SetModemCommandMode();
                                        _ModemConnected = 0;
					SendTextMessageToUser("От модема принято сообщение об ошибке: " + receiveStr);
					return 0;

				}
				else if (receiveStr.IndexOf("BUSY") != -1)
				{ 
					SetModemCommandMode();
                                        _ModemConnected = 0;
					SendTextMessageToUser("Телефонная линия занята! Попробуйте повторить попытку позднее!");
					return 0;
				}
				else if (receiveStr.IndexOf("NO DIALTONE") != -1 || receiveStr.IndexOf("NO DIAL TONE") != -1)
				{ 
					SetModemCommandMode();
                                        _ModemConnected = 0;
					SendTextMessageToUser("Нет гудка в линии!");
					return 0;
				}
				else if (receiveStr.IndexOf("NO CARRIER") != -1)
				{ 
					SetModemCommandMode();
                                        _ModemConnected = 0;
					if (_modemCommand == TModemCommand.LETS_DIAL)
					{ 
						SendTextMessageToUser("Отсутствует несущая!"); 
					}
					else if (_modemCommand == TModemCommand.ESC)
					{ 
						SendTextMessageToUser("Соединение было разорвано!"); 
					}
					else
					{ 
						SendTextMessageToUser("Соединение было разорвано!" +
							"\r\nВозможно, удаленный прибор разорвал связь!"); 
					}
					return 0;
				}
				else if (receiveStr != "")
				{ 
					// Any other non-empty reply ends the attempt at once.
					SetModemCommandMode();
                                        _ModemConnected = 0;
					SendTextMessageToUser("Необрабатывамый ответ от модема: " + receiveStr);
					return 0;
				}
				else
				{
					// An empty reply, for example only "\r\n", counts toward the limit of 5, and
					// the same command is sent again.
					tryCounter++;
				}

                                if (_ModemConnected > 0)
                                    break;
                            }
			return 1;
		}
		
		#endregion CommPortEx
	}

}
