using System;
using AlvaVio.OPC;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс для передачи переменному драйверной ветви. 
	/// </summary>
	public interface IItemCallback
	{
		/// <summary>
		/// Метод передачи драйвером массива значений переменной
		/// </summary>
		/// <param name="values">Массив значений переменной</param>
		[Obsolete("Устаревший метод, больше неподдерживается. Для передачи архивных значений должен реализовываться интерфейс IHistoricRuntimeElement ")]
		void OnData(OpcValue[] values);

		/// <summary>
		/// Метод передачи драйвером значения переменной
		/// </summary>
		/// <param name="value">Значение переменной</param>
		void OnData(OpcValue value);
		
		/// <summary>
		/// Период считывания данных средой с рантайм-элемента. Если свойство равно 
		/// TimeSpan.Zero, то рантайм-элемент не сабскрайбится на считывание.
		/// </summary>
		TimeSpan SubscribePeriod { get; }  
	}
}
