using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// How a schedule's day recurs: once, every few minutes all day, or every few minutes between
	/// two times. OK writes the choice into the schedule.
	/// </summary>
	public class FrmRecurOptions : KryptonForm
	{
		private ScheduleData sd;
		internal KryptonRadioButton rbOnce;
		internal KryptonRadioButton rbAllDay;
		internal KryptonRadioButton rbByTime;
		internal NumericUpDown nudFreqMinutes;
		internal DateTimePicker dtStartTime;
		internal DateTimePicker dtEndTime;
		internal KryptonButton btnOk;
		internal KryptonButton btnCancel;

		public FrmRecurOptions(Form owner, string schedName, ScheduleData sd)
		{
			this.sd = sd;
			rbOnce = new KryptonRadioButton();
			rbOnce.Location = new Point(10, 10);
			rbOnce.Size = new Size(300, 20);
			rbOnce.Text = "Run once at the start time";
			rbAllDay = new KryptonRadioButton();
			rbAllDay.Location = new Point(10, 35);
			rbAllDay.Size = new Size(300, 20);
			rbAllDay.Text = "Recur from the start time to the end of the day";
			rbByTime = new KryptonRadioButton();
			rbByTime.Location = new Point(10, 60);
			rbByTime.Size = new Size(300, 20);
			rbByTime.Text = "Recur between the start and end times";
			KryptonLabel lblFreq = new KryptonLabel();
			lblFreq.Location = new Point(10, 92);
			lblFreq.Text = "Every (minutes):";
			nudFreqMinutes = new NumericUpDown();
			nudFreqMinutes.Location = new Point(130, 90);
			nudFreqMinutes.Minimum = 1;
			nudFreqMinutes.Maximum = 1440;
			KryptonLabel lblStart = new KryptonLabel();
			lblStart.Location = new Point(10, 122);
			lblStart.Text = "Start time:";
			dtStartTime = new DateTimePicker();
			dtStartTime.Format = DateTimePickerFormat.Time;
			dtStartTime.ShowUpDown = true;
			dtStartTime.Location = new Point(130, 120);
			KryptonLabel lblEnd = new KryptonLabel();
			lblEnd.Location = new Point(10, 152);
			lblEnd.Text = "End time:";
			dtEndTime = new DateTimePicker();
			dtEndTime.Format = DateTimePickerFormat.Time;
			dtEndTime.ShowUpDown = true;
			dtEndTime.Location = new Point(130, 150);
			btnOk = new KryptonButton();
			btnOk.Location = new Point(160, 190);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(245, 190);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { rbOnce, rbAllDay, rbByTime, lblFreq, nudFreqMinutes, lblStart, dtStartTime, lblEnd, dtEndTime, btnOk, btnCancel });
			CancelButton = btnCancel;
			ClientSize = new Size(330, 225);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Recurring Options - " + schedName;

			rbOnce.Checked = sd.RunBetween == ScheduleRecurringOptions.Once;
			rbAllDay.Checked = sd.RunBetween == ScheduleRecurringOptions.AllDay;
			rbByTime.Checked = sd.RunBetween == ScheduleRecurringOptions.ByTime;
			nudFreqMinutes.Value = Math.Max(1, Math.Min(1440, sd.FreqMinutes));
			dtStartTime.Value = DateTime.Today + sd.StartTime.TimeOfDay;
			dtEndTime.Value = DateTime.Today + (sd.EndTime == ScheduleData.HighDate ? new TimeSpan(23, 59, 0) : sd.EndTime.TimeOfDay);
		}

		/// <summary>
		/// Writes the recurrence into the schedule.
		/// </summary>
		internal void btnOk_Click(object sender, EventArgs e)
		{
			if (rbByTime.Checked && dtEndTime.Value.TimeOfDay <= dtStartTime.Value.TimeOfDay)
			{
				MessageBox.Show("The end time must be after the start time.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			sd.RunBetween = rbAllDay.Checked ? ScheduleRecurringOptions.AllDay : rbByTime.Checked ? ScheduleRecurringOptions.ByTime : ScheduleRecurringOptions.Once;
			sd.FreqMinutes = rbOnce.Checked ? 0 : (int)nudFreqMinutes.Value;
			sd.StartTime = sd.StartTime.Date + dtStartTime.Value.TimeOfDay;
			sd.EndTime = rbByTime.Checked ? sd.StartTime.Date + dtEndTime.Value.TimeOfDay : ScheduleData.HighDate;
			DialogResult = DialogResult.OK;
		}
	}
}
