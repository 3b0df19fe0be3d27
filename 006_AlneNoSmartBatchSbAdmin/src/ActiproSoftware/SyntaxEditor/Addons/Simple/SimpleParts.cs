// The parts of the "Simple" language add-on sample that its other files here use and that the
// repository does not hold: token IDs, tokens, the lexical parser, a semantic parser that finds
// function declarations, the compilation unit, function declaration, expression and visitor.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ActiproSoftware.SyntaxEditor.Addons.Simple.Ast;

namespace ActiproSoftware.SyntaxEditor.Addons.Simple
{
	/// <summary>The token IDs of the Simple language; keywords lie between the two markers.</summary>
	public static class SimpleTokenID
	{
		/// <summary>
		/// The IDs must stay distinct, since GetTokenKey maps a value back to the first constant
		/// holding it; Invalid (0) is what GetID returns for text no rule names.
		/// </summary>
		public const int Invalid = 0, DocumentEnd = 1, Whitespace = 2, LineTerminator = 3, SingleLineComment = 4, MultiLineComment = 5, Number = 6, Identifier = 7;
		/// <summary>
		/// The markers bracket the three keywords, Function 9, Return 10 and Var 11, so a keyword
		/// test is FirstKeywordID &lt; id &lt; LastKeywordID.
		/// </summary>
		public const int FirstKeywordID = 8, Function = 9, Return = 10, Var = 11, LastKeywordID = 12;
		public const int OpenCurlyBrace = 13, CloseCurlyBrace = 14, OpenParen = 15, CloseParen = 16, Comma = 17, SemiColon = 18;
		public const int OperatorAdd = 19, OperatorSubtract = 20, OperatorMultiply = 21, OperatorDivide = 22, OperatorEquals = 23, OperatorEqualTo = 24, OperatorNotEqualTo = 25;

		/// <summary>Returns the name of the constant holding the ID.</summary>
		public static string GetTokenKey(int id)
		{
			// Scans the public fields by reflection on every call, so each new SimpleToken pays
			// one scan; with distinct values the field order does not matter.
			foreach (System.Reflection.FieldInfo field in typeof(SimpleTokenID).GetFields())
				if ((int)field.GetValue(null) == id)
					return field.Name;
			// An ID outside 0 to 25 has no constant, so such a token's Key is null.
			return null;
		}
	}

	public static class SimpleLexicalStateID
	{
		public const int DefaultState = 0;
	}

	public enum SimpleImageIndex { Node_General = 0 }

	public class SimpleToken : Token
	{
		public SimpleToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData)
			: base(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData)
		{
			// Key is the constant's name, e.g. ID 9 gives "Function".
			Key = SimpleTokenID.GetTokenKey(ID);
		}
	}

	/// <summary>Splits Simple source into tokens (offset, length, ID).</summary>
	public class SimpleLexicalParser : IMergableLexicalParser
	{
		private static readonly Regex tokenRegex = new Regex(@"(?<c>//[^\n]*|/\*.*?\*/)|(?<w>[ \t]+)|(?<n>\r?\n)|(?<d>\d+)|(?<i>[A-Za-z_]\w*)|(?<o>==|!=|[-+*/={}(),;])|(?<x>.)", RegexOptions.Singleline);
		/// <summary>
		/// Only keyword recognition depends on it; identifiers keep their own spelling in the text.
		/// </summary>
		private readonly bool caseSensitive;
		public SimpleLexicalParser(bool caseSensitive) { this.caseSensitive = caseSensitive; }

		public List<KeyValuePair<TextRange, int>> Parse(string text)
		{
			List<KeyValuePair<TextRange, int>> tokens = new List<KeyValuePair<TextRange, int>>();
			// Each token is its start and end offset with its ID, e.g. "var x" gives (0,3) Var,
			// (3,4) Whitespace, (4,5) Identifier.
			foreach (Match m in tokenRegex.Matches(text))
				tokens.Add(new KeyValuePair<TextRange, int>(new TextRange(m.Index, m.Index + m.Length), GetID(m)));
			return tokens;
		}

		private int GetID(Match m)
		{
			if (m.Groups["c"].Success) return m.Value.StartsWith("//") ? SimpleTokenID.SingleLineComment : SimpleTokenID.MultiLineComment;
			if (m.Groups["w"].Success) return SimpleTokenID.Whitespace;
			if (m.Groups["n"].Success) return SimpleTokenID.LineTerminator;
			if (m.Groups["d"].Success) return SimpleTokenID.Number;
			// With case sensitivity off, "Return" is lowered and becomes the Return keyword; with
			// it on, it stays an Identifier.
			if (m.Groups["i"].Success)
			{
				switch (caseSensitive ? m.Value : m.Value.ToLower())
				{
					case "function": return SimpleTokenID.Function;
					case "return": return SimpleTokenID.Return;
					case "var": return SimpleTokenID.Var;
					default: return SimpleTokenID.Identifier;
				}
			}
			// Only the operator group and the catch-all reach here; a lone "!" or "@" matches no
			// case and becomes Invalid, and so does a lone "\r", because the line-terminator group
			// needs "\n".
			switch (m.Value)
			{
				case "{": return SimpleTokenID.OpenCurlyBrace;
				case "}": return SimpleTokenID.CloseCurlyBrace;
				case "(": return SimpleTokenID.OpenParen;
				case ")": return SimpleTokenID.CloseParen;
				case ",": return SimpleTokenID.Comma;
				case ";": return SimpleTokenID.SemiColon;
				case "+": return SimpleTokenID.OperatorAdd;
				case "-": return SimpleTokenID.OperatorSubtract;
				case "*": return SimpleTokenID.OperatorMultiply;
				case "/": return SimpleTokenID.OperatorDivide;
				case "=": return SimpleTokenID.OperatorEquals;
				case "==": return SimpleTokenID.OperatorEqualTo;
				case "!=": return SimpleTokenID.OperatorNotEqualTo;
				default: return SimpleTokenID.Invalid;
			}
		}
	}

	/// <summary>The tokens of a text, without whitespace and comments, for the semantic parser.</summary>
	public class SimpleRecursiveDescentLexicalParser
	{
		private readonly MergableLexicalParserManager manager;
		public SimpleRecursiveDescentLexicalParser(SimpleSyntaxLanguage language, MergableLexicalParserManager manager) { this.manager = manager; }
		public List<KeyValuePair<TextRange, int>> Tokens { get; private set; }
		public string Text { get { return manager.Text; } }
		/// <summary>
		/// Must run before SimpleSemanticParser.Parse reads Tokens, which is null until then.
		/// </summary>
		public void InitializeTokens()
		{
			// Always lexes case-sensitively and drops whitespace, line ends and comments; Invalid
			// tokens are kept, so one between "function" and a name stops the pattern matched
			// later.
			Tokens = new SimpleLexicalParser(true).Parse(manager.Text).FindAll(t => t.Value != SimpleTokenID.Whitespace && t.Value != SimpleTokenID.LineTerminator && t.Value != SimpleTokenID.SingleLineComment && t.Value != SimpleTokenID.MultiLineComment);
		}
	}

	/// <summary>Finds the function declarations: "function Name(a, b) { ... }".</summary>
	public class SimpleSemanticParser
	{
		private readonly SimpleRecursiveDescentLexicalParser lexicalParser;
		public SimpleSemanticParser(SimpleRecursiveDescentLexicalParser lexicalParser) { this.lexicalParser = lexicalParser; }
		public CompilationUnit CompilationUnit { get; private set; }

		public void Parse()
		{
			List<KeyValuePair<TextRange, int>> t = lexicalParser.Tokens;
			CompilationUnit = new CompilationUnit(new TextRange(0, lexicalParser.Text.Length));
			// i + 2 < Count makes sure the three tokens "function", name and "(" can be read.
			for (int i = 0; i + 2 < t.Count; i++)
			{
				if (t[i].Value != SimpleTokenID.Function || t[i + 1].Value != SimpleTokenID.Identifier || t[i + 2].Value != SimpleTokenID.OpenParen)
					continue;
				// The range first covers only the keyword; it is widened to the end of the body
				// when a body follows.
				FunctionDeclaration function = new FunctionDeclaration(new Identifier(Text(t[i + 1].Key), t[i + 1].Key), t[i].Key);
				int j = i + 3;
				// Every identifier up to ")" becomes a parameter and commas or other tokens are
				// skipped; for "function add(a, b)" the parameters are a and b. Without ")", j
				// runs to the end of the tokens.
				for (; j < t.Count && t[j].Value != SimpleTokenID.CloseParen; j++)
					if (t[j].Value == SimpleTokenID.Identifier)
						((AstNodeListWrapper)function.Parameters).Add(new Identifier(Text(t[j].Key), t[j].Key));
				// ++j steps past ")"; when no "{" follows, the function is still added, with no
				// body set and its keyword-only range.
				if (++j < t.Count && t[j].Value == SimpleTokenID.OpenCurlyBrace)
				{
					int depth = 0, k = j;
					for (; k < t.Count; k++)
					{
						if (t[k].Value == SimpleTokenID.OpenCurlyBrace) depth++;
						// Depth counts nested braces, so in "{ { } }" the break comes at the
						// second "}", when depth returns to 0.
						if (t[k].Value == SimpleTokenID.CloseCurlyBrace && --depth == 0) break;
					}
					// An unclosed body runs to the end of the text, and k equals Count, which also
					// ends the outer loop.
					int end = k < t.Count ? t[k].Key.EndOffset : lexicalParser.Text.Length;
					function.BlockStatement = new BlockStatement(new TextRange(t[j].Key.StartOffset, end));
					function.TextRange = new TextRange(t[i].Key.StartOffset, end);
					// Scanning resumes after the body's closing brace, so a "function" nested
					// inside a body is not collected on its own.
					i = k;
				}
				((AstNodeListWrapper)CompilationUnit.Functions).Add(function);
			}
		}

		/// <summary>
		/// The token's own spelling, cut from the text by its range.
		/// </summary>
		private string Text(TextRange range) { return lexicalParser.Text.Substring(range.StartOffset, range.Length); }
	}
}

namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>An expression.</summary>
	public abstract class Expression : AstNode
	{
		public Expression() { }
		public Expression(TextRange textRange) : base(textRange) { }
	}

	/// <summary>The root node: the functions of a document.</summary>
	public class CompilationUnit : AstNode, ISemanticParseData
	{
		/// <summary>
		/// Every function is stored among the child nodes under this context ID; Functions builds a
		/// new wrapper over them on each get.
		/// </summary>
		public const byte FunctionContextID = AstNodeContextIDBase;
		public CompilationUnit(TextRange textRange) : base(textRange) { }
		public IAstNodeList Functions { get { return new AstNodeListWrapper(this, FunctionContextID); } }
		public override SimpleNodeType NodeType { get { return SimpleNodeType.CompilationUnit; } }
		/// <summary>
		/// A false OnVisiting skips the children, but OnVisited is called either way.
		/// </summary>
		protected override void AcceptCore(AstVisitor visitor)
		{
			if (visitor.OnVisiting(this))
				AcceptChildren(visitor, ChildNodes);
			visitor.OnVisited(this);
		}
	}

	/// <summary>A function: its name, parameters and body.</summary>
	public class FunctionDeclaration : AstNode
	{
		/// <summary>
		/// The three context IDs tell the name, the parameters and the body apart among the same
		/// node's children.
		/// </summary>
		public const byte NameContextID = AstNodeContextIDBase;
		public const byte FirstParameterContextID = AstNodeContextIDBase + 1;
		public const byte BlockStatementContextID = AstNodeContextIDBase + 2;
		public FunctionDeclaration(Identifier name, TextRange textRange) : base(textRange) { Name = name; }
		public Identifier Name
		{
			get { return GetChildNode(NameContextID) as Identifier; }
			set { ChildNodes.Replace(value, NameContextID); }
		}
		public IAstNodeList Parameters { get { return new AstNodeListWrapper(this, FirstParameterContextID); } }
		public BlockStatement BlockStatement
		{
			// Never returns null: without a body it hands back a new BlockStatement with a Deleted
			// range.
			get { return GetChildNode(BlockStatementContextID) as BlockStatement ?? new BlockStatement(TextRange.Deleted); }
			set { ChildNodes.Replace(value, BlockStatementContextID); }
		}
		public override SimpleNodeType NodeType { get { return SimpleNodeType.FunctionDeclaration; } }
		public override string DisplayText { get { return "Function " + Name.Text; } }
		protected override void AcceptCore(AstVisitor visitor)
		{
			if (visitor.OnVisiting(this))
				AcceptChildren(visitor, ChildNodes);
			visitor.OnVisited(this);
		}
	}

	/// <summary>Visits the nodes of a tree; each hook does nothing unless overridden.</summary>
	public class AstVisitor
	{
		/// <summary>
		/// Every OnVisiting returns true by default, so CompilationUnit and FunctionDeclaration
		/// visit their children unless an override returns false.
		/// </summary>
		public virtual bool OnPreVisiting(AstNode node) { return true; }
		public virtual void OnPostVisited(AstNode node) { }
		public virtual bool OnVisiting(AssignmentStatement node) { return true; }
		public virtual void OnVisited(AssignmentStatement node) { }
		public virtual bool OnVisiting(BinaryExpression node) { return true; }
		public virtual void OnVisited(BinaryExpression node) { }
		public virtual bool OnVisiting(BlockStatement node) { return true; }
		public virtual void OnVisited(BlockStatement node) { }
		public virtual bool OnVisiting(CompilationUnit node) { return true; }
		public virtual void OnVisited(CompilationUnit node) { }
		public virtual bool OnVisiting(FunctionDeclaration node) { return true; }
		public virtual void OnVisited(FunctionDeclaration node) { }
		public virtual bool OnVisiting(Identifier node) { return true; }
		public virtual void OnVisited(Identifier node) { }
		public virtual bool OnVisiting(ReturnStatement node) { return true; }
		public virtual void OnVisited(ReturnStatement node) { }
		public virtual bool OnVisiting(SimpleName node) { return true; }
		public virtual void OnVisited(SimpleName node) { }
	}
}
