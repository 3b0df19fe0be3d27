using System;

namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
	/// <summary>
	/// Provides a node implementation for the block statement.
	/// </summary>
	public class BlockStatement : Statement
	{
		/// <summary>
		/// Identifies the Statement context ([ContextID = 0], [Context = Statements], [Type = <see cref="IAstNodeList"/>]).
		/// </summary>
		public const byte					StatementContextID = 5;
		/// <summary>
		/// A context ID reservation marker (see summary of base class).
		/// </summary>
		protected const byte	BlockStatementContextIDBase = 6;	// Use next: 1


		/// <summary>
		/// Initializes a new unused instance of the <see cref="BlockStatement"/> class.
		/// </summary>
		public BlockStatement()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BlockStatement"/> class as a stub.
		/// </summary>
		/// <param name="textRange">The text range the node's syntax occupies in the source.</param>
		public BlockStatement(TextRange textRange) : base(textRange)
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
			// OnVisited runs whether or not OnVisiting allowed the children, so open and close
			// calls always pair up.
			visitor.OnVisited(this);
		}

		/// <summary>
		/// Gets the index of the image in the editor <see cref="System.Windows.Forms.ImageList"/> that represents this <see cref="IAstNode"/> in a visual control.
		/// </summary>
		/// <value>
		/// The index of the image in the editor <see cref="System.Windows.Forms.ImageList"/> that represents this <see cref="IAstNode"/> in a visual control.
		/// </value>
		public override int ImageIndex {
			get {
				// This is a position in the editor image list, so it must follow that list's
				// order.
				return 22;
			}
		}
		/// <summary>
		/// Gets the type of this <see cref="IAstNode"/>.
		/// </summary>
		/// <value>
		/// A <see cref="SimpleNodeType"/> identifying the type of this <see cref="AstNode"/>.
		/// </value>
		public override SimpleNodeType NodeType {
			get {
				return SimpleNodeType.BlockStatement;
			}
		}
		/// <summary>
		/// Gets the list of statements in the block.
		/// </summary>
		/// <value>The <see cref="IAstNodeList"/> that contains the statements in the block.</value>
		public IAstNodeList Statements
		{
			get
			{
				// Each read builds a new wrapper bound to this node and StatementContextID (5).
				// The statements are this node's children in that context, so StatementContextID
				// must stay 5 and BlockStatementContextIDBase 6.
				return new AstNodeListWrapper(this, StatementContextID);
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
				return "Block";
			}
		}
	}
}
