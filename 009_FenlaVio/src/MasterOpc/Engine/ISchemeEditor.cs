/*
 * Declares an editor that runs actions by kind string, reports whether an action can run, and
 * exposes the selection and menu items.
 */
using System.Collections;
using MasterOpc.Engine;
using MasterOpc;

namespace MasterOpc.Engine
{
   public interface ISchemeEditor 
   {      
      void   ExecuteAction( string actionKind , params object[] args );
      bool   IsActionExecuteable( string actionKind );
      object SelectedObject{ get; }
      IEnumerable MenuItems{ get; }      
   }
}
