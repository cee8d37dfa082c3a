/*
 * Forwards data and subscribe-period queries for a scheme element to the callback of its
 * processing item, found in ProcessingItems by that element.
 */
using System;
using AlvaVio.MasterOpc.Common;
using MasterOpc.Configurator;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	public class ItemCallbackAdapter : IItemCallback
	{
		ProcessingItems procItems;
		ISchemeElement key;
		long procItemsChangeTick;

		public ItemCallbackAdapter(ProcessingItems procItems, ISchemeElement key)
		{
			this.procItems = procItems;
			this.key = key;
		}

		IItemCallback _innerCallback = null;
		public virtual IItemCallback InnerCallback
		{
			get
			{
				// The callback is looked up on first use and again after the ChangeTick of
				// ProcessingItems grows, so a rebuilt processing item is picked up without
				// recreating this adapter.
				if ( (_innerCallback == null) || (procItems.ChangeTick > procItemsChangeTick) )
				{
					procItemsChangeTick = procItems.ChangeTick;
					_innerCallback = procItems.Find(key).ItemCallback;
				}
				return _innerCallback;
			}
		}

		private static NullCallBack nullCallBack = new NullCallBack();

		#region IItemCallback Members

		public TimeSpan SubscribePeriod
		{
			get { return InnerCallback.SubscribePeriod; }
		}

		public void OnData(OpcValue value)
		{
			InnerCallback.OnData(value);
		}

		/// <summary>
		/// The array form throws NotSupportedException on every call.
		/// </summary>
		void IItemCallback.OnData(OpcValue[] values)
		{
			throw new NotSupportedException("IItemCallback.OnData(values) больше не поддерживается, используется интерфейс IHistoricRuntimeElement");
		}

		#endregion
	}
}
