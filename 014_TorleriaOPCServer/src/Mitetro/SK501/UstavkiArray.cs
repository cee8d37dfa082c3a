/*
 * Keeps 48 floats read from device buffers as 16-byte structures of four floats each.
 * GetFromBuffer rejects any other structure size, fills slots from StartVal and marks the set
 * known.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class UstavkiArray
	{
		public IServices _Services = null;
		
		public float[] _Vals = new float[48];
		
		public bool _IsUnknown = true;
		
		public UstavkiArray()
		{
			int i;
			for (i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
			Clear();
		}
		
		public void Clear()
		{
			int i;
			for (i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
		}
		
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
		{
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
			{
				throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
			}
			
			int i;
			// ValCnt counts structures but StartVal indexes floats. For example, StartVal 8 with
			// ValCnt 2 reads 8 floats (32 bytes) into slots 8 to 15. StartVal + 4 × ValCnt must
			// stay within 48.
			for (i = 0; i < ValCnt * 4; i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			
			_IsUnknown = false;
		}
	}
}
