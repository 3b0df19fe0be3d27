/*
 * Handles the code editor form's menus, outline tree, error list, property-grid radio buttons and
 * editor events, and all of them act on the shared editor field. Most menu clicks do no work of
 * their own and pass an AppAction value to ExecuteAppAction, so the behaviour for those items
 * lives in that one dispatcher. Language items pass the editor and a Language value to
 * LoadLanguageDefinition in the same way. Popup handlers run just before a menu opens and set
 * Checked, Visible, Enabled and Text from the editor's current state, so a menu reflects toggles
 * and undo history changed elsewhere. A few handlers act on the editor directly: line
 * highlighting, modification marking, column guides, multi-step undo and redo, incremental search,
 * and jumping to outline nodes or errors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.WinUICore;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// A sample form that gives the user the ability to edit source code using the ActiproSoftware SyntaxEditor component.
	/// </summary>
	public partial class FrmCodeEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passes nothing and leaves all work to UpdateDocumentOutline, so it runs on every change
		/// of the check box, both checking and unchecking.
		/// </summary>
		private void documentOutlineEnabledCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateDocumentOutline();
		}

		/// <summary>
		/// Expands the double-clicked node and moves the caret to it. Each node's Tag must hold an
		/// IAstNode: the cast throws InvalidCastException for any other type, and a null Tag leads
		/// to a NullReferenceException when NavigationOffset is read.
		/// </summary>
		private void documentOutlineTreeView_DoubleClick(object sender, System.EventArgs e)
		{
			// Check for no selection
			if (this.documentOutlineTreeView.SelectedNode != null) 
			{
				// Expand the selected node
				documentOutlineTreeView.SelectedNode.Expand();

				// Go to the node's offset
				IAstNode node = (IAstNode)documentOutlineTreeView.SelectedNode.Tag;
				// NavigationOffset is a character offset into the document, so the caret lands on
				// the node's position. Focus then goes back to the editor so the user can type
				// there without clicking first.
				this.editor.Caret.Offset = node.NavigationOffset;

				((Control)this.editor).Focus();
			}
		}

		/// <summary>
		/// Like most of the edit handlers that follow, this maps one menu item to one AppAction
		/// value. What the action does, and whether it needs a selection, is decided in
		/// ExecuteAppAction.
		/// </summary>
		private void editCapitalizeMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCapitalize);
		}

		private void editClearBookmarksMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditClearBookmarks);
		}

		private void editCommentSelectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCommentSelection);
		}

		private void editConvertSpacesToTabsMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditConvertSpacesToTabs);
		}

		private void editConvertTabsToSpacesMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditConvertTabsToSpaces);
		}

		private void editCopyAndAppendMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCopyAndAppend);
		}

		private void editCopyMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCopy);
		}

		private void editCutAndAppendMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCutAndAppend);
		}

		private void editCutMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditCut);
		}

		private void editDeleteBlankLinesMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDeleteBlankLines);
		}

		private void editDeleteHorizontalWhitespaceMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDeleteHorizontalWhitespace);
		}

		private void editDeleteLineMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDeleteLine);
		}

		private void editDeleteMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDelete);
		}

		private void editDuplicateLineMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditDuplicateLine);
		}

		private void editEnableBookmarkMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditEnableBookmark);
		}

		/// <summary>
		/// Flips the setting on the editor directly instead of going through ExecuteAppAction. The
		/// menu's check mark is not set here; the Edit menu's popup handler copies it from the
		/// editor each time the menu opens.
		/// </summary>
		private void editHighlightCurrentLineMenuItem_Click(object sender, System.EventArgs e)
		{
			this.editor.CurrentLineHighlightingVisible = !this.editor.CurrentLineHighlightingVisible;
		}

		private void editIndentMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditIndent);		
		}

		/// <summary>
		/// Asks the language at the caret's context, not the document's root language, for snippet
		/// support. Because &amp;&amp; short-circuits, the popup is only attempted when snippets
		/// are supported, and the method returns as soon as the popup reports success.
		/// </summary>
		private void editInsertCodeSnippetMenuItem_Click(object sender, System.EventArgs e)
		{
			if ((this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptCodeSnippetsSupported) && (this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptInsertSnippetPopup(this.editor, "Insert Snippet:", CodeSnippetTypes.Expansion)))
				return;

			// Reached either when the language has no snippet support or when
			// ShowIntelliPromptInsertSnippetPopup returns false.
			MessageBox.Show(this, "There are no snippets currently loaded for the current language.", "Insert Snippet", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void editInsertFileAsTextMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditInsertFile);
		}

		private void editMakeLowercaseMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditMakeLowercase);
		}

		private void editMakeUppercaseMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditMakeUppercase);
		}

		/// <summary>
		/// Toggles line-modification marks on the document itself, so the change holds for every
		/// view of that document. The check mark is synced in the Edit menu's popup handler.
		/// </summary>
		private void editMarkLineModificationsMenuItem_Click(object sender, System.EventArgs e)
		{
			this.editor.Document.LineModificationMarkingEnabled = !this.editor.Document.LineModificationMarkingEnabled;
		}

		/// <summary>
		/// Re-reads both toggles as the Edit menu opens, because their click handlers flip the
		/// editor settings without touching Checked.
		/// </summary>
		private void editMenuItem_Popup(object sender, System.EventArgs e)
		{
			this.editHighlightCurrentLineMenuItem.Checked = this.editor.CurrentLineHighlightingVisible;
			this.editMarkLineModificationsMenuItem.Checked = this.editor.Document.LineModificationMarkingEnabled;
		}

		private void editNextBookmarkMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditNextBookmark);
		}

		private void editOutdentMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditOutdent);
		}

		private void editPasteMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditPaste);
		}

		private void editPreviousBookmarkMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditPreviousBookmark);
		}

		private void editRedoMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditRedo);
		}

		/// <summary>
		/// Unlike the other toggles, this one uses the menu item's own Checked flag as the state
		/// and applies it to the editor.
		/// </summary>
		private void editShowColumnGuideMenuItem_Click(object sender, System.EventArgs e)
		{
			this.editShowColumnGuideMenuItem.Checked = !this.editShowColumnGuideMenuItem.Checked;

			// Clearing before adding keeps repeated toggles from stacking guides. It also removes
			// any guides added by other code.
			this.editor.ColumnGuides.Clear();
			if (this.editShowColumnGuideMenuItem.Checked)
			{
				// One guide at absolute column 80, so it sits after character 80 on every line
				// whatever the tab settings, drawn in the system ControlDark colour.
				this.editor.ColumnGuides.Add(new ColumnGuide(ColumnGuideValueType.AbsoluteColumn, 80, SystemColors.ControlDark));
			}

			((Control)this.editor).Invalidate();
		}

		private void editTabifySelectedLinesMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditTabifySelectedLines);
		}

		private void editToggleBookmarkMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditToggleBookmark);
		}

		private void editToggleCaseMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditToggleCase);
		}

		private void editTransposeCharactersMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditTransposeCharacters);
		}

		private void editTransposeLinesMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditTransposeLines);
		}

		private void editTransposeWordsMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditTransposeWords);
		}

		private void editTrimTrailingWhitespaceMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditTrimTrailingWhitespace);
		}

		private void editUncommentSelectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditUncommentSelection);
		}

		private void editUndoMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditUndo);
		}

		private void editUntabifySelectedLinesMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.EditUntabifySelectedLines);
		}

		/// <summary>
		/// Jumps to the error in the first selected row, ignoring any further selected rows. Each
		/// row's Tag must hold the TextRange of its error.
		/// </summary>
		private void errorsListView_DoubleClick(object sender, System.EventArgs e)
		{
			// Check for no selection
			if (this.errorsListView.SelectedItems.Count == 0)
				return;

			// Go to the error
			TextRange errorRange = (TextRange)this.errorsListView.SelectedItems[0].Tag;
			// Selecting the whole range, rather than only moving the caret, highlights the full
			// extent of the error text.
			this.editor.SelectedView.Selection.SelectRange(errorRange);
			((Control)this.editor).Focus();
		}

		private void fileExitMenuItem_Click(object sender, System.EventArgs e)
		{
			// Close raises the form's closing events, so any save prompt or cleanup tied to them
			// still runs.
			Close();
		}

		private void fileAutoLoadLanguageExampleTextMenuItem_Click(object sender, System.EventArgs e)
		{

		}

		private void fileNewMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileNew);
		}

		private void fileOpenMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileOpen);
		}

		private void filePageSetupMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FilePageSetup);
		}

		private void filePrintMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FilePrint);
		}

		private void filePrintPreviewMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FilePrintPreview);
		}

		private void fileSaveMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileSave);
		}

		private void fileSaveAsHtmlMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileSaveAsHtml);
		}

		private void fileSaveAsRtfMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.FileSaveAsRtf);
		}

		/// <summary>
		/// Turns find/replace status changes into status-bar text. Change types not listed leave
		/// the current message as it is, since the switch has no default. For example, a Find with
		/// FindText abc shows Find: "abc".
		/// </summary>
		private void findReplaceForm_StatusChanged(object sender, FindReplaceStatusChangeEventArgs e)
		{
			switch (e.ChangeType)
			{
				case FindReplaceStatusChangeType.Find:
					this.SetStatusMessage("Find: \"" + e.Options.FindText + "\"");
					break;
				case FindReplaceStatusChangeType.PastEndOfDocument:
					this.SetStatusMessage("Past the end of the document");
					break;
				case FindReplaceStatusChangeType.Ready:
					this.SetStatusMessage("Ready");
					break;
				case FindReplaceStatusChangeType.Replace:
					// Reports both strings. For example, replacing abc with xyz shows Replace:
					// "abc", with: "xyz".
					this.SetStatusMessage("Replace: \"" + e.Options.FindText + "\", with: \"" + e.Options.ReplaceText + "\"");
					break;
			}
		}

		private void helpAboutMenuItem_Click(object sender, System.EventArgs e)
		{
			// Shown modeless with Show, so the handler returns at once; each click creates another
			// About window.
			FrmAbout about = new FrmAbout();
			about.Show();
		}

		private void helpContentsMenuItem_Click(object sender, System.EventArgs e)
		{
            // Enum.GetName turns the HelpTopics member into its name string,
            // CodeHighlighterOverview, which is passed as the topic for context help.
            Util.AdminHelp.MyHelp(this, Util.HelpTypes.ContextHelp, Enum.GetName(typeof(Util.HelpTopics), Util.HelpTopics.CodeHighlighterOverview));
		}

		private void languageAssemblyMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each language handler passes the editor and one Language value to
			// LoadLanguageDefinition, which loads that definition into the editor.
			LoadLanguageDefinition(this.editor, Language.Assembly);
		}

		private void languageBatchFileMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.BatchFile);
		}

		private void languageCSharpAddonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.CSharpAddon);
		}

		private void languageCSharpMenuItem_Click(object sender, System.EventArgs e)
		{
			// Passes the same Language value as the C# add-on item, so both menu items load the
			// same definition.
			LoadLanguageDefinition(this.editor, Language.CSharpAddon);
		}

		private void languageCSSMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.CSS);
		}

		private void languageCustomAddonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.CustomAddon);
		}

		private void languageCustomDynamicMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.CustomDynamic);
		}
		
		private void languageDynamicallyCreateMenuItem_Click(object sender, System.EventArgs e)
		{
			// Goes to DynamicallyCreateLanguageDefinition instead of LoadLanguageDefinition and
			// passes no Language value.
			DynamicallyCreateLanguageDefinition();
		}

		private void languageHTMLMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.HTML);
		}

		private void languageINIFileMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.INIFile);
		}

		private void languageJavaMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.Java);
		}

		private void languageJScriptMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.JScript);
		}

		private void languageLuaMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.Lua);
		}

		private void languageLoadFromEncryptedXmlMenuItem_Click(object sender, System.EventArgs e)
		{
			// Handled by a separate method, not LoadLanguageDefinition; the save counterpart is
			// SaveEncryptedXmlLanguageDefinition.
			LoadEncryptedXmlLanguageDefinition();
		}

		private void languageMsilMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.MSIL);
		}

		private void languageNoneMenuItem_Click(object sender, System.EventArgs e)
		{
			// Language.None goes through the same loader as the real languages.
			LoadLanguageDefinition(this.editor, Language.None);
		}

		private void languagePascalMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.Pascal);
		}

		private void languagePerlMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.Perl);
		}

		private void languagePHPMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.PHP);
		}

		private void languagePowerShellMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.PowerShell);
		}

		private void languagePythonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.Python);
		}

		private void languageReparseDocumentMenuItem_Click(object sender, System.EventArgs e)
		{
		  // Asks the document to parse its text again on demand, using its current language.
		  this.editor.Document.Reparse();
		}

		private void languageSaveToEncryptedXmlMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveEncryptedXmlLanguageDefinition();
		}

		private void languageSimpleAddonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.SimpleAddon);
		}

		private void languageSQLMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.SQL);
		}

		private void languageVBAddonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.VBAddon);
		}

		private void languageVBDotNetMenuItem_Click(object sender, System.EventArgs e)
		{
			// Passes the same Language value as the VB add-on item, so both menu items load the
			// same definition.
			LoadLanguageDefinition(this.editor, Language.VBAddon);
		}

		private void languageVBScriptMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.VBScript);
		}

		private void languageXAMLMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.XAML);
		}

		private void languageXMLMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.XML);
		}

		private void languageXMLAddonMenuItem_Click(object sender, System.EventArgs e)
		{
			LoadLanguageDefinition(this.editor, Language.XMLAddon);
		}

		private void outliningHideSelectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningHideSelection);		
		}

		/// <summary>
		/// Shows only the outlining commands that fit the document's current mode. In Manual mode
		/// every item is visible. In Automatic mode the start item and the two Manual-only items
		/// are hidden. In None, the two toggles and the two Manual-only items are hidden and only
		/// start and stop remain. Stop outlining is visible in every mode.
		/// </summary>
		private void outliningMenuItem_Popup(object sender, System.EventArgs e)
		{
			this.outliningHideSelectionMenuItem.Visible = (this.editor.Document.Outlining.Mode == OutliningMode.Manual);
			this.outliningStartAutomaticOutliningMenuItem.Visible = (this.editor.Document.Outlining.Mode != OutliningMode.Automatic);
			this.outliningStopHidingCurrentMenuItem.Visible = (this.editor.Document.Outlining.Mode == OutliningMode.Manual);
			this.outliningStopOutliningMenuItem.Visible = true;
			this.outliningToggleAllOutliningMenuItem.Visible = (this.editor.Document.Outlining.Mode != OutliningMode.None);
			this.outliningToggleOutliningExpansionMenuItem.Visible = (this.editor.Document.Outlining.Mode != OutliningMode.None);
		}

		private void outliningStartAutomaticOutliningMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningStartAutomaticOutlining);		
		}

		private void outliningStopHidingCurrentMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningStopHidingCurrent);		
		}

		private void outliningStopOutliningMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningStopOutlining);		
		}

		private void outliningToggleAllOutliningMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningToggleAllOutlining);		
		}

		private void outliningToggleOutliningExpansionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.OutliningToggleOutliningExpansion);		
		}

		/// <summary>
		/// Lists up to five pending redo actions, most recent first; older ones beyond five are not
		/// shown. With an empty stack a single disabled "(No Actions)" item takes the place of the
		/// list.
		/// </summary>
		private void redoNamesMenuItem_Popup(object sender, System.EventArgs e)
		{
			int count = this.editor.Document.UndoRedo.RedoStack.Count;
			if (count == 0)
			{
				this.redoName1MenuItem.Visible = true;
				this.redoName1MenuItem.Enabled = false;
				this.redoName1MenuItem.Text = "(No Actions)";
				this.redoName2MenuItem.Visible = this.redoName3MenuItem.Visible = this.redoName4MenuItem.Visible = this.redoName5MenuItem.Visible = false;
			}
			else
			{
				this.redoName1MenuItem.Visible = (count >= 1);
				this.redoName1MenuItem.Enabled = true;
				this.redoName2MenuItem.Visible = (count >= 2);
				this.redoName3MenuItem.Visible = (count >= 3);
				this.redoName4MenuItem.Visible = (count >= 4);
				this.redoName5MenuItem.Visible = (count >= 5);

				if (count >= 1)
					this.redoName1MenuItem.Text = this.editor.Document.UndoRedo.RedoStack.GetName(count - 1);
				if (count >= 2)
					this.redoName2MenuItem.Text = this.editor.Document.UndoRedo.RedoStack.GetName(count - 2);
				if (count >= 3)
					this.redoName3MenuItem.Text = this.editor.Document.UndoRedo.RedoStack.GetName(count - 3);
				if (count >= 4)
					this.redoName4MenuItem.Text = this.editor.Document.UndoRedo.RedoStack.GetName(count - 4);
				if (count >= 5)
					this.redoName5MenuItem.Text = this.editor.Document.UndoRedo.RedoStack.GetName(count - 5);
			}
		}

		/// <summary>
		/// Item k calls Redo k times, so choosing an entry redoes it together with every entry
		/// listed above it, matching the order built in the popup.
		/// </summary>
		private void redoName1MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 1; i++)
				this.editor.Document.UndoRedo.Redo();
		}

		private void redoName2MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 2; i++)
				this.editor.Document.UndoRedo.Redo();			
		}

		private void redoName3MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 3; i++)
				this.editor.Document.UndoRedo.Redo();			
		}

		private void redoName4MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 4; i++)
				this.editor.Document.UndoRedo.Redo();			
		}

		private void redoName5MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 5; i++)
				this.editor.Document.UndoRedo.Redo();			
		}

		/// <summary>
		/// CheckedChanged fires for the button being unchecked as well as checked, so the Checked
		/// test keeps the grid from switching when the other button takes over.
		/// </summary>
		private void rendererPropertiesRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rendererPropertiesRadioButton.Checked)
				this.propertyGrid.SelectedObject = this.editor.RendererResolved;
		}

		private void searchFindMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.SearchFindReplace);
		}

		private void searchGoToLineMenuItem_Click(object sender, System.EventArgs e)
		{
			// Shown modally with this form as owner, so the handler waits until the dialog closes.
			GoToLineForm goToLineFormInstance = new GoToLineForm(this.editor);
			goToLineFormInstance.ShowDialog(this);
		}

		private void searchIncrementalSearchMenuItem_Click(object sender, System.EventArgs e)
		{
			// Starts incremental search in the selected view only; the reverse handler differs
			// only in passing true.
			this.editor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(false);
		}

		private void searchReverseIncrementalSearchMenuItem_Click(object sender, System.EventArgs e)
		{
			this.editor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(true);
		}

		/// <summary>
		/// The sender must be an OwnerDrawMenuItem or the cast throws. Only items whose text begins
		/// with "Undo" do anything, and they undo one step; any other item is ignored.
		/// </summary>
		private void smartTagContextMenuItem_Click(object sender, System.EventArgs e)
		{
			OwnerDrawMenuItem menuItem = (OwnerDrawMenuItem)sender;
			if (menuItem.Text.StartsWith("Undo"))
			{
				this.editor.Document.UndoRedo.Undo();
			}
		}

		private void syntaxEditorPropertiesRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern as the renderer button: the grid switches to the editor only when this
			// button becomes checked.
			if (this.syntaxEditorPropertiesRadioButton.Checked)
				this.propertyGrid.SelectedObject = this.editor;
		}

		private void toolsMacrosCancelMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosCancel);
		}

		private void toolsMacrosPauseMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosPause);
		}

		private void toolsMacrosRecordMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosRecord);
		}

		private void toolsMacrosRunMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsMacrosRun);
		}

		private void toolsHighlightingStyleEditorMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsHighlightingStyleEditor);
		}

		private void toolsSpellCheckMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsSpellCheck);
		}

		private void toolsTextStatisticsMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.ToolsTextStatistics);
		}

		/// <summary>
		/// Mirror of the redo popup over the undo stack. With count 2, items 1 and 2 show names at
		/// indexes 1 and 0, and items 3 to 5 are hidden.
		/// </summary>
		private void undoNamesMenuItem_Popup(object sender, System.EventArgs e)
		{
			int count = this.editor.Document.UndoRedo.UndoStack.Count;
			if (count == 0)
			{
				this.undoName1MenuItem.Visible = true;
				this.undoName1MenuItem.Enabled = false;
				this.undoName1MenuItem.Text = "(No Actions)";
				this.undoName2MenuItem.Visible = this.undoName3MenuItem.Visible = this.undoName4MenuItem.Visible = this.undoName5MenuItem.Visible = false;
			}
			else
			{
				this.undoName1MenuItem.Visible = (count >= 1);
				this.undoName1MenuItem.Enabled = true;				
				this.undoName2MenuItem.Visible = (count >= 2);
				this.undoName3MenuItem.Visible = (count >= 3);
				this.undoName4MenuItem.Visible = (count >= 4);
				this.undoName5MenuItem.Visible = (count >= 5);

				if (count >= 1)
					this.undoName1MenuItem.Text = this.editor.Document.UndoRedo.UndoStack.GetName(count - 1);
				if (count >= 2)
					this.undoName2MenuItem.Text = this.editor.Document.UndoRedo.UndoStack.GetName(count - 2);
				if (count >= 3)
					this.undoName3MenuItem.Text = this.editor.Document.UndoRedo.UndoStack.GetName(count - 3);
				if (count >= 4)
					this.undoName4MenuItem.Text = this.editor.Document.UndoRedo.UndoStack.GetName(count - 4);
				if (count >= 5)
					this.undoName5MenuItem.Text = this.editor.Document.UndoRedo.UndoStack.GetName(count - 5);
			}
		}

		/// <summary>
		/// Item k calls Undo k times, so choosing an entry undoes it together with every more
		/// recent entry listed above it.
		/// </summary>
		private void undoName1MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 1; i++)
				this.editor.Document.UndoRedo.Undo();
		}

		private void undoName2MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 2; i++)
				this.editor.Document.UndoRedo.Undo();
		}

		private void undoName3MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 3; i++)
				this.editor.Document.UndoRedo.Undo();
		}

		private void undoName4MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 4; i++)
				this.editor.Document.UndoRedo.Undo();
		}

		private void undoName5MenuItem_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 5; i++)
				this.editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Derives the check marks from the split positions, where zero means no split in that
		/// direction. For positions of zero or more exactly one item is checked; for example, a
		/// horizontal position of 120 with a vertical position of 0 checks only Split Horizontally.
		/// </summary>
		private void windowMenuItem_Popup(object sender, System.EventArgs e)
		{
			this.windowNoSplitsMenuItem.Checked = ((this.editor.HorizontalSplitPosition == 0) && (this.editor.VerticalSplitPosition == 0));
			this.windowSplitFourWayMenuItem.Checked = ((this.editor.HorizontalSplitPosition > 0) && (this.editor.VerticalSplitPosition > 0));
			this.windowSplitHorizontallyMenuItem.Checked = ((this.editor.HorizontalSplitPosition > 0) && (this.editor.VerticalSplitPosition == 0));
			this.windowSplitVerticallyMenuItem.Checked = ((this.editor.HorizontalSplitPosition == 0) && (this.editor.VerticalSplitPosition > 0));
		}

		private void windowNoSplitsMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.WindowNoSplits);
		}

		private void windowSplitFourWayMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.WindowSplitFourWay);
		}

		private void windowSplitHorizontallyMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.WindowSplitHorizontally);
		}

		private void windowSplitVerticallyMenuItem_Click(object sender, System.EventArgs e)
		{
			this.ExecuteAppAction(AppAction.WindowSplitVertically);
		}
		/// <summary>
		/// These editor event handlers log the event through WriteLine, using the event args'
		/// ToString output as the detail.
		/// </summary>
		private void editor_AutoReplacePerformed(object sender, ActiproSoftware.SyntaxEditor.AutoReplaceEventArgs e)
		{
			this.WriteLine("AutoReplacePerformed: " + e.ToString());
		}

		private void editor_CodeSnippetActivating(object sender, ActiproSoftware.SyntaxEditor.CodeSnippetEventArgs e)
		{
			// Logged as the snippet is activating, before any deactivation event for the same
			// snippet.
			this.WriteLine("CodeSnippetActivating: " + e.ToString());
		}

		private void editor_CodeSnippetDeactivated(object sender, ActiproSoftware.SyntaxEditor.CodeSnippetEventArgs e)
		{
			// Logged when the snippet is deactivated, so an activating and a deactivated line
			// bracket each snippet session in the log.
			this.WriteLine("CodeSnippetDeactivated: " + e.ToString());
		}

}
}
