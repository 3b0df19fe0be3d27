// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: the extra buttons (button specs) that a Krypton control carries, kept with their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
	/// <summary>
	/// An extra button of a control: its text, image and Click.
	/// </summary>
	public class ButtonSpecAny : Component
	{
		public string Text { get; set; } = "";
		public string ExtraText { get; set; } = "";
		public Image Image { get; set; }
		public string ToolTipTitle { get; set; } = "";
		public string ToolTipBody { get; set; } = "";
		public string UniqueName { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public event EventHandler Click;

		/// <summary>
		/// Raises Click as a press of the button does.
		/// </summary>
		public void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The extra buttons of a control.
	/// </summary>
	public class ButtonSpecCollection : List<ButtonSpecAny>
	{
	}
}
