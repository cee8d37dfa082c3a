namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ISchemeTreeElement.
	/// </summary>
	public interface ISchemeTreeElement
	{
		string NameInTree
		{
			get;
			set;
		}

		IElementCollection ChildElements
		{
			get;
		}

		/// <summary>
		/// Null marks the root of the tree.
		/// </summary>
		ISchemeElement Parent
		{
			get;
			set;
		}
	}
}
