/*
 * Decodes one 54-byte regulator record from an SK314 controller buffer into fields. Each coded
 * byte is clamped into its enum or contact range, so unknown codes land on the same "none" values
 * Clear sets. GetFromBuffer reads the fields strictly in the order of the terms in _SizeOf, and
 * hands the nine bytes after the settings to a TDisbalans. The layout constant and the read
 * sequence must therefore change together. The caller's offset ends exactly _SizeOf bytes further
 * on.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class REG
    {
        /// <summary>
        /// Contact numbers above these limits are clamped to them, so NoDp (32) and NoRegOut (24)
        /// act as the "no contact" values.
        /// </summary>
        public const int NoDp = 32;
        public const int NoRegOut = 24;

        /// <summary>
        /// Traced: 12 single bytes, two ushorts (4), seven floats for TSizeRegNastr (28),
        /// TDisbalans (9) and a final byte give 54.
        /// </summary>
        public const int _SizeOf =
            sizeof(byte) +
            sizeof(byte) +

            sizeof(byte) + sizeof(byte) + sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +


            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +

            sizeof(ushort) +
            sizeof(ushort) +
            sizeof(float) * (int)TSizeRegNastr.SizeRegNastr +
            TDisbalans._SizeOf +

            sizeof(byte);

        /// <summary>
        /// The Modbus form adds no padding; both sizes are 54.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf;

        public enum RegTunes
        {
            Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTune,
            SizeRegTunes
        };

        public enum TRegPurpose
        {
            Gtk, Tgk,
            SizeLR
        }

        public enum TKontType
        {
            NORM_RAZOMKN,
            NORM_ZAMKN,
            NO_SENS
        }

        public enum TRegSost
        {
            OPEN, CLOSE, ZonaS, Nest, AfterARM
        }

        public enum TTypeReg
        {
            NoReg_W,
            Pos_W,
            SizeRegNameW,
            /// <summary>
            /// NO_REG shares the value 2 with SizeRegNameW.
            /// </summary>
            NO_REG = SizeRegNameW
        }

        public enum TSizeRegNastr
        {
            Ust_N, Ku_N, Diff_N,
            ZONE,
            PERIOD,
            POROG,
            T_FRICTION,
            SizeRegNastr
        }

        public IServices _Services;
        public string[] _RegulNames = new string[] { "ГТК", "ТКЖ" };
        public string[] _RegulTypes = new string[] { "Gtk", "Tgk" };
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
        /// Holds seven settings indexed by TSizeRegNastr, from Ust_N to T_FRICTION.
        /// </summary>
        public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];
        private TDisbalans Disbalans;
        public byte NomerKontDpS;
        public bool _IsUnknown = true;

        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(_Services);
            for (int i = 0; i < Nastr.GetLength(0); i++) { Nastr[i] = 0; }
            Clear();
        }

        /// <summary>
        /// The defaults match the clamping targets in GetFromBuffer, except NomerKontDpS, which
        /// Clear sets to 0 rather than NoDp.
        /// </summary>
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
            for (int i = 0; i < Nastr.GetLength(0); i++) { Nastr[i]=0;}
            Disbalans.Clear();
        }

        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte value;

            value = buffer[offset++];
            // Codes of 9 and up become SizeWork; for example, 12 decodes to SizeWork and 6 to Pg.
            value = value < 0 || value >= (byte)MbAnalogParams.TLongType.SizeWork ?
                (byte)MbAnalogParams.TLongType.SizeWork : value;
            NameParam = (MbAnalogParams.TLongType)value;

            NomerKontDpOp = buffer[offset++];
            // Values up to and including 32 are kept; for example, 40 becomes 32.
            if (NomerKontDpOp > NoDp) NomerKontDpOp = NoDp;
            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > NoDp) NomerKontDpCl = NoDp;
            NomerKont = buffer[offset++];
            if (NomerKont > NoRegOut) NomerKont = NoRegOut;

            value = buffer[offset++];
            // The same rule applies to all three contact types: any byte above 2 becomes NO_SENS.
            value = (value < 0 || value > (byte)TKontType.NO_SENS) ?
                (byte)TKontType.NO_SENS :
                value;
            DpNZ_O = (TKontType)value;

            value = buffer[offset++];
            value = (value < 0 || value > (byte)TKontType.NO_SENS) ?
                (byte)TKontType.NO_SENS :
                value;
            DpNZ_Z = (TKontType)value;

            value = buffer[offset++];
            value = (value < 0 || value > (byte)TKontType.NO_SENS) ?
                (byte)TKontType.NO_SENS :
                value;
            DpNZ_S = (TKontType)value;

            InvLogic = buffer[offset++];
            GraphikSwitch = buffer[offset++];

            value = buffer[offset++];
            // Only 0, 1 and 2 survive. Since 2 is NO_REG, a byte of 5 also reads as NO_REG.
            value = (value < (byte)TTypeReg.NoReg_W || value > (byte)TTypeReg.SizeRegNameW) ?
                (byte)TTypeReg.SizeRegNameW :
                value;
            Reg = (TTypeReg)value;

            NomerReg = buffer[offset++];
            SostReg = buffer[offset++];

            // Two 2-byte times follow the twelve single bytes, at offsets 12 and 14 of the record.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(ushort);

            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(ushort);

            // The floats start at record offset 16 and fill all seven Nastr slots, 28 bytes.
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(float);
            }
            
            // TDisbalans reads its 9 bytes and advances the same offset, so the last byte lands at
            // record offset 53.
            Disbalans.GetFromBuffer(buffer, ref offset);

            NomerKontDpS = buffer[offset++];
            if (NomerKontDpS > NoDp) NomerKontDpS = NoDp;

            _IsUnknown = false;
        }
    }
}
