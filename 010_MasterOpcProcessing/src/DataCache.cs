/*
 * DataCache holds one current value, while HistoryDataCache collects timestamped values and
 * answers time-range queries. Adding values marks the list unsorted, and the next lookup sorts it
 * once by time. FindValues returns the run of values whose times lie within start and end, both
 * inclusive.
 */
using System;
using AlvaVio.OPC;
using FenlaVio.Opc.Hard;
using FenlaVio.Library;
using System.Collections;

namespace MasterOpc.Processing
{

	public class DataCache : IDataCache
	{
		private OpcValue _Value;
		public OpcValue Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
	}  
       
	public class HistoryDataCache : IHistoryDataCache
	{
		public void SetValues(DateTime startTime, DateTime endTime, OpcValue[] values)
		{
			opcValues.AddRange(values);
			UpdateSorting();
		}

		private int FindLastOlderIndex(DateTime time)
		{
			CheckAndSort();
			// Scans from the newest value back and returns the index of the last value not later
			// than time, or -1.
			for (int i = LastIndex; i >= 0; i--)
			{
				if (this[i].Time <= time)
				{
					return i;
				}
			}

			return -1;
		}

		private int FindNextYoungerIndex(DateTime time)
		{
			CheckAndSort();
			for (int i = 0; i <= LastIndex; i++)
			{
				if (this[i].Time >= time)
				{
					return i;
				}
			}

			return -1;
		}

		private OpcValue this[int index]
		{
			get 
			{ 
				return (OpcValue) opcValues[index]; 
			}
		}

		private void UpdateSorting()
		{
			sorted = false;
		}

		private static System.Collections.IComparer TimeComparer = new OpcValueComparerByTime();
		private System.Collections.ArrayList opcValues = new System.Collections.ArrayList();
		private bool sorted = false;
		
		private void CheckAndSort()
		{
			if (!sorted)
			{
				opcValues.Sort(TimeComparer);
				sorted = true;
			}
		}

		private int LastIndex
		{
			get
			{
				return opcValues.Count - 1;
			}
		}
        
		#region IHistoryDataCache Members

		public OpcHdaValues FindValues(DateTime startTime, DateTime endTime)
		{
			ArrayList values = new ArrayList();
			int count = opcValues.Count;
			if (count > 0)
			{
				int firstIndex = FindNextYoungerIndex(startTime);
				int lastIndex = FindLastOlderIndex(endTime);

				// Example: with times 1, 3, 5, a start of 2 and an end of 4 give first index 1 and
				// last index 1, so one value; a start of 4 and an end of 2 give first 2 and last
				// 0, so the result is empty.
				if ( (firstIndex != -1) && (lastIndex != -1) && (firstIndex <= lastIndex) )
				{
					int itemCount = lastIndex - firstIndex + 1;
					values = opcValues.GetRange(firstIndex, itemCount);
				}
			}
			
			return OpcHdaValuesHlp.OpcValuesToHdaValues(values);
		}

		public OpcValue LastValue
		{
			get { return (opcValues.Count < 1) ? (OpcValue)null : (OpcValue) ArrayHlp.LastElement(opcValues); }
		}

		#endregion


	}
}
