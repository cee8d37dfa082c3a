/*
 * Represents a property node under a DriverItem that answers runtime reads. The explicit
 * IRuntimeElement.Read forwards to the virtual OverrideRead, whose base version throws, as
 * UpdateProperty does, so a subclass has to override both before they are called. Write, history
 * Read and OnChange do nothing, and the element takes no children.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Ед. измерения.
	/// </summary>
	internal class MeasuringUnitProperty: IDriverElement, IRuntimeElement
	{
        #region Поля класса
		public DriverItem			_parent_item=null;
		public IItemCallback		_callback=null;
		public ItemAttributes		_iAttr=null; 
		public bool					_IsSended=false;

		#endregion

		public MeasuringUnitProperty(DriverItem item, IItemCallback callback)
		{
			_parent_item=item; _callback=callback;
		}
		/// <summary>
		/// Обновляем текущую структуру. После выполнения этого кода
		/// структура должна содержать новые сведения о Измер. единице.
		/// </summary>
		public virtual void UpdateProperty()
		{
			// The exception reaches the device services through _parent_item, so a null item
			// yields a NullReferenceException here instead.
			throw new UserException("Метод UpdateProperty не должен был вызываться!",_parent_item._device._Services);
		}
		#region IDriverElement Members
		public void OnChange(){}
		public void Write( object value, IWriteAnswer writing){}
		public void Read(System.DateTime startTime, System.DateTime endTime, IHistorianReadAnswer reading){}

		#endregion

		#region IRuntimeElement Members

		void IRuntimeElement.Read(IReadAnswer reading)
		{
			// Going through the virtual method means a subclass override runs when the element is
			// reached via the interface.
			this.OverrideRead(reading);
		}

		/// <summary>
		/// единица измерения
		/// </summary>
		/// <param name="reading"></param>
		public virtual void OverrideRead(IReadAnswer reading)
		{
			throw new UserException("Метод OverrideRead не должен был вызываться!",_parent_item._device._Services);
		}
		#endregion

		#region IContainerElement Members

		public IDriverElement AddChild(IElementOptions options, IItemCallback callback)
		{
			// Returning null means every attempt to add a child gets no element.
			return null;
		}

		public void RemoveChild(IDriverElement element)
		{
		}
		#endregion	
	}
}
