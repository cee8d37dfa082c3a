using System;
using System.Threading;
using AlvaVio.MasterOpc.Common;
using AlvaVio.MasterOpc.Common.Dump;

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

		/// <summary>
		/// Picks the element class from the kind reported for the options. Every element kind
		/// outside the handled ones throws a UserException, so null is never returned.
		/// </summary>
		public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
			IDriverElement driverElement = null;

			KindOfItem kindOfItem = GetKindOfItem(options);

			switch (kindOfItem)
			{
				// An unrecognised kind is reported with its raw Kind string so the mismatch can be
				// traced in the server.
				case KindOfItem.UNKNOWN:
				{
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
					
					driverElement = new DriverItem_Mitetro(options, _driver, callback, _device, _Services);
					break;
				}

				case KindOfItem.GROUP:
				{
					// Groups receive the same driver, callback, device and services as items, so
					// children created under them share this device.
					driverElement = new Group(options, _driver, callback, _device,_Services);
					break;
				}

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
