/*
 * Pairs two ByteValuesArray instances, _ByteArray and _BitsEnable, each created when the object is
 * constructed.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс ByteValuesArrayWithBitEnable
	/// </summary>
	internal class ByteValuesArrayWithBitEnable
	{
		public ByteValuesArray _ByteArray = new ByteValuesArray();
		public ByteValuesArray _BitsEnable = new ByteValuesArray();
	}
}
