namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ISchemeElementServices.
	/// </summary>
	public interface ISchemeElementServices
	{
		IPersistElement PersistElement
		{
			get;
		}
	}
}
