/*
 * Code-behind for the schedule editor dialog, which turns the form's controls into a ScheduleData
 * object (sd) and sends it to a remote ISchedules service. PopulateSchedule copies every control
 * into sd through a fixed series of Set* helpers. AddSchedule and UpdateSchedule then call the
 * service's AddEx or UpdateEx and show the next run date it returns. The sd field is shared with
 * FrmRecurOptions, which edits the same object and whose start time is read back afterwards.
 * bAddMode and whether sd is null choose between add and update, and SetEnabled keeps the Apply
 * and Copy buttons and the do-not-run controls in step with the form's input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;

namespace AlneNo.SmartBatch.SbAdmin
{
  public partial class FrmSchedule : KryptonForm
  {
    #region Methods
    /// <summary>
    /// Packs the seven weekday check boxes into one bit mask, using the same values as the
    /// ScheduleOnDayOfWeek comments further down; for example, Monday plus Friday gives 2 + 32 =
    /// 34, and no boxes checked gives 0.
    /// </summary>
    private int WeeklyDaysOfWeek()
    {
      int i = 0;

      if(chkSunday.Checked)
        i += 1; // SUN=1

      if(chkMonday.Checked)
        i += 2; // MON=2

      if(chkTuesday.Checked)
        i += 4; // TUE=4

      if(chkWednesday.Checked)
        i += 8; // WED=8

      if(chkThursday.Checked)
        i += 16; // THU=16

      if(chkFriday.Checked)
        i += 32; // FRI=32

      if(chkSaturday.Checked)
        i += 64; // SAT=64

      return i;
    }

    private int GetFreqType()
    {
      return 0;
    }
    /// <summary>
    /// Used only for the monthly "day N" option; for example, every 2 months on day 15 stores
    /// FreqInterval 2 and DayOfMonth 15. In every other mode it zeroes DayOfMonth, which clears any
    /// stale value before SetDayOfWeek and SetSelectedDays run.
    /// </summary>
    private void SetDayOfMonth()
    {
      if(rbMonthly.Checked && rbOptDay.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtMonthly;
        sd.FreqInterval = (int)udEveryMonth1.Value;
        sd.DayOfMonth = (int)udDayMonth.Value;
      }else 
        sd.DayOfMonth = 0;
    }

    /// <summary>
    /// Both blocks apply only to the monthly "The ... of" option. The ordinal is stored in
    /// DayOfMonth as a bit flag (1st=1, 2nd=2, 3rd=4, 4th=8, Last=16), not as a day number. Text
    /// that matches no case leaves DayOfMonth and DayOfWeek as they were.
    /// </summary>
    private void SetDayOfWeek()
    {

      if(rbMonthly.Checked && rbOptThe.Checked) 
      {
        sd.FreqInterval = (int)udEveryMonth2.Value;
        sd.FrequencyType = ScheduleTypes.dtMonthlyDoW;
        switch(cbDay.Text) 
        {
          case "1st":
          sd.DayOfMonth = 1;
                    break;    
          case "2nd":
          sd.DayOfMonth = 2;
                    break;    
          case "3rd":
          sd.DayOfMonth = 4;
                    break;    
          case "4th":
          sd.DayOfMonth = 8;
                    break;    
          case "Last":
          sd.DayOfMonth = 16;
                    break;
        }
      }

      if(rbMonthly.Checked && rbOptThe.Checked)
      {
        switch(cbDays.Text) 
        {
          case "Sunday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdSunday; // = 1;
                    break;    
          case "Monday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdMonday; // = 2;
                    break;    
          case "Tuesday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdTuesday; // = 4;
                    break;    
          case "Wednesday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdWednesday; // = 8;
                    break;    
          case "Thursday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdThursday; // = 16;
                    break;    
          case "Friday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdFriday; // = 32;
                    break;    
          case "Saturday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdSaturday; // = 64;
                    break;    
          case "Day":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdDay; // = 128;
                    break;    
          case "Weekday":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdWeeksDay; // = 256;
                    break;    
          case "Weekend Day":
            sd.DayOfWeek = ScheduleOnDayOfWeek.rdWeekEnd; // = 512;
                    break;    
        }
      }

    }

    /// <summary>
    /// Each checked list index i adds 2^(i+1) to DayOfMonth, so bit 0 is never set; checking
    /// indexes 0 and 2 gives 2 + 8 = 10. The interval is always fixed at 1 month. The cast to long
    /// keeps the high powers intact when many items are checked.
    /// </summary>
    private void SetSelectedDays()
    {
      if(rbMonthly.Checked && rbOptSelectedDays.Checked)
      {
        sd.DayOfMonth = 0;
        sd.FrequencyType = ScheduleTypes.dtMonthlySelectedDays;
        sd.FreqInterval = 1;
        foreach(int i in lbDays.CheckedIndices)
        {
          sd.DayOfMonth += (long)System.Math.Pow(2, (i + 1));
        }
      }
    }

    /// <summary>
    /// Starts from on-demand and overwrites it with the first matching option, then returns. If no
    /// option is checked, on-demand remains.
    /// </summary>
    private void SetFreqType()
    {
      sd.FrequencyType = ScheduleTypes.dtOnDemand;

      if(rbDaily.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtDaily;
        return;
      }

      if(rbWeekly.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtWeekly;
        return;
      }
      if(rbMonthly.Checked)
      {
        if(rbOptDay.Checked)
        {
          sd.FrequencyType = ScheduleTypes.dtMonthlyDoW;
        }
        else
        {
          sd.FrequencyType = ScheduleTypes.dtMonthly;
        }
        return;
      }
      if(rbSpecific.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtSpecificDate;
        return;
      }
    }

    /// <summary>
    /// When none of the three startup options is checked, the existing ScheduleStartup value is
    /// left unchanged.
    /// </summary>
    private void SetScheduleStartup()
    {
      if (rbToPending.Checked)
        sd.ScheduleStartup = (ScheduleStartupOptions)ScheduleStartupOptions.OnServerStartupToPending;         
      else if (rbPendNow.Checked)
        sd.ScheduleStartup = (ScheduleStartupOptions)ScheduleStartupOptions.OnServerStartupRunNow;
      else if (rbReschedule.Checked)
        sd.ScheduleStartup = (ScheduleStartupOptions)ScheduleStartupOptions.OnServerStartupReschedule;

    }

    /// <summary>
    /// Builds the SortedList key from application, schedule, short date and date type, so one date
    /// can be listed both as run and as do-not-run without a clash.
    /// </summary>
    private string GetKey(SpecificDateData sdd)
    {
      return sdd.AppName + sdd.SchedName + sdd.Date.ToShortDateString() + sdd.Type.ToString();
    }

    /// <summary>
    /// Rebuilds sd.SpecificDates from scratch from the two date lists on each save. An interval of
    /// 0 is raised to 1 for specific-date schedules. SortedList.Add throws on a duplicate key, and
    /// Convert.ToDateTime throws on text it cannot parse; both exceptions reach the catch blocks in
    /// AddSchedule and UpdateSchedule, because PopulateSchedule runs inside their try.
    /// </summary>
    private void SetSpecificDates()
    {
      if(rbSpecific.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtSpecificDate;
        if(sd.FreqInterval == 0)
          sd.FreqInterval = 1;
      }

      if(sd.SpecificDates == null)
      {
        sd.SpecificDates = new SortedList();
      }else
        sd.SpecificDates.Clear();

      if(cbRunOnDates.Items.Count == 0 && cbDoNotRunOnDates.Items.Count == 0)
      {
        sd.SpecificDates.Clear();
        return;
      }

      SpecificDateData sdd;

      for (int i=0; i<cbRunOnDates.Items.Count; i++)
      {
        sdd = new SpecificDateData();
        sdd.AppName = sd.AppName;
        sdd.SchedName = sd.SchedName;
        sdd.Date = System.Convert.ToDateTime(cbRunOnDates.Items[i]);
        sdd.Type = RunOnDateType.RunOnDate;
        sd.SpecificDates.Add(GetKey(sdd), sdd);
      }

      for (int i=0; i<cbDoNotRunOnDates.Items.Count; i++)
      {
        sdd = new SpecificDateData();
        sdd.AppName = sd.AppName;
        sdd.SchedName = sd.SchedName;
        sdd.Date = System.Convert.ToDateTime(cbDoNotRunOnDates.Items[i]);
        sdd.Type = RunOnDateType.DoNotRunOnDate;
        sd.SpecificDates.Add(GetKey(sdd), sdd);
      }


    }

    /// <summary>
    /// Only acts in daily mode, taking the repeat interval in days from udDays.
    /// </summary>
    private void SetDaily()
    {
      if (rbDaily.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtDaily;
        sd.FreqInterval = (int)udDays.Value;
      }
    }

    /// <summary>
    /// Resets DayOfWeek to 0 before OR-ing in each checked day, so days cleared on the form do not
    /// survive from an earlier save; Monday and Friday give 2 | 32 = 34.
    /// </summary>
    private void SetWeekly()
    {
      
      if (rbWeekly.Checked)
      {
        sd.FrequencyType = ScheduleTypes.dtWeekly;
        sd.FreqInterval = (int)udWeeks.Value;
        sd.DayOfWeek = 0;
        if(chkSunday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdSunday;

        if(chkMonday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdMonday;

        if(chkTuesday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdTuesday;

        if(chkWednesday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdWednesday;

        if(chkThursday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdThursday;

        if(chkFriday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdFriday;

        if(chkSaturday.Checked)
          sd.DayOfWeek |= ScheduleOnDayOfWeek.rdSaturday;
      }
    }

    /// <summary>
    /// The order of the helpers matters. SetDayOfMonth zeroes DayOfMonth unless it is in
    /// day-of-month mode, and SetDayOfWeek and SetSelectedDays then overwrite it in their own
    /// modes. SetSpecificDates runs last, so it can still switch FrequencyType to a specific date.
    /// SchedName is always taken from the text box, which is why the copy path sets it again
    /// afterwards. ModUser records the current Windows account name.
    /// </summary>
    private void PopulateSchedule()
    {
      sd.AppName = appName;
      sd.SchedName = txtSchedName.Text;
      sd.Description = txtDescription.Text;
      sd.Enabled = chkEnabled.Checked;

      SetDaily();
      SetWeekly();
      SetDayOfMonth();
      SetDayOfWeek();
      SetSelectedDays();

      sd.DurEndDate = DurEndDate.Value;
      sd.DurStartDate = DurStartDate.Value;
      sd.StartDate = ScheduleData.LowDate;
      sd.EndDate = ScheduleData.LowDate;

      sd.StartTime = dtPickStart.Value;

      SetScheduleStartup();  
      SetSpecificDates();

      sd.ModUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

    }

    /// <summary>
    /// Validates first, and creates sd if needed so the recurrence dialog has an object to edit.
    /// The dialog is kept between openings unless it is cancelled, in which case the next click
    /// builds a fresh one. Afterwards the start time picker is refreshed from sd, because the
    /// dialog may have changed sd.StartTime.
    /// </summary>
    private void btnRecurOptions_Click(object sender, EventArgs e)
    {
      if(!ValidateFields())
        return;

      if(sd == null)
      {
        sd = new ScheduleData();
        sd.AppName = appName;
        sd.SchedName = txtSchedName.Text;
      }

      if(frmRecur == null)
        frmRecur = new FrmRecurOptions(this, txtSchedName.Text, sd);

      if (frmRecur.ShowDialog(this) == DialogResult.Cancel)
        frmRecur = null;

      dtPickStart.Value = sd.StartTime;

    }

    /// <summary>
    /// Creates the remoting proxy for the "Schedules" URL on first use and caches it in the
    /// schedule field for later calls.
    /// </summary>
    private ISchedules GetScheduleObject()
    {
      if(schedule == null)
        schedule = (ISchedules)Activator.GetObject(
          typeof(ISchedules), Remote.Url("Schedules"));
      return schedule;
    }

    /// <summary>
    /// Returns true if sd.SpecificTimes holds at least one entry whose DayOfWeek equals the enum's
    /// integer value (Sunday = 0). Otherwise it shows message 184 naming the day and returns false.
    /// It creates an empty SpecificTimes list when none exists.
    /// </summary>
    private bool CheckTimes(DayOfWeek day)
    {
      if(sd.SpecificTimes == null)
        sd.SpecificTimes = new SortedList();

      foreach(DictionaryEntry d in sd.SpecificTimes) 
      {
        SpecificTimeData s = (SpecificTimeData)d.Value;
        if(s.DayOfWeek == (int)day)
          return true;
      }

      MessageBox.Show(Msg.GetMsg(184, day.ToString()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return false;
    }

    /// <summary>
    /// A missing sd passes. The per-day check applies only to weekly schedules whose RunBetween is
    /// recemail: each checked weekday must have a specific time, and the first day without one
    /// stops the save.
    /// </summary>
    private bool CheckSpecificTime()
    {
      if(sd == null)
        return true;

      if(sd.FrequencyType == ScheduleTypes.dtWeekly && sd.RunBetween == ScheduleRecurringOptions.recemail)
      {
        if(chkSunday.Checked && !CheckTimes(DayOfWeek.Sunday)) return false;
        if(chkMonday.Checked && !CheckTimes(DayOfWeek.Monday)) return false;
        if(chkTuesday.Checked && !CheckTimes(DayOfWeek.Tuesday)) return false;
        if(chkWednesday.Checked && !CheckTimes(DayOfWeek.Wednesday)) return false;
        if(chkThursday.Checked && !CheckTimes(DayOfWeek.Thursday)) return false;
        if(chkFriday.Checked && !CheckTimes(DayOfWeek.Friday)) return false;
        if(chkSaturday.Checked && !CheckTimes(DayOfWeek.Saturday)) return false;
      }

      return true;

    }

    /// <summary>
    /// Runs the specific-time check, fills sd from the form and sends it with AddEx. In copy mode
    /// the prompt's name replaces the one PopulateSchedule took from the text box, and it is pushed
    /// into every specific time and date entry so the copy's children carry the new name. On
    /// success the name box is set to sd.SchedName, so the form now edits the saved schedule, and
    /// add mode ends. Errors go to RemoteRequest.ProcessError and return false.
    /// </summary>
    private bool AddSchedule(bool copy)
    {

      if(!CheckSpecificTime())
        return false;

      schedule = GetScheduleObject();

      try
      {
        if(sd == null)
          sd = new ScheduleData();

        PopulateSchedule();



        if(copy)
        {
          sd.SchedName = FrmPrompt.ResultText;
          foreach (DictionaryEntry d in sd.SpecificTimes) 
          {
            SpecificTimeData std = (SpecificTimeData)d.Value;
            std.SchedName = sd.SchedName;
          }

          foreach (DictionaryEntry d in sd.SpecificDates) 
          {
            SpecificDateData sdd = (SpecificDateData)d.Value;
            sdd.SchedName = sd.SchedName;
          }
        }
        sd.NextRunDate = schedule.AddEx(sd);
        lblNextRunDate.Text = GetFormatNextRunDate();
        txtSchedName.Text = sd.SchedName;
        if(scheduleNode != null)
          scheduleNode.RefreshList();
        btnApply.Enabled = false;
        bAddMode = false;
      }
      catch(Exception e)
      {
        RemoteRequest.ProcessError(sd.SchedName, e);
        return false;
      }

      return true;

    }

    /// <summary>
    /// For an existing schedule, it sends the filled sd with UpdateEx and stores the returned next
    /// run date. In recemail mode, the start picker is then moved to FrmMain.LowestTimeDt for that
    /// date's weekday. schedName is updated so it follows the current text box value.
    /// </summary>
    private bool UpdateSchedule()
    {

      if(!CheckSpecificTime())
        return false;

      schedule = GetScheduleObject();

      try
      {
        // In add mode a failed AddSchedule makes this method return false.
        if(bAddMode)
        {
          if(!AddSchedule(false))
            return false;
        }else
        {
          PopulateSchedule();

          sd.NextRunDate = schedule.UpdateEx(sd);
          if (sd.RunBetween == ScheduleRecurringOptions.recemail)
          {
            dtPickStart.Value = FrmMain.LowestTimeDt(sd, (int)sd.NextRunDate.Date.DayOfWeek);
          }
          if(scheduleNode != null)
            scheduleNode.RefreshList();
          schedName = txtSchedName.Text;
          lblNextRunDate.Text = GetFormatNextRunDate();
        }
      }
      catch(Exception e)
      {
        RemoteRequest.ProcessError(sd.SchedName, e);
        return false;
      }

      return true;

    }


    /// <summary>
    /// A disabled Apply button means nothing is pending, so the form just closes. Otherwise a null
    /// sd means a new schedule, and the form closes only if the save succeeds.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      bool b = false; 

      if(btnApply.Enabled)
      {
        if (sd == null) /* AddMode */
          b = AddSchedule(false);
        else
          b = UpdateSchedule();
      }else
        b = true;

      if(b)
        Close();
    }

    private void btnApply_Click(object sender, EventArgs e)
    {

      if(UpdateSchedule())
        btnApply.Enabled = false;
    }

    /// <summary>
    /// Checks fields in order and stops at the first failure, showing its message and focusing the
    /// control. The checks are: name, description, that one occurrence option is chosen, a calendar
    /// name when calendar mode is on, and at least one weekday in weekly mode.
    /// </summary>
    private bool ValidateFields()
    {
      if (txtSchedName.Text.Trim().Length == 0)
      {
        MessageBox.Show(Msg.GetMsg(1001, lblSchedName.Text), Application.ProductName, 
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
        txtSchedName.Focus();
        return false;
      }

      if (txtDescription.Text.Trim().Length == 0)
      {
        MessageBox.Show(Msg.GetMsg(1001, lblDescription.Text), Application.ProductName, 
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
        txtDescription.Focus();
        return false;
      }

      if(!rbDaily.Checked && !rbWeekly.Checked && !rbMonthly.Checked && !rbSpecific.Checked && !rbCalendar.Checked)
      {
        MessageBox.Show(Msg.GetMsg(1006, gbOccursX.ValuesPrimary.Heading), Application.ProductName, 
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
        rbDaily.Focus();
        return false;
      }

      if(rbCalendar.Checked && cbCalendar.Text.Trim().Length == 0)
      {
        MessageBox.Show(Msg.GetMsg(1001, gbCalendarX.ValuesPrimary.Heading), Application.ProductName, 
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
        cbCalendar.Focus();
        return false;
      }

      bool b = chkSunday.Checked || chkMonday.Checked || chkTuesday.Checked || chkWednesday.Checked 
        || chkThursday.Checked || chkFriday.Checked || chkSaturday.Checked;
      if(rbWeekly.Checked && !b)
      {
        MessageBox.Show(Msg.GetMsg(1016), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        rbWeekly.Focus();
        return false;
      }

      return true;
    }

    /// <summary>
    /// Shows the option group for the chosen occurrence and hides the rest. Specific-date mode
    /// reuses the daily group but disables it. The shown group is placed level with gbOccursX and 5
    /// pixels to its right, and SetEnabled then refreshes the dependent controls.
    /// </summary>
    private void OccursOptions(object sender, EventArgs e)
    {
      KryptonHeaderGroup g = null;

      gbDailyX.Enabled = true;

      btnEdit.Visible = false;
      cbCalendar.Visible = false;

      if(rbDaily.Checked)
      {
        gbDailyX.Visible = true; 
        g = gbDailyX;
        gbWeeklyX.Visible = false; 
        gbMonthlyX.Visible = false; 
        gbCalendarX.Visible = false;         
      }
      if(rbWeekly.Checked)
      {
        gbDailyX.Visible = false; 
        gbWeeklyX.Visible = true; 
        g = gbWeeklyX;
        gbMonthlyX.Visible = false; 
        gbCalendarX.Visible = false; 
      }
      if(rbMonthly.Checked)
      {
        gbDailyX.Visible = false; 
        gbWeeklyX.Visible = false;               
        gbMonthlyX.Visible = true;
        g = gbMonthlyX;
        gbCalendarX.Visible = false; 
      }
      if(rbSpecific.Checked)
      {
        gbDailyX.Visible = true; 
        g = gbDailyX;
        gbDailyX.Enabled = false; 
        gbWeeklyX.Visible = false; 
        gbMonthlyX.Visible = false; 
        gbCalendarX.Visible = false; 
      }
      if(rbCalendar.Checked)
      {
        gbCalendarX.Visible = true; 
        g = gbCalendarX;
        btnEdit.Visible = true;
        cbCalendar.Visible = true;
        gbDailyX.Visible = false; 
        gbDailyX.Enabled = false; 
        gbWeeklyX.Visible = false; 
        gbMonthlyX.Visible = false; 
      }

      if(g != null)
      {
        g.Top = gbOccursX.Top;
        g.Left = gbOccursX.Left + gbOccursX.Width + 5;
      }
      SetEnabled();
    }

    /// <summary>
    /// Creates the date picker dialog once and reuses it, so later openings share one instance and
    /// its last SelDate.
    /// </summary>
    private FrmSelCalendar GetSelCalendar()
    {
      if(frmSelCalendar == null)
        frmSelCalendar = new FrmSelCalendar(); 
      return frmSelCalendar;
    }

    /// <summary>
    /// Adds the chosen date to the run-on list only if no entry already matches its text exactly,
    /// and selects it. Skipping exact duplicates keeps SetSpecificDates from adding the same
    /// SortedList key twice.
    /// </summary>
    private void btnGetDate1_Click(object sender, EventArgs e)
    {
      GetSelCalendar().ShowDialog(this);
      if(GetSelCalendar().DialogResult == DialogResult.OK
        && GetSelCalendar().SelDate != null)
      {
        if (cbRunOnDates.FindStringExact(GetSelCalendar().SelDate) < 0)
        {
          cbRunOnDates.Items.Add(GetSelCalendar().SelDate);
          cbRunOnDates.SelectedIndex = cbRunOnDates.FindStringExact(GetSelCalendar().SelDate);
          SetEnabled();
        }
      }
      CheckCbSpecificDateSelection();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {

    }

    private void btnTimeNow_Click(object sender, EventArgs e)
    {
      this.dtPickStart.Value = FrmMain.ServerSet.GetServerDateTime();
      SetEnabled();
    }

    /// <summary>
    /// Removes the selected run-on date, if any, then makes sure a remaining entry is selected.
    /// </summary>
    private void btnRemove1_Click(object sender, EventArgs e)
    {
      if (cbRunOnDates.SelectedIndex >= 0)
      {
        cbRunOnDates.Items.Remove(cbRunOnDates.SelectedItem);
        SetEnabled();
      }
      CheckCbSpecificDateSelection();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Selects the first entry of either date list that has items but no selection, so the combo
    /// box never shows blank while it holds dates.
    /// </summary>
    private void CheckCbSpecificDateSelection()
    {
      if(cbRunOnDates.Items.Count > 0 && cbRunOnDates.SelectedIndex < 0)
        cbRunOnDates.SelectedIndex = 0;

      if(cbDoNotRunOnDates.Items.Count > 0 && cbDoNotRunOnDates.SelectedIndex < 0)
        cbDoNotRunOnDates.SelectedIndex = 0;
    }

    /// <summary>
    /// Same as btnGetDate1_Click, but for the do-not-run list.
    /// </summary>
    private void btnGetDate2_Click(object sender, EventArgs e)
    {
      GetSelCalendar().ShowDialog(this);
      if(GetSelCalendar().DialogResult == DialogResult.OK
        && GetSelCalendar().SelDate != null)
      {
        if (cbDoNotRunOnDates.FindStringExact(GetSelCalendar().SelDate) < 0)
        {
          cbDoNotRunOnDates.Items.Add(GetSelCalendar().SelDate);
          cbDoNotRunOnDates.SelectedIndex = cbDoNotRunOnDates.FindStringExact(GetSelCalendar().SelDate);
          SetEnabled();
        }
      }
      CheckCbSpecificDateSelection();
    }

    private void btnRemove2_Click(object sender, EventArgs e)
    {
      if (cbDoNotRunOnDates.SelectedIndex >= 0)
      {
        cbDoNotRunOnDates.Items.Remove(cbDoNotRunOnDates.SelectedItem);
        SetEnabled();
      }
      CheckCbSpecificDateSelection();
    }

    /// <summary>
    /// Warns with message 1014 when the calendar name is blank or already present in the list; any
    /// other name leads to no action here.
    /// </summary>
    private void btnNewCalendar_Click(object sender, System.EventArgs e)
    {
      if (cbCalendar.Text.Trim().Length == 0 || cbCalendar.FindStringExact(cbCalendar.Text) >= 0)
      {
        MessageBox.Show(Msg.GetMsg(1014, Application.CompanyName), Application.ProductName, 
          MessageBoxButtons.OK, MessageBoxIcon.Warning);
        cbCalendar.Focus();
      }
    }

    private void btnDeleteCalendar_Click(object sender, System.EventArgs e)
    {
      if (cbCalendar.SelectedIndex >= 0)
        cbCalendar.Items.RemoveAt(cbCalendar.SelectedIndex);
    }

    /// <summary>
    /// Apply is enabled only when both name and description are non-blank, and Copy appears only
    /// for an existing schedule with Apply enabled. In specific-date mode the do-not-run controls
    /// are disabled and the list is emptied, so those dates are lost if the mode is switched away
    /// again.
    /// </summary>
    public void SetEnabled()
    {
      if (txtSchedName.Text.Trim().Length != 0 && txtDescription.Text.Trim().Length != 0)
        btnApply.Enabled = true;
      else
        btnApply.Enabled = false;

      if(btnApply.Enabled && !bAddMode)
        btnCopy.Visible = true;
      else
        btnCopy.Visible = false;

      cbDoNotRunOnDates.Enabled = !rbSpecific.Checked;
      btnGetDate2.Enabled = !rbSpecific.Checked;
      btnRemove2.Enabled = !rbSpecific.Checked;
      gbDoNotRunOnX.Enabled = !rbSpecific.Checked;

      if(!cbDoNotRunOnDates.Enabled)
        cbDoNotRunOnDates.Items.Clear();
    }

    private void FormChange(object sender, System.EventArgs e)
    {
      SetEnabled();
    }

    /// <summary>
    /// Joins the long form of NextRunDate with the time text that FrmMain.LowestTime builds from
    /// RunBetween and StartTime.
    /// </summary>
    private string GetFormatNextRunDate()
    {
      return sd.NextRunDate.ToLongDateString() + " " + FrmMain.LowestTime(sd.RunBetween, sd.StartTime, false);
    }

    /// <summary>
    /// The trimmed name is written into the current sd before AddSchedule(true) saves it as a new
    /// schedule. A blank entry or a cancelled prompt leaves everything unchanged.
    /// </summary>
    private void btnCopy_Click(object sender, System.EventArgs e)
    {
      FrmPrompt fp = new FrmPrompt("Copy", "Enter the name for the Schedule:", "Copy of " + txtSchedName.Text, 32);
      if(fp.ShowDialog(this) == DialogResult.OK 
        && FrmPrompt.ResultText.Trim().Length > 0)
      {
        sd.SchedName = FrmPrompt.ResultText.Trim();
        AddSchedule(true);
      }
    }

    private void rbCalendar_Click(object sender, System.EventArgs e)
    {
      SetEnabled();
    }

    private void lbDays_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      SetEnabled();
    }

    private void btnRunbook_Click(object sender, System.EventArgs e)
    {
      FrmRunbook fr = new FrmRunbook(appName, "Schedule", this.txtSchedName.Text);
      fr.ShowDialog(this);
    }

    /// <summary>
    /// Shows the text stored in the label's Tag as a tooltip at the label's position for 3000 ms.
    /// The tooltip is skipped when the Tag is not set.
    /// </summary>
    private void lblLastMod_Click(object sender, System.EventArgs e)
    {
      if (lblLastMod.Tag != null)
        ttSchedule.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
    }


    #endregion

  }
}
