/*
 * Stands in for an unregistered element: ProcessingItems.Find returns it, so callers get an
 * ItemCallback backed by NullCallBack instead of null.
 */
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public class NullProcessingItem : ICallbacker
	{

		#region ICallbacker Members

		public IItemCallback ItemCallback
		{
			get { return callback; }
		}

		#endregion


		#region Private fields

		IItemCallback callback = new NullCallBack();

		#endregion
		#region Constructors

		public NullProcessingItem()
		{

		}
		
		#endregion


	}
}
