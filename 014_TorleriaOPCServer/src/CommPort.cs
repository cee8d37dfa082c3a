/*
 * Wraps a Windows serial port through Win32 overlapped I/O for the OPC server, optionally driving
 * a modem on that line. Open builds a DCB and timeouts from CommSettings, opens the handle, raises
 * RTS and DTR, and starts a background receive thread, waiting briefly until it signals readiness.
 * That thread copies each received chunk into the shared _InBuffer under a lock, logs it, may scan
 * it for modem replies, and sets _readEvent. Send writes through a separate overlapped block tied
 * to _writeEvent. SimpleSendAndRecieve joins the two sides: reset the read event, send, then wait
 * for any incoming data. Failures close the port before throwing CommPortException, or are
 * reported through a message box or the logger.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using AlvaVio.MasterOpc.Common;
namespace Torleria.OPC.Server
{
    internal class CommPort
    {
        public enum TConnectType
        {
            DirectConnect,
            ModemConnect,
            IPNetworkConnectUDP,
            IPNetworkConnectTCP
        }
        
        /// <summary>
        /// Only the four declared values are stored; any other integer cast to TConnectType goes to
        /// ThrowException, which also closes the port if it is open.
        /// </summary>
        public TConnectType _ConnectType
        {
            get
            {
                return mConnectType;
            } 
            set
            {
                switch(value)
                {
                    case TConnectType.DirectConnect:
                    case TConnectType.ModemConnect:
                    case TConnectType.IPNetworkConnectUDP:
                    case TConnectType.IPNetworkConnectTCP:
                        mConnectType = value;
                        break;
                    default:
                        ThrowException("Недопустимый тип свойства _ConnectType!");
                        break;
                }
            }
        }
        
        /// <summary>
        /// Result of IsPortAvailable: unavailable means the port exists but access was denied,
        /// absent means it could not be opened under either name form.
        /// </summary>
        internal enum PortStatus
        {
            unavailable = 0,
            available = 1,
            absent = -1
        }
        
        
        /// <summary>
        /// Every check in this class compares against new IntPtr(-1), so this value must be
        /// restored whenever the handle is closed.
        /// </summary>
        private IntPtr _hPort = new IntPtr(-1); // Means closed/invalid
        /// <summary>
        /// Unmanaged OVERLAPPED block used by Send; allocated in Open with its event set to
        /// _writeEvent, freed in InternalClose.
        /// </summary>
        private IntPtr _ptrOVERLAPPED = IntPtr.Zero;
        private Thread _rxThread = null;
        private bool _online = false;
        
        private int _writeCount = 0;
        private ManualResetEvent _writeEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set by the receive thread once its comm mask is in place; Open waits on it for up to 500
        /// ms before returning.
        /// </summary>
        private ManualResetEvent _startEvent = new ManualResetEvent(false);
        /// <summary>
        /// Manual-reset, so it stays signalled after data arrives until ResetReadEvent is called.
        /// </summary>
        private ManualResetEvent _readEvent = new ManualResetEvent(false);

        /// <summary>
        /// Cached line states, changed only after EscapeCommFunction succeeds; the getters do not
        /// query the hardware.
        /// </summary>
        private bool _stateRTS = false;
        private bool _stateDTR = false;

        public System.Windows.Forms.RichTextBox _RichEdit = null;
        
        
        /// <summary>
        /// Size limit for each ReadFile in the receive thread; matches the 500-byte _InBuffer, so a
        /// received chunk always fits.
        /// </summary>
        private readonly uint _MaxBufLen = 500;
        /// <summary>
        /// Shared with the receive thread, which fills it while locking on this array; readers
        /// should take the same lock together with _nBytesRead.
        /// </summary>
        public byte[] _InBuffer = new byte[500];
        private byte[] _OutBuffer = new byte[500];

        // Default
        private string _port_name = "COM1:";
        private int _baud_rate = 9600;
        public int _nBytesRead = 0;
        public IServices _Services = null;
        private TConnectType mConnectType = TConnectType.DirectConnect;

        /// <summary>
        /// When greater than zero in ModemConnect mode, every received chunk is scanned by
        /// CheckModemAnswer; the modem routines reset it to 0.
        /// </summary>
        public int _ModemConnected = 0;

        #region PortSettings class
        // This class is based upon the DCB structure in the Windows API.
        // Flow control information was pulled out and made into a class of its own.
        // If you're confused as to what several things do, open up a C book and look up DCB flags
        internal class CommPortSettings
        {
            /// <summary>
            /// Defaults here are overwritten by SetStandard, which both constructors call.
            /// </summary>
            public string port = "COM1:";
            public int baudRate = 9600;
            public Parity parity = Parity.none;
            public int dataBits = 8;
            public StopBits stopBits = StopBits.one;
            // Flags
            public bool txFlowCTS = false;
            public bool txFlowDSR = false;
            public bool txFlowX = false;
            public bool txWhenRxXoff = true;
            public bool rxGateDSR = false;
            public bool rxFlowX = false;
            public HSOutput useRTS = HSOutput._online;
            public HSOutput useDTR = HSOutput._online;
            public ASCII XonChar = ASCII.DC1;      //	0x11
            public ASCII XoffChar = ASCII.DC3;      //	0x13
            public int rxHighWater = 0;
            public int rxLowWater = 0;
            public uint sendTimeoutMultiplier = 0;
            public uint sendTimeoutConstant = 0;
            public int rxQueue = 0;
            public int txQueue = 0;
            public bool autoReopen = false;
            public bool checkAllSends = true;

            public CommPortSettings()
            {
                SetStandard("COM1:", 9600, Handshake.none);
            }
            public CommPortSettings(string Port, int Baud)
            {
                SetStandard(Port, Baud, Handshake.none);
            }
            /// <summary>
            /// Always forces 8 data bits, one stop bit and no parity, then sets the flow-control
            /// flags for the chosen handshake; an undefined Handshake value matches no case and
            /// leaves the flags as they were.
            /// </summary>
            public void SetStandard(string Port, int Baud, Handshake Hs)
            {
                dataBits = 8;
                stopBits = StopBits.one;
                parity = Parity.none;
                port = Port;
                baudRate = Baud;
                switch (Hs)
                {
                    case Handshake.none:
                        txFlowCTS = false;
                        txFlowDSR = false;
                        txFlowX = false;
                        rxFlowX = false;
                        useRTS = HSOutput._online;
                        useDTR = HSOutput._online;
                        txWhenRxXoff = true;
                        rxGateDSR = false;
                        break;
                    case Handshake.XonXoff:
                        txFlowCTS = false;
                        txFlowDSR = false;
                        txFlowX = true;
                        rxFlowX = true;
                        useRTS = HSOutput._online;
                        useDTR = HSOutput._online;
                        txWhenRxXoff = true;
                        rxGateDSR = false;
                        XonChar = ASCII.DC1;
                        XoffChar = ASCII.DC3;
                        break;
                    // Hardware flow: the transmitter waits on CTS and the driver drives RTS as a
                    // handshake line.
                    case Handshake.CtsRts:
                        txFlowCTS = true;
                        txFlowDSR = false;
                        txFlowX = false;
                        rxFlowX = false;
                        useRTS = HSOutput.handshake;
                        useDTR = HSOutput._online;
                        txWhenRxXoff = true;
                        rxGateDSR = false;
                        break;
                    // DSR gates transmission and DTR is driven as a handshake line.
                    case Handshake.DsrDtr:
                        txFlowCTS = false;
                        txFlowDSR = true;
                        txFlowX = false;
                        rxFlowX = false;
                        useRTS = HSOutput._online;
                        useDTR = HSOutput.handshake;
                        txWhenRxXoff = true;
                        rxGateDSR = false;
                        break;
                }
            }
        }
        // Settings enums
        
        internal enum Handshake { none, XonXoff, CtsRts, DsrDtr }
        // for -Flow members
        internal enum HSOutput { handshake = 2, gate = 3, _online = 1, none = 0 }
        // ASCII
        internal enum ASCII : byte
        {
            NULL = 0x0, SOH = 0x1, STX = 0x2, ETX = 0x3, EOT = 0x4, ENQ = 0x5, ACK = 0x6, BELL = 0x7, BS = 0x8, HT = 0x9, LF = 0xa,
            VT = 0xb, FF = 0xc, CR = 0xd, SO = 0xe, SI = 0xf,
            DC1 = 0x11, DC2 = 0x12, DC3 = 0x13, DC4 = 0x14, NAK = 0x15, SYN = 0x16, ETB = 0x17,
            CAN = 0x18, EM = 0x19, SUB = 0x1a, ESC = 0x1b, FS = 0x1c, GS = 0x1d, RS = 0x1e, US = 0x1f,
            SP = 0x20, DEL = 0x7f
        }
        #endregion
        // === Miscellaneous Helpers
        public int HardwareTout = 0;
        /// <summary>
        /// Adds the device-namespace prefix so names the plain form cannot open can still be
        /// reached. Example: "COM1:" is trimmed to "COM1" and becomes "\\.\COM1"; a name already
        /// starting with a backslash is returned unchanged after trimming.
        /// </summary>
        private string AltName(string s)
        {
            s = s.Trim(); // Just in case
            if (s.EndsWith(":")) s = s.Substring(0, s.Length - 1);
            if (s.StartsWith("\\")) return s;
            return "\\\\.\\" + s;
        }
        
        // === Public methods

        public System.Windows.Forms.Form _FormForMessage = null;
        /// <summary>
        /// Returns true when the message reached at least one sink (a message box when
        /// _FormForMessage is set, the logger when _Services is set); callers such as Open throw
        /// instead when it returns false.
        /// </summary>
        public bool SendTextMessageToUser(string message)
        {
            bool res_send = false;
            if (_FormForMessage != null)
            {
                System.Windows.Forms.MessageBox.Show(message, "Информация",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
                res_send = true;
            }
            if (_Services != null)
            {
                _Services.Logger.AddMessage(message);
                res_send = true;
            }
            return res_send;
        }

        /// <summary>
        /// Formats a hex dump line as the modifier, minutes:seconds:milliseconds, then each of the
        /// first length bytes as " XX"; length must not exceed the array size, and any exception is
        /// rethrown as UserException.
        /// </summary>
        private void HexBufferView(string Modifier, byte[] array, int length)
        {
            try
            {
                string prefix = null;
                prefix = Modifier + " ";
                prefix += string.Format("{0:d2}:{1:d2}:{2:d4}", DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond) + " : ";
                for (int i = 0; i < length; i++)
                {
                    string tmp = "";
                    tmp = string.Format(" {0:X2}", array[i]);
                    prefix += tmp;
                }
                prefix += "\r\n";
            }
            catch
            {
                throw new UserException("HexBufferView", this._Services);
            }
        }

        // === Publics

        public string PortName
        {
            get { return _port_name; }
            set { _port_name = value; }
        }

        public int BaudRate
        {
            get { return _baud_rate; }
            set { _baud_rate = value; }
        }

        /// <summary>
        /// Probes the port by opening it exclusively (share mode 0) and closing it at once. A first
        /// failure with error 5 means another process holds it; otherwise the alternative name is
        /// tried before reporting absent.
        /// </summary>
        public PortStatus IsPortAvailable()
        {
            string testname = _port_name;
            IntPtr hPortTest = Win32Com.CreateFile(testname, Win32Com.GENERIC_READ | Win32Com.GENERIC_WRITE,
                0, IntPtr.Zero, Win32Com.OPEN_EXISTING, Win32Com.FILE_FLAG_OVERLAPPED, IntPtr.Zero);
            if (hPortTest == new IntPtr(-1))
            {
                long Error = Marshal.GetLastWin32Error();
                if (Error == 5)	// Access Denied
                    return PortStatus.unavailable;
                // Try alternative reference if not already presented
                hPortTest = Win32Com.CreateFile(AltName(testname), Win32Com.GENERIC_READ | Win32Com.GENERIC_WRITE,
                    0, IntPtr.Zero, Win32Com.OPEN_EXISTING, Win32Com.FILE_FLAG_OVERLAPPED, IntPtr.Zero);
                if (hPortTest == new IntPtr(-1))
                {
                    Error = Marshal.GetLastWin32Error();
                    if (Error == 5) // Access Denied
                        return PortStatus.unavailable;
                    return PortStatus.absent;
                }
            }
            Win32Com.CloseHandle(hPortTest);
            return PortStatus.available;
        }

        /// <summary>
        /// Returns false without changes when already online. On an open, state or timeout failure
        /// it either reports the message and returns false, or throws if no message sink exists. On
        /// success the receive thread is running and RTS and DTR are raised.
        /// </summary>
        public bool Open()
        {
            Win32Com.DCB dcb = new Win32Com.DCB(); // 28 bytes
            Win32Com.COMMTIMEOUTS cto = new Win32Com.COMMTIMEOUTS();
            CommPortSettings ps;
            Win32Com.OVERLAPPED ovlCommPort = new Win32Com.OVERLAPPED();
            if (_online) return false;
            ps = CommSettings(_port_name, _baud_rate);
            // Opened with share mode 0 and the overlapped flag, which Send and the receive thread
            // both rely on for their asynchronous calls.
            _hPort = Win32Com.CreateFile(ps.port, Win32Com.GENERIC_READ | Win32Com.GENERIC_WRITE, 0, IntPtr.Zero,
            		Win32Com.OPEN_EXISTING,Win32Com.FILE_FLAG_OVERLAPPED | 0x80,IntPtr.Zero);
            if (_hPort == new IntPtr(-1))
            {
                long Error = Marshal.GetLastWin32Error();
                if (Error == 5) // Access Denied
                    return false;
                _hPort = Win32Com.CreateFile(AltName(ps.port), Win32Com.GENERIC_READ | Win32Com.GENERIC_WRITE, 0, IntPtr.Zero,
                             Win32Com.OPEN_EXISTING, Win32Com.FILE_FLAG_OVERLAPPED, IntPtr.Zero);
                if (_hPort == new IntPtr(-1))
                {
                    Error = Marshal.GetLastWin32Error();
                    if (Error == 5) // Access Denied
                        return false;
                    string text_message = "Port Open Failure";
                    if (SendTextMessageToUser(text_message) == false)
                        ThrowException(text_message);
                    else
                        return false;

                }
            }
            // Set before the SetCommState and SetCommTimeouts checks so that Close, called on
            // their failure, actually runs InternalClose.
            _online = true;
            // Parity checking is enabled only for odd or even parity; txWhenRxXoff is inverted
            // because the DCB flag means stop sending while XOFF is in effect.
            dcb.init(
                ps.parity == Parity.odd || ps.parity == Parity.even,
                ps.txFlowCTS,
                ps.txFlowDSR,
                (int)ps.useDTR,
                ps.rxGateDSR,
                !ps.txWhenRxXoff,
                ps.txFlowX,
                ps.rxFlowX,
                (int)ps.useRTS
                );
            dcb.BaudRate = ps.baudRate;
            dcb.ByteSize = (byte)ps.dataBits;
            dcb.Parity = (byte)ps.parity;
            dcb.StopBits = (byte)ps.stopBits;
            dcb.XoffChar = (byte)ps.XoffChar;
            dcb.XonChar = (byte)ps.XonChar;
			
			int byte_time = 50;
            // With no hardware timeout given, the gap between bytes is estimated from frame size:
            // (ByteSize + StopBits) * 1000 * 50 / BaudRate in integer math. At the defaults that
            // is (8 + 0) * 50000 / 9600 = 41 ms, since StopBits.one is stored as 0.
            if (HardwareTout == 0)
            {
                cto.ReadIntervalTimeout = (uint)(((dcb.ByteSize + dcb.StopBits) * 1000 * byte_time) / dcb.BaudRate);
            }
            else
            {
                cto.ReadIntervalTimeout = (uint)HardwareTout;
            }
            // With both total read timeouts at zero, a read ends only when the buffer fills or the
            // interval timeout elapses between bytes, so each ReadFile returns one burst of data.
            cto.ReadTotalTimeoutConstant = 0;
            cto.ReadTotalTimeoutMultiplier = 0;

            // With no multiplier configured, NT systems get zero, which with a zero constant
            // leaves the write without a total timeout; other platforms get 10000 per byte. Send
            // enforces its own 10-second wait in either case.
            if (ps.sendTimeoutMultiplier == 0)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    cto.WriteTotalTimeoutMultiplier = 0;
                else
                    cto.WriteTotalTimeoutMultiplier = 10000;
            else
            {
                cto.WriteTotalTimeoutMultiplier = ps.sendTimeoutMultiplier;
            }
            cto.WriteTotalTimeoutConstant = 0;
            // Close is called before reporting, so a failed configuration never leaves the handle
            // open.
            if (Win32Com.SetCommState(_hPort, ref dcb) == false)
            {
                Close();
                string text_message = "Bad com settings";
                if (SendTextMessageToUser(text_message) == false)
                    ThrowException(text_message);
                else
                    return false;
            }
            if (Win32Com.SetCommTimeouts(_hPort, ref cto) == false)
            {
                Close();
                string text_message = "Bad timeout settings";
                if (SendTextMessageToUser(text_message) == false)
                    ThrowException(text_message);
                else
                    return false;
                
            }
            // Raising the lines requires a valid handle, so these run only after the port is open
            // and configured.
            RTS = true;
            DTR = true;
            ovlCommPort.Offset = 0;
            ovlCommPort.OffsetHigh = 0;
            // Send waits on _writeEvent, which the OS signals through this structure when an
            // overlapped write completes.
            ovlCommPort.hEvent = _writeEvent.Handle;
            // Kept in unmanaged memory because the OS writes into the OVERLAPPED while the
            // operation is pending, and managed memory could move during that time.
            _ptrOVERLAPPED = Marshal.AllocHGlobal(Marshal.SizeOf(ovlCommPort));
            Marshal.StructureToPtr(ovlCommPort, _ptrOVERLAPPED, true);
            _writeCount = 0;
            _rxThread = new Thread(new ThreadStart(this.ReceiveThread));
            _rxThread.Name = "CommPortRx";
            _rxThread.Priority = ThreadPriority.Normal;
            _rxThread.IsBackground = true;
            _rxThread.Start();
            // The receive thread sets _startEvent after its first SetCommMask, so data arriving
            // right after Open is not missed; the wait is capped at 500 ms.
            _startEvent.WaitOne(500, false);
            return true;
        } // Open

        /// <summary>
        /// Reports only whether a handle is held, not whether Open completed.
        /// </summary>
        public bool CheckPort()
        {
            if (_hPort == new IntPtr(-1))
                return false;
            else
                return true;
        }
        public void Close()
        {
            if (_online)
                InternalClose();
        }

        /// <summary>
        /// Order matters: cancelling I/O releases the receive thread from pending waits, and the
        /// abort ends its loop, where its catch block frees its own unmanaged memory.
        /// </summary>
        private void InternalClose()
        {
            Win32Com.CancelIo(_hPort);
            if (_rxThread != null)
            {
                _rxThread.Abort();
                _rxThread.Join(100);
                _rxThread = null;
            }
            // Cleared before dropping RTS and DTR so that a failure in their setters, which calls
            // ThrowException, does not re-enter InternalClose; the resulting CommPortException is
            // swallowed.
            _online = false;
            try
            {
                RTS = false;
                DTR = false;
            }
            catch (CommPortException)
            {
            }
            // The handle is invalidated and the OVERLAPPED is freed only after the thread is gone,
            // so no pending operation still refers to that memory.
            Win32Com.CloseHandle(_hPort);
            _hPort = new IntPtr(-1);
            if (_ptrOVERLAPPED != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ptrOVERLAPPED);
                _ptrOVERLAPPED = IntPtr.Zero;
            }
            _online = false;
        } // Close

        /// <summary>
        /// Lets an unclosed port release its handle when the object is collected.
        /// </summary>
        ~CommPort()
        {
            Close();
        }

        /// <summary>
        /// Returns true when this object was successfully opened, otherwise false.
        /// </summary>
        public bool Online
        {
            get { return _online; }
        }


        /// <summary>
        /// Closes an open port first, so any failure reported this way leaves the object offline.
        /// </summary>
        protected void ThrowException(string reason)
        {
            if (_online)
                InternalClose();
            throw new CommPortException(reason);
        }

        /// <summary>
        /// Send bytes over to the UART.
        /// </summary>
        /// <param name="tosend">The bytes that you want to send.</param>
        /// <param name="poket_len">Number of bytes from the buffer to send.</param>
        public void Send(byte[] tosend, int poket_len)
        {
            // tosend must hold at least poket_len bytes, or the copy made for logging throws. The
            // frame is logged before it is written.
            uint NumBytes = 0;
            string text_message;
            if (_hPort == new IntPtr(-1))
            {
                text_message = "Последовательный порт не готов!";
                ThrowException(text_message);
            }
            _writeCount = poket_len;
            byte[] ar = new byte[poket_len];
            Array.Copy(tosend, 0, ar, 0, poket_len);
            _Services.Logger.AddFrame(ar, FrameKind.Send);

            int timeout = 10000;
            // Reset before the write so a signal left over from an earlier write cannot end the
            // wait below early.
            _writeEvent.Reset();
            // Immediate completion returns without waiting; otherwise only error 997 is treated as
            // a pending write, and any other code closes the port and throws.
            if (Win32Com.WriteFile(_hPort, tosend, (uint)_writeCount, out NumBytes, _ptrOVERLAPPED))
            {
                _writeCount -= (int)NumBytes;
                return;
            }
            else
            {
                if (Marshal.GetLastWin32Error() != 997)
                    ThrowException("Send failed");
            }
            // Waits up to 10 seconds for the overlapped write to signal _writeEvent; on timeout
            // the port is closed and an exception is thrown.
            bool send_timeout_flag = _writeEvent.WaitOne(timeout, true);
            if (send_timeout_flag == false)
                ThrowException("Send failed: write timeout elapsed!");
        } // Send

        /// <summary>
        /// A method that sleeps the current thread. Useful for situations where depending on the dcb set enter two 
        /// nodes that are on the same COM-port into a receive state. Colliding packets is a bad thing!
        /// </summary>
        /// <param name="milliseconds">Time to sleep in milliseconds</param>
        protected void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        } // Sleep

        #region HandshakeLines

        /// <summary>
        /// Setting requires an open handle; a failed EscapeCommFunction closes the port and throws,
        /// and the cached state is left unchanged.
        /// </summary>
        public bool RTS
        {
            get { return _stateRTS; }
            set
            {
                if (_hPort == new IntPtr(-1))
                    ThrowException("Порт не готов");
                if (value)
                {
                    if (Win32Com.EscapeCommFunction(_hPort, Win32Com.SETRTS))
                        _stateRTS = true;
                    else
                        ThrowException("Can't set RTS");
                }
                else
                {
                    if (Win32Com.EscapeCommFunction(_hPort, Win32Com.CLRRTS))
                        _stateRTS = false;
                    else
                        ThrowException("Can't reset RTS");
                }
            }
        } // RTS

        /// <summary>
        /// Same pattern as RTS; SetModemCommandMode pulses this line to drop the modem to command
        /// mode.
        /// </summary>
        protected bool DTR
        {
            get { return _stateDTR; }
            set
            {
                if (_hPort == new IntPtr(-1))
                    ThrowException("Порт не готов");
                if (value)
                {
                    if (Win32Com.EscapeCommFunction(_hPort, Win32Com.SETDTR))
                        _stateDTR = true;
                    else
                        ThrowException("Can't set DTR");
                }
                else
                {
                    if (Win32Com.EscapeCommFunction(_hPort, Win32Com.CLRDTR))
                        _stateDTR = false;
                    else
                        ThrowException("Can't reset DTR");
                }
            }
        } // DTR
        #endregion

        /// <summary>
        /// Override this virtual method to supply port settings of your choice.
        /// </summary>
        /// <returns>Return the settings used to open the port.</returns>
        protected virtual CommPortSettings CommSettings()
        {
            return new CommPortSettings();
        } // CommSettings

        /// <summary>
        /// Open calls this overload with the current PortName and BaudRate; a derived class can
        /// return different framing or flow settings here.
        /// </summary>
        protected virtual CommPortSettings CommSettings(string Port, int Baud)
        {
            return new CommPortSettings(Port, Baud);
        }

        #region Receive thread
        /// <summary>
        /// Runs until an exception or a thread abort ends it. Its own OVERLAPPED and event are
        /// separate from the write side, and are shared by WaitCommEvent and ReadFile because those
        /// calls run one after the other. ptrZero is an unmanaged int that receives the event mask.
        /// </summary>
        private void ReceiveThread()
        {
            uint NumBytes;
            bool firstTime = true;
            ManualResetEvent eventOvlRead = new ManualResetEvent(false);
            Win32Com.OVERLAPPED ovlCommPort = new Win32Com.OVERLAPPED();
            IntPtr ptrZero = IntPtr.Zero;
            IntPtr ptrOVERLAPPED = IntPtr.Zero;
            uint eventmask = 0;
            byte[] rxBuffer = new byte[_MaxBufLen];
            ptrOVERLAPPED = Marshal.AllocHGlobal(Marshal.SizeOf(ovlCommPort));
            ptrZero = Marshal.AllocHGlobal(Marshal.SizeOf(eventmask));
            ovlCommPort.Offset = 0;
            ovlCommPort.OffsetHigh = 0;
            ovlCommPort.hEvent = eventOvlRead.Handle;
            Marshal.StructureToPtr(ovlCommPort, ptrOVERLAPPED, true);
            try
            {
                while (true)
                {
                    // The mask is set again on every pass and the mask word zeroed before each
                    // WaitCommEvent, so a stale value from the previous event is not read.
                    if (Win32Com.SetCommMask(_hPort, Win32Com.EV_RXCHAR) == false)
                        throw new CommPortException("IO Error [001]");
                    Marshal.WriteInt32(ptrZero, 0);
                    if (firstTime)
                    {
                        _startEvent.Set();
                        firstTime = false;
                    }
                    // Lots of exceptions are thrown here, but that's okay b/c Overlapped would be true.
                    if (Win32Com.WaitCommEvent(_hPort, ptrZero, ptrOVERLAPPED) == false)
                    {
                        // A pending wait blocks on the OVERLAPPED event until a character arrives
                        // or CancelIo during close releases it.
                        if (Marshal.GetLastWin32Error() == Win32Com.ERROR_IO_PENDING)
                            eventOvlRead.WaitOne();
                        else
                            throw new CommPortException("IO Error [002]");
                    }
                    eventmask = (uint)Marshal.ReadInt32(ptrZero);
                    // Each error flag found adds its name to the message and bumps rgsz[0]; the
                    // trailing comma is then trimmed. Example: framing plus overrun gives "UART
                    // Error: Framing,Overrun" and ends the thread.
                    if ((eventmask & Win32Com.EV_ERR) != 0)
                    { // Handle Error Event
                        uint errors;
                        if (Win32Com.ClearCommError(_hPort, out errors, IntPtr.Zero))
                        {
                            int[] rgsz = { 0, 0, 0 };
                            int i = 0;
                            string[] error_str = 
								    {
									    "UART Error: ",
									    "Framing,",
									    "IO,",
									    "Overrun,",
									    "Receive Cverflow,",
									    "Parity,",
									    "Transmit Overflow,"};
                            StringBuilder str = new StringBuilder(error_str[0], 40);
                            if ((errors & Win32Com.CE_FRAME) != 0) { str = str.Append(error_str[1]); rgsz[i]++; }
                            if ((errors & Win32Com.CE_IOE) != 0) { str = str.Append(error_str[2]); rgsz[i]++; }
                            if ((errors & Win32Com.CE_OVERRUN) != 0) { str = str.Append(error_str[3]); rgsz[i]++; }
                            if ((errors & Win32Com.CE_RXOVER) != 0) { str = str.Append(error_str[4]); rgsz[i]++; }
                            if ((errors & Win32Com.CE_RXPARITY) != 0) { str = str.Append(error_str[5]); rgsz[i]++; }
                            if ((errors & Win32Com.CE_TXFULL) != 0) { str = str.Append(error_str[6]); rgsz[i]++; }
                            if (rgsz[0] > 0) str.Length -= 1;

                            // Only when none of the listed flags is set and errors equals exactly
                            // 0x0010 does the loop continue, with an extra bit added to the mask;
                            // any other value throws.
                            if (rgsz[0] > 0)
                                throw new CommPortException(str.ToString());
                            else if (errors == 0x0010)
                            {
                                eventmask |= 0x0040;
                            }
                            else throw new CommPortException("IO Error [003]");
                        }
                        else
                            throw new CommPortException("IO Error [003]");
                    } // Handle error event
                    if ((eventmask & Win32Com.EV_RXCHAR) != 0)
                    {
                        // Handle RX
                        uint RxFlags = 0;
                        uint dummy = 0;
                        Win32Com.COMSTAT comStat = new Win32Com.COMSTAT();
                        // Reads the driver's queue count; the read is attempted only when at least
                        // one byte is waiting.
                        Win32Com.ClearCommError(_hPort, out RxFlags, out comStat);
                        if (comStat.cbInQue >= 1)
                        {
                            eventOvlRead.Reset();
                            NumBytes = 0;
                            // Reads up to 500 bytes; a pending read is completed by blocking in
                            // GetOverlappedResult, and any other error ends the thread.
                            if (Win32Com.ReadFile(_hPort, rxBuffer, _MaxBufLen, out NumBytes, ptrOVERLAPPED) == false)
                            {
                                int errval = Marshal.GetLastWin32Error();
                                switch (errval)
                                {
                                    case Win32Com.ERROR_IO_PENDING:
                                        Win32Com.GetOverlappedResult(_hPort, ptrOVERLAPPED, out NumBytes, true);
                                        break;
                                    default:
                                        throw new CommPortException("IO Error [004]");
                                }
                            }

                            if (NumBytes > _MaxBufLen)
                                NumBytes = _MaxBufLen;
                            Win32Com.ClearCommError(_hPort, out dummy, out comStat);
                            // The copy, the count, the log, the modem check and the read event all
                            // happen under the lock, so a reader holding the same lock always sees
                            // matching _InBuffer contents and _nBytesRead.
                            lock(_InBuffer)
                            {
                                Array.Copy(rxBuffer, _InBuffer, (int)NumBytes);
                                _nBytesRead = (int)NumBytes;
                                byte[] tmp_array;
                                tmp_array = new byte[(int)NumBytes];
                                Array.Copy(_InBuffer, tmp_array, (int)NumBytes);
                                
                                _Services.Logger.AddFrame(tmp_array, FrameKind.Receive);
                                
                                // Modem replies are parsed only after a modem connection is marked
                                // active; the whole chunk is scanned, not just complete lines.
                                if ((_ConnectType == TConnectType.ModemConnect) && (_ModemConnected > 0))
                                {
                                    CheckModemAnswer(_InBuffer, NumBytes);
                                }
                            // Signals after every received chunk, so a waiter may see only the
                            // first part of a longer reply.
                            SetReadEvent();
                            }
                        } // Handle RX
                    }
                }
            }
            catch (Exception ex)
            {
                // The pending operation is cancelled and waited on before its OVERLAPPED is freed,
                // so the OS stops writing into that memory first. An abort from InternalClose ends
                // the thread silently; any other exception is reported.
                if (_hPort != new IntPtr(-1))
                {
                    // Abort overlapped operation.
                    Win32Com.CancelIo(_hPort);
                    Win32Com.GetOverlappedResult(_hPort, ptrOVERLAPPED, out NumBytes, true);
                }
                if (ptrOVERLAPPED != IntPtr.Zero) Marshal.FreeHGlobal(ptrOVERLAPPED);
                if (ptrZero != IntPtr.Zero) Marshal.FreeHGlobal(ptrZero);
                if (!(ex is ThreadAbortException))
                    SendTextMessageToUser("IO Error [any]");
            }
        } // ReceiveThread
        #endregion

        #region Internal read event system
        private void SetReadEvent()
        {
            if (_readEvent != null)
                _readEvent.Set();
            else
                ThrowException("SetReadEvent");
        }
        
        /// <summary>
        /// Callers reset before sending so data that arrived earlier is not mistaken for a reply.
        /// </summary>
        public void ResetReadEvent()
        {
            if (_readEvent != null)
                _readEvent.Reset();
            else
                ThrowException("ResetReadEvent");
        }

        /// <summary>
        /// Locks the current thread until the _readEvent is set (when data is received) or a timeout has expired.
        /// </summary>
        /// <param name="timeout">specifies the timeout interval, in milliseconds.</param>
        /// <returns> Returns one if read event was set or zero if timeout expired.
        /// </returns>
        public int WaitForReadEvent(int timeout)
        {
            // Returns 1 when any data arrived within timeout milliseconds, otherwise 0; the event
            // is left set for the caller to reset.
            if (_readEvent == null)
                ThrowException("WaitForReadEvent");
            if (_readEvent.WaitOne(timeout, true) == false)
                return (0);
            return (1);
        }

        #endregion

        #region send_and_recieve functions
        /// <summary>
        /// Returns 1 if any data arrived within RepeatTimeout ms after the send, else 0. The event
        /// is reset before sending so only new data counts, and reset again afterwards so the next
        /// call starts clean.
        /// </summary>
        public int SimpleSendAndRecieve(byte[] OutBuffer, int PoketLength, int RepeatTimeout)
        {
            if (OutBuffer.Length < PoketLength)
                ThrowException("Runtime error! CommPortEx.SimpleSendAndRecieve.");
            ResetReadEvent();
            Send(OutBuffer, PoketLength);
            int return_value = WaitForReadEvent(RepeatTimeout);
            ResetReadEvent();
            return return_value;
        }
        /// <summary>
        /// Each char is cast to a byte, keeping only its low 8 bits; e.g. '+' becomes 0x2B.
        /// PoketLength must not exceed the array length.
        /// </summary>
        public int SimpleSendAndRecieve(char[] OutBuffer, int PoketLength, int RepeatTimeout)
        {
            byte[] ByteOutBuffer = new Byte[OutBuffer.GetLength(0)];
            for (int i = 0; i < OutBuffer.GetLength(0); i++)
                ByteOutBuffer[i] = (byte)OutBuffer[i];
            return (SimpleSendAndRecieve(ByteOutBuffer, PoketLength, RepeatTimeout));
        }
        #endregion

        #region Modem functions
        
        /// <summary>
        /// Marks the modem as disconnected, pulses DTR low for 500 ms, then sends "+++\r\n" twice,
        /// each time waiting up to 50 ms for any reply and pausing 250 ms. Whether a reply came is
        /// not checked, and the method always returns 1.
        /// </summary>
        public int SetModemCommandMode()
        {
            _ModemConnected = 0;
            DTR = false;
            Sleep(500);
            DTR = true;
            string commandline = "+++\r\n";
            char[] OutBuffer = new Char[500];
            int commandlineLength = 0;
            OutBuffer = commandline.ToCharArray();
            commandlineLength = commandline.Length;
            for (int i = 0; i < 2; i++)
            {
                SimpleSendAndRecieve(OutBuffer, commandlineLength, 50);
                Thread.Sleep(250);
            }
            return 1;
        }

        /// <summary>
        /// Builds text from the first nBytesRead bytes, skipping zero bytes, and checks the result
        /// codes in the order shown, so only the first match is acted on. Example: "\r\nNO
        /// CARRIER\r\n" skips the ERROR, BUSY and dial-tone tests and reaches the carrier branch.
        /// Each match notifies the user, returns the modem to command mode, and leaves
        /// _ModemConnected at 0.
        /// </summary>
        public void CheckModemAnswer(byte[] inBuffer, uint nBytesRead)
        {
            string text_message = "";
            for (int i = 0; i < nBytesRead; i++)
            {
                if (inBuffer[i] != 0)
                    text_message = text_message + (char)inBuffer[i];

            }
            if (text_message == "")
                return;
            if (text_message.IndexOf("ERROR") != -1)
            {
                // пришло сообщение об ошибке ERROR! Видимо модем занят, сообщаем пользователю
                SendTextMessageToUser("От модема принято сообщение об ошибке: " + text_message);
                SetModemCommandMode();
                _ModemConnected = 0;
            }
            else if (text_message.IndexOf("BUSY") != -1)
            {
                // пришло сообщение о том, что телефонная линия занята, сообщаем пользователю
                SendTextMessageToUser("Телефонная линия занята!" + " Попробуйте повторить попытку позднее!");
                SetModemCommandMode();
                _ModemConnected = 0;
            }
            else if (text_message.IndexOf("NO DIALTONE") != -1 || text_message.IndexOf("NO DIAL TONE") != -1)
            {
                // пришло сообщение об отсутствии гудка в телефонной линии, сообщаем пользователю
                SendTextMessageToUser("Нет гудка в линии!");
                SetModemCommandMode();
                _ModemConnected = 0;
            }
            else if (text_message.IndexOf("NO CARRIER") != -1)
            {
                // пришло сообщение о потере несущей, сообщаем пользователю
                SendTextMessageToUser("Произошла потеря несущей\r\nВозможно, удаленный прибор разорвал связь!");
                SetModemCommandMode();
                _ModemConnected = 0;
            }
        }

        #endregion
        #region "enums"
        /// <summary>
        /// Open casts these to bytes by declaration order: one is 0, onePointFive 1, two 2.
        /// </summary>
        internal enum StopBits { one, onePointFive, two };
        /// <summary>
        /// Likewise cast by declaration order into the DCB Parity byte, none being 0 through space
        /// being 4.
        /// </summary>
        internal enum Parity { none, odd, even, mark, space };
        #endregion // "enums"
    }
}
