/*
 * Editor that changes nothing: every action is reported as not executable, ExecuteAction ignores
 * its input, and MenuItems is a new empty list on each read. SelectedObject returns what the
 * selection delegate yields at that moment.
 */
using MasterOpc.Engine;
using System.Collections;

namespace MasterOpc.Configurator.GUI
{
	public class RuntimeSchemeEditor : ISchemeEditor
	{
		private IRootContainer rootContainer;
		private GetSchemeElementHandler selectedElementHandler;

		public RuntimeSchemeEditor(IRootContainer rootContainer, GetSchemeElementHandler selectedElementHandler)
		{
			this.rootContainer = rootContainer;
			this.selectedElementHandler = selectedElementHandler;
		}

		#region ISchemeEditor Members

		public bool IsActionExecuteable(string actionKind)
		{
			return false;
		}

		public void ExecuteAction(string actionKind, params object[] args)
		{
		}

		public object SelectedObject
		{
			get
			{
				return selectedElementHandler();
			}
		}

		public IEnumerable MenuItems
		{
			get
			{
				return new ArrayList();
			}
		}

		#endregion
	}
}
