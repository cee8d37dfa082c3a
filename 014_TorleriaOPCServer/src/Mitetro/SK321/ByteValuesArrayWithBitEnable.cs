/*
 * Holds two separately allocated ByteValuesArray instances as public fields, both created with the
 * object.
 */
namespace Torleria.OPC.Server.Mitetro.SK321
{

    internal class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
        public ByteValuesArrayWithBitEnable() { }
    }
}
