using System;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Идентификаторы разделов справочника, которые вызываются кнопкой "?"
	/// </summary>
	public class HelpIDs
	{
		//иерархическое дерево для разных типов узлов
		public static string treeItemRoot = "intro.htm";
		/// <summary>
		/// These values are help file names, so renaming a page breaks the "?" button for that
		/// node.
		/// </summary>
		public static string treeItemHost = "device.htm";
		public static string treeItemGroup = "group.htm";

		//страницы правой части
		public static string rightPageRoot = "svoystva_OPC_servera.htm";
		/// <summary>
		/// These pages are for the right panel; the root page belongs to the server node.
		/// </summary>
		public static string rightPageHost = "svoystva_ustroystv.htm";
		public static string rightPageGroup = "Svoystva_gr_per.htm";
		public static string rightPageItem = "svoystva_peremennyh.htm";

		//страницы нижней части
		public static string centerPageMessages = "massage.htm";
		/// <summary>
		/// These pages are for the lower panel tabs.
		/// </summary>
		public static string centerPageDebugInfo = "zak_kadry.htm";
		public static string centerPageVariables = "zak_peremennye.htm";
	}
	/// <summary>
	/// Исключение при отказе пользователя от выполнения действия
	/// </summary>
	public class DialogCancelException : Exception
	{
		public DialogCancelException() : base("Действие отменено")
		{}
		/// <summary>
		/// The message is prefixed to the fixed suffix, so an empty message still gives " действие
		/// отменено".
		/// </summary>
		public DialogCancelException(string message) : base(message+" действие отменено")
		{}
	}
}
