using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс драйвера. Это базовый класс, он будет наследоваться классами Устройство и Вариабл Итем
    /// </summary>
	internal class DriverElement : IDriverElement
	{
                /// <summary>
                /// Указатель на объект драйвера.
                /// </summary>
                public MainDriver _driver;

                /// <summary>
                /// пареметры элемента драйвера
                /// </summary>
                public IElementOptions _options;
                
                /// <summary>
                /// Указатель на интерфейс, получающий уведомляемых об изменении значений тэгов
                /// </summary>
                public IItemCallback _callback;

                /// <summary>
                /// Base for the driver's tree elements, holding the driver, options and callback
                /// shared by devices, groups and variables.
                /// </summary>
                public DriverElement(IElementOptions options, MainDriver driver, IItemCallback callback)
		{
                    _driver = driver;
                    _options = options;
                    _callback = callback;
                }

                /// <summary>
                /// Обрабатывает срабатывание таймера
                /// </summary>
        	public virtual void OnTimer()
        	{
				
		}

		/// <summary>
		/// Добавляет дочерний элемент к элементу драйвера
		/// </summary>
                /// <param name="options">Параметры элемента драйвера</param>
                /// <param name="callback">Пареметры, задающие интерфейс информирования об изменении значения тэга</param>
                public virtual IDriverElement AddChild(IElementOptions options, IItemCallback callback)
		{
			// Returning null means this element accepts no children; types that hold children
			// override it.
			return null;
		}

		/// <summary>
		/// Удаляет дочерний элемент из элемента драйвера
		/// </summary>
                /// <param name="element">Дочерний элемент драйвера</param>
                public virtual void RemoveChild(IDriverElement element)
		{
		}
	}
}
