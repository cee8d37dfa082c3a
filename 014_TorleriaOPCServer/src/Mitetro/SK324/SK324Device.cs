using System;
using AlvaVio.MasterOpc.Common;
using System.Threading;
using CTorleriaCommon;
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    /// <summary>
    /// СК 3-24
    /// </summary>
    internal partial class SK324Device
        : MitetroDevice
    {
        /// <summary>
        /// Driver name shown for this device type.
        /// </summary>
        public const string _DriverName = "СК-3-24";

        #region Переменные модели данных устройства СК 3-24

        /// <summary>
        /// Частота входного сигнала
        /// </summary>

        public MbAnalogParamsArray m_MbAnalogParams;

        /// <summary>
        /// Системные параметры
        /// </summary>
        public SystemStandart m_System;

        /// <summary>
        /// Измерительные каналы
        /// </summary>
        public IMArray m_IM;

        /// <summary>
        /// Уставки
        /// </summary>
        public UstavkiArray m_Ustavki;

        /// <summary>
        /// Базовые константы
        /// </summary>
        public BazaConstArray m_BazaConst;

        /// <summary>
        /// Задвижки
        /// </summary>
        public ZadvijkiArray m_Zadv;

        /// <summary>
        /// Насосные группы
        /// </summary>
        public NasosGrArray m_NasosGr;

        /// <summary>
        /// Насосы
        /// </summary>
        public NasosArray m_Nasos;

        /// <summary>
        /// Задвижки насосов
        /// </summary>
        public ZADW_NASOSArray m_ZadvNasos;

        /// <summary>
        /// Датчики перепада давлений
        /// </summary>
        public SensorsDpArray m_SensorsDp;

        /// <summary>
        /// Входные данные измерительных каналов от АК234
        /// </summary>
        public ImInpArray m_ImInp;

        #endregion

        /// <summary>
        /// Массив атрибутов всех предусмотренных параметров устройства СК 3-24
        /// </summary>
        public ItemAttributesSk324Array _attributesArrayAll =
            new ItemAttributesSk324Array();

        /// <summary>
        /// Массив атрибутов параметров устройства СК 3-24, для которых выполняется режим _subscribe=callback
        /// </summary>
        public ItemAttributesSk324Array _attributesArraySubscribe =
            new ItemAttributesSk324Array();

        /// <summary>
        /// Массив атрибутов параметров устройства СК 3-24, для которых выполняется режим прямого чтения (DirectRead)
        /// </summary>
        public ItemAttributesSk324Array _attributesArrayDirectRead =
            new ItemAttributesSk324Array();

        /// <summary>
        /// Массив атрибутов параметров устройства СК 3-24,
        /// которые необходимо регулярно посылать 
        /// в целях поддержания связи с контроллером.
        /// </summary>
        public ItemAttributesSk324Array _attributesArrayWrite =
            new ItemAttributesSk324Array();

        /// <summary>
        /// Buffer for the record currently being received, created once in the constructor with the
        /// shared services.
        /// </summary>
        private TEntry _CurrentRecord;

        /// <summary>
        /// EMPTY means no Modbus command is in progress.
        /// </summary>
        private ModbusCommand.CommandEnum _CurrentCommand
            = ModbusCommand.CommandEnum.EMPTY;
        private DateTime _RegTime = DateTime.Now;

        /// <summary>
        /// Событие,
        /// устанавливаемое, когда
        /// связь с устройством установлена
        /// </summary>
        public ManualResetEvent
            _deviceConnected = new ManualResetEvent(false);

        /// <summary>
        /// Tick zero marks that no connection time has been recorded yet.
        /// </summary>
        private DateTime _ConnectedTime = new DateTime(0);

        private ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="options"></param>
        /// <param name="driver"></param>
        /// <param name="callback"></param>
        /// <param name="Services"></param>
        /// <param name="DriverType"></param>
        public SK324Device(
            IElementOptions options,
            MainDriver driver,
            IItemCallback callback,
            IServices Services,
            MainDriver.ProgTypes DriverType
            )
            : base(options, driver, callback, Services, DriverType)
        {
            int j = 0;
            // The network address starts at zero and is not taken from options in this
            // constructor.
            _NetAddress = 0;

            // Each INFO_MODBUS slot is filled here, since the base class only supplies the array
            // and later reads of an unfilled slot would hit null.
            for (j = 0; j < m_InfoModbus.GetLength(0); j++)
            {
                m_InfoModbus[j] = new INFO_MODBUS(_Services);
            }

            // The field initializer already made an empty list; it is recreated here so the
            // constructor alone decides what the list holds before the command is added.
            this._SubscribeMdsCmdArray = new ModbusCommandArray();

            // The subscription list holds a single full-record read with a zero interval, so every
            // subscribed update goes through one READ_FULL_RECORD command.
            this._SubscribeMdsCmdArray.Add(new ModbusCommand(
                ModbusCommand.CommandEnum.READ_FULL_RECORD, new TimeSpan(0,0,0)));

            m_MbAnalogParams = new MbAnalogParamsArray(_Services);

            m_System = new SystemStandart(_Services);

            m_IM = new IMArray(_Services);
            // Setpoints and base constants are the only model arrays built without the services
            // object.
            m_Ustavki = new UstavkiArray();
            m_BazaConst = new BazaConstArray();
            m_Zadv = new ZadvijkiArray(_Services);
            m_NasosGr = new NasosGrArray(_Services);
            m_Nasos = new NasosArray(_Services);
            m_ZadvNasos = new ZADW_NASOSArray(_Services);
            m_SensorsDp = new SensorsDpArray(_Services);

            m_ImInp = new ImInpArray(_Services);

            _CurrentRecord = new TEntry(_Services);
        }


        /// <summary>
        /// Деструктор
        /// </summary>
        ~SK324Device()
        {
        }
        /// <summary>
        /// Создать переменную
        /// </summary>
        /// <param name="options"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
        {
            // Stays null only on paths that throw, so the method never returns null.
            IDriverElement variableItem = null;
            KindOfItem eKindOfItem = GetKindOfItem(options);
            switch (eKindOfItem)
            {
                case KindOfItem.UNKNOWN:
                    // Kinds that GetKindOfItem cannot classify are rejected here, so nothing is
                    // created under the device for them.
                    throw new UserException(string.Format(
                        "Несоответствие категорий! Неизвестное kind=={0}", options.Kind), this._Services);
                case KindOfItem.ITEM:
                    // A device-kind element may only sit at the top level, so one classified as an
                    // item beneath this device is refused rather than built as a plain variable.
                    if (options.Kind == "SK324Device")
                    {
                        throw new UserException(string.Format(
                            "Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"),
                            this._Services);
                    }

                    // Items and groups are handed _device rather than this, so they bind to
                    // whatever the base class keeps in that field.
                    variableItem = new DriverItem_Mitetro(options, this._driver, callback, _device, this._Services);
                    break;
                case KindOfItem.GROUP:
                    variableItem = new Group(options, this._driver, callback, _device, this._Services);
                    break;
                default:
                    // Any kind value added to KindOfItem later lands here until this switch gets a
                    // case for it.
                    throw new UserException(string.Format(
                        "Неизвестное kind=={0}", options.Kind), this._Services);
            }
            return variableItem;
        }

    } // SK324Device
}
