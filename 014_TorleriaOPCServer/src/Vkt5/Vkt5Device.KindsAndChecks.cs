/*
 * Part of Vkt5Device, with the item and attribute-array kind enums, a check run before a modem
 * connect, a registration check and a display read. CheckBeforeModemConnect looks only at the
 * first comm-settings entry. For a modem link, it requires an attribute for each of three option
 * kinds. ReadDisplay sends one READ_DISPLAY command through Transmit and sets the device status
 * from the result.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Vkt5
{
    partial class Vkt5Device : BasicDevice
    {

		public enum AttrArrayKind
		{
			Subscribe,
			Current,
			CurrentItogo,
			ArchiveHour,
			ArchiveDaily,
			ArchiveHourItogo,
			ArchiveDailyItogo
		}



		public enum KindOfItem
		{
			UNKNOWN,
			ITEM,
			GROUP
		}




		/// <summary>
		/// The field is static, so every Vkt5Device shares one value, read from the clock when the
		/// type is initialized.
		/// </summary>
		private static DateTime _CheckTime = DateTime.Now;



		public override void CheckBeforeModemConnect()
		{
			if (_DevCommSettings.Count < 1)
			{
				throw new UserException("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!", _Services);
			}

			DeviceCommSettings devCommSettings = (DeviceCommSettings)_DevCommSettings[0];
			if (devCommSettings._ConnectType == "Модемное")
			{
				string[] optionKind = new string[]
				{
					"ModemConnected",
					"Ready4Disconnect",
					"CanDisconnect"
				};
				string[] errMsg = new string[]
				{
					"Соединение с объектом установлено",
					"Готовность разорвать соединение",
					"Команда разорвать соединение"
				};

				// The bound 3 and both arrays are paired by index, and errMsg[i] is the message
				// for a missing optionKind[i]. All three must keep the same length and order.
				for (int i = 0; i < 3 ; i ++)
				{
					bool finded = false;
					for (int j = 0; j < _attributesArrayAll.GetCount() ; j ++)
					{
						// This cast throws InvalidCastException if any item's _options is not an
						// IOptions.
						if (((IOptions)_attributesArrayAll.GetAt(j).DriverItem._options).Kind == optionKind[i])
						{
							finded = true;
							break;
						}
					}
					if (!finded)
					{
						throw new UserException("При коммутируемом соединении должны быть создана ОРС переменная " + errMsg[i], _Services);
					}

				}
			}
		}

		public override int CheckReg()
		{
			return 1;
		}

		public int ReadDisplay()
		{
			ModbusCommandArray arCommand = new ModbusCommandArray();
			ModbusCommand command = new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT,
			                                          ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_DISPLAY,
			                                          0, 0 , null, new TimeSpan(0), null);
			arCommand.Add(command);
			int iRet = Transmit(arCommand);
			// Any Transmit result below 1 marks the device SKIP, but the method itself returns 1
			// in either case.
			if (iRet < 1)
			{
				_Status = Status.SKIP;
			}
			else
			{
				_Status = Status.WORK;
			}
			return 1;
		}
	}
}
