/*
 * A fixed-size dialog for picking one day from a MonthCalendar. Callers may set StartDate before
 * showing it, then read SelDate afterwards. Only the OK button's Click handler writes selDate, so
 * closing with Cancel, Escape or the close box leaves SelDate as it was (null on a new form).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Picks a date from a calendar: StartDate, and SelDate as its short date text (null until a
	/// date is taken with OK).
	/// </summary>
	public class FrmSelCalendar : KryptonForm
	{
		internal MonthCalendar calendar;
		internal KryptonButton btnOk;
		internal KryptonButton btnCancel;
		private string selDate;

		public FrmSelCalendar()
		{
			calendar = new MonthCalendar();
			calendar.Location = new Point(10, 10);
			// Limiting the selection to one day makes SelectionStart the single chosen day.
			calendar.MaxSelectionCount = 1;
			btnOk = new KryptonButton();
			btnOk.Location = new Point(10, 180);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			btnOk.DialogResult = DialogResult.OK;
			// This runs when the button is clicked, and also on Enter because btnOk is the
			// AcceptButton. It stores the short date text before the modal loop ends with
			// DialogResult.OK.
			btnOk.Click += delegate { selDate = StartDate.ToShortDateString(); };
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(95, 180);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { calendar, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(250, 215);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select Date";
		}

		internal DateTime StartDate
		{
			// Date drops any time-of-day part.
			get { return calendar.SelectionStart.Date; }
			set { calendar.SetDate(value); }
		}

		internal string SelDate
		{
			get { return selDate; }
		}
	}
}
