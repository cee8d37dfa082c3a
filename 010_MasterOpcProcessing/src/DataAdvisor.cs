/*
 * Abstract base for advisors on a history cache: subclasses implement OnTick, using the stored
 * interval and a last-delivery time that begins at startTime.
 */
using System;

namespace MasterOpc.Processing
{
	public abstract class DataAdvisor : IAdvisor
	{
		protected TimeSpan updateInterval;
		public IHistoryDataCache cash;
		protected DateTime lastOnData;

		public abstract void OnTick();

		public DataAdvisor(IHistoryDataCache cash, TimeSpan updateInterval, DateTime startTime)
		{
			this.cash = cash;
			this.updateInterval = updateInterval;
			this.lastOnData = startTime;

		}

		public TimeSpan UpdateInterval
		{
			get
			{
				return updateInterval;
			}
		}

	}
}
