/*
 * Contract for a page: its bound object, fixed Guid identity, help topic and name.
 */
using System;
using System.Windows.Forms;

namespace MasterOpc_Gui
{
    public interface IRightPage
    {
        object SelectedObject { get; set; }

        System.Guid Id { get;}

        string HelpTopicPath { get;}

        string PageName {get;}

    }
}
