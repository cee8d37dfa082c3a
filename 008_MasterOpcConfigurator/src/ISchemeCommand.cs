namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ISchemeCommand.
	/// </summary>
	public interface ISchemeCommand
	{
		void Execute();

		void Undo();

		bool IsDone
		{
			get;
		}
	}
}
