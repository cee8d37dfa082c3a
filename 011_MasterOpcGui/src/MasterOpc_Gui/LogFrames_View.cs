using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FenlaVio.OpcServer;
using FenlaVio.Library;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Страница кадров обмена с контроллерами (отладочная информация) в правой части
	/// </summary>
	public class LogFrames_View : System.Windows.Forms.UserControl, IRightPage
	{
		#region Обязательные поля и конструктор

		private System.Windows.Forms.DataGrid Frames_Grid;
		private System.Windows.Forms.Button button_StartStop;
		private System.Windows.Forms.Button button_FramesSave;
		private System.Windows.Forms.Button button_FramesClear;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private object _SelectedObject;
		private Timer _timer = new Timer();

		public LogFrames_View(AppContext context)
		{
			Context = context;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_timer.Interval = 500;
			_timer.Start();
			_timer.Tick += new EventHandler(OnTimer);
		}
		#endregion

		private const string dataTableName = "framestable";

		AppContext Context = null;
		/// <summary>
		/// -1 means nothing has been read yet, so the first poll asks for all frames.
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
			get{return "Кадры";}
		}
		public Guid Id
		{
			get{return RightPages.Frames_Page;}
		}
		public string HelpTopicPath
		{
			get{return HelpIDs.centerPageDebugInfo;}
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
			if(Logger == null) return;

			if(_dataTable == null)
				InitGrid();

			// The button tells what a click does: start while frames are not logged, stop while
			// they are.
			string buttonText = Logger.IsLoggingFrames ? LoggerHlp.Strings.ButtonTextStop : LoggerHlp.Strings.ButtonTextStart;
			if(button_StartStop.Text != buttonText)
				button_StartStop.Text = buttonText;

			if(Logger.FrameAddedLastId > _lastId)
			{
				LoggerFrame[] frames = Logger.GetNewFrames(_lastId);
				foreach(LoggerFrame frame in frames)
					_dataTable.AddRow(frame);
				_lastId = Logger.FrameAddedLastId;
			}
		}
		/// <summary>
		/// Инициализирует таблицу grid и объект _dataTable
		/// </summary>
		private void InitGrid()
		{
			_dataTable = new DataTableHlp(typeof(LoggerFrame), dataTableName, this.Frames_Grid);
			_dataTable.RowsMaximum = Logger.FramesMaximum;
			_dataTable.RowsMinimum = Logger.FramesMinimum;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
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
			this.Frames_Grid = new System.Windows.Forms.DataGrid();
			this.button_StartStop = new System.Windows.Forms.Button();
			this.button_FramesSave = new System.Windows.Forms.Button();
			this.button_FramesClear = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.Frames_Grid)).BeginInit();
			this.SuspendLayout();
			// 
			// Frames_Grid
			// 
			this.Frames_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Frames_Grid.CaptionVisible = false;
			this.Frames_Grid.DataMember = "";
			this.Frames_Grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.Frames_Grid.Location = new System.Drawing.Point(0, 0);
			this.Frames_Grid.Name = "Frames_Grid";
			this.Frames_Grid.ReadOnly = true;
			this.Frames_Grid.Size = new System.Drawing.Size(512, 336);
			this.Frames_Grid.TabIndex = 0;
			// 
			// button_StartStop
			// 
			this.button_StartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_StartStop.Location = new System.Drawing.Point(8, 344);
			this.button_StartStop.Name = "button_StartStop";
			this.button_StartStop.Size = new System.Drawing.Size(80, 24);
			this.button_StartStop.TabIndex = 1;
			this.button_StartStop.Text = LoggerHlp.Strings.ButtonTextStart;
			this.button_StartStop.Click += new System.EventHandler(this.button_StartStop_Click);
			// 
			// button_FramesSave
			// 
			this.button_FramesSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_FramesSave.Location = new System.Drawing.Point(96, 344);
			this.button_FramesSave.Name = "button_FramesSave";
			this.button_FramesSave.Size = new System.Drawing.Size(80, 24);
			this.button_FramesSave.TabIndex = 2;
			this.button_FramesSave.Text = "Сохранить";
			this.button_FramesSave.Click += new System.EventHandler(this.button_FramesSave_Click);
			// 
			// button_FramesClear
			// 
			this.button_FramesClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_FramesClear.Location = new System.Drawing.Point(184, 344);
			this.button_FramesClear.Name = "button_FramesClear";
			this.button_FramesClear.Size = new System.Drawing.Size(80, 24);
			this.button_FramesClear.TabIndex = 3;
			this.button_FramesClear.Text = "Очистить";
			this.button_FramesClear.Click += new System.EventHandler(this.button_FramesClear_Click);
			// 
			// LogFrames_View
			// 
			this.Controls.Add(this.button_StartStop);
			this.Controls.Add(this.button_FramesSave);
			this.Controls.Add(this.button_FramesClear);
			this.Controls.Add(this.Frames_Grid);
			this.Name = "LogFrames_View";
			this.Size = new System.Drawing.Size(512, 376);
			((System.ComponentModel.ISupportInitialize)(this.Frames_Grid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void button_StartStop_Click(object sender, System.EventArgs e)
		{
			Logger.IsLoggingFrames = !Logger.IsLoggingFrames;
			UpdatePage();
		}

		private void button_FramesClear_Click(object sender, System.EventArgs e)
		{
			Logger.ClearFrames();
			_dataTable.Clear();
			// Resetting to -1 lets the next poll add any frame logged after the clear.
			_lastId = -1;
		}
		/// <summary>
		/// Сохранение кадров в файл
		/// </summary>
		private void SaveFrames()
		{
			SaveFileDialog sd = new SaveFileDialog();
			sd.Filter = "Текст (*.txt)|*.txt|Все файлы (*.*)|*.*";
			sd.Title = LoggerHlp.Strings.SaveFramesTitle;

			if (sd.ShowDialog()==DialogResult.OK)
			{
				try
				{
					LoggerHlp.SaveTextFile(sd.FileName, Logger);
				}
				catch (Exception ex)
				{
					TraceHlp.WriteException(ex);
				}
			}
		}
		private void button_FramesSave_Click(object sender, System.EventArgs e)
		{
			SaveFrames();
		}
	}
}
