/*
 * Per-item driver operations: historic read over a range, historic advise from a start time,
 * current read, write, and change notice.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public interface IDriverItemAdapter
	{
		void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer reading);
		IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer reading);
		void Read(IReadAnswer reading);
		void Write(object value, IWriteAnswer writing);
		void OnChange();
	}
}
