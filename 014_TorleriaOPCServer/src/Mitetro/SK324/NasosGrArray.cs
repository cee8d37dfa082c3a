/*
 * Preallocates 50 NasosGr pump-group records that share one services instance. Clear resets every
 * record in place and sets _UsedParamsCnt back to zero.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class NasosGrArray
    {
        public const Int32 _MaxCntNasosGr = 50;//- Кол-во групп насосов (макс.)
        public NasosGr[] _NasosGr = new NasosGr[_MaxCntNasosGr];
        /// <summary>
        /// Within this class _UsedParamsCnt is only set to zero, by Clear; the array length stays
        /// 50 whatever its value.
        /// </summary>
        public Int32 _UsedParamsCnt;
        public IServices _Services;
        public NasosGrArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
            {
                _NasosGr[i] = new NasosGr(_Services);
            }
            Clear();
        }
        //-----------------------------------------------------------------------
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _NasosGr.GetLength(0); i++)
            {
                _NasosGr[i].Clear();
            }
        }
    }
}
