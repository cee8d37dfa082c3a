/*
 * RawAdvisor waits for the explicit history read to finish. Then, on each tick, it forwards the
 * values the history cache gathered since the last delivered timestamp to the client's reading
 * callback. TExplicitReading is the callback given to that explicit read: it marks completion and
 * passes the result to the same client.
 */
namespace MasterOpc.Processing
{
	using FenlaVio.Library;
	using System;
	using FenlaVio.Opc.Hard;
	
	/// <summary>
	/// Advisor, который допитывает свои данные из реального источника
	/// </summary>
	
	public class RawAdvisor:DataAdvisor
	{
		IHdaReading reading;
		public RawAdvisor(IHistoryDataCache cash, IHdaReading reading, TimeSpan updateInterval, DateTime startTime)
			:base(cash, updateInterval, startTime)
		{
			this.reading= reading;
		}

		/// <summary>
		/// Polling starts only after the explicit read has answered. Once more than updateInterval
		/// has passed since lastOnData, values from lastOnData up to now are sent, and lastOnData
		/// moves to the last timestamp sent. When null or no timestamps come back, lastOnData stays
		/// put, so the next tick queries from the same start.
		/// </summary>
		public override void OnTick()
		{
			if (!ExplicitReading.IsComplete)
				return;
			if (DateTime.Now - this.lastOnData > updateInterval)
			{
				OpcHdaValues values = cash.FindValues(this.lastOnData, System.DateTime.Now);
				if (values != null)
				{
					this.reading.OnRead(values, 0);
                    if (values.TimeStamps != null && values.TimeStamps.Length > 0)
					{
					    System.DateTime lastOnData = (System.DateTime) ArrayHlp.LastElement(values.TimeStamps);
						this.lastOnData = lastOnData;
					}
				}
			}
		}
		/// <summary>
		/// Created on first access, so the explicit read and OnTick share one completion flag.
		/// </summary>
		TExplicitReading _ExplicitReading = null;
		public TExplicitReading ExplicitReading
		{
			get
			{
				if (_ExplicitReading == null)
				{
					_ExplicitReading = new TExplicitReading(this);
				}
				return _ExplicitReading;
			}
		}

		public class TExplicitReading:IHdaReading 
		{
			RawAdvisor rawAdvisor;
			public TExplicitReading(RawAdvisor rawAdvisor)
			{
				this.rawAdvisor = rawAdvisor;
			}
			public bool IsComplete = false;
			#region IHDAReading Members

			public void OnRead(OpcHdaValues values, int result)
			{
				this.IsComplete = true;
				rawAdvisor.reading.OnRead(values, result);
			}

			#endregion
		} 

		
	}
}
