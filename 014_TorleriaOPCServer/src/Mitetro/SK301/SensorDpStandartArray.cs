using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс SensorDpStandartArray
	/// </summary>
	internal class SensorDpStandartArray
	{
		public IServices _Services = null;

		/// <summary>
		/// Fixed capacity of 50 sensors, more than the 14 types listed in SizeLSensDp.
		/// </summary>
		public SensorDpStandart[] _Vals = new SensorDpStandart[50];
		public Boolean _IsUnknown = true;

		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public SensorDpStandartArray(IServices Services)
		{
			_Services = Services;
			// Each sensor's constructor already clears it, so no Clear call follows here.
			for (Int32 i = 0; i < _Vals.Length; i++) {	_Vals[i] = new SensorDpStandart(_Services); }
		}

		/// <summary>
		/// Сбросить все параметры в начальные значения
		/// </summary>
		public void Clear()
		{
			for (Int32 i = 0; i < _Vals.Length; i++) {	_Vals[i].Clear(); }
		}
	}
}
