using System;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using System.IO;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Класс SocketEx предоставляет набор методов для 
	/// работы с UDP-сокетом.
	/// </summary>
	public class SocketEx
	{
		// Типы возвращаемых значений
		public enum RetCode {fSUCCESS, fTIMEOUT, fERROR, fUSER_BREAK, fBAD_CRC};
		private Socket              _Socket=null;
		private string              _ip="";
		private int                 _port=0;
		/// <summary>
		/// The timeout is in milliseconds and is applied to the socket in InitSocket.
		/// </summary>
		private int                 _recieve_time=3000;
		private int                 _try_cnt=5;
		private IPEndPoint          _EndPoint=null;
		private IServices           _Services=null;
		/// <summary>
		/// The flag is 1 only after a successful InitSocket. CloseSocket and SendEndRecieve both
		/// check it.
		/// </summary>
		private int                 _WasInited=0;

		public  bool                _QuitByUser = false;

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public SocketEx(IServices Services)
		{
			_Services=Services;
		}

		/// <summary>
		/// Деструктор по умолчанию.
		/// </summary>
		~SocketEx()
		{
			// Covers a socket that was never closed explicitly. CloseSocket is a no-op when the
			// socket was not initialised.
			CloseSocket();
		}

		/// <summary>
		/// Метод InitSocket() инициализирует UDP-сокет и
		/// выполняет "привязку" сокета к удаленному адресу. 
		/// Должен быть вызван до вызова SendEndRecieve().
		/// </summary>
		/// <returns>
		/// Возвращаемое значение типа int: 
		/// 1 - операция выполнена успешно, 
		/// 0 - в результате вызова произошли ошибки.
		/// </returns>
		public int InitSocket(string ip, int port, int recieve_time, 
			int try_cnt, bool isTCP)
		{
			try
			{
				_ip = ip;
				_port = port;
				_recieve_time = recieve_time;
				_try_cnt = try_cnt;

				// Формируем удаленный адрес
				_EndPoint = new IPEndPoint(IPAddress.Parse(ip), port);

				// Создаем UDP-сокет
				if(isTCP)
					_Socket = new Socket(_EndPoint.Address.AddressFamily,
						SocketType.Stream, ProtocolType.Tcp);
				else
					_Socket = new Socket(_EndPoint.Address.AddressFamily, 
						SocketType.Dgram, ProtocolType.Udp);
				// ReceiveFrom waits at most this long. On expiry it throws SocketException 10060,
				// which Recieve maps to fTIMEOUT.
				_Socket.SetSocketOption(SocketOptionLevel.Socket, 
					SocketOptionName.ReceiveTimeout, 
					_recieve_time);

				_QuitByUser = false;

				// "Привязываем" UDP-сокет к удаленному адресу
				if(isTCP)
				{
					_Socket.Connect(_EndPoint);
					if(!_Socket.Connected)
						return 0;
				}
				else
				{
					// UDP binds locally to the same port number as the remote one. If that port is
					// already taken, Bind throws and InitSocket returns 0.
					IPEndPoint LocalIP = new IPEndPoint(IPAddress.Any, port);
					_Socket.Bind(LocalIP);
				}

				_WasInited = 1;

				return 1;
			}
				// Обработка ошибок в процессе инициализации сокета.
			catch (Exception e)
			{
				// On failure the method logs and returns 0, and _WasInited keeps its previous
				// value.
				_Services.Logger.AddMessage("Ошибка при инициализации сокета: " + e.Message);
				return 0;
			}
		}

		/// <summary>
		/// Метод CloseSocket() закрывает UDP-сокет. 
		/// Должен быть вызван после окончания выполнения
		/// с сокетом.
		/// </summary>
		public void CloseSocket()
		{
			if(_WasInited > 0)
			{
				_Socket.Close();
				_WasInited = 0;
			}
		}

		/// <summary>
		/// Метод Send() отсылает удаленному адресу данные, содержащиеся
		/// в буфере out_buffer. Метод Send() является вспомогательным и 
		/// реализован для принудительного разделения передачи и приема с целью 
		/// более логичной обработки таймаутов.
		///
		/// Вызывается из метода SendEndRecieve().
		/// </summary>
		private RetCode Send(byte[] out_buffer)
		{
			try
			{
				_Services.Logger.AddFrame(out_buffer, FrameKind.Send);
				_Socket.SendTo(out_buffer, _EndPoint);
				return RetCode.fSUCCESS;
			}
				// Обработка ошибок
			catch (Exception e)
			{
				// _QuitByUser only suppresses the log line. The result is still fERROR, so Send
				// and Recieve never return fUSER_BREAK.
				if(_QuitByUser == false)
				{
					_Services.Logger.AddMessage("Ошибка выполнения SocketEx::Send(!): " + e.Message);
					return RetCode.fERROR;
				}
				else
				{
					// Пользователь остановил работу
					return RetCode.fERROR;
				}
			}
		}

		/// <summary>
		/// Метод Recieve() принимает данные удаленного адреса в буфер
		/// in_buffer. Метод Recieve() является вспомогательным и 
		/// реализован для принудительного разделения передачи и приема с целью 
		/// более логичной обработки таймаутов. 
		///
		/// Вызывается из метода SendEndRecieve().
		/// </summary>
		private RetCode Recieve(ref byte[] in_buffer)
		{
			try
			{
				IPEndPoint ipEndPoint = new IPEndPoint(_EndPoint.Address, _port);
				EndPoint endPoint = (EndPoint)ipEndPoint;
				// A reply must fit in 1000 bytes.
				byte[] read_buffer = new byte[1000];
				int i_read = _Socket.ReceiveFrom(read_buffer, ref endPoint);
				// A zero-length read is reported as a timeout, not as an error.
				if(i_read > 0)
				{
					ipEndPoint = (IPEndPoint)endPoint;
					in_buffer = new byte[i_read];
					Array.Copy(read_buffer, 0, in_buffer, 0, i_read);
					_Services.Logger.AddFrame(in_buffer, FrameKind.Receive);
					return RetCode.fSUCCESS;
				}
				else
					return RetCode.fTIMEOUT;
			}
			catch(SocketException e)
			{
				if(e.ErrorCode == 10060) 
					// Таймаут приема
					return RetCode.fTIMEOUT; 
				else
				{
					if(_QuitByUser == false)
					{
						_Services.Logger.AddMessage("Ошибка выполнения SocketEx::Recieve(!): " + e.Message);
						return RetCode.fERROR;
					}
					else
						return RetCode.fERROR;
				}
			}
				// Обработка ошибок
			catch (Exception e)
			{
				if(_QuitByUser == false)
				{
					_Services.Logger.AddMessage("Ошибка выполнения SocketEx::Recieve(!): " + e.Message);
					return RetCode.fERROR;
				}
				else
				{
					// Пользователь остановил работу
					return RetCode.fERROR;
				}
			}
		}

		/// <summary>
		/// Метод SendEndRecieve() производит обмен с удаленным контроллером.
		/// 
		/// Проверка контрольной суммы производится в пользовательских частях драйвера.
		/// </summary>
		/// <returns>
		/// Возвращаемое значение типа RetCode переменная принимает одно из
		/// следующих значений: 
		/// fSUCCESS - передача и прием данных прошли успешно, 
		/// fTIMEOUT - превышен интервал ожидания приема данных,
		/// fERROR - ошибка, 
		/// fUSER_BREAK - пользователь остановил работу.
		/// </returns>
		public RetCode SendEndRecieve(byte[] out_buffer, ref byte[] in_buffer)
		{
			// Код возврата по умолчанию = fTIMEOUT
			RetCode i_RetCode = RetCode.fTIMEOUT;

			// Проверка факта вызова метода SocketEx::InitSocket
			if(_WasInited == 0)
			{
				_Services.Logger.AddMessage("Не был произведен вызов метода SocketEx::InitSocket");
				return RetCode.fERROR;
			}

			// Выполняем передачу и прием _try_cnt раз
			for(int i = 0; i < _try_cnt; i++)
			{
				// Отсылаем запрос
				i_RetCode = Send(out_buffer);
				// A send failure ends the exchange at once, with no retry.
				if(i_RetCode != RetCode.fSUCCESS)
					return i_RetCode;

				// Ожидаем ответ
				i_RetCode = Recieve(ref in_buffer);

				// Проверка факта принятия ответа
				switch(i_RetCode)
				{
					case RetCode.fSUCCESS :
					{
						// КС, прочитанная из полученных данных
						if(in_buffer.Length >= 2)
						{
							// The CRC covers all bytes except the last two. Those two are read in
							// host byte order, which is low byte first on little-endian machines.
							UInt16 UsCrc         = CommPortEx.Crc16(in_buffer, (ulong)in_buffer.Length-2);
							UInt16 UsCrcFromBool = BitConverter.ToUInt16(in_buffer, in_buffer.Length-2);

							int b_CmpOk = (int)((int)UsCrc==(int)UsCrcFromBool?1:-1);
							if(b_CmpOk == 1)
								return RetCode.fSUCCESS;
							else
							{
								// A bad CRC is retried. Only the last attempt reports fBAD_CRC,
								// and a timeout on the last attempt reports fTIMEOUT.
								if(i == _try_cnt - 1)
									return RetCode.fBAD_CRC;
							}
						}
						break;
					}
					case RetCode.fERROR :
					{
						return RetCode.fERROR;
					}
					case RetCode.fUSER_BREAK :
					{
						return RetCode.fUSER_BREAK;
					}
				}
			}

			// При выходе из цикла - TIMEOUT
			return RetCode.fTIMEOUT;
		}
	}
}
