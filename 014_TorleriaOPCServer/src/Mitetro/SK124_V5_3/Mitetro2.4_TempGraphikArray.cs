/*
 * Holds five TempGraphik records that share one IServices instance. The constructor creates all of
 * them and then clears them, and Clear zeroes each record's points in place.
 */
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class TempGraphikArray
    {
        public IServices _Services;
        //--------------------------------------------------------
        //System_FConfUik = Кол-во графиков температур(5);
        public TempGraphik[] _Vals = new TempGraphik[5];

        public TempGraphikArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new TempGraphik(_Services);
            }
            Clear();
        }

        /// <summary>
        /// Delegates to TempGraphik.Clear, so each record's _Param and _IsUnknown are left as they
        /// were.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }

        //---------------------------------------------------------
    }
}
