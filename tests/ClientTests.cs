using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using MasterOpc.Client;
using MasterOpc.Configurator;
using MasterOpc.Engine;
using MasterOpc.Processing;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// 006 OPC DA client. Without COM only the program's own DA server is reached, when
    /// its engine core is in this process (the OPC.Data stand-in binds the two); otherwise the client
    /// falls back to placeholder items. The value dialog is driven as a user does (type or pick,
    /// click "Записать").
    /// </summary>
    [Collection("Core")]
    public class ClientTests
    {
        private class ServerClient : ActiveOpcClient
        {
            public ICollection Ids = new string[] { "Узел.Прибор.T1", "Узел.Прибор.P1" };

            public override string OpcServerProgid
            {
                get { return MasterOpc.MasterOpc_BuildConfig.DaServer_ProgId; }
            }

            public override ICollection ItemIds
            {
                get { return Ids; }
            }
        }

        [Fact]
        public void AbsentServerGivesOnePlaceholderPerItemId()
        {
            using (ServerClient client = new ServerClient())
            {
                IOpcItem[] items = client.Items;

                Assert.Equal(new string[] { "Узел.Прибор.T1", "Узел.Прибор.P1" },
                    Array.ConvertAll(items, delegate(IOpcItem item) { return item.ItemId; }));
                foreach (IOpcItem item in items)
                {
                    Assert.IsType<EmptyOpcItem>(item);
                    Assert.False(item.IsWriteable);
                    Assert.Equal(0, item.Value.Value);
                    Assert.Equal((OpcQuality)8, item.Value.Quality); // Bad, not connected
                }
                // A write to a placeholder is dropped.
                items[0].Value = new OpcValue(5, OpcQuality.Good, DateTime.Now);
                Assert.Equal(0, items[0].Value.Value);

                // No item ids: no rows at all.
                client.Ids = null;
                Assert.Empty(client.Items);
            }
        }

        // With the engine's core in this process and its driver joined as Processing joins it
        // (the tests' driver of EngineTests), the item is live: a value the driver pushes arrives
        // as a data change, and a write from the client reaches the driver.
        [Fact]
        public void OwnServerItemGetsDriverValuesAndWritesToDriver()
        {
            using (CoreLocker locker = new CoreLocker(false, "ClientTests"))
            using (ServerClient client = new ServerClient())
            {
                Core core = (Core)locker.Core;
                core.Schemer.New();
                ISchemeElement root = (ISchemeElement)core.Schemer.Root;
                ISchemeElement device = new SchemeElement(root.Data.Description.FindChildDescription("GroupDevice", "TestDevice"));
                root.TreeElement.ChildElements.Add(device);
                device.TreeElement.ChildElements.Add(new SchemeElement(device.Data.Description.FindChildDescription("DriverItem", "Value")));
                EngineTests.TestDriver driver = EngineTests.StartDriver(core);
                EngineTests.TestElement value = driver.Elements.Single(e => e.Kind == "Value");

                client.Ids = new string[] { "Прибор.Значение" };
                IOpcItem item = Assert.Single(client.Items);
                Assert.Equal(typeof(double), item.ValueType);
                Assert.True(item.IsWriteable);

                Action<object> waitFor = delegate(object expected)
                {
                    DateTime until = DateTime.Now.AddSeconds(5);
                    while (!Equals(item.Value.Value, expected) && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(expected, item.Value.Value);
                    Assert.Equal(OpcQuality.Good, item.Value.Quality);
                };
                // The driver pushes only changes: the added item's first value is its current one, read once.
                waitFor(42.5);
                value.Callback.OnData(new OpcValue(8.5, OpcQuality.Good, DateTime.Now));
                waitFor(8.5);

                item.Value = new OpcValue(7.0, OpcQuality.Good, DateTime.Now);
                Assert.Equal(7.0, value.Value);
                driver.Dispose();
            }
        }

        [Fact]
        public void DialogHandsTheEnteredValueToTheWrite()
        {
            Assert.Equal("абв", EnterValue(typeof(string), "textBoxValue", "абв"));
            Assert.Equal(true, EnterValue(typeof(bool), "comboBox1", "true"));
            // Text that does not convert to the item type throws (the view traces it and writes
            // nothing).
            Assert.Throws<FormatException>(delegate { EnterValue(typeof(int), "textBoxValue", "abc"); });
        }

        /// <summary>
        /// Shows the dialog, puts the text into the given control (text box or combo), clicks
        /// "Записать" (focus moves to the button first, as with a mouse click) and returns
        /// dlg.Value, as OpcClientView.SetItemValue reads it after OK.
        /// </summary>
        private static object EnterValue(Type type, string controlName, string text)
        {
            using (Gui.GetUserItemValueDialog dlg = new Gui.GetUserItemValueDialog(type))
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    timer.Stop();
                    try
                    {
                        Control input = Field<Control>(dlg, controlName);
                        input.Focus();
                        ComboBox combo = input as ComboBox;
                        if (combo != null)
                            combo.SelectedIndex = combo.Items.IndexOf(text);
                        else
                            input.Text = text;
                        Button write = Field<Button>(dlg, "button_Write");
                        write.Focus();
                        write.PerformClick();
                    }
                    finally
                    {
                        if (dlg.Visible && dlg.DialogResult != DialogResult.OK)
                            dlg.Close();
                    }
                };
                timer.Start();
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                return dlg.Value;
            }
        }

        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }
    }
}
