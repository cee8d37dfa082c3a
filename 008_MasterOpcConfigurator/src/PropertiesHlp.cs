/*
 * Moves values between live Property objects and their saved name/value form, PersistProperty.
 * Every lookup is a linear scan by name that returns the first match or null. SchemeElement uses
 * these helpers in several ways: to lay saved values onto a freshly built property list, to carry
 * values across a rebuild, and to pick out the runtime properties.
 */
using System.Collections;

namespace MasterOpc.Configurator
{
  public class PropertiesHlp
  {
    /// <summary>
    /// The element argument is not read. Saved entries named "Description" are skipped, and saved
    /// names that have no live property are dropped without error.
    /// </summary>
    public static void SetPersistValuesToProperties(AlvaVio.MasterOpc.Common.IProperty[] properties, PersistProperty[] persistProperties, ISchemeElement element)
    {
      foreach (PersistProperty prop in persistProperties)
      {
        if (prop.Name == "Description") continue;

        // The IEnumerable overload is chosen here, and it casts each item to Property, so any
        // other IProperty implementation in the array throws InvalidCastException.
        Property oldProp = PropertiesHlp.FindProperty(properties, prop.Name);
        if (oldProp != null)
          oldProp.SetValueFromString(prop.Value);
      }
    }

    public static PersistProperty MakePersistProperty(Property property)
    {
      return new PersistProperty(property.PropertyDescription.Name, property.ValueToSave);
    }

    /// <summary>
    /// Builds one Property per description, in description order. When no saved entry matches a
    /// description, the Property constructor receives null for it.
    /// </summary>
    public static Property[] CombineProperties(PropertyDescription[] descriptions, PersistProperty[] persistProperties)
    {
      ArrayList c = new ArrayList();
      foreach (PropertyDescription description in descriptions)
      {
        string name = description.Name;
        PersistProperty persist = FindProperty(persistProperties, name);
        Property property = new Property(description, persist);
        c.Add(property);
      }
      return (Property[]) c.ToArray(typeof (Property));
    }

    public static string FindCategory(PersistProperty[] persistProperties)
    {
      // The lowercase key "category" is not the same as the "MasterOpc.Category" key that
      // SchemeElement reads for children.
      PersistProperty a = FindProperty(persistProperties, "category");
      if (a != null)
        return a.Value;
      return null;
    }

    public static string FindKind(PersistProperty[] persistProperties)
    {
      PersistProperty a = FindProperty(persistProperties, "kind");
      if (a != null)
        return a.Value;
      return null;
    }

    /// <summary>
    /// The match is on the description's StandartKind, not on its Name, and the first hit wins.
    /// </summary>
    public static Property FindStandartProperty(string name, AlvaVio.MasterOpc.Common.IProperty[] properties)
    {
      foreach (Property p in properties)
      {
        if (p.PropertyDescription.StandartKind == name)
          return p;
      }
      return null;
    }

    public static string FindPropertyValue(PersistProperty[] persist, string name)
    {
      PersistProperty property = FindProperty(persist, name);
      if (property == null)
        return null;
      return property.Value;
    }

    public static PersistProperty FindProperty(PersistProperty[] persistProperties, string name)
    {
      // A null array counts as empty and gives null.
      if (persistProperties != null)
      {
        foreach (PersistProperty property in persistProperties)
        {
          if (property.Name == name)
            return property;
        }
      }
      return null;
    }

    public static Property FindProperty(IEnumerable properties, string name)
    {
      foreach (Property property in properties)
      {
        if (property.PropertyDescription.Name == name)
          return property;
      }
      return null;
    }

    public static IRuntimeProperty[] SelectRuntimeProperties(Property[] properties)
    {
      ArrayList runtimes = new ArrayList();
      foreach (Property property in properties)
      {
        // The ToArray call below requires every kept Property to be an IRuntimeProperty; any
        // element that is not throws InvalidCastException there.
        if (property.PropertyDescription.IsRuntime)
          runtimes.Add(property);
      }
      return (IRuntimeProperty[]) runtimes.ToArray(typeof (IRuntimeProperty));
    }

    public static PersistProperty[] MakePersistProperties(AlvaVio.MasterOpc.Common.IProperty[] props)
    {
      ArrayList arrList = new ArrayList();
      // A null input gives an empty array. Only properties flagged IsPersist are written out, in
      // their existing order.
      if (props != null)
      {
        foreach (Property property in props)
        {
          if (property.IsPersist)
            arrList.Add(MakePersistProperty(property));
        }
      }
      return (PersistProperty[]) arrList.ToArray(typeof (PersistProperty));
    }
  }
}
