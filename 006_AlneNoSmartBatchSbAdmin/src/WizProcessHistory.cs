/*
 * Builds a weekly SmartDeleteHistory job from the history-delete wizard page at index 1 of the
 * wizard list. Summary and its helper GetDay describe the planned run using the page's week
 * interval, time and day buttons. Process creates the schedule through the remote Schedules
 * service, unless one with that name already exists for the current application. It then writes
 * the SmartDeleteHistory.exe command, name and description into the operation properties window
 * and links the operation to that schedule. Saving the operation itself is left to that window.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Processes the history delete wizard.
	/// </summary>
	public class WizProcessHistory
	{
		private ArrayList wizForms;

		///////////////////////////////////////////////////////////
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="wizForms">Wizard to base process calculations on</param>
		public WizProcessHistory(ArrayList wizForms)
		{
			this.wizForms = wizForms;
		}
		#region GetDay()
		/// <summary>
		/// Checks the day buttons from Monday to Sunday and returns the label of the first checked
		/// one. When none is checked it returns an empty string, which leaves the summary sentence
		/// ending in "on .".
		/// </summary>
		private string GetDay()
		{
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbMon.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbMon.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbTue.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbTue.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbWed.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbWed.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbThu.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbThu.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbFri.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbFri.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbSat.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbSat.Text;
			}
			if ( ((FrmWizHistoryDelete)wizForms[1]).rbSun.Checked )
			{
				return ((FrmWizHistoryDelete)wizForms[1]).rbSun.Text;
			}
			return "";		
		}
		#endregion
		#region Summary
		/// <summary>
		/// Summary
		/// </summary>
		public string[] Summary()
		{
			string [] summary = new string[7];
			// An interval of 2 reads "once every 2 weeks".
			summary[0] = "SmartDeleteHistory will run once every " + ((FrmWizHistoryDelete)wizForms[1]).udEveryWeeks.Value.ToString() + " weeks.";
			summary[1] = "SmartDeleteHistory will run at " + ((FrmWizHistoryDelete)wizForms[1]).dtTime.Value.ToShortTimeString() + " on " + GetDay() + ".";
			summary[2] = "You can view or manage the SmartDeleteHistory Operation on the Operation Properties window.";
			summary[3] = "You can view or manage the SmartDeleteHistory Schedule on the Schedule Properties window.";
			summary[4] = "";
			summary[5] = "Note:  You must click the OK or Apply button on the Operation Properties window to save the";
			summary[6] = "SmartDeleteHistory Operation.";

			return summary;
		}
		#endregion

		#region Process()
		/// <summary>
		/// Process
		/// </summary>
		/// <returns>Success</returns>
		public bool Process()
		{
			FrmWizHistoryDelete wiz2 = (FrmWizHistoryDelete)wizForms[1];

			// ScheduleFill supplies the defaults. The start time comes from the time picker, and
			// the frequency interval is the week count converted to an integer.
			ScheduleData sData = SetupObject.ScheduleFill(
				FrmMain.CurrentAppName,
				"SmartDeleteHistory",
				"Delete history records.",
				Convert.ToDateTime(wiz2.dtTime.Value),
				Convert.ToInt32(wiz2.udEveryWeeks.Value),
				ScheduleTypes.OnWeekly );

			sData.ScheduleStartup = ScheduleStartupOptions.NoNoLoop;
			sData.FreqMinutes = 0;
			sData.EndTime = ScheduleData.HighDate;
			sData.RunBetween = ScheduleRecurringOptions.AlwaysRun;
			sData.FromTime = ScheduleRecurringTime.StartTime;


			// Each checked button overwrites DayOfWeek in turn, so if several are checked the
			// latest day in the week wins, the reverse of GetDay. If none is checked, DayOfWeek
			// keeps the value ScheduleData starts with, since ScheduleFill does not set it.
			if ( wiz2.rbMon.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Monday;
			}
			if ( wiz2.rbTue.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Tuesday;
			}
			if ( wiz2.rbWed.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Wednesday;
			}
			if ( wiz2.rbThu.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Thursday;
			}
			if ( wiz2.rbFri.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Friday;
			}
			if ( wiz2.rbSat.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Saturday;
			}
			if ( wiz2.rbSun.Checked )
			{
				sData.DayOfWeek = ScheduleOnDayOfWeek.Sunday;
			}

			// Obtains a remoting proxy for ISchedules at the address Remote.Url builds for
			// Schedules, then looks up the schedule by the current application and the fixed name.
			ISchedules schedules = (ISchedules)Activator.GetObject(
				typeof(AlneNo.SmartBatch.Facade.ISchedules), Remote.Url("Schedules"));
			ScheduleData data = (ScheduleData)schedules.Item(
				FrmMain.CurrentAppName, sData.SchedName);

			// If schedule is null or if SchedName is null save it, otherwise don't.
			if ( data == null || data.SchedName == null )
			{
				schedules.Add(sData);
			}

			// Create the Operation Object
			string q = "\"";
			System.Text.StringBuilder sbOp = new System.Text.StringBuilder();
			
			// The directory of the running executable, without the trailing separator, is
			// registered as the @InstallPath parameter, so the command below names the parameter
			// instead of a literal path.
			string installPath = System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			FrmWizMain.CreateParameter("@InstallPath", installPath);
			sbOp.Append(q);
			sbOp.Append("@InstallPath");
			sbOp.Append(System.IO.Path.DirectorySeparatorChar + "SmartDeleteHistory.exe").Append(q);
			// DateOffset is the run interval in days, seven times the week count: 2 weeks gives
			// DateOffset=14. AppName=* is passed as literal text.
			sbOp.Append(" AppName=* DateOffset=" + (7*Convert.ToInt32(wiz2.udEveryWeeks.Value)));

			FrmWizMain.frmOperation.txtOperation.Text = sbOp.ToString();
			// Passes the operation's schedule combo, the SmartDeleteHistory name and the current
			// application to GetScheduleCb, which ties the operation to the schedule just added or
			// found.
			FrmWizMain.frmOperation.GetScheduleCb(FrmWizMain.frmOperation.cbSchedName, sData.SchedName, FrmMain.CurrentAppName);

			FrmWizMain.frmOperation.txtName.Text = "SmartDeleteHistory";
			FrmWizMain.frmOperation.txtDescription.Text = "Created by automation wizard to delete history records";

			// If no parameter list selected, use <all> default.
			if ( FrmWizMain.frmOperation.cbParamList.Text == "<none>" )
			{
				int i = FrmWizMain.frmOperation.cbParamList.FindStringExact("<all>");
				if ( i >= 0 )
					FrmWizMain.frmOperation.cbParamList.SelectedIndex = i;
			}

			// Always returns true. Exceptions from the remote calls are not caught here and would
			// leave the method instead.
			return true;
		}
		#endregion
	}
}
