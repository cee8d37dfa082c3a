/*
 * Debug window that shows a scheme tree in a tree view. On load it hands the view to a tree
 * synchronizer, which gets its root from the RootContainer property through GetRoot. A derived
 * scheme synchronizer adds each element's change tick, or the reason none is available, to the
 * node name the base class produces.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using FenlaVio.Library;
using MasterOpc.Configurator;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Дополнительное окно, для отображения в treeView того, как изменяются чиселки ChangeTick на объектах.
	/// </summary>
	public class ChangeTicksLookerForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView treeView1;

		private MasterOpc.Configurator.IRootContainer _RootContainer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChangeTicksLookerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// treeView1
			// 
			this.treeView1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.treeView1.ImageIndex = -1;
			this.treeView1.Location = new System.Drawing.Point(8, 8);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(280, 240);
			this.treeView1.TabIndex = 0;
			// 
			// ChangeTicksLookerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.treeView1);
			this.Name = "ChangeTicksLookerForm";
			this.Text = "ChangeTicksLookerForm";
			this.Load += new System.EventHandler(this.ChangeTicksLookerForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
		public IRootContainer RootContainer
		{
			get{ return this._RootContainer; }
			set{ this._RootContainer= value; }
		}

		/// <summary>
		/// Dereferences RootContainer without a check, so the property must be set before the
		/// synchronizer asks for the root.
		/// </summary>
		public object GetRoot()
		{
			return this.RootContainer.Root;
		}

		private void ChangeTicksLookerForm_Load(object sender, System.EventArgs e)
		{
			FenlaVio.Library.GUI.TreeViewSynchronizer treeSynchronizer;
			treeSynchronizer= new FenlaVio.Library.GUI.TreeViewSynchronizer(this.treeView1);
			// The root is passed as a functor, so RootContainer.Root is read each time the
			// synchronizer invokes it, not at load.
			treeSynchronizer.RootLink = new FenlaVio.Library.Functors.GetFunctor(this.GetRoot);
			treeSynchronizer.TreeBrowser= new TreeBrowserPlatinum();
		}
	}
	/// <summary>
	/// Расширенный класс SchemeTreeSynchronizer, с изменением метода CreateNodeName(ISchemeElement element).
	/// </summary>
	public class SchemeTreeSynchronizerChangeTick : MasterOpc.Configurator.GUI.SchemeTreeSynchronizer
	{
		public SchemeTreeSynchronizerChangeTick(TreeView view) : base(view)
		{
		}
		public SchemeTreeSynchronizerChangeTick(TreeView view, IRootContainer rootContainer) : base(view, rootContainer)
		{
		}
		/// <summary>
		/// Builds the node name as "name (details)". A null element gives "element is null", and an
		/// element that is not IChangeTickable gives its full type name. Otherwise the details are
		/// the tick followed directly by the short type name, so base name "Pump", tick 42 and type
		/// Item give "Pump (42Item)".
		/// </summary>
		protected override string CreateNodeName(ISchemeElement element)
		{
			string orgRes= base.CreateNodeName (element);
			// Подробности о ChangeTick объекта.
			string detailes=string.Empty;
			if( element== null )
			{
				detailes= string.Format("element is null");
			}
			else
			{
				IChangeTickable chanbleElement= element as IChangeTickable;
				if( chanbleElement == null )
				{
					detailes= string.Format("element is not IChangeTickable, ({0})", element.GetType().ToString());
				}
				else
				{
					detailes= 
						string.Format("{0}{1}",
							chanbleElement.TickKeeper.ChangeTick ,
							element.GetType().Name);
				}
			}
	
			string res= string.Format("{0} ({1})", orgRes, detailes );
			return res;
		}
	}
}
