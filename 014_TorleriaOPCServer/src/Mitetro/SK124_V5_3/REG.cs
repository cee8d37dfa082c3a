/*
 * Models one regulator's settings decoded from a packed byte record, and REGArray keeps fifty of
 * them. REG.GetFromBuffer reads fields in a fixed order from a shared offset and clamps
 * out-of-range codes to fallback values. It then passes the offset to its private TDisbalans and
 * reads one trailing byte. Clear restores the fallbacks and also clears the TDisbalans, so the
 * constructor must create that object before it calls Clear. _RegulNames parallels TRegPurpose,
 * _StrRegTypes parallels TTypeReg, and _StrKontType parallels TKontType.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class REG
    {
        /// <summary>
        /// Declared record sizes, not checked here. GetFromBuffer itself reads 45 bytes plus
        /// whatever TDisbalans.GetFromBuffer consumes.
        /// </summary>
        public const int _SizeOf = 54;
        public const int _ModbusSizeOf = 54;

        public IServices _Services;
        /// <summary>
        /// Index list of the nine tunable regulator fields; SizeRegTunes is their count.
        /// </summary>
        public enum RegTunes : int
        {
            Type = 0,
            Param = 1,
            NomerKont = 2,
            NomerKontDp = 3,
            DpNZ = 4,
            InvLogic = 5,
            GraphikSwitch = 6,
            Tout = 7,
            ExtTune = 8,
            SizeRegTunes = 9
        };

        public MbAnalogParams.TLongType NameParam = MbAnalogParams.TLongType.SizeWork;
        /// <summary>
        /// Fallback for NomerKontDpOp, NomerKontDpCl and NomerKontDpS: GetFromBuffer stores any
        /// larger byte as 32. Clear resets the first two to this value but sets NomerKontDpS to 0.
        /// </summary>
        public const int NoDp = 32;
        /// <summary>
        /// Serves the same role for NomerKont, so bytes above 24 are stored as 24.
        /// </summary>
        public const int NoRegOut = 24;
        public byte NomerKontDpOp = NoDp;
        public byte NomerKontDpCl = NoDp;
        public byte NomerKont = NoRegOut;
        public TKontType DpNZ_O;
        public TKontType DpNZ_Z;
        public TKontType DpNZ_S;

        public string[] _RegulNames = new string[] { "РТп Г", "РВЗ Г", "РТп М", "РВЗ М" };
        public string[] _RegulTypes = new string[] { "RtpGL", "RwzGL", "RtpML", "RwzML" };
        public enum TRegPurpose : int
        {
            RtpGL = 0,
            RwzGL,
            RtpML,
            RwzML,
            SizeLR
        };
        
        public enum TKontType : int
        {
            NORM_RAZOMKN = 0,
            NORM_ZAMKN,
            NO_SENS
        };

        public string[] _StrRegTypes = new string[] { "Поз.пит.насос", "Поз.МЭО(топл)", "Реле(топл)", "Поз.КБГ", "Поз.КБГ,КМГ", "Поз.ЭЛДР ", "Имп.", "ПИД", "Нет", "Поз.колонка", "Поз.клапан", "Двухпоз. ЭЛДР", "Двухпоз. имп." };
        public string[] _StrKontType = new string[] { "норм. разомк.", "норм. замк.", "не исп." };

        /// <summary>
        /// Twelve entries, three for each of the four TRegPurpose values, in the same purpose
        /// order.
        /// </summary>
        public enum TSizeLR_K : int
        {
            RtpGL1 = 0,
            RtpGL2,
            RtpGL3,
            RwzGL1,
            RwzGL2,
            RwzGL3,
            RtpML1,
            RtpML2,
            RtpML3,
            RwzML1,
            RwzML2,
            RwzML3,
            SizeLR_K
        };

        public enum TTypeReg : int
        {
            PosPn_W = 0,
            PosMT = 1,
            Rele = 2,
            PosKBG_W,
            PosKBG_KMG_W,
            PosELDR_W,
            Imp_W,
            Pid_W,
            NoReg_W,
            PosElektrod_W,
            PosKlapan_W,
            DP_PosELDR_W,
            ImpElektrod_W,
            /// <summary>
            /// SizeRegNameW is 13, the count of real regulator types, and NO_REG shares that value.
            /// GetFromBuffer maps any type byte above 13 to it.
            /// </summary>
            SizeRegNameW,
            NO_REG = SizeRegNameW
        };

        public byte InvLogic = 0;
        public byte GraphikSwitch = 0;
        public TTypeReg Reg = TTypeReg.SizeRegNameW;
        public byte NomerReg = 0;
        public byte SostReg = 0;
        public UInt16 Tout = 0;
        public UInt16 ToutTz = 0;
        /// <summary>
        /// Seven tuning floats indexed by TSizeRegNastr, each read as four bytes.
        /// </summary>
        public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];
        public enum TSizeRegNastr : int
        {
            Ust_N = 0,
            Ku_N,
            Diff_N,
            ZONE,
            PERIOD,
            POROG,
            T_FRICTION,
            SizeRegNastr
        };

        public enum TRegSost :int
        {
            OPEN = 0,
            CLOSE,
            MITT,
            ZonaS,
            Nest,
            SizePos = ZonaS // число положений о/с/з
        }

        private TDisbalans Disbalans;
        public byte NomerKontDpS = 0;


        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(this._Services);

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0f;
            }

            this.Clear();
        }

        public bool _IsUnknown = true;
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

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0f;
            }

            Disbalans.Clear();

        }

        /// <summary>
        /// Reads one regulator record starting at offset and leaves offset just past it. No length
        /// is checked, so the buffer must hold the full record, or an IndexOutOfRangeException is
        /// thrown partway through.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte Temp;

            
            Temp = buffer[offset++];
            // Bytes above 15 are stored as 15 before the cast to TLongType.
            if (Temp < 0 || Temp > 15)
                Temp = 15;
            NameParam = (MbAnalogParams.TLongType)Temp;


            this.NomerKontDpOp = buffer[offset++];
            if (NomerKontDpOp > NoDp)
                NomerKontDpOp = NoDp;
            this.NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > NoDp)
                NomerKontDpCl = NoDp;
            this.NomerKont = buffer[offset++];
            if (NomerKont > NoRegOut)
                NomerKont = NoRegOut;

            
            // Each contact-type byte above 2 becomes 2, which is NO_SENS. For example, 7 is stored
            // as NO_SENS, while 0 and 1 keep their meanings.
            Temp = buffer[offset++];
            if (Temp < 0 || Temp > 2)
                Temp = 2;
            DpNZ_O = (TKontType)Temp;

            Temp = buffer[offset++];
            if (Temp < 0 || Temp > 2)
                Temp = 2;
            DpNZ_Z = (TKontType)Temp;

            Temp = buffer[offset++];
            if (Temp < 0 || Temp > 2)
                Temp = 2;
            DpNZ_S = (TKontType)Temp;

            this.InvLogic = buffer[offset++];
            this.GraphikSwitch = buffer[offset++];

            // A type byte of 20 becomes 13, which is NO_REG.
            Temp = buffer[offset++];
            if (Temp < 0 || Temp > 13)
                Temp = 13;
            Reg = (TTypeReg)Temp;

            this.NomerReg = buffer[offset++];
            this.SostReg = buffer[offset++];
            // The helper receives offset by value, so after each of the two 16-bit reads and the
            // seven float reads the offset is advanced here by the field's width.
            this.Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            this.ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                this.Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }


            // TDisbalans advances the shared offset itself, and the trailing NomerKontDpS byte is
            // read from wherever it stops.
            Disbalans.GetFromBuffer(buffer, ref offset);

            this.NomerKontDpS = buffer[offset++];
            if (this.NomerKontDpS > NoDp)
                this.NomerKontDpS = NoDp;


            // Set only after a full decode; Clear does not reset it.
            _IsUnknown = false;

        }

    }

    class REGArray
    {
        public IServices _Services;
        public int _UsedParamsCnt;  // Фактическое количество регуляторов
        /// <summary>
        /// Fifty slots (24 + 26), each constructed with the array's services.
        /// </summary>
        public REG[] _Regs = new REG[24 + 26];
        public REGArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i] = new REG(this._Services);
            }
            this.Clear();
        }

        /// <summary>
        /// Zeroes the used count and clears every slot in place, so the existing REG objects are
        /// reused rather than replaced.
        /// </summary>
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i].Clear();
            }
        }

    }
}
