/*
 * Declares a lookup of a schemer item by its full name.
 */
namespace MasterOpc.Engine
{
   public interface IRootService
   {
      ISchemerItem GetItemByFullName( string fullName );
   }
}
