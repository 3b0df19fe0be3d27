namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Represents an identifier AST node.
	/// </summary>
	public class Identifier : AstNode
	{
		#region Private Fields
		/// <summary>
		/// The text of the identifier.
		/// </summary>
		private string text;
		/// <summary>
		/// This uses the same base value, 5, as SimpleNameContextIDBase.
		/// </summary>
		protected const byte IdentifierContextIDBase = 5;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Identifier"/> class.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="textRange">A <see cref="TextRange"/> indicating the location of the AST node within its <see cref="SyntaxTree"/>.</param>
		public Identifier(string text, TextRange textRange) : this(textRange)
		{
			// Chains to the TextRange constructor, then stores the field directly and bypasses the
			// Text setter.
			this.text = text;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Identifier"/> class.
		/// </summary>
		public Identifier()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="Identifier"/> class.
		/// </summary>
		/// <param name="textRange">A <see cref="TextRange"/> indicating the location of the AST node within its <see cref="SyntaxTree"/>.</param>
		public Identifier(TextRange textRange) : base(textRange)
		{}
		#endregion

		#region AcceptCore

		/// <summary>
		/// Performs the actual accept operation by calling the appropriate method on the visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		protected override void AcceptCore(AstVisitor visitor) 
		{
			// Children are visited only when OnVisiting returns true and there are children.
			// OnVisited is always called, even when the children are skipped.
			if ((visitor.OnVisiting(this)) && (base.ChildNodeCount > 0)) 
				this.AcceptChildren(visitor, base.ChildNodes); 
			visitor.OnVisited(this);
		}

		#endregion

		/// <summary>
		/// The type of this <see cref="SimpleNode"/>.
		/// </summary>
		/// <value>The type of this <see cref="SimpleNode"/>.</value>
		public override SimpleNodeType NodeType
		{
			get
			{
				return SimpleNodeType.Identifier;
			}
		}

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		public override string DisplayText
		{
			get
			{
				// This reads the field, not the property. A null text shows as an empty suffix.
				return "Identifier " + text;
			}
		}
	}
}
