using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using Torleria.OPC.Server;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// The driver core: DriverFactory -> MainDriver -> devices -> MultyDevicesReader,
    /// with a stand-in TCP device on 127.0.0.1 (TcpDeviceStub).
    /// The small classes below (DriverServices, DriverOptions, ItemCallback) stand where Processing's
    /// adapters stand; other driver tests may use them.
    /// </summary>
    public class DriverTests
    {
        // The driver as Processing creates it, behind the key check.
        internal static IDriver CreateDriver(DriverServices services)
        {
            DriverFactory factory = new DriverFactory();
            factory.Services = services;
            return factory.CreateDriver();
        }

        // The Vkt5 connect reads: firmware version 7 (byte 4), then the 60-byte system configuration.
        static byte[] Vkt5Answer(byte[] frame)
        {
            if (frame[1] == 3 && frame[2] == 14)
                return new byte[] { frame[0], 3, 2, 0, 7 };
            if (frame[1] == 3 && frame[2] == 10)
            {
                byte[] reply = new byte[3 + 60];
                reply[0] = frame[0];
                reply[1] = 3;
                reply[2] = 60;
                return reply;
            }
            return null;
        }

        [Fact]
        public void DevicesOnOneAddress_ShareOneReaderAndConnection()
        {
            DriverServices services = new DriverServices();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                dev.Responder = Vkt5Answer;
                IDriver driver = CreateDriver(services);
                for (int address = 1; address <= 2; address++)
                {
                    IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindVkt5), new ItemCallback());
                    device.AddChild(DriverOptions.Connection(dev.Port, address), new ItemCallback());
                }
                try
                {
                    driver.Start();
                    Assert.NotNull(dev.WaitFrame(f => f[0] == 1, 10000));
                    Assert.NotNull(dev.WaitFrame(f => f[0] == 2, 10000));
                    Assert.Equal(1, dev.Connections);
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        // Every element of the shipped Config files that the driver has a device class for is accepted
        // by that device, as Processing adds the tree (groups, then their items).
        [Theory]
        [InlineData("Config_Vkt5.xml")]
        [InlineData("Config_Vkg2.xml")]
        [InlineData("Config_SK204.xml")]
        [InlineData("Config_SK321.xml")]
        [InlineData("Config_SK313.xml")]
        [InlineData("Config_SK224.xml")]
        [InlineData("Config_SK124.xml")]
        public void ConfigFile_EveryElementIsAcceptedByItsDevice(string file)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml("<Config>" + System.IO.File.ReadAllText(path) + "</Config>");
            System.Xml.XmlElement deviceElement = (System.Xml.XmlElement)doc.DocumentElement.SelectSingleNode("Element");
            IDriver driver = CreateDriver(new DriverServices());
            IDriverElement device = driver.AddChild(new DriverOptions(deviceElement.GetAttribute("kind")), new ItemCallback());
            AddElements(device, deviceElement);
            driver.Dispose();
        }

        static void AddElements(IDriverElement parent, System.Xml.XmlElement parentElement)
        {
            foreach (System.Xml.XmlElement e in parentElement.SelectNodes("Element"))
            {
                string kind = e.GetAttribute("kind");
                DriverOptions options = kind == "Connection" ? DriverOptions.Connection(0)
                    : e.GetAttribute("category") == "Group" ? new DriverOptions(kind)
                    : DriverOptions.WithInterval(kind, TimeSpan.FromSeconds(5));
                AddElements(parent.AddChild(options, new ItemCallback()), e);
            }
        }

        [Fact]
        public void Reader_RefusesDeviceWithoutItsOwnCheckReg()
        {
            DriverServices services = new DriverServices();
            using (TcpDeviceStub dev = new TcpDeviceStub())
            {
                IDriver driver = CreateDriver(services);
                IDriverElement device = driver.AddChild(new DriverOptions(KindDevices.KindSK321Device), new ItemCallback());
                device.AddChild(DriverOptions.Connection(dev.Port), new ItemCallback());
                try
                {
                    driver.Start();
                    Assert.True(services.WaitMessage("Не выполнена регистрация драйвера!", 10000));
                    Thread.Sleep(500);
                    Assert.Empty(dev.Frames);
                    Assert.Equal(0, dev.Connections);
                }
                finally
                {
                    driver.Stop();
                    driver.Dispose();
                }
            }
        }

        [Fact]
        public void Start_RefusesDeviceWithoutConnectionItem()
        {
            DriverServices services = new DriverServices();
            IDriver driver = CreateDriver(services);
            driver.AddChild(new DriverOptions(KindDevices.KindVkt5), new ItemCallback());
            Exception ex = Assert.ThrowsAny<Exception>(() => driver.Start());
            Assert.Contains("Канал связи", ex.Message);
            driver.Dispose();
        }

        [Theory]
        [InlineData("02:00:00", "06:00:00", new[] { "02:00:00", "08:00:00", "14:00:00", "20:00:00" })]
        [InlineData("22:00:00", "08:00:00", new[] { "22:00:00", "06:00:00", "14:00:00" })]
        [InlineData("03:30:00", "00:00:00", new[] { "03:30:00" })]
        public void ModemSchedule_SlotsOfOneDayFromCallTimeAndPeriod(string callTime, string callPeriod, string[] slots)
        {
            DateArray4ReglamentArray schedule =
                MultyDevicesReader.CreateDateArray4Reglament(TimeSpan.Parse(callTime), TimeSpan.Parse(callPeriod));

            Assert.Equal(slots.Length, schedule.GetCount());
            for (int i = 0; i < slots.Length; i++)
            {
                Assert.Equal(TimeSpan.Parse(slots[i]), schedule.GetAt(i)._date);
                Assert.True(schedule.GetAt(i)._isUnknown);   // not dialled yet
            }
        }
    }

    /// <summary>Services with a logger that keeps the messages and frames.</summary>
    public class DriverServices : IServices, ILogging
    {
        readonly List<string> _messages = new List<string>();

        public ILogging Logger { get { return this; } }

        public void AddMessage(string message)
        {
            lock (_messages) _messages.Add(message);
        }

        public void AddFrame(byte[] frame, FrameKind kind)
        {
        }

        public bool IsEnableLogging(object loggingCategory)
        {
            return true;
        }

        public string[] Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        public bool WaitMessage(string text, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                if (Array.Exists(Messages, m => m.Contains(text)))
                    return true;
                Thread.Sleep(20);
            }
            while (DateTime.Now < end);
            return false;
        }
    }

    /// <summary>Element options as Processing hands them: a kind and typed property values.</summary>
    public class DriverOptions : IElementOptions, IPropertyCollection
    {
        readonly string _kind;
        readonly ArrayList _properties = new ArrayList();

        public DriverOptions(string kind, params object[] namesAndValues)
        {
            _kind = kind;
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                _properties.Add(new Prop((string)namesAndValues[i], namesAndValues[i + 1]));
        }

        /// <summary>An item with a subscribe interval.</summary>
        public static DriverOptions WithInterval(string kind, TimeSpan interval)
        {
            return new DriverOptions(kind, "Interval", interval);
        }

        /// <summary>The "Connection" item of a device on the stand-in device at 127.0.0.1:port.</summary>
        public static DriverOptions Connection(int port, int netAddress = 1)
        {
            return new DriverOptions("Connection",
                "ConnectType", "IP network (TCP)", "CommPort", "COM1", "BaudRate", 9600,
                "ModemInitStr", "ATZ", "DialMode", "Тональный", "PhoneNumber", "",
                "NetAddress", netAddress, "RadioModemAddress", 1, "ConnectTimeout", 15,
                "IPAddress", "127.0.0.1", "IPPort", port, "HardwareTimeout", 0,
                "CallTime", TimeSpan.Zero, "EnableCallInterval", TimeSpan.Zero, "CallPeriod", TimeSpan.Zero,
                "CallTryCnt", 5, "Interval", TimeSpan.FromMilliseconds(200));
        }

        public string Kind { get { return _kind; } }
        public IPropertyCollection Properties { get { return this; } }
        public IDriverElementCollection References { get { return null; } }

        public IProperty this[int index] { get { return (IProperty)_properties[index]; } }
        public IProperty this[string name] { get { return Find(name); } }

        public IProperty Find(string name)
        {
            foreach (IProperty p in _properties)
                if (p.Name == name)
                    return p;
            return null;
        }

        public int Count { get { return _properties.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return _properties; } }
        public void CopyTo(Array array, int index) { _properties.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return _properties.GetEnumerator(); }

        class Prop : IProperty
        {
            public Prop(string name, object value) { Name = name; Value = value; }
            public string Name { get; private set; }
            public object Value { get; private set; }
        }
    }

    /// <summary>Keeps the answer of a write.</summary>
    public class WriteAnswer : IWriteAnswer
    {
        readonly ManualResetEvent _done = new ManualResetEvent(false);
        int _error = int.MinValue;

        public void OnWrite(int error)
        {
            _error = error;
            _done.Set();
        }

        public int Wait(int timeoutMs)
        {
            Assert.True(_done.WaitOne(timeoutMs), "no write answer");
            return _error;
        }
    }

    /// <summary>Item callback that keeps the values it is given.</summary>
    public class ItemCallback : IItemCallback
    {
        readonly List<OpcValue> _values = new List<OpcValue>();

        public void OnData(OpcValue[] values)
        {
            lock (_values) _values.AddRange(values);
        }

        public void OnData(OpcValue value)
        {
            lock (_values) _values.Add(value);
        }

        /// <summary>The engine's subscription period (zero: no client subscribed).</summary>
        public TimeSpan SubscribePeriod { get; set; }

        public OpcValue[] Values
        {
            get { lock (_values) return _values.ToArray(); }
        }

        public OpcValue WaitValue(Predicate<OpcValue> match, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            do
            {
                OpcValue v = Array.Find(Values, match);
                if (v != null)
                    return v;
                Thread.Sleep(20);
            }
            while (DateTime.Now < end);
            return null;
        }
    }
}
