/*
 * Holds one flag byte and two floats, D_prev and e_prev, read from a byte buffer; _IsUnknown turns
 * false once GetFromBuffer has run.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class  TDisbalans
	{
		public const int _SizeOf			= 9;
		public const int _ModbusSizeOf      = 10;
        public byte		FirstTime;
        public float		D_prev;
        public float		e_prev;
	
		public bool			_IsUnknown		= true;
		public IServices	_Services		= null;

		public TDisbalans(IServices Services)
		{
			_Services	= Services;
		Clear();
		}
		public void Clear()
		{
            FirstTime	= 0;
            D_prev      = 0;
            e_prev = 0;
		}
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
            FirstTime = buffer[offset++];
            // The float reader takes offset by value and cannot move it, so each read is followed
            // by offset += 4; the record spans 1 + 4 + 4 = 9 bytes, matching _SizeOf.
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
           
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            
            offset += 4;
       		_IsUnknown = false;
        }
	}
}
