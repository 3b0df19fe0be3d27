// Stand-in for Actipro SyntaxEditor's .NET language add-ons: the C# and VB languages as named
// languages with C#/VB line comments, the project resolver as the list of references it is given,
// and the type/member drop-down as a combo box of the document's type and member declarations.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
	/// <summary>Makes outlining nodes of the syntax tree's nodes that span several characters.</summary>
	public class CollapsibleNodeOutliningParser
	{
		public TextRange UpdateOutlining(Document document, TextRange parseTextRange, AstNodeBase root)
		{
			document.Outlining.Clear();
			if (root == null)
				return TextRange.Deleted;
			foreach (AstNodeBase node in root.ChildNodes)
				if (node.TextRange.Length > 1)
					document.Outlining.Add(node.TextRange);
			return new TextRange(0, document.Length);
		}
	}
}

namespace ActiproSoftware.SyntaxEditor.Addons.DotNet.Dom
{
	/// <summary>A .NET language.</summary>
	public class DotNetSyntaxLanguage : MergableSyntaxLanguage
	{
		public DotNetSyntaxLanguage(string key, string lineCommentDelimiter) : base(key) { LineCommentDelimiter = lineCommentDelimiter; }
		protected override IMergableLexicalParser MergableLexicalParser { get { return null; } }
	}

	/// <summary>The references a .NET language resolves types against.</summary>
	public class DotNetProjectResolver : IDisposable
	{
		public string CachePath { get; set; }
		public List<string> References { get; } = new List<string>();
		public List<string> CodeSnippetFolders { get; } = new List<string>();
		public void AddExternalReferenceForMSCorLib() { References.Add(typeof(object).Assembly.Location); }
		public void AddExternalReferenceForSystemAssembly(string name) { References.Add(name); }
		public void AddExternalReference(string path) { References.Add(path); }
		public void Dispose() { References.Clear(); }
	}

	/// <summary>Lists the type and member declarations of its editor's document; choosing one moves the caret there.</summary>
	public class TypeMemberDropDownList : ComboBox
	{
		private SyntaxEditor syntaxEditor;
		private readonly List<int> offsets = new List<int>();

		public TypeMemberDropDownList()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			DropDown += delegate { Fill(); };
			SelectedIndexChanged += delegate { if (syntaxEditor != null && SelectedIndex >= 0 && SelectedIndex < offsets.Count) syntaxEditor.Caret.Offset = offsets[SelectedIndex]; };
		}

		public SyntaxEditor SyntaxEditor
		{
			get { return syntaxEditor; }
			set { syntaxEditor = value; Fill(); }
		}

		private void Fill()
		{
			Items.Clear();
			offsets.Clear();
			if (syntaxEditor == null)
				return;
			foreach (Match match in Regex.Matches(syntaxEditor.Document.Text, @"(?m)^[ \t]*(?:(?:public|private|protected|internal|static|override|virtual|abstract|partial|sealed|Public|Private|Friend|Shared|Sub|Function|Class)\s+)+[\w<>\[\],. ]*?(\w+)\s*(?:\(|\{|$)"))
			{
				Items.Add(match.Groups[1].Value);
				offsets.Add(match.Groups[1].Index);
			}
		}
	}
}

namespace ActiproSoftware.SyntaxEditor.Addons.CSharp
{
	public class CSharpSyntaxLanguage : DotNet.Dom.DotNetSyntaxLanguage
	{
		public CSharpSyntaxLanguage() : base("C#", "//") { }
	}
}

namespace ActiproSoftware.SyntaxEditor.Addons.VB
{
	public class VBSyntaxLanguage : DotNet.Dom.DotNetSyntaxLanguage
	{
		public VBSyntaxLanguage() : base("VB.NET", "'") { }
	}
}
