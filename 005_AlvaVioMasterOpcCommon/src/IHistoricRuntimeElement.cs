using System;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс доступа к рантайм-элементу драйверной ветви. Для вызова методов 
	/// драйверный элемент должен быть наследован от IHistoricRuntimeElement.
	/// </summary>
	public interface IHistoricRuntimeElement
	{
		/// <summary>
		/// Метод чтения данных 
		/// </summary>
		/// <param name="startTime">Начальный временной штамп</param>
		/// <param name="endTime">Конечный временной штамп</param>
		/// <param name="answer">Коллбек</param>
		void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer answer);

	   /// <summary>
	   ///  Метод передачи драйвером значений из архива, изменяемых с определенной периодичностью (SubscribePeriod)
	   ///  и большими диапазонами времени одним пакетом
	   /// </summary>
	   /// <param name="startTime">Начальный временной штамп</param>
	   /// <param name="answer">Коллбек</param>
	   /// <returns>Возвращает в ответ интерфейс IHistoricAdvising, предназначенный для отписки на получение значений</returns>
		IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer answer);

	}
}
