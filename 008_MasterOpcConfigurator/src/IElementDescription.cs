/*
 * Describes an element type: its kind, category, display name, parent description and the child
 * descriptions allowed under it, searchable by category alone or by category and kind together.
 */
namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IElementDescription.
	/// </summary>
	public interface IElementDescription : IPropertyDescriptionsStorage
	{
		string Kind {get;}
		string Category {get;}

		string DisplayName {get;}

		IElementDescription Parent {get;}

		IElementDescription[] GetChildDescriptions(string category);

		IElementDescription[] ChildDescriptions {get;}

		IElementDescription[] InsertableOwnChildDescriptions {get;}

		IElementDescription FindChildDescription(string category, string kind);

		IStorageable DescriptionsStorage {get;}
	}
}
