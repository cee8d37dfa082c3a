/*
 * Shows fixed server identity in a property grid. ServerInfo exposes the build configuration's
 * Data Access name, ProgId and class id, plus the DCOM server name and class id, as get-only
 * properties grouped by Category and labelled by DisplayName attributes. The dialog wraps that
 * object in the main form's read-only wrapper with a functor that answers true, and its OK button
 * closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FenlaVio.Library;
using FenlaVio.Library.GUI;
using FenlaVio.Library.Functors;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Информация о сервере.
	/// </summary>
	public class ServerInfo
	{
		[Category("Data access (Da)")]
		[FenlaVio.Library.DisplayName("Da. Название")]
		public string DaServerName
		{
			get{ return MasterOpc.MasterOpc_BuildConfig.DaServer_Name;}
		}
		[FenlaVio.Library.DisplayName("Da. ProgId")]
		[Category("Data access (Da)")]
		public string DaServerProgId
		{
			get{ return MasterOpc.MasterOpc_BuildConfig.DaServer_ProgId;}
		}
		[FenlaVio.Library.DisplayName("Da. Clsid")]
		[Category("Data access (Da)")]
		public Guid DaServerClsid
		{
			get{ return MasterOpc.MasterOpc_BuildConfig.Clsid_DaServer;}
		}
		[Category("Общие (Dcom)")]
		[FenlaVio.Library.DisplayName("Dcom. Название")]
		public string ServerName
		{
			get{ return MasterOpc.MasterOpc_BuildConfig.Server_Name;}
		}
		[FenlaVio.Library.DisplayName("Dcom. Clsid")]
		[Category("Общие (Dcom)")]
		public Guid ServerClsid
		{
			get{ return MasterOpc.MasterOpc_BuildConfig.Clsid_Server;}
		}
	}

	/// <summary>
	/// Диалог информации о сервере.
	/// </summary>
	public class ServerInfoDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ServerInfoDialog()
		{
			InitializeComponent();
			// IsReadonly is handed to the wrapper as its functor and returns a boxed true on every
			// call.
			this.propertyGrid1.SelectedObject = new MainForm.ReadOnlyPropertiesWrapper( new ServerInfo(), new GetFunctor(this.IsReadonly) );
		}
		public object IsReadonly()
		{
			return true;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(336, 365);
			this.propertyGrid1.TabIndex = 0;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 365);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(336, 40);
			this.panel1.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(128, 8);
			this.button1.Name = "button1";
			this.button1.TabIndex = 0;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// ServerInfoDialog
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 405);
			this.Controls.Add(this.propertyGrid1);
			this.Controls.Add(this.panel1);
			this.Name = "ServerInfoDialog";
			this.Text = "Информация о сервере";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes the form; because the button is also the AcceptButton, pressing Enter clicks it
		/// too.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}
	}
}
