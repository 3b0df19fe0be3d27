// Stand-in for Actipro SyntaxEditor (a commercial editor control no registry serves): a plain
// text editor over the WinForms TextBox, its Document holding the text, with the view's edit
// commands done on the text, and IntelliPrompt, macro and split members kept as plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor.Commands;

namespace ActiproSoftware.SyntaxEditor
{
	public enum SyntaxEditorSplitType { None, Horizontal, Vertical, Both }
	public enum MacroRecordingState { Stopped, Recording, Paused }
	public enum ColumnGuideValueType { AbsoluteColumn }

	public class ColumnGuide
	{
		public ColumnGuideValueType ValueType;
		public int Value;
		public Color Color;
		public ColumnGuide(ColumnGuideValueType valueType, int value, Color color) { ValueType = valueType; Value = value; Color = color; }
	}

	/// <summary>The editor control: a multi-line text box showing its Document.</summary>
	[ToolboxItem(true)]
	public class SyntaxEditor : Control
	{
		private static ImageList reflectionImageList;
		private readonly TextBox textBox = new TextBox();
		private Document document;
		private bool syncing;

		/// <summary>
		/// Only these events are ever raised in this stub: DocumentModifiedChanged,
		/// DocumentSyntaxLanguageLoaded, DocumentTextChanged, DocumentUndoRedoStateChanged,
		/// IncrementalSearch, KeyTyping, MacroRecordingStateChanged, SelectionChanged and
		/// ViewMouseDown. All the others, KeyTyped among them, never fire here. The real control
		/// raises them as the user types, splits views, uses snippets or works with IntelliPrompt.
		/// </summary>
		public event AutoReplaceEventHandler AutoReplacePerformed;
		public event CodeSnippetEventHandler CodeSnippetActivating;
		public event CodeSnippetEventHandler CodeSnippetDeactivated;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldActivated;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldDeactivating;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldModified;
		public event ContextMenuRequestEventHandler ContextMenuRequested;
		public event CutCopyDragEventHandler CutCopyDrag;
		public event IndicatorEventHandler DocumentIndicatorAdded;
		public event IndicatorEventHandler DocumentIndicatorRemoved;
		public event IndicatorEventHandler DocumentIndicatorResized;
		public event EventHandler DocumentModifiedChanged;
		public event SyntaxLanguageEventHandler DocumentSyntaxLanguageLoaded;
		public event DocumentModificationEventHandler DocumentTextChanged;
		public event UndoRedoStateChangedEventHandler DocumentUndoRedoStateChanged;
		public event IncrementalSearchEventHandler IncrementalSearch;
		public event CancelEventHandler IntelliPromptMemberListClosing;
		public event EventHandler IntelliPromptMemberListSelectedItemChanged;
		public event EventHandler IntelliPromptSmartTagClicked;
		public event KeyTypedEventHandler KeyTyped;
		public event KeyTypingEventHandler KeyTyping;
		public event EventHandler MacroRecordingStateChanged;
		public event EventHandler OverwriteModeChanged;
		public event PasteDragDropEventHandler PasteDragDrop;
		public event EventHandler SelectedViewChanged;
		public event SelectionEventHandler SelectionChanged;
		public event SmartIndentEventHandler SmartIndent;
		public event EditorViewMouseEventHandler TokenMouseEnter;
		public event EditorViewMouseEventHandler TokenMouseLeave;
		public event TriggerEventHandler TriggerActivated;
		public event EventHandler UserInterfaceUpdate;
		public event EditorViewMouseEventHandler ViewMouseDown;
		public event EditorViewMouseEventHandler ViewMouseHover;
		public event SyntaxEditorSplitEventHandler ViewSplitAdded;
		public event SyntaxEditorSplitEventHandler ViewSplitMoved;
		public event SyntaxEditorSplitEventHandler ViewSplitRemoved;

		public SyntaxEditor()
		{
			textBox.Multiline = true;
			textBox.AcceptsTab = true;
			textBox.AcceptsReturn = true;
			textBox.WordWrap = false;
			textBox.ScrollBars = ScrollBars.Both;
			textBox.Font = new Font(FontFamily.GenericMonospace, 9f);
			textBox.Dock = DockStyle.Fill;
			textBox.TextChanged += delegate
			{
				if (syncing) return;
				syncing = true;
				document.SetText(textBox.Text, "Typing");
				syncing = false;
			};
			textBox.KeyPress += delegate (object sender, KeyPressEventArgs e)
			{
				KeyTypingEventArgs typing = new KeyTypingEventArgs(e.KeyChar);
				if (KeyTyping != null) KeyTyping(this, typing);
				e.Handled = typing.Cancel;
			};
			textBox.KeyUp += delegate { RaiseSelectionChanged(); };
			textBox.MouseUp += delegate (object sender, MouseEventArgs e)
			{
				RaiseSelectionChanged();
				// ViewMouseDown is raised from the text box's MouseUp, after the click is over.
				// The real control raises it when the button goes down.
				if (ViewMouseDown != null) ViewMouseDown(this, new EditorViewMouseEventArgs(e.Button, e.Clicks, e.X, e.Y));
			};
			Controls.Add(textBox);
			SelectedView = new EditorView(this);
			Caret = new Caret(this);
			IntelliPrompt = new IntelliPrompt(this);
			MacroRecording = new MacroRecording(this);
			Document = new Document();
		}

		/// <summary>The image list of the reflection icons (types, members, namespaces).</summary>
		public static ImageList ReflectionImageList
		{
			get
			{
				// The 40 images are blank 16-by-16 bitmaps. Indexes such as those of
				// IntelliPromptImageListIndex resolve but draw nothing, whereas the library's list
				// holds the reflection icons.
				if (reflectionImageList == null)
				{
					reflectionImageList = new ImageList();
					for (int i = 0; i < 40; i++)
						reflectionImageList.Images.Add(new Bitmap(16, 16));
				}
				return reflectionImageList;
			}
		}

		internal TextBox TextBox { get { return textBox; } }

		public Document Document
		{
			get { return document; }
			set
			{
				if (document != null)
				{
					document.TextChanged -= OnDocumentTextChanged;
					document.ModifiedChanged -= OnDocumentModifiedChanged;
					document.LanguageLoaded -= OnDocumentLanguageLoaded;
					document.UndoRedo.StateChanged -= OnUndoRedoStateChanged;
				}
				document = value ?? new Document();
				document.TextChanged += OnDocumentTextChanged;
				document.ModifiedChanged += OnDocumentModifiedChanged;
				document.LanguageLoaded += OnDocumentLanguageLoaded;
				document.UndoRedo.StateChanged += OnUndoRedoStateChanged;
				ShowText();
			}
		}

		public override string Text
		{
			get { return document.Text; }
			set { document.Text = value; }
		}

		public override Font Font
		{
			get { return textBox.Font; }
			set { textBox.Font = value; }
		}

		public EditorView SelectedView { get; }
		public Caret Caret { get; }
		public IntelliPrompt IntelliPrompt { get; }
		public MacroRecording MacroRecording { get; }
		public List<ColumnGuide> ColumnGuides { get; } = new List<ColumnGuide>();
		public bool BracketHighlightingVisible { get; set; }
		public bool LineNumberMarginVisible { get; set; }
		public bool CurrentLineHighlightingVisible { get; set; }
		public SyntaxEditorSplitType SplitType { get; set; }
		public bool HasHorizontalSplit { get; set; }
		public bool HasVerticalSplit { get; set; }
		public int HorizontalSplitPosition { get; set; }
		public int VerticalSplitPosition { get; set; }
		public object RendererResolved { get { return textBox; } }

		public bool OverwriteMode
		{
			// This is always false in this stub, with no setter and no Insert-key toggle, so
			// OverwriteModeChanged never fires. The real control switches overwrite mode on and
			// off.
			get { return false; }
		}

		public void RefreshOutlining() { Invalidate(); }
		public void RefreshOutlining(TextRange range) { Invalidate(); }

		/// <summary>Prints the document's text, one page after another.</summary>
		public void Print(bool showDialog)
		{
			using (PrintDocument printDocument = CreatePrintDocument())
			using (PrintDialog dialog = new PrintDialog { Document = printDocument })
				if (!showDialog || dialog.ShowDialog(this) == DialogResult.OK)
					printDocument.Print();
		}

		public void PrintPreview()
		{
			using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = CreatePrintDocument() })
				dialog.ShowDialog(this);
		}

		public void ShowPageSetupForm(IWin32Window owner)
		{
			using (PageSetupDialog dialog = new PageSetupDialog { Document = CreatePrintDocument() })
				dialog.ShowDialog(owner);
		}

		private PrintDocument CreatePrintDocument()
		{
			PrintDocument printDocument = new PrintDocument { DocumentName = document.Filename ?? "Document" };
			string[] lines = null;
			int next = 0;
			printDocument.BeginPrint += delegate { lines = document.Text.Replace("\r\n", "\n").Split('\n'); next = 0; };
			printDocument.PrintPage += delegate (object sender, PrintPageEventArgs e)
			{
				float y = e.MarginBounds.Top;
				float height = Font.GetHeight(e.Graphics);
				while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
					y += height;
				}
				e.HasMorePages = next < lines.Length;
			};
			return printDocument;
		}

		internal void ShowText()
		{
			if (syncing) return;
			syncing = true;
			int caret = textBox.SelectionStart;
			textBox.Text = document.Text;
			textBox.SelectionStart = Math.Min(caret, textBox.TextLength);
			syncing = false;
		}

		internal void RaiseSelectionChanged()
		{
			if (SelectionChanged == null) return;
			DocumentPosition position = document.OffsetToPosition(Caret.Offset);
			SelectionChanged(this, new SelectionEventArgs
			{
				DisplayCaretDocumentPosition = new DocumentPosition(position.Line + 1, position.Character + 1),
				DisplayCaretCharacterColumn = position.Character + 1
			});
		}

		private void OnDocumentTextChanged(object sender, EventArgs e)
		{
			ShowText();
			if (DocumentTextChanged != null) DocumentTextChanged(this, new DocumentModificationEventArgs());
			OnTextChanged(EventArgs.Empty);
		}

		private void OnDocumentModifiedChanged(object sender, EventArgs e)
		{
			if (DocumentModifiedChanged != null) DocumentModifiedChanged(this, e);
		}

		private void OnDocumentLanguageLoaded(object sender, EventArgs e)
		{
			if (DocumentSyntaxLanguageLoaded != null) DocumentSyntaxLanguageLoaded(this, new SyntaxLanguageEventArgs(document.Language));
		}

		private void OnUndoRedoStateChanged(object sender, EventArgs e)
		{
			if (DocumentUndoRedoStateChanged != null) DocumentUndoRedoStateChanged(this, new UndoRedoStateChangedEventArgs());
		}

		internal void RaiseMacroRecordingStateChanged()
		{
			if (MacroRecordingStateChanged != null) MacroRecordingStateChanged(this, EventArgs.Empty);
		}

		internal void RaiseIncrementalSearch(IncrementalSearchEventArgs e)
		{
			if (IncrementalSearch != null) IncrementalSearch(this, e);
		}
	}

	/// <summary>The caret of the editor: the text box's selection start.</summary>
	public class Caret
	{
		private readonly SyntaxEditor editor;
		public Caret(SyntaxEditor editor) { this.editor = editor; }
		public int Offset
		{
			get { return editor.TextBox.SelectionStart; }
			set { editor.TextBox.SelectionStart = Math.Max(0, Math.Min(value, editor.TextBox.TextLength)); editor.TextBox.SelectionLength = 0; editor.RaiseSelectionChanged(); }
		}
		public DocumentPosition DocumentPosition { get { return editor.Document.OffsetToPosition(Offset); } }
	}

	/// <summary>The selection of the editor.</summary>
	public class Selection
	{
		private readonly SyntaxEditor editor;
		public Selection(SyntaxEditor editor) { this.editor = editor; }
		public int StartOffset
		{
			get { return editor.TextBox.SelectionStart; }
			set { editor.TextBox.SelectionStart = value; editor.TextBox.SelectionLength = 0; }
		}
		public int EndOffset { get { return editor.TextBox.SelectionStart + editor.TextBox.SelectionLength; } }
		public int FirstOffset { get { return StartOffset; } }
		public int Length { get { return editor.TextBox.SelectionLength; } }
		public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }
		public void SelectRange(TextRange range)
		{
			editor.TextBox.SelectionStart = Math.Max(0, Math.Min(range.FirstOffset, editor.TextBox.TextLength));
			editor.TextBox.SelectionLength = Math.Min(range.Length, editor.TextBox.TextLength - editor.TextBox.SelectionStart);
			editor.RaiseSelectionChanged();
		}
		public void SelectRange(int offset, int length) { SelectRange(new TextRange(offset, offset + length)); }
	}

	/// <summary>A view of the editor: the edit commands, done on the document's text.</summary>
	public class EditorView
	{
		private readonly SyntaxEditor editor;
		public EditorView(SyntaxEditor editor) { this.editor = editor; Selection = new Selection(editor); FindReplace = new FindReplace(editor); }
		public Selection Selection { get; }
		public FindReplace FindReplace { get; }
		private Document Document { get { return editor.Document; } }
		public DocumentLine CurrentDocumentLine { get { return Document.Lines[Document.Lines.IndexOf(editor.Caret.Offset)]; } }
		public SyntaxLanguage GetCurrentLanguageForContext() { return Document.Language; }
		public IToken GetCurrentToken() { return Document.Tokens.GetTokenAtOffset(editor.Caret.Offset); }

		/// <summary>Replaces the selection (or, where empty, the given range) and selects the result.</summary>
		private void ReplaceRange(TextRange range, string text, string undoName)
		{
			string value = Document.Text;
			Document.SetText(value.Substring(0, range.FirstOffset) + text + value.Substring(range.LastOffset), undoName);
			Selection.SelectRange(new TextRange(range.FirstOffset, range.FirstOffset + text.Length));
		}

		/// <summary>The whole lines the selection touches.</summary>
		private TextRange SelectedLines()
		{
			int first = Document.Lines.IndexOf(Selection.FirstOffset);
			int last = Document.Lines.IndexOf(Math.Max(Selection.FirstOffset, Selection.EndOffset - (Selection.Length > 0 ? 1 : 0)));
			return new TextRange(Document.Lines[first].StartOffset, Document.Lines[last].EndOffset);
		}

		private void TransformLines(Func<string, string> transform, string undoName)
		{
			TextRange range = SelectedLines();
			string[] lines = Document.GetSubstring(range.FirstOffset, range.Length).Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				bool cr = lines[i].EndsWith("\r");
				string line = cr ? lines[i].Substring(0, lines[i].Length - 1) : lines[i];
				lines[i] = transform(line) + (cr ? "\r" : string.Empty);
			}
			ReplaceRange(range, string.Join("\n", lines), undoName);
		}

		private void TransformSelection(Func<string, string> transform, string undoName)
		{
			TextRange range = Selection.TextRange;
			ReplaceRange(range, transform(Document.GetSubstring(range.FirstOffset, range.Length)), undoName);
		}

		private string Comment { get { return Document.Language.LineCommentDelimiter ?? "//"; } }

		public void Indent() { TransformLines(l => "\t" + l, "Indent"); }
		public void Outdent() { TransformLines(l => l.StartsWith("\t") ? l.Substring(1) : l.StartsWith("    ") ? l.Substring(4) : l.TrimStart(' '), "Outdent"); }
		public void CommentLines() { TransformLines(l => Comment + l, "Comment Lines"); }
		public void UncommentLines() { TransformLines(l => l.TrimStart().StartsWith(Comment) ? l.Remove(l.IndexOf(Comment), Comment.Length) : l, "Uncomment Lines"); }
		public void TrimTrailingWhitespace() { TransformLines(l => l.TrimEnd(' ', '\t'), "Trim Trailing Whitespace"); }
		public void ConvertTabsToSpaces() { TransformSelection(s => s.Replace("\t", "    "), "Convert Tabs To Spaces"); }
		public void ConvertSpacesToTabs() { TransformSelection(s => s.Replace("    ", "\t"), "Convert Spaces To Tabs"); }
		public void TabifySelectedLines() { TransformLines(l => { int n = l.Length - l.TrimStart(' ').Length; return new string('\t', n / 4) + new string(' ', n % 4) + l.TrimStart(' '); }, "Tabify"); }
		public void UntabifySelectedLines() { TransformLines(l => { int n = l.Length - l.TrimStart('\t').Length; return new string(' ', n * 4) + l.TrimStart('\t'); }, "Untabify"); }
		public void DeleteHorizontalWhitespace() { TransformSelection(s => s.Replace(" ", string.Empty).Replace("\t", string.Empty), "Delete Horizontal Whitespace"); }
		public void DeleteBlankLines()
		{
			TextRange range = SelectedLines();
			List<string> lines = new List<string>(Document.GetSubstring(range.FirstOffset, range.Length).Split('\n'));
			lines.RemoveAll(l => l.Trim().Length == 0);
			ReplaceRange(range, string.Join("\n", lines.ToArray()), "Delete Blank Lines");
		}

		public void ChangeCharacterCasing(CharacterCasing casing)
		{
			TransformSelection(s => casing == CharacterCasing.Upper ? s.ToUpper() : casing == CharacterCasing.Lower ? s.ToLower() : System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower()), "Change Casing");
		}

		public void ToggleCharacterCasing()
		{
			TransformSelection(s => { char[] c = s.ToCharArray(); for (int i = 0; i < c.Length; i++) c[i] = char.IsUpper(c[i]) ? char.ToLower(c[i]) : char.ToUpper(c[i]); return new string(c); }, "Toggle Casing");
		}

		public void Delete()
		{
			TextRange range = Selection.Length > 0 ? Selection.TextRange : new TextRange(Selection.StartOffset, Math.Min(Selection.StartOffset + 1, Document.Length));
			ReplaceRange(range, string.Empty, "Delete");
		}

		public void DeleteLine()
		{
			DocumentLine line = CurrentDocumentLine;
			int end = line.EndOffset;
			while (end < Document.Length && (Document.Text[end] == '\r' || Document.Text[end] == '\n')) end++;
			ReplaceRange(new TextRange(line.StartOffset, end), string.Empty, "Delete Line");
		}

		public void DuplicateLine()
		{
			DocumentLine line = CurrentDocumentLine;
			ReplaceRange(new TextRange(line.EndOffset, line.EndOffset), Environment.NewLine + line.Text, "Duplicate Line");
		}

		public void TransposeCharacters()
		{
			int offset = editor.Caret.Offset;
			if (offset < 1 || offset >= Document.Length) return;
			string text = Document.Text;
			ReplaceRange(new TextRange(offset - 1, offset + 1), new string(new[] { text[offset], text[offset - 1] }), "Transpose Characters");
		}

		public void TransposeWords()
		{
			System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(Document.Text.Substring(CurrentDocumentLine.StartOffset, CurrentDocumentLine.EndOffset - CurrentDocumentLine.StartOffset), @"(\w+)(\W+)(\w+)");
			if (match.Success)
				ReplaceRange(new TextRange(CurrentDocumentLine.StartOffset + match.Index, CurrentDocumentLine.StartOffset + match.Index + match.Length), match.Groups[3].Value + match.Groups[2].Value + match.Groups[1].Value, "Transpose Words");
		}

		public void TransposeLines()
		{
			int index = Document.Lines.IndexOf(editor.Caret.Offset);
			if (index < 1) return;
			DocumentLine previous = Document.Lines[index - 1], current = Document.Lines[index];
			ReplaceRange(new TextRange(previous.StartOffset, current.EndOffset), current.Text + Document.GetSubstring(previous.EndOffset, current.StartOffset - previous.EndOffset) + previous.Text, "Transpose Lines");
		}

		public void CopyToClipboard() { if (Selection.Length > 0) Clipboard.SetText(Document.GetSubstring(Selection.FirstOffset, Selection.Length)); }
		public void CopyAndAppendToClipboard() { if (Selection.Length > 0) Clipboard.SetText((Clipboard.ContainsText() ? Clipboard.GetText() : string.Empty) + Document.GetSubstring(Selection.FirstOffset, Selection.Length)); }
		public void CutToClipboard() { CopyToClipboard(); if (Selection.Length > 0) ReplaceRange(Selection.TextRange, string.Empty, "Cut"); }
		public void CutAndAppendToClipboard() { CopyAndAppendToClipboard(); if (Selection.Length > 0) ReplaceRange(Selection.TextRange, string.Empty, "Cut"); }
		public void PasteFromClipboard() { if (Clipboard.ContainsText()) InsertText(Clipboard.GetText(), "Paste"); }
		public void InsertFile(string path) { InsertText(File.ReadAllText(path), "Insert File"); }

		private void InsertText(string text, string undoName)
		{
			TextRange range = Selection.TextRange;
			ReplaceRange(range, text, undoName);
			editor.Caret.Offset = range.FirstOffset + text.Length;
		}

		public void GoToLine(int lineIndex)
		{
			editor.Caret.Offset = Document.Lines[Math.Max(0, Math.Min(lineIndex, Document.Lines.Count - 1))].StartOffset;
		}

		public void GotoNextLineIndicator(string name) { GoToIndicator(name, 1); }
		public void GotoPreviousLineIndicator(string name) { GoToIndicator(name, -1); }

		private void GoToIndicator(string name, int step)
		{
			List<int> lines = Document.LineIndicators.LinesOf(name);
			if (lines.Count == 0) return;
			int current = Document.Lines.IndexOf(editor.Caret.Offset);
			int target = step > 0 ? lines.Find(l => l > current) : lines.FindLast(l => l < current);
			if ((step > 0 && target <= current) || (step < 0 && target >= current))
				target = step > 0 ? lines[0] : lines[lines.Count - 1];
			GoToLine(target);
		}

		public OutliningNode CreateOutliningNodeFromSelection()
		{
			return Selection.Length > 0 ? Document.Outlining.Add(Selection.TextRange) : null;
		}

		public TextStatistics GetTextStatisticsForSelectedText() { return new TextStatistics(Document.GetSubstring(Selection.FirstOffset, Selection.Length)); }

		public void RaiseEditCommand(EditCommand command) { command.Execute(editor); }
	}

	/// <summary>Records nothing of its own: the state the macro commands set.</summary>
	public class MacroRecording
	{
		private readonly SyntaxEditor editor;
		private MacroRecordingState state;
		public MacroRecording(SyntaxEditor editor) { this.editor = editor; }
		public EditCommand LastMacroCommand { get; internal set; }
		public MacroRecordingState State
		{
			get { return state; }
			internal set { state = value; editor.RaiseMacroRecordingStateChanged(); }
		}
	}

	/// <summary>Find and replace options.</summary>
	public class FindReplaceOptions
	{
		public string FindText = string.Empty;
		public string ReplaceText = string.Empty;
		public bool MatchCase;
	}

	/// <summary>Find and incremental search over the document's text.</summary>
	public class FindReplace
	{
		public FindReplace(SyntaxEditor editor) { IncrementalSearch = new IncrementalSearch(editor); }
		public IncrementalSearch IncrementalSearch { get; }
	}

	public class IncrementalSearch
	{
		private readonly SyntaxEditor editor;
		public IncrementalSearch(SyntaxEditor editor) { this.editor = editor; }
		public string FindText { get; set; } = string.Empty;
		public bool SearchUp { get; private set; }

		/// <summary>Searches for FindText from the caret, down or up, and selects the match.</summary>
		public void PerformSearch(bool searchUp)
		{
			SearchUp = searchUp;
			IncrementalSearchEventArgs e = new IncrementalSearchEventArgs { EventType = IncrementalSearchEventType.Search };
			if (FindText.Length > 0)
			{
				string text = editor.Document.Text;
				int caret = editor.Caret.Offset;
				int index = searchUp ? text.LastIndexOf(FindText, Math.Max(0, caret - 1), StringComparison.CurrentCultureIgnoreCase) : text.IndexOf(FindText, Math.Min(caret + 1, text.Length), StringComparison.CurrentCultureIgnoreCase);
				if (index >= 0)
				{
					editor.SelectedView.Selection.SelectRange(new TextRange(index, index + FindText.Length));
					e.ResultSet.Add(new TextRange(index, index + FindText.Length));
				}
			}
			editor.RaiseIncrementalSearch(e);
		}
	}

	/// <summary>A find/replace window over an editor's document.</summary>
	public class FindReplaceForm : Form
	{
		private readonly SyntaxEditor editor;
		private readonly FindReplaceOptions options;
		private readonly TextBox findText = new TextBox { Dock = DockStyle.Top };
		private readonly TextBox replaceText = new TextBox { Dock = DockStyle.Top };
		public event FindReplaceStatusChangeEventHandler StatusChanged;

		public FindReplaceForm(SyntaxEditor editor, FindReplaceOptions options)
		{
			this.editor = editor;
			this.options = options;
			Text = "Find and Replace";
			ClientSize = new Size(320, 90);
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
			Button find = new Button { Text = "Find Next" };
			Button replace = new Button { Text = "Replace All" };
			find.Click += delegate { FindNext(); };
			replace.Click += delegate { ReplaceAll(); };
			buttons.Controls.AddRange(new Control[] { find, replace });
			Controls.Add(buttons);
			Controls.Add(replaceText);
			Controls.Add(findText);
			findText.Text = options.FindText;
			replaceText.Text = options.ReplaceText;
		}

		private void Raise(FindReplaceStatusChangeType type)
		{
			if (StatusChanged != null) StatusChanged(this, new FindReplaceStatusChangeEventArgs(type, options));
		}

		/// <summary>Selects the next match after the selection, from the top once past the end.</summary>
		public bool FindNext()
		{
			options.FindText = findText.Text;
			Raise(FindReplaceStatusChangeType.Find);
			string text = editor.Document.Text;
			int start = editor.SelectedView.Selection.EndOffset;
			int index = options.FindText.Length == 0 ? -1 : text.IndexOf(options.FindText, Math.Min(start, text.Length), options.MatchCase ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
			if (index < 0 && options.FindText.Length > 0)
			{
				Raise(FindReplaceStatusChangeType.PastEndOfDocument);
				index = text.IndexOf(options.FindText, options.MatchCase ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
			}
			if (index >= 0)
				editor.SelectedView.Selection.SelectRange(new TextRange(index, index + options.FindText.Length));
			Raise(FindReplaceStatusChangeType.Ready);
			return index >= 0;
		}

		public void ReplaceAll()
		{
			options.FindText = findText.Text;
			options.ReplaceText = replaceText.Text;
			Raise(FindReplaceStatusChangeType.Replace);
			if (options.FindText.Length > 0)
				editor.Document.SetText(editor.Document.Text.Replace(options.FindText, options.ReplaceText), "Replace All");
			Raise(FindReplaceStatusChangeType.Ready);
		}
	}

	/// <summary>A code snippet: a title and its text.</summary>
	public class CodeSnippet
	{
		public string Title;
		public string Text;

		/// <summary>Reads the Title and Code elements of each CodeSnippet in a .snippet file.</summary>
		public static CodeSnippet[] LoadFromXml(string path)
		{
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load(path);
			List<CodeSnippet> snippets = new List<CodeSnippet>();
			foreach (System.Xml.XmlElement element in xml.GetElementsByTagName("CodeSnippet"))
			{
				System.Xml.XmlNodeList title = element.GetElementsByTagName("Title"), code = element.GetElementsByTagName("Code");
				snippets.Add(new CodeSnippet { Title = title.Count > 0 ? title[0].InnerText : string.Empty, Text = code.Count > 0 ? code[0].InnerText : string.Empty });
			}
			return snippets.ToArray();
		}
	}

	public class SmartTag
	{
		public string Key;
		public Image Image;
		public string Text;
		public SmartTag(string key, Image image, string text) { Key = key; Image = image; Text = text; }
	}

	public enum IntelliPromptImageListIndex { Namespace = 22, Keyword = 33, PublicMethod = 14, PublicField = 8 }

	[Flags]
	public enum IntelliPromptTypeMemberFlags { Instance = 1, Static = 2, AllMemberTypes = 4, AllAccessTypes = 8 }

	[Flags]
	public enum IntelliPromptNamespaceAndTypeFlags { NamespacesAndTypes = 1, Public = 2 }

	/// <summary>The IntelliPrompt popups of an editor, kept as plain values.</summary>
	public class IntelliPrompt
	{
		private readonly SyntaxEditor editor;
		public IntelliPrompt(SyntaxEditor editor)
		{
			this.editor = editor;
			MemberList = new IntelliPromptMemberList(editor);
			ParameterInfo = new IntelliPromptParameterInfo();
			SmartTag = new IntelliPromptSmartTag();
			QuickInfo = new IntelliPromptQuickInfo();
			CodeSnippets = new IntelliPromptCodeSnippets(editor);
		}
		public bool DropShadowEnabled { get; set; }
		public IntelliPromptMemberList MemberList { get; }
		public IntelliPromptParameterInfo ParameterInfo { get; }
		public IntelliPromptSmartTag SmartTag { get; }
		public IntelliPromptQuickInfo QuickInfo { get; }
		public IntelliPromptCodeSnippets CodeSnippets { get; }
		public static string EscapeMarkupText(string text) { return System.Security.SecurityElement.Escape(text ?? string.Empty); }
	}

	public class IntelliPromptMemberListItem
	{
		public string Text;
		public int ImageIndex;
		public object Tag;
		public string Description;
		public IntelliPromptMemberListItem(string text, int imageIndex) : this(text, imageIndex, null) { }
		public IntelliPromptMemberListItem(string text, int imageIndex, object tag) { Text = text; ImageIndex = imageIndex; Tag = tag; }
	}

	/// <summary>A member list: the items it offers; Show inserts nothing by itself.</summary>
	public class IntelliPromptMemberList : CollectionBase
	{
		private readonly SyntaxEditor editor;
		public IntelliPromptMemberList(SyntaxEditor editor) { this.editor = editor; }
		public ImageList ImageList { get; set; }
		public IntelliPromptMemberListItem SelectedItem { get; set; }
		public bool Visible { get; private set; }
		public IntelliPromptMemberListItem this[int index] { get { return (IntelliPromptMemberListItem)List[index]; } }
		public void ResetAllowedCharacters() { }
		public void Add(IntelliPromptMemberListItem item) { List.Add(item); }
		public void AddRange(IntelliPromptMemberListItem[] items) { foreach (IntelliPromptMemberListItem item in items) List.Add(item); }

		public void AddReflectionForTypeMembers(Type type, IntelliPromptTypeMemberFlags flags)
		{
			// Every member, public or not and whatever its kind, gets the public-method image. The
			// AllMemberTypes and AllAccessTypes flags are never consulted. The library picks an
			// image for each member by its kind and access.
			BindingFlags binding = BindingFlags.Public | BindingFlags.NonPublic | ((flags & IntelliPromptTypeMemberFlags.Instance) != 0 ? BindingFlags.Instance : 0) | ((flags & IntelliPromptTypeMemberFlags.Static) != 0 ? BindingFlags.Static : 0);
			foreach (MemberInfo member in type.GetMembers(binding))
				List.Add(new IntelliPromptMemberListItem(member.Name, (int)IntelliPromptImageListIndex.PublicMethod, member));
		}

		public void AddReflectionForAssemblyNamespacesAndTypes(Assembly[] assemblies, IntelliPromptNamespaceAndTypeFlags[] flags, System.Collections.Specialized.StringCollection namespaces, string[] ignore, bool addNested)
		{
			foreach (Assembly assembly in assemblies)
			{
				Type[] types;
				try { types = assembly.GetExportedTypes(); } catch { continue; }
				foreach (Type type in types)
					if (type.Namespace != null && namespaces.Contains(type.Namespace))
						List.Add(new IntelliPromptMemberListItem(type.Name, 0, type));
			}
		}

		public void Show() { Show(editor.Caret.Offset, 0); }
		/// <summary>
		/// No popup appears, and choosing an item inserts nothing. Visible only reports whether the
		/// list has any items, and the first item becomes selected. The library shows the list at
		/// the given offset.
		/// </summary>
		public void Show(int offset, int length) { Visible = Count > 0; SelectedItem = Count > 0 ? this[0] : null; }

		/// <summary>Completes the word at the range where exactly one item starts with it.</summary>
		public void CompleteWord(int offset, int length)
		{
			string word = editor.Document.GetSubstring(offset, length);
			List<IntelliPromptMemberListItem> matches = new List<IntelliPromptMemberListItem>();
			foreach (IntelliPromptMemberListItem item in List)
				if (item.Text.StartsWith(word, StringComparison.OrdinalIgnoreCase))
					matches.Add(item);
			if (matches.Count == 1)
				editor.Document.SetText(editor.Document.Text.Substring(0, offset) + matches[0].Text + editor.Document.Text.Substring(offset + length), "Complete Word");
			else
				Show(offset, length);
		}
	}

	public class IntelliPromptParameterInfo
	{
		public List<string> Info { get; } = new List<string>();
		public int SelectedIndex { get; set; }
		public int ParameterIndex { get; set; }
		public TextRange ValidTextRange { get; set; }
		public char CloseDelimiterCharacter { get; set; }
		public object Context { get; set; }
		public bool Visible { get; private set; }
		public Rectangle Bounds { get; private set; }
		public void UpdateParameterIndex() { }
		/// <summary>
		/// Nothing is drawn. Visible only tells whether Info has entries, where the library shows a
		/// parameter tooltip.
		/// </summary>
		public void Show(int offset) { Visible = Info.Count > 0; }
		public void Hide() { Visible = false; }
		public void MeasureAndResize(Point location) { Bounds = new Rectangle(location, Bounds.Size); }
	}

	public class IntelliPromptSmartTag
	{
		private readonly List<SmartTag> tags = new List<SmartTag>();
		public bool ClearOnDocumentModification { get; set; }
		public bool MultipleSmartTagsEnabled { get; set; }
		public SmartTag ActiveSmartTag { get; private set; }
		public Rectangle Bounds { get; private set; }
		public void Add(SmartTag tag, TextRange range) { if (!MultipleSmartTagsEnabled) tags.Clear(); tags.Add(tag); ActiveSmartTag = tag; }
		public void Hide() { ActiveSmartTag = null; }
	}

	public class IntelliPromptQuickInfo
	{
		public string Text { get; private set; }
		/// <summary>
		/// Only the text is kept and no tooltip is shown, unlike the library, which displays the
		/// quick info at the offset.
		/// </summary>
		public void Show(int offset, string text) { Text = text; }
	}

	/// <summary>Activating a snippet inserts its text at the caret.</summary>
	public class IntelliPromptCodeSnippets
	{
		private readonly SyntaxEditor editor;
		public IntelliPromptCodeSnippets(SyntaxEditor editor) { this.editor = editor; }
		public void Activate(CodeSnippet snippet)
		{
			int offset = editor.Caret.Offset;
			// The snippet's text is inserted exactly as written, with no fields replaced, and no
			// snippet events are raised. The library instead expands the snippet's fields and lets
			// the user tab between them.
			editor.Document.SetText(editor.Document.Text.Insert(offset, snippet.Text), "Insert Snippet");
		}
	}
}

namespace ActiproSoftware.SyntaxEditor.Commands
{
	/// <summary>A command raised on an editor view.</summary>
	public abstract class EditCommand
	{
		public abstract void Execute(SyntaxEditor editor);
	}

	public class ToggleMacroRecordingCommand : EditCommand
	{
		public override void Execute(SyntaxEditor editor)
		{
			bool stopping = editor.MacroRecording.State != MacroRecordingState.Stopped;
			if (stopping) editor.MacroRecording.LastMacroCommand = this;
			editor.MacroRecording.State = stopping ? MacroRecordingState.Stopped : MacroRecordingState.Recording;
		}
	}

	public class PauseResumeMacroRecordingCommand : EditCommand
	{
		public override void Execute(SyntaxEditor editor)
		{
			if (editor.MacroRecording.State != MacroRecordingState.Stopped)
				editor.MacroRecording.State = editor.MacroRecording.State == MacroRecordingState.Paused ? MacroRecordingState.Recording : MacroRecordingState.Paused;
		}
	}

	public class CancelMacroRecordingCommand : EditCommand
	{
		public override void Execute(SyntaxEditor editor) { editor.MacroRecording.State = MacroRecordingState.Stopped; }
	}

	/// <summary>The stand-in records no keystrokes, so a run replays nothing.</summary>
	public class RunMacroCommand : EditCommand
	{
		public override void Execute(SyntaxEditor editor) { }
	}
}
