/*
 * Defines the SK214 item kinds and a ModbusCommand subclass whose _Command field holds one nested
 * command value.
 */
using System.IO.Ports;
using System.Net.Sockets;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK214
{
	public enum KindOfItem
	{
		UNKNOWN,
		ITEM,
		GROUP
	}
	class ModbusCommand : ModbusCommandParent
	{
		/// <summary>
		/// This list has no READ_TEMP_GRAPHIKS or READ_DAY_GRAPHIK, so
		/// READ_FULL_RECORD_WITH_EXT_PARAMS is 9 here, not 11 as in SK205.
		/// </summary>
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
			READ_FULL_RECORD_WITH_EXT_PARAMS,
			WRITE_KEY_CODE
		}
		public ModbusCommand.CommandEnum _Command;
	}
}
