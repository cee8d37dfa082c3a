/*
 * Pool of 50 regulator descriptions, allocated once and reused, with a count of the used entries.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class REGArray
    {
        public IServices _Services;

        public int _UsedParamsCnt;

        /// <summary>
        /// All 50 slots get an instance in the constructor, so none is null.
        /// </summary>
        public REG[] _Regs = new REG[50];

        public REGArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i] = new REG(_Services);
            }
            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;
            // Resets all 50 entries, not only the used ones.
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i].Clear();
            }
        }
    }
}
