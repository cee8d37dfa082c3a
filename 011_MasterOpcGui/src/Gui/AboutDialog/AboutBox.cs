/*
 * Builds the about dialog. The constructor first lets the designer code create the controls. It
 * then appends the assembly's major and minor version to the header label and fills the version
 * label from the core's build kind. Last, it loads a read-only grid listing every assembly loaded
 * in the current application domain, with its version, sorted by name. The grid binds an ArrayList
 * of VersionInfo objects through a table style whose column mapping names match that class's Name
 * and Version properties. The alvavio user control is a fixed panel of contact labels, and one of
 * them gets its text in code after the designer code runs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.Reflection;

namespace Gui.AboutDialog
{
	/// <summary>
	/// Summary description for AboutBox.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Header;
		private System.Windows.Forms.Label labe_version;
		private System.Windows.Forms.Label label_copyright;
		private alvavio alvavio1;
		private System.Windows.Forms.DataGrid dataGrid_versions;
		private System.Windows.Forms.GroupBox groupBox_GeneralInfo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button_OK;

		/// <summary>
		/// Supplied by the caller and read only in the constructor, to learn the toolkit build
		/// kind.
		/// </summary>
		private MasterOpc.Engine.ICore Core;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutBox(MasterOpc.Engine.ICore core)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Core = core;
			System.Version version= this.GetType().Assembly.GetName().Version;
			label_Header.Text+= String.Format(" {0}.{1}", version.Major, version.Minor);
			labe_version.Text= String.Format("{0} версия", VersionName(Core.ToolkitFeatures.ToolkitBuildKind));
			CorrectYear();
			AddVersionsInfo();
		}
		/// <summary>
		/// Maps each of the three known build kinds to its label word; any other value yields an
		/// empty string, so the label then shows only the suffix after the space.
		/// </summary>
		private string VersionName(MasterOpc.Engine.ToolkitBuildKind kind)
		{
			switch(kind)
			{
				case (MasterOpc.Engine.ToolkitBuildKind.FullVersion):
					return "Полная";
				case(MasterOpc.Engine.ToolkitBuildKind.ByKey):
					return "Под ключ";
				case(MasterOpc.Engine.ToolkitBuildKind.DemoVersion):
					return "Демонстрационная";
				default:
					return "";
			}
		}
		private void CorrectYear()
		{
			string st= label_copyright.Text;
			string cur= DateTime.Now.Year.ToString();
			string res= st.Replace("2003", cur);
		}
		private void AddVersionsInfo()
		{
			ArrayList list = new ArrayList();
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			VersionInfo item;
			foreach(Assembly asm in assemblies)
			{
				item = new VersionInfo(asm.GetName().Name, 
					asm.GetName().Version.ToString());
				list.Add( item );
			}
			// Orders the items by their Name property before binding, because the grid shows rows
			// in list order.
			list.Sort(new FenlaVio.Library.ComparerByProperty("Name"));
			
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// Splits the grid width evenly between the two columns after leaving room for a
			// vertical scroll bar and a 3-pixel margin; for a 368-pixel grid and a 16-pixel scroll
			// bar, (368 - 16 - 3) / 2 = 174 pixels each, and integer division drops the remainder.
			int width= (dataGrid_versions.Width - SystemInformation.VerticalScrollBarWidth-3)/2;
			DataGridColumnStyle column = new DataGridTextBoxColumn();
			column.HeaderText = "Библиотека";
			// Must equal a public property name of VersionInfo for the column to find its value.
			column.MappingName = "Name";
			column.Width = width;
			column.ReadOnly = true;
			tableStyle.GridColumnStyles.Add(column);
			column = new DataGridTextBoxColumn();
			column.HeaderText = "Версия";
			column.MappingName = "Version";
			column.Width = width;
			column.ReadOnly=true;
			tableStyle.GridColumnStyles.Add(column);

			tableStyle.RowHeadersVisible =false;
			// For a list data source, the DataGrid matches a table style by the list's type name,
			// so this must stay "ArrayList" while the source is an ArrayList, or the column styles
			// are not applied.
			tableStyle.MappingName = "ArrayList";
			dataGrid_versions.TableStyles.Add(tableStyle);
			dataGrid_versions.DataSource = list;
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AboutBox));
			this.label_Header = new System.Windows.Forms.Label();
			this.labe_version = new System.Windows.Forms.Label();
			this.label_copyright = new System.Windows.Forms.Label();
			this.alvavio1 = new alvavio();
			this.dataGrid_versions = new System.Windows.Forms.DataGrid();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox_GeneralInfo = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_versions)).BeginInit();
			this.groupBox_GeneralInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_Header
			// 
			this.label_Header.Location = new System.Drawing.Point(8, 16);
			this.label_Header.Name = "label_Header";
			this.label_Header.Size = new System.Drawing.Size(160, 16);
			this.label_Header.TabIndex = 1;
			this.label_Header.Text = "Менеджер OPC серверов";
			// 
			// labe_version
			// 
			this.labe_version.Location = new System.Drawing.Point(8, 32);
			this.labe_version.Name = "labe_version";
			this.labe_version.Size = new System.Drawing.Size(240, 16);
			this.labe_version.TabIndex = 1;
			this.labe_version.Text = "Версия: ";
			// 
			// label_copyright
			// 
			this.label_copyright.Location = new System.Drawing.Point(8, 48);
			this.label_copyright.Name = "label_copyright";
			this.label_copyright.Size = new System.Drawing.Size(224, 16);
			this.label_copyright.TabIndex = 1;
			this.label_copyright.Text = "Copyright © 1999 - 2005 AlvaVio company";
			// 
			// alvavio1
			// 
			this.alvavio1.Location = new System.Drawing.Point(112, 80);
			this.alvavio1.Name = "alvavio1";
			this.alvavio1.Size = new System.Drawing.Size(264, 112);
			this.alvavio1.TabIndex = 2;
			// 
			// dataGrid_versions
			// 
			this.dataGrid_versions.CaptionVisible = false;
			this.dataGrid_versions.DataMember = "";
			this.dataGrid_versions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid_versions.Location = new System.Drawing.Point(0, 192);
			this.dataGrid_versions.Name = "dataGrid_versions";
			this.dataGrid_versions.RowHeadersVisible = false;
			this.dataGrid_versions.Size = new System.Drawing.Size(368, 144);
			this.dataGrid_versions.TabIndex = 3;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(136, 344);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(88, 24);
			this.button_OK.TabIndex = 4;
			this.button_OK.Text = "OK";
			// 
			// groupBox_GeneralInfo
			// 
			this.groupBox_GeneralInfo.Controls.Add(this.label_copyright);
			this.groupBox_GeneralInfo.Controls.Add(this.label_Header);
			this.groupBox_GeneralInfo.Controls.Add(this.labe_version);
			this.groupBox_GeneralInfo.Location = new System.Drawing.Point(112, 0);
			this.groupBox_GeneralInfo.Name = "groupBox_GeneralInfo";
			this.groupBox_GeneralInfo.Size = new System.Drawing.Size(256, 72);
			this.groupBox_GeneralInfo.TabIndex = 5;
			this.groupBox_GeneralInfo.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(96, 176);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_OK;
			this.ClientSize = new System.Drawing.Size(378, 370);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox_GeneralInfo);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.dataGrid_versions);
			this.Controls.Add(this.alvavio1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "О программе";
			((System.ComponentModel.ISupportInitialize)(this.dataGrid_versions)).EndInit();
			this.groupBox_GeneralInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}


namespace Gui.AboutDialog
{
	/// <summary>
	/// Summary description for alvavio.
	/// </summary>
	public class alvavio : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label_GeneralInfo_1;
		private System.Windows.Forms.Label label_Adress;
		private System.Windows.Forms.Label label_Fone;
		private System.Windows.Forms.Label label_webAdresses;
		private System.Windows.Forms.GroupBox groupBox_firm;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public alvavio()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			InitialiseWebAdresses();
		}
		/// <summary>
		/// Replaces the "web" placeholder that the designer code assigns, so it has to run after
		/// InitializeComponent.
		/// </summary>
		private void InitialiseWebAdresses(){
			string st= "E-mail: info@alvavio.example\r\nТех.поддержка: support@alvavio.example\r\nhttp://www.alvavio.example";
			
			label_webAdresses.Text= st;
			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.label_GeneralInfo_1 = new System.Windows.Forms.Label();
			this.label_Adress = new System.Windows.Forms.Label();
			this.label_Fone = new System.Windows.Forms.Label();
			this.label_webAdresses = new System.Windows.Forms.Label();
			this.groupBox_firm = new System.Windows.Forms.GroupBox();
			this.groupBox_firm.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_GeneralInfo_1
			// 
			this.label_GeneralInfo_1.Location = new System.Drawing.Point(0, 0);
			this.label_GeneralInfo_1.Name = "label_GeneralInfo_1";
			this.label_GeneralInfo_1.Size = new System.Drawing.Size(232, 16);
			this.label_GeneralInfo_1.TabIndex = 0;
			// 
			// label_Adress
			// 
			this.label_Adress.Location = new System.Drawing.Point(8, 24);
			this.label_Adress.Name = "label_Adress";
			this.label_Adress.Size = new System.Drawing.Size(232, 16);
			this.label_Adress.TabIndex = 0;
			this.label_Adress.Text = "Москва, 100000, ул. Примерная, 1";
			// 
			// label_Fone
			// 
			this.label_Fone.Location = new System.Drawing.Point(8, 40);
			this.label_Fone.Name = "label_Fone";
			this.label_Fone.Size = new System.Drawing.Size(232, 16);
			this.label_Fone.TabIndex = 0;
			this.label_Fone.Text = "Тел./факс. (000) 555-00-00";
			// 
			// label_webAdresses
			// 
			this.label_webAdresses.Location = new System.Drawing.Point(8, 56);
			this.label_webAdresses.Name = "label_webAdresses";
			this.label_webAdresses.Size = new System.Drawing.Size(232, 40);
			this.label_webAdresses.TabIndex = 1;
			this.label_webAdresses.Text = "web";
			// 
			// groupBox_firm
			// 
			this.groupBox_firm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_firm.Controls.Add(this.label_Adress);
			this.groupBox_firm.Controls.Add(this.label_Fone);
			this.groupBox_firm.Controls.Add(this.label_webAdresses);
			this.groupBox_firm.Location = new System.Drawing.Point(0, 0);
			this.groupBox_firm.Name = "groupBox_firm";
			this.groupBox_firm.Size = new System.Drawing.Size(272, 104);
			this.groupBox_firm.TabIndex = 2;
			this.groupBox_firm.TabStop = false;
			this.groupBox_firm.Text = "Научно-производственная фирма ИнСАТ";
			// 
			// alvavio
			// 
			this.Controls.Add(this.groupBox_firm);
			this.Controls.Add(this.label_GeneralInfo_1);
			this.Name = "alvavio";
			this.Size = new System.Drawing.Size(280, 112);
			this.groupBox_firm.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
