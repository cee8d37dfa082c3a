/*
 * Pairs a byte array of values with a second byte array of enable bits.
 */
namespace Torleria.OPC.Server.Mitetro.SK224
{
    class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
