/*
 * Serves OPC browsing over the scheme tree. A null path yields the single root item. Any other
 * full name is resolved to a scheme element, and that element's direct children are wrapped as
 * browse items that carry the path as their parent name. A static helper rebuilds such a full name
 * from an element.
 */
using System.Collections;
using FenlaVio.OpcServer;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	public class BrowseTreeSpace: IBrowseTreeSpace
	{
		ISchemeElement schema;
		public BrowseTreeSpace(ISchemeElement schema)
		{
			this.schema = schema;
		}

        public IBrowseTreeSpaceItem[] Browse(string fullName)
        {
			if(fullName == null)
				return new IBrowseTreeSpaceItem[]{new BrowseTreeSpaceItem(null, schema)};

			ISchemeElement parent = SchemeElementHlp.GetChildByFullName(schema, fullName);
			return CreateTreeSpaceItems(fullName, parent);
		}

		IBrowseTreeSpaceItem[] CreateTreeSpaceItems(string parentFullName, ISchemeElement parent)
		{
			ArrayList al = new ArrayList();
			foreach(ISchemeElement child in parent.TreeElement.ChildElements)
				al.Add(new BrowseTreeSpaceItem(parentFullName, child));
			return (IBrowseTreeSpaceItem[])al.ToArray(typeof(IBrowseTreeSpaceItem));
		}

        public static string GetFullNameBySchemeElement(ISchemeElement element)
		{
			ArrayList fullName = new ArrayList();
			// Walks from the element up to the tree root, without the root, and inserts each name
			// at the front so the result reads root-side first. For root → A → B, starting at B
			// gives [A, B], and the root itself yields an empty list.
			for(ISchemeElement child = element; child != element.TreeServices.Root; child = child.TreeElement.Parent)
				fullName.Insert(0, child.TreeElement.NameInTree);
			return StringSeparation.Join((string[])fullName.ToArray(typeof(string)));
		}
	}
}
