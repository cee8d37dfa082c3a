namespace FenlaVio.OpcServer
{
	/// <summary>
   /// Адресное пространство, по которому выполняется обход дерева (Browse)
	/// </summary>
   public interface IBrowseTreeSpace
   {         
      /// <summary>
      /// Returns the direct children of the node named fullName.
      /// </summary>
      IBrowseTreeSpaceItem[] Browse(string fullName);
   }


    /// <summary>
   /// Элемент адресного пространства, возвращаемый при обходе дерева (Browse)
	/// </summary>
   public interface IBrowseTreeSpaceItem
   {         
        string                  Name { get; }
        string                  FullName { get; }
        /// <summary>
        /// Group nodes are returned by Browse alongside items.
        /// </summary>
        bool                    IsGroup { get; }

        /// <summary>
        /// Удовлетворяет ли элемент требованиям соглашения DA
        /// </summary>
        bool                    IsItemDa{ get; }

        /// <summary>
        /// Удовлетворяет ли элемент требованиям соглашения HDA
        /// </summary>
        bool                    IsItemHda { get; }
        
        /// <summary>
        /// Properties reported for the item while browsing.
        /// </summary>
        IBrowseItemProperty[]   Properties { get; }        
   }
}
