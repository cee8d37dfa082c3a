namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// ChangeTick is a version number for the child elements, so a changed value means the children
	/// changed.
	/// </summary>
	public interface IDynamicGroupElement
	{
		/// <summary>
		/// Свойство, указывающее на версию дочерних элементов драйверной ветви.
		/// Используется для формирования интерфейсов динамической драйверной ветви. 
		/// </summary>
		long ChangeTick { get; }

		/// <summary>
		/// Строка описания с информацие о дочерних элементах драйверной ветви.
		/// </summary>
		string ChildElementsDescription { get; }
	} 
}
