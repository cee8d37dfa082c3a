/*
 * Wraps one server OpcGroup, keeping a table from client handle to OPCClientItem. AddItems gives
 * each item a new client handle; the server echoes that handle in DataChanged callbacks, and
 * OnData uses it to push each new value into the matching item. Writes and removals go through the
 * item's server handle. Dispose only detaches the data handler.
 */
#region using

using System;
using System.Runtime.InteropServices;
using AlvaVio.OPC;
using OPC;
using OPC.Data;
using System.Collections;
using FenlaVio.Library;

#endregion

namespace MasterOpc.Client
{
	public class OPCClientGroup: IDisposable
	{
		#region Construct & Destruct

		public OPCClientGroup(OpcGroup opcGroup, bool isArchive)
		{
			_opcGroup = opcGroup;
			_isArchive = isArchive;
			dataHandler = new DataChangeEventHandler( OnData );
			_opcGroup.DataChanged += dataHandler;
		}

		#endregion

		#region Private - Methods

		private int GetNextItemIndex()
		{
			// Pre-increments from -1, so handles run 0, 1, 2 and stay unique within the group.
			return _itemIndex = _itemIndex + 1;
		}

		private object FindItemKey(OPCClientItem item)
		{
			foreach (DictionaryEntry entry in _items)
			{
				if (entry.Value == item)
					return entry.Key;
			}
			return null;
		}

		#endregion

		#region Public - Properties

		public OPCClientItem[] Items
		{
			get
			{
				ArrayList list = new ArrayList(_items.Values);
				return (OPCClientItem[]) list.ToArray(typeof(OPCClientItem));
			}
		}

		public OpcGroup GroupRef
		{
			get
			{
				return _opcGroup;
			}
		}

		public DateTime LastDataChange
		{
			get
			{
				return _lastDataChange;
			}
			set
			{
				_lastDataChange = value;
			}
		}

		public DateTime LastStructureChange
		{
			get
			{
				return _lastStructureShange;
			}
			set
			{
				_lastStructureShange = value;
			}
		}

		#endregion

		#region Public - Methods

		public bool WriteItemValue(OPCClientItem item, object val)
		{
			// Items from another group are refused with false; the write targets the item's server
			// handle.
			if (_items.ContainsValue(item))
			{
				int[] hitem = new int[1] { item.ItemResult.HandleServer };
				object[] v = new object[1] { val };
				const int lci_write = 48815;

				int cancelID; int[] errors;
				return _opcGroup.Write(
					hitem, v, lci_write, out cancelID, out errors
					);
			}
			return false;
		}

		public Type GetItemValueType(OPCClientItem item)
		{
			Com.VarType vt = (Com.VarType) item.ItemResult.CanonicalDataType;
			return OpcHlp.VarType2Type(vt);
		}

		public bool AddItem(string itemId)
		{
			string[] items = new string[] { itemId };
			return AddItems( items );
		}

		public bool AddItems(string[] itemIds)
		{
			if (itemIds == null)
				return false;

			// Requested properties of the items to be added
			OPCItemDef[] requestItems = new OPCItemDef[itemIds.Length];

			for (int i=0; i<itemIds.Length; i++)
			{
				requestItems[i] = new OPCItemDef(itemIds[i], true, GetNextItemIndex(), VarEnum.VT_EMPTY);
			}

			OPCItemResult[] opcItemResult;

			// Results are paired with requests by index, so opcItemResult[i] must belong to
			// itemIds[i].
			if(_opcGroup.AddItems(requestItems, out opcItemResult))
			{
				for (int i = 0; i < opcItemResult.Length; i++)
				{
					int handle = requestItems[i].HandleClient;
					// The archive flag given to the constructor picks whether items keep every
					// update or only the latest.
					OPCClientItem clientItem = (_isArchive)
						? new OPCClientItemArchive(
						itemIds[i], opcItemResult[i])
						: new OPCClientItem(itemIds[i], opcItemResult[i])
						;
					_items.Add(handle, clientItem);
				}

				LastStructureChange = DateTime.Now;

				return true;
			}
			else
			{
				return false;
			}
		}

		public bool RemoveItem(OPCClientItem itemToDelete)
		{
			OPCClientItem[] items = new OPCClientItem[] {itemToDelete};
			return RemoveItems(items);
		}

		public bool RemoveItems(OPCClientItem[] itemsToDelete)
		{
			ArrayList serverHandles = new ArrayList();

			// Items not found in this group are skipped; the server call is still made with the
			// handles that were found.
			foreach (OPCClientItem item in itemsToDelete)
			{
				object key = FindItemKey(item);
				if (key != null)
				{
					serverHandles.Add(item.ItemResult.HandleServer);
					_items.Remove(key);
				}
			}
			{
				int[] hserver = null;
				if (_opcGroup.RemoveItems((int[]) serverHandles.ToArray(typeof(int)), out hserver))
				{
					// Structure time is updated only when the server accepts the removal, though
					// matching items have already left the local table.
					LastStructureChange = DateTime.Now;
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		#endregion

		#region Private - Event Handlers

		private void OnData(object sender, DataChangeEventArgs args)
		{
            // An empty batch leaves LastDataChange unchanged.
            if (args.sts.Length == 0) return;
            
			LastDataChange = DateTime.Now;
            foreach ( OPCItemState sts in args.sts) // Из за zero lenth array
			{
				// A handle missing from the table gives null from the Hashtable indexer, and that
				// state is skipped.
				OPCClientItem item = (OPCClientItem) _items[sts.HandleClient];
				if (item == null)
					continue;
				// Server timestamps are FILETIME values, converted to local time by
				// DateTime.FromFileTime.
				item.SetItemData(new OpcValue(sts.DataValue, (OpcQuality) sts.Quality, DateTime.FromFileTime(sts.TimeStamp)));
			}
		}

		#endregion

		#region IDisposable

		public void Dispose()
		{
			// The server group itself is removed by OpcClient.RemoveGroup, not here.
			GroupRef.DataChanged -= dataHandler;
		}

		#endregion

		#region Private - Fields

		private OpcGroup _opcGroup;

		private bool _isArchive = false;

		private int _itemIndex = -1;

		private Hashtable _items = new Hashtable();

		private DataChangeEventHandler dataHandler;

		private DateTime _lastDataChange = DateTime.Now;

		/// <summary>
		/// MinValue means the structure has not changed since construction.
		/// </summary>
		private DateTime _lastStructureShange = DateTime.MinValue;

		#endregion

	}
}
