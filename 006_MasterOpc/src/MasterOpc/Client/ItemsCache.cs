/*
 * Supplies the grid with IOpcItem objects through ActiveOpcClient, an AutoCache subclass whose
 * server progid and item ids are marked as cache arguments. CreateClientAndItems connects, creates
 * one group and wraps each group item in WrappedOpcItem, which reads the latest value from the
 * item and writes through the group. If any step throws, EmptyOpcItem placeholders stand in, one
 * per item id.
 */
#region using

using System;
using System.Collections;
using AlvaVio.OPC;
using OPC.Data;
using FenlaVio.Library;

#endregion

namespace MasterOpc.Client
{
	public class EmptyOpcItem: IOpcItem
	{
		private const OpcQuality BadNotConnected = (OpcQuality)8;

		public EmptyOpcItem(string itemId)
		{
			this.itemId = itemId;
		}

		public string ItemId
		{
			get
			{
				return itemId;
			}
		}

		public OpcValue Value
		{
			get
			{
				// A placeholder always reads as zero with BadNotConnected quality and a zero
				// timestamp; writes are ignored.
				return new OpcValue(0, BadNotConnected, new DateTime(0));
			}

			set
			{
			}
		}

		public Type ValueType
		{
			get
			{
				return null;
			}
		}

		public bool IsWriteable
		{
			get
			{
				return false;
			}
		}

		private string itemId;
	}

	public class WrappedOpcItem: IOpcItem
	{
		private const int OpcWriteable = 2;

		public WrappedOpcItem(OPCClientItem item, OPCClientGroup group)
		{
			this.item = item;
			this.group = group;
		}
		#region Implementation of IOpcItem

		public string ItemId
		{
			get
			{
				return item.ItemId;
			}
		}

		public OpcValue Value
		{
			get
			{
				return GetOpcValue(item.Data);
			}

			set
			{
				group.WriteItemValue(item, value.Value);
			}
		}

		public Type ValueType
		{
			get
			{
				return group.GetItemValueType(item);
			}
		}

		public bool IsWriteable
		{
			get
			{
				// Bit 2 of the access rights marks write access: rights 3 gives 3 & 2 = 2,
				// writeable; rights 1 gives 0, read-only.
				return (((int)item.ItemResult.AccessRights & OpcWriteable) != 0);
			}
		}

		#endregion

		#region private methods

		private static OpcValue GetOpcValue(OpcValue[] data)
		{
			// No update has arrived yet, so a default OpcValue is returned.
			if (data.Length == 0)
				return new OpcValue();
			return data[0];
		}

		#endregion

		#region private members

		private OPCClientItem item;
		private OPCClientGroup group;

		#endregion
	}

	public abstract class ActiveOpcClient : AutoCache, IDisposable
	{
		[CacheArgument]
		public abstract string OpcServerProgid { get; }
		[CacheArgument]
		public abstract ICollection ItemIds { get; }

		readonly TimeSpan UpdateRate = TimeSpan.FromMilliseconds(100);
		readonly bool IsArchive = false;
		readonly float PercentDeadband = 0;
		const string _GroupName = "TestGroup";
		OPCClientGroup _Group;
		OpcClient _Client;

		public IOpcItem[] Items
		{
			get
			{
				return (IOpcItem[])Value;
			}
		}

		[CacheGetValue]
		protected IOpcItem[] CreateClientAndItems()
		{
			// Any earlier client is disposed first, so this instance holds at most one connection.
			if (_Client != null)
			{
				_Client.Dispose();
				_Client = null;
			}

			OpcClient client;
			IOpcItem[] result;
			try
			{
				client = new OpcClient(OpcServerProgid);
				client.ConnectToServer();
				_Group = client.AddGroup(
					_GroupName, (int)UpdateRate.TotalMilliseconds, PercentDeadband, IsArchive
					);
				// The client is stored before items are added, so it is still disposed later even
				// if AddItems throws.
				_Client = client;
				_Group.AddItems((string[])ArrayHlp.MakeArray(ItemIds, typeof(string)));
				result = MakeItemsFromClientItems(_Group.Items);
			} catch (Exception)
			{
				// Any failure, including a null group from AddGroup reaching _Group.AddItems,
				// yields placeholder items instead of an exception.
				result = MakeEmptyItems();
			}
			return result;
		}

		private IOpcItem[] MakeEmptyItems()
		{
			ArrayList items = new ArrayList();
			if (ItemIds != null)
			{
				foreach (string itemId in ItemIds)
					items.Add(new EmptyOpcItem(itemId));
			}
			return (IOpcItem[])items.ToArray(typeof(IOpcItem));
		}

		private IOpcItem[] MakeItemsFromClientItems(OPCClientItem[] items)
		{
			ArrayList result = new ArrayList();
			foreach (OPCClientItem item in items)
				result.Add(new WrappedOpcItem(item, _Group));
			return (IOpcItem[])result.ToArray(typeof(IOpcItem));
		}

		#region IDisposable Members

		public void Dispose()
		{
			if (_Client != null)
			{
				_Client.Dispose();
				_Client = null;
			}
		}

		~ActiveOpcClient()
		{
			Dispose();
		}

		#endregion

	}
}
