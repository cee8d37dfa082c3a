/*
 * Mirrors the scheme tree into a WinForms TreeView on each UpdateTree call. The walk starts at the
 * container's root, sets each node's text and stores its element in the tag, but descends into a
 * node's children only when the element's change tick differs from the one the node last saw, so
 * an unchanged subtree costs one comparison. SelectedElement and ParentOfSelected read elements
 * back out of the tags. DescriptionTreeElement shows a description's insertable children as a
 * tree.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using FenlaVio.Library.GUI;

namespace MasterOpc.Configurator.GUI
{
	public class TreeNodeChangeTick : TreeNode
	{
		public TreeNodeChangeTick(string name)
			:base(name)
		{
		}

		/// <summary>
		/// Starts at -1, which differs from the 0 reported for elements without a tick, so a new
		/// node's children are filled on its first update.
		/// </summary>
		public long LastChildsChangeTick = -1;
	}

	/// <summary>
	/// Summary description for SchemeTreeSynchronizer.
	/// </summary>
	public class SchemeTreeSynchronizer
	{
		private IRootContainer rootContainer;
		private TreeView view;

		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="view">The instance of System.Windows.Forms.TreeView.</param>
		public SchemeTreeSynchronizer(TreeView view)
			: this(view, null)
		{
		}

		public SchemeTreeSynchronizer(TreeView view, IRootContainer rootContainer)
		{
			this.view = view;
			this.rootContainer = rootContainer;
		}

		public ISchemeElement ParentOfSelected
		{
			get
			{
				if (view.SelectedNode == null)
				{
					return null;
				}

				if (view.SelectedNode.Parent == null)
				{
					return null;
				}

				return (ISchemeElement)view.SelectedNode.Parent.Tag;
			}
		}

		#region ISchemeTreeSynchronizer Members

		/// <summary>
		/// Обновляет дерево.
		/// </summary>
		/// <remarks>
		/// Вызывается обычно по таймеру.
		/// </remarks>
		public void UpdateTree()
		{
			if (view.Nodes.Count == 0)
			{
				// The view always gets one top-level node, even with no root, in which case its
				// text is empty and its tag null.
				view.Nodes.Add(new TreeNodeChangeTick(""));
			}

			UpdateNode(view.Nodes[0], RootScheme);
		}

		protected virtual string CreateNodeName(ISchemeElement element)
		{
			if (element != null && element.TreeElement.NameInTree != null)
			{
				return element.TreeElement.NameInTree;
			}

			return "";
		}

		private void UpdateNode(TreeNode node, ISchemeElement element)
		{
			string nameOfNode = CreateNodeName(element);

			if (node.Text != nameOfNode)
			{
				node.Text = nameOfNode;
			}
			
			node.Tag = element;

			TreeNodeChangeTick tickNode = node as TreeNodeChangeTick;
			
			long childsTick = 0;

			// Children of plain TreeNode objects, such as those built by AddNode, are never
			// synchronized.
			if (tickNode != null)
			{
				childsTick = ExtractChildsChangeTick(element);
			
				// Example: a stored tick of 7 against a current 7 skips the whole subtree; once
				// the element reports 8, its children are resynced and 8 is stored.
				if (tickNode.LastChildsChangeTick != childsTick)
				{
					UpdateNodes(node.Nodes, element == null ? null : element.TreeElement.ChildElements);
					tickNode.LastChildsChangeTick = childsTick;
				}
			}
		}

		private long ExtractChildsChangeTick(ISchemeElement element)
		{
			// Elements without a tick report 0, so after their first pass their children are not
			// revisited.
			if (element == null || element.TreeElement.ChildElements == null)
			{
				return 0;
			}

			IChangeTickable changeTickable = element as IChangeTickable;
			
			if (changeTickable == null)
			{
				return 0;
			}

			return changeTickable.TickKeeper.ChangeTick;
		}


		private void UpdateNodes(TreeNodeCollection nodes, IElementCollection elements)
		{
			int count = elements == null ? 0 : elements.Count;

			for (int i = 0; i < count; i++)
			{
				ISchemeElement element = elements[i];

				// Nodes are matched to elements by position: with 3 nodes and 5 elements, nodes
				// are inserted at 3 and 4; with 5 nodes and 3 elements, nodes 0 to 2 are updated
				// and the last two removed from the end.
				if (nodes.Count < i + 1)
				{
					TreeNodeChangeTick newNode = new TreeNodeChangeTick(element.TreeElement.NameInTree);
					nodes.Insert(i, newNode);
				}

				UpdateNode(nodes[i], element);
			}

			while (nodes.Count > count)
			{
				int row = nodes.Count - 1;
				nodes.RemoveAt(row);				
			}		
		}

		private string GetElementName(ISchemeElement schemeElement)
		{
			return schemeElement.TreeElement.NameInTree;
		}

		private TreeNode AddNode(TreeNodeCollection nodes, ISchemeElement schemeElement)
		{
			string name = GetElementName(schemeElement);
			TreeNode tn = new TreeNode(name); 
			tn.Tag = schemeElement;
			nodes.Add(tn);

			foreach (ISchemeElement child in schemeElement.TreeElement.ChildElements)
			{
				AddNode(tn.Nodes, child);
			}

			return tn;
		}

		/// <summary>
		/// Возвращает корневой элемент.
		/// </summary>
		public ISchemeElement RootScheme
		{
			get 
			{
				// Without a root container (the single-argument constructor) there is no root.
				return rootContainer == null ? null : rootContainer.Root;
			}
		}

		/// <summary>
		/// Возвращает выбранный в дереве элемент.
		/// </summary>
		public ISchemeElement SelectedElement
		{
			get
			{
				if (view.SelectedNode == null)
				{
					return null;
				}

				return (ISchemeElement)view.SelectedNode.Tag;
			}
		}


		public ISchemeElement GetSelectedElement()
		{
			return SelectedElement;
		}

		#endregion
	}

	public class DescriptionTreeElement : ITreeElement
	{
		private IElementDescription desc;

		public DescriptionTreeElement(IElementDescription desc)
		{
			this.desc = desc;
		}

		public IElementDescription ElementDescription
		{
			get
			{
				return desc;
			}
		}

		#region ITreeElement Members

		public string DisplayName
		{
			get
			{
				return desc.DisplayName;
			}
		}

		public ITreeElement[] ChildElements
		{
			get
			{
				ArrayList elements = new ArrayList();

				IElementDescription[] childDescs = desc.InsertableOwnChildDescriptions;

				foreach (IElementDescription childDesc in childDescs)
				{
					// Descriptions whose kind starts with this prefix are left out, and the list
					// is rebuilt on every read.
					if (!childDesc.Kind.StartsWith("MasterOpcToolkitGroup"))
					{
						elements.Add(new DescriptionTreeElement(childDesc));
					}
				}

				return (ITreeElement[])elements.ToArray(typeof(ITreeElement));
			}
		}

		#endregion
	}
}
