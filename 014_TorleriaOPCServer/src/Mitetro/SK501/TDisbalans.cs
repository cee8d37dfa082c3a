/*
 * Holds a three-field state record decoded from a device buffer: a one-byte flag and two floats
 * read in sequence.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	/// <summary>
	/// Summary description for TDisbalans.
	/// </summary>
    internal class TDisbalans
    {
        /// <summary>
        /// The decoded layout is 1 + 4 + 4 = 9 bytes, the amount GetFromBuffer moves offset.
        /// </summary>
        public const int _SizeOf = 1 + 4 + 4;
		public const int _ModbusSizeOf = 1 + 4 + 4 + 1;

		public	byte //BYTE 
			FirstTime;
		public	float //float 
			D_prev, //D_cur  = D_prev = Dint
			e_prev; //e_cur  = e_prev = e;

		public IServices _Services = null;
		public bool _IsUnknown = true;
		public TDisbalans(IServices Services)
		{
			_Services = Services;
			Clear();
		}

		public void Clear()
		{
			FirstTime = 0;
			D_prev = 0f;
			e_prev = 0f;
		}
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			this.FirstTime = buffer[offset++];
            // The helper gets offset by value, so offset is advanced by 4 by hand after each
            // float.
            this.D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
            this.e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;

			_IsUnknown = false;
		}
	}
}
