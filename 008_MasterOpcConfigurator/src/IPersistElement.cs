/*
 * Persisted form of an element: its properties plus persisted child elements.
 */
namespace MasterOpc.Configurator
{
	public interface IPersistElement : IPersistPropertiesContainer
	{
		IPersistElement[] ChildElements
		{
			get;
			set;
		}
	}
}
