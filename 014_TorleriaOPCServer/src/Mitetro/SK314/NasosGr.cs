/*
 * Stores the configuration of one pump group and decodes it from a Modbus byte buffer.
 * GetFromBuffer checks the reported struct size against the layout for the software version, then
 * reads six single-byte fields, three reversed floats, a reversed ushort and two more bytes. Each
 * enum or count is bounded to its valid range as it is read. Offset is finally set from the Modbus
 * struct size, so consecutive groups can be read from one buffer by passing the same offset. Clear
 * restores the same defaults the fields are declared with.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
	class NasosGr
	{
        public enum TSizeNasos { SizeNasos = 1 };
		public enum TSizeUstNasos { UstNasos, DeltaUstNasosN, DeltaUstNasosW, SizeUstNasos };
        public enum Regim { Nasos_Regul, //работают регулятором (не постоянно)
                            Nasos_Const_Param,//по пред уставкам сигнала (0, da) постоянно
                            Nasos_NoRegul,//работают без регулятора (не постоянно)
                            Nasos_Const_NoParam,//работают все постоянно
                             Size };

        public enum Tune
        {
            Param,
            Purpose,
            IsAvar,
            Regim,
            NasosCnt,
            Ustavka,
            DeltaN,
            DeltaV,
            ToutAvr,
            Size
        };

		public const int _SizeOfBefore50 = 21;
        public const int _ModbusSizeOfBefore50 = _SizeOfBefore50 +1;
        public const int _SizeOf = 22;
        public const int _ModbusSizeOf = 22;
        public bool _IsUnknown = true;

        public string[] _StrSizeNasos = { "Гр.нас." };
        public string[] _StrRegim = { "Вкл./Выкл. от регулятора (раб. не пост.)",
                                      "Вкл./Выкл. по пред. уставкам параметра (раб. пост.)",
                                      "Вкл./Выкл. по собств. уставке +-d (раб. пост.)",
                                      "Работает постоянно"};
        public IServices _Services;
		public TSizeNasos NameGr = TSizeNasos.SizeNasos;	// идентификатор стра
        public MbAnalogParams.TLongType Param = MbAnalogParams.TLongType.SizeWork;	// параметр для включения или выключения
		public byte Offset;	// смещение в массиве насосов данной группы
		public byte YesAwarOstanow;					// 0 - NO, 1 - YES выкл. только аварией
        public Regim ConstWork = Regim.Size;  // постоянно или нет работают насосы (для которых это предусматривается)
		public byte Qnt;			// количество насосов в группе
		/// <summary>
		/// Indexed by TSizeUstNasos: the set point, then the lower and upper deltas, three floats
		/// in all.
		/// </summary>
		public float[] Nastr = new float[(int)TSizeUstNasos.SizeUstNasos];	// уставка и deltaN, deltaP
		public UInt16 TContrResurs; // таймаут наработки, минуты
		public byte ToutAWR;		// таймаут авар. работы
		public byte ToutDdBefore;	// таймаут дискретного входа

        /// <summary>
        /// Bounds the group's start index to 0 to 15 and its pump count to 0 to 16 during decoding.
        /// </summary>
        public const int _MaxNasosCnt = 16;

        public NasosGr(IServices Services)
        {
            _Services = Services;
			for (int i = 0; i < Nastr.Length; i++)
			{
				Nastr[i] = 0;
			}

            Clear();
        }

        public void Clear()
        {
			NameGr = TSizeNasos.SizeNasos;
            Param = MbAnalogParams.TLongType.SizeWork;
			Offset = 0;
			YesAwarOstanow = 0;
            ConstWork = Regim.Size;
			Qnt = 0;
            for (int i = 0; i < Nastr.Length; i++)
            {
                Nastr[i] = 0;
            }

			TContrResurs = 0;
			ToutAWR = 0;
			ToutDdBefore = 0;
        }
                        
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus, byte SoftwareVersion)
		{
            // Before software version 80 a reported size of 21 or 22 passes; from version 80 on
            // only 22 passes. Any other size throws before the buffer is read.
            if (SoftwareVersion < 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50 &&
                    MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1 != _SizeOfBefore50)
                {
                    throw new UserException("Недопустимый размер структуры групп насосов!", _Services);
                }
            }
            else
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                {
                    throw new UserException("Недопустимый размер структуры групп насосов!", _Services);
                }
            }

            int startOffset = offset; 			

            int tmpByte = buffer[offset++];
            // Only 0 and 1 pass unchanged; any larger byte becomes SizeNasos, the same value Clear
            // sets.
            NameGr = tmpByte <= (int)TSizeNasos.SizeNasos ? (TSizeNasos)tmpByte : TSizeNasos.SizeNasos;

            tmpByte = buffer[offset++];
            Param = tmpByte <= (int)MbAnalogParams.TLongType.SizeWork ? (MbAnalogParams.TLongType)tmpByte : MbAnalogParams.TLongType.SizeWork;

			tmpByte = buffer[offset++];
			// An out-of-range start index resets to 0 rather than clamping, so 20 becomes 0, while
			// a pump count above 16 clamps to 16.
			Offset = tmpByte <= _MaxNasosCnt-1 ? (byte)tmpByte : (byte)0;
			YesAwarOstanow = buffer[offset++];

            tmpByte = buffer[offset++];
            // The upper bound is inclusive, so a byte equal to Regim.Size (4) is kept and matches
            // the cleared default; 5 or more also becomes Size.
            ConstWork = tmpByte <= (int)Regim.Size ? (Regim)tmpByte : Regim.Size;

			tmpByte = buffer[offset++];
			Qnt = tmpByte <= _MaxNasosCnt ? (byte)tmpByte : (byte)_MaxNasosCnt;

			// Each float takes four bytes, and the helper reverses their order, so the three
			// settings consume twelve bytes.
			for (int i = 0; i < Nastr.Length; i++)
			{
				Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); 
                offset += 4;
			}            
			
			TContrResurs = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); 
			offset += 2;
			ToutAWR = buffer[offset++];
			ToutDdBefore = buffer[offset++];

            // The fields read above span 22 bytes (6 single bytes, 12 float bytes, 2 ushort bytes
            // and 2 more bytes). Offset is then rebased on the Modbus struct size, so the next
            // group starts at its own frame boundary.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			_IsUnknown = false;
		}
	}
}
