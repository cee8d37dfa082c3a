/*
 * Read-only list of driver elements, copied once from the given collection.
 */
using System.Collections;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Processing
{
	public class DriverElementCollection : ReadOnlyCollectionBase, IDriverElementCollection
	{

		public DriverElementCollection(ICollection c)
		{
			InnerList.AddRange(c);
		}

	}
}
