using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс REGArray
	/// </summary>
	internal class REGArray
	{
		public IServices _Services = null;

		/// <summary>
		/// Fixed capacity of 50 records; _UsedParamsCnt holds how many are in use.
		/// </summary>
		public REG[] _Regs = new REG[50]; 
		public Int32 _UsedParamsCnt = 0;

		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public REGArray(IServices Services)
		{
			_Services = Services;
			for (Int32 i = 0; i < _Regs.GetLength(0); i++)
			{
				_Regs[i] = new REG(_Services);
			}
			Clear();
		}

		/// <summary>
		/// Сбросить все параметры в начальные значения
		/// </summary>
		public void Clear()
		{
			// Only the count and record contents are reset; the REG objects are kept.
			_UsedParamsCnt = 0;
			for (Int32 i = 0; i < _Regs.GetLength(0); i++)
			{
				_Regs[i].Clear();
			}
		}
	}
}
