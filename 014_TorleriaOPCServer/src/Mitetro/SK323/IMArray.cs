/*
 * Holds a fixed pool of 50 IM objects taken from the SK124 namespace, all built with the same
 * IServices. Clear resets every element in place without replacing the objects.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class IMArray
	{
		public IServices _Services;
		public IM[] _Vals = new IM[50];

		/// <summary>
		/// Creates all 50 elements before calling Clear, because Clear calls each element's own
		/// Clear and expects every slot to be non-null.
		/// </summary>
		public IMArray(IServices Services)
		{
			_Services = Services;
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = new IM(_Services);
			Clear();
		}

		public void Clear()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i].Clear();
		}
	}
}
