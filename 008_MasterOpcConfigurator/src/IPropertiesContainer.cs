namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IPropertiesContainer.
	/// </summary>
	public interface IPropertiesContainer
	{
		Property[] Properties
		{
			get;
		}
	}
}
