/*
 * Describes one Modbus request for an SK323 device: which operation to perform (CommandEnum), how
 * often to repeat it, and, for writes, the bytes to send. Both constructors set _LastTime to
 * DateTime(0), the earliest possible time. The write constructor copies val4Write element by
 * element, so later changes to the caller's array do not affect the command.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for ModbusCommand
	/// </summary>
	internal class ModbusCommand : ModbusCommandParent
	{
		// Перечисления, определяющие значение командного атрибута на чтение параметров Modbus
		public enum CommandEnum
		{
			READ_DEVICE_VERSION				= 0,
			READ_ALL_STRUCTS_DESCRIPT		= 1,
			READ_ANALOG_SENSORS				= 2,
			READ_REGULATORS					= 3,
			READ_SYSTEM						= 4,
			READ_IM							= 5,
			READ_USTAVKI					= 6,
			READ_BAZA_CONST					= 7,
			READ_TEMP_GRAPHIKS				= 8,
			READ_FULL_RECORD				= 9,
			WRITE_KEY_CODE					= 10,
			EMPTY							= 11
		};
		public CommandEnum _Command = CommandEnum.EMPTY;

		// Конструктор класса ModbusCommand
		public ModbusCommand(ModbusCommand.CommandEnum command, TimeSpan interval)
		{
			_Command = command;
			_interval = interval;
			_LastTime = new System.DateTime(0);
			_Val4Write = null;
		}
		public ModbusCommand(ModbusCommand.CommandEnum command, TimeSpan interval, byte[] val4Write)
		{
			_Command = command;
			_interval = interval;
			_LastTime = new System.DateTime(0);
			// A null val4Write makes this line throw, because its length is read here.
			_Val4Write = new byte[val4Write.GetLength(0)];
			for(int i=0; i<val4Write.GetLength(0); i++)
			{
				_Val4Write[i] = val4Write[i];
			}
		}
		// Деструктор класса ModbusCommand
		~ModbusCommand()
		{
		}
	}
}
