/*
 * Presents a scheme element's stored properties through the standard item properties interface.
 * Description, IsReadable, IsWriteable, ValueType and EuInfo look up a standard property by name
 * in the element's current properties on each read and fall back to a fixed default when it is
 * absent or of the wrong type; the other getters return constants or null. Every setter discards
 * its value.
 */
using System;
using System.Collections;
using FenlaVio.OpcServer;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Configurator
{
	public class StandartItemProperties : IStandartItemProperties
	{
		private ISchemeElement element;

		public StandartItemProperties(ISchemeElement element)
		{
			this.element = element;
		}

		private Property FindStandartProperty(string name)
		{
			return PropertiesHlp.FindStandartProperty(name, element.Data.Properties);
		}

		#region IDiscreteStandartItemProperties Members

		public string TrueName
		{
			get
			{
				return null; 
			}

			set {}
		}

		public string FalseName
		{
			get
			{
				return null; 
			}

			set {}
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return null;
		}

		#endregion

		#region ICommonStandartItemProperties Members

		string ICommonStandartItemProperties.Description
		{
			get
			{
				return this.Description; 
			}

			set {}
		}

		public string Description
		{
			get 
			{
				#region Searching in values

				Property descriptionProp = FindStandartProperty("Description");

				if (descriptionProp != null)
				{
					// The value goes through a string conversion helper rather than a cast, so it
					// need not be stored as a string.
					return FenlaVio.Library.ObjectHlp.ToString(descriptionProp.Value);
				}

				#endregion
				
				return null;
			}
		}

		public bool IsReadable
		{
			get 
			{
				Property isReadableProp = FindStandartProperty("IsReadable");

				// Missing, null or non-bool values give true; a stored string "false" is not a
				// bool, so the item still counts as readable.
				if (isReadableProp == null || isReadableProp.Value == null || 
					isReadableProp.Value.GetType() != typeof(bool))
				{
					return true;
				}

				return (bool)isReadableProp.Value;
			}
			set {}
		}

		public bool IsWriteable
		{
			get 
			{
				Property isWriteableProp = FindStandartProperty("IsWriteable");

				if (isWriteableProp == null || isWriteableProp.Value == null || 
					isWriteableProp.Value.GetType() != typeof(bool))
				{
					return true;
				}

				return (bool)isWriteableProp.Value;
			}
			set {}
		}

		public TimeSpan MinScanRate
		{
			get 
			{ 
				// Fixed at 50 ms for every element.
				return TimeSpan.FromMilliseconds(50);
			}
			set {}
		}

		public Type ValueType
		{
			get 
			{
				Property valueTypeProp = FindStandartProperty("ValueType");

				if (valueTypeProp == null || valueTypeProp.Value == null || 
					valueTypeProp.Value.GetType() != typeof(string))
				{
					// Only a string is parsed into a type; with no ValueType property the result
					// is typeof(double).
					return typeof(double);
				}

				return FenlaVio.Library.TypeHlp.StringToType((string)valueTypeProp.Value);
			}
			set {}
		}

		#endregion

		#region IAnalogStandartItemProperties Members

		public double LowEu
		{
			get { return 0.0; }
			set {}
		}
		
		public double HighEu
		{
			get { return 0.0; }
			set {}
		}

		public double HighInstrumentBound
		{
			get { return 0.0; }
			set {}
		}
		
		public double LowInstrumentBound
		{
			get { return 0.0; }
			set {}
		}

		public string EuUnits 
		{
			get
			{ 
				return null; 
			}

			set {}
		}

		public string[] EuInfo
		{
			get 
			{
				Property euInfoProp = FindStandartProperty("EuInfo");

				if (euInfoProp != null)
				{
					// The as-cast yields null for a value that is not a string array, the same as
					// a missing property.
					return euInfoProp.Value as string[];
				}
				
				return null;
			}
			set {}
		}

		#endregion
	}
}
