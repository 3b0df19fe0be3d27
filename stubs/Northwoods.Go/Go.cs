// Stand-in for Northwoods' GoDiagram (Northwoods.Go), which no package registry serves: a plain
// renderer. A GoView holds a GoDocument of objects and draws each node as its icon or a box with
// its text and each link as a line between its ports; it raises the click, double-click, context
// and hover events the callers handle, and scales, fits and prints the picture.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public enum GoPortStyle { None, Object, Ellipse, Rectangle }

	/// <summary>
	/// Something drawn in a document.
	/// </summary>
	[Serializable]
	public class GoObject
	{
		public const int NoSpot = 0, TopLeft = 2, TopCenter = 32, MiddleTop = 32, TopRight = 4, MiddleLeft = 256, Middle = 1,
			MiddleRight = 64, BottomLeft = 16, BottomCenter = 128, MiddleBottom = 128, BottomRight = 8;

		RectangleF bounds = new RectangleF(0, 0, 10, 10);

		public GoGroup Parent { get; internal set; }
		public virtual GoDocument Document { get { return Parent != null ? Parent.Document : document; } internal set { document = value; } }
		GoDocument document;
		public virtual object UserObject { get; set; }
		public bool Visible { get; set; } = true;
		public bool Selectable { get; set; } = true;
		public bool Movable { get; set; } = true;
		public bool Resizable { get; set; }
		public bool Deletable { get; set; } = true;
		public string Name { get; set; } = "";
		public virtual string ToolTipText { get; set; }

		public virtual RectangleF Bounds
		{
			get { return bounds; }
			set
			{
				if (value == bounds)
				{
					return;
				}
				float dx = value.X - bounds.X, dy = value.Y - bounds.Y;
				bounds = value;
				OnMoved(dx, dy);
				if (Parent != null)
				{
					Parent.ChildChanged(this);
				}
			}
		}

		/// <summary>
		/// A group moves its children with it.
		/// </summary>
		protected virtual void OnMoved(float dx, float dy)
		{
		}

		public PointF Position
		{
			get { return Bounds.Location; }
			set { Bounds = new RectangleF(value, Bounds.Size); }
		}

		public virtual PointF Location
		{
			get { return Position; }
			set { Position = value; }
		}

		public SizeF Size
		{
			get { return Bounds.Size; }
			set { Bounds = new RectangleF(Bounds.Location, value); }
		}

		public float Width { get { return Bounds.Width; } set { Size = new SizeF(value, Height); } }
		public float Height { get { return Bounds.Height; } set { Size = new SizeF(Width, value); } }

		public PointF Center
		{
			get { return new PointF(Bounds.X + Bounds.Width / 2, Bounds.Y + Bounds.Height / 2); }
		}

		/// <summary>
		/// The point of a spot of the bounds.
		/// </summary>
		public PointF GetSpotLocation(int spot)
		{
			RectangleF b = Bounds;
			float x = (spot & (TopLeft | MiddleLeft | BottomLeft)) != 0 ? b.Left : (spot & (TopRight | MiddleRight | BottomRight)) != 0 ? b.Right : b.X + b.Width / 2;
			float y = (spot & (TopLeft | TopCenter | TopRight)) != 0 ? b.Top : (spot & (BottomLeft | BottomCenter | BottomRight)) != 0 ? b.Bottom : b.Y + b.Height / 2;
			return new PointF(x, y);
		}

		/// <summary>
		/// Moves the object so that its spot is at point.
		/// </summary>
		public void SetSpotLocation(int spot, PointF point)
		{
			PointF now = GetSpotLocation(spot);
			Position = new PointF(Position.X + point.X - now.X, Position.Y + point.Y - now.Y);
		}

		/// <summary>
		/// Moves the object so that its spot is at another object's spot.
		/// </summary>
		public void SetSpotLocation(int spot, GoObject obj, int otherSpot)
		{
			SetSpotLocation(spot, obj.GetSpotLocation(otherSpot));
		}

		public float Left { get { return Bounds.Left; } set { Position = new PointF(value, Bounds.Top); } }
		public float Top { get { return Bounds.Top; } set { Position = new PointF(Bounds.Left, value); } }

		public virtual void Paint(Graphics g, GoView view)
		{
		}

		public virtual RectangleF ExpandPaintBounds(RectangleF rect, GoView view)
		{
			return rect;
		}

		public virtual bool OnEnterLeave(GoObject from, GoObject to, GoView view)
		{
			return false;
		}

		public virtual bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			return false;
		}

		public virtual bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			return false;
		}

		public virtual bool OnContextClick(GoInputEventArgs evt, GoView view)
		{
			return false;
		}

		/// <summary>
		/// The object itself or the child of a group under point.
		/// </summary>
		public virtual GoObject Pick(PointF point)
		{
			return Visible && Bounds.Contains(point) ? this : null;
		}

		public void InvalidateViews()
		{
			if (Document != null)
			{
				Document.InvalidateViews();
			}
		}

		public void Remove()
		{
			if (Parent != null)
			{
				Parent.Remove(this);
			}
			else if (Document != null)
			{
				Document.Remove(this);
			}
		}
	}

	/// <summary>
	/// Objects drawn together; they move with the group.
	/// </summary>
	[Serializable]
	public class GoGroup : GoObject, IEnumerable<GoObject>
	{
		readonly List<GoObject> children = new List<GoObject>();

		public int Count { get { return children.Count; } }

		public virtual void Add(GoObject child)
		{
			if (child != null && !children.Contains(child))
			{
				children.Add(child);
				child.Parent = this;
				LayoutChildren(child);
			}
		}

		public virtual void Remove(GoObject child)
		{
			if (children.Remove(child))
			{
				child.Parent = null;
			}
		}

		public override RectangleF Bounds
		{
			get
			{
				RectangleF bounds = RectangleF.Empty;
				foreach (GoObject child in children)
				{
					if (child.Visible && !(child is GoPort))
					{
						bounds = bounds.IsEmpty ? child.Bounds : RectangleF.Union(bounds, child.Bounds);
					}
				}
				return bounds.IsEmpty ? base.Bounds : bounds;
			}
			set { base.Bounds = value; }
		}

		bool moving;

		protected override void OnMoved(float dx, float dy)
		{
			moving = true;
			try
			{
				foreach (GoObject child in children)
				{
					child.Position = new PointF(child.Position.X + dx, child.Position.Y + dy);
				}
			}
			finally
			{
				moving = false;
			}
		}

		/// <summary>
		/// A child moved or resized on its own: the others are arranged around it.
		/// </summary>
		internal void ChildChanged(GoObject child)
		{
			if (!moving)
			{
				// The children the layout itself moves do not lay out again.
				moving = true;
				try
				{
					LayoutChildren(child);
				}
				finally
				{
					moving = false;
				}
			}
		}

		/// <summary>
		/// Arranges the children after childChanged changed (null: all).
		/// </summary>
		public virtual void LayoutChildren(GoObject childChanged)
		{
		}

		public override void Paint(Graphics g, GoView view)
		{
			foreach (GoObject child in children)
			{
				if (child.Visible)
				{
					child.Paint(g, view);
				}
			}
		}

		public override GoObject Pick(PointF point)
		{
			return Visible && Bounds.Contains(point) ? this : null;
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return children.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return children.GetEnumerator();
		}
	}

	/// <summary>
	/// A port that links connect to.
	/// </summary>
	/// <summary>
	/// A link between two ports.
	/// </summary>
	public interface IGoLink
	{
		IGoPort FromPort { get; set; }
		IGoPort ToPort { get; set; }
	}

	public interface IGoPort
	{
		GoObject GoObject { get; }
		IEnumerable<GoLink> Links { get; }
	}

	/// <summary>
	/// A point of a node that links attach to.
	/// </summary>
	[Serializable]
	public class GoPort : GoObject, IGoPort
	{
		internal readonly List<GoLink> links = new List<GoLink>();

		public GoPort()
		{
			Size = new SizeF(6, 6);
		}

		public int FromSpot { get; set; } = NoSpot;
		public int ToSpot { get; set; } = NoSpot;
		public GoPortStyle Style { get; set; } = GoPortStyle.None;
		public GoObject PortObject { get; set; }
		public GoObject GoObject { get { return this; } }
		public IEnumerable<GoLink> Links { get { return links; } }
		public int LinksCount { get { return links.Count; } }

		/// <summary>
		/// The node that the port belongs to.
		/// </summary>
		public GoNode Node { get { return Parent as GoNode; } }
	}

	/// <summary>
	/// A node: a group with ports.
	/// </summary>
	[Serializable]
	public class GoNode : GoGroup
	{
		public virtual string Text { get; set; } = "";
		public bool Editable { get; set; }

		/// <summary>
		/// The links of the node's ports.
		/// </summary>
		public IEnumerable<GoLink> Links
		{
			get
			{
				foreach (GoObject child in this)
				{
					if (child is GoPort)
					{
						foreach (GoLink link in ((GoPort)child).Links)
						{
							yield return link;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A node drawn as an icon with its label below and one port.
	/// </summary>
	[Serializable]
	public class GoIconicNode : GoNode
	{
		public GoIconicNode()
		{
			Icon = new GoImage();
			Icon.Size = new SizeF(32, 32);
			Label = new GoText();
			Port = new GoPort();
			Add(Icon);
			Add(Label);
			Add(Port);
			LayoutChildren(null);
		}

		public GoImage Icon { get; }
		public GoText Label { get; }
		public GoPort Port { get; }

		public override string Text
		{
			get { return Label.Text; }
			set { Label.Text = value; LayoutChildren(Label); }
		}

		/// <summary>
		/// The icon from an image list and the label's text.
		/// </summary>
		public void Initialize(ImageList images, int index, string name)
		{
			Icon.ImageList = images;
			Icon.Index = index;
			Text = name;
		}

		public override void LayoutChildren(GoObject childChanged)
		{
			if (Icon == null || Label == null || Port == null)
			{
				return;
			}
			Label.SetSpotLocation(TopCenter, Icon.GetSpotLocation(BottomCenter));
			Port.SetSpotLocation(Middle, Icon.Center);
		}
	}

	/// <summary>
	/// A node drawn as a box with its text and a port on each side.
	/// </summary>
	[Serializable]
	public class GoTextNode : GoNode
	{
		/// <summary>
		/// True while the node is being built; layout waits until it is done.
		/// </summary>
		public bool Initializing { get; set; }

		GoObject background;
		GoPort leftPort, rightPort, topPort, bottomPort;

		public GoTextNode()
		{
			Label = new GoText();
			Add(Label);
			Background = new GoImage();
			LeftPort = new GoPort();
			RightPort = new GoPort();
			TopPort = new GoPort();
			BottomPort = new GoPort();
		}

		public GoText Label { get; }

		public override string Text
		{
			get { return Label.Text; }
			set { Label.Text = value; LayoutChildren(Label); }
		}

		GoPort SetPort(GoPort old, GoPort value)
		{
			if (old != null)
			{
				Remove(old);
			}
			if (value != null)
			{
				Add(value);
			}
			LayoutChildren(null);
			return value;
		}

		public GoObject Background { get { return background; } set { if (background != null) Remove(background); background = value; if (value != null) Add(value); } }
		public GoPort LeftPort { get { return leftPort; } set { leftPort = SetPort(leftPort, value); } }
		public GoPort RightPort { get { return rightPort; } set { rightPort = SetPort(rightPort, value); } }
		public GoPort TopPort { get { return topPort; } set { topPort = SetPort(topPort, value); } }
		public GoPort BottomPort { get { return bottomPort; } set { bottomPort = SetPort(bottomPort, value); } }

		public override void LayoutChildren(GoObject childChanged)
		{
			if (Label == null)
			{
				return;
			}
			RectangleF b = Label.Bounds;
			b.Inflate(4, 4);
			if (background != null)
			{
				background.Bounds = b;
			}
			if (leftPort != null) leftPort.SetSpotLocation(Middle, new PointF(b.Left, b.Y + b.Height / 2));
			if (rightPort != null) rightPort.SetSpotLocation(Middle, new PointF(b.Right, b.Y + b.Height / 2));
			if (topPort != null) topPort.SetSpotLocation(Middle, new PointF(b.X + b.Width / 2, b.Top));
			if (bottomPort != null) bottomPort.SetSpotLocation(Middle, new PointF(b.X + b.Width / 2, b.Bottom));
		}

		public override void Paint(Graphics g, GoView view)
		{
			RectangleF b = Label.Bounds;
			b.Inflate(4, 4);
			g.FillRectangle(Brushes.White, b);
			g.DrawRectangle(Pens.Black, b.X, b.Y, b.Width, b.Height);
			base.Paint(g, view);
		}
	}

	/// <summary>
	/// A line between two ports.
	/// </summary>
	[Serializable]
	public class GoLink : GoObject, IGoLink
	{
		IGoPort fromPort, toPort;

		public Pen Pen { get; set; } = Pens.Black;
		public bool ToArrow { get; set; }
		public bool FromArrow { get; set; }
		public GoLabeledLink LabeledLink { get; internal set; }

		static void Attach(IGoPort old, IGoPort port, GoLink link)
		{
			if (old is GoPort) ((GoPort)old).links.Remove(link);
			if (port is GoPort) ((GoPort)port).links.Add(link);
		}

		public IGoPort FromPort { get { return fromPort; } set { Attach(fromPort, value, this); fromPort = value; } }
		public IGoPort ToPort { get { return toPort; } set { Attach(toPort, value, this); toPort = value; } }

		/// <summary>
		/// The port at the link's other end.
		/// </summary>
		public IGoPort GetOtherPort(IGoPort port)
		{
			return port == fromPort ? toPort : fromPort;
		}

		public PointF FromPoint { get { return fromPort == null ? Position : fromPort.GoObject.Center; } }
		public PointF ToPoint { get { return toPort == null ? Position : toPort.GoObject.Center; } }

		public override RectangleF Bounds
		{
			get
			{
				PointF a = FromPoint, b = ToPoint;
				return RectangleF.FromLTRB(Math.Min(a.X, b.X) - 2, Math.Min(a.Y, b.Y) - 2, Math.Max(a.X, b.X) + 2, Math.Max(a.Y, b.Y) + 2);
			}
			set { }
		}

		public override void Paint(Graphics g, GoView view)
		{
			PointF a = FromPoint, b = ToPoint;
			g.DrawLine(Pen, a, b);
			if (ToArrow)
			{
				// In this stub, ToArrow draws a small filled dot at the end point, and FromArrow
				// is not drawn at all. GoDiagram draws arrowheads for both.
				g.FillEllipse(Brushes.Black, b.X - 3, b.Y - 3, 6, 6);
			}
		}
	}

	/// <summary>
	/// A link with labels at its ends and middle.
	/// </summary>
	[Serializable]
	public class GoLabeledLink : GoGroup, IGoLink
	{
		GoObject fromLabel, midLabel, toLabel;

		public GoLabeledLink()
		{
			RealLink = new GoLink();
			RealLink.LabeledLink = this;
			Add(RealLink);
		}

		public GoLink RealLink { get; }
		public IGoPort FromPort { get { return RealLink.FromPort; } set { RealLink.FromPort = value; } }
		public IGoPort ToPort { get { return RealLink.ToPort; } set { RealLink.ToPort = value; } }
		public Pen Pen { get { return RealLink.Pen; } set { RealLink.Pen = value; } }
		public bool ToArrow { get { return RealLink.ToArrow; } set { RealLink.ToArrow = value; } }
		public bool FromArrow { get { return RealLink.FromArrow; } set { RealLink.FromArrow = value; } }

		public IGoPort GetOtherPort(IGoPort port)
		{
			return RealLink.GetOtherPort(port);
		}

		GoObject SetLabel(GoObject old, GoObject value)
		{
			if (old != null) Remove(old);
			if (value != null) Add(value);
			return value;
		}

		public GoObject FromLabel { get { return fromLabel; } set { fromLabel = SetLabel(fromLabel, value); } }
		public GoObject MidLabel { get { return midLabel; } set { midLabel = SetLabel(midLabel, value); } }
		public GoObject ToLabel { get { return toLabel; } set { toLabel = SetLabel(toLabel, value); } }

		public override void Paint(Graphics g, GoView view)
		{
			PointF a = RealLink.FromPoint, b = RealLink.ToPoint;
			if (fromLabel != null) fromLabel.SetSpotLocation(Middle, new PointF(a.X + (b.X - a.X) / 5, a.Y + (b.Y - a.Y) / 5));
			if (midLabel != null) midLabel.SetSpotLocation(Middle, new PointF((a.X + b.X) / 2, (a.Y + b.Y) / 2));
			if (toLabel != null) toLabel.SetSpotLocation(Middle, new PointF(b.X - (b.X - a.X) / 5, b.Y - (b.Y - a.Y) / 5));
			base.Paint(g, view);
		}
	}

	/// <summary>
	/// A piece of text.
	/// </summary>
	[Serializable]
	public class GoText : GoObject
	{
		string text = "";

		public Color TextColor { get; set; } = Color.Black;
		public bool Bordered { get; set; }
		public string FamilyName { get; set; } = "Microsoft Sans Serif";
		public int Alignment { get; set; } = MiddleLeft;
		public Color BackgroundColor { get; set; } = Color.White;
		public bool TransparentBackground { get; set; } = true;
		public float FontSize { get; set; } = 8.25f;
		public bool Bold { get; set; }
		public bool Multiline { get; set; }
		public bool Wrapping { get; set; }
		public float WrappingWidth { get; set; }
		public bool Editable { get; set; }

		public string Text
		{
			get { return text; }
			set
			{
				text = value ?? "";
				// This stub estimates the size from the character count and FontSize. GoDiagram
				// measures the text with its font.
				Size = new SizeF(Math.Max(10, text.Length * FontSize * 0.62f), FontSize * 1.8f);
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			// This stub builds the font from the system default family and ignores FamilyName,
			// while GoDiagram draws with the named family. Alignment, Bordered, Multiline and
			// Wrapping also have no effect on drawing here.
			using (Font font = new Font(SystemFonts.DefaultFont.FontFamily, FontSize, Bold ? FontStyle.Bold : FontStyle.Regular))
			using (Brush brush = new SolidBrush(TextColor))
			{
				if (!TransparentBackground)
				{
					using (Brush back = new SolidBrush(BackgroundColor))
					{
						g.FillRectangle(back, Bounds);
					}
				}
				g.DrawString(text, font, brush, Bounds.Location);
			}
		}
	}

	/// <summary>
	/// An image, itself or from an image list.
	/// </summary>
	[Serializable]
	public class GoImage : GoObject
	{
		public Image Image { get; set; }
		public ImageList ImageList { get; set; }
		public int Index { get; set; } = -1;

		public override void Paint(Graphics g, GoView view)
		{
			Image image = Image ?? (ImageList != null && Index >= 0 && Index < ImageList.Images.Count ? ImageList.Images[Index] : null);
			if (image != null)
			{
				g.DrawImage(image, Bounds);
			}
			else
			{
				g.DrawRectangle(Pens.Gray, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
			}
		}
	}

	/// <summary>
	/// A view's gradient background.
	/// </summary>
	[Serializable]
	public class GoViewGradient : GoView
	{
		public Color StartColor { get; set; } = Color.White;
		public Color EndColor { get; set; } = Color.LightSteelBlue;

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
				return;
			using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, StartColor, EndColor, 90f))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}
	}

	/// <summary>
	/// The objects of a diagram.
	/// </summary>
	public class GoDocument : IEnumerable<GoObject>
	{
		readonly List<GoObject> objects = new List<GoObject>();
		internal readonly List<GoView> views = new List<GoView>();

		public int Count { get { return objects.Count; } }
		/// <summary>
		/// SuspendsUpdates is only stored in this stub, and Add, Remove and Clear still repaint the
		/// views at once. GoDiagram holds back change notifications while it is set.
		/// </summary>
		public bool SuspendsUpdates { get; set; }
		public SizeF Size { get; set; }
		public PointF TopLeft { get; set; }

		/// <summary>
		/// The layer links are added to: the document itself.
		/// </summary>
		public GoDocument LinksLayer { get { return this; } }

		public void RaiseChanging(int hint, int subhint, object obj)
		{
		}

		/// <summary>
		/// Repaints the views after a change.
		/// </summary>
		public void RaiseChanged(int hint, int subhint, object obj, int oldI, object oldVal, RectangleF oldRect, int newI, object newVal, RectangleF newRect)
		{
			InvalidateViews();
		}

		public void Add(GoObject obj)
		{
			objects.Add(obj);
			obj.Document = this;
			InvalidateViews();
		}

		public void Remove(GoObject obj)
		{
			objects.Remove(obj);
			InvalidateViews();
		}

		public void Clear()
		{
			objects.Clear();
			InvalidateViews();
		}

		public RectangleF ComputeBounds()
		{
			RectangleF bounds = RectangleF.Empty;
			foreach (GoObject obj in objects)
			{
				bounds = bounds.IsEmpty ? obj.Bounds : RectangleF.Union(bounds, obj.Bounds);
			}
			return bounds;
		}

		public void InvalidateViews()
		{
			views.ForEach(view => view.Invalidate());
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return objects.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return objects.GetEnumerator();
		}
	}

	/// <summary>
	/// The selected objects of a view.
	/// </summary>
	public class GoSelection : List<GoObject>
	{
		public GoObject Primary { get { return Count == 0 ? null : this[0]; } }
		public GoObject First { get { return Primary; } }

		public void Select(GoObject obj)
		{
			Clear();
			Add(obj);
		}
	}

	/// <summary>
	/// A mouse action in a view.
	/// </summary>
	public class GoInputEventArgs : EventArgs
	{
		public Point ViewPoint { get; set; }
		public PointF DocPoint { get; set; }
		public MouseButtons Buttons { get; set; }
		public Keys Modifiers { get; set; }
	}

	/// <summary>
	/// An object that a mouse action reached.
	/// </summary>
	public class GoObjectEventArgs : GoInputEventArgs
	{
		public GoObject GoObject { get; set; }
	}

	public delegate void GoObjectEventHandler(object sender, GoObjectEventArgs e);

	/// <summary>
	/// A control that draws a document at DocScale from DocPosition and passes mouse actions to
	/// its objects.
	/// </summary>
	public class GoView : Control
	{
		GoDocument document;
		GoObject hover;

		public GoView()
		{
			DoubleBuffered = true;
			BackColor = Color.White;
			Document = new GoDocument();
		}

		public GoSelection Selection { get; } = new GoSelection();
		public float DocScale { get; set; } = 1f;
		public PointF DocPosition { get; set; }
		public GoObject Background { get; set; }
		public bool AllowLink { get; set; }
		public bool AllowEdit { get; set; }
		/// <summary>
		/// No mouse or keyboard dragging, linking, editing, deleting or copying exists in this
		/// stub, so these Allow flags change nothing. In GoDiagram's view, the user can do those
		/// things when the flags are set.
		/// </summary>
		public bool AllowMove { get; set; } = true;
		public bool AllowDelete { get; set; }
		public bool AllowCopy { get; set; }
		public Border3DStyle Border3DStyle { get; set; } = Border3DStyle.Flat;
		public BorderStyle BorderStyle { get; set; }
		public float BoundingHandlePenWidth { get; set; } = 1f;
		public bool DragsRealtime { get; set; }
		public int HoverDelay { get; set; } = 1000;
		public ImageList ImageList { get; set; }
		public Color PrimarySelectionColor { get; set; } = Color.Green;
		public Color SecondarySelectionColor { get; set; } = Color.Cyan;

		public event GoObjectEventHandler ObjectHover;
		public event GoObjectEventHandler ObjectSingleClicked;
		public event GoObjectEventHandler ObjectDoubleClicked;
		public event GoObjectEventHandler ObjectContextClicked;

		public GoDocument Document
		{
			get { return document; }
			set
			{
				if (document != null) document.views.Remove(this);
				document = value;
				document.views.Add(this);
				Invalidate();
			}
		}

		public PointF ConvertViewToDoc(Point point)
		{
			return new PointF(point.X / DocScale + DocPosition.X, point.Y / DocScale + DocPosition.Y);
		}

		GoObject Pick(PointF point)
		{
			GoObject found = null;
			foreach (GoObject obj in document)
			{
				GoObject hit = obj.Pick(point);
				if (hit != null)
				{
					found = hit;
				}
			}
			return found;
		}

		void Draw(Graphics g, Rectangle bounds)
		{
			if (Background != null)
			{
				Background.Paint(g, this);
			}
			g.TranslateTransform(bounds.X, bounds.Y);
			g.ScaleTransform(DocScale, DocScale);
			g.TranslateTransform(-DocPosition.X, -DocPosition.Y);
			foreach (GoObject obj in document)
			{
				if (obj.Visible)
				{
					obj.Paint(g, this);
					if (Selection.Contains(obj))
					{
						RectangleF b = obj.Bounds;
						// This stub outlines the selection in a fixed DodgerBlue and ignores
						// PrimarySelectionColor, SecondarySelectionColor and
						// BoundingHandlePenWidth. GoDiagram uses those for its selection handles.
						g.DrawRectangle(Pens.DodgerBlue, b.X - 2, b.Y - 2, b.Width + 4, b.Height + 4);
					}
				}
			}
			g.ResetTransform();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics, ClientRectangle);
		}

		GoObjectEventArgs Args(MouseEventArgs e, GoObject obj)
		{
			return new GoObjectEventArgs { ViewPoint = e.Location, DocPoint = ConvertViewToDoc(e.Location), Buttons = e.Button, Modifiers = ModifierKeys, GoObject = obj };
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			GoObject now = Pick(ConvertViewToDoc(e.Location));
			if (now != hover)
			{
				if (hover != null) hover.OnEnterLeave(hover, now, this);
				if (now != null)
				{
					now.OnEnterLeave(hover, now, this);
					// In this stub, ObjectHover fires as soon as the pointer enters an object, so
					// HoverDelay is ignored. GoDiagram raises it only after the pointer has rested
					// for HoverDelay milliseconds.
					ObjectHover?.Invoke(this, Args(e, now));
				}
				hover = now;
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			GoObject obj = Pick(ConvertViewToDoc(e.Location));
			GoObjectEventArgs args = Args(e, obj);
			Selection.Clear();
			if (obj != null && obj.Selectable)
			{
				Selection.Add(obj);
			}
			Invalidate();
			if (obj == null)
			{
				return;
			}
			if (e.Button == MouseButtons.Right)
			{
				if (!obj.OnContextClick(args, this)) ObjectContextClicked?.Invoke(this, args);
			}
			else if (!obj.OnSingleClick(args, this))
			{
				ObjectSingleClicked?.Invoke(this, args);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			GoObject obj = Pick(ConvertViewToDoc(e.Location));
			if (obj != null && !obj.OnDoubleClick(Args(e, obj), this))
			{
				ObjectDoubleClicked?.Invoke(this, Args(e, obj));
			}
		}

		/// <summary>
		/// Scales and moves the view so that the whole document shows.
		/// </summary>
		public void RescaleToFit()
		{
			RectangleF bounds = document.ComputeBounds();
			if (bounds.Width > 0 && bounds.Height > 0)
			{
				DocScale = Math.Min(1f, Math.Min(ClientSize.Width / (bounds.Width + 20), ClientSize.Height / (bounds.Height + 20)));
				DocPosition = new PointF(bounds.X - 10, bounds.Y - 10);
			}
			Invalidate();
		}

		public void ScrollPage(int dx, int dy)
		{
			DocPosition = new PointF(DocPosition.X + dx * ClientSize.Width / DocScale, DocPosition.Y + dy * ClientSize.Height / DocScale);
			Invalidate();
		}

		PrintDocument PrintDocument()
		{
			PrintDocument print = new PrintDocument();
			print.PrintPage += (sender, e) => Draw(e.Graphics, e.MarginBounds);
			return print;
		}

		public void Print()
		{
			PrintDocument().Print();
		}

		public void PrintPreview()
		{
			using (PrintPreviewDialog preview = new PrintPreviewDialog())
			{
				preview.Document = PrintDocument();
				preview.ShowDialog(FindForm());
			}
		}
	}
}
