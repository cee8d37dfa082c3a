/*
 * Holds one REG record and decodes it from a device byte buffer. The constructor creates the
 * TDisbalans part before calling Clear, which resets every field to its default. GetFromBuffer
 * then reads the fields in a fixed order, clamps out-of-range codes and numbers, hands the buffer
 * to TDisbalans mid-record, and marks the record known.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс REG
	/// </summary>
	internal class REG
	{
		public IServices _Services = null;

		/// <summary>
		/// GetFromBuffer itself reads 44 bytes before the TDisbalans part and one byte after it.
		/// </summary>
		public const Int32 _SizeOf = 54;
		public const Int32 _ModbusSizeOf = 54;
		
		public enum RegTunes { Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTune, SizeRegTunes };
		
		/// <summary>
		/// Contact numbers read above these limits are clamped to them, and Clear uses the same
		/// values as defaults.
		/// </summary>
		public const int NoDp = 32;
		public const int NoRegOut = 24;
			
		public enum TRegPurpose {PWhL, PWgrL, PWpsL, PWosL, SizeLR};
		
		public string[] _RegulNames = new string[] {"РВос", "РВгр", "РВпс", "РВВк"};
		public string[] _RegulTypes = new string[] {"PWhL", "PWgrL", "PWpsL", "PWosL"};

		public MbAnalogParams.TLongType NameParam = MbAnalogParams.TLongType.SizeWork;
		public byte NomerKontDpOp = NoDp;
		public byte NomerKontDpCl = NoDp;
		public byte NomerKont = NoRegOut;
		public TKontType DpNZ_O = TKontType.NORM_RAZOMKN;
		public TKontType DpNZ_Z = TKontType.NORM_RAZOMKN;
		public TKontType DpNZ_S = TKontType.NORM_RAZOMKN;
		public byte InvLogic = 0;
		public byte GraphikSwitch = 0;
		public TTypeReg Reg = TTypeReg.SizeRegNameW;
		public byte NomerReg = 0;
		public byte SostReg = 0;
		public UInt16 Tout = 0;
		public UInt16 ToutTz = 0;
		public byte NomerKontDpS = 0;
		public enum TSizeRegNastr { Ust_N, Ku_N, Diff_N, ZONE, PERIOD, POROG, T_FRICTION, SizeRegNastr };
		public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];

		/// <summary>
		/// Owned by this record, decoded inside GetFromBuffer and reset by Clear; Clear
		/// dereferences it, so it must exist before Clear first runs.
		/// </summary>
		private TDisbalans Disbalans = null;

		public string[] _StrRegTypes = new string[] { "Поз.Пит.Н", "Имп.", "ПИД", "Поз.МЭО", "Поз.Ступен.1", "Поз.Ступен.2", "Нет" };
		
		/// <summary>
		/// NO_REG aliases SizeRegNameW (7); _StrRegTypes has entries only for values 0 through 6.
		/// </summary>
		public enum TTypeReg {PosPn_W, Imp_W, Pid_W, Pos_W, KbgKmg1_W, KbgKmg2_W, NoReg_W, SizeRegNameW, NO_REG = SizeRegNameW};
		
		public enum TSizeLR_K {PWhL1, PWhL2, PWgrL1, PWgrL2, PWpsL1, PWpsL2, PWosL1, PWosL2, SizeLR_K};
		
		public string[] _StrKontType = new string[] { "норм. разомк.", "норм. замк.", "не исп." };

		/// <summary>
		/// NO_NASOS shares value 2 with NO_SENS; buffer codes above 2 decode to that value.
		/// </summary>
		public enum TKontType {NORM_RAZOMKN, NORM_ZAMKN, NO_SENS, NO_NASOS = NO_SENS};

		public enum TRegSost {OPEN, CLOSE, ZonaS, Nest};

		public Boolean _IsUnknown = true;

		public void Clear()
		{
			NameParam = MbAnalogParams.TLongType.SizeWork;
			NomerKontDpOp = NoDp;
			NomerKontDpCl = NoDp;
			NomerKont = NoRegOut;
			DpNZ_O = TKontType.NORM_RAZOMKN;
			DpNZ_Z = TKontType.NORM_RAZOMKN;
			DpNZ_S = TKontType.NORM_RAZOMKN;
			InvLogic = 0;
			GraphikSwitch = 0;
			Reg = TTypeReg.SizeRegNameW;
			NomerReg = 0;
			SostReg = 0;
			Tout = 0;
			ToutTz = 0;
			NomerKontDpS = 0;
			for (int i=0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = 0;
			}
			Disbalans.Clear();
		}

		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public REG(IServices Services)
		{
			_Services = Services;

			Disbalans = new TDisbalans(_Services);
			for (int i=0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = 0;
			}

			Clear();
		}

		/// <summary>
		/// Присвоить значения параметрам из буфера 
		/// </summary>
		/// <param name="buffer">Буфер </param>
		/// <param name="offset">Смещение </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset)
		{
			Int32 i;
			byte val;

			// One byte per field in record order; a NameParam code above 13 is stored as 13, so 20
			// becomes (TLongType)13.
			val = buffer[offset++];val = (val < 0 || val > 13) ? (byte)13 : val;NameParam = (MbAnalogParams.TLongType)val;
			NomerKontDpOp = buffer[offset++];if (NomerKontDpOp > NoDp)												{NomerKontDpOp = NoDp;}
			NomerKontDpCl = buffer[offset++];if (NomerKontDpCl > NoDp)												{NomerKontDpCl = NoDp;}
			NomerKont = buffer[offset++];	 if (NomerKont > NoRegOut)												{NomerKont = NoRegOut;}
		val = buffer[offset++];val = (val < 0 || val > 2) ? (byte)2 : val;DpNZ_O = (TKontType)(val);
		val = buffer[offset++];val = (val < 0 || val > 2) ? (byte)2 : val;DpNZ_Z = (TKontType)(val);
		val = buffer[offset++];val = (val < 0 || val > 2) ? (byte)2 : val;DpNZ_S = (TKontType)(val);
			InvLogic = buffer[offset++];
			GraphikSwitch = buffer[offset++];
		// Type codes above 7 become 7, so a byte of 200 decodes to TTypeReg.NO_REG.
		val = buffer[offset++];val = (val < 0 || val > 7) ? (byte)7 : val;Reg = (TTypeReg)(val);
			NomerReg = buffer[offset++];
			SostReg = buffer[offset++];
			// The ushort reader takes offset by value, so each two-byte field advances it by 2
			// here.
			Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);offset += 2;
			ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);offset += 2;
			// Seven floats, one per TSizeRegNastr member, 28 bytes, ending 44 bytes past the
			// record start (12 single bytes, 4 for the two ushorts, 28 here).
			for (i=0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);offset += 4;
			}
			
			// TDisbalans advances offset through the ref parameter, so the next byte is read right
			// after its part.
			Disbalans.GetFromBuffer(buffer, ref offset);

			NomerKontDpS = buffer[offset++]; if (NomerKontDpS > NoDp)	{NomerKontDpS = NoDp;}
			
			// Only a completed read clears this flag; Clear leaves it as it is.
			_IsUnknown = false;
		}
	}
}
