/*
 * Holds up to ten parameter tables, each made of one parameter code and an 8-by-2 grid of floats
 * read from a device buffer. TempGraphikArray owns the fixed set of ten and clears them together.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class TempGraphik
	{
		/// <summary>
		/// One code byte plus 16 floats is 65 bytes. The Modbus record size of 66 adds one padding
		/// byte.
		/// </summary>
		public const int _SizeOf = 65;
		public const int _ModbusSizeOf = 66;
		public IServices _Services;

		public bool _IsUnknown = true;
		public float[,] _Vals = new float[8, 2];
		public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeNameParam;

		public TempGraphik(IServices Services)
		{
			_Services = Services;
			for(int i=0; i<8; i++)
				for(int j=0; j<2; j++)
					_Vals[i,j] = 0;
			Clear();
		}

		/// <summary>
		/// Zeroes only the grid. _Param keeps its last value.
		/// </summary>
		public void Clear()
		{
			for(int i=0; i<8; i++)
				for(int j=0; j<2; j++)
					_Vals[i,j] = 0;
		}

		/// <summary>
		/// Reads the code byte, clamped so that anything above 14 becomes 14, then reads 16 floats
		/// in row order ([0,0], [0,1], [1,0] and so on). offset is then reset to tempOffset plus
		/// the Modbus record size, so the reads themselves move it 65 bytes but it ends at whatever
		/// size the record reports.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, 
			bool IsStandartModbus)
		{
			int tempOffset = offset;
			byte byteValue = buffer[offset++];
			if(byteValue > 14)
				byteValue = 14;
			_Param = (MbAnalogParams.TLongType)byteValue;
			for(int i=0; i<8; i++)
				for(int j=0; j<2; j++)
				{
					_Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
					offset += 4;
				}
            offset = tempOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
		}
	}

	/// <summary>
	/// A fixed pool of 10 TempGraphik objects. The constructor creates them all before calling
	/// Clear.
	/// </summary>
	class TempGraphikArray
	{
		public IServices	_Services;
		public TempGraphik[] _Vals = new TempGraphik[10];

		public TempGraphikArray(IServices Services)
		{
			_Services = Services;
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = new TempGraphik(_Services);
			Clear();
		}

		public void Clear()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i].Clear();
		}
	}
}
