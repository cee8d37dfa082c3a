namespace MasterOpc_Gui
{
	partial class MainForm
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.Windows.Forms.ImageList Tree_ImageList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem New_MenuItem;
		private System.Windows.Forms.MenuItem Open_MenuItem;
		private System.Windows.Forms.MenuItem Save_MenuItem;
		private System.Windows.Forms.MenuItem SaveAs_MenuItem;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem SetAsDefault_MenuItem;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem Exit_MenuItem;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem Delete_MenuItem;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem ToRuntime_MenuItem;
		private System.Windows.Forms.MenuItem ToDesign_MenuItem;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem Help_MenuItem;
		private System.Windows.Forms.MenuItem About_MenuItem;
		private NineRays.Windows.Actions.ActionList actions;
		private NineRays.Windows.Actions.Action action_File_New;
		private NineRays.Windows.Actions.Action action_File_Open;
		private NineRays.Windows.Actions.Action action_File_Save;
		private NineRays.Windows.Actions.Action action_File_SaveAs;
		private NineRays.Windows.Actions.Action action_File_SetDefault;
		private NineRays.Windows.Actions.Action action_File_Exit;
		private NineRays.Windows.Actions.Action action_Edit_Cut;
		private NineRays.Windows.Actions.Action action_Edit_Copy;
		private NineRays.Windows.Actions.Action action_Edit_Paste;
		private NineRays.Windows.Actions.Action action_Edit_Delete;
		private NineRays.Windows.Actions.Action action_Edit_Properties;
		private NineRays.Windows.Actions.Action action_AddItemsFromMap;
		private NineRays.Windows.Actions.Action action_Mode_ToRuntime;
		private NineRays.Windows.Actions.Action action_Mode_ToDesign;
		private NineRays.Windows.Actions.Action action_Refresh;
		private NineRays.Windows.Actions.Action action_Help_Help;
		private NineRays.Windows.Actions.Action action_Help_About;
		private System.Windows.Forms.ContextMenu AddressSpaceTree_ContextMenu;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menu_AddItemsFromMap;
		private System.Windows.Forms.MenuItem menu_Edit;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem_Tools;
		private System.Windows.Forms.MenuItem menuItem_Tools_ShowConfig;
		private NineRays.Windows.Actions.Action action_Tools_ShowConfig;
		private NineRays.Windows.Actions.Action action_help_aboutDriver;
		private NineRays.Windows.Actions.Action action_File_Export;
		private NineRays.Windows.Actions.Action action_File_Import;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem Export_MenuItem;
		private System.Windows.Forms.MenuItem Import_MenuItem;
		private System.Windows.Forms.MenuItem menuItem18;
		private NineRays.Windows.Actions.Action action_Edit_SortByName;
		private System.Windows.Forms.MenuItem menuItem_SortByName;
		private NineRays.Windows.Actions.Action action1;
		private NineRays.Windows.Actions.Action action2;
		private NineRays.Windows.Actions.Action action_Edit_Clone;
        private System.Windows.Forms.MenuItem menuItem_Clone;
        private System.Windows.Forms.MenuItem menuItem19;
        private NineRays.Windows.Actions.Action action_Edit_SortByReverseName;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.ToolBarButton Load_Button;
        private System.Windows.Forms.ToolBarButton Save_Button;
        private System.Windows.Forms.ToolBarButton AddHost_ToolButton;
        private System.Windows.Forms.ToolBarButton separator1_ToolButton;
        private System.Windows.Forms.ToolBarButton separator2_ToolButton;
        private System.Windows.Forms.ImageList Toolbar_ImageList;
        private System.Windows.Forms.ToolBarButton AddItem_ToolButton;
        private System.Windows.Forms.ToolBarButton toolBarButton_Add_Items;
        private System.Windows.Forms.ToolBarButton toolBarButton_New;
        private System.Windows.Forms.ToolBarButton toolBarButton_Cut;
        private System.Windows.Forms.ToolBarButton toolBarButton_Copy;
        private System.Windows.Forms.ToolBarButton toolBarButton_Paste;
        private System.Windows.Forms.ToolBarButton toolBarButton_Delete;
        private System.Windows.Forms.ToolBarButton toolBarButton_AddItemsFromMap;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.ToolBarButton toolBarButton_ToRuntime;
        private System.Windows.Forms.ToolBarButton toolBarButton_ToDesign;
        private System.Windows.Forms.ToolBarButton toolBarButton2;
        private System.Windows.Forms.ToolBarButton toolBarButton_Help_Help;
        private System.Windows.Forms.ToolBarButton toolBarButton3;
        private System.Windows.Forms.ToolBarButton toolBarButton_AddGroup;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ToolBarButton toolBarButton_SortByName;
        private LoggerComboBox comboLogger;
        private System.Windows.Forms.ToolBarButton toolBarButton_SortByReverseName;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem22;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem menuItem20;
        private NineRays.Windows.Actions.Action action_Edit_StoreLibrary;
		private NineRays.Windows.Actions.Action action_Edit_LoadLibrary;
        private System.Windows.Forms.ToolBarButton toolBarButton_StoreLibrary;
        private System.Windows.Forms.ToolBarButton toolBarButton_LoadLibrary;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.Splitter splitter2;
		private MasterOpc_Gui.TreeEditorView AddressSpace_Tree;
		private System.Windows.Forms.Splitter splitter1;
		[FenlaVio.Library.Using]
		private FenlaVio.Library.GUI.SmartPropertyGrid propertyGrid1;
		private System.Windows.Forms.TabControl tabControl1;
		private MasterOpc.Engine.ICore Core;
		private System.Windows.Forms.MenuItem menuItem_DumpState;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.MenuItem menuItem_ServerInfo;

		#region Windows Form Designer generated code
		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.AddressSpaceTree_ContextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.Tree_ImageList = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.New_MenuItem = new System.Windows.Forms.MenuItem();
			this.Open_MenuItem = new System.Windows.Forms.MenuItem();
			this.Save_MenuItem = new System.Windows.Forms.MenuItem();
			this.SaveAs_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.Export_MenuItem = new System.Windows.Forms.MenuItem();
			this.Import_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.SetAsDefault_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.Exit_MenuItem = new System.Windows.Forms.MenuItem();
			this.menu_Edit = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.Delete_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem_Clone = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menu_AddItemsFromMap = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.menuItem_SortByName = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.ToRuntime_MenuItem = new System.Windows.Forms.MenuItem();
			this.ToDesign_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem_Tools = new System.Windows.Forms.MenuItem();
			this.menuItem_Tools_ShowConfig = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.Help_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.menuItem_DumpState = new System.Windows.Forms.MenuItem();
			this.menuItem_ServerInfo = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.About_MenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton_New = new System.Windows.Forms.ToolBarButton();
			this.Load_Button = new System.Windows.Forms.ToolBarButton();
			this.Save_Button = new System.Windows.Forms.ToolBarButton();
			this.separator1_ToolButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Cut = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Copy = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Paste = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Delete = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_SortByName = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_SortByReverseName = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.AddHost_ToolButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_AddGroup = new System.Windows.Forms.ToolBarButton();
			this.AddItem_ToolButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Add_Items = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_AddItemsFromMap = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_LoadLibrary = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_StoreLibrary = new System.Windows.Forms.ToolBarButton();
			this.separator2_ToolButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_ToRuntime = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_ToDesign = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton_Help_Help = new System.Windows.Forms.ToolBarButton();
			this.Toolbar_ImageList = new System.Windows.Forms.ImageList(this.components);
			this.comboLogger = new LoggerComboBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.actions = new NineRays.Windows.Actions.ActionList(this.components);
			this.action_Edit_Cut = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_Copy = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_Paste = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_Delete = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_Clone = new NineRays.Windows.Actions.Action(this.components);
			this.action_AddItemsFromMap = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_New = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_Open = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_Save = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_SaveAs = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_Export = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_Import = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_SetDefault = new NineRays.Windows.Actions.Action(this.components);
			this.action_File_Exit = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_StoreLibrary = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_LoadLibrary = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_SortByName = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_SortByReverseName = new NineRays.Windows.Actions.Action(this.components);
			this.action_Mode_ToRuntime = new NineRays.Windows.Actions.Action(this.components);
			this.action_Mode_ToDesign = new NineRays.Windows.Actions.Action(this.components);
			this.action_Tools_ShowConfig = new NineRays.Windows.Actions.Action(this.components);
			this.action_Help_Help = new NineRays.Windows.Actions.Action(this.components);
			this.action_Help_About = new NineRays.Windows.Actions.Action(this.components);
			this.action_help_aboutDriver = new NineRays.Windows.Actions.Action(this.components);
			this.action_Edit_Properties = new NineRays.Windows.Actions.Action(this.components);
			this.action_Refresh = new NineRays.Windows.Actions.Action(this.components);
			this.propertyGrid1 = new FenlaVio.Library.GUI.SmartPropertyGrid();
			this.AddressSpace_Tree = new MasterOpc_Gui.TreeEditorView();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.action1 = new NineRays.Windows.Actions.Action(this.components);
			this.action2 = new NineRays.Windows.Actions.Action(this.components);
			
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Cut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Copy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Paste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Delete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Clone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_AddItemsFromMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_New)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Open)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Save)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_SaveAs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Export)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Import)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_SetDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Exit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_StoreLibrary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_LoadLibrary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_SortByName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_SortByReverseName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Mode_ToRuntime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Mode_ToDesign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Tools_ShowConfig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Help_Help)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Help_About)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_help_aboutDriver)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Refresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.action2)).BeginInit();
			this.SuspendLayout();
			// 
			// AddressSpaceTree_ContextMenu
			// 
			this.AddressSpaceTree_ContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem17,
            this.menuItem2,
            this.menuItem4,
            this.menuItem3,
            this.menuItem19,
            this.menuItem10,
            this.menuItem6,
            this.menuItem12});
			// 
			// menuItem17
			// 
			this.actions.SetAction(this.menuItem17, this.action_Edit_Cut);
			this.menuItem17.Index = 0;
			this.menuItem17.Text = "Вырезать";
			// 
			// menuItem2
			// 
			this.actions.SetAction(this.menuItem2, this.action_Edit_Copy);
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Копировать";
			// 
			// menuItem4
			// 
			this.actions.SetAction(this.menuItem4, this.action_Edit_Paste);
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "Вставить";
			// 
			// menuItem3
			// 
			this.actions.SetAction(this.menuItem3, this.action_Edit_Delete);
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "Удалить";
			// 
			// menuItem19
			// 
			this.actions.SetAction(this.menuItem19, this.action_Edit_Clone);
			this.menuItem19.Index = 4;
			this.menuItem19.Text = "Дублировать";
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 5;
			this.menuItem10.Text = "-";
			// 
			// menuItem6
			// 
			this.actions.SetAction(this.menuItem6, this.action_AddItemsFromMap);
			this.menuItem6.Index = 6;
			this.menuItem6.Text = "Добавить переменные из карты";
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 7;
			this.menuItem12.Text = "-";
			// 
			// Tree_ImageList
			// 
			this.Tree_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.Tree_ImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.Tree_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Tree_ImageList.ImageStream")));
			this.Tree_ImageList.TransparentColor = System.Drawing.Color.Lime;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menu_Edit,
            this.menuItem23,
            this.menuItem_Tools,
            this.menuItem5});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;			
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.New_MenuItem,
            this.Open_MenuItem,
            this.Save_MenuItem,
            this.SaveAs_MenuItem,
            this.menuItem18,
            this.Export_MenuItem,
            this.Import_MenuItem,
            this.menuItem9,
            this.SetAsDefault_MenuItem,
            this.menuItem11,
            this.Exit_MenuItem});
			this.menuItem1.Text = "Файл";
			// 
			// New_MenuItem
			// 
			this.actions.SetAction(this.New_MenuItem, this.action_File_New);
			this.New_MenuItem.Index = 0;
			this.New_MenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.New_MenuItem.Text = "Создать";
			// 
			// Open_MenuItem
			// 
			this.actions.SetAction(this.Open_MenuItem, this.action_File_Open);
			this.Open_MenuItem.Index = 1;
			this.Open_MenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.Open_MenuItem.Text = "Открыть";
			// 
			// Save_MenuItem
			// 
			this.actions.SetAction(this.Save_MenuItem, this.action_File_Save);
			this.Save_MenuItem.Index = 2;
			this.Save_MenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.Save_MenuItem.Text = "Сохранить";
			// 
			// SaveAs_MenuItem
			// 
			this.actions.SetAction(this.SaveAs_MenuItem, this.action_File_SaveAs);
			this.SaveAs_MenuItem.Index = 3;
			this.SaveAs_MenuItem.Text = "Сохранить как...";
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 4;
			this.menuItem18.Text = "-";
			// 
			// Export_MenuItem
			// 
			this.actions.SetAction(this.Export_MenuItem, this.action_File_Export);
			this.Export_MenuItem.Index = 5;
			this.Export_MenuItem.Text = "Экспорт";
			// 
			// Import_MenuItem
			// 
			this.actions.SetAction(this.Import_MenuItem, this.action_File_Import);
			this.Import_MenuItem.Index = 6;
			this.Import_MenuItem.Text = "Импорт";
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 7;
			this.menuItem9.Text = "-";
			// 
			// SetAsDefault_MenuItem
			// 
			this.actions.SetAction(this.SetAsDefault_MenuItem, this.action_File_SetDefault);
			this.SetAsDefault_MenuItem.Index = 8;
			this.SetAsDefault_MenuItem.Text = "Установить по умолчанию";
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 9;
			this.menuItem11.Text = "-";
			// 
			// Exit_MenuItem
			// 
			this.actions.SetAction(this.Exit_MenuItem, this.action_File_Exit);
			this.Exit_MenuItem.Index = 10;
			this.Exit_MenuItem.Text = "Выход";
			// 
			// menu_Edit
			// 
			this.menu_Edit.Index = 1;
			this.menu_Edit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.Delete_MenuItem,
            this.menuItem_Clone,
            this.menuItem24,
            this.menu_AddItemsFromMap,
            this.menuItem7,
            this.menuItem22,
            this.menuItem21,
            this.menuItem_SortByName,
            this.menuItem20,
            this.menuItem8});
			this.menu_Edit.Text = "Правка";
			// 
			// menuItem14
			// 
			this.actions.SetAction(this.menuItem14, this.action_Edit_Cut);
			this.menuItem14.Index = 0;
			this.menuItem14.Text = "Вырезать";
			// 
			// menuItem15
			// 
			this.actions.SetAction(this.menuItem15, this.action_Edit_Copy);
			this.menuItem15.Index = 1;
			this.menuItem15.Text = "Копировать";
			// 
			// menuItem16
			// 
			this.actions.SetAction(this.menuItem16, this.action_Edit_Paste);
			this.menuItem16.Index = 2;
			this.menuItem16.Text = "Вставить";
			// 
			// Delete_MenuItem
			// 
			this.actions.SetAction(this.Delete_MenuItem, this.action_Edit_Delete);
			this.Delete_MenuItem.Index = 3;
			this.Delete_MenuItem.Text = "Удалить";
			// 
			// menuItem_Clone
			// 
			this.actions.SetAction(this.menuItem_Clone, this.action_Edit_Clone);
			this.menuItem_Clone.Index = 4;
			this.menuItem_Clone.Text = "Дублировать";
			// 
			// menuItem24
			// 
			this.menuItem24.Index = 5;
			this.menuItem24.Text = "-";
            // 
            // menu_AddItemsFromMap
            // 
            this.actions.SetAction(this.menu_AddItemsFromMap, this.action_AddItemsFromMap);
            this.menu_AddItemsFromMap.Index = 6;
            this.menu_AddItemsFromMap.Text = "Добавить переменные из карты";
            // 
            // menuItem7
            // 
            this.actions.SetAction(this.menuItem7, this.action_Edit_StoreLibrary);
            this.menuItem7.Index = 7;
            this.menuItem7.Text = "Сохранить в библиотеку";
            // 
            // menuItem22
            // 
            this.actions.SetAction(this.menuItem22, this.action_Edit_LoadLibrary);
            this.menuItem22.Index = 8;
            this.menuItem22.Text = "Вставить из библиотеки";
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 9;
            this.menuItem21.Text = "-";
            // 
            // menuItem_SortByName
            // 
            this.actions.SetAction(this.menuItem_SortByName, this.action_Edit_SortByName);
            this.menuItem_SortByName.Index = 10;
            this.menuItem_SortByName.Text = "Сортировать";
            // 
            // menuItem20
            // 
            this.actions.SetAction(this.menuItem20, this.action_Edit_SortByReverseName);
            this.menuItem20.Index = 11;
            this.menuItem20.Text = "Сортировать  (обр.)";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 12;
            this.menuItem8.Text = "-";
			// 
			// menuItem23
			// 
			this.menuItem23.Index = 2;
			this.menuItem23.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ToRuntime_MenuItem,
            this.ToDesign_MenuItem});
			this.menuItem23.Text = "Режим";
			// 
			// ToRuntime_MenuItem
			// 
			this.actions.SetAction(this.ToRuntime_MenuItem, this.action_Mode_ToRuntime);
			this.ToRuntime_MenuItem.Index = 0;
			this.ToRuntime_MenuItem.Text = "Опрос";
			// 
			// ToDesign_MenuItem
			// 
			this.actions.SetAction(this.ToDesign_MenuItem, this.action_Mode_ToDesign);
			this.ToDesign_MenuItem.Index = 1;
			this.ToDesign_MenuItem.Text = "Пауза";
			// 
			// menuItem_Tools
			// 
			this.menuItem_Tools.Index = 3;
			this.menuItem_Tools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_Tools_ShowConfig});
			this.menuItem_Tools.Text = "Настройки";
			// 
			// menuItem_Tools_ShowConfig
			// 
			this.actions.SetAction(this.menuItem_Tools_ShowConfig, this.action_Tools_ShowConfig);
			this.menuItem_Tools_ShowConfig.Index = 0;
			this.menuItem_Tools_ShowConfig.Text = "Показать настройки программы";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Help_MenuItem,
            this.menuItem25,
            this.menuItem_DumpState,
            this.menuItem_ServerInfo,
            this.menuItem26,
            this.About_MenuItem,
            this.menuItem13});
			this.menuItem5.Text = "Помощь";
			// 
			// Help_MenuItem
			// 
			this.actions.SetAction(this.Help_MenuItem, this.action_Help_Help);
			this.Help_MenuItem.Index = 0;
			this.Help_MenuItem.Text = "Справка";
			// 
			// menuItem25
			// 
			this.menuItem25.Index = 1;
			this.menuItem25.Text = "-";
			// 
			// menuItem_DumpState
			// 
			this.menuItem_DumpState.Index = 2;
			this.menuItem_DumpState.Text = "Сохранить состояние сервера";
			this.menuItem_DumpState.Click += new System.EventHandler(this.menuItem_DumpState_Click);
			// 
			// menuItem_ServerInfo
			// 
			this.menuItem_ServerInfo.Index = 3;
			this.menuItem_ServerInfo.Text = "Информация о сервере";
			this.menuItem_ServerInfo.Click += new System.EventHandler(this.menuItem_ServerInfo_Click);
			// 
			// menuItem26
			// 
			this.menuItem26.Index = 4;
			this.menuItem26.Text = "-";
			// 
			// About_MenuItem
			// 
			this.actions.SetAction(this.About_MenuItem, this.action_Help_About);
			this.About_MenuItem.Index = 5;
			this.About_MenuItem.Text = "Об OPC-инструментарии";
			// 
			// menuItem13
			// 
			this.actions.SetAction(this.menuItem13, this.action_help_aboutDriver);
			this.menuItem13.Index = 6;
			this.menuItem13.Text = "О программе";
			// 
			// toolBar1
			// 
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton_New,
            this.Load_Button,
            this.Save_Button,
            this.separator1_ToolButton,
            this.toolBarButton_Cut,
            this.toolBarButton_Copy,
            this.toolBarButton_Paste,
            this.toolBarButton_Delete,
            this.toolBarButton4,
            this.toolBarButton_SortByName,
            this.toolBarButton_SortByReverseName,
            this.toolBarButton1,
            this.AddHost_ToolButton,
            this.toolBarButton_AddGroup,
            this.AddItem_ToolButton,
            this.toolBarButton_Add_Items,
            this.toolBarButton_AddItemsFromMap,
            this.toolBarButton_LoadLibrary,
            this.toolBarButton_StoreLibrary,
            this.separator2_ToolButton,
            this.toolBarButton_ToRuntime,
            this.toolBarButton_ToDesign,
            this.toolBarButton2,
            this.toolBarButton3, 
			this.toolBarButton_Help_Help
			});
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.Toolbar_ImageList;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(736, 28);
			this.toolBar1.TabIndex = 0;
			// 
			// toolBarButton_New
			// 
			this.actions.SetAction(this.toolBarButton_New, this.action_File_New);
			this.toolBarButton_New.ImageIndex = 0;
			this.toolBarButton_New.ToolTipText = "Создать новую конфигурацию";
			// 
			// Load_Button
			// 
			this.actions.SetAction(this.Load_Button, this.action_File_Open);
			this.Load_Button.ImageIndex = 1;
			this.Load_Button.ToolTipText = "Открыть конфигурацию";
			// 
			// Save_Button
			// 
			this.actions.SetAction(this.Save_Button, this.action_File_Save);
			this.Save_Button.ImageIndex = 2;
			this.Save_Button.ToolTipText = "Сохранить конфигурацию";
			// 
			// separator1_ToolButton
			// 
			this.separator1_ToolButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton_Cut
			// 
			this.actions.SetAction(this.toolBarButton_Cut, this.action_Edit_Cut);
			this.toolBarButton_Cut.ImageIndex = 3;
			this.toolBarButton_Cut.ToolTipText = "Вырезать";
			// 
			// toolBarButton_Copy
			// 
			this.actions.SetAction(this.toolBarButton_Copy, this.action_Edit_Copy);
			this.toolBarButton_Copy.ImageIndex = 4;
			this.toolBarButton_Copy.ToolTipText = "Копировать";
			// 
			// toolBarButton_Paste
			// 
			this.actions.SetAction(this.toolBarButton_Paste, this.action_Edit_Paste);
			this.toolBarButton_Paste.ImageIndex = 5;
			this.toolBarButton_Paste.ToolTipText = "Вставить";
			// 
			// toolBarButton_Delete
			// 
			this.actions.SetAction(this.toolBarButton_Delete, this.action_Edit_Delete);
			this.toolBarButton_Delete.ImageIndex = 6;
			this.toolBarButton_Delete.ToolTipText = "Удалить";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton_SortByName
			// 
			this.actions.SetAction(this.toolBarButton_SortByName, this.action_Edit_SortByName);
			this.toolBarButton_SortByName.ImageIndex = 17;
			this.toolBarButton_SortByName.ToolTipText = "Сортировать вложенные элементы по имени";
			// 
			// toolBarButton_SortByReverseName
			// 
			this.actions.SetAction(this.toolBarButton_SortByReverseName, this.action_Edit_SortByReverseName);
			this.toolBarButton_SortByReverseName.ImageIndex = 18;
			this.toolBarButton_SortByReverseName.ToolTipText = "Сортировать вложенные элементы по имени в обратном порядке";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// AddHost_ToolButton
			// 
			this.AddHost_ToolButton.ImageIndex = 7;
			this.AddHost_ToolButton.Visible = false;
			//
			// toolBarButton_AddGroup
			// 
			this.toolBarButton_AddGroup.ImageIndex = 16;
			this.toolBarButton_AddGroup.Visible = false;
			// 
			// AddItem_ToolButton
			// 
			this.AddItem_ToolButton.ImageIndex = 8;
			this.AddItem_ToolButton.Visible = false;
			// 
			// toolBarButton_Add_Items
			// 
			this.toolBarButton_Add_Items.ImageIndex = 9;
			this.toolBarButton_Add_Items.Visible = false;
			// 
			// toolBarButton_AddItemsFromMap
			// 
			this.actions.SetAction(this.toolBarButton_AddItemsFromMap, this.action_AddItemsFromMap);
			this.toolBarButton_AddItemsFromMap.ImageIndex = 10;
			this.toolBarButton_AddItemsFromMap.ToolTipText = "Добавить переменные из карты";
			// 
			// toolBarButton_LoadLibrary
			// 
			this.actions.SetAction(this.toolBarButton_LoadLibrary, this.action_Edit_LoadLibrary);
			this.toolBarButton_LoadLibrary.ImageIndex = 20;
			this.toolBarButton_LoadLibrary.ToolTipText = "Вставить элемент из библиотеки";
			// 
			// toolBarButton_StoreLibrary
			// 
			this.actions.SetAction(this.toolBarButton_StoreLibrary, this.action_Edit_StoreLibrary);
			this.toolBarButton_StoreLibrary.ImageIndex = 19;
			this.toolBarButton_StoreLibrary.ToolTipText = "Сохранить выделенный элемент в библиотеку";
			// 
			// separator2_ToolButton
			// 
			this.separator2_ToolButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton_ToRuntime
			// 
			this.actions.SetAction(this.toolBarButton_ToRuntime, this.action_Mode_ToRuntime);
			this.toolBarButton_ToRuntime.ImageIndex = 12;
			this.toolBarButton_ToRuntime.ToolTipText = "Начать опрос устройства";
			// 
			// toolBarButton_ToDesign
			// 
			this.actions.SetAction(this.toolBarButton_ToDesign, this.action_Mode_ToDesign);
			this.toolBarButton_ToDesign.ImageIndex = 13;
			this.toolBarButton_ToDesign.ToolTipText = "Остановить опрос устройства";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton3.Visible = false;
			// 
			// toolBarButton_Help_Help
			// 
			this.actions.SetAction(this.toolBarButton_Help_Help, this.action_Help_Help);
			this.toolBarButton_Help_Help.ImageIndex = 15;
			this.toolBarButton_Help_Help.ToolTipText = "Справка";
			// 
			// Toolbar_ImageList
			// 
			this.Toolbar_ImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.Toolbar_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Toolbar_ImageList.ImageStream")));
			this.Toolbar_ImageList.TransparentColor = System.Drawing.Color.Lime;
			// 
			// comboLogger
			// 
			this.comboLogger.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.comboLogger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLogger.Location = new System.Drawing.Point(0, 428);
			this.comboLogger.Name = "comboLogger";
			this.comboLogger.Size = new System.Drawing.Size(736, 21);
			this.comboLogger.TabIndex = 5;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(549, 28);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 400);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(163, 28);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(386, 400);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// actions
			// 
			this.actions.Actions.Add(this.action_File_New);
			this.actions.Actions.Add(this.action_File_Open);
			this.actions.Actions.Add(this.action_File_Save);
			this.actions.Actions.Add(this.action_File_SaveAs);
			this.actions.Actions.Add(this.action_File_SetDefault);
			this.actions.Actions.Add(this.action_File_Exit);
			this.actions.Actions.Add(this.action_Edit_Cut);
			this.actions.Actions.Add(this.action_Edit_Copy);
			this.actions.Actions.Add(this.action_Edit_Paste);
			this.actions.Actions.Add(this.action_Edit_Delete);
			this.actions.Actions.Add(this.action_AddItemsFromMap);
			this.actions.Actions.Add(this.action_Edit_Properties);
			this.actions.Actions.Add(this.action_Mode_ToRuntime);
			this.actions.Actions.Add(this.action_Mode_ToDesign);
			this.actions.Actions.Add(this.action_Refresh);
			this.actions.Actions.Add(this.action_Help_Help);
			this.actions.Actions.Add(this.action_Help_About);
			this.actions.Actions.Add(this.action_Tools_ShowConfig);
			this.actions.Actions.Add(this.action_help_aboutDriver);
			this.actions.Actions.Add(this.action_File_Export);
			this.actions.Actions.Add(this.action_File_Import);
			this.actions.Actions.Add(this.action_Edit_SortByName);
			this.actions.Actions.Add(this.action_Edit_Clone);
			this.actions.Actions.Add(this.action_Edit_SortByReverseName);
            this.actions.Actions.Add(this.action_Edit_StoreLibrary);
            this.actions.Actions.Add(this.action_Edit_LoadLibrary);			
            // 
            // action_Edit_Cut
            // 
            this.action_Edit_Cut.ImageIndex = 3;
            this.action_Edit_Cut.Text = "Вырезать";
            this.action_Edit_Cut.ToolTipText = "Вырезать";
            this.action_Edit_Cut.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Cut_Execute);
            this.action_Edit_Cut.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_Cut_Update);
			// 
			// action_Edit_Copy
			// 
            this.action_Edit_Copy.ImageIndex = 4;
			this.action_Edit_Copy.Text = "Копировать";
			this.action_Edit_Copy.ToolTipText = "Копировать";
			this.action_Edit_Copy.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Copy_Execute);
			this.action_Edit_Copy.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_Copy_Update);
			// 
			// action_Edit_Paste
			// 
            this.action_Edit_Paste.ImageIndex = 5;
			this.action_Edit_Paste.Text = "Вставить";
			this.action_Edit_Paste.ToolTipText = "Вставить";
			this.action_Edit_Paste.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Paste_Execute);
			this.action_Edit_Paste.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_Paste_Update);
			// 
			// action_Edit_Delete
			// 
            this.action_Edit_Delete.ImageIndex = 6;
			this.action_Edit_Delete.Text = "Удалить";
			this.action_Edit_Delete.ToolTipText = "Удалить";
			this.action_Edit_Delete.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Delete_Execute);
			this.action_Edit_Delete.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_Delete_Update);
			// 
			// action_Edit_Clone
			// 
			this.action_Edit_Clone.Text = "Дублировать";
			this.action_Edit_Clone.ToolTipText = "Дублировать";
			this.action_Edit_Clone.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Clone_Execute);
			this.action_Edit_Clone.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_Clone_Update);
			// 
			// action_AddItemsFromMap
			// 
            this.action_AddItemsFromMap.ImageIndex = 10;
			this.action_AddItemsFromMap.Text = "Добавить переменные из карты";
			this.action_AddItemsFromMap.ToolTipText = "Добавить переменные из карты";
			this.action_AddItemsFromMap.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_AddItemsFromMap_Execute);
			this.action_AddItemsFromMap.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_AddItemsFromMap_Update);
			// 
			// action_File_New
			// 
            this.action_File_New.ImageIndex = 0;
			this.action_File_New.Shortcut.Control = true;
			this.action_File_New.Shortcut.Key = "N";
			this.action_File_New.Text = "Создать";
			this.action_File_New.ToolTipText = "Создать новую конфигурацию";
			this.action_File_New.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_New_Execute);
			this.action_File_New.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_File_New_Update);
			// 
			// action_File_Open
			// 
            this.action_File_Open.ImageIndex = 1;
			this.action_File_Open.Shortcut.Control = true;
			this.action_File_Open.Shortcut.Key = "O";
			this.action_File_Open.Text = "Открыть";
			this.action_File_Open.ToolTipText = "Открыть конфигурацию";
			this.action_File_Open.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_Open_Execute);
			this.action_File_Open.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_File_Open_Update);
			// 
			// action_File_Save
			// 
            this.action_File_Save.ImageIndex = 2;
			this.action_File_Save.Shortcut.Control = true;
			this.action_File_Save.Shortcut.Key = "S";
			this.action_File_Save.Text = "Сохранить";
			this.action_File_Save.ToolTipText = "Сохранить конфигурацию";
			this.action_File_Save.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_Save_Execute);
			// 
			// action_File_SaveAs
			// 
			this.action_File_SaveAs.Text = "Сохранить как...";
			this.action_File_SaveAs.ToolTipText = "Сохранить конфигурацию под другим именем";
			this.action_File_SaveAs.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_SaveAs_Execute);
			this.action_File_SaveAs.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_File_SaveAs_Update);
			// 
			// action_File_Export
			// 
			this.action_File_Export.Text = "Экспорт";
			this.action_File_Export.ToolTipText = "Экспорт конфигурации";
			this.action_File_Export.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_Export_Execute);
			this.action_File_Export.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_File_Export_Update);
			// 
			// action_File_Import
			// 
			this.action_File_Import.Text = "Импорт";
			this.action_File_Import.ToolTipText = "Импорт конфигурации";
			this.action_File_Import.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_Import_Execute);
			this.action_File_Import.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_File_Import_Update);
			// 
			// action_File_SetDefault
			// 
			this.action_File_SetDefault.Text = "Установить по умолчанию";
			this.action_File_SetDefault.ToolTipText = "Установить конфигурацию загружаемой по умолчанию";
			this.action_File_SetDefault.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_SetDefault_Execute);
			// 
			// action_File_Exit
			// 
			this.action_File_Exit.Text = "Выход";
			this.action_File_Exit.ToolTipText = "Закрыть программу";
			this.action_File_Exit.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_File_Exit_Execute);
			// 
			// action_Edit_StoreLibrary
			// 
            this.action_Edit_StoreLibrary.ImageIndex = 19;
			this.action_Edit_StoreLibrary.Text = "Сохранить в библиотеку";
			this.action_Edit_StoreLibrary.ToolTipText = "Сохранить выделенный элемент в библиотеку";
			this.action_Edit_StoreLibrary.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_StoreLibrary_Execute);
			this.action_Edit_StoreLibrary.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_StoreLibrary_Update);
			// 
			// action_Edit_LoadLibrary
			// 
            this.action_Edit_LoadLibrary.ImageIndex = 20;
			this.action_Edit_LoadLibrary.Text = "Вставить из библиотеки";
			this.action_Edit_LoadLibrary.ToolTipText = "Вставить элемент из библиотеки";
			this.action_Edit_LoadLibrary.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_LoadLibrary_Execute);
			this.action_Edit_LoadLibrary.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_LoadLibrary_Update);
			// 
			// action_Edit_SortByName
			// 
			this.action_Edit_SortByName.ImageIndex = 17;
			this.action_Edit_SortByName.Text = "Сортировать";
			this.action_Edit_SortByName.ToolTipText = "Сортировать вложенные элементы по имени";
			this.action_Edit_SortByName.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_SortByName_Execute);
			this.action_Edit_SortByName.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_SortByName_Update);
			// 
			// action_Edit_SortByReverseName
			// 
			this.action_Edit_SortByReverseName.ImageIndex = 18;
			this.action_Edit_SortByReverseName.Text = "Сортировать  (обр.)";
			this.action_Edit_SortByReverseName.ToolTipText = "Сортировать вложенные элементы по имени в обратном порядке";
			this.action_Edit_SortByReverseName.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_SortByReverseName_Execute);
			this.action_Edit_SortByReverseName.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Edit_SortByReverseName_Update);
			// 
			// action_Mode_ToRuntime
			// 
            this.action_Mode_ToRuntime.ImageIndex = 12;
			this.action_Mode_ToRuntime.Text = "Опрос";
			this.action_Mode_ToRuntime.ToolTipText = "Начать опрос устройства";
			this.action_Mode_ToRuntime.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Mode_ToRuntime_Execute);
			this.action_Mode_ToRuntime.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Mode_ToRuntime_Update);
			// 
			// action_Mode_ToDesign
			// 
            this.action_Mode_ToDesign.ImageIndex = 13;
			this.action_Mode_ToDesign.Text = "Пауза";
			this.action_Mode_ToDesign.ToolTipText = "Остановить опрос устройства";
			this.action_Mode_ToDesign.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Mode_ToDesign_Execute);
			this.action_Mode_ToDesign.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_Mode_ToDesign_Update);
			// 
			// action_Tools_ShowConfig
			// 
			this.action_Tools_ShowConfig.Text = "Показать настройки программы";
			this.action_Tools_ShowConfig.ToolTipText = "Показать настройки программы";
			this.action_Tools_ShowConfig.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Tools_ShowConfig_Execute);
			// 
			// action_Help_Help
			// 
            this.action_Help_Help.ImageIndex = 15;
			this.action_Help_Help.Text = "Справка";
			this.action_Help_Help.ToolTipText = "Справка";
			this.action_Help_Help.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Help_Help_Execute);
			// 
			// action_Help_About
			// 
			this.action_Help_About.Text = "Об OPC-инструментарии";
			this.action_Help_About.ToolTipText = "Об OPC-инструментарии";
			this.action_Help_About.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Help_About_Execute);
			// 
			// action_help_aboutDriver
			// 
			this.action_help_aboutDriver.Text = "О программе";
			this.action_help_aboutDriver.ToolTipText = "Сведения О программе";
			this.action_help_aboutDriver.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_help_aboutDriver_Execute);
			this.action_help_aboutDriver.Update += new NineRays.Windows.Actions.ActionUpdateEventHandler(this.action_help_aboutDriver_Update);
			// 
			// action_Edit_Properties
			// 
			this.action_Edit_Properties.Text = "Свойства";
			this.action_Edit_Properties.ToolTipText = "Свойства";
			this.action_Edit_Properties.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Edit_Properties_Execute);
			// 
			// action_Refresh
			// 
            this.action_Refresh.ImageIndex = 14;
			this.action_Refresh.Text = "Обновить";
			this.action_Refresh.ToolTipText = "Обновить";
			this.action_Refresh.Execute += new NineRays.Windows.Actions.ActionExecuteEventHandler(this.action_Refresh_Execute);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;      
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(552, 28);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(184, 400);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.Text = "PropertyGrid";
            this.propertyGrid1.UpdateInterval = System.TimeSpan.Parse("00:00:00.1");
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// AddressSpace_Tree
			// 
			this.AddressSpace_Tree.ContextMenu = this.AddressSpaceTree_ContextMenu;
			this.AddressSpace_Tree.Dock = System.Windows.Forms.DockStyle.Left;
			this.AddressSpace_Tree.HideSelection = false;
			this.AddressSpace_Tree.ImageIndex = -1;
			this.AddressSpace_Tree.Location = new System.Drawing.Point(0, 28);
			this.AddressSpace_Tree.Name = "AddressSpace_Tree";
			this.AddressSpace_Tree.RootContainer = null;
			this.AddressSpace_Tree.SelectedImageIndex = -1;
			this.AddressSpace_Tree.Size = new System.Drawing.Size(160, 400);
			this.AddressSpace_Tree.TabIndex = 6;
			this.AddressSpace_Tree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AddressSpace_Tree_MouseDown);
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "";
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(160, 28);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 400);
			this.splitter2.TabIndex = 7;
			this.splitter2.TabStop = false;
			// 
			// action1
			// 
			this.action1.Text = "action1";
			// 
			// action2
			// 
			this.action2.Text = "action2";
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(736, 449);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.propertyGrid1);
			this.Controls.Add(this.AddressSpace_Tree);
			this.Controls.Add(this.comboLogger);
			this.Controls.Add(this.toolBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.Text = "MasterOpc сервер";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.MainForm_Closed);

			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Cut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Copy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Paste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Delete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Clone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_AddItemsFromMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_New)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Open)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Save)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_SaveAs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Export)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Import)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_SetDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_File_Exit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_StoreLibrary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_LoadLibrary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_SortByName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_SortByReverseName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Mode_ToRuntime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Mode_ToDesign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Tools_ShowConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Help_Help)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Help_About)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_help_aboutDriver)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Edit_Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action_Refresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.action2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
