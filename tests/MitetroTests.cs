using System;
using System.Collections.Generic;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using Torleria.OPC.Server;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// A Mitetro SK-2-04 controller over TCP, through DriverFactory -> MainDriver -> SK204Device ->
    /// MultyDevicesReader, against a stand-in controller on 127.0.0.1 (TcpDeviceStub with Sk204Answers).
    /// A model without its own CheckReg being refused is DriverTests.Reader_RefusesDeviceWithoutItsOwnCheckReg (SK321).
    /// </summary>
    public class MitetroTests
    {
        const int NetAddress = 1;   // DriverOptions.Connection

        [Fact]
        public void Sk204OverTcp_ConnectsCurrentValueReachesItemAndKeyCodeIsWritten()
        {
            DriverServices services = new DriverServices();
            Sk204Answers sk = new Sk204Answers();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = sk.Answer;
                IDriver driver = DriverTests.CreateDriver(services);
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                ItemCallback tpv = new ItemCallback();
                device.AddChild(DriverOptions.WithInterval("AllVariables.Current.Params.Tpv", TimeSpan.FromMilliseconds(200)), tpv);
                IRuntimeElement keyCode = (IRuntimeElement)device.AddChild(new DriverOptions("AllVariables.Current.Display.KeyCode"), new ItemCallback());
                try
                {
                    driver.Start();

                    // Current value from the full record, found through the analog sensor tunes.
                    OpcValue v = tpv.WaitValue(x => x.Quality == OpcQuality.Good, 15000);
                    Assert.NotNull(v);
                    Assert.Equal(85.5, Convert.ToDouble(v.Value), 3);

                    // Connect read the version (structure of 14 bytes at 14) and the descriptor table
                    // (12-byte entries from 16000, address low byte first).
                    byte[][] frames = dev.Frames;
                    Assert.Equal(TcpDeviceStub.WithCrc(NetAddress, 3, 14, 0, 0, 7), frames[0]);
                    Assert.Equal(TcpDeviceStub.WithCrc(NetAddress, 3, 0x80, 0x3E, 0, 6), frames[1]);
                    Assert.Equal(TcpDeviceStub.WithCrc(NetAddress, 3, 0x81, 0x3E, 0, (byte)(6 * Math.Min(21, sk.Descriptors))), frames[2]);

                    // Key "3": one 2-byte key code structure (code 4) at its address, value high byte first.
                    WriteAnswer answer = new WriteAnswer();
                    keyCode.Write(3, answer);
                    byte[] write = dev.WaitFrame(f => f[1] == 0x10, 10000);
                    Assert.Equal(TcpDeviceStub.WithCrc(NetAddress, 0x10, 0xB8, 0x0B, 0, 1, 2, 0, 3), write);
                    Assert.Equal(0, answer.Wait(10000));

                    // A key code outside 0..10 is refused without a frame.
                    WriteAnswer refused = new WriteAnswer();
                    keyCode.Write(11, refused);
                    Assert.Equal(unchecked((int)0xC0040006), refused.Wait(10000));
                    Assert.Single(Array.FindAll(dev.Frames, f => f[1] == 0x10));
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        [Theory]
        [InlineData(12, 50, "не является контроллером СК-204")]
        [InlineData(13, 48, "с версией ПО не менее 3.1")]
        public void Sk204Connect_RefusesOtherControllerOrOlderSoftware(byte type, byte software, string message)
        {
            DriverServices services = new DriverServices();
            Sk204Answers sk = new Sk204Answers { Type = type, Software = software };
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = sk.Answer;
                IDriver driver = DriverTests.CreateDriver(services);
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                try
                {
                    driver.Start();
                    Assert.True(services.WaitMessage(message, 10000));
                    // the descriptor table is not asked for
                    Assert.DoesNotContain(dev.Frames, f => f[2] == 0x80 && f[3] == 0x3E);
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        // A DA client subscribes, then leaves: the engine's timer hands each new period to the item
        // (IRuntimeElement.OnChange), and the controller is still polled at the item's own interval.
        [Fact]
        public void Sk204_SubscribingThenUnsubscribing_KeepsThePolling()
        {
            Sk204Answers sk = new Sk204Answers();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = sk.Answer;
                IDriver driver = DriverTests.CreateDriver(new DriverServices());
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                ItemCallback tpv = new ItemCallback();
                IRuntimeElement item = (IRuntimeElement)device.AddChild(DriverOptions.WithInterval("AllVariables.Current.Params.Tpv", TimeSpan.FromMilliseconds(200)), tpv);
                Func<int> recordReads = () => Array.FindAll(dev.Frames, f => f[2] == 0xD0 && f[3] == 0x07).Length;   // address 2000
                try
                {
                    driver.Start();
                    Assert.NotNull(tpv.WaitValue(x => x.Quality == OpcQuality.Good, 15000));
                    tpv.SubscribePeriod = TimeSpan.FromMilliseconds(400);
                    item.OnChange();
                    tpv.SubscribePeriod = TimeSpan.Zero;
                    item.OnChange();

                    int reads = recordReads();
                    Assert.True(SpinWait.SpinUntil(() => recordReads() > reads + 1, 10000));
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        // A system state byte past the state texts reads as an unknown state, not an error on every tick.
        [Fact]
        public void Sk204_SystemStatePastTheTexts_ReadsAsUnknown()
        {
            Sk204Answers sk = new Sk204Answers();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                // state byte 35 at offset 32 of the full record (address 2000)
                dev.Responder = f => { byte[] r = sk.Answer(f); if (f[2] == 0xD0 && f[3] == 0x07) r[3 + 32] = 35; return r; };
                IDriver driver = DriverTests.CreateDriver(new DriverServices());
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                ItemCallback state = new ItemCallback();
                device.AddChild(DriverOptions.WithInterval("AllVariables.Current.SystemSost.str", TimeSpan.FromMilliseconds(200)), state);
                try
                {
                    driver.Start();
                    Assert.NotNull(state.WaitValue(x => "Неизвестное состояние!".Equals(x.Value), 15000));
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        /// <summary>
        /// A stand-in SK-2-04 with software 3.2 (non-standard framing): a structure is addressed by its
        /// base address plus its index, as the controller's descriptor table says.
        /// </summary>
        public class Sk204Answers
        {
            public const int KeyCodeAddress = 3000;
            readonly List<Table> _tables = new List<Table>();
            readonly List<byte> _descriptors = new List<byte>();

            class Table
            {
                public int Base, Size, Count;
                public byte[] Data;
            }

            public int Descriptors { get { return _descriptors.Count / 12; } }

            public byte Type = 13;          // MITETRO204
            public byte Software = 50;      // 3.2

            public Sk204Answers()
            {
                // code, size, count, base address, data
                Describe(20, 30, 1, 1000, Bytes(30, 0, 0));                 // analog sensor: temperature, TpW
                Describe(13, 54, 0, 1100, null);
                Describe(25, 8, 0, 1200, null);
                Describe(17, 12, 0, 1300, null);
                Describe(19, 2, 0, 1400, null);
                Describe(14, 16, 0, 1500, null);
                Describe(15, 2, 0, 1600, null);
                Describe(16, 66, 0, 1700, null);
                Describe(31, 6, 0, 1800, null);
                // the full record (33) and the structures it holds, in their order
                Describe(6, 4, 1, 0, null);
                Describe(7, 15, 1, 0, null);
                foreach (byte code in new byte[] { 8, 35, 37, 5, 36 })
                    Describe(code, 2, 1, 0, null);
                Describe(9, 36, 1, 0, null);
                foreach (byte code in new byte[] { 10, 34 })
                    Describe(code, 2, 1, 0, null);
                Describe(32, 35, 1, 0, null);
                Describe(38, 2, 1, 0, null);
                byte[] record = new byte[78];
                record[0] = 0x07; record[1] = 0xEA; record[2] = 12; record[3] = 13;  // 2026-12-13
                byte[] tpv = BitConverter.GetBytes(85.5f);
                Array.Reverse(tpv);
                Array.Copy(tpv, 0, record, 7, 4);
                Describe(33, 78, 1, 2000, record);
                Describe(4, 2, 1, KeyCodeAddress, null);
            }

            static byte[] Bytes(int size, params byte[] first)
            {
                byte[] b = new byte[size];
                Array.Copy(first, b, first.Length);
                return b;
            }

            void Describe(byte code, int size, int count, int address, byte[] data)
            {
                _descriptors.AddRange(new byte[] { code, 0, 0, (byte)(size >> 8), (byte)size, (byte)(size >> 8), (byte)size,
                    (byte)(address >> 8), (byte)address, (byte)((address + count) >> 8), (byte)(address + count), 2 });
                if (data != null)
                    _tables.Add(new Table { Base = address, Size = size, Count = count, Data = data });
            }

            /// <summary>TcpDeviceStub.Responder: reads of the version, the descriptor table and the tables.</summary>
            public byte[] Answer(byte[] f)
            {
                if (f[1] != 3)
                    return null;
                int address = f[2] | (f[3] << 8);
                int length = ((f[4] << 8) | f[5]) * 2;
                byte[] data = new byte[length];
                if (address == 14)
                {
                    data[0] = Type;
                    data[12] = 1;
                    data[13] = Software;
                }
                else
                {
                    List<Table> tables = new List<Table>(_tables);
                    tables.Add(new Table { Base = 16000, Size = 12, Count = Descriptors + 1, Data = DescriptorTable() });
                    Table t = tables.Find(x => address >= x.Base && address < x.Base + x.Count);
                    if (t == null)
                        return new byte[] { f[0], 0x83, 4 };
                    int from = (address - t.Base) * t.Size;
                    Array.Copy(t.Data, from, data, 0, Math.Min(length, t.Data.Length - from));
                }
                byte[] reply = new byte[3 + length];
                reply[0] = f[0];
                reply[1] = 3;
                reply[2] = (byte)length;
                Array.Copy(data, 0, reply, 3, length);
                return reply;
            }

            byte[] DescriptorTable()
            {
                // entry 0 describes the table itself
                byte[] table = new byte[12 + _descriptors.Count];
                int n = Descriptors + 1;
                new byte[] { 0, 0, 0, 0, 12, 0, 12, 0x3E, 0x80, (byte)((16000 + n) >> 8), (byte)(16000 + n), 2 }.CopyTo(table, 0);
                _descriptors.CopyTo(table, 12);
                return table;
            }
        }

        // A key code written as another number type (a client's VT_R8) is refused, and the controller
        // is still served: the next key code is written.
        [Fact]
        public void Sk204_KeyCodeOfAnotherType_IsRefusedAndTheNextOneWritten()
        {
            Sk204Answers sk = new Sk204Answers();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = sk.Answer;
                IDriver driver = DriverTests.CreateDriver(new DriverServices());
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                ItemCallback tpv = new ItemCallback();
                device.AddChild(DriverOptions.WithInterval("AllVariables.Current.Params.Tpv", TimeSpan.FromMilliseconds(200)), tpv);
                IRuntimeElement keyCode = (IRuntimeElement)device.AddChild(new DriverOptions("AllVariables.Current.Display.KeyCode"), new ItemCallback());
                try
                {
                    driver.Start();
                    Assert.NotNull(tpv.WaitValue(x => x.Quality == OpcQuality.Good, 15000));

                    WriteAnswer refused = new WriteAnswer();
                    keyCode.Write(3.0, refused);
                    Assert.Equal(unchecked((int)0xC0040006), refused.Wait(10000));
                    int frames = dev.Frames.Length;     // the refusal is done once the next poll goes out
                    Assert.True(SpinWait.SpinUntil(() => dev.Frames.Length > frames, 10000));

                    WriteAnswer answer = new WriteAnswer();
                    keyCode.Write(3, answer);
                    Assert.Equal(0, answer.Wait(10000));
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        // The controller has one analog sensor, so the P9 sensor flag has no parameter and is out of service.
        [Fact]
        public void Sk204_PressureFlagWithoutParameter_IsOutOfService()
        {
            Sk204Answers sk = new Sk204Answers();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = sk.Answer;
                IDriver driver = DriverTests.CreateDriver(new DriverServices());
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK204Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                ItemCallback p9 = new ItemCallback();
                device.AddChild(DriverOptions.WithInterval("AllVariables.Current.AvarPredSit.P9_Ns", TimeSpan.FromMilliseconds(200)), p9);
                try
                {
                    driver.Start();
                    OpcValue v = p9.WaitValue(x => x.Quality != (OpcQuality.BAD | OpcQuality.NOT_CONNECTED), 15000);
                    Assert.NotNull(v);
                    Assert.Equal(OpcQuality.BAD | OpcQuality.OUT_OF_SERVICE, v.Quality);
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

    }
}
