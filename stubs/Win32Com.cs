// Stand-in for the outside class Win32Com (the kernel32 serial port API as plain P/Invoke declarations,
// structures and constants, as the serial port class of the driver uses them). Only the members called.
using System;
using System.Runtime.InteropServices;

public class Win32Com
{
    // CreateFile
    public const uint GENERIC_READ = 0x80000000;
    public const uint GENERIC_WRITE = 0x40000000;
    public const uint OPEN_EXISTING = 3;
    public const uint FILE_FLAG_OVERLAPPED = 0x40000000;

    public const int ERROR_IO_PENDING = 997;

    // EscapeCommFunction
    public const uint SETRTS = 3;
    public const uint CLRRTS = 4;
    public const uint SETDTR = 5;
    public const uint CLRDTR = 6;

    // SetCommMask / WaitCommEvent
    public const uint EV_RXCHAR = 0x0001;
    public const uint EV_ERR = 0x0080;

    // ClearCommError
    public const uint CE_RXOVER = 0x0001;
    public const uint CE_OVERRUN = 0x0002;
    public const uint CE_RXPARITY = 0x0004;
    public const uint CE_FRAME = 0x0008;
    public const uint CE_TXFULL = 0x0100;
    public const uint CE_IOE = 0x0400;

    [StructLayout(LayoutKind.Sequential)]
    public struct DCB
    {
        public int DCBlength;
        public int BaudRate;
        public int PackedValues;
        public short wReserved;
        public short XonLim;
        public short XoffLim;
        public byte ByteSize;
        public byte Parity;
        public byte StopBits;
        public byte XonChar;
        public byte XoffChar;
        public byte ErrorChar;
        public byte EofChar;
        public byte EvtChar;
        public short wReserved1;

        /// <summary>Sets the length and the bit fields of the structure (fBinary always on).</summary>
        public void init(bool parity, bool outCts, bool outDsr, int dtr, bool inDsr, bool txc,
            bool xOut, bool xIn, int rts)
        {
            DCBlength = 28;
            PackedValues = 0x0001;                      // fBinary
            if (parity) PackedValues |= 0x0002;         // fParity
            if (outCts) PackedValues |= 0x0004;         // fOutxCtsFlow
            if (outDsr) PackedValues |= 0x0008;         // fOutxDsrFlow
            PackedValues |= (dtr & 0x0003) << 4;        // fDtrControl
            if (inDsr) PackedValues |= 0x0040;          // fDsrSensitivity
            if (txc) PackedValues |= 0x0080;            // fTXContinueOnXoff
            if (xOut) PackedValues |= 0x0100;           // fOutX
            if (xIn) PackedValues |= 0x0200;            // fInX
            PackedValues |= (rts & 0x0003) << 12;       // fRtsControl
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct COMMTIMEOUTS
    {
        public uint ReadIntervalTimeout;
        public uint ReadTotalTimeoutMultiplier;
        public uint ReadTotalTimeoutConstant;
        public uint WriteTotalTimeoutMultiplier;
        public uint WriteTotalTimeoutConstant;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct COMSTAT
    {
        public uint Flags;
        public uint cbInQue;
        public uint cbOutQue;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct OVERLAPPED
    {
        public UIntPtr Internal;
        public UIntPtr InternalHigh;
        public uint Offset;
        public uint OffsetHigh;
        public IntPtr hEvent;
    }

    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    public static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
        IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool CloseHandle(IntPtr hObject);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool SetCommState(IntPtr hFile, [In] ref DCB lpDCB);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool SetCommTimeouts(IntPtr hFile, [In] ref COMMTIMEOUTS lpCommTimeouts);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool SetCommMask(IntPtr hFile, uint dwEvtMask);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool WaitCommEvent(IntPtr hFile, IntPtr lpEvtMask, IntPtr lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool EscapeCommFunction(IntPtr hFile, uint dwFunc);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool ClearCommError(IntPtr hFile, out uint lpErrors, IntPtr lpStat);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool ClearCommError(IntPtr hFile, out uint lpErrors, out COMSTAT cs);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer, uint nNumberOfBytesToRead,
        out uint nNumberOfBytesRead, IntPtr lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool WriteFile(IntPtr fFile, byte[] lpBuffer, uint nNumberOfBytesToWrite,
        out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool GetOverlappedResult(IntPtr hFile, IntPtr lpOverlapped,
        out uint nNumberOfBytesTransferred, bool bWait);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern bool CancelIo(IntPtr hFile);
}
