/*
 * Adapts one configuration Property of a browse item to the OPC browse-property interface. Every
 * value is read live from the wrapped property and its description, not copied.
 */
using System;

namespace MasterOpc.Configurator
{
    public class BrowseTreeItemProperty : FenlaVio.OpcServer.IBrowseItemProperty
    {
        string itemId;
        Property property;

        public BrowseTreeItemProperty(string itemId, Property property)
        {
            this.itemId = itemId;
            this.property = property;
        }

        public string ItemID 
        {
            get 
            { 
                // The item ID is the owning item's full name extended by the property name as one
                // more segment, through StringSeparation.AddToEnd.
                return FenlaVio.Library.StringSeparation.AddToEnd(itemId, property.Name);
            }
        }

        public string Description 
        {
            get 
            {
                return property.PropertyDescription.DisplayName;
            }
        }

        public object Value
        {
            get { return property.Value;}
        }

        public int PropertyID
        {
            get 
            {
                return property.PropertyDescription.OpcId;
            }
        }

        public Type ValueType
        {
            get
            {
                return property.PropertyDescription.Type.ValueType;
            }
        }
    }
}
