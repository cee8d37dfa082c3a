/*
 * Declares a tree node with a name, a parent, a child collection, a path as a string array, a kind
 * object and a removal event.
 */
using System;



namespace FenlaVio.OpcServer.AddressSpace
{
	
   public delegate void RemovingHandler( object sender ,EventArgs args );
   public interface INode
   {      
      string  Name {get;set;}
      INode   Parent {get;}      
      INodeCollection ChildNodes{get;}        
      string[] FullName{ get; }                 
      void    Remove();     

      event RemovingHandler Removing;

      // тип узла
      object Kind {get;}
      
   }
}
