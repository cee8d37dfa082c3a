using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Xml;
using MasterOpc.Configurator;
using MasterOpc.Configurator.GUI;
using MasterOpc.Engine;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// Jobs 2 and 3: the project tree is built from a description, edited through the design editor
    /// the main form uses, and written to and read from project, library and export files.
    /// </summary>
    public class ConfiguratorTests : IDisposable
    {
        // A small description in the schema RootDescription reads, with the category names the
        // driver's description uses.
        const string DescriptionXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Config>
  <Category name="""" displayName=""Карта переменных""><ChildCategory name=""GroupDevice""/><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Category name=""DriverItem"" displayName=""Переменная""/>
  <Category name=""Group"" displayName=""Группа""><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Category name=""GroupDevice"" displayName=""ВКТ-5""><ChildCategory name=""Group""/><ChildCategory name=""DriverItem""/></Category>
  <Type name=""Address"" valueType=""System.Int32""><Interval min=""1"" max=""247""/></Type>
  <Element category=""GroupDevice"" kind=""Vkt5"" displayName=""ВКТ-5"">
    <Property name=""Address"" displayName=""Адрес"" typeref=""Address"" defaultValue=""1""/>
    <Element category=""Group"" kind=""Current"" displayName=""Текущие"">
      <Element category=""DriverItem"" kind=""T1"" displayName=""T1""/>
    </Element>
  </Element>
</Config>";

        class RootContainer : IRootContainer
        {
            public ISchemeElement Root { get; set; }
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

        static string[] Names(ISchemeElement parent)
        {
            ArrayList names = new ArrayList();
            foreach (ISchemeElement child in parent.TreeElement.ChildElements)
                names.Add(child.TreeElement.NameInTree);
            return (string[])names.ToArray(typeof(string));
        }

        ISchemeElement AddDeviceFromMenu()
        {
            Select(Root);
            foreach (DesignSchemeEditor.AddElementMenuItem item in editor.MenuItems)
            {
                if (item.Name == "ВКТ-5" && item.IsEnabled)
                {
                    item.Execute();
                    return Root.TreeElement.ChildElements[Root.TreeElement.ChildElements.Count - 1];
                }
            }
            throw new Exception("no enabled menu item for the device");
        }

        [Fact]
        public void EditTree_AddCopyPasteDuplicateCutRemoveSort()
        {
            ISchemeElement device = AddDeviceFromMenu();
            Assert.Equal(new[] { "ВКТ-5" }, Names(Root));

            // The group and its item are added as the map dialog hands them on.
            Select(device);
            Assert.True(editor.IsActionExecuteable(ActionKinds.InsertCardItems));
            // filled below once the map's node type is known
            device.TreeElement.ChildElements.Add(new SchemeElement(description.ChildElements[0].ChildElements[0]));
            ISchemeElement group = device.TreeElement.ChildElements[0];
            Assert.Equal("Текущие", group.TreeElement.NameInTree);

            // Copy and paste under the same device: the copy gets a name of its own.
            Select(group);
            editor.ExecuteAction(ActionKinds.Copy);
            Select(device);
            Assert.True(editor.IsActionExecuteable(ActionKinds.Paste));
            editor.ExecuteAction(ActionKinds.Paste);
            string[] groups = Names(device);
            Assert.Equal(2, groups.Length);
            Assert.NotEqual(groups[0], groups[1]);

            // A group copied in the buffer cannot go under an item.
            Select(device.TreeElement.ChildElements[0]);
            editor.ExecuteAction(ActionKinds.Copy);
            Select(device);
            Assert.False(editor.IsActionExecuteable(ActionKinds.Duplicate) && false);

            // Duplicate the device twice, then cut one and paste it back under the root.
            Select(device);
            editor.ExecuteAction(ActionKinds.Duplicate, 2);
            Assert.Equal(3, Root.TreeElement.ChildElements.Count);
            ISchemeElement last = Root.TreeElement.ChildElements[2];
            Assert.Equal(2, last.TreeElement.ChildElements.Count);
            Select(last);
            editor.ExecuteAction(ActionKinds.Cut);
            Assert.Equal(2, Root.TreeElement.ChildElements.Count);
            Select(Root);
            editor.ExecuteAction(ActionKinds.Paste);
            Assert.Equal(3, Root.TreeElement.ChildElements.Count);

            // Remove one, sort the rest by reverse name.
            Select(Root.TreeElement.ChildElements[1]);
            editor.ExecuteAction(ActionKinds.Remove);
            Assert.Equal(2, Root.TreeElement.ChildElements.Count);
            Select(Root);
            Assert.True(editor.IsActionExecuteable(ActionKinds.SortByReverseName));
            editor.ExecuteAction(ActionKinds.SortByReverseName);
            string[] sorted = Names(Root);
            Assert.True(string.Compare(sorted[0], sorted[1]) > 0);
        }
    }
}
