using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using FenlaVio.Library;
using MasterOpc.Configurator;
using MasterOpc.Configurator.GUI;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Дерево проекта в левой части окна.
	/// Показывает элементы схемы из RootContainer и по таймеру следит за их изменениями
	/// (через SchemeTreeSynchronizer). Щелчок с Ctrl добавляет узел к выделенным (SelectedNodes).
	/// </summary>
	public class TreeEditorView : TreeView
	{
		private IRootContainer _RootContainer;
		private SchemeTreeSynchronizer _Synchronizer;
		private ArrayList _SelectedNodes = new ArrayList();
		private Timer _timer = new Timer();

		public TreeEditorView()
		{
			_timer.Interval = 200;
			_timer.Tick += new EventHandler(OnTimer);
		}

		/// <summary>
		/// Источник корня схемы. Root читается при каждом обновлении, так что New и Load
		/// попадают в дерево без новой привязки.
		/// </summary>
		public IRootContainer RootContainer
		{
			get { return this._RootContainer; }
			set
			{
				this._RootContainer = value;
				this._Synchronizer = new SchemeTreeSynchronizer(this, value);
				this.Nodes.Clear();
				this._SelectedNodes.Clear();
				this._timer.Enabled = (value != null);
			}
		}

		public SchemeTreeSynchronizer Synchronizer
		{
			get { return this._Synchronizer; }
		}

		/// <summary>
		/// Выделенные узлы: текущий узел и добавленные к нему щелчком с Ctrl.
		/// Узлы, которых уже нет в дереве, не возвращаются.
		/// </summary>
		public ICollection SelectedNodes
		{
			get
			{
				ArrayList result = new ArrayList();
				foreach (TreeNode node in this._SelectedNodes)
				{
					if (node.TreeView == this)
					{
						result.Add(node);
					}
				}
				if (this.SelectedNode != null && !result.Contains(this.SelectedNode))
				{
					result.Add(this.SelectedNode);
				}
				return result;
			}
		}

		private void OnTimer(object sender, EventArgs e)
		{
			try
			{
				this._Synchronizer.UpdateTree();
			}
			catch (Exception ex)
			{
				// Ошибка только трассируется, иначе она повторялась бы каждые 200 мс.
				TraceHlp.WriteException(ex);
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			// Without Ctrl the selection starts anew from the chosen node.
			if ((Control.ModifierKeys & Keys.Control) == 0)
			{
				foreach (TreeNode node in this._SelectedNodes)
				{
					node.BackColor = Color.Empty;
					node.ForeColor = Color.Empty;
				}
				this._SelectedNodes.Clear();
			}
			if (e.Node != null && !this._SelectedNodes.Contains(e.Node))
			{
				this._SelectedNodes.Add(e.Node);
			}
			foreach (TreeNode node in this._SelectedNodes)
			{
				node.BackColor = SystemColors.Highlight;
				node.ForeColor = SystemColors.HighlightText;
			}
			base.OnAfterSelect(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this._timer.Stop();
				this._timer.Tick -= new EventHandler(OnTimer);
				this._timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
