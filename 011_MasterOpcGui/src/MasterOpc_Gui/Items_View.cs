using System;
using System.Collections;
using System.Windows.Forms;
using MasterOpc.Client;
using MasterOpc.Configurator;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Страница значений переменных выбранного элемента в правой части.
	/// Значения читаются OPC-клиентом с сервера AppContext.OpcServerProgid.
	/// </summary>
	public class Items_View : System.Windows.Forms.UserControl, IRightPage
	{
		private OpcClientView opcClientView;
		private object _SelectedObject;
		AppContext Context = null;

		public Items_View(AppContext context)
		{
			Context = context;
			InitializeComponent();
			// OpcClientView disposes the client with itself.
			this.opcClientView.OpcClient = new ItemsOpcClient(this);
		}

		#region Реализация интерфейса IRightPage

		public string PageName
		{
			get{return "Переменные";}
		}
		public Guid Id
		{
			get{return RightPages.Items_Page;}
		}
		public string HelpTopicPath
		{
			get{return HelpIDs.centerPageVariables;}
		}

		public Object SelectedObject
		{
			get{return this._SelectedObject;}
			set{this._SelectedObject = value;}
		}
		#endregion

		/// <summary>
		/// Full names (OPC item ids) of the DA items among the selected element and its children.
		/// </summary>
		private static string[] GetItemIds(ISchemeElement element)
		{
			ArrayList result = new ArrayList();
			if (element != null)
			{
				if (element.Data.IsItemDa)
					result.Add(BrowseTreeSpace.GetFullNameBySchemeElement(element));
				if (element.TreeElement.ChildElements != null)
				{
					foreach (ISchemeElement child in element.TreeElement.ChildElements)
					{
						if (child.Data.IsItemDa)
							result.Add(BrowseTreeSpace.GetFullNameBySchemeElement(child));
					}
				}
			}
			return (string[])result.ToArray(typeof(string));
		}

		/// <summary>
		/// Клиент страницы: сервер из AppContext, переменные выбранного элемента.
		/// </summary>
		private class ItemsOpcClient : ActiveOpcClient
		{
			private Items_View view;

			public ItemsOpcClient(Items_View view)
			{
				this.view = view;
			}

			public override string OpcServerProgid
			{
				get { return view.Context.OpcServerProgid; }
			}

			public override ICollection ItemIds
			{
				get { return GetItemIds(view.SelectedObject as ISchemeElement); }
			}
		}

		private void InitializeComponent()
		{
			this.opcClientView = new OpcClientView();
			this.SuspendLayout();
			// 
			// opcClientView
			// 
			this.opcClientView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.opcClientView.Location = new System.Drawing.Point(0, 0);
			this.opcClientView.Name = "opcClientView";
			this.opcClientView.Size = new System.Drawing.Size(512, 376);
			this.opcClientView.TabIndex = 0;
			// 
			// Items_View
			// 
			this.Controls.Add(this.opcClientView);
			this.Name = "Items_View";
			this.Size = new System.Drawing.Size(512, 376);
			this.ResumeLayout(false);
		}
	}
}
