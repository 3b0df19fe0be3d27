// Stand-in for Actipro's drawing helpers (ActiproSoftware.Drawing), which no package registry
// serves: plain GDI+ drawing of text, gradients, borders and fills, and the colours of the
// default Windows scheme.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ActiproSoftware.Drawing
{
	/// <summary>
	/// Draws text, three-stop gradients, one-pixel borders and solid fills with plain GDI+,
	/// creating and disposing a brush or pen on each call, and supplies colours that are either
	/// mixed linearly from two others or fixed for a default scheme.
	/// </summary>
	public enum SimpleBorderStyle { None, Flat, Raised, Sunken }

	public class DrawingHelper
	{
		public static StringFormat GetStringFormat(StringAlignment alignment, StringAlignment lineAlignment, StringTrimming trimming, bool wrap, bool hotkeyPrefix)
		{
			StringFormat format = new StringFormat();
			format.Alignment = alignment;
			format.LineAlignment = lineAlignment;
			format.Trimming = trimming;
			if (!wrap)
			{
				format.FormatFlags |= StringFormatFlags.NoWrap;
			}
			format.HotkeyPrefix = hotkeyPrefix ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
			return format;
		}

		public static void DrawString(Graphics g, string text, Font font, Color color, Rectangle bounds, StringFormat format)
		{
			using (Brush brush = new SolidBrush(color))
			{
				g.DrawString(text, font, brush, bounds, format);
			}
		}
	}

	public class MultiColorLinearGradient
	{
		public static void Draw(Graphics g, Rectangle bounds, Rectangle gradientBounds, Color begin, Color middle, Color end, float angle)
		{
			using (LinearGradientBrush brush = new LinearGradientBrush(gradientBounds, begin, end, angle))
			{
				ColorBlend blend = new ColorBlend(3);
				blend.Colors = new[] { begin, middle, end };
				blend.Positions = new[] { 0f, 0.5f, 1f };
				brush.InterpolationColors = blend;
				g.FillRectangle(brush, bounds);
			}
		}
	}

	public class SimpleBorder
	{
		public static void Draw(Graphics g, Rectangle bounds, SimpleBorderStyle style, Color color)
		{
			using (Pen pen = new Pen(color))
			{
				g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			}
		}
	}

	public class SolidColorBackgroundFill
	{
		public static void Draw(Graphics g, Rectangle bounds, Color color)
		{
			using (Brush brush = new SolidBrush(color))
			{
				g.FillRectangle(brush, bounds);
			}
		}
	}

	/// <summary>
	/// A colour mixed from two others.
	/// </summary>
	public class UIColor
	{
		readonly Color color;

		UIColor(Color color)
		{
			this.color = color;
		}

		/// <summary>
		/// first with the share amount (0 to 1) of second mixed in.
		/// </summary>
		public static UIColor FromMix(Color first, Color second, float amount)
		{
			Func<int, int, int> mix = (a, b) => (int)(a + (b - a) * amount);
			return new UIColor(Color.FromArgb(mix(first.A, second.A), mix(first.R, second.R), mix(first.G, second.G), mix(first.B, second.B)));
		}

		public Color ToColor()
		{
			return color;
		}
	}

	/// <summary>
	/// The colours of a Windows scheme.
	/// </summary>
	public class WindowsColorScheme
	{
		public static readonly WindowsColorScheme WindowsDefault = new WindowsColorScheme();

		public Color BarButtonHotBackGradientBegin { get; } = Color.FromArgb(255, 244, 204);
		public Color BarButtonHotBackGradientMiddle { get; } = Color.FromArgb(255, 214, 154);
		public Color BarButtonHotBackGradientEnd { get; } = Color.FromArgb(255, 244, 204);
		public Color BarButtonHotBorder { get; } = SystemColors.Highlight;
	}
}
