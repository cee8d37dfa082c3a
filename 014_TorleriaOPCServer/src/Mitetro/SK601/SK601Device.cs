/*
 * Holds one device of the Mitetro family in the OPC server and builds its child elements. The
 * constructor sets the network address to zero, gives each slot of m_InfoModbus its own
 * INFO_MODBUS, and prepares a subscription list that holds one
 * full-record-with-extended-parameters read. It then allocates the data blocks that hold the
 * device's values. CreateVariableItem maps element options to child items or groups.
 */
using System;
using System.Threading;
using AlvaVio.MasterOpc.Common;

using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro.SK601
{
	internal partial class SK601Device : MitetroDevice
	{
		/// <summary>
		/// As a const, this string is copied into every place that uses it at compile time.
		/// </summary>
		public const string _DriverName = "СК-2-24";

	    public MbAnalogParamsArray m_MbAnalogParams;
        public REGArray m_Regs;                   /// < Меандор 
        public SensorDpStandartArray m_SensorDp;  /// < Входы-выходы дискретные 
        public SystemStandart m_System;           /// < Система 
        public IMArray m_IM;                      /// < Импульсы 
        public UstavkiArray m_Ustavki;            /// < Уставки 
        public BazaConstArray m_BazaConst;        
        public TempGraphikArray m_TempGraphiks;   /// < Температурный график 
        public DayGraphik m_DayGraphik;           /// < Суточный график 

        private WorkAlles _CurrentRecord;

        public ItemAttributesSk601Array _attributesArrayAll       = new ItemAttributesSk601Array();
        public ItemAttributesSk601Array _attributesArraySubscribe = new ItemAttributesSk601Array();
        public ItemAttributesSk601Array _attributesArrayDirectRead = new ItemAttributesSk601Array();
        public ItemAttributesSk601Array _attributesArrayWrite      = new ItemAttributesSk601Array();

        System.DateTime _RegTime = System.DateTime.Now;
        /// <summary>
        /// Starts unsignaled, so waiters block until Set is called and stay released until Reset.
        /// </summary>
        public ManualResetEvent _deviceConnected = new ManualResetEvent(false);

        /// <summary>
        /// Zero ticks, which equals DateTime.MinValue.
        /// </summary>
        System.DateTime _ConnectedTime = new System.DateTime(0);

        ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();

        public SK601Device(
            AlvaVio.MasterOpc.Common.IElementOptions options, 
            MainDriver driver,
			AlvaVio.MasterOpc.Common.IItemCallback callback,
			AlvaVio.MasterOpc.Common.IServices Services,
            MainDriver.ProgTypes DriverType) : base (options, driver, callback, Services, DriverType)
		{
            _NetAddress = 0;
            // GetLength(0) bounds the loop to the first dimension, so every slot along it gets a
            // separate INFO_MODBUS bound to _Services rather than staying null.
            for (int i = 0; i<this.m_InfoModbus.GetLength(0); i++)
                this.m_InfoModbus[i] = new INFO_MODBUS(_Services);


            // This replaces the array made by the field initializer, so the list ends up with
            // exactly one command, created with a zero-length TimeSpan.
            _SubscribeMdsCmdArray = new ModbusCommandArray();
            _SubscribeMdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS, new System.TimeSpan(0, 0, 0)));
            
            m_MbAnalogParams = new MbAnalogParamsArray(_Services);
            m_Regs = new REGArray(_Services);
            m_SensorDp = new SensorDpStandartArray(_Services);
            m_System = new SystemStandart(_Services);
            m_IM = new IMArray(_Services);
            // Unlike the neighbouring blocks, these two are built without _Services.
            m_Ustavki = new UstavkiArray();
            m_BazaConst = new BazaConstArray();
            m_TempGraphiks = new TempGraphikArray(_Services);
            m_DayGraphik = new DayGraphik(_Services);
            _CurrentRecord = new WorkAlles(_Services);
		}
        ~SK601Device()
        {
        }

		/// <summary>
		/// Builds a child element of this device: plain variables become Mitetro items and groups
		/// become groups; unknown or unhandled kinds throw, so null is never returned.
		/// </summary>
		public override AlvaVio.MasterOpc.Common.IDriverElement CreateVariableItem(
			AlvaVio.MasterOpc.Common.IElementOptions options,
			AlvaVio.MasterOpc.Common.IItemCallback callback)
		{
			AlvaVio.MasterOpc.Common.IDriverElement item = null;
			// GetKindOfItem decides the branch from the options; options.Kind is used again below
			// for the messages and the device check.
			var kindOfItem = GetKindOfItem(options);
			switch (kindOfItem)
			{
				case KindOfItem.UNKNOWN://Это ошибка
					throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}", options.Kind),_Services);

				case KindOfItem.ITEM://Это DriverItem
					// Even when the options classify as a plain item, a Kind equal to the device's
					// own class name is rejected, so a device cannot create another device beneath
					// itself.
					if (options.Kind == "SK601Device")
					{//Недопустимо чтобы устройство создавало устройство. 
						//Например имя подэлемента равно имени главного элемента
						throw new UserException(String.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"),_Services);
					}
					// The new item receives _device, not this.
					item = new DriverItem_Mitetro(options, _driver,
						callback, _device, _Services);
					break;

				case KindOfItem.GROUP:
					item = new Group(
						options, _driver, callback, _device, _Services);
					break;

				default:
					throw new UserException(String.Format("Неизвестное kind=={0}", options.Kind), _Services);
			}
			return item;
		}
    }
}
