using System;

namespace ActiproSoftware.SyntaxEditor.Addons.Simple.Ast
{
    /// <summary>
    /// Represents a binary operator expression.
    /// </summary>
    public class BinaryExpression : Expression
    {
        /// <summary>
        /// Each child is stored under a context ID that names its slot.
        /// </summary>
        public const byte LeftExpressionContextID = 5;
        public const byte RightExpressionContextID = 6;

        /// <summary>
        /// This is one past RightExpressionContextID, so derived types can number their own slots
        /// without reusing 5 or 6.
        /// </summary>
        protected const byte BinaryExpressionContextIDBase = 7;

        private OperatorType operatorType;

        /// <summary>
        /// Initializes a new instance of the <b>BinaryExpression</b> class.
        /// </summary>
        public BinaryExpression(OperatorType operatorType, Expression leftExpression, Expression rightExpression, TextRange textRange)
            : this(textRange)
        {
            this.operatorType = operatorType;
            // The textRange constructor has already run, so the children are attached to a node
            // that has its range.
            LeftExpression = leftExpression;
            RightExpression = rightExpression;
        }

        /// <summary>
        /// Initializes a new instance of the <b>BinaryExpression</b> class.
        /// </summary>
        public BinaryExpression()
        {}

        /// <summary>
        /// Initializes a new instance of the <b>BinaryExpression</b> class.
        /// </summary>
        public BinaryExpression(TextRange textRange)
            : base(textRange)
        {}

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        protected override void AcceptCore(AstVisitor visitor)
        {
            // Children are visited only when OnVisiting returns true. OnVisited is always called.
            if (visitor.OnVisiting(this))
            {
                if (ChildNodeCount > 0)
                    AcceptChildren(visitor, ChildNodes);
            }
            visitor.OnVisited(this);
        }

        /// <summary>
        /// Returns the image index of the AST node within the <see cref="SimpleLanguage.DefaultImages"/> list.
        /// </summary>
        public override int ImageIndex
        {
            get
            {
                // This is the index of the binary-expression image in
                // SimpleLanguage.DefaultImages.
                return 20;
            }
        }

        /// <summary>
        /// Gets the <see cref="SimpleNodeType"/>.
        /// </summary>
        public override SimpleNodeType NodeType
        {
            get
            {
                return SimpleNodeType.BinaryExpression;
            }
        }

        /// <summary>
        /// Gets or sets the left <see cref="Expression"/>.
        /// </summary>
        public Expression LeftExpression
        {
            // "as" yields null when the slot is empty or holds something other than an Expression.
            get { return GetChildNode(LeftExpressionContextID) as Expression; }
            // The value is written to the same context-ID slot that the getter reads.
            set { ChildNodes.Replace(value, LeftExpressionContextID); }
        }

        /// <summary>
        /// Gets or sets the right <see cref="Expression"/>.
        /// </summary>
        public Expression RightExpression
        {
            get { return GetChildNode(RightExpressionContextID) as Expression; }
            set { ChildNodes.Replace(value, RightExpressionContextID); }
        }

        /// <summary>
        /// Gets or sets the <see cref="OperatorType"/>.
        /// </summary>
        public OperatorType OperatorType
        {
            get { return operatorType; }
            set { operatorType = value; }
        }

        public override string DisplayText
        {
            get { return "Binary Expression " + OperatorType; }
        }
    }
}
