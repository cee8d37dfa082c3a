/*
 * Holds a group of variable items under one device. It asks that device to create each child,
 * stores the children in order, and passes timer ticks down to them.
 */
using System.Collections ;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс Group. Представляет группу переменных драйвер-сервера.
    /// Класс наследуется от класса DriverElement
    /// </summary>
    internal class Group : DriverElement
    {
        /// <summary>
        /// Set only by the five-argument constructor; AddChild calls it, so groups built with the
        /// other constructor need it set before children are added.
        /// </summary>
        public BasicDevice _device = null;

        public IServices _Services = null;

        // Список объектов типа DriverItem вложенных в данную группу
        private ArrayList _driverItems = new ArrayList();

        public Group(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services)
            : base(options, driver, callback)
        {
            _Services = Services;
            _driver = driver;
            _options = options;
            _callback = callback;
        }

        public Group(IElementOptions options, MainDriver driver, IItemCallback callback, BasicDevice BasicDevice, IServices Services)
            : base(options, driver, callback)
        {
            _Services = Services;
            _driver = driver;
            _options = options;
            _callback = callback;
            _device = BasicDevice;
            // The device checks the group's options as soon as the group is built.
            _device.CheckForAllGroupKinds(options); // Сбор данных из группы 
        }

        public override void OnTimer()
        {
            // Обработать все вложенные элементы
            foreach (DriverElement elem in _driverItems)
            {
                // Children get the tick in the order they were added.
                elem.OnTimer();
            }
        }

        public override IDriverElement AddChild(IElementOptions options, IItemCallback callback)
        {
            _device.ValidateDevCommSettings(options);

            // Создать и добавить нужную переменную 
            IDriverElement elem = _device.CreateVariableItem(options, callback);
            // A null from the device means the options do not match any variable kind it knows;
            // the UserException is thrown and nothing is added.
            if (elem == null)
                throw new UserException(string.Format("Несоответствие категорий", new object[] { }), _Services);
            _driverItems.Add(elem);
            return elem;
        }
    }
}
