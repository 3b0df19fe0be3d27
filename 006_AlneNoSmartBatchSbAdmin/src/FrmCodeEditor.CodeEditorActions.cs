/*
 * Carries out the code editor's commands and switches its syntax language. ExecuteAppAction maps
 * each AppAction value onto a call on the editor's selected view, its document, the outlining tree
 * or a dialog. FileOpen stores the chosen path in startFileName, which OpenFileFromServer and
 * SaveFile both use. LoadLanguageDefinition replaces the document's language and syncs the
 * language menu checks. It also carries two flags between calls,
 * lastLanguageUsedAutoCaseCorrection and lastLanguageWasPlainText, so each call's result depends
 * on the language set by the call before it. UpdateSemanticUI rebuilds the outline tree and the
 * errors list from the document's semantic parse data.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.CSharp;
using ActiproSoftware.SyntaxEditor.Addons.Simple;
using ActiproSoftware.SyntaxEditor.Addons.VB;
using ActiproSoftware.SyntaxEditor.Commands;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

#endregion

namespace AlneNo.SmartBatch.SbAdmin {
		public partial class FrmCodeEditor : System.Windows.Forms.Form {

			#region Methods

			/// <summary>
			/// Runs one command on the editor. Most cases act on SelectedView, the split pane that
			/// has focus; undo, redo, bookmark clearing and outlining act on the shared Document,
			/// so they affect every pane. A cancelled dialog returns early without touching the
			/// editor.
			/// </summary>
			private void ExecuteAppAction(AppAction action) {
				switch (action) {
					case AppAction.EditCapitalize:
						this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Normal);
						break;
					case AppAction.EditClearBookmarks:
						this.editor.Document.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
						break;
					case AppAction.EditCommentSelection:
						this.editor.SelectedView.CommentLines();
						break;
					case AppAction.EditCompleteWord:
						// The IntelliPrompt cases check the current language's support flag first,
						// so the command does nothing for languages that do not offer the popup.
						if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptMemberListSupported)
							this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptCompleteWord(this.editor);
						break;
					case AppAction.EditConvertSpacesToTabs:
						this.editor.SelectedView.ConvertSpacesToTabs();
						break;
					case AppAction.EditConvertTabsToSpaces:
						this.editor.SelectedView.ConvertTabsToSpaces();
						break;
					case AppAction.EditCopy:
						this.editor.SelectedView.CopyToClipboard();
						break;
					case AppAction.EditCopyAndAppend:
						this.editor.SelectedView.CopyAndAppendToClipboard();
						break;
					case AppAction.EditCut:
						this.editor.SelectedView.CutToClipboard();
						break;
					case AppAction.EditCutAndAppend:
						this.editor.SelectedView.CutAndAppendToClipboard();
						break;
					case AppAction.EditDelete:
						this.editor.SelectedView.Delete();
						break;
					case AppAction.EditDeleteBlankLines:
						this.editor.SelectedView.DeleteBlankLines();
						break;
					case AppAction.EditDeleteHorizontalWhitespace:
						this.editor.SelectedView.DeleteHorizontalWhitespace();
						break;
					case AppAction.EditDeleteLine:
						this.editor.SelectedView.DeleteLine();
						break;
					case AppAction.EditDuplicateLine:
						this.editor.SelectedView.DuplicateLine();
						break;
					case AppAction.EditEnableBookmark:
						// IndexOf gives -1 when the caret line has no bookmark, and then nothing
						// changes.
						int bookmarkIndicatorIndex = this.editor.SelectedView.CurrentDocumentLine.LineIndicators.IndexOf(BookmarkLineIndicator.DefaultName);
						if (bookmarkIndicatorIndex != -1) {
							((BookmarkLineIndicator)this.editor.SelectedView.CurrentDocumentLine.LineIndicators[bookmarkIndicatorIndex]).CanNavigateTo = !((BookmarkLineIndicator)this.editor.SelectedView.CurrentDocumentLine.LineIndicators[bookmarkIndicatorIndex]).CanNavigateTo;
							this.editor.Invalidate();
						}
						break;
					case AppAction.EditIndent:
						editor.SelectedView.Indent();
						break;
					case AppAction.EditInsertFile:
						openFileDialog.Filter = "Text Documents (*.txt)|*.txt|All Documents (*.*)|*.*";
						if (openFileDialog.ShowDialog() == DialogResult.Cancel)
							return;
						this.editor.SelectedView.InsertFile(openFileDialog.FileName);
						break;
					case AppAction.EditListMembers:
						if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptMemberListSupported)
							this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptMemberList(this.editor);
						break;
					case AppAction.EditMakeLowercase:
						this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Lower);
						break;
					case AppAction.EditMakeUppercase:
						this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Upper);
						break;
					case AppAction.EditNextBookmark:
						this.editor.SelectedView.GotoNextLineIndicator(BookmarkLineIndicator.DefaultName);
						break;
					case AppAction.EditOutdent:
						editor.SelectedView.Outdent();
						break;
					case AppAction.EditParameterInfo:
						if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptParameterInfoSupported)
							this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptParameterInfo(this.editor);
						break;
					case AppAction.EditPaste:
						this.editor.SelectedView.PasteFromClipboard();
						break;
					case AppAction.EditPreviousBookmark:
						this.editor.SelectedView.GotoPreviousLineIndicator(BookmarkLineIndicator.DefaultName);
						break;
					case AppAction.EditQuickInfo:
						if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptQuickInfoSupported)
							this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptQuickInfo(this.editor);
						break;
					case AppAction.EditRedo:
						this.editor.Document.UndoRedo.Redo();
						break;
					case AppAction.EditTabifySelectedLines:
						this.editor.SelectedView.TabifySelectedLines();
						break;
					case AppAction.EditToggleBookmark:
						// Removes the bookmark when the caret line has one, otherwise adds a new
						// one at the caret's line, so pressing twice returns the line to its first
						// state.
						if (this.editor.SelectedView.CurrentDocumentLine.LineIndicators.Contains(BookmarkLineIndicator.DefaultName))
							this.editor.SelectedView.CurrentDocumentLine.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
						else this.editor.Document.LineIndicators.Add(new BookmarkLineIndicator(), this.editor.Caret.DocumentPosition.Line);
						break;
					case AppAction.EditToggleCase:
						this.editor.SelectedView.ToggleCharacterCasing();
						break;
					case AppAction.EditTransposeCharacters:
						this.editor.SelectedView.TransposeCharacters();
						break;
					case AppAction.EditTransposeLines:
						this.editor.SelectedView.TransposeLines();
						break;
					case AppAction.EditTransposeWords:
						this.editor.SelectedView.TransposeWords();
						break;
					case AppAction.EditTrimTrailingWhitespace:
						this.editor.SelectedView.TrimTrailingWhitespace();
						break;
					case AppAction.EditUncommentSelection:
						this.editor.SelectedView.UncommentLines();
						break;
					case AppAction.EditUndo:
						this.editor.Document.UndoRedo.Undo();
						break;
					case AppAction.EditUntabifySelectedLines:
						this.editor.SelectedView.UntabifySelectedLines();
						break;
					case AppAction.FileNew:
						this.editor.Text = "";
						break;
					case AppAction.FileOpen: {
							// The browser returns its pick through the static
							// FrmFileBrowser.SelectedItem; on OK it becomes startFileName, the
							// path SaveFile later writes back to, while Cancel leaves the current
							// file name unchanged.
							FrmFileBrowser browser = new FrmFileBrowser(il);
							if(browser.ShowDialog(this)==System.Windows.Forms.DialogResult.OK) {
								this.startFileName = FrmFileBrowser.SelectedItem;
							} else {
								return;
							}
							OpenFileFromServer(this.startFileName);
							break;
						}
					case AppAction.FilePageSetup:
						this.editor.ShowPageSetupForm(this);
						break;
					case AppAction.FilePrint:
						this.editor.Print(true);
						break;
					case AppAction.FilePrintPreview:
						this.editor.PrintPreview();
						break;
					case AppAction.FileSave:
						this.SaveFile();
						break;
					case AppAction.FileSaveAsHtml:
						// Exports go to a fixed file beside the executable, so each export
						// overwrites the last one; Process.Start then opens it with the shell's
						// default program.
						string htmlFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\export.html";
						this.editor.Document.SaveFileAsHtml(htmlFile, HtmlExportType.CascadingStyleSheet, LineTerminator.CarriageReturnLineFeed);
						Process.Start(htmlFile);
						break;
					case AppAction.FileSaveAsRtf:
						string rtfFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\export.rtf";
						this.editor.Document.SaveFileAsRtf(rtfFile, this.editor.Font, LineTerminator.CarriageReturnLineFeed);
						Process.Start(rtfFile);
						break;
					case AppAction.ToolsHighlightingStyleEditor:
						break;
					case AppAction.OutliningHideSelection:
						// Yields null when the selection cannot form a node. Otherwise the
						// selection start is moved to the node's end before it is collapsed, so
						// the selection no longer begins inside the hidden text.
						OutliningNode newNode = this.editor.SelectedView.CreateOutliningNodeFromSelection();
						if (newNode != null) {
							this.editor.SelectedView.Selection.StartOffset = newNode.EndOffset;
							newNode.Expanded = false;
						}
						break;
					case AppAction.OutliningStartAutomaticOutlining:
						this.editor.Document.Outlining.Mode = OutliningMode.Automatic;
						break;
					case AppAction.OutliningStopOutlining:
						// Clearing nodes alone is not enough; Manual mode stops automatic
						// outlining from building them again, and the refresh redraws the editor.
						this.editor.Document.Outlining.Clear();
						this.editor.Document.Outlining.Mode = OutliningMode.Manual;
						this.editor.RefreshOutlining();
						break;
					case AppAction.OutliningStopHidingCurrent:
						// The node's range is copied before Remove, because the refresh below
						// needs the span the node covered after the node is gone.
						OutliningNode hidingNode = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
						if (hidingNode != null) {
							TextRange hidingRange = new TextRange(hidingNode.StartOffset, hidingNode.EndOffset);
							this.editor.Document.Outlining.Remove(hidingNode, false);
							this.editor.RefreshOutlining(hidingRange);
						}
						break;
					case AppAction.OutliningToggleAllOutlining:
						// Picks collapse or expand for the whole document. The default is true,
						// then the first top-level node's state, then the node at the caret, which
						// takes priority.
						bool mode = true;
						if (this.editor.Document.Outlining.RootNode.Count > 0) mode = this.editor.Document.Outlining.RootNode[0].Expanded;

						OutliningNode togglingParentNode = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
						if (togglingParentNode != null)
							mode = togglingParentNode.Expanded;
						else if (this.editor.Caret.Offset > 0) {
							// When no node contains the caret, the offset one character back is
							// tried, which catches a caret placed just past a node's end; offset 0
							// has no such character, so it is skipped.
							togglingParentNode = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset - 1);
							if (togglingParentNode != null)
								mode = togglingParentNode.Expanded;
						}

						// A true mode means the reference node is expanded, so everything is
						// collapsed, and the reverse; e.g. an empty tree keeps true and calls
						// CollapseDescendants.
						if (mode)
							this.editor.Document.Outlining.RootNode.CollapseDescendants();
						else this.editor.Document.Outlining.RootNode.ExpandDescendants();
						break;
					case AppAction.OutliningToggleOutliningExpansion:
						// Same lookup as above, with the caret offset and then the offset one
						// back, but only that single node is toggled.
						OutliningNode togglingNode = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
						if (togglingNode != null)
							togglingNode.ToggleExpansion();
						else if (this.editor.Caret.Offset > 0) {
							togglingNode = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset - 1);
							if (togglingNode != null)
								togglingNode.ToggleExpansion();
						}
						break;
					case AppAction.SearchFindReplace:
						// The find/replace form is built once and reused, so the StatusChanged
						// handler is attached only once; later calls only bring the existing form
						// to the front.
						if (this.findReplaceForm == null) {
							this.findReplaceForm = new FindReplaceForm(this.editor, this.findReplaceOptions);
							this.findReplaceForm.StatusChanged += new FindReplaceStatusChangeEventHandler(findReplaceForm_StatusChanged);
						}
						this.findReplaceForm.Owner = this;
						if (!this.findReplaceForm.Visible)
							this.findReplaceForm.Show();
						else this.findReplaceForm.Activate();
						break;
					case AppAction.ToolsMacrosCancel:
						this.editor.SelectedView.RaiseEditCommand(new CancelMacroRecordingCommand());
						break;
					case AppAction.ToolsMacrosPause:
						this.editor.SelectedView.RaiseEditCommand(new PauseResumeMacroRecordingCommand());
						break;
					case AppAction.ToolsMacrosRecord:
						this.editor.SelectedView.RaiseEditCommand(new ToggleMacroRecordingCommand());
						break;
					case AppAction.ToolsMacrosRun:
						this.editor.SelectedView.RaiseEditCommand(new RunMacroCommand());
						break;
					case AppAction.ToolsTextStatistics:
						// A non-empty selection gives statistics for the selected text only;
						// otherwise the whole document is counted.
						if (this.editor.SelectedView.Selection.Length > 0)
							this.editor.SelectedView.GetTextStatisticsForSelectedText().Show(this, "Selected Text Statistics");
						else this.editor.Document.GetTextStatistics().Show(this, "Document Statistics");
						break;
					case AppAction.WindowNoSplits:
					case AppAction.WindowSplitFourWay:
					case AppAction.WindowSplitHorizontally:
					case AppAction.WindowSplitVertically:
						// SplitType Both lets either split be turned on; the inner switch then
						// sets the two flags, e.g. SplitFourWay sets both to true and NoSplits
						// sets both to false.
						this.editor.SplitType = SyntaxEditorSplitType.Both;
						switch (action) {
							case AppAction.WindowNoSplits:
								this.editor.HasHorizontalSplit = false;
								this.editor.HasVerticalSplit = false;
								break;
							case AppAction.WindowSplitFourWay:
								this.editor.HasHorizontalSplit = true;
								this.editor.HasVerticalSplit = true;
								break;
							case AppAction.WindowSplitHorizontally:
								this.editor.HasHorizontalSplit = true;
								this.editor.HasVerticalSplit = false;
								break;
							case AppAction.WindowSplitVertically:
								this.editor.HasHorizontalSplit = false;
								this.editor.HasVerticalSplit = true;
								break;
						}
						break;
				}
			}

			/// <summary>
			/// Unchecks every language menu item first, since a language from a file matches no
			/// fixed entry, and then loads a definition using EncryptionKey. On any failure it logs
			/// the message and resets the document to its default language.
			/// </summary>
			private void LoadEncryptedXmlLanguageDefinition() {
				foreach (MenuItem item in this.languageMenuItem.MenuItems)
					item.Checked = false;

				try {
					this.openFileDialog.Filter = "Encrypted XML Language Definitions (*.*)|*.*";
					if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
						return;

					Trace.WriteLine("Load from encrypted XML: " + this.openFileDialog.FileName);
					DateTime loadTime = DateTime.Now;
					this.editor.Document.LoadLanguageFromXml(this.openFileDialog.FileName, EncryptionKey);
					Trace.WriteLine("Load complete: " + (DateTime.Now - loadTime).ToString());

					if (this.editor.Document.Language.Properties["Copyright"] != null)
						Trace.WriteLine(this.editor.Document.Language.Properties["Copyright"].Value);
				}
				catch (Exception exception) {
					Trace.WriteLine("AN EXCEPTION OCCURRED WHILE LOADING A LANGUAGE DEFINITION:");
					Trace.WriteLine(exception.Message);
					// InvalidLanguageDefinitionException already describes the bad definition, so
					// the stack trace is logged only for other errors.
					if (!(exception is InvalidLanguageDefinitionException))
						Trace.WriteLine(exception.StackTrace);
					this.editor.Document.ResetLanguage();
				}
			}

			/// <summary>
			/// Folder of the dynamic lexer definitions under ProjectPath; the trailing separator
			/// matters because LoadLanguageDefinition appends file names to it by plain string
			/// concatenation.
			/// </summary>
			internal static string DynamicLexersPath {
				get { return Path.Combine(ProjectPath, @"Languages\Dynamic\Lexers\"); }
			}

			/// <summary>
			/// Climbs up from the executable's folder. For X\bin\Debug it first tries X\bin and
			/// returns it if it holds a languages folder; otherwise it returns X.
			/// </summary>
			internal static string ProjectPath {
				get {
					string path = Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath));
					path = path.Substring(0, path.LastIndexOf(@"\"));

					if (Directory.Exists(Path.Combine(path, @"languages")))
						return path;

					path = path.Substring(0, path.LastIndexOf(@"\"));
					return path;
				}
			}

			/// <summary>
			/// Sets the build tab, the menu checks and the auto-case-correct setting from the
			/// requested language before loading it, because the VB check below reads the language
			/// still loaded from the previous call.
			/// </summary>
			private void LoadLanguageDefinition(SyntaxEditor editor, Language language) {
				// The build tab shows only for the C# and VB add-ons, and only when
				// FrmOperation.buildTabVisible allows it; every other language hides it.
				if (language == Language.CSharpAddon || language == Language.VBAddon) {
					if(FrmOperation.buildTabVisible)
						this.buildTab.Visible = true;
				}
				else
					this.buildTab.Visible = false;

				this.languageNoneMenuItem.Checked = (language == Language.None);
				this.languageBatchFileMenuItem.Checked = (language == Language.BatchFile);
				this.languageCSharpMenuItem.Checked = (language == Language.CSharpAddon);
				this.languageJavaMenuItem.Checked = (language == Language.Java);
				this.languageJScriptMenuItem.Checked = (language == Language.JScript);
				this.languagePerlMenuItem.Checked = (language == Language.Perl);
				this.languagePHPMenuItem.Checked = (language == Language.PHP);
				this.languagePowerShellMenuItem.Checked = (language == Language.PowerShell);
				this.languagePythonMenuItem.Checked = (language == Language.Python);
				this.languageVBDotNetMenuItem.Checked = (language == Language.VBAddon);
				this.languageVBScriptMenuItem.Checked = (language == Language.VBScript);
				this.languageXMLMenuItem.Checked = (language == Language.XML);

				// When leaving a VB language, the setting saved from the last non-VB language is
				// restored; otherwise the current setting is remembered, since the VB add-on below
				// forces it to true.
				if (this.editor.Document.Language is VBSyntaxLanguage)
					this.editor.Document.AutoCaseCorrectEnabled = this.lastLanguageUsedAutoCaseCorrection;
				else this.lastLanguageUsedAutoCaseCorrection = this.editor.Document.AutoCaseCorrectEnabled;

				try {
					switch (language) {
						case Language.CSharpAddon:
							this.editor.Document.Language = new CSharpSyntaxLanguage();
							break;
						case Language.SimpleAddon:
							this.editor.Document.Language = new SimpleSyntaxLanguage();
							break;
						case Language.VBAddon:
							this.editor.Document.Language = new VBSyntaxLanguage();
							this.editor.Document.AutoCaseCorrectEnabled = true;
							break;
						case Language.Assembly:
						case Language.BatchFile:
						case Language.CSharp:
						case Language.CSS:
						case Language.HTML:
						case Language.INIFile:
						case Language.Java:
						case Language.JScript:
						case Language.Lua:
						case Language.MSIL:
						case Language.Pascal:
						case Language.Perl:
						case Language.PHP:
						case Language.PowerShell:
						case Language.Python:
						case Language.SQL:
						case Language.VBDotNet:
						case Language.VBScript:
						case Language.XAML:
						case Language.XML:
						case Language.CustomDynamic:
							string fileNameNoExtension;

							// A cancelled dialog breaks out of the switch, which keeps the current
							// language, but the outlining and parsing flags below are still
							// updated for CustomDynamic.
							if (language == Language.CustomDynamic) {
								this.openFileDialog.Filter = "XML Language Definitions (*.xml)|*.xml";
								if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
									break;
								// Drops the last four characters, the .xml extension the filter
								// asks for, because the shared code below appends .xml to either
								// path.
								fileNameNoExtension = this.openFileDialog.FileName.Substring(0, this.openFileDialog.FileName.Length - 4);
							}
							else fileNameNoExtension = DynamicLexersPath + "ActiProSoftware." + language.ToString();

							Trace.WriteLine("Load from XML: " + fileNameNoExtension + ".xml");
							DateTime loadTime = DateTime.Now;
							// Built-in languages load from the lexer folder as a fixed prefix plus
							// the enum name plus .xml, e.g. Language.Python gives a file ending in
							// ActiProSoftware.Python.xml, and this call passes 0 as the key.
							this.editor.Document.LoadLanguageFromXml(fileNameNoExtension + ".xml", 0);
							Trace.WriteLine("Load complete: " + (DateTime.Now - loadTime).ToString());

							if (this.editor.Document.Language.Properties["Copyright"] != null)
								Trace.WriteLine(this.editor.Document.Language.Properties["Copyright"].Value);
							break;
						case Language.XMLAddon:
							break;
						default:
							this.editor.Document.ResetLanguage();
							break;
					}

					// Plain text turns outlining off. Leaving plain text turns automatic outlining
					// back on, while switching between two real languages keeps whatever outlining
					// mode the user set.
					if (language == Language.None)
						editor.Document.Outlining.Mode = OutliningMode.Disabled;
					else if (this.lastLanguageWasPlainText) editor.Document.Outlining.Mode = OutliningMode.Automatic;

					// Parsing is turned off for plain text only, so UpdateSemanticUI finds no
					// compilation unit and clears the outline tree and the errors list.
					editor.Document.SemanticParsingEnabled = !(language == Language.None);
					editor.Document.LexicalParsingEnabled = !(language == Language.None);
					// Set last, so the next call can tell whether it is leaving plain text.
					this.lastLanguageWasPlainText = (language == Language.None);
				}
				catch (Exception exception) {
					Trace.WriteLine("AN EXCEPTION OCCURRED WHILE LOADING A LANGUAGE DEFINITION:");
					Trace.WriteLine(exception.Message);
					if (!(exception is InvalidLanguageDefinitionException))
						Trace.WriteLine(exception.StackTrace);
					this.editor.Document.ResetLanguage();
				}
			}

			/// <summary>
			/// Writes the document's current language definition, encrypted with EncryptionKey, to
			/// a file the user picks; errors are logged with their stack trace in every case and
			/// nothing is reset.
			/// </summary>
			private void SaveEncryptedXmlLanguageDefinition() {
				try {
					this.saveFileDialog.Filter = "Encrypted XML Language Definitions (*.*)|*.*";
					if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
						return;

					Trace.WriteLine("Save to encrypted XML: " +  this.saveFileDialog.FileName);
					DateTime saveTime = DateTime.Now;
					this.editor.Document.SaveLanguageToXml(this.saveFileDialog.FileName, EncryptionKey);
					Trace.WriteLine("Save complete: " + (DateTime.Now - saveTime).ToString());
				}
				catch (Exception exception) {
					Trace.WriteLine("AN EXCEPTION OCCURRED WHILE SAVING A LANGUAGE DEFINITION:");
					Trace.WriteLine(exception.Message);
					Trace.WriteLine(exception.StackTrace);
				}
			}

			public void SetStatusMessage(string text) {
				this.messagePanel.Text = text;
			}

			public void UpdateDocumentOutline() {
				// Runs only when the checkbox is on and the language produced an ICompilationUnit;
				// in every other case the tree is emptied.
				if (this.documentOutlineEnabledCheckBox.Checked && (this.editor.Document.SemanticParseData is ICompilationUnit)) {
					ICompilationUnit compilationUnit = (ICompilationUnit)this.editor.Document.SemanticParseData;
					new DocumentOutlineUpdater(this.editor.Document.Guid, this.documentOutlineTreeView).Process(compilationUnit);
				}
				else
					this.documentOutlineTreeView.Nodes.Clear();
			}

			/// <summary>
			/// Fills the errors list from the compilation unit's syntax errors, or empties it when
			/// there is no compilation unit.
			/// </summary>
			public void UpdateErrorsList() {
				System.Collections.IList syntaxErrors = null;
				if (this.editor.Document.SemanticParseData is ICompilationUnit)
					syntaxErrors = ((ICompilationUnit)this.editor.Document.SemanticParseData).SyntaxErrors;

				if (syntaxErrors != null) {
					this.errorsListView.BeginUpdate();
					this.errorsListView.Items.Clear();
					// At most 100 errors are listed; any beyond that are not shown.
					for (int index = 0; index < 100 && index < syntaxErrors.Count; index++) {
						SyntaxError error = (SyntaxError)syntaxErrors[index];
						DocumentPosition errorPosition = this.editor.Document.OffsetToPosition(error.TextRange.StartOffset);

						ListViewItem item = new ListViewItem(
															new string[] {
																			(errorPosition.Line + 1).ToString(),
																			(errorPosition.Character + 1).ToString(),
																			error.Message
																		 }
															);
						// Each row keeps the error's TextRange in its Tag, so the row can be
						// mapped back to the text it refers to.
						item.Tag = error.TextRange;
						this.errorsListView.Items.Add(item);
					}
					this.errorsListView.EndUpdate();
				}
				else {
					this.errorsListView.Items.Clear();
				}
			}

			public void UpdateSemanticUI() {
				this.UpdateDocumentOutline();
				this.UpdateErrorsList();
			}

			public void WriteLine(string text) {
			}
			#endregion
		}
}
