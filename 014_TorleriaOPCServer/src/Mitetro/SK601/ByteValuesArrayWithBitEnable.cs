/*
 * Bundles two independent ByteValuesArray instances, both created when the object is built.
 */
namespace Torleria.OPC.Server.Mitetro.SK601
{
    class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
