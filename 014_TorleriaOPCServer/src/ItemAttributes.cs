/*
 * Base class that ties attributes to a DriverItem; CopyTo throws unless a subclass overrides it.
 */
namespace Torleria.OPC.Server
{
	/// <summary>
	/// Атрибуты сигнала.
	/// </summary>
	internal class ItemAttributes
	{
		public DriverItem _DriverItem=null;

		public ItemAttributes(DriverItem item)
		{
			_DriverItem=item;
		}

		public virtual ItemAttributes CopyTo()
		{
			throw new UserException("Метод CopyTo не должен был вызываться!", _DriverItem._device._Services);
		}
	}
}
