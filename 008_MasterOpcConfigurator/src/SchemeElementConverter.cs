/*
 * Builds the property grid's rows for a scheme element, one descriptor per display property, and
 * leaves out any row that fails the requested attribute filter.
 */
using System;
using System.ComponentModel;
using FenlaVio.Library;
using FenlaVio.Library.GUI;

namespace MasterOpc.Configurator
{
  public class SchemeElementConverter : System.ComponentModel.TypeConverter
  {
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
      PropertyDescriptor[] properties = new PropertyDescriptor[] {};
      PropertyDescriptorCollection result = new PropertyDescriptorCollection(properties);
      ISchemeElement element = (ISchemeElement) value;
      foreach (Property property in element.Data.DisplayProperties)
      {
        PropertyDescriptor descriptor = CreatePropertyDescriptor(property, element, attributes);
        if (descriptor != null)
          result.Add(descriptor);
      }
      return result;
    }

    /// <summary>
    /// Three cases apply. A property that has its own descriptor is wrapped for its display name, a
    /// reference property gets a descriptor listing the allowed targets, and every other property
    /// gets the generic descriptor.
    /// </summary>
    protected PropertyDescriptor CreatePropertyDescriptor(Property prop, ISchemeElement element, Attribute[] attributes)
    {
      if (prop.PropertyDescriptor != null)
      {
        foreach (Attribute attribute in attributes)
        {
          // Every requested attribute must equal the descriptor's attribute of the same type, or
          // the row is hidden. This filter applies only to the first case.
          if (!prop.PropertyDescriptor.Attributes[attribute.GetType()].Equals(attribute))
            return null;
        }
        return new DisplayNamePropertyDescriptor(prop.PropertyDescriptor);
      }
      else if (prop.PropertyDescription is PropRefDescription)
      {
        PropRefDescription pd = (PropRefDescription) prop.PropertyDescription;
        // The candidates are all elements of the referenced category anywhere under the root, not
        // just near this element.
        ISchemeElement[] scheme = element.TreeServices.Root.TreeServices.GetAllElementsByCategory(pd.RefCategory);

        return new RefPropertyDescriptor(prop, scheme);
      }
      return new MyPropertyDescriptor(prop);
    }

    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return true;
    }
  }
}
