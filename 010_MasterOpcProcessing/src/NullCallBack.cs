using System;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	// заглушка для обработки вызова функций обратной связи к субъекту CProcessingItem
	public class NullCallBack: IItemCallback
	{
		#region IItemCallback Members

		public TimeSpan SubscribePeriod
		{
			get { return TimeSpan.Zero; }
		}

		public void OnData(OpcValue value)
		{
			// ничего не делаем
		}

		void IItemCallback.OnData(OpcValue[] value)
		{
			// ничего не делаем
		}

		#endregion
	}
}
