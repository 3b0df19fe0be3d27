// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: the palette values that the designers set on Krypton controls, kept as plain values;
// the colours and alignments among them are applied to the control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public enum PaletteRelativeAlign
	{
		Inherit = -1,
		Near = 0,
		Center = 1,
		Far = 2
	}

	/// <summary>
	/// The alignment of a control's short or long text.
	/// </summary>
	public class PaletteContentText
	{
		readonly Control owner;
		PaletteRelativeAlign textH = PaletteRelativeAlign.Inherit;

		public PaletteContentText(Control owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// The horizontal alignment, applied to a label's or button's TextAlign.
		/// </summary>
		public PaletteRelativeAlign TextH
		{
			get { return textH; }
			set
			{
				textH = value;
				ContentAlignment align = value == PaletteRelativeAlign.Center ? ContentAlignment.MiddleCenter :
					value == PaletteRelativeAlign.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
				if (owner is Label)
				{
					((Label)owner).TextAlign = align;
				}
				else if (owner is ButtonBase)
				{
					((ButtonBase)owner).TextAlign = align;
				}
			}
		}
	}

	/// <summary>
	/// The palette values of one state of a control.
	/// </summary>
	public class PaletteState
	{
		public PaletteState(Control owner)
		{
			ShortText = new PaletteContentText(owner);
		}

		public PaletteContentText ShortText { get; }
	}
}
