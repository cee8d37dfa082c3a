/*
 * Pairs two ByteValuesArray instances, _ByteArray and _BitsEnable, both created when the object is
 * constructed.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
        public ByteValuesArrayWithBitEnable()
        {
        }
    }
}
