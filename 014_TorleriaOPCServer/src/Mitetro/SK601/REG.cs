/*
 * Describes one regulator as the device stores it: its controlled parameter, contact numbers,
 * contact polarities, mode flags, regulator type, state, two timeouts, seven tuning Singles and a
 * TDisbalans block. GetFromBuffer walks 54 bytes in that fixed order at a shared ref offset. It
 * clamps enum codes and contact numbers to fallback values as it goes. Clear sets the same
 * fallback values, so a cleared instance and one decoded from out-of-range bytes look alike in
 * those fields.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class REG
    {
        public IServices _Services;

        /// <summary>
        /// Byte fields 12 (1 + 11), two UInt16 4, seven Singles 28, TDisbalans 9, one trailing
        /// byte: 12 + 4 + 28 + 9 + 1 = 54.
        /// </summary>
        public const int _SizeOf = 1 + 11 * 1 + 2 * 2 + 7 * 4 + TDisbalans._SizeOf+1; //54
        /// <summary>
        /// 54 is even, so no register padding is added.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf;//54
        /// <summary>
        /// Upper limit for the DP contact numbers; larger bytes are replaced by 32.
        /// </summary>
        public const int NoDp = 32;
        /// <summary>
        /// Upper limit for NomerKont; larger bytes are replaced by 24.
        /// </summary>
        public const int NoRegOut = 24;

        public enum TSizeLR_K
        {
            RtpGL1, RtpGL2, RtpGL3, RwzGL1, RwzGL2, RwzGL3, SizeLR_K
        }
        /// <summary>
        /// Indexes into Nastr; SizeRegNastr (7) is its length.
        /// </summary>
        public enum TSizeRegNastr { Ust_N, Ku_N, Diff_N, ZONE, PERIOD, POROG, T_FRICTION, SizeRegNastr }

        public string[] _RegulNames = new String[] { "РТп Г", "РВз Г" };
        public string[] _RegulTypes = new string[] { "RtpGL", "RwzGL" };
        /// <summary>
        /// 14 labels, one per TTypeReg member before SizeRegNameW.
        /// </summary>
        public string[] _StrRegTypes = new string[(int)REG.TTypeReg.SizeRegNameW]
            {   "Поз.п.насос", "Поз.МЭО(т)", "Реле(т)", "Поз.КБГ", "Поз.КБГ,КМГ", 
                        "Поз.ЭЛДР", "Имп.", "ПИД", "Нет", "Поз.Кол", "Поз.Кл", "Поз.3ст",
                        "Двухп.Имп", "ТТПИД"};

        public MbAnalogParams.TLongType NameParam;
        public Byte NomerKontDpOp;
        public Byte NomerKontDpCl;
        public Byte NomerKont;
        public enum TKontType { NORM_RAZOMKN, NORM_ZAMKN, NO_SENS }
        public string [] _StrKontType = new string[3] { "норм. разомк.", "норм. замк.", "не исп." };
        public TKontType DpNZ_O;
        public TKontType DpNZ_Z;
        public TKontType DpNZ_S;
        public Byte InvLogic;
        public Byte GraphikSwitch;
        public enum RegTunes
        {
            Type, Param ,NomerKont, NomerKontDp, 
            DpNZ, InvLogic, GraphikSwitch, Tout, ExtTune,
            
            SizeRegTunes
        }
        public Single[] Nastr = new Single[(int)TSizeRegNastr.SizeRegNastr];
        public enum TTypeReg { PosPn_W, PosMT, Rele, PosKBG_W, PosKBG_KMG_W, PosELDR_W, 
            /// <summary>
            /// NO_REG and SizeRegNameW are both 14, so a reg code clamped to 14 is either name.
            /// </summary>
            Imp_W, Pid_W, NoReg_W, PosElektrod_W, PosKlapan_W, Pos3Kl_W, ImpElektrod_W, PidT_W, SizeRegNameW, NO_REG = 14 }
        public TTypeReg Reg;
        public Byte NomerReg;
        public Byte SostReg;
        public UInt16 Tout;
        public UInt16 ToutTz;
        private TDisbalans Disbalans;
        public Byte NomerKontDpS;
        /// <summary>
        /// SizeLRAlles is an alias of SizeLR (2), the member count.
        /// </summary>
        public enum TRegPurpose { RtpGL, RwzGL, SizeLR, SizeLRAlles = SizeLR }
        public enum TRegSost { OPEN, CLOSE, MITT, ZonaS, Nest }
        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(_Services);
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            NameParam = MbAnalogParams.TLongType.SizeWork;
            // NoDp and NoRegOut are also the caps GetFromBuffer uses. NomerKontDpS, however, is
            // cleared to 0 below.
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
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }
            Disbalans.Clear();
        }

        //-------------- Методы -----------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Byte val = buffer[offset++];
            // Parameter codes above 14 become SizeWork.
            val = ((val <0) || (val > 14)) ? (byte)14 : val;
            NameParam = (MbAnalogParams.TLongType)(val);
            NomerKontDpOp = buffer[offset++];
            // Bytes above 32 become 32; for example, 40 is stored as 32.
            if (NomerKontDpOp > NoDp)
            { NomerKontDpOp = NoDp; }
            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > NoDp)
            { NomerKontDpCl = NoDp; }
            NomerKont = buffer[offset++];
            if (NomerKont > NoRegOut)
            { NomerKont = NoRegOut; }
            //--------------------------------------
            val = buffer[offset++];
            // Polarity codes above 2 become NO_SENS; the same applies to DpNZ_Z and DpNZ_S.
            val = ((val < 0) || (val > 2)) ? (byte)2 : val;
            DpNZ_O = (TKontType)(val);
            val = buffer[offset++];
            val = ((val < 0) || (val > 2)) ? (byte)2 : val;
            DpNZ_Z = (TKontType)(val);
            val = buffer[offset++];
            val = ((val < 0) || (val > 2)) ? (byte)2 : val;
            DpNZ_S = (TKontType)(val);
            //--------------------------------------
            InvLogic = buffer[offset++];
            //--------------------------------------
            GraphikSwitch = buffer[offset++];
            //--------------------------------------
            val = buffer[offset++];
            // Type codes above 14 become 14, that is NO_REG / SizeRegNameW.
            val = ((val < 0) || (val > 14)) ? (byte)14 : val;
            Reg = (TTypeReg)(val);
            NomerReg = buffer[offset++];
            SostReg = buffer[offset++];
            // The helper takes offset by value, so each multi-byte read is followed by a manual
            // advance.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            // Seven Singles, 28 bytes, stored in TSizeRegNastr order.
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Consumes 9 bytes through its own ref offset.
            Disbalans.GetFromBuffer(buffer, ref offset);
            // The last of the 54 bytes; capped at NoDp like the other DP contacts.
            NomerKontDpS = buffer[offset++];
            if (NomerKontDpS > NoDp)
            { NomerKontDpS = NoDp; }

            _IsUnknown = false;
        }
    }
}
