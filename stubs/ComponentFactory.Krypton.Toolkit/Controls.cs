// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: each Krypton control is the WinForms control it stands for and does that control's work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	/// <summary>
	/// A form.
	/// </summary>
	public class KryptonForm : Form
	{
	}

	/// <summary>
	/// A label showing its Values.
	/// </summary>
	public class KryptonLabel : Label
	{
		public KryptonLabel()
		{
			AutoSize = true;
			Values = new ContentValues(this);
			StateCommon = new PaletteState(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public PaletteState StateCommon { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
	}

	/// <summary>
	/// A button showing its Values.
	/// </summary>
	public class KryptonButton : Button
	{
		public KryptonButton()
		{
			Values = new ContentValues(this);
			StateCommon = new PaletteState(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public PaletteState StateCommon { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
	}
}
