/*
 * Copy buffer of cloned scheme elements. StoreClones clears the list before cloning the new set,
 * so only the most recent copy is kept, and StoreClone is the one-element case. Enumeration and
 * the ICollection members forward to the private list.
 */
using System;
using System.Collections;

namespace MasterOpc.Configurator.GUI
{
	public class SchemeElementsBuffer : ICollection
	{
        public SchemeElementsBuffer()
		{
		}

		private ArrayList buffer = new ArrayList();

		public void StoreClones(ICollection schemeElements)
		{
			buffer.Clear();

			// Every item must be an ISchemeElement, or the loop's cast throws.
			foreach (ISchemeElement element in schemeElements)
			{
				buffer.Add(element.Clone());
			}
		}

		public void StoreClone(ISchemeElement schemeElement)
		{
			StoreClones(new ISchemeElement[] {schemeElement});
		}

		public bool IsEmpty
		{
			get
			{
				return buffer.Count < 1;
			}
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return buffer.GetEnumerator();
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return buffer.IsSynchronized; }
		}

		public int Count
		{
			get { return buffer.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			buffer.CopyTo(array, index);
		}

		public object SyncRoot
		{
			get { return buffer.SyncRoot; }
		}

		#endregion
	}
}
