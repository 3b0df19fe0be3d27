// Stand-in for the Krypton Navigator (ComponentFactory.Krypton.Navigator), which no package
// registry serves: the navigator is a tab control whose pages are its KryptonPages, each shown on
// a tab of its text; its bar, button and header settings are kept as plain values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
	public enum ButtonDisplay { Logic, Hide, ShowDisabled, ShowEnabled }

	/// <summary>
	/// A page of a navigator: a panel of controls.
	/// </summary>
	public class KryptonPage : KryptonPanel
	{
		public KryptonPage()
		{
			Dock = DockStyle.Fill;
		}

		public string TextTitle { get; set; } = "";
		public string TextDescription { get; set; } = "";
		public string ToolTipTitle { get; set; } = "";
		public string UniqueName { get; set; } = "";
		public int Flags { get; set; }
		public bool LastVisibleSet { get; set; }
		public Size AutoHiddenSlideSize { get; set; }
		public PaletteValues StateSelected { get { return StateCommon.StateSelected; } }
	}

	/// <summary>
	/// A button of the navigator's bar.
	/// </summary>
	public class NavigatorButtonSpec
	{
		public string Text { get; set; } = "";
		public string ExtraText { get; set; } = "";
		public Image Image { get; set; }
		public string UniqueName { get; set; } = "";
	}

	/// <summary>
	/// The navigator's buttons.
	/// </summary>
	public class NavigatorButton
	{
		public NavigatorButtonSpec CloseButton { get; } = new NavigatorButtonSpec();
		public NavigatorButtonSpec ContextButton { get; } = new NavigatorButtonSpec();
		public NavigatorButtonSpec NextButton { get; } = new NavigatorButtonSpec();
		public NavigatorButtonSpec PreviousButton { get; } = new NavigatorButtonSpec();
		public ButtonDisplay CloseButtonDisplay { get; set; }
		public ButtonDisplay ContextButtonDisplay { get; set; }
	}

	/// <summary>
	/// The navigator's tab bar.
	/// </summary>
	public class NavigatorBar
	{
		public TabBorderStyle TabBorderStyle { get; set; }
		public TabStyle TabStyle { get; set; }
	}

	/// <summary>
	/// A header's heading, description and image.
	/// </summary>
	public class NavigatorHeaderValues
	{
		public string Heading { get; set; } = "";
		public string Description { get; set; } = "";
		public Image Image { get; set; }
	}

	/// <summary>
	/// The navigator's headers.
	/// </summary>
	public class NavigatorHeader
	{
		public NavigatorHeaderValues HeaderValuesPrimary { get; } = new NavigatorHeaderValues();
		public NavigatorHeaderValues HeaderValuesSecondary { get; } = new NavigatorHeaderValues();
	}

	/// <summary>
	/// The navigator's page area.
	/// </summary>
	public class NavigatorPanel
	{
		public PaletteBackStyle PanelBackStyle { get; set; }
	}

	/// <summary>
	/// The pages of a navigator, each on a tab.
	/// </summary>
	public class KryptonPageCollection
	{
		readonly KryptonNavigator navigator;
		readonly List<KryptonPage> pages = new List<KryptonPage>();

		internal KryptonPageCollection(KryptonNavigator navigator)
		{
			this.navigator = navigator;
		}

		public int Count { get { return pages.Count; } }

		public KryptonPage this[int index] { get { return pages[index]; } }

		public void Add(KryptonPage page)
		{
			pages.Add(page);
			TabPage tab = new TabPage(page.Text);
			page.TextChanged += (sender, e) => tab.Text = page.Text;
			tab.Controls.Add(page);
			navigator.TabPages.Add(tab);
		}

		public void AddRange(KryptonPage[] range)
		{
			foreach (KryptonPage page in range)
			{
				Add(page);
			}
		}

		public bool Contains(KryptonPage page)
		{
			return pages.Contains(page);
		}

		public int IndexOf(KryptonPage page)
		{
			return pages.IndexOf(page);
		}

		public void Remove(KryptonPage page)
		{
			int index = pages.IndexOf(page);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		public void RemoveAt(int index)
		{
			TabPage tab = navigator.TabPages[index];
			tab.Controls.Remove(pages[index]);
			pages.RemoveAt(index);
			navigator.TabPages.RemoveAt(index);
		}

		public void Clear()
		{
			while (pages.Count > 0)
			{
				RemoveAt(0);
			}
		}
	}

	/// <summary>
	/// A tab control of KryptonPages.
	/// </summary>
	public class KryptonNavigator : TabControl, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		readonly PaletteValues states;

		public KryptonNavigator()
		{
			states = new PaletteValues(this);
			Pages = new KryptonPageCollection(this);
			SelectedIndexChanged += (sender, e) => SelectedPageChanged?.Invoke(this, e);
		}

		public KryptonPageCollection Pages { get; }
		public NavigatorBar Bar { get; } = new NavigatorBar();
		public NavigatorButton Button { get; } = new NavigatorButton();
		public NavigatorHeader Header { get; } = new NavigatorHeader();
		public NavigatorPanel Panel { get; } = new NavigatorPanel();
		public PaletteBackStyle PageBackStyle { get; set; }
		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues StateSelected { get { return states.StateSelected; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }

		public event EventHandler SelectedPageChanged;

		/// <summary>
		/// The page of the selected tab.
		/// </summary>
		public KryptonPage SelectedPage
		{
			get { return SelectedIndex < 0 ? null : Pages[SelectedIndex]; }
			set { SelectedIndex = Pages.IndexOf(value); }
		}
	}
}
