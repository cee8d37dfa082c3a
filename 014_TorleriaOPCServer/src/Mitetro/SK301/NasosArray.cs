/*
 * Keeps a fixed pool of 50 Nasos records that share one services reference; every slot is created
 * before Clear runs, because Clear calls into each element.
 */
using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class NasosArray
    {
        public IServices _Services = null;                //!< @brief собственная ссылка на службу
        public Nasos[] _Nasos = new Nasos[50];            //!<  @brief Массив насосов
        public NasosArray(IServices Services)             //!< @brief Конструктор
        {
            _Services = Services;
            for (int i = 0; i < _Nasos.GetLength(0); i++)
                _Nasos[i] = new Nasos(_Services);
            Clear();
        }

        public void Clear()                               //!< @brief Сброс всей информации
        {
            // Resets each pump to its unused defaults, its resource record included.
            for (int i = 0; i < _Nasos.GetLength(0); i++)
                _Nasos[i].Clear();
        }										
    }
}
