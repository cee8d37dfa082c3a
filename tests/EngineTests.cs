using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using FenlaVio.Opc.Hard;
using FenlaVio.OpcServer;
using MasterOpc.Configurator;
using MasterOpc.Engine;
using MasterOpc.Processing;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// The engine: the Core made as CoreLocker makes it, its project
    /// tree from the driver's description (run through AddGroups.xsl), the licence checks of
    /// Processing, and DA/HDA items served from a driver joined as Processing joins it.
    /// The driver factory is named by DriverConfigType in tests/App.config, as the service's
    /// MasterOpcService.exe.config names the real one.
    /// </summary>
    [Collection("Core")]
    public class EngineTests : IDisposable
    {
        const string DescriptionXml = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
<Config displayName=""Тестовый драйвер"">
  <Element kind=""TestDevice"" category=""GroupDevice"" displayName=""Прибор"">
    <Element kind=""Value"" category=""DriverItem"" displayName=""Значение"" />
  </Element>
  <Category name="""" displayName=""Карта переменных""><ChildCategory name=""GroupDevice"" /><ChildCategory name=""Group"" /><ChildCategory name=""DriverItem"" /></Category>
  <Category name=""DriverItem"" displayName=""Переменная""></Category>
  <Category name=""Group"" displayName=""Группа""><ChildCategory name=""Group"" /><ChildCategory name=""DriverItem"" /></Category>
  <Category name=""GroupDevice"" displayName=""Прибор""><ChildCategory name=""Group"" /><ChildCategory name=""DriverItem"" /></Category>
</Config>";

        const string ItemName = "Прибор.Группа.Значение";

        readonly CoreLocker locker = new CoreLocker(false, "EngineTests");
        readonly string dir = Path.Combine(Path.GetTempPath(), "enginetests_" + Guid.NewGuid().ToString("N"));

        Core Core { get { return (Core)locker.Core; } }

        public EngineTests()
        {
            Directory.CreateDirectory(dir);
            Core.Schemer.New();
        }

        public void Dispose()
        {
            locker.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Device, a toolkit group in it, an item in the group: as the editor adds them.</summary>
        ISchemeElement BuildTree()
        {
            ISchemeElement root = (ISchemeElement)Core.Schemer.Root;
            ISchemeElement device = Add(root, root.Data.Description.FindChildDescription("GroupDevice", "TestDevice"));
            IElementDescription groupDesc = device.Data.Description.InsertableOwnChildDescriptions
                .First(d => d.Kind.StartsWith("MasterOpcToolkitGroup"));
            ISchemeElement group = Add(device, groupDesc);
            Add(group, group.Data.Description.FindChildDescription("DriverItem", "Value"));
            return root;
        }

        /// <summary>The driver created, joined to the tree and started as Processing.StartDriver does behind the key check.</summary>
        internal static TestDriver StartDriver(Core core)
        {
            IDriver driver = core.DriverFactory.CreateDriver();
            Hashtable dynamicItems;
            Hashtable items = DriverStructurer.BuildDriverItems(core.Processing.Root, driver, core.Processing.ProcessingItems, out dynamicItems);
            driver.Start();
            core.Processing.DriverItems.Table = items;
            core.Processing.DynamicDriverItems.Table = dynamicItems;
            return (TestDriver)driver;
        }

        static ISchemeElement Add(ISchemeElement parent, IElementDescription desc)
        {
            ISchemeElement e = new SchemeElement(desc);
            Assert.True(parent.TreeElement.ChildElements.Add(e) >= 0);
            return e;
        }

        // The Core made as CoreLocker makes it reads the driver's description through
        // AddGroups.xsl; the root offers the device kind and a toolkit group, the device a group.
        [Fact]
        public void CoreFromLockerBuildsProjectTreeFromDriverDescription()
        {
            Assert.Equal("Тестовый драйвер", Core.DriverInfo.DriverName);
            ISchemeElement root = (ISchemeElement)Core.Schemer.Root;
            string[] rootKinds = root.Data.Description.InsertableOwnChildDescriptions.Select(d => d.Kind).ToArray();
            Assert.Equal(new[] { "TestDevice", "MasterOpcToolkitGroup" }, rootKinds);

            BuildTree();
            Assert.Equal("Значение", SchemeElementHlp.GetChildByFullName(Core.Root, ItemName).TreeElement.NameInTree);
        }

        // The group stands inside the device in the saved project, so on loading its kind
        // must lead to the device's child descriptions, or the item in it is lost.
        [Fact]
        public void ItemInToolkitGroupSurvivesSaveAndLoad()
        {
            BuildTree();
            string file = Path.Combine(dir, "project.m_opc");
            Core.Schemer.Save(file);
            Core.Schemer.New();
            Assert.Empty(((ISchemeElement)Core.Schemer.Root).TreeElement.ChildElements);

            Core.Schemer.Load(file);
            Assert.Equal(file, Core.Schemer.FileName);
            Assert.NotNull(SchemeElementHlp.GetChildByFullName(Core.Root, ItemName));
        }

        // A driver without the build's [DriverLabel] is refused (run mode without the key: GuiTests).
        [Fact]
        public void NewDriverIsRefusedWithoutLabel()
        {
            Assert.Null(Core.Processing.NewDriver());
            Assert.Contains(Core.Logger.GetNewMessages(-1), m => m.Message.Contains("Драйвер не подходит для данного сервера"));
        }

        // Without a running driver an item answers reads with Bad quality.
        [Fact]
        public void ItemWithoutDriverReadsBad()
        {
            BuildTree();
            IProcessingItem pi = locker.Core.DaProcessing.RegisterItem(new OpcItem(ItemName));
            Reading r = new Reading();
            pi.Read(r);
            Assert.Equal(OpcQuality.Bad, r.Value.Quality);
        }

        // Behind the key check, the driver is created and joined to the tree as
        // Processing.StartDriver does; the item in the toolkit group goes to the device's driver
        // element. DA: read, write and advise; HDA: raw read.
        [Fact]
        public void DaAndHdaItemsGetValuesFromDriver()
        {
            BuildTree();
            TestDriver driver = StartDriver(Core);

            TestElement value = driver.Elements.Single(e => e.Kind == "Value");
            Assert.Equal("TestDevice", value.Parent.Kind);

            OpcItem item = new OpcItem(ItemName);
            IProcessingItem pi = locker.Core.DaProcessing.RegisterItem(item);
            Reading r = new Reading();
            pi.Read(r);
            Assert.Equal(42.5, r.Value.Value);
            Assert.Equal(OpcQuality.Good, r.Value.Quality);

            Writing w = new Writing();
            pi.Write(7, w);
            Assert.Equal(0, w.Error);
            Assert.Equal(7, value.Value);

            value.Callback.OnData(new OpcValue(8.5, OpcQuality.Good, DateTime.Now));
            DateTime until = DateTime.Now.AddSeconds(5);
            while (item.Values.Count == 0 && DateTime.Now < until)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal(8.5, item.Values.Single().Value);

            IHdaProcessingItem hpi = Core.HdaProcessing.RegisterItem(new HdaClient(ItemName));
            HdaReading hr = new HdaReading();
            DateTime start = new DateTime(2020, 1, 1), end = new DateTime(2020, 1, 2);
            hpi.ReadRaw(start, end, false, 0, hr);
            Assert.Equal(0, hr.Result);
            Assert.Equal(new[] { start, end }, hr.Values.TimeStamps);
            Assert.Equal(new object[] { 1.0, 2.0 }, (object[])hr.Values.Values);
            AttributeReading ar = new AttributeReading();
            hpi.ReadAttribute(start, end, (int)OpcHdaAttributeId.OPCHDA_TAG, ar);
            Assert.Equal(new object[] { true }, ar.Attribute.Values);

            pi.Unregister(item);
            hpi.Unregister();
            driver.Stop();
            driver.Dispose();
        }

        #region Driver named by tests/App.config, and the OPC side's callers

        public class DriverFactory : IDriverFactory, IDescriptionGenerator
        {
            public IServices Services { get; set; }
            public IDescriptionGenerator CreateGenerator() { return this; }
            public IDriver CreateDriver() { return new TestDriver(); }
            public string Description { get { return DescriptionXml; } }
        }

        public class TestElement : IDriverElement, IRuntimeElement, IHistoricRuntimeElement
        {
            public TestElement(TestDriver driver, TestElement parent, string kind, IItemCallback callback)
            {
                Driver = driver ?? (TestDriver)this; Parent = parent; Kind = kind; Callback = callback;
            }
            public readonly TestDriver Driver;
            public readonly TestElement Parent;
            public readonly string Kind;
            public readonly IItemCallback Callback;
            public object Value = 42.5;

            public IDriverElement AddChild(IElementOptions options, IItemCallback callback)
            {
                TestElement e = new TestElement(Driver, this, options.Kind, callback);
                Driver.Elements.Add(e);
                return e;
            }
            public void RemoveChild(IDriverElement element) { }
            public void Read(IReadAnswer reading) { reading.OnRead(new OpcValue(Value, OpcQuality.Good, DateTime.Now)); }
            public void Write(object value, IWriteAnswer writing) { Value = value; writing.OnWrite(0); }
            public void OnChange() { }
            public void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer answer)
            {
                answer.OnRead(new[] { new OpcValue(1.0, OpcQuality.Good, startTime), new OpcValue(2.0, OpcQuality.Good, endTime) });
            }
            public IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer answer) { return null; }
        }

        public class TestDriver : TestElement, IDriver
        {
            public TestDriver() : base(null, null, "Driver", null) { }
            public readonly List<TestElement> Elements = new List<TestElement>();
            public void Start() { }
            public void Stop() { }
            public void Dispose() { }
        }

        class OpcItem : IOpcItem
        {
            public OpcItem(string name) { this.name = name; }
            readonly string name;
            public readonly List<OpcValue> Values = new List<OpcValue>();
            public string GetFullName() { return name; }
            public void OnData(OpcValue value) { Values.Add(value); }
            public TimeSpan SubscribePeriod { get { return TimeSpan.Zero; } }
        }

        class Reading : IReading
        {
            public OpcValue Value;
            public void OnRead(OpcValue value) { Value = value; }
        }

        class Writing : IWriting
        {
            public int Error = -1;
            public void OnWrite(int error) { Error = error; }
        }

        class HdaClient : IHdaClientItem
        {
            public HdaClient(string id) { Id = id; }
            public string Id { get; private set; }
        }

        class HdaReading : IHdaReading
        {
            public OpcHdaValues Values;
            public int Result = -1;
            public void OnRead(OpcHdaValues values, int result) { Values = values; Result = result; }
        }

        class AttributeReading : IHdaAttributeReading
        {
            public OpcHdaAttribute Attribute;
            public void OnReadAttribute(OpcHdaAttribute attribute) { Attribute = attribute; }
        }

        #endregion
    }
}
