/*
 * Keeps a fixed pool of 50 pump-group records that share one services reference; the constructor
 * creates every group before Clear, so no slot is left null.
 */
using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class NasosGrArray
    {
        public IServices _Services = null;                       //!< @brief собственная ссылка на службу
        public NasosGr[] _NasosGr = new NasosGr[50];             //!< @brief массив групп насосов
        public NasosGrArray(IServices Services)                  //!< @brief Конструктор
        {
            _Services = Services;
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
                _NasosGr[i] = new NasosGr(_Services);
            Clear();
        }

        public void Clear()                                     //!< @brief Сброс всей информации
        {
            // Returns each group to its unset values, for example regime Size and zero setpoints.
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
                _NasosGr[i].Clear();
        }
    }

}
