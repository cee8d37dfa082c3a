/*
 * Pairs a byte value array with a second array used as its mask.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
    class ByteValuesArrayWithBitEnable   
    {
        public ByteValuesArray _ByteArray =new ByteValuesArray();//массив
        public ByteValuesArray _BitsEnable =new ByteValuesArray();//маска
    }
}
