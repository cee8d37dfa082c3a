/*
 * Callbacks returning the current selected element or selected elements.
 */
using System.Collections;

namespace MasterOpc.Configurator.GUI
{
	public delegate ISchemeElement GetSchemeElementHandler();
	public delegate ICollection GetSchemeElementsHandler();
}
