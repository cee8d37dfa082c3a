/*
 * Keeps the configuration and driver adapters of a dynamic group in step with the group's driver
 * element. The child layout comes from the driver element's ChildElementsDescription, an XML
 * string deserialized into persist elements. Elements rebuilds the scheme collection when the
 * driver's ChangeTick advances, and DriverElements also rebuilds the adapter table through
 * DriverStructurer.
 */
using System;
using FenlaVio.Library;
using AlvaVio.MasterOpc.Common;
using System.Collections;
using System.IO;
using MasterOpc.Configurator;
using Win32;

namespace MasterOpc.Processing
{
	public class DynamicDriverItemAdapter
	{
		IDynamicGroupElement driverElement;
		ISchemeElement schemeElement;
		ProcessingItems processingItems;

		public DynamicDriverItemAdapter(ISchemeElement schemeElement, IDynamicGroupElement driverElement, ProcessingItems processingItems)
		{
			this.schemeElement = schemeElement;
			this.driverElement = driverElement;
			this.processingItems = processingItems;
		}

		public MasterOpc.Configurator.FixedPersistElement[] GetPersistElements()
		{
			string s = driverElement.ChildElementsDescription;
			// An empty description yields an empty array, and no deserialization is attempted.
			if (StringHlp.IsEmpty(s))
			{
				Configurator.FixedPersistElement[] result = new Configurator.FixedPersistElement[]{};
				return result;
			}
			using (TextReader reader = new StringReader(s))
			{
				Configurator.FixedPersistElement[] result = 
					((Configurator.FixedPersistElement)XmlSerialization.Load(typeof(Configurator.FixedPersistElement), reader)).Elements;
				return result;
			}
		}

		long oldTick = 0;
		Configurator.FixedSchemeElementCollection _Elements = null;

		public Configurator.IElementCollection Elements
		{
			get
			{
				CheckUpdates();
				return _Elements;
			}
		}

		public void CheckUpdates()
		{
			try
			{
				// Failures while rebuilding are traced and swallowed; _Elements and oldTick keep
				// their previous values, so the next access tries again.
				if ( (oldTick < driverElement.ChangeTick) || (_Elements == null) )
				{
					_Elements = new MasterOpc.Configurator.FixedSchemeElementCollection(schemeElement, GetPersistElements());
					oldTick = driverElement.ChangeTick;
				}
			}
			catch (Exception ex)
			{
				TraceHlp.WriteException(ex);
			}
		}

		Hashtable driverElements = new Hashtable();

		public Hashtable DriverElements
		{
			get
			{
				CheckUpdates();
				BuildItems();
				return driverElements;
			}
		}

		long buildItemsTick = long.MinValue;

		public void BuildItems()
		{
			if (buildItemsTick < driverElement.ChangeTick)
			{
				// The dynamic-group table from the nested build is discarded.
				Hashtable dynamicElements;
				driverElements = 
					DriverStructurer.BuildDriverItems(schemeElement, (IDriverElement)driverElement, processingItems, out dynamicElements);
				
				buildItemsTick = HighPerformanceTimer.Now;
			}
		}
	}


}
