using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс исключения для ошибок порта связи
    /// </summary>
	internal class CommPortException : ApplicationException 
	{
		/// <summary>
		/// Both constructors give the same fixed message text.
		/// </summary>
		public CommPortException (string desc) : base("Receive Thread Exception")
		{
		}
                public CommPortException (Exception e) : base("Receive Thread Exception", e) 
		{
		}
	}
}
