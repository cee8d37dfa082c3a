/*
 * Preallocates 50 REG objects that share one IServices, so reads can reuse them. Clear sets the
 * used count to zero and resets every REG without reallocating.
 */
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    internal class REGArray
    {
        public IServices _Services = null;
        public REG[] _Regs = new  REG[50];
        
        public int _UsedParamsCnt = 0;



        public REGArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Regs.GetLength(0); i++) _Regs[i] = new REG(_Services);

            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++) _Regs[i].Clear();
        }

    }
}
