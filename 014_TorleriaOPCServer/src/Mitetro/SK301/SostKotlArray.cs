/*
 * Holds one state record per boiler, each built with the shared services reference; the
 * constructor fills every slot first, and only then does Clear reset them all.
 */
using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{ 
    internal class SostKotlArray
    {
        public IServices _Services = null;                                          //!< @brief собственная ссылка на службу
        /// <summary>
        /// The length comes from SOST_KOTL.QNT_K, so there are 16 boiler slots, and changing that
        /// constant changes the count.
        /// </summary>
        public SOST_KOTL[] _Kotl = new SOST_KOTL[SOST_KOTL.QNT_K];                  //!< @brief массив Состояния Котлов 
        public SostKotlArray(IServices Services)                                    //!<  @brief Конструктор
        {
            _Services = Services;
            for (int i = 0; i < _Kotl.GetLength(0); i++)
                _Kotl[i] = new SOST_KOTL(_Services);
            Clear();
        }
        public void Clear()                                                         //!< @brief Сброс всей информации
        {
            for (int i = 0; i < _Kotl.GetLength(0); i++)
                _Kotl[i].Clear();                                    
        }

    }
}
