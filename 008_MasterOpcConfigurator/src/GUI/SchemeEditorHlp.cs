/*
 * Dialog front ends for the Duplicate and InsertCardItems actions. Each helper gathers input in a
 * modal dialog and hands it to editor.ExecuteAction, so the editing stays in the editor and a
 * cancelled dialog changes nothing. Exceptions, including ones thrown during the action, are
 * written to the trace and not passed on.
 */
using System;
using System.Windows.Forms;
using MasterOpc.Engine;
using FenlaVio.Library;
using FenlaVio.Library.GUI;
using StandartSchemeActionKinds = MasterOpc.Engine.ActionKinds;

namespace MasterOpc.Configurator.GUI
{
	/// <summary>
	/// Summary description for SchemeEditorHlp.
	/// </summary>
	public class SchemeEditorHlp
	{
		public static void Duplicate(ISchemeEditor editor)
		{
			try
			{
				using (SimpleInput sm = new SimpleInput())
				{
					sm.Text = "Количество копий";
					// The int cast below and the editor's own unboxing of the count rely on this
					// type.
					sm.Type = typeof(int);

					if (sm.ShowDialog() == DialogResult.OK)
					{
						int count = (int)sm.Value;
						editor.ExecuteAction(StandartSchemeActionKinds.Duplicate, count);
					}
				}
			}
			catch (Exception exc)
			{
				TraceHlp.WriteException(exc);
			}
		}

		public static void AddConfiguration(ISchemeEditor editor)
		{
			try
			{
				ISchemeElement schemeElement = editor.SelectedObject as ISchemeElement;

				if (schemeElement == null)
				{
					return; 
				}

				ITreeElement descTreeElement = new DescriptionTreeElement(schemeElement.Data.Description);

				using (SelectItemsFromTreeDialog dialog = new SelectItemsFromTreeDialog(descTreeElement.ChildElements))
				{
					dialog.CheckParentIf = CheckParentIf.OnNotExpanded;

					if (dialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					editor.ExecuteAction("InsertCardItems",
						  dialog.SelectedElements);
				}
			}
			catch (Exception exc)
			{
				TraceHlp.WriteException(exc);
			}
		}
	}
}
