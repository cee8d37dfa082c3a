/*
 * Forwards the value held in a data cache to an OPC item on each tick. It does so at most once per
 * the item's subscribe period, and only when the cached value is not null and is a different
 * object from the last one sent.
 */
using System;
using FenlaVio.OpcServer;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	public class DaAdvisor : IAdvisor
	{
		IDataCache cache;

		IOpcItem item;
		public IOpcItem Item { get { return item; } }

		public DaAdvisor(IDataCache cache, IOpcItem item)
		{
			this.cache = cache;
			this.item = item;
		}

		OpcValue lastValue = null;
		DateTime lastOnData = DateTime.MinValue;

		public void OnTick()
		{
			if (DateTime.Now - lastOnData >= UpdateInterval)
			{
				OpcValue val = cache.Value;
				if ( (val != null) && !ReferenceEquals(val, lastValue) )
				{
					item.OnData(val);
					lastOnData = DateTime.Now;
					lastValue = val;
				}
			}
		}

		public TimeSpan UpdateInterval
		{
			get { return item.SubscribePeriod; }
		}
	}
}
