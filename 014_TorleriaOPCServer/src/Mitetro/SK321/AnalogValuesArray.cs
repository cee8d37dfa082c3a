/*
 * Holds 18 float readings that GetFromBuffer fills from a device reply buffer, reading each value
 * as a reversed 4-byte single and moving the caller's offset forward; _IsUnknown turns false after
 * the first fill.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
  /// <summary>
  /// Массив аналоговых величин
  /// </summary>
  internal class AnalogValuesArray
  {
		//----- ДАННЫЕ -----

		public IServices _Services = null;

		public float[]		_Vals = new float[18]; 

		public bool			_IsUnknown = true;

		//----- КОНСТРУКТОРЫ -----

		/// <summary>
		/// Конструктор
		/// </summary>
		public AnalogValuesArray()
		{
			for(int i = 0; i < _Vals.Length; i++)
				_Vals[i] = 0F;
			//Инициализация
			Clear();
		}

		//----- МЕТОДЫ -----

		/// <summary>
		/// Очистка всех данных
		/// </summary>
		public void Clear()
		{
			for(int i = 0; i < _Vals.Length; i++)
				_Vals[i] = 0F;
		}

		/// <summary>
		/// Writes ValCnt values into _Vals starting at index StartVal; e.g. StartVal 16, ValCnt 2
		/// fills slots 16 and 17 and advances offset by 8.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
				throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);

			for(int i = 0; i < ValCnt; i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			_IsUnknown = false;
		}
  }
}
