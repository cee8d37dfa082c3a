/*
 * Declares a configuration with a default file name, a flag for showing item values, and Save.
 */
namespace MasterOpc.Engine
{
	public interface IConfig
	{
      string         DefaultFileName    {get;set;}         
      bool           IsShowItemValues   {get;}       
      void           Save();
   };

   


}
