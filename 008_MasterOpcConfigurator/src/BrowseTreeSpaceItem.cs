/*
 * One browse node over a scheme element. Its name and DA/HDA/group flags come straight from the
 * element, and its full name comes from the parent path handed in by BrowseTreeSpace. Its property
 * list is built on first request and then reused.
 */
using System;
using System.Collections;
using FenlaVio.OpcServer;
using FenlaVio.Library;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Configurator
{
    public class BrowseTreeSpaceItem : IBrowseTreeSpaceItem
	{
		string parentFullName;
		ISchemeElement element;
        IBrowseItemProperty[] _properties = null;

		public BrowseTreeSpaceItem(string parentFullName, ISchemeElement element)
		{
			if(element == null)
				throw new ArgumentNullException("element");
			this.element = element;
			this.parentFullName = parentFullName;
		}

        public string FullName
        {
            get 
            {
				// A null parent marks the tree root, whose full name is the empty string. Its
				// children get their names appended to that empty path.
				if(parentFullName == null)
					return "";
				return StringSeparation.AddToEnd(parentFullName, element.TreeElement.NameInTree);
            }
        }

        public string Name
        {
            get 
            { 
                return element.TreeElement.NameInTree;
            }
        }


        public IBrowseItemProperty[] Properties
        {
			get
			{
				// The list is cached after the first build, so properties added to the element
				// later are not listed. Each entry must be a concrete Property or the cast throws.
				if(_properties == null)
				{
					ArrayList propArray = new ArrayList ();
                    foreach (IProperty prop in element.Data.Properties)
					{
						Property property = (Property)prop;
						BrowseTreeItemProperty btp = new BrowseTreeItemProperty (FullName, property);
						propArray.Add(btp);
					}
					_properties = (IBrowseItemProperty [])propArray.ToArray (typeof (IBrowseItemProperty));
				}
				return _properties;
			}
        }

        public bool IsGroup
        {
            get { return element.TreeServices.IsGroup;}
        }

        public bool IsItemDa
        {
            get { return element.Data.IsItemDa;}
        }

        public bool IsItemHda
        {
            get { return element.Data.IsItemHda;}
        }
    }
}
