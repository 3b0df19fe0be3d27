/*
 * Sets up the code editor window and two helpers its UI relies on. All three constructors end in
 * the eight-argument one. It builds the designer controls and stores the error table, project,
 * output box and configs. When a config is given, it copies the paths and options from it. It then
 * loads the XmlDoc language and either opens the requested file or falls back to the welcome text.
 * The RightTabState property drives the right-hand panel. SelectedHTMLTag widens the current
 * selection to the enclosing angle-bracket tag on the same line.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ActiproSoftware.Shared.Reflection;
using AlneNo.SmartBatch.Facade.Languages;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.SbAdmin;
using AlneNo.SmartBatch.SbAdmin.Build;
using AlneNo.SmartBatch.SbAdmin.CodeEditor;
using AlneNo.SmartBatch.Util.String;
using ReadWriteXml = AlneNo.SmartBatch.Data.Utils.ReadWriteXml;
using Reporting = AlneNo.SmartBatch.SbAdmin.Reporting;


namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Code editor window.
	/// </summary>
	public partial class FrmCodeEditor : Form
    {
        #region Member Variables

        /// <summary>
        /// Starts as a default Config and is replaced only when the main constructor receives a
        /// non-null config.
        /// </summary>
        private readonly Config config = new Config();
        private ToolConfig toolConfig;
        private WindowConfig windowConfig;

        // Used for document navigation
        private enum NavigateState
        {
            Opening,
            Closing,
            Other
        };

        private const string xmlDocTag = "/// ";
        private Aes aes;
        private int findOffset;
        private RightTabState rightTabState = RightTabState.None;
        private ActiproSoftware.SyntaxEditor.Document scratchDocument;
        private FileSystemWatcher syntaxDefinitionFileSystemWatcher;

        private Hashtable syntaxLanguageTable;
        private ISyntaxLanguage xmlLanguage;

        #endregion Member Variables

        #region Constructor

        #region Constructor 1 (Default)

        /// <summary>
        /// Passes null for all eight arguments, so the config-copying branch in the main
        /// constructor is skipped.
        /// </summary>
        public FrmCodeEditor() : this(null, null, null, null, null, null, null, null)
        {
        }

        #endregion Constructor 1 (Default)

        #region Constructor 2 (project, realtimeOutputTextBox, config, toolConfig)

        /// <summary>
        /// Passes null for the file to open, the current project name and the window config.
        /// </summary>
        public FrmCodeEditor(Hashtable errors, Project project, RealtimeOutputTextBox realtimeOutputTextBox,
            Config config, ToolConfig toolConfig) : this(errors, project, realtimeOutputTextBox, config, toolConfig,
            null, null, null)
        {
        }

        #endregion Constructor 2 (project, realtimeOutputTextBox, config, toolConfig)

        #region Constructor 3 (errors, project, realtimeOutputTextBox, config, toolConfig, fileToOpen, currentProject, windowConfig)

        /// <summary>
        /// This constructor is the main one used by the application.
        /// It is passed the config object, which contains file name, app configurations, and other core information about the application in general
        /// </summary>
        /// <param name="errors">Hash table to store error information</param>
        /// <param name="project">Current project</param>
        /// <param name="realtimeOutputTextBox">Location to write build log output</param>
        /// <param name="config">Application configuration information</param>
        /// <param name="toolConfig"></param>
        /// <param name="fileToOpen">Open with an existing file</param>
        /// <param name="currentProject"></param>
        /// <param name="windowConfig"></param>
        public FrmCodeEditor(Hashtable errors, Project project, RealtimeOutputTextBox realtimeOutputTextBox,
            Config config, ToolConfig toolConfig, string fileToOpen, string currentProject,
            WindowConfig windowConfig)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.toolConfig = toolConfig;
            this.windowConfig = windowConfig;

            this.errors = errors;
            txtProject = project;
            rtfWriter = realtimeOutputTextBox;
            ProjectLoaded = true; // must be true for rtfWriter to be enabled!

            // override the default config values if sent
            if (config != null)
            {
                this.config = config;
                // Concatenating with "" turns a null into an empty string, so fileToOpen = null
                // gives txtFullFileName = "" rather than null, and later string use does not
                // throw.
                txtStartupPath = "" + app.GetEditorPath();

                dirName = this.config.dirName;
                txtFullFileName = "" + fileToOpen;
                currentProjName = "" + currentProject;
                fileName = this.config.fileName;
                projPath = this.config.projPath;
                JavaScriptAPIDirectory = this.config.JavaScriptAPIDirectory;
                compilerPath = this.config.compilerPath;
                deleteCompilerLogs = this.config.deleteCompilerLogs;
                saveOnlyCodeWhenPackaging = this.config.saveOnlyCodeWhenPackaging;
            }
            else
            {
                config = new Config(rtfWriter);
            }

            // Load xml doc language syntax
            xmlLanguage = OpenLanguage("XmlDoc");
            xmlLanguage.LexicalStates.DefaultState.Name = "XmlDoc";

            //note DO NOT put anything after this function, cuz it won't execute after returning from
            //ResumeNavigateDoc
            if (!OpenFile(txtFullFileName))
            {
                SetWelcomeText();
                NavigateDocument(NavigateState.Closing);
            }
            else
            {
                // Do not navigate document here, cause it will resume in this case!
                // I don't like it but it's the way it works now...
            }
        }

        #endregion Constructor 3 (errors, project, realtimeOutputTextBox, config, toolConfig, fileToOpen, currentProject, windowConfig)

        #endregion Constructor

        #region Properties

        #region Property RightTabState

        protected RightTabState RightTabState
        {
            get { return rightTabState; }
            // The panel is shown or hidden first, and the field is stored afterwards. A value
            // matching none of the three cases is still stored but leaves visibility unchanged.
            set
            {
                switch (value)
                {
                    case RightTabState.None:
                        rightTabControl.Visible = false;
                        break;

                    case RightTabState.Properties:
                        rightTabControl.SelectedTab = propertiesTabPage;
                        rightTabControl.Visible = true;
                        break;

                    case RightTabState.DocumentOutline:
                        rightTabControl.SelectedTab = documentOutlineTabPage;
                        rightTabControl.Visible = true;
                        break;
                }

                rightTabState = value;
            }
        }

        #endregion Property RightTabState

        #region Property SelectedHTMLTag

        /// <summary>
        /// Gets its result by scanning outward from the selection, staying on one line. For
        /// example, with the caret inside href of the line &lt;a href="x"&gt;, the start moves back
        /// to '&lt;' and the end forward to '&gt;', so &lt;a href="x"&gt; is returned.
        /// </summary>
        private string SelectedHTMLTag
        {
            get
            {
                // Get indexes of end of "<" to start of ">"
                int startIndex = editor.Selection.StartOffset;
                long startLine = editor.Document.OffsetToDocumentLocation(startIndex).Line;
                var charIndex = editor.Document.OffsetToLineCharacterIndex(startIndex);
                // Walks backward until a '<' is found, the column reaches 0 or the line changes.
                // With no '<' on the line, the result starts at the line's first character.
                while (charIndex > 0 && startLine == editor.Document.OffsetToDocumentLocation(startIndex).Line &&
                       editor.Document.CharAt(startIndex) != '<')
                {
                    startIndex--;
                    charIndex = editor.Document.OffsetToLineCharacterIndex(startIndex);
                }

                // Starts at the character just before EndOffset.
                int endIndex = editor.Selection.EndOffset - 1;
                long endLine = editor.Document.OffsetToDocumentLocation(endIndex).Line;
                var lineIndex = editor.Document.OffsetToLineCharacterIndex(endIndex);
                var editorDocumentLineLength = editor.Document.GetLineTextLength(editor.Document.OffsetToDocumentLocation(endIndex).Line);
                // Walks forward until a '>' is found or the last character of the line is reached.
                // The line length is re-read each step because endIndex may cross into another
                // line.
                while ((lineIndex + 1) < editorDocumentLineLength &&
                       endLine == editor.Document.OffsetToDocumentLocation(endIndex).Line &&
                       editor.Document.CharAt(endIndex) != '>')
                {
                    endIndex++;
                    lineIndex = editor.Document.OffsetToLineCharacterIndex(endIndex);
                    editorDocumentLineLength = editor.Document.GetLineTextLength(editor.Document.OffsetToDocumentLocation(endIndex).Line);
                }
                // The length is endIndex - startIndex + 1, so both bracket characters are
                // included. For start 10 and end 21, that is 12 characters.
                return editor.Document.GetSubstring(startIndex, endIndex - startIndex + 1);
            }
        }

        #endregion Property SelectedHTMLTag

        #endregion Properties


        #region Method FrmCodeEditor_Resize

        private void FrmCodeEditor_Resize(object sender, EventArgs e)
        {
        }

        #endregion Method FrmCodeEditor_Resize
    }
}
