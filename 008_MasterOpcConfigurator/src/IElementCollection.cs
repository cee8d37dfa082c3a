/*
 * Indexed collection of a scheme element's children with add, remove, clear and sort; SortMode
 * picks the ordering for Sort, and Services adds lookup by tree name and conversion to an array.
 */
using System.Collections;

namespace MasterOpc.Configurator
{
	public enum SortMode
	{
		None,
		ByName,
		ByReverseName
	}

	/// <summary>
	/// Summary description for IElementCollection.
	/// </summary>
	public interface IElementCollection : ICollection, IEnumerable
	{
		ISchemeElement this[int index]
		{
			get;
		}

		int Add(ISchemeElement element);
		void Remove(ISchemeElement element);
		void Clear();

		void Sort(SortMode sortMode);

		IElementCollectionServices Services
		{
			get;
		}
	}

	public interface IElementCollectionServices
	{
		ISchemeElement FindByName(string nameInTree);
		ISchemeElement[] ToArray();
	}
}
