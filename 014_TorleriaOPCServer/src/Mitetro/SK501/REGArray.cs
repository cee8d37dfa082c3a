/*
 * Holds fifty REG records sharing one IServices, all created in the constructor, so no slot is
 * null. Clear resets every record and sets _UsedParamsCnt back to zero.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class REGArray
	{
		public IServices _Services = null;
		
		public REG[] _Regs = new REG[50];
		public int _UsedParamsCnt = 0;
		
		public REGArray(IServices Services)
		{
			_Services = Services;
			int i;
			for (i = 0; i < _Regs.GetLength(0); i++)
			{
				_Regs[i] = new REG(_Services);
			}
			Clear();
		}
		
		public void Clear()
		{
			_UsedParamsCnt = 0;
			int i;
			for (i = 0; i < _Regs.GetLength(0); i++)
			{
				_Regs[i].Clear();
			}
		}
	}
}
