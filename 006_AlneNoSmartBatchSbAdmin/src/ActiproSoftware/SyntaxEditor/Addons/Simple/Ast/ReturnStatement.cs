namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Represents a return statement.
	/// </summary>
	public class ReturnStatement : Statement
	{
		/// <summary>
		/// Identifies the Expression context ([ContextID = 0], [Context = Expression], [Type = <see cref="Expression"/>]).
		/// </summary>
		public const byte					ExpressionContextID = 5;
		/// <summary>
		/// A context ID reservation marker (see summary of base class).
		/// </summary>
		protected const byte	ReturnStatementContextIDBase = 6;	// Use next: 1


		/// <summary>
		/// Initializes a new instance of the <see cref="ReturnStatement"/> class with the specified expression.
		/// </summary>
		/// <param name="expression">An <see cref="Expression"/> identifying the return value expression, or <see langword="null"/> if the statement has no return value.</param>
		/// <param name="textRange">The text range the node's syntax occupies in the source.</param>
		public ReturnStatement(Expression expression, TextRange textRange) : this(textRange)
		{
			// The expression is kept as a child node under ExpressionContextID, not in a field, so
			// the visitor reaches it through ChildNodes like any other child.
			this.Expression = expression;
		}

		/// <summary>
		/// Initializes a new unused instance of the <see cref="ReturnStatement"/> class.
		/// </summary>
		public ReturnStatement()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReturnStatement"/> class as a stub.
		/// </summary>
		/// <param name="textRange">The text range the node's syntax occupies in the source.</param>
		public ReturnStatement(TextRange textRange) : base(textRange)
		{
		}

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The <see cref="AstVisitor"/> to accept.</param>
		protected override void AcceptCore(AstVisitor visitor)
		{
			// Visit the node
			if (visitor.OnVisiting(this)) {
				// Visit children if there are some
				if (this.ChildNodeCount > 0)
					AcceptChildren(visitor, this.ChildNodes);
			}
			// OnVisited runs even when OnVisiting returns false, so a visitor that declines a node
			// skips only its children and still gets the closing call.
			visitor.OnVisited(this);
		}

		/// <summary>
		/// Gets the type of this <see cref="IAstNode"/>.
		/// </summary>
		/// <value>
		/// A <see cref="SimpleNodeType"/> identifying the type of this <see cref="AstNode"/>.
		/// </value>
		public override SimpleNodeType NodeType {
			get {
				return SimpleNodeType.ReturnStatement;
			}
		}
		/// <summary>
		/// Gets or sets the expression of the return statement.
		/// </summary>
		/// <value>An <see cref="Expression"/> identifying the return value expression, or <see langword="null"/> if the statement has no return value.</value>
		public Expression Expression
		{
			get
			{
				// The as cast gives null when the context holds no node or holds one that is not
				// an Expression.
				return this.GetChildNode(ExpressionContextID) as Expression;
			}
			set
			{
				// Storage is by context ID. ExpressionContextID (5) reuses the base marker
				// StatementContextIDBase, so the next free ID for a subclass is
				// ReturnStatementContextIDBase (6).
				this.ChildNodes.Replace(value, ExpressionContextID);
			}
		}
		/// <summary>
		/// Gets the display text for the node.
		/// </summary>
		/// <value>
		/// A string that identifies the display text for the node.
		/// </value>
		public override string DisplayText
		{
			get
			{
				return "Return";
			}
		}
	}
}
