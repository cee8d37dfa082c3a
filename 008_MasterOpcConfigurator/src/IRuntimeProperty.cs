namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IRuntimeProperty.
	/// </summary>
	public interface IRuntimeProperty
	{
		string Name 
		{
			get;
		}
		
		object Value 
		{
			get;
			set;
		}
	}
}
