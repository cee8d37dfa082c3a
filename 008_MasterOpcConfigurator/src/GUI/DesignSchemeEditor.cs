/*
 * Tree editing for the designer: adding, duplicating, removing, copying, pasting, sorting, and
 * saving or loading a selected subtree as a library file. The editor keeps no selection of its
 * own; on every access it calls the two constructor delegates for the focused element and the full
 * selection, and it reads the root from the root container. Callers drive it through ExecuteAction
 * with an action-kind string, and IsActionExecuteable reports which kinds apply to the current
 * selection. When Root is read and the container returns a different root, the undo stack is
 * cleared.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MasterOpc.Engine;
using FenlaVio.Library;
using FenlaVio.Library.GUI;
using FenlaVio.Library.GUI.AdditionalMenuItems;
using StandartSchemeActionKinds = MasterOpc.Engine.ActionKinds;

namespace MasterOpc.Configurator.GUI
{
	/// <summary>
	/// Реализация интерфейса редактора дерева в конструкторе.
	/// </summary>
	public class DesignSchemeEditor : ISchemeEditor
	{
		public DesignSchemeEditor(IRootContainer rootContainer, GetSchemeElementHandler selectedElementHandler, 
			GetSchemeElementsHandler selectedElementsHandler)
		{
			this.rootContainer = rootContainer;
			this.selectedElementHandler = selectedElementHandler;
			this.selectedElementsHandler = selectedElementsHandler;
		}

		private IRootContainer rootContainer;
		private GetSchemeElementHandler selectedElementHandler;
		private GetSchemeElementsHandler selectedElementsHandler;

		public ISchemeElement SelectedElement
		{
			get
			{
				return selectedElementHandler();
			}
		}

		public object SelectedObject
		{
			get 
			{
				return SelectedElement;
			}
		}

		private ICollection SelectedElements
		{
			get
			{
				return selectedElementsHandler();
			}
		}

		private ISchemeElement currentRoot;
		private ISchemeElement buffer;

		public ISchemeElement Root
		{
			get 
			{
				ISchemeElement newRoot = rootContainer.Root;
				
				// Compared by reference: once the container hands out a different root object, the
				// undo history refers to the old tree and is dropped before the new root is
				// returned. This only happens when something reads Root.
				if (currentRoot != newRoot)
				{
					buffer = null;
					commands.Clear();
					currentRoot = newRoot;
				}
	
				return currentRoot;
			}
		}

		public ISchemeElement ParentOfSelected
		{
			get
			{
				ISchemeElement currentElement = SelectedElement;

				// Null both when nothing is selected and when the selection is the root, which is
				// how several actions tell a non-root selection apart.
				return currentElement == null ? null : currentElement.TreeElement.Parent;
			}
		}

		#region Menu items

		private void SortByName()
		{
			if (this.SelectedElement == null)
			{
				return;
			}

			// Sorts the children of each selected element, not the selected elements among their
			// siblings.
			foreach (ISchemeElement element in this.SelectedElements)
			{
				element.TreeElement.ChildElements.Sort(SortMode.ByName);
			}
		}

		private void SortByReverseName()
		{
			if (this.SelectedElement == null)
			{
				return;
			}

			foreach (ISchemeElement element in this.SelectedElements)
			{
				element.TreeElement.ChildElements.Sort(SortMode.ByReverseName);
			}
		}

		#endregion

		private MenuItemsCollection menuItemsCollection = null;

		public MenuItemsCollection MenuItems
		{
			get
			{
				if (menuItemsCollection == null)
				{
					menuItemsCollection = new MenuItemsCollection(this);
				}
				
				return menuItemsCollection;
			}
		}

		public void AddElementsByDescriptions(ISelectedTreeNode[] nodes)
		{
			if (this.SelectedElement == null)
			{
				return;
			}

			foreach (ISelectedTreeNode node in nodes)
			{
				AddElementsByDescriptionsRec(this.SelectedElement, node);
			}
		}

		private void AddElementsByDescriptionsRec(ISchemeElement element, ISelectedTreeNode node)
		{
			DescriptionTreeElement descTreeElement = (DescriptionTreeElement)node.Tag;
			IElementDescription desc = descTreeElement.ElementDescription;
			// The new element is built from the description alone, then each checked child node is
			// added under it, so the new subtree mirrors the checked part of the description tree.
			ISchemeElement sameElement = new SchemeElement(desc);
			element.TreeElement.ChildElements.Add(sameElement);

			foreach (ISelectedTreeNode childNode in node.SelectedChilds)
			{
				AddElementsByDescriptionsRec(sameElement, childNode);
			}
		}

		public void Duplicate(int count)
		{
			// The root cannot be duplicated, and a count of zero or less does nothing. For
			// example, count 3 runs three passes, each adding one clone of every element the
			// selection then holds that has a parent.
			if (this.SelectedElement == null || this.SelectedElement == Root)
			{
				return;
			}

			for (int i = 0; i < count; i++)
			{
				Duplicate();
			}
		}

		private void Duplicate()
		{
			if (this.SelectedElement == null || this.ParentOfSelected == null)
			{
				return;
			}

			foreach (ISchemeElement element in this.SelectedElements)
			{
				ISchemeElement parent = element.TreeElement.Parent;
				// Parentless elements such as the root are skipped, so the rest of a mixed
				// selection is still duplicated.
				if (parent == null)
				{
					continue;
				}
				ISchemeElement clone = (ISchemeElement)element.Clone();
				// The clone is added under the parent of its own element.
				parent.TreeElement.ChildElements.Add(clone);
			}
		}

		#region Undo, Redo

		/// <summary>
		/// Only Add(SchemeElement) pushes onto this stack, so Undo reverses insertions made through
		/// that path, such as loaded libraries; the other edits here change the tree directly.
		/// </summary>
		private SchemeCommandStack commands = new SchemeCommandStack();

		public void Undo()
		{
			if (commands.IsEmpty)
			{
				return;
			}

			ISchemeCommand command = commands.Pop();
			command.Undo();
		}

		#endregion

		#region Remove, Cut, Copy, Paste

		public void Remove()
		{		
			if (this.ParentOfSelected == null)
			{
				return;
			}

			foreach (ISchemeElement element in this.SelectedElements)
			{
				// Removal is from the element's own parent.
				ISchemeElement parent = element.TreeElement.Parent;
				if (parent != null)
				{
					parent.TreeElement.ChildElements.Remove(element);
				}
			}
		}

		private SchemeElementsBuffer multiBuffer = new SchemeElementsBuffer();

		public void Copy()
		{
			multiBuffer.StoreClones(this.SelectedElements);
		}

		public void Cut()
		{
			// Copy runs first because it reads the same selection that Remove then detaches from
			// the tree.
			Copy();
			Remove();
		}

		#endregion

		#region Save/Load library

		public void SaveLibrary(string fileName)
		{
			// Requires a selected element; IsActionExecuteable reports StoreLibrary available only
			// when the selection has a parent.
			IPersistElement persist = SelectedElement.Services.PersistElement;
			SaveLoadPersist.Save(persist, fileName);
		}
		
		public void LoadLibrary(string fileName)
		{
			if (this.SelectedElement == null)
			{
				return;
			}

			PersistElement persist = SaveLoadPersist.Load(fileName);

			// The loaded element's category and kind must name a child description of the selected
			// element that may be inserted there; otherwise UncompartibleLibraryException carries
			// the loaded data to the caller, and going through Add afterwards records the
			// insertion for undo.
			IElementDescription desc = this.SelectedElement.Data.Description.FindChildDescription(
				PersistHlp.GetCategoryOfElement(persist), 
				PersistHlp.GetKindOfElement(persist));

			if (desc == null || !SchemeElementHlp.IsInsertable(this.SelectedElement, desc))
			{
				throw new UncompartibleLibraryException(persist);
			}

			SchemeElement element = new SchemeElement(desc, persist);
			Add(element);
		}

		#endregion

		public void Paste()
		{
			if (this.SelectedElement == null || multiBuffer.IsEmpty)
			{
				return;
			}

			// Each buffered element is checked on its own: ones that do not fit under the
			// selection are skipped while the rest are inserted, whereas IsActionExecuteable
			// offers Paste only when all of them fit.
			foreach (ISchemeElement element in multiBuffer)
			{
				if (SchemeElementHlp.IsInsertable(this.SelectedElement, element.Data.Description))
				{
					// A clone bound to the target is inserted, never the buffered element itself,
					// so the same buffer can be pasted again.
					ISchemeElement newElement = element.Clone(this.SelectedElement);
					this.SelectedElement.TreeElement.ChildElements.Add(newElement);
				}
			}
		}

		public void Add(IElementDescription elementDescription)
		{
			SchemeElement element = new SchemeElement(elementDescription);
			this.SelectedElement.TreeElement.ChildElements.Add(element);
		}

		public void Add(string category)
		{
			if (this.SelectedElement == null)
			{
				return; 
			}

			IElementDescription[] desc = this.SelectedElement.Data.Description.GetChildDescriptions(category);

			// The first description of the category is used, so a category with three child
			// descriptions inserts an element of the first; an empty result throws with the
			// category and the element's tree name.
			if (desc.Length < 1)
			{
				throw new Exception(string.Format("Описание категории {0} в элементе {1} не найдено", 
					category, this.SelectedElement.TreeElement.NameInTree));
			}

			SchemeElement element = new SchemeElement(desc[0]);
			this.SelectedElement.TreeElement.ChildElements.Add(element);
		}

		public void Add(SchemeElement element)
		{
			if (SelectedElement == null)
			{
				return;
			}

			// The command clones the element under the selection when built, and ExecuteCommand
			// pushes it before running it.
			ISchemeCommand command = new PasteCommand(SelectedElement, element);
			ExecuteCommand(command);
		}

		private void ExecuteCommand(ISchemeCommand command)
		{
			commands.Push(command);
			command.Execute();
		}

		public void ChangeElementDescription(IElementDescription description)
		{
			ISchemeElement element = SelectedElement;

			if (element == null)
			{
				return; 
			}

			element.Data.Description = description;
		}

		/// <summary>
		/// One add-element menu entry per description; IsEnabled is recomputed on each read against
		/// the current selection, and Execute adds a fresh element of that description under it.
		/// </summary>
		public class AddElementMenuItem : IAdditionalMenuItem
		{
			private IElementDescription elementDesc;
			private DesignSchemeEditor treeEditor;

			public AddElementMenuItem(IElementDescription elementDesc, DesignSchemeEditor treeEditor)
			{
				this.elementDesc = elementDesc;
				this.treeEditor = treeEditor;
			}

			private ISchemeElement SelectedElement
			{
				get
				{
					return treeEditor.SelectedElement;
				}
			}

			public bool IsEnabled
			{
				get 
				{
					return SchemeElementHlp.IsInsertable(SelectedElement, elementDesc);
				}
			}

			public void Execute()
			{
				treeEditor.Add(elementDesc);
			}

			public string Name
			{
				get 
				{
					return elementDesc.DisplayName;
				}
			}
		}

		public class MenuItemsCollection : SynchronizedCollection
		{
			private DesignSchemeEditor treeEditor;
			private object oldRoot = null;

			public MenuItemsCollection(DesignSchemeEditor treeEditor)
			{
				this.treeEditor = treeEditor;
			}

			protected override void Synchronize(ArrayList items)
			{
				ISchemeElement currentRoot = treeEditor.Root;

				// Entries are rebuilt only when the root object changes and cover every child
				// description GetAllChildDescriptions returns for the root, whatever is selected;
				// IsEnabled then filters per selection. While the root stays null nothing is
				// built.
				if (!ReferenceEquals(oldRoot, currentRoot))
				{
					items.Clear();

					foreach (IElementDescription childDesc in 
						SchemeElementHlp.GetAllChildDescriptions(currentRoot.Data.Description))
					{
						items.Add(new AddElementMenuItem(childDesc, treeEditor));
					}

					oldRoot = currentRoot;
				}
			}
		}

		#region ISchemeEditor Members

		System.Collections.IEnumerable ISchemeEditor.MenuItems
		{
			get
			{
				return this.MenuItems;
			}
		}

		public void ExecuteAction(string actionKind, params object[] args)
		{
			// Unknown action kinds are ignored, and each case casts args[0] to the type it needs,
			// so a wrong argument type throws InvalidCastException.
			switch (actionKind)
			{
				case StandartSchemeActionKinds.StoreLibrary:
					string name = (string)args[0];
					SaveLibrary(name);
					break;
				case StandartSchemeActionKinds.LoadLibrary:
					string fileName = (string)args[0];
					LoadLibrary(fileName);
					break;
				case StandartSchemeActionKinds.SortByName:
					SortByName();
					break;
				case StandartSchemeActionKinds.SortByReverseName:
					SortByReverseName();
					break;
				case StandartSchemeActionKinds.Cut:
					Cut();
					break;
				case StandartSchemeActionKinds.Copy:
					Copy();
					break;
				case StandartSchemeActionKinds.Paste:
					Paste();
					break;
				case StandartSchemeActionKinds.Remove:
					Remove();
					break;
				case StandartSchemeActionKinds.Duplicate:
					if (args == null || args.Length < 1)
					{
						return;
					}
					int count = (int)args[0];
					Duplicate(count);
					break;
				case "InsertCardItems":
					if (args == null || args.Length < 1)
					{
						// With no arguments the selection dialog is opened, and
						// SchemeEditorHlp.AddConfiguration calls back into this action with the
						// chosen nodes.
						SchemeEditorHlp.AddConfiguration(this);
					}
					else
					{
						// When an ISelectedTreeNode array is passed as the only argument, array
						// covariance makes it the args array itself, which is why args is cast as
						// a whole rather than args[0]; other argument shapes give null.
						ISelectedTreeNode[] nodes = args as ISelectedTreeNode[];
						AddElementsByDescriptions(nodes);
					}
					break;
			}
		}

		public bool IsActionExecuteable(string actionKind)
		{
			// Sorting is offered only if some selected element has at least two children, since
			// fewer have nothing to reorder.
			if (actionKind == StandartSchemeActionKinds.SortByName 
				|| actionKind == StandartSchemeActionKinds.SortByReverseName)
			{
                bool result = false;

				if (this.SelectedElement != null)
				{
					foreach (ISchemeElement element in this.SelectedElements)
					{
						if (element.TreeElement.ChildElements.Count > 1)
						{
							result = true;
							break;
						}
					}
				}

				return result;
			}
			else if (actionKind == "12F62404-7431-49e7-8154-FBCF73944138"
				|| actionKind == StandartSchemeActionKinds.Copy
				|| actionKind == StandartSchemeActionKinds.Remove
				|| actionKind == StandartSchemeActionKinds.Duplicate
				|| actionKind == StandartSchemeActionKinds.StoreLibrary)
			{
				return this.ParentOfSelected != null;
			}
			else if (actionKind == StandartSchemeActionKinds.Paste)
			{
				if (this.SelectedElement == null || multiBuffer.IsEmpty)
				{
					return false;
				}

				bool result = true;

				foreach (ISchemeElement element in multiBuffer)
				{
					if (!SchemeElementHlp.IsInsertable(this.SelectedElement, element.Data.Description))
					{
						result = false;
						break;
					}
				}

				return result;
			}
			else if (actionKind == "InsertCardItems"
				|| actionKind == StandartSchemeActionKinds.LoadLibrary)	
			{
				return this.SelectedElement != null;
			}

			return false;
		}

		#endregion
	}
}
