// Stand-in for Actipro SyntaxEditor's languages and lexical/semantic parsing: a language is a key
// with properties; tokens come from one plain tokenizer (whitespace, identifiers, numbers,
// punctuation), the same for every language. The add-on languages (C#, VB) are named holders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
	[Flags]
	public enum LexicalParseFlags { None = 0, StartsHierarchy = 1, EndsHierarchy = 2 }
	[Flags]
	public enum SemanticParseFlags { None = 0 }
	public enum AutomaticOutliningBehavior { None, Full }
	public enum CodeSnippetTypes { Expansion, SurroundsWith }

	public interface ILexicalState
	{
		string Key { get; }
		int ID { get; }
		HighlightingStyle DefaultHighlightingStyle { get; set; }
	}

	public class DefaultLexicalState : ILexicalState
	{
		public DefaultLexicalState(int id, string key) { ID = id; Key = key; }
		public string Key { get; }
		public int ID { get; }
		public string Name { get; set; }
		public HighlightingStyle DefaultHighlightingStyle { get; set; }
	}

	public class LexicalStateCollection : List<ILexicalState>
	{
		public ILexicalState this[string key] { get { return Find(s => s.Key == key); } }
		public ILexicalState DefaultState { get { return Count > 0 ? this[0] : null; } }
	}

	public class HighlightingStyle
	{
		public string Key;
		public Color ForeColor;
		public Color BackColor;
		public HighlightingStyle(string key, string name, Color foreColor, Color backColor) { Key = key; ForeColor = foreColor; BackColor = backColor; }
	}

	public class HighlightingStyleCollection : List<HighlightingStyle>
	{
		public HighlightingStyle this[string key] { get { return Find(s => s.Key == key); } }
	}

	public class Property
	{
		public string Key;
		public string Value;
		public Property(string key, string value) { Key = key; Value = value; }
	}

	public class PropertyCollection : List<Property>
	{
		public Property this[string key] { get { return Find(p => p.Key == key); } }
	}

	public interface ITokenLexicalParseData
	{
		ILexicalState LexicalState { get; }
		int TokenID { get; }
	}

	public class LexicalStateAndIDTokenLexicalParseData : ITokenLexicalParseData
	{
		public LexicalStateAndIDTokenLexicalParseData(ILexicalState lexicalState, int tokenID) { LexicalState = lexicalState; TokenID = tokenID; }
		public ILexicalState LexicalState { get; }
		public int TokenID { get; }
	}

	public interface IToken
	{
		string Key { get; }
		int ID { get; }
		int StartOffset { get; }
		int EndOffset { get; }
		int Length { get; }
		TextRange TextRange { get; }
		SyntaxLanguage Language { get; }
		ILexicalState LexicalState { get; }
		int LexicalStateID { get; }
		int NestingDepth { get; }
		bool IsDocumentEnd { get; }
		bool HasFlag(LexicalParseFlags flag);
	}

	/// <summary>A token of a document.</summary>
	public class Token : IToken
	{
		private readonly LexicalParseFlags flags;
		public Token(int startOffset, int length, LexicalParseFlags flags, IToken parentToken, ITokenLexicalParseData lexicalParseData)
		{
			StartOffset = startOffset;
			Length = length;
			this.flags = flags;
			if (lexicalParseData != null)
			{
				LexicalState = lexicalParseData.LexicalState;
				ID = lexicalParseData.TokenID;
			}
		}
		public string Key { get; set; }
		public int ID { get; set; }
		public int StartOffset { get; }
		public int Length { get; }
		public int EndOffset { get { return StartOffset + Length; } }
		public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }
		public SyntaxLanguage Language { get; set; }
		public ILexicalState LexicalState { get; set; }
		public int LexicalStateID { get { return LexicalState != null ? LexicalState.ID : 0; } }
		public int NestingDepth { get; set; }
		public bool IsDocumentEnd { get { return Key == "DocumentEndToken"; } }
		public bool HasFlag(LexicalParseFlags flag) { return (flags & flag) == flag && flag != 0; }
	}

	/// <summary>The tokens of a document, worked out from its text on each call.</summary>
	public class TokenCollection : IEnumerable
	{
		private readonly Document document;
		public TokenCollection(Document document) { this.document = document; }

		private string scannedText;
		private SyntaxLanguage scannedLanguage;
		private List<IToken> scanned;

		/// <summary>The tokens, scanned again only when the text or the language changed.</summary>
		internal List<IToken> Scan()
		{
			string text = document.Text;
			if ((object)text == scannedText && document.Language == scannedLanguage)
				return scanned;
			List<IToken> tokens = new List<IToken>();
			int depth = 0;
			int i = 0;
			while (i < text.Length)
			{
				int start = i;
				char c = text[i];
				string key;
				LexicalParseFlags flags = LexicalParseFlags.None;
				if (char.IsWhiteSpace(c)) { while (i < text.Length && char.IsWhiteSpace(text[i])) i++; key = "WhitespaceToken"; }
				else if (char.IsLetter(c) || c == '_') { while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++; key = "IdentifierToken"; }
				else if (char.IsDigit(c)) { while (i < text.Length && char.IsLetterOrDigit(text[i])) i++; key = "NumberToken"; }
				else
				{
					i++;
					key = c == '{' ? "OpenCurlyBraceToken" : c == '}' ? "CloseCurlyBraceToken" : "PunctuationToken";
					if (c == '{') flags = LexicalParseFlags.StartsHierarchy;
					if (c == '}') flags = LexicalParseFlags.EndsHierarchy;
				}
				if (flags == LexicalParseFlags.EndsHierarchy && depth > 0) depth--;
				tokens.Add(new Token(start, i - start, flags, null, null) { Key = key, Language = document.Language, NestingDepth = depth });
				if (flags == LexicalParseFlags.StartsHierarchy) depth++;
			}
			tokens.Add(new Token(text.Length, 0, LexicalParseFlags.None, null, null) { Key = "DocumentEndToken", Language = document.Language, NestingDepth = depth });
			scannedText = text;
			scannedLanguage = document.Language;
			scanned = tokens;
			return tokens;
		}

		public int Count { get { return Scan().Count; } }
		public IToken this[int index] { get { return Scan()[index]; } }
		public int IndexOf(int offset)
		{
			List<IToken> tokens = Scan();
			for (int i = 0; i < tokens.Count; i++)
				if (offset < tokens[i].EndOffset || tokens[i].IsDocumentEnd)
					return i;
			return tokens.Count - 1;
		}
		public IToken GetTokenAtOffset(int offset) { return Scan()[IndexOf(Math.Max(0, offset))]; }
		public IEnumerator GetEnumerator() { return Scan().GetEnumerator(); }
	}

	/// <summary>Reads the tokens of a document backwards and forwards by index.</summary>
	public class TokenStream
	{
		private readonly List<IToken> tokens;
		public TokenStream(TokenCollection collection, int index) { tokens = collection.Scan(); Position = index + 1; }
		public int Position { get; set; }
		public IToken Read() { return tokens[Position++]; }
		public IToken ReadReverse() { return tokens[--Position]; }
	}

	/// <summary>Walks a document's text token by token from an offset.</summary>
	public class TextStream
	{
		private readonly Document document;
		private readonly List<IToken> tokens;
		private int index;
		private int offset;
		public TextStream(Document document, int offset) { this.document = document; tokens = document.Tokens.Scan(); Offset = offset; }
		public int Offset
		{
			get { return offset; }
			set { offset = Math.Max(0, Math.Min(value, document.Length)); index = document.Tokens.IndexOf(offset); }
		}
		public IToken Token { get { return tokens[index]; } }
		public string TokenText { get { return document.GetTokenText(Token); } }
		public bool IsAtTokenStart { get { return offset == Token.StartOffset; } }
		public void GoToCurrentTokenStart() { offset = Token.StartOffset; }
		public bool GoToPreviousToken() { if (index == 0) return false; index--; offset = Token.StartOffset; return true; }
		public bool GoToNextToken() { if (index + 1 >= tokens.Count) return false; index++; offset = Token.StartOffset; return true; }
		public IToken ReadTokenReverse() { GoToPreviousToken(); return Token; }
		public bool GoToNextMatchingToken(IToken token) { return Match(token, 1); }
		public bool GoToPreviousMatchingToken(IToken token) { return Match(token, -1); }

		private bool Match(IToken token, int step)
		{
			string open = document.GetTokenText(token);
			string close = open == "(" ? ")" : open == ")" ? "(" : open == "{" ? "}" : open == "}" ? "{" : null;
			if (close == null)
				return false;
			int depth = 0;
			for (int i = tokens.IndexOf(token) + step; i >= 0 && i < tokens.Count; i += step)
			{
				string text = document.GetTokenText(tokens[i]);
				if (text == open) depth++;
				else if (text == close && depth-- == 0) { index = i; offset = tokens[i].StartOffset; return true; }
			}
			return false;
		}
	}

	public class SyntaxLanguageCollection : List<SyntaxLanguage>
	{
		public override string ToString() { return string.Join(", ", ConvertAll(l => l.Key).ToArray()); }
	}

	/// <summary>A language of a document: its key, properties and IntelliPrompt hooks.</summary>
	public class SyntaxLanguage
	{
		internal static readonly SyntaxLanguage PlainText = new SyntaxLanguage("PlainText");

		public SyntaxLanguage(string key) { Key = key; }
		public string Key { get; set; }
		public string ExampleText { get; set; }
		public string LineCommentDelimiter { get; set; }
		public PropertyCollection Properties { get; } = new PropertyCollection();
		public HighlightingStyleCollection HighlightingStyles { get; } = new HighlightingStyleCollection();
		public LexicalStateCollection LexicalStates { get; } = new LexicalStateCollection();
		public ILexicalState DefaultLexicalState { get; set; }
		public AutomaticOutliningBehavior AutomaticOutliningBehavior { get; set; }
		public bool ErrorDisplayEnabled { get; set; }

		public static SyntaxLanguageCollection GetLanguageCollection(SyntaxLanguage language) { return new SyntaxLanguageCollection { language }; }

		public virtual bool IntelliPromptMemberListSupported { get { return false; } }
		public virtual bool IntelliPromptParameterInfoSupported { get { return false; } }
		public virtual bool IntelliPromptQuickInfoSupported { get { return false; } }
		public virtual bool IntelliPromptCodeSnippetsSupported { get { return false; } }
		public virtual bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptParameterInfo(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptQuickInfo(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool IntelliPromptCompleteWord(SyntaxEditor syntaxEditor) { return false; }
		public virtual bool ShowIntelliPromptInsertSnippetPopup(SyntaxEditor syntaxEditor, string title, CodeSnippetTypes types) { return false; }

		public virtual void ResetAutomaticOutliningBehavior() { AutomaticOutliningBehavior = AutomaticOutliningBehavior.None; }
		public virtual bool ShouldSerializeAutomaticOutliningBehavior() { return false; }
		public virtual void ResetErrorDisplayEnabled() { ErrorDisplayEnabled = false; }
		public virtual bool ShouldSerializeErrorDisplayEnabled() { return false; }
		public virtual void ResetLineCommentDelimiter() { LineCommentDelimiter = null; }
		public virtual bool ShouldSerializeLineCommentDelimiter() { return false; }
		public virtual IToken CreateDocumentEndToken(int startOffset, ILexicalState lexicalState) { return new Token(startOffset, 0, LexicalParseFlags.None, null, null) { Key = "DocumentEndToken", LexicalState = lexicalState }; }
		public virtual IToken CreateInvalidToken(int startOffset, int length, ILexicalState lexicalState) { return new Token(startOffset, length, LexicalParseFlags.None, null, null) { Key = "InvalidToken", LexicalState = lexicalState }; }
		public virtual IToken CreateToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData) { return new Token(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData); }
		public virtual HighlightingStyle GetHighlightingStyle(IToken token) { return null; }
		public virtual string GetTokenString(int tokenID) { return null; }
		public virtual TextRange PerformAutomaticOutlining(Document document, TextRange parseTextRange) { return TextRange.Deleted; }
		public virtual void PerformSemanticParse(Document document, TextRange parseTextRange, SemanticParseFlags flags) { }
		protected virtual void OnSyntaxEditorIntelliPromptMemberListItemDescriptionRequested(SyntaxEditor syntaxEditor, EventArgs e) { }
		protected virtual void OnSyntaxEditorIntelliPromptParameterInfoParameterIndexChanged(SyntaxEditor syntaxEditor, EventArgs e) { }
		protected virtual void OnSyntaxEditorKeyTyped(SyntaxEditor syntaxEditor, KeyTypedEventArgs e) { }
		protected virtual void OnSyntaxEditorViewMouseHover(SyntaxEditor syntaxEditor, EditorViewMouseEventArgs e) { }

		internal void KeyTyped(SyntaxEditor syntaxEditor, KeyTypedEventArgs e) { OnSyntaxEditorKeyTyped(syntaxEditor, e); }
		public override string ToString() { return Key; }
	}

	/// <summary>A language loaded from a language definition file.</summary>
	internal class DynamicSyntaxLanguageHolder : Addons.Dynamic.DynamicSyntaxLanguage
	{
		public DynamicSyntaxLanguageHolder(string key) : base(key) { }
	}

	public interface IMergableLexicalParser { }

	/// <summary>A language whose lexical parser can be merged with others'.</summary>
	public abstract class MergableSyntaxLanguage : SyntaxLanguage
	{
		protected MergableSyntaxLanguage(string key) : base(key) { }
		protected abstract IMergableLexicalParser MergableLexicalParser { get; }
		protected virtual object PerformSemanticParse(MergableLexicalParserManager manager) { return null; }
		internal object SemanticParse(MergableLexicalParserManager manager) { return PerformSemanticParse(manager); }
	}

	/// <summary>Hands a text to a mergable language's semantic parse.</summary>
	public class MergableLexicalParserManager
	{
		public MergableLexicalParserManager(string text) { Text = text; }
		public string Text { get; }
		public static object PerformSemanticParse(MergableSyntaxLanguage language, TextReader reader, string filename)
		{
			return language.SemanticParse(new MergableLexicalParserManager(reader.ReadToEnd()));
		}
	}

	public interface ISemanticParseData { }

	public interface ISemanticParserServiceProcessor
	{
		void Process(SemanticParserServiceRequest request);
	}

	/// <summary>A request to parse a document's text, carried out at once on the caller's thread.</summary>
	public class SemanticParserServiceRequest
	{
		private readonly Document document;
		/// <summary>
		/// The priority, parse range, flags and target arguments are ignored in this stub, and the
		/// whole text is always offered through TextBufferReader. The library's service uses the
		/// priority to order the requests it has queued.
		/// </summary>
		public SemanticParserServiceRequest(int priority, Document document, TextRange parseTextRange, SemanticParseFlags flags, ISemanticParserServiceProcessor processor, object target)
		{
			this.document = document;
			Processor = processor;
			Filename = document.Filename;
		}
		public ISemanticParserServiceProcessor Processor { get; }
		public string Filename { get; }
		public TextReader TextBufferReader { get { return new StringReader(document.Text); } }
		public ISemanticParseData SemanticParseData { get; set; }
		internal Document Document { get { return document; } }
		public static string GetParseHashKey(Document document, object target) { return document.Guid.ToString(); }
	}

	/// <summary>Parses at once; nothing is ever pending.</summary>
	public static class SemanticParserService
	{
		public static void Parse(SemanticParserServiceRequest request)
		{
			request.Processor.Process(request);
			request.Document.SemanticParseData = request.SemanticParseData;
		}
		public static bool HasPendingRequest(string key) { return false; }
		public static void WaitForParse(string key) { }
	}

	public interface IAstNode
	{
		int NavigationOffset { get; }
		TextRange TextRange { get; }
	}

	public interface IAstNodeList : IEnumerable
	{
		int Count { get; }
		IAstNode this[int index] { get; }
	}

	/// <summary>A node of a syntax tree: a text range with child nodes tagged by context ID.</summary>
	public abstract class AstNodeBase : IAstNode
	{
		private readonly AstNodeList childNodes;
		protected AstNodeBase() : this(TextRange.Deleted) { }
		protected AstNodeBase(TextRange textRange) { TextRange = textRange; childNodes = new AstNodeList(this); }
		public TextRange TextRange { get; set; }
		public int StartOffset { get { return TextRange.StartOffset; } }
		public int EndOffset { get { return TextRange.EndOffset; } }
		public int NavigationOffset { get { return TextRange.StartOffset; } }
		public virtual int ContextID { get; set; }
		public virtual int ImageIndex { get { return 0; } }
		public virtual string DisplayText { get { return GetType().Name; } }
		public AstNodeBase ParentNode { get; internal set; }
		public AstNodeList ChildNodes { get { return childNodes; } }
		public int ChildNodeCount { get { return childNodes.Count; } }
		public bool Contains(int offset) { return TextRange.Contains(offset); }
		public IAstNode GetChildNode(int contextID)
		{
			foreach (AstNodeBase node in childNodes)
				if (node.ContextID == contextID)
					return node;
			return null;
		}
		public IAstNode FindAncestor(Type type)
		{
			for (AstNodeBase node = ParentNode; node != null; node = node.ParentNode)
				if (type.IsInstanceOfType(node))
					return node;
			return null;
		}
		public IAstNode FindNodeRecursive(int offset)
		{
			foreach (AstNodeBase node in childNodes)
				if (node.Contains(offset))
					return node.FindNodeRecursive(offset) ?? node;
			return null;
		}
	}

	/// <summary>The child nodes of a node.</summary>
	public class AstNodeList : IAstNodeList
	{
		private readonly AstNodeBase owner;
		private readonly List<AstNodeBase> nodes = new List<AstNodeBase>();
		public AstNodeList(AstNodeBase owner) { this.owner = owner; }
		public int Count { get { return nodes.Count; } }
		public IAstNode this[int index] { get { return nodes[index]; } }
		public void Add(AstNodeBase node, int contextID)
		{
			if (node == null) return;
			node.ContextID = contextID;
			node.ParentNode = owner;
			nodes.Add(node);
		}
		public void Replace(AstNodeBase node, int contextID)
		{
			nodes.RemoveAll(n => n.ContextID == contextID);
			Add(node, contextID);
		}
		internal List<AstNodeBase> WithContext(int contextID) { return nodes.FindAll(n => n.ContextID == contextID); }
		public IEnumerator GetEnumerator() { return nodes.GetEnumerator(); }
	}

	/// <summary>The child nodes of a node that carry one context ID.</summary>
	public class AstNodeListWrapper : IAstNodeList
	{
		private readonly AstNodeBase owner;
		private readonly int contextID;
		public AstNodeListWrapper(AstNodeBase owner, int contextID) { this.owner = owner; this.contextID = contextID; }
		public int Count { get { return owner.ChildNodes.WithContext(contextID).Count; } }
		public IAstNode this[int index] { get { return owner.ChildNodes.WithContext(contextID)[index]; } }
		public void Add(AstNodeBase node) { owner.ChildNodes.Add(node, contextID); }
		public IEnumerator GetEnumerator() { return owner.ChildNodes.WithContext(contextID).GetEnumerator(); }
	}
}

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
	/// <summary>A language defined by a language definition file.</summary>
	public class DynamicSyntaxLanguage : SyntaxLanguage
	{
		/// <summary>
		/// Only the key is stored here. No definition file is read, so this language has no lexical
		/// states, highlighting styles or patterns unless code adds them. The library's dynamic
		/// languages build these from their XML definition.
		/// </summary>
		public DynamicSyntaxLanguage(string key) : base(key) { }
	}
}

namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>A syntax error found by a semantic parse.</summary>
	public class SyntaxError
	{
		public SyntaxError(TextRange textRange, string message) { TextRange = textRange; Message = message; }
		public TextRange TextRange { get; }
		public string Message { get; }
	}

	/// <summary>The result of a language's semantic parse.</summary>
	public interface ICompilationUnit
	{
		IList SyntaxErrors { get; }
	}

	/// <summary>Shows a compilation unit's nodes as a tree, each node's Tag its syntax node.</summary>
	public class DocumentOutlineUpdater
	{
		private readonly TreeView treeView;
		public DocumentOutlineUpdater(Guid documentGuid, TreeView treeView) { this.treeView = treeView; }
		public void Process(ICompilationUnit compilationUnit)
		{
			treeView.BeginUpdate();
			treeView.Nodes.Clear();
			AstNodeBase root = compilationUnit as AstNodeBase;
			if (root != null)
				Add(treeView.Nodes, root);
			treeView.EndUpdate();
		}
		private static void Add(TreeNodeCollection nodes, AstNodeBase node)
		{
			foreach (AstNodeBase child in node.ChildNodes)
			{
				TreeNode treeNode = new TreeNode(child.DisplayText, child.ImageIndex, child.ImageIndex) { Tag = child };
				nodes.Add(treeNode);
				Add(treeNode.Nodes, child);
			}
		}
	}

	/// <summary>Asks for a line number and moves the editor's caret to it.</summary>
	public class GoToLineForm : Form
	{
		private readonly SyntaxEditor editor;
		private readonly NumericUpDown lineNumber = new NumericUpDown { Minimum = 1, Left = 10, Top = 10, Width = 120 };
		public GoToLineForm(SyntaxEditor editor)
		{
			this.editor = editor;
			Text = "Go To Line";
			ClientSize = new Size(230, 45);
			lineNumber.Maximum = Math.Max(1, editor.Document.Lines.Count);
			lineNumber.Value = editor.Document.Lines.IndexOf(editor.Caret.Offset) + 1;
			Button ok = new Button { Text = "OK", Left = 140, Top = 8, DialogResult = DialogResult.OK };
			ok.Click += delegate { editor.SelectedView.GoToLine((int)lineNumber.Value - 1); };
			Controls.Add(lineNumber);
			Controls.Add(ok);
			AcceptButton = ok;
		}
	}
}
