using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс AnalogValuesArray
	/// </summary>
	internal class AnalogValuesArray
	{
		public IServices _Services = null;

		/// <summary>
		/// Fixed 13 slots; StartVal + ValCnt must not exceed 13 or indexing throws.
		/// </summary>
		public float[] _Vals = new float[13];
		public Boolean _IsUnknown = true;

		/// <summary>
		/// конструктор
		/// </summary>
		public AnalogValuesArray()
		{
			for (Int32 i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
			Clear();
		}

		/// <summary>
		/// Сбросить все параметры в начальные значения
		/// </summary>
		public void Clear()
		{
			for (Int32 i = 0; i < _Vals.GetLength(0); i++)
			{
				_Vals[i] = 0;
			}
		}

		/// <summary>
		/// Присвоить значения параметрам из буфера 
		/// </summary>
		/// <param name="buffer">Буфер </param>
		/// <param name="offset">Смещение </param>
		/// <param name="InfoModbus">Информация о размещении данных </param>
		/// <param name="StartVal">Стартовое значение </param>
		/// <param name="ValCnt">Количество значений </param>
		/// <param name="IsStandartModbus">Стандартный modbus? </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset, INFO_MODBUS InfoModbus, Int32 StartVal, Int32 ValCnt, Boolean IsStandartModbus)
		{
			// Each value is a 4-byte float, so any other reported structure size is rejected
			// before reading.
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
			{
				throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
			}

			for (Int32 i = 0; i < ValCnt; i++)
			{
				// Each float takes 4 bytes; e.g. StartVal 2 and ValCnt 3 fill slots 2..4 and
				// advance offset by 12.
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4; ;
			}
			
			_IsUnknown = false;
		}
	}
}
