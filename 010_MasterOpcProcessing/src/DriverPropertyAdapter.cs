/*
 * Adapts a runtime property of a scheme element to the driver. Reads and writes go through the
 * property's runtime element, which must be set through RuntimeElement before use. Successful
 * answers and incoming data also copy the value into the property. Data and subscribe periods pass
 * to the processing item's callback, which is looked up by property and refreshed when the
 * processing items change. Historical reads and subscriptions are answered with E_NOTIMPL.
 */
using System;
using AlvaVio.MasterOpc.Common;
using MasterOpc.Configurator;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	public class DriverPropertyAdapter : IDriverItemAdapter, IItemCallback
	{
		private IRuntimeElement item;
		private IRuntimeProperty property;
		ProcessingItems procItems;
		long procItemsChangeTick;

		public DriverPropertyAdapter(ProcessingItems procItems, IRuntimeProperty property)
		{
			this.procItems = procItems;
			this.property = property;
		}

		public IRuntimeElement RuntimeElement
		{
			get { return item; }
			set { item = value; }
		}

		#region IItem Members

		public void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer reading)
		{
			reading.OnRead((int)OPCKnownHResults.E_NOTIMPL);
		}

		public IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer reading)
		{
			reading.OnRead((int)OPCKnownHResults.E_NOTIMPL);
			return null;
		}

		public void Read(IReadAnswer reading)
		{
			item.Read(new PropertyReading(this, reading));
		}

		public void Write(object value, IWriteAnswer writing)
		{
			item.Write(value, new PropertyWriting(this, writing, value));
		}

		public void OnChange()
		{
			item.OnChange();
		}

		public void OnData(OpcValue value)
		{
			// The property is updated before the data goes on to the callback.
			property.Value = value.Value;
			InnerCallback.OnData(value);
		}

		void AlvaVio.MasterOpc.Common.IItemCallback.OnData(OpcValue[] values)
		{
			throw new NotSupportedException("IItemCallback.OnData(values) больше не поддерживается, используется интерфейс IHistoricRuntimeElement");
		}

		#endregion


		private static NullCallBack nullCallBack = new NullCallBack();

		public TimeSpan SubscribePeriod
		{
			get { return InnerCallback.SubscribePeriod; }
		}

		IRuntimeProperty key
		{
			get { return property; }
		}

		IItemCallback _innerCallback = null;
		public virtual IItemCallback InnerCallback
		{
			get
			{
				// The lookup runs on first use and again whenever the ChangeTick of
				// ProcessingItems has moved past the tick seen at the last lookup, so a rebuilt
				// item set is picked up.
				if ( (_innerCallback == null) || (procItems.ChangeTick > procItemsChangeTick) )
				{
					procItemsChangeTick = procItems.ChangeTick;
					_innerCallback = procItems.Find(key).ItemCallback;
				}
				return _innerCallback;
			}
		}

		public class PropertyWriting : IWriteAnswer
		{
			private object value;
			private DriverPropertyAdapter adapter;
			private IWriteAnswer answer;

			public PropertyWriting(DriverPropertyAdapter adapter, IWriteAnswer answer, object value)
			{
				this.adapter = adapter;
				this.answer = answer;
				this.value = value;
			}

			public void OnWrite(int error)
			{
				if (error == 0)
				{
					// Only a zero (success) code stores the written value in the property; the
					// answer gets the code either way.
					adapter.property.Value = value;
				}
				answer.OnWrite(error);
			}
		}

		public class PropertyReading : IReadAnswer
		{
			private DriverPropertyAdapter adapter;
			private IReadAnswer answer;

			public PropertyReading(DriverPropertyAdapter adapter, IReadAnswer answer)
			{
				this.adapter = adapter;
				this.answer = answer;
			}

			public void OnRead(OpcValue value)
			{
				// Caches the read value in the property before passing the answer on.
				adapter.property.Value = value.Value;
				answer.OnRead(value);
			}

			void IReadAnswer.OnRead(int error)
			{
				answer.OnRead(error);
			}
		}
	}
}
