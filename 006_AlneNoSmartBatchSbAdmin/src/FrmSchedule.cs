/*
 * Shows one batch schedule record in an add/edit dialog and fills its controls from that record. A
 * constructor stores the tree, list, schedule name and optional ScheduleNode, reads the current
 * application group from FrmMain, then calls Init. Init builds the controls, applies defaults and
 * calls ListSchedule. ListSchedule loads the ScheduleData into sd, either from the node's cached
 * Schedules table or from GetScheduleObject, and then sends it to one of the Get* helpers chosen
 * by its frequency type. Each helper checks the matching radio button and sets the controls from
 * bit flags and interval values in sd.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{

    public partial class FrmSchedule : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Schedule access object used by the rest of the form.
        /// </summary>
        internal ISchedules schedule;
        private string appName;
        private string schedName;
        /// <summary>
        /// Set to true by ListSchedule when the form was opened without a schedule name, meaning a
        /// new record is being created.
        /// </summary>
        private bool bAddMode;
        private TreeView tv = null;
        private ListView lv = null;
        /// <summary>
        /// The record being shown; null until ListSchedule finds one, and left null in add mode.
        /// </summary>
        private ScheduleData sd;
        /// <summary>
        /// Optional cache of loaded schedules; when present with a Schedules table, ListSchedule
        /// reads from it instead of calling GetScheduleObject.
        /// </summary>
        private ScheduleNode scheduleNode = null;
        private FrmSelCalendar frmSelCalendar;
        private IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label9;
        internal System.Windows.Forms.NumericUpDown udDays;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel Label2;
        internal System.Windows.Forms.DateTimePicker dtPickStart;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label7;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel Label6;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel Label5;
        internal System.Windows.Forms.DateTimePicker DurEndDate;
        internal System.Windows.Forms.DateTimePicker DurStartDate;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbToPending;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRecurOptions;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label10;
        internal System.Windows.Forms.NumericUpDown udWeeks;
        private FrmRecurOptions frmRecur;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTimeNow;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbCalendar;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNewCalendar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDescription;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel lblSchedName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
        internal System.Windows.Forms.HelpProvider hlpScheduleHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSchedName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEnabled;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSunday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSaturday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFriday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkThursday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkWednesday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkTuesday;
        internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkMonday;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteCalendar;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbReschedule;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbPendNow;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel lblNextRunDate;
        private System.Windows.Forms.ToolTip ttSchedule;
        private System.Windows.Forms.Timer timer1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbDateTime;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbAdvancedX;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove2;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnGetDate2;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDoNotRunOnDates;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove1;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnGetDate1;
        internal ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRunOnDates;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCalendar;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbSpecific;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbMonthly;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbWeekly;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbDaily;
        private System.Windows.Forms.CheckedListBox lbDays;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbOptSelectedDays;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel label13;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel label12;
        internal ComponentFactory.Krypton.Toolkit.KryptonLabel label11;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbOptThe;
        internal ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbOptDay;
        internal System.Windows.Forms.NumericUpDown udEveryMonth2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDays;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDay;
        internal System.Windows.Forms.NumericUpDown udEveryMonth1;
        internal System.Windows.Forms.NumericUpDown udDayMonth;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbOccursX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbMonthlyX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbDoNotRunOnX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbWeeklyX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbDailyX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup gbCalendarX;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnCopy;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnRunbook;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;

        /// <summary>
        /// This sub initialize the form appropriately
        /// </summary>
        private void GetWeekly()
        {
            // Every weekday box is cleared first, so only the flags present in sd.DayOfWeek end up
            // checked.
            rbWeekly.Checked = true;
            chkSunday.Checked = false;
            chkMonday.Checked = false;
            chkTuesday.Checked = false;
            chkWednesday.Checked = false;
            chkThursday.Checked = false;
            chkFriday.Checked = false;
            chkSaturday.Checked = false;
            // DayOfWeek is a flag set; each day is tested on its own, so several boxes can be
            // checked at once, e.g. Monday|Friday checks exactly those two.
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Sunday) == ScheduleData.ScheduleDayOfWeek.Sunday)
            {
                chkSunday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Monday) == ScheduleData.ScheduleDayOfWeek.Monday)
            {
                chkMonday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Tuesday) == ScheduleData.ScheduleDayOfWeek.Tuesday)
            {
                chkTuesday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Wednesday) == ScheduleData.ScheduleDayOfWeek.Wednesday)
            {
                chkWednesday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Thursday) == ScheduleData.ScheduleDayOfWeek.Thursday)
            {
                chkThursday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Friday) == ScheduleData.ScheduleDayOfWeek.Friday)
            {
                chkFriday.Checked = true;
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Saturday) == ScheduleData.ScheduleDayOfWeek.Saturday)
            {
                chkSaturday.Checked = true;
            }
            // FreqInterval is the number of weeks between runs and must lie within udWeeks'
            // Minimum..Maximum, since NumericUpDown throws when Value is set outside that range.
            udWeeks.Value = sd.FreqInterval;
        }

        /// <summary>
        /// This sub initialize the form appropriately
        /// </summary>
        private void GetMonthlyDOW()
        {
            // Checking rbOptThe selects the "the Nth weekday" form of a monthly schedule rather
            // than a fixed day number.
            rbMonthly.Checked = true;
            rbOptThe.Checked = true;

            udEveryMonth2.Value = sd.FreqInterval;
            // The low five bits of DayOfMonth pick the occurrence: 1=1st, 2=2nd, 4=3rd, 8=4th,
            // 16=Last. Each match overwrites SelectedIndex, so when several bits are set the
            // highest one wins, e.g. 6 (2|4) shows "3rd".
            if (((int)sd.DayOfMonth & 1) == 1)
            {
                // FindStringExact returns -1 when the text is not in the list, which leaves the
                // combo with nothing selected.
                cbDay.SelectedIndex = cbDay.FindStringExact("1st");
            }

            if (((int)sd.DayOfMonth & 2) == 2)
            {
                cbDay.SelectedIndex = cbDay.FindStringExact("2nd");
            }

            if (((int)sd.DayOfMonth & 4) == 4)
            {
                cbDay.SelectedIndex = cbDay.FindStringExact("3rd");
            }

            if (((int)sd.DayOfMonth & 8) == 8)
            {
                cbDay.SelectedIndex = cbDay.FindStringExact("4th");
            }

            if (((int)sd.DayOfMonth & 16) == 16)
            {
                cbDay.SelectedIndex = cbDay.FindStringExact("Last");
            }

            // Only one weekday can be shown in cbDays; as with cbDay, later matches override
            // earlier ones, so the last flag tested that is present decides the selection.
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Sunday) == ScheduleData.ScheduleDayOfWeek.Sunday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Sunday");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Monday) == ScheduleData.ScheduleDayOfWeek.Monday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Monday");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Tuesday) == ScheduleData.ScheduleDayOfWeek.Tuesday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Tuesday");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Wednesday) == ScheduleData.ScheduleDayOfWeek.Wednesday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Wednesday");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Thursday) == ScheduleData.ScheduleDayOfWeek.Thursday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Thursday");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Friday) == ScheduleData.ScheduleDayOfWeek.Friday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Friday");
            }
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Saturday) == ScheduleData.ScheduleDayOfWeek.Saturday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Saturday");
            }

            // Day, Weekday and WeekendDay are tested last, so they override any single weekday
            // selected above.
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Day) == ScheduleData.ScheduleDayOfWeek.Day)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Day");
            }

            // If Weekday is a combination of the Monday–Friday flags, those day tests also match
            // first, but this later test still decides the final selection.
            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.Weekday) == ScheduleData.ScheduleDayOfWeek.Weekday)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("WeekDay");
            }

            if ((sd.DayOfWeek & ScheduleData.ScheduleDayOfWeek.WeekendDay) == ScheduleData.ScheduleDayOfWeek.WeekendDay)
            {
                cbDays.SelectedIndex = cbDays.FindStringExact("Weekend day");
            }

        }

        /// <summary>
        /// This sub initialize the form appropriately
        /// </summary>
        private void GetMonthlyDOM()
        {
            rbMonthly.Checked = true;
            // rbOptDay selects the "day N of every M months" form of a monthly schedule.
            rbOptDay.Checked = true;
            // explicitely cast a long to an int
            if ((int)sd.DayOfMonth > 0 && (int)sd.DayOfMonth <= 31)
            {
                udDayMonth.Value = (int)sd.DayOfMonth ;
            }
            // FreqInterval here is the month step, e.g. 3 means every third month.
            udEveryMonth1.Value = sd.FreqInterval;
        }

        /// <summary>
        /// This sub initialize the form appropriately
        /// </summary>
        private void GetMonthlySelectedDays()
        {
            rbMonthly.Checked = true;
            rbOptSelectedDays.Checked = true;
            // Clears the list selection; item check states are changed only by the loop below.
            lbDays.ClearSelected();
            // Day N of the month is stored as bit 2^N, so bit 0 is never tested. For example,
            // DayOfMonth = 2 + 1024 = 1026 has bits 1 and 10 set and checks items 0 and 9 (days 1
            // and 10).
            for (int x = 1; x < 32; x++)
            {
                // The power is cast to long because the highest tested bit, 2^31, does not fit in
                // an int.
                var pow = (long)Math.Pow(2, x);
                if ((sd.DayOfMonth & pow) != 0)
                {
                    lbDays.SetItemCheckState(x - 1, CheckState.Checked);
                }
            }
        }

        private void GetSpecificDates()
        {
            // SpecificDates may be null when the schedule has no date overrides; both combos are
            // then left empty.
            if (sd.SpecificDates != null)
            {
                SpecificDateData loDate;
                // Entries are enumerated as DictionaryEntry, so they come in the collection's own
                // order and not sorted by date.
                foreach (DictionaryEntry loEntry in sd.SpecificDates)
                {
                    loDate = (SpecificDateData)loEntry.Value;
                    // Any type other than Run is treated as an exclusion date and goes into the
                    // do-not-run list.
                    if (loDate.Type == RunOnDateType.Run)
                    {
                        cbRunOnDates.Items.Add(loDate.Date.ToShortDateString());
                    }
                    else
                    {
                        cbDoNotRunOnDates.Items.Add(loDate.Date.ToShortDateString());
                    }
                }
            }

            // Selecting the first item makes each non-empty combo show a date right away.
            if (cbRunOnDates.Items.Count > 0)
            {
                cbRunOnDates.SelectedIndex = 0;
            }

            if (cbDoNotRunOnDates.Items.Count > 0)
            {
                cbDoNotRunOnDates.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// This method displays a single record.
        /// </summary>
        private void ListSchedule()
        {
            // A null schedName signals add mode: the title changes and no next run date is shown.
            // Otherwise the name field is greyed and the copy button is shown.
            txtSchedName.Focus();
            if (schedName == null)
            {
                bAddMode = true;
                Text = "New Schedule";
                lblNextRunDate.Text = string.Empty;
            }
            else
            {
                Text = "Schedule Properties";
                txtSchedName.StateCommon.Back.Color1 = Color.Silver;
                btnCopy.Visible = true;
            }
            txtSchedName.Text = schedName;
            // The record is looked up only when a non-blank name is present, so sd stays null in
            // add mode.
            if (txtSchedName.Text.Trim().Length != 0)
            {
                if (scheduleNode == null || scheduleNode.Schedules == null)
                {
                    sd = (ScheduleData)(GetScheduleObject()).Item(appName, schedName);
                }
                else
                {
                    // The node's table is keyed by application name and schedule name joined
                    // directly, e.g. appName "Payroll" and schedName "Nightly" give the key
                    // "PayrollNightly".
                    sd = (ScheduleData)scheduleNode.Schedules[appName + txtSchedName.Text];
                }
            }
            // A record with an empty SchedName is treated as not found, and the form falls back to
            // SetDefaults.
            if (sd != null && sd.SchedName.Length > 0)
            {
                txtDescription.Text = sd.Description;
                chkEnabled.Checked = sd.Enabled;
                btnApply.Enabled = false;
                // Daily sets only the day interval. Hardcoded sets only rbSpecific; its dates come
                // from GetSpecificDates below. A frequency type that none of these branches
                // handles leaves the defaults from SetDefaults in place.
                if (sd.FrequencyType == ScheduleTypes.Daily)
                {
                    rbDaily.Checked = true;
                    udDays.Value = sd.FreqInterval;
                }
                else if (sd.FrequencyType == ScheduleTypes.Weekly)
                {
                    GetWeekly();
                }
                else if (sd.FrequencyType == ScheduleTypes.Hardcoded)
                {
                    rbSpecific.Checked = true;
                }
                else if (sd.FrequencyType == ScheduleTypes.MonthlyDOM)
                {
                    GetMonthlyDOM();
                }
                else if (sd.FrequencyType == ScheduleTypes.MonthlyDOW)
                {
                    GetMonthlyDOW();

                }
                else if (sd.FrequencyType == ScheduleTypes.MonthlySelectedDays)
                {
                    GetMonthlySelectedDays();
                }

                // The startup flags are tested in a fixed order (Pending, PendingNowForce,
                // Rescheduled), and the first one found is the one shown. If none is set, the
                // rbToPending default chosen by SetDefaults stays checked.
                if ((sd.ScheduleStartup & ScheduleData.ScheduleJobStartup.Pending) == ScheduleData.ScheduleJobStartup.Pending)
                {
                    rbToPending.Checked = true;
                }
                else if ((sd.ScheduleStartup & ScheduleData.ScheduleJobStartup.PendingNowForce) == ScheduleData.ScheduleJobStartup.PendingNowForce)
                {
                    rbPendNow.Checked = true;
                }
                else if ((sd.ScheduleStartup & ScheduleData.ScheduleJobStartup.Rescheduled) == ScheduleData.ScheduleJobStartup.Rescheduled)
                {
                    rbReschedule.Checked = true;
                }

                // DateTimePicker throws if Value falls outside its MinDate..MaxDate, so the stored
                // dates must lie within the picker's range.
                DurStartDate.Value = sd.DurStartDate;
                DurEndDate.Value = sd.DurEndDate;
                dtPickStart.Value = sd.StartTime;

                // The next run date text comes from GetFormatNextRunDate and is computed after all
                // fields are filled.
                lblNextRunDate.Text = GetFormatNextRunDate();
                GetSpecificDates();
            }
            else
            {
                SetDefaults();
            }
            if (sd != null)
            {
                // The last-modified user and date are kept in the label's Tag as one "user, date"
                // string rather than in its Text.
                lblLastMod.Tag = sd.ModUser + ", " + sd.ModDate;
            }
            // Apply is disabled again after all controls have been filled, so the dialog opens
            // with Apply disabled.
            btnApply.Enabled = false;
        }
        private void InitializeForm()
        {
            InitializeComponent();
            // Attaches the add/edit help topic; the parameterless constructor later replaces it
            // with the add-only topic.
            AdminHelp.SetHelp(this, hlpScheduleHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.AddEditSchedule));
        }

        private void SetDefaults()
        {
            // The en-US culture fixes the order of the day names: index 0 is Sunday through index
            // 6 Saturday, matching the checkbox order.
            var provider = new CultureInfo("en-US", true).DateTimeFormat;
            String[] days = provider.DayNames;
            chkSunday.Text = days[0];
            chkMonday.Text = days[1];
            chkTuesday.Text = days[2];
            chkWednesday.Text = days[3];
            chkThursday.Text = days[4];
            chkFriday.Text = days[5];
            chkSaturday.Text = days[6];
            chkEnabled.Checked = true; // assume default true
            rbToPending.Checked = true;
            // Weekly is the default frequency for a new schedule, so only the weekly group is made
            // visible.
            rbWeekly.Checked = true;
            gbWeeklyX.Visible = true;
            gbMonthlyX.Visible = false;
            gbCalendarX.Visible = false;
            gbDailyX.Visible = false;
            // Places the weekly group next to the "occurs" group, level with its top and 5 pixels
            // to the right of it.
            gbWeeklyX.Top = gbOccursX.Top;
            gbWeeklyX.Left = gbOccursX.Left + gbOccursX.Width + 5;
        }
        private void Init()
        {
            // Order matters: controls must exist before defaults are applied, and ListSchedule
            // runs last so that a loaded record overrides the defaults.
            InitializeForm();
            chkEnabled.Checked = true;
            SetDefaults();
            ListSchedule();
            // The suffix is appended after ListSchedule because ListSchedule replaces Text with
            // its own title.
            Text = Text + " - Application Group: " + appName;
        }
        public FrmSchedule()
        {
            // Creates an empty form for a new schedule; schedName stays null, so ListSchedule
            // enters add mode.
            appName = FrmMain.CurrentAppName;
            Init();

            AdminHelp.SetHelp(this, hlpScheduleHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.AddSchedule));
        }
        public FrmSchedule(TreeView tv, ListView lv, string schedName, ScheduleNode sn)
        {
            this.tv = tv;
            this.lv = lv;
            // Opens an existing schedule by name. The name is made read-only afterwards so it
            // cannot be changed while editing.
            this.schedName = schedName;
            appName = FrmMain.CurrentAppName;
            // When sn is null, scheduleNode stays null and ListSchedule loads the record through
            // GetScheduleObject instead.
            if (sn != null)
            {
                scheduleNode = sn;

            }
            Init();
            // These settings come after Init, so they override how ListSchedule styled the name
            // field.
            txtSchedName.BackColor = SystemColors.Control;
            txtSchedName.TabStop = false;
            txtSchedName.ReadOnly = true;
            txtDescription.Focus();
        }

        /// <summary>
        /// Creates a new schedule within a tree context; no name is passed, so the form opens in
        /// add mode but keeps the node for later lookups.
        /// </summary>
        public FrmSchedule(TreeView tv, ListView lv, ScheduleNode sn)
        {
            this.tv = tv;
            this.lv = lv;
            scheduleNode = sn;
            appName = FrmMain.CurrentAppName;
            Init();
        }
        protected override void
            Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
