using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using Torleria.OPC.Server;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// The Vkt5 heat meter and the Vkg2 gas corrector polled over TCP, created as
    /// Processing creates the driver (DriverTests.CreateDriver, AddChild, Start), against a stand-in
    /// device on 127.0.0.1 (TcpDeviceStub) that answers the meters' frames from the tables below.
    /// </summary>
    public class MeterTests
    {
        const int Timeout = 20000;

        // The last whole hour of the archive; the archive holds the two days before it.
        static readonly DateTime ArchEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, 0, 0).AddHours(-1);

        [Fact]
        public void Vkt5_ConnectsAndServesCurrentValuesArchiveAndDisplayKey()
        {
            using (Meter m = new Meter(KindDevices.KindVkt5, new Vkt5Answers()))
            {
                ItemCallback t = new ItemCallback();
                m.Item("AllVariables.Current.Pipes.Pipe1.T.Value", t, TimeSpan.FromMilliseconds(200));
                IDriverElement archive = m.Item("AllVariables.ArchiveHour.Pipes.Pipe1.T.Value", new ItemCallback(), TimeSpan.Zero);
                IDriverElement key = m.Item("AllVariables.Current.Display.KeyCode", new ItemCallback(), TimeSpan.Zero);
                m.Start();

                // current value from the device's pipe table
                OpcValue v = t.WaitValue(x => x.Quality == OpcQuality.Good, Timeout);
                Assert.NotNull(v);
                Assert.Equal(21.5, Convert.ToDouble(v.Value), 3);

                // history read: one record per hour, as the device keeps them
                OpcValue[] records = HistoryRead(archive, ArchEnd.AddHours(-2), ArchEnd);
                Assert.Equal(3, records.Length);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(OpcQuality.Good, records[i].Quality);
                    Assert.Equal(ArchEnd.AddHours(i - 2).Hour + 0.5, Convert.ToDouble(records[i].Value), 3);
                    Assert.Equal(ArchEnd.AddHours(i - 2).ToUniversalTime(), records[i].Time);
                }

                // a key code of another number type is refused, and the meter is still served
                WriteAnswer w = new WriteAnswer();
                ((IRuntimeElement)key).Write(3.0, w);
                Assert.NotEqual(0, w.Wait(Timeout));
                int frames = m.Dev.Frames.Length;
                Assert.True(SpinWait.SpinUntil(() => m.Dev.Frames.Length > frames, Timeout));

                // display key: the key code write frame, then the display is read again
                w = new WriteAnswer();
                ((IRuntimeElement)key).Write(3, w);
                Assert.Equal(0, w.Wait(Timeout));
                Assert.Equal(TcpDeviceStub.WithCrc(1, 16, 13, 0, 0, 1, 1, 3), m.Dev.WaitFrame(f => f[1] == 16 && f[2] == 13, Timeout));
            }
        }

        [Theory]
        [InlineData(KindDevices.KindVkt5, "AllVariables.ArchiveHour.Pipes.Pipe1.T.Value")]
        [InlineData(KindDevices.KindVkg2, "AllVariables.ArchiveHour.Pipes.Pipe1.Values.T")]
        public void ArchiveHourTheDeviceHasNoDataFor_GivesBadQuality(string meter, string kind)
        {
            Answers answers = meter == KindDevices.KindVkt5 ? (Answers)new Vkt5Answers() : new Vkg2Answers();
            answers.NoDataAt = ArchEnd.AddHours(-1);       // error reply 2 "no data for the date"
            using (Meter m = new Meter(meter, answers))
            {
                IDriverElement archive = m.Item(kind, new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();

                OpcValue[] records = HistoryRead(archive, ArchEnd.AddHours(-2), ArchEnd);
                Assert.Equal(3, records.Length);
                Assert.Equal(OpcQuality.Good, records[0].Quality);
                Assert.NotEqual(OpcQuality.Good, records[1].Quality);
                Assert.Equal(OpcQuality.Good, records[2].Quality);
            }
        }

        [Fact]
        public void Vkg2_ConnectsAndServesCurrentValuesArchiveDisplayKeyAndServiceWriteAfterPassword()
        {
            using (Meter m = new Meter(KindDevices.KindVkg2, new Vkg2Answers()))
            {
                ItemCallback t = new ItemCallback();
                m.Item("AllVariables.Current.Pipes.Pipe1.Values.T", t, TimeSpan.FromMilliseconds(200));
                IDriverElement archive = m.Item("AllVariables.ArchiveHour.Pipes.Pipe1.Values.T", new ItemCallback(), TimeSpan.Zero);
                IDriverElement key = m.Item("AllVariables.Display.KeyCode", new ItemCallback(), TimeSpan.Zero);
                IDriverElement password = m.Item("AllVariables.Service.Password", new ItemCallback(), TimeSpan.Zero);
                IDriverElement co2 = m.Item("AllVariables.Service.GasParams.XCO2", new ItemCallback(), TimeSpan.Zero);
                m.Start();

                OpcValue v = t.WaitValue(x => x.Quality == OpcQuality.Good, Timeout);
                Assert.NotNull(v);
                Assert.Equal(21.5, Convert.ToDouble(v.Value), 3);

                OpcValue[] records = HistoryRead(archive, ArchEnd.AddHours(-2), ArchEnd);
                Assert.Equal(3, records.Length);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(OpcQuality.Good, records[i].Quality);
                    Assert.Equal(ArchEnd.AddHours(i - 2).Hour + 0.5, Convert.ToDouble(records[i].Value), 3);
                }

                WriteAnswer w = new WriteAnswer();
                ((IRuntimeElement)key).Write(2, w);
                Assert.Equal(0, w.Wait(Timeout));
                Assert.Equal(TcpDeviceStub.WithCrc(1, 16, 0x0D, 0, 0, 1, 1, 2), m.Dev.WaitFrame(f => f[1] == 16 && f[2] == 0x0D, Timeout));

                // service write: the password goes to the device first, then the gas parameters
                w = new WriteAnswer();
                ((IRuntimeElement)password).Write("123456", w);
                Assert.Equal(0, w.Wait(Timeout));
                w = new WriteAnswer();
                ((IRuntimeElement)co2).Write(1.25, w);
                Assert.Equal(0, w.Wait(Timeout));
                List<byte[]> writes = Frames(m.Dev, f => f[1] == 16 && (f[2] == 0x19 || f[2] == 0x1B));
                Assert.Equal(2, writes.Count);
                Assert.Equal(0x19, writes[0][2]);
                Assert.Equal("123456\0\0\0\0\0\0", Encoding.ASCII.GetString(writes[0], 7, 12));
                Assert.Equal(0x1B, writes[1][2]);
                Assert.Equal(1.25f, BigEndianSingle(writes[1], 7));
            }
        }

        [Fact]
        public void Vkg2_GasParametersRefusedByTheDevice_GiveBadQualityAndNoWrite()
        {
            Vkg2Answers answers = new Vkg2Answers();
            answers.RefuseGasParams = true;
            using (Meter m = new Meter(KindDevices.KindVkg2, answers))
            {
                ItemCallback co2Values = new ItemCallback();
                IDriverElement co2 = m.Item("AllVariables.Service.GasParams.XCO2", co2Values, TimeSpan.Zero);
                m.Start();
                m.WaitConnected();

                ReadAnswer r = new ReadAnswer();
                ((IRuntimeElement)co2).Read(r);
                OpcValue v = r.Wait(Timeout);
                Assert.NotNull(v);
                Assert.NotEqual(OpcQuality.Good, v.Quality);

                WriteAnswer w = new WriteAnswer();
                ((IRuntimeElement)co2).Write(1.25, w);
                Assert.NotEqual(0, w.Wait(Timeout));
                Assert.Empty(Frames(m.Dev, f => f[1] == 16 && f[2] == 0x1B));
            }
        }

        // Bad CRC over IP: logged as over the serial port, and the last answer is not served again as Good.
        [Fact]
        public void Vkt5_ReplyWithBadCrc_IsLoggedAndNotTakenAsGood()
        {
            using (Meter m = new Meter(KindDevices.KindVkt5, new Vkt5Answers()))
            {
                ItemCallback t = new ItemCallback();
                m.Item("AllVariables.Current.Pipes.Pipe1.T.Value", t, TimeSpan.FromMilliseconds(200));
                m.Start();
                Assert.NotNull(t.WaitValue(x => x.Quality == OpcQuality.Good, Timeout));

                m.Dev.BadCrc = true;
                Assert.True(m.Services.WaitMessage("Не совпала контрольная сумма!", Timeout));
                Assert.NotNull(t.WaitValue(x => x.Quality != OpcQuality.Good, Timeout));
            }
        }

        // After Cancel of an HDA advise, new archive records are not pushed to it.
        [Fact]
        public void Vkt5_CancelledArchiveAdvise_GetsNoNewRecords()
        {
            Vkt5Answers answers = new Vkt5Answers();
            using (Meter m = new Meter(KindDevices.KindVkt5, answers))
            {
                IDriverElement archive = m.Item("AllVariables.ArchiveHour.Pipes.Pipe1.T.Value", new ItemCallback(), TimeSpan.Zero);
                IDriverElement end = m.Item("AllVariables.Common.ArchEnd", new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();
                HistoryAnswer h = new HistoryAnswer();
                IHistoricAdvising advising = ((IHistoricRuntimeElement)archive).Advise(ArchEnd.AddHours(-1).ToUniversalTime(), h);
                Assert.NotNull(h.Wait(Timeout));
                Thread.Sleep(1000);

                advising.Cancel();
                int reads = h.Reads;
                answers.End = ArchEnd.AddHours(1);        // a new record; a read of the archive end sees it
                ReadAnswer r = new ReadAnswer();
                ((IRuntimeElement)end).Read(r);
                Assert.Equal(answers.End, r.Wait(Timeout).Value);
                Thread.Sleep(2000);
                Assert.Equal(reads, h.Reads);
            }
        }

        // A direct read of a setting, for which no frame is needed, is answered.
        [Fact]
        public void Vkg2_DirectReadOfSetting_IsAnswered()
        {
            using (Meter m = new Meter(KindDevices.KindVkg2, new Vkg2Answers()))
            {
                IDriverElement repHour = m.Item("AllVariables.Config.Common.RepHour", new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();
                ReadAnswer r = new ReadAnswer();
                ((IRuntimeElement)repHour).Read(r);
                OpcValue v = r.Wait(Timeout);
                Assert.NotNull(v);
                Assert.Equal(23, Convert.ToInt32(v.Value));
            }
        }

        static OpcValue[] HistoryRead(IDriverElement item, DateTime start, DateTime end)
        {
            HistoryAnswer h = new HistoryAnswer();
            ((IHistoricRuntimeElement)item).Read(start.ToUniversalTime(), end.ToUniversalTime(), h);
            OpcValue[] values = h.Wait(Timeout);
            Assert.NotNull(values);
            return values;
        }

        static List<byte[]> Frames(TcpDeviceStub dev, Predicate<byte[]> match)
        {
            return new List<byte[]>(Array.FindAll(dev.Frames, match));
        }

        static float BigEndianSingle(byte[] b, int offset)
        {
            byte[] v = { b[offset + 3], b[offset + 2], b[offset + 1], b[offset] };
            return BitConverter.ToSingle(v, 0);
        }

        /// <summary>A driver with one meter on the stand-in device, its connection and items.</summary>
        sealed class Meter : IDisposable
        {
            public readonly TcpDeviceStub Dev = new TcpDeviceStub();
            public readonly DriverServices Services = new DriverServices();
            readonly IDriver _driver;
            readonly IDriverElement _group;
            readonly ItemCallback _connection = new ItemCallback();

            public Meter(string kind, Answers answers)
            {
                Dev.Responder = answers.Answer;
                _driver = DriverTests.CreateDriver(Services);
                IDriverElement device = _driver.AddChild(new DriverOptions(kind), new ItemCallback());
                device.AddChild(DriverOptions.Connection(Dev.Port), _connection);
                _group = device.AddChild(new DriverOptions("AllVariables"), new ItemCallback());
            }

            public IDriverElement Item(string kind, ItemCallback callback, TimeSpan interval)
            {
                DriverOptions options = interval == TimeSpan.Zero ? new DriverOptions(kind) : DriverOptions.WithInterval(kind, interval);
                return _group.AddChild(options, callback);
            }

            public void Start()
            {
                _driver.Start();
            }

            public void WaitConnected()
            {
                Assert.NotNull(_connection.WaitValue(x => x.Quality == OpcQuality.Good && Convert.ToInt32(x.Value) == 1, Timeout));
            }

            public void Dispose()
            {
                _driver.Stop();
                _driver.Dispose();
                Dev.Dispose();
            }
        }

        /// <summary>Answers of a stand-in meter; null leaves a frame to the stub's standard answer.</summary>
        abstract class Answers
        {
            DateTime _date;                 // archive date the driver wrote last

            public DateTime? NoDataAt;      // archive date the device has no data for

            public byte[] Answer(byte[] f)
            {
                if (f[1] == 16 && f[2] == 0x0B)
                {
                    _date = new DateTime(Word(f, 7), Word(f, 9), Word(f, 11), Word(f, 13), 0, 0);
                    if (_date == NoDataAt)
                        return new byte[] { f[0], 16 | 0x80, 2 };
                    return null;
                }
                if (f[1] != 3 && f[1] != 4)
                    return null;
                byte[] data = Read(f[2] & 0x3F, (f[2] & 0x40) != 0 || f[1] == 4, _date);
                if (data == null)
                    return new byte[] { f[0], (byte)(f[1] | 0x80), 7 };
                byte[] reply = new byte[3 + data.Length];
                reply[0] = f[0];
                reply[1] = f[1];
                reply[2] = (byte)data.Length;
                Array.Copy(data, 0, reply, 3, data.Length);
                return reply;
            }

            /// <summary>Data of a read of the given block; archive reads answer for the written date.</summary>
            protected abstract byte[] Read(int block, bool archive, DateTime date);

            static int Word(byte[] f, int i)
            {
                return (f[i] << 8) | f[i + 1];
            }

            protected static void PutDate(List<byte> data, DateTime d, int fifth)
            {
                foreach (int w in new[] { d.Year, d.Month, d.Day, d.Hour, fifth })
                {
                    data.Add((byte)(w >> 8));
                    data.Add((byte)w);
                }
            }

            protected static void PutFloat(List<byte> data, float value)
            {
                byte[] b = BitConverter.GetBytes(value);
                Array.Reverse(b);
                data.AddRange(b);
            }

            protected static void PutDouble(List<byte> data, double value)
            {
                byte[] b = BitConverter.GetBytes(value);
                Array.Reverse(b);
                data.AddRange(b);
            }

            protected static byte[] Display(string text)
            {
                byte[] d = new byte[33];
                Encoding.ASCII.GetBytes(text).CopyTo(d, 0);
                return d;
            }

            /// <summary>Pipe 1 temperature field: 21.5 now, hour + 0.5 in the archive.</summary>
            protected static float PipeValue(bool archive, DateTime date)
            {
                return archive ? date.Hour + 0.5f : 21.5f;
            }
        }

        /// <summary>Vkt5 blocks: version 14, configuration 10, archive range 20, clock 11, pipes 1, display 12.</summary>
        sealed class Vkt5Answers : Answers
        {
            public DateTime End = ArchEnd;      // the archive's last record

            protected override byte[] Read(int block, bool archive, DateTime date)
            {
                List<byte> data = new List<byte>();
                switch (block)
                {
                    case 14:
                        return new byte[] { 0, 7 };     // firmware 7
                    case 10:
                        data.AddRange(new byte[] { 1, 0, 1, 1, 0, 0, 1 });   // pipe 1 on heat input 1, P, T and Q measured
                        data.AddRange(new byte[7 * 7 + 4]);
                        return data.ToArray();
                    case 20:
                        PutDate(data, ArchEnd.AddDays(-2), 0);
                        PutDate(data, End, 0);
                        PutDate(data, ArchEnd.AddDays(-2), 0);
                        return data.ToArray();
                    case 11:
                        PutDate(data, DateTime.Now, DateTime.Now.Minute);
                        return data.ToArray();
                    case 1:
                        for (int pipe = 0; pipe < 8; pipe++)
                        {
                            PutFloat(data, pipe == 0 ? PipeValue(archive, date) : 0);
                            PutFloat(data, 0);
                            PutDouble(data, 0);
                        }
                        return data.ToArray();
                    case 12:
                        return Display("MENU");
                }
                return null;
            }
        }

        /// <summary>Vkg2 blocks: version 0x0E, configuration 0x0A, archive range 0x18, clock 0x0B,
        /// gas parameters 0x1B, limiters 0x1A, pipes 0x01, display 0x0C.</summary>
        sealed class Vkg2Answers : Answers
        {
            public bool RefuseGasParams;
            public DateTime End = ArchEnd;      // the archive's last record

            protected override byte[] Read(int block, bool archive, DateTime date)
            {
                List<byte> data = new List<byte>();
                switch (block)
                {
                    case 0x0E:
                        return new byte[] { 0, 2 };
                    case 0x0A:
                        data.AddRange(new byte[] { 0, 0, 1, 2, 0, 0 });    // pipe 1: G SU1L, P absolute, T 100P
                        data.AddRange(new byte[] { 0, 10, 0, 10, 0, 0 });  // pipes 2, 3 not measured
                        data.AddRange(new byte[] { 0, 10, 0, 10, 0, 0 });
                        data.AddRange(new byte[8 + 1 + 4]);
                        data.Add(23);                                      // report hour
                        return data.ToArray();
                    case 0x18:
                        for (int pipe = 0; pipe < 3; pipe++)
                            PutDate(data, ArchEnd.AddDays(-2), 0);
                        PutDate(data, End, 0);
                        return data.ToArray();
                    case 0x0B:
                        PutDate(data, DateTime.Now, DateTime.Now.Minute);
                        return data.ToArray();
                    case 0x1B:
                        if (RefuseGasParams)
                            return null;
                        for (int i = 0; i < 4; i++)
                            PutFloat(data, 0.5f);
                        return data.ToArray();
                    case 0x1A:
                        return new byte[5 * 16];
                    case 0x01:
                        for (int i = 0; i < 3; i++)
                            PutFloat(data, 0);                             // treaty values
                        for (int pipe = 0; pipe < 3; pipe++)
                            for (int i = 0; i < 9; i++)
                            {
                                if (i == 4 || i == 5)
                                    PutDouble(data, 0);
                                else
                                    PutFloat(data, pipe == 0 && i == 0 ? PipeValue(archive, date) : 0);
                            }
                        return data.ToArray();
                    case 0x0C:
                        return Display("MENU");
                }
                return null;
            }
        }


        sealed class ReadAnswer : IReadAnswer
        {
            readonly ManualResetEvent _done = new ManualResetEvent(false);
            OpcValue _value;

            public void OnRead(int error)
            {
                _done.Set();
            }

            public void OnRead(OpcValue value)
            {
                _value = value;
                _done.Set();
            }

            public OpcValue Wait(int timeoutMs)
            {
                _done.WaitOne(timeoutMs);
                return _value;
            }
        }

        sealed class HistoryAnswer : IHistorianReadAnswer, IHistoricAdviseAnswer
        {
            readonly ManualResetEvent _done = new ManualResetEvent(false);
            OpcValue[] _values;
            public int Reads;

            public void OnRead(int error)
            {
                _done.Set();
            }

            public void OnRead(OpcValue[] values)
            {
                _values = values;
                Reads++;
                _done.Set();
            }

            public void OnRead(OpcValue[] values, bool isInsufficient)
            {
                OnRead(values);
            }

            public OpcValue[] Wait(int timeoutMs)
            {
                _done.WaitOne(timeoutMs);
                return _values;
            }
        }

        // A daily archive advise gets the record of each new report hour (23), not only of the first one.
        [Fact]
        public void Vkg2_DailyArchiveAdvise_GetsTheNextDaysRecord()
        {
            Vkg2Answers answers = new Vkg2Answers();
            answers.End = ArchEnd.Date.AddHours(-1);
            using (Meter m = new Meter(KindDevices.KindVkg2, answers))
            {
                IDriverElement archive = m.Item("AllVariables.ArchiveDaily.Pipes.Pipe1.Values.T", new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();
                HistoryAnswer h = new HistoryAnswer();
                ((IHistoricRuntimeElement)archive).Advise(answers.End.ToUniversalTime(), h);
                Assert.NotNull(h.Wait(Timeout));
                Thread.Sleep(1000);

                // the next day's record; the driver reads the archive range again at once instead of in a minute
                int reads = h.Reads;
                answers.End = answers.End.AddDays(1);
                object dev = archive.GetType().GetField("_device").GetValue(archive);
                dev.GetType().GetField("_lastArchRangeTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dev, DateTime.MinValue);
                for (int i = 0; i < 100 && h.Reads == reads; i++)
                    Thread.Sleep(100);
                OpcValue[] records = h.Wait(0);
                Assert.Equal(reads + 1, h.Reads);
                Assert.Single(records);
                Assert.Equal(answers.End.ToUniversalTime(), records[0].Time);
                Assert.Equal(23.5, Convert.ToDouble(records[0].Value), 3);
            }
        }

        // Two direct reads of one item before the first is done: both are answered.
        [Fact]
        public void Vkt5_TwoDirectReadsAtOnce_AreBothAnswered()
        {
            using (Meter m = new Meter(KindDevices.KindVkt5, new Vkt5Answers()))
            {
                IDriverElement t = m.Item("AllVariables.Current.Pipes.Pipe1.T.Value", new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();
                ReadAnswer r1 = new ReadAnswer(), r2 = new ReadAnswer();
                ((IRuntimeElement)t).Read(r1);
                ((IRuntimeElement)t).Read(r2);
                Assert.NotNull(r2.Wait(Timeout));
                Assert.NotNull(r1.Wait(Timeout));
            }
        }

        // A daily archive advise gets the next day when the archive end moves from 23:00 to 23:00 a day later.
        [Fact]
        public void Vkt5_DailyArchiveAdvise_GetsTheNextDay()
        {
            Vkt5Answers answers = new Vkt5Answers();
            answers.End = ArchEnd.Date.AddHours(-1);          // yesterday 23:00
            using (Meter m = new Meter(KindDevices.KindVkt5, answers))
            {
                IDriverElement archive = m.Item("AllVariables.ArchiveDaily.Pipes.Pipe1.T.Value", new ItemCallback(), TimeSpan.Zero);
                IDriverElement end = m.Item("AllVariables.Common.ArchEnd", new ItemCallback(), TimeSpan.Zero);
                m.Start();
                m.WaitConnected();
                HistoryAnswer h = new HistoryAnswer();
                ((IHistoricRuntimeElement)archive).Advise(answers.End.ToUniversalTime(), h);
                Assert.NotNull(h.Wait(Timeout));
                Thread.Sleep(1000);

                int reads = h.Reads;
                answers.End = answers.End.AddDays(1);
                ReadAnswer r = new ReadAnswer();
                ((IRuntimeElement)end).Read(r);
                Assert.Equal(answers.End, r.Wait(Timeout).Value);
                for (int i = 0; i < 50 && h.Reads == reads; i++)
                    Thread.Sleep(200);
                Assert.Equal(reads + 1, h.Reads);
            }
        }
    }
}
