/*
 * Pool of 50 analog-channel descriptions, allocated once in the constructor and reused.
 * _UsedParamsCnt tracks how many of them are filled.
 */
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class MbAnalogParamsArray
    {
        private IServices _Services;
        
        public int _UsedParamsCnt;

        /// <summary>
        /// Every slot is filled with an instance in the constructor, so entries are never null.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];

        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Params.GetLength(0); i++)
            {
                _Params[i] = new MbAnalogParams(_Services);
            }
            // _UsedParamsCnt is still 0 here, so this only sets it to 0; the new instances were
            // already cleared by their own constructors.
            Clear();
        }

        public void Clear()
        {
            // Only the first _UsedParamsCnt entries are reset; any later ones keep their contents.
            for (int i = 0; i < _UsedParamsCnt; i++)
            {
                _Params[i].Clear();
            }
            _UsedParamsCnt = 0;
        }
    }
}
