/*
 * Hosts a syntax-highlighting editor for an operation's script files, with a build pane, a
 * reference list and a target-computer picker. The constructor builds the designer UI, attaches
 * help, points the .NET resolver at a cache folder and stores the caller's operation, start file,
 * language and image list. It then calls ProcessStartupParams, which restores window and
 * build-pane layout from static values held on FrmOperation, fills the computer list and opens the
 * start file from the server. After that, LoadRefs lists the common references and registers them
 * with the resolver. SetLanguage switches the highlighting language from a file extension and
 * decides whether the build pane stays visible. Dispose releases the resolver along with the
 * designer components.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Design;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

using ActiproSoftware.Drawing;
using ActiproSoftware.WinUICore;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.DotNet;
using ActiproSoftware.SyntaxEditor.Addons.DotNet.Dom;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Northwoods.Go;

namespace AlneNo.SmartBatch.SbAdmin {
    /// <summary>
    /// Code Editor
    /// </summary>
    public partial class FrmCodeEditor : Form {

        #region Constants

        private const int    EncryptionKey             = 5800141;

        #endregion

        #region Variables

        /// <summary>
        /// The name of file to open on startup.
        /// </summary>
        private string startFileName = string.Empty;

        /// <summary>
        /// The language to use when opening the startup file.
        /// </summary>
        private string startLanguage = string.Empty;

        /// <summary>
        /// Image list handed in by the caller and only stored here; the lower tool strips use the
        /// form's own imageList field instead.
        /// </summary>
        private ImageList               il;
        /// <summary>
        /// The operation being edited; ProcessStartupParams reads its AppName and ComputerGroup to
        /// decide which computers go into cbComputers.
        /// </summary>
        private OperationData           operationData;
        private bool                    changeEditor;
        private FindReplaceForm         findReplaceForm                     = null;
        private FindReplaceOptions      findReplaceOptions                  = new FindReplaceOptions();
        /// <summary>
        /// Resolves assembly references for the .NET language add-ons; it is created here, its
        /// cache path is set in the constructor, references are added in LoadRefs, and it is
        /// disposed in Dispose.
        /// </summary>
        private DotNetProjectResolver   dotNetProjectResolver               = new DotNetProjectResolver();
        private bool                    lastLanguageWasPlainText;
        private bool                    lastLanguageUsedAutoCaseCorrection;
        private bool                    formSizeChanged;
        private IContainer components;
        private StatusBarPanel       positionPanel;
        private StatusBar            statusBar;
        private StatusBarPanel       messagePanel;
        private OpenFileDialog       openFileDialog;
        private OwnerDrawMainMenu         mainMenu;
        private OwnerDrawMenuItem         fileMenuItem;
        private OwnerDrawMenuItem         languageMenuItem;
        private OwnerDrawMenuItem         editMenuItem;
        private OwnerDrawMenuItem         editSeparatorMenuItem;
        private OwnerDrawMenuItem         fileOpenMenuItem;
        private OwnerDrawMenuItem         languageCSharpMenuItem;
        private OwnerDrawMenuItem         fileSeparatorMenuItem;
        private OwnerDrawMenuItem         fileNewMenuItem;
        private OwnerDrawMenuItem         fileSaveMenuItem;
        private OwnerDrawMenuItem         fileExitMenuItem;
        private OwnerDrawMenuItem         languageNoneMenuItem;
        private OwnerDrawMenuItem         languageXMLMenuItem;
        private OwnerDrawMenuItem         editRedoMenuItem;
        private OwnerDrawMenuItem         editNextBookmarkMenuItem;
        private OwnerDrawMenuItem         editClearBookmarksMenuItem;
        private OwnerDrawMenuItem         editDeleteMenuItem;
        private OwnerDrawMenuItem         editCopyMenuItem;
        private OwnerDrawMenuItem         editPasteMenuItem;
        private OwnerDrawMenuItem         editUndoMenuItem;
        private OwnerDrawMenuItem         editCutMenuItem;
        private OwnerDrawMenuItem         editToggleBookmarkMenuItem;
        private OwnerDrawMenuItem         editPreviousBookmarkMenuItem;
        private ContextMenu          undoNames;
        private ContextMenu          redoNames;
        private OwnerDrawMenuItem         redoName1MenuItem;
        private OwnerDrawMenuItem         redoName2MenuItem;
        private OwnerDrawMenuItem         redoName3MenuItem;
        private OwnerDrawMenuItem         redoName4MenuItem;
        private OwnerDrawMenuItem         redoName5MenuItem;
        private OwnerDrawMenuItem         undoName1MenuItem;
        private OwnerDrawMenuItem         undoName2MenuItem;
        private OwnerDrawMenuItem         undoName3MenuItem;
        private OwnerDrawMenuItem         undoName4MenuItem;
        private OwnerDrawMenuItem         undoName5MenuItem;
        private SaveFileDialog       saveFileDialog;
        private OwnerDrawMenuItem         fileSaveAsHtmlMenuItem;
        private OwnerDrawMenuItem         fileSaveAsRtfMenuItem;
        private OwnerDrawMenuItem         languageJScriptMenuItem;
        private OwnerDrawMenuItem         languageVBScriptMenuItem;
        private StatusBarPanel       languagePanel;
        private StatusBarPanel       statePanel;
        private StatusBarPanel       tokenPanel;
        private OwnerDrawMenuItem         searchMenu;
        private OwnerDrawMenuItem         searchFindMenuItem;
        private OwnerDrawMenuItem         searchBar1MenuItem;
        private OwnerDrawMenuItem         searchGoToLineMenuItem;
        private StatusBarPanel hierarchyLevelPanel;
        private OwnerDrawMenuItem         searchIncrementalSearchMenuItem;
        private OwnerDrawMenuItem         searchBar2MenuItem;
        private OwnerDrawMenuItem         searchReverseIncrementalSearchMenuItem;
        /// <summary>
        /// The editing control itself; the property grid is bound to it and SetLanguage loads
        /// language definitions into it.
        /// </summary>
        private ActiproSoftware.SyntaxEditor.SyntaxEditor editor;
        private PropertyGrid         propertyGrid;
        private Panel            controlContainerPanel;
        private ToolStrip              toolBar;
        private ToolStripButton fileNewButton;
        private ToolStripButton fileOpenButton;
        private ToolStripButton fileSaveButton;
        private ToolStripButton editCutButton;
        private ToolStripButton editCopyButton;
        private ToolStripButton editPasteButton;
        private ToolStripButton editDeleteButton;
        private ToolStripButton editUndoButton;
        private ToolStripButton editRedoButton;
        private ToolStripButton editToggleBookmarkButton;
        private ToolStripButton editNextBookmarkButton;
        private ToolStripButton editPreviousBookmarkButton;
        private ToolStripButton editClearBookmarksButton;
        private OwnerDrawMenuItem         filePrintPreviewMenuItem;
        private OwnerDrawMenuItem         menuItem2;
        private OwnerDrawMenuItem         filePageSetupMenuItem;
        private OwnerDrawMenuItem         filePrintMenuItem;
        private ToolStripButton filePrintButton;
        private ToolStripButton filePrintPreviewButton;
        private OwnerDrawMenuItem         toolsMenuItem;
        private OwnerDrawMenuItem         toolsHighlightingStyleEditorMenuItem;
        private OwnerDrawMenuItem         editMakeUppercaseMenuItem;
        private OwnerDrawMenuItem         editMakeLowercaseMenuItem;
        private OwnerDrawMenuItem         editIndentMenuItem;
        private OwnerDrawMenuItem         editOutdentMenuItem;
        private OwnerDrawMenuItem         editSeparator3MenuItem;
        private OwnerDrawMenuItem         languageLoadFromEncryptedXmlMenuItem;
        private OwnerDrawMenuItem         languageBar1MenuItem;
        private OwnerDrawMenuItem         helpMenuItem;
        private OwnerDrawMenuItem         helpAboutMenuItem;
        private OwnerDrawMenuItem         helpContentsMenuItem;
        private OwnerDrawMenuItem         helpSeparatorMenuItem;
        private OwnerDrawMenuItem         editCommentSelectionMenuItem;
        private OwnerDrawMenuItem         editUncommentSelectionMenuItem;
        private ToolStripButton editIndentButton;
        private ToolStripButton editOutdentButton;
        private ToolStripButton editCommentSelectionButton;
        private ToolStripButton editUncommentSelectionButton;
        private OwnerDrawMenuItem         editDeleteHorizontalWhitespaceMenuItem;
        private OwnerDrawMenuItem         windowMenuItem;
        private OwnerDrawMenuItem         windowSplitHorizontallyMenuItem;
        private OwnerDrawMenuItem         windowSplitVerticallyMenuItem;
        private OwnerDrawMenuItem         windowSplitFourWayMenuItem;
        private OwnerDrawMenuItem         windowNoSplitsMenuItem;
        private OwnerDrawMenuItem         editSeparator4MenuItem;
        private OwnerDrawMenuItem         editMarkLineModificationsMenuItem;
        private OwnerDrawMenuItem         editBookmarksMenuItem;
        private OwnerDrawMenuItem         outliningMenuItem;
        private OwnerDrawMenuItem         outliningToggleAllOutliningMenuItem;
        private OwnerDrawMenuItem         languageSaveToEncryptedXmlMenuItem;
        private OwnerDrawMenuItem         menuItem4;
        private OwnerDrawMenuItem         languageDynamicallyCreateMenuItem;
        private OwnerDrawMenuItem         menuItem5;
        private OwnerDrawMenuItem         languageReparseDocumentMenuItem;
        private OwnerDrawMenuItem         outliningStopOutliningMenuItem;
        private OwnerDrawMenuItem         outliningHideSelectionMenuItem;
        private OwnerDrawMenuItem         outliningToggleOutliningExpansionMenuItem;
        private OwnerDrawMenuItem         outliningStopHidingCurrentMenuItem;
        private OwnerDrawMenuItem         outliningStartAutomaticOutliningMenuItem;
        private OwnerDrawMenuItem         toolsTextStatisticsMenuItem;
        private OwnerDrawMenuItem         toolsBarMenuItem;
        private OwnerDrawMenuItem         languagePowerShellMenuItem;
        private OwnerDrawMenuItem         languagePythonMenuItem;
        private ToolStripButton toolsMacrosRunButton;
        private ToolStripButton toolsMacrosRecordButton;
        private ToolStripButton toolsMacrosPauseButton;
        private ToolStripButton toolsMacrosCancelButton;
        private OwnerDrawMenuItem         toolsMacrosMenuItem;
        private OwnerDrawMenuItem         toolsBar2MenuItem;
        private OwnerDrawMenuItem         toolsMacrosRunMenuItem;
        private OwnerDrawMenuItem         toolsMacrosRecordMenuItem;
        private OwnerDrawMenuItem         toolsMacrosPauseMenuItem;
        private OwnerDrawMenuItem         toolsMacrosCancelMenuItem;
        private ToolStripButton toolsSpellCheckButton;
        private OwnerDrawMenuItem         toolsSpellCheckMenuItem;
        private OwnerDrawMenuItem         editHighlightCurrentLineMenuItem;
        private OwnerDrawMenuItem         languagePHPMenuItem;
        private OwnerDrawMenuItem         languageBatchFileMenuItem;
        private ToolStripButton searchFindReplaceButton;
        private OwnerDrawMenuItem         editEnableBookmarkMenuItem;
        private OwnerDrawMenuItem         languagePerlMenuItem;
        private OwnerDrawMenuItem         languageJavaMenuItem;
        private OwnerDrawMenuItem         editInsertCodeSnippetMenuItem;
        private OwnerDrawMenuItem         editSeparator5MenuItem;
        private OwnerDrawMenuItem         editShowColumnGuideMenuItem;
        private TabControl rightTabControl;
        private TabPage propertiesTabPage;
        private TabPage documentOutlineTabPage;
        private TreeView documentOutlineTreeView;
        private RadioButton rendererPropertiesRadioButton;
        private RadioButton syntaxEditorPropertiesRadioButton;
        private Splitter verticalSplitter;
        private Splitter horizontalSplitter;
        private TypeMemberDropDownList typeMemberDropDownList;
        private System.Windows.Forms.ImageList imageList;
        private OwnerDrawMenuItem         editInsertFileAsTextMenuItem;
        private OwnerDrawMenuItem         editCutAndAppendMenuItem;
        private OwnerDrawMenuItem         editCopyAndAppendMenuItem;
        private ToolStripButton editListMembersButton;
        private ToolStripButton editCompleteWordButton;
        private CheckBox documentOutlineEnabledCheckBox;
        private ToolStripButton editParameterInfoButton;
        private ToolStripButton editQuickInfoButton;
        private OwnerDrawMenuItem         editTrimTrailingWhitespaceMenuItem;
        private OwnerDrawMenuItem         editAdvancedMenuItem;
        private OwnerDrawMenuItem         editDuplicateLineMenuItem;
        private OwnerDrawMenuItem         editToggleCaseMenuItem;
        private OwnerDrawMenuItem         menuItem6;
        private OwnerDrawMenuItem         menuItem8;
        private OwnerDrawMenuItem         menuItem7;
        private OwnerDrawMenuItem         editCapitalizeMenuItem;
        private OwnerDrawMenuItem         menuItem9;
        private OwnerDrawMenuItem         editDeleteLineMenuItem;
        private OwnerDrawMenuItem         menuItem10;
        private OwnerDrawMenuItem         editTransposeLinesMenuItem;
        private OwnerDrawMenuItem         editTransposeWordsMenuItem;
        private OwnerDrawMenuItem         editTransposeCharactersMenuItem;
        private OwnerDrawMenuItem         editDeleteBlankLinesMenuItem;
        private OwnerDrawMenuItem         menuItem13;
        private OwnerDrawMenuItem         editConvertTabsToSpacesMenuItem;
        private OwnerDrawMenuItem         editConvertSpacesToTabsMenuItem;
        private OwnerDrawMenuItem         editTabifySelectedLinesMenuItem;
        private OwnerDrawMenuItem         editUntabifySelectedLinesMenuItem;
        private OwnerDrawMenuItem         languageVBDotNetMenuItem;
        private MenuItem menuItem14;
        private MenuItem mnuBuild;
        /// <summary>
        /// Lower pane that holds the errors and references tabs; its visibility and size come from
        /// FrmOperation at startup, and SetLanguage may hide it.
        /// </summary>
        private TabControl buildTab;
        private TabPage errorsTabPage;
        private TabPage referencesTabPage;
        private ToolStrip tsLowerReferences;
        private ToolStripButton btnSaveReferences;
        private ListView errorsListView;
        private ColumnHeader lineColumnHeader;
        private ColumnHeader columnColumnHeader;
        private ColumnHeader messageColumnHeader;
        private ToolStrip tsLowerBuild;
        private ToolStripButton btnBuild;
        private ToolStripButton btnLoadDefaultRefs;
        private ToolStripLabel tsLblFileName;
        private ToolStripSeparator separator1;
        private ToolStripSeparator separator2;
        private ToolStripSeparator separator3;
        private ToolStripSeparator separator4;
        private ToolStripSeparator separator5;
        private ToolStripSeparator separator6;
        private ToolStripSeparator separator7;
        private ToolStripSeparator separator8;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Target computers for the operation, filled once by ProcessStartupParams, with the first
        /// entry selected when any exist.
        /// </summary>
        private ToolStripComboBox cbComputers;
        private HelpProvider hlpCodeEditorHtml;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btnRemove;
        private KryptonButton btnAdd;
        private KryptonTextBox txtAddRef;
        /// <summary>
        /// References chosen for this step's code; LoadCommonRefsDefault appends the default pair
        /// here.
        /// </summary>
        private KryptonListBox lbCodeRefs;
        /// <summary>
        /// Read-only list of the references that LoadRefs always registers with the resolver.
        /// </summary>
        private KryptonListBox lbCommonRefs;
        private KryptonLabel kryptonLabel3;
        private MenuItem mnuShowBuildPane;
        private ToolStripButton bntHideBuildPane;
        private System.Windows.Forms.Panel uiToolBarDockAreaPanel;

		#endregion

        #region Constructor
        /// <summary>
        /// Initializes the FrmCodeEditor
        /// </summary>
        /// <param name="operationData">The OperationData for the operation we are editing</param>
        public FrmCodeEditor(OperationData operationData, string startFileName, string startLanguage, ImageList il) {

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Enum.GetName turns the enum value into its member name, "Steps", which is the topic
            // string SetHelp expects.
            AdminHelp.SetHelp(this, hlpCodeEditorHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.Steps));

            // The cache folder is built from the executable's directory, and GetFullPath
            // normalizes that combined path before "Cache\\" is appended, so the value always ends
            // with a separator.
            dotNetProjectResolver.CachePath = Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath) + "..\\") + "Cache\\";
            
            // Save our parameters
            this.operationData = operationData;
            this.startFileName = startFileName;
            this.startLanguage = startLanguage;
            // These fields are read by ProcessStartupParams further down, so they must be assigned
            // before it runs: the file name decides whether a document is loaded, and the language
            // appears in the error message.
            this.il = il;

            // Setup the toolstrips
            tsLowerReferences.ImageList = imageList;
            // Image indexes are positions in the form's imageList, which is why both lower tool
            // strips are given that list before any index is set.
            btnSaveReferences.ImageIndex = 2;

            tsLowerBuild.ImageList = imageList;
            btnBuild.ImageIndex = 31;
            btnLoadDefaultRefs.ImageIndex = 32;

            // Starts blank so no stale file name shows before a document is opened.
            tsLblFileName.Text = string.Empty;
            

            // A thread's name can be set only once and a second assignment throws, so the name is
            // given only when the UI thread has none yet.
            if (Thread.CurrentThread.Name == null)
                 Thread.CurrentThread.Name = "User Interface";

            // Binds the property grid to the editor so that its settings can be inspected and
            // changed live.
            propertyGrid.SelectedObject = (object)editor;
            // The outline tree borrows the editor library's reflection icons, so type and member
            // nodes get the standard glyphs.
            documentOutlineTreeView.ImageList = SyntaxEditor.ReflectionImageList;
            
            // Handle the parameters we were either given or defaulted to
            ProcessStartupParams();
            // Each call appends the two common names to lbCommonRefs again and re-registers the
            // assemblies, so it runs once, from this constructor.
            LoadRefs();
            LoadSavedRefs();

		}
        #endregion

        /// <summary>
        /// Fills the step's reference list with the same two assemblies that LoadRefs lists as
        /// common references, restoring the default set.
        /// </summary>
        private void LoadCommonRefsDefault()
        {
            // The list is not cleared first, so the two names are appended after any entries it
            // already holds.
            lbCodeRefs.Items.Add("System");
            lbCodeRefs.Items.Add("AlneNo.SmartBatch");
        }

        /// <summary>
        /// Registers mscorlib, System and System.Data with the resolver, plus the product assembly
        /// by path, and shows "System" and "AlneNo.SmartBatch" in the common-references list.
        /// </summary>
        private void LoadRefs()
        {
            lbCommonRefs.Items.Add("System");
            lbCommonRefs.Items.Add("AlneNo.SmartBatch");

            // Add common references
            dotNetProjectResolver.AddExternalReferenceForMSCorLib();
            // These calls take assembly names rather than file paths; mscorlib is added through
            // its own dedicated call just above.
            dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System");
            dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System.Data");

            // Add Smart Batch assemblies
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            // The SmartBatch assembly (Facade, Data and Util) is expected next to the executable.
            // It is loaded by full path because it is not a framework assembly.
            dotNetProjectResolver.AddExternalReference(Path.Combine(path, "AlneNo.SmartBatch.dll"));
        }

        private void UpdateReferencesList()
        {
        }

        /// <summary>
        /// The extension is matched exactly, without a leading dot and case-sensitively: "cs" loads
        /// the C# add-on, while ".cs" or "CS" matches no case and leaves the current language in
        /// place.
        /// </summary>
        private void SetLanguage(string extention)
        {
            // The pane's visibility is captured before it is hidden, because the check below uses
            // the state it had before the switch.
            bool isBuildTabVisible = buildTab.Visible;
            // The pane is hidden for every extension, including ones with no match, and only the
            // check below can bring it back.
            buildTab.Visible = false;
            switch (extention)
            {
                case "cs":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.CSharpAddon);
                    break;

                case "vb":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.VBAddon);
                    break;

                case "vbs":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.VBScript);
                    break;

                case "php":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.PHP);
                    break;

                // Both "cmd" and "bat" load the same batch-file definition.
                case "cmd":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.BatchFile);
                    break;

                case "bat":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.BatchFile);
                    break;

                case "ini":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.INIFile);
                    break;

                case "xml":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.XML);
                    break;

                case "pl":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.Perl);
                    break;

                case "js":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.JScript);
                    break;

                case "java":
                    LoadLanguageDefinition(this.editor, FrmCodeEditor.Language.Java);
                    break;
            }
            // The pane comes back only if it was visible before and the new language is C# or VB.
            // For example, a visible pane with "xml" stays hidden, and so does one with "CS",
            // which fails the lowercase comparison.
            if (isBuildTabVisible)
            {
                if (extention == "vb" || extention == "cs")
                {
                    buildTab.Visible = true;
                }
            }
        }

        /// <summary>
        /// This function handles all the parameters passed to us on start.
        /// </summary>
        private void ProcessStartupParams() {
            // Any exception below, from layout, the remote lookup or the file load, is caught and
            // shown in a message box, so the form still opens with whatever steps finished before
            // the failure.
            try {
                // Set our position information
                this.Size = FrmOperation.editorSize;
                // Size and location come from static fields on FrmOperation, so the editor reopens
                // with the last stored bounds. They are applied before WindowState so the normal
                // bounds are already in place when that state is set.
                this.Location = FrmOperation.editorLocation;
                this.WindowState = FrmOperation.editorWindowState;
                
                // Read in the build tab visible property, set the checkBox to the same state
                buildTab.Visible = FrmOperation.buildTabVisible;
                // The menu check mirrors the pane's restored visibility so the two start out in
                // agreement.
                mnuShowBuildPane.Checked = FrmOperation.buildTabVisible;

                // Read in the size of the build tab
                buildTab.Size = FrmOperation.buildTabSize;

                // Put our computer list in the combo box
                if (operationData.ComputerGroup == "<none>" || operationData.ComputerGroup == "<local>" || operationData.ComputerGroup == string.Empty || operationData.ComputerGroup.Length == 0) {
                    this.cbComputers.Items.Add(Environment.MachineName);
                } else {
                    FacadeUrl facadeUrl = FacadeUrl.ComputerGroupFacade;
                    // The group's computers are fetched through the remote computer-group facade,
                    // keyed by the operation's application name and group name.
                    IFacade   facade    = RemoteRequest.Instance().GetFacadeObject(facadeUrl.ToString());
                    ComputerGroupData computerGroupData = (ComputerGroupData)facade.Item(operationData.AppName, operationData.ComputerGroup);
                    for ( int i = 0; i < computerGroupData.Computers.Count; i++ ) {
                        // Each entry is cast to ComputerGroupComputerData, and the names are added
                        // in the group's own order.
                        this.cbComputers.Items.Add(((ComputerGroupComputerData)computerGroupData.Computers[i]).ComputerName);
                    }
                }

                if (cbComputers.Items.Count > 0) {
                    // Selecting index 0 gives the combo a current computer; an empty group leaves
                    // it with no selection.
                    cbComputers.SelectedIndex = 0;
                }

                // Load in the file if we were passed one thru startup params
                if (startFileName.Length > 0) {
                    // Load time is measured from here and written to the trace output after the
                    // server fetch.
                    DateTime time1 = DateTime.Now;

                    // The start file is fetched by name from the server, not read from a local
                    // path.
                    this.OpenFileFromServer(startFileName);

                    Trace.WriteLine("Document loaded in " + (DateTime.Now - time1));

                    // The title is set only after a successful load; TitleText is formatted with
                    // the product name and the start file name.
                    this.Text = string.Format(FrmCodeEditor.TitleText, Application.ProductName, startFileName);       
                }								
            } catch (Exception e) {
                // The message carries the start file and language for context, together with the
                // exception text.
                string message = string.Format("An error occurred:\n\rFilename: {0}\n\rLanguage: {1}\n\rError: {2}", startFileName, startLanguage, e.Message);
                MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


		/// <summary>
		/// Managed resources are released only when disposing is true, meaning an explicit Dispose
		/// and not finalization.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
                // The resolver is disposed explicitly because the form created it and it is not
                // one of the designer components.
                this.dotNetProjectResolver.Dispose();

				if (components != null) {
					components.Dispose();
				}
			}
			// The base form is disposed last, after this form's own resources.
			base.Dispose( disposing );
		}
    }
}
