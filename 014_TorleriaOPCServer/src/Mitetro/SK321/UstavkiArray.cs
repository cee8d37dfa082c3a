/*
 * Holds up to 72 float set-points filled from device reply buffers; GetFromBuffer checks the
 * reported structure size, reads reversed 4-byte singles and advances the caller's offset.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
  /// <summary>
  /// Массив аналоговых величин
  /// </summary>
  internal class UstavkiArray
  {
		//----- ДАННЫЕ -----

		public IServices _Services = null;

		public float[]		_Vals = new float[72]; 
		public int			_UsedParamsCnt = 0;

		public bool			_IsUnknown = true;

		//----- КОНСТРУКТОРЫ -----

		/// <summary>
		/// Конструктор
		/// </summary>
		public UstavkiArray()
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
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
		{
			if(MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
				throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);

			// Each structure yields four floats: StartVal 8, ValCnt 2 fills _Vals[8] to _Vals[15]
			// and moves offset 32 bytes; StartVal + ValCnt*4 above 72 throws
			// IndexOutOfRangeException.
			for(int i = 0; i < ValCnt * 4; i++)
			{
				_Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			_IsUnknown = false;
		}
  }
}
