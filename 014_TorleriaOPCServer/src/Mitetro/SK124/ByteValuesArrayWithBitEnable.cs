using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// A pair of byte arrays, holding the states and the enable bits beside them.
    /// </summary>
    internal class ByteValuesArrayWithBitEnable
    {
        /// <summary>
        /// Вовыращает состояние
        /// </summary>
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        /// <summary>
        /// Пока не используется
        /// </summary>
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    };
}
