/*
 * Defines the index layout of one flat table of alarm and warning flags for an SK314 controller,
 * plus a class that pairs two byte arrays. Each block in Avar_PredSit is a half-open range: a
 * First member is its first index, and the matching End member is the first index of the next
 * block. For example, AnalogTEnd and AnalogPFirst are both 8.
 */
namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class AvarPredSit
    {
        public const int QntKotel = 6;
        public const int SizeAvarDp = 24;
        public const int SizeImNs = 8;
        public const int SizeRegNs = 16;

        public enum Avar_PredSit
        {
            AnalogTFirst = 0,
            AnalogTEnd = 8,

            AnalogPFirst = 8,
            AnalogPEnd = 24,

            NsNastrFirst = 24,

            TtFirst = 24,
            Ttend = 28,

            TRez1First = 28,
            TRez1end = 32,

            TRez2First = 32,
            TRez2end = 36,

            TRez3First = 36,
            TRez3end = 40,

            TRez4First = 40,
            TRez4end = 44,

            PtFirst = 44,
            Ptend = 48,

            PgFirst = 48,
            Pgend = 52,

            dPtFirst = 52,
            dPtend = 56,

            dPgFirst = 56,
            dPgend = 60,

            PRezFirst = 60,
            PRezend = 64,

            EndNastrNs = 88,

            /// <summary>
            /// The discrete block from 88 to 112 holds 24 entries, equal to SizeAvarDp.
            /// </summary>
            FirstDpNs = 88,
            EndNsDp = 112,

            /// <summary>
            /// This block holds 32 entries: SizeImNs (8) times TImNs.QntImNs (4).
            /// </summary>
            FirstImNs = 112,
            EndImNs = 144,

            /// <summary>
            /// This block holds 64 entries: SizeRegNs (16) times TRegNs.QntRegNs (4).
            /// </summary>
            FirstRegNs = 144,
            EndRegNs = 208,

            FirstNsApp = 208,
            NsHour_P = 208,
            /// <summary>
            /// The members after NsHour_P take the values 209 to 212 by auto-increment, inside the
            /// 208 to 216 range.
            /// </summary>
            NsPit_P,
            NsFlash_P,
            NsACP_P,
            NoFileZero,
            EndNsApp = 216,

            FirstNsAvApp = 216,
            NsKsKalibr = 216,
            /// <summary>
            /// The members after NsKsKalibr take the values 217 to 219, inside the 216 to 224
            /// range.
            /// </summary>
            NsKsNastr,
            NsACP_A,
            NSpit,
            EndNsAvApp = 224,

            SizeAwar_PredSit = 225
        }

        public enum TImNs
        {
            NoOnnIm = 0,
            NoOffIm = 1,
            ArmImDp = 2,
            ArmIm = 3,
            QntImNs = 4,
        }

        public enum TRegNs
        {
            NsOpen = 0,
            NsClose = 1,
            ArmRegDp = 2,
            ArmReg = 3,
            QntRegNs = 4
        }
    }

    internal class ByteValuesArrayWithBitEnable
    {
        /// <summary>
        /// Both arrays are allocated once, when the object is constructed, and are never replaced
        /// here.
        /// </summary>
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
