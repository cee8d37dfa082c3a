/*
 * Modal dialog that asks the user for a new item value: a true/false drop-down for bool types,
 * otherwise a text box. Both controls are data-bound to the form's own properties, and the caller
 * reads Value after ShowDialog returns OK.
 */
#region using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Gui
{
	public class GetUserItemValueDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxValue;
		private System.Windows.Forms.Button button_Write;
		private System.Windows.Forms.Button button_Cancl;
		private System.Windows.Forms.ComboBox comboBox1;

		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxValue = new System.Windows.Forms.TextBox();
			this.button_Write = new System.Windows.Forms.Button();
			this.button_Cancl = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Значение";
			// 
			// textBoxValue
			// 
			this.textBoxValue.Location = new System.Drawing.Point(72, 8);
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.Size = new System.Drawing.Size(72, 20);
			this.textBoxValue.TabIndex = 1;
			this.textBoxValue.Text = "";
			// 
			// button_Write
			// 
			this.button_Write.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_Write.Location = new System.Drawing.Point(8, 40);
			this.button_Write.Name = "button_Write";
			this.button_Write.Size = new System.Drawing.Size(64, 24);
			this.button_Write.TabIndex = 2;
			this.button_Write.Text = "Записать";
			this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
			// 
			// button_Cancl
			// 
			this.button_Cancl.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancl.Location = new System.Drawing.Point(80, 40);
			this.button_Cancl.Name = "button_Cancl";
			this.button_Cancl.Size = new System.Drawing.Size(64, 24);
			this.button_Cancl.TabIndex = 2;
			this.button_Cancl.Text = "Отмена";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Items.AddRange(new object[] {
														   "true",
														   "false"});
			this.comboBox1.Location = new System.Drawing.Point(72, 8);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(72, 21);
			this.comboBox1.TabIndex = 3;
			// 
			// GetUserItemValueDialog
			// 
			this.AcceptButton = this.button_Write;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_Cancl;
			this.ClientSize = new System.Drawing.Size(152, 71);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button_Write);
			this.Controls.Add(this.textBoxValue);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button_Cancl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetUserItemValueDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}

		private bool _boolValue = false;

		public int IntBoolValue
		{
			get
			{
				// Index 0 of the combo box is "true", so true maps to index 0 and false to index
				// 1.
				return _boolValue ? 0 : 1;
			}
			set
			{
				_boolValue = (value == 0);
			}
		}

		private string _value = "";

		public string StrValue
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		public GetUserItemValueDialog(Type type)
		{
			InitializeComponent();
			textBoxValue.DataBindings.Add("Text", this, "StrValue");
			comboBox1.DataBindings.Add("SelectedIndex", this, "IntBoolValue");
			this.type = type;
			comboBox1.Visible = isBool;
		}

		private bool isBool
		{
			get
			{
				return type == typeof(bool);
			}
		}

		private Type type;

		public object Value
		{
			get
			{
				// Text is converted to the requested type, e.g. "42" with Int32 gives 42; text
				// that does not parse makes Convert throw.
				return (isBool ? Convert.ChangeType(_boolValue, type) : Convert.ChangeType(_value, type));
			}
			set
			{
				_value = value.ToString();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void button_Write_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
