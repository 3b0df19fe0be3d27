// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: the text and images that a Krypton control shows, applied to the WinForms control that
// stands for it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	/// <summary>
	/// The images of a checked button's states.
	/// </summary>
	public class ImageStates
	{
		public Image ImageCheckedNormal { get; set; }
		public Image ImageCheckedPressed { get; set; }
		public Image ImageCheckedTracking { get; set; }
		public Image ImageDisabled { get; set; }
		public Image ImageNormal { get; set; }
		public Image ImagePressed { get; set; }
		public Image ImageTracking { get; set; }
	}

	/// <summary>
	/// The text, extra text and image that a control shows: Text and ExtraText as its text,
	/// Image as its image.
	/// </summary>
	public class ContentValues
	{
		readonly Control owner;
		string text = "";
		string extraText = "";
		Image image;

		public ContentValues(Control owner)
		{
			this.owner = owner;
		}

		public ImageStates ImageStates { get; } = new ImageStates();

		public string Text
		{
			get { return text; }
			set { text = value ?? ""; Show(); }
		}

		public string ExtraText
		{
			get { return extraText; }
			set { extraText = value ?? ""; Show(); }
		}

		public Color ImageTransparentColor { get; set; }

		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				if (owner is Label)
				{
					((Label)owner).Image = value;
				}
				else if (owner is ButtonBase)
				{
					((ButtonBase)owner).Image = value;
				}
			}
		}

		/// <summary>
		/// Set by the owner when its Text changes.
		/// </summary>
		internal void SetText(string value)
		{
			text = value ?? "";
		}

		void Show()
		{
			owner.Text = extraText.Length == 0 ? text : text + " " + extraText;
		}
	}
}
