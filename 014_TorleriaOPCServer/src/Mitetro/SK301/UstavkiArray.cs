using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс UstavkiArray
	/// </summary>
	internal class UstavkiArray
	{
		public IServices _Services = null;

		/// <summary>
		/// 52 floats, i.e. 13 structures of four floats each.
		/// </summary>
		public float[] _Vals = new float[52];
		public Boolean _IsUnknown = true;

		/// <summary>
		/// конструктор
		/// </summary>
		public UstavkiArray()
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
		/// <param name="StartVal">Начальное значение </param>
		/// <param name="ValCnt">Количество значений </param>
		/// <param name="IsStandartModbus">Стандартный modbus? </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset, INFO_MODBUS InfoModbus, Int32 StartVal, Int32 ValCnt, Boolean IsStandartModbus)
		{
			// One setpoint structure holds four 4-byte floats, hence 16 bytes.
			if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
			{
				throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
			}
			
			// ValCnt counts structures, so four floats are read per structure; e.g. ValCnt 2 reads
			// 8 floats and advances offset by 32. StartVal indexes floats, not structures.
			for (Int32 i = 0; i < (ValCnt*4); i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
			}
			
			_IsUnknown = false;
		}
	}
}
