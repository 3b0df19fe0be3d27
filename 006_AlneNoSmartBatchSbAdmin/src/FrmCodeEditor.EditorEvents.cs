/*
 * Handles the events raised by the form's syntax editor and keeps the surrounding UI in step with
 * it. Many handlers only log through WriteLine. Others set the enabled state of undo/redo, comment
 * and macro controls, fill the status bar panels from the caret's token, and drive IntelliPrompt:
 * parameter info, smart tags and C# member lists built by reflecting the assemblies loaded in the
 * current AppDomain. When a language loads, the .NET resolver and the type/member drop-down are
 * attached or detached. A remote IFileData proxy is chosen from the cbComputers text, and
 * OpenFileFromServer uses it to load a file into the editor, clear changeEditor and reapply
 * startLanguage.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using ActiproSoftware.WinUICore;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.DotNet.Dom;
using System.Collections.Specialized;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	public partial class FrmCodeEditor : System.Windows.Forms.Form
	{
		void editor_CodeSnippetFieldActivated(object sender, CodeSnippetFieldEventArgs e)
		{
			// Only logs the argument text; the field and the snippet session are left unchanged.
			WriteLine("CodeSnippetFieldActivated: " + e.ToString());
		}

		void editor_CodeSnippetFieldDeactivating(object sender, CodeSnippetFieldEventArgs e)
		{
			WriteLine("CodeSnippetFieldDeactivating: " + e.ToString());
		}
					
		void editor_ContextMenuRequested(object sender, ContextMenuRequestEventArgs e)
		{
			WriteLine("ContextMenuRequested: " + e.MenuLocation);
		}
			
		/// <summary>
		/// Empty, so cut, copy and drag are neither altered nor cancelled here.
		/// </summary>
		void editor_CutCopyDrag(object sender, CutCopyDragEventArgs e)
		{
		}

		void editor_CodeSnippetFieldModified(object sender, CodeSnippetFieldEventArgs e)
		{
			WriteLine("CodeSnippetFieldModified: " + e.ToString());
		}

		void editor_DocumentIndicatorAdded(object sender, IndicatorEventArgs e)
		{
		}

		void editor_DocumentIndicatorRemoved(object sender, IndicatorEventArgs e)
		{
		}
			
		void editor_DocumentIndicatorResized(object sender, IndicatorEventArgs e)
		{
		}
					
		void editor_DocumentModifiedChanged(object sender, System.EventArgs e)
		{
			// Reads Modified from the document after the change, so the log shows the new state.
			WriteLine("DocumentModifiedChanged: Modified=" + editor.Document.Modified);
		}
			
		void editor_DocumentSyntaxLanguageLoaded(object sender, SyntaxLanguageEventArgs e)
		{
			// Runs on every language load. A .NET language gets the shared project resolver as
			// LanguageData, with its snippet folders emptied first; any other language gets null,
			// so a resolver from an earlier language does not stay attached.
			if (e.Language is DotNetSyntaxLanguage)
			{
				this.dotNetProjectResolver.CodeSnippetFolders.Clear();
				this.editor.Document.LanguageData = dotNetProjectResolver;
			}
			else
				this.editor.Document.LanguageData = null;

			// Commenting and uncommenting need a line comment delimiter, so a language whose
			// LineCommentDelimiter is null disables all four toolbar and menu controls together.
			editCommentSelectionButton.Enabled   = (e.Language.LineCommentDelimiter != null);
			editCommentSelectionMenuItem.Enabled = (e.Language.LineCommentDelimiter != null);
			editUncommentSelectionButton.Enabled   = (e.Language.LineCommentDelimiter != null);
			editUncommentSelectionMenuItem.Enabled = (e.Language.LineCommentDelimiter != null);

			// The type/member drop-down is bound and shown only for a .NET language, which also
			// brings the document outline tab forward; other languages unbind and hide it and
			// switch the tab to Properties.
			if (e.Language is DotNetSyntaxLanguage)
			{
				this.typeMemberDropDownList.SyntaxEditor = this.editor;
				this.typeMemberDropDownList.Visible = true;
				this.rightTabControl.SelectedTab = this.documentOutlineTabPage;
			}
			else
			{
				this.typeMemberDropDownList.SyntaxEditor = null;
				this.typeMemberDropDownList.Visible = false;
				this.rightTabControl.SelectedTab = this.propertiesTabPage;
			}

			SyntaxLanguageCollection parentLanguages = SyntaxLanguage.GetLanguageCollection(e.Language);
			WriteLine("SyntaxLanguageLoaded: " + parentLanguages.ToString());
		}

		void editor_DocumentTextChanged(object sender, DocumentModificationEventArgs e)
		{
		}
		
		void editor_DocumentUndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e)
		{
			// Acts only when CanUndo or CanRedo actually changed. The menu item and toolbar button
			// for each command then take the same value, so they never disagree.
			if (e.EnabledStatesChanged)
			{
				this.editUndoMenuItem.Enabled = this.editor.Document.UndoRedo.CanUndo;
				this.editUndoButton.Enabled = this.editor.Document.UndoRedo.CanUndo;
				this.editRedoMenuItem.Enabled = this.editor.Document.UndoRedo.CanRedo;
				this.editRedoButton.Enabled = this.editor.Document.UndoRedo.CanRedo;
			}
		}
			
		void editor_IncrementalSearch(object sender, IncrementalSearchEventArgs e)
		{
			// Activated and Search share one status message. An empty find text counts as found,
			// so "(not found)" appears only for non-empty text with an empty ResultSet. SearchUp
			// adds a "Reverse " prefix, as in "Reverse Incremental Search: foo (not found)".
			// Deactivated resets to "Ready", and other event types leave the status unchanged.
			switch (e.EventType)
			{
				case IncrementalSearchEventType.Activated:
				case IncrementalSearchEventType.Search:
					if ((this.editor.SelectedView.FindReplace.IncrementalSearch.FindText.Length == 0) || (e.ResultSet.Count > 0))
					{
						string incrementalSearchText = "Incremental Search: " + this.editor.SelectedView.FindReplace.IncrementalSearch.FindText;
						if (this.editor.SelectedView.FindReplace.IncrementalSearch.SearchUp) incrementalSearchText = "Reverse " + incrementalSearchText;
						this.SetStatusMessage(incrementalSearchText);
					}
					else
					{
						string incrementalSearchText2 = "Incremental Search: " + this.editor.SelectedView.FindReplace.IncrementalSearch.FindText + " (not found)";
						if (this.editor.SelectedView.FindReplace.IncrementalSearch.SearchUp) incrementalSearchText2 = "Reverse " + incrementalSearchText2;
						this.SetStatusMessage(incrementalSearchText2);
					}
					break;
					
				case IncrementalSearchEventType.Deactivated:
					this.SetStatusMessage("Ready");
					break;
			}
		}
		
		void editor_IntelliPromptMemberListClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Logs either the cancellation or the text of the selected item that is about to be
			// completed.
			if (e.Cancel)
				WriteLine("IntelliPromptMemberListClosing: (Cancelled)");
			else
				WriteLine("IntelliPromptMemberListClosing: Perform auto-complete for " + this.editor.IntelliPrompt.MemberList.SelectedItem.Text);
		}
		

		void editor_IntelliPromptMemberListSelectedItemChanged(object sender, System.EventArgs e)
		{
			// SelectedItem can be null when nothing in the list is highlighted, so that case is
			// logged as "(None)".
			if (editor.IntelliPrompt.MemberList.SelectedItem != null)
				WriteLine("IntelliPromptMemberListSelectedItemChanged: " + editor.IntelliPrompt.MemberList.SelectedItem.Text);
			else
				WriteLine("IntelliPromptMemberListSelectedItemChanged: (None)");
		}
		

		void editor_IntelliPromptSmartTagClicked(object sender, System.EventArgs e)
		{
			WriteLine("IntelliPromptSmartTagClicked: " + editor.IntelliPrompt.SmartTag.ActiveSmartTag.Key);

			// Only the "Paste" key builds a menu. Its Undo item carries the active smart tag and
			// routes to smartTagContextMenuItem_Click, while "-" is a separator and Cancel has no
			// handler.
			switch (editor.IntelliPrompt.SmartTag.ActiveSmartTag.Key)
			{
				case "Paste":
					//Create our custom context menu
					OwnerDrawContextMenu menu = new OwnerDrawContextMenu();
					menu.ImageList = this.imageList;
					menu.MenuItems.Add(new OwnerDrawMenuItem("Undo the Paste Operation", this.editUndoButton.ImageIndex, new EventHandler(this.smartTagContextMenuItem_Click), Shortcut.CtrlZ, this.editor.IntelliPrompt.SmartTag.ActiveSmartTag));
					menu.MenuItems.Add(new OwnerDrawMenuItem("-"));
					menu.MenuItems.Add(new OwnerDrawMenuItem("Cancel"));
					// The menu opens at the bottom-left corner of the smart tag's bounds,
					// converted to editor client coordinates with PointToClient.
					menu.Show(this.editor, this.editor.PointToClient(new System.Drawing.Point(this.editor.IntelliPrompt.SmartTag.Bounds.Left, this.editor.IntelliPrompt.SmartTag.Bounds.Bottom)));
					break;
			}

			// Runs for every key, including ones with no case, so the tag is always hidden after a
			// click.
			editor.IntelliPrompt.SmartTag.Hide();
		}
		
		void editor_KeyTyped(object sender, KeyTypedEventArgs e)
		{
		}
		
		void editor_KeyTyping(object sender, KeyTypingEventArgs e)
		{
			// Reacts only to '('. It checks the language of the token at the caret rather than the
			// document's language, then looks for "Invalidate" directly before the caret.
			if (e.KeyChar == '(')
			{
				int caretOffset = this.editor.SelectedView.Selection.EndOffset;
				TextStream stream = this.editor.Document.GetTextStream(caretOffset);
				SyntaxLanguage language = stream.Token.Language;
				if ((language is ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage) && (language.Key == "C#"))
				{
					// Requires at least 10 characters before the caret, the length of
					// "Invalidate", so GetSubstring never starts below offset 0. With the caret at
					// 25, characters 15 to 24 are compared.
					if ((caretOffset >= 10) && (this.editor.Document.GetSubstring(caretOffset - 10, 10) == "Invalidate"))
					{
						// The old entries are cleared before the two overloads are added. Show is
						// anchored at caretOffset - 10, the start of the word.
						editor.IntelliPrompt.ParameterInfo.Info.Clear();
						editor.IntelliPrompt.ParameterInfo.Info.Add("void <b>Control.Invalidate</b>()<br/>Invalidates the entire surface of the control and causes the control to be redrawn.");
						editor.IntelliPrompt.ParameterInfo.Info.Add("void Control.Invalidate(<b>System.Drawing.Rectangle rc</b>, bool invalidateChildren)<br/><b>rc:</b> A System.Drawing.Rectangle object that represents the region to invalidate.");
						editor.IntelliPrompt.ParameterInfo.Show(caretOffset - 10);
					}
				}
			}
		}
		
		void editor_MacroRecordingStateChanged(object sender, System.EventArgs e)
		{
			WriteLine(string.Format("MacroRecordingStateChanged: {0}", this.editor.MacroRecording.State));
			// Recording disables Run, enables Pause and Cancel, and turns the Record control into
			// "Stop Recording" with image 24. Paused changes only the message and the Pause
			// tooltip, so everything else keeps its Recording values.
			switch (this.editor.MacroRecording.State)
			{
				case MacroRecordingState.Recording:
					this.messagePanel.Text = "Macro recording is active";
					this.toolsMacrosRunButton.Enabled = false;
					this.toolsMacrosRecordButton.ImageIndex = 24;
					this.toolsMacrosRecordMenuItem.ImageIndex = 24;
					this.toolsMacrosRecordButton.ToolTipText = "Stop Recording";
					this.toolsMacrosPauseButton.Enabled = true;
					this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
					this.toolsMacrosCancelButton.Enabled = true;
					break;
					
				case MacroRecordingState.Paused:
					this.messagePanel.Text = "Macro recording is paused";
					this.toolsMacrosPauseButton.ToolTipText = "Resume Recording";
					break;
					
				// Any other state restores the idle layout. Run is enabled only when a macro has
				// been recorded, meaning LastMacroCommand is non-null.
				default:
					this.messagePanel.Text = null;
					this.toolsMacrosRunButton.Enabled = (this.editor.MacroRecording.LastMacroCommand != null);
					this.toolsMacrosRecordButton.ImageIndex = 23;
					this.toolsMacrosRecordMenuItem.ImageIndex = 23;
					this.toolsMacrosRecordButton.ToolTipText = "Record Macro";
					this.toolsMacrosPauseButton.Enabled = false;
					this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
					this.toolsMacrosCancelButton.Enabled = false;
					break;
			}
			// The menu items copy their enabled state and text from the buttons after the switch,
			// so both stay in step in every state, including Paused, which sets neither directly.
			this.toolsMacrosRunMenuItem.Enabled = this.toolsMacrosRunButton.Enabled;
			this.toolsMacrosRecordMenuItem.Text = this.toolsMacrosRecordButton.ToolTipText;
			this.toolsMacrosPauseMenuItem.Enabled = this.toolsMacrosPauseButton.Enabled;
			this.toolsMacrosPauseMenuItem.Text = this.toolsMacrosPauseButton.ToolTipText;
			this.toolsMacrosCancelMenuItem.Enabled = this.toolsMacrosCancelButton.Enabled;
		}
		void editor_OverwriteModeChanged(object sender, System.EventArgs e)
		{
			WriteLine("OverwriteModeChanged: " + (this.editor.OverwriteMode ? "Overwrite" : "Insert") + " mode");
		}
		
		void editor_PasteDragDrop(object sender, PasteDragDropEventArgs e)
		{
			// Logs only when no text came with the operation.
			if (e.Text == null)
				WriteLine("PasteDragDrop: " + e.Source);
			
			// Only the first dropped file is used, and only when the data is a non-empty string
			// array.
			if (e.DataObject.GetDataPresent(DataFormats.FileDrop))
			{
				object dragDropData = e.DataObject.GetData(DataFormats.FileDrop);
				if ((dragDropData is string[]) && (((string[])(dragDropData)).Length > 0))
				{
					string filename = ((string[])(dragDropData))[0];

					// If the first file is a CodeSnippet, convert it to text - CodeSnippetManager will automatically
					//  be activated on the CodeSnippet during the PasteDragDrop event
					if ((e.Source == PasteDragDropSource.DragDrop)
						&& (Path.GetExtension(filename).ToLower() == ".snippet"))
					{
						CodeSnippet[] snippets = CodeSnippet.LoadFromXml(filename);
						if (snippets.Length > 0)
						{
							e.Text = String.Empty;
							this.editor.IntelliPrompt.CodeSnippets.Activate(snippets[0]);
							return;
						}
					}
					
					// Any other file, or a .snippet with no snippets or one that is pasted rather
					// than dragged, inserts its path as text.
					e.Text = filename;
				}
			}
			
			// Show the smart tag for paste
			if ((e.Source == PasteDragDropSource.PasteComplete) && (this.editor.Caret.Offset > 0))
				this.editor.IntelliPrompt.SmartTag.Add(new SmartTag("Paste", imageList.Images[editPasteButton.ImageIndex], "Options for <b>post-paste</b> operations."), new TextRange(Math.Max(0, this.editor.Caret.Offset - e.Text.Length), this.editor.Caret.Offset));
		}
		
		void editor_SelectedViewChanged(object sender, System.EventArgs e)
		{
			WriteLine("SelectedViewChanged");
		}
		
		void editor_SelectionChanged(object sender, SelectionEventArgs e)
		{
			// Shows the display line, column and character of the caret, separated by tabs.
			this.positionPanel.Text =
				"Ln " + e.DisplayCaretDocumentPosition.Line +
				"\tCol " + e.DisplayCaretCharacterColumn +
				"\tCh " + e.DisplayCaretDocumentPosition.Character;
				
			// The token at the caret feeds the remaining panels. The language falls back to the
			// document's language when the token has none, and the state falls back to its numeric
			// ID.
			IToken token = this.editor.Document.Tokens.GetTokenAtOffset(this.editor.Caret.Offset);
			this.languagePanel.Text = (token.Language != null ? token.Language.Key : this.editor.Document.Language.Key);
			this.statePanel.Text = (token.LexicalState != null ? token.LexicalState.Key : "State ID: " + token.LexicalStateID);
			// " (*)" marks a caret sitting on the token's first character.
			this.tokenPanel.Text = token.Key + (this.editor.Caret.Offset == token.StartOffset ? " (*)" : String.Empty);
			// The checks run in order, start then end then document end, so "3>" marks a token
			// that opens a hierarchy at depth 3, "<3" one that closes it, "!3" the document end,
			// and "3" anything else.
			if (token.HasFlag(LexicalParseFlags.StartsHierarchy))
				this.hierarchyLevelPanel.Text = token.NestingDepth + ">";
			else if (token.HasFlag(LexicalParseFlags.EndsHierarchy))
				this.hierarchyLevelPanel.Text = "<" + token.NestingDepth;
			else if (token.IsDocumentEnd)
				this.hierarchyLevelPanel.Text = "!" + token.NestingDepth;
			else
				this.hierarchyLevelPanel.Text = token.NestingDepth.ToString();
		}
		
		void editor_SmartIndent(object sender, SmartIndentEventArgs e)
		{
			// Applies only to these four dynamic languages. It walks tokens backwards from the
			// selection start, skipping whitespace, and stops at the first other token; the indent
			// grows by one level only when that token is '{'.
			if (this.editor.Document.Language is ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage)
			{
				switch (this.editor.Document.Language.Key)
				{
					case "C#":
					case "Java":
					case "JScript":
					case "PHP":
						TextStream stream = this.editor.Document.GetTextStream(this.editor.SelectedView.Selection.FirstOffset);
						// A break inside the inner switch leaves only the switch, so foundResult
						// is needed to leave the loop. For "if (x) {" followed by Enter, the '{'
						// adds one level, while "x = 1;" leaves the indent unchanged. Text with
						// only whitespace before it stops at offset 0 with no change.
						bool foundResult = false;
						while (stream.Offset > 0)
						{
							stream.GoToPreviousToken();
							switch (stream.Token.Key)
							{
								case "WhitespaceToken":
									break;
								case "OpenCurlyBraceToken":
									e.IndentAmount += 1;
									foundResult = true;
									break;
								default:
									foundResult = true;
									break;
							}

							if (foundResult)
								break;
						}
					
						break;
				}
			}
		}
		
		void editor_TokenMouseEnter(object sender, EditorViewMouseEventArgs e)
		{
		}
		
		void editor_TokenMouseLeave(object sender, EditorViewMouseEventArgs e)
		{
		}

		void editor_UserInterfaceUpdate(object sender, System.EventArgs e)
		{
			// Every UI update request from the editor is passed to UpdateSemanticUI.
			this.UpdateSemanticUI();
		}		
		
		/// <include file='Doc/FrmUIStudio.xml' path='//Method[@name="editor_TriggerActivated"]/Docs/*' />
		void editor_TriggerActivated(object sender, TriggerEventArgs e)
		{
			// Acts only for the C# document language and its "MemberListTrigger"; other languages
			// and triggers only log.
			WriteLine("TriggerActivated: " + e.ToString());

			switch (editor.Document.Language.Key)
			{
				case "C#":
					switch (e.Trigger.Key)
					{
						case "MemberListTrigger":
							// Check if a period (possibly with spaces before and/or after) was pressed
							TokenStream stream = editor.Document.GetTokenStream(editor.Document.Tokens.IndexOf(editor.SelectedView.Selection.EndOffset - 1));
							// Starting from the token before the caret, it reads backwards and
							// prepends identifiers, native type keywords and single "." tokens.
							// Any other token sets Position to 0, which ends the loop. For
							// "System.IO" the key becomes "System.IO" with periodCount 1.
							string memberListKey = String.Empty;
							int periodCount = 0;
							while (stream.Position > 0)
							{
								IToken token = stream.ReadReverse();
								switch (token.Key)
								{
									case "IdentifierToken":
									case "NativeTypeToken":
										memberListKey = editor.Document.GetTokenText(token) + memberListKey;
										break;
									
									case "PunctuationToken":
										if ((token.Length == 1) && (editor.Document.GetTokenText(token) == "."))
										{
											memberListKey = editor.Document.GetTokenText(token) + memberListKey;
											periodCount++;
											break;
										}
										
										stream.Position = 0;
										break;
									
									default:
										stream.Position = 0;
										break;
								}
							}
							
							// Handle native types
							if ((memberListKey.Length > 0) && (periodCount == 0))
							{
								switch (memberListKey)
								{
										
									case "bool":
										memberListKey = "System.Boolean";
										break;
										
									case "byte":
										memberListKey = "System.Byte";
										break;
										
									case "char":
										memberListKey = "System.Char";
										break;
										
									case "decimal":
										memberListKey = "System.Decimal";
										break;
									
									case "double":
										memberListKey = "System.Double";
										break;
									
									case "short":
										memberListKey = "System.Int16";
										break;
										
									case "int":
										memberListKey = "System.Int32";
										break;
										
									case "long":
										memberListKey = "System.Int64";
										break;
										
									case "object":
										memberListKey = "System.Object";
										break;
									
									case "sbyte":
										memberListKey = "System.SByte";
										break;
										
									case "float":
										memberListKey = "System.Single";
										break;
										
									case "string":
										memberListKey = "System.String";
										break;
										
									case "ushort":
										memberListKey = "System.UInt16";
										break;
										
									case "uint":
										memberListKey = "System.UInt32";
										break;
										
									case "ulong":
										memberListKey = "System.UInt64";
										break;

									case "void":
										memberListKey = "System.Void";
										break;
								}
							}

							if (memberListKey.Length > 0)
							{
								// Get a reference to the IntelliPrompt member list
								IntelliPromptMemberList memberList = editor.IntelliPrompt.MemberList;
								// The list is reset and cleared so entries from an earlier trigger
								// do not remain.
								memberList.ResetAllowedCharacters();
								
								// Use the same image list from the document outline tree
								memberList.ImageList = documentOutlineTreeView.ImageList;
								
								// Clear the member list and repopulate it with members based upon the key text
								memberList.Clear();
								
								// Reflect the type so members can be selected
								Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
								// GetType is case-sensitive and returns null instead of throwing.
								// The first assembly that defines the exact name supplies its
								// instance members of every kind and access level, and the break
								// ignores any later matches.
								foreach (Assembly assembly in assemblies)
								{
									Type type = assembly.GetType(memberListKey, false, false);
									if (type != null)
									{
										// Member type exists in assembly
										memberList.AddReflectionForTypeMembers(type, 
											IntelliPromptTypeMemberFlags.AllMemberTypes | 
											IntelliPromptTypeMemberFlags.AllAccessTypes | 
											IntelliPromptTypeMemberFlags.Instance);
										break;
									}
								}
								
								// Look for namespaces
								if (memberList.Count == 0)
								{
									// Reflect all namespaces and types
									StringCollection additionalNamespaces = new StringCollection();
									// When no type matched, the key is treated as a namespace:
									// public namespaces and types from all loaded assemblies are
									// reflected, with the key passed as an extra namespace. The
									// flags array has one entry per assembly.
									additionalNamespaces.Add(memberListKey);
		
									IntelliPromptNamespaceAndTypeFlags[] flags = new IntelliPromptNamespaceAndTypeFlags[assemblies.Length];
									for (int i = 0; i < flags.Length; i++)
										flags[i] = 
											IntelliPromptNamespaceAndTypeFlags.NamespacesAndTypes |
											IntelliPromptNamespaceAndTypeFlags.Public;
								
									memberList.AddReflectionForAssemblyNamespacesAndTypes(assemblies, flags, additionalNamespaces, null, false);
									
									// We could go through each member list item to add extra info but
									//  the loop below tries to provide some assistance
									foreach (IntelliPromptMemberListItem item in memberList)
									{
										// Items with image index 22 are described as namespaces
										// from their Tag. Type tags are tested as enum before
										// struct because enums are also value types, and as
										// delegate before class.
										if (item.ImageIndex == 22)
											item.Description = String.Format("namespace <b>{0}</b>", item.Tag.ToString());
										
										else if (item.Tag is Type)
										{
											Type type = (Type)item.Tag;
											if (type.IsEnum)
												item.Description = String.Format("enum <b>{0}</b>", type.FullName);
											else if (type.IsInterface)
												item.Description = String.Format("interface <b>{0}</b>", type.FullName);
											else if (type.IsValueType)
												item.Description = String.Format("struct <b>{0}</b>", type.FullName);
											else if (type.IsSubclassOf(typeof(Delegate)))
												item.Description = String.Format("delegate <b>{0}</b>", type.FullName);
											else
												item.Description = String.Format("class <b>{0}</b>", type.FullName);
										} 
									}
								}

								// Show the member list if members are available
								if (memberList.Count > 0)
									memberList.Show();
							}
							break;
					}
					break;
			}
		}
		
		void editor_ViewMouseDown(object sender, EditorViewMouseEventArgs e)
		{
			SpanIndicatorLayer layer;
			SyntaxEditorHitTestTarget target = e.HitTestResult.Target;
			// In the indicator margin, Shift alone clears the current line's span indicators, and
			// an empty selection only shows a message. ModifierKeys is compared for equality, so
			// Shift+Ctrl matches neither Shift nor Control and sets a breakpoint.
			if (target == SyntaxEditorHitTestTarget.IndicatorMargin)
			{
				// Left click with shift key: clear all indicators
				if (Control.ModifierKeys == Keys.Shift)
					this.editor.SelectedView.CurrentDocumentLine.SpanIndicators.Clear();
					
				else if (this.editor.SelectedView.Selection.Length == 0)
					MessageBox.Show("Please select some text and re-click within the indicator margin to set a breakpoint over the selected text.");
				else
				{
					// DisplayLineIndex is zero-based, so 1 is added for the log.
					WriteLine(string.Format("ViewMouseDown: {0} indicator margin clicks on display line {1} at ({2}, {3})", e.Clicks, (e.HitTestResult.DisplayLineIndex + 1), e.X, e.Y));
					
					// Left click with control key: set current statement indicator
					if (Control.ModifierKeys == Keys.Control)
					{
						// Each layer is looked up by name and created on first use, with priority
						// 300 for "Current statement" and 200 for "Breakpoint". A selection that
						// overlaps an existing indicator in that layer adds nothing.
						layer = this.editor.Document.SpanIndicatorLayers["Current statement"];
						if (layer == null)
						{
							layer = new SpanIndicatorLayer("Current statement", 300);
							this.editor.Document.SpanIndicatorLayers.Add(layer);
						}
						
						if (!layer.OverlapsWith(this.editor.SelectedView.Selection.TextRange))
							layer.Add(new CurrentStatementSpanIndicator(), this.editor.SelectedView.Selection.TextRange);
					}
					
					// Left click: set breakpoint indicator
					else
					{
						layer = this.editor.Document.SpanIndicatorLayers["Breakpoint"];
						if (layer == null)
						{
							layer = new SpanIndicatorLayer("Breakpoint", 200);
							this.editor.Document.SpanIndicatorLayers.Add(layer);
						}
						
						if (!layer.OverlapsWith(this.editor.SelectedView.Selection.TextRange))
							layer.Add(new BreakpointSpanIndicator(), this.editor.SelectedView.Selection.TextRange);
					}
				}
			}
			else
			{
				//Open web links
				if (e.HitTestResult.Token != null)
				{
					// A left click with Control alone on a comment URL token cancels the editor's
					// own handling of the click and passes the token text to Process.Start. The
					// click is logged in every case.
					switch (e.HitTestResult.Token.Key)
					{
						case "CommentURLToken":
						case "MultiLineCommentURLToken":
						case "XMLCommentURLToken":
							// Left-click with control key opens URL
							if ((e.Button == MouseButtons.Left) && (Control.ModifierKeys == Keys.Control))
							{
								e.Cancel = true;
								System.Diagnostics.Process.Start(editor.Document.GetTokenText(e.HitTestResult.Token));
							}
							break;
					}
				}

				WriteLine("ViewMouseDown: " + e.ToString());
			}
		}
				
		/// <include file='Doc/FrmUIStudio.xml' path='//Method[@name="editor_ViewMouseHover"]/Docs/*' />
		void editor_ViewMouseHover(object sender, EditorViewMouseEventArgs e)
		{
			// Tooltips are set only for tokens of the dynamic C# language. URL tokens show their
			// text and a hint, then return; an identifier reading "System" is shown as a
			// namespace.
			if (e.HitTestResult.Token != null)
			{
				SyntaxLanguage language = e.HitTestResult.Token.Language;
				if ((language is ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage) && (language.Key == "C#"))
				{
					switch (e.HitTestResult.Token.Key)
					{
						case "CommentURLToken":
						case "MultiLineCommentURLToken":
						case "XMLCommentURLToken":
							e.ToolTipText = 
								editor.Document.GetTokenText(e.HitTestResult.Token) +
								"<br/><b>CTRL + click to follow link</b>";
							return;
						
						case "IdentifierToken":
							if (editor.Document.GetTokenText(e.HitTestResult.Token) == "System")
								e.ToolTipText = "namespace <b>System</b>";
							break;
					}
				}
			}
		}
		
		void editor_ViewSplitAdded(object sender, SyntaxEditorSplitEventArgs e)
		{
			WriteLine("ViewSplitAdded: " + e.ToString());
		}
		IFileData GetFileData() 
		{
			// The local form of the file facade URL is used when the selected computer matches
			// sbEsComputer's text, ignoring case. Otherwise the URL is built from the selected
			// computer name and FrmMain.GetRaPort().
			if (cbComputers.Text.ToLower() == FrmMain.MyFrmMain.sbEsComputer.Text.ToLower())
				return(( IFileData ) Activator.GetObject 
					(typeof ( IFileData ), 
					Remote.Url(FacadeUrl.File.ToString()))); 
			else
				return(( IFileData ) Activator.GetObject 
					(typeof ( IFileData ), 
					Remote.Url(FacadeUrl.File.ToString(), 
					cbComputers.Text, 
					FrmMain.GetRaPort())));
		}
		void editor_ViewSplitMoved(object sender, SyntaxEditorSplitEventArgs e)
		{
		}

		void editor_ViewSplitRemoved(object sender, SyntaxEditorSplitEventArgs e)
		{
			WriteLine("ViewSplitRemoved: " + e.ToString());
		}

		/// <include file='Doc/FrmUIStudio.xml' path='//Method[@name="DynamicallyCreateLanguageDefinition"]/Docs/*' />
		private void DynamicallyCreateLanguageDefinition()
		{
			// Remove check marks from all options
			foreach (MenuItem menuItem in this.languageMenuItem.MenuItems)
				menuItem.Checked = false;
		}
		void OpenFileFromServer(string fileName)
		{
			string sbEsComputerUpper = FrmMain.MyFrmMain.sbEsComputer.Text.ToLower();
			IFileData  fd;
			// Unlike GetFileData, the local form is chosen when the selected computer is this
			// machine, ignoring case, or when no computer is entered.
			if (System.Environment.MachineName.ToLower() == cbComputers.Text.ToLower() ||
				cbComputers.Text.Length == 0)
			{
				fd = ( IFileData ) Activator.GetObject 
					(typeof ( IFileData ), 
					Remote.Url(FacadeUrl.File.ToString())); 
			}
			else
			{
				fd = ( IFileData ) Activator.GetObject 
					(typeof ( IFileData ), 
					Remote.Url(FacadeUrl.File.ToString(), 
					cbComputers.Text, 
					FrmMain.GetRaPort()));
			}
			// The file is fetched through the proxy, and its contents and name replace the
			// document's. changeEditor is then cleared, and startLanguage is applied last, after
			// the new text is in place.
			FileInfoData fi = fd.GetFile(fileName);
			editor.Document.Text = fi.Contents;
			editor.Document.Filename = fileName;
			changeEditor = false;
			SetLanguage(startLanguage);
		}
	}
}
