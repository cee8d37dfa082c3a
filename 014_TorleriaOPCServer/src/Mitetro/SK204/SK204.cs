/*
 * Defines the SK204 item kinds and a ModbusCommand subclass built from a command and an interval,
 * with an optional byte payload to write.
 */
using System.IO.Ports;
using System.Net.Sockets;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
	public enum KindOfItem
	{
		UNKNOWN,
		ITEM,
		GROUP
	}
	class ModbusCommand : ModbusCommandParent
	{
		public enum CommandEnum
		{
			READ_DEVICE_VERSION,
			READ_ALL_STRUCTS_DESCRIPT,
			READ_ANALOG_SENSORS,
			READ_REGULATORS,
			READ_SENSOR_DP,
			READ_SYSTEM,
			READ_IM,
			READ_USTAVKI,
			READ_BAZA_CONST,
			READ_TEMP_GRAPHIKS,
			READ_DAY_GRAPHIK,
			READ_FULL_RECORD_WITH_EXT_PARAMS,
			WRITE_KEY_CODE
		}
		public ModbusCommand.CommandEnum _Command;
		public ModbusCommand(CommandEnum command, System.TimeSpan interval)
		{
			_Command = command;
			_interval = interval;
			// Tick zero is the smallest DateTime, so _LastTime starts earlier than any real time.
			_LastTime = new System.DateTime(0);
			_Val4Write = null;
		}
		public ModbusCommand(CommandEnum command, System.TimeSpan interval, byte[] val4Write)
			: this(command, interval)
		{
			// The chained constructor has already set _Val4Write to null, and a private copy of
			// the array replaces it here. A null val4Write throws at this line.
			_Val4Write = (byte[])val4Write.Clone();
		}
	}
}
