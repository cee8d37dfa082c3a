/*
 * Read-only lookups over any element collection.
 */
using System.Collections;

namespace MasterOpc.Configurator
{
  public class SchemeElementCollectionServices : IElementCollectionServices
  {
    private IElementCollection collection;

    public SchemeElementCollectionServices(IElementCollection collection)
    {
      this.collection = collection;
    }

    public ISchemeElement FindByName(string name)
    {
      foreach (ISchemeElement element in collection)
      {
        // The name must match exactly, and the first match wins. Reading NameInTree may first
        // rename a child so that it is unique.
        if (element.TreeElement.NameInTree == name)
          return element;
      }
      return null;
    }

    public ISchemeElement[] ToArray()
    {
      // The items are copied out in enumeration order.
      return (ISchemeElement[]) new ArrayList(collection).ToArray(typeof (ISchemeElement));
    }
  }
}
