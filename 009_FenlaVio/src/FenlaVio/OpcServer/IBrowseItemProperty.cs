/*
 * Declares one read-only property of a browsed item.
 */
using System;

namespace FenlaVio.OpcServer
{
	public interface IBrowseItemProperty
	{
		Type ValueType { get;}
      
		int PropertyID { get;}

      string ItemID { get;}
       
		string Description { get;}    

		object Value { get;}
	};
}
