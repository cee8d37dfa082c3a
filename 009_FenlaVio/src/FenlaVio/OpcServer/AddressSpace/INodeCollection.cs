/*
 * Declares the child collection of a tree node. Nodes are added, renamed, removed and looked up by
 * name, with an optional kind object to filter by. Events report additions and removals, and two
 * change signals cover direct and nested structure changes.
 */
using System.Collections;
using FenlaVio.Library;

namespace FenlaVio.OpcServer.AddressSpace
{
   public delegate void AddedNodeHandler( object sender , INode node );
   public delegate void RemovedNodeHandler( object sender ,INode node );
   public delegate void RemovingNodeHandler( object sender ,INode node );
	public interface INodeCollection:IEnumerable
	{
		void Add( INode node );
		void ChangeName( INode node , string name );
		void Remove( INode node );
		INode GetNode( string name );
      INode GetNode(string name,object kind);
		INode FindNode( string name );
      INode FindNode(string name, object kind);


		event AddedNodeHandler    AddedNode;
      event RemovingNodeHandler RemovingNode;
		event RemovedNodeHandler  RemovedNode;


      IChanged DirectStructureChanged
      {
         get;
      }

      IChanged StructureChanged
		{
         get;
		}
	};

}
