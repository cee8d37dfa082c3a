/*
 * Allocates a fixed table of 50 MbAnalogParams, all sharing one services object, so every slot is
 * non-null from construction. Clear has an empty body.
 */
namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for MBAnalogParamsArray
	/// </summary>
	internal class MbAnalogParamsArray
	{
		private AlvaVio.MasterOpc.Common.IServices _Services; 
		public MbAnalogParams[] _Params = new MbAnalogParams[50];
		
		// Конструктор класса MbAnalogParamsArray
		public MbAnalogParamsArray(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;
			for(int i=0; i<_Params.GetLength(0); i++)
			{
				_Params[i] = new MbAnalogParams(_Services);
			}
			Clear();
		}
		public void Clear()
		{
		}
	} // MbAnalogParamsArray Class
}
