/*
 * Stores one pump's configuration and decodes it from a Modbus byte buffer. GetFromBuffer first
 * checks the reported struct size against the layout expected for the controller software version.
 * It then reads seven single-byte fields, lets NASOS_WORK read the run-time counter, and reads one
 * more byte. Finally it sets offset from the Modbus struct size rather than from the bytes
 * consumed. Out-of-range enum values and channel numbers are replaced with sentinel values instead
 * of being stored raw.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
	class Nasos
	{
		public enum TKontType
		{
			NORM_RAZOMKN,
			NORM_ZAMKN,
			NO_SENS
		};

		public enum Tune { Group, Purpose, Output, Input, InputD, InputNz, Size };
		public enum Tune2 { p, d, purpose, avar, res, size };
		public enum Purpose
		{
			OsnN,
			Rz1N,
			QntNasosMax
		};

		public const int _SizeOfBefore50 = 13;
		public const int _ModbusSizeOfBefore50 = _SizeOfBefore50 + 1;
		public const int _SizeOf = 14;
		public const int _ModbusSizeOf = 14;

		public bool _IsUnknown = true;
		public string[] StrPurpose = { "основной", "резервный" };
		public IServices _Services;

		public TKontType DpNZ = TKontType.NO_SENS;	// norm-r/z, работа-авария
		public byte NomerKontDd = NoDp;				// дискретный вход
		public byte NomerKontDdD = NoDp;			// дискретный вход дополнительный (авария)
		public byte ToutAWR;						// таймаут авар. работы
		public byte TOffNasos;						// время отключения НАСОСОВ при А или О
		public byte Onn;							// реакция на неисправность датчика входных сигналов
		/// <summary>
		/// Marks an unused analog channel; GetFromBuffer clamps any byte above 24 to this value, so
		/// 30 becomes 24.
		/// </summary>
		public const int _NasosNotUsed = 24;
		public byte NomerKont = _NasosNotUsed;		// входной аналоговый канал наработки
        public NASOS_WORK NasosWork;				// наработка насоса
        public byte NomerKontDdBefore;

        /// <summary>
        /// Marks an unassigned discrete input; both discrete channel fields are clamped to it, so a
        /// byte of 200 becomes 32.
        /// </summary>
        public const int NoDp = 32;

        public const int NoRegOut = 24;

		
		public Nasos(IServices Services)
		{
			_Services = Services;
			NasosWork = new NASOS_WORK(_Services);
		}

		public void Clear()
		{
            DpNZ = TKontType.NO_SENS;
			NomerKontDd = NoDp;
			NomerKontDdD = NoDp;
            NomerKont = _NasosNotUsed;
			ToutAWR = 0;
			TOffNasos = 0;
			Onn = 0;
			NasosWork.Clear();
            NomerKontDdBefore = NoDp;
		}

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, 
                                    INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus, 
                                    byte SoftwareVersion)
        {
            // Before software version 80 a reported size of 13 or 14 passes; from version 80 on
            // only 14 passes. A mismatch throws UserException before any byte is read, so offset
            // and the fields stay unchanged.
            if (SoftwareVersion < 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50 &&
                    MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1 != _SizeOfBefore50)
                {
                    throw new UserException("Недопустимый размер структуры насосов!", _Services);
                }
            }
            else
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                {
                    throw new UserException("Недопустимый размер структуры насосов!", _Services);
                }
            }

            int startOffset = offset; 
			// Bytes 0 to 2 map onto TKontType; any larger byte falls back to NO_SENS, so no
			// undefined enum value is stored.
			if (buffer[offset] <= (byte)TKontType.NO_SENS)
                DpNZ = (TKontType)buffer[offset];
			else
				DpNZ = TKontType.NO_SENS;
            offset++;

			NomerKontDd = buffer[offset++];
			if (NomerKontDd > NoDp)
				NomerKontDd = NoDp;

			NomerKontDdD = buffer[offset++];
			if (NomerKontDdD > NoDp)
				NomerKontDdD = NoDp;

			NomerKont = buffer[offset++];
			if (NomerKont > _NasosNotUsed)
				NomerKont = _NasosNotUsed;

			ToutAWR = buffer[offset++];
			TOffNasos = buffer[offset++];
			Onn = buffer[offset++];

            // The run-time counter is parsed with the separate pump Modbus descriptor, and
            // NASOS_WORK advances offset past its own bytes.
            NasosWork.GetFromBuffer(buffer, ref offset, InfoModbus4Nasos, true, IsStandartModbus);
            
            NomerKontDdBefore = buffer[offset++];

            // Rebasing on startOffset keeps the next pump record aligned with its frame even when
            // the frame holds more bytes than are parsed here.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			// Clear does not reset this flag, so once a record has loaded it stays marked as
			// known.
			_IsUnknown = false;
        }
    }
}
