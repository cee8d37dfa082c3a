namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IStorageable.
	/// </summary>
	public interface IStorageable
	{
		ITypesStorage Context
		{
			get;
		}

		ICategoryStorage CategoryContext
		{
			get;
		}
	}
}
