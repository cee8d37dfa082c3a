/*
 * Shows the items of an ActiveOpcClient in a read-only grid and lets the user write values to
 * them, next to the lower-level OpcClient, which connects to a server and owns its groups. A
 * one-second timer in OpcClientView reads the client's Items and either rebuilds the grid rows or
 * updates the existing ItemData wrappers in place. ItemData exposes each item through
 * DisplayName-labelled properties that become grid columns. A double-click or the context menu
 * opens GetUserItemValueDialog and writes the result back through IOpcItem.Value. OPCClientItem
 * keeps only the latest value, while OPCClientItemArchive keeps every value it receives.
 */
#region using

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using FenlaVio.Library;
using FenlaVio.Library.DataGridAdapting;
using AlvaVio.OPC;
using OPC.Data;

#endregion

namespace MasterOpc.Client
{
	/// <summary>
	/// Wraps a DateTime so the grid shows it in the general "G" format while still sorting
	/// chronologically through CompareTo.
	/// </summary>
	public class MyTime : IComparable
	{
		public MyTime(DateTime time)
		{
			this.time = time;
		}

		public override string ToString()
		{
			return time.ToString("G");
		}

		public int CompareTo(object obj)
		{
			MyTime t2 = (MyTime)obj;
			return time.CompareTo(t2.time);
		}

		private DateTime time;
	}

	public class ItemData
	{
		public ItemData(IOpcItem item)
		{
			_Item = item;
		}

		public void SetData(IOpcItem item)
		{
			_Item = item;
		}

		public IOpcItem GetData()
		{
			return _Item;
		}

		[DisplayName("Название")]
		public string Name
		{
			get
			{
				string itemId = this.ItemId;
				// Shows only the last segment of the item id produced by StringSeparation.Split;
				// if the split yields nothing, the full id is used.
				string[] names = StringSeparation.Split(itemId);
				if (names == null || names.Length < 1)
					return this.ItemId;
				return (string) ArrayHlp.LastElement(names);
			}
		}

		[DisplayName("Значение")]
		public object Value
		{
			get
			{
				return _Item.Value.Value;
			}
		}

		[DisplayName("Время")]
		public MyTime Time
		{
			get
			{
				return new MyTime(_Item.Value.Time);
			}
		}

		[DisplayName("Качество")]
		public OpcQuality Quality
		{
			get
			{
				return _Item.Value.Quality;
			}
		}

		[DisplayName("Идентификатор")]
		public string ItemId
		{
			get
			{
				return _Item.ItemId;
			}
		}

		private IOpcItem _Item;
	}

	public class OpcClient: IDisposable
	{
		#region Construct & Destruct

		public OpcClient(string serverProgId)
		{
			_serverProgId = serverProgId;
		}

		#endregion

		#region Public

		public void ConnectToServer()
		{
			_server.Connect(_serverProgId);
		}

		public void DisconnectFromServer()
		{
			// Groups returns a copy of the list, so RemoveGroup can remove entries from _groups
			// while this loop runs.
			foreach (OPCClientGroup group in Groups)
			{
				RemoveGroup(group);
				group.Dispose();
			}

			_server.Disconnect();
			// Null marks the client as disconnected, which makes Dispose and the finalizer skip a
			// second disconnect.
			_server = null;
		}

		public OPCClientGroup AddGroup(string groupName, int requestedUpdateRate, float percentDeadband, bool isArchive)
		{
			OpcGroup opcGroup = _server.AddGroup(
				groupName, true, requestedUpdateRate, new int[1], new float[1] { percentDeadband }, 0
				);

			// A null group from the server is not tracked and is returned as null to the caller.
			if (opcGroup != null)
			{
				OPCClientGroup group = new OPCClientGroup(opcGroup, isArchive);
				_groups.Add(group);
				return group;
			}
			return null;
		}

		public bool RemoveGroup(OPCClientGroup groupToRemove)
		{
			if (_groups.Contains(groupToRemove))
			{
				// The group is removed from the server before it is dropped from the local list; a
				// group not in the list is left alone and false is returned.
				groupToRemove.GroupRef.Remove(true);
				_groups.Remove(groupToRemove);
				return true;
			}
			return false;
		}

		#endregion

		#region Public - Properties

		public OPCClientGroup[] Groups
		{
			get
			{
				return (OPCClientGroup[])_groups.ToArray(typeof(OPCClientGroup));
			}
		}

		#endregion

		#region IDisposable

		public void Dispose()
		{
			if (_server != null)
				DisconnectFromServer();
		}

		~OpcClient()
		{
			Dispose();
		}

		#endregion

		#region Private

		private OpcServer _server = new OpcServer();
		private string _serverProgId = "";
		private ArrayList _groups = new ArrayList();

		#endregion

	}

	public class OPCClientItem
	{
		#region Construct & Destruct

		public OPCClientItem(string itemId, OPCItemResult itemResult)
		{
			_itemId = itemId;
			_itemResult = itemResult;
		}

		#endregion

		#region Public - Properties

		public OPCItemResult ItemResult
		{
			get
			{
				return _itemResult;
			}
		}

		public string ItemId
		{
			get
			{
				return _itemId;
			}
		}

		public virtual OpcValue[] Data
		{
			get
			{
				return (OpcValue[])_data.ToArray(typeof(OpcValue));
			}
		}

		#endregion

		#region Public - Methods

		public virtual void SetItemData(OpcValue data)
		{
			// Only the latest value is kept: each update replaces the previous one, so Data has at
			// most one element.
			_data.Clear();
			_data.Add(data);
		}

		#endregion

		#region Protected

		protected OPCItemResult _itemResult;

		protected string _itemId;

		protected ArrayList _data = new ArrayList();

		#endregion

	}

	public class OPCClientItemArchive : OPCClientItem
	{
		#region Construct & Destruct
		public OPCClientItemArchive(string itemId, OPCItemResult opcItemResult)
			: base(itemId, opcItemResult)
		{

		}
		#endregion

		public override void SetItemData(OpcValue data)
		{
			// Archive items append instead of replacing, so Data grows with every update received.
			_data.Add(data);
		}

	}

	public class OpcClientView: UserControl
	{
		public OpcClientView()
		{
			// Done by Designer
			InitializeComponent();

			// Здесь мы добавляем еще строительство не дизайнером
			CreateContextMenu();
		}

		#region Designer

		private void InitializeComponent()
		{
			this.dataGrid = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid
			// 
			this.dataGrid.CaptionVisible = false;
			this.dataGrid.DataMember = "";
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid.FlatMode = true;
			this.dataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid.Location = new System.Drawing.Point(0, 0);
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.ReadOnly = true;
			this.dataGrid.Size = new System.Drawing.Size(150, 150);
			this.dataGrid.TabIndex = 0;
			// 
			// OpcClientView
			// 
			this.Controls.Add(this.dataGrid);
			this.Name = "OpcClientView";
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region OnLoad

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The timer is started only at run time so the designer does not poll a client.
			if (!DesignMode)
			{
				timer.Interval = 1000;
				timer.Tick += new EventHandler(RefreshData);
				timer.Start();
			}

			this.dataGrid.DoubleClick += new EventHandler(dataGrid_DoubleClick);
		}

		#endregion

		#region DataBinding

		private void RefreshData(object obj, EventArgs args)
		{
			if (this.OpcClient == null || this.OpcClient.Items == null)
			{
				dataGrid.DataSource = null;
				return;
			}
			ArrayList list = new ArrayList(this.OpcClient.Items);
			// Rows are rebuilt when there is no collection yet, the item count changed, or the
			// list is empty; e.g. going from 3 to 4 items triggers DoFirstFill, while 4 to 4
			// updates in place.
			if (gridCollection == null || list.Count != gridCollection.Count || list.Count == 0)
			{
				DoFirstFill(list);
			} else
			{
				for (int i = 0; i < this.OpcClient.Items.Length; i++)
				{
					// Updating the wrappers in place keeps the same row objects bound to the grid;
					// only the IOpcItem inside each one is swapped.
					ItemData current = (ItemData) InnerItemData[i];
					current.SetData(this.OpcClient.Items[i]);
				}
				gridCollection.FireChangeAllData();
				// The grid is repainted too: a list reset alone does not redraw its cells under Mono.
				dataGrid.Invalidate();
			}
		}

		private ArrayList InnerItemData = new ArrayList();

		private void DoFirstFill(ArrayList items)
		{
			InnerItemData.Clear();
			foreach (IOpcItem opcitem in items)
			{
				InnerItemData.Add(new ItemData(opcitem));
			}

			DataGridCollectionOptions options =
				new DataGridCollectionOptions(InnerItemData);

			options.Columns = RealPropertyDescriptor.CreateDescriptors(typeof (ItemData));
			// These names must match the DisplayName attributes on ItemData; they set the column
			// order.
			options.DisplayNamesOrder = new string[]
				{
					"Название", "Значение",
					"Качество", "Время",
					"Идентификатор"
				};
			gridCollection = new DataGridCollection(options);
			dataGrid.DataSource = gridCollection;
		}

		private DataGridCollection gridCollection;

		#endregion

		#region Properties

		public ActiveOpcClient OpcClient
		{
			get
			{
				return _OpcClient;
			}
			set
			{
				_OpcClient = value;
			}
		}

		private ActiveOpcClient _OpcClient;

		#endregion

		#region GridContextMenu - create & event handlers

		private void dataGrid_DoubleClick(object sender, EventArgs e)
		{
			SetItemValue();
		}

		private void CreateContextMenu()
		{
		    gridContextMenu = new ContextMenu();
			menuItem_WriteValue = new MenuItem();

			this.dataGrid.ContextMenu = gridContextMenu;

		    gridContextMenu.MenuItems.AddRange(
		        new MenuItem[] {
		            menuItem_WriteValue});
		    this.menuItem_WriteValue.Index = 0;
		    this.menuItem_WriteValue.Text = "Записать значение";
		    this.menuItem_WriteValue.Click += new EventHandler(menuItem_WriteValue_Click);
		    gridContextMenu.Popup += new EventHandler(gridContextMenu_Popup);
		}

		private ContextMenu gridContextMenu;
		private MenuItem menuItem_WriteValue;

		private void menuItem_WriteValue_Click(object sender, EventArgs e)
		{
			SetItemValue();
		}

		/// <summary>
		/// Does nothing when there is no current row or the item is read-only. The written value is
		/// stamped Good quality and the local time; any failure, including a conversion error from
		/// dlg.Value, is logged and swallowed.
		/// </summary>
		private void SetItemValue()
		{
			try
			{
				IOpcItem item = GetCurrentGridItem();
				if (item == null)
					return;
				if (!item.IsWriteable)
					return;
				using (Gui.GetUserItemValueDialog dlg = new Gui.GetUserItemValueDialog(item.ValueType))
				{
					dlg.Text = item.ItemId;
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						item.Value = new OpcValue(dlg.Value, OpcQuality.Good, DateTime.Now);
					}
				}

			} catch (Exception exc)
			{
				TraceHlp.WriteException(exc);
			}
		}

		private IOpcItem GetCurrentGridItem()
		{
			if (dataGrid.DataSource == null)
				return null;
			// The CurrencyManager for the bound collection tracks the grid's current row; an empty
			// list or a negative position yields null.
			CurrencyManager man = (CurrencyManager) this.BindingContext[dataGrid.DataSource];
			if (man.Count == 0 || man.Position < 0)
				return null;
			ItemData data = man.Current as ItemData;
			if (data == null)
				return null;
			IOpcItem item = data.GetData();
			return item;
		}

		private void gridContextMenu_Popup(object sender, EventArgs e)
		{
			// The menu is rebuilt on each popup so the write entry appears only for a writeable
			// current item.
			gridContextMenu.MenuItems.Clear();
			IOpcItem item = GetCurrentGridItem();
			if (item != null && item.IsWriteable)
				gridContextMenu.MenuItems.AddRange(new MenuItem[] { this.menuItem_WriteValue });
		}

		#endregion

		#region IDisposable

		protected override void Dispose( bool disposing )
		{
			// The view disposes the client assigned to OpcClient, so that client belongs to the
			// view once set.
			if (OpcClient != null)
			{
				OpcClient.Dispose();
				OpcClient = null;
			}
			if (timer != null)
			{
				this.timer.Tick -= new EventHandler(RefreshData);
				this.timer.Dispose();
				timer = null;
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Disigner Interface

		private Timer timer = new Timer();
		private DataGrid dataGrid = new DataGrid();

		#endregion

	}
}
