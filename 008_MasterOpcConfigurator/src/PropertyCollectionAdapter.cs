/*
 * Read-only collection over an array of properties, copied into the inner list once at
 * construction, with lookup by position or by name.
 */
using System;
using System.Collections;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Configurator
{
	public class PropertyCollectionAdapter: ReadOnlyCollectionBase, IPropertyCollection
	{
		public PropertyCollectionAdapter(IProperty[] props)
		{
			this.props = props;
			Synchronize(InnerList);
		}

        public IProperty this[string name]
        {
            get {
				// Unlike Find, the name indexer throws ArgumentException instead of returning null
				// when no property has that name.
				IProperty prop = Find(name);
				if(prop == null)
                    throw new ArgumentException(string.Format("Свойство с именем {0} не найдено", name));
				return prop;
			}
        }

		IProperty IPropertyCollection.this[int index]
		{
			get	{
			        return (IProperty)InnerList[index];
				}
		}

		public IProperty Find(string name)
		{
			// Linear search by exact name; with duplicate names the first one in array order wins.
			foreach(IProperty prop in InnerList)
				if(prop.Name == name)
					return prop;
			return null;
		}

		void Synchronize(ArrayList items)
		{
			items.Clear();
			items.AddRange(props);
		}

		IProperty[] props;
	}
}
