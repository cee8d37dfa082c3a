/*
 * Converts a scheme element tree into persisted elements and reads the category and kind values
 * back out of a persisted element's property list.
 */
using System;
using System.Collections;

namespace MasterOpc.Configurator
{
	public class PersistHlp
	{
		public PersistHlp()
		{}

		/// <summary>
		/// Recurses depth-first, saving all properties of each element and keeping the child order
		/// of the scheme tree.
		/// </summary>
		public static IPersistElement PersistFromScheme(ISchemeElement sElement)
		{
			PersistElement persist = new PersistElement();
			persist.PersistProperties = PropertiesHlp.MakePersistProperties(sElement.Data.AllProperties);

			ArrayList children = new ArrayList ();
			foreach(ISchemeElement child in sElement.TreeElement.ChildElements)
				children.Add(PersistFromScheme(child));
			persist.ChildElements = (IPersistElement[])children.ToArray(typeof(IPersistElement));
			return persist;
		}

		public static string GetCategoryOfElement(IPersistElement persistElement)
		{
            // Takes the first property with the category name. A missing one raises a plain
            // Exception rather than returning null, and GetKindOfElement works the same way for
            // the kind.
            foreach (PersistProperty pp in persistElement.PersistProperties)
            {
                if (pp.Name == "MasterOpc.Category")
                    return pp.Value;
            }
            throw new Exception("В свойствах отсутствует категория элемента");
		}

		public static string GetKindOfElement(IPersistElement persistElement)
		{
            foreach(PersistProperty pp in persistElement.PersistProperties)
            {
                if (pp.Name == "MasterOpc.Kind")
                    return pp.Value;
            }
            throw new Exception("В свойствах отсутствует тип элемента");
		}
	}
}
