/*
 * Holds the Vkg2 Modbus request descriptor and two date holders. A ModbusCommand pairs a read or
 * write direction, an archive kind, a totals flag and an address with a data-source number, an
 * item count, a value, an interval and a driver item. MarkedDateTime and TArchiveRange each carry
 * an _IsUnknown flag that starts true.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Vkg2
{
    class MarkedDateTime
    {
        public DateTime _date;
		public bool _IsUnknown = true;	// дата еще не получена из прибора
    }
    class ModbusCommand
    {
        //Структуры для считывания протоколом ModBus
		public enum AddressCommandEnum
		{
			/// <summary>
			/// The values are set explicitly, so reordering the members keeps their numbers.
			/// Addresses 0 to 4 are writes and 5 to 15 are reads.
			/// </summary>
			WRITE_DATE = 0,
			WRITE_KEY_CODE = 1,
			WRITE_PASSWORD = 2,
			WRITE_GAS_PARAMS = 3,
			WRITE_LIMITTER = 4,
			READ_DEVICE_VERSION = 5,
			READ_ARCH_RANGE = 6,
			READ_TIME_CURRENT = 7,
			READ_SYSTEM_CONFIG = 8,
			READ_PIPES_VALUES = 9,
			READ_PIPES_NS = 10,
			READ_EXT_SENS_P_VALUES = 11,
			READ_EXT_SENS_P_NS = 12,
			READ_DISPLAY = 13,
			READ_GAS_PARAMS = 14,
			READ_LIMITTER = 15
		}
		public enum CommandEnum
		{
			READ,
			WRITE
		}
		public enum IsArchiveEnum
		{
			CURRENT,
			ARCH_HOUR,
			ARCH_DAILY
		}
		public enum IsItogoEnum
		{
			YES,
			NO
		}
		public ModbusCommand.CommandEnum _Command;
		public ModbusCommand.IsArchiveEnum _IsArchive;
		public ModbusCommand.IsItogoEnum _IsItogo;
		public ModbusCommand.AddressCommandEnum _AddressCommand;
		public int _DataSourceNum;
		public int _ItemCnt;
		public object _Val;
		public TimeSpan _interval;
		public DateTime _LastTime;
		public DriverItem _item;

		/// <summary>
		/// _LastTime is not assigned, so it keeps default(DateTime), which is tick zero.
		/// </summary>
		public ModbusCommand(ModbusCommand.CommandEnum Command, ModbusCommand.IsArchiveEnum IsArchive, ModbusCommand.IsItogoEnum IsItogo,
			ModbusCommand.AddressCommandEnum AddressCommand, int DataSourceNum, int ItemCnt, object Val, TimeSpan interval, DriverItem item)
		{
			_Command = Command;
			_IsArchive = IsArchive;
			_IsItogo = IsItogo;
			_AddressCommand = AddressCommand;
			_DataSourceNum = DataSourceNum;
			_ItemCnt = ItemCnt;
			_Val = Val;
			_interval = interval;
			_item = item;
		}
    }

	/// <summary>
	/// _ArchEnd is set to tick zero, the same default that each _DatePipeReset entry already holds.
	/// </summary>
	class TArchiveRange
	{
		public bool _IsUnknown;
		public DateTime[] _DatePipeReset;
		public DateTime _ArchEnd;

		/// <summary>
		/// Unknown until read from the device; one reset date for each of the 3 pipes.
		/// </summary>
		public TArchiveRange()
		{
			_IsUnknown = true;
			_DatePipeReset = new DateTime[3];
			_ArchEnd = new DateTime(0);
		}
	}
}
