namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Represents an assignment statement that execute a variable assignment.
	/// </summary>
	public class AssignmentStatement : Statement
	{
		/// <summary>
		/// The context ID for the variable name identifier.
		/// </summary>
		public const byte VariableNameContextID = 5;

		/// <summary>
		/// The context ID for the assignment expression.
		/// </summary>
		public const byte ExpressionContextID = 6;

		/// <summary>
		/// The base context ID for this instance.
		/// </summary>
		protected const byte AssignmentStatementContextIDBase = 7;

		/// <summary>
		/// Initializes a new instance of the <see cref="AssignmentStatement"/> class.
		/// </summary>
		/// <param name="textRange">The text range.</param>
		/// <param name="variableName">The name of the variable.</param>
		/// <param name="expression">The assigned expression.</param>
		public AssignmentStatement(Identifier variableName, Expression expression, TextRange textRange) : this(textRange) {
			this.VariableName = variableName;
			this.Expression = expression;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AssignmentStatement"/> class.
		/// </summary>
		public AssignmentStatement() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AssignmentStatement"/> class.
		/// </summary>
		/// <param name="textRange">The text range.</param>
		public AssignmentStatement(TextRange textRange) : base(textRange) { }
	
		/// <summary>
		/// Accepts the specified visitor by calling the appropriate OnVisit method.
		/// </summary>
		/// <param name="visitor">The <see cref="AstVisitor"/> to accept.</param>
		protected override void AcceptCore(AstVisitor visitor) {
			// Children are visited only when OnVisiting returns true, while OnVisited is always
			// called.
			if ((visitor.OnVisiting(this)) && (this.ChildNodeCount > 0))
				this.AcceptChildren(visitor, this.ChildNodes);
			visitor.OnVisited(this);
		}
		
		/// <summary>
		/// Gets the <see cref="SimpleNodeType"/> for the <see cref="AstNode"/>.
		/// </summary>
		/// <value>A <see cref="SimpleNodeType"/> value.</value>
		public override SimpleNodeType NodeType {
			get { return SimpleNodeType.AssignmentStatement; }
		}
		
		/// <summary>
		/// Gets or sets the variable name identifier.
		/// </summary>
		/// <value>The variable name <see cref="Identifier"/> node instance.</value>
		public Identifier VariableName {
			get { return this.GetChildNode(VariableNameContextID) as Identifier; }
			// Replace swaps out whichever child holds this context ID, so each slot holds at most
			// one child.
			set { this.ChildNodes.Replace(value, VariableNameContextID); }
		}

		/// <summary>
		/// Gets or sets the assigned expression.
		/// </summary>
		/// <value>The assigned <see cref="Expression"/> node instance.</value>
		public Expression Expression {
			get { return this.GetChildNode(ExpressionContextID) as Expression; }
			set { this.ChildNodes.Replace(value, ExpressionContextID); }
		}

		/// <summary>
		/// Gets the display text.
		/// </summary>
		/// <value>The display text.</value>
		public override string DisplayText {
			// This throws when no variable name child is set, for example on an instance made with
			// the empty constructor.
			get { return "Assignment of " + this.VariableName.Text; }
		}
	}
}
