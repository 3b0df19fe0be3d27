// Stand-in for ReflectionIT's WizardHeader control, which no package registry serves: a header
// panel showing its Text in bold, its Description below and its Image at the right.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReflectionIT.Common.Windows.Forms
{
	/// <summary>
	/// A wizard page's header.
	/// </summary>
	public class WizardHeader : Panel
	{
		readonly Label title = new Label(), description = new Label();
		readonly PictureBox picture = new PictureBox();

		public WizardHeader()
		{
			title.Font = new Font(Font, FontStyle.Bold);
			title.SetBounds(8, 6, 400, 18);
			description.SetBounds(20, 26, 400, 30);
			picture.Dock = DockStyle.Right;
			picture.Width = 56;
			picture.SizeMode = PictureBoxSizeMode.CenterImage;
			Controls.Add(title);
			Controls.Add(description);
			Controls.Add(picture);
		}

		public override string Text
		{
			get { return title.Text; }
			set { title.Text = value; }
		}

		public string Description
		{
			get { return description.Text; }
			set { description.Text = value; }
		}

		public Image Image
		{
			get { return picture.Image; }
			set { picture.Image = value; }
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			title.Width = description.Width = Math.Max(0, Width - picture.Width - 24);
		}
	}
}
