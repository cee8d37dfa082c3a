using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AlvaVio.OPC;
using MasterOpc.Client;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// 006 OPC DA client (job 15). No OPC server can be reached here (no COM): the client falls
    /// back to placeholder items; the value dialog is driven as a user does (type or pick, click
    /// "Записать").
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
