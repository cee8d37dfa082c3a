namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IPropertyDescriptionsStorage.
	/// </summary>
	public interface IPropertyDescriptionsStorage
	{
		PropertyDescription[] PropertyDescriptions
		{
			get;
		}
	}
}
