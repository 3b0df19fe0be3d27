using System;
using Northwoods.Go;
using System.Drawing;

namespace AlneNo.SmartBatch.SbAdmin
{
	[Serializable()]
	public class SbIconicNode : GoIconicNode
	{
		private Color myHighlightColor = Color.Empty;
		protected bool expandable=false;
		internal object fromObject;
		private const float myBorder = 3.0f;  // icon border

		public SbIconicNode()
		{
		}

		/// <summary>
		/// The view whose context menu holds the clicked item; a node's ContextMenuStrip keeps its
		/// view in Tag.
		/// </summary>
		protected static GoView MenuView(object sender)
		{
			System.Windows.Forms.ToolStripItem item = sender as System.Windows.Forms.ToolStripItem;
			return (item != null && item.Owner != null) ? item.Owner.Tag as GoView : null;
		}

		public override void Paint(Graphics g, GoView view)
		{
			Color highlight = this.HighlightColor;
			if (highlight != Color.Empty && this.Icon != null)
			{
				RectangleF hb = this.Icon.Bounds;
				// The highlight extends 3 units past each side of the icon, so a 32x32 icon gets a
				// 38x38 fill that shows as a border.
				hb.Inflate(myBorder, myBorder);
				SolidBrush b = new SolidBrush(highlight);
				g.FillRectangle(b, hb);
				b.Dispose();
			}
			// The fill is drawn before base.Paint so the icon paints over it, and only the
			// inflated margin stays visible.
			base.Paint (g, view);
		}

		/// <summary>
		/// This must cover the same inflated rectangle that Paint fills, otherwise the 3-unit
		/// margin outside the icon is not repainted when the highlight changes.
		/// </summary>
		public override RectangleF ExpandPaintBounds(RectangleF rect, GoView view)
		{
			if (this.Icon != null)
			{
				RectangleF hb = this.Icon.Bounds;
				hb.Inflate(myBorder, myBorder);
				return RectangleF.Union(hb, base.ExpandPaintBounds(rect, view));
			}
			return base.ExpandPaintBounds(rect, view);
		}


		/// <summary>
		/// changes highlight color depending on mouse movement
		/// </summary>
		public override bool OnEnterLeave(GoObject from, GoObject to, GoView view)
		{
			if (to == this)   // if it's this node then set highlight color 
			{
				HighlightColor = DiagramViewControl.frmColors.btnlHilightIconX.SelectedColor;
			}
			else   // otherwise set colors back before highlighting
			{
				HighlightColor = Color.Empty;
			}
			return true;
		}

		/// <summary>
		/// color that is changed while mouse is over node, mouse out resets
		/// HighlightColor to back to empty color
		/// </summary>
		public Color HighlightColor
		{
			get{return myHighlightColor;}
		
			set
			{
				// Views are invalidated only on a real change, so repeated enter/leave with the
				// same color causes no repaint.
				if (myHighlightColor != value)
				{
					myHighlightColor = value;
					InvalidateViews();
				}
			}
		}

		internal bool Expandable
		{
			get{return expandable;}
			set{expandable = value;}
		}


	}
}
