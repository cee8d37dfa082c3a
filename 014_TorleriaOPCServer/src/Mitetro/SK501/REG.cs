/*
 * Represents one regulator configuration record decoded from a device buffer. The constructor
 * stores the services, creates the TDisbalans part and calls Clear. Clear puts contact numbers at
 * the NoDp or NoRegOut bounds, contact kinds at NORM_RAZOMKN, Reg at NO_REG and every tuning float
 * at zero. GetFromBuffer then reads the record field by field in device order, clamping enum-like
 * bytes and contact numbers into range. It hands part of the buffer to TDisbalans before reading
 * the last byte.
 */
using System;
using AlvaVio.MasterOpc.Common;
using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class REG
	{
		public enum TRegPurpose
		{
			RtpGL,
			RwzGL,
			SizeLR
		}
		
		public enum TSizeLR_K
		{
			RtpGL1, RtpGL2, RtpGL3, RwzGL1, RwzGL2, RwzGL3, SizeLR_K
		}
		
		public enum TKontType
		{
			NORM_RAZOMKN, NORM_ZAMKN, NO_SENS
		}
		
		public enum TTypeReg
		{
			PosPn_W, PosMT, Rele, PosKBG_W, PosKBG_KMG_W, PosELDR_W, Imp_W, Pid_W, NoReg_W, PosElektrod_W, PosKlapan_W, DP_PosELDR_W, ImpElektrod_W, SizeRegNameW,
			/// <summary>
			/// NO_REG shares the value 13 with SizeRegNameW, so one number is both the count of
			/// named types and the value meaning no regulator.
			/// </summary>
			NO_REG = SizeRegNameW
		}
		
		public enum TRegSost
		{
			OPEN, CLOSE, MITT, ZonaS, Nest
		}
		
		public enum TSizeRegNastr
		{
			Ust_N,
			Ku_N,
			Diff_N,
			ZONE,
			PERIOD,
			POROG,
			T_FRICTION,
			SizeRegNastr
		}
		
		public IServices _Services = null;
		
		public MbAnalogParams.TLongType NameParam;
		public byte NomerKontDpOp;
		public byte NomerKontDpCl;
		public byte NomerKont;
		public TKontType DpNZ_O;
		public TKontType DpNZ_Z;
		public TKontType DpNZ_S;
		public byte InvLogic;
		public byte GraphikSwitch;
		public TTypeReg Reg;
		public byte NomerReg;
		public byte SostReg;
		public ushort Tout;
		public ushort ToutTz;
		/// <summary>
		/// Indexed by TSizeRegNastr: seven floats, read from 28 consecutive bytes.
		/// </summary>
		public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];
		private TDisbalans Disbalans = null;
		public byte NomerKontDpS;
		
		public string[] _RegulNames = new string[(int)TRegPurpose.SizeLR]{ "РТп Г", "РВз Г" };
		public string[] _RegulTypes = new string[(int)TRegPurpose.SizeLR]{ "RtpGL", "RwzGL" };
		public string[] _StrRegTypes = new string[(int)TTypeReg.SizeRegNameW] { "Поз.пит.насос", "Поз.МЭО(топл)", "Реле(топл)", "Поз.КБГ", "Поз.КБГ,КМГ", "Поз.ЭЛДР ", "Имп.", "ПИД", "Нет", "Поз.колонка", "Поз.клапан", "Двухпоз. ЭЛДР", "Двухпоз. имп." };
		public string[] _StrKontType = new string[3]{ "норм. разомк.", "норм. замк.", "не исп." };
		
		
		public enum RegTunes
		{
			Type,
			Param,
			NomerKont,
			NomerKontDp,
			DpNZ,
			InvLogic,
			GraphikSwitch,
			Tout,
			ExtTune,
			SizeRegTunes
		}
		
		/// <summary>
		/// Upper bounds for contact numbers. GetFromBuffer replaces any larger byte with the bound
		/// itself, and Clear uses the bounds as reset values.
		/// </summary>
		public const int NoDp = 32;
		public const int NoRegOut = 24;
		
		public const int _SizeOf = 54;
		public const int _ModbusSizeOf = 54;
		
		public bool _IsUnknown = true;
		
		public REG(IServices Services)
		{
			_Services = Services;
			// This must come before Clear, because Clear calls Disbalans.Clear and would otherwise
			// hit a null reference.
			Disbalans = new TDisbalans(_Services);
			int i;
			for (i = 0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = 0;
			}
			Clear();
		}
		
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
			int i;
			for (i = 0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = 0;
			}
			Disbalans.Clear();
		}
		
		/// <summary>
		/// Consumes twelve single bytes, two 2-byte values and seven 4-byte floats (44 bytes), then
		/// whatever TDisbalans reads, then one final byte. The order of reads must match the device
		/// layout exactly.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			int i;
			
			byte ip;
			
			ip = buffer[offset++];
			// Anything above 12 becomes 12; for example, a byte of 200 is stored as 12 before the
			// cast.
			ip = ip > 12 ? (byte)12 : ip;
			NameParam = (MbAnalogParams.TLongType)ip;
			NomerKontDpOp = buffer[offset++];
			NomerKontDpOp = NomerKontDpOp > NoDp ? (byte)NoDp : NomerKontDpOp;
			NomerKontDpCl = buffer[offset++];
			NomerKontDpCl = NomerKontDpCl > NoDp ? (byte)NoDp : NomerKontDpCl;
			NomerKont = buffer[offset++];
			NomerKont = NomerKont > NoRegOut ? (byte)NoRegOut : NomerKont;
			ip = buffer[offset++];
			// Kinds above NO_SENS (2) collapse to NO_SENS, so a byte of 7 is read as NO_SENS; the
			// same clamp is repeated for the next two kinds.
			ip = ip > (byte)TKontType.NO_SENS ? (byte)TKontType.NO_SENS : ip;
			DpNZ_O = (TKontType)ip;
			ip = buffer[offset++];
			ip = ip > (byte)TKontType.NO_SENS ? (byte)TKontType.NO_SENS : ip;
			DpNZ_Z = (TKontType)ip;
			ip = buffer[offset++];
			ip = ip > (byte)TKontType.NO_SENS ? (byte)TKontType.NO_SENS : ip;
			DpNZ_S = (TKontType)ip;
			InvLogic = buffer[offset++];
			GraphikSwitch = buffer[offset++];
			ip = buffer[offset++];
			// Bytes above 13 become NO_REG, so the cast always yields a declared member.
			ip = ip > (byte)TTypeReg.NO_REG ? (byte)TTypeReg.NO_REG : ip;
			Reg = (TTypeReg)ip;
			NomerReg = buffer[offset++];
			SostReg = buffer[offset++];
			// The helper takes offset by value, so each multi-byte read is followed by a manual
			// advance of its width.
			Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
			ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
			for (i = 0; i < Nastr.GetLength(0); i++)
			{
				Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			// Disbalans advances the shared offset itself, so NomerKontDpS is read from wherever
			// that call stops.
			Disbalans.GetFromBuffer(buffer, ref offset);
			NomerKontDpS = buffer[offset++];
			NomerKontDpS = NomerKontDpS > NoDp ? (byte)NoDp : NomerKontDpS;
			
			_IsUnknown = false;
		}
	}
}
