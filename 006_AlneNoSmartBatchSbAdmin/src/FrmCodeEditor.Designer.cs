namespace AlneNo.SmartBatch.SbAdmin
{
	public partial class FrmCodeEditor
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCodeEditor));
            this.redoNames = new System.Windows.Forms.ContextMenu();
            this.redoName1MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName2MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName3MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName4MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName5MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoNames = new System.Windows.Forms.ContextMenu();
            this.undoName1MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName2MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName3MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName4MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName5MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparatorMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileOpenMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSeparatorMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileNewMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveAsHtmlMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveAsRtfMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem2 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePrintMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePageSetupMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePrintPreviewMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem4 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileExitMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.positionPanel = new System.Windows.Forms.StatusBarPanel();
            this.languageMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageLoadFromEncryptedXmlMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageSaveToEncryptedXmlMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageBar1MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageDynamicallyCreateMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageReparseDocumentMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem5 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageNoneMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem6 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageBatchFileMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCSharpMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageJavaMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageJScriptMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePerlMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePHPMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePowerShellMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePythonMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageVBDotNetMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageVBScriptMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageXMLMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.languagePanel = new System.Windows.Forms.StatusBarPanel();
            this.statePanel = new System.Windows.Forms.StatusBarPanel();
            this.tokenPanel = new System.Windows.Forms.StatusBarPanel();
            this.hierarchyLevelPanel = new System.Windows.Forms.StatusBarPanel();
            this.messagePanel = new System.Windows.Forms.StatusBarPanel();
            this.editRedoMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editNextBookmarkMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.editClearBookmarksMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCopyMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editPasteMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUndoMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCutMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCutAndAppendMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCopyAndAppendMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator3MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMarkLineModificationsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editHighlightCurrentLineMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editShowColumnGuideMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator4MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editAdvancedMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editIndentMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editOutdentMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem13 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editConvertTabsToSpacesMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editConvertSpacesToTabsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTabifySelectedLinesMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUntabifySelectedLinesMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem8 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCommentSelectionMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUncommentSelectionMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem7 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMakeUppercaseMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMakeLowercaseMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editToggleCaseMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCapitalizeMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem9 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteHorizontalWhitespaceMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTrimTrailingWhitespaceMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteLineMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDuplicateLineMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteBlankLinesMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem10 = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeLinesMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeWordsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeCharactersMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editBookmarksMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editToggleBookmarkMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editEnableBookmarkMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editPreviousBookmarkMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator5MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editInsertFileAsTextMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editInsertCodeSnippetMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningHideSelectionMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningToggleOutliningExpansionMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningToggleAllOutliningMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStopOutliningMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStopHidingCurrentMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStartAutomaticOutliningMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.editor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.mainMenu = new ActiproSoftware.WinUICore.OwnerDrawMainMenu();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.searchMenu = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchFindMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchBar1MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchIncrementalSearchMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchReverseIncrementalSearchMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchBar2MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchGoToLineMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.mnuBuild = new System.Windows.Forms.MenuItem();
            this.toolsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsHighlightingStyleEditorMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsBarMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsSpellCheckMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosRunMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosRecordMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosPauseMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosCancelMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsBar2MenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsTextStatisticsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitHorizontallyMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitVerticallyMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitFourWayMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowNoSplitsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.mnuShowBuildPane = new System.Windows.Forms.MenuItem();
            this.helpMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpContentsMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpSeparatorMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpAboutMenuItem = new ActiproSoftware.WinUICore.OwnerDrawMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.controlContainerPanel = new System.Windows.Forms.Panel();
            this.horizontalSplitter = new System.Windows.Forms.Splitter();
            this.buildTab = new System.Windows.Forms.TabControl();
            this.errorsTabPage = new System.Windows.Forms.TabPage();
            this.errorsListView = new System.Windows.Forms.ListView();
            this.lineColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.messageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tsLowerBuild = new System.Windows.Forms.ToolStrip();
            this.btnBuild = new System.Windows.Forms.ToolStripButton();
            this.bntHideBuildPane = new System.Windows.Forms.ToolStripButton();
            this.referencesTabPage = new System.Windows.Forms.TabPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbCodeRefs = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.lbCommonRefs = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtAddRef = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tsLowerReferences = new System.Windows.Forms.ToolStrip();
            this.btnSaveReferences = new System.Windows.Forms.ToolStripButton();
            this.btnLoadDefaultRefs = new System.Windows.Forms.ToolStripButton();
            this.tsLblFileName = new System.Windows.Forms.ToolStripLabel();
            this.typeMemberDropDownList = new ActiproSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList();
            this.rightTabControl = new System.Windows.Forms.TabControl();
            this.documentOutlineTabPage = new System.Windows.Forms.TabPage();
            this.documentOutlineEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.documentOutlineTreeView = new System.Windows.Forms.TreeView();
            this.propertiesTabPage = new System.Windows.Forms.TabPage();
            this.rendererPropertiesRadioButton = new System.Windows.Forms.RadioButton();
            this.syntaxEditorPropertiesRadioButton = new System.Windows.Forms.RadioButton();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.uiToolBarDockAreaPanel = new System.Windows.Forms.Panel();
            this.verticalSplitter = new System.Windows.Forms.Splitter();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.fileNewButton = new System.Windows.Forms.ToolStripButton();
            this.fileOpenButton = new System.Windows.Forms.ToolStripButton();
            this.fileSaveButton = new System.Windows.Forms.ToolStripButton();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.filePrintButton = new System.Windows.Forms.ToolStripButton();
            this.filePrintPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutButton = new System.Windows.Forms.ToolStripButton();
            this.editCopyButton = new System.Windows.Forms.ToolStripButton();
            this.editPasteButton = new System.Windows.Forms.ToolStripButton();
            this.editDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.editUndoButton = new System.Windows.Forms.ToolStripButton();
            this.editRedoButton = new System.Windows.Forms.ToolStripButton();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.searchFindReplaceButton = new System.Windows.Forms.ToolStripButton();
            this.toolsSpellCheckButton = new System.Windows.Forms.ToolStripButton();
            this.separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.editOutdentButton = new System.Windows.Forms.ToolStripButton();
            this.editIndentButton = new System.Windows.Forms.ToolStripButton();
            this.separator6 = new System.Windows.Forms.ToolStripSeparator();
            this.editCommentSelectionButton = new System.Windows.Forms.ToolStripButton();
            this.editUncommentSelectionButton = new System.Windows.Forms.ToolStripButton();
            this.separator7 = new System.Windows.Forms.ToolStripSeparator();
            this.editToggleBookmarkButton = new System.Windows.Forms.ToolStripButton();
            this.editPreviousBookmarkButton = new System.Windows.Forms.ToolStripButton();
            this.editNextBookmarkButton = new System.Windows.Forms.ToolStripButton();
            this.editClearBookmarksButton = new System.Windows.Forms.ToolStripButton();
            this.separator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsMacrosRunButton = new System.Windows.Forms.ToolStripButton();
            this.toolsMacrosRecordButton = new System.Windows.Forms.ToolStripButton();
            this.toolsMacrosPauseButton = new System.Windows.Forms.ToolStripButton();
            this.toolsMacrosCancelButton = new System.Windows.Forms.ToolStripButton();
            this.editListMembersButton = new System.Windows.Forms.ToolStripButton();
            this.editParameterInfoButton = new System.Windows.Forms.ToolStripButton();
            this.editQuickInfoButton = new System.Windows.Forms.ToolStripButton();
            this.editCompleteWordButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbComputers = new System.Windows.Forms.ToolStripComboBox();
            this.hlpCodeEditorHtml = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.positionPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hierarchyLevelPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePanel)).BeginInit();
            this.controlContainerPanel.SuspendLayout();
            this.buildTab.SuspendLayout();
            this.errorsTabPage.SuspendLayout();
            this.tsLowerBuild.SuspendLayout();
            this.referencesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tsLowerReferences.SuspendLayout();
            this.rightTabControl.SuspendLayout();
            this.documentOutlineTabPage.SuspendLayout();
            this.propertiesTabPage.SuspendLayout();
            this.uiToolBarDockAreaPanel.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // redoNames
            // 
            this.redoNames.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.redoName1MenuItem,
            this.redoName2MenuItem,
            this.redoName3MenuItem,
            this.redoName4MenuItem,
            this.redoName5MenuItem});
            this.redoNames.Popup += new System.EventHandler(this.redoNamesMenuItem_Popup);
            // 
            // redoName1MenuItem
            // 
            this.redoName1MenuItem.Index = 0;
            this.redoName1MenuItem.OwnerDraw = true;
            this.redoName1MenuItem.Text = "Redo1";
            this.redoName1MenuItem.Click += new System.EventHandler(this.redoName1MenuItem_Click);
            // 
            // redoName2MenuItem
            // 
            this.redoName2MenuItem.Index = 1;
            this.redoName2MenuItem.OwnerDraw = true;
            this.redoName2MenuItem.Text = "Redo2";
            this.redoName2MenuItem.Click += new System.EventHandler(this.redoName2MenuItem_Click);
            // 
            // redoName3MenuItem
            // 
            this.redoName3MenuItem.Index = 2;
            this.redoName3MenuItem.OwnerDraw = true;
            this.redoName3MenuItem.Text = "Redo3";
            this.redoName3MenuItem.Click += new System.EventHandler(this.redoName3MenuItem_Click);
            // 
            // redoName4MenuItem
            // 
            this.redoName4MenuItem.Index = 3;
            this.redoName4MenuItem.OwnerDraw = true;
            this.redoName4MenuItem.Text = "Redo4";
            this.redoName4MenuItem.Click += new System.EventHandler(this.redoName4MenuItem_Click);
            // 
            // redoName5MenuItem
            // 
            this.redoName5MenuItem.Index = 4;
            this.redoName5MenuItem.OwnerDraw = true;
            this.redoName5MenuItem.Text = "Redo5";
            this.redoName5MenuItem.Click += new System.EventHandler(this.redoName5MenuItem_Click);
            // 
            // undoNames
            // 
            this.undoNames.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.undoName1MenuItem,
            this.undoName2MenuItem,
            this.undoName3MenuItem,
            this.undoName4MenuItem,
            this.undoName5MenuItem});
            this.undoNames.Popup += new System.EventHandler(this.undoNamesMenuItem_Popup);
            // 
            // undoName1MenuItem
            // 
            this.undoName1MenuItem.Index = 0;
            this.undoName1MenuItem.OwnerDraw = true;
            this.undoName1MenuItem.Text = "Undo1";
            this.undoName1MenuItem.Click += new System.EventHandler(this.undoName1MenuItem_Click);
            // 
            // undoName2MenuItem
            // 
            this.undoName2MenuItem.Index = 1;
            this.undoName2MenuItem.OwnerDraw = true;
            this.undoName2MenuItem.Text = "Undo2";
            this.undoName2MenuItem.Click += new System.EventHandler(this.undoName2MenuItem_Click);
            // 
            // undoName3MenuItem
            // 
            this.undoName3MenuItem.Index = 2;
            this.undoName3MenuItem.OwnerDraw = true;
            this.undoName3MenuItem.Text = "Undo3";
            this.undoName3MenuItem.Click += new System.EventHandler(this.undoName3MenuItem_Click);
            // 
            // undoName4MenuItem
            // 
            this.undoName4MenuItem.Index = 3;
            this.undoName4MenuItem.OwnerDraw = true;
            this.undoName4MenuItem.Text = "Undo4";
            this.undoName4MenuItem.Click += new System.EventHandler(this.undoName4MenuItem_Click);
            // 
            // undoName5MenuItem
            // 
            this.undoName5MenuItem.Index = 4;
            this.undoName5MenuItem.OwnerDraw = true;
            this.undoName5MenuItem.Text = "Undo5";
            this.undoName5MenuItem.Click += new System.EventHandler(this.undoName5MenuItem_Click);
            // 
            // editSeparatorMenuItem
            // 
            this.editSeparatorMenuItem.Index = 2;
            this.editSeparatorMenuItem.OwnerDraw = true;
            this.editSeparatorMenuItem.Text = "-";
            // 
            // fileOpenMenuItem
            // 
            this.fileOpenMenuItem.ImageIndex = 1;
            this.fileOpenMenuItem.Index = 1;
            this.fileOpenMenuItem.OwnerDraw = true;
            this.fileOpenMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.fileOpenMenuItem.Text = "&Open...";
            this.fileOpenMenuItem.Click += new System.EventHandler(this.fileOpenMenuItem_Click);
            // 
            // fileSeparatorMenuItem
            // 
            this.fileSeparatorMenuItem.Index = 3;
            this.fileSeparatorMenuItem.OwnerDraw = true;
            this.fileSeparatorMenuItem.Text = "-";
            this.fileSeparatorMenuItem.Visible = false;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Index = 0;
            this.fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileNewMenuItem,
            this.fileOpenMenuItem,
            this.fileSaveMenuItem,
            this.fileSeparatorMenuItem,
            this.fileSaveAsHtmlMenuItem,
            this.fileSaveAsRtfMenuItem,
            this.menuItem2,
            this.filePrintMenuItem,
            this.filePageSetupMenuItem,
            this.filePrintPreviewMenuItem,
            this.menuItem4,
            this.fileExitMenuItem});
            this.fileMenuItem.OwnerDraw = true;
            this.fileMenuItem.Text = "&File";
            // 
            // fileNewMenuItem
            // 
            this.fileNewMenuItem.ImageIndex = 0;
            this.fileNewMenuItem.Index = 0;
            this.fileNewMenuItem.OwnerDraw = true;
            this.fileNewMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.fileNewMenuItem.Text = "&New";
            this.fileNewMenuItem.Click += new System.EventHandler(this.fileNewMenuItem_Click);
            // 
            // fileSaveMenuItem
            // 
            this.fileSaveMenuItem.ImageIndex = 2;
            this.fileSaveMenuItem.Index = 2;
            this.fileSaveMenuItem.OwnerDraw = true;
            this.fileSaveMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.fileSaveMenuItem.Text = "&Save";
            this.fileSaveMenuItem.Click += new System.EventHandler(this.fileSaveMenuItem_Click);
            // 
            // fileSaveAsHtmlMenuItem
            // 
            this.fileSaveAsHtmlMenuItem.Index = 4;
            this.fileSaveAsHtmlMenuItem.OwnerDraw = true;
            this.fileSaveAsHtmlMenuItem.Text = "Save as HTML";
            this.fileSaveAsHtmlMenuItem.Visible = false;
            this.fileSaveAsHtmlMenuItem.Click += new System.EventHandler(this.fileSaveAsHtmlMenuItem_Click);
            // 
            // fileSaveAsRtfMenuItem
            // 
            this.fileSaveAsRtfMenuItem.Index = 5;
            this.fileSaveAsRtfMenuItem.OwnerDraw = true;
            this.fileSaveAsRtfMenuItem.Text = "Save as RTF";
            this.fileSaveAsRtfMenuItem.Visible = false;
            this.fileSaveAsRtfMenuItem.Click += new System.EventHandler(this.fileSaveAsRtfMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 6;
            this.menuItem2.OwnerDraw = true;
            this.menuItem2.Text = "-";
            // 
            // filePrintMenuItem
            // 
            this.filePrintMenuItem.ImageIndex = 3;
            this.filePrintMenuItem.Index = 7;
            this.filePrintMenuItem.OwnerDraw = true;
            this.filePrintMenuItem.Text = "&Print...";
            this.filePrintMenuItem.Click += new System.EventHandler(this.filePrintMenuItem_Click);
            // 
            // filePageSetupMenuItem
            // 
            this.filePageSetupMenuItem.Index = 8;
            this.filePageSetupMenuItem.OwnerDraw = true;
            this.filePageSetupMenuItem.Text = "Page Se&tup...";
            this.filePageSetupMenuItem.Click += new System.EventHandler(this.filePageSetupMenuItem_Click);
            // 
            // filePrintPreviewMenuItem
            // 
            this.filePrintPreviewMenuItem.ImageIndex = 4;
            this.filePrintPreviewMenuItem.Index = 9;
            this.filePrintPreviewMenuItem.OwnerDraw = true;
            this.filePrintPreviewMenuItem.Text = "Print Previe&w...";
            this.filePrintPreviewMenuItem.Click += new System.EventHandler(this.filePrintPreviewMenuItem_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 10;
            this.menuItem4.OwnerDraw = true;
            this.menuItem4.Text = "-";
            // 
            // fileExitMenuItem
            // 
            this.fileExitMenuItem.Index = 11;
            this.fileExitMenuItem.OwnerDraw = true;
            this.fileExitMenuItem.Text = "E&xit";
            this.fileExitMenuItem.Click += new System.EventHandler(this.fileExitMenuItem_Click);
            // 
            // positionPanel
            // 
            this.positionPanel.Name = "positionPanel";
            this.positionPanel.Width = 150;
            // 
            // languageMenuItem
            // 
            this.languageMenuItem.Index = 4;
            this.languageMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.languageLoadFromEncryptedXmlMenuItem,
            this.languageSaveToEncryptedXmlMenuItem,
            this.languageBar1MenuItem,
            this.languageDynamicallyCreateMenuItem,
            this.languageReparseDocumentMenuItem,
            this.menuItem5,
            this.languageNoneMenuItem,
            this.menuItem6,
            this.languageBatchFileMenuItem,
            this.languageCSharpMenuItem,
            this.languageJavaMenuItem,
            this.languageJScriptMenuItem,
            this.languagePerlMenuItem,
            this.languagePHPMenuItem,
            this.languagePowerShellMenuItem,
            this.languagePythonMenuItem,
            this.languageVBDotNetMenuItem,
            this.languageVBScriptMenuItem,
            this.languageXMLMenuItem});
            this.languageMenuItem.OwnerDraw = true;
            this.languageMenuItem.Text = "&Language";
            // 
            // languageLoadFromEncryptedXmlMenuItem
            // 
            this.languageLoadFromEncryptedXmlMenuItem.Index = 0;
            this.languageLoadFromEncryptedXmlMenuItem.OwnerDraw = true;
            this.languageLoadFromEncryptedXmlMenuItem.Text = "Load from Encrypted XML...";
            this.languageLoadFromEncryptedXmlMenuItem.Visible = false;
            this.languageLoadFromEncryptedXmlMenuItem.Click += new System.EventHandler(this.languageLoadFromEncryptedXmlMenuItem_Click);
            // 
            // languageSaveToEncryptedXmlMenuItem
            // 
            this.languageSaveToEncryptedXmlMenuItem.Index = 1;
            this.languageSaveToEncryptedXmlMenuItem.OwnerDraw = true;
            this.languageSaveToEncryptedXmlMenuItem.RadioCheck = true;
            this.languageSaveToEncryptedXmlMenuItem.Text = "Save to Encrypted XML...";
            this.languageSaveToEncryptedXmlMenuItem.Visible = false;
            this.languageSaveToEncryptedXmlMenuItem.Click += new System.EventHandler(this.languageSaveToEncryptedXmlMenuItem_Click);
            // 
            // languageBar1MenuItem
            // 
            this.languageBar1MenuItem.Index = 2;
            this.languageBar1MenuItem.OwnerDraw = true;
            this.languageBar1MenuItem.Text = "-";
            this.languageBar1MenuItem.Visible = false;
            // 
            // languageDynamicallyCreateMenuItem
            // 
            this.languageDynamicallyCreateMenuItem.Index = 3;
            this.languageDynamicallyCreateMenuItem.OwnerDraw = true;
            this.languageDynamicallyCreateMenuItem.Text = "Dynamically Create";
            this.languageDynamicallyCreateMenuItem.Visible = false;
            this.languageDynamicallyCreateMenuItem.Click += new System.EventHandler(this.languageDynamicallyCreateMenuItem_Click);
            // 
            // languageReparseDocumentMenuItem
            // 
            this.languageReparseDocumentMenuItem.Index = 4;
            this.languageReparseDocumentMenuItem.OwnerDraw = true;
            this.languageReparseDocumentMenuItem.Text = "Reparse Document";
            this.languageReparseDocumentMenuItem.Visible = false;
            this.languageReparseDocumentMenuItem.Click += new System.EventHandler(this.languageReparseDocumentMenuItem_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.OwnerDraw = true;
            this.menuItem5.Text = "-";
            this.menuItem5.Visible = false;
            // 
            // languageNoneMenuItem
            // 
            this.languageNoneMenuItem.Checked = true;
            this.languageNoneMenuItem.Index = 6;
            this.languageNoneMenuItem.OwnerDraw = true;
            this.languageNoneMenuItem.RadioCheck = true;
            this.languageNoneMenuItem.Text = "&None (Turns off parsing)";
            this.languageNoneMenuItem.Visible = false;
            this.languageNoneMenuItem.Click += new System.EventHandler(this.languageNoneMenuItem_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 7;
            this.menuItem6.OwnerDraw = true;
            this.menuItem6.Text = "-";
            this.menuItem6.Visible = false;
            // 
            // languageBatchFileMenuItem
            // 
            this.languageBatchFileMenuItem.Index = 8;
            this.languageBatchFileMenuItem.OwnerDraw = true;
            this.languageBatchFileMenuItem.Text = "&Batch File";
            this.languageBatchFileMenuItem.Click += new System.EventHandler(this.languageBatchFileMenuItem_Click);
            // 
            // languageCSharpMenuItem
            // 
            this.languageCSharpMenuItem.Index = 9;
            this.languageCSharpMenuItem.OwnerDraw = true;
            this.languageCSharpMenuItem.RadioCheck = true;
            this.languageCSharpMenuItem.Text = "&C#";
            this.languageCSharpMenuItem.Click += new System.EventHandler(this.languageCSharpMenuItem_Click);
            // 
            // languageJavaMenuItem
            // 
            this.languageJavaMenuItem.Index = 10;
            this.languageJavaMenuItem.OwnerDraw = true;
            this.languageJavaMenuItem.Text = "J&ava";
            this.languageJavaMenuItem.Click += new System.EventHandler(this.languageJavaMenuItem_Click);
            // 
            // languageJScriptMenuItem
            // 
            this.languageJScriptMenuItem.Index = 11;
            this.languageJScriptMenuItem.OwnerDraw = true;
            this.languageJScriptMenuItem.RadioCheck = true;
            this.languageJScriptMenuItem.Text = "&JScript";
            this.languageJScriptMenuItem.Click += new System.EventHandler(this.languageJScriptMenuItem_Click);
            // 
            // languagePerlMenuItem
            // 
            this.languagePerlMenuItem.Index = 12;
            this.languagePerlMenuItem.OwnerDraw = true;
            this.languagePerlMenuItem.Text = "P&erl";
            this.languagePerlMenuItem.Click += new System.EventHandler(this.languagePerlMenuItem_Click);
            // 
            // languagePHPMenuItem
            // 
            this.languagePHPMenuItem.Index = 13;
            this.languagePHPMenuItem.OwnerDraw = true;
            this.languagePHPMenuItem.Text = "&PHP";
            this.languagePHPMenuItem.Click += new System.EventHandler(this.languagePHPMenuItem_Click);
            // 
            // languagePowerShellMenuItem
            // 
            this.languagePowerShellMenuItem.Index = 14;
            this.languagePowerShellMenuItem.OwnerDraw = true;
            this.languagePowerShellMenuItem.RadioCheck = true;
            this.languagePowerShellMenuItem.Text = "Po&werShell";
            this.languagePowerShellMenuItem.Click += new System.EventHandler(this.languagePowerShellMenuItem_Click);
            // 
            // languagePythonMenuItem
            // 
            this.languagePythonMenuItem.Index = 15;
            this.languagePythonMenuItem.OwnerDraw = true;
            this.languagePythonMenuItem.RadioCheck = true;
            this.languagePythonMenuItem.Text = "P&ython";
            this.languagePythonMenuItem.Click += new System.EventHandler(this.languagePythonMenuItem_Click);
            // 
            // languageVBDotNetMenuItem
            // 
            this.languageVBDotNetMenuItem.Index = 16;
            this.languageVBDotNetMenuItem.OwnerDraw = true;
            this.languageVBDotNetMenuItem.RadioCheck = true;
            this.languageVBDotNetMenuItem.Text = "&VB.NET";
            this.languageVBDotNetMenuItem.Click += new System.EventHandler(this.languageVBDotNetMenuItem_Click);
            // 
            // languageVBScriptMenuItem
            // 
            this.languageVBScriptMenuItem.Index = 17;
            this.languageVBScriptMenuItem.OwnerDraw = true;
            this.languageVBScriptMenuItem.RadioCheck = true;
            this.languageVBScriptMenuItem.Text = "VBScrip&t";
            this.languageVBScriptMenuItem.Click += new System.EventHandler(this.languageVBScriptMenuItem_Click);
            // 
            // languageXMLMenuItem
            // 
            this.languageXMLMenuItem.Index = 18;
            this.languageXMLMenuItem.OwnerDraw = true;
            this.languageXMLMenuItem.RadioCheck = true;
            this.languageXMLMenuItem.Text = "&XML";
            this.languageXMLMenuItem.Click += new System.EventHandler(this.languageXMLMenuItem_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 498);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.positionPanel,
            this.languagePanel,
            this.statePanel,
            this.tokenPanel,
            this.hierarchyLevelPanel,
            this.messagePanel});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(1022, 21);
            this.statusBar.TabIndex = 3;
            // 
            // languagePanel
            // 
            this.languagePanel.Name = "languagePanel";
            this.languagePanel.Width = 50;
            // 
            // statePanel
            // 
            this.statePanel.Name = "statePanel";
            this.statePanel.Width = 150;
            // 
            // tokenPanel
            // 
            this.tokenPanel.Name = "tokenPanel";
            this.tokenPanel.Width = 250;
            // 
            // hierarchyLevelPanel
            // 
            this.hierarchyLevelPanel.Name = "hierarchyLevelPanel";
            this.hierarchyLevelPanel.Width = 25;
            // 
            // messagePanel
            // 
            this.messagePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Text = "Ready";
            this.messagePanel.Width = 380;
            // 
            // editRedoMenuItem
            // 
            this.editRedoMenuItem.Enabled = false;
            this.editRedoMenuItem.ImageIndex = 10;
            this.editRedoMenuItem.Index = 1;
            this.editRedoMenuItem.OwnerDraw = true;
            this.editRedoMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftZ;
            this.editRedoMenuItem.Text = "&Redo";
            this.editRedoMenuItem.Click += new System.EventHandler(this.editRedoMenuItem_Click);
            // 
            // editNextBookmarkMenuItem
            // 
            this.editNextBookmarkMenuItem.ImageIndex = 20;
            this.editNextBookmarkMenuItem.Index = 3;
            this.editNextBookmarkMenuItem.OwnerDraw = true;
            this.editNextBookmarkMenuItem.Text = "Next Bookmark";
            this.editNextBookmarkMenuItem.Click += new System.EventHandler(this.editNextBookmarkMenuItem_Click);
            // 
            // editClearBookmarksMenuItem
            // 
            this.editClearBookmarksMenuItem.ImageIndex = 21;
            this.editClearBookmarksMenuItem.Index = 4;
            this.editClearBookmarksMenuItem.OwnerDraw = true;
            this.editClearBookmarksMenuItem.Text = "Clear Bookmarks";
            this.editClearBookmarksMenuItem.Click += new System.EventHandler(this.editClearBookmarksMenuItem_Click);
            // 
            // editDeleteMenuItem
            // 
            this.editDeleteMenuItem.ImageIndex = 8;
            this.editDeleteMenuItem.Index = 8;
            this.editDeleteMenuItem.OwnerDraw = true;
            this.editDeleteMenuItem.Text = "&Delete";
            this.editDeleteMenuItem.Click += new System.EventHandler(this.editDeleteMenuItem_Click);
            // 
            // editCopyMenuItem
            // 
            this.editCopyMenuItem.ImageIndex = 6;
            this.editCopyMenuItem.Index = 5;
            this.editCopyMenuItem.OwnerDraw = true;
            this.editCopyMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editCopyMenuItem.Text = "&Copy";
            this.editCopyMenuItem.Click += new System.EventHandler(this.editCopyMenuItem_Click);
            // 
            // editPasteMenuItem
            // 
            this.editPasteMenuItem.ImageIndex = 7;
            this.editPasteMenuItem.Index = 7;
            this.editPasteMenuItem.OwnerDraw = true;
            this.editPasteMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editPasteMenuItem.Text = "&Paste";
            this.editPasteMenuItem.Click += new System.EventHandler(this.editPasteMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Index = 1;
            this.editMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editUndoMenuItem,
            this.editRedoMenuItem,
            this.editSeparatorMenuItem,
            this.editCutMenuItem,
            this.editCutAndAppendMenuItem,
            this.editCopyMenuItem,
            this.editCopyAndAppendMenuItem,
            this.editPasteMenuItem,
            this.editDeleteMenuItem,
            this.editSeparator3MenuItem,
            this.editMarkLineModificationsMenuItem,
            this.editHighlightCurrentLineMenuItem,
            this.editShowColumnGuideMenuItem,
            this.editSeparator4MenuItem,
            this.editAdvancedMenuItem,
            this.editBookmarksMenuItem,
            this.editSeparator5MenuItem,
            this.editInsertFileAsTextMenuItem,
            this.editInsertCodeSnippetMenuItem});
            this.editMenuItem.OwnerDraw = true;
            this.editMenuItem.Text = "&Edit";
            this.editMenuItem.Popup += new System.EventHandler(this.editMenuItem_Popup);
            // 
            // editUndoMenuItem
            // 
            this.editUndoMenuItem.Enabled = false;
            this.editUndoMenuItem.ImageIndex = 9;
            this.editUndoMenuItem.Index = 0;
            this.editUndoMenuItem.OwnerDraw = true;
            this.editUndoMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.editUndoMenuItem.Text = "&Undo";
            this.editUndoMenuItem.Click += new System.EventHandler(this.editUndoMenuItem_Click);
            // 
            // editCutMenuItem
            // 
            this.editCutMenuItem.ImageIndex = 5;
            this.editCutMenuItem.Index = 3;
            this.editCutMenuItem.OwnerDraw = true;
            this.editCutMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editCutMenuItem.Text = "Cu&t";
            this.editCutMenuItem.Click += new System.EventHandler(this.editCutMenuItem_Click);
            // 
            // editCutAndAppendMenuItem
            // 
            this.editCutAndAppendMenuItem.Index = 4;
            this.editCutAndAppendMenuItem.OwnerDraw = true;
            this.editCutAndAppendMenuItem.Text = "Cut/Append";
            this.editCutAndAppendMenuItem.Click += new System.EventHandler(this.editCutAndAppendMenuItem_Click);
            // 
            // editCopyAndAppendMenuItem
            // 
            this.editCopyAndAppendMenuItem.Index = 6;
            this.editCopyAndAppendMenuItem.OwnerDraw = true;
            this.editCopyAndAppendMenuItem.Text = "Copy/Append";
            this.editCopyAndAppendMenuItem.Click += new System.EventHandler(this.editCopyAndAppendMenuItem_Click);
            // 
            // editSeparator3MenuItem
            // 
            this.editSeparator3MenuItem.Index = 9;
            this.editSeparator3MenuItem.OwnerDraw = true;
            this.editSeparator3MenuItem.Text = "-";
            // 
            // editMarkLineModificationsMenuItem
            // 
            this.editMarkLineModificationsMenuItem.Checked = true;
            this.editMarkLineModificationsMenuItem.Index = 10;
            this.editMarkLineModificationsMenuItem.OwnerDraw = true;
            this.editMarkLineModificationsMenuItem.Text = "Mark Line Modifications";
            this.editMarkLineModificationsMenuItem.Visible = false;
            this.editMarkLineModificationsMenuItem.Click += new System.EventHandler(this.editMarkLineModificationsMenuItem_Click);
            // 
            // editHighlightCurrentLineMenuItem
            // 
            this.editHighlightCurrentLineMenuItem.Index = 11;
            this.editHighlightCurrentLineMenuItem.OwnerDraw = true;
            this.editHighlightCurrentLineMenuItem.Text = "Highlight Current Line";
            this.editHighlightCurrentLineMenuItem.Visible = false;
            this.editHighlightCurrentLineMenuItem.Click += new System.EventHandler(this.editHighlightCurrentLineMenuItem_Click);
            // 
            // editShowColumnGuideMenuItem
            // 
            this.editShowColumnGuideMenuItem.Index = 12;
            this.editShowColumnGuideMenuItem.OwnerDraw = true;
            this.editShowColumnGuideMenuItem.Text = "Show Column 80 Guide";
            this.editShowColumnGuideMenuItem.Visible = false;
            this.editShowColumnGuideMenuItem.Click += new System.EventHandler(this.editShowColumnGuideMenuItem_Click);
            // 
            // editSeparator4MenuItem
            // 
            this.editSeparator4MenuItem.Index = 13;
            this.editSeparator4MenuItem.OwnerDraw = true;
            this.editSeparator4MenuItem.Text = "-";
            this.editSeparator4MenuItem.Visible = false;
            // 
            // editAdvancedMenuItem
            // 
            this.editAdvancedMenuItem.Index = 14;
            this.editAdvancedMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editIndentMenuItem,
            this.editOutdentMenuItem,
            this.menuItem13,
            this.editConvertTabsToSpacesMenuItem,
            this.editConvertSpacesToTabsMenuItem,
            this.editTabifySelectedLinesMenuItem,
            this.editUntabifySelectedLinesMenuItem,
            this.menuItem8,
            this.editCommentSelectionMenuItem,
            this.editUncommentSelectionMenuItem,
            this.menuItem7,
            this.editMakeUppercaseMenuItem,
            this.editMakeLowercaseMenuItem,
            this.editToggleCaseMenuItem,
            this.editCapitalizeMenuItem,
            this.menuItem9,
            this.editDeleteHorizontalWhitespaceMenuItem,
            this.editTrimTrailingWhitespaceMenuItem,
            this.editDeleteLineMenuItem,
            this.editDuplicateLineMenuItem,
            this.editDeleteBlankLinesMenuItem,
            this.menuItem10,
            this.editTransposeLinesMenuItem,
            this.editTransposeWordsMenuItem,
            this.editTransposeCharactersMenuItem});
            this.editAdvancedMenuItem.OwnerDraw = true;
            this.editAdvancedMenuItem.Text = "Advanced";
            // 
            // editIndentMenuItem
            // 
            this.editIndentMenuItem.ImageIndex = 14;
            this.editIndentMenuItem.Index = 0;
            this.editIndentMenuItem.OwnerDraw = true;
            this.editIndentMenuItem.Text = "Indent";
            this.editIndentMenuItem.Click += new System.EventHandler(this.editIndentMenuItem_Click);
            // 
            // editOutdentMenuItem
            // 
            this.editOutdentMenuItem.ImageIndex = 13;
            this.editOutdentMenuItem.Index = 1;
            this.editOutdentMenuItem.OwnerDraw = true;
            this.editOutdentMenuItem.Text = "Outdent";
            this.editOutdentMenuItem.Click += new System.EventHandler(this.editOutdentMenuItem_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 2;
            this.menuItem13.OwnerDraw = true;
            this.menuItem13.Text = "-";
            // 
            // editConvertTabsToSpacesMenuItem
            // 
            this.editConvertTabsToSpacesMenuItem.Index = 3;
            this.editConvertTabsToSpacesMenuItem.OwnerDraw = true;
            this.editConvertTabsToSpacesMenuItem.Text = "Convert Tabs to Spaces";
            this.editConvertTabsToSpacesMenuItem.Click += new System.EventHandler(this.editConvertTabsToSpacesMenuItem_Click);
            // 
            // editConvertSpacesToTabsMenuItem
            // 
            this.editConvertSpacesToTabsMenuItem.Index = 4;
            this.editConvertSpacesToTabsMenuItem.OwnerDraw = true;
            this.editConvertSpacesToTabsMenuItem.Text = "Convert Spaces to Tabs";
            this.editConvertSpacesToTabsMenuItem.Click += new System.EventHandler(this.editConvertSpacesToTabsMenuItem_Click);
            // 
            // editTabifySelectedLinesMenuItem
            // 
            this.editTabifySelectedLinesMenuItem.Index = 5;
            this.editTabifySelectedLinesMenuItem.OwnerDraw = true;
            this.editTabifySelectedLinesMenuItem.Text = "Tabify Selected Lines";
            this.editTabifySelectedLinesMenuItem.Click += new System.EventHandler(this.editTabifySelectedLinesMenuItem_Click);
            // 
            // editUntabifySelectedLinesMenuItem
            // 
            this.editUntabifySelectedLinesMenuItem.Index = 6;
            this.editUntabifySelectedLinesMenuItem.OwnerDraw = true;
            this.editUntabifySelectedLinesMenuItem.Text = "Untabify Selected Lines";
            this.editUntabifySelectedLinesMenuItem.Click += new System.EventHandler(this.editUntabifySelectedLinesMenuItem_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 7;
            this.menuItem8.OwnerDraw = true;
            this.menuItem8.Text = "-";
            // 
            // editCommentSelectionMenuItem
            // 
            this.editCommentSelectionMenuItem.ImageIndex = 15;
            this.editCommentSelectionMenuItem.Index = 8;
            this.editCommentSelectionMenuItem.OwnerDraw = true;
            this.editCommentSelectionMenuItem.Text = "Comment Selection";
            this.editCommentSelectionMenuItem.Click += new System.EventHandler(this.editCommentSelectionMenuItem_Click);
            // 
            // editUncommentSelectionMenuItem
            // 
            this.editUncommentSelectionMenuItem.ImageIndex = 16;
            this.editUncommentSelectionMenuItem.Index = 9;
            this.editUncommentSelectionMenuItem.OwnerDraw = true;
            this.editUncommentSelectionMenuItem.Text = "Uncomment Selection";
            this.editUncommentSelectionMenuItem.Click += new System.EventHandler(this.editUncommentSelectionMenuItem_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 10;
            this.menuItem7.OwnerDraw = true;
            this.menuItem7.Text = "-";
            // 
            // editMakeUppercaseMenuItem
            // 
            this.editMakeUppercaseMenuItem.Index = 11;
            this.editMakeUppercaseMenuItem.OwnerDraw = true;
            this.editMakeUppercaseMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftU;
            this.editMakeUppercaseMenuItem.Text = "Make Uppercase";
            this.editMakeUppercaseMenuItem.Click += new System.EventHandler(this.editMakeUppercaseMenuItem_Click);
            // 
            // editMakeLowercaseMenuItem
            // 
            this.editMakeLowercaseMenuItem.Index = 12;
            this.editMakeLowercaseMenuItem.OwnerDraw = true;
            this.editMakeLowercaseMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.editMakeLowercaseMenuItem.Text = "Make Lowercase";
            this.editMakeLowercaseMenuItem.Click += new System.EventHandler(this.editMakeLowercaseMenuItem_Click);
            // 
            // editToggleCaseMenuItem
            // 
            this.editToggleCaseMenuItem.Index = 13;
            this.editToggleCaseMenuItem.OwnerDraw = true;
            this.editToggleCaseMenuItem.Text = "Toggle Case";
            this.editToggleCaseMenuItem.Click += new System.EventHandler(this.editToggleCaseMenuItem_Click);
            // 
            // editCapitalizeMenuItem
            // 
            this.editCapitalizeMenuItem.Index = 14;
            this.editCapitalizeMenuItem.OwnerDraw = true;
            this.editCapitalizeMenuItem.Text = "Capitalize";
            this.editCapitalizeMenuItem.Click += new System.EventHandler(this.editCapitalizeMenuItem_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 15;
            this.menuItem9.OwnerDraw = true;
            this.menuItem9.Text = "-";
            // 
            // editDeleteHorizontalWhitespaceMenuItem
            // 
            this.editDeleteHorizontalWhitespaceMenuItem.Index = 16;
            this.editDeleteHorizontalWhitespaceMenuItem.OwnerDraw = true;
            this.editDeleteHorizontalWhitespaceMenuItem.Text = "Delete Horizontal Whitespace";
            this.editDeleteHorizontalWhitespaceMenuItem.Click += new System.EventHandler(this.editDeleteHorizontalWhitespaceMenuItem_Click);
            // 
            // editTrimTrailingWhitespaceMenuItem
            // 
            this.editTrimTrailingWhitespaceMenuItem.Index = 17;
            this.editTrimTrailingWhitespaceMenuItem.OwnerDraw = true;
            this.editTrimTrailingWhitespaceMenuItem.Text = "Trim Trailing Whitespace";
            this.editTrimTrailingWhitespaceMenuItem.Click += new System.EventHandler(this.editTrimTrailingWhitespaceMenuItem_Click);
            // 
            // editDeleteLineMenuItem
            // 
            this.editDeleteLineMenuItem.Index = 18;
            this.editDeleteLineMenuItem.OwnerDraw = true;
            this.editDeleteLineMenuItem.Text = "Delete Line";
            this.editDeleteLineMenuItem.Click += new System.EventHandler(this.editDeleteLineMenuItem_Click);
            // 
            // editDuplicateLineMenuItem
            // 
            this.editDuplicateLineMenuItem.Index = 19;
            this.editDuplicateLineMenuItem.OwnerDraw = true;
            this.editDuplicateLineMenuItem.Text = "Duplicate Line";
            this.editDuplicateLineMenuItem.Click += new System.EventHandler(this.editDuplicateLineMenuItem_Click);
            // 
            // editDeleteBlankLinesMenuItem
            // 
            this.editDeleteBlankLinesMenuItem.Index = 20;
            this.editDeleteBlankLinesMenuItem.OwnerDraw = true;
            this.editDeleteBlankLinesMenuItem.Text = "Delete Blank Lines";
            this.editDeleteBlankLinesMenuItem.Click += new System.EventHandler(this.editDeleteBlankLinesMenuItem_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 21;
            this.menuItem10.OwnerDraw = true;
            this.menuItem10.Text = "-";
            // 
            // editTransposeLinesMenuItem
            // 
            this.editTransposeLinesMenuItem.Index = 22;
            this.editTransposeLinesMenuItem.OwnerDraw = true;
            this.editTransposeLinesMenuItem.Text = "Transpose Lines";
            this.editTransposeLinesMenuItem.Click += new System.EventHandler(this.editTransposeLinesMenuItem_Click);
            // 
            // editTransposeWordsMenuItem
            // 
            this.editTransposeWordsMenuItem.Index = 23;
            this.editTransposeWordsMenuItem.OwnerDraw = true;
            this.editTransposeWordsMenuItem.Text = "Transpose Words";
            this.editTransposeWordsMenuItem.Click += new System.EventHandler(this.editTransposeWordsMenuItem_Click);
            // 
            // editTransposeCharactersMenuItem
            // 
            this.editTransposeCharactersMenuItem.Index = 24;
            this.editTransposeCharactersMenuItem.OwnerDraw = true;
            this.editTransposeCharactersMenuItem.Text = "Transpose Characters";
            this.editTransposeCharactersMenuItem.Click += new System.EventHandler(this.editTransposeCharactersMenuItem_Click);
            // 
            // editBookmarksMenuItem
            // 
            this.editBookmarksMenuItem.Index = 15;
            this.editBookmarksMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editToggleBookmarkMenuItem,
            this.editEnableBookmarkMenuItem,
            this.editPreviousBookmarkMenuItem,
            this.editNextBookmarkMenuItem,
            this.editClearBookmarksMenuItem});
            this.editBookmarksMenuItem.OwnerDraw = true;
            this.editBookmarksMenuItem.Text = "Bookmarks";
            // 
            // editToggleBookmarkMenuItem
            // 
            this.editToggleBookmarkMenuItem.ImageIndex = 17;
            this.editToggleBookmarkMenuItem.Index = 0;
            this.editToggleBookmarkMenuItem.OwnerDraw = true;
            this.editToggleBookmarkMenuItem.Text = "Toggle Bookmark";
            this.editToggleBookmarkMenuItem.Click += new System.EventHandler(this.editToggleBookmarkMenuItem_Click);
            // 
            // editEnableBookmarkMenuItem
            // 
            this.editEnableBookmarkMenuItem.ImageIndex = 18;
            this.editEnableBookmarkMenuItem.Index = 1;
            this.editEnableBookmarkMenuItem.OwnerDraw = true;
            this.editEnableBookmarkMenuItem.Text = "Enable Bookmark";
            this.editEnableBookmarkMenuItem.Click += new System.EventHandler(this.editEnableBookmarkMenuItem_Click);
            // 
            // editPreviousBookmarkMenuItem
            // 
            this.editPreviousBookmarkMenuItem.ImageIndex = 19;
            this.editPreviousBookmarkMenuItem.Index = 2;
            this.editPreviousBookmarkMenuItem.OwnerDraw = true;
            this.editPreviousBookmarkMenuItem.Text = "Previous Bookmark";
            this.editPreviousBookmarkMenuItem.Click += new System.EventHandler(this.editPreviousBookmarkMenuItem_Click);
            // 
            // editSeparator5MenuItem
            // 
            this.editSeparator5MenuItem.Index = 16;
            this.editSeparator5MenuItem.OwnerDraw = true;
            this.editSeparator5MenuItem.Text = "-";
            // 
            // editInsertFileAsTextMenuItem
            // 
            this.editInsertFileAsTextMenuItem.Index = 17;
            this.editInsertFileAsTextMenuItem.OwnerDraw = true;
            this.editInsertFileAsTextMenuItem.Text = "Insert File as Text...";
            this.editInsertFileAsTextMenuItem.Click += new System.EventHandler(this.editInsertFileAsTextMenuItem_Click);
            // 
            // editInsertCodeSnippetMenuItem
            // 
            this.editInsertCodeSnippetMenuItem.Index = 18;
            this.editInsertCodeSnippetMenuItem.OwnerDraw = true;
            this.editInsertCodeSnippetMenuItem.Text = "Insert Code Snippet";
            this.editInsertCodeSnippetMenuItem.Click += new System.EventHandler(this.editInsertCodeSnippetMenuItem_Click);
            // 
            // outliningMenuItem
            // 
            this.outliningMenuItem.Index = 3;
            this.outliningMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.outliningHideSelectionMenuItem,
            this.outliningToggleOutliningExpansionMenuItem,
            this.outliningToggleAllOutliningMenuItem,
            this.outliningStopOutliningMenuItem,
            this.outliningStopHidingCurrentMenuItem,
            this.outliningStartAutomaticOutliningMenuItem});
            this.outliningMenuItem.OwnerDraw = true;
            this.outliningMenuItem.Text = "Outlining";
            this.outliningMenuItem.Popup += new System.EventHandler(this.outliningMenuItem_Popup);
            // 
            // outliningHideSelectionMenuItem
            // 
            this.outliningHideSelectionMenuItem.Index = 0;
            this.outliningHideSelectionMenuItem.OwnerDraw = true;
            this.outliningHideSelectionMenuItem.Text = "Hide Selection";
            this.outliningHideSelectionMenuItem.Click += new System.EventHandler(this.outliningHideSelectionMenuItem_Click);
            // 
            // outliningToggleOutliningExpansionMenuItem
            // 
            this.outliningToggleOutliningExpansionMenuItem.Index = 1;
            this.outliningToggleOutliningExpansionMenuItem.OwnerDraw = true;
            this.outliningToggleOutliningExpansionMenuItem.Text = "Toggle Outlining Expansion";
            this.outliningToggleOutliningExpansionMenuItem.Click += new System.EventHandler(this.outliningToggleOutliningExpansionMenuItem_Click);
            // 
            // outliningToggleAllOutliningMenuItem
            // 
            this.outliningToggleAllOutliningMenuItem.Index = 2;
            this.outliningToggleAllOutliningMenuItem.OwnerDraw = true;
            this.outliningToggleAllOutliningMenuItem.Text = "Toggle All Outlining";
            this.outliningToggleAllOutliningMenuItem.Click += new System.EventHandler(this.outliningToggleAllOutliningMenuItem_Click);
            // 
            // outliningStopOutliningMenuItem
            // 
            this.outliningStopOutliningMenuItem.Index = 3;
            this.outliningStopOutliningMenuItem.OwnerDraw = true;
            this.outliningStopOutliningMenuItem.Text = "Stop Outlining";
            this.outliningStopOutliningMenuItem.Click += new System.EventHandler(this.outliningStopOutliningMenuItem_Click);
            // 
            // outliningStopHidingCurrentMenuItem
            // 
            this.outliningStopHidingCurrentMenuItem.Index = 4;
            this.outliningStopHidingCurrentMenuItem.OwnerDraw = true;
            this.outliningStopHidingCurrentMenuItem.Text = "Stop Hiding Current";
            this.outliningStopHidingCurrentMenuItem.Click += new System.EventHandler(this.outliningStopHidingCurrentMenuItem_Click);
            // 
            // outliningStartAutomaticOutliningMenuItem
            // 
            this.outliningStartAutomaticOutliningMenuItem.Index = 5;
            this.outliningStartAutomaticOutliningMenuItem.OwnerDraw = true;
            this.outliningStartAutomaticOutliningMenuItem.Text = "Start Automatic Outlining";
            this.outliningStartAutomaticOutliningMenuItem.Click += new System.EventHandler(this.outliningStartAutomaticOutliningMenuItem_Click);
            // 
            // editor
            // 
            this.editor.AllowDrop = true;
            this.editor.BracketHighlightingVisible = true;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            document1.LineModificationMarkingEnabled = true;
            document1.Outlining.Mode = ActiproSoftware.SyntaxEditor.OutliningMode.Automatic;
            this.editor.Document = document1;
            this.editor.IntelliPrompt.DropShadowEnabled = true;
            this.editor.IntelliPrompt.SmartTag.ClearOnDocumentModification = true;
            this.editor.IntelliPrompt.SmartTag.MultipleSmartTagsEnabled = false;
            this.editor.LineNumberMarginVisible = true;
            this.editor.Location = new System.Drawing.Point(0, 25);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(763, 243);
            this.editor.TabIndex = 1;
            this.editor.DocumentIndicatorRemoved += new ActiproSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorRemoved);
            this.editor.CodeSnippetFieldActivated += new ActiproSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldActivated);
            this.editor.DocumentSyntaxLanguageLoaded += new ActiproSoftware.SyntaxEditor.SyntaxLanguageEventHandler(this.editor_DocumentSyntaxLanguageLoaded);
            this.editor.UserInterfaceUpdate += new System.EventHandler(this.editor_UserInterfaceUpdate);
            this.editor.CodeSnippetActivating += new ActiproSoftware.SyntaxEditor.CodeSnippetEventHandler(this.editor_CodeSnippetActivating);
            this.editor.DocumentIndicatorAdded += new ActiproSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorAdded);
            this.editor.IntelliPromptMemberListClosing += new System.ComponentModel.CancelEventHandler(this.editor_IntelliPromptMemberListClosing);
            this.editor.KeyTyping += new ActiproSoftware.SyntaxEditor.KeyTypingEventHandler(this.editor_KeyTyping);
            this.editor.ViewMouseHover += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseHover);
            this.editor.CodeSnippetFieldModified += new ActiproSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldModified);
            this.editor.SelectedViewChanged += new System.EventHandler(this.editor_SelectedViewChanged);
            this.editor.IncrementalSearch += new ActiproSoftware.SyntaxEditor.IncrementalSearchEventHandler(this.editor_IncrementalSearch);
            this.editor.ViewSplitAdded += new ActiproSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitAdded);
            this.editor.DocumentTextChanged += new ActiproSoftware.SyntaxEditor.DocumentModificationEventHandler(this.editor_DocumentTextChanged);
            this.editor.TextChanged += new System.EventHandler(this.editor_TextChanged);
            this.editor.SelectionChanged += new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.editor_SelectionChanged);
            this.editor.TokenMouseLeave += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_TokenMouseLeave);
            this.editor.ContextMenuRequested += new ActiproSoftware.SyntaxEditor.ContextMenuRequestEventHandler(this.editor_ContextMenuRequested);
            this.editor.KeyTyped += new ActiproSoftware.SyntaxEditor.KeyTypedEventHandler(this.editor_KeyTyped);
            this.editor.SmartIndent += new ActiproSoftware.SyntaxEditor.SmartIndentEventHandler(this.editor_SmartIndent);
            this.editor.CodeSnippetFieldDeactivating += new ActiproSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldDeactivating);
            this.editor.CutCopyDrag += new ActiproSoftware.SyntaxEditor.CutCopyDragEventHandler(this.editor_CutCopyDrag);
            this.editor.DocumentUndoRedoStateChanged += new ActiproSoftware.SyntaxEditor.UndoRedoStateChangedEventHandler(this.editor_DocumentUndoRedoStateChanged);
            this.editor.IntelliPromptMemberListSelectedItemChanged += new System.EventHandler(this.editor_IntelliPromptMemberListSelectedItemChanged);
            this.editor.PasteDragDrop += new ActiproSoftware.SyntaxEditor.PasteDragDropEventHandler(this.editor_PasteDragDrop);
            this.editor.OverwriteModeChanged += new System.EventHandler(this.editor_OverwriteModeChanged);
            this.editor.MacroRecordingStateChanged += new System.EventHandler(this.editor_MacroRecordingStateChanged);
            this.editor.IntelliPromptSmartTagClicked += new System.EventHandler(this.editor_IntelliPromptSmartTagClicked);
            this.editor.DocumentModifiedChanged += new System.EventHandler(this.editor_DocumentModifiedChanged);
            this.editor.AutoReplacePerformed += new ActiproSoftware.SyntaxEditor.AutoReplaceEventHandler(this.editor_AutoReplacePerformed);
            this.editor.TriggerActivated += new ActiproSoftware.SyntaxEditor.TriggerEventHandler(this.editor_TriggerActivated);
            this.editor.ViewMouseDown += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseDown);
            this.editor.ViewSplitRemoved += new ActiproSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitRemoved);
            this.editor.TokenMouseEnter += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_TokenMouseEnter);
            this.editor.ViewSplitMoved += new ActiproSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitMoved);
            this.editor.DocumentIndicatorResized += new ActiproSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorResized);
            this.editor.CodeSnippetDeactivated += new ActiproSoftware.SyntaxEditor.CodeSnippetEventHandler(this.editor_CodeSnippetDeactivated);
            // 
            // mainMenu
            // 
            this.mainMenu.ImageList = this.imageList;
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileMenuItem,
            this.editMenuItem,
            this.searchMenu,
            this.outliningMenuItem,
            this.languageMenuItem,
            this.menuItem14,
            this.toolsMenuItem,
            this.windowMenuItem,
            this.helpMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "");
            this.imageList.Images.SetKeyName(16, "");
            this.imageList.Images.SetKeyName(17, "");
            this.imageList.Images.SetKeyName(18, "");
            this.imageList.Images.SetKeyName(19, "");
            this.imageList.Images.SetKeyName(20, "");
            this.imageList.Images.SetKeyName(21, "");
            this.imageList.Images.SetKeyName(22, "");
            this.imageList.Images.SetKeyName(23, "");
            this.imageList.Images.SetKeyName(24, "");
            this.imageList.Images.SetKeyName(25, "");
            this.imageList.Images.SetKeyName(26, "");
            this.imageList.Images.SetKeyName(27, "");
            this.imageList.Images.SetKeyName(28, "");
            this.imageList.Images.SetKeyName(29, "");
            this.imageList.Images.SetKeyName(30, "");
            this.imageList.Images.SetKeyName(31, "Build.ico");
            this.imageList.Images.SetKeyName(32, "References.png");
            // 
            // searchMenu
            // 
            this.searchMenu.Index = 2;
            this.searchMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.searchFindMenuItem,
            this.searchBar1MenuItem,
            this.searchIncrementalSearchMenuItem,
            this.searchReverseIncrementalSearchMenuItem,
            this.searchBar2MenuItem,
            this.searchGoToLineMenuItem});
            this.searchMenu.OwnerDraw = true;
            this.searchMenu.Text = "&Search";
            // 
            // searchFindMenuItem
            // 
            this.searchFindMenuItem.ImageIndex = 11;
            this.searchFindMenuItem.Index = 0;
            this.searchFindMenuItem.OwnerDraw = true;
            this.searchFindMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.searchFindMenuItem.Text = "&Find/Replace...";
            this.searchFindMenuItem.Click += new System.EventHandler(this.searchFindMenuItem_Click);
            // 
            // searchBar1MenuItem
            // 
            this.searchBar1MenuItem.Index = 1;
            this.searchBar1MenuItem.OwnerDraw = true;
            this.searchBar1MenuItem.Text = "-";
            // 
            // searchIncrementalSearchMenuItem
            // 
            this.searchIncrementalSearchMenuItem.Index = 2;
            this.searchIncrementalSearchMenuItem.OwnerDraw = true;
            this.searchIncrementalSearchMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.searchIncrementalSearchMenuItem.Text = "&Incremental Search";
            this.searchIncrementalSearchMenuItem.Visible = false;
            this.searchIncrementalSearchMenuItem.Click += new System.EventHandler(this.searchIncrementalSearchMenuItem_Click);
            // 
            // searchReverseIncrementalSearchMenuItem
            // 
            this.searchReverseIncrementalSearchMenuItem.Index = 3;
            this.searchReverseIncrementalSearchMenuItem.OwnerDraw = true;
            this.searchReverseIncrementalSearchMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
            this.searchReverseIncrementalSearchMenuItem.Text = "&Reverse Incremental Search";
            this.searchReverseIncrementalSearchMenuItem.Visible = false;
            this.searchReverseIncrementalSearchMenuItem.Click += new System.EventHandler(this.searchReverseIncrementalSearchMenuItem_Click);
            // 
            // searchBar2MenuItem
            // 
            this.searchBar2MenuItem.Index = 4;
            this.searchBar2MenuItem.OwnerDraw = true;
            this.searchBar2MenuItem.Text = "-";
            this.searchBar2MenuItem.Visible = false;
            // 
            // searchGoToLineMenuItem
            // 
            this.searchGoToLineMenuItem.Index = 5;
            this.searchGoToLineMenuItem.OwnerDraw = true;
            this.searchGoToLineMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.searchGoToLineMenuItem.Text = "&Go To Line...";
            this.searchGoToLineMenuItem.Click += new System.EventHandler(this.searchGoToLineMenuItem_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 5;
            this.menuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuBuild});
            this.menuItem14.Text = "Build";
            // 
            // mnuBuild
            // 
            this.mnuBuild.Index = 0;
            this.mnuBuild.Text = "Build/Compile Code";
            this.mnuBuild.Click += new System.EventHandler(this.mnuBuild_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.Index = 6;
            this.toolsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolsHighlightingStyleEditorMenuItem,
            this.toolsBarMenuItem,
            this.toolsSpellCheckMenuItem,
            this.toolsMacrosMenuItem,
            this.toolsBar2MenuItem,
            this.toolsTextStatisticsMenuItem});
            this.toolsMenuItem.OwnerDraw = true;
            this.toolsMenuItem.Text = "&Tools";
            this.toolsMenuItem.Visible = false;
            // 
            // toolsHighlightingStyleEditorMenuItem
            // 
            this.toolsHighlightingStyleEditorMenuItem.Index = 0;
            this.toolsHighlightingStyleEditorMenuItem.OwnerDraw = true;
            this.toolsHighlightingStyleEditorMenuItem.Text = "&Highlighting Style Editor...";
            this.toolsHighlightingStyleEditorMenuItem.Visible = false;
            this.toolsHighlightingStyleEditorMenuItem.Click += new System.EventHandler(this.toolsHighlightingStyleEditorMenuItem_Click);
            // 
            // toolsBarMenuItem
            // 
            this.toolsBarMenuItem.Index = 1;
            this.toolsBarMenuItem.OwnerDraw = true;
            this.toolsBarMenuItem.Text = "-";
            // 
            // toolsSpellCheckMenuItem
            // 
            this.toolsSpellCheckMenuItem.ImageIndex = 12;
            this.toolsSpellCheckMenuItem.Index = 2;
            this.toolsSpellCheckMenuItem.OwnerDraw = true;
            this.toolsSpellCheckMenuItem.Text = "Spell Check";
            this.toolsSpellCheckMenuItem.Visible = false;
            this.toolsSpellCheckMenuItem.Click += new System.EventHandler(this.toolsSpellCheckMenuItem_Click);
            // 
            // toolsMacrosMenuItem
            // 
            this.toolsMacrosMenuItem.Index = 3;
            this.toolsMacrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolsMacrosRunMenuItem,
            this.toolsMacrosRecordMenuItem,
            this.toolsMacrosPauseMenuItem,
            this.toolsMacrosCancelMenuItem});
            this.toolsMacrosMenuItem.OwnerDraw = true;
            this.toolsMacrosMenuItem.Text = "Macros";
            this.toolsMacrosMenuItem.Visible = false;
            // 
            // toolsMacrosRunMenuItem
            // 
            this.toolsMacrosRunMenuItem.Enabled = false;
            this.toolsMacrosRunMenuItem.ImageIndex = 22;
            this.toolsMacrosRunMenuItem.Index = 0;
            this.toolsMacrosRunMenuItem.OwnerDraw = true;
            this.toolsMacrosRunMenuItem.Text = "Run Macro";
            this.toolsMacrosRunMenuItem.Click += new System.EventHandler(this.toolsMacrosRunMenuItem_Click);
            // 
            // toolsMacrosRecordMenuItem
            // 
            this.toolsMacrosRecordMenuItem.ImageIndex = 23;
            this.toolsMacrosRecordMenuItem.Index = 1;
            this.toolsMacrosRecordMenuItem.OwnerDraw = true;
            this.toolsMacrosRecordMenuItem.Text = "Record Macro";
            this.toolsMacrosRecordMenuItem.Click += new System.EventHandler(this.toolsMacrosRecordMenuItem_Click);
            // 
            // toolsMacrosPauseMenuItem
            // 
            this.toolsMacrosPauseMenuItem.Enabled = false;
            this.toolsMacrosPauseMenuItem.ImageIndex = 25;
            this.toolsMacrosPauseMenuItem.Index = 2;
            this.toolsMacrosPauseMenuItem.OwnerDraw = true;
            this.toolsMacrosPauseMenuItem.Text = "Pause Recording";
            this.toolsMacrosPauseMenuItem.Click += new System.EventHandler(this.toolsMacrosPauseMenuItem_Click);
            // 
            // toolsMacrosCancelMenuItem
            // 
            this.toolsMacrosCancelMenuItem.Enabled = false;
            this.toolsMacrosCancelMenuItem.ImageIndex = 26;
            this.toolsMacrosCancelMenuItem.Index = 3;
            this.toolsMacrosCancelMenuItem.OwnerDraw = true;
            this.toolsMacrosCancelMenuItem.Text = "Cancel Recording";
            this.toolsMacrosCancelMenuItem.Click += new System.EventHandler(this.toolsMacrosCancelMenuItem_Click);
            // 
            // toolsBar2MenuItem
            // 
            this.toolsBar2MenuItem.Index = 4;
            this.toolsBar2MenuItem.OwnerDraw = true;
            this.toolsBar2MenuItem.Text = "-";
            // 
            // toolsTextStatisticsMenuItem
            // 
            this.toolsTextStatisticsMenuItem.Index = 5;
            this.toolsTextStatisticsMenuItem.OwnerDraw = true;
            this.toolsTextStatisticsMenuItem.Text = "Text Statistics...";
            this.toolsTextStatisticsMenuItem.Visible = false;
            this.toolsTextStatisticsMenuItem.Click += new System.EventHandler(this.toolsTextStatisticsMenuItem_Click);
            // 
            // windowMenuItem
            // 
            this.windowMenuItem.Index = 7;
            this.windowMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.windowSplitHorizontallyMenuItem,
            this.windowSplitVerticallyMenuItem,
            this.windowSplitFourWayMenuItem,
            this.windowNoSplitsMenuItem,
            this.mnuShowBuildPane});
            this.windowMenuItem.OwnerDraw = true;
            this.windowMenuItem.Text = "&Window";
            this.windowMenuItem.Popup += new System.EventHandler(this.windowMenuItem_Popup);
            // 
            // windowSplitHorizontallyMenuItem
            // 
            this.windowSplitHorizontallyMenuItem.Index = 0;
            this.windowSplitHorizontallyMenuItem.OwnerDraw = true;
            this.windowSplitHorizontallyMenuItem.RadioCheck = true;
            this.windowSplitHorizontallyMenuItem.Text = "Split &Horizontally";
            this.windowSplitHorizontallyMenuItem.Click += new System.EventHandler(this.windowSplitHorizontallyMenuItem_Click);
            // 
            // windowSplitVerticallyMenuItem
            // 
            this.windowSplitVerticallyMenuItem.Index = 1;
            this.windowSplitVerticallyMenuItem.OwnerDraw = true;
            this.windowSplitVerticallyMenuItem.RadioCheck = true;
            this.windowSplitVerticallyMenuItem.Text = "Split &Vertically";
            this.windowSplitVerticallyMenuItem.Click += new System.EventHandler(this.windowSplitVerticallyMenuItem_Click);
            // 
            // windowSplitFourWayMenuItem
            // 
            this.windowSplitFourWayMenuItem.Index = 2;
            this.windowSplitFourWayMenuItem.OwnerDraw = true;
            this.windowSplitFourWayMenuItem.RadioCheck = true;
            this.windowSplitFourWayMenuItem.Text = "Split &Four-Way";
            this.windowSplitFourWayMenuItem.Click += new System.EventHandler(this.windowSplitFourWayMenuItem_Click);
            // 
            // windowNoSplitsMenuItem
            // 
            this.windowNoSplitsMenuItem.Checked = true;
            this.windowNoSplitsMenuItem.Index = 3;
            this.windowNoSplitsMenuItem.OwnerDraw = true;
            this.windowNoSplitsMenuItem.RadioCheck = true;
            this.windowNoSplitsMenuItem.Text = "&No Splits";
            this.windowNoSplitsMenuItem.Click += new System.EventHandler(this.windowNoSplitsMenuItem_Click);
            // 
            // mnuShowBuildPane
            // 
            this.mnuShowBuildPane.Checked = true;
            this.mnuShowBuildPane.Index = 4;
            this.mnuShowBuildPane.Text = "Show Build Pane";
            this.mnuShowBuildPane.Click += new System.EventHandler(this.mnuShowBuildPane_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.Index = 8;
            this.helpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.helpContentsMenuItem,
            this.helpSeparatorMenuItem,
            this.helpAboutMenuItem});
            this.helpMenuItem.OwnerDraw = true;
            this.helpMenuItem.Text = "&Help";
            // 
            // helpContentsMenuItem
            // 
            this.helpContentsMenuItem.Index = 0;
            this.helpContentsMenuItem.OwnerDraw = true;
            this.helpContentsMenuItem.Text = "&Code Editor Help...";
            this.helpContentsMenuItem.Click += new System.EventHandler(this.helpContentsMenuItem_Click);
            // 
            // helpSeparatorMenuItem
            // 
            this.helpSeparatorMenuItem.Index = 1;
            this.helpSeparatorMenuItem.OwnerDraw = true;
            this.helpSeparatorMenuItem.Text = "-";
            // 
            // helpAboutMenuItem
            // 
            this.helpAboutMenuItem.Index = 2;
            this.helpAboutMenuItem.OwnerDraw = true;
            this.helpAboutMenuItem.Text = "&About ";
            this.helpAboutMenuItem.Click += new System.EventHandler(this.helpAboutMenuItem_Click);
            // 
            // controlContainerPanel
            // 
            this.controlContainerPanel.Controls.Add(this.editor);
            this.controlContainerPanel.Controls.Add(this.horizontalSplitter);
            this.controlContainerPanel.Controls.Add(this.buildTab);
            this.controlContainerPanel.Controls.Add(this.typeMemberDropDownList);
            this.controlContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainerPanel.Location = new System.Drawing.Point(0, 25);
            this.controlContainerPanel.Name = "controlContainerPanel";
            this.controlContainerPanel.Size = new System.Drawing.Size(763, 473);
            this.controlContainerPanel.TabIndex = 8;
            // 
            // horizontalSplitter
            // 
            this.horizontalSplitter.DataBindings.Add(new System.Windows.Forms.Binding("Size", global::AlneNo.SmartBatch.SbAdmin.Properties.Settings.Default, "HSplitSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.horizontalSplitter.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::AlneNo.SmartBatch.SbAdmin.Properties.Settings.Default, "HSplitLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalSplitter.Location = global::AlneNo.SmartBatch.SbAdmin.Properties.Settings.Default.HSplitLocation;
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = global::AlneNo.SmartBatch.SbAdmin.Properties.Settings.Default.HSplitSize;
            this.horizontalSplitter.TabIndex = 10;
            this.horizontalSplitter.TabStop = false;
            // 
            // buildTab
            // 
            this.buildTab.Controls.Add(this.errorsTabPage);
            this.buildTab.Controls.Add(this.referencesTabPage);
            this.buildTab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buildTab.Location = new System.Drawing.Point(0, 273);
            this.buildTab.Name = "buildTab";
            this.buildTab.SelectedIndex = 0;
            this.buildTab.Size = new System.Drawing.Size(763, 200);
            this.buildTab.TabIndex = 9;
            // 
            // errorsTabPage
            // 
            this.errorsTabPage.Controls.Add(this.errorsListView);
            this.errorsTabPage.Controls.Add(this.tsLowerBuild);
            this.errorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.errorsTabPage.Name = "errorsTabPage";
            this.errorsTabPage.Size = new System.Drawing.Size(755, 174);
            this.errorsTabPage.TabIndex = 1;
            this.errorsTabPage.Text = "Build";
            this.errorsTabPage.UseVisualStyleBackColor = true;
            // 
            // errorsListView
            // 
            this.errorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lineColumnHeader,
            this.columnColumnHeader,
            this.messageColumnHeader});
            this.errorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsListView.FullRowSelect = true;
            this.errorsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.errorsListView.Location = new System.Drawing.Point(0, 25);
            this.errorsListView.MultiSelect = false;
            this.errorsListView.Name = "errorsListView";
            this.errorsListView.Size = new System.Drawing.Size(755, 149);
            this.errorsListView.TabIndex = 17;
            this.errorsListView.UseCompatibleStateImageBehavior = false;
            this.errorsListView.View = System.Windows.Forms.View.Details;
            this.errorsListView.DoubleClick += new System.EventHandler(this.errorsListView_DoubleClick_1);
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 40;
            // 
            // columnColumnHeader
            // 
            this.columnColumnHeader.Text = "Col";
            this.columnColumnHeader.Width = 40;
            // 
            // messageColumnHeader
            // 
            this.messageColumnHeader.Text = "Message";
            this.messageColumnHeader.Width = 430;
            // 
            // tsLowerBuild
            // 
            this.tsLowerBuild.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsLowerBuild.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBuild,
            this.bntHideBuildPane});
            this.tsLowerBuild.Location = new System.Drawing.Point(0, 0);
            this.tsLowerBuild.Name = "tsLowerBuild";
            this.tsLowerBuild.Size = new System.Drawing.Size(755, 25);
            this.tsLowerBuild.TabIndex = 16;
            // 
            // btnBuild
            // 
            this.btnBuild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBuild.Image = ((System.Drawing.Image)(resources.GetObject("btnBuild.Image")));
            this.btnBuild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(23, 22);
            this.btnBuild.ToolTipText = "Build ";
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // 
            // bntHideBuildPane
            // 
            this.bntHideBuildPane.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bntHideBuildPane.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.tv16;
            this.bntHideBuildPane.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bntHideBuildPane.Name = "bntHideBuildPane";
            this.bntHideBuildPane.Size = new System.Drawing.Size(23, 22);
            this.bntHideBuildPane.Click += new System.EventHandler(this.bntHideBuildPane_Click);
            // 
            // referencesTabPage
            // 
            this.referencesTabPage.Controls.Add(this.kryptonPanel1);
            this.referencesTabPage.Controls.Add(this.tsLowerReferences);
            this.referencesTabPage.Location = new System.Drawing.Point(4, 22);
            this.referencesTabPage.Name = "referencesTabPage";
            this.referencesTabPage.Size = new System.Drawing.Size(755, 174);
            this.referencesTabPage.TabIndex = 2;
            this.referencesTabPage.Text = "References";
            this.referencesTabPage.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lbCodeRefs);
            this.kryptonPanel1.Controls.Add(this.lbCommonRefs);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.btnRemove);
            this.kryptonPanel1.Controls.Add(this.btnAdd);
            this.kryptonPanel1.Controls.Add(this.txtAddRef);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 25);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(755, 149);
            this.kryptonPanel1.TabIndex = 15;
            // 
            // lbCodeRefs
            // 
            this.lbCodeRefs.Location = new System.Drawing.Point(266, 31);
            this.lbCodeRefs.Name = "lbCodeRefs";
            this.lbCodeRefs.Size = new System.Drawing.Size(250, 96);
            this.lbCodeRefs.Sorted = true;
            this.lbCodeRefs.TabIndex = 25;
            this.lbCodeRefs.DoubleClick += new System.EventHandler(this.lbCodeRefs_DoubleClick);
            // 
            // lbCommonRefs
            // 
            this.lbCommonRefs.Location = new System.Drawing.Point(9, 31);
            this.lbCommonRefs.Name = "lbCommonRefs";
            this.lbCommonRefs.Size = new System.Drawing.Size(250, 96);
            this.lbCommonRefs.Sorted = true;
            this.lbCommonRefs.TabIndex = 24;
            this.lbCommonRefs.DoubleClick += new System.EventHandler(this.lbCommonRefs_DoubleClick);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(528, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(114, 20);
            this.kryptonLabel3.TabIndex = 23;
            this.kryptonLabel3.Text = "External Reference:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "External Reference:";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(624, 56);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(90, 25);
            this.btnRemove.TabIndex = 22;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Values.ExtraText = "";
            this.btnRemove.Values.Image = null;
            this.btnRemove.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemove.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemove.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemove.Values.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(528, 57);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "Add";
            this.btnAdd.Values.ExtraText = "";
            this.btnAdd.Values.Image = null;
            this.btnAdd.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdd.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdd.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdd.Values.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAddRef
            // 
            this.txtAddRef.Location = new System.Drawing.Point(528, 30);
            this.txtAddRef.Name = "txtAddRef";
            this.txtAddRef.Size = new System.Drawing.Size(255, 20);
            this.txtAddRef.TabIndex = 20;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(265, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 18;
            this.kryptonLabel2.Text = "References:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "References:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel1.TabIndex = 16;
            this.kryptonLabel1.Text = "Common References:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Common References:";
            // 
            // tsLowerReferences
            // 
            this.tsLowerReferences.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsLowerReferences.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveReferences,
            this.btnLoadDefaultRefs,
            this.tsLblFileName});
            this.tsLowerReferences.Location = new System.Drawing.Point(0, 0);
            this.tsLowerReferences.Name = "tsLowerReferences";
            this.tsLowerReferences.Size = new System.Drawing.Size(755, 25);
            this.tsLowerReferences.TabIndex = 14;
            // 
            // btnSaveReferences
            // 
            this.btnSaveReferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveReferences.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveReferences.Image")));
            this.btnSaveReferences.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveReferences.Name = "btnSaveReferences";
            this.btnSaveReferences.Size = new System.Drawing.Size(23, 22);
            this.btnSaveReferences.ToolTipText = "Save";
            this.btnSaveReferences.Click += new System.EventHandler(this.btnSaveReferences_Click);
            // 
            // btnLoadDefaultRefs
            // 
            this.btnLoadDefaultRefs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoadDefaultRefs.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadDefaultRefs.Image")));
            this.btnLoadDefaultRefs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadDefaultRefs.Name = "btnLoadDefaultRefs";
            this.btnLoadDefaultRefs.Size = new System.Drawing.Size(23, 22);
            this.btnLoadDefaultRefs.ToolTipText = "Load default references";
            this.btnLoadDefaultRefs.Click += new System.EventHandler(this.btnLoadDefaultRefs_Click);
            // 
            // tsLblFileName
            // 
            this.tsLblFileName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsLblFileName.Name = "tsLblFileName";
            this.tsLblFileName.Size = new System.Drawing.Size(82, 22);
            this.tsLblFileName.Text = "tsLblFileName";
            // 
            // typeMemberDropDownList
            // 
            this.typeMemberDropDownList.Dock = System.Windows.Forms.DockStyle.Top;
            this.typeMemberDropDownList.Location = new System.Drawing.Point(0, 0);
            this.typeMemberDropDownList.Name = "typeMemberDropDownList";
            this.typeMemberDropDownList.Size = new System.Drawing.Size(763, 25);
            this.typeMemberDropDownList.TabIndex = 11;
            this.typeMemberDropDownList.Tag = "";
            // 
            // rightTabControl
            // 
            this.rightTabControl.Controls.Add(this.documentOutlineTabPage);
            this.rightTabControl.Controls.Add(this.propertiesTabPage);
            this.rightTabControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightTabControl.Location = new System.Drawing.Point(768, 25);
            this.rightTabControl.Multiline = true;
            this.rightTabControl.Name = "rightTabControl";
            this.rightTabControl.SelectedIndex = 0;
            this.rightTabControl.Size = new System.Drawing.Size(254, 473);
            this.rightTabControl.TabIndex = 8;
            this.rightTabControl.Visible = false;
            // 
            // documentOutlineTabPage
            // 
            this.documentOutlineTabPage.Controls.Add(this.documentOutlineEnabledCheckBox);
            this.documentOutlineTabPage.Controls.Add(this.documentOutlineTreeView);
            this.documentOutlineTabPage.Location = new System.Drawing.Point(4, 22);
            this.documentOutlineTabPage.Name = "documentOutlineTabPage";
            this.documentOutlineTabPage.Size = new System.Drawing.Size(246, 447);
            this.documentOutlineTabPage.TabIndex = 1;
            this.documentOutlineTabPage.Text = "Document Outline";
            // 
            // documentOutlineEnabledCheckBox
            // 
            this.documentOutlineEnabledCheckBox.Checked = true;
            this.documentOutlineEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.documentOutlineEnabledCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.documentOutlineEnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.documentOutlineEnabledCheckBox.Name = "documentOutlineEnabledCheckBox";
            this.documentOutlineEnabledCheckBox.Size = new System.Drawing.Size(101, 17);
            this.documentOutlineEnabledCheckBox.TabIndex = 1;
            this.documentOutlineEnabledCheckBox.Text = "Outline Enabled";
            this.documentOutlineEnabledCheckBox.CheckedChanged += new System.EventHandler(this.documentOutlineEnabledCheckBox_CheckedChanged);
            // 
            // documentOutlineTreeView
            // 
            this.documentOutlineTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentOutlineTreeView.HideSelection = false;
            this.documentOutlineTreeView.Location = new System.Drawing.Point(3, 29);
            this.documentOutlineTreeView.Name = "documentOutlineTreeView";
            this.documentOutlineTreeView.Size = new System.Drawing.Size(240, 415);
            this.documentOutlineTreeView.TabIndex = 0;
            this.documentOutlineTreeView.DoubleClick += new System.EventHandler(this.documentOutlineTreeView_DoubleClick);
            // 
            // propertiesTabPage
            // 
            this.propertiesTabPage.Controls.Add(this.rendererPropertiesRadioButton);
            this.propertiesTabPage.Controls.Add(this.syntaxEditorPropertiesRadioButton);
            this.propertiesTabPage.Controls.Add(this.propertyGrid);
            this.propertiesTabPage.Location = new System.Drawing.Point(4, 22);
            this.propertiesTabPage.Name = "propertiesTabPage";
            this.propertiesTabPage.Size = new System.Drawing.Size(246, 447);
            this.propertiesTabPage.TabIndex = 0;
            this.propertiesTabPage.Text = "Properties";
            // 
            // rendererPropertiesRadioButton
            // 
            this.rendererPropertiesRadioButton.Location = new System.Drawing.Point(96, 6);
            this.rendererPropertiesRadioButton.Name = "rendererPropertiesRadioButton";
            this.rendererPropertiesRadioButton.Size = new System.Drawing.Size(69, 17);
            this.rendererPropertiesRadioButton.TabIndex = 1;
            this.rendererPropertiesRadioButton.Text = "Renderer";
            this.rendererPropertiesRadioButton.CheckedChanged += new System.EventHandler(this.rendererPropertiesRadioButton_CheckedChanged);
            // 
            // syntaxEditorPropertiesRadioButton
            // 
            this.syntaxEditorPropertiesRadioButton.Checked = true;
            this.syntaxEditorPropertiesRadioButton.Location = new System.Drawing.Point(6, 6);
            this.syntaxEditorPropertiesRadioButton.Name = "syntaxEditorPropertiesRadioButton";
            this.syntaxEditorPropertiesRadioButton.Size = new System.Drawing.Size(94, 17);
            this.syntaxEditorPropertiesRadioButton.TabIndex = 0;
            this.syntaxEditorPropertiesRadioButton.TabStop = true;
            this.syntaxEditorPropertiesRadioButton.Text = "SyntaxEditor";
            this.syntaxEditorPropertiesRadioButton.CheckedChanged += new System.EventHandler(this.syntaxEditorPropertiesRadioButton_CheckedChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid.Location = new System.Drawing.Point(3, 29);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(240, 415);
            this.propertyGrid.TabIndex = 2;
            this.propertyGrid.ToolbarVisible = false;
            // 
            // uiToolBarDockAreaPanel
            // 
            this.uiToolBarDockAreaPanel.Controls.Add(this.controlContainerPanel);
            this.uiToolBarDockAreaPanel.Controls.Add(this.verticalSplitter);
            this.uiToolBarDockAreaPanel.Controls.Add(this.rightTabControl);
            this.uiToolBarDockAreaPanel.Controls.Add(this.toolBar);
            this.uiToolBarDockAreaPanel.Controls.Add(this.statusBar);
            this.uiToolBarDockAreaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiToolBarDockAreaPanel.Location = new System.Drawing.Point(0, 0);
            this.uiToolBarDockAreaPanel.Name = "uiToolBarDockAreaPanel";
            this.uiToolBarDockAreaPanel.Size = new System.Drawing.Size(1022, 519);
            this.uiToolBarDockAreaPanel.TabIndex = 13;
            // 
            // verticalSplitter
            // 
            this.verticalSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.verticalSplitter.Location = new System.Drawing.Point(763, 25);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(5, 473);
            this.verticalSplitter.TabIndex = 10;
            this.verticalSplitter.TabStop = false;
            // 
            // toolBar
            // 
            this.toolBar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewButton,
            this.fileOpenButton,
            this.fileSaveButton,
            this.separator1,
            this.filePrintButton,
            this.filePrintPreviewButton,
            this.separator2,
            this.editCutButton,
            this.editCopyButton,
            this.editPasteButton,
            this.editDeleteButton,
            this.separator3,
            this.editUndoButton,
            this.editRedoButton,
            this.separator4,
            this.searchFindReplaceButton,
            this.toolsSpellCheckButton,
            this.separator5,
            this.editOutdentButton,
            this.editIndentButton,
            this.separator6,
            this.editCommentSelectionButton,
            this.editUncommentSelectionButton,
            this.separator7,
            this.editToggleBookmarkButton,
            this.editPreviousBookmarkButton,
            this.editNextBookmarkButton,
            this.editClearBookmarksButton,
            this.separator8,
            this.toolsMacrosRunButton,
            this.toolsMacrosRecordButton,
            this.toolsMacrosPauseButton,
            this.toolsMacrosCancelButton,
            this.editListMembersButton,
            this.editParameterInfoButton,
            this.editQuickInfoButton,
            this.editCompleteWordButton,
            this.toolStripLabel1,
            this.cbComputers});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1022, 25);
            this.toolBar.TabIndex = 9;
            // 
            // fileNewButton
            // 
            this.fileNewButton.ImageIndex = 0;
            this.fileNewButton.Name = "fileNewButton";
            this.fileNewButton.Size = new System.Drawing.Size(23, 22);
            this.fileNewButton.Tag = "FileNew";
            this.fileNewButton.ToolTipText = "New Document";
            this.fileNewButton.Click += new System.EventHandler(this.fileNewButton_Click);
            // 
            // fileOpenButton
            // 
            this.fileOpenButton.ImageIndex = 1;
            this.fileOpenButton.Name = "fileOpenButton";
            this.fileOpenButton.Size = new System.Drawing.Size(23, 22);
            this.fileOpenButton.Tag = "FileOpen";
            this.fileOpenButton.ToolTipText = "Open Document";
            this.fileOpenButton.Click += new System.EventHandler(this.fileOpenButton_Click);
            // 
            // fileSaveButton
            // 
            this.fileSaveButton.ImageIndex = 2;
            this.fileSaveButton.Name = "fileSaveButton";
            this.fileSaveButton.Size = new System.Drawing.Size(23, 22);
            this.fileSaveButton.Tag = "FileSave";
            this.fileSaveButton.ToolTipText = "Save Document";
            this.fileSaveButton.Click += new System.EventHandler(this.fileSaveButton_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // filePrintButton
            // 
            this.filePrintButton.ImageIndex = 3;
            this.filePrintButton.Name = "filePrintButton";
            this.filePrintButton.Size = new System.Drawing.Size(23, 22);
            this.filePrintButton.Tag = "FilePrint";
            this.filePrintButton.ToolTipText = "Print";
            this.filePrintButton.Click += new System.EventHandler(this.filePrintButton_Click);
            // 
            // filePrintPreviewButton
            // 
            this.filePrintPreviewButton.ImageIndex = 4;
            this.filePrintPreviewButton.Name = "filePrintPreviewButton";
            this.filePrintPreviewButton.Size = new System.Drawing.Size(23, 22);
            this.filePrintPreviewButton.Tag = "FilePrintPreview";
            this.filePrintPreviewButton.ToolTipText = "Print Preview";
            this.filePrintPreviewButton.Click += new System.EventHandler(this.filePrintPreviewButton_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // editCutButton
            // 
            this.editCutButton.ImageIndex = 5;
            this.editCutButton.Name = "editCutButton";
            this.editCutButton.Size = new System.Drawing.Size(23, 22);
            this.editCutButton.Tag = "EditCut";
            this.editCutButton.ToolTipText = "Cut";
            this.editCutButton.Click += new System.EventHandler(this.editCutButton_Click);
            // 
            // editCopyButton
            // 
            this.editCopyButton.ImageIndex = 6;
            this.editCopyButton.Name = "editCopyButton";
            this.editCopyButton.Size = new System.Drawing.Size(23, 22);
            this.editCopyButton.Tag = "EditCopy";
            this.editCopyButton.ToolTipText = "Copy";
            this.editCopyButton.Click += new System.EventHandler(this.editCopyButton_Click);
            // 
            // editPasteButton
            // 
            this.editPasteButton.ImageIndex = 7;
            this.editPasteButton.Name = "editPasteButton";
            this.editPasteButton.Size = new System.Drawing.Size(23, 22);
            this.editPasteButton.Tag = "EditPaste";
            this.editPasteButton.ToolTipText = "Paste";
            this.editPasteButton.Click += new System.EventHandler(this.editPasteButton_Click);
            // 
            // editDeleteButton
            // 
            this.editDeleteButton.ImageIndex = 8;
            this.editDeleteButton.Name = "editDeleteButton";
            this.editDeleteButton.Size = new System.Drawing.Size(23, 22);
            this.editDeleteButton.Tag = "EditDelete";
            this.editDeleteButton.ToolTipText = "Delete";
            this.editDeleteButton.Click += new System.EventHandler(this.editDeleteButton_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // editUndoButton
            // 
            this.editUndoButton.Enabled = false;
            this.editUndoButton.ImageIndex = 9;
            this.editUndoButton.Name = "editUndoButton";
            this.editUndoButton.Size = new System.Drawing.Size(23, 22);
            this.editUndoButton.Tag = "EditUndo";
            this.editUndoButton.ToolTipText = "Undo";
            this.editUndoButton.Click += new System.EventHandler(this.editUndoButton_Click);
            // 
            // editRedoButton
            // 
            this.editRedoButton.Enabled = false;
            this.editRedoButton.ImageIndex = 10;
            this.editRedoButton.Name = "editRedoButton";
            this.editRedoButton.Size = new System.Drawing.Size(23, 22);
            this.editRedoButton.Tag = "EditRedo";
            this.editRedoButton.ToolTipText = "Redo";
            this.editRedoButton.Click += new System.EventHandler(this.editRedoButton_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(6, 25);
            // 
            // searchFindReplaceButton
            // 
            this.searchFindReplaceButton.ImageIndex = 11;
            this.searchFindReplaceButton.Name = "searchFindReplaceButton";
            this.searchFindReplaceButton.Size = new System.Drawing.Size(23, 22);
            this.searchFindReplaceButton.Tag = "SearchFindReplace";
            this.searchFindReplaceButton.ToolTipText = "Find/Replace";
            this.searchFindReplaceButton.Click += new System.EventHandler(this.searchFindReplaceButton_Click);
            // 
            // toolsSpellCheckButton
            // 
            this.toolsSpellCheckButton.ImageIndex = 12;
            this.toolsSpellCheckButton.Name = "toolsSpellCheckButton";
            this.toolsSpellCheckButton.Size = new System.Drawing.Size(23, 22);
            this.toolsSpellCheckButton.Tag = "ToolsSpellCheck";
            this.toolsSpellCheckButton.ToolTipText = "Spell Check";
            this.toolsSpellCheckButton.Visible = false;
            this.toolsSpellCheckButton.Click += new System.EventHandler(this.toolsSpellCheckButton_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(6, 25);
            // 
            // editOutdentButton
            // 
            this.editOutdentButton.ImageIndex = 13;
            this.editOutdentButton.Name = "editOutdentButton";
            this.editOutdentButton.Size = new System.Drawing.Size(23, 22);
            this.editOutdentButton.Tag = "EditOutdent";
            this.editOutdentButton.ToolTipText = "Outdent";
            this.editOutdentButton.Click += new System.EventHandler(this.editOutdentButton_Click);
            // 
            // editIndentButton
            // 
            this.editIndentButton.ImageIndex = 14;
            this.editIndentButton.Name = "editIndentButton";
            this.editIndentButton.Size = new System.Drawing.Size(23, 22);
            this.editIndentButton.Tag = "EditIndent";
            this.editIndentButton.ToolTipText = "Indent";
            this.editIndentButton.Click += new System.EventHandler(this.editIndentButton_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            this.separator6.Size = new System.Drawing.Size(6, 25);
            // 
            // editCommentSelectionButton
            // 
            this.editCommentSelectionButton.ImageIndex = 15;
            this.editCommentSelectionButton.Name = "editCommentSelectionButton";
            this.editCommentSelectionButton.Size = new System.Drawing.Size(23, 22);
            this.editCommentSelectionButton.Tag = "EditCommentSelection";
            this.editCommentSelectionButton.ToolTipText = "Comment Selection";
            this.editCommentSelectionButton.Click += new System.EventHandler(this.editCommentSelectionButton_Click);
            // 
            // editUncommentSelectionButton
            // 
            this.editUncommentSelectionButton.ImageIndex = 16;
            this.editUncommentSelectionButton.Name = "editUncommentSelectionButton";
            this.editUncommentSelectionButton.Size = new System.Drawing.Size(23, 22);
            this.editUncommentSelectionButton.Tag = "EditUncommentSelection";
            this.editUncommentSelectionButton.ToolTipText = "Uncomment Selection";
            this.editUncommentSelectionButton.Click += new System.EventHandler(this.editUncommentSelectionButton_Click);
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            this.separator7.Size = new System.Drawing.Size(6, 25);
            // 
            // editToggleBookmarkButton
            // 
            this.editToggleBookmarkButton.ImageIndex = 17;
            this.editToggleBookmarkButton.Name = "editToggleBookmarkButton";
            this.editToggleBookmarkButton.Size = new System.Drawing.Size(23, 22);
            this.editToggleBookmarkButton.Tag = "EditToggleBookmark";
            this.editToggleBookmarkButton.ToolTipText = "Toggle Bookmark";
            this.editToggleBookmarkButton.Click += new System.EventHandler(this.editToggleBookmarkButton_Click);
            // 
            // editPreviousBookmarkButton
            // 
            this.editPreviousBookmarkButton.ImageIndex = 19;
            this.editPreviousBookmarkButton.Name = "editPreviousBookmarkButton";
            this.editPreviousBookmarkButton.Size = new System.Drawing.Size(23, 22);
            this.editPreviousBookmarkButton.Tag = "EditPreviousBookmark";
            this.editPreviousBookmarkButton.ToolTipText = "Previous Bookmark";
            this.editPreviousBookmarkButton.Click += new System.EventHandler(this.editPreviousBookmarkButton_Click);
            // 
            // editNextBookmarkButton
            // 
            this.editNextBookmarkButton.ImageIndex = 20;
            this.editNextBookmarkButton.Name = "editNextBookmarkButton";
            this.editNextBookmarkButton.Size = new System.Drawing.Size(23, 22);
            this.editNextBookmarkButton.Tag = "EditNextBookmark";
            this.editNextBookmarkButton.ToolTipText = "Next Bookmark";
            this.editNextBookmarkButton.Click += new System.EventHandler(this.editNextBookmarkButton_Click);
            // 
            // editClearBookmarksButton
            // 
            this.editClearBookmarksButton.ImageIndex = 21;
            this.editClearBookmarksButton.Name = "editClearBookmarksButton";
            this.editClearBookmarksButton.Size = new System.Drawing.Size(23, 22);
            this.editClearBookmarksButton.Tag = "EditClearBookmarks";
            this.editClearBookmarksButton.ToolTipText = "Clear Bookmarks";
            this.editClearBookmarksButton.Click += new System.EventHandler(this.editClearBookmarksButton_Click);
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            this.separator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolsMacrosRunButton
            // 
            this.toolsMacrosRunButton.Enabled = false;
            this.toolsMacrosRunButton.ImageIndex = 22;
            this.toolsMacrosRunButton.Name = "toolsMacrosRunButton";
            this.toolsMacrosRunButton.Size = new System.Drawing.Size(23, 22);
            this.toolsMacrosRunButton.Tag = "ToolsMacrosRun";
            this.toolsMacrosRunButton.ToolTipText = "Run Recorded Macro";
            this.toolsMacrosRunButton.Visible = false;
            this.toolsMacrosRunButton.Click += new System.EventHandler(this.toolsMacrosRunButton_Click);
            // 
            // toolsMacrosRecordButton
            // 
            this.toolsMacrosRecordButton.ImageIndex = 23;
            this.toolsMacrosRecordButton.Name = "toolsMacrosRecordButton";
            this.toolsMacrosRecordButton.Size = new System.Drawing.Size(23, 22);
            this.toolsMacrosRecordButton.Tag = "ToolsMacrosRecord";
            this.toolsMacrosRecordButton.ToolTipText = "Record Macro";
            this.toolsMacrosRecordButton.Visible = false;
            this.toolsMacrosRecordButton.Click += new System.EventHandler(this.toolsMacrosRecordButton_Click);
            // 
            // toolsMacrosPauseButton
            // 
            this.toolsMacrosPauseButton.Enabled = false;
            this.toolsMacrosPauseButton.ImageIndex = 25;
            this.toolsMacrosPauseButton.Name = "toolsMacrosPauseButton";
            this.toolsMacrosPauseButton.Size = new System.Drawing.Size(23, 22);
            this.toolsMacrosPauseButton.Tag = "ToolsMacrosPause";
            this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
            this.toolsMacrosPauseButton.Visible = false;
            this.toolsMacrosPauseButton.Click += new System.EventHandler(this.toolsMacrosPauseButton_Click);
            // 
            // toolsMacrosCancelButton
            // 
            this.toolsMacrosCancelButton.Enabled = false;
            this.toolsMacrosCancelButton.ImageIndex = 26;
            this.toolsMacrosCancelButton.Name = "toolsMacrosCancelButton";
            this.toolsMacrosCancelButton.Size = new System.Drawing.Size(23, 22);
            this.toolsMacrosCancelButton.Tag = "ToolsMacrosCancel";
            this.toolsMacrosCancelButton.ToolTipText = "Cancel Recording";
            this.toolsMacrosCancelButton.Visible = false;
            this.toolsMacrosCancelButton.Click += new System.EventHandler(this.toolsMacrosCancelButton_Click);
            // 
            // editListMembersButton
            // 
            this.editListMembersButton.ImageIndex = 27;
            this.editListMembersButton.Name = "editListMembersButton";
            this.editListMembersButton.Size = new System.Drawing.Size(23, 22);
            this.editListMembersButton.Tag = "EditListMembers";
            this.editListMembersButton.ToolTipText = "Display an Object Member List";
            this.editListMembersButton.Visible = false;
            this.editListMembersButton.Click += new System.EventHandler(this.editListMembersButton_Click);
            // 
            // editParameterInfoButton
            // 
            this.editParameterInfoButton.ImageIndex = 28;
            this.editParameterInfoButton.Name = "editParameterInfoButton";
            this.editParameterInfoButton.Size = new System.Drawing.Size(23, 22);
            this.editParameterInfoButton.Tag = "EditParameterInfo";
            this.editParameterInfoButton.ToolTipText = "Display Parameter Info";
            this.editParameterInfoButton.Visible = false;
            this.editParameterInfoButton.Click += new System.EventHandler(this.editParameterInfoButton_Click);
            // 
            // editQuickInfoButton
            // 
            this.editQuickInfoButton.ImageIndex = 29;
            this.editQuickInfoButton.Name = "editQuickInfoButton";
            this.editQuickInfoButton.Size = new System.Drawing.Size(23, 22);
            this.editQuickInfoButton.Tag = "EditQuickInfo";
            this.editQuickInfoButton.ToolTipText = "Display Quick Info";
            this.editQuickInfoButton.Visible = false;
            this.editQuickInfoButton.Click += new System.EventHandler(this.editQuickInfoButton_Click);
            // 
            // editCompleteWordButton
            // 
            this.editCompleteWordButton.ImageIndex = 30;
            this.editCompleteWordButton.Name = "editCompleteWordButton";
            this.editCompleteWordButton.Size = new System.Drawing.Size(23, 22);
            this.editCompleteWordButton.Tag = "EditCompleteWord";
            this.editCompleteWordButton.ToolTipText = "Display Word Completion";
            this.editCompleteWordButton.Visible = false;
            this.editCompleteWordButton.Click += new System.EventHandler(this.editCompleteWordButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel1.Text = "Computer:";
            // 
            // cbComputers
            // 
            this.cbComputers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComputers.Name = "cbComputers";
            this.cbComputers.Size = new System.Drawing.Size(121, 25);
            // 
            // FrmCodeEditor
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1022, 519);
            this.Controls.Add(this.uiToolBarDockAreaPanel);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::AlneNo.SmartBatch.SbAdmin.Properties.Settings.Default, "Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu;
            this.Name = "FrmCodeEditor";
            this.Text = "Code Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCodeEditor_FormClosing);
            this.Resize += new System.EventHandler(this.FrmCodeEditor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.positionPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hierarchyLevelPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePanel)).EndInit();
            this.controlContainerPanel.ResumeLayout(false);
            this.buildTab.ResumeLayout(false);
            this.errorsTabPage.ResumeLayout(false);
            this.errorsTabPage.PerformLayout();
            this.tsLowerBuild.ResumeLayout(false);
            this.tsLowerBuild.PerformLayout();
            this.referencesTabPage.ResumeLayout(false);
            this.referencesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.tsLowerReferences.ResumeLayout(false);
            this.tsLowerReferences.PerformLayout();
            this.rightTabControl.ResumeLayout(false);
            this.documentOutlineTabPage.ResumeLayout(false);
            this.propertiesTabPage.ResumeLayout(false);
            this.uiToolBarDockAreaPanel.ResumeLayout(false);
            this.uiToolBarDockAreaPanel.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
