// Stand-in for Actipro's WinUICore, which no package registry serves: the owner-drawn menus are
// the WinForms MainMenu, ContextMenu and MenuItem, and an item's ImageIndex picks its image from
// its menu's ImageList.
using System;
using System.Windows.Forms;

namespace ActiproSoftware.WinUICore
{
	/// <summary>
	/// A main menu whose items take their images from ImageList.
	/// </summary>
	public class OwnerDrawMainMenu : MainMenu
	{
		public ImageList ImageList { get; set; }
	}

	/// <summary>
	/// A context menu whose items take their images from ImageList.
	/// </summary>
	public class OwnerDrawContextMenu : ContextMenu
	{
		public ImageList ImageList { get; set; }
	}

	/// <summary>
	/// A menu item with an image (ImageIndex in its menu's ImageList) and a tag.
	/// </summary>
	public class OwnerDrawMenuItem : MenuItem
	{
		public OwnerDrawMenuItem()
		{
		}

		public OwnerDrawMenuItem(string text) : base(text)
		{
		}

		public OwnerDrawMenuItem(string text, int imageIndex, EventHandler onClick, Shortcut shortcut, object tag) : base(text, onClick, shortcut)
		{
			ImageIndex = imageIndex;
			Tag = tag;
		}

		public int ImageIndex { get; set; } = -1;
		public ImageList ImageList { get; set; }
		public object Tag { get; set; }
	}
}
