namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for IChangeTickable.
	/// </summary>
	public interface IChangeTickable
	{
		/// <summary>
		/// Its ChangeTick tells the tree view when the children have changed.
		/// </summary>
		ChangeTickKeeper TickKeeper
		{
			get;
		}
	}
}
