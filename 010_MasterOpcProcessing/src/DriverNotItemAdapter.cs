/*
 * Stands in for a driver element that is not a runtime item. Every read, subscription and write is
 * answered at once with the COM E_ABORT code, Advise returns null, and change notices are ignored.
 */
using System;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace MasterOpc.Processing {
	public class DriverNotItemAdapter : IDriverItemAdapter { 

		private const int E_ABORT = unchecked((int)0x80004004);

		#region IDriverItemAdapter Members

		public void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer reading) {
			reading.OnRead(E_ABORT);
		}

		public void Read(IReadAnswer reading) {
			reading.OnRead(E_ABORT);
		}

		public IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer reading) {
			reading.OnRead(E_ABORT);
			return null;
		}

		public void Write(object value, IWriteAnswer writing) {
			writing.OnWrite(E_ABORT);
		}

		public void OnChange() {
			// NOTHING
		}


		#endregion
	}
}
