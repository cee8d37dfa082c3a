/*
 * Keeps a fixed pool of 50 REG regulator descriptions that share one services object and are reset
 * together by Clear.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class REGArray
    {
        public IServices _Services = null;
        public REG[] _Regs = new REG[50];                   // N регуляторов

        public int _UsedParamsCnt = 0;                      // количество используемых регуляторов

        public REGArray(IServices Services)
        {
            _Services = Services;
            // Every slot gets a REG here, so Clear can call each element without a null check.
            for (int i = 0; i < _Regs.GetLength(0); i++)
                _Regs[i] = new REG(_Services);
            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
                _Regs[i].Clear();
        }

    }
}
