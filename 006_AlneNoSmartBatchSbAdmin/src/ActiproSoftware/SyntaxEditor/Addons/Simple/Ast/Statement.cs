namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Provides an abstract base implementation for an AST statement node.
	/// </summary>
	public abstract class Statement : AstNode
	{
		/// <summary>
		/// A context ID reservation marker (see summary of base class).
		/// </summary>
		protected const byte	StatementContextIDBase = 5;	// Use next: 0


		/// <summary>
		/// Initializes a new unused instance of the <see cref="Statement"/> class.
		/// </summary>
		public Statement()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Statement"/> class as a stub.
		/// </summary>
		/// <param name="textRange">The text range the node's syntax occupies in the source.</param>
		public Statement(TextRange textRange) : base(textRange)
		{
		}
	}
}
