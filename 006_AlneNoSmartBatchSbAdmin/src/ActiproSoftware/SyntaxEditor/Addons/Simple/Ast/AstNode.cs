using ActiproSoftware.SyntaxEditor;
namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// A base node that represents an element within a Simple Frame: Code program.
	/// </summary>
	public abstract class AstNode : AstNodeBase {
		
		// Private members
		/// <summary>
		/// The base ContextID for an AstNode.
		/// </summary>
		protected const byte AstNodeContextIDBase = 5;

		/// <summary>
		/// Stored as a byte, so only values 0 to 255 survive.
		/// </summary>
		private byte contextID;

		/// <summary>
		/// Accepts the specified visitor in the Visitor Design Pattern.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		protected abstract void AcceptCore(AstVisitor visitor);

		// Public properties

		/// <summary>
		/// Gets the node's type.
		/// </summary>
		/// <value>One of the <see cref="SimpleNodeType"/> enumeration values.</value>
		public abstract SimpleNodeType NodeType {get;}

		// Public methods

		/// <summary>
		/// Initializes a new instance of the <see cref="AstNode"/> class.
		/// </summary>
		public AstNode() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="AstNode"/> class.
		/// </summary>
		/// <param name="textRange">A <see cref="TextRange"/> that indicates the line/character position where the node begins and ends in the document.</param>
		public AstNode(TextRange textRange) : base(textRange) {}

		/// <summary>
		/// Accepts the specified visitor in the Visitor Design Pattern.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		public void Accept(AstVisitor visitor) {
			// When OnPreVisiting returns false, AcceptCore is skipped and so are this node's
			// children. OnPostVisited still runs, so every pre-visit call is paired with a
			// post-visit call.
			if (visitor.OnPreVisiting(this))
				AcceptCore(visitor);
			visitor.OnPostVisited(this);
		}
		
		/// <summary>
		/// Accepts the specified visitor in the Visitor Design Pattern for the specified child node.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="childNode">The child node to accept the visitor for.</param>
		public void AcceptChild(AstVisitor visitor, AstNode childNode) {
			// A null child is skipped without either visitor callback.
			if (childNode!=null)
				childNode.Accept(visitor);
		}

		/// <summary>
		/// Accepts the specified visitor in the Visitor Design Pattern for the specified list of child nodes.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="nodeList">The list of child nodes to accept the visitor for.</param>
		public void AcceptChildren(AstVisitor visitor, IAstNodeList nodeList) {
			// A null list visits nothing.
			if (nodeList!=null) {
				for (int i=0; i<nodeList.Count; i++) {
					// Entries that are not AstNode are skipped without any visitor callback.
					if (nodeList[i] is AstNode)
						((AstNode)nodeList[i]).Accept(visitor);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ID of the context to which this node belongs.
		/// </summary>
		/// <value>A numeric identifier of the context to which this node belongs.</value>
		public override int ContextID {
			get {return this.contextID;}
			// The cast truncates to the low byte: setting 300 stores 44, and -1 stores 255.
			set {this.contextID = (byte)value;}
		}
		
		/// <summary>
		/// Gets the index of the image to use when drawing this ast node.
		/// </summary>
		/// <value>The index of the image to use when drawing this ast node.</value>
		public override int ImageIndex {
			// Every node reports the general node image unless a subclass overrides this.
			get {return (int)SimpleImageIndex.Node_General;}
		}

	}
}
