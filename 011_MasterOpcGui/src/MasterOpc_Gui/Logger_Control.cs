/*
 * Right-hand page that shows logger messages in a read-only grid and lets the user clear or save
 * them. A 500 ms timer drives UpdatePage. On the first tick that finds a logger, UpdatePage builds
 * the DataTableHlp; from then on it appends only messages newer than _lastId. The logger is read
 * through the context on every access, so the context must be set before the first tick. Clearing
 * empties both the logger and the table and resets _lastId.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FenlaVio.OpcServer;
using FenlaVio.Library;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Страница краткого лога сообщений в правой части
	/// </summary>
	public class Logger_Control : System.Windows.Forms.UserControl, IRightPage
	{
		#region Обязательные поля и конструктор

		private System.Windows.Forms.DataGrid Messages_Grid;
		private System.Windows.Forms.Button button_LoggerSave;
		private System.Windows.Forms.Button button_LogerClear;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private object _SelectedObject;
		private Timer _timer = new Timer();

		public Logger_Control(AppContext context)
		{
			Context = context;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_timer.Interval = 500;
			_timer.Start();
			_timer.Tick += new EventHandler(OnTimer);
		}
		#endregion

		private const string dataTableName = "mydatatable";

		AppContext Context = null;
		/// <summary>
		/// -1 means nothing has been fetched yet; Clear sets it back to -1 so the next fetch starts
		/// over.
		/// </summary>
		private long _lastId = -1;
		private DataTableHlp _dataTable = null;

		#region Обработка событий
		
		private void OnTimer(object sender, EventArgs e)
		{
			UpdatePage();
		}
		#endregion

		#region Реализация интерфейса IRightPage

		public string PageName
		{
			get{return "Сообщения";}
		}
		public Guid Id
		{
			get{return RightPages.Messages_Page;}
		}
		public string HelpTopicPath
		{
			get{return HelpIDs.centerPageMessages;}
		}

		public Object SelectedObject
		{
			get{return this._SelectedObject;}
			set{this._SelectedObject = value;}
		}
		#endregion

		public ILogger Logger
		{
			get
			{
				return Context.Core.Logger;
			}
		}
		private void UpdatePage()
		{
			// Without a logger the grid stays uninitialised, and the next tick tries again.
			if(Logger == null) return;

			if(_dataTable == null)
				InitGrid();

			// Example: with _lastId at 5 and MessageAddedLastId at 8, 5 is passed to
			// GetNewMessages, every returned message becomes a row, and _lastId becomes 8. Equal
			// ids skip the fetch.
			if(Logger.MessageAddedLastId > _lastId)
			{
				LoggerMessage[] messages = Logger.GetNewMessages(_lastId);
				foreach(LoggerMessage message in messages)
					_dataTable.AddRow(message);
				_lastId = Logger.MessageAddedLastId;
			}
		}
		/// <summary>
		/// Инициализирует таблицу grid и объект _dataTable
		/// </summary>
		private void InitGrid()
		{
			_dataTable = new DataTableHlp(typeof(LoggerMessage), dataTableName, this.Messages_Grid);
			// The row limits are read from the logger only here, when the table is first built.
			_dataTable.RowsMaximum = Logger.MessagesMaximum;
			_dataTable.RowsMinimum = Logger.MessagesMinimum;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The timer is stopped and unhooked before Context is cleared, because each tick
				// reads Logger through Context.
				this._timer.Stop();
				this._timer.Tick -= new EventHandler(OnTimer);
				this.SelectedObject = null;
				Context = null;
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Messages_Grid = new System.Windows.Forms.DataGrid();
            this.button_LoggerSave = new System.Windows.Forms.Button();
            this.button_LogerClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Messages_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Messages_Grid
            // 
            this.Messages_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Messages_Grid.CaptionVisible = false;
            this.Messages_Grid.DataMember = "";
            this.Messages_Grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.Messages_Grid.Location = new System.Drawing.Point(0, 0);
            this.Messages_Grid.Name = "Messages_Grid";
            this.Messages_Grid.ReadOnly = true;
            this.Messages_Grid.Size = new System.Drawing.Size(512, 336);
            this.Messages_Grid.TabIndex = 0;
            this.Messages_Grid.Navigate += new System.Windows.Forms.NavigateEventHandler(this.Messages_Grid_Navigate);
            // 
            // button_LoggerSave
            // 
            this.button_LoggerSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_LoggerSave.Location = new System.Drawing.Point(8, 344);
            this.button_LoggerSave.Name = "button_LoggerSave";
            this.button_LoggerSave.Size = new System.Drawing.Size(80, 24);
            this.button_LoggerSave.TabIndex = 1;
            this.button_LoggerSave.Text = "Сохранить";
            this.button_LoggerSave.Click += new System.EventHandler(this.button_LoggerSave_Click);
            // 
            // button_LogerClear
            // 
            this.button_LogerClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_LogerClear.Location = new System.Drawing.Point(96, 344);
            this.button_LogerClear.Name = "button_LogerClear";
            this.button_LogerClear.Size = new System.Drawing.Size(80, 24);
            this.button_LogerClear.TabIndex = 1;
            this.button_LogerClear.Text = "Очистить";
            this.button_LogerClear.Click += new System.EventHandler(this.button_LogerClear_Click);
            // 
            // Logger_Control
            // 
            this.Controls.Add(this.button_LoggerSave);
            this.Controls.Add(this.Messages_Grid);
            this.Controls.Add(this.button_LogerClear);
            this.Name = "Logger_Control";
            this.Size = new System.Drawing.Size(512, 376);
            ((System.ComponentModel.ISupportInitialize)(this.Messages_Grid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void Messages_Grid_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
        {
        
        }

        private void button_LogerClear_Click(object sender, System.EventArgs e)
        {
            if(Logger != null)
                Logger.ClearMessages();
			// The table is still null if no tick has yet found a logger.
			if(_dataTable != null)
				_dataTable.Clear();
			_lastId = -1;
        }
        /// <summary>
        /// Сохранение сообщений в файл
        /// </summary>
        private void SaveMessages()
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";
            sd.Title = LoggerHlp.Strings.SaveMessagesTitle;

            if (sd.ShowDialog()==DialogResult.OK)
            {
                try
                {
                    string fileName = sd.FileName;
                    // Each row is written from its first three columns. The first is right-aligned
                    // in 6 characters and the second in 25, each followed by ", ".
                    string[] formats = new string[3] { "{0,6}, ", "{0,25}, ", "{0}" };
                    LoggerHlp.SaveTextFile(fileName, formats, _dataTable.DataTable);
                }
                catch (Exception ex)
                {
                    // Failures go only to the trace; no message reaches the user.
                    TraceHlp.WriteException(ex);
                }
            }
        }
        private void button_LoggerSave_Click(object sender, System.EventArgs e)
        {
            SaveMessages();
        }
    }
}
