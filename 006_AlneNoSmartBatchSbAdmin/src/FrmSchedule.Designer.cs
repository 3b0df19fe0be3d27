namespace AlneNo.SmartBatch.SbAdmin
{
    public partial class FrmSchedule
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbDateTime = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.tbAdvancedX = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblSchedName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSchedName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.lblDescription = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.Label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtPickStart = new System.Windows.Forms.DateTimePicker();
            this.btnTimeNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRecurOptions = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblNextRunDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbOccursX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.rbDaily = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbWeekly = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbMonthly = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbSpecific = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCalendar = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.gbDailyX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udDays = new System.Windows.Forms.NumericUpDown();
            this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbWeeklyX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.label10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udWeeks = new System.Windows.Forms.NumericUpDown();
            this.chkSunday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkMonday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkTuesday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkWednesday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkThursday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkFriday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkSaturday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.gbMonthlyX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.rbOptDay = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.udDayMonth = new System.Windows.Forms.NumericUpDown();
            this.label11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udEveryMonth1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbOptThe = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.cbDay = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbDays = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udEveryMonth2 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbOptSelectedDays = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lbDays = new System.Windows.Forms.CheckedListBox();
            this.gbCalendarX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.cbCalendar = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNewCalendar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteCalendar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.Label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DurStartDate = new System.Windows.Forms.DateTimePicker();
            this.Label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DurEndDate = new System.Windows.Forms.DateTimePicker();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.cbRunOnDates = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnGetDate1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.gbDoNotRunOnX = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.cbDoNotRunOnDates = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnGetDate2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.rbToPending = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbPendNow = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbReschedule = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hlpScheduleHtml = new System.Windows.Forms.HelpProvider();
            this.ttSchedule = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // lblSchedName
            // 
            this.lblSchedName.Location = new System.Drawing.Point(8, 10);
            this.lblSchedName.Size = new System.Drawing.Size(80, 20);
            this.lblSchedName.Values.Text = "Name:";
            // 
            // txtSchedName
            // 
            this.txtSchedName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtSchedName.Location = new System.Drawing.Point(92, 8);
            this.txtSchedName.MaxLength = 32;
            this.txtSchedName.Name = "txtSchedName";
            this.txtSchedName.Palette = this.kryptonPalette1;
            this.txtSchedName.Size = new System.Drawing.Size(230, 24);
            this.txtSchedName.TabIndex = 0;
            this.txtSchedName.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(8, 40);
            this.lblDescription.Size = new System.Drawing.Size(80, 20);
            this.lblDescription.Values.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(92, 38);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(460, 24);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // chkEnabled
            // 
            this.chkEnabled.Location = new System.Drawing.Point(340, 10);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(80, 20);
            this.chkEnabled.TabIndex = 2;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(440, 10);
            this.lblLastMod.Size = new System.Drawing.Size(110, 20);
            this.lblLastMod.Values.Text = "Last modified...";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // kryptonHeaderGroup3: start time, recurrence options and next run
            // 
            this.kryptonHeaderGroup3.Location = new System.Drawing.Point(8, 70);
            this.kryptonHeaderGroup3.Size = new System.Drawing.Size(544, 80);
            this.kryptonHeaderGroup3.ValuesPrimary.Heading = "Start";
            this.kryptonHeaderGroup3.HeaderVisibleSecondary = false;
            this.Label2.Location = new System.Drawing.Point(6, 8);
            this.Label2.Size = new System.Drawing.Size(70, 20);
            this.Label2.Values.Text = "Start time:";
            this.dtPickStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPickStart.ShowUpDown = true;
            this.dtPickStart.Location = new System.Drawing.Point(80, 6);
            this.dtPickStart.Name = "dtPickStart";
            this.dtPickStart.Size = new System.Drawing.Size(110, 22);
            this.dtPickStart.TabIndex = 3;
            this.dtPickStart.ValueChanged += new System.EventHandler(this.FormChange);
            this.btnTimeNow.Location = new System.Drawing.Point(196, 5);
            this.btnTimeNow.Size = new System.Drawing.Size(60, 24);
            this.btnTimeNow.Values.Text = "Now";
            this.btnTimeNow.Click += new System.EventHandler(this.btnTimeNow_Click);
            this.btnRecurOptions.Location = new System.Drawing.Point(262, 5);
            this.btnRecurOptions.Size = new System.Drawing.Size(140, 24);
            this.btnRecurOptions.Values.Text = "Recurrence Options...";
            this.btnRecurOptions.Click += new System.EventHandler(this.btnRecurOptions_Click);
            this.label16.Location = new System.Drawing.Point(6, 32);
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.Values.Text = "Next run:";
            this.lblNextRunDate.Location = new System.Drawing.Point(80, 32);
            this.lblNextRunDate.Size = new System.Drawing.Size(320, 20);
            this.kryptonHeaderGroup3.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label2, this.dtPickStart, this.btnTimeNow, this.btnRecurOptions, this.label16, this.lblNextRunDate});
            // 
            // gbOccursX
            // 
            this.gbOccursX.Location = new System.Drawing.Point(8, 156);
            this.gbOccursX.Size = new System.Drawing.Size(130, 170);
            this.gbOccursX.ValuesPrimary.Heading = "Occurs";
            this.gbOccursX.HeaderVisibleSecondary = false;
            this.rbDaily.Location = new System.Drawing.Point(8, 6);
            this.rbDaily.Text = "Daily";
            this.rbWeekly.Location = new System.Drawing.Point(8, 30);
            this.rbWeekly.Text = "Weekly";
            this.rbMonthly.Location = new System.Drawing.Point(8, 54);
            this.rbMonthly.Text = "Monthly";
            this.rbSpecific.Location = new System.Drawing.Point(8, 78);
            this.rbSpecific.Text = "Specific dates";
            this.rbCalendar.Location = new System.Drawing.Point(8, 102);
            this.rbCalendar.Text = "Calendar";
            this.rbCalendar.Click += new System.EventHandler(this.rbCalendar_Click);
            foreach (ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb in new ComponentFactory.Krypton.Toolkit.KryptonRadioButton[] {
                this.rbDaily, this.rbWeekly, this.rbMonthly, this.rbSpecific, this.rbCalendar})
            {
                rb.Size = new System.Drawing.Size(110, 20);
                rb.CheckedChanged += new System.EventHandler(this.OccursOptions);
                this.gbOccursX.Panel.Controls.Add(rb);
            }
            // 
            // gbDailyX
            // 
            this.gbDailyX.Size = new System.Drawing.Size(406, 170);
            this.gbDailyX.ValuesPrimary.Heading = "Daily";
            this.gbDailyX.HeaderVisibleSecondary = false;
            this.label9.Location = new System.Drawing.Point(8, 8);
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.label9.Values.Text = "Every";
            this.udDays.Location = new System.Drawing.Point(60, 6);
            this.udDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.udDays.Size = new System.Drawing.Size(60, 22);
            this.udDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udDays.ValueChanged += new System.EventHandler(this.FormChange);
            this.label7.Location = new System.Drawing.Point(126, 8);
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Values.Text = "day(s)";
            this.gbDailyX.Panel.Controls.AddRange(new System.Windows.Forms.Control[] { this.label9, this.udDays, this.label7 });
            // 
            // gbWeeklyX
            // 
            this.gbWeeklyX.Size = new System.Drawing.Size(406, 170);
            this.gbWeeklyX.ValuesPrimary.Heading = "Weekly";
            this.gbWeeklyX.HeaderVisibleSecondary = false;
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Size = new System.Drawing.Size(120, 20);
            this.label10.Values.Text = "Every (weeks) on:";
            this.udWeeks.Location = new System.Drawing.Point(130, 6);
            this.udWeeks.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udWeeks.Maximum = new decimal(new int[] { 52, 0, 0, 0 });
            this.udWeeks.Size = new System.Drawing.Size(60, 22);
            this.udWeeks.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.udWeeks.ValueChanged += new System.EventHandler(this.FormChange);
            this.gbWeeklyX.Panel.Controls.AddRange(new System.Windows.Forms.Control[] { this.label10, this.udWeeks });
            int day = 0;
            foreach (ComponentFactory.Krypton.Toolkit.KryptonCheckBox chk in new ComponentFactory.Krypton.Toolkit.KryptonCheckBox[] {
                this.chkSunday, this.chkMonday, this.chkTuesday, this.chkWednesday, this.chkThursday, this.chkFriday, this.chkSaturday})
            {
                chk.Location = new System.Drawing.Point(8 + (day % 4) * 98, 40 + (day / 4) * 26);
                chk.Size = new System.Drawing.Size(96, 20);
                chk.CheckedChanged += new System.EventHandler(this.FormChange);
                this.gbWeeklyX.Panel.Controls.Add(chk);
                day++;
            }
            // 
            // gbMonthlyX
            // 
            this.gbMonthlyX.Size = new System.Drawing.Size(406, 170);
            this.gbMonthlyX.ValuesPrimary.Heading = "Monthly";
            this.gbMonthlyX.HeaderVisibleSecondary = false;
            this.rbOptDay.Location = new System.Drawing.Point(8, 6);
            this.rbOptDay.Size = new System.Drawing.Size(50, 20);
            this.rbOptDay.Text = "Day";
            this.rbOptDay.Checked = true;
            this.udDayMonth.Location = new System.Drawing.Point(60, 4);
            this.udDayMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udDayMonth.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.udDayMonth.Size = new System.Drawing.Size(50, 22);
            this.udDayMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label11.Location = new System.Drawing.Point(114, 6);
            this.label11.Size = new System.Drawing.Size(40, 20);
            this.label11.Values.Text = "every";
            this.udEveryMonth1.Location = new System.Drawing.Point(156, 4);
            this.udEveryMonth1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udEveryMonth1.Size = new System.Drawing.Size(50, 22);
            this.udEveryMonth1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label12.Location = new System.Drawing.Point(210, 6);
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.label12.Values.Text = "month(s)";
            this.rbOptThe.Location = new System.Drawing.Point(8, 34);
            this.rbOptThe.Size = new System.Drawing.Size(50, 20);
            this.rbOptThe.Text = "The";
            this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDay.Items.AddRange(new object[] { "1st", "2nd", "3rd", "4th", "Last" });
            this.cbDay.Location = new System.Drawing.Point(60, 32);
            this.cbDay.Size = new System.Drawing.Size(60, 22);
            this.cbDay.SelectedIndex = 0;
            this.cbDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDays.Items.AddRange(new object[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Day", "Weekday", "Weekend Day" });
            this.cbDays.Location = new System.Drawing.Point(124, 32);
            this.cbDays.Size = new System.Drawing.Size(100, 22);
            this.cbDays.SelectedIndex = 0;
            this.label13.Location = new System.Drawing.Point(228, 34);
            this.label13.Size = new System.Drawing.Size(40, 20);
            this.label13.Values.Text = "every";
            this.udEveryMonth2.Location = new System.Drawing.Point(270, 32);
            this.udEveryMonth2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udEveryMonth2.Size = new System.Drawing.Size(50, 22);
            this.udEveryMonth2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.label1.Location = new System.Drawing.Point(324, 34);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Values.Text = "month(s)";
            this.rbOptSelectedDays.Location = new System.Drawing.Point(8, 62);
            this.rbOptSelectedDays.Size = new System.Drawing.Size(110, 20);
            this.rbOptSelectedDays.Text = "Selected days";
            this.lbDays.CheckOnClick = true;
            this.lbDays.ColumnWidth = 40;
            this.lbDays.MultiColumn = true;
            for (int i = 1; i <= 31; i++)
            {
                this.lbDays.Items.Add(i.ToString());
            }
            this.lbDays.Location = new System.Drawing.Point(120, 62);
            this.lbDays.Size = new System.Drawing.Size(278, 76);
            this.lbDays.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbDays_ItemCheck);
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] {
                this.udDayMonth, this.udEveryMonth1, this.udEveryMonth2 })
            {
                ((System.Windows.Forms.NumericUpDown)c).ValueChanged += new System.EventHandler(this.FormChange);
            }
            foreach (ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb in new ComponentFactory.Krypton.Toolkit.KryptonRadioButton[] {
                this.rbOptDay, this.rbOptThe, this.rbOptSelectedDays })
            {
                rb.CheckedChanged += new System.EventHandler(this.FormChange);
            }
            this.cbDay.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            this.cbDays.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            this.gbMonthlyX.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbOptDay, this.udDayMonth, this.label11, this.udEveryMonth1, this.label12,
            this.rbOptThe, this.cbDay, this.cbDays, this.label13, this.udEveryMonth2, this.label1,
            this.rbOptSelectedDays, this.lbDays});
            // 
            // gbCalendarX
            // 
            this.gbCalendarX.Size = new System.Drawing.Size(406, 170);
            this.gbCalendarX.ValuesPrimary.Heading = "Calendar";
            this.gbCalendarX.HeaderVisibleSecondary = false;
            this.cbCalendar.Location = new System.Drawing.Point(8, 6);
            this.cbCalendar.Size = new System.Drawing.Size(200, 22);
            this.cbCalendar.TextChanged += new System.EventHandler(this.FormChange);
            this.btnEdit.Location = new System.Drawing.Point(214, 5);
            this.btnEdit.Size = new System.Drawing.Size(60, 24);
            this.btnEdit.Values.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnNewCalendar.Location = new System.Drawing.Point(8, 36);
            this.btnNewCalendar.Size = new System.Drawing.Size(80, 24);
            this.btnNewCalendar.Values.Text = "New";
            this.btnNewCalendar.Click += new System.EventHandler(this.btnNewCalendar_Click);
            this.btnDeleteCalendar.Location = new System.Drawing.Point(94, 36);
            this.btnDeleteCalendar.Size = new System.Drawing.Size(80, 24);
            this.btnDeleteCalendar.Values.Text = "Delete";
            this.btnDeleteCalendar.Click += new System.EventHandler(this.btnDeleteCalendar_Click);
            this.gbCalendarX.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbCalendar, this.btnEdit, this.btnNewCalendar, this.btnDeleteCalendar});
            // 
            // kryptonHeaderGroup4: the duration
            // 
            this.kryptonHeaderGroup4.Location = new System.Drawing.Point(8, 332);
            this.kryptonHeaderGroup4.Size = new System.Drawing.Size(544, 60);
            this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Duration";
            this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            this.Label5.Location = new System.Drawing.Point(6, 6);
            this.Label5.Size = new System.Drawing.Size(70, 20);
            this.Label5.Values.Text = "Start date:";
            this.DurStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DurStartDate.Location = new System.Drawing.Point(80, 4);
            this.DurStartDate.Size = new System.Drawing.Size(120, 22);
            this.DurStartDate.ValueChanged += new System.EventHandler(this.FormChange);
            this.Label6.Location = new System.Drawing.Point(220, 6);
            this.Label6.Size = new System.Drawing.Size(70, 20);
            this.Label6.Values.Text = "End date:";
            this.DurEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DurEndDate.Location = new System.Drawing.Point(294, 4);
            this.DurEndDate.Size = new System.Drawing.Size(120, 22);
            this.DurEndDate.Value = new System.DateTime(9998, 12, 31);
            this.DurEndDate.ValueChanged += new System.EventHandler(this.FormChange);
            this.kryptonHeaderGroup4.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Label5, this.DurStartDate, this.Label6, this.DurEndDate});
            // 
            // tbDateTime
            // 
            this.tbDateTime.Text = "Date/Time";
            this.tbDateTime.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblSchedName, this.txtSchedName, this.chkEnabled, this.lblLastMod, this.lblDescription, this.txtDescription,
            this.kryptonHeaderGroup3, this.gbOccursX, this.gbDailyX, this.gbWeeklyX, this.gbMonthlyX, this.gbCalendarX,
            this.kryptonHeaderGroup4});
            // 
            // kryptonHeaderGroup1: the dates to run on
            // 
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(8, 8);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(270, 100);
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Run on";
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.cbRunOnDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRunOnDates.Location = new System.Drawing.Point(8, 6);
            this.cbRunOnDates.Size = new System.Drawing.Size(160, 22);
            this.btnGetDate1.Location = new System.Drawing.Point(174, 5);
            this.btnGetDate1.Size = new System.Drawing.Size(80, 24);
            this.btnGetDate1.Values.Text = "Add...";
            this.btnGetDate1.Click += new System.EventHandler(this.btnGetDate1_Click);
            this.btnRemove1.Location = new System.Drawing.Point(174, 34);
            this.btnRemove1.Size = new System.Drawing.Size(80, 24);
            this.btnRemove1.Values.Text = "Remove";
            this.btnRemove1.Click += new System.EventHandler(this.btnRemove1_Click);
            this.kryptonHeaderGroup1.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbRunOnDates, this.btnGetDate1, this.btnRemove1});
            // 
            // gbDoNotRunOnX: the dates to skip
            // 
            this.gbDoNotRunOnX.Location = new System.Drawing.Point(284, 8);
            this.gbDoNotRunOnX.Size = new System.Drawing.Size(270, 100);
            this.gbDoNotRunOnX.ValuesPrimary.Heading = "Do not run on";
            this.gbDoNotRunOnX.HeaderVisibleSecondary = false;
            this.cbDoNotRunOnDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoNotRunOnDates.Location = new System.Drawing.Point(8, 6);
            this.cbDoNotRunOnDates.Size = new System.Drawing.Size(160, 22);
            this.btnGetDate2.Location = new System.Drawing.Point(174, 5);
            this.btnGetDate2.Size = new System.Drawing.Size(80, 24);
            this.btnGetDate2.Values.Text = "Add...";
            this.btnGetDate2.Click += new System.EventHandler(this.btnGetDate2_Click);
            this.btnRemove2.Location = new System.Drawing.Point(174, 34);
            this.btnRemove2.Size = new System.Drawing.Size(80, 24);
            this.btnRemove2.Values.Text = "Remove";
            this.btnRemove2.Click += new System.EventHandler(this.btnRemove2_Click);
            this.gbDoNotRunOnX.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbDoNotRunOnDates, this.btnGetDate2, this.btnRemove2});
            // 
            // kryptonHeaderGroup2: a run missed while the server was down
            // 
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(8, 116);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(546, 110);
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "At the server's start, a missed run is";
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.rbToPending.Location = new System.Drawing.Point(8, 6);
            this.rbToPending.Text = "Set to pending";
            this.rbPendNow.Location = new System.Drawing.Point(8, 30);
            this.rbPendNow.Text = "Run now";
            this.rbReschedule.Location = new System.Drawing.Point(8, 54);
            this.rbReschedule.Text = "Rescheduled to its next run";
            foreach (ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb in new ComponentFactory.Krypton.Toolkit.KryptonRadioButton[] {
                this.rbToPending, this.rbPendNow, this.rbReschedule})
            {
                rb.Size = new System.Drawing.Size(300, 20);
                rb.CheckedChanged += new System.EventHandler(this.FormChange);
                this.kryptonHeaderGroup2.Panel.Controls.Add(rb);
            }
            // 
            // kryptonPanel2, tbAdvancedX
            // 
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.kryptonHeaderGroup1, this.gbDoNotRunOnX, this.kryptonHeaderGroup2});
            this.tbAdvancedX.Text = "Advanced";
            this.tbAdvancedX.Controls.Add(this.kryptonPanel2);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbDateTime, this.tbAdvancedX});
            this.kryptonNavigator1.SelectedIndex = 0;
            // 
            // kryptonPanel1: the buttons
            // 
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Size = new System.Drawing.Size(570, 40);
            this.btnOk.Location = new System.Drawing.Point(300, 8);
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(386, 8);
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnApply.Location = new System.Drawing.Point(472, 8);
            this.btnApply.Size = new System.Drawing.Size(80, 25);
            this.btnApply.Values.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.kryptonPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel, this.btnApply });
            // 
            // FrmSchedule
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(570, 460);
            this.Controls.Add(this.kryptonNavigator1);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schedule";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
