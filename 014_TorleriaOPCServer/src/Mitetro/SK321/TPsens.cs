using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Структура датчика
	/// </summary>
	internal class TPsens
	{
		/// <summary>
		/// Byte layout: Type 1 + Max, Min, Hwc, WesImp 4*4 + tUstWork 2*4 + tFiltr 2 = 27 bytes,
		/// the amount GetFromBuffer consumes.
		/// </summary>
		public const int _SizeOf			= 27;//Размер структуры в байтах
		public const int _ModbusSizeOf		= 28;//Размер структуры в регистрах MODBUS

		public  IServices _Services		= null;

		public  byte      Type;							//Тип датчика
		public  float     Max;							//Вверхняя граница диапазона, МПа, м, т/ч, 0С
		public  float     Min;							//Нижняя граница диапазона, МПа, м, т/ч, 0С
		public  float     Hwc;							//Высота от центра фланцев до водоуказательного стекла, м
		public  float     WesImp;						//Вес одного импульса, т/ч
		public  float[]   tUstWork = new float[2];		//Температурные уставки, 0С
		public  ushort    tFiltr;						//Постоянная времени КНС, мс
		/// <summary>
		/// Stays true until GetFromBuffer has filled the fields once. Clear does not set it back.
		/// </summary>
		public  bool      _IsUnknown = true;
		//----- КОНСТРУКТОРЫ -----

		/// <summary>
		/// Конструктор
		/// </summary>
		 public TPsens(IServices Services)
		{
			this._Services	= Services;

			for(int i=0; i<tUstWork.GetLength(0); i++)
				tUstWork[i] = 0;

			//Инициализация
			Clear();
		}

		//----- МЕТОДЫ -----
		/// <summary>
		/// Очистка всех данных
		/// </summary>
		public void Clear()
		{
			Type      = 0;
			Max       = 0;
			Min       = 0;
			Hwc       = 0;
			WesImp    = 0;
			
			for(int i=0; i<tUstWork.GetLength(0); i++)
				tUstWork[i] = 0;

			tFiltr    = 0;
		}

		/// <summary>
		/// Заполнение структуры из буфера
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			this.Type      = buffer[offset++];
			this.Max       = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);     offset += 4;
			this.Min       = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);     offset += 4;
			this.Hwc       = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);     offset += 4;
			this.WesImp    = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);     offset += 4;

			// The loop length follows tUstWork.Length. Resizing the array changes how many bytes
			// are read and breaks _SizeOf.
			for(int i=0; i<tUstWork.GetLength(0); i++)
			{
				this.tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);	offset += 4;
			}
			
			this.tFiltr    = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);     offset += 2;

			this._IsUnknown = false;
		}

	}
}
