/*
 * Runs the configurator's main window around the ICore passed in: the scheme tree on the left, tab
 * pages for the selected element in the middle and a property grid on the right. A 200 ms timer
 * keeps calling UpdateTree, which rebuilds the tab pages only when the selected tree object has
 * changed, and a 500 ms timer refreshes the window title. The edit actions are enabled by asking
 * the current scheme editor whether a named action can run, and they execute by passing that same
 * name to it. The current editor is the design or the runtime one, chosen by
 * Core.Processing.IsRunTime. Unsaved work is detected by comparing the root's change tick with a
 * baseline taken after each new, open and save, and the user is asked to save before these actions
 * replace the project and before the window closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using FenlaVio.Library;
using FenlaVio.Library.Functors;
using FenlaVio.Library.GUI;
using FenlaVio.Library.Logging;

using NineRays.Windows.Actions;

using MasterOpc;
using MasterOpc.Client;
using MasterOpc.Configurator;
using MasterOpc.Configurator.GUI;

using Gui.AboutDialog;

namespace MasterOpc_Gui
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// The appSettings key read by FindAboutDriverDialogFromConfig; its value is the type name
        /// of the about-driver dialog.
        /// </summary>
        private static string AboutDialogTypeNameKey = "AboutDialogType";



        private static string libraryExt = "m_opc_lib";
        private static string libraryDesc = "Библиотеки MasterOPC";
        /// <summary>
        /// Expands to "Библиотеки MasterOPC (*.m_opc_lib)|*.m_opc_lib|All files (*.*)|*.*": {1} is
        /// the description and {0} the extension, which appears twice. The store-library and
        /// load-library dialogs share this filter.
        /// </summary>
        private static string libraryFilter = 
            string.Format("{1} (*.{0})|*.{0}|All files (*.*)|*.*", libraryExt, libraryDesc);

        /// <summary>
        /// Used by both Export and Import, so a file written by Export can be opened through
        /// Import.
        /// </summary>
        private string ExportFileFilter = "Xml-документ (*.xml)|*.xml|Все файлы (*.*)|*.*";

        /// <summary>
        /// Marked [Using], so Dispose releases it through Disposer.DisposeAllFields when the form
        /// goes away.
        /// </summary>
        [Using]
        private IDisposable serverLocker;

        /// <summary>
        /// The root's change tick at the last baseline; IsProjectChanged compares the live tick
        /// against it.
        /// </summary>
        long lastSchemeChangeTick = 0;
        /// <summary>
        /// False right after a baseline is taken, so the next timer tick takes the baseline once
        /// more and then sets this to true. Changes the core makes between a load or save and that
        /// tick, up to about 200 ms later, are therefore absorbed into the baseline.
        /// </summary>
        bool isFirstChangeTickUpdated = false;

		public MainForm(MasterOpc.Engine.ICore Core, IDisposable serverLocker)
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // InitializeComponent has to run first because it creates the controls configured
            // below. Core must be assigned before RootLink is read, because RootContainer captures
            // it.
            this.Core = Core;
            this.serverLocker = serverLocker;
            InitOnThreadException();
            Logger.EnableLogging();
            // Action_AddItemsFromMap starts disabled until its Update handler first runs.
            // Action_Edit_Properties has no Update handler in the designer, so it stays disabled.
            action_AddItemsFromMap.Enabled = false;
            action_Edit_Properties.Enabled = false;
            // Starts the 200 ms timer that drives UpdateTree for as long as the form lives.
            InitUpdateActionsTimer();
            AddressSpace_Tree.RootContainer = RootLink;
            // The grid obtains its object through this functor rather than having it assigned, so
            // GetSelectedObjectForPropertyGrid decides what it shows.
            propertyGrid1.SourceHandler = new GetFunctor(GetSelectedObjectForPropertyGrid);
            comboLogger.Logger = Core.Logger;
		}        

        #region message loop exceptions
        /// <summary>
        /// Logs any exception that escapes a handler on the UI message loop instead of letting the
        /// application's default exception dialog appear.
        /// </summary>
        static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs args)
        {
            TraceHlp.WriteException(args.Exception);
        }

        static void InitOnThreadException()
        {
            // The handler is static and is added once for each constructed form; nothing here
            // removes it.
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
        }
        #endregion
		

		#region Timer Tick
		private System.Windows.Forms.Timer update_Timer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer updateTitleTimer = new System.Windows.Forms.Timer();
		System.DateTime LastChildsChangingTick = System.DateTime.Now;
		private void UpdateSchemeChangeTick()
		{
			// A root that does not implement IChangeTickable leaves the old baseline in place, and
			// IsProjectChanged then reports a change.
			IChangeTickable treeRoot = Core.Root as IChangeTickable;
			if (treeRoot != null)
			{
				lastSchemeChangeTick = treeRoot.TickKeeper.ChangeTick;				
			}
			// Makes update_Tick take the baseline once more on its next run.
			isFirstChangeTickUpdated = false;
		}

		private bool IsProjectChanged
		{
			get
			{
				IChangeTickable treeRoot = Core.Root as IChangeTickable;
				// Reports true when the root has no change tick, so the save prompt always appears
				// in that case. Example: a baseline of 7 with a live tick of 9 means changed.
				return treeRoot == null || (lastSchemeChangeTick != treeRoot.TickKeeper.ChangeTick);
			}
        }

        private bool IsRunTime 
        {
            get 
            {
                return Core.Processing.IsRunTime;
            }
        }

		
		/// <summary>
		/// The application context handed to every right page; it is created lazily by Context and
		/// disposed with the form.
		/// </summary>
		[Using]
		private AppContext _context = null;
		private void update_Tick(object sender, System.EventArgs e)
		{
			// Exceptions are only logged so that a failure in one tick does not stop later ticks.
			try
			{
				UpdateTreeIfChanged();
				if (!isFirstChangeTickUpdated)
				{
					UpdateSchemeChangeTick(); 
					isFirstChangeTickUpdated = true;
				}
			}
			catch (Exception ex)
			{
				TraceHlp.WriteException(ex);
			}
		}

		private void InitUpdateActionsTimer()
		{
			update_Timer.Tick += new System.EventHandler(update_Tick);
			// In milliseconds: a change of tree selection shows up in the right pages within about
			// 200 ms.
			update_Timer.Interval = 200;
			update_Timer.Start();
		}

		private void DoneUpdateActionsTimer()
		{
			update_Timer.Stop();
			// Called from Dispose before the [Using] fields are released.
			update_Timer.Tick -= new System.EventHandler(update_Tick);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				DoneUpdateActionsTimer();
				// Disposer.DisposeAllFields disposes fields marked [Using]: serverLocker, _context,
				// aboutDriverDialog and propertyGrid1. The timer is stopped first so that no tick
				// runs against disposed objects.
				Disposer.DisposeAllFields(this);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Form1_Load

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Builds the right pages for whatever is selected at start-up.
			UpdateTree();
            this.Activate();
            // Context help uses Help\Opc.chm under the startup folder, while the Help action opens
            // MasterOpc.chm in the startup folder itself.
            string fileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"Help\Opc.chm");
            helpProvider.HelpNamespace = fileName;
            // The delegate reads Editor on each call, so these extra menu items come from
            // whichever editor matches the current mode.
            new AdditionalMenuItems(menu_Edit, new GetItemsDelegate(GetMenuItems));
            new AdditionalMenuHideItems(AddressSpaceTree_ContextMenu, new GetItemsDelegate(GetMenuItems));
            // A separate 500 ms timer that only refreshes the title text.
            updateTitleTimer.Interval = 500;
            updateTitleTimer.Enabled = true;
            updateTitleTimer.Tick += timer_Tick;
            if (MasterOpc.MasterOpc_BuildConfig.IsHideAlvavioInfo)
            {
                this.menuItem5.MenuItems.Remove(this.About_MenuItem);
            }
            // Takes the first baseline, so a project loaded before the form appeared does not
            // count as changed.
            UpdateSchemeChangeTick();
		}
        IEnumerable GetMenuItems()
        {
            return Editor.MenuItems;
        }

        #endregion

        #region Closing

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // If the user cancels the save prompt, OrderToSaveProject logs the cancellation
                // and throws DialogCancelException; like any other failure it reaches the catch
                // here, which then keeps the form open.
                OrderToSaveProject();
                base.OnClosing(e);
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
                e.Cancel = true;
            }
        }

        private void OrderToSaveProject()
        {
            try
            {
                // When nothing has changed, the caller proceeds without a prompt.
                if (IsProjectChanged)
                {
                    // The prompt names the file, or the word "проекте" when the project has no
                    // file name yet.
                    string context = StringHlp.IsEmpty(FileName) ? "проекте" : FileName;
                    switch(MessageBox.Show(this, 
                        string.Format("Сохранить изменения в {0} ?", context), 
                        "Сохранение", MessageBoxButtons.YesNoCancel))
                    {
                        case DialogResult.Yes:
                            SaveProject();
                            // Cancel in the Save As dialog leaves the project unnamed and unsaved:
                            // the action that asked for the save is skipped, as with Cancel below.
                            if (StringHlp.IsEmpty(FileName))
                            {
                                throw new DialogCancelException("Сохранение");
                            }
                            break;
                        // No means the caller goes on and the changes are discarded by the action
                        // that follows.
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            // The exception unwinds to the catch below, which adds it as a core
                            // message and passes it on to the caller. Cancel therefore skips both
                            // saving and the action that asked for the save.
                            throw new DialogCancelException("Сохранение");
                    }
                }
            }
            catch (Exception e)
            {
                // A cancellation is added as a core message before it is passed on; any other
                // exception is passed on without that message.
                if (e is DialogCancelException)
                {
                    Core.AddMessage(e.Message);
                    throw;
                }
                else
                {
                    throw e;
                }
            }
        }

        string FileName
        {
            get
            {
                // Returns an empty string while Core or its Schemer is missing, so callers treat
                // that state as an unnamed project.
                if (Core != null && Core.Schemer != null)
                {
                    return Core.Schemer.FileName;
                }
                return string.Empty;
            }
        }

        #endregion //Closing



        #region UpdateTreeIfChanged
        /// <summary>
        /// Calls UpdateTree unconditionally; UpdateRightPages then skips the rebuild when the
        /// selection is unchanged.
        /// </summary>
        void UpdateTreeIfChanged()
		{
			UpdateTree();
		}
		#endregion

		#region Tree View
		/// <summary>
		/// Created on the first read of RootLink and kept for the life of the form; the tree and
		/// both editors share this one instance.
		/// </summary>
		private MainForm.RootContainer _RootRef = null;
		public RootContainer RootLink 
		{
			get 
			{
				if(_RootRef == null)
				{
					_RootRef = new MainForm.RootContainer(Core);
				}
				return _RootRef;
			}
		}


		
		private void UpdateTree()
		{
			UpdateRightPages();
		}

		private void AddressSpace_Tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}
		#endregion

		#region ContextHelp
		/// <summary>
		/// Points F1 help for the control at a keyword in the index of the help file set in
		/// Form1_Load.
		/// </summary>
		private void SetContextHelp(Control ctrl, string topicPath)
		{
			helpProvider.SetShowHelp(ctrl, true); 
			helpProvider.SetHelpKeyword(ctrl, topicPath); 
			helpProvider.SetHelpNavigator(ctrl, HelpNavigator.KeywordIndex); 
		}
		#endregion

        #region PropertyGrid

        /// <summary>
        /// The selection for which the current wrapper was built.
        /// </summary>
        private object oldObjectForPropertyGrid;
        /// <summary>
        /// The cached wrapper handed to the grid until the selection or the run-time state changes.
        /// </summary>
        private object wrapperForPropertyGrid;
        /// <summary>
        /// The run-time state the cached wrapper was built under.
        /// </summary>
        private bool oldIsPropertiesReadonly;
        /// <summary>
        /// The last tree object seen by SelectedObject; it lets SelectedObject tell a change of
        /// tree selection apart from an object set directly.
        /// </summary>
        private object _oldEditorObject;
        private object _selectedObject;

        public object GetSelectedObjectForPropertyGrid()
        {
            // Rebuilds the wrapper only when the selected object or the run/design mode differs
            // from last time. Otherwise the same wrapper instance is returned on every poll.
            if (SelectedObject != this.oldObjectForPropertyGrid || this.oldIsPropertiesReadonly != (bool)IsItemsPropertiesReadOnly())
            {
                this.wrapperForPropertyGrid = new MainForm.ReadOnlyPropertiesWrapper(SelectedObject, new GetFunctor((GetFunctorHandler)delegate() 
                    { 
                        return IsItemsPropertiesReadOnly(); 
                    }));
                this.oldObjectForPropertyGrid = SelectedObject;
                this.oldIsPropertiesReadonly = (bool)IsItemsPropertiesReadOnly();
            }
            return this.wrapperForPropertyGrid;
        }

		private object IsItemsPropertiesReadOnly()
		{
			// Returned boxed as object because GetFunctor handlers return object; callers cast it
			// back to bool.
			bool result = Core.Processing.IsRunTime;
			return result;
        }

        public object SelectedObject
        {
            get
            {
                // The tree selection wins only when it changes. Example: ShowConfig sets
                // Core.Config here, and the grid keeps showing it until another tree node is
                // selected.
                if (_oldEditorObject != CurrentTreeObject)
                {
                    _oldEditorObject = _selectedObject = CurrentTreeObject;
                }

                return _selectedObject;
            }
            set
            {
                _selectedObject = value;
            }
        }

        private object CurrentTreeObject
        {
            get
            {
                // Clicking empty tree space clears SelectedNode, so this becomes null and the grid
                // receives an empty wrapper.
                if (AddressSpace_Tree.SelectedNode == null)
                {
                    return null;
                }
                return AddressSpace_Tree.SelectedNode.Tag;
            }
            // Any assignment only triggers UpdateRightPages; the value itself is not stored.
            set
            {
                UpdateRightPages();
            }
        }
        private SelectedElementInfo CurrentTreeElementInfo
        {
            get
            {
                // SelectedElementInfo decides from the tree object, with the core attached, which
                // right-page types apply to it.
                RightPageInfo info = 
                    new RightPageInfo();
                info.Core = Core;
                return SelectedElementInfo.GetInfoForObject(CurrentTreeObject, info);
            }
        }

		#endregion //PropertyGrid
        
        #region Updating Pages

        private AppContext Context
		{
			get
			{
                // Created once and shared by every right page built afterwards; the form and the
                // core are set before it is handed out.
                if (_context == null)
                {
                    _context = new AppContext();
                    _context.Form = this;
                    _context.Core = Core;
                }
                return _context;
			}
		}

		private void RemoveAllChilds(Control ctrl)
		{
			// The loop works on a copy because each Dispose removes the child from ctrl.Controls.
			foreach(Control child_ctrl in new ArrayList(ctrl.Controls))
			{
                if (child_ctrl != null)
                {
                    // Hidden before its children are torn down, so the control is not redrawn
                    // while they are disposed.
                    child_ctrl.Visible = false;
                    RemoveAllChilds(child_ctrl);
                    child_ctrl.Dispose();
                }
			}
			ctrl.Controls.Clear();
        }

        /// <summary>
        /// The tree object the current pages were built for; it is compared by reference.
        /// </summary>
        object Old_CurrentTreeObject = null;
        /// <summary>
        /// Guards against re-entry, for example if building a page leads back into UpdateRightPages
        /// while a rebuild is running.
        /// </summary>
        bool isUpdate = false;
		private void UpdateRightPages()
		{
            try
            {
                if (isUpdate)
                {
                    return;
                }
                isUpdate = true;

                if (Old_CurrentTreeObject != CurrentTreeObject)
                {
                    SynchronizeRightPages();
                    // Recorded only after the rebuild; if SynchronizeRightPages throws, this keeps
                    // its old value and the next tick tries again.
                    Old_CurrentTreeObject = CurrentTreeObject;
                }
            }
            finally
            {
                // Cleared in finally so that an exception cannot leave updates blocked forever.
                isUpdate = false;
            }
		}
		private Guid GetCurrentRightPageId()
		{
			// Returns Guid.Empty when there is no selected tab, when the tab is empty, or when its
			// first control is not an IRightPage; only the first control is checked.
			if (tabControl1.SelectedTab == null)
			{
				return Guid.Empty;
			}
			if (tabControl1.SelectedTab.Controls.Count == 0)
			{
				return Guid.Empty;
			}
			IRightPage rightPage = tabControl1.SelectedTab.Controls[0] as IRightPage;
			if (rightPage == null)
			{
				return Guid.Empty;
			}
			return rightPage.Id;
		}		
		private void SynchronizeRightPages()
		{
			// The Id of the page being viewed is taken before the tabs are destroyed, so that a
			// page of the same kind can be selected again afterwards.
			Guid oldPageId = GetCurrentRightPageId();
            System.Collections.ArrayList oldPages = new ArrayList(this.tabControl1.TabPages);
            foreach (TabPage oldPage in oldPages)
            {
			    RemoveAllChilds(oldPage);
                this.tabControl1.TabPages.Remove(oldPage);
                oldPage.Dispose();
            }
            this.tabControl1.TabPages.Clear();
			// Each listed type must be a Control implementing IRightPage, with a constructor that
			// takes the AppContext.
			foreach(Type PageType in CurrentTreeElementInfo.RightPages)
            {
                Control ctrl;
                try
                {
                    ctrl = (Control)(Activator.CreateInstance(PageType, new object[] { Context }));
                    IRightPage page = (IRightPage)ctrl;
                    page.SelectedObject = CurrentTreeObject;
                    TabPage tabPage = new TabPage(page.PageName);
                    this.tabControl1.TabPages.Add(tabPage);
                    tabPage.Controls.Add(ctrl);
                    ctrl.Dock = DockStyle.Fill;
                    // Keeps the user on the same kind of page when moving between elements; if no
                    // page matches, the tab control's default selection stays.
                    if (page.Id == oldPageId)
                    {
                        this.tabControl1.SelectedTab = tabPage;
                    }
                }
                catch (Exception e)
                {
                    // A page that fails to build is logged and skipped, and the remaining pages
                    // are still added.
                    TraceHlp.WriteException(new Exception(String.Format("Ошибка при добавление страницы {0}", PageType.FullName), e));
                }
			}
			// The selected tab may have changed without raising SelectedIndexChanged, so the help
			// topic is refreshed here.
			SetContextHelpForRightPages();
		}

        private void SelectRightPage()
        {
            foreach (TabPage page in tabControl1.TabPages)
            {
                foreach (Control ctrl in page.Controls)
                {
                    IRightPage rightPage = ctrl as IRightPage;
                    // Looks for the tab that holds the Items page and stops at the first one
                    // found; nothing happens if none is present.
                    if (rightPage != null && rightPage.Id == RightPages.Items_Page)
                    {
                        page.BringToFront();
                        tabControl1.SelectedIndex = page.TabIndex;
                        return;

                    }
                }
            }
        }
        #endregion //Updating Pages

        MasterOpc.Engine.ISchemer Schemer
        {
            get { return Core.Schemer; }
        }


		#region Menu Handling


		#region File
        /// <summary>
        /// If the save prompt is cancelled, the exception lands in this catch and the scheme is not
        /// replaced.
        /// </summary>
        private void action_File_New_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            try
            {
                OrderToSaveProject();
                using (new ShowWaitCursor(this))
                {
                    Schemer.New();
                    UpdateTree();
					// The new empty scheme becomes the unchanged baseline.
					UpdateSchemeChangeTick();
				}
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }
        private void action_File_Open_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            // The same routine serves Import, with the export filter passed instead.
            OpenProject(ProjectFileFilter);
        }
        void OpenProject(string filter)
        {
            try
            {
                // Runs before the file dialog, so cancelling the save prompt means no open dialog
                // is shown.
                OrderToSaveProject();
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = filter;
                // The start folder is the Documents folder next to the common application-data
                // folder, reached through "..".
                dialog.InitialDirectory =
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"..\Documents");
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (new ShowWaitCursor(this))
                    {
                        Schemer.Load(dialog.FileName);
                        UpdateTree();
						// A freshly loaded scheme counts as unchanged.
						UpdateSchemeChangeTick();
					}
                }
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }
        private void action_File_Save_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            // There is no catch here: failures other than a cancel inside SaveAsProject propagate
            // out of the handler.
            SaveProject();
        }
        private void action_File_SaveAs_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            SaveAsProject();
        }
        void SaveAsProject()
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = ProjectFileFilter;
                dialog.InitialDirectory =
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"..\Documents");
                dialog.RestoreDirectory = true;
                DialogResult dlgRslt = dialog.ShowDialog();
                // Cancel is raised as DialogCancelException so that the catch below can tell a
                // cancelled save, which it only logs, apart from a failure.
                if (dlgRslt == DialogResult.Cancel)
                {
                    throw new DialogCancelException("Сохранение");
                }
                else if (dlgRslt == DialogResult.OK)
                {
                    using (new ShowWaitCursor(this))
                    {
                        Schemer.Save(dialog.FileName);
						// Saving under a new name resets the baseline, so the next close does not
						// prompt.
						UpdateSchemeChangeTick();
					}
                }
            }
            catch (Exception e)
            {
                if (e is DialogCancelException)
                {
                    Core.AddMessage(e.Message);
                }
                else
                {
                    throw e;
                }
            }
        }

        void SaveProject()
        {
            // An unnamed project falls through to Save As, which asks for a file name.
            if (!StringHlp.IsEmpty(FileName))
            {
                using (new ShowWaitCursor(this))
                {
                    Schemer.Save();
					UpdateSchemeChangeTick();
				}
            }
            else
            {
                SaveAsProject();
            }
        }

        void ExportProject()
        {
            // Stays null when the dialog is cancelled, which ends the export before anything is
            // written.
            string newFileName = null;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = ExportFileFilter;
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    newFileName = dlg.FileName;
                }
            }
            if (newFileName == null)
            {
                return;
            }
            using (new ShowWaitCursor(this))
            using (TempFileDeleter tempFile = new TempFileDeleter())
            {
                // The scheme is first persisted to the intermediate file, then AddCommentary
                // produces the chosen file from it; the intermediate file's TempFileDeleter is
                // disposed when the block ends.
                string schemeExportFilename = tempFile.Name;
                SaveLoadPersist.Save(((ISchemeElement)Schemer.Root).Services.PersistElement, schemeExportFilename);
                MasterOpc.Configurator.SaveLoadPersist.AddCommentary(schemeExportFilename, newFileName);
            }
        }
        private void action_File_SetDefault_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            // Stores an empty string when the project is unnamed; the value is written to disk
            // only when MainForm_Closed saves the config.
            Core.Config.DefaultFileName = FileName;
        }

		private void action_File_ApplicationOptions_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
		}

		private void action_File_Exit_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
			this.Close();
		}
		#endregion //File

		#region Edit
		/// <summary>
		/// Created on first use and kept, so its state survives switches between modes.
		/// </summary>
		MasterOpc.Engine.ISchemeEditor _designSchemeEditor = null;
		private MasterOpc.Engine.ISchemeEditor DesignEditor
		{
			get
			{
				if (_designSchemeEditor == null)
				{
					// The design editor gets both the single selected element and every selected
					// tree object, so its actions can apply to a multiple selection.
					_designSchemeEditor = new DesignSchemeEditor(RootLink,
						new GetSchemeElementHandler(AddressSpace_Tree.Synchronizer.GetSelectedElement),
                        new GetSchemeElementsHandler(GetCurrentTreeObjects));
				}

				return _designSchemeEditor;
            }
		}
		MasterOpc.Engine.ISchemeEditor _runtimeSchemeEditor = null;
		private MasterOpc.Engine.ISchemeEditor RuntimeEditor
		{
			get
			{
				if (_runtimeSchemeEditor == null)
				{
					// The runtime editor gets only the single selected element.
					_runtimeSchemeEditor = new RuntimeSchemeEditor(RootLink,
						new GetSchemeElementHandler(AddressSpace_Tree.Synchronizer.GetSelectedElement));
				}
				return _runtimeSchemeEditor;
			}
		}
		private MasterOpc.Engine.ISchemeEditor Editor
		{
			get
			{
                // Chosen again on every access, so the actions and the extra menu items follow a
                // mode switch without any further step.
                if (Core.Processing.IsRunTime)
                {
                    return RuntimeEditor;
                }
                return DesignEditor;
			}
        }

        
		private void action_Edit_Cut_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
			    // The action is identified by this literal string; action_Edit_Cut_Update checks
			    // the same string, and the two must stay identical.
			    Editor.ExecuteAction("12F62404-7431-49e7-8154-FBCF73944138", new object[] { });
            }
		}

		private void action_Edit_Copy_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
                Copy();
            }
		}

        private void Copy()
        {
            // The editor action names used here ("Copy", "Remove", "Paste", "Duplicate" and so on)
            // must match the names checked by the corresponding Update handlers.
            Editor.ExecuteAction("Copy", new object[] { });
        }
        private void Delete()
        {
            Editor.ExecuteAction("Remove", new object[] { });
        }

		private void action_Edit_Paste_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
                Editor.ExecuteAction("Paste", new object[] { });
            }
		}

		private bool IsPaste()
		{
            return Editor.IsActionExecuteable("Paste");
		}

		private void action_Edit_Paste_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			e.Action.Enabled = IsPaste();
		}

		private void action_Edit_Delete_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
			    Delete();
            }
		}

		private void action_AddItemsFromMap_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
			Editor.ExecuteAction("InsertCardItems", new object[] { });
			// Switches to the Items tab after the insertion, if such a tab is currently built.
			SelectRightPage();
		}

		private void action_Edit_Properties_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
		}

		#endregion //Edit

		#region Mode
		private void action_Mode_ToRuntime_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
                // Once run time is set, Editor returns the runtime editor and the grid's wrapper
                // makes every property read-only.
                Core.Processing.IsRunTime = true;
            }
		}

		private void action_Mode_ToDesign_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
                Core.Processing.IsRunTime = false;
            }
		}
		#endregion //Mode

		#region Help
		private void action_Help_Help_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
			string fileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"MasterOpc.chm");
			Help.ShowHelp(this, fileName);
		}

		private void action_Help_About_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            Gui.AboutDialog.AboutBox form = new Gui.AboutDialog.AboutBox(Core);
			form.ShowDialog(this);
		}
		#endregion //Help

		private void action_Refresh_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
            using (new ShowWaitCursor(this))
            {
			    UpdateTree();
            }
		}


		private void action_Mode_ToDesign_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			// The two mode actions are enabled in turn: exactly one of them is available at any
			// moment.
			e.Action.Enabled = Core.Processing.IsRunTime;
		}

		private void action_Mode_ToRuntime_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			e.Action.Enabled = ! Core.Processing.IsRunTime;
		}
		#endregion //Menu Handling

		#region Menu Update
		private void action_Edit_Delete_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			e.Action.Enabled = Editor.IsActionExecuteable("Remove"); 
		}

		private void action_AddItemsFromMap_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			e.Action.Enabled = Editor.IsActionExecuteable("InsertCardItems");
		}
		#endregion //Menu Update

		#region Properties

        public string ProjectFileFilter
		{
			get
			{
				// Built from the core's extension and description. Example: extension "x" and
				// description "D" give "D (*.x)|*.x|All files (*.*)|*.*".
				string projectFileExtention = Core.ProjectFileExtention;
				string projectFileDescription = Core.ProjectFileDescription;
                return string.Format("{1} (*.{0})|*.{0}|All files (*.*)|*.*", projectFileExtention, projectFileDescription);
			}
		}
		#endregion //Properties

		#region Other Event Handlres

		private void AddressSpace_Tree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selects the node under the cursor for any mouse button, so the context menu acts on
			// the node that was right-clicked; a click on empty space selects nothing.
			AddressSpace_Tree.SelectedNode = AddressSpace_Tree.GetNodeAt(e.X, e.Y);
		}

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bool handled = false;
			// Lets the action list match the key combination against the actions' shortcuts, such
			// as Ctrl+N, Ctrl+O and Ctrl+S, and report whether one of them handled it.
			actions.TestShortcut(e.KeyData, ref handled);
			e.Handled = handled;
		}
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetContextHelpForRightPages();
		}

		private void SetContextHelpForRightPages()
		{
			if (tabControl1.SelectedTab == null)
			{
				return;
			}
			// The first IRightPage on the selected tab supplies the help topic, which is attached
			// to the whole tab control.
			foreach (Control pageControl in tabControl1.SelectedTab.Controls)
			{
				IRightPage rightPage  = pageControl as IRightPage;
				if (rightPage != null)
				{
					SetContextHelp(this.tabControl1, rightPage.HelpTopicPath);	
					break;
				}
			}

		}

		

		#endregion //Other Event Handlres
		private void MainForm_Closed(object sender, EventArgs e)
		{
			// Persists the config, including a default file name set through
			// action_File_SetDefault_Execute.
			Core.Config.Save();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			UpdateWindowTitleText();
		}

		private void UpdateWindowTitleText()
		{
            string newTitleText = MainFormTitle.CreateTitleText(FileName, Core.Config.DefaultFileName, Core.DriverInfo, Core.ToolkitFeatures);
            // Assigns only when the text differs, so an unchanged title is not reset every 500 ms.
            if (this.Text != newTitleText)
            {
                this.Text = newTitleText;
            }
		}

		private void action_Edit_Copy_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
			e.Action.Enabled = Editor.IsActionExecuteable("Copy"); 
		}

		private void action_Edit_Cut_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
		{
            e.Action.Enabled = Editor.IsActionExecuteable("12F62404-7431-49e7-8154-FBCF73944138"); 
		}

		private void action_Tools_ShowConfig_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
		{
			// Shows the configuration in the property grid; SelectedObject keeps it until the tree
			// selection changes.
			SelectedObject = Core.Config;
        }

        private void action_help_aboutDriver_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            try
            {
                if (this.AboutDriverDialog != null)
                {
                    // The same dialog instance is shown each time; ShowDialog hides a form when it
                    // closes rather than disposing it.
                    this.AboutDriverDialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        private void action_help_aboutDriver_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            // Reading the property here triggers the dialog lookup on the first refresh.
            e.Action.Enabled = (this.AboutDriverDialog != null);
        }


        private void action_File_Export_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            ExportProject();
        }

        private void action_File_Export_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
        }

        private void action_File_Import_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            OpenProject(ExportFileFilter);
        }

        private void action_File_Import_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            // Import replaces the scheme, so it is blocked while in run time, like Open and New.
            e.Action.Enabled = ! IsRunTime;
        }


        private Form FindAboutDriverDialogFromConfig()
        {
            try
            {
                // A missing key, an unknown type name or a failed construction all end in null;
                // failures are also logged.
                string typeName = ConfigurationSettings.AppSettings[AboutDialogTypeNameKey];
                if (typeName == null)
                {
                    return null;
                }
                Type t = Type.GetType(typeName);
                if (t == null)
                {
                    return null;
                }
                return (Form)Activator.CreateInstance(t);
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
            return null;
        }
        Form FindAboutDriverDialogFromProtocoldriveraboutdll()
        {
            try
            {
                // Looks for protocoldriverabout.dll in the folder of the assembly holding this
                // form.
                string protocoldriver = Assembly.GetAssembly(this.GetType()).Location;
                string directory = Path.GetDirectoryName(protocoldriver);
                string aboutdll = Path.Combine(directory, "protocoldriverabout.dll");
                if (!System.IO.File.Exists(aboutdll))
                {
                    return null; 
                }
                Assembly assembly = Assembly.LoadFile(aboutdll);
                if (assembly == null)
                {
                    return null; 
                }
                foreach(Type t in assembly.GetTypes())
                {
                    // Takes the first type named exactly ProtocolDriverAbout that derives from
                    // Form; other types in the assembly are ignored.
                    if (t.Name == "ProtocolDriverAbout" && typeof(Form).IsAssignableFrom(t))
                    {
                        object aboutDlg = Activator.CreateInstance(t);
                        return (aboutDlg as Form);
                    }
                }
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
            return null;
        }

        /// <summary>
        /// Marked [Using], so a dialog that was found is disposed along with the form.
        /// </summary>
        [Using]
        private Form aboutDriverDialog = null;
        Form AboutDriverDialog
        {
            // The Update handler reads this property on each action refresh, so the dialog found
            // is kept and shown again; it is disposed with the form.
            get
            {
                // The config lookup comes first and the DLL lookup is the fallback. When neither
                // yields a dialog the field stays null, so both lookups run again on the next
                // read.
                if (aboutDriverDialog == null)
                {
                    aboutDriverDialog = FindAboutDriverDialogFromConfig();
                    if (aboutDriverDialog == null)
                    {
                        aboutDriverDialog = FindAboutDriverDialogFromProtocoldriveraboutdll();
                    }
                }
                return aboutDriverDialog;
            }
        }

        private void action_Edit_SortByName_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            this.Editor.ExecuteAction("SortByName", new object[] { });
        }

        private void action_Edit_SortByName_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = this.Editor.IsActionExecuteable("SortByName");
        }

        private void action_File_SaveAs_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
        }

        private void action_File_Open_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = !IsRunTime;
        }

        private void action_File_New_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = !IsRunTime;
        }

        private void action_Edit_Clone_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = this.Editor.IsActionExecuteable("Duplicate");
        }

        private void action_Edit_Clone_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            if (this.Editor.IsActionExecuteable("Duplicate"))
            {
                using(SimpleInput simpleInput = new SimpleInput())
                {
                    // Asks for an integer with 1 as the default.
                    simpleInput.Type = typeof(int);
                    simpleInput.Value = 1;
                    simpleInput.Text = "Количество (0-50)";
                    if (simpleInput.ShowDialog() == DialogResult.OK)
                    {
                        using (new ShowWaitCursor(this))
                        {
                            int duplicateCount = (int)simpleInput.Value;
                            // Only counts from 1 to 50 are passed on. Example: 3 duplicates three
                            // times, while 0 or 51 close the dialog without doing anything.
                            if (duplicateCount > 0 && duplicateCount <= 50)
                                this.Editor.ExecuteAction("Duplicate", new object[] { simpleInput.Value });
                        }
                    }
                }
            }
        }

        private void action_Edit_SortByReverseName_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = this.Editor.IsActionExecuteable("SortByReverseName");
        }

        private void action_Edit_SortByReverseName_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            this.Editor.ExecuteAction("SortByReverseName", new object[] { });
        }

        private void action_Edit_StoreLibrary_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = libraryFilter;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (new ShowWaitCursor(this))
                        {
                            // The chosen path goes to the editor as the action's only argument;
                            // cancelling the dialog stores nothing.
                            this.Editor.ExecuteAction("StoreLibrary", new object[] { dialog.FileName });
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHlp.WriteException(ex);
                    }
                }
            }
        }

        private void action_Edit_StoreLibrary_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = this.Editor.IsActionExecuteable("StoreLibrary");
        }

        private void action_Edit_LoadLibrary_Execute(object sender, NineRays.Windows.Actions.ActionExecuteEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = libraryFilter;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (new ShowWaitCursor(this))
                        {
                            this.Editor.ExecuteAction("LoadLibrary", new object[] { dialog.FileName });
                        }
                    }
                    catch (UncompartibleLibraryException ex)
                    {
                        // An incompatible library is reported to the user in a message box; any
                        // other failure is only logged.
                        MessageBox.Show(ex.Message, "MasterOPC");
                    }
                    catch (Exception ex)
                    {
                        TraceHlp.WriteException(ex);
                    }
                }
            }
        }

        private void action_Edit_LoadLibrary_Update(object sender, NineRays.Windows.Actions.ActionUpdateEventArgs e)
        {
            e.Action.Enabled = this.Editor.IsActionExecuteable("LoadLibrary");
        }

        private void menuItem_DumpState_Click(object sender, EventArgs e)
        {
            using (new ShowWaitCursor(this))
            {
                this.Core.DumpState();
            }
        }

        private ICollection GetCurrentTreeObjects()
        {
            // Collects the Tag of every selected node, in the order SelectedNodes yields them; the
            // design editor uses this list for multi-selection actions.
            ArrayList result = new ArrayList();
            foreach (TreeNode node in AddressSpace_Tree.SelectedNodes)
            {
                result.Add(node.Tag);
            }
            return result;
        }

        private void menuItem_ServerInfo_Click(object sender, EventArgs e)
        {
            // Opens a new modeless dialog on every click.
            new ServerInfoDialog().Show();
        }





        /// <summary>
        /// Presents an object's properties to the grid and makes all of them read-only while the
        /// functor reports run time.
        /// </summary>
        public class ReadOnlyPropertiesWrapper : WrappedPropertyDescriptors
        {
            private object obj;
            private GetFunctor getIsReadOnly;

            public ReadOnlyPropertiesWrapper(object obj, GetFunctor getIsReadOnly) :
                base(CreateProperties(obj))
            {
                this.obj = obj;
                this.getIsReadOnly = getIsReadOnly;
            }
            public override bool GetIsReadOnly(bool sourceValue, PropertyDescriptor sourceProperty)
            {
                // The functor is invoked on every query, so the read-only state follows the
                // current mode even for a wrapper that was already built.
                if (!(bool)getIsReadOnly.Invoke())
                {
                    return sourceValue;
                }
                return true;
            }
            public override object Unwrap(object component, PropertyDescriptor sourceProperty)
            {
                // Edits made in the grid are applied to the wrapped object itself.
                return obj;
            }
            protected static ICollection CreateProperties(object obj)
            {
                // Null gives an empty descriptor set, scheme elements get the descriptors of
                // SchemeElementConverter, and any other object gets its properties and fields.
                if (obj == null)
                {
                    return PropertyDescriptorHlp.NewEmptyPropDescrCollection;
                }
                if (obj is ISchemeElement)
                {
                    return GetSchemeElementProperties(obj as ISchemeElement);
                }
                return PropertyDescriptorHlp.GetPropertiesAndFields(obj);
            }
            protected static ICollection GetSchemeElementProperties(ISchemeElement schemeElement)
            {
                SchemeElementConverter converter = new SchemeElementConverter();
                return converter.GetProperties(null, schemeElement, new Attribute[0]);
            }
        }


		/// <summary>
		/// Gives the tree and the editors access to the scheme root through the core.
		/// </summary>
		public class RootContainer:IRootContainer
		{
			private MasterOpc.Engine.ICore core;
			public RootContainer(MasterOpc.Engine.ICore core)
			{
				this.core = core;
			}
			public ISchemeElement Root
			{
				get
				{
                // Read from the core on each access, so after New or Open the latest root is
                // returned; a root that is not an ISchemeElement makes the cast throw.
                return (ISchemeElement)core.Root;
				}
			}
		}

	}
}
