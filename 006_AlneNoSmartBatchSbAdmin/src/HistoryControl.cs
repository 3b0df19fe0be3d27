/*
 * Provides a history view: a toolbar picks which kind of record to list (operations, steps, jobs
 * or audit info), a name filter and a date filter, above a details ListView that an attached
 * HistoryNode fills. Each object choice and each day-range button ends in ReList. ReList records
 * the current column widths on the node, then asks it to refill the list using the trimmed filter,
 * the checked date mode and startDate. Two sets of menu items share the same click handlers: the
 * checked state lives on the mnuDates and mnuObjects items, and the toolbar drop-downs only mirror
 * their captions. A HistoryNode must be assigned through the HistoryNode property before ReList
 * runs.
 */
#region Using directives

using System;
using System.Text;
using System.Windows.Forms;

using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;
using ZedGraph;
using System.ComponentModel;
using AlneNo.SmartBatch.SbAdmin.Properties;
using ComponentFactory.Krypton.Navigator;
using System.Drawing;
#endregion

using AlneNo.SmartBatch.DateSupport;
namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for HistoryControl.
	/// </summary>
	public class HistoryControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set from outside through HistoryNode; it fills lvHistory, carries the filter, sort
		/// settings and column widths, and shows details on double-click.
		/// </summary>
		private HistoryNode historyNode;
		/// <summary>
		/// Record kind set by the object menu handlers; ReList passes it to FillList, while
		/// SaveColumnWidths reads the node's own listType instead.
		/// </summary>
		internal HistoryListType listType;
		/// <summary>
		/// Shared by every HistoryControl: the remote history facade, resolved once on first use of
		/// HistoryFacade.
		/// </summary>
		static IHistory history = null;
        static string selectedObject = String.Empty;
        static FrmChartOptions frmChartOptions = new FrmChartOptions();
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip myToolTip;
        private System.Windows.Forms.ColorDialog clrDialog;
        private System.Windows.Forms.SaveFileDialog sfDialog;
        private ImageList imgList;
        private ToolStrip tbHistory;
        private ToolStripLabel toolStripLabel1;
        internal ContextMenuStrip mnuObjects;
        private ToolStripButton tbDate;
        private ToolStripButton tbOne;
        private ToolStripButton tbFive;
        private ToolStripButton tbSeven;
        private ToolStripButton tb31;
        internal ToolStripDropDownButton tbObject;
        internal ContextMenuStrip mnuDates;
        internal ToolStripMenuItem mnuOperations;
        internal ToolStripMenuItem mnuSteps;
        internal ToolStripMenuItem mnuJobs;
        internal ToolStripMenuItem mnuListOperations;
        internal ToolStripMenuItem mnuListSteps;
        internal ToolStripMenuItem mnuListJobs;
        internal ToolStripMenuItem mnuNone;
        internal ToolStripMenuItem mnuStartWith;
        internal ToolStripMenuItem mnuExact;
        internal ToolStripMenuItem mnuListAuditInfo;
        internal ToolStripMenuItem mnuAuditInfo;
        private ToolStripDropDownButton mnuDateFilter;
        private ToolStripMenuItem mnuSelectNone;
        private ToolStripMenuItem mnuSelectStartsWith;
        private ToolStripMenuItem mnuSelectExact;
        private ListView lvHistory;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel tbEmpty2;
        private ToolStripTextBox txtFilter;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator ToolStripButton1;
        private ToolStripLabel tbEmpty21;
        private ToolStripLabel lblStartWithDate;
        private ToolStripButton btnList;
        private ToolStripCheckedBox chkAutoList;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbHelp;
        private System.ComponentModel.IContainer components = null;
		private DateTime startDate = DateTime.MaxValue;


		public HistoryControl()
		{
			InitializeComponent();

			// Default filter starts seven days back from the current moment, time of day included,
			// unlike the day buttons, which count from midnight. mnuStartWith is checked by the
			// designer, so the first ReList lists entries on or after this point.
			lblStartWithDate.Text = DateTime.Now.AddDays(-7).ToLongDateString();
			startDate = DateTime.Now.AddDays(-7);
            // Only the caption is set here; the date mode ReList reads is the check on
            // mnuStartWith.
            mnuDateFilter.Text = mnuSelectStartsWith.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryControl));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.clrDialog = new System.Windows.Forms.ColorDialog();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.tbHistory = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tbObject = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuListOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListSteps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListJobs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListAuditInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEmpty2 = new System.Windows.Forms.ToolStripLabel();
            this.txtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEmpty21 = new System.Windows.Forms.ToolStripLabel();
            this.mnuDateFilter = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSelectNone = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectStartsWith = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectExact = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStartWithDate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbDate = new System.Windows.Forms.ToolStripButton();
            this.tbOne = new System.Windows.Forms.ToolStripButton();
            this.tbFive = new System.Windows.Forms.ToolStripButton();
            this.tbSeven = new System.Windows.Forms.ToolStripButton();
            this.tb31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAutoList = new AlneNo.SmartBatch.SbAdmin.ToolStripCheckedBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnList = new System.Windows.Forms.ToolStripButton();
            this.tbHelp = new System.Windows.Forms.ToolStripButton();
            this.mnuObjects = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOperations = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSteps = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDates = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNone = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartWith = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExact = new System.Windows.Forms.ToolStripMenuItem();
            this.lvHistory = new System.Windows.Forms.ListView();
            this.tbHistory.SuspendLayout();
            this.mnuObjects.SuspendLayout();
            this.mnuDates.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "");
            this.imgList.Images.SetKeyName(1, "");
            this.imgList.Images.SetKeyName(2, "");
            this.imgList.Images.SetKeyName(3, "");
            this.imgList.Images.SetKeyName(4, "");
            this.imgList.Images.SetKeyName(5, "");
            this.imgList.Images.SetKeyName(6, "");
            this.imgList.Images.SetKeyName(7, "");
            this.imgList.Images.SetKeyName(8, "");
            this.imgList.Images.SetKeyName(9, "");
            this.imgList.Images.SetKeyName(10, "");
            this.imgList.Images.SetKeyName(11, "");
            // 
            // tbHistory
            // 
            this.tbHistory.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbHistory.ImageList = this.imgList;
            this.tbHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tbObject,
            this.toolStripSeparator4,
            this.tbEmpty2,
            this.txtFilter,
            this.ToolStripButton1,
            this.tbEmpty21,
            this.mnuDateFilter,
            this.lblStartWithDate,
            this.toolStripSeparator2,
            this.tbDate,
            this.tbOne,
            this.tbFive,
            this.tbSeven,
            this.tb31,
            this.toolStripSeparator3,
            this.chkAutoList,
            this.toolStripSeparator1,
            this.btnList,
            this.tbHelp});
            this.tbHistory.Location = new System.Drawing.Point(0, 0);
            this.tbHistory.Name = "tbHistory";
            this.tbHistory.Size = new System.Drawing.Size(968, 25);
            this.tbHistory.TabIndex = 59;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(69, 22);
            this.toolStripLabel1.Text = "List Object: ";
            // 
            // tbObject
            // 
            this.tbObject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuListOperations,
            this.mnuListSteps,
            this.mnuListJobs,
            this.mnuListAuditInfo});
            this.tbObject.ImageIndex = 9;
            this.tbObject.Name = "tbObject";
            this.tbObject.Size = new System.Drawing.Size(82, 22);
            this.tbObject.Text = "<select>";
            this.tbObject.ToolTipText = "Objects to List";
            this.tbObject.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbObject_DropDownItemClicked);
            // 
            // mnuListOperations
            // 
            this.mnuListOperations.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Operation16;
            this.mnuListOperations.Name = "mnuListOperations";
            this.mnuListOperations.Size = new System.Drawing.Size(132, 22);
            this.mnuListOperations.Text = "Operations";
            this.mnuListOperations.Click += new System.EventHandler(this.mnuOperations_Click);
            // 
            // mnuListSteps
            // 
            this.mnuListSteps.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.smStep;
            this.mnuListSteps.ImageTransparentColor = System.Drawing.Color.White;
            this.mnuListSteps.Name = "mnuListSteps";
            this.mnuListSteps.Size = new System.Drawing.Size(132, 22);
            this.mnuListSteps.Text = "Steps";
            this.mnuListSteps.Click += new System.EventHandler(this.mnuSteps_Click);
            // 
            // mnuListJobs
            // 
            this.mnuListJobs.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.job16;
            this.mnuListJobs.Name = "mnuListJobs";
            this.mnuListJobs.Size = new System.Drawing.Size(132, 22);
            this.mnuListJobs.Text = "Jobs";
            this.mnuListJobs.Click += new System.EventHandler(this.mnuJobs_Click);
            // 
            // mnuListAuditInfo
            // 
            this.mnuListAuditInfo.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.dbsm;
            this.mnuListAuditInfo.ImageTransparentColor = System.Drawing.Color.Silver;
            this.mnuListAuditInfo.Name = "mnuListAuditInfo";
            this.mnuListAuditInfo.Size = new System.Drawing.Size(132, 22);
            this.mnuListAuditInfo.Text = "Audit Info";
            this.mnuListAuditInfo.Click += new System.EventHandler(this.mnuAuditInfo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tbEmpty2
            // 
            this.tbEmpty2.Name = "tbEmpty2";
            this.tbEmpty2.Size = new System.Drawing.Size(71, 22);
            this.tbEmpty2.Text = "Name Filter:";
            // 
            // txtFilter
            // 
            this.txtFilter.MaxLength = 100;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(170, 25);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbEmpty21
            // 
            this.tbEmpty21.Name = "tbEmpty21";
            this.tbEmpty21.Size = new System.Drawing.Size(0, 22);
            // 
            // mnuDateFilter
            // 
            this.mnuDateFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuDateFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSelectNone,
            this.mnuSelectStartsWith,
            this.mnuSelectExact});
            this.mnuDateFilter.Image = ((System.Drawing.Image)(resources.GetObject("mnuDateFilter.Image")));
            this.mnuDateFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuDateFilter.Name = "mnuDateFilter";
            this.mnuDateFilter.Size = new System.Drawing.Size(73, 22);
            this.mnuDateFilter.Text = "Date Filter";
            this.mnuDateFilter.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuDateFilter_DropDownItemClicked);
            // 
            // mnuSelectNone
            // 
            this.mnuSelectNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuSelectNone.Name = "mnuSelectNone";
            this.mnuSelectNone.Size = new System.Drawing.Size(176, 22);
            this.mnuSelectNone.Text = "All Dates";
            this.mnuSelectNone.Click += new System.EventHandler(this.mnuNone_Click);
            // 
            // mnuSelectStartsWith
            // 
            this.mnuSelectStartsWith.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuSelectStartsWith.Name = "mnuSelectStartsWith";
            this.mnuSelectStartsWith.Size = new System.Drawing.Size(176, 22);
            this.mnuSelectStartsWith.Text = "Dates Starting with:";
            this.mnuSelectStartsWith.Click += new System.EventHandler(this.mnuStartWith_Click);
            // 
            // mnuSelectExact
            // 
            this.mnuSelectExact.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuSelectExact.Name = "mnuSelectExact";
            this.mnuSelectExact.Size = new System.Drawing.Size(176, 22);
            this.mnuSelectExact.Text = "Only this date:";
            this.mnuSelectExact.Click += new System.EventHandler(this.mnuExact_Click);
            // 
            // lblStartWithDate
            // 
            this.lblStartWithDate.Name = "lblStartWithDate";
            this.lblStartWithDate.Size = new System.Drawing.Size(85, 22);
            this.lblStartWithDate.Text = "Date goes here";
            this.lblStartWithDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbDate
            // 
            this.tbDate.ImageIndex = 10;
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(23, 22);
            this.tbDate.ToolTipText = "Select date";
            this.tbDate.Click += new System.EventHandler(this.tbDate_Click);
            // 
            // tbOne
            // 
            this.tbOne.ImageIndex = 5;
            this.tbOne.Name = "tbOne";
            this.tbOne.Size = new System.Drawing.Size(23, 22);
            this.tbOne.ToolTipText = "1 day";
            this.tbOne.Click += new System.EventHandler(this.tbOne_Click);
            // 
            // tbFive
            // 
            this.tbFive.ImageIndex = 6;
            this.tbFive.Name = "tbFive";
            this.tbFive.Size = new System.Drawing.Size(23, 22);
            this.tbFive.ToolTipText = "5 days";
            this.tbFive.Click += new System.EventHandler(this.tbFive_Click);
            // 
            // tbSeven
            // 
            this.tbSeven.ImageIndex = 7;
            this.tbSeven.Name = "tbSeven";
            this.tbSeven.Size = new System.Drawing.Size(23, 22);
            this.tbSeven.ToolTipText = "7 days";
            this.tbSeven.Click += new System.EventHandler(this.tbSeven_Click);
            // 
            // tb31
            // 
            this.tb31.ImageIndex = 8;
            this.tb31.Name = "tb31";
            this.tb31.Size = new System.Drawing.Size(23, 22);
            this.tb31.ToolTipText = "31 days";
            this.tb31.Click += new System.EventHandler(this.tb31_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // chkAutoList
            // 
            this.chkAutoList.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoList.MyCheckBox.AccessibleName = "chkAutoList";
            this.chkAutoList.MyCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoList.MyCheckBox.Location = new System.Drawing.Point(700, 1);
            this.chkAutoList.MyCheckBox.Name = "chkAutoList";
            this.chkAutoList.MyCheckBox.Size = new System.Drawing.Size(70, 22);
            this.chkAutoList.MyCheckBox.TabIndex = 1;
            this.chkAutoList.MyCheckBox.Text = "Auto list";
            this.chkAutoList.MyCheckBox.UseVisualStyleBackColor = false;
            this.chkAutoList.Name = "chkAutoList";
            this.chkAutoList.Size = new System.Drawing.Size(70, 22);
            this.chkAutoList.Text = "Auto list";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnList
            // 
            this.btnList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnList.Image = ((System.Drawing.Image)(resources.GetObject("btnList.Image")));
            this.btnList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(23, 22);
            this.btnList.Text = "toolStripButton2";
            this.btnList.ToolTipText = "Refresh";
            this.btnList.Click += new System.EventHandler(this.txtList_Click);
            // 
            // tbHelp
            // 
            this.tbHelp.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Help16;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.Size = new System.Drawing.Size(23, 22);
            this.tbHelp.ToolTipText = "Help";
            this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
            // 
            // mnuObjects
            // 
            this.mnuObjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperations,
            this.mnuSteps,
            this.mnuJobs,
            this.mnuAuditInfo});
            this.mnuObjects.Name = "mnuObjects";
            this.mnuObjects.Size = new System.Drawing.Size(133, 92);
            // 
            // mnuOperations
            // 
            this.mnuOperations.Name = "mnuOperations";
            this.mnuOperations.Size = new System.Drawing.Size(132, 22);
            this.mnuOperations.Text = "Operations";
            this.mnuOperations.Click += new System.EventHandler(this.mnuOperations_Click);
            // 
            // mnuSteps
            // 
            this.mnuSteps.Name = "mnuSteps";
            this.mnuSteps.Size = new System.Drawing.Size(132, 22);
            this.mnuSteps.Text = "Steps";
            this.mnuSteps.Click += new System.EventHandler(this.mnuSteps_Click);
            // 
            // mnuJobs
            // 
            this.mnuJobs.Name = "mnuJobs";
            this.mnuJobs.Size = new System.Drawing.Size(132, 22);
            this.mnuJobs.Text = "Jobs";
            this.mnuJobs.Click += new System.EventHandler(this.mnuJobs_Click);
            // 
            // mnuAuditInfo
            // 
            this.mnuAuditInfo.Name = "mnuAuditInfo";
            this.mnuAuditInfo.Size = new System.Drawing.Size(132, 22);
            this.mnuAuditInfo.Text = "Audit Info";
            this.mnuAuditInfo.Click += new System.EventHandler(this.mnuAuditInfo_Click);
            // 
            // mnuDates
            // 
            this.mnuDates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNone,
            this.mnuStartWith,
            this.mnuExact});
            this.mnuDates.Name = "mnuDates";
            this.mnuDates.Size = new System.Drawing.Size(125, 70);
            // 
            // mnuNone
            // 
            this.mnuNone.Name = "mnuNone";
            this.mnuNone.Size = new System.Drawing.Size(124, 22);
            this.mnuNone.Text = "None";
            this.mnuNone.Click += new System.EventHandler(this.mnuNone_Click);
            // 
            // mnuStartWith
            // 
            this.mnuStartWith.Checked = true;
            this.mnuStartWith.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStartWith.Name = "mnuStartWith";
            this.mnuStartWith.Size = new System.Drawing.Size(124, 22);
            this.mnuStartWith.Text = "Start with";
            this.mnuStartWith.Click += new System.EventHandler(this.mnuStartWith_Click);
            // 
            // mnuExact
            // 
            this.mnuExact.Name = "mnuExact";
            this.mnuExact.Size = new System.Drawing.Size(124, 22);
            this.mnuExact.Text = "Exact";
            this.mnuExact.Click += new System.EventHandler(this.mnuExact_Click);
            // 
            // lvHistory
            // 
            this.lvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHistory.Location = new System.Drawing.Point(0, 25);
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new System.Drawing.Size(968, 239);
            this.lvHistory.TabIndex = 63;
            this.lvHistory.UseCompatibleStateImageBehavior = false;
            this.lvHistory.View = System.Windows.Forms.View.Details;
            this.lvHistory.DoubleClick += new System.EventHandler(this.lvHistory_DoubleClick);
            this.lvHistory.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvHistory_ColumnClick);
            // 
            // HistoryControl
            // 
            this.Controls.Add(this.lvHistory);
            this.Controls.Add(this.tbHistory);
            this.Name = "HistoryControl";
            this.Size = new System.Drawing.Size(968, 264);
            this.Resize += new System.EventHandler(this.HistoryControl_Resize);
            this.tbHistory.ResumeLayout(false);
            this.tbHistory.PerformLayout();
            this.mnuObjects.ResumeLayout(false);
            this.mnuDates.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		#endregion

		}

		#region Properties
		internal static IHistory HistoryFacade
		{			
			get  
			{
				if(history == null)
				{
					// Activator.GetObject only builds a remoting proxy for the URL from
					// Remote.Url; the server is first contacted when a method is called on it.
					// Setting the property to null makes the next get build a new proxy.
					history = (IHistory)Activator.GetObject(typeof(IHistory), Remote.Url("History"));
				}
				return history;
			}
			set
			{
				history = value;
			}
		}
		#endregion Properties

		/// <summary>
		/// This method will return a string suitable for display of the given date and time.
		/// </summary>
		private string GetDateFormatted(DateTime dt)
		{
			// Appends a 12-hour time with milliseconds and an AM/PM marker after the culture's
			// short date; for example, 15:07:09.045 becomes " 03:07:09.045 PM" after the date.
			return new StringBuilder().Append(dt.ToShortDateString()).Append(dt.ToString(" hh")).Append(":").Append(dt.ToString("mm")).Append(":").Append(dt.ToString("ss")).Append(dt.ToString(".fff")).Append(dt.ToString(" tt")).ToString();
		}

		private void HistoryControl_Resize(object sender, System.EventArgs e)
		{
			// The 25 matches the toolbar's height; at the designer height of 264 the list is set
			// to 208.
			lvHistory.Height = (this.Height - (25+31));
		}

		private void lvHistory_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click is ignored until a HistoryNode has been attached.
			if(historyNode != null)
			{
				historyNode.ShowDetail();
			}
		}

		internal void ReList()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Widths are saved before FillList, while the list still shows the previous fill's
				// columns, so a user's column resizing is recorded on the node.
				SaveColumnWidths();

				historyNode.Filter = txtFilter.Text.Trim();

				// The first checked mnuDates item wins. The handlers keep exactly one checked, and
				// the final two-argument FillList covers none being checked.
				if(mnuNone.Checked)
				{
					// Because startDate is overwritten here, a later switch back to starting-with
					// lists from MinValue until a date button sets a new date.
					this.startDate = DateTime.MinValue;
					historyNode.FillList(this.listType, false, HistoryDateSpecifier.All, this.startDate);
				}
				else if(mnuStartWith.Checked)
				{
					historyNode.FillList(this.listType, false, HistoryDateSpecifier.OnOrAfter, this.startDate);
				}
				else if(mnuExact.Checked)
				{
					historyNode.FillList(this.listType, false, HistoryDateSpecifier.ExactDate, this.startDate);
				}
				else
				{
					historyNode.FillList(listType, false);
				}
			}
			catch(Exception ex)
			{
				// A failed refill is shown to the user and traced rather than rethrown; the
				// finally restores the cursor either way.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				MyTrace.WriteErrorEx(ex.Message, ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

        internal void SaveColumnWidths()
        {
            // Nothing to save before the first fill, when the list has no columns.
            if (this.lvHistory == null || this.lvHistory.Columns == null || this.lvHistory.Columns.Count == 0)
                return;

            int offset = 0;
            // Columns 0 and 2 are recorded for every list type, audit info included.
            historyNode.ColHdrDateTimeSize = this.lvHistory.Columns[0].Width;
            historyNode.ColHdrComputerSize = this.lvHistory.Columns[2].Width;

            // Reads the node's listType, not this control's. The object handlers change
            // this.listType before ReList calls here, so widths are read by the layout of the
            // node's last type.
            if (this.HistoryNode.listType == HistoryListType.Operations)
            {
                offset = 0;
                historyNode.ColHdrOperationSize = this.lvHistory.Columns[3].Width;
            }
            else if (this.historyNode.listType == HistoryListType.Steps)
            {
                // The offset shifts the shared trailing columns right by one for each
                // type-specific column before them: Operations has its column at 3 and Event at 4,
                // Steps at 4 and Event at 5, Jobs at 5 and Event at 6.
                offset = 1;
                historyNode.ColHdrStepSize = this.lvHistory.Columns[4].Width;
            }
            else if (this.historyNode.listType == HistoryListType.Jobs)
            {
                offset = 2;
                this.historyNode.ColHdrJobSize = this.lvHistory.Columns[5].Width;
            }
            else if (this.historyNode.listType == HistoryListType.AuditInfo)
            {
                // Audit info keeps only the two widths saved above; no trailing columns are
                // recorded.
                return;
            }
            // Worked for Jobs, offset 2: Event is column 6, Description is 7 and the log file
            // column is 8.
            historyNode.ColHdrEventSize = this.lvHistory.Columns[4 + offset].Width;
            historyNode.ColHdrDescriptionSize = this.lvHistory.Columns[5 + offset].Width;
            historyNode.ColHdrApplLogFileSize = this.lvHistory.Columns[6 + offset].Width;
        }

		private void txtList_Click(object sender, System.EventArgs e)
		{
			ReList();
		}

		private void lvHistory_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Any column click flips the direction, so a newly clicked column sorts opposite to
			// the last direction rather than always ascending.
			historyNode.SortColumn = e.Column;
			historyNode.SortAscend = !historyNode.SortAscend;
			// This handler does not call ReList, so widths are recorded here directly.
			this.SaveColumnWidths();
		}
		private void lvHistory_Leave(object sender, System.EventArgs e)
		{
			this.SaveColumnWidths();
		}

		private void ClearMnuObjects()
		{
			mnuSteps.Checked = false;
			mnuJobs.Checked = false;
			mnuOperations.Checked = false;
            mnuAuditInfo.Checked = false;
            // Placeholder caption; each object handler overwrites it straight after.
            this.tbObject.Text = "<select>";
		}

		/// <summary>
		/// Wired both to the mnuObjects item and to the toolbar drop-down's Operations item.
		/// Setting listType before ReList makes the refill use the new type.
		/// </summary>
		private void mnuOperations_Click(object sender, System.EventArgs e)
		{
			ClearMnuObjects();
			mnuOperations.Checked = true;
			this.listType = HistoryListType.Operations;
            this.tbObject.Text = this.mnuOperations.Text;
            ReList();
		}

		private void mnuSteps_Click(object sender, System.EventArgs e)
		{
			ClearMnuObjects();
			mnuSteps.Checked = true;
			this.listType = HistoryListType.Steps;
            this.tbObject.Text = this.mnuSteps.Text;
            ReList();
		}

		private void mnuJobs_Click(object sender, System.EventArgs e)
		{
			ClearMnuObjects();
			mnuJobs.Checked = true;
			this.listType = HistoryListType.Jobs;
            this.tbObject.Text = this.mnuJobs.Text;
            ReList();
		}
        /// <summary>
        /// Same sequence as the other object handlers, and likewise wired to both menus.
        /// </summary>
        private void mnuAuditInfo_Click(object sender, System.EventArgs e)
        {
            ClearMnuObjects();
            mnuAuditInfo.Checked = true;
            this.listType = HistoryListType.AuditInfo;
            this.tbObject.Text = this.mnuAuditInfo.Text;
            ReList();
        }
		/// <summary>
		/// Each date handler below clears all three and checks one, so exactly one mode stays
		/// checked. None of them re-lists, so the choice takes effect at the next ReList.
		/// </summary>
		private void ClearMnuDates()
		{
			mnuNone.Checked = false;
			mnuStartWith.Checked = false;
			mnuExact.Checked = false;
		}

		/// <summary>
		/// Also handles the toolbar drop-down's "All Dates" item.
		/// </summary>
		private void mnuNone_Click(object sender, System.EventArgs e)
		{
			ClearMnuDates();
			mnuNone.Checked = true;
		}

		private void mnuStartWith_Click(object sender, System.EventArgs e)
		{
			ClearMnuDates();
			mnuStartWith.Checked = true;
		}

		private void mnuExact_Click(object sender, System.EventArgs e)
		{
			ClearMnuDates();
			mnuExact.Checked = true;
		}

		#region Properties
		internal ListView LvHistory
		{
			get
			{
				return lvHistory;
			}
			set
			{
				this.lvHistory = value;
			}
		}

		internal ToolStripTextBox TxtFilter
		{
			get
			{
				return txtFilter;
			}
			set
			{
				this.txtFilter = value;
			}
		}

		internal HistoryNode HistoryNode
		{
			get
			{
				return this.historyNode;
			}
			set
			{
				this.historyNode = value;
			}
		}

		/// <summary>
		/// Setting StartDate does not update lblStartWithDate, so the caption and the date ReList
		/// uses can differ.
		/// </summary>
		internal DateTime StartDate
		{
			get
			{
				return startDate;
			}
			set
			{
				startDate = value;
			}
		}
        /// <summary>
        /// Reads and writes the check box hosted inside the ToolStripCheckedBox, not the toolstrip
        /// item itself.
        /// </summary>
        internal bool AutoList
        {
            get
            {
                return chkAutoList.MyCheckBox.Checked;
            }
            set
            {
                chkAutoList.MyCheckBox.Checked = value;
            }
        }
        #endregion

        private void tb31_Click(object sender, EventArgs e)
        {
            // Counts from midnight today, so 31 days back from any time on the 31st of a month
            // starts at midnight on the last day of the month before. The caption and the
            // checked mnuDates item that ReList reads both switch to starting-with.
            startDate = DateTime.Today.Subtract(new TimeSpan(31, 0, 0, 0));
            lblStartWithDate.Text = startDate.ToLongDateString();
            this.mnuDateFilter.Text = this.mnuSelectStartsWith.Text;
            mnuStartWith_Click(sender, e);
            ReList();
        }

        private void tbSeven_Click(object sender, EventArgs e)
        {
            startDate = DateTime.Today.Subtract(new TimeSpan(7, 0, 0, 0));
            lblStartWithDate.Text = startDate.ToLongDateString();
            this.mnuDateFilter.Text = this.mnuSelectStartsWith.Text;
            mnuStartWith_Click(sender, e);
            this.ReList();
        }

        private void tbFive_Click(object sender, EventArgs e)
        {
            startDate = DateTime.Today.Subtract(new TimeSpan(5, 0, 0, 0));
            lblStartWithDate.Text = startDate.ToLongDateString();
            this.mnuDateFilter.Text = this.mnuSelectStartsWith.Text;
            mnuStartWith_Click(sender, e);
            this.ReList();
        }

        private void tbOne_Click(object sender, EventArgs e)
        {
            // One day means from midnight today; startDate carries no time part.
            startDate = DateTime.Today;
            lblStartWithDate.Text = startDate.ToLongDateString();
            this.mnuDateFilter.Text = this.mnuSelectStartsWith.Text;
            mnuStartWith_Click(sender, e);
            this.ReList();
        }

        private void tbDate_Click(object sender, EventArgs e)
        {
            FrmSelCalendar frmSelCalendar = new FrmSelCalendar();
            // This handler neither re-lists nor changes the checked date mode. The picked date is
            // used by the next ReList under whichever mode is checked, while the caption reads
            // starting-with.
            if (frmSelCalendar.ShowDialog() == DialogResult.OK)
                if (frmSelCalendar.SelDate != null)//User could press the button but not pick a date
                {
                    // DateTime.Parse reads the returned string with the current culture and throws
                    // if it is not a date.
                    startDate = DateTime.Parse(frmSelCalendar.SelDate);
                    lblStartWithDate.Text = startDate.ToLongDateString();
                    this.mnuDateFilter.Text = this.mnuSelectStartsWith.Text;
                }
        }

        private void mnuDateFilter_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the caption changes here; the item's own Click handler sets the checked mode.
            this.mnuDateFilter.Text = e.ClickedItem.Text;
            // Compared against the designer text of mnuSelectNone, so the two texts must stay the
            // same.
            if (this.mnuDateFilter.Text == "All Dates")
            {
                // Shows MinValue, matching the startDate that ReList sets for the All mode.
                this.lblStartWithDate.Text = DateTime.MinValue.ToLongDateString();
            }
        }

        private void tbObject_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Mirrors the clicked item's caption; that item's Click handler sets the same text and
            // re-lists.
            this.tbObject.Text = e.ClickedItem.Text;
        }

        private void tbHelp_Click(object sender, EventArgs e)
        {
            // Opens the history-view help topic over the main form.
            AdminHelp.MyHelp(FrmMain.myFrmMain, HelpTypes.OpsAdmin, HelpTopics.ViewHistoryTab.ToString());
            
        }
	}
}
