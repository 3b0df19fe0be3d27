// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves: each Krypton control is the WinForms control it stands for and does that control's work;
// its palette values are kept, and those of its common and normal state applied.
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
		readonly PaletteValues states;

		public KryptonForm()
		{
			states = new PaletteValues(this);
		}

		/// <summary>
		/// Palette and PaletteMode are only stored here and change nothing on screen, unlike
		/// Krypton, where setting either repaints the control in that palette; the same holds for
		/// these two properties on every control in this file.
		/// </summary>
		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
	}

	/// <summary>
	/// A label showing its Values.
	/// </summary>
	public class KryptonLabel : Label, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonLabel()
		{
			states = new PaletteValues(this);
			Values = new ContentValues(this);
			AutoSize = true;
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
		public LabelStyle LabelStyle { get; set; }
	}

	/// <summary>
	/// A button showing its Values.
	/// </summary>
	public class KryptonButton : Button, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonButton()
		{
			states = new PaletteValues(this);
			Values = new ContentValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
		public ButtonStyle ButtonStyle { get; set; }
	}

	/// <summary>
	/// A check box showing its Values.
	/// </summary>
	public class KryptonCheckBox : CheckBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonCheckBox()
		{
			states = new PaletteValues(this);
			Values = new ContentValues(this);
			AutoSize = true;
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
		public LabelStyle LabelStyle { get; set; }
	}

	/// <summary>
	/// A radio button showing its Values.
	/// </summary>
	public class KryptonRadioButton : RadioButton, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonRadioButton()
		{
			states = new PaletteValues(this);
			Values = new ContentValues(this);
			AutoSize = true;
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentValues Values { get; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Values?.SetText(value); }
		}
		public LabelStyle LabelStyle { get; set; }
	}

	/// <summary>
	/// A text box.
	/// </summary>
	public class KryptonTextBox : TextBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonTextBox()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		public bool AllowButtonSpecToolTips { get; set; }
		/// <summary>
		/// Buttons added here are only kept in the list and are never drawn or clicked, unlike
		/// Krypton, which shows each button spec inside the text box.
		/// </summary>
		public ButtonSpecCollection ButtonSpecs { get; } = new ButtonSpecCollection();
		/// <summary>
		/// Returns this control itself, unlike Krypton, whose text box hosts a separate inner
		/// TextBox that this property returns.
		/// </summary>
		public TextBox TextBox { get { return this; } }
	}

	/// <summary>
	/// A rich text box.
	/// </summary>
	public class KryptonRichTextBox : RichTextBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonRichTextBox()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		/// <summary>
		/// The control itself, not a hosted inner RichTextBox as in Krypton.
		/// </summary>
		public RichTextBox RichTextBox { get { return this; } }
	}

	/// <summary>
	/// A combo box.
	/// </summary>
	public class KryptonComboBox : ComboBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonComboBox()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		public bool AllowButtonSpecToolTips { get; set; }
		/// <summary>
		/// As with the text box, these buttons are only kept and never shown, unlike Krypton.
		/// </summary>
		public ButtonSpecCollection ButtonSpecs { get; } = new ButtonSpecCollection();
		/// <summary>
		/// The control itself, not a hosted inner ComboBox as in Krypton.
		/// </summary>
		public ComboBox ComboBox { get { return this; } }
	}

	/// <summary>
	/// A list box.
	/// </summary>
	public class KryptonListBox : ListBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonListBox()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		/// <summary>
		/// The control itself, not a hosted inner ListBox as in Krypton.
		/// </summary>
		public ListBox ListBox { get { return this; } }
	}

	/// <summary>
	/// A checked list box.
	/// </summary>
	public class KryptonCheckedListBox : CheckedListBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonCheckedListBox()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		/// <summary>
		/// The control itself, not a hosted inner CheckedListBox as in Krypton.
		/// </summary>
		public CheckedListBox ListBox { get { return this; } }
	}

	/// <summary>
	/// A panel.
	/// </summary>
	public class KryptonPanel : Panel, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonPanel()
		{
			states = new PaletteValues(this);
		}

		readonly PaletteValues states;

		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }
		public PaletteValues StateDisabled { get { return states.StateDisabled; } }
		public PaletteValues StateActive { get { return states.StateActive; } }
		public PaletteValues StateTracking { get { return states.StateTracking; } }
		public PaletteValues StatePressed { get { return states.StatePressed; } }
		public PaletteValues OverrideFocus { get { return states.OverrideFocus; } }
		public PaletteBackStyle PanelBackStyle { get; set; }
	}

	/// <summary>
	/// A group box whose Panel holds its controls.
	/// </summary>
	public class KryptonGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public KryptonGroupBox()
		{
			Panel = new KryptonPanel();
			Panel.Dock = DockStyle.Fill;
			Controls.Add(Panel);
			Values = new GroupBoxValues(this);
		}

		public KryptonPanel Panel { get; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GroupBoxValues Values { get; }

		public PaletteBackStyle GroupBackStyle { get; set; }
		public PaletteBorderStyle GroupBorderStyle { get; set; }
	}

	/// <summary>
	/// The heading of a group box, shown as its text.
	/// </summary>
	public class GroupBoxValues
	{
		readonly GroupBox owner;

		public GroupBoxValues(GroupBox owner)
		{
			this.owner = owner;
		}

		public string Heading
		{
			get { return owner.Text; }
			set { owner.Text = value; }
		}

		public string Description { get; set; } = "";
		/// <summary>
		/// Kept only and never shown in the caption, unlike Krypton, which draws the caption image
		/// beside the heading.
		/// </summary>
		public Image Image { get; set; }
	}

	/// <summary>
	/// The heading, description and image of a header.
	/// </summary>
	public class HeaderValues
	{
		readonly Label label;
		string heading = "", description = "";

		public HeaderValues(Label label)
		{
			this.label = label;
		}

		public string Heading
		{
			get { return heading; }
			set { heading = value ?? ""; Show(); }
		}

		public string Description
		{
			get { return description; }
			set { description = value ?? ""; Show(); }
		}

		public Image Image
		{
			get { return label.Image; }
			set { label.Image = value; label.ImageAlign = ContentAlignment.MiddleLeft; }
		}

		/// <summary>
		/// Heading and description share one label as "heading - description", or the heading alone
		/// when the description is empty, unlike Krypton, which lays them out as separate texts in
		/// the header.
		/// </summary>
		void Show()
		{
			label.Text = description.Length == 0 ? heading : heading + " - " + description;
		}
	}

	/// <summary>
	/// A group with a primary header above its Panel and a secondary one below it.
	/// </summary>
	public class KryptonHeaderGroup : Panel, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		readonly PaletteValues states;
		readonly Label primary = new Label(), secondary = new Label();

		public KryptonHeaderGroup()
		{
			states = new PaletteValues(this);
			Panel = new KryptonPanel();
			Panel.Dock = DockStyle.Fill;
			foreach (Label header in new[] { primary, secondary })
			{
				header.Height = 22;
				header.TextAlign = ContentAlignment.MiddleLeft;
				header.BackColor = SystemColors.ActiveCaption;
				header.ForeColor = SystemColors.ActiveCaptionText;
			}
			primary.Dock = DockStyle.Top;
			secondary.Dock = DockStyle.Bottom;
			Controls.Add(Panel);
			Controls.Add(secondary);
			Controls.Add(primary);
			ValuesPrimary = new HeaderValues(primary);
			ValuesSecondary = new HeaderValues(secondary);
		}

		public KryptonPanel Panel { get; }
		public HeaderValues ValuesPrimary { get; }
		public HeaderValues ValuesSecondary { get; }
		public HeaderStyle HeaderStylePrimary { get; set; }
		public HeaderStyle HeaderStyleSecondary { get; set; }
		public PaletteBackStyle GroupBackStyle { get; set; }
		public PaletteBorderStyle GroupBorderStyle { get; set; }
		/// <summary>
		/// Kept only; no button is drawn on either header, unlike Krypton, which shows each button
		/// spec there.
		/// </summary>
		public ButtonSpecCollection ButtonSpecs { get; } = new ButtonSpecCollection();
		public KryptonPalette Palette { get; set; }
		public PaletteMode PaletteMode { get; set; }
		public PaletteValues StateCommon { get { return states.StateCommon; } }
		public PaletteValues StateNormal { get { return states.StateNormal; } }

		public bool HeaderVisiblePrimary
		{
			get { return primary.Visible; }
			set { primary.Visible = value; }
		}

		public bool HeaderVisibleSecondary
		{
			get { return secondary.Visible; }
			set { secondary.Visible = value; }
		}
	}

	/// <summary>
	/// The palette that controls refer to: its values kept as plain values.
	/// </summary>
	public class KryptonPalette : Component
	{
		readonly PaletteValues values = new PaletteValues();

		public KryptonPalette()
		{
		}

		public KryptonPalette(IContainer container)
		{
			container.Add(this);
		}

		public PaletteMode BasePaletteMode { get; set; }
		public PaletteValues Common { get { return values.Common; } }
		public PaletteValues DragDrop { get { return values.DragDrop; } }
		public PaletteValues GridStyles { get { return values.GridStyles; } }
		public PaletteValues Ribbon { get { return values.Ribbon; } }
	}

	/// <summary>
	/// The global palette of an application's Krypton controls.
	/// </summary>
	public class KryptonManager : Component
	{
		public KryptonManager()
		{
		}

		public KryptonManager(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// Stored only; setting it restyles no control in the application, unlike Krypton, where it
		/// changes the look of every control that follows the global palette.
		/// </summary>
		public PaletteMode GlobalPaletteMode { get; set; }
		public KryptonPalette GlobalPalette { get; set; }
	}
}
