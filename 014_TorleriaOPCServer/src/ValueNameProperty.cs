/*
 * Models a property node of a DriverItem that serves current reads. Interface reads arrive at the
 * explicit IRuntimeElement.Read and pass to the virtual OverrideRead; the base OverrideRead and
 * UpdateProperty both throw, so a derived class must supply them. The other IDriverElement members
 * are empty, and AddChild yields null, so the node never holds children.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Измерения.
	/// </summary>
	internal class ValueNameProperty:IDriverElement, IRuntimeElement
	{
        #region Поля класса
		public DriverItem			_parent_item=null;
		public IItemCallback		_callback=null;
		public ItemAttributes		_iAttr=null; 
  		public bool					_IsSended=false;

		#endregion

		public ValueNameProperty(DriverItem item, IItemCallback callback)
		{
			_parent_item=item; _callback=callback;
		}

		/// <summary>
		/// Обновляем текущую структуру. После выполнения этого кода
		/// структура должна содержать новые сведения о измерении.
		/// </summary>
		public virtual void UpdateProperty()
		{
			// The services passed to the exception come from _parent_item._device, so this line
			// needs a non-null parent item and device.
			throw new UserException("Метод UpdateProperty не должен был вызываться!", _parent_item._device._Services);
		}
		#region IDriverElement Members
		public void OnChange(){}

		public void Write( object value, IWriteAnswer writing){}

		public void Read(System.DateTime startTime, System.DateTime endTime, IHistorianReadAnswer reading){}
		#endregion

		#region IRuntimeElement Members

		/// <summary>
		/// Читаем текущее значение свойства.
		/// </summary>
		/// <param name="reading">Интерфейс для обратной связи.</param>
		public virtual void OverrideRead(IReadAnswer reading)
		{
			// Reached through IRuntimeElement.Read whenever a subclass does not override this
			// method.
			throw new UserException("Метод OverrideRead не должен был вызываться!",_parent_item._device._Services);
		}

		void IRuntimeElement.Read(IReadAnswer reading)
		{
			// Delegating keeps one read path, so overriding OverrideRead alone changes what
			// interface callers receive.
			this.OverrideRead(reading);
		}
		#endregion

		#region IContainerElement Members

		public IDriverElement AddChild(IElementOptions options, IItemCallback callback)
		{
			// No child is ever created here; callers receive null.
			return null;
		}

		public void RemoveChild(IDriverElement element)
		{
		}
		#endregion	

	}
}
