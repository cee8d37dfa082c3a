/*
 * Keeps the tree's check boxes consistent. Checking or unchecking a node gives all its descendants
 * the same state, and each ancestor is marked checked only when all of its children are checked. A
 * nested guard object stops the re-entrant AfterCheck events that these programmatic changes
 * raise.
 */
using System;
using System.Windows.Forms;

namespace MasterOpc_Gui
{
	/// <summary>
	/// TreeView, с авто определением состояния CheckBoxes при изменении состояния
	/// дочерних узлов.
	/// </summary>
	public class AutocheckTreeView : TreeView
	{
        private bool _NotCheckChilds = false;

		public AutocheckTreeView()
		{
			this.CheckBoxes= true;
			this.AfterCheck += new TreeViewEventHandler(this.OnCheck);
		}
		private void OnCheck(object sender, TreeViewEventArgs e)
		{
            // The Checked changes made below fire AfterCheck again; the guard has set the flag, so
            // those nested calls see IsUpdateChilds false and do nothing, and disposing the guard
            // restores the previous flag.
            using(SetNotCheckChilds set = new SetNotCheckChilds(this))
            {
                if (set.IsUpdateChilds)
                {
                    this.CheckParentNode(e.Node.Parent);
                    this.CheckChildNodes(e.Node.Nodes, e.Node.Checked );
                }
            }
		}
		/// <summary>
		/// Recomputes upward to the root; for example, children A checked and B unchecked leave the
		/// parent unchecked, which then also leaves the grandparent unchecked.
		/// </summary>
		private void CheckParentNode(TreeNode parent)
		{
			if( parent==null )
			{
				return;
			}

			bool isCheck=true;
			foreach( TreeNode child in parent.Nodes )
			{
				isCheck= isCheck && child.Checked;
			}

			parent.Checked= isCheck;
			CheckParentNode(parent.Parent);
		}
		private void CheckChildNodes(TreeNodeCollection nodes, bool check)
		{
            foreach (TreeNode child in nodes)
            {
                child.Checked = check;
                CheckChildNodes(child.Nodes, check);
            }
		}

        public class SetNotCheckChilds : IDisposable
        {
            AutocheckTreeView view;
            bool oldCheck;
            public SetNotCheckChilds(AutocheckTreeView view)
            {
                this.view = view;
                oldCheck = view._NotCheckChilds;
                view._NotCheckChilds = true;
            }        

            #region IDisposable Members

            public void Dispose()
            {
                this.view._NotCheckChilds = this.oldCheck; ;
            }
           
            #endregion

            public bool IsUpdateChilds
            {
                get
                {
                    return !this.oldCheck;
                }
            }
        }
    }
}
