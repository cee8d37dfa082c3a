/*
 * Defines the SK124 item kinds and a ModbusCommand subclass whose _Command field holds one value
 * of the nested command enum.
 */
using System.IO.Ports;
using System.Net.Sockets;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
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
		/// Members take implicit values from zero, so WRITE_KEY_CODE is 15, and inserting a member
		/// renumbers every member after it.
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
			READ_TEMP_GRAPHIKS,
			READ_DAY_GRAPHIK,
			READ_SOST_KOTL,
			READ_GORELKA_NASTR,
			READ_SK1_REGIM,
			READ_FULL_RECORD_WITH_EXT_PARAMS,
			WRITE_KEY_CODE
		}
		public ModbusCommand.CommandEnum _Command;
	}
}
