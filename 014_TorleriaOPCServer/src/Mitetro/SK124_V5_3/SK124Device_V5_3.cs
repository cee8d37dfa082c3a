/*
 * Models a Modbus-polled meter driver: the constructor builds every parameter array, the
 * current-record holder and a one-command subscription poll list, all sharing the driver's
 * services object. CreateVariableItem turns element options into child items or groups. Four
 * attribute lists sort attributes into all, subscribed, one-off read and write sets, and a
 * manual-reset event marks whether the device link is up.
 */
using System;

using AlvaVio.MasterOpc.Common;
using Alvavio.Opc;
using System.Threading;


namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
///    
///Сп-1-* ПО > 5.2
///    
internal partial class SK124Device_V5_3 : MitetroDevice
{

    public const string _DriverName = "СК-1-24 ПО>5.2";
    public MbAnalogParamsArray m_MbAnalogParams;
    public REGArray m_Regs;
    public SensorDpStandartArray m_SensorDp;
    public SystemStandart m_System;
    public IMArray m_IM;
    public UstavkiArray m_Ustavki;
    public BazaConstArray m_BazaConst;
    public TempGraphikArray m_TempGraphiks;

    public DayGraphik m_DayGraphik;


    // текущая запись в терминале
    WorkAlles _CurrentRecord;


    // список атрибутов 
    public ItemAttributesSk124_V5_3Array _attributesArrayAll = new ItemAttributesSk124_V5_3Array();
    // список подписанных атрибутов 
    public ItemAttributesSk124_V5_3Array _attributesArraySubscribe = new ItemAttributesSk124_V5_3Array();
    // список атрибутов на разовое чтение
    public ItemAttributesSk124_V5_3Array _attributesArrayDirectRead = new ItemAttributesSk124_V5_3Array();
    // список атрибутов на запись.
    public ItemAttributesSk124_V5_3Array _attributesArrayWrite = new ItemAttributesSk124_V5_3Array();


    private DateTime _RegTime = DateTime.Now;
    
    // признак того, что связь с прибором установлена
    public ManualResetEvent _deviceConnected = new ManualResetEvent(false);
    /// <summary>
    /// Starts at zero ticks, which equals DateTime.MinValue, so it reads as earlier than any real
    /// connection time.
    /// </summary>
    private DateTime _ConnectedTime = new DateTime(0);


    private ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();


    public SK124Device_V5_3(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services, MainDriver.ProgTypes DriverType)
        : base(options, driver, callback, Services, DriverType)
    {
        _NetAddress = 0;
        // Fills each slot in the first dimension of the inherited m_InfoModbus array with a new
        // INFO_MODBUS, so the array itself must already be allocated by the base constructor.
        for (int i = 0; i < m_InfoModbus.GetLength(0); i++)
        {
            m_InfoModbus[i] = new INFO_MODBUS(_Services);
        }
        // Replaces the list from the field initializer; the subscription poll holds exactly one
        // command, a full-record read with extended parameters and a zero TimeSpan.
        _SubscribeMdsCmdArray = new ModbusCommandArray();
        _SubscribeMdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS, new System.TimeSpan()));

        m_MbAnalogParams = new MbAnalogParamsArray(_Services);
        m_Regs = new REGArray(_Services);
        m_SensorDp = new SensorDpStandartArray(_Services);
        m_System = new SystemStandart(_Services);
        m_IM = new IMArray(_Services);
        // Unlike the other parameter arrays, the setpoint and base-constant arrays are built
        // without the services object.
        m_Ustavki = new UstavkiArray();
        m_BazaConst = new BazaConstArray();
        m_TempGraphiks = new TempGraphikArray(_Services);
        m_DayGraphik = new DayGraphik(_Services);

        _CurrentRecord = new WorkAlles(_Services);
    }

    ~SK124Device_V5_3()
    {
    }






    #region <<< Методы драйвера
    ///
    ///Создаем переменные
    ///
    public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
    {

        IDriverElement item = null;

        // The item kind decides the branch; UNKNOWN and any kind without its own case end in a
        // UserException instead of a null item.
        KindOfItem kindOfItem = GetKindOfItem(options);

        switch (kindOfItem)
        {

            case KindOfItem.UNKNOWN:
                throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}",
                    options.Kind), _Services);

            case KindOfItem.ITEM:
                // A device-kind element reaching this method is refused, because a device variable
                // may exist only at the top level.
                if (options.Kind == "SK124Device")
                {
                    throw new UserException(String.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"),
                        _Services);
                }
                // Items and groups both receive this device's _device reference and the caller's
                // callback.
                item = new DriverItem_Mitetro(options, _driver, callback, _device, _Services);
                break;

            case KindOfItem.GROUP:
                item = new Group(options, _driver, callback, _device, _Services);
                break;

            default:
                throw new UserException(String.Format("Неизвестное kind=={0}",
                    options.Kind), _Services);
        }
        return (item);
    }

    #endregion
}
}
