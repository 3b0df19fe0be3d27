/*
 * Compiles the edited source file from the code editor form and lists the results. Build needs a
 * saved path and may save pending edits first. It derives an output executable under a bin folder
 * beside the source and calls Compile on the file-data facade. It then fills the errors list with
 * line, column and text rows, or with one success row, and double-clicking a row moves the editor
 * to that line. The changeEditor flag is set by every text change and drives the save prompts in
 * Build and on closing; closing also copies window and build-pane layout into static fields of
 * FrmOperation. Each toolbar handler forwards one AppAction to ExecuteAppAction, and the reference
 * lists are edited by buttons and double-clicks.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ComponentFactory.Krypton.Toolkit;

	using ActiproSoftware.SyntaxEditor;
	using AlneNo.SmartBatch.CommonFacade;
	
	using OCF = AlneNo.SmartBatch.CommonFacade;
	using OD = AlneNo.SmartBatch.Data;
	using AlneNo.SmartBatch.Util;
	using AlneNo.SmartBatch.Data;

  
	/// <summary>
	/// Summary description for FrmCodeEditor.
	/// </summary>
	public partial class FrmCodeEditor : System.Windows.Forms.Form
	{
    /// <summary>
    /// Composite format with two placeholders, so any String.Format call using it must supply two
    /// arguments.
    /// </summary>
    private static string TitleText = "{0} Code Editor - {1}";

		/// <summary>
		/// App actions
		/// </summary>
		private enum AppAction
		{
			/// <summary>
			/// Values are handed to ExecuteAppAction by the click handlers below; only some members
			/// have a button handler in this form.
			/// </summary>
			FileNew,
			FileOpen,
			FileSave,
			FileSaveAsHtml,
			FileSaveAsRtf,
			FilePrint,
			FilePageSetup,
			FilePrintPreview,
			EditCut,
			EditCutAndAppend,
			EditCopy,
			EditCopyAndAppend,
			EditPaste,
			EditDelete,
			EditUndo,
			EditRedo,
			EditIndent,
			EditOutdent,
			EditConvertTabsToSpaces,
			EditConvertSpacesToTabs,
			EditTabifySelectedLines,
			EditUntabifySelectedLines,
			EditCommentSelection,
			EditUncommentSelection,
			EditMakeLowercase,
			EditMakeUppercase,
			EditToggleCase,
			EditCapitalize,
			EditDeleteHorizontalWhitespace,
			EditTrimTrailingWhitespace,
			EditDeleteLine,
			EditDuplicateLine,
			EditDeleteBlankLines,
			EditTransposeLines,
			EditTransposeWords,
			EditTransposeCharacters,
			EditToggleBookmark,
			EditEnableBookmark,
			EditNextBookmark,
			EditPreviousBookmark,
			EditClearBookmarks,
			EditInsertFile,
			EditListMembers,
			EditParameterInfo,
			EditQuickInfo,
			EditCompleteWord,
			OutliningHideSelection,
			OutliningToggleOutliningExpansion,
			OutliningToggleAllOutlining,
			OutliningStopOutlining,
			OutliningStopHidingCurrent,
			OutliningStartAutomaticOutlining,
			SearchFindReplace,
			ToolsHighlightingStyleEditor,
			ToolsMacrosCancel,
			ToolsMacrosPause,
			ToolsMacrosRecord,
			ToolsMacrosRun,
			ToolsTextStatistics,
			ToolsSpellCheck,
			WindowNoSplits,
			WindowSplitFourWay,
			WindowSplitHorizontally,
			WindowSplitVertically
		}
		/// <summary>
		/// Available languages
		/// </summary>
		private enum Language
		{
			/// <summary>
			/// None is first, so it has value 0 and is what an unassigned Language field holds.
			/// </summary>
			None,
			CSharpAddon,
			SimpleAddon,
			VBAddon,
			XMLAddon,
			CustomAddon,
			Assembly,
			BatchFile,
			CSharp,
			CSS,
			HTML,
			INIFile,
			Java,
			JScript,
			Lua,
			MSIL,
			Pascal,
			Perl,
			PHP,
			PowerShell,
			Python,
			SQL,
			VBDotNet,
			VBScript,
			XAML,
			XML,
			CustomDynamic
		}

	  /// <summary>
	  /// Requires startFileName to hold a saved path, otherwise it shows an error and returns
	  /// without compiling. With pending edits, Cancel aborts the build, Yes saves first, and No
	  /// builds without saving those edits.
	  /// </summary>
	  private void Build()
	  {
      if (this.startFileName.Trim().Length == 0)
      {
        MessageBox.Show("You must save the file before attempting to compile.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }


      //Ask to save changes
      if (changeEditor == true)
      {

        DialogResult Result = MessageBox.Show("Do you want to save your changes to:" + System.Environment.NewLine + System.Environment.NewLine + this.startFileName,
          System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (Result == System.Windows.Forms.DialogResult.Cancel)
          return;
        if (Result == System.Windows.Forms.DialogResult.Yes)
        {
          SaveFile();
          // Cleared after saving so a later Build or close does not prompt again for the same
          // edits.
          changeEditor = false;
        }
      }
      try
      {
        OCF.IFileData eGetFileData = this.GetFileData();
        // Splits the saved path at its last separator. A path with no separator gives -1 and
        // Substring throws; the catch below then shows the message, so Build needs a full path.
        string startFolder = this.startFileName.Substring(0, this.startFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
        // Example: "C:\jobs\run.cs" gives startFolder "C:\jobs" and newFile "run.cs", then "run",
        // then "C:\jobs\bin\run.exe".
        string newFile = this.startFileName.Substring(this.startFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
        // Strips only the last extension, so "a.b.cs" becomes "a.b"; a name without a dot gives -1
        // here, Substring throws and the catch shows the message.
        newFile = newFile.Substring(0, newFile.LastIndexOf("."));
        newFile = System.IO.Path.Combine(startFolder, "bin", newFile + ".exe");
        // The source path and the derived output path go to the facade; only the CompilerErrors
        // collection of the result is read below.
        OD.FileInfoData searchFileResults = eGetFileData.Compile(this.startFileName, newFile);
        // Cleared before filling so rows from an earlier build do not mix with this one.
        this.errorsListView.Items.Clear();
        if (searchFileResults.CompilerErrors != null && searchFileResults.CompilerErrors.Count > 0)
        {
          for (int idx=0; idx<searchFileResults.CompilerErrors.Count; idx++) 
          {
	          // Each entry must be a CompileError or the cast throws and the catch shows the
	          // message. Column 0 holds the line number that the double-click handler parses.
	          CompileError currError = (CompileError)searchFileResults.CompilerErrors[idx];
	          ListViewItem item = new ListViewItem(currError.Line.ToString());
	          item.SubItems.Add(currError.Column.ToString());
	          item.SubItems.Add(currError.ErrorText);
						errorsListView.Items.Add(item);
					}
				}
        else
        {
          // add "Build successful" message to the error list
          ListViewItem item = new ListViewItem("0");
          item.SubItems.Add("0");
          // The computer name is read from the main form's status control and lowercased before it
          // is shown.
          item.SubItems.Add(String.Format("Build successful at {0} {1} on computer {2}.",DateTime.Now.ToShortDateString(),DateTime.Now.ToLongTimeString(),FrmMain.MyFrmMain.sbEsComputer.Text.ToLower()));
          errorsListView.Items.Add(item);
        }
      }
		  catch(Exception er)
		  {
				MessageBox.Show(er.Message,System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		  }
      // Reached after success, compile errors or a caught exception, but not after the early
      // returns above.
      buildTab.Visible = true;
	  }
    private void mnuBuild_Click(object sender, EventArgs e)
    {
      Build();
    }


		/// <summary>
		/// Parses the first column of the selected row as a line number; a non-numeric cell makes
		/// int.Parse throw, and the catch shows the message. Rows are numbered from 1 while
		/// GoToLine is given lineNumber-1, so a row "12" calls GoToLine(11).
		/// </summary>
		private void errorsListView_DoubleClick_1(object sender, System.EventArgs e)
		{
			try
			{
				if (this.errorsListView.SelectedItems.Count>0)
				{
					int lineNumber = int.Parse(this.errorsListView.SelectedItems[0].SubItems[0].Text);
					if (lineNumber >= 1 && lineNumber <= this.editor.Document.Lines.Count)
						this.editor.SelectedView.GoToLine(lineNumber-1);
				}
			}
			catch(Exception f)
			{
				System.Windows.Forms.MessageBox.Show(f.Message);
			}
		}


		private void editor_TextChanged(object sender, System.EventArgs e)
		{
			// Read by the save prompts in Build and FormClosing; only a save resets it.
			changeEditor = true;
		}



		private void fileNewButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileNew);
		}

		private void fileOpenButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileOpen);
		}

		private void fileSaveButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileSave);
		}

		private void filePrintButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FilePrint);
		}

		private void filePrintPreviewButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FilePrintPreview);
		}

		private void editCutButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCut);
		}

		private void editCopyButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCopy);
		}

		private void editPasteButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditPaste);
		}

		private void editDeleteButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDelete);
		}

		private void editUndoButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditUndo);
		}

		private void editRedoButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditRedo);
		}

		private void searchFindReplaceButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.SearchFindReplace);
		}

		private void toolsSpellCheckButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsSpellCheck);
		}

		private void editOutdentButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditOutdent);
		}

		private void editIndentButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditIndent);
		}

		private void editCommentSelectionButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCommentSelection);
		}

		private void editUncommentSelectionButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditUncommentSelection);
		}

		private void editToggleBookmarkButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditToggleBookmark);
		}

		private void editPreviousBookmarkButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditPreviousBookmark);
		}

		private void editNextBookmarkButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditNextBookmark);
		}

		private void editClearBookmarksButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditClearBookmarks);
		}

		private void toolsMacrosRunButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosRun);
		}

		private void toolsMacrosRecordButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosRecord);
		}

		private void toolsMacrosPauseButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosPause);
		}

		private void toolsMacrosCancelButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosCancel);
		}

		private void editListMembersButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditListMembers);
		}

		private void editParameterInfoButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditParameterInfo);
		}

		private void editQuickInfoButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditQuickInfo);
		}

		private void editCompleteWordButton_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCompleteWord);
		}

		/// <summary>
		/// Handle the closing event
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event arguments</param>
		private void FrmCodeEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
      // Save runs through the FileSave app action. If that leaves the file unsaved, the form
      // stays open, as on Cancel.
      if (changeEditor)
      {
        DialogResult Result = MessageBox.Show("Do you want to save your changes to:" + System.Environment.NewLine + System.Environment.NewLine + this.startFileName,
          System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (Result == System.Windows.Forms.DialogResult.Yes)
        {
          this.ExecuteAppAction(AppAction.FileSave);
        }
        if (Result == System.Windows.Forms.DialogResult.Cancel || (Result == System.Windows.Forms.DialogResult.Yes && changeEditor))
        {
          e.Cancel = true;
          return;
        }
      }

			// Layout is stored only once closing goes ahead. Size is stored only if a Resize event
			// set formSizeChanged, so an editor never resized leaves the stored size as it was.
			FrmOperation.editorWindowState = this.WindowState;
			if (formSizeChanged)
				FrmOperation.editorSize = this.Size;		
			FrmOperation.editorLocation = this.Location;
      // Pane visibility is taken from the menu check, which the handlers below keep in step with
      // buildTab.Visible.
      FrmOperation.buildTabVisible = this.mnuShowBuildPane.Checked;
      FrmOperation.buildTabSize = this.buildTab.Size;
		}

		/// <summary>
		/// In one click this adds the typed reference, the selected common reference, or both. Each
		/// is added only when FindStringExact finds no match. That search ignores case, so with
		/// "System.dll" listed, typing "system.dll" adds nothing.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			int codeRefIdx = -1;
			if (this.txtAddRef.Text.Trim().Length == 0)
			{

			}
			else
			{
				codeRefIdx = this.lbCodeRefs.FindStringExact(this.txtAddRef.Text.Trim());
				if (codeRefIdx == -1)
					this.lbCodeRefs.Items.Add(this.txtAddRef.Text.Trim());
			}
			if (this.lbCommonRefs.SelectedIndex < 0)
			{

			}
			else
			{
				codeRefIdx = this.lbCodeRefs.FindStringExact(this.lbCommonRefs.SelectedItem.ToString());
				if (codeRefIdx == -1)
					this.lbCodeRefs.Items.Add(this.lbCommonRefs.SelectedItem.ToString());
			}
		}

		/// <summary>
		/// Removes only the item at SelectedIndex; nothing happens when no item is selected.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			if (this.lbCodeRefs.SelectedIndex < 0)
			{

			}
			else
				this.lbCodeRefs.Items.RemoveAt(this.lbCodeRefs.SelectedIndex);
		}

		/// <summary>
		/// Same duplicate check as btnAdd, applied to the double-clicked common reference alone.
		/// </summary>
		private void lbCommonRefs_DoubleClick(object sender, System.EventArgs e)
		{		
			int codeRefIdx = -1;
			if (this.lbCommonRefs.SelectedIndex < 0)
			{
				
			}
			else
			{
				codeRefIdx = this.lbCodeRefs.FindStringExact(this.lbCommonRefs.SelectedItem.ToString());
				if (codeRefIdx == -1)
					this.lbCodeRefs.Items.Add(this.lbCommonRefs.SelectedItem.ToString());
			}
		}
		/// <summary>
		/// Double-click removes the selected code reference, matching btnRemove.
		/// </summary>
		private void lbCodeRefs_DoubleClick(object sender, System.EventArgs e)
		{		
			if (this.lbCodeRefs.SelectedIndex >= 0)
				this.lbCodeRefs.Items.RemoveAt(this.lbCodeRefs.SelectedIndex);
		}

		private void mnuShowBuildPane_Click(object sender, EventArgs e)
		{
      // Toggles the check first, then shows or hides the pane from the new value, so both stay in
      // step.
      mnuShowBuildPane.Checked = !mnuShowBuildPane.Checked;
      buildTab.Visible = mnuShowBuildPane.Checked;
		}

		private void btnBuild_Click(object sender, EventArgs e)
		{
			this.Build();
		}

		private void bntHideBuildPane_Click(object sender, EventArgs e)
		{
      buildTab.Visible = false;
      // Unchecks the menu too, so the next menu click shows the pane again.
      mnuShowBuildPane.Checked = false;		}

		private void FrmCodeEditor_Resize(object sender, EventArgs e)
		{
			// Any Resize sets the flag; FormClosing reads it to decide whether to store the size.
			formSizeChanged = true;
		}
	}
}
namespace ActiproSoftware.SyntaxEditor.Addons.Simple
{
	using System;

	/// <summary>
	/// Represents the type of an operator.
	/// </summary>
	public enum OperatorType
	{
		/// <summary>
		/// None is first and so has value 0, the default of an unset OperatorType.
		/// </summary>
		None,      // No operation.

		Addition,	// +
		Subtraction, // -

		Multiplication, // *
		Division, // /

		Equality, // ==
		Inequality // !=
	}
}
namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	using System;

	/// <summary>
	/// Represents the available node types.
	/// </summary>
	public enum SimpleNodeType
	{
		/// <summary>
		/// Members take implicit values 0 to 12 in declaration order, so inserting one shifts every
		/// later value.
		/// </summary>
		AssignmentStatement,
		BinaryExpression,
		BlockStatement,
		CompilationUnit,
		EmptyStatement,
		FunctionAccessExpression,
		FunctionDeclaration,
		Identifier,
		NumberExpression,
		ParenthesizedExpression,
		ReturnStatement,
		SimpleName,
		VariableDeclarationStatement
	}
}
namespace AlneNo.SmartBatch.SbAdmin
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using AlneNo.SmartBatch.SbAdmin.Properties;
  using OCF = AlneNo.SmartBatch.CommonFacade;
  using OD = AlneNo.SmartBatch.Data;

	/// <summary>
	/// Each member is its own bit: 0, 1, 2 and 4. Both is bit 4 on its own, not ToArrow | FromArrow
	/// (3), so a check for Both must test that bit.
	/// </summary>
	[Flags]
		internal  enum Arrows
	{
			None = 0,
		ToArrow = 1,
		FromArrow = 2,
		Both = 4,
	}
	/// <summary>
	/// Each wizard page supplies its panel and a description, and reports through ValidateFields
	/// whether its input is acceptable.
	/// </summary>
	public interface IFrmWizard
	{
		bool ValidateFields();
		Panel PanelWiz { get; }
		string Description { get; }

	}
	/// <summary>
	/// Operations each node type provides for the tree view, list view, menus, toolbars, reports
	/// and forms; the AppName passed to FillList selects whose items are listed.
	/// </summary>
	public interface INode
	{
		/// <summary>
		/// uniquely identify the node
		/// </summary>
		string DisplayName { get; }
		string AppName { get; set; }
		void InitialNode();
		void FillList(string appName);
		void FillTv();
		void FillTvMenu();
		void FillLvMenu();
		void FillToolBar();
		void RefreshTv();
		void RefreshList();
		void DeleteTvNode();
		void DeleteListNode();
		void AddTvNode();
		void AddListNode();
		int GetHelpContextId();
		void CreateReport();

    void UpdateToolBar(ToolStrip tb);
    void UpdateToolBarLv(ToolStrip tb);

		void ShowForm(bool addNew);

	}
	/// <summary>
	/// Implicit values run from Alert = 0 to DependencyObjectToObject = 13, so reordering changes
	/// every value after the moved member.
	/// </summary>
	internal enum Images
	{
		Alert,
		DependencyFileExists,
		Job,
		Notification,
		Operation,
		Step,
		Schedule,
		Parameter,
		ParameterGroup,
		Operator,
		Computer,
		ComputerGroup,
		DependencyFileWatch,
    DependencyObjectToObject
  }

	/// <summary>
	/// None = 0 is the default of an unset compare type.
	/// </summary>
	public enum ListViewCompareType
	{
		None,
		String,
		Integer,
		Float,
		Date
	}

	/// <summary>
	/// Remote Action to take on the saved remote file
	/// </summary>
	public enum RemoteAction
	{
		/// <summary>
		/// Add = 0 is the default value of an unset RemoteAction.
		/// </summary>
		Add,
		Update,
		Delete
	}
	internal enum tbButtons
	{
		// command groups
		EXIT_BUTTON,
		/// <summary>
		/// Members without an explicit value take the previous value plus one, leaving gaps in the
		/// numbering.
		/// </summary>
		TREEVIEW_BUTTON = 2,
		REPORT_VIEW_BUTTON,
		PROPERTIES_BUTTON = 5,
		NEW_BUTTON,
		DELETE_BUTTON,
		REFRESH_BUTTON,
		OPERATIONS_BUTTON = 10,
		STEPS_BUTTON,
		JOBS_BUTTON,
		COMPUTER_GROUPS_BUTTON = 14,
		DEPENDENCIES_BUTTON =16,
		SCHEDULES_BUTTON,
		PARAMETERS_BUTTON = 19,
		PARAMETER_GROUPS_BUTTON,
		HISTORY_BUTTON = 22,
		STATUS_BUTTON,
		OPERATORS_BUTTON = 25,
		/// <summary>
		/// Worked values: OPERATORS 25, ALERT_LIST 26, NOTIFY_SETUP 27, SECURITY 28, RUNBOOK 30,
		/// AUTOWIZ 31 and HELP 35; earlier ones include REPORT_VIEW 3, NEW 6 and SCHEDULES 17.
		/// </summary>
		ALERT_LIST_BUTTON,NOTIFY_SETUP_BUTTON,SECURITY_BUTTON,RUNBOOK_BUTTON=30, AUTOWIZ_BUTTON,
    HELP_BUTTON=35,


	}

	/// <summary>
	/// Each button is a distinct bit, so choices combine with | and are tested with &amp;.
	/// </summary>
	[Flags]
		public enum MsgBoxButtons
	{
			Yes = 1,
		No = 2,
		YesAll = 4,
		NoAll = 8,
		Cancel = 16,
		/// <summary>
		/// Combines all five bits: 1 | 2 | 4 | 8 | 16 = 31.
		/// </summary>
		YesNoAllCancel = Yes | No | YesAll | NoAll | Cancel
	}
}
