/*
 * Keeps twelve float values decoded from a device reply. GetFromBuffer accepts only a structure
 * size of 4 bytes, reads ValCnt floats through Service.GetAndReverseSingleFromArray into
 * consecutive slots from StartVal, advances the caller's offset, and then marks the set known.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class AnalogValuesArray
	{
		public IServices _Services = null;
		
		public float[] _Vals = new float[12];
		
		public bool _IsUnknown = true;
		
		public AnalogValuesArray()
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
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
			{
				throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
			}
			
			int i;
			for (i = 0; i < ValCnt; i++)
			{
				// StartVal + ValCnt must not exceed 12, or the indexer throws partway through. The
				// helper receives offset by value, so it is advanced by 4 by hand after each read.
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			
			_IsUnknown = false;
		}
	}
}
