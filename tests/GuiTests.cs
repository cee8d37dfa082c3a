using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MasterOpc.Configurator;
using MasterOpc.Engine;
using MasterOpc.Processing;
using FenlaVio.Library.GUI.AdditionalMenuItems;
using MasterOpc_Gui;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// Through the configurator window (011 MainForm) as Core.ShowGui opens it, under
    /// Xvfb: commands are clicked on MainForm's own menus, dialogs are answered as a user does.
    /// The driver description is the one DriverConfigType names (tests/App.config); the edit test
    /// takes the first element kind the root offers.
    /// </summary>
    [Collection("Core")]
    public class GuiTests : IDisposable
    {
        readonly CoreLocker locker = new CoreLocker(false, "GuiTests");
        readonly string dir = Path.Combine(Path.GetTempPath(), "guitests_" + Guid.NewGuid().ToString("N"));
        readonly MainForm form;

        Core Core { get { return (Core)locker.Core; } }

        public GuiTests()
        {
            Directory.CreateDirectory(dir);
            Core.Schemer.New();
            Core.ShowGui();
            form = (MainForm)Core.GetMainForm();
            Pump(delegate { return Tree.Nodes.Count == 1 && Tree.Nodes[0].Tag == Core.Root; }, "tree shows the root");
        }

        public void Dispose()
        {
            // Dispose, not Close: closing asks whether to save the changed project.
            form.Dispose();
            locker.Dispose();
            Directory.Delete(dir, true);
        }

        TreeEditorView Tree { get { return Field<TreeEditorView>(form, "AddressSpace_Tree"); } }
        TreeNode RootNode { get { return Tree.Nodes[0]; } }
        ISchemeElement Root { get { return (ISchemeElement)Core.Schemer.Root; } }

        // A device added from the Edit menu, copied and pasted; the tree follows;
        // File/Save writes the project to its file.
        [Fact]
        public void EditMenuAddsCopiesAndPastesAndFileSaveWritesTheProject()
        {
            string file = Path.Combine(dir, "project.m_opc");
            Core.Schemer.Save(file);

            Select(RootNode);
            // The Edit menu offers the driver's element kinds when it opens: the first one the
            // root takes (a device) is clicked.
            MenuItem edit = Field<MenuItem>(form, "menu_Edit");
            typeof(MenuItem).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
            string kind = null;
            foreach (IAdditionalMenuItem offered in (IEnumerable)typeof(MainForm).GetMethod("GetMenuItems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null))
                if (kind == null && offered.IsEnabled)
                    kind = offered.Name;
            MenuItem addDevice = null;
            foreach (MenuItem item in edit.MenuItems)
                if (addDevice == null && item.Text == kind && item.Enabled)
                    addDevice = item;
            Assert.NotNull(addDevice);
            addDevice.PerformClick();
            Assert.Equal(1, Root.TreeElement.ChildElements.Count);
            Pump(delegate { return RootNode.Nodes.Count == 1; }, "tree shows the device");

            // A new selection disposes every control of the old pages.
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            Pump(delegate { return tabs.TabPages.Count == 3; }, "right pages");
            ArrayList old = new ArrayList();
            foreach (TabPage page in tabs.TabPages)
                old.AddRange(page.Controls[0].Controls);
            Select(RootNode.Nodes[0]);
            Pump(delegate { return ((Control)old[0]).IsDisposed; }, "pages rebuilt");
            foreach (Control control in old)
                Assert.True(control.IsDisposed, control.Name);
            Click("menuItem15"); // Правка / Копировать
            Select(RootNode);
            Click("menuItem16"); // Правка / Вставить
            Assert.Equal(2, Root.TreeElement.ChildElements.Count);
            Pump(delegate { return RootNode.Nodes.Count == 2 && RootNode.Nodes[1].Text == Root.TreeElement.ChildElements[1].TreeElement.NameInTree; }, "tree shows the pasted device");

            Click("Save_MenuItem"); // Файл / Сохранить
            Core.Schemer.New();
            Assert.Equal(0, Root.TreeElement.ChildElements.Count);
            Core.Schemer.Load(file);
            Assert.Equal(2, Root.TreeElement.ChildElements.Count);
        }

        // "Опрос" is refused by the protection key check, its message reaches the
        // messages page, and the page's "Сохранить" writes it to the file the user names.
        [Fact]
        public void RunModeIsRefusedAndTheMessagesPageSavesTheLog()
        {
            Select(RootNode);
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            Pump(delegate { return tabs.TabPages.Count == 3; }, "right pages");
            Assert.Equal(new string[] { "Переменные", "Сообщения", "Кадры" },
                new string[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });

            Click("ToRuntime_MenuItem"); // Режим / Опрос
            Assert.False(Core.Processing.IsRunTime);

            tabs.SelectedIndex = 1;
            Logger_Control page = (Logger_Control)tabs.TabPages[1].Controls[0];
            Pump(delegate
            {
                FenlaVio.Library.DataTableHlp table = Field<FenlaVio.Library.DataTableHlp>(page, "_dataTable");
                return table != null && table.DataTable.Rows.Count > 0;
            }, "messages on the page");

            string file = Path.Combine(dir, "messages.txt");
            AnswerFileDialog(file);
            Field<Button>(page, "button_LoggerSave").PerformClick();
            Assert.Contains("Не найден электронный ключ защиты", File.ReadAllText(file));
        }

        // Every menu state: under the program's own loop (Application.DoEvents, as
        // 013 runs it) the actions follow their Update handlers: "Пауза" is off in design mode.
        [Fact]
        public void ActionsFollowTheirUpdateHandlersUnderDoEvents()
        {
            Pump(delegate { return !Field<MenuItem>(form, "ToDesign_MenuItem").Enabled; }, "Пауза disabled");
            // The driver's about dialog (AboutDialogType, tests/App.config) enables its item; the
            // refreshes do not make a new dialog each.
            Pump(delegate { return Field<MenuItem>(form, "menuItem13").Enabled; }, "О программе enabled");
            int made = AboutDriverDialog.Made;
            DateTime end = DateTime.Now.AddSeconds(1);
            Pump(delegate { return DateTime.Now > end; }, "refreshes");
            Assert.Equal(made, AboutDriverDialog.Made);
        }

        public class AboutDriverDialog : Form
        {
            public static int Made;
            public AboutDriverDialog() { Made++; }
        }

        // After an export, "Сохранить" writes the project's own file.
        [Fact]
        public void SaveAfterExportWritesTheProjectFile()
        {
            string file = Path.Combine(dir, "project.m_opc");
            Core.Schemer.Save(file);
            File.Delete(file);
            AnswerFileDialog(Path.Combine(dir, "export.xml"));
            Click("Export_MenuItem"); // Файл / Экспорт
            Assert.True(File.Exists(Path.Combine(dir, "export.xml")));
            Click("Save_MenuItem");
            Assert.True(File.Exists(file));
        }

        // "Отмена" in the save prompt keeps the changed project ("Создать") and the window ("Выход").
        [Fact]
        public void CancelInTheSavePromptKeepsTheProjectAndTheWindow()
        {
            object project = Core.Root;
            ((IChangeTickable)project).TickKeeper.UpdateNow(); // an edit
            Func<Form, bool> cancel = delegate(Form open) { if (open.Modal) open.DialogResult = DialogResult.Cancel; return open.Modal; };
            Answer(cancel);
            Click("New_MenuItem");
            Assert.Same(project, Core.Root);
            Answer(cancel);
            Click("Exit_MenuItem");
            Assert.True(!form.IsDisposed && form.Visible);
            // "Да" for the unnamed project, then "Отмена" in the Save As dialog: the window stays too.
            Answer(delegate(Form open) { if (open.Modal) open.DialogResult = DialogResult.Yes; return open.Modal; });
            Answer(delegate(Form open) { bool saveAs = FileNameBox(open) != null; if (saveAs) open.DialogResult = DialogResult.Cancel; return saveAs; });
            Click("Exit_MenuItem");
            Assert.True(!form.IsDisposed && form.Visible);
        }

        void Select(TreeNode node)
        {
            Tree.SelectedNode = node;
            Assert.Same(node.Tag, Tree.Synchronizer.GetSelectedElement());
        }

        /// <summary>Clicks a menu item of the window once its action has made it enabled.</summary>
        void Click(string menuItemField)
        {
            MenuItem item = Field<MenuItem>(form, menuItemField);
            Pump(delegate { return item.Enabled; }, menuItemField + " enabled");
            item.PerformClick();
        }

        /// <summary>
        /// The next file dialog gets the file name typed in and its Save button clicked.
        /// </summary>
        static void AnswerFileDialog(string fileName)
        {
            Answer(delegate(Form open)
            {
                ComboBox name = open.AcceptButton == null ? null : FileNameBox(open);
                if (name != null)
                {
                    name.Text = fileName;
                    open.AcceptButton.PerformClick();
                }
                return name != null;
            });
        }

        /// <summary>The next shown form that answer answers (returns true for) gets its answer.</summary>
        static void Answer(Func<Form, bool> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            DateTime deadline = DateTime.Now.AddSeconds(20);
            timer.Tick += delegate
            {
                if (DateTime.Now > deadline)
                {
                    // No such dialog came: close whatever modal form waits, so the test fails instead of hanging.
                    timer.Stop();
                    timer.Dispose();
                    foreach (Form open in new ArrayList(Application.OpenForms))
                        if (open.Modal)
                            open.Close();
                    return;
                }
                foreach (Form open in Application.OpenForms)
                    if (open.Visible && answer(open))
                    {
                        timer.Stop();
                        timer.Dispose();
                        return;
                    }
            };
            timer.Start();
        }

        static ComboBox FileNameBox(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                ComboBox box = c as ComboBox;
                if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
                    return box;
                box = FileNameBox(c);
                if (box != null)
                    return box;
            }
            return null;
        }

        /// <summary>Runs the window's message loop until the condition holds (5 s at most).</summary>
        static void Pump(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), what);
        }

        static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }
    }
}
