using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using AlvaVio.MasterOpc.Common;
using FenlaVio.Library.GUI;
using MasterOpc.Configurator;
using MasterOpc.Configurator.GUI;
using MasterOpc.Engine;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// The project tree is built from a description, edited through the design editor
    /// the main form uses, and written to and read from project, library and export files as the
    /// Schemer and the main form do.
    /// </summary>
    public class ConfiguratorTests : IDisposable
    {
        // A small description in the schema RootDescription reads, with the category names of the
        // driver's description.
        const string DescriptionXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Config>
  <Category name="""" displayName=""Карта переменных""><ChildCategory name=""GroupDevice""/><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Category name=""DriverItem"" displayName=""Переменная""/>
  <Category name=""Group"" displayName=""Группа""><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Category name=""GroupDevice"" displayName=""ВКТ-5""><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Type name=""Address"" valueType=""System.Int32""><Interval min=""1"" max=""247""/></Type>
  <Element category=""GroupDevice"" kind=""DeviceVkt5"" displayName=""ВКТ-5"">
    <Property name=""NetAddress"" displayName=""Сетевой адрес прибора"" typeref=""Address"" defaultValue=""1""/>
    <Element category=""Group"" kind=""Current"" displayName=""Текущие"">
      <Element category=""DriverItem"" kind=""T1"" displayName=""T1""/>
    </Element>
  </Element>
</Config>";

        class RootContainer : IRootContainer
        {
            public ISchemeElement Root { get; set; }
        }

        // What the map dialog (SelectItemsFromTreeDialog) hands on for a checked node.
        class MapNode : ISelectedTreeNode
        {
            public MapNode(ITreeElement tag, params ISelectedTreeNode[] childs) { Tag = tag; SelectedChilds = childs; }
            public object Tag { get; private set; }
            public ISelectedTreeNode[] SelectedChilds { get; private set; }
        }

        readonly string dir = Path.Combine(Path.GetTempPath(), "cfgtests_" + Guid.NewGuid().ToString("N"));
        readonly RootDescription description = SaveLoadPersist.LoadConfigFromString(DescriptionXml);
        readonly RootContainer container = new RootContainer();
        ArrayList selection = new ArrayList();
        readonly DesignSchemeEditor editor;

        public ConfiguratorTests()
        {
            Directory.CreateDirectory(dir);
            // As Schemer.New does: an empty scheme from the root description.
            container.Root = new SchemeElement(description, null);
            editor = new DesignSchemeEditor(container,
                () => selection.Count > 0 ? (ISchemeElement)selection[0] : null,
                () => selection);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        void Select(params ISchemeElement[] elements)
        {
            selection = new ArrayList(elements);
        }

        ISchemeElement Root { get { return container.Root; } }

        static ISchemeElement Child(ISchemeElement parent, int index)
        {
            return parent.TreeElement.ChildElements[index];
        }

        static string[] Names(ISchemeElement parent)
        {
            ArrayList names = new ArrayList();
            foreach (ISchemeElement child in parent.TreeElement.ChildElements)
                names.Add(child.TreeElement.NameInTree);
            return (string[])names.ToArray(typeof(string));
        }

        // The device is added as the tree's "add" menu does it, the group and item from the map.
        ISchemeElement AddDevice()
        {
            Select(Root);
            foreach (DesignSchemeEditor.AddElementMenuItem item in editor.MenuItems)
            {
                if (item.Name == "ВКТ-5")
                {
                    Assert.True(item.IsEnabled);
                    item.Execute();
                }
            }
            ISchemeElement device = Child(Root, Root.TreeElement.ChildElements.Count - 1);

            Select(device);
            Assert.True(editor.IsActionExecuteable(ActionKinds.InsertCardItems));
            ITreeElement group = new DescriptionTreeElement(device.Data.Description).ChildElements[0];
            editor.ExecuteAction(ActionKinds.InsertCardItems,
                new ISelectedTreeNode[] { new MapNode(group, new MapNode(group.ChildElements[0])) });
            return device;
        }

        static Property NetAddress(ISchemeElement device)
        {
            return (Property)new PropertyCollectionAdapter(device.Data.Properties)["NetAddress"];
        }

        // The driver's own description, as its description tool makes it from the Config_*.xml files.
        static readonly RootDescription Shipped = SaveLoadPersist.LoadConfigFromString(
            new Torleria.OPC.Server.DescriptionGenerator(AppDomain.CurrentDomain.BaseDirectory).Description);

        static SchemeElement ShippedItem(string device, string kind)
        {
            IElementDescription d = Shipped.FindChildDescription("GroupDevice", device);
            while (d.Kind != kind)
                d = Array.Find(d.ChildDescriptions, c => c.Kind == kind || kind.StartsWith(c.Kind + "."));
            return new SchemeElement(d);
        }

        static PropertyDescriptor GridRow(ISchemeElement element, string name)
        {
            return new SchemeElementConverter().GetProperties(null, element, new Attribute[0])[name];
        }

        // An item is served in the type its driver item takes (not in the grid), so a
        // value written in that type reaches the driver item without a cast error.
        [Fact]
        public void ShippedItems_HaveTheValueTypeOfTheirDriverItem()
        {
            Assert.Equal(typeof(int), ShippedItem("SK204Device", "AllVariables.Current.Display.KeyCode").SchemerItem.OpcProperties.ValueType);
            SchemeElement canDisconnect = ShippedItem("DeviceVkt5", "CanDisconnect");
            Type type = canDisconnect.SchemerItem.OpcProperties.ValueType;
            Assert.Equal(typeof(bool), type);
            Assert.Null(GridRow(canDisconnect, "ValueType"));

            IDriver driver = DriverTests.CreateDriver(new DriverServices());
            IDriverElement device = driver.AddChild(new DriverOptions("DeviceVkt5"), new ItemCallback());
            IRuntimeElement item = (IRuntimeElement)device.AddChild(new DriverOptions("CanDisconnect"), new ItemCallback());
            WriteAnswer answer = new WriteAnswer();
            item.Write(Convert.ChangeType(1, type), answer);   // a client's value as the OPC side hands it on
            Assert.Equal(0, answer.Wait(1000));
            driver.Dispose();
        }

        // The meters' items offer the unit setting their parsers read: СИ (the default) or МКС.
        [Theory]
        [InlineData("DeviceVkt5", "AllVariables.ArchiveHour.Pipes.Pipe1.P.Value")]
        [InlineData("DeviceVkg2", "AllVariables.Current.Pipes.Pipe1.Values.Pabs")]
        public void MeterItems_OfferTheUnitSetting(string device, string kind)
        {
            SchemeElement item = ShippedItem(device, kind);
            PropertyDescriptor unit = GridRow(item, "UnitType");
            Assert.Equal("СИ", unit.GetValue(item));
            Assert.Equal(new object[] { "СИ", "МКС" }, unit.Converter.GetStandardValues(null).Cast<object>());
        }

        // A synchronizer made without a root container shows only the empty root node.
        [Fact]
        public void TreeSynchronizerWithoutRootContainer_ShowsAnEmptyRootNode()
        {
            using (System.Windows.Forms.TreeView view = new System.Windows.Forms.TreeView())
            {
                new SchemeTreeSynchronizer(view).UpdateTree();
                Assert.Equal(1, view.Nodes.Count);
                Assert.Equal(0, view.Nodes[0].Nodes.Count);
            }
        }

        [Fact]
        public void EditTree_AddFromMenuAndMap_CopyPasteDuplicateCutRemoveSort()
        {
            ISchemeElement device = AddDevice();
            Assert.Equal(new[] { "ВКТ-5" }, Names(Root));
            Assert.Equal(new[] { "Текущие" }, Names(device));
            Assert.Equal(new[] { "T1" }, Names(Child(device, 0)));
            Assert.Same(device, Child(device, 0).TreeElement.Parent);

            // Copy and paste under the same device: the copy gets a name of its own.
            Select(Child(device, 0));
            editor.ExecuteAction(ActionKinds.Copy);
            Select(device);
            editor.ExecuteAction(ActionKinds.Paste);
            Assert.Equal(new[] { "Текущие", "Текущие1" }, Names(device));
            Assert.Equal(new[] { "T1" }, Names(Child(device, 1)));

            // A group in the buffer is no child of an item: paste is refused there.
            Select(Child(Child(device, 0), 0));
            Assert.False(editor.IsActionExecuteable(ActionKinds.Paste));
            editor.ExecuteAction(ActionKinds.Paste);
            Assert.Equal(0, Child(Child(device, 0), 0).TreeElement.ChildElements.Count);

            // The root has no parent: no copy, cut, remove or duplicate of it.
            Select(Root);
            Assert.False(editor.IsActionExecuteable(ActionKinds.Duplicate));

            // Duplicate the device twice with its subtree, cut the last copy and paste it back.
            Select(device);
            editor.ExecuteAction(ActionKinds.Duplicate, 2);
            Assert.Equal(new[] { "ВКТ-5", "ВКТ-51", "ВКТ-52" }, Names(Root));
            Assert.Equal(2, Child(Root, 2).TreeElement.ChildElements.Count);
            Assert.NotEqual(device.Data.Id, Child(Root, 2).Data.Id);

            Select(Child(Root, 2));
            editor.ExecuteAction(ActionKinds.Cut);
            Assert.Equal(2, Root.TreeElement.ChildElements.Count);
            Select(Root);
            editor.ExecuteAction(ActionKinds.Paste);
            Assert.Equal(new[] { "ВКТ-5", "ВКТ-51", "ВКТ-52" }, Names(Root));

            Select(Child(Root, 1));
            editor.ExecuteAction(ActionKinds.Remove);
            Assert.Equal(new[] { "ВКТ-5", "ВКТ-52" }, Names(Root));

            Select(Root);
            Assert.True(editor.IsActionExecuteable(ActionKinds.SortByReverseName));
            editor.ExecuteAction(ActionKinds.SortByReverseName);
            Assert.Equal(new[] { "ВКТ-52", "ВКТ-5" }, Names(Root));
            editor.ExecuteAction(ActionKinds.SortByName);
            Assert.Equal(new[] { "ВКТ-5", "ВКТ-52" }, Names(Root));

            // Groups of two devices selected together: each leaves its own device.
            Select(Child(Child(Root, 0), 0), Child(Child(Root, 1), 0));
            editor.ExecuteAction(ActionKinds.Remove);
            Assert.Equal(new[] { "Текущие1" }, Names(Child(Root, 0)));
            Assert.Equal(1, Child(Root, 1).TreeElement.ChildElements.Count);
        }

        [Fact]
        public void PropertyGrid_EditsAndRefusesValueOutsideTheInterval()
        {
            ISchemeElement device = AddDevice();
            // The grid gets its rows from the element's converter, as the main form's grid does.
            PropertyDescriptorCollection rows = new SchemeElementConverter().GetProperties(null, device, new Attribute[0]);
            rows["NameInTree"].SetValue(device, "Котельная");
            Assert.Equal("Котельная", device.TreeElement.NameInTree);

            PropertyDescriptor address = rows["NetAddress"];
            Assert.Equal(1, address.GetValue(device));

            address.SetValue(device, 247);
            Assert.Equal(247, address.GetValue(device));
            address.SetValue(device, 248);
            Assert.Equal(247, address.GetValue(device));
            address.SetValue(device, 0);
            Assert.Equal(247, NetAddress(device).Value);
        }

        [Fact]
        public void ProjectLibraryAndExportFiles()
        {
            ISchemeElement device = AddDevice();
            NetAddress(device).Value = 17;
            device.TreeElement.NameInTree = "Котельная";

            // Save and load a project as Schemer.Save and Schemer.Load do.
            string project = Path.Combine(dir, "project.m_opc");
            SaveLoadPersist.Save(Root.Services.PersistElement, project);
            ISchemeElement loaded = new SchemeElement(description, SaveLoadPersist.Load(project));
            Assert.Equal(new[] { "Котельная" }, Names(loaded));
            ISchemeElement loadedDevice = Child(loaded, 0);
            Assert.Equal(device.Data.Id, loadedDevice.Data.Id);
            Assert.Equal(17, NetAddress(loadedDevice).Value);
            Assert.Equal(new[] { "T1" }, Names(Child(loadedDevice, 0)));

            // Store the device as a library and load it under the root of a new project.
            string library = Path.Combine(dir, "device.m_opc_lib");
            Select(device);
            Assert.True(editor.IsActionExecuteable(ActionKinds.StoreLibrary));
            editor.ExecuteAction(ActionKinds.StoreLibrary, library);
            container.Root = new SchemeElement(description, null);
            Select(Root);
            editor.ExecuteAction(ActionKinds.LoadLibrary, library);
            Assert.Equal(new[] { "Котельная" }, Names(Root));
            Assert.Equal(17, NetAddress(Child(Root, 0)).Value);
            Assert.Equal(new[] { "Текущие" }, Names(Child(Root, 0)));

            // A library of a group does not go under an item.
            string groupLibrary = Path.Combine(dir, "group.m_opc_lib");
            Select(Child(Child(Root, 0), 0));
            editor.ExecuteAction(ActionKinds.StoreLibrary, groupLibrary);
            Select(Child(Child(Child(Root, 0), 0), 0));
            Assert.Throws<UncompartibleLibraryException>(() => editor.ExecuteAction(ActionKinds.LoadLibrary, groupLibrary));

            // Export as the main form does: saved to a file, then written out with the comment;
            // import opens the exported file as a project.
            string saved = Path.Combine(dir, "export.tmp");
            string export = Path.Combine(dir, "export.xml");
            SaveLoadPersist.Save(loaded.Services.PersistElement, saved);
            SaveLoadPersist.AddCommentary(saved, export);
            XmlDocument doc = new XmlDocument();
            doc.Load(export);
            Assert.IsType<XmlComment>(doc.FirstChild.NextSibling);
            Assert.Contains("MasterOpc.NameInTree", doc.FirstChild.NextSibling.Value);
            ISchemeElement imported = new SchemeElement(description, SaveLoadPersist.Load(export));
            Assert.Equal(new[] { "Котельная" }, Names(imported));
            Assert.Equal(17, NetAddress(Child(imported, 0)).Value);
        }
    }
}
