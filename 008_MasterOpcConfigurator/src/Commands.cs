/*
 * Undoable edits to the scheme tree. SchemeCommand guards the virtual DoExecute and DoUndo hooks
 * with the isDone flag, so Execute on a done command and Undo on an undone one do nothing, and the
 * flag flips only after the hook returns. PasteCommand clones the source element under the target
 * parent once, in its constructor. SchemeCommandStack keeps commands last in, first out, so the
 * newest one is undone first.
 */
using System;
using System.Collections;

namespace MasterOpc.Configurator
{
	public class SchemeCommandStack
	{
		private Stack commands = new Stack();
		
		public void Push(ISchemeCommand command)
		{
			commands.Push(command);
		}

		public ISchemeCommand Pop()
		{
			return (ISchemeCommand)commands.Pop();
		}

		public bool IsEmpty
		{
			get
			{
				return commands.Count <= 0;
			}
		}

		public void Clear()
		{
			commands.Clear();
		}
	}

	public class SchemeCommand : ISchemeCommand
	{
		protected bool isDone;

		public bool IsDone
		{
			get
			{
				return isDone;
			}
		}

		public void Execute()
		{
			if (!isDone)
			{
				DoExecute();
				isDone = true;
			}
		}

		protected virtual void DoExecute()
		{
		}

		public void Undo()
		{
			if (isDone)
			{
				DoUndo();
				isDone = false;
			}
		}

		protected virtual void DoUndo()
		{
		}
	}

	public class PasteCommand : SchemeCommand
	{
		private ISchemeElement parent;
		private ISchemeElement newElement;

		public PasteCommand(ISchemeElement parent, ISchemeElement element)
		{
			this.parent = parent;
			// Cloning here rather than in DoExecute means every execute and undo cycle adds and
			// removes the same instance.
			this.newElement = element.Clone(parent);
		}
		
		protected override void DoExecute()
		{
			parent.TreeElement.ChildElements.Add(newElement);
		}
	
		protected override void DoUndo()
		{
			parent.TreeElement.ChildElements.Remove(newElement);
		}
	}

	public class RemoveCommand : SchemeCommand
	{
		private IElementCollection collection;
		private ISchemeElement element;

		public RemoveCommand(IElementCollection collection, ISchemeElement element)
		{
			this.collection = collection;
			this.element = element;
		}
		
		protected override void DoExecute()
		{
			collection.Remove(element);
		}
	
		protected override void DoUndo()
		{
		}
	}
}
