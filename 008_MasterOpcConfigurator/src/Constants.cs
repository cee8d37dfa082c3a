namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	public class Constants
	{
		public const string Category = "category";
		public const string Kind = "kind";
		public const string Element = "Element";
	}
}
