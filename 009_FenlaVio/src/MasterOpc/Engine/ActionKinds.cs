/*
 * Defines string constants that identify editing actions and the library store and load actions.
 * Every constant except Cut holds its own member name as its text.
 */
using MasterOpc.Engine;
namespace MasterOpc.Engine
{
   public class ActionKinds
	{
	   // действия
		public const string 	Cut = "12F62404-7431-49e7-8154-FBCF73944138";
		public const string 	Copy               = "Copy";
		public const string 	Paste              = "Paste";
		public const string 	Remove              = "Remove";
		public const string 	Duplicate              = "Duplicate";
		public const string     InsertCardItems    = "InsertCardItems";
		public const string 	SortByName           = "SortByName";
		public const string 	SortByReverseName = "SortByReverseName";
		
		//библиотеки
        public const string StoreLibrary = "StoreLibrary";
        public const string LoadLibrary = "LoadLibrary";
		
	}
}
