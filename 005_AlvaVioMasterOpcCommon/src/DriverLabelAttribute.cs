using System;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Атрибут помечающий драйвер для вывода в задачах драйверов.
	/// </summary>
	public class DriverLabelAttribute : Attribute
	{
		/// <summary>
		/// The label is fixed at construction; the field is readonly and cannot change afterwards.
		/// </summary>
		public readonly string Label;
		
		public DriverLabelAttribute(string label)
		{
			Label = label;
		}
	}
}
