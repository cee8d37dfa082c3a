/*
 * Holds the Vkt5 Modbus request descriptor and its MarkedDateTime date holder. The fields and
 * constructor have the same shape as the Vkg2 versions, but the address list is different.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Vkt5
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
			/// The members are numbered implicitly, so READ_DEVICE_VERSION is 2 here while the Vkg2
			/// enum gives it 5. The values do not carry across drivers, and inserting a member
			/// shifts every later value.
			/// </summary>
			WRITE_DATE,
			WRITE_KEY_CODE,
			READ_DEVICE_VERSION,
			READ_SYSTEM_CONFIG,
			READ_PIPE_VALUES,
			READ_PIPE_NS,
			READ_WI_VALUES,
			READ_WI_NS,
			READ_EXT_TEMPERATURE_VALUES,
			READ_EXT_TEMPERATURE_NS,
			READ_ARCH_RANGE,
			READ_TIME_CURRENT,
			READ_DISPLAY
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
}
