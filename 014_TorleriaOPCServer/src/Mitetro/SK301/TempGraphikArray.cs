/*
 * Holds three temperature graph records that share one services reference; all three are built
 * before Clear zeroes their tables.
 */
using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class TempGraphikArray
    {
        public IServices _Services = null;                       //!< @brief собственная ссылка на службу
        /// <summary>
        /// Fixed at three graphs.
        /// </summary>
        public TempGraphik[] _Vals = new TempGraphik[3];         //!< @brief Массив графиков
        public TempGraphikArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = new TempGraphik(_Services);
            Clear();
        }     
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i].Clear();
        }
    }
}
