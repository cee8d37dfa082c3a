/*
 * Declares Add for an object array and IsAdd, a boolean test on such an array.
 */
namespace FenlaVio.OpcServer
{
   public interface IXmlSerialization
	{
      void Add( object[] objects );
      bool IsAdd( object[] objects );	     
	}
}
