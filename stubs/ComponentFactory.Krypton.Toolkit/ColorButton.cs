// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: the colour button, whose click picks SelectedColor through a ColorDialog, and the
// command component.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	/// <summary>
	/// The colour that a colour button changed to.
	/// </summary>
	public class ColorEventArgs : EventArgs
	{
		public ColorEventArgs(Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}

	/// <summary>
	/// A button that shows its selected colour in SelectedRect of its image and picks a new one
	/// through a ColorDialog.
	/// </summary>
	public class KryptonColorButton : KryptonButton
	{
		Color selectedColor = Color.Red;

		public Rectangle SelectedRect { get; set; } = new Rectangle(0, 0, 16, 16);

		public event EventHandler<ColorEventArgs> SelectedColorChanged;

		public Color SelectedColor
		{
			get { return selectedColor; }
			set
			{
				selectedColor = value;
				BackColor = value;
				SelectedColorChanged?.Invoke(this, new ColorEventArgs(value));
			}
		}

		protected override void OnClick(EventArgs e)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = selectedColor;
				if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
				{
					SelectedColor = dialog.Color;
				}
			}
			base.OnClick(e);
		}
	}

	/// <summary>
	/// A command that buttons and menus share: its text, image and Execute.
	/// </summary>
	public class KryptonCommand : Component
	{
		public string Text { get; set; } = "";
		public string ExtraText { get; set; } = "";
		public Image ImageSmall { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Checked { get; set; }

		public event EventHandler Execute;

		public void PerformExecute()
		{
			Execute?.Invoke(this, EventArgs.Empty);
		}
	}
}
