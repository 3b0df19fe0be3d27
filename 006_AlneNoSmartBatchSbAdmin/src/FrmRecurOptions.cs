/*
 * Edits the daily recurrence of one schedule, held in a ScheduleData that the caller passes in and
 * that this form changes in place. The constructor builds the controls and loads them from the
 * schedule, and Add and Remove edit a list of weekday-and-time strings. OK checks the times and
 * writes the choice, frequency, times and rebuilt specific-time set into that same object, then
 * calls SetEnabled on the owning schedule form and closes. Cancel leaves the schedule untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// How a schedule's day recurs: once, every few minutes all day, every few minutes between
	/// two times, or at specific times of each weekday. OK writes the choice into the schedule and
	/// tells the schedule form, whose Apply then saves it.
	/// </summary>
	public class FrmRecurOptions : KryptonForm
	{
		private ScheduleData sd;
		private FrmSchedule owner;
		internal KryptonRadioButton rbSpecific;
		internal ComboBox cbDay;
		internal DateTimePicker dtSpecific;
		internal ListBox lbTimes;
		internal KryptonButton btnAdd;
		internal KryptonButton btnRemove;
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
			// Null when the owner is not a FrmSchedule, and OK then skips the SetEnabled call.
			this.owner = owner as FrmSchedule;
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
			rbSpecific = new KryptonRadioButton();
			rbSpecific.Location = new Point(10, 180);
			rbSpecific.Size = new Size(300, 20);
			rbSpecific.Text = "Run at specific times of each weekday";
			cbDay = new ComboBox();
			cbDay.DropDownStyle = ComboBoxStyle.DropDownList;
			// Enum.GetNames lists the names in order of value, so the selected index equals the
			// DayOfWeek number: index 0 is Sunday and 1 is Monday. btnAdd_Click relies on this.
			cbDay.Items.AddRange(Enum.GetNames(typeof(DayOfWeek)));
			cbDay.SelectedIndex = 0;
			cbDay.Location = new Point(10, 205);
			cbDay.Size = new Size(110, 21);
			dtSpecific = new DateTimePicker();
			dtSpecific.Format = DateTimePickerFormat.Time;
			dtSpecific.ShowUpDown = true;
			dtSpecific.Location = new Point(130, 205);
			dtSpecific.Size = new Size(100, 21);
			btnAdd = new KryptonButton();
			btnAdd.Location = new Point(245, 204);
			btnAdd.Size = new Size(75, 23);
			btnAdd.Text = "Add";
			btnAdd.Click += new EventHandler(btnAdd_Click);
			lbTimes = new ListBox();
			lbTimes.Location = new Point(10, 232);
			lbTimes.Size = new Size(220, 80);
			btnRemove = new KryptonButton();
			btnRemove.Location = new Point(245, 232);
			btnRemove.Size = new Size(75, 23);
			btnRemove.Text = "Remove";
			btnRemove.Click += new EventHandler(btnRemove_Click);
			// Each stored time is shown as text such as "Monday 08:30:00". OK parses these strings
			// back, so while the form is open the list is the only copy of the specific times.
			foreach (SpecificTimeData time in sd.SpecificTimes.Values)
			{
				lbTimes.Items.Add(TimeText(time.DayOfWeek, time.Time));
			}
			btnOk = new KryptonButton();
			btnOk.Location = new Point(160, 325);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			// This button has no DialogResult, so the form stays open until btnOk_Click sets one
			// after its check passes.
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(245, 325);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { rbOnce, rbAllDay, rbByTime, lblFreq, nudFreqMinutes, lblStart, dtStartTime, lblEnd, dtEndTime, rbSpecific, cbDay, dtSpecific, btnAdd, lbTimes, btnRemove, btnOk, btnCancel });
			CancelButton = btnCancel;
			ClientSize = new Size(330, 360);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Recurring Options - " + schedName;

			// A RunBetween value that matches none of the four leaves every button clear, and OK
			// then stores Once.
			rbOnce.Checked = sd.RunBetween == ScheduleRecurringOptions.Once;
			rbAllDay.Checked = sd.RunBetween == ScheduleRecurringOptions.AllDay;
			rbByTime.Checked = sd.RunBetween == ScheduleRecurringOptions.ByTime;
			rbSpecific.Checked = sd.RunBetween == ScheduleRecurringOptions.recemail;
			// NumericUpDown throws if Value lies outside 1 to 1440, so the stored frequency is
			// clamped first. A stored 0, as OK writes for Once and specific times, shows as 1.
			nudFreqMinutes.Value = Math.Max(1, Math.Min(1440, sd.FreqMinutes));
			// The pickers need a full date, so today's date is added; only the time of day is read
			// back.
			dtStartTime.Value = DateTime.Today + sd.StartTime.TimeOfDay;
			// The HighDate end, which OK writes for every choice but ByTime, shows as 23:59.
			dtEndTime.Value = DateTime.Today + (sd.EndTime == ScheduleData.HighDate ? new TimeSpan(23, 59, 0) : sd.EndTime.TimeOfDay);
		}

		/// <summary>
		/// Writes the recurrence into the schedule.
		/// </summary>
		internal void btnOk_Click(object sender, EventArgs e)
		{
			// Only the between-times choice needs an end after its start. Start 09:00 with end
			// 08:00 or 09:00 is refused, nothing is written, and the form stays open.
			if (rbByTime.Checked && dtEndTime.Value.TimeOfDay <= dtStartTime.Value.TimeOfDay)
			{
				MessageBox.Show("The end time must be after the start time.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			sd.RunBetween = rbAllDay.Checked ? ScheduleRecurringOptions.AllDay : rbByTime.Checked ? ScheduleRecurringOptions.ByTime
				: rbSpecific.Checked ? ScheduleRecurringOptions.recemail : ScheduleRecurringOptions.Once;
			// Once and specific times keep no frequency, so 0 is stored; the two recurring choices
			// take the picker value.
			sd.FreqMinutes = rbOnce.Checked || rbSpecific.Checked ? 0 : (int)nudFreqMinutes.Value;
			// Keeps the date part of the stored start and replaces only its time. A ByTime end
			// goes on that same date, and other choices store HighDate.
			sd.StartTime = sd.StartTime.Date + dtStartTime.Value.TimeOfDay;
			sd.EndTime = rbByTime.Checked ? sd.StartTime.Date + dtEndTime.Value.TimeOfDay : ScheduleData.HighDate;
			// The set is rebuilt from the list text, so removed entries vanish and listed times
			// are kept even when another choice is saved.
			sd.SpecificTimes.Clear();
			foreach (string text in lbTimes.Items)
			{
				// Splits text made by TimeText: "Monday 08:30:00" gives "Monday", parsed back to
				// day 1, and "08:30:00", placed on LowDate's date.
				string[] parts = text.Split(' ');
				SpecificTimeData time = new SpecificTimeData();
				time.AppName = sd.AppName;
				time.SchedName = sd.SchedName;
				time.DayOfWeek = (int)Enum.Parse(typeof(DayOfWeek), parts[0]);
				time.Time = ScheduleData.LowDate.Date + TimeSpan.Parse(parts[1]);
				// The key joins app, schedule, day number and HHmmss; for example app A, schedule
				// S and Monday 08:30 give "AS1083000". Equal keys overwrite one another.
				sd.SpecificTimes[time.AppName + time.SchedName + time.DayOfWeek + time.Time.ToString("HHmmss")] = time;
			}
			if (owner != null)
			{
				owner.SetEnabled();
			}
			// Setting DialogResult closes the modal form, and ShowDialog returns OK.
			DialogResult = DialogResult.OK;
		}

		private static string TimeText(int day, DateTime time)
		{
			return (DayOfWeek)day + " " + time.ToString("HH:mm:ss");
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Builds the same text the constructor shows. Contains compares strings, so a day and
			// time already listed is not added twice.
			string text = TimeText(cbDay.SelectedIndex, dtSpecific.Value);
			if (!lbTimes.Items.Contains(text))
			{
				lbTimes.Items.Add(text);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen, and the click then does nothing.
			if (lbTimes.SelectedIndex >= 0)
			{
				lbTimes.Items.RemoveAt(lbTimes.SelectedIndex);
			}
		}
	}
}
