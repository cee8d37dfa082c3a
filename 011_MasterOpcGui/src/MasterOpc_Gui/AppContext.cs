using System;
using System.Windows.Forms;
using MasterOpc.Engine;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Глобальные объекты GUI-программы.
	/// </summary>
	public class AppContext
	{
		/// <summary>
		/// Главное окно.
		/// </summary>
		public MainForm Form;
		/// <summary>
		/// Core объект.
		/// </summary>
		public ICore Core;
		/// <summary>
		/// ОРС сервер.
		/// </summary>
		public string OpcServerProgid= MasterOpc.MasterOpc_BuildConfig.DaServer_ProgId;

		/// <summary>
		/// Only OpcServerProgid has a default, the build-time Da ProgId. Form and Core stay null
		/// until assigned.
		/// </summary>
		public AppContext()
		{
		}
	}
}
