/*
 * Preallocates 50 analog parameter slots; _UsedParamsCnt marks how many at the front are in use.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	/// <summary>
	/// Summary description for MbAnalogParamsArray.
	/// </summary>
    internal class MbAnalogParamsArray
    {
		private IServices _Services;
		public MbAnalogParams[] _Params = new MbAnalogParams[50];
		public int _UsedParamsCnt = 0;

        public MbAnalogParamsArray(IServices Services)
		{
			_Services = Services;
			for (int i=0; i<_Params.GetLength(0); i++)
			{
				_Params[i] = new MbAnalogParams(_Services);
			}
			Clear();
		}

		public void Clear()
		{
			// Only the used slots are reset before the count drops to zero; in the constructor the
			// count is 0, so nothing is reset.
			for (int i=0; i<_UsedParamsCnt; i++)
			{
				_Params[i].Clear();
			}
			this._UsedParamsCnt = 0;
		}
		
	}
}
