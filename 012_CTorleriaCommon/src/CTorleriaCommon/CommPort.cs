using System;
using System.Runtime.InteropServices;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using Globals;

namespace CTorleriaCommon
{
    /// <summary>
    /// Передача в порт и модемные команды CCommPort (как в Torleria.OPC.Server.CommPort).
    /// </summary>
    public partial class CCommPort
    {
        const int ERROR_IO_PENDING = 997;

        /// <summary>
        /// Передает PoketLength байт в порт и ждет окончания записи.
        /// </summary>
        unsafe void Send(byte* pOutBuffer, int PoketLength)
        {
            if (!CheckPort())
                CGlobals.ThrowFunction("Последовательный порт не готов!", m_pServices);

            byte[] ar = new byte[PoketLength];
            Marshal.Copy((IntPtr)pOutBuffer, ar, 0, PoketLength);
            if (m_pServices != null)
                m_pServices.Logger.AddFrame(ar, FrameKind.Send);

            uint written = 0;
            if (Kernel32.WriteFile(m_pCommHandles->hComFile, pOutBuffer, (uint)PoketLength, &written, &m_pCommHandles->woverlap) != 0)
                return;
            if (Kernel32.GetLastError() != ERROR_IO_PENDING)
                CGlobals.ThrowFunction("Send failed", m_pServices);
            if (Kernel32.GetOverlappedResult(m_pCommHandles->hComFile, &m_pCommHandles->woverlap, &written, 1) == 0)
                CGlobals.ThrowFunction("Send failed", m_pServices);
        }

        /// <summary>
        /// Переводит модем в командный режим: DTR сбрасывается на 500 мс, затем дважды "+++".
        /// </summary>
        unsafe int SetModemCommandMode()
        {
            m_ModemConnected = 0;
            ToggleDtr(false);
            Kernel32.Sleep(500);
            ToggleDtr(true);
            byte[] commandline = System.Text.Encoding.ASCII.GetBytes("+++\r\n");
            fixed (byte* p = commandline)
            {
                for (int i = 0; i < 2; i++)
                {
                    SimpleSendAndRecieve(p, commandline.Length, 50);
                    Kernel32.Sleep(250);
                }
            }
            return 1;
        }

        /// <summary>
        /// Сбрасывает ошибку порта
        /// </summary>
        unsafe void MyClearCommError()
        {
            if (!CheckPort())
                return;
            uint errors = 0;
            Kernel32.ClearCommError(m_pCommHandles->hComFile, &errors, null);
        }
    }

    /// <summary>
    /// Функции kernel32 и освобождение памяти, которыми пользуется CCommPort.
    /// </summary>
    static unsafe class Kernel32
    {
        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        public static extern int CloseHandle(int hObject);

        [DllImport("kernel32.dll", EntryPoint = "CancelIo", SetLastError = true)]
        public static extern int CancelIo(int hFile);

        [DllImport("kernel32.dll", EntryPoint = "EscapeCommFunction", SetLastError = true)]
        public static extern int EscapeCommFunction(int hFile, uint dwFunc);

        [DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
        public static extern int WriteFile(int hFile, byte* lpBuffer, uint nNumberOfBytesToWrite, uint* lpNumberOfBytesWritten, OVERLAPPED* lpOverlapped);

        [DllImport("kernel32.dll", EntryPoint = "GetOverlappedResult", SetLastError = true)]
        public static extern int GetOverlappedResult(int hFile, OVERLAPPED* lpOverlapped, uint* lpNumberOfBytesTransferred, int bWait);

        [DllImport("kernel32.dll", EntryPoint = "ClearCommError", SetLastError = true)]
        public static extern int ClearCommError(int hFile, uint* lpErrors, void* lpStat);

        public static uint GetLastError()
        {
            return (uint)Marshal.GetLastWin32Error();
        }

        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Освобождает блок m_pCommHandles
        /// </summary>
        public static void delete(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }
}
