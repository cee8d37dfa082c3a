/*
 * Keeps a fixed pool of 50 IM records that share one services reference; the constructor fills
 * every slot before calling Clear, so Clear never meets a null element.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class IMArray
    {
        public IServices _Services;                              //!< @brief собственная ссылка на службу
        public IM[] _Vals = new IM[50];                          //!< @brief Массив ИМ
        public IMArray(IServices Services)                       //!< @brief Конструктор
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = new IM(_Services);
            Clear();
        }

        public void Clear()                                      //!< @brief Сброс всей информации
        {
            // Puts each record's contact number back to 24.
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i].Clear();
        }
    }
}
