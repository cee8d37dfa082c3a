/*
 * Builds the SK-2-04 device on top of MitetroDevice and turns the host's element options into
 * driver elements. The constructor sets the network address to zero, fills each INFO_MODBUS slot,
 * creates four empty attribute arrays, the connection event and the in-memory parameter tables,
 * and queues one full-record read for subscriptions. When a child element is requested, its Kind
 * string is classified and becomes a DriverItem_Mitetro, a Group or a UserException.
 */
using System;
using System.Threading;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
	//-------------------------------------------------------------------------------

	internal partial class SK204Device : MitetroDevice
	{
		#region Device

		public const string _DriverName = "СК-2-04";

		// Массив атрибутов для операций чтения/записи.

		public ItemAttributesSk204Array _attributesArrayAll;
		public ItemAttributesSk204Array _attributesArraySubscribe;
		public ItemAttributesSk204Array _attributesArrayDirectRead;
		public ItemAttributesSk204Array _attributesArrayWrite;

		DateTime _RegTime;

		public System.Threading.ManualResetEvent _deviceConnected;
		DateTime _ConnectedTime;

		#endregion

		ModbusCommandArray _SubscribeMdsCmdArray;

		public SK204Device(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services, MainDriver.ProgTypes DriverType)
			: base(options, driver, callback, Services, DriverType)
		{
			_NetAddress = 0;
			// GetLength(0) covers the first dimension of the base array, so each slot in it gets
			// its own INFO_MODBUS before any read can touch it.
			for (int i = 0; i < m_InfoModbus.GetLength(0); i++)
			{
				m_InfoModbus[i] = new INFO_MODBUS(_Services);
			}
			_attributesArrayAll = new ItemAttributesSk204Array();
			_attributesArraySubscribe = new ItemAttributesSk204Array();
			_attributesArrayDirectRead = new ItemAttributesSk204Array();
			_attributesArrayWrite = new ItemAttributesSk204Array();
			_RegTime = DateTime.Now;
			// The event is created unsignalled, so a wait on it blocks until it is set.
			_deviceConnected = new ManualResetEvent(false);
			// Zero ticks, the earliest DateTime value, stands for no connection time recorded yet.
			_ConnectedTime = new DateTime(0);

			// Подписанные элементы обновляются одним чтением полной рабочей записи.
			_SubscribeMdsCmdArray = new ModbusCommandArray();
			// The zero TimeSpan passed with the command is an empty interval.
			_SubscribeMdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS, new TimeSpan()));

			m_MbAnalogParams = new MbAnalogParamsArray(_Services);
			m_Regs = new REGArray(_Services);
			m_SensorDp = new SensorDpStandartArray(_Services);
			m_System = new SystemStandart(_Services);
			m_IM = new IMArray(_Services);
			m_Ustavki = new UstavkiArray();
			m_BazaConst = new BazaConstArray();
			m_TempGraphiks = new TempGraphikArray(_Services);
			m_DayGraphik = new DayGraphik(_Services);

			_CurrentRecord = new WorkAlles(_Services);
		}

		/// <summary>
		/// Вид элемента по его Kind: корневые переменные устройства и пути из KindItems - ITEM,
		/// пути из KindGroups - GROUP, остальное - UNKNOWN.
		/// </summary>
		public KindOfItem GetKindOfItem(IElementOptions options)
		{
			string kind = options.Kind;
			switch (kind)
			{
				// Fixed root kinds are matched first without reflection, so "Connection" returns
				// ITEM at once.
				case "SK204Device":
				case "Connection":
				case "ModemConnected":
				case "Ready4Disconnect":
				case "CanDisconnect":
					return KindOfItem.ITEM;
			}
			// GetValue(null) reads a field with no instance, so the kind names are matched against
			// the static values of the public fields of KindItems.
			foreach (System.Reflection.FieldInfo field in typeof(KindItems).GetFields())
			{
				if ((string)field.GetValue(null) == kind) return KindOfItem.ITEM;
			}
			// Item kinds are checked before group kinds, so a Kind found in both classes is
			// treated as an ITEM.
			foreach (System.Reflection.FieldInfo field in typeof(KindGroups).GetFields())
			{
				if ((string)field.GetValue(null) == kind) return KindOfItem.GROUP;
			}
			return KindOfItem.UNKNOWN;
		}

		public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
			IDriverElement driverElement = null;

			KindOfItem kindOfItem = GetKindOfItem(options);

			switch (kindOfItem)
			{
				case KindOfItem.UNKNOWN:
				{
					// An unmatched Kind stops creation with an exception, so no element is
					// returned.
					throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}",options.Kind),_Services);
				}

				case KindOfItem.ITEM:
				{
					// A device-kind element classed as an item means it was placed below the top
					// level. It is rejected here before any DriverItem_Mitetro is built.
					if (options.Kind == "SK204Device")
					{
						    throw new UserException(String.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"),_Services);
					}
					
					// The item shares this driver and _device with its siblings, so all items of
					// one device go through the same device object.
					driverElement = new DriverItem_Mitetro(options, _driver, callback, _device, _Services);
					break;
				}

				case KindOfItem.GROUP:
				{
					driverElement = new Group(options, _driver, callback, _device,_Services);
					break;
				}

				// This branch catches any KindOfItem value the cases above do not list.
				default:
				{
                    throw new UserException(String.Format("Неизвестное kind=={0}",options.Kind),_Services);
				}
			}
			return driverElement;
		}

		public MbAnalogParamsArray m_MbAnalogParams;
		public REGArray m_Regs;
		public SensorDpStandartArray m_SensorDp;
		public SystemStandart m_System;
		public IMArray m_IM;
		public UstavkiArray m_Ustavki;
		public BazaConstArray m_BazaConst;
		public TempGraphikArray m_TempGraphiks;
		public DayGraphik m_DayGraphik;
		WorkAlles _CurrentRecord;
	}
}
//-------------------------------------------------------------------------------
