using System.Collections;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Драйверные элементы, на которые ссылается элемент конфигурации
	/// </summary>
	public interface IDriverElementCollection: ICollection
	{
	}
}
