namespace Torleria.OPC.Server
{
	using System;
	using AlvaVio.MasterOpc.Common;

	/// <summary>
	/// Класс обновления архивных данных.
	/// </summary>
	class Advising : IHistoricAdvising
	{
		/// <summary>
		/// Subscription of a single driver variable to archive updates.
		/// </summary>
		private IHistoricAdviseAnswer answer;
		private DriverItem item;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="startTime">Время начала.</param>
		/// <param name="item">Переменная драйвера.</param>
		/// <param name="answer">Коллбэк чтения истории.</param>
		public Advising(DateTime startTime, DriverItem item, IHistoricAdviseAnswer answer)
		{
			this.item = item;
			this.answer = answer;
		}

		#region IHistoricAdvising members

		/// <summary>
		/// Отменить подписку
		/// </summary>
		public void Cancel()
		{
			// Order matters: first the device stops reading the variable's archive, then this
			// subscription is removed from the variable's list.
			this.item._device.RemoveItemFromArchRead(this.item);
			this.item.advisings.Remove(this);
			if (this.item._AdviseSubscribeReading == this.answer)
				this.item._AdviseSubscribeReading = null;
		}

		/// <summary>
		/// Обновить историю
		/// </summary>
		public void Update()
		{
		}
		#endregion IHistoricAdvising members
	}
}
