namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ICategoryStorage.
	/// </summary>
	public interface ICategoryStorage
	{
		CategoryDescription GetCategoryDescription(string name);
	}
}
