/*
 * Routes current-value reads, writes and change notices to a runtime element, and routes
 * historical reads and subscriptions to an optional historical element.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public class DriverItemAdapter : IDriverItemAdapter
	{
		/// <summary>
		/// The COM E_ABORT HRESULT.
		/// </summary>
		private const int E_ABORT = unchecked((int)0x80004004);

		IRuntimeElement item;
		IHistoricRuntimeElement historicItem;

		public DriverItemAdapter(IRuntimeElement item, IHistoricRuntimeElement historicItem)
		{
			this.item = item;
			this.historicItem = historicItem;
		}

		#region IItem Members

		public void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer reading)
		{
			// With no historical element the reading is answered with E_ABORT.
			if (historicItem != null) historicItem.Read(startTime, endTime, reading);
			else reading.OnRead(E_ABORT);
		}

		/// <summary>
		/// Without a historical element the subscription is refused with E_ABORT and null is
		/// returned, so callers must expect a null handle.
		/// </summary>
		public IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer reading) {
			if (historicItem != null) return historicItem.Advise(startTime, reading);
			reading.OnRead(E_ABORT);
			return null;
		}

		public void OnChange()
		{
			item.OnChange();
		}

		void IDriverItemAdapter.Read(IReadAnswer reading)
		{
			item.Read(reading);
		}

		#endregion

		public void Write(object value, IWriteAnswer writing)
		{
			item.Write(value, writing);
		}
	}
}
