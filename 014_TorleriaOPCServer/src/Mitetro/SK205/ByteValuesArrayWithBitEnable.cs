/*
 * Holds two ByteValuesArray instances side by side, one for byte values and one for bit enables.
 */
namespace Torleria.OPC.Server.Mitetro.SK205
{
    internal class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
