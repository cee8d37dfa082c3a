// Stand-in for the outside helper library FenlaVio.Library (GUI part: FenlaVio.Library.GUI,
// FenlaVio.Library.GUI.AdditionalMenuItems and the GUI helpers in FenlaVio.Library): a property grid
// fed from a polled source, a one-value input dialog, a dialog choosing nodes of a tree, a drop-down
// editor choosing one of given values, a TreeView kept in step with an object tree, menus extended
// by items given at run time, and the wait cursor. Only the members that the project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FenlaVio.Library.Functors;
using FenlaVio.Library.GUI.AdditionalMenuItems;

namespace FenlaVio.Library.GUI.AdditionalMenuItems
{
    /// <summary>A command offered in a menu at run time.</summary>
    public interface IAdditionalMenuItem
    {
        string Name { get; }
        bool IsEnabled { get; }
        void Execute();
    }
}

namespace FenlaVio.Library
{
    public delegate IEnumerable GetItemsDelegate();

    /// <summary>
    /// Each time the menu opens, appends the enabled IAdditionalMenuItem's that getItems gives at that
    /// moment (after a separator), and removes those of the previous opening. Items not enabled are
    /// left out: a description offers thousands, more than a menu can show.
    /// </summary>
    public class AdditionalMenuItems
    {
        private readonly Menu menu;
        private readonly GetItemsDelegate getItems;
        private readonly ArrayList added = new ArrayList();

        public AdditionalMenuItems(MenuItem menu, GetItemsDelegate getItems)
            : this((Menu)menu, getItems)
        {
            menu.Popup += new EventHandler(OnPopup);
        }

        protected AdditionalMenuItems(ContextMenu menu, GetItemsDelegate getItems)
            : this((Menu)menu, getItems)
        {
            menu.Popup += new EventHandler(OnPopup);
        }

        private AdditionalMenuItems(Menu menu, GetItemsDelegate getItems)
        {
            this.menu = menu;
            this.getItems = getItems;
        }

        private void OnPopup(object sender, EventArgs e)
        {
            try
            {
                foreach (MenuItem item in added)
                    menu.MenuItems.Remove(item);
                added.Clear();
                IEnumerable items = getItems();
                if (items == null)
                    return;
                foreach (object obj in items)
                {
                    IAdditionalMenuItem item = obj as IAdditionalMenuItem;
                    if (item == null)
                        continue;
                    if (!item.IsEnabled)
                        continue;
                    if (added.Count == 0 && menu.MenuItems.Count > 0)
                        added.Add(menu.MenuItems.Add("-"));
                    MenuItem menuItem = new MenuItem(item.Name, new EventHandler(new Executor(item).OnClick));
                    menu.MenuItems.Add(menuItem);
                    added.Add(menuItem);
                }
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        private class Executor
        {
            private readonly IAdditionalMenuItem item;

            public Executor(IAdditionalMenuItem item)
            {
                this.item = item;
            }

            public void OnClick(object sender, EventArgs e)
            {
                try
                {
                    item.Execute();
                }
                catch (Exception ex)
                {
                    TraceHlp.WriteException(ex);
                }
            }
        }
    }

    /// <summary>As AdditionalMenuItems, for a context menu.</summary>
    public class AdditionalMenuHideItems : AdditionalMenuItems
    {
        public AdditionalMenuHideItems(ContextMenu menu, GetItemsDelegate getItems)
            : base(menu, getItems)
        {
        }
    }

    /// <summary>How a TreeViewSynchronizer reads a tree of objects.</summary>
    public interface ITreeBrowser
    {
        string GetText(object node);
        ICollection GetChilds(object node);
    }

    /// <summary>
    /// Browses any object: the items of a collection, or else the public properties of the object,
    /// each shown as "name: value".
    /// </summary>
    public class TreeBrowserPlatinum : ITreeBrowser
    {
        private class NamedValue
        {
            public string Name;
            public object Value;
        }

        public string GetText(object node)
        {
            NamedValue nv = node as NamedValue;
            if (nv != null)
                return nv.Name + ": " + (nv.Value == null ? "null" : nv.Value.ToString());
            return node == null ? "null" : node.ToString();
        }

        public ICollection GetChilds(object node)
        {
            NamedValue nv = node as NamedValue;
            object obj = nv != null ? nv.Value : node;
            ArrayList result = new ArrayList();
            if (obj == null || obj is string || obj.GetType().IsPrimitive || obj.GetType().IsEnum || obj is DateTime)
                return result;
            if (obj is IEnumerable)
            {
                foreach (object item in (IEnumerable)obj)
                    result.Add(item);
                return result;
            }
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!pi.CanRead || pi.GetIndexParameters().Length > 0)
                    continue;
                NamedValue child = new NamedValue();
                child.Name = pi.Name;
                try
                {
                    child.Value = pi.GetValue(obj, null);
                }
                catch (Exception e)
                {
                    child.Value = (e.InnerException ?? e).Message;
                }
                result.Add(child);
            }
            return result;
        }
    }
}

namespace FenlaVio.Library.GUI
{
    /// <summary>A node of a tree to choose from.</summary>
    public interface ITreeElement
    {
        string DisplayName { get; }
        ITreeElement[] ChildElements { get; }
    }

    /// <summary>A chosen node: Tag is its ITreeElement, SelectedChilds its chosen children.</summary>
    public interface ISelectedTreeNode
    {
        object Tag { get; }
        ISelectedTreeNode[] SelectedChilds { get; }
    }

    /// <summary>What a checked node whose children were never shown stands for.</summary>
    public enum CheckParentIf
    {
        /// <summary>Only the nodes checked.</summary>
        Never,
        /// <summary>A checked node never expanded brings all its children along.</summary>
        OnNotExpanded
    }

    /// <summary>Sets the wait cursor on a control until disposed.</summary>
    public class ShowWaitCursor : IDisposable
    {
        private readonly Control control;
        private readonly Cursor old;

        public ShowWaitCursor(Control control)
        {
            this.control = control;
            old = control.Cursor;
            control.Cursor = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            control.Cursor = old;
        }
    }

    /// <summary>A PropertyGrid that shows what SourceHandler returns, asked again every UpdateInterval.</summary>
    public class SmartPropertyGrid : PropertyGrid
    {
        private readonly Timer timer = new Timer();
        private GetFunctor sourceHandler;

        public SmartPropertyGrid()
        {
            timer.Interval = 100;
            timer.Tick += new EventHandler(OnTick);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GetFunctor SourceHandler
        {
            get { return sourceHandler; }
            set
            {
                sourceHandler = value;
                timer.Enabled = value != null;
            }
        }

        public TimeSpan UpdateInterval
        {
            get { return TimeSpan.FromMilliseconds(timer.Interval); }
            set { timer.Interval = Math.Max(1, (int)value.TotalMilliseconds); }
        }

        private void OnTick(object sender, EventArgs e)
        {
            try
            {
                object source = sourceHandler == null ? null : sourceHandler.Invoke();
                if (!ReferenceEquals(source, SelectedObject))
                    SelectedObject = source;
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Stop();
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Asks for one value of the given Type; Text is the prompt, Value the value shown and read.</summary>
    public class SimpleInput : Form
    {
        private readonly TextBox textBox = new TextBox();
        private Type type = typeof(string);
        private object value;

        public SimpleInput()
        {
            Button ok = new Button();
            Button cancel = new Button();
            ok.Text = "OK";
            cancel.Text = "Отмена";
            ok.DialogResult = DialogResult.OK;
            cancel.DialogResult = DialogResult.Cancel;
            textBox.SetBounds(8, 8, 264, 20);
            ok.SetBounds(116, 36, 75, 23);
            cancel.SetBounds(197, 36, 75, 23);
            ok.Click += new EventHandler(OnOk);
            Controls.AddRange(new Control[] { textBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(280, 67);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                textBox.Text = value == null ? "" : TypeDescriptor.GetConverter(type).ConvertToString(value);
            }
        }

        private void OnOk(object sender, EventArgs e)
        {
            try
            {
                value = TypeDescriptor.GetConverter(type).ConvertFromString(textBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, (ex.InnerException ?? ex).Message, Text);
                DialogResult = DialogResult.None;
            }
        }
    }

    /// <summary>Shows trees of ITreeElement with check boxes; SelectedElements are the checked nodes.</summary>
    public class SelectItemsFromTreeDialog : Form
    {
        private readonly TreeView tree = new TreeView();
        private CheckParentIf checkParentIf = CheckParentIf.Never;
        private const string NotLoaded = "\u0001";

        public SelectItemsFromTreeDialog(ITreeElement[] elements)
        {
            Button ok = new Button();
            Button cancel = new Button();
            ok.Text = "OK";
            cancel.Text = "Отмена";
            ok.DialogResult = DialogResult.OK;
            cancel.DialogResult = DialogResult.Cancel;
            tree.CheckBoxes = true;
            tree.SetBounds(8, 8, 304, 320);
            tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ok.SetBounds(156, 336, 75, 23);
            cancel.SetBounds(237, 336, 75, 23);
            ok.Anchor = cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ClientSize = new Size(320, 367);
            Controls.AddRange(new Control[] { tree, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            StartPosition = FormStartPosition.CenterParent;
            tree.BeforeExpand += new TreeViewCancelEventHandler(OnBeforeExpand);
            tree.AfterCheck += new TreeViewEventHandler(OnAfterCheck);
            AddNodes(tree.Nodes, elements);
        }

        public CheckParentIf CheckParentIf
        {
            get { return checkParentIf; }
            set { checkParentIf = value; }
        }

        private static void AddNodes(TreeNodeCollection nodes, ITreeElement[] elements)
        {
            if (elements == null)
                return;
            foreach (ITreeElement element in elements)
            {
                TreeNode node = new TreeNode(element.DisplayName);
                node.Tag = element;
                node.Nodes.Add(new TreeNode(NotLoaded));
                nodes.Add(node);
            }
        }

        private static bool IsLoaded(TreeNode node)
        {
            return !(node.Nodes.Count == 1 && node.Nodes[0].Tag == null && node.Nodes[0].Text == NotLoaded);
        }

        private static void Load(TreeNode node)
        {
            if (IsLoaded(node))
                return;
            node.Nodes.Clear();
            AddNodes(node.Nodes, ((ITreeElement)node.Tag).ChildElements);
        }

        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Load(e.Node);
        }

        // A checked node checks the nodes it lies in, since a chosen node is taken with its parents.
        private void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked && e.Node.Parent != null && !e.Node.Parent.Checked)
                e.Node.Parent.Checked = true;
        }

        public ISelectedTreeNode[] SelectedElements
        {
            get { return Selected(tree.Nodes, false); }
        }

        private ISelectedTreeNode[] Selected(TreeNodeCollection nodes, bool all)
        {
            ArrayList result = new ArrayList();
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == null || !(all || node.Checked))
                    continue;
                bool takeAll = all || (checkParentIf == CheckParentIf.OnNotExpanded && !IsLoaded(node));
                if (takeAll)
                    Load(node);
                result.Add(new SelectedTreeNode(node.Tag, Selected(node.Nodes, takeAll)));
            }
            return (ISelectedTreeNode[])result.ToArray(typeof(ISelectedTreeNode));
        }

        private class SelectedTreeNode : ISelectedTreeNode
        {
            private readonly object tag;
            private readonly ISelectedTreeNode[] childs;

            public SelectedTreeNode(object tag, ISelectedTreeNode[] childs)
            {
                this.tag = tag;
                this.childs = childs;
            }

            public object Tag { get { return tag; } }
            public ISelectedTreeNode[] SelectedChilds { get { return childs; } }
        }
    }

    /// <summary>A drop-down editor that sets the value to one of the given elements.</summary>
    public class SelectFromArrayEditor : UITypeEditor
    {
        private readonly ICollection elements;

        public SelectFromArrayEditor(ICollection elements)
        {
            this.elements = elements;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider == null ? null :
                (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (service == null || elements == null)
                return value;
            ListBox list = new ListBox();
            list.BorderStyle = BorderStyle.None;
            foreach (object element in elements)
                list.Items.Add(element);
            list.SelectedItem = value;
            list.Click += delegate { service.CloseDropDown(); };
            service.DropDownControl(list);
            return list.SelectedItem ?? value;
        }
    }

    /// <summary>
    /// Keeps the nodes of a TreeView in step with the tree of objects that RootLink gives, read through
    /// TreeBrowser: the root level and expanded nodes are refreshed on a timer, others when expanded.
    /// </summary>
    public class TreeViewSynchronizer
    {
        private readonly TreeView view;
        private readonly Timer timer = new Timer();
        private GetFunctor rootLink;
        private ITreeBrowser treeBrowser = new TreeBrowserPlatinum();
        private const string NotLoaded = "\u0001";

        public TreeViewSynchronizer(TreeView view)
        {
            this.view = view;
            view.BeforeExpand += new TreeViewCancelEventHandler(OnBeforeExpand);
            view.Disposed += new EventHandler(OnViewDisposed);
            timer.Interval = 1000;
            timer.Tick += new EventHandler(OnTick);
        }

        public GetFunctor RootLink
        {
            get { return rootLink; }
            set
            {
                rootLink = value;
                Update();
                timer.Enabled = value != null;
            }
        }

        public ITreeBrowser TreeBrowser
        {
            get { return treeBrowser; }
            set
            {
                treeBrowser = value;
                Update();
            }
        }

        /// <summary>Brings the tree view up to date now.</summary>
        public void Update()
        {
            if (rootLink == null || treeBrowser == null)
                return;
            object root = rootLink.Invoke();
            view.BeginUpdate();
            try
            {
                UpdateNodes(view.Nodes, root == null ? new object[0] : new object[] { root });
            }
            finally
            {
                view.EndUpdate();
            }
        }

        private void UpdateNodes(TreeNodeCollection nodes, ICollection objects)
        {
            int i = 0;
            foreach (object obj in objects)
            {
                TreeNode node;
                if (i < nodes.Count)
                    node = nodes[i];
                else
                {
                    node = new TreeNode();
                    node.Nodes.Add(new TreeNode(NotLoaded));
                    nodes.Add(node);
                }
                string text = treeBrowser.GetText(obj);
                if (node.Text != text)
                    node.Text = text;
                bool same = ReferenceEquals(node.Tag, obj);
                node.Tag = obj;
                if (node.IsExpanded)
                    UpdateNodes(node.Nodes, treeBrowser.GetChilds(obj));
                else if (!same)
                {
                    node.Nodes.Clear();
                    node.Nodes.Add(new TreeNode(NotLoaded));
                }
                i++;
            }
            while (nodes.Count > i)
                nodes.RemoveAt(nodes.Count - 1);
        }

        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == NotLoaded && e.Node.Nodes[0].Tag == null)
                    e.Node.Nodes.Clear();
                UpdateNodes(e.Node.Nodes, treeBrowser.GetChilds(e.Node.Tag));
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            try
            {
                Update();
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        private void OnViewDisposed(object sender, EventArgs e)
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
