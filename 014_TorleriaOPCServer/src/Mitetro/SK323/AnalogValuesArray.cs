/*
 * Holds eighteen float values read from a device buffer. GetFromBuffer fills a slice chosen by the
 * caller and marks the set as known. Clear zeroes every slot but leaves _IsUnknown unchanged.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	internal class AnalogValuesArray
	{
		public IServices _Services;
		/// <summary>
		/// Fixed at 18 slots, and GetFromBuffer indexes it directly with StartVal+i.
		/// </summary>
		public float[] _Vals = new float[18];
		public bool _IsUnknown = true;

		public AnalogValuesArray()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0f;
			Clear();
		}

		public void Clear()
		{
			for(int i=0; i<_Vals.GetLength(0); i++)
				_Vals[i] = 0f;
		}

		/// <summary>
		/// Throws UserException unless the reported element size is 4 bytes. It then reads ValCnt
		/// floats starting at _Vals[StartVal] and advances offset by 4 for each one. For example,
		/// StartVal 2 and ValCnt 3 fill slots 2 to 4 and move offset by 12. If StartVal+ValCnt
		/// exceeds 18, an IndexOutOfRangeException is thrown. A ValCnt of 0 reads nothing but still
		/// sets _IsUnknown to false.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, 
			bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
				throw new UserException("Недопустимый размер структуры аналоговых величин! " +
					"(AnalogValuesArray::GetFromBuffer)", _Services);

			for(int i=0; i<ValCnt; i++)
			{
				_Vals[StartVal+i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			_IsUnknown = false;
		}
	}
}
