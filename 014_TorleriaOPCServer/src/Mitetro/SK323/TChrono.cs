/*
 * Holds a date and time read from a 7-byte record: a 2-byte year, then month, day, hour, minute
 * and second as one byte each. Clear zeroes the fields but leaves _IsUnknown unchanged.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	internal class TChrono
	{
		public const int _SizeOf = 7;
		public const int _ModbusSizeOf = 8;
		public IServices _Services;
		public ushort _Year;
		public byte _Month;
		public byte _Day;
		public byte _Hour;
		public byte _Minute;
		public byte _Second;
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

		/// <summary>
		/// Advances offset by exactly 7 bytes (_SizeOf). It does not skip to _ModbusSizeOf, which
		/// is 8, so any padding byte is left for the caller to step over.
		/// </summary>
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
