using System;
using System.Collections;
using FenlaVio.OpcServer;

namespace FenlaVio.OpcServer
{
    /// <summary>
    /// Адаптер ITreeSpace для исключения из результов Browse определенного типа доступа (DA/HDA)
    /// </summary>
    public class BrowseTreeSpaceDaHdaFilter : IBrowseTreeSpace
    {
        /// <summary>
        /// Метод получения соглашения об адресном пространстве 
        /// </summary>
        /// <returns>Соглашение об адресном пространстве</returns>
        public delegate IBrowseTreeSpace GetBrowseTreeSpaceHandler();

        /// <summary>
        /// Метод получения соглашения об адресном пространстве
        /// </summary>
        private GetBrowseTreeSpaceHandler _getBrowseTreeSpace;        
        
        /// <summary>
        /// Тип доступа. Элементы этого типа будут исключаться из результатов Browse
        /// </summary>
        private HistorianAccessType _histType;                

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="getBrowseTreeSpace">Функция получения соглашения об адресном пространстве</param>
        /// <param name="histType">Тип исключаемого доступа DA/HDA</param>        
        public BrowseTreeSpaceDaHdaFilter( GetBrowseTreeSpaceHandler getBrowseTreeSpace, HistorianAccessType histType  )
        {            
            // A null provider is rejected here so that every later Browse can call it without
            // checking.
            if( getBrowseTreeSpace == null )
                throw new ArgumentNullException( "getBrowseTreeSpace" );
            _getBrowseTreeSpace = getBrowseTreeSpace;
            _histType = histType;
        }

        /// <summary>
        /// Возвращает обернутое соглашение об адресном пространстве
        /// </summary>
        private IBrowseTreeSpace WrappedBrowseTreeSpace
        {
            get
            {
                // The provider is called on every access, so each Browse sees the tree space
                // current at that moment.
                return _getBrowseTreeSpace.Invoke();
            }
        }


        /// <summary>
        /// Является ли элемент тем типом, который надо оставлять в результатах
        /// </summary>
        /// <param name="item">элемент</param>
        private bool IsItemSameHistType( IBrowseTreeSpaceItem item )
        {
            // For Da only items with IsItemDa pass, for Hda only those with IsItemHda; any other
            // enum value lets every item through.
            switch ( _histType )
            {
                case HistorianAccessType.Da: 
                    return item.IsItemDa;                    
                case HistorianAccessType.Hda:
                    return item.IsItemHda;                    
            }

            return true;
        }


        public IBrowseTreeSpaceItem[] Browse(string fullName)
        {
            ArrayList result = new ArrayList();

            // An empty browse result from the wrapped space yields an empty array, not null.
            foreach ( IBrowseTreeSpaceItem item in WrappedBrowseTreeSpace.Browse( fullName ) )
            {
                if  ( IsItemSameHistType( item ) )                
                    result.Add( item );                
            }
            // Items keep the order the wrapped space returned them in.
            return ( IBrowseTreeSpaceItem[] )result.ToArray( typeof( IBrowseTreeSpaceItem ) );
        }



        /// <summary>
        /// Перечисление возможных типов элементов HDA/DA
        /// </summary>
        public enum HistorianAccessType
        {
            Da = 0, //DA            
            Hda = 1, //HDA            
        }        
    }
}
