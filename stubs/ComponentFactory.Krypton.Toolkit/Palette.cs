// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: the palette values that the designers set on Krypton controls and palettes, kept as
// plain values; the colours, fonts and alignments of a control's common and normal state are
// applied to the control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public enum PaletteRelativeAlign { Inherit = -1, Near = 0, Center = 1, Far = 2 }

	public enum PaletteRectangleAlign { Inherit, Local, Control, Form }

	public enum PaletteImageStyle { Inherit, Stretch, Tile, TileFlipX, TileFlipY, TileFlipXY, CenterLeft, CenterMiddle }

	[Flags]
	public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, Inherit = 16 }

	public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2010Silver, SparklePurple, Custom, ManagerChecked }

	public enum PaletteBackStyle
	{
		ButtonButtonSpec, ButtonCommon, ButtonList, ControlAlternate, ControlClient, ControlClientAlternate, ControlGroupBox, FormClient,
		GridBackground, GridBackgroundList, GridDataCellList, GridHeaderColumnList, InputControlStandalone, PanelAlternate, PanelClient, PanelStandalone
	}

	public enum PaletteBorderStyle { ControlGroupBox, FormClient, GroupPanel, HeaderPrimary, HeaderSecondary }

	public enum LabelStyle { NormalControl, NormalPanel, TitleControl, TitlePanel, BoldControl, BoldPanel }

	public enum ButtonStyle { Standalone, Alternate, LowProfile, ButtonSpec, Cluster, Gallery, Form, Custom1 }

	public enum HeaderStyle { Primary, Secondary, DockActive, DockInactive, Form, Calendar, Custom1 }

	public enum TabBorderStyle { DockEqual, DockOutsize, SquareEqualSmall, SquareAdjustAlways, RoundedEqualSmall, OneNote, SmoothEqual }

	public enum TabStyle { HighProfile, StandardProfile, LowProfile, OneNote, Dock, DockAutoHidden }

	/// <summary>
	/// A node of palette values: its leaves are plain values, its branches further nodes made when
	/// first read. A node of a control's common or normal state applies the colours, font and
	/// alignment set on it to that control.
	/// </summary>
	public class PaletteValues
	{
		readonly Control owner;
		readonly Dictionary<string, PaletteValues> branches = new Dictionary<string, PaletteValues>();
		Color backColor1, textColor, color1;
		Font font;
		PaletteRelativeAlign textH = PaletteRelativeAlign.Inherit;

		public PaletteValues()
		{
		}

		public PaletteValues(Control owner)
		{
			this.owner = owner;
		}

		PaletteValues Branch(string name, bool applies)
		{
			PaletteValues branch;
			if (!branches.TryGetValue(name, out branch))
			{
				branches[name] = branch = new PaletteValues(applies ? owner : null);
			}
			return branch;
		}

		// The states and parts of a control or palette.
		public PaletteValues StateCommon { get { return Branch("StateCommon", true); } }
		public PaletteValues StateNormal { get { return Branch("StateNormal", true); } }
		/// <summary>
		/// This state and every other one except StateCommon and StateNormal is stored but never
		/// applied to the control, unlike Krypton, which draws the control with these values while
		/// it is disabled, tracked, pressed or otherwise in that state.
		/// </summary>
		public PaletteValues StateDisabled { get { return Branch("StateDisabled", false); } }
		public PaletteValues StatePressed { get { return Branch("StatePressed", false); } }
		public PaletteValues StateTracking { get { return Branch("StateTracking", false); } }
		public PaletteValues StateActive { get { return Branch("StateActive", false); } }
		public PaletteValues StateInactive { get { return Branch("StateInactive", false); } }
		public PaletteValues StateCheckedNormal { get { return Branch("StateCheckedNormal", false); } }
		public PaletteValues StateCheckedTracking { get { return Branch("StateCheckedTracking", false); } }
		public PaletteValues StateCheckedPressed { get { return Branch("StateCheckedPressed", false); } }
		public PaletteValues StateContextNormal { get { return Branch("StateContextNormal", false); } }
		public PaletteValues StateContextTracking { get { return Branch("StateContextTracking", false); } }
		public PaletteValues StateContextCheckedNormal { get { return Branch("StateContextCheckedNormal", false); } }
		public PaletteValues StateContextCheckedTracking { get { return Branch("StateContextCheckedTracking", false); } }
		public PaletteValues StateSelected { get { return Branch("StateSelected", false); } }
		public PaletteValues OverrideFocus { get { return Branch("OverrideFocus", false); } }
		public PaletteValues OverrideDefault { get { return Branch("OverrideDefault", false); } }
		public PaletteValues Back { get { return Branch("Back", true); } }
		public PaletteValues Border { get { return Branch("Border", false); } }
		public PaletteValues Content { get { return Branch("Content", true); } }
		public PaletteValues ShortText { get { return Branch("ShortText", true); } }
		public PaletteValues LongText { get { return Branch("LongText", false); } }
		public PaletteValues ComboBox { get { return Branch("ComboBox", false); } }
		public PaletteValues HeaderPrimary { get { return Branch("HeaderPrimary", false); } }
		public PaletteValues HeaderSecondary { get { return Branch("HeaderSecondary", false); } }
		public PaletteValues Tab { get { return Branch("Tab", false); } }
		public PaletteValues TabDraw { get { return Branch("TabDraw", false); } }
		public PaletteValues Page { get { return Branch("Page", false); } }
		public PaletteValues Item { get { return Branch("Item", false); } }

		// The parts of a palette.
		public PaletteValues Common { get { return Branch("Common", false); } }
		public PaletteValues DragDrop { get { return Branch("DragDrop", false); } }
		public PaletteValues GridStyles { get { return Branch("GridStyles", false); } }
		public PaletteValues GridCommon { get { return Branch("GridCommon", false); } }
		public PaletteValues GridCustom1 { get { return Branch("GridCustom1", false); } }
		public PaletteValues GridList { get { return Branch("GridList", false); } }
		public PaletteValues GridSheet { get { return Branch("GridSheet", false); } }
		public PaletteValues Ribbon { get { return Branch("Ribbon", false); } }
		public PaletteValues RibbonAppButton { get { return Branch("RibbonAppButton", false); } }
		public PaletteValues RibbonAppMenuDocs { get { return Branch("RibbonAppMenuDocs", false); } }
		public PaletteValues RibbonAppMenuDocsEntry { get { return Branch("RibbonAppMenuDocsEntry", false); } }
		public PaletteValues RibbonAppMenuDocsTitle { get { return Branch("RibbonAppMenuDocsTitle", false); } }
		public PaletteValues RibbonAppMenuInner { get { return Branch("RibbonAppMenuInner", false); } }
		public PaletteValues RibbonAppMenuOuter { get { return Branch("RibbonAppMenuOuter", false); } }
		public PaletteValues RibbonGalleryBack { get { return Branch("RibbonGalleryBack", false); } }
		public PaletteValues RibbonGalleryBorder { get { return Branch("RibbonGalleryBorder", false); } }
		public PaletteValues RibbonGeneral { get { return Branch("RibbonGeneral", false); } }
		public PaletteValues RibbonGroupArea { get { return Branch("RibbonGroupArea", false); } }
		public PaletteValues RibbonGroupButtonText { get { return Branch("RibbonGroupButtonText", false); } }
		public PaletteValues RibbonGroupCheckBoxText { get { return Branch("RibbonGroupCheckBoxText", false); } }
		public PaletteValues RibbonGroupCollapsedBack { get { return Branch("RibbonGroupCollapsedBack", false); } }
		public PaletteValues RibbonGroupCollapsedBorder { get { return Branch("RibbonGroupCollapsedBorder", false); } }
		public PaletteValues RibbonGroupCollapsedFrameBack { get { return Branch("RibbonGroupCollapsedFrameBack", false); } }
		public PaletteValues RibbonGroupCollapsedFrameBorder { get { return Branch("RibbonGroupCollapsedFrameBorder", false); } }
		public PaletteValues RibbonGroupCollapsedText { get { return Branch("RibbonGroupCollapsedText", false); } }
		public PaletteValues RibbonGroupLabelText { get { return Branch("RibbonGroupLabelText", false); } }
		public PaletteValues RibbonGroupNormalBorder { get { return Branch("RibbonGroupNormalBorder", false); } }
		public PaletteValues RibbonGroupNormalTitle { get { return Branch("RibbonGroupNormalTitle", false); } }
		public PaletteValues RibbonGroupRadioButtonText { get { return Branch("RibbonGroupRadioButtonText", false); } }
		public PaletteValues RibbonQATFullbar { get { return Branch("RibbonQATFullbar", false); } }
		public PaletteValues RibbonQATMinibar { get { return Branch("RibbonQATMinibar", false); } }
		public PaletteValues RibbonQATOverflow { get { return Branch("RibbonQATOverflow", false); } }
		public PaletteValues RibbonTab { get { return Branch("RibbonTab", false); } }

		// Plain values.
		public Color BackColor2 { get; set; }
		public Color BackColor3 { get; set; }
		public Color BackColor4 { get; set; }
		public Color BackColor5 { get; set; }
		public Color Color2 { get; set; }
		public Color DisabledDark { get; set; }
		public Color DisabledLight { get; set; }
		public Color GroupDialogDark { get; set; }
		public Color GroupDialogLight { get; set; }
		public Color GroupSeparatorDark { get; set; }
		public Color GroupSeparatorLight { get; set; }
		public Color MinimizeBarDarkColor { get; set; }
		public Color MinimizeBarLightColor { get; set; }
		public Color QATButtonDarkColor { get; set; }
		public Color QATButtonLightColor { get; set; }
		public Color TabSeparatorColor { get; set; }
		public Color TabSeparatorContextColor { get; set; }
		public Color DropDockActive { get; set; }
		public Color DropDockBack { get; set; }
		public Color DropDockBorder { get; set; }
		public Color DropDockInactive { get; set; }
		public Color SolidBack { get; set; }
		public Color SolidBorder { get; set; }
		public PaletteBackStyle BackStyle { get; set; }
		/// <summary>
		/// Borders, width, rounding, padding and image values are kept but draw nothing here,
		/// unlike Krypton, which paints borders, corners and background images from them.
		/// </summary>
		public PaletteDrawBorders DrawBorders { get; set; } = PaletteDrawBorders.Inherit;
		public int Width { get; set; } = -1;
		public int Rounding { get; set; } = -1;
		public Padding Padding { get; set; }
		public Image Image { get; set; }
		public PaletteImageStyle ImageStyle { get; set; }
		public PaletteRectangleAlign ImageAlign { get; set; }
		public PaletteRectangleAlign ColorAlign { get; set; }
		public PaletteMode BasePaletteMode { get; set; }

		// Values a control shows.
		public Color BackColor1
		{
			get { return backColor1; }
			set { backColor1 = value; Apply(c => c.BackColor = value, value); }
		}

		public Color Color1
		{
			get { return color1; }
			set { color1 = value; Apply(c => c.BackColor = value, value); }
		}

		public Color TextColor
		{
			get { return textColor; }
			set { textColor = value; Apply(c => c.ForeColor = value, value); }
		}

		public Font Font
		{
			get { return font; }
			set { font = value; Apply(c => c.Font = value, Color.Black); }
		}

		public PaletteRelativeAlign TextH
		{
			get { return textH; }
			set
			{
				textH = value;
				// Inherit and Near both become MiddleLeft here, so Inherit takes nothing from a
				// parent state as it would in Krypton.
				ContentAlignment align = value == PaletteRelativeAlign.Center ? ContentAlignment.MiddleCenter :
					value == PaletteRelativeAlign.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
				Apply(c =>
				{
					if (c is Label) ((Label)c).TextAlign = align;
					else if (c is ButtonBase) ((ButtonBase)c).TextAlign = align;
				}, Color.Black);
			}
		}

		void Apply(Action<Control> apply, Color color)
		{
			// An empty colour is skipped. Transparent reaches only labels, because most WinForms
			// controls throw on a transparent BackColor, so a transparent colour is dropped on
			// other controls, unlike Krypton, which draws it. Font and TextH pass Color.Black only
			// so that these checks let them through.
			if (owner != null && !color.IsEmpty && !(color == Color.Transparent && !(owner is Label)))
			{
				apply(owner);
			}
		}
	}
}
