/*
 * Any persisted object that exposes its stored properties as an array.
 */
namespace MasterOpc.Configurator
{
	public interface IPersistPropertiesContainer
	{
		PersistProperty[] PersistProperties
		{
			get;
		}
	}
}
