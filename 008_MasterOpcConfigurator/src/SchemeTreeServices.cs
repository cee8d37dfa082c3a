/*
 * Recursive queries over one element's subtree and ancestors. Root climbs parent links, each step
 * asking the parent's own services, until it reaches an element without a parent. The two searches
 * visit the element first and then each child's subtree in order, so for A with children B and C,
 * where B holds D, the visit order is A, B, D, C.
 */
using System.Collections;

namespace MasterOpc.Configurator
{
	public class SchemeTreeServices : ISchemeTreeServices
	{
		private ISchemeElement element;

		public SchemeTreeServices(ISchemeElement element)
		{
			this.element = element;
		}

		public bool IsRoot
		{
			get
			{
				return element.TreeElement.Parent == null;
			}
		}

		public ISchemeElement Root
		{
			get
			{
				if (IsRoot)
				{
					return element;
				}
				else
				{
					return element.TreeElement.Parent.TreeServices.Root;
				}
			}
		}

		public ISchemeElement[] GetAllElementsByCategory(string category)
		{
			ArrayList elements = new ArrayList();

			if (element.Data.Category == category)
			{
				elements.Add(element);
			}

			foreach (ISchemeElement child in element.TreeElement.ChildElements)
			{
				elements.AddRange(child.TreeServices.GetAllElementsByCategory(category));
			}

			return (ISchemeElement[])elements.ToArray(typeof(ISchemeElement));
		}

		public ISchemeElement FindChildById(string id)
		{
			if (id == element.Data.Id)
			{
				return element;
			}

			foreach (ISchemeElement child in element.TreeElement.ChildElements)
			{
				ISchemeElement result = child.TreeServices.FindChildById(id);

				if (result != null)
				{
					return result;
				}
			}

			return null;
		}

		public bool IsGroup 
		{
			get 
			{
				if (!element.Data.IsItem.IsNull)
				{
					// An explicit IsItem flag wins: an element flagged as an item is not a group
					// even with children.
					return !element.Data.IsItem.Value;
				}

				return element.TreeElement.ChildElements.Count > 0;
			}
		}
	}
}
