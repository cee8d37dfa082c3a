namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс для записи в папку параметров драйвера. Используется для
	/// записи в одну папку файлов с конфигурацией, данными рабочего состояния, кешем и т.п.
	/// </summary>
	public interface IDumping
	{
		/// <summary>
		/// The target directory is shared by the configuration, state and cache files.
		/// </summary>
		void Dump(string directory);
	} 
}
