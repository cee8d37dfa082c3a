/*
 * Preallocates 50 Zadvijki actuator records that share the given services, so slots are never
 * null. Clear resets each record in place and zeroes _UsedParamsCnt.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class ZadvijkiArray
    {
        /// <summary>
        /// This fixes the array length at 50, independent of the 22 names listed in Zadvijki.TZadv.
        /// </summary>
        public const Int32 _MaxCntZadw = 50;//- Кол-во Зад (макс.)
        //		int	:uint16_t	n-ое значение параметра по Modbus (_Modbus2_33_ZadvN) 
        public Zadvijki[] _Zadv = new Zadvijki[_MaxCntZadw];
        public Int32 _UsedParamsCnt;
        public IServices _Services;
        //-------------------------------------------------------------------------------------------
        public ZadvijkiArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Zadv.GetLength(0); i++)
            {
                _Zadv[i] = new Zadvijki(_Services);
            }
            // The constructor calls Clear after filling the array, so each record starts from its
            // cleared defaults.
            Clear();
        }
        //-----------------------------------------------------------------------
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Zadv.GetLength(0); i++)
            {
                _Zadv[i].Clear ();
            }
        }
    }
}
