/*
 * Holds a single system byte, _KBP, read from a device buffer. GetFromBuffer checks that the
 * element size is 1 byte, reads that byte, and then moves offset to the end of the Modbus record.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class SystemStandart
	{
		public const int _SizeOf = 1;
		/// <summary>
		/// The Modbus record is 2 bytes, one wider than the data byte, so one byte is skipped after
		/// _KBP.
		/// </summary>
		public const int _ModbusSizeOf = 2;

		public enum SysTune
		{
			KBP,
			Size
		}
		public IServices _Services;
		public byte _KBP;

		/// <summary>
		/// WARM_RESERV is an alias with the same value as WEIT_OSTANOV_STAT (5). That keeps the
		/// later members at 6, 7 and 8 and SizeSostFun at 9.
		/// </summary>
		public enum SostEnum
		{
			SET_PIT,
			WEIT_PUSK,
			WEIT_PAROL_INP,
			WEIT_SET,
			WORK_REG,
			WEIT_OSTANOV_STAT,
			WARM_RESERV = WEIT_OSTANOV_STAT,
			WEIT_AVAR_OSTANOV,
			WEIT_PUSK_OSTANOW,
			WEIT_OSTANOW_CONTIN,
			SizeSostFun
		}
		/// <summary>
		/// Nine labels indexed by SostEnum values 0 to 8. The alias adds no extra entry.
		/// </summary>
		public string[]  StrSostEnum = 
		{		
			"Исходное сост.",
			"Исходное сост.",
			"Исходное сост.",
			"Перевод в Исходн сост.",
			"Рабочий режим",
			"Останов объекта",
			"АO НС",
			"Есть предуп. ситуации",
			"ДлЯ останованажмите СТОП",
		};

		public bool _IsUnknown = true;

		public SystemStandart(IServices Services)
		{
			_Services = Services;
			Clear();
		}
		
		public void Clear()
		{
			_KBP = 0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 1)
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			int tempOffset = offset;
			_KBP = buffer[offset++];
            // With a 2-byte Modbus size, offset ends 2 bytes past its starting position even
            // though only one byte was read.
            offset = tempOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			_IsUnknown = false;
		}

	}
}
