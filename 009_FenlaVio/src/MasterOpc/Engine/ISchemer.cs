/*
 * Declares how a scheme is created, loaded and saved, either in place or to a given file name.
 */
using MasterOpc.Engine;


namespace MasterOpc.Engine
{
   public interface ISchemer
   {    	   
      void     New();
      void     Load( string fileName );
      void     Save();
      void     Save( string fileName );      
      object   Root{ get; }             
      string   FileName{ get; }
   }   
}
