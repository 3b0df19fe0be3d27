namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Represents a simple name AST node.
	/// </summary>
	public class SimpleName : Expression
	{
		#region Private Fields
		/// <summary>
		/// The name field.
		/// </summary>
		private string name;
		/// <summary>
		/// The value 5 is a base for context IDs. SimpleName and Identifier both use 5.
		/// </summary>
		protected const byte SimpleNameContextIDBase = 5;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleName"/> class.
		/// </summary>
		/// <param name="name">The name of the simple name.</param>
		/// <param name="textRange">A <see cref="TextRange"/> indicating the location of the AST node within its <see cref="SyntaxTree"/>.</param>
		public SimpleName(string name, TextRange textRange) : base(textRange)
		{
			this.Name = name;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleName"/> class.
		/// </summary>
		public SimpleName()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleName"/> class.
		/// </summary>
		/// <param name="textRange">A <see cref="TextRange"/> indicating the location of the AST node within its <see cref="SyntaxTree"/>.</param>
		public SimpleName(TextRange textRange) : base(textRange)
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
				return SimpleNodeType.SimpleName;
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public override string DisplayText
		{
			get
			{
				// With a null Name this yields "Simple Name " followed by nothing, because string
				// concatenation treats null as empty.
				return "Simple Name " + Name;
			}
		}
	}
}
