/*
 * Part of a serial-port class that keeps the port settings and an unmanaged block holding the port
 * file handle and two overlapped event handles. This part covers closing the port, driving the DTR
 * and RTS lines, a read-event handshake, parsing modem replies and a Modbus-style CRC-16. A send
 * waits on m_ReadEvent, which SetReadEvent signals and ResetReadEvent clears. Closing runs in a
 * fixed order: cancel pending I/O, stop the receive thread, drop DTR and RTS, then close the
 * handle. Dispose must call Close before ReleaseHandles, because InternalClose reads the handle
 * block and returns early once it is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using Globals;

namespace CTorleriaCommon
{
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
	public struct TCommHandles
	{
		/// HANDLE->void*
		public int hComFile;
		
		/// OVERLAPPED
		public OVERLAPPED roverlap;
		
		/// OVERLAPPED
		public OVERLAPPED woverlap;
	}

    public partial class CCommPort : IDisposable
    {

        public uint m_BytesToRead;

        public byte[] m_InBuffer;

        public int m_nBytesRead;

        public string m_PortName;

        public int m_BaudRate;

        public int m_ByteSize;

        public TParity m_Parity;

        public TStopBits m_StopBits;

        public IServices m_pServices;

        public TConnectType m_ConnectType;

        public int m_ModemConnected;

        public TCommProtocolType m_ProtocolType;

        public int m_HardwareTout;

        /// <summary>
        /// Cleared here only by a successful InternalClose; while it is false, Close does nothing.
        /// </summary>
        public bool m_Online;

        public ManualResetEvent m_SyncEvent;

        /// <summary>
        /// Null means no handle block exists; every method here that reads it checks for null
        /// first, and ReleaseHandles frees it and sets it back to null.
        /// </summary>
        unsafe TCommHandles* m_pCommHandles;

        int m_AsciiState;

        int m_AsciiTotalRead;

        DateTime m_AsciiLastReadTime;

        int m_RtuTotalRead;

        Thread m_rxThread;

        /// <summary>
        /// Signalled by InternalClose to ask the receive thread to exit before the thread is
        /// aborted.
        /// </summary>
        ManualResetEvent m_StopRecieveThread;

        ManualResetEvent m_StartEvent;

        /// <summary>
        /// Manual-reset, so it stays signalled until ResetReadEvent; SimpleSendAndRecieve clears it
        /// both before sending and after waiting.
        /// </summary>
        ManualResetEvent m_ReadEvent;

        public static int _MaxBufLen = 2058;

        /// <summary>
        /// Function codes passed to EscapeCommFunction; they equal the Win32 SETRTS, CLRRTS, SETDTR
        /// and CLRDTR values.
        /// </summary>
        const int SETRTS = 3;

        const int CLRRTS = 4;

        const int SETDTR = 5;

        const int CLRDTR = 6;

        /// <summary>
        /// InternalClose stores this in hComFile after a successful close, and CheckPort, ToggleDtr
        /// and ToggleRts treat it as "no open port".
        /// </summary>
        const int INVALID_HANDLE_VALUE = -1;

        /// <summary>
        /// Win32 error code for an aborted operation; ToggleDtr and ToggleRts retry once when they
        /// see it.
        /// </summary>
        const uint ERROR_OPERATION_ABORTED = 995;

        /// <summary>
        /// Closes the overlapped event handles and frees the handle block, but does not close
        /// hComFile; the pointer is set to null afterwards.
        /// </summary>
        unsafe void ReleaseHandles()
        {
            if (m_pCommHandles != null)
            {
                // A zero hEvent marks an event that was never created, so only real event handles
                // are closed.
                if (m_pCommHandles->roverlap.hEvent != 0)
                    Kernel32.CloseHandle(m_pCommHandles->roverlap.hEvent);
                if (m_pCommHandles->woverlap.hEvent != 0)
                    Kernel32.CloseHandle(m_pCommHandles->woverlap.hEvent);
                Kernel32.delete(m_pCommHandles);
                m_pCommHandles = null;
            }
        }

        /// <summary>
        /// Returns true only when a service is attached and the text reached its logger; without a
        /// service it does nothing and returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SendTextMessageToUser(string message)
        {
            bool sendTextMessageToUser = false;
            if (m_pServices != null)
            {
                m_pServices.Logger.AddMessage(message);
                sendTextMessageToUser = true;
            }
            return sendTextMessageToUser;
        }

        public void Close()
        {
            // If CloseHandle failed earlier, m_Online stays true, so a later Close tries the whole
            // close sequence again.
            if (m_Online)
            {
                InternalClose();
            }
        }

        unsafe int SimpleSendAndRecieve(byte* pOutBuffer, int PoketLength, int RepeatTimeout)
        {

            // Clearing the event before sending stops a signal left over from an earlier reply
            // from being taken as the answer to this packet.
            ResetReadEvent();
            this.Send(pOutBuffer, PoketLength);

            // A zero timeout means "send only": it reports 1 without waiting for any reply.
            if (RepeatTimeout == 0)
                return 1;

            // Returns 1 if the event is signalled within RepeatTimeout milliseconds and 0
            // otherwise; the reset that follows leaves the event clear for the next exchange.
            int res = WaitForReadEvent(RepeatTimeout);

            ResetReadEvent();

            return res;
        }

        unsafe void InternalClose()
        {
            MyClearCommError();

            if (m_pCommHandles == null)
                return;
            Kernel32.CancelIo(m_pCommHandles->hComFile);
            int l;
            int m;
            if (m_rxThread != null)
            {

                l = 0;

                {

                    // Graceful stop first: after the stop event is set, IsAlive is polled up to
                    // 100 times at 10 ms intervals, so the thread gets about one second to exit.
                    m_StopRecieveThread.Set();
                    for (l = 0; l < 100; l++)
                    {
                        if (!m_rxThread.IsAlive)
                            break;
                        Kernel32.Sleep(10);
                    }
                    // If the thread is still alive, it is aborted and then joined up to 50 times
                    // for 100 ms each, about five seconds at most.
                    if (m_rxThread.IsAlive)
                    {

                        {
                            m_rxThread.Abort();
                        }

                        m = 0;

                        {
                            for (m = 0; m < 50; m++)
                            {
                                m_rxThread.Join(100);
                                if (!m_rxThread.IsAlive)
                                    break;
                            }
                        }
                    }
                }
            }

            // Both lines are dropped while the handle is still valid, because ToggleDtr and
            // ToggleRts refuse to act on INVALID_HANDLE_VALUE.
            ToggleDtr(false);
            ToggleRts(false);
            int res = Kernel32.CloseHandle(m_pCommHandles->hComFile);
            // On success the handle is marked invalid and the port goes offline; on failure both
            // stay as they were and the Win32 error code is logged.
            if (res != 0)
            {
                m_pServices.Logger.AddMessage(string.Format("{0} успешно закрыт!", m_PortName));
                m_pCommHandles->hComFile = INVALID_HANDLE_VALUE;
                m_Online = false;
            }
            else
            {
                m_pServices.Logger.AddMessage(string.Format("Не удалось закрыть {0}. Код {1}!", m_PortName, Kernel32.GetLastError()));
            }
        }

        /// <summary>
        /// Wakes any WaitForReadEvent caller; if the event object does not exist, it logs and
        /// throws through CGlobals.ThrowFunction.
        /// </summary>
        void SetReadEvent()
        {

                if (m_ReadEvent != null)
                {
                    m_ReadEvent.Set();
                }
                else
                {
                    CGlobals.ThrowFunction("SetReadEvent", m_pServices);
                }
        }

        void ResetReadEvent()
        {

                if (m_ReadEvent != null)
                {

                    m_ReadEvent.Reset();
                }
                else
                {
                    CGlobals.ThrowFunction("ResetReadEvent", m_pServices);
                }
        }

        unsafe void CheckModemAnswer(byte* pInBuffer, uint nBytesRead)
        {
            string pszText = null;
            pszText = "";

            uint i = 0;

            // Leading zero bytes are skipped, and the text runs from the first non-zero byte up to
            // the next zero byte; for example 00 00 'B' 'U' 'S' 'Y' 00 gives "BUSY".
            while (i < nBytesRead)
            {
                if (pInBuffer[i] != 0)
                    break;
                ++i;
            }
            if (i < nBytesRead)
                pszText = new string((sbyte*)pInBuffer + i);
            if (pszText.Length == 0)
                return;
            // Checks run in the order ERROR, BUSY, NO DIALTONE / NO DIAL TONE, NO CARRIER, and the
            // first match wins. Each match informs the user, returns the modem to command mode and
            // clears m_ModemConnected; any other text, such as a connect reply, is ignored.
            if (pszText.IndexOf("ERROR") != -1)
            {
                SendTextMessageToUser("От модема принято сообщение об ошибке: " + pszText);
                SetModemCommandMode();
                m_ModemConnected = 0;
                return;
            }
            if (pszText.IndexOf("BUSY") != -1)
            {
                SendTextMessageToUser("Телефонная линия занята! Попробуйте повторить попытку позднее!");
                SetModemCommandMode();
                m_ModemConnected = 0;
                return;
            }
            if (pszText.IndexOf("NO DIALTONE") != -1 || pszText.IndexOf("NO DIAL TONE") != -1)
            {
                SendTextMessageToUser("Нет гудка в линии!");
                SetModemCommandMode();
                m_ModemConnected = 0;
                return;
            }
            else if (pszText.IndexOf("NO CARRIER") != -1)
            {
                SendTextMessageToUser("Произошла потеря несущей\r\nВозможно, удаленный прибор разорвал связь!");
                SetModemCommandMode();
                m_ModemConnected = 0;
            }
        }

        void HexBufferView(string Modifier, byte[] ar, int length)
        {

            string pszText;
            int i;
            string szTemp;
            // Builds a line with the prefix, a minutes:seconds:milliseconds stamp and the bytes in
            // hex. For example, "TX" at minute 5, second 7, millisecond 42 with bytes 01 A0 gives
            // "TX 05:07:0042 :  01 A0" followed by CRLF.
            pszText = Modifier + " ";
            DateTime now = DateTime.Now;
            DateTime t2 = DateTime.Now;
            DateTime t3 = DateTime.Now;
            pszText = pszText + string.Format("{0:d2}:{1:d2}:{2:d4}", t3.Minute, t2.Second, now.Millisecond);
            pszText = pszText + " : ";
            i = 0;

            while (i < length)
            {
                szTemp = "";
                szTemp = string.Format(" {0:X2}", ar[i]);
                pszText = pszText + szTemp;
                ++i;
            }
            pszText = pszText + "\r\n";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool ToggleDtr([MarshalAs(UnmanagedType.U1)] bool On)
        {
            int dwFunction;
            int i;
            uint uiLastError;
            int bRet;
            if (On == true)
                dwFunction = SETDTR;
            else
                dwFunction = CLRDTR;
            // Returns false without calling Win32 when there is no handle block or the port is
            // already closed.
            if (m_pCommHandles == null)
                return false;
            if (m_pCommHandles->hComFile == INVALID_HANDLE_VALUE)
                return false;
            // At most two attempts: a first failure with ERROR_OPERATION_ABORTED clears the comm
            // error and retries. Any other failure, or a second failure, logs the error and
            // returns false.
            for (i = 0; i < 2; i++)
            {
                bRet = Kernel32.EscapeCommFunction(m_pCommHandles->hComFile, (uint)dwFunction);
                if (bRet == 0)
                {
                    uiLastError = Kernel32.GetLastError();
                    if (uiLastError == ERROR_OPERATION_ABORTED && i == 0)
                    {
                        MyClearCommError();
                    }
                    else
                    {
                        if (m_pServices != null)
                        {

                            m_pServices.Logger.AddMessage(string.Format("{0} SETDTR/CLRDTR command error!", m_PortName));

                        }

                        return false;
                    }
                    continue;
                }

                return true;
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool ToggleRts([MarshalAs(UnmanagedType.U1)] bool On)
        {
            int dwFunction;
            int i;
            uint uiLastError;
            int bRet;

            if (On)
                dwFunction = SETRTS;
            else
                dwFunction = CLRRTS;

            if (m_pCommHandles == null)
                return false;

            if (m_pCommHandles->hComFile == INVALID_HANDLE_VALUE)
                return false;

            // Same two-attempt logic as ToggleDtr, applied to the RTS line.
            for (i = 0; i < 2; i++)
            {
                bRet = Kernel32.EscapeCommFunction(m_pCommHandles->hComFile, (uint)dwFunction);
                if (bRet == 0)
                {
                    uiLastError = Kernel32.GetLastError();
                    if (uiLastError == ERROR_OPERATION_ABORTED && i == 0)
                    {
                        MyClearCommError();
                    }
                    else
                    {
                        if (m_pServices != null)
                        {

                            {

                                m_pServices.Logger.AddMessage(string.Format("{0} SETRTS/CLRRTS command error!", m_PortName));
                            }
                        }

                        return false;
                    }
                    continue;
                }

                return true;
            }
            return true;
        }

        int WaitForReadEvent(int timeout)
        {
            bool bTrue = true;

            // A missing event throws through ThrowFunction before WaitOne is reached.
            if (m_ReadEvent == null)
            {
                CGlobals.ThrowFunction("WaitForReadEvent", m_pServices);
            }
            int result;
            // Returns 1 when the event is signalled within the timeout in milliseconds, otherwise
            // 0; a timeout of -1 waits forever.
            if (m_ReadEvent.WaitOne(timeout) == bTrue)
                result = 1;
            else
                result = 0;
            return result;
        }

        string AltName(string s)
        {
            // Turns a port name into Win32 device-path form: a trailing colon is removed, and
            // names not starting with a backslash get the \\.\ prefix, so "COM12:" becomes
            // "\\.\COM12". Win32 needs this form for ports above COM9.
            if (s.EndsWith(":"))
                s = s.Substring(0, s.Length - 1);
            string result;
            if (s.StartsWith("\\"))
                result = s;
            else
                result = "\\\\.\\" + s;
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool CheckPort()
        {
            // True only when the handle block exists and holds an open handle.
            if (m_pCommHandles == null)
                return false;
            if (m_pCommHandles->hComFile != INVALID_HANDLE_VALUE)
                return true;
            return false;
        }

        ushort Crc16(byte[] Data, uint size)
        {
            ushort Result;
            byte i;
            int index = 0;
            uint tstsize = size;
            // CRC-16 as used by Modbus: the start value is 0xFFFF and the reflected polynomial is
            // 0xA001; for the ASCII bytes "123456789" the result is 0x4B37. size must not exceed
            // Data.Length.
            Result = 0xFFFF;
            while (tstsize > 0)
            {
                tstsize--;
                // XORs the data byte into the low byte only and keeps the high byte unchanged.
                Result = (ushort)((Result / 0x100) * 0x100 + (Result % 0x100 ^ Data[index]));
                
                i = 0;

                while (i < 8)
                {
                    if ((Result & 1) == 1)
                        Result = (ushort)((Result >> 1) ^ 0xA001);
                    else
                        Result = (ushort)(Result >> 1);
                    ++i;
                }
                index++;
            }
            return Result;
        }
    
        public enum TCommProtocolType
        {
            COMM__ASCII,
            COMM__MODBUS_RTU,
            COMM__MODEM,
            COMM__DDD,
            /// <summary>
            /// Its value, 4, equals the number of members listed before it.
            /// </summary>
            COMMSizeProtocol
        }
        public enum TConnectType
        {
            DirectConnect,
            ModemConnect,
            IPNetworkConnectUDP,
            IPNetworkConnectTCP,
            MapFileConnect
        }
        public enum TParity
        {
            none,
            odd,
            even,
            mark,
            space
        }
        public enum TPortStatus
        {
            /// <summary>
            /// absent is -1, so unavailable is 0 and available is 1.
            /// </summary>
            absent = -1,
            unavailable,
            available
        }
        public enum TStopBits
        {
            one,
            onePointFive,
            two
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            // Only the true path releases anything. Close runs before ReleaseHandles because
            // InternalClose needs m_pCommHandles; freed first, the port handle would be left open.
            if (b == true)
            {
                Close();
                ReleaseHandles();
            }
        }
    }
}
