/*
 * Saved form of a configuration tree node: a list of name/value PersistProperty entries plus child
 * nodes, mapped to Root, Property and Element XML. Children are held as interfaces in memory. They
 * are rewrapped as concrete PersistElement copies whenever the serializer reads them.
 */
using System.Xml.Serialization;
using System.Collections;


namespace MasterOpc.Configurator
{
    [XmlRoot("Root")]
	public class PersistElement : IPersistElement, IPersistPropertiesContainer
	{
		public PersistElement()
		{
		}

		/// <summary>
		/// Copies only the references to the source's property array and child array. The children
		/// are not wrapped until ChildElementsForXml is read.
		/// </summary>
		public PersistElement(IPersistElement persist)
		{
			PersistProperties = persist.PersistProperties;
			ChildElements = persist.ChildElements;
		}

        PersistProperty[] _pproperties = null;
        /// <summary>
        /// One shared instance, so any change made through Empty is seen by every user of it.
        /// </summary>
        public static PersistElement Empty = new PersistElement();

        [XmlElement("Property")]
        public PersistProperty[] PersistProperties
        {
            // Never returns null: a missing array is replaced by an empty one, which is then kept.
            get
            {
                if(_pproperties == null)
                    _pproperties = new PersistProperty[0];
                return _pproperties;
            }
            set {_pproperties = value;}
        }

        [XmlElement("Element")]
        public PersistElement[] ChildElementsForXml
        {
            get
            {
                // Each read builds new wrappers, and each wrapper does the same for its own
                // children when read. This gives the serializer concrete PersistElement objects
                // down the whole tree. A null child list reads as empty.
                return ArrayFromInterfaces(childElements);
            }
            set
            {
                childElements = value;
            }
        }

        [XmlIgnore()]
        public IPersistElement[] ChildElements
        {
            get
            {
                return childElements;
            }
            set
            {
                childElements = value;
            }
        }

		PersistElement[] ArrayFromInterfaces(IPersistElement[] persists)
		{
			ArrayList al = new ArrayList ();
			if(persists != null)
				foreach(IPersistElement per in persists)
					al.Add(new PersistElement(per));
			return (PersistElement[])al.ToArray(typeof(PersistElement));
		}

		IPersistElement[] childElements = null;
	}

    /// <summary>
    /// Derived root type with no members of its own.
    /// </summary>
    public class RootPersist : PersistElement
    {
        public RootPersist() : base()
        {
        }
    }
}
