using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Simple.Ast;
namespace ActiproSoftware.SyntaxEditor.Addons.Simple
{
	/// <summary>
	/// This object provides syntax language support for the SIMPLE language.
	/// </summary>
	[ToolboxItem(false)]
	public class SimpleSyntaxLanguage : MergableSyntaxLanguage, ISemanticParserServiceProcessor
	{
		/// <summary>
		/// One lexical parser instance is shared by every document using this language; it is
		/// handed to the framework through MergableLexicalParser.
		/// </summary>
		private   SimpleLexicalParser	lexicalParser			= new SimpleLexicalParser(true);
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleSyntaxLanguage"/> class.
		/// </summary>
		public SimpleSyntaxLanguage() : base("Simple")
		{
			// Set up some properties
			this.ExampleText				= "/*\r\n	The SIMPLE language example demonstrates a C-like\r\n	language that only knows several keywords\r\n	and operators.  All variables are integer numbers.\r\n	See the grammar definition for EBNF notation\r\n	of the semantic grammar.\r\n	\r\n	This sample is intended to provide a simple base \r\n	for implementing your own advanced language \r\n	add-on.  It even demonstrates a high-level \r\n	implementation of IntelliPrompt for function\r\n	names, parameters, and keywords.\r\n*/\r\n\r\nfunction Add(x, y) {\r\n	return x + y;\r\n}\r\n\r\nfunction Increment(x) {\r\n	return (x + 1);\r\n}\r\n\r\nfunction IncrementAndMultiply(x, y) {\r\n	// This function calls another function\r\n	var result;\r\n	result = Increment(x);\r\n	return result * y;\r\n}\r\n";
			
			// Define common highlighting styles
			this.HighlightingStyles.Add(new HighlightingStyle("KeywordStyle", null, Color.Blue, Color.Empty));
			this.HighlightingStyles.Add(new HighlightingStyle("CommentStyle", null, Color.Green, Color.Empty));
			this.HighlightingStyles.Add(new HighlightingStyle("NumberStyle", null, Color.Purple, Color.Empty));

			// Add the default state for all syntax languages
			this.LexicalStates.Add(new DefaultLexicalState(SimpleLexicalStateID.DefaultState, "DefaultState"));
			// The default state is set to the instance just added, looked up by the key it was
			// registered under.
			DefaultLexicalState = LexicalStates["DefaultState"];
			// No style named DefaultStyle is added in this constructor, so it must already be
			// present in the collection.
			LexicalStates["DefaultState"].DefaultHighlightingStyle = HighlightingStyles["DefaultStyle"];
		}
		
		#region ISemanticParserServiceProcessor Implementation

		/// <summary>
		/// Runs on the semantic parser service thread; the resulting compilation unit becomes the
		/// document's SemanticParseData.
		/// </summary>
		void ISemanticParserServiceProcessor.Process(SemanticParserServiceRequest request)
		{
			// The "as" cast leaves SemanticParseData null if the parse returns something that is
			// not ISemanticParseData, and every caller already handles a missing compilation unit.
			request.SemanticParseData = MergableLexicalParserManager.PerformSemanticParse(this, request.TextBufferReader, request.Filename) as ISemanticParseData;
		}
	
		#endregion
		
		/// <summary>
		/// Builds hover markup for the identifier at offset, or returns null. On return, offset
		/// holds the start of that token so the tip is anchored to the whole word rather than the
		/// mouse position.
		/// </summary>
		private string GetQuickInfo(SyntaxEditor syntaxEditor, ref int offset) {
			// Check the token under the mouse
			TextStream ts = syntaxEditor.Document.GetTextStream(offset);
			// A position in the middle of a token is moved back to where the token begins.
			if (!ts.IsAtTokenStart) ts.GoToCurrentTokenStart();
			offset = ts.Offset;
			if (ts.Token.ID != SimpleTokenID.Identifier)
				return null;
			
			// Grab token text
			string tokenText = ts.TokenText;
			
			// Analyze code to check definitions
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;
			// The node stays null when no parse has finished yet, so no quick info appears until
			// the first semantic parse completes.
			AstNode node = null;
			if (compilationUnit != null)
				node = compilationUnit.FindNodeRecursive(ts.Offset) as AstNode;

			// The lookup below needs a node, so text outside every parsed node gets no tip, even
			// for a known function name.
			if (node != null) {
				// Check if in a function declaration
				FunctionDeclaration function = node.FindAncestor(typeof(FunctionDeclaration)) as FunctionDeclaration;
				// Parameters belong to a function only inside its body; a match in the header,
				// such as on a parameter name, is not treated as in scope.
				if ((function != null) && (!function.BlockStatement.Contains(ts.Offset))) function = null;
				
				// Parameters are checked first, so a parameter named like a function shows as a
				// parameter inside that body.
				if (function != null) {
					// The first match wins when two parameters have the same name.
					foreach (Identifier identifier in function.Parameters)
						if (identifier.Text == tokenText)
							return GetQuickInfoForFunctionParameter(syntaxEditor, identifier, true);
				}
					
				// Check other function names
				foreach (FunctionDeclaration item in compilationUnit.Functions)
					if (item.Name.Text == tokenText)
						return GetQuickInfoForFunctionDeclaration(syntaxEditor, item, -1, true);
			}
			// Returns null when no parse data exists, the text is not an identifier, or the name
			// matches no parameter and no function.
			return null;
		}
		
		/// <summary>
		/// parameterIndex selects the parameter to bold; pass -1 for none. For Add(x, y) with index
		/// 1, the result is "function Add(x, &lt;b&gt;y&lt;/b&gt;)" followed by "This function has
		/// 2 parameter(s)."
		/// </summary>
		private string GetQuickInfoForFunctionDeclaration(SyntaxEditor syntaxEditor, FunctionDeclaration functionDeclaration, int parameterIndex, bool reflectionIconsEnabled) {
			StringBuilder sb = new StringBuilder();

			// The icon is left out for member list descriptions, because the list row already
			// shows its own image.
			if (reflectionIconsEnabled) sb.Append("<img src=\"resource:PublicMethod\" align=\"absbottom\"/> ");
		
			// Build the tip
			sb.Append("<span style=\"color: blue;\">function</span> ");
			// Names are escaped because the tip is rendered as markup.
			sb.Append(String.Format("<span style=\"color: teal;\">{0}</span>", IntelliPrompt.EscapeMarkupText(functionDeclaration.Name.Text)));
			sb.Append("(");

			// Every parameter node is cast to Identifier below, so the list may hold Identifier
			// nodes only.
			IAstNodeList paranetersList = functionDeclaration.Parameters;
			for (int i = 0; i < paranetersList.Count; i++)
			{
				// Commas go only between names, so a function with no parameters renders as "()".
				if (i > 0)
					sb.Append(", ");
				if (parameterIndex == i)
					sb.Append("<b>");
				sb.Append(IntelliPrompt.EscapeMarkupText(((Identifier)paranetersList[i]).Text));
				if (parameterIndex == i)
					sb.Append("</b>");
			}
			
			sb.Append(")<br/>");
			sb.Append(String.Format("<span style=\"color: green;\">This function has {0} parameter(s).</span>", paranetersList.Count));
			return sb.ToString();
		}
		
		/// <summary>
		/// The parameter's parent node is cast straight to FunctionDeclaration, so this may only be
		/// called with an identifier that a function declaration holds.
		/// </summary>
		private string GetQuickInfoForFunctionParameter(SyntaxEditor syntaxEditor, Identifier parameterName, bool reflectionIconsEnabled) {
			return String.Format("<i style=\"color: gray;\">(parameter)</i> {0}<b>{1}</b><br/><span style=\"color: green;\">Parameter is of function {2}.</span>", (reflectionIconsEnabled ? "<img src=\"resource:PublicField\" align=\"absbottom\"/> " : String.Empty), IntelliPrompt.EscapeMarkupText(parameterName.Text), IntelliPrompt.EscapeMarkupText(((FunctionDeclaration)parameterName.ParentNode).Name.Text));
		}
		
		private string GetQuickInfoForKeyword(SyntaxEditor syntaxEditor, string keyword) {
			return String.Format("<i style=\"color: gray;\">(keyword)</i> <b>{0}</b>", IntelliPrompt.EscapeMarkupText(keyword));
		}
		
		/// <summary>
		/// When completeWord is true and exactly one item matches, the word at the caret is
		/// completed directly; otherwise the list opens.
		/// </summary>
		private bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor, bool completeWord) {
			// Wait for semantic parsing
			SemanticParserService.WaitForParse(SemanticParserServiceRequest.GetParseHashKey(syntaxEditor.Document, syntaxEditor.Document));

			// Prepare the member list
			IntelliPromptMemberList memberList = syntaxEditor.IntelliPrompt.MemberList;
			// The list is a single object on the editor, so leftover characters and items from the
			// previous use are cleared before filling it again.
			memberList.ResetAllowedCharacters();
			memberList.Clear();
			memberList.ImageList = SyntaxEditor.ReflectionImageList;
		
			// Detect the identifier we are a part of
			TextRange wordTextRange = TextRange.Deleted;
			TextStream ts = syntaxEditor.Document.GetTextStream(syntaxEditor.Caret.Offset);
			// At a token start the caret sits just after the previous token, so a word typed up to
			// the caret is that previous token. At offset 0 there is none.
			if (ts.IsAtTokenStart) {
				if (ts.Offset > 0) {
					ts.GoToPreviousToken();
					if (ts.Token.ID == SimpleTokenID.Identifier)
						wordTextRange = ts.Token.TextRange;
				}
			} 
			else {
				// Inside a token, that token is replaced whatever its type, including a number or
				// a keyword.
				ts.GoToCurrentTokenStart();
				wordTextRange = ts.Token.TextRange;
			}
			
			// Analyze code to see what function, statement, or expression we are in
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;
			// A null node counts as top level, so only the "function" keyword is offered there.
			AstNode node = null;
			if (compilationUnit != null)
				node = compilationUnit.FindNodeRecursive(ts.Offset) as AstNode;
			
			// Items are keyed by text, so two functions with the same name produce one entry and
			// the last declaration wins.
			Hashtable memberListItems = new Hashtable();
				
			// Populate top-level keywords at least when not inside a function declaration
			if (node == null) {
				// This item has no tag, so its description comes from the keyword image index.
				memberListItems["function"] = new IntelliPromptMemberListItem("function", (int)IntelliPromptImageListIndex.Keyword);
			}
			else {
				memberListItems["return"] = new IntelliPromptMemberListItem("return", (int)IntelliPromptImageListIndex.Keyword);
				memberListItems["var"] = new IntelliPromptMemberListItem("var", (int)IntelliPromptImageListIndex.Keyword);
			}
			
			// Populate a list of functions they could use
			if ((compilationUnit != null) && (node != null)) {
				// The tag holds the declaration, which is later used to build the item
				// description.
				foreach (FunctionDeclaration item in compilationUnit.Functions)
					memberListItems[item.Name.Text] = new IntelliPromptMemberListItem(item.Name.Text, (int)IntelliPromptImageListIndex.PublicMethod, item);
			}

			// Finalize the IntelliPrompt and show it
			IntelliPromptMemberListItem[] items;
			// The framework Hashtable has no defined order, so items are added in whatever order
			// it yields them.
			if (memberListItems.Count > 0) {
				items = new IntelliPromptMemberListItem[memberListItems.Count];
				memberListItems.Values.CopyTo(items, 0);
				memberList.AddRange(items);
			}

			// Returns false and shows nothing when the list ends up empty.
			if (memberList.Count > 0) {
				if (wordTextRange.IsDeleted)
					memberList.Show();
				else if (completeWord)
					memberList.CompleteWord(wordTextRange.StartOffset, wordTextRange.Length);
				else
					memberList.Show(wordTextRange.StartOffset, wordTextRange.Length);
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// offset must be the position just after an open paren. Shows parameter info when that
		/// paren follows the name of a known function that has at least one parameter.
		/// </summary>
		private bool ShowParameterInfoCore(SyntaxEditor syntaxEditor, int offset) {
			// Hide the IntelliPrompt
			syntaxEditor.IntelliPrompt.ParameterInfo.Hide();
			
			// Clear existing quick info and reset index
			syntaxEditor.IntelliPrompt.ParameterInfo.Info.Clear();
			// The parameter info window is reset first, so every failure return leaves it hidden
			// and empty.
			syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex = 0;
			
			// Check to see if the next non-whitespace character is a close paren
			TextStream ts = syntaxEditor.Document.GetTextStream(offset);
			if (!ts.IsAtTokenStart) ts.GoToCurrentTokenStart();
			// The token before offset must be "(" and the token before that an identifier. A space
			// between the name and the paren still passes, because the two are separate tokens.
			ts.GoToPreviousToken();
			if (ts.Token.ID != SimpleTokenID.OpenParen)
				return false;
			
			ts.GoToPreviousToken();
			if (ts.Token.ID != SimpleTokenID.Identifier)
				return false;
			
			// Grab token text
			string tokenText = ts.TokenText;

			// Analyze code to see what function, statement, or expression we are in
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;
			AstNode node = null;
			if (compilationUnit != null)
				node = compilationUnit.FindNodeRecursive(ts.Offset) as AstNode;

			if (node != null) {
				// Check if in a function declaration
				FunctionDeclaration function = node.FindAncestor(typeof(FunctionDeclaration)) as FunctionDeclaration;
				// This applies only to calls inside a function body; a call written outside every
				// body shows no parameter info.
				if ((function != null) && (!function.BlockStatement.Contains(ts.Offset))) function = null;
					
				// Check other function names
				if (function != null)
					foreach (FunctionDeclaration item in compilationUnit.Functions)
						if (item.Name.Text == tokenText) {
							IAstNodeList parameters = item.Parameters;
							// Functions without parameters show no parameter info.
							if (parameters.Count > 0) {
									
								// Attempt to locate the matching close parenthesis
								TextRange validTextRange = new TextRange(offset);
								// Steps back onto the "(" so its matching ")" can be found.
								ts.Offset = offset - 1;
								if (ts.GoToNextMatchingToken(ts.Token))
									validTextRange = new TextRange(offset, ts.Offset + 1);
								else {
									// No matching close parenthesis found, assume just end of the line
									int lineIndex = syntaxEditor.Document.Lines.IndexOf(offset);
									// With no ")" the range runs to the end of the line, but it
									// always covers at least one character.
									validTextRange = new TextRange(offset, Math.Max(offset + 1, syntaxEditor.Document.Lines[lineIndex].EndOffset));
								}
							
								// Prepare the IntelliPrompt
								syntaxEditor.IntelliPrompt.ParameterInfo.ValidTextRange = validTextRange;
								// The range and delimiter are set before UpdateParameterIndex, so
								// the index is counted within this call only.
								syntaxEditor.IntelliPrompt.ParameterInfo.CloseDelimiterCharacter = ')';
								syntaxEditor.IntelliPrompt.ParameterInfo.UpdateParameterIndex();
									
								// Prepare the parameter info
								syntaxEditor.IntelliPrompt.ParameterInfo.Info.Add(GetQuickInfoForFunctionDeclaration(syntaxEditor, item, syntaxEditor.IntelliPrompt.ParameterInfo.ParameterIndex, true));
								// The context is kept so that index changes can rebuild the text
								// in UpdateParameterInfoSelectedText.
								syntaxEditor.IntelliPrompt.ParameterInfo.Context = item;
									
								// Show the IntelliPrompt
								syntaxEditor.IntelliPrompt.ParameterInfo.Show(offset);
								return true;
							}
							// Only the first function with a matching name is used; a match
							// without parameters ends the search.
							break;
						}
			}

			return false;
		}
		
		/// <summary>
		/// Rebuilds the selected entry so the bold parameter follows the caret. Without force, it
		/// only fills an entry that is still empty.
		/// </summary>
		private bool UpdateParameterInfoSelectedText(SyntaxEditor syntaxEditor, bool force) {
			// Only function declaration specific
			if ((syntaxEditor.IntelliPrompt.ParameterInfo.Visible) && (syntaxEditor.IntelliPrompt.ParameterInfo.Context is FunctionDeclaration)) {
				FunctionDeclaration item = (FunctionDeclaration)syntaxEditor.IntelliPrompt.ParameterInfo.Context;
				if ((force) || (syntaxEditor.IntelliPrompt.ParameterInfo.Info[syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex] == null)) {
					syntaxEditor.IntelliPrompt.ParameterInfo.Info[syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex] = GetQuickInfoForFunctionDeclaration(syntaxEditor, item, syntaxEditor.IntelliPrompt.ParameterInfo.ParameterIndex, true);
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Resets the <see cref="SyntaxLanguage.AutomaticOutliningBehavior"/> property to its default value.
		/// </summary>
		public override void ResetAutomaticOutliningBehavior() {
			// Full outlining is the default, and it matches
			// ShouldSerializeAutomaticOutliningBehavior below.
			base.AutomaticOutliningBehavior = AutomaticOutliningBehavior.Full;
		}
	
		/// <summary>
		/// Gets a value indicating whether the <see cref="SyntaxLanguage.AutomaticOutliningBehavior"/> property should be persisted at design-time.
		/// </summary>
		/// <returns><see langword="True"/> if the property should be persisted; otherwise, <see langword="False"/>.</returns>
		public override bool ShouldSerializeAutomaticOutliningBehavior() {
			return (base.AutomaticOutliningBehavior != AutomaticOutliningBehavior.Full);
		}

		/// <summary>
		/// Creates a <see cref="SimpleToken"/> that indicates the end of a <see cref="Document"/>.
		/// </summary>
		/// <param name="startOffset">The start offset of the token.</param>
		/// <param name="lexicalState">The <see cref="ILexicalState"/> for the token.</param>
		/// <returns>A <see cref="SimpleToken"/> that indicates the end of a <see cref="Document"/>.</returns>
		public override IToken CreateDocumentEndToken(int startOffset, ILexicalState lexicalState) {
			// The end-of-document token has zero length and no flags.
			return new SimpleToken(startOffset, 0, 0,	null, new LexicalStateAndIDTokenLexicalParseData(lexicalState, SimpleTokenID.DocumentEnd));
		}
		
		/// <summary>
		/// Creates a <see cref="SimpleToken"/> that indicates the token is invalid.
		/// </summary>
		/// <param name="startOffset">The start offset of the token in the document.</param>
		/// <param name="length">The length of the token in the document text.</param>
		/// <param name="lexicalState">The <see cref="ILexicalState"/> for the token.</param>
		/// <returns>A <see cref="SimpleToken"/> that indicates the token is invalid.</returns>
		public override IToken CreateInvalidToken(int startOffset, int length, ILexicalState lexicalState) {
			return new SimpleToken(startOffset, length, 0,	null, new LexicalStateAndIDTokenLexicalParseData(lexicalState, SimpleTokenID.Invalid));
		}
		
		/// <summary>
		/// Creates a <see cref="SimpleToken"/>.
		/// </summary>
		/// <param name="startOffset">The start offset of the token.</param>
		/// <param name="length">The length of the token.</param>
		/// <param name="lexicalParseFlags">A bitwise combination of <see cref="LexicalParseFlags"/> values.</param>
		/// <param name="parentToken">The parent <see cref="IToken"/> for embedded <see cref="IToken"/> instances.  This value may be null.</param>
		/// <param name="lexicalParseData">The <see cref="ITokenLexicalParseData"/> that references object created by a <see cref="ILexicalParser"/>.</param>
		/// <returns>A <see cref="SimpleToken"/> object.</returns>
		public override IToken CreateToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData) {
			return new SimpleToken(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData);
		}
		
		/// <summary>
		/// Resets the <see cref="SyntaxLanguage.ErrorDisplayEnabled"/> property to its default value.
		/// </summary>
		public override void ResetErrorDisplayEnabled() {
			base.ErrorDisplayEnabled = true;
		}
	
		/// <summary>
		/// Gets a value indicating whether the <see cref="SyntaxLanguage.ErrorDisplayEnabled"/> property should be persisted at design-time.
		/// </summary>
		/// <returns><see langword="True"/> if the property should be persisted; otherwise, <see langword="False"/>.</returns>
		public override bool ShouldSerializeErrorDisplayEnabled() {
			return (!base.ErrorDisplayEnabled);
		}
	
		/// <summary>
		/// Gets the <see cref="HighlightingStyle"/> for the specified <see cref="IToken"/>.
		/// </summary>
		/// <param name="token">An <see cref="IToken"/> representing a language element.</param>
		/// <returns>The corresponding <see cref="HighlightingStyle"/>.</returns>
		public override HighlightingStyle GetHighlightingStyle(IToken token) {
			// Comments and numbers have fixed styles. Everything else falls through to a keyword
			// check and then to the lexical state's default style.
			switch(token.ID) {
				case SimpleTokenID.MultiLineComment:
				case SimpleTokenID.SingleLineComment:
					return HighlightingStyles["CommentStyle"];
				case SimpleTokenID.Number:
					return HighlightingStyles["NumberStyle"];
				default:
					// Use keyword IDs
					if ((token.ID > SimpleTokenID.FirstKeywordID) && (token.ID < SimpleTokenID.LastKeywordID))
						return HighlightingStyles["KeywordStyle"];
					break;
			}
			
			return token.LexicalState.DefaultHighlightingStyle;
		}
		
		/// <summary>
		/// Returns a readable string for the specified token ID.
		/// </summary>
		/// <param name="tokenID">The ID of the token.</param>
		/// <returns>A readable string for the specified token ID.</returns>
		public override string GetTokenString(int tokenID) {
			// Use keyword IDs
			if ((tokenID > SimpleTokenID.FirstKeywordID) && (tokenID < SimpleTokenID.LastKeywordID))
				return SimpleTokenID.GetTokenKey(tokenID).ToLower();

			switch(tokenID) {
				// Tokens
				case SimpleTokenID.DocumentEnd:						return "Document end";
				case SimpleTokenID.Whitespace:						return "Whitespace";
				case SimpleTokenID.LineTerminator:					return "Line terminator";
				case SimpleTokenID.SingleLineComment:				return "Single-line comment";
				case SimpleTokenID.MultiLineComment:				return "Multi-line comment";
				case SimpleTokenID.Number:							return "Number";
				case SimpleTokenID.Identifier:						return "Identifier";

				// Symbols
				case SimpleTokenID.OpenCurlyBrace:					return "{";
				case SimpleTokenID.CloseCurlyBrace:					return "}";
				case SimpleTokenID.OpenParen:						return "(";
				case SimpleTokenID.CloseParen:						return ")";
				case SimpleTokenID.Comma:							return ",";
				case SimpleTokenID.SemiColon:						return ";";
				case SimpleTokenID.OperatorAdd:						return "+";
				case SimpleTokenID.OperatorSubtract:				return "-";
				case SimpleTokenID.OperatorMultiply:				return "*";
				case SimpleTokenID.OperatorDivide:					return "/";
				case SimpleTokenID.OperatorEquals:					return "=";
				case SimpleTokenID.OperatorEqualTo:					return "==";
				case SimpleTokenID.OperatorNotEqualTo:				return "!=";

				default:
					// Unknown IDs give null, and callers must handle that.
					return null;
			}				
		}
		
		/// <summary>
		/// Completes the word at the caret using the IntelliPrompt member list.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> in which to complete the word.</param>
		/// <returns><see langword="True"/> if the member list was used; otherwise, <see langword="False"/>.</returns>
		public override bool IntelliPromptCompleteWord(SyntaxEditor syntaxEditor) {
			return ShowIntelliPromptMemberList(syntaxEditor, true);
		}
		
		/// <summary>
		/// Indicates whether IntelliPrompt member list is supported.
		/// </summary>
		public override bool IntelliPromptMemberListSupported {
			get {
				return true;
			}
		}
		
		/// <summary>
		/// Indicates whether IntelliPrompt parameter information is supported.
		/// </summary>
		public override bool IntelliPromptParameterInfoSupported {
			get {
				return true;
			}
		}
		
		/// <summary>
		/// Indicates whether IntelliPrompt quick information is supported.
		/// </summary>
		public override bool IntelliPromptQuickInfoSupported {
			get {
				return true;
			}
		}
		
		/// <summary>
		/// Resets the <see cref="SyntaxLanguage.LineCommentDelimiter"/> property to its default value.
		/// </summary>
		public override void ResetLineCommentDelimiter() {
			base.LineCommentDelimiter = "//";
		}
	
		/// <summary>
		/// Gets a value indicating whether the <see cref="SyntaxLanguage.LineCommentDelimiter"/> property should be persisted at design-time.
		/// </summary>
		/// <returns><see langword="True"/> if the property should be persisted; otherwise, <see langword="False"/>.</returns>
		public override bool ShouldSerializeLineCommentDelimiter() {
			return (base.LineCommentDelimiter != "//");
		}

		/// <summary>
		/// Gets the <see cref="IMergableLexicalParser"/> used for lexical parsing of the language.
		/// </summary>
		protected override IMergableLexicalParser MergableLexicalParser {
			get {
				return lexicalParser;
			}
		}
	
		/// <summary>
		/// Updates the outlining in the specified <see cref="TextRange"/> of the <see cref="Document"/> once no semantic parse is pending.
		/// </summary>
		/// <param name="document">The <see cref="Document"/> to update.</param>
		/// <param name="parseTextRange">The <see cref="TextRange"/> to update.</param>
		public override TextRange PerformAutomaticOutlining(Document document, TextRange parseTextRange) {
			// While a semantic parse is still pending, outlining is skipped and Deleted is
			// returned, so folds are never built from stale parse data.
			if (!SemanticParserService.HasPendingRequest(SemanticParserServiceRequest.GetParseHashKey(document, document)))
				return new CollapsibleNodeOutliningParser().UpdateOutlining(document, parseTextRange, document.SemanticParseData as Ast.CompilationUnit);
			return TextRange.Deleted;
		}
		
		/// <summary>
		/// Performs a semantic parse in the specified region.
		/// </summary>
		/// <param name="document">The <see cref="Document"/> to parse.</param>
		/// <param name="parseTextRange">The <see cref="TextRange"/> to parse.</param>
		/// <param name="flags">Flags indicating how the parse should be performed.</param>
		public override void PerformSemanticParse(Document document, TextRange parseTextRange, SemanticParseFlags flags) {
			// Request the parse
			SemanticParserService.Parse(new SemanticParserServiceRequest(200, document, parseTextRange, flags, this, document));
		}
		
		/// <summary>
		/// Performs a semantic parse on the <see cref="Document"/> managed by the <see cref="MergableLexicalParserManager"/>.
		/// </summary>
		/// <param name="manager">The <see cref="MergableLexicalParserManager"/> to parse.</param>
		/// <returns>An object implementing <see cref="ISemanticParseData"/>.</returns>
		protected override object PerformSemanticParse(MergableLexicalParserManager manager) {
			// This parser is local to the parse and separate from the shared lexicalParser field.
			SimpleRecursiveDescentLexicalParser lexicalParser = new SimpleRecursiveDescentLexicalParser(this, manager);
			// Tokens are prepared before the semantic parser reads them.
			lexicalParser.InitializeTokens();
			SimpleSemanticParser semanticParser = new SimpleSemanticParser(lexicalParser);
			semanticParser.Parse();
			return semanticParser.CompilationUnit;
		}
	
		/// <summary>
		/// Shows the IntelliPrompt member list at the specified location.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> upon which to show the IntelliPrompt member list.</param>
		/// <returns><see langword="True"/> if IntelliPrompt is shown; otherwise, <see langword="False"/>.</returns>
		public override bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor) {
			return ShowIntelliPromptMemberList(syntaxEditor, false);
		}
		
		/// <summary>
		/// Automatically shows the IntelliPrompt parameter information at a location determined by this language.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> upon which to show the IntelliPrompt parameter information.</param>
		/// <returns><see langword="True"/> if IntelliPrompt is shown; otherwise, <see langword="False"/>.</returns>
		public override bool ShowIntelliPromptParameterInfo(SyntaxEditor syntaxEditor) {
			// Find open parenthesis
			int maximumLength = 500;
			// The backward search covers at most 500 characters before the caret, which keeps the
			// scan short in large documents.
			int minimumOffset = Math.Max(0, syntaxEditor.Caret.Offset - maximumLength);
			int parameterInfoOffset = -1;
			TextStream ts = syntaxEditor.Document.GetTextStream(syntaxEditor.Caret.Offset);
			// The search starts at the current token start, so the token under the caret is not
			// read.
			ts.GoToCurrentTokenStart();
			bool foundOpenParen = false;
			while (ts.Offset > minimumOffset) {
				// Analyze preceding token
				IToken token = ts.ReadTokenReverse();
				switch (token.ID) {
					case SimpleTokenID.CloseParen:
                    case SimpleTokenID.CloseCurlyBrace:
						// Skip this block until matching open brace/paran
						ts.GoToPreviousMatchingToken(token);
						break;
                    case SimpleTokenID.OpenParen:
						// Found an open paren
						parameterInfoOffset = token.EndOffset;
						foundOpenParen = true;
						break;
				}
				
				if (foundOpenParen)
					break;
			}

			return ((parameterInfoOffset != -1) && (ShowParameterInfoCore(syntaxEditor, parameterInfoOffset)));
		}
		
		/// <summary>
		/// Automatically shows the IntelliPrompt quick information at a location determined by this language.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> upon which to show the IntelliPrompt quick information.</param>
		/// <returns><see langword="True"/> if IntelliPrompt is shown; otherwise, <see langword="False"/>.</returns>
		public override bool ShowIntelliPromptQuickInfo(SyntaxEditor syntaxEditor) {
			// Check the token under the caret
			int offset = syntaxEditor.Caret.Offset;
			string quickInfo = GetQuickInfo(syntaxEditor, ref offset);
			
			// Check a character backwards for an identifier
			if ((quickInfo == null) && (offset > 0)) {
				// The caret is often just past the end of a word, so the position one character
				// back is tried too.
				offset = syntaxEditor.Caret.Offset - 1;
				quickInfo = GetQuickInfo(syntaxEditor, ref offset);
			}
			
			if (quickInfo != null) {
				syntaxEditor.IntelliPrompt.QuickInfo.Show(offset, quickInfo);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Occurs when IntelliPrompt member list item description is required.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> for which the IntelliPrompt member list description is required.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnSyntaxEditorIntelliPromptMemberListItemDescriptionRequested(SyntaxEditor syntaxEditor, EventArgs e) {
			IntelliPromptMemberListItem item = syntaxEditor.IntelliPrompt.MemberList.SelectedItem;
			
			if (item == null)
				return;

			if (item.Tag is FunctionDeclaration) {
				item.Description = GetQuickInfoForFunctionDeclaration(syntaxEditor, (FunctionDeclaration)item.Tag, -1, false);
			}
			else if (item.Tag is Identifier) {
				Identifier identifier = (Identifier)item.Tag;
				// An identifier tag gets a description only when it is the first parameter of a
				// function declaration.
				if ((identifier.ParentNode is FunctionDeclaration) && (identifier.ContextID == FunctionDeclaration.FirstParameterContextID))
					item.Description = GetQuickInfoForFunctionParameter(syntaxEditor, identifier, false);
			}
			else if (item.ImageIndex == (int)IntelliPromptImageListIndex.Keyword) {
				item.Description = GetQuickInfoForKeyword(syntaxEditor, item.Text);
			}
		}
		
		/// <summary>
		/// Occurs when the index of the selected parameter information item is changed.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> that raised this notification.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnSyntaxEditorIntelliPromptParameterInfoParameterIndexChanged(SyntaxEditor syntaxEditor, EventArgs e) {
			if (UpdateParameterInfoSelectedText(syntaxEditor, true))
				syntaxEditor.IntelliPrompt.ParameterInfo.MeasureAndResize(syntaxEditor.IntelliPrompt.ParameterInfo.Bounds.Location);
		}
		
		/// <summary>
		/// Occurs after a key character has been typed into a <see cref="SyntaxEditor"/>, before the pending command has been processed.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> that raised this notification.</param>
		/// <param name="e">A <see cref="KeyTypedEventArgs"/> that contains the event data.</param>
		protected override void OnSyntaxEditorKeyTyped(SyntaxEditor syntaxEditor, KeyTypedEventArgs e) {
			switch(e.KeyChar) {
				case '(':
					// Handle parameter info like (
					if (syntaxEditor.Caret.Offset > 1) {
						// The caret is already past the "(" when this runs, because the handler
						// fires after the character is typed.
						ShowParameterInfoCore(syntaxEditor, syntaxEditor.Caret.Offset);
					}
					break;
				case ')':
					// Handle parameter info like )
					if (syntaxEditor.Caret.Offset > 1) {
						ShowIntelliPromptParameterInfo(syntaxEditor);
					}
					break;
				case ',':
					// Handle parameter info like ,
					if ((!syntaxEditor.IntelliPrompt.ParameterInfo.Visible) && (syntaxEditor.Caret.Offset > 1) && (syntaxEditor.SelectedView.GetCurrentToken().LexicalState == LexicalStates[SimpleLexicalStateID.DefaultState])) {
						ShowIntelliPromptParameterInfo(syntaxEditor);
					}
					break;
			}
		}
		
		/// <summary>
		/// Occurs when the mouse hovers over a <see cref="SyntaxEditorView"/>.
		/// </summary>
		/// <param name="syntaxEditor">The <see cref="SyntaxEditor"/> that raised this notification.</param>
		/// <param name="e">An <see cref="EditorViewMouseEventArgs"/> that contains the event data.</param>
		protected override void OnSyntaxEditorViewMouseHover(SyntaxEditor syntaxEditor, EditorViewMouseEventArgs e) {
			// A tooltip that is already set is not overwritten.
			if ((e.HitTestResult.Token != null) && (e.ToolTipText == null)) {
				// The token start is passed so that GetQuickInfo does not need to move back.
				int offset = e.HitTestResult.Token.StartOffset;
				e.ToolTipText = GetQuickInfo(syntaxEditor, ref offset);
			}
		}
	}
}
