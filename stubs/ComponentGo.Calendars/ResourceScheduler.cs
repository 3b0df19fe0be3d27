// Stand-in for ComponentGo's Calendars, which no package registry serves: a resource scheduler
// that keeps its resources and appointments and draws them plainly as a grid, one row per
// resource and one column per time slot of its resolution between MinDate and MaxDate; a click
// selects the appointment under it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentGo.Calendars
{
	public enum AppTerminator { None, Rectangle, Arrow, Circle }

	public enum HoursResolutions { Min1 = 1, Min5 = 5, Min10 = 10, Min15 = 15, Min30 = 30, HoursResolutionHour = 60, HoursResolutionTwelve = 720, HoursResolutionDay = 1440, HoursResolutionWeek = 10080 }

	public enum PrintingMode { Standard, Expanded }

	/// <summary>
	/// An appointment of a resource.
	/// </summary>
	public class Appointment
	{
		public DateTime DateBegin { get; set; }
		public DateTime DateEnd { get; set; }
		public bool AllDay { get; set; }
		public int ResourceIndex { get; set; }
		public Color BackColor { get; set; } = Color.CornflowerBlue;
		public AppTerminator BeginTerminator { get; set; }
		public AppTerminator EndTerminator { get; set; }
		public bool LinkWithNext { get; set; }
		public string ToolTip { get; set; } = "";
		public object Tag { get; set; }
	}

	/// <summary>
	/// A line of a resource's label.
	/// </summary>
	public class ResourceItem
	{
		public ResourceItem(string text, int imageIndex)
		{
			Text = text;
			ImageIndex = imageIndex;
		}

		public string Text { get; set; }
		public int ImageIndex { get; set; }
	}

	/// <summary>
	/// A row of the scheduler.
	/// </summary>
	public class Resource
	{
		public string Text { get; set; } = "";
		public int ImageIndex { get; set; } = -1;
		public Color BackColor { get; set; } = Color.White;
		public bool ForceEmpty { get; set; }
		public List<ResourceItem> SubItems { get; } = new List<ResourceItem>();
	}

	/// <summary>
	/// The scheduler's appointments and the selected ones.
	/// </summary>
	public class AppointmentCollection : List<Appointment>
	{
		public List<Appointment> Selected { get; } = new List<Appointment>();

		public int SelectedCount
		{
			get { return Selected.Count; }
		}

		public new void Clear()
		{
			base.Clear();
			Selected.Clear();
		}
	}

	/// <summary>
	/// The scheduler's resources; Add gives the new row's index.
	/// </summary>
	public class ResourceCollection : List<Resource>
	{
		public new int Add(Resource resource)
		{
			base.Add(resource);
			return Count - 1;
		}
	}

	public class AppointmentEventArgs : EventArgs
	{
		public AppointmentEventArgs(Appointment appointment)
		{
			Appointment = appointment;
		}

		public Appointment Appointment { get; }
	}

	public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs args);

	/// <summary>
	/// A calendar control that draws and prints its grid.
	/// </summary>
	public abstract class BaseCalendar : Control
	{
		protected BaseCalendar()
		{
			DoubleBuffered = true;
			BackColor = Color.White;
		}

		/// <summary>
		/// Draws the calendar into bounds.
		/// </summary>
		public abstract void Print(Graphics g, Rectangle bounds);

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Print(e.Graphics, ClientRectangle);
		}
	}

	/// <summary>
	/// Resources down the left, time across, appointments as bars in their resource's row.
	/// </summary>
	public class ResourceScheduler : BaseCalendar
	{
		const int RowHeight = 20, HeaderHeight = 20;

		public AppointmentCollection Appointments { get; } = new AppointmentCollection();
		public ResourceCollection Resources { get; } = new ResourceCollection();
		public DateTime MinDate { get; set; } = DateTime.Today;
		public DateTime MaxDate { get; set; } = DateTime.Today.AddDays(1);
		public HoursResolutions HoursResolution { get; set; } = HoursResolutions.HoursResolutionHour;
		public PrintingMode PrintingMode { get; set; }
		public int LeftResourceWidth { get; set; } = 150;
		public ImageList ImageList { get; set; }
		public Font DateFont { get; set; }
		public Color DatesLabelColor { get; set; }
		public Color DatesLabelColorSecond { get; set; }
		public Color ResourcesLabelColor { get; set; }
		public Color ResourcesLabelColorSecond { get; set; }
		public Color FreeHourColor { get; set; }
		public Color WorkHourColor { get; set; }
		public Color WorkHourColorSecond { get; set; }
		public Color LineColor { get; set; } = Color.Gray;

		public event AppointmentEventHandler SelectionChanged;

		double MinutesPerPixel(Rectangle bounds)
		{
			return Math.Max(1, (MaxDate - MinDate).TotalMinutes) / Math.Max(1, bounds.Width - LeftResourceWidth);
		}

		Rectangle Bar(Appointment appointment, Rectangle bounds)
		{
			double scale = MinutesPerPixel(bounds);
			DateTime begin = appointment.AllDay ? MinDate : appointment.DateBegin;
			DateTime end = appointment.AllDay ? MaxDate : appointment.DateEnd > appointment.DateBegin ? appointment.DateEnd : appointment.DateBegin.AddMinutes((int)HoursResolution);
			int x = bounds.Left + LeftResourceWidth + (int)((begin - MinDate).TotalMinutes / scale);
			int width = Math.Max(3, (int)((end - begin).TotalMinutes / scale));
			return new Rectangle(x, bounds.Top + HeaderHeight + appointment.ResourceIndex * RowHeight + 2, width, RowHeight - 4);
		}

		public override void Print(Graphics g, Rectangle bounds)
		{
			Font font = DateFont ?? Font;
			using (Pen line = new Pen(LineColor))
			using (Brush text = new SolidBrush(ForeColor))
			{
				double scale = MinutesPerPixel(bounds);
				int step = Math.Max(1, (int)HoursResolution);
				// A line per slot at most every 4 pixels; denser slots would fill the grid.
				while (step / scale < 4)
				{
					step *= 2;
				}
				for (DateTime slot = MinDate; slot < MaxDate; slot = slot.AddMinutes(step))
				{
					int x = bounds.Left + LeftResourceWidth + (int)((slot - MinDate).TotalMinutes / scale);
					g.DrawLine(line, x, bounds.Top, x, bounds.Bottom);
					if ((slot - MinDate).TotalMinutes / scale >= 0 && step / scale > 30)
					{
						g.DrawString(slot.ToString("g"), font, text, x + 2, bounds.Top + 2);
					}
				}
				for (int i = 0; i < Resources.Count; i++)
				{
					int y = bounds.Top + HeaderHeight + i * RowHeight;
					using (Brush back = new SolidBrush(Resources[i].BackColor))
					{
						g.FillRectangle(back, bounds.Left, y, LeftResourceWidth, RowHeight);
					}
					g.DrawString(Resources[i].Text, Font, text, bounds.Left + 2, y + 3);
					g.DrawLine(line, bounds.Left, y + RowHeight, bounds.Right, y + RowHeight);
				}
				foreach (Appointment appointment in Appointments)
				{
					Rectangle bar = Bar(appointment, bounds);
					using (Brush back = new SolidBrush(appointment.BackColor))
					{
						g.FillRectangle(back, bar);
					}
					if (Appointments.Selected.Contains(appointment))
					{
						g.DrawRectangle(Pens.Black, bar);
					}
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Appointments.Selected.Clear();
			Appointment hit = Appointments.FindLast(a => Bar(a, ClientRectangle).Contains(e.Location));
			if (hit != null)
			{
				Appointments.Selected.Add(hit);
			}
			Invalidate();
			SelectionChanged?.Invoke(this, new AppointmentEventArgs(hit));
		}
	}
}
