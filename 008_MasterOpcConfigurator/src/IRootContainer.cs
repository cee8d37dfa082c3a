namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IRootContainer.
	/// </summary>
	public interface IRootContainer
	{
		ISchemeElement Root
		{
			get;
		}
	}
}
