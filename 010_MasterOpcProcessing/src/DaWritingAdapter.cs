/*
 * Relays a driver's write result code straight to the waiting writer, without changing it.
 */
using FenlaVio.OpcServer;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public class DaWritingAdapter : IWriteAnswer
	{
		IWriting writing;

		public DaWritingAdapter(IWriting writing)
		{
			this.writing = writing;
		}

		#region IWriting Members

		public void OnWrite(int error)
		{
			writing.OnWrite(error);
		}

		#endregion
	}
}
