/*
 * Walks the scheme tree under a root element recursively and mirrors it in the driver. Each
 * element that is neither a group nor a references container becomes a driver child, and each of
 * its runtime properties becomes a child of that node. BuildDriverItems returns a table from
 * scheme element or property to its adapter, and returns the dynamic group adapters separately.
 * References containers are skipped together with everything beneath them.
 */
using System;
using FenlaVio.Library;
using System.Collections;
using AlvaVio.MasterOpc.Common;
using MasterOpc.Configurator;

namespace MasterOpc.Processing
{
	/// <summary>
	/// читает свойства элементов схемы и создает соответствующие им 
	/// адаптеры драйвера.
	/// </summary>
	public class DriverStructurer
	{
		/// <summary>
		/// A new builder runs on each call, so the returned table holds only the adapters created
		/// by this call.
		/// </summary>
		public static Hashtable BuildDriverItems(ISchemeElement root, IDriverElement driverElement, ProcessingItems procItemsHash, out Hashtable dynamicElements)
		{
			Hashtable driverElements = new Hashtable();

			DriverStructurer s = new DriverStructurer(root, driverElement, procItemsHash);
			s.BuildDriverStructure();
			foreach (object key in s.driverElements.Keys)
			{
				driverElements[key] = s.driverElements[key];
			}

			dynamicElements = s.dynamicElements;
			return driverElements;
		}


		Hashtable driverElements = new Hashtable();

		Hashtable dynamicElements = new Hashtable();

		private  DriverStructurer(ISchemeElement root, IDriverElement driverElement, ProcessingItems procItemsHash)
		{
			Root = root;
			this.driverElement = driverElement;
			this.procItemsHash = procItemsHash;
		}

		ISchemeElement Root;
		IDriverElement driverElement;
		ProcessingItems procItemsHash;

		private void BuildDriverStructure()
		{
			BuildTreeNode(driverElement, Root);
		}

		private void BuildTreeNode(IDriverElement driverElement, ISchemeElement schemeElement)
		{
			foreach (ISchemeElement element in schemeElement.TreeElement.ChildElements)
			{
				// Groups are flattened: their children attach to the current driver element
				// instead of a new node for the group.
				if (element.Data.Kind.StartsWith ("MasterOpcToolkitGroup")) {
					BuildTreeNode(driverElement, element);
				} else if (!element.Data.IsReferencesContainer) {
					IElementOptions options = 
						new OptionsAdapter(element, GetDriverReferences(element));
					ItemCallbackAdapter itemCallbackAdapter = 
						new ItemCallbackAdapter(procItemsHash, element);
					IDriverElement childDriverElement = 
						driverElement.AddChild(options, itemCallbackAdapter);
					IRuntimeElement item = childDriverElement as IRuntimeElement;
					IDriverItemAdapter driverItemAdapter;
					// A child that is not an IRuntimeElement gets an adapter that refuses every
					// request with E_ABORT.
					if (item == null)
					{
						driverItemAdapter = new DriverNotItemAdapter();
					}
					else
					{
						driverItemAdapter = 
							new DriverItemAdapter(item, childDriverElement as IHistoricRuntimeElement);
					}
					driverElements[element] = driverItemAdapter;
					// A property that fails to register, including when the cast of the returned
					// child to IRuntimeElement throws, is traced and skipped, so the remaining
					// properties and child elements are still built.
					foreach (IRuntimeProperty property in element.Data.RuntimeProperties) {
						try
						{
							DriverPropertyAdapter driverPropertyAdapter = 
								new DriverPropertyAdapter(procItemsHash, property);
							driverPropertyAdapter.RuntimeElement = (IRuntimeElement) childDriverElement.AddChild(new DriverStructurer.PropertyOptions(property.Name), driverPropertyAdapter);
							driverElements[property] = driverPropertyAdapter;
						}
						catch (Exception ex)
						{
							TraceHlp.WriteException(ex);
						}
					}

					// Only driver elements that implement IDynamicGroupElement get a dynamic
					// adapter, stored by scheme element in the second table.
					if (childDriverElement is IDynamicGroupElement)
					{
						DynamicDriverItemAdapter dynamicDriverItemAdapter = 
							new DynamicDriverItemAdapter(element, (IDynamicGroupElement)childDriverElement, procItemsHash);
						dynamicElements[element] = dynamicDriverItemAdapter;
					}
					
					// The recursion passes the new driver child as parent, so the driver tree
					// follows the scheme tree below this element.
					BuildTreeNode(childDriverElement, element);
				}
			}
		}

		/// <summary>
		/// Options for a property node: its kind is the property name, it has no references and an
		/// empty property collection.
		/// </summary>
		public class PropertyOptions : IElementOptions
		{
			string kind;

			IPropertyCollection _Properties;
			public PropertyOptions(string kind)
			{
				_Properties = new PropertyCollectionAdapter(new IProperty[]{});
				this.kind = kind;
			}

			public IDriverElementCollection References
			{
				get
				{
					return null;
				}
			}

			public string Kind
			{
				get
				{
					return kind;
				}
			}

			public IPropertyCollection Properties
			{
				get
				{
					return _Properties;
				}
			}
		}

		private IDriverElementCollection GetDriverReferences(ISchemeElement element)
		{
			System.Collections.ArrayList driverElements = new System.Collections.ArrayList();
			// Each reference is looked up in the table built so far, so an element not yet
			// visited, or an entry that is not an IDriverElement, yields a null in the collection.
			foreach (ISchemeElement reference in element.Data.References)
			{
				IDriverElement driverElement = GetDriverElement(reference);
				driverElements.Add(driverElement);
			}
			return new DriverElementCollection(driverElements);
		}

		private IDriverElement GetDriverElement(ISchemeElement element)
		{
			return driverElements[element] as IDriverElement;
		}

	}
}
