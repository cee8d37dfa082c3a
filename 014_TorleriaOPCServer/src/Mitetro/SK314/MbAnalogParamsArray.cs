/*
 * Holds a pool of 50 MbAnalogParams created up front, plus _UsedParamsCnt, a count of the leading
 * entries in use. Clear sets that count back to zero.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{

    internal class MbAnalogParamsArray
    {

        public int _UsedParamsCnt;
        private IServices _Services;

        public MbAnalogParams[] _Params = new MbAnalogParams[50];

        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Params.GetLength(0); i++) {_Params[i] = new MbAnalogParams(_Services);}

            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int k = 0; k < _UsedParamsCnt; k++)
            {
                _Params[k].Clear();
            }
        }
    }
}
