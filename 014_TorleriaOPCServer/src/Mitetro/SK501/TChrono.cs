/*
 * Holds a device date and time. GetFromBuffer reads seven bytes: a 2-byte year through the
 * reversing helper, then month, day, hour, minute and second at one byte each. There are no range
 * checks, so any byte value is kept as read.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class TChrono
	{
		public IServices _Services = null;
		
		public ushort _Year = 0;
		public byte _Month = 0;
		public byte _Day = 0;
		public byte _Hour = 0;
		public byte _Minute = 0;
		public byte _Second = 0;
		
		public bool _IsUnknown = true;

		public TChrono(IServices Services)
		{
			_Services = Services;
			Clear();
		}

		public void Clear()
		{
			_Year = 0;
			_Month = 0;
			_Day = 0;
			_Hour = 0;
			_Minute = 0;
			_Second = 0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			_Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
			_Month = buffer[offset++];
			_Day = buffer[offset++];
			_Hour = buffer[offset++];
			_Minute = buffer[offset++];
			_Second = buffer[offset++];

			_IsUnknown = false;
		}
	}
}
