/*
 * Queries over an element's tree: root, descendants by category, lookup by id, group status.
 */
namespace MasterOpc.Configurator
{
	public interface ISchemeTreeServices
	{
		ISchemeElement Root
		{
			get;
		}

		ISchemeElement[] GetAllElementsByCategory(string category);

		ISchemeElement FindChildById(string id);

		bool IsGroup
		{
			get;
		}
	}
}
