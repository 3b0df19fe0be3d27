using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Drawing;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Displays product information for the Actipro Software products.
	/// </summary>
	/// <remarks>Custom indexed images can be used as well via the <see cref="ImageList" /> property.</remarks>
	public class ProductInfoListBox : ListBox
	{
	
		/// <summary>
		/// May stay null, in which case no icons are drawn. Items whose ImageIndex is at or beyond
		/// Images.Count are also drawn without an icon.
		/// </summary>
		private ImageList imageList;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProductInfoListBox" /> class.
		/// </summary>
		public ProductInfoListBox()
		{
			// Set some properties
			this.DrawMode = DrawMode.OwnerDrawFixed;
			// The height matches the 52-pixel text offset in OnDrawItem. The icon is drawn 2
			// pixels in from the top-left corner, so a 48x48 image fits inside the row.
			this.ItemHeight = 52;

			// Add the items
			Items.Clear();
			// Each ImageIndex equals the item's position, from 0 to 18, and picks the icon from
			// ImageList. Indexes must not be negative, because only the upper bound is checked
			// before drawing.
			Items.Add(new DemoItemInfo(0, "SDI Editor Application", "A powerful SDI editor application that demos many of SyntaxEditor's features."));
			Items.Add(new DemoItemInfo(1, "Grammar Designer", "An application to design semantic grammars for use with the SyntaxEditor parser generator."));
			Items.Add(new DemoItemInfo(2, "QuickStart: .NET Language Reflection", "Demonstrates the amazing IntelliPrompt features of the .NET languages add-on for SyntaxEditor."));
			Items.Add(new DemoItemInfo(3, "QuickStart: XML Language Reflection", "Demonstrates the use of an XSD to provide IntelliPrompt features for editing XML."));
			Items.Add(new DemoItemInfo(4, "QuickStart: Code Fragments", "Shows how code fragments can be edited using advanced languages to provide IntelliPrompt."));
			Items.Add(new DemoItemInfo(5, "QuickStart: Commands", "Shows built-in and custom edit commands, how to execute and bind them to keys."));
			Items.Add(new DemoItemInfo(6, "QuickStart: Document Outline", "Shows how to use the semantic parser service to construct a document outline TreeView."));
			Items.Add(new DemoItemInfo(7, "QuickStart: Drag and Drop", "Demonstrates text/RTF/HTML drags and custom DataObject handling."));
			Items.Add(new DemoItemInfo(8, "QuickStart: EditorView Buttons", "Shows how buttons can be placed on any side of an EditorView scrollbar."));
			Items.Add(new DemoItemInfo(9, "QuickStart: Find/Replace", "Demonstrates the many find/replace object model features."));
			Items.Add(new DemoItemInfo(10, "QuickStart: Highlighting Styles", "Shows all the options available in highlighting styles, and the TextStylePreview control."));
			Items.Add(new DemoItemInfo(11, "QuickStart: Indicators", "Shows the flexibility of line and span indicators, and how to change selection colors."));
			Items.Add(new DemoItemInfo(12, "QuickStart: Line Highlights", "Shows current line highlighting, line colors/borders, and line modification marking."));
			Items.Add(new DemoItemInfo(13, "QuickStart: Multiple Fonts", "Shows multiple fonts and sizes used in the same document, and the FontDropDownList control."));
			Items.Add(new DemoItemInfo(14, "QuickStart: Read-Only Regions", "Shows separate read-only text regions as well as the entire document being read-only."));
			Items.Add(new DemoItemInfo(15, "QuickStart: Single-Line Mode", "SyntaxEditor in single-line mode, just like a TextBox but with all SyntaxEditor's features."));
			Items.Add(new DemoItemInfo(16, "QuickStart: Text Diff", "Shows a possible user interface for a text diff application."));
			Items.Add(new DemoItemInfo(17, "QuickStart: Text Statistics", "Shows how to instantly obtain statistics about text like line, word counts and more."));
			Items.Add(new DemoItemInfo(18, "QuickStart: User Margin", "Demonstrates how to custom draw in the user margin and handle mouse clicks/hovers."));

			// Select the first item
			this.SelectedIndex = 0;
		}

		/// <summary>
		/// Raises the DrawItem event.
		/// </summary>
		/// <param name="e">A DrawItemEventArgs object that contains the event data.</param>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Get if selected
			bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

			// Determine the offset for the text on the left
			int textOffset = 52;

			// Get a reference to the item
			DemoItemInfo item = (DemoItemInfo)Items[e.Index];
		
			// Prepare a StringFormat object to use for drawing
			StringFormat format = ActiproSoftware.Drawing.DrawingHelper.GetStringFormat(
			StringAlignment.Near, StringAlignment.Near, StringTrimming.None, true, false);

			// Selected rows get a vertical gradient and a flat border. Other rows alternate: even
			// indexes use the window color, and odd indexes mix in 5% of the highlight color.
			if (selected)
			{
				// Draw the selection
				MultiColorLinearGradient.Draw(e.Graphics, e.Bounds, 
					e.Bounds, ActiproSoftware.Drawing.WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientBegin, 
					ActiproSoftware.Drawing.WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientMiddle,
					ActiproSoftware.Drawing.WindowsColorScheme.WindowsDefault.BarButtonHotBackGradientEnd, 90);
				SimpleBorder.Draw(e.Graphics, e.Bounds, SimpleBorderStyle.Flat, 
					ActiproSoftware.Drawing.WindowsColorScheme.WindowsDefault.BarButtonHotBorder);
			}
			else
			{
				// Draw a transparent, alternate gray background and an icon
				SolidColorBackgroundFill.Draw(e.Graphics, e.Bounds, 
					(e.Index % 2 == 0 ? SystemColors.Window : 
					 ActiproSoftware.Drawing.UIColor.FromMix(SystemColors.Window, SystemColors.Highlight, 0.05F).ToColor()));
			}

			// Draw the image 
			if ((this.imageList != null) && (item.ImageIndex < this.imageList.Images.Count))
				e.Graphics.DrawImageUnscaled(this.imageList.Images[item.ImageIndex], e.Bounds.Left + 2, e.Bounds.Top + 2);


			// Draw the title and description
			Font boldFont = new Font(this.Font, FontStyle.Bold);
			// The title starts at left + 56 (offset 52 + 4) and top + 4. Its width is the row
			// width minus 60, which leaves 4 pixels clear on the right.
			ActiproSoftware.Drawing.DrawingHelper.DrawString(e.Graphics, item.Title, 
				boldFont, SystemColors.WindowText, 
				new Rectangle(e.Bounds.Left + textOffset + 4, e.Bounds.Top + 4, e.Bounds.Width - textOffset - 8, e.Bounds.Height), format);
			// A bold font is created for every item drawn, so it is disposed here, right after its
			// only use.
			boldFont.Dispose();
			// The description starts one font height + 6 below the row top, which places it under
			// the title line.
			ActiproSoftware.Drawing.DrawingHelper.DrawString(e.Graphics, item.Description, 
				this.Font, SystemColors.WindowText, 
				new Rectangle(e.Bounds.Left + textOffset + 4, e.Bounds.Top + this.Font.Height + 6, e.Bounds.Width - textOffset - 8, e.Bounds.Height), format);

			// Dispose objects
			format.Dispose();
		}
		/// <summary>
		/// Gets or sets the <see cref="ImageList" /> to use to draw the item icons.
		/// </summary>
		/// <value>An <see cref="ImageList" /> that contains the icons to draw for items.</value>
		public System.Windows.Forms.ImageList ImageList
		{
			get { return this.imageList; }
			set { this.imageList = value; }
		}

		/// <summary>
		/// Gets the text of the selected item.
		/// </summary>
		/// <value>The text of the selected item.</value>
		public override string Text
		{
			get
			{
				// A selected item is required here; with none, the cast yields null and reading
				// Title throws. The constructor selects index 0 so that a fresh list has one.
				DemoItemInfo selectedItem = (DemoItemInfo)this.SelectedItem;
				return selectedItem.Title;
			}
		}

		/// <summary>
		/// Contains information about a specific item.
		/// </summary>
		internal class DemoItemInfo
		{

			internal string Description;
			/// <summary>
			/// Index into the owner's ImageList, not into the Items collection.
			/// </summary>
			internal int ImageIndex;
			internal string Title;

			/// <summary>
			/// Initializes the item information.
			/// </summary>
			/// <param name="imageIndex">The index of the item icon.</param>
			/// <param name="title">The item title.</param>
			/// <param name="description">The item description.</param>
			internal DemoItemInfo(int imageIndex, string title, string description)
			{
				this.ImageIndex = imageIndex;
				this.Title = title;
				this.Description = description;
			}

		}

	}
}
