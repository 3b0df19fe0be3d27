/*
 * Shows scheduled operations, steps and jobs as rows and bars on a ComponentGo ResourceScheduler,
 * covering today through a chosen number of days. ProcessScheduledObjects fetches the objects
 * through remoted facades and adds one resource row for each object that has a schedule. It then
 * adds bars for the next run, for each later scheduled date and for each explicit run date. Under
 * a job it also lists the job's steps and each step's operations as indented rows. Bars are placed
 * through the instance field compareDate and the static fields duration and lessThanTs, which
 * callers set before each AddAppointment call, and a static running count caps the total number of
 * bars.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using ComponentGo.Calendars;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.DateSupport;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class ScheduleView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Menu text for the object properties item; mnuProperties_Popup fills {0} with the object
		/// type and {1} with the object name.
		/// </summary>
		private const String msgMnuObject = "{0} {1} Properties";
		/// <summary>
		/// Holds the most recently constructed instance, which SchedView returns; each new instance
		/// overwrites it.
		/// </summary>
		private static ScheduleView scheduleView = null;
		internal static int DefaultTopSize = 600;

		/// <summary>
		/// Facade proxies cached for the process and shared by every instance; the matching Get
		/// method creates each one on first use.
		/// </summary>
		private static ISchedules schedules = null;
		private static IJobs jobs = null;
		private static ISteps steps = null;
		private static IOperations operations = null;

		/// <summary>
		/// Minutes of the last recorded run, as returned by CalcDuration; callers assign it before
		/// AddAppointment, which reads it for bar length and tooltip text.
		/// </summary>
		private static int duration;
		/// <summary>
		/// Shortest bar length in minutes; AddAppointment uses it for unknown durations and for
		/// runs shorter than this.
		/// </summary>
		private static int DurationDefault = 10;
		private static int DurationUnknown = -1;
		/// <summary>
		/// End of the display window; the constructor and each ProcessScheduledObjects call reset
		/// it to today plus the Days value, and ProcessScheduleDates stops scheduling once
		/// compareDate reaches it.
		/// </summary>
		private static DateTime MaxScheduleDate = System.DateTime.Now;
		private Appointment appt;
		/// <summary>
		/// Exact run time, kept only when CalcDuration finds one minute or less; it keeps its
		/// earlier value otherwise, so AddAppointment reads it only when duration is 0 or 1.
		/// </summary>
		private static TimeSpan lessThanTs;
		/// <summary>
		/// Callers reset it to sd.NextRunDate before each group of calls, because
		/// ProcessScheduleDates and ProcessRunOnDates move it forward as they go.
		/// </summary>
		private DateTime compareDate;  // Used to compare dates in the order processed to detect Steps and Operations outside of maximum range
		/// <summary>
		/// CalcDuration treats start or end times at or before this date as never recorded.
		/// </summary>
		private static DateTime lowDate = new DateTime(1800, 1, 1, 0, 0, 0);
		/// <summary>
		/// Cleared after the first Days warning, so that warning shows at most once per process.
		/// </summary>
		private static bool warn = true;

		//Tooltips for the appointments
		private static string ApptToolTipUnknown = "{0}: ({1}), Schedule ({2}): Total run time is unknown.  The object must be run at least one time by the Executive Server.";
		/// <summary>
		/// Tooltip formats: {0} object type, {1} object name, {2} schedule name, and then the
		/// duration parts.
		/// </summary>
		private static string ApptToolTipMinutes = "{0}: ({1}), Schedule ({2}): Total run time {3} minutes.";
		private static string ApptToolTipHoursMinutes = "{0}: ({1}), Schedule ({2}): Total Run time {3} hours : {4} minutes.";
		private static string ApptToolTipSeconds = "{0}: ({1}), Schedule ({2}): Total Run time {3} seconds.";
		private static string ApptToolTipMilliSeconds = "{0}: ({1}), Schedule ({2}): Total Run time {3} milliseconds.";

		//Indents for the resources
		private static string ONE_INDENT = "--->";
		/// <summary>
		/// Name prefixes for nested rows: AddStepOperation uses the one-step prefix for indent 1
		/// and this longer one for any other indent.
		/// </summary>
		private static string TWO_INDENT = "------>";
		/// <summary>
		/// Number of bars attempted in the current build; ProcessScheduledObjects resets it to zero
		/// and AddAppointment compares it with Max Items.
		/// </summary>
		private static decimal items = new decimal(0);
		/// <summary>
		/// One colour dialog shared by all instances; its buttons supply row and bar colours as the
		/// view is built, so a colour change appears only after a rebuild.
		/// </summary>
		internal static FrmColors frmColors = new FrmColors();

		//Image List index numbers
		private static int IMAGE_OPERATION = 2;
		private static int IMAGE_STEP = 1;
		private static int IMAGE_JOB = 0;

		private System.Windows.Forms.ToolStrip tb;
		private System.Windows.Forms.ToolStripButton separator1;
		private System.Windows.Forms.ToolStripButton tbRefresh;
		private System.Windows.Forms.ToolStripButton separator2;
		private System.Windows.Forms.ToolStripButton tbColor;
		private System.Windows.Forms.ToolStripButton separator3;
		private System.Windows.Forms.ContextMenuStrip mnuHoursResolution;
		private System.Windows.Forms.ToolStripMenuItem mnuWeek;
		private System.Windows.Forms.ToolStripMenuItem mnuDay;
		private System.Windows.Forms.ToolStripMenuItem mnuTwelve;
		private System.Windows.Forms.ToolStripMenuItem mnuHour;
		private System.Windows.Forms.ToolStripMenuItem mnuHalf;
		private System.Windows.Forms.ToolStripMenuItem mnuQuarter;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.ImageList il;
		private System.Windows.Forms.ContextMenuStrip mnuPrintOptions;
		private System.Windows.Forms.ToolStripMenuItem mnuStandardPrintMode;
		private System.Windows.Forms.ToolStripMenuItem mnuExpandedPrintMode;
		private System.Windows.Forms.ToolTip tt;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.StatusBar sbSched;
		private System.Windows.Forms.StatusBarPanel sbMsg;
		private System.Windows.Forms.ToolStripMenuItem mnu10Minutes;
		private System.Windows.Forms.ToolStripMenuItem mnu5Minutes;
		private System.Windows.Forms.ToolStripMenuItem mnu1Minute;
		private System.Windows.Forms.ContextMenuStrip mnuProperties;
		private System.Windows.Forms.ToolStripMenuItem mnuObjectProperties;
		private System.Windows.Forms.ToolStripMenuItem mnuScheduleProperties;
		/// <summary>
		/// Scheduler grid: each resource is a row, and each appointment is a bar tied to a row
		/// through its ResourceIndex.
		/// </summary>
		internal ComponentGo.Calendars.ResourceScheduler rs;
		private System.Windows.Forms.ToolStripButton tbHelp;
		private System.Windows.Forms.ToolStripButton separator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		internal System.Windows.Forms.ToolStripDropDownButton cbInterval;
		private System.Windows.Forms.ToolStripMenuItem mnuOneHour;
		private System.Windows.Forms.ToolStripMenuItem mnuHalfHour;
		private System.Windows.Forms.ToolStripMenuItem mnuQuarterHour;
		private System.Windows.Forms.ToolStripMenuItem mnuTenMinutes;
		private System.Windows.Forms.ToolStripMenuItem mnuFiveMinutes;
		private System.Windows.Forms.ToolStripMenuItem mnuOneMinute;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		internal ToolStripCheckedBox chkOperations;
		internal ToolStripCheckedBox chkSteps;
		internal ToolStripCheckedBox chkJobs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		internal ToolStripCheckedBox chkShowRecurringTimes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		/// <summary>
		/// Days shown, limited to 2 through 14 with a default of 7 by the designer settings.
		/// </summary>
		internal ToolStripNumericUpDown udDays;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		/// <summary>
		/// Bar limit, limited to 100 through 10000 with a default of 10000.
		/// </summary>
		internal ToolStripNumericUpDown udMaxItems;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Sets the visible range from today at midnight to today plus the Days value, and records
		/// this instance for SchedView.
		/// </summary>
		public ScheduleView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set the min and max date
			rs.MinDate = System.DateTime.Today; 
			rs.MaxDate = System.DateTime.Today.AddDays(Convert.ToDouble(udDays.MyNumericUpDown.Value));
			ScheduleView.MaxScheduleDate = System.DateTime.Today.AddDays(Convert.ToDouble(udDays.MyNumericUpDown.Value));
			ScheduleView.scheduleView = this;
		}

		internal static ScheduleView SchedView
		{
			get { return ScheduleView.scheduleView;}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleView));
			this.tb = new System.Windows.Forms.ToolStrip();
			this.il = new System.Windows.Forms.ImageList(this.components);
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.cbInterval = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuOneHour = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHalfHour = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuQuarterHour = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTenMinutes = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFiveMinutes = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOneMinute = new System.Windows.Forms.ToolStripMenuItem();
			this.tbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tbColor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbHelp = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.chkOperations = new AlneNo.SmartBatch.SbAdmin.ToolStripCheckedBox();
			this.chkSteps = new AlneNo.SmartBatch.SbAdmin.ToolStripCheckedBox();
			this.chkJobs = new AlneNo.SmartBatch.SbAdmin.ToolStripCheckedBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.chkShowRecurringTimes = new AlneNo.SmartBatch.SbAdmin.ToolStripCheckedBox();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.udDays = new AlneNo.SmartBatch.SbAdmin.ToolStripNumericUpDown();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.udMaxItems = new AlneNo.SmartBatch.SbAdmin.ToolStripNumericUpDown();
			this.mnuHoursResolution = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuWeek = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDay = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTwelve = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHour = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHalf = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuQuarter = new System.Windows.Forms.ToolStripMenuItem();
			this.mnu10Minutes = new System.Windows.Forms.ToolStripMenuItem();
			this.mnu5Minutes = new System.Windows.Forms.ToolStripMenuItem();
			this.mnu1Minute = new System.Windows.Forms.ToolStripMenuItem();
			this.separator1 = new System.Windows.Forms.ToolStripButton();
			this.separator2 = new System.Windows.Forms.ToolStripButton();
			this.separator3 = new System.Windows.Forms.ToolStripButton();
			this.separator4 = new System.Windows.Forms.ToolStripButton();
			this.mnuPrintOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuStandardPrintMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExpandedPrintMode = new System.Windows.Forms.ToolStripMenuItem();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.tt = new System.Windows.Forms.ToolTip(this.components);
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.sbSched = new System.Windows.Forms.StatusBar();
			this.sbMsg = new System.Windows.Forms.StatusBarPanel();
			this.mnuProperties = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuObjectProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuScheduleProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.rs = new ComponentGo.Calendars.ResourceScheduler();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udDays.MyNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxItems.MyNumericUpDown)).BeginInit();
			this.mnuHoursResolution.SuspendLayout();
			this.mnuPrintOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbMsg)).BeginInit();
			this.mnuProperties.SuspendLayout();
			this.SuspendLayout();
			// 
			// tb
			// 
			this.tb.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tb.ImageList = this.il;
			this.tb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbInterval,
            this.toolStripSeparator2,
            this.chkOperations,
            this.chkSteps,
            this.chkJobs,
            this.toolStripSeparator3,
            this.chkShowRecurringTimes,
            this.toolStripSeparator4,
            this.toolStripLabel2,
            this.udDays,
            this.toolStripSeparator5,
            this.toolStripLabel3,
            this.udMaxItems,
            this.toolStripSeparator6,
            this.tbColor,
            this.tbRefresh,
            this.toolStripSeparator1,
            this.tbHelp});
			this.tb.Location = new System.Drawing.Point(0, 0);
			this.tb.Name = "tb";
			this.tb.Size = new System.Drawing.Size(912, 26);
			this.tb.TabIndex = 0;
			// 
			// il
			// 
			this.il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il.ImageStream")));
			this.il.TransparentColor = System.Drawing.Color.Transparent;
			this.il.Images.SetKeyName(0, "");
			this.il.Images.SetKeyName(1, "");
			this.il.Images.SetKeyName(2, "");
			this.il.Images.SetKeyName(3, "");
			this.il.Images.SetKeyName(4, "");
			this.il.Images.SetKeyName(5, "");
			this.il.Images.SetKeyName(6, "");
			this.il.Images.SetKeyName(7, "");
			this.il.Images.SetKeyName(8, "");
			this.il.Images.SetKeyName(9, "");
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(79, 23);
			this.toolStripLabel1.Text = "Time Interval:";
			// 
			// cbInterval
			// 
			this.cbInterval.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.cbInterval.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOneHour,
            this.mnuHalfHour,
            this.mnuQuarterHour,
            this.mnuTenMinutes,
            this.mnuFiveMinutes,
            this.mnuOneMinute});
			this.cbInterval.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Sched16;
			this.cbInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cbInterval.Name = "cbInterval";
			this.cbInterval.Size = new System.Drawing.Size(66, 23);
			this.cbInterval.Text = "<select>";
			this.cbInterval.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cbInterval_DropDownItemClicked);
			// 
			// mnuOneHour
			// 
			this.mnuOneHour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuOneHour.Name = "mnuOneHour";
			this.mnuOneHour.Size = new System.Drawing.Size(152, 22);
			this.mnuOneHour.Text = "One Hour";
			this.mnuOneHour.Click += new System.EventHandler(this.mnuOneHour_Click);
			// 
			// mnuHalfHour
			// 
			this.mnuHalfHour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuHalfHour.Name = "mnuHalfHour";
			this.mnuHalfHour.Size = new System.Drawing.Size(152, 22);
			this.mnuHalfHour.Text = "Half Hour";
			this.mnuHalfHour.Click += new System.EventHandler(this.mnuHalfHour_Click);
			// 
			// mnuQuarterHour
			// 
			this.mnuQuarterHour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuQuarterHour.Name = "mnuQuarterHour";
			this.mnuQuarterHour.Size = new System.Drawing.Size(152, 22);
			this.mnuQuarterHour.Text = "Quarter Hour";
			this.mnuQuarterHour.Click += new System.EventHandler(this.mnuQuarterHour_Click);
			// 
			// mnuTenMinutes
			// 
			this.mnuTenMinutes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuTenMinutes.Name = "mnuTenMinutes";
			this.mnuTenMinutes.Size = new System.Drawing.Size(152, 22);
			this.mnuTenMinutes.Text = "10 Minutes";
			this.mnuTenMinutes.Click += new System.EventHandler(this.mnuTenMinutes_Click);
			// 
			// mnuFiveMinutes
			// 
			this.mnuFiveMinutes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuFiveMinutes.Name = "mnuFiveMinutes";
			this.mnuFiveMinutes.Size = new System.Drawing.Size(152, 22);
			this.mnuFiveMinutes.Text = "5 Minutes";
			this.mnuFiveMinutes.Click += new System.EventHandler(this.mnuFiveMinutes_Click);
			// 
			// mnuOneMinute
			// 
			this.mnuOneMinute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuOneMinute.Name = "mnuOneMinute";
			this.mnuOneMinute.Size = new System.Drawing.Size(152, 22);
			this.mnuOneMinute.Text = "1 Minute";
			this.mnuOneMinute.Click += new System.EventHandler(this.mnuOneMinute_Click);
			// 
			// tbRefresh
			// 
			this.tbRefresh.ImageIndex = 3;
			this.tbRefresh.Name = "tbRefresh";
			this.tbRefresh.Size = new System.Drawing.Size(23, 23);
			this.tbRefresh.ToolTipText = "Refresh";
			this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
			// 
			// tbColor
			// 
			this.tbColor.ImageIndex = 5;
			this.tbColor.Name = "tbColor";
			this.tbColor.Size = new System.Drawing.Size(23, 23);
			this.tbColor.ToolTipText = "Colors";
			this.tbColor.Click += new System.EventHandler(this.tbColor_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// tbHelp
			// 
			this.tbHelp.ImageIndex = 9;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.Size = new System.Drawing.Size(23, 23);
			this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// chkOperations
			// 
			this.chkOperations.BackColor = System.Drawing.Color.Transparent;
			this.chkOperations.MyCheckBox.AccessibleName = "chkOperations";
			this.chkOperations.MyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.chkOperations.MyCheckBox.Location = new System.Drawing.Point(160, 1);
			this.chkOperations.MyCheckBox.Name = "chkOperations";
			this.chkOperations.MyCheckBox.Size = new System.Drawing.Size(84, 23);
			this.chkOperations.MyCheckBox.TabIndex = 1;
			this.chkOperations.MyCheckBox.Text = "Operations";
			this.chkOperations.MyCheckBox.UseVisualStyleBackColor = false;
			this.chkOperations.Name = "chkOperations";
			this.chkOperations.Size = new System.Drawing.Size(84, 23);
			this.chkOperations.Text = "Operations";
			this.chkOperations.Click += new System.EventHandler(this.chkOperations_Click);
			// 
			// chkSteps
			// 
			this.chkSteps.BackColor = System.Drawing.Color.Transparent;
			this.chkSteps.MyCheckBox.AccessibleName = "chkSteps";
			this.chkSteps.MyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.chkSteps.MyCheckBox.Location = new System.Drawing.Point(244, 1);
			this.chkSteps.MyCheckBox.Name = "chkSteps";
			this.chkSteps.MyCheckBox.Size = new System.Drawing.Size(54, 23);
			this.chkSteps.MyCheckBox.TabIndex = 2;
			this.chkSteps.MyCheckBox.Text = "Steps";
			this.chkSteps.MyCheckBox.UseVisualStyleBackColor = false;
			this.chkSteps.Name = "chkSteps";
			this.chkSteps.Size = new System.Drawing.Size(54, 23);
			this.chkSteps.Text = "Steps";
			this.chkSteps.Click += new System.EventHandler(this.chkSteps_Click);
			// 
			// chkJobs
			// 
			this.chkJobs.BackColor = System.Drawing.Color.Transparent;
			this.chkJobs.MyCheckBox.AccessibleName = "chkJobs";
			this.chkJobs.MyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.chkJobs.MyCheckBox.Location = new System.Drawing.Point(298, 1);
			this.chkJobs.MyCheckBox.Name = "chkJobs";
			this.chkJobs.MyCheckBox.Size = new System.Drawing.Size(49, 23);
			this.chkJobs.MyCheckBox.TabIndex = 3;
			this.chkJobs.MyCheckBox.Text = "Jobs";
			this.chkJobs.MyCheckBox.UseVisualStyleBackColor = false;
			this.chkJobs.Name = "chkJobs";
			this.chkJobs.Size = new System.Drawing.Size(49, 23);
			this.chkJobs.Text = "Jobs";
			this.chkJobs.Click += new System.EventHandler(this.chkJobs_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
			// 
			// chkShowRecurringTimes
			// 
			this.chkShowRecurringTimes.BackColor = System.Drawing.Color.Transparent;
			this.chkShowRecurringTimes.MyCheckBox.AccessibleName = "chkShowRecurringTimes";
			this.chkShowRecurringTimes.MyCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.chkShowRecurringTimes.MyCheckBox.Location = new System.Drawing.Point(353, 1);
			this.chkShowRecurringTimes.MyCheckBox.Name = "chkShowRecurringTimes";
			this.chkShowRecurringTimes.MyCheckBox.Size = new System.Drawing.Size(144, 23);
			this.chkShowRecurringTimes.MyCheckBox.TabIndex = 4;
			this.chkShowRecurringTimes.MyCheckBox.Text = "Show Recurring Times";
			this.chkShowRecurringTimes.MyCheckBox.UseVisualStyleBackColor = false;
			this.chkShowRecurringTimes.Name = "chkShowRecurringTimes";
			this.chkShowRecurringTimes.Size = new System.Drawing.Size(144, 23);
			this.chkShowRecurringTimes.Text = "Show Recurring Times";
			this.chkShowRecurringTimes.Click += new System.EventHandler(this.chkShowRecurringTimes_CheckedChanged);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(35, 23);
			this.toolStripLabel2.Text = "Days:";
			// 
			// udDays
			// 
			this.udDays.MyNumericUpDown.AccessibleName = "udDays";
			this.udDays.MyNumericUpDown.Location = new System.Drawing.Point(538, 1);
			this.udDays.MyNumericUpDown.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
			this.udDays.MyNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.udDays.MyNumericUpDown.Name = "udDays";
			this.udDays.MyNumericUpDown.Size = new System.Drawing.Size(35, 23);
			this.udDays.MyNumericUpDown.TabIndex = 5;
			this.udDays.MyNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.udDays.Name = "udDays";
			this.udDays.Size = new System.Drawing.Size(35, 23);
			this.udDays.Text = "7";
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(64, 23);
			this.toolStripLabel3.Text = "Max Items:";
			// 
			// udMaxItems
			// 
			this.udMaxItems.MyNumericUpDown.AccessibleName = "udMaxItems";
			this.udMaxItems.MyNumericUpDown.Location = new System.Drawing.Point(643, 1);
			this.udMaxItems.MyNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.udMaxItems.MyNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.udMaxItems.MyNumericUpDown.Name = "udMaxItems";
			this.udMaxItems.MyNumericUpDown.Size = new System.Drawing.Size(53, 23);
			this.udMaxItems.MyNumericUpDown.TabIndex = 6;
			this.udMaxItems.MyNumericUpDown.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.udMaxItems.Name = "udMaxItems";
			this.udMaxItems.Size = new System.Drawing.Size(53, 23);
			this.udMaxItems.Text = "10000";
			// 
			// mnuHoursResolution
			// 
			this.mnuHoursResolution.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWeek,
            this.mnuDay,
            this.mnuTwelve,
            this.mnuHour,
            this.mnuHalf,
            this.mnuQuarter,
            this.mnu10Minutes,
            this.mnu5Minutes,
            this.mnu1Minute});
			this.mnuHoursResolution.Name = "mnuHoursResolution";
			this.mnuHoursResolution.Size = new System.Drawing.Size(148, 202);
			// 
			// mnuWeek
			// 
			this.mnuWeek.Name = "mnuWeek";
			this.mnuWeek.Size = new System.Drawing.Size(147, 22);
			this.mnuWeek.Text = "One Week";
			// 
			// mnuDay
			// 
			this.mnuDay.Name = "mnuDay";
			this.mnuDay.Size = new System.Drawing.Size(147, 22);
			this.mnuDay.Text = "One Day";
			// 
			// mnuTwelve
			// 
			this.mnuTwelve.Name = "mnuTwelve";
			this.mnuTwelve.Size = new System.Drawing.Size(147, 22);
			this.mnuTwelve.Text = "Tweleve Hour";
			// 
			// mnuHour
			// 
			this.mnuHour.Name = "mnuHour";
			this.mnuHour.Size = new System.Drawing.Size(147, 22);
			this.mnuHour.Text = "One Hour";
			this.mnuHour.Click += new System.EventHandler(this.mnuOneHour_Click);
			// 
			// mnuHalf
			// 
			this.mnuHalf.Checked = true;
			this.mnuHalf.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuHalf.Name = "mnuHalf";
			this.mnuHalf.Size = new System.Drawing.Size(147, 22);
			this.mnuHalf.Text = "Half Hour";
			this.mnuHalf.Click += new System.EventHandler(this.mnuHalfHour_Click);
			// 
			// mnuQuarter
			// 
			this.mnuQuarter.Name = "mnuQuarter";
			this.mnuQuarter.Size = new System.Drawing.Size(147, 22);
			this.mnuQuarter.Text = "Quarter Hour";
			// 
			// mnu10Minutes
			// 
			this.mnu10Minutes.Name = "mnu10Minutes";
			this.mnu10Minutes.Size = new System.Drawing.Size(147, 22);
			this.mnu10Minutes.Text = "10 Minutes";
			this.mnu10Minutes.Click += new System.EventHandler(this.mnuTenMinutes_Click);
			// 
			// mnu5Minutes
			// 
			this.mnu5Minutes.Name = "mnu5Minutes";
			this.mnu5Minutes.Size = new System.Drawing.Size(147, 22);
			this.mnu5Minutes.Text = "5 Minutes";
			this.mnu5Minutes.Click += new System.EventHandler(this.mnuFiveMinutes_Click);
			// 
			// mnu1Minute
			// 
			this.mnu1Minute.Name = "mnu1Minute";
			this.mnu1Minute.Size = new System.Drawing.Size(147, 22);
			this.mnu1Minute.Text = "1 Minute";
			this.mnu1Minute.Click += new System.EventHandler(this.mnuOneMinute_Click);
			// 
			// separator1
			// 
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(23, 23);
			// 
			// separator2
			// 
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(23, 23);
			// 
			// separator3
			// 
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(23, 23);
			// 
			// separator4
			// 
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size(23, 23);
			// 
			// mnuPrintOptions
			// 
			this.mnuPrintOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStandardPrintMode,
            this.mnuExpandedPrintMode});
			this.mnuPrintOptions.Name = "mnuPrintOptions";
			this.mnuPrintOptions.Size = new System.Drawing.Size(154, 48);
			// 
			// mnuStandardPrintMode
			// 
			this.mnuStandardPrintMode.Name = "mnuStandardPrintMode";
			this.mnuStandardPrintMode.Size = new System.Drawing.Size(153, 22);
			this.mnuStandardPrintMode.Text = "Standard View";
			this.mnuStandardPrintMode.Click += new System.EventHandler(this.mnuStandardPrintMode_Click);
			// 
			// mnuExpandedPrintMode
			// 
			this.mnuExpandedPrintMode.Checked = true;
			this.mnuExpandedPrintMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuExpandedPrintMode.Name = "mnuExpandedPrintMode";
			this.mnuExpandedPrintMode.Size = new System.Drawing.Size(153, 22);
			this.mnuExpandedPrintMode.Text = "Expanded View";
			this.mnuExpandedPrintMode.Click += new System.EventHandler(this.mnuExpandedPrintMode_Click);
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.Visible = false;
			// 
			// sbSched
			// 
			this.sbSched.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbSched.Location = new System.Drawing.Point(0, 210);
			this.sbSched.Name = "sbSched";
			this.sbSched.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbMsg});
			this.sbSched.ShowPanels = true;
			this.sbSched.Size = new System.Drawing.Size(912, 22);
			this.sbSched.SizingGrip = false;
			this.sbSched.TabIndex = 12;
			this.sbSched.DrawItem += new System.Windows.Forms.StatusBarDrawItemEventHandler(this.sbSched_DrawItem);
			// 
			// sbMsg
			// 
			this.sbMsg.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbMsg.Name = "sbMsg";
			this.sbMsg.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
			this.sbMsg.Width = 912;
			// 
			// mnuProperties
			// 
			this.mnuProperties.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuObjectProperties,
            this.mnuScheduleProperties});
			this.mnuProperties.Name = "mnuProperties";
			this.mnuProperties.Size = new System.Drawing.Size(179, 48);
			// 
			// mnuObjectProperties
			// 
			this.mnuObjectProperties.Name = "mnuObjectProperties";
			this.mnuObjectProperties.Size = new System.Drawing.Size(178, 22);
			this.mnuObjectProperties.Text = "Object P&roperties";
			this.mnuObjectProperties.Click += new System.EventHandler(this.mnuObjectProperties_Click);
			// 
			// mnuScheduleProperties
			// 
			this.mnuScheduleProperties.Name = "mnuScheduleProperties";
			this.mnuScheduleProperties.Size = new System.Drawing.Size(178, 22);
			this.mnuScheduleProperties.Text = "S&chedule Properties";
			this.mnuScheduleProperties.Click += new System.EventHandler(this.mnuScheduleProperties_Click);
			// 
			// rs
			// 
			this.rs.ContextMenuStrip = this.mnuProperties;
			this.rs.DateFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rs.DatesLabelColor = System.Drawing.Color.LightSteelBlue;
			this.rs.DatesLabelColorSecond = System.Drawing.Color.CornflowerBlue;
			this.rs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rs.FreeHourColor = System.Drawing.Color.WhiteSmoke;
			this.rs.ImageList = this.il;
			this.rs.LeftResourceWidth = 200;
			this.rs.LineColor = System.Drawing.Color.MediumBlue;
			this.rs.Location = new System.Drawing.Point(0, 26);
			this.rs.Name = "rs";
			this.rs.ResourcesLabelColor = System.Drawing.Color.WhiteSmoke;
			this.rs.ResourcesLabelColorSecond = System.Drawing.Color.Gainsboro;
			this.rs.Size = new System.Drawing.Size(912, 184);
			this.rs.TabIndex = 26;
			this.rs.WorkHourColor = System.Drawing.Color.WhiteSmoke;
			this.rs.WorkHourColorSecond = System.Drawing.Color.LightSteelBlue;
			this.rs.SelectionChanged += new ComponentGo.Calendars.AppointmentEventHandler(this.rs_SelectionChanged);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
			// 
			// ScheduleView
			// 
			this.Controls.Add(this.rs);
			this.Controls.Add(this.sbSched);
			this.Controls.Add(this.tb);
			this.Name = "ScheduleView";
			this.Size = new System.Drawing.Size(912, 232);
			this.tb.ResumeLayout(false);
			this.tb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udDays.MyNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxItems.MyNumericUpDown)).EndInit();
			this.mnuHoursResolution.ResumeLayout(false);
			this.mnuPrintOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sbMsg)).EndInit();
			this.mnuProperties.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		// Start of Public and Friendly Methods

		internal void Init()
		{
			// Clears the grid and picks the hours resolution from the checked items of the
			// hours-resolution menu. Each later test overrides an earlier one, so the last checked
			// item in this order decides, and the view is then rebuilt.
			sbMsg.Text = string.Empty;
			rs.Appointments.Clear();
			rs.Resources.Clear();

			if (mnuWeek.Checked)
				rs.HoursResolution = HoursResolutions.HoursResolutionWeek;
			if (mnuDay.Checked)
				rs.HoursResolution = HoursResolutions.HoursResolutionDay;
			if (mnuTwelve.Checked)
				rs.HoursResolution = HoursResolutions.HoursResolutionTwelve;
			if (mnu1Minute.Checked)
				rs.HoursResolution = HoursResolutions.HoursResolutionHour;
			if (mnuHalf.Checked)
				rs.HoursResolution = HoursResolutions.Min30;
			if (mnuQuarter.Checked)
				rs.HoursResolution = HoursResolutions.Min15;
			if (mnu10Minutes.Checked)
				rs.HoursResolution = HoursResolutions.Min10;
			if (mnu5Minutes.Checked)
				rs.HoursResolution = HoursResolutions.Min5;
			if (mnu1Minute.Checked)
				rs.HoursResolution = HoursResolutions.Min1;
			ProcessScheduledObjects();
		}

		// Private Methods
		private Schedules GetSchedule()
		{
			// Creates the remoting proxy on first use through Activator.GetObject at the URL from
			// Remote.Url. GetObject only builds a proxy, so a server that cannot be reached shows
			// up on the first call made through it.
			if (schedules == null)
			{
				schedules = (ISchedules)Activator.GetObject(
					typeof(ISchedules),
					Remote.Url("Schedules"));
			}
			return (Schedules)schedules;
		}

		/// <summary>
		/// Same lazy proxy creation as GetSchedule, for jobs.
		/// </summary>
		private Jobs GetJobs()
		{
			if (jobs == null)
			{
				jobs = (IJobs)Activator.GetObject(
					typeof(IJobs),
					Remote.Url("Jobs"));
			}
			return (Jobs)jobs;
		}

		/// <summary>
		/// Same lazy proxy creation as GetSchedule, for steps.
		/// </summary>
		private Steps GetSteps()
		{
			if (steps == null)
			{
				steps = (ISteps)Activator.GetObject(
					typeof(ISteps),
					Remote.Url("Steps"));
			}
			return (Steps)steps;
		}

		/// <summary>
		/// Same lazy proxy creation as GetSchedule, for operations.
		/// </summary>
		private Operations GetOperations()
		{
			if (operations == null)
			{
				operations = (IOperations)Activator.GetObject(
					typeof(IOperations),
					Remote.Url("Operations"));
			}
			return (Operations)operations;
		}

		/// <summary>
		/// Adds one bar on the date in compareDate at startTime's time of day. It returns false
		/// once the bar limit is passed, and every caller then stops its own loop.
		/// </summary>
		private bool AddAppointment(String objectType, String objectName, ScheduleData sd, DateTime startTime, DateTime endTime,
			int resourceIndex, Color color, Boolean linkNext, AppTerminator beginTerm, AppTerminator endTerm)
		{
			Appointment Appt = new Appointment();

			// The count rises before the check, so with a limit of 100 the 101st call shows the
			// message and returns false. Every later call in the same build shows the message
			// again.
			items += 1;
			if (items > udMaxItems.MyNumericUpDown.Value)
			{
				MessageBox.Show(this.ParentForm, Msg.GetMsg(175, udMaxItems.MyNumericUpDown.Value.ToString()),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			// Only the date of compareDate is used, with the time of day from startTime. If
			// compareDate is a day at 00:00 and startTime is 14:30, the bar starts at
			// 14:30 that day.
			Appt.DateBegin = this.compareDate.Date.Add(startTime.TimeOfDay);

			// Bar length: an unknown duration or one under ten minutes gives a 10-minute bar, and
			// anything longer uses its own minutes, so 3 gives 10 and 45 gives 45.
			TimeSpan ts;
			if (duration == DurationUnknown)
				ts = new TimeSpan(0, DurationDefault, 0);
			else if (duration == 0 || duration < DurationDefault)
				ts = new TimeSpan(0, DurationDefault, 0);
			else
				ts = new TimeSpan(0, duration, 0);

			Appt.DateEnd = this.compareDate.Date.Add(startTime.TimeOfDay).Add(ts);
			Appt.ResourceIndex = resourceIndex;
			Appt.BackColor = color;
			Appt.BeginTerminator = beginTerm;
			Appt.EndTerminator = endTerm;
			Appt.LinkWithNext = false;

			//Assign to tag
			AppItem ai = new AppItem(objectType, objectName, sd.SchedName);
			// The AppItem tag carries the type, name, schedule and message that the selection
			// handler, the property dialogs and the menu popup read back.
			Appt.Tag = ai;

			// Assign tooltip
			//
			if (duration == ScheduleView.DurationUnknown)
			{
				ai.Message = String.Format(ApptToolTipUnknown, objectType, objectName, sd.SchedName);
				Appt.ToolTip = ai.Message;

			} else
				if (duration > 60)
			{
				// Over 60 minutes the text is split into hours and minutes, so 135 gives h = 2 and
				// m = 15.
				long h = duration / 60;
				long m = 0;
				Math.DivRem(Convert.ToInt64(duration), 60, out m);
				ai.Message = String.Format(ApptToolTipHoursMinutes, objectType, objectName, sd.SchedName, h, m);
				Appt.ToolTip = ai.Message;
			} else
				if (duration > 1)
			{
				// Durations from 2 to 60 minutes are shown in minutes, so exactly 60 reads as 60
				// minutes.
				ai.Message = String.Format(ApptToolTipMinutes, objectType, objectName, sd.SchedName, ScheduleView.duration);
				Appt.ToolTip = ai.Message;
			} else
					if (ScheduleView.lessThanTs.TotalSeconds == 0)
			{
				// With duration 0 or 1, the exact span is shown in milliseconds when it has no
				// whole or fractional seconds, and in seconds otherwise. For example, a 30-second
				// run rounds to 0 minutes in CalcDuration and shows as 30 seconds.
				ai.Message = String.Format(ApptToolTipMilliSeconds, objectType, objectName, sd.SchedName, ScheduleView.lessThanTs.TotalMilliseconds);
				Appt.ToolTip = ai.Message;
			} else
			{
				ai.Message = String.Format(ApptToolTipSeconds, objectType, objectName, sd.SchedName, ScheduleView.lessThanTs.TotalSeconds);
				Appt.ToolTip = ai.Message;
			}
			rs.Appointments.Add(Appt);
			return true;
		}

		private void ProcessRecurringTimes(String objectType, String objectName, ScheduleData sd, DateTime endTime,
			int resourceIndex, Color color, Boolean linkNext, AppTerminator beginTerm, AppTerminator endTerm) 
		{
			// Recurring slots start at compareDate's date plus the schedule's start time and step by
			// FreqMinutes. They end at 23:59 on compareDate for Contiguous, otherwise at compareDate's
			// date plus EndTime. With FreqMinutes of 0 or less the time never advances, and the
			// loop ends only when AddAppointment reaches the item limit.
			DateTime dt = compareDate.Date.Add(sd.StartTime.TimeOfDay);  //Start of Schedule
			// Starts at midnight of compareDate, and the branch below moves it to the end of the
			// run window.
			DateTime endDate = compareDate.Date;    //End of Schedule
			if (sd.RunBetween == ScheduleRecurringOptions.Contiguous)
			{
				endDate = compareDate.Add(new System.TimeSpan (23,59,0));
			} else
			{
				endDate = endDate.Add(sd.EndTime.TimeOfDay);
			}
			// The strict comparison leaves out a slot that falls exactly on endDate. With a start
			// of 08:00, a FreqMinutes of 60 and an end of 10:00, slots go at 08:00 and 09:00.
			while (dt.CompareTo(endDate) < 0)
			{
				if (!AddAppointment(objectType, objectName, sd, dt, endTime, resourceIndex, color, linkNext, beginTerm, endTerm))
					return;
				dt = dt.AddMinutes(sd.FreqMinutes);
			}
		}

		/// <summary>
		/// True when any DoNotRun entry has the same calendar date as compareDate; time of day
		/// is ignored. A null or empty list gives false. ProcessScheduleDates calls it after each
		/// advance of compareDate so that date is skipped.
		/// </summary>
		private Boolean DoNotRunOnDate (ScheduleData sd)
		{
			if (sd.SpecificDates != null && sd.SpecificDates.Count > 0)
			{
				foreach (SpecificDateData dt in sd.SpecificDates)
				{
					if (dt.Type == RunOnDateType.DoNotRun)
					{
						DateTime dtCheck = this.compareDate;
						DateTime dtCheckDate = dtCheck.Date;
						if (dtCheckDate.CompareTo(dt.Date.Date) == 0)
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Adds one appointment per Run entry. Each lands on its entry's date, which is set into
		/// compareDate just before adding it.
		/// </summary>
		private void ProcessRunOnDates(String objectType, String objectName, ScheduleData sd, DateTime endTime,
			int resourceIndex, Color color, Boolean linkNext, AppTerminator beginTerm, AppTerminator endTerm)
		{
			// compareDate is left at the last Run entry's date, so callers reset it before placing
			// anything else.
			if (sd.SpecificDates != null && sd.SpecificDates.Count > 0)
			{
				foreach (SpecificDateData dt in sd.SpecificDates)
				{
					if (dt.Type == RunOnDateType.Run)
					{
						this.compareDate = dt.Date;
						if (!(AddAppointment(objectType, objectName, sd, sd.StartTime, endTime, resourceIndex, color, linkNext, beginTerm, endTerm)))
							return;
					}
				}
			}
		}

		/// <summary>
		/// Walks forward from compareDate: each pass moves one day ahead and takes
		/// su.GetNextSchedule's result as the new date. The bounds are tested before that advance,
		/// so the last bar can land on or past MaxScheduleDate or DurEndDate. The loop ends only at
		/// a bound or at the bar limit, which relies on GetNextSchedule never returning a date
		/// earlier than its argument.
		/// </summary>
		private void ProcessScheduleDates(String objectType, String objectName, ScheduleData sd, DateTime endTime,
			int resourceIndex, Color color, Boolean linkNext, AppTerminator beginTerm, AppTerminator endTerm)
		{
			ScheduleUtil su = new ScheduleUtil(sd);
			while (
				(this.compareDate.CompareTo(ScheduleView.MaxScheduleDate)) < 0 &&
				(this.compareDate.CompareTo(sd.DurEndDate)) < 0)
			{
				this.compareDate = this.compareDate.AddDays(1);
				this.compareDate = su.GetNextSchedule(this.compareDate);
				// A skipped date keeps compareDate, so the next pass moves on one more day from
				// it.
				if (DoNotRunOnDate(sd))
					continue;
				if (!AddAppointment(objectType, objectName, sd, sd.StartTime, endTime, resourceIndex, color, linkNext, beginTerm, endTerm))
					return; 
				// Should we display recurring times for Contiguous/Daylight
				if (sd.RunBetween == ScheduleRecurringOptions.Contiguous  || sd.RunBetween == ScheduleRecurringOptions.Daylight)
				{
					// Recurring slots are added only for Contiguous or Daylight schedules and only
					// while Show Recurring Times is checked; they fall on the date just placed.
					if ((bool) chkShowRecurringTimes.MyCheckBox.Checked)
					{
						ProcessRecurringTimes(objectType, objectName, sd, endTime, resourceIndex, color, linkNext, beginTerm, endTerm);
					}
				}
			}
		}

		/// <summary>
		/// Returns whole minutes between the two times, using Convert.ToInt32's round-half-to-even,
		/// so 90 seconds gives 2 and 30 seconds gives 0. It returns -1 when either time is at or
		/// before lowDate or the end comes before the start, and it stores the exact span in
		/// lessThanTs when the result is 0 or 1.
		/// </summary>
		internal int CalcDuration(DateTime startDate, DateTime endDate)
		{
			int duration = 0;
			if (endDate.CompareTo(ScheduleView.lowDate) <= 0 ||
				endDate.CompareTo(ScheduleView.lowDate) <= 0 ||
				startDate.CompareTo(ScheduleView.lowDate) <= 0)
			{
				duration = ScheduleView.DurationUnknown;
			} else
			{
				duration = Convert.ToInt32(endDate.Subtract(startDate).TotalMinutes);
				if (duration < 0)
				{
					duration = ScheduleView.DurationUnknown;
				} else
					if (duration <= 1)
				{
					ScheduleView.lessThanTs = endDate.Subtract(startDate);
				}
			}
			return duration;
		}
		//Add a resource
		internal Resource AddResource(String name, int imageIndex, Color backColor)
		{
			// Builds a row but does not add it; the caller adds it to rs.Resources and keeps the
			// returned index for its bars.
			Resource rA;
			rA = new Resource();
			rA.ImageIndex = imageIndex;
			rA.ForceEmpty = true; 
			rA.BackColor = backColor;
			rA.Text = name;
			return rA;
		}

		/// <summary>
		/// Adds a section heading row with no image (index -1) in the given colour.
		/// </summary>
		internal void AddLine(String name, Color backColor)
		{
			Resource rA = null;
			rA = AddResource(name, -1, backColor);
			int ri = rs.Resources.Add(rA);
			appt = new Appointment();
			appt.AllDay = true;
			appt.ResourceIndex = ri;
			appt.BackColor = backColor;
			appt.BeginTerminator = AppTerminator.Rectangle;
			appt.EndTerminator = AppTerminator.Rectangle;
		}

		/// <summary>
		/// Adds an operation row under a step and draws its bars on the schedule sd passed in,
		/// which belongs to the parent step or job rather than to the operation. It looks the
		/// operation up again by sod.OperationName, replacing the od argument, and replaces
		/// resourceIndex with the new row's index.
		/// </summary>
		internal void AddStepOperation(StepOperationData sod, OperationData od, StepData stepData, ScheduleData sd, int resourceIndex, int indent)
		{
			od = (OperationData) GetOperations().Item(FrmMain.CurrentAppName, sod.OperationName);
			Resource rA;
			if (indent == 1)
				rA = AddResource(ScheduleView.ONE_INDENT + od.Name, ScheduleView.IMAGE_OPERATION, ScheduleView.frmColors.btnBgOperationColorX.BackColor);
			else
				rA = AddResource(ScheduleView.TWO_INDENT + od.Name, ScheduleView.IMAGE_OPERATION, ScheduleView.frmColors.btnBgOperationColorX.BackColor);
			ResourceItem rI = new ResourceItem(od.Name, ScheduleView.IMAGE_OPERATION);
			rA.SubItems.Add(rI);
			resourceIndex = rs.Resources.Add(rA);
			//Set Duration
			ScheduleView.duration = CalcDuration(od.DateTime, od.CompletedDateTime);
			this.compareDate = sd.NextRunDate;
			if (sod.SeqNbr == stepData.StepOperations.Count - 1)  //Last operation
				this.compareDate = sd.NextRunDate;

			// First bar at the parent schedule's next run date; if the limit has been reached, the
			// scheduled and run-on dates are skipped for this operation.
			if (!AddAppointment(ObjectTypes.Operation.ToString(), od.Name, sd, sd.StartTime, od.CompletedDateTime, resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, true, AppTerminator.Rectangle, AppTerminator.Rectangle))
				return;

			this.compareDate = sd.NextRunDate;
			ProcessScheduleDates(ObjectTypes.Operation.ToString(), od.Name, sd, od.CompletedDateTime,
				resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
			//Check for run on date
			this.compareDate = sd.NextRunDate;
			ProcessRunOnDates(ObjectTypes.Operation.ToString(), od.Name, sd, od.CompletedDateTime,
				resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
		}

		/// <summary>
		/// For each step of the job, adds an indented step row and draws it on the job's schedule.
		/// It then adds each of that step's operations with indent 2 and finally the job's explicit
		/// run dates on the step row. Reaching the bar limit on a step's first bar ends the whole
		/// method, so the remaining steps are skipped.
		/// </summary>
		internal void AddStepsAndOperations(JobData jd, ScheduleData sd)
		{
			//Add Steps and Operations to resources
			foreach (DictionaryEntry de in jd.JobSteps)
			{
				JobStepData jsd = (JobStepData) de.Value;
				StepData sted = (StepData) GetSteps().Item(FrmMain.CurrentAppName, jsd.StepName);

				Resource rA;
				rA = AddResource("---> " + sted.Name, ScheduleView.IMAGE_STEP, ScheduleView.frmColors.btnBgStepColorX.SelectedColor);
				ResourceItem rI = new ResourceItem(sted.Name, ScheduleView.IMAGE_STEP);
				rA.SubItems.Add(rI);
				int resourceIndex = rs.Resources.Add(rA);
				//Set Duration
				ScheduleView.duration = CalcDuration(sted.DateTime, sted.CompletedDateTime);
				this.compareDate = sd.NextRunDate;
				if (jsd.SeqNbr == jd.JobSteps.Count - 1)  //Last Step
					this.compareDate = sd.NextRunDate;
				if (!AddAppointment(ObjectTypes.Step.ToString(), sted.Name, sd, sd.StartTime, sted.CompletedDateTime,
					resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, true, AppTerminator.Rectangle, AppTerminator.Rectangle))
					return;
				this.compareDate = sd.NextRunDate;
				ProcessScheduleDates(ObjectTypes.Step.ToString(), sted.Name, sd, sted.CompletedDateTime,
					resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);

				// Get operations for a step
				foreach (DictionaryEntry de2 in sted.StepOperations)
				{
					StepOperationData sod = (StepOperationData) de2.Value;
					//Get Operations for Step
					OperationData od = (OperationData) GetOperations().Item(FrmMain.CurrentAppName, sod.OperationName);
					AddStepOperation(sod, od, sted, sd, resourceIndex, 2);
				}
				this.compareDate = sd.NextRunDate;
				ProcessRunOnDates(ObjectTypes.Step.ToString(), sted.Name, sd, sted.CompletedDateTime,
					resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
			}
		}

		/// <summary>
		/// Rebuilds all rows and bars from the server data in three sections (operations, steps,
		/// jobs), each shown only when its check box is ticked. It does not clear rs itself, so
		/// Init, ReList and ObjectCheckedChanged clear it first. Any exception ends the build with
		/// the rows added so far left in place and is written to the trace, and the cursor is
		/// restored in every case.
		/// </summary>
		internal void ProcessScheduledObjects()
		{
			// Now go through each object type
			items = 0;
			ScheduleData sd = null;
			JobData jd = null;
			StepData sted = null;
			OperationData od = null;
			Resource rA = null;

			// Recomputes the window end from the Days value so a change takes effect on rebuild;
			// MinDate keeps the date set in the constructor.
			rs.MaxDate = System.DateTime.Today.AddDays(Convert.ToDouble(udDays.MyNumericUpDown.Value));
			ScheduleView.MaxScheduleDate = System.DateTime.Today.AddDays(Convert.ToDouble(udDays.MyNumericUpDown.Value));

			int resourceIndex = 0;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Makes each section heading appear only once, and only when that section has at
				// least one scheduled object; it is reset at the start of each later section.
				Boolean anyChecked = false;
				if ((bool) chkOperations.MyCheckBox.Checked)
				{
					SortedList operations;
					operations = (SortedList) GetOperations().Items(FrmMain.CurrentAppName);
					foreach (DictionaryEntry de in operations)
					{
						od = (OperationData) de.Value;
						if (od.SchedName != null && od.SchedName != "<none>")
						{
							if (!anyChecked)
							{
								anyChecked = true;
								AddLine("Operations:", System.Drawing.Color.WhiteSmoke);
							}
							rA  = AddResource(od.Name, ScheduleView.IMAGE_OPERATION, ScheduleView.frmColors.btnBgOperationColorX.SelectedColor);
							resourceIndex = rs.Resources.Add(rA);
							sd = (ScheduleData) GetSchedule().Item(FrmMain.CurrentAppName, od.SchedName);
							duration = CalcDuration(od.DateTime, od.CompletedDateTime);
							this.compareDate = sd.NextRunDate;
							if (!AddAppointment(ObjectTypes.Operation.ToString(), od.Name, sd, sd.StartTime, od.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle))
								return;

							ProcessScheduleDates(ObjectTypes.Operation.ToString(), od.Name, sd, od.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
							//Now check rundates
							ProcessRunOnDates(ObjectTypes.Operation.ToString(), od.Name, sd, od.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnOperationColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
						}
					}
				}
				if ((bool) chkSteps.MyCheckBox.Checked)
				{
					SortedList steps;
					steps = (SortedList) GetSteps().Items(FrmMain.CurrentAppName);
					anyChecked = false;
					foreach (DictionaryEntry de in steps)
					{
						sted = (StepData) de.Value;
						if (sted.SchedName != null && sted.SchedName != "<none>")
						{
							if (!anyChecked)
							{
								anyChecked = true;
								AddLine("Steps:", System.Drawing.Color.Gainsboro);
							}				
							rA  = AddResource(sted.Name, ScheduleView.IMAGE_STEP, ScheduleView.frmColors.btnBgStepColorX.SelectedColor);
							resourceIndex = rs.Resources.Add(rA);
							sd = (ScheduleData) GetSchedule().Item(FrmMain.CurrentAppName, sted.SchedName);
							//Set Duration
							ScheduleView.duration = CalcDuration(sted.DateTime, sted.CompletedDateTime);
							this.compareDate = sd.NextRunDate;
							if (!AddAppointment(ObjectTypes.Step.ToString(), sted.Name, sd, sd.StartTime, sted.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, true, AppTerminator.Rectangle, AppTerminator.Rectangle))
								return;
							this.compareDate = sd.NextRunDate;
							ProcessScheduleDates(ObjectTypes.Step.ToString(), sted.Name, sd, sted.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
							// Get operations for a step
							foreach (DictionaryEntry de2 in sted.StepOperations)
							{
								StepOperationData sod = (StepOperationData) de2.Value;
								//Get Operations for Step
								od = (OperationData) GetOperations().Item(FrmMain.CurrentAppName, sod.OperationName);
								// Operations under a step shown on its own get indent 1, one level
								// less than those under a job's step.
								AddStepOperation(sod, od, sted, sd, resourceIndex, 1);
							}
							//Check for Execution date
							this.compareDate = sd.NextRunDate;
							ProcessRunOnDates(ObjectTypes.Step.ToString(), sted.Name, sd, sted.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnStepColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
						}
					}
				}
				if ((bool) chkJobs.MyCheckBox.Checked)
				{
					SortedList jobs;
					jobs = (SortedList) GetJobs().Items(FrmMain.CurrentAppName);
					anyChecked = false;
					foreach (DictionaryEntry de in jobs)
					{
						jd = (JobData) de.Value;
						if (jd.SchedName != null && jd.SchedName != "<none>")	//Does it have a schedule name?
						{
							if (!anyChecked)
							{
								anyChecked = true;
								AddLine("Jobs:", System.Drawing.Color.Silver);
							}
							rA  = AddResource(jd.Name, ScheduleView.IMAGE_JOB, ScheduleView.frmColors.btnBgJobColorX.SelectedColor);
							resourceIndex = rs.Resources.Add(rA);
							sd = (ScheduleData) GetSchedule().Item(FrmMain.CurrentAppName, jd.SchedName);
							//Set Duration
							duration = CalcDuration(jd.DateTime, jd.CompletedDateTime);
							this.compareDate = sd.NextRunDate;
							if (!AddAppointment(ObjectTypes.Job.ToString(), jd.Name, sd, sd.StartTime, jd.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnJobColorX.SelectedColor, true, AppTerminator.Rectangle, AppTerminator.Rectangle))
								return;
							this.compareDate = sd.NextRunDate;
							//Check for schedule
							ProcessScheduleDates(ObjectTypes.Job.ToString(), jd.Name, sd, jd.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnJobColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
							//Get Steps and Operations
							AddStepsAndOperations(jd, sd);
							//Now check rundates
							this.compareDate = sd.NextRunDate;
							ProcessRunOnDates(ObjectTypes.Job.ToString(), jd.Name, sd, jd.CompletedDateTime,
								resourceIndex, ScheduleView.frmColors.btnJobColorX.SelectedColor, false, AppTerminator.Rectangle, AppTerminator.Rectangle);
						}
					}
				}
			} catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx("Unexpected error processing scheduled objects." + ex.Message, ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Clears only the hour and minute items; the week, day and twelve-hour items keep their
		/// state.
		/// </summary>
		private void UnCheckHoursResolution()
		{
			mnuHour.Checked = false;
			mnuHalf.Checked = false;
			mnuQuarter.Checked = false;
			mnu10Minutes.Checked = false;
			mnu5Minutes.Checked = false;
			mnu1Minute.Checked = false;
		}

		private void mnu1Minute_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min1;
			mnu1Minute.Checked = true;
		}

		/// <summary>
		/// Ignored until FrmMain reports formLoaded; after that it clears the grid and rebuilds.
		/// </summary>
		private void ObjectCheckedChanged(object sender, System.EventArgs e)
		{
			if (FrmMain.MyFrmMain.formLoaded)
			{
				sbMsg.Text = string.Empty;
				rs.Appointments.Clear();
				rs.Resources.Clear();
				ProcessScheduledObjects();
			}
		}

		/// <summary>
		/// Shows the selected bar's message in the status bar; the cast relies on every bar's Tag
		/// being an AppItem, as AddAppointment sets it.
		/// </summary>
		private void rs_SelectionChanged(object sender, ComponentGo.Calendars.AppointmentEventArgs args)
		{
			if (args.Appointment != null)
			{
				Appointment a = (Appointment) args.Appointment;
				AppItem ai = (AppItem) a.Tag;
				sbMsg.Text = ai.Message;
			}
		}
		#region // Print
		/// <summary>
		/// Lays out the page with two title lines at y 100 and 160 and the scheduler drawn in a box
		/// at x + 100, y 300 that is 600 high and 200 narrower than the page. The frame starts 2
		/// units earlier and is 4 larger each way, so it surrounds the grid by 2 units on every
		/// side.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (mnuStandardPrintMode.Checked)
			{
				rs.PrintingMode = PrintingMode.Standard;
			} else
			{
				rs.PrintingMode = PrintingMode.Expanded;
			}
			using (Font fB = new Font("Arial",24))
			{
				e.Graphics.DrawString("Schedule Resource View", fB,SystemBrushes.WindowText,e.PageBounds.X + 98,100);
				e.Graphics.DrawString(Application.ProductName, fB,SystemBrushes.WindowText,e.PageBounds.X + 98,160);
			}
			e.Graphics.DrawRectangle(SystemPens.ControlText,e.PageBounds.X + 98,298,e.PageBounds.Width -196,604);

			((ComponentGo.Calendars.BaseCalendar)rs).Print(e.Graphics, new Rectangle(e.PageBounds.X + 100,300,e.PageBounds.Width - 200,600));
		}

		/// <summary>
		/// The two print-mode items act as a pair: checking one unchecks the other, and PrintPage
		/// reads the standard item.
		/// </summary>
		private void mnuStandardPrintMode_Click(object sender, System.EventArgs e)
		{
			mnuExpandedPrintMode.Checked = false;
			mnuStandardPrintMode.Checked = true;
		}

		private void mnuExpandedPrintMode_Click(object sender, System.EventArgs e)
		{
			mnuExpandedPrintMode.Checked = true;
			mnuStandardPrintMode.Checked = false;
		}

		/// <summary>
		/// sbMsg is owner-drawn, so its text appears only through this handler, as dark blue on a
		/// light steel blue panel, aligned top-left.
		/// </summary>
		private void sbSched_DrawItem(object sender, System.Windows.Forms.StatusBarDrawItemEventArgs sbdevent)
		{
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Near;
			sbdevent.Graphics.FillRectangle(Brushes.LightSteelBlue,sbdevent.Bounds);
			sbdevent.Graphics.DrawString(sbMsg.Text,sbSched.Font,Brushes.DarkBlue,sbdevent.Bounds,sf);
		}

		// End of Print

		private void ShowProperties()
		{
			// Opens the dialog for the first selected bar, chosen by the type string in its tag.
			// Operations are fetched and passed as data, while steps and jobs are opened by name,
			// so callers must first check that a bar is selected.
			Appointment a = rs.Appointments.Selected[0];
			AppItem appitem = (AppItem) a.Tag;

			if (appitem.ObjectType == ObjectTypes.Operation.ToString())
			{
				OperationData od = (OperationData) GetOperations().Item(FrmMain.CurrentAppName, appitem.ObjectName);
				FrmOperation frmOperation = new FrmOperation(od, FrmMain.myFrmMain.ilToolBar);
				frmOperation.ShowDialog();
			} else
				if (appitem.ObjectType == ObjectTypes.Step.ToString())
			{
				FrmStep frmStep = new FrmStep(appitem.ObjectName, FrmMain.myFrmMain.StepNodeValue);
				frmStep.ShowDialog();
			} else
				if (appitem.ObjectType == ObjectTypes.Job.ToString())
			{
				FrmJob frmJob = new FrmJob(appitem.ObjectName, FrmMain.myFrmMain.JobNodeValue);
				frmJob.ShowDialog();
			}
		}
		#endregion

		private void mnuObjectProperties_Click(object sender, System.EventArgs e)
		{
			if (rs.Appointments.SelectedCount == 0)
				return;
			ShowProperties();
		}

		private void mnuScheduleProperties_Click(object sender, System.EventArgs e)
		{
			if (rs.Appointments.SelectedCount == 0)
				return;
			Appointment a = rs.Appointments.Selected[0];
			// Opens the schedule dialog by the schedule name stored in the bar's tag.
			FrmSchedule frmSchedule = new FrmSchedule(FrmMain.myFrmMain.tvMain, FrmMain.myFrmMain.lvMain, ((AppItem) a.Tag).ScheduleName, FrmMain.myFrmMain.ScheduleNodeValue);
			frmSchedule.ShowDialog();
		}

		private void mnuProperties_Popup(object sender, System.EventArgs e)
		{
			if (rs.Appointments.SelectedCount == 0)
				return;
			Appointment a = rs.Appointments.Selected[0];
			AppItem appitem = (AppItem) a.Tag;
			// Names the object in the menu; for example, type Job and name Load give "Job Load
			// Properties".
			mnuObjectProperties.Text = String.Format(msgMnuObject, appitem.ObjectType, appitem.ObjectName);
		}

		/// <summary>
		/// Clears the interval menu checks and shows the matching item's text in cbInterval; an
		/// unmatched value leaves the text as it was. The grid resolution is not changed here.
		/// </summary>
		internal void SetTimeInterval(String value)
		{
			this.UnCheckHoursResolution();
			for (int idx = 0; idx < cbInterval.DropDownItems.Count; idx++)
			{
				if (cbInterval.DropDownItems[idx].Text == value)
				{
					this.cbInterval.Text = cbInterval.DropDownItems[idx].Text;
				}
			}
		}

		/// <summary>
		/// Returns the interval text shown, which SetTimeInterval accepts back.
		/// </summary>
		internal string GetTimeIndex()
		{
			return this.cbInterval.Text;
		}

		private void chkShowRecurringTimes_CheckedChanged(object sender, System.EventArgs e)
		{
			// Warns only when the box is turned on after the main form has loaded.
			if ((bool) this.chkShowRecurringTimes.MyCheckBox.Checked && FrmMain.myFrmMain.formLoaded)
				MessageBox.Show(this.ParentForm,Msg.GetMsg(172), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void udDays_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.udDays.MyNumericUpDown.Value > 14 && warn)
			{
				warn = false;
				MessageBox.Show(this.ParentForm,Msg.GetMsg(173), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void tbHoursResolution_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.HoursResolutionHour;
			mnu10Minutes.Checked = true;
		}

		private void ReList()
		{
			// Same clear-and-rebuild as Init but keeps the current grid resolution, which the
			// interval handlers set directly.
			sbMsg.Text = string.Empty;
			rs.Appointments.Clear();
			rs.Resources.Clear();
			ProcessScheduledObjects();
		}
		private void tbRefresh_Click(object sender, System.EventArgs e)
		{
			// Refresh schedule
			ReList();
		}

		private void tbColor_Click(object sender, System.EventArgs e)
		{
			// The dialog does not rebuild the view, so new colours appear after the next refresh.
			frmColors.ShowDialog(this);
		}

		private void tbHelp_Click(object sender, System.EventArgs e)
		{
			AdminHelp.MyHelp(this, HelpTypes.Html,
				Enum.GetName(typeof(HelpTopics), HelpTopics.HelpSchedules) );	// Help topic number

		}

		/// <summary>
		/// Each interval handler clears the menu checks, sets the grid resolution at once and shows
		/// the chosen item's text in cbInterval.
		/// </summary>
		private void mnuTenMinutes_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min10;
			this.cbInterval.Text = this.mnuTenMinutes.Text;
		}

		private void mnuFiveMinutes_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min5;
			this.cbInterval.Text = this.mnuFiveMinutes.Text;
		}

		private void mnuOneMinute_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min1;
			this.cbInterval.Text = this.mnuOneMinute.Text;
		}

		private void mnuQuarterHour_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min15;
			this.cbInterval.Text = this.mnuQuarter.Text;
		}

		private void mnuHalfHour_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.Min30;
			this.cbInterval.Text = this.mnuHalfHour.Text;
		}

		private void mnuOneHour_Click(object sender, System.EventArgs e)
		{
			UnCheckHoursResolution();
			rs.HoursResolution = HoursResolutions.HoursResolutionHour;
			this.cbInterval.Text = this.mnuOneHour.Text;
		}

		private void cbInterval_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			// Item clicks also fire the item's own Click handler, which sets the same text and the
			// resolution as well.
			this.cbInterval.Text = e.ClickedItem.Text;
		}

		private void chkOperations_Click(object sender, System.EventArgs e)
		{
			// Each object check box rebuilds at once, even before the main form reports it has
			// loaded.
			ReList();
		}

		private void chkSteps_Click(object sender, System.EventArgs e)
		{
			ReList();
		}

		private void chkJobs_Click(object sender, System.EventArgs e)
		{
			ReList();
		}
	}
}
