// Stand-in for Actipro SyntaxEditor's document model: the text, its lines, a plain tokenizer
// (whitespace, identifiers, numbers, punctuation), undo/redo snapshots, outlining and indicators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>A range of offsets in a document.</summary>
	public struct TextRange
	{
		public static readonly TextRange Deleted = new TextRange(-1, -1);
		public int StartOffset;
		public int EndOffset;
		public TextRange(int offset) : this(offset, offset) { }
		public TextRange(int startOffset, int endOffset) { StartOffset = startOffset; EndOffset = endOffset; }
		public int Length { get { return Math.Abs(EndOffset - StartOffset); } }
		public int FirstOffset { get { return Math.Min(StartOffset, EndOffset); } }
		public int LastOffset { get { return Math.Max(StartOffset, EndOffset); } }
		public bool IsDeleted { get { return StartOffset < 0; } }
		public bool Contains(int offset) { return offset >= FirstOffset && offset < LastOffset; }
		public bool OverlapsWith(TextRange other) { return FirstOffset < other.LastOffset && other.FirstOffset < LastOffset; }
	}

	/// <summary>A line and character position.</summary>
	public struct DocumentPosition
	{
		public int Line;
		public int Character;
		public DocumentPosition(int line, int character) { Line = line; Character = character; }
	}

	public enum LineTerminator { CarriageReturnLineFeed, LineFeed }
	public enum HtmlExportType { CascadingStyleSheet, Inline }

	/// <summary>A line of a document.</summary>
	public class DocumentLine
	{
		private readonly Document document;
		public readonly int StartOffset;
		public readonly int EndOffset;
		public DocumentLine(Document document, int startOffset, int endOffset) { this.document = document; StartOffset = startOffset; EndOffset = endOffset; }
		public string Text { get { return document.GetSubstring(StartOffset, EndOffset - StartOffset); } }
		public int Index { get { return document.Lines.IndexOf(StartOffset); } }
		public LineIndicatorCollection LineIndicators { get { return document.LineIndicators.ForLine(Index); } }
		public SpanIndicatorCollection SpanIndicators { get { return new SpanIndicatorCollection(document, new TextRange(StartOffset, EndOffset)); } }
	}

	/// <summary>The lines of a document, worked out from its text.</summary>
	public class DocumentLineCollection : IEnumerable
	{
		private readonly Document document;
		public DocumentLineCollection(Document document) { this.document = document; }
		private string startsText;
		private List<int> starts;

		/// <summary>The offsets the lines start at, worked out again only when the text changed.</summary>
		private List<int> Starts()
		{
			string text = document.Text;
			if ((object)text == startsText)
				return starts;
			starts = new List<int> { 0 };
			for (int i = 0; i < text.Length; i++)
				if (text[i] == '\n')
					starts.Add(i + 1);
			startsText = text;
			return starts;
		}
		public int Count { get { return Starts().Count; } }
		public DocumentLine this[int index]
		{
			get
			{
				List<int> starts = Starts();
				int end = index + 1 < starts.Count ? starts[index + 1] - 1 : document.Length;
				if (end > starts[index] && document.Text[end - 1] == '\r')
					end--;
				return new DocumentLine(document, starts[index], end);
			}
		}
		public int IndexOf(int offset)
		{
			List<int> starts = Starts();
			int index = 0;
			while (index + 1 < starts.Count && starts[index + 1] <= offset)
				index++;
			return index;
		}
		public IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
	}

	/// <summary>The document edited by a SyntaxEditor.</summary>
	public class Document
	{
		private string text = string.Empty;
		private SyntaxLanguage language = SyntaxLanguage.PlainText;
		private bool modified;
		internal bool recordUndo = true;

		public event EventHandler TextChanged;
		public event EventHandler ModifiedChanged;
		public event EventHandler LanguageLoaded;

		public Document()
		{
			Lines = new DocumentLineCollection(this);
			Tokens = new TokenCollection(this);
			UndoRedo = new UndoRedoManager(this);
			Outlining = new OutliningManager(this);
			LineIndicators = new LineIndicatorCollection(null);
			SpanIndicatorLayers = new SpanIndicatorLayerCollection();
		}

		public string Text
		{
			get { return text; }
			set { SetText(value ?? string.Empty, "Set Text"); }
		}

		internal void SetText(string value, string undoName)
		{
			if (value == text)
				return;
			if (recordUndo)
				UndoRedo.Record(undoName, text);
			text = value;
			Modified = true;
			if (TextChanged != null)
				TextChanged(this, EventArgs.Empty);
		}

		public int Length { get { return text.Length; } }
		public bool Modified
		{
			get { return modified; }
			set { if (modified != value) { modified = value; if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty); } }
		}
		public string Filename { get; set; }
		public Guid Guid { get; } = Guid.NewGuid();
		public DocumentLineCollection Lines { get; }
		public TokenCollection Tokens { get; }
		public UndoRedoManager UndoRedo { get; }
		public OutliningManager Outlining { get; }
		public LineIndicatorCollection LineIndicators { get; }
		public SpanIndicatorLayerCollection SpanIndicatorLayers { get; }
		public object LanguageData { get; set; }
		public object SemanticParseData { get; set; }
		public bool SemanticParsingEnabled { get; set; } = true;
		public bool LexicalParsingEnabled { get; set; } = true;
		public bool LineModificationMarkingEnabled { get; set; }
		public bool AutoCaseCorrectEnabled { get; set; }

		public SyntaxLanguage Language
		{
			get { return language; }
			set { language = value ?? SyntaxLanguage.PlainText; if (LanguageLoaded != null) LanguageLoaded(this, EventArgs.Empty); }
		}

		public void ResetLanguage() { Language = SyntaxLanguage.PlainText; }
		/// <summary>
		/// Reparse here only raises TextChanged again and parses nothing, while Actipro's Reparse
		/// runs the language's parsing over the document anew.
		/// </summary>
		public void Reparse() { if (TextChanged != null) TextChanged(this, EventArgs.Empty); }

		/// <summary>Loads a language definition file: only its name and Copyright property are read.</summary>
		public void LoadLanguageFromXml(string path, int encryptionKey)
		{
			if (!File.Exists(path))
				throw new InvalidLanguageDefinitionException("The language definition " + path + " was not found.");
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load(path);
			System.Xml.XmlElement root = xml.DocumentElement;
			// The encryptionKey argument is ignored in this stub, so an encrypted definition file
			// is read as plain XML; Actipro uses the key to decrypt such files. Every Property
			// element is read, but no lexical states, patterns or styles are, so the loaded
			// language carries only its key and properties.
			SyntaxLanguage loaded = new DynamicSyntaxLanguageHolder(root.GetAttribute("Key"));
			foreach (System.Xml.XmlElement property in root.GetElementsByTagName("Property"))
				loaded.Properties.Add(new Property(property.GetAttribute("Key"), property.GetAttribute("Value")));
			Language = loaded;
		}

		/// <summary>Writes the language's key and properties as a language definition file.</summary>
		public void SaveLanguageToXml(string path, int encryptionKey)
		{
			// Only the key and properties are written, and encryptionKey is ignored; Actipro
			// writes the whole definition and can encrypt it with that key.
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("<SyntaxLanguage Key=\"{0}\">", System.Security.SecurityElement.Escape(language.Key));
			foreach (Property property in language.Properties)
				sb.AppendFormat("<Property Key=\"{0}\" Value=\"{1}\" />", System.Security.SecurityElement.Escape(property.Key), System.Security.SecurityElement.Escape(property.Value));
			sb.Append("</SyntaxLanguage>");
			File.WriteAllText(path, sb.ToString());
		}

		public string GetSubstring(int offset, int length)
		{
			offset = Math.Max(0, Math.Min(offset, text.Length));
			return text.Substring(offset, Math.Max(0, Math.Min(length, text.Length - offset)));
		}

		public string GetTokenText(IToken token) { return GetSubstring(token.StartOffset, token.Length); }
		public TextStream GetTextStream(int offset) { return new TextStream(this, offset); }
		public TokenStream GetTokenStream(int index) { return new TokenStream(Tokens, index); }

		public DocumentPosition OffsetToPosition(int offset)
		{
			int line = Lines.IndexOf(offset);
			return new DocumentPosition(line, offset - Lines[line].StartOffset);
		}

		public int PositionToOffset(DocumentPosition position)
		{
			if (position.Line >= Lines.Count)
				return text.Length;
			DocumentLine line = Lines[position.Line];
			return Math.Min(line.StartOffset + position.Character, line.EndOffset);
		}

		public TextStatistics GetTextStatistics() { return new TextStatistics(text); }

		public void SaveFileAsHtml(string path, HtmlExportType type, LineTerminator terminator)
		{
			// The HtmlExportType is ignored and no token highlighting is written, so the page
			// holds only the escaped plain text inside a pre block; Actipro's export writes the
			// highlighting either as style sheet classes or as inline styles.
			string body = System.Net.WebUtility.HtmlEncode(text);
			File.WriteAllText(path, "<html><body><pre>" + Terminate(body, terminator) + "</pre></body></html>");
		}

		public void SaveFileAsRtf(string path, Font font, LineTerminator terminator)
		{
			// Only the font's name reaches the RTF, with Courier New when font is null; no size,
			// colors or highlighting are written, unlike Actipro's RTF export, which writes the
			// highlighting.
			string body = text.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\r\n", "\n").Replace("\n", "\\par\n");
			File.WriteAllText(path, "{\\rtf1\\ansi{\\fonttbl\\f0 " + (font != null ? font.Name : "Courier New") + ";}\\f0 " + Terminate(body, terminator) + "}");
		}

		private static string Terminate(string value, LineTerminator terminator)
		{
			value = value.Replace("\r\n", "\n");
			return terminator == LineTerminator.CarriageReturnLineFeed ? value.Replace("\n", "\r\n") : value;
		}
	}

	public class InvalidLanguageDefinitionException : Exception
	{
		public InvalidLanguageDefinitionException(string message) : base(message) { }
	}

	/// <summary>Counts of a text's lines, words and characters.</summary>
	public class TextStatistics
	{
		private readonly string text;
		public TextStatistics(string text) { this.text = text ?? string.Empty; }
		public int Lines { get { return text.Split('\n').Length; } }
		public int Words { get { return text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length; } }
		public int Characters { get { return text.Length; } }
		public void Show(IWin32Window owner, string title)
		{
			MessageBox.Show(owner, string.Format("Lines: {0}\nWords: {1}\nCharacters: {2}", Lines, Words, Characters), title);
		}
	}

	/// <summary>Undo and redo as snapshots of the document's text.</summary>
	public class UndoRedoManager
	{
		private readonly Document document;
		public UndoRedoManager(Document document) { this.document = document; }
		public UndoStack UndoStack { get; } = new UndoStack();
		public UndoStack RedoStack { get; } = new UndoStack();
		public bool CanUndo { get { return UndoStack.Count > 0; } }
		public bool CanRedo { get { return RedoStack.Count > 0; } }
		public event EventHandler StateChanged;

		internal void Record(string name, string previousText)
		{
			UndoStack.Push(name, previousText);
			RedoStack.Clear();
			if (StateChanged != null) StateChanged(this, EventArgs.Empty);
		}

		public void Undo() { Move(UndoStack, RedoStack); }
		public void Redo() { Move(RedoStack, UndoStack); }

		private void Move(UndoStack from, UndoStack to)
		{
			if (from.Count == 0)
				return;
			KeyValuePair<string, string> entry = from.Pop();
			to.Push(entry.Key, document.Text);
			document.recordUndo = false;
			document.Text = entry.Value;
			document.recordUndo = true;
			if (StateChanged != null) StateChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>A stack of named text snapshots; index 0 is the oldest.</summary>
	public class UndoStack
	{
		private readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
		public int Count { get { return entries.Count; } }
		public string GetName(int index) { return entries[index].Key; }
		internal void Push(string name, string text) { entries.Add(new KeyValuePair<string, string>(name, text)); }
		internal KeyValuePair<string, string> Pop() { KeyValuePair<string, string> entry = entries[entries.Count - 1]; entries.RemoveAt(entries.Count - 1); return entry; }
		internal void Clear() { entries.Clear(); }
	}

	public enum OutliningMode { None, Disabled, Manual, Automatic }

	/// <summary>The document's outlining nodes: ranges that can be collapsed.</summary>
	public class OutliningManager
	{
		private readonly Document document;
		public OutliningManager(Document document) { this.document = document; RootNode = new OutliningNode(0, int.MaxValue); }
		public OutliningMode Mode { get; set; } = OutliningMode.Automatic;
		public OutliningNode RootNode { get; }
		public void Clear() { RootNode.Clear(); }
		public void Remove(OutliningNode node, bool removeChildren) { RootNode.RemoveRecursive(node, removeChildren); }
		public OutliningNode Add(TextRange range)
		{
			OutliningNode node = new OutliningNode(range.FirstOffset, range.LastOffset);
			RootNode.Add(node);
			return node;
		}
	}

	public class OutliningNode : CollectionBase
	{
		public int StartOffset;
		public int EndOffset;
		public bool Expanded = true;
		public OutliningNode(int startOffset, int endOffset) { StartOffset = startOffset; EndOffset = endOffset; }
		public OutliningNode this[int index] { get { return (OutliningNode)List[index]; } }
		public void Add(OutliningNode node) { List.Add(node); }
		public void ToggleExpansion() { Expanded = !Expanded; }
		public void CollapseDescendants() { foreach (OutliningNode node in List) { node.Expanded = false; node.CollapseDescendants(); } }
		public void ExpandDescendants() { foreach (OutliningNode node in List) { node.Expanded = true; node.ExpandDescendants(); } }
		public OutliningNode FindNodeRecursive(int offset)
		{
			foreach (OutliningNode node in List)
				if (offset >= node.StartOffset && offset < node.EndOffset)
					return node.FindNodeRecursive(offset) ?? node;
			return null;
		}
		internal void RemoveRecursive(OutliningNode node, bool removeChildren)
		{
			int index = List.IndexOf(node);
			if (index >= 0)
			{
				List.RemoveAt(index);
				if (!removeChildren)
					foreach (OutliningNode child in node)
						List.Insert(index++, child);
				return;
			}
			foreach (OutliningNode child in List)
				child.RemoveRecursive(node, removeChildren);
		}
	}

	/// <summary>A marker on a line, such as a bookmark.</summary>
	public class LineIndicator
	{
		public string Name;
		public int LineIndex;
		public LineIndicator(string name) { Name = name; }
	}

	public class BookmarkLineIndicator : LineIndicator
	{
		public const string DefaultName = "Bookmark";
		public bool CanNavigateTo = true;
		public BookmarkLineIndicator() : base(DefaultName) { }
	}

	/// <summary>Line indicators of a document, or a view of those on one line.</summary>
	public class LineIndicatorCollection
	{
		private readonly List<LineIndicator> items;
		private readonly int line;
		public LineIndicatorCollection(List<LineIndicator> items, int line = -1) { this.items = items ?? new List<LineIndicator>(); this.line = line; }
		internal LineIndicatorCollection ForLine(int lineIndex) { return new LineIndicatorCollection(items, lineIndex); }
		private List<LineIndicator> Mine() { return items.FindAll(i => line < 0 || i.LineIndex == line); }
		public int Count { get { return Mine().Count; } }
		public LineIndicator this[int index] { get { return Mine()[index]; } }
		public void Add(LineIndicator indicator, int lineIndex) { indicator.LineIndex = lineIndex; items.Add(indicator); }
		public int IndexOf(string name) { return Mine().FindIndex(i => i.Name == name); }
		public bool Contains(string name) { return IndexOf(name) >= 0; }
		public void Clear() { foreach (LineIndicator i in Mine()) items.Remove(i); }
		public void Clear(string name) { foreach (LineIndicator i in Mine()) if (i.Name == name) items.Remove(i); }
		internal List<int> LinesOf(string name) { List<int> lines = new List<int>(); foreach (LineIndicator i in items) if (i.Name == name && (!(i is BookmarkLineIndicator) || ((BookmarkLineIndicator)i).CanNavigateTo)) lines.Add(i.LineIndex); lines.Sort(); return lines; }
	}

	public class SpanIndicator { }
	public class BreakpointSpanIndicator : SpanIndicator { }
	public class CurrentStatementSpanIndicator : SpanIndicator { }

	/// <summary>A named layer of span indicators over text ranges.</summary>
	public class SpanIndicatorLayer
	{
		public readonly string Key;
		public readonly int DisplayPriority;
		internal readonly List<KeyValuePair<SpanIndicator, TextRange>> Spans = new List<KeyValuePair<SpanIndicator, TextRange>>();
		public SpanIndicatorLayer(string key, int displayPriority) { Key = key; DisplayPriority = displayPriority; }
		public void Add(SpanIndicator indicator, TextRange range) { Spans.Add(new KeyValuePair<SpanIndicator, TextRange>(indicator, range)); }
		public bool OverlapsWith(TextRange range) { return Spans.Exists(s => s.Value.OverlapsWith(range)); }
	}

	public class SpanIndicatorLayerCollection
	{
		internal readonly List<SpanIndicatorLayer> Layers = new List<SpanIndicatorLayer>();
		public SpanIndicatorLayer this[string key] { get { return Layers.Find(l => l.Key == key); } }
		public void Add(SpanIndicatorLayer layer) { Layers.Add(layer); }
	}

	/// <summary>The span indicators over a range (a line) of a document.</summary>
	public class SpanIndicatorCollection
	{
		private readonly Document document;
		private readonly TextRange range;
		public SpanIndicatorCollection(Document document, TextRange range) { this.document = document; this.range = range; }
		public void Clear() { foreach (SpanIndicatorLayer layer in document.SpanIndicatorLayers.Layers) layer.Spans.RemoveAll(s => s.Value.FirstOffset >= range.FirstOffset && s.Value.FirstOffset <= range.LastOffset); }
	}
}
