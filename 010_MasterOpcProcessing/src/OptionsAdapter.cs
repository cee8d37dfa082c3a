/*
 * Presents a scheme element to the driver as element options. Kind and properties come from the
 * element's data, with the property wrapper created on first access and then reused. References
 * are the driver collection given at construction.
 */
using AlvaVio.MasterOpc.Common;
using MasterOpc.Configurator;

namespace MasterOpc.Processing
{
	public class OptionsAdapter : IElementOptions
	{
		protected ISchemeElement element;
		IDriverElementCollection _references;
		IPropertyCollection _properties = null;

		public OptionsAdapter(ISchemeElement element, IDriverElementCollection references)
		{
			this._references = references;
			this.element = element;
		}

		public IPropertyCollection Properties
		{
			get 
			{
				if (_properties == null)
				{
					_properties = new PropertyCollectionAdapter(element.Data.Properties);
				}
				return _properties;
			}
		}

		public string Kind
		{
			get 
			{
				return element.Data.Kind;
			}
		}

		public IDriverElementCollection References
		{
			get 
			{
				return _references;
			}
		}
	}
}
