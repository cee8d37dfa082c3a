/*
 * Represents one configuration record for a regulator, decoded byte by byte from a device buffer.
 * GetFromBuffer reads the fields in wire order and clamps out-of-range codes to a sentinel value,
 * and Clear loads those same sentinels as defaults. The nested enums give names to the stored
 * codes and index the string tables. The TDisbalans part is created once in the constructor and is
 * reset and parsed by its own methods as part of this record.
 */
using System;
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	internal class REG
	{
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
		SostAO_First_First,
		SostAO_First_AO,
		QuestArm,
			SizeRegTunes
		}
		/// <summary>
		/// Byte size of the record. GetFromBuffer itself does not check this value and consumes
		/// whatever the reads add up to.
		/// </summary>
		public	const int _SizeOf = 54;
		public const int _ModbusSizeOf = 54;
		public const int _QntReg = 4;
		public IServices _Services;
		public string[] _StrRegTypes = {"ПОЗ", "ИМП", "ПИД", "НЕТ"};
		public enum TTypeReg
		{
			POS_REG,
			IMP_REG,
			PID_REG,
			NO_REG,
			Size
		}

		public string[] _StrKontType = {"норм. разомк.","норм. замк.","не исп."};
		public enum  TKontType
		{
			NORM_RAZOMKN,
			NORM_ZAMKN,
			NO_SENS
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

		public enum TRegim
		{
			Arm,
			Awtom,
			NetWork,
			/// <summary>
			/// Demo is an alias with the same value as NetWork (2), so Unconditional is 3 and
			/// SizeRegPusk is 4.
			/// </summary>
			Demo = NetWork,
			Unconditional,
			SizeRegPusk
		}

		public enum TSizeLR_K
		{
			SizeLR_K = 32
		}

		public MbAnalogParams.TLongType NameParam;
		public byte NomerKontDpOp;
		public byte NomerKontDpCl;
		public byte NomerKont;
		public TKontType DpNZ;
		public byte NomerKontDpAvar;
		public byte NomerKontDpArm;
		public byte InvLogic;
		public byte GraphikSwitch;
		public TTypeReg Reg;

		public const int OpenFirst = 0;
		public const int CloseFirst = 1;
		public const int OpenAO = 0;
		public const int CloseAO = 16;
		public const int NoOpenCloseAO = 32;
		public byte SostAO_First;
		public byte SostReg;

		public enum TRegSost
		{
			OPEN,
			CLOSE,
			ZonaS,
			Nest
		} 
		/// <summary>
		/// Sentinel 32 (0x20), used as the upper clamp and as the default for every sensor-number
		/// field.
		/// </summary>
		public const int NoDp = 32;
		/// <summary>
		/// Sentinel 24 (0x18), used as the upper clamp and as the default for NomerKont.
		/// </summary>
		public const int NoRegOut = 24;
		public ushort Tout;
		public ushort ToutTz;
		/// <summary>
		/// Seven floats, one for each TSizeRegNastr member before SizeRegNastr.
		/// </summary>
		public float[] Nastr = new float[7];
		private TDisbalans Disbalans;

		public bool _IsUnknown = true;
		public byte QuestArm;
		public enum SensorType
		{
			OPEN,
			CLOSE,
			AVAR,
			MANUAL,
			Size
		}

		/// <summary>
		/// Disbalans must exist before Clear runs, because Clear calls Disbalans.Clear.
		/// </summary>
		public REG(IServices Services)
		{
			_Services = Services;
			Disbalans = new TDisbalans(_Services);
			for(int i=0; i<Nastr.GetLength(0); i++)
				Nastr[i] = 0;
			Clear();
		}

		/// <summary>
		/// Resets the fields to the same sentinels that GetFromBuffer clamps to (32 for sensor
		/// numbers, 24 for NomerKont, NO_REG for Reg, SizeNameParam for NameParam). _IsUnknown is
		/// left unchanged.
		/// </summary>
		public void Clear()
		{
			NameParam = MbAnalogParams.TLongType.SizeNameParam;
			NomerKontDpOp = 0x20;
			NomerKontDpCl = 0x20;
			NomerKont = 0x18;
			DpNZ = 0;
			NomerKontDpAvar = 0x20;
			NomerKontDpArm = 0x20;
			InvLogic = 0;
			GraphikSwitch = 0;
			Reg = TTypeReg.NO_REG;
			SostAO_First = 0;
			SostReg = 0;
			Tout = 0;
			ToutTz = 0;
			QuestArm = 0;
			for(int i=0; i<Nastr.GetLength(0); i++)
				Nastr[i] = 0;
			Disbalans.Clear();
		}

		/// <summary>
		/// Reads a fixed sequence: twelve single bytes, two 2-byte values, seven 4-byte floats (28
		/// bytes), then the Disbalans block and one final byte. offset advances past each item, so
		/// the order of the reads here is the wire layout.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			byte		Byte;
			int			i;
			Byte = buffer[offset++];
			// Any code above 14 becomes 14.
			Byte = (Byte < 0 || Byte > 14) ?
				(byte)14 : Byte;
			NameParam = (MbAnalogParams.TLongType)Byte;

			NomerKontDpOp = buffer[offset++];
			if(NomerKontDpOp > (byte)NoDp)
				NomerKontDpOp = (byte)NoDp;
			NomerKontDpCl = buffer[offset++];
			if(NomerKontDpCl > (byte)NoDp)
				NomerKontDpCl = (byte)NoDp;

			NomerKont = buffer[offset++];
			if(NomerKont > (byte)NoRegOut)
				NomerKont = (byte)NoRegOut;

			Byte = buffer[offset++];
			// Codes above 2 become NO_SENS (2). For example, a byte of 7 is stored as NO_SENS.
			Byte = (Byte < 0 || Byte > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : Byte;
			DpNZ = (TKontType)Byte;

			Byte = buffer[offset++];
			NomerKontDpAvar = (Byte > (byte)NoDp) ? (byte)NoDp : Byte;
            
			Byte = buffer[offset++];
			NomerKontDpArm = (Byte > (byte)NoDp) ? (byte)NoDp : Byte;

            // These two bytes are stored raw, with no range check.
            InvLogic = buffer[offset++];
            GraphikSwitch = buffer[offset++];

            Byte = buffer[offset++];
			// Codes above 3 become NO_REG.
			Byte = (Byte < 0 || Byte > (byte)TTypeReg.NO_REG) ? (byte)TTypeReg.NO_REG : Byte;
			Reg = (TTypeReg)Byte;

			SostAO_First = buffer[offset++];
			SostReg = buffer[offset++];
			// Tout and ToutTz take 2 bytes each, read through the Service helper.
			Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
			ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
			// Fills Nastr[0..6] in TSizeRegNastr order, 4 bytes per value.
			for(i=0; i<Nastr.GetLength(0); i++)
			{
				Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			// Disbalans advances offset by its own size, so QuestArm is read from wherever it
			// stops.
			Disbalans.GetFromBuffer(buffer, ref offset);
			QuestArm = buffer[offset++];
			// Clamped to NoDp like the other sensor numbers. A byte of 40 becomes 32.
			QuestArm = QuestArm > NoDp ? (byte)NoDp : QuestArm;
			_IsUnknown = false;
		}
	}
}
