/*
 * Shows a tray icon that reflects whether the core is in run time. Show hooks the double-click
 * handler and starts a one-second timer. Each tick picks one of four icons by mode and new-message
 * state, assigns it and the context menu when they differ from the current ones, and makes the
 * icon visible. The icons and the menu are created on first use and cached, so later ticks compare
 * against and reuse the same instances. Double-click and the open menu item ask the core to show
 * the GUI, and the other item exits the application.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Collections;

namespace MasterOpc_Gui.TrayIcon
{
	/// <summary>
	/// Empty type used only as a namespace anchor when loading the icon resources.
	/// </summary>
	public class DummyRes{
	}
}

namespace MasterOpc_Gui
{
	/// <summary>
	/// Represents an icon in the NotifyIcon area of the Windows toolbar.
	/// </summary>
	public class MasterOPCTrayIcon : IDisposable
	{
		#region State
		private class State
		{
			public const string RtModeYesNewMes="RtModeYesNewMes";
			public const string RtModeNoNewMes="RtModeNoNewMes";
			public const string DtModeYesNewMes="DtModeYesNewMes";
			public const string DtModeNoNewMes="DtModeNoNewMes";
			/// <summary>
			/// Each name here is also the base of an embedded icon resource, loaded as the name
			/// plus ".ico".
			/// </summary>
			public static string[] All= new string[]{
														State.RtModeYesNewMes,
														State.RtModeNoNewMes,
														State.DtModeYesNewMes,
														State.DtModeNoNewMes
													};
		}
		#endregion

		MasterOpc.Engine.ICore core;
		NotifyIcon notifyIcon = new NotifyIcon();
		ContextMenu _contextMenu;
		Timer timer;
		Hashtable _icons= null;

		public MasterOPCTrayIcon(MasterOpc.Engine.ICore core)
		{
			this.core = core;
		}

		public void Show()
		{
			this.notifyIcon.DoubleClick += new EventHandler(this.notifyIcon_DoubleClick);
			CreateTimer();
		}

		private ContextMenu ContextMenu
		{
			get
			{
				if( _contextMenu == null )
				{
					ContextMenu res= new ContextMenu();

					MenuItem launchGUIItem = res.MenuItems.Add("Открыть");
					launchGUIItem.Click += new EventHandler(this.launchGUI_menuItem_Click);

					MenuItem exitItem = res.MenuItems.Add("Выйти (аварийно)");
					exitItem.Click += new EventHandler(this.exit_menuItem_Click);

					this._contextMenu= res; 
				}
				return _contextMenu;
			}
		}

		private void CreateTimer()
		{
			this.timer = new Timer();
			// 1 секунда.
			timer.Interval= 1000;
			timer.Tick += new EventHandler(this.timer_Tick);
			timer.Enabled= true;
		}
		private void UpdateIcon()
		{
			// Icons come from the cache, so the icon is reassigned only when the chosen state
			// differs from the displayed one, or on the first tick, when no icon is set yet.
			if( notifyIcon.Icon != this.CurrentIcon )
			{
				notifyIcon.Icon = this.CurrentIcon;
			}

			if( notifyIcon.ContextMenu !=  this.ContextMenu )
			{
				notifyIcon.ContextMenu = this.ContextMenu;
			}

			// The icon first appears on the first timer tick, about one second after Show.
			notifyIcon.Visible = true;
			notifyIcon.Text="MasterOPC";
		}
		private Icon CurrentIcon
		{
			get
			{
				string key;
				if( this.IsRunTime )
				{
					if( this.IsNewMessages )
					{
						key= State.RtModeYesNewMes;
					}
					else
					{
						key= State.RtModeNoNewMes;
					}
				}					
				else
				{
					if( this.IsNewMessages )
					{
						key= State.DtModeYesNewMes;
					}
					else
					{
						key= State.DtModeNoNewMes;
					}
				}

				Icon res= (Icon)this.Icons[key];
				return res;
			}
		}
		private Icon LoadIcon(string resFileName)
		{
			Assembly asm= Assembly.GetExecutingAssembly();
			// This overload prefixes the file name with DummyRes's namespace, so for
			// RtModeYesNewMes the resource looked up is
			// MasterOpc_Gui.TrayIcon.RtModeYesNewMes.ico.
			Stream str= asm.GetManifestResourceStream( typeof(MasterOpc_Gui.TrayIcon.DummyRes), resFileName );

			Icon res= new Icon(str);
			return res;
		}
		Hashtable Icons
		{
			get
			{
				if( _icons == null )
				{
					_icons= new Hashtable();
					string resName;
					Icon icon;
					foreach( string stateName in State.All )
					{
						resName= string.Format("{0}.ico", stateName);
						icon= LoadIcon(resName);
						_icons[stateName]= icon;
					}
				}
				return _icons;
			}
		}
		bool IsRunTime
		{
			get
			{
				// A core with no Processing object counts as design time rather than throwing.
				return core.Processing!=null
					&& core.Processing.IsRunTime;
			}
		}
		private bool IsNewMessages
		{
			get
			{
				return false;
			}	
		}		
		#region EventHandlers
		private void timer_Tick(object sender, EventArgs e)
		{
			this.UpdateIcon();
		}
		private void launchGUI_menuItem_Click(object sender, EventArgs e)
		{
			this.core.ShowGui();
		}
		private void exit_menuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		#endregion
		#region IDisposable
		/// <summary>
		/// Disposes the notify icon.
		/// </summary>
		public void Dispose()
		{
			this.notifyIcon.Dispose();
		}
		#endregion
		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			core.ShowGui();
		}
	}
}
