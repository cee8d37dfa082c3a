// Stand-in device for the driver tests: a TCP listener on
// 127.0.0.1 that answers the driver's Modbus-RTU-style frames (CRC16 0xA001, low byte first)
// from a register table that the test fills.
//
// Use:
//   using (var dev = new TcpDeviceStub())            // listens on 127.0.0.1:dev.Port
//   {
//       dev.SetRegisters(0x0100, 1, 2, 3);             // 16-bit registers, sent high byte first
//       dev.SetBytes(0x0200, new byte[] { ... });      // raw bytes laid on registers from 0x0200
//       ... point the device's "IPAddress" at "127.0.0.1", "IPPort" at dev.Port,
//           "ConnectType" at "IP network (TCP)" ...
//       byte[] f = dev.WaitFrame(fr => fr[1] == 0x10, 5000);   // a frame the driver sent
//   }
// Standard answers (frame = [address][function][...][crc lo][crc hi]):
//   3 / 4  read:  register = bytes 2-3, count = bytes 4-5 (high byte first),
//                 reply [a][f][count*2][data][crc];
//   6      write one register: stored, frame echoed;
//   16     write registers: register, count, byte count, data: stored, reply [a][16][reg][count][crc];
//   other  exception reply [a][f|0x80][1][crc].
// Frames with a bad CRC get no answer. Responder, when set, is asked first: it gets the whole
// frame and returns the reply without CRC (the stub appends it), or null for the standard answer.
// BadCrc, when set, spoils the CRC of every reply.
namespace MasterOpc.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    public sealed class TcpDeviceStub : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _acceptThread;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly Dictionary<int, ushort> _registers = new Dictionary<int, ushort>();
        private readonly List<byte[]> _frames = new List<byte[]>();
        private volatile bool _stopped;

        /// <summary>TCP connections accepted so far.</summary>
        public int Connections
        {
            get { lock (_clients) return _clients.Count; }
        }

        /// <summary>Port on 127.0.0.1 the device listens on.</summary>
        public int Port { get; private set; }

        /// <summary>Asked first with each good frame: reply without CRC, or null for the standard answer.</summary>
        public Func<byte[], byte[]> Responder { get; set; }

        public bool BadCrc { get; set; }

        public TcpDeviceStub()
        {
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "TcpDeviceStub" };
            _acceptThread.Start();
        }

        public void SetRegisters(int register, params ushort[] values)
        {
            lock (_registers)
                for (int i = 0; i < values.Length; i++)
                    _registers[register + i] = values[i];
        }

        /// <summary>Lays bytes on registers from register on, two bytes a register, high byte first.</summary>
        public void SetBytes(int register, byte[] bytes)
        {
            lock (_registers)
                for (int i = 0; i < bytes.Length; i += 2)
                    _registers[register + i / 2] = (ushort)((bytes[i] << 8) | (i + 1 < bytes.Length ? bytes[i + 1] : 0));
        }

        public ushort GetRegister(int register)
        {
            lock (_registers)
            {
                ushort v;
                return _registers.TryGetValue(register, out v) ? v : (ushort)0;
            }
        }

        /// <summary>Frames received so far (good CRC or not), oldest first.</summary>
        public byte[][] Frames
        {
            get { lock (_frames) return _frames.ToArray(); }
        }

        /// <summary>The first received frame that matches, waiting up to timeoutMs; null if none came.</summary>
        public byte[] WaitFrame(Func<byte[], bool> match, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                foreach (byte[] f in Frames)
                    if (match(f))
                        return f;
                Thread.Sleep(20);
            }
            while (DateTime.Now < end);
            return null;
        }

        /// <summary>CRC16, initial 0xFFFF, reflected polynomial 0xA001.</summary>
        public static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>body followed by its CRC, low byte first.</summary>
        public static byte[] WithCrc(params byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            Array.Copy(body, frame, body.Length);
            ushort crc = Crc16(body, body.Length);
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        private void AcceptLoop()
        {
            try
            {
                while (!_stopped)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "TcpDeviceStub client" }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[1024];
                while (!_stopped)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n <= 0)
                        return;
                    byte[] frame = new byte[n];
                    Array.Copy(buffer, frame, n);
                    lock (_frames) _frames.Add(frame);

                    if (n < 4 || Crc16(frame, n - 2) != (ushort)(frame[n - 2] | (frame[n - 1] << 8)))
                        continue;

                    byte[] reply = null;
                    Func<byte[], byte[]> responder = Responder;
                    if (responder != null)
                        reply = responder(frame);
                    if (reply == null)
                        reply = Answer(frame);
                    byte[] outFrame = WithCrc(reply);
                    if (BadCrc)
                        outFrame[outFrame.Length - 1] ^= 0xFF;
                    stream.Write(outFrame, 0, outFrame.Length);
                }
            }
            catch (Exception)
            {
                // connection closed
            }
        }

        private byte[] Answer(byte[] f)
        {
            byte address = f[0], function = f[1];
            int length = f.Length - 2;
            if ((function == 3 || function == 4) && length >= 6)
            {
                int register = (f[2] << 8) | f[3];
                int count = (f[4] << 8) | f[5];
                byte[] reply = new byte[3 + count * 2];
                reply[0] = address;
                reply[1] = function;
                reply[2] = (byte)(count * 2);
                for (int i = 0; i < count; i++)
                {
                    ushort v = GetRegister(register + i);
                    reply[3 + i * 2] = (byte)(v >> 8);
                    reply[4 + i * 2] = (byte)v;
                }
                return reply;
            }
            if (function == 6 && length >= 6)
            {
                SetRegisters((f[2] << 8) | f[3], (ushort)((f[4] << 8) | f[5]));
                byte[] echo = new byte[6];
                Array.Copy(f, echo, 6);
                return echo;
            }
            if (function == 16 && length >= 7)
            {
                int register = (f[2] << 8) | f[3];
                byte[] data = new byte[Math.Min(f[6], length - 7)];
                Array.Copy(f, 7, data, 0, data.Length);
                SetBytes(register, data);
                return new byte[] { address, function, f[2], f[3], f[4], f[5] };
            }
            return new byte[] { address, (byte)(function | 0x80), 1 };
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
            lock (_clients)
                foreach (TcpClient c in _clients)
                    c.Close();
        }
    }
}
