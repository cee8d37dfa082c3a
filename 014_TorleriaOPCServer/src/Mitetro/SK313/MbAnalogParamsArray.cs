/*
 * Preallocates a fixed pool of 50 MbAnalogParams that share one IServices, with _UsedParamsCnt
 * counting the slots in use.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class MbAnalogParamsArray
	{
        public MbAnalogParams[] _Params  = new MbAnalogParams[50];

        public int            _UsedParamsCnt = 0;
        private IServices     _Services;
        public MbAnalogParamsArray(IServices Services)
		{
            _Services     = Services;
            // Every slot is filled here, so no entry of _Params is null right after construction;
            // Clear sets the count back to zero.
            for (int i=0; i<_Params.GetLength(0); i++)
                _Params[i] = new MbAnalogParams(_Services);
            Clear();
		}
		public void Clear()
		{	
            _UsedParamsCnt = 0;
			for (int i=_UsedParamsCnt-1; i != -1; i--)
			    _Params[i].Clear();
		}
	}
}
