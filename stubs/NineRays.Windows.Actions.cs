// Stand-in for the outside library NineRays.Windows.Actions (action components for menus and toolbars):
// an Action holds a command (Execute event) with its Text, ToolTipText, ImageIndex, Enabled state and
// keyboard Shortcut; an ActionList binds actions to menu items and toolbar buttons. A click on a bound
// item runs the action's Execute; every 100 ms (a WinForms timer, which also fires under the
// program's own Application.DoEvents loop) the list raises each action's Update event, and Enabled
// (and the other properties) are carried to the bound items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace NineRays.Windows.Actions
{
    public class ActionExecuteEventArgs : EventArgs
    {
        public ActionExecuteEventArgs(Action action)
        {
            Action = action;
        }

        public readonly Action Action;
    }

    public class ActionUpdateEventArgs : EventArgs
    {
        public ActionUpdateEventArgs(Action action)
        {
            Action = action;
        }

        public readonly Action Action;
    }

    public delegate void ActionExecuteEventHandler(object sender, ActionExecuteEventArgs e);

    public delegate void ActionUpdateEventHandler(object sender, ActionUpdateEventArgs e);

    /// <summary>Keyboard shortcut of an action: a key name (a System.Windows.Forms.Keys name), with Control or without.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ActionShortcut
    {
        public bool Control;
        public string Key = "";

        /// <summary>The key with its modifiers, Keys.None when no key is set.</summary>
        public Keys KeyData
        {
            get
            {
                if (string.IsNullOrEmpty(Key))
                    return Keys.None;
                Keys keys = (Keys)Enum.Parse(typeof(Keys), Key, true);
                return Control ? keys | Keys.Control : keys;
            }
        }
    }

    public class Action : Component, ISupportInitialize
    {
        public Action()
        {
        }

        public Action(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event ActionExecuteEventHandler Execute;

        public event ActionUpdateEventHandler Update;

        public string Text
        {
            get { return _text; }
            set { _text = value; OnChanged(); }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; OnChanged(); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                OnChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ActionShortcut Shortcut
        {
            get { return _shortcut; }
        }

        /// <summary>Runs the command when the action is enabled.</summary>
        internal void DoExecute()
        {
            if (_enabled && Execute != null)
                Execute(this, new ActionExecuteEventArgs(this));
        }

        /// <summary>Asks the owner to bring Enabled up to date.</summary>
        internal void DoUpdate()
        {
            if (Update != null)
                Update(this, new ActionUpdateEventArgs(this));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            OnChanged();
        }

        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        private string _text = "";
        private string _toolTipText = "";
        private int _imageIndex = -1;
        private bool _enabled = true;
        private readonly ActionShortcut _shortcut = new ActionShortcut();
    }

    /// <summary>
    /// Binds actions to MenuItem and ToolBarButton components. Menu items take Text and Enabled, toolbar
    /// buttons take ImageIndex, ToolTipText and Enabled from their action.
    /// </summary>
    public class ActionList : Component
    {
        public ActionList()
        {
            _timer.Tick += OnTimer;
            _timer.Start();
        }

        public ActionList(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public IList Actions
        {
            get { return _actions; }
        }

        /// <summary>Binds a MenuItem or a ToolBarButton to an action (null unbinds it).</summary>
        public void SetAction(object component, Action action)
        {
            Action old = (Action)_bindings[component];
            if (old != null)
                old.Changed -= OnActionChanged;
            MenuItem menuItem = component as MenuItem;
            if (menuItem != null)
            {
                menuItem.Click -= OnMenuItemClick;
                if (action != null)
                    menuItem.Click += OnMenuItemClick;
            }
            else if (!(component is ToolBarButton))
                throw new ArgumentException("Only menu items and toolbar buttons can be bound: " + component.GetType());
            if (action == null)
            {
                _bindings.Remove(component);
                return;
            }
            _bindings[component] = action;
            action.Changed -= OnActionChanged;
            action.Changed += OnActionChanged;
            Apply(component, action);
            HookToolBars();
        }

        /// <summary>Runs the enabled action whose shortcut is the key; handled tells whether one was run.</summary>
        public void TestShortcut(Keys keyData, ref bool handled)
        {
            foreach (Action action in _actions)
            {
                if (action.Shortcut.KeyData == Keys.None || action.Shortcut.KeyData != keyData)
                    continue;
                action.DoUpdate();
                if (!action.Enabled)
                    continue;
                action.DoExecute();
                handled = true;
                return;
            }
        }

        /// <summary>Raises Update of every action in the list and of every bound action.</summary>
        private void UpdateActions()
        {
            ArrayList all = new ArrayList(_actions);
            foreach (Action action in _bindings.Values)
                if (!all.Contains(action))
                    all.Add(action);
            foreach (Action action in all)
                action.DoUpdate();
            HookToolBars();
        }

        protected override void Dispose(bool disposing)
        {
            _timer.Dispose();
            foreach (ToolBar toolBar in _toolBars)
                toolBar.ButtonClick -= OnToolBarButtonClick;
            _toolBars.Clear();
            base.Dispose(disposing);
        }

        private void OnTimer(object sender, EventArgs e)
        {
            if (!DesignMode)
                UpdateActions();
        }

        private void OnMenuItemClick(object sender, EventArgs e)
        {
            Action action = (Action)_bindings[sender];
            if (action != null)
                action.DoExecute();
        }

        private void OnToolBarButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            Action action = (Action)_bindings[e.Button];
            if (action != null)
                action.DoExecute();
        }

        /// <summary>A button gets its toolbar only once added to it: the click is hooked when it has one.</summary>
        private void HookToolBars()
        {
            foreach (object component in _bindings.Keys)
            {
                ToolBarButton button = component as ToolBarButton;
                if (button == null || button.Parent == null || _toolBars.Contains(button.Parent))
                    continue;
                button.Parent.ButtonClick += OnToolBarButtonClick;
                _toolBars.Add(button.Parent);
            }
        }

        private void OnActionChanged(object sender, EventArgs e)
        {
            foreach (DictionaryEntry binding in _bindings)
                if (binding.Value == sender)
                    Apply(binding.Key, (Action)sender);
        }

        private static void Apply(object component, Action action)
        {
            MenuItem menuItem = component as MenuItem;
            if (menuItem != null)
            {
                if (!string.IsNullOrEmpty(action.Text))
                    menuItem.Text = action.Text;
                menuItem.Enabled = action.Enabled;
                return;
            }
            ToolBarButton button = (ToolBarButton)component;
            if (action.ImageIndex >= 0)
                button.ImageIndex = action.ImageIndex;
            if (!string.IsNullOrEmpty(action.ToolTipText))
                button.ToolTipText = action.ToolTipText;
            button.Enabled = action.Enabled;
        }

        private readonly ArrayList _actions = new ArrayList();
        private readonly Hashtable _bindings = new Hashtable();
        private readonly ArrayList _toolBars = new ArrayList();
        private readonly Timer _timer = new Timer { Interval = 100 };
    }
}
