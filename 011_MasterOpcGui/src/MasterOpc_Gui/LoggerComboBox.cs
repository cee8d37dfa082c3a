/*
 * Shows logger messages as "time; text" lines in a drop-down list, polling the public Logger field
 * every 500 ms. When the logger's MessageAddedLastId has grown past the last id seen, the whole
 * list is replaced and the newest item selected. With no Logger set, ticks do nothing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FenlaVio.OpcServer;
using FenlaVio.Library;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Список сообщений в строке состояния
	/// </summary>
	public class LoggerComboBox : System.Windows.Forms.ComboBox
	{
		public LoggerComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;

			_timer.Interval = 500;
			_timer.Enabled = true;
			_timer.Tick += new EventHandler(_timer_Tick);
		}
		private void _timer_Tick(object sender, EventArgs e)
		{
			if(Logger != null)
			{
				// _messageAddedLastId starts at -1, so the first tick that sees any higher id
				// rebuilds the list.
				if(Logger.MessageAddedLastId > _messageAddedLastId)
				{
					DataSource = MessagesVsTime(Logger.GetNewMessages(-1));
					int count = Items.Count;
					if(count>0)
						this.SelectedIndex = count-1;

					_messageAddedLastId = Logger.MessageAddedLastId;
				}
			}
		}
		private string[] MessagesVsTime(LoggerMessage[] messages)
		{
			ArrayList list = new ArrayList();
			foreach(LoggerMessage message in messages)
			{
				list.Add(string.Format("{0}; {1}", message.Time, message.Message));
			}
			return (string[])list.ToArray(typeof(string));
		}
		protected override void Dispose( bool disposing )
		{
			// The timer is stopped and unhooked before base disposal so that no tick reaches a
			// disposed control.
			this._timer.Enabled = false;
			_timer.Tick -= new EventHandler(_timer_Tick);
			base.Dispose( disposing );
		}
		public ILogger Logger;
		private Timer _timer = new Timer();
		private long _messageAddedLastId = -1;
	}
}
