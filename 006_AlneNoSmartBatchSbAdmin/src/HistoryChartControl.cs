/*
 * Shows the run history of operations, steps or jobs for the current application as a list and as
 * a chart of how long each run took. Checking a radio button fills lbObjects with names from a
 * remote facade, and picking a name calls List, which fetches history through HistoryFacade, keeps
 * the rows whose name matches and fills lvData with Started, Completed and Error rows. The Chart
 * button then walks lvData and pairs each start with an end to plot durations on the ZedGraph
 * control in the chosen time unit. The static fields are shared by all instances: frmChartOptions
 * supplies colors and the symbol for every draw, chartCrtl points to the last instance that ran
 * InitChart, and history caches the history proxy.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using ZedGraph;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for HistoryChartControl.
	/// </summary>
	public class HistoryChartControl : UserControl
	{

		/// <summary>
		/// Cached proxy behind HistoryFacade; it is created on the first get and reused after that.
		/// </summary>
		private static IHistory history = null;

		/// <summary>
		/// Indexes into imgList used as the row image for Started, Completed and Error rows in
		/// lvData.
		/// </summary>
		static int StartedIndex = 0; 
		static int CompletedIndex = 1;
		static int ErrorIndex = 3;
		/// <summary>
		/// Number of rows the last Process*List call added to lvData, shown in the main form's
		/// status bar. It is static, so all instances share it.
		/// </summary>
		static int count = 0;
		/// <summary>
		/// Format for each chart point's Tag, filled with the start date and start time. The
		/// leading space separates it from the ":" that zgChart_MouseMove puts after the curve
		/// label.
		/// </summary>
		static string toolTipTxt = " {0} {1}";
		/// <summary>
		/// Anchors the escaped object name at both ends, so Match needs the whole name to be equal,
		/// not just a part of it.
		/// </summary>
		static string matchText = "^{0}$";
		/// <summary>
		/// Singular object label taken from the checked radio button's text without its last
		/// letter, for example "Jobs" becomes "Job". It starts each curve's label.
		/// </summary>
		static string selectedObject = string.Empty;
		/// <summary>
		/// One options dialog shared by every instance. Its color buttons and symbol combo are read
		/// again each time the chart is drawn.
		/// </summary>
		internal static FrmChartOptions frmChartOptions = new FrmChartOptions();
		/// <summary>
		/// Column widths that SetSort uses each time it rebuilds the lvData columns.
		/// </summary>
		static int colHdrDateTimeSize = 225;
		static int colHdrNameSize = 200;
		static int colHdrEventSize = 1500;

		#region Chart Constants
		internal static int DefaultTopSize = 300;
		internal static int DefaultSymbolIndex = 1;
		#endregion

		/// <summary>
		/// RunInstance rows from the last listing, keyed as described in GetList. Each Process*List
		/// call replaces it.
		/// </summary>
		private System.Collections.SortedList list;
		/// <summary>
		/// Set by InitChart and exposed through ChartControl.
		/// </summary>
		private static HistoryChartControl chartCrtl;
		private ZedGraphControl zgChart;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip myToolTip;
		private System.Windows.Forms.ColorDialog clrDialog;
		private System.Windows.Forms.SaveFileDialog sfDialog;
		private System.Windows.Forms.ToolStrip tbHistory;

		/// <summary>
		/// Sorts lvData by the Date/Time column. SetSort sets it up and OnHdrClick drives it.
		/// </summary>
		private LvSort lvSort = new LvSort();
		internal System.Windows.Forms.DateTimePicker dtpStartDate;

		private System.Windows.Forms.ToolStripButton tbOne;
		private System.Windows.Forms.ToolStripButton tbFive;
		private System.Windows.Forms.ToolStripButton tbSeven;
		private System.Windows.Forms.ToolStripButton tb31;
		internal System.Windows.Forms.ContextMenuStrip mnuDates;
		private System.Windows.Forms.ToolStripButton tbSave;
		private System.Windows.Forms.ToolStripButton tbReset;
		private System.Windows.Forms.ToolStripButton tbChart;
		private System.Windows.Forms.ToolStripButton tbSeparator2;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ToolStripButton ToolStripButton13;
		private System.Windows.Forms.ToolStripButton ToolStripButton14;
		private System.Windows.Forms.ToolStripButton ToolStripButton1;
		private System.Windows.Forms.ToolStripButton ToolStripButton2;
		private System.Windows.Forms.ToolStripButton ToolStripButton3;
		private System.Windows.Forms.ToolStripButton ToolStripButton4;
		private System.Windows.Forms.ToolStripButton ToolStripButton5;
		private System.Windows.Forms.ToolStripButton tbHelp;
		private System.Windows.Forms.ColumnHeader HdrEvent;
		private System.Windows.Forms.ColumnHeader HdrName;
		private System.Windows.Forms.ColumnHeader HdrDateTime;
		private System.Windows.Forms.StatusBar sbMsg;
		private System.Windows.Forms.StatusBarPanel sbTxt;
		private System.Windows.Forms.ToolStripButton ToolStripButton6;
		private System.Windows.Forms.ToolStripButton tbOptions;
		internal System.Windows.Forms.GroupBox gbChart;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox gbObjects;
		private KryptonRadioButton rbJobs;
		private KryptonRadioButton rbSteps;
		private KryptonRadioButton rbOperations;
		private KryptonListBox lbObjects;
		internal KryptonRadioButton rbHours;
		internal KryptonRadioButton rbSeconds;
		internal KryptonRadioButton rbMinutes;
		internal System.Windows.Forms.GroupBox gbBottom;
		private System.Windows.Forms.GroupBox gbTimeUnits;
		private System.Windows.Forms.GroupBox gbList;
		private System.Windows.Forms.ListView lvData;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripButton tbResetWindow;
		private HelpProvider hlpHistoryChartHtml;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripDropDownButton tbDate;
		private System.Windows.Forms.ToolStripMenuItem mnuNoneA;
		private System.Windows.Forms.ToolStripMenuItem mnuStartWithA;
		private System.Windows.Forms.ToolStripMenuItem mnuExactA;
		private KryptonPalette kryptonPalette1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Sets the pane titles and the background gradient from the shared options, then
		/// AxisChange recomputes the axis ranges and Invalidate repaints the chart. The
		/// constructor, CreateChartControl and Reset all reach it, so it also records this instance
		/// as ChartControl.
		/// </summary>
		private void InitChart()
		{
			GraphPane pane = zgChart.GraphPane;

			// Set the titles and axis labels
			pane.Title.Text = Application.ProductName + " Chart";

			pane.XAxis.Title.Text = "Occurrance";

			string timeUnits = string.Empty;

			// No unit is known yet, so the axis reads "Time in "; ChartIt puts in the selected
			// unit.
			pane.YAxis.Title.Text = "Time in " + timeUnits;
			// Gradient from the options dialog's back color to its fill color, drawn at a 45
			// degree angle.
			pane.Fill = new Fill(frmChartOptions.btnSelectBackColorX.SelectedColor, frmChartOptions.btnSelectFillColorX.SelectedColor, 45.0f);
			zgChart.AxisChange();
			zgChart.Invalidate();
			
			chartCrtl = this;
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public HistoryChartControl()
		{
			InitializeComponent();
			// InitializeComponent sets the picker to a fixed early date, so it is set to now
			// before anyone sees it.
			dtpStartDate.Value = DateTime.Now;

			// InitializeComponent never creates zgChart, so this branch runs on every
			// construction. CreateChartControl already calls InitChart, and the call below repeats
			// it.
			if (zgChart == null)
			{
				CreateChartControl();
			}
			InitChart();
			// Wired here rather than in InitializeComponent; header clicks reach lvSort only
			// through OnHdrClick.
			lvData.ColumnClick +=new ColumnClickEventHandler(OnHdrClick);
			AdminHelp.SetHelp(this, hlpHistoryChartHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.HistoryChartHtml));
		}
		public void OnHdrClick(object sender, ColumnClickEventArgs e)
		{
			// Only the Date/Time column sorts. Clicks on the Name and Event headers are ignored.
			if (lvData.Columns[e.Column].Text != "Date/Time") return;
			lvSort.OnListViewColumnClick(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container owns the tooltips, image list, context menu and palette.
			// zgChart is a child of gbChart, so base.Dispose releases it together with the other
			// child controls.
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryChartControl));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.clrDialog = new System.Windows.Forms.ColorDialog();
			this.sfDialog = new System.Windows.Forms.SaveFileDialog();
			this.tbHistory = new System.Windows.Forms.ToolStrip();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.tbSave = new System.Windows.Forms.ToolStripButton();
			this.tbSeparator2 = new System.Windows.Forms.ToolStripButton();
			this.tbDate = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuNoneA = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStartWithA = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExactA = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.tbOne = new System.Windows.Forms.ToolStripButton();
			this.tbFive = new System.Windows.Forms.ToolStripButton();
			this.tbSeven = new System.Windows.Forms.ToolStripButton();
			this.tb31 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.tbChart = new System.Windows.Forms.ToolStripButton();
			this.tbReset = new System.Windows.Forms.ToolStripButton();
			this.tbResetWindow = new System.Windows.Forms.ToolStripButton();
			this.tbOptions = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.tbHelp = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.mnuDates = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.ToolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.HdrEvent = new System.Windows.Forms.ColumnHeader();
			this.HdrName = new System.Windows.Forms.ColumnHeader();
			this.HdrDateTime = new System.Windows.Forms.ColumnHeader();
			this.sbMsg = new System.Windows.Forms.StatusBar();
			this.sbTxt = new System.Windows.Forms.StatusBarPanel();
			this.gbChart = new System.Windows.Forms.GroupBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.gbBottom = new System.Windows.Forms.GroupBox();
			this.gbList = new System.Windows.Forms.GroupBox();
			this.lvData = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.gbObjects = new System.Windows.Forms.GroupBox();
			this.rbJobs = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbSteps = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbOperations = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.lbObjects = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.gbTimeUnits = new System.Windows.Forms.GroupBox();
			this.rbHours = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbSeconds = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbMinutes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.hlpHistoryChartHtml = new System.Windows.Forms.HelpProvider();
			this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.tbHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbTxt)).BeginInit();
			this.gbBottom.SuspendLayout();
			this.gbList.SuspendLayout();
			this.gbObjects.SuspendLayout();
			this.gbTimeUnits.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbHistory
			// 
			this.tbHistory.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tbHistory.ImageList = this.imgList;
			this.tbHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbSeparator2,
            this.tbDate,
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.ToolStripButton3,
            this.ToolStripButton4,
            this.ToolStripButton5,
            this.tbOne,
            this.tbFive,
            this.tbSeven,
            this.tb31,
            this.ToolStripButton13,
            this.tbChart,
            this.tbReset,
            this.tbResetWindow,
            this.tbOptions,
            this.ToolStripButton6,
            this.tbHelp,
            this.toolStripButton7});
			this.tbHistory.Location = new System.Drawing.Point(0, 0);
			this.tbHistory.Name = "tbHistory";
			this.tbHistory.Size = new System.Drawing.Size(1136, 25);
			this.tbHistory.TabIndex = 59;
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
			this.imgList.Images.SetKeyName(12, "");
			this.imgList.Images.SetKeyName(13, "");
			this.imgList.Images.SetKeyName(14, "");
			this.imgList.Images.SetKeyName(15, "");
			this.imgList.Images.SetKeyName(16, "");
			// 
			// tbSave
			// 
			this.tbSave.ImageIndex = 12;
			this.tbSave.Name = "tbSave";
			this.tbSave.Size = new System.Drawing.Size(23, 22);
			this.tbSave.ToolTipText = "Save";
			this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
			// 
			// tbSeparator2
			// 
			this.tbSeparator2.Name = "tbSeparator2";
			this.tbSeparator2.Size = new System.Drawing.Size(23, 22);
			// 
			// tbDate
			// 
			this.tbDate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNoneA,
            this.mnuStartWithA,
            this.mnuExactA});
			this.tbDate.ImageIndex = 10;
			this.tbDate.Name = "tbDate";
			this.tbDate.Size = new System.Drawing.Size(29, 22);
			this.tbDate.ToolTipText = "Date Filter";
			// 
			// mnuNoneA
			// 
			this.mnuNoneA.Name = "mnuNoneA";
			this.mnuNoneA.Size = new System.Drawing.Size(124, 22);
			this.mnuNoneA.Text = "None";
			this.mnuNoneA.Click += new System.EventHandler(this.mnuNoneA_Click);
			// 
			// mnuStartWithA
			// 
			this.mnuStartWithA.Name = "mnuStartWithA";
			this.mnuStartWithA.Size = new System.Drawing.Size(124, 22);
			this.mnuStartWithA.Text = "Start with";
			this.mnuStartWithA.Click += new System.EventHandler(this.mnuStartWithA_Click);
			// 
			// mnuExactA
			// 
			this.mnuExactA.Name = "mnuExactA";
			this.mnuExactA.Size = new System.Drawing.Size(124, 22);
			this.mnuExactA.Text = "Exact";
			this.mnuExactA.Click += new System.EventHandler(this.mnuExactA_Click);
			// 
			// ToolStripButton1
			// 
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Size = new System.Drawing.Size(23, 22);
			// 
			// ToolStripButton2
			// 
			this.ToolStripButton2.Name = "ToolStripButton2";
			this.ToolStripButton2.Size = new System.Drawing.Size(23, 22);
			// 
			// ToolStripButton3
			// 
			this.ToolStripButton3.Name = "ToolStripButton3";
			this.ToolStripButton3.Size = new System.Drawing.Size(23, 22);
			// 
			// ToolStripButton4
			// 
			this.ToolStripButton4.Name = "ToolStripButton4";
			this.ToolStripButton4.Size = new System.Drawing.Size(23, 22);
			// 
			// ToolStripButton5
			// 
			this.ToolStripButton5.Name = "ToolStripButton5";
			this.ToolStripButton5.Size = new System.Drawing.Size(23, 22);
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
			// ToolStripButton13
			// 
			this.ToolStripButton13.Name = "ToolStripButton13";
			this.ToolStripButton13.Size = new System.Drawing.Size(23, 22);
			// 
			// tbChart
			// 
			this.tbChart.ImageIndex = 4;
			this.tbChart.Name = "tbChart";
			this.tbChart.Size = new System.Drawing.Size(23, 22);
			this.tbChart.ToolTipText = "Chart";
			this.tbChart.Click += new System.EventHandler(this.tbChart_Click);
			// 
			// tbReset
			// 
			this.tbReset.ImageIndex = 13;
			this.tbReset.Name = "tbReset";
			this.tbReset.Size = new System.Drawing.Size(23, 22);
			this.tbReset.ToolTipText = "Clear chart";
			this.tbReset.Click += new System.EventHandler(this.tbReset_Click);
			// 
			// tbResetWindow
			// 
			this.tbResetWindow.ImageIndex = 16;
			this.tbResetWindow.Name = "tbResetWindow";
			this.tbResetWindow.Size = new System.Drawing.Size(23, 22);
			this.tbResetWindow.ToolTipText = "Reset window size";
			this.tbResetWindow.Click += new System.EventHandler(this.tbResetWindow_Click);
			// 
			// tbOptions
			// 
			this.tbOptions.ImageIndex = 15;
			this.tbOptions.Name = "tbOptions";
			this.tbOptions.Size = new System.Drawing.Size(23, 22);
			this.tbOptions.ToolTipText = "Colors";
			this.tbOptions.Click += new System.EventHandler(this.tbOptions_Click);
			// 
			// ToolStripButton6
			// 
			this.ToolStripButton6.Name = "ToolStripButton6";
			this.ToolStripButton6.Size = new System.Drawing.Size(23, 22);
			// 
			// tbHelp
			// 
			this.tbHelp.ImageIndex = 14;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.Size = new System.Drawing.Size(23, 22);
			this.tbHelp.ToolTipText = "Help";
			this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = "toolStripButton7";
			// 
			// mnuDates
			// 
			this.mnuDates.Name = "mnuDates";
			this.mnuDates.Size = new System.Drawing.Size(61, 4);
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.dtpStartDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.dtpStartDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(85, 4);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(112, 20);
			this.dtpStartDate.TabIndex = 61;
			this.dtpStartDate.Value = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			// 
			// ToolStripButton14
			// 
			this.ToolStripButton14.Name = "ToolStripButton14";
			this.ToolStripButton14.Size = new System.Drawing.Size(23, 23);
			this.ToolStripButton14.ToolTipText = "Help";
			// 
			// HdrEvent
			// 
			this.HdrEvent.Text = "Event";
			this.HdrEvent.Width = 10000;
			// 
			// HdrName
			// 
			this.HdrName.Text = "Name";
			this.HdrName.Width = 200;
			// 
			// HdrDateTime
			// 
			this.HdrDateTime.Text = "Date/Time";
			this.HdrDateTime.Width = 200;
			// 
			// sbMsg
			// 
			this.sbMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbMsg.Location = new System.Drawing.Point(0, 394);
			this.sbMsg.Name = "sbMsg";
			this.sbMsg.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.sbTxt});
			this.sbMsg.ShowPanels = true;
			this.sbMsg.Size = new System.Drawing.Size(1136, 22);
			this.sbMsg.SizingGrip = false;
			this.sbMsg.TabIndex = 74;
			this.sbMsg.DrawItem += new System.Windows.Forms.StatusBarDrawItemEventHandler(this.sbMsg_DrawItem);
			// 
			// sbTxt
			// 
			this.sbTxt.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbTxt.Name = "sbTxt";
			this.sbTxt.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
			this.sbTxt.Text = "statusBarPanel1";
			this.sbTxt.Width = 1136;
			// 
			// gbChart
			// 
			this.gbChart.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbChart.Location = new System.Drawing.Point(0, 25);
			this.gbChart.Name = "gbChart";
			this.gbChart.Size = new System.Drawing.Size(1136, 196);
			this.gbChart.TabIndex = 76;
			this.gbChart.TabStop = false;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.Gainsboro;
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 221);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1136, 6);
			this.splitter1.TabIndex = 77;
			this.splitter1.TabStop = false;
			// 
			// gbBottom
			// 
			this.gbBottom.BackColor = System.Drawing.Color.Transparent;
			this.gbBottom.Controls.Add(this.gbList);
			this.gbBottom.Controls.Add(this.gbObjects);
			this.gbBottom.Controls.Add(this.gbTimeUnits);
			this.gbBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbBottom.Location = new System.Drawing.Point(0, 227);
			this.gbBottom.Name = "gbBottom";
			this.gbBottom.Size = new System.Drawing.Size(1136, 167);
			this.gbBottom.TabIndex = 78;
			this.gbBottom.TabStop = false;
			// 
			// gbList
			// 
			this.gbList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbList.BackColor = System.Drawing.Color.Transparent;
			this.gbList.Controls.Add(this.lvData);
			this.gbList.Location = new System.Drawing.Point(464, 11);
			this.gbList.Name = "gbList";
			this.gbList.Size = new System.Drawing.Size(664, 144);
			this.gbList.TabIndex = 72;
			this.gbList.TabStop = false;
			// 
			// lvData
			// 
			this.lvData.CheckBoxes = true;
            this.lvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.lvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvData.FullRowSelect = true;
			this.lvData.LargeImageList = this.imgList;
			this.lvData.Location = new System.Drawing.Point(3, 16);
			this.lvData.Name = "lvData";
			this.lvData.Size = new System.Drawing.Size(658, 125);
			this.lvData.SmallImageList = this.imgList;
			this.lvData.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvData.TabIndex = 73;
			this.lvData.UseCompatibleStateImageBehavior = false;
			this.lvData.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Date/Time";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Name";
			this.columnHeader2.Width = 200;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Event";
			this.columnHeader3.Width = 10000;
			// 
			// gbObjects
			// 
			this.gbObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.gbObjects.BackColor = System.Drawing.Color.Transparent;
            this.gbObjects.Controls.Add(this.rbJobs);
            this.gbObjects.Controls.Add(this.rbSteps);
			this.gbObjects.Controls.Add(this.rbOperations);
			this.gbObjects.Controls.Add(this.lbObjects);
            this.gbObjects.Location = new System.Drawing.Point(8, 11);
			this.gbObjects.Name = "gbObjects";
			this.gbObjects.Size = new System.Drawing.Size(339, 146);
			this.gbObjects.TabIndex = 70;
			this.gbObjects.TabStop = false;
			this.gbObjects.Text = "Object to Chart";
			// 
			// rbJobs
			// 
			this.rbJobs.Location = new System.Drawing.Point(8, 71);
			this.rbJobs.Name = "rbJobs";
			this.rbJobs.Size = new System.Drawing.Size(47, 20);
			this.rbJobs.TabIndex = 8;
			this.rbJobs.Text = "Jobs";
			this.rbJobs.Values.ExtraText = "";
			this.rbJobs.Values.Image = null;
			this.rbJobs.Values.Text = "Jobs";
			this.rbJobs.CheckedChanged += new System.EventHandler(this.rbOperations_CheckedChanged);
			// 
			// rbSteps
			// 
			this.rbSteps.Location = new System.Drawing.Point(8, 43);
			this.rbSteps.Name = "rbSteps";
			this.rbSteps.Size = new System.Drawing.Size(52, 20);
			this.rbSteps.TabIndex = 7;
			this.rbSteps.Text = "Steps";
			this.rbSteps.Values.ExtraText = "";
			this.rbSteps.Values.Image = null;
			this.rbSteps.Values.Text = "Steps";
			this.rbSteps.CheckedChanged += new System.EventHandler(this.rbOperations_CheckedChanged);
			// 
			// rbOperations
			// 
			this.rbOperations.Location = new System.Drawing.Point(8, 16);
			this.rbOperations.Name = "rbOperations";
			this.rbOperations.Size = new System.Drawing.Size(83, 20);
			this.rbOperations.TabIndex = 6;
			this.rbOperations.Text = "Operations";
			this.rbOperations.Values.ExtraText = "";
			this.rbOperations.Values.Image = null;
			this.rbOperations.Values.Text = "Operations";
			this.rbOperations.CheckedChanged += new System.EventHandler(this.rbOperations_CheckedChanged);
			// 
			// lbObjects
			// 
			this.lbObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbObjects.Location = new System.Drawing.Point(117, 16);
			this.lbObjects.Name = "lbObjects";
			this.lbObjects.Palette = this.kryptonPalette1;
			this.lbObjects.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.lbObjects.Size = new System.Drawing.Size(216, 108);
			this.lbObjects.TabIndex = 5;
			this.lbObjects.SelectedValueChanged += new System.EventHandler(this.lbObjects_SelectedValueChanged);
			// 
			// gbTimeUnits
			// 
			this.gbTimeUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.gbTimeUnits.BackColor = System.Drawing.Color.Transparent;
			this.gbTimeUnits.Controls.Add(this.rbHours);
			this.gbTimeUnits.Controls.Add(this.rbSeconds);
            this.gbTimeUnits.Controls.Add(this.rbMinutes);
            this.gbTimeUnits.Location = new System.Drawing.Point(352, 11);
			this.gbTimeUnits.Name = "gbTimeUnits";
			this.gbTimeUnits.Size = new System.Drawing.Size(104, 146);
			this.gbTimeUnits.TabIndex = 71;
			this.gbTimeUnits.TabStop = false;
			this.gbTimeUnits.Text = "Time units";
			// 
			// rbHours
			// 
			this.rbHours.Location = new System.Drawing.Point(8, 71);
			this.rbHours.Name = "rbHours";
			this.rbHours.Size = new System.Drawing.Size(55, 20);
			this.rbHours.TabIndex = 40;
			this.rbHours.Text = "Hours";
			this.rbHours.Values.ExtraText = "";
			this.rbHours.Values.Image = null;
			this.rbHours.Values.Text = "Hours";
			// 
			// rbSeconds
			// 
			this.rbSeconds.Location = new System.Drawing.Point(8, 16);
			this.rbSeconds.Name = "rbSeconds";
			this.rbSeconds.Size = new System.Drawing.Size(68, 20);
			this.rbSeconds.TabIndex = 39;
			this.rbSeconds.Text = "Seconds";
			this.rbSeconds.Values.ExtraText = "";
			this.rbSeconds.Values.Image = null;
			this.rbSeconds.Values.Text = "Seconds";
			// 
			// rbMinutes
			// 
			this.rbMinutes.Checked = true;
			this.rbMinutes.Location = new System.Drawing.Point(8, 43);
			this.rbMinutes.Name = "rbMinutes";
			this.rbMinutes.Size = new System.Drawing.Size(66, 20);
			this.rbMinutes.TabIndex = 38;
			this.rbMinutes.Text = "Minutes";
			this.rbMinutes.Values.ExtraText = "";
			this.rbMinutes.Values.Image = null;
			this.rbMinutes.Values.Text = "Minutes";
			// 
			// kryptonPalette1
			// 
			this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.kryptonPalette1.Common.StateCommon.Border.Rounding = FrmMain.RoundingValue;
			this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
			this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
			this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
			this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
			this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
			this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
			this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
			this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocsEntry.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuDocsTitle.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledDark = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledLight = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogDark = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogLight = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorDark = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorLight = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarDarkColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarLightColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonDarkColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonLightColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorContextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateDisabled.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateDisabled.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.TextColor = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor1 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor3 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor4 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor5 = System.Drawing.Color.Empty;
			this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.TextColor = System.Drawing.Color.Empty;
			// 
			// HistoryChartControl
			// 
			this.Controls.Add(this.gbBottom);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.gbChart);
			this.Controls.Add(this.sbMsg);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.tbHistory);
			this.Name = "HistoryChartControl";
			this.Size = new System.Drawing.Size(1136, 416);
			this.Resize += new System.EventHandler(this.HistoryChartControl_Resize);
			this.tbHistory.ResumeLayout(false);
			this.tbHistory.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbTxt)).EndInit();
			this.gbBottom.ResumeLayout(false);
			this.gbList.ResumeLayout(false);
			this.gbObjects.ResumeLayout(false);
			this.gbObjects.PerformLayout();
			this.gbTimeUnits.ResumeLayout(false);
			this.gbTimeUnits.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Creates the ZedGraph control inside gbChart and hooks up the tooltip handler. Once Dock
		/// is Fill, the control fills the group box, whatever location and anchor were set before.
		/// </summary>
		private void CreateChartControl()
		{

			zgChart = new ZedGraphControl();
			gbChart.Controls.Add(zgChart);
			zgChart.MouseMove +=new System.Windows.Forms.MouseEventHandler(zgChart_MouseMove);
			Point pt = new Point(gbChart.Location.X + 5, gbChart.Location.Y + 5);
			zgChart.Location = pt;
			zgChart.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left))));
			zgChart.Dock = DockStyle.Fill;

			InitChart();
		}

		private void SetListViewBackColor(ListView lv)
		{
			for (int i = 0; i < lv.Items.Count; i++)
			{
				// (i + 1) & 1 is nonzero when i is even, so rows 0, 2, 4 get the alternate color
				// and rows 1, 3 get the normal one. The color is stored on each item, so it moves
				// with the item if the list is sorted again.
				if (Convert.ToBoolean((i + 1) & 1))
				{
					lv.Items[i].BackColor = FrmMain.LvBackAltColor;
				}
				else
				{
					lv.Items[i].BackColor = FrmMain.LvBackColor;
				}
			}
			lv.ForeColor = FrmMain.LvForeColor;
		}
		private void ListOperations()
		{
			// Gets a remoting proxy for the Operations facade at the URL that Remote.Url builds,
			// then adds the name of each item in the order of the returned SortedList. Any
			// duplicate names are added as they are.
			Operations operations = (Operations)Activator.GetObject(
				typeof(IOperations),
				Remote.Url("Operations")
				);

			SortedList list = operations.Items(FrmMain.CurrentAppName);

			foreach (DictionaryEntry de in list)
			{
				OperationData operation = (OperationData)de.Value;
				lbObjects.Items.Add(operation.Name);
			}
		}
		private void ListSteps()
		{
			// Same as ListOperations, but for steps taken from the Steps facade.
			Steps steps = (Steps)Activator.GetObject(
				typeof(ISteps),
				Remote.Url("Steps")
				);

			SortedList list = steps.Items(FrmMain.CurrentAppName);


			foreach (DictionaryEntry de in list)
			{
				StepData step = (StepData)de.Value;
				lbObjects.Items.Add(step.Name);
			}
		}
		private void ListJobs()
		{
			// Same as ListOperations, but for jobs taken from the Jobs facade.
			Jobs jobs = (Jobs)Activator.GetObject(
				typeof(IJobs),
				Remote.Url("Jobs")
				);

			SortedList list = jobs.Items(FrmMain.CurrentAppName);


			foreach (DictionaryEntry de in list)
			{
				JobData job = (JobData)de.Value;
				lbObjects.Items.Add(job.Name);
			}
		}
		/// <summary>
		/// Shared CheckedChanged handler for all three radio buttons. It empties lbObjects and
		/// refills it from the facade for whichever button is checked.
		/// </summary>
		private void rbOperations_CheckedChanged(object sender, EventArgs e)
		{
			lbObjects.Items.Clear();
			if (rbOperations.Checked)
			{
                // "Operations" becomes "Operation".
                selectedObject = rbOperations.Text.Substring(0, rbOperations.Text.Length - 1);
				ListOperations();
			}
			else if (rbSteps.Checked)
			{
                selectedObject = rbSteps.Text.Substring(0, rbSteps.Text.Length - 1);
				ListSteps();
			}
            else if (rbJobs.Checked)
            {
                selectedObject = rbJobs.Text.Substring(0, rbJobs.Text.Length - 1);
                ListJobs();
            }
			// When there is only one name, it is selected at once. That raises
			// SelectedValueChanged, which lists its history without another click.
			if (lbObjects.Items.Count == 1)
			{
				lbObjects.SelectedIndex = 0;
			}
		}
		private void rbLine_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Builds the history proxy on the first get and reuses it after that. Setting it replaces
		/// the proxy, and setting null makes the next get build a new one.
		/// </summary>
		internal static IHistory HistoryFacade
		{
			get
			{  
				if (history == null)
				{
					history = (IHistory)Activator.GetObject(
						typeof(IHistory),
						Remote.Url("History")); 
				} 
				return history;
			}
			set
			{ 
				history = value;
			}
		}

		private string GetDateFormatted(DateTime dt)
		{
			// Uses a 12-hour clock with milliseconds and an AM/PM marker, for example
			// "02:07:09.123 PM" after the short date, or a 24-hour clock where the culture has no
			// marker. The chart and the Date column sort both parse this text back, so it must
			// stay round-trippable.
			return new StringBuilder()
				.Append(dt.ToShortDateString())
				.Append(dt.ToString(dt.ToString("tt").Length > 0 ? " hh" : " HH")).Append(":")
				.Append(dt.ToString("mm")).Append(":")
				.Append(dt.ToString("ss")).Append(dt.ToString(".fff"))
				.Append(dt.ToString(" tt")).ToString();
		}
		private bool Match(string name)
		{
			// Nothing selected means no history row matches, so GetList adds nothing.
			if (lbObjects.SelectedIndex < 0)
			{
				return false;
			}
			// The selected name is escaped, so its characters match only themselves. If "Load.A"
			// is selected, "load.a" matches because case is ignored, but "LoadXA" and "Load.AB" do
			// not.
			return Regex.Match(
				name,
				string.Format(matchText, Regex.Escape(lbObjects.SelectedItem.ToString())),
				RegexOptions.IgnoreCase
				).Success;
		}

		/// <summary>
		/// Adds one curve of run durations built from the rows now in lvData, using the selected
		/// time unit and the options dialog's colors and symbol. Any exception in these steps, such
		/// as from no selection in lbObjects or cbSymbols, ends in the message box at the bottom
		/// rather than leaving the method.
		/// </summary>
		private void ChartIt()
		{
			try
			{

				if (zgChart == null)
				{
					CreateChartControl();
				}

                zgChart.GraphPane.Title.Text = Application.ProductName + " Chart";

				zgChart.GraphPane.XAxis.Title.Text = "Occurrance";

				string timeUnits = string.Empty;
				if (rbSeconds.Checked)
				{
					timeUnits = "Seconds";
				}
				if (rbMinutes.Checked)
				{
					timeUnits = "Minutes";
				}
				if (rbHours.Checked)
				{
					timeUnits = "Hours";
				}

				zgChart.GraphPane.YAxis.Title.Text = "Time in " + timeUnits;

				// DateTime.MaxValue marks "not yet seen" for both ends of a run.
				DateTime startTime = DateTime.MaxValue;
				DateTime endTime = DateTime.MaxValue;

				PointPairList points = null;
				int j = 0;


				points = new PointPairList();

				// Rows are walked in display order, which SetSort makes newest first. A Completed
				// row at 10:05 therefore sets endTime first, and the Started row at 10:00 after it
				// completes the pair. A second end that comes before any start overwrites endTime.
				foreach (ListViewItem lvi in lvData.Items)
				{
					// SubItems[2] is the Event column that Process*List fills with "Started",
					// "Completed" or "Error".
					if (lvi.SubItems[2].Text == "Started")
					{
						// Parses text written by GetDateFormatted, using the current culture.
						startTime = Convert.ToDateTime(lvi.Text);
					}
					if (lvi.SubItems[2].Text == "Completed" || lvi.SubItems[2].Text == "Error")
					{
						endTime = Convert.ToDateTime(lvi.Text);
					}
					// A point is added only when both ends are set and the start is strictly
					// earlier than the end.
					if (startTime != DateTime.MaxValue && endTime != DateTime.MaxValue && startTime.CompareTo(endTime) < 0)
					{

						TimeSpan st = new TimeSpan(startTime.Ticks);
						// endTime.Subtract(st) gives a DateTime whose tick count equals the gap,
						// so et is the run length. For a 10:00:00 start and a 10:02:30 end,
						// TotalMinutes is 2.5.
						TimeSpan et = new TimeSpan(endTime.Subtract(st).Ticks);
						// X values count the completed pairs from 1, in the order they were
						// walked.
						j++;

						if (rbSeconds.Checked)
						{
							PointPair pp = new PointPair(j, et.TotalSeconds);
							pp.Tag = string.Format(toolTipTxt, startTime.ToShortDateString(), startTime.ToShortTimeString());
							points.Add(pp);
						}
						if (rbMinutes.Checked)
						{
							PointPair pp = new PointPair(j, et.TotalMinutes);
							pp.Tag = string.Format(toolTipTxt, startTime.ToShortDateString(), startTime.ToShortTimeString());
							points.Add(pp);
						}
						if (rbHours.Checked)
						{
							PointPair pp = new PointPair(j, et.TotalHours);
							pp.Tag = string.Format(toolTipTxt, startTime.ToShortDateString(), startTime.ToShortTimeString());
							points.Add(pp);
						}
						// Both ends are cleared so the next pair starts fresh.
						endTime = DateTime.MaxValue;
						startTime = DateTime.MaxValue;

					}
				}
				zgChart.GraphPane.Fill = new Fill(frmChartOptions.btnSelectBackColorX.SelectedColor, frmChartOptions.btnSelectFillColorX.SelectedColor, 45.0f);
				// Each call adds a new curve, and earlier curves stay on the pane until Reset. The
				// label reads like "Job (Load) at". The symbol is parsed from the combo text with
				// case ignored.
				zgChart.GraphPane.AddCurve(selectedObject + " (" + lbObjects.SelectedItem.ToString() + ") at",
					points, frmChartOptions.btnColorX.SelectedColor,
					 (SymbolType)Enum.Parse(typeof(SymbolType),
						frmChartOptions.cbSymbols.SelectedItem.ToString(), true));
				zgChart.AxisChange();
				zgChart.Invalidate();

			}
			catch (Exception e)
			{
				MessageBox.Show("Unexpected error rendering chart: " + e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		private void Graph_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{

			// Draws a clone so the print layout does not move or resize the pane shown on screen.
			// The clone is drawn at 20,20 with the control's size.
			GraphPane pane = zgChart.GraphPane.Clone();
			pane.Rect = new RectangleF(
				20,
				20,
				zgChart.Width,
				zgChart.Height);
			pane.Draw(ev.Graphics);
		}

		private void DoPrint()
		{
			// The preview is shown modelessly, and Graph_PrintPage draws each page the preview
			// asks for.
			System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
			PrintPreviewDialog preview = new PrintPreviewDialog();
			printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Graph_PrintPage);
			preview.Document = printDoc;
			preview.Show();

		}
		private void SaveToFile(string fileName)
		{
			try
			{
				// Writes the chart's current image to fileName. Failures are shown in a message
				// box and are not passed to the caller.
				Image image = zgChart.GetImage();
				image.Save(fileName);
			}
			catch (Exception e)
			{
				MessageBox.Show("Unexpected error saving to file: " + e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		private void GetList(SortedList historyList, SortedList list)
		{
			foreach (DictionaryEntry entries in historyList)
			{

				// Keeps only rows whose ObjectName matches the selected list item. SortedList.Add
				// throws on a duplicate key, so the keys must be unique.
				HistoryData historyData = (HistoryData)entries.Value;

				if (Match(historyData.ObjectName))
				{
					RunInstance runInstance = new RunInstance();
					runInstance.InstanceId = historyData.InstanceId.ToString();
					runInstance.EntryDate = historyData.EntryDate;
					runInstance.LogEventCd = (LogEventCodes)historyData.LogEventCd;
					runInstance.Name = historyData.ObjectName;
					// The key sorts by second, then by instance id. "t" adds only the first letter
					// of the AM/PM marker and fractions are dropped. Each history row has an
					// instance id of its own that grows with the time it was written, so the keys
					// are unique and a second's rows keep their order.
					list.Add(runInstance.EntryDate.ToString("yyyy-MM-dd HH:mm:ss t") + runInstance.InstanceId, runInstance);

				}
			}
		}

		/// <summary>
		/// Rebuilds the lvData columns and sorting, fetches operation history, and lists the
		/// matching Started, Completed and General rows. With the "None" filter it asks for the
		/// whole history. Otherwise it asks with the picker's date and the Exact or "Start with"
		/// choice, and hi stays None if neither is checked.
		/// </summary>
		private void ProcessOperationList()
		{
			this.SetSort();

			SortedList historyList;
			if (mnuNoneA.Checked)
			{

				historyList = HistoryFacade.Items
					(FrmMain.CurrentAppName, HistoryListType.ListAll, ObjectTypes.Operation.ToString(),
					"", HistoryNode.HistoryLogEvents);
			}
			else
			{
				HistoryDateSpecifier hi = HistoryDateSpecifier.None;
				DateTime aDate = dtpStartDate.Value;

				if (mnuExactA.Checked)
				{
					hi = HistoryDateSpecifier.Exact;
				}
				if (mnuStartWithA.Checked)
				{
					hi = HistoryDateSpecifier.StartingWith;
				}
				historyList = HistoryFacade.Items(FrmMain.CurrentAppName, ObjectTypes.Operation.ToString(), "", hi, aDate, HistoryNode.HistoryLogEvents);
			}
			// An empty result only sets the status text to zero; the rows were already cleared by
			// List.
			if (historyList.Count == 0)
			{
				FrmMain.MyFrmMain.sbListCount.Text = "Items: 0";

				return;
			}
			// The capacity is just the number of history rows; GetList may add fewer.
			list = new SortedList(historyList.Count);

			GetList(historyList, list);

			lvData.Items.Clear();
			count = 0;

			try
			{
				// The finally block restores the default cursor even if a row throws.
				Cursor.Current = Cursors.WaitCursor;

				foreach (DictionaryEntry entries in list)
				{
					RunInstance runInstance = (RunInstance)entries.Value;
					// Other event codes are skipped and not counted. General rows appear as
					// "Error", which ChartIt treats as the end of a run.
					if (runInstance.LogEventCd == LogEventCodes.OpStarted ||
						runInstance.LogEventCd == LogEventCodes.OpCompleted ||
						runInstance.LogEventCd == LogEventCodes.General)
					{
						ListViewItem item = lvData.Items.Add(GetDateFormatted(runInstance.EntryDate));
						item.SubItems.Add(runInstance.Name);
						item.Checked = true;

						if (runInstance.LogEventCd == LogEventCodes.OpStarted)
						{
							item.ImageIndex = StartedIndex;
							item.SubItems.Add("Started");
							count++;
						}
						else if (runInstance.LogEventCd == LogEventCodes.OpCompleted)
						{
							item.ImageIndex = CompletedIndex;
							item.SubItems.Add("Completed");
							count++;
						}
						else if (runInstance.LogEventCd == LogEventCodes.General)
						{
							item.ImageIndex = ErrorIndex;
							item.SubItems.Add("Error");
							count++;
						}
					}
				}
			}

			finally
			{
				Cursor.Current = Cursors.Default;
			}
			FrmMain.MyFrmMain.sbListCount.Text = "Items: " + count.ToString();

		}
		/// <summary>
		/// Same flow as ProcessOperationList, but for step history and step codes, so there are no
		/// Error rows here.
		/// </summary>
		private void ProcessStepList()
		{
			this.SetSort();

			SortedList historyList;

			if (mnuNoneA.Checked)
			{
				historyList = HistoryFacade.Items
					(FrmMain.CurrentAppName, HistoryListType.ListSteps, ObjectTypes.Step.ToString(),
					"", HistoryNode.HistoryLogEvents);
			}
			else
			{
				HistoryDateSpecifier hi = HistoryDateSpecifier.None;
				DateTime aDate = dtpStartDate.Value;
				if (mnuExactA.Checked)
				{
					hi = HistoryDateSpecifier.Exact;
				}
				if (mnuStartWithA.Checked)
				{
					hi = HistoryDateSpecifier.StartingWith;
				}
				historyList = HistoryFacade.Items(FrmMain.CurrentAppName, ObjectTypes.Step.ToString(), "", hi, aDate, HistoryNode.HistoryLogEvents);
			}

			if (historyList.Count == 0)
			{
				FrmMain.MyFrmMain.sbListCount.Text = "Items: 0";

				return;
			}
			list = new SortedList(historyList.Count);

			GetList(historyList, list);

			lvData.Items.Clear();
			count = 0;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				foreach (DictionaryEntry entries in list)
				{
					RunInstance runInstance = (RunInstance)entries.Value;
					if (runInstance.LogEventCd == LogEventCodes.StepStarted ||
						runInstance.LogEventCd == LogEventCodes.StepCompleted)
					{
						ListViewItem item = lvData.Items.Add(GetDateFormatted(runInstance.EntryDate));
						item.SubItems.Add(runInstance.Name);
						item.Checked = true;

						if (runInstance.LogEventCd == LogEventCodes.StepStarted)
						{
							item.ImageIndex = StartedIndex;
							item.SubItems.Add("Started");
							count++;
						}
						else if (runInstance.LogEventCd == LogEventCodes.StepCompleted)
						{
							item.ImageIndex = CompletedIndex;
							item.SubItems.Add("Completed");
							count++;
						}
					}
				}
			}

			finally
			{
				Cursor.Current = Cursors.Default;
			}
			FrmMain.MyFrmMain.sbListCount.Text = "Items: " + count.ToString();

		}
		/// <summary>
		/// Rebuilds the three columns with fixed widths, sets descending order, and tells lvSort
		/// that column 0 compares as a date and the others as strings, then sorts on column 0.
		/// </summary>
		private void SetSort()
		{
			lvData.Columns.Clear();
			lvData.Columns.Add("Date/Time", colHdrDateTimeSize, HorizontalAlignment.Left);
			lvData.Columns.Add("Name", colHdrNameSize, HorizontalAlignment.Left);
			lvData.Columns.Add("Event", colHdrEventSize, HorizontalAlignment.Left);
			lvData.Sorting = SortOrder.Descending;

			lvSort.SetColumns(new ListViewCompareType[] { ListViewCompareType.Date, ListViewCompareType.String, ListViewCompareType.String }, false, 0);
			lvSort.SortColumn(lvData, 0);
		}

		/// <summary>
		/// Same flow as ProcessOperationList, but for job history. JobEnded rows are shown as
		/// "Completed".
		/// </summary>
		private void ProcessJobList()
		{
			this.SetSort();

			SortedList historyList;
			if (mnuNoneA.Checked)
			{
				historyList = HistoryFacade.Items
					(FrmMain.CurrentAppName, HistoryListType.ListJobs, ObjectTypes.Job.ToString(),
					"", HistoryNode.HistoryLogEvents);
			}
			else
			{
				HistoryDateSpecifier hi = HistoryDateSpecifier.None;
				DateTime aDate = dtpStartDate.Value;
				if (mnuExactA.Checked)
				{
					hi = HistoryDateSpecifier.Exact;
				}
				if (mnuStartWithA.Checked)
				{
					hi = HistoryDateSpecifier.StartingWith;
				}
				historyList = HistoryFacade.Items(FrmMain.CurrentAppName, ObjectTypes.Job.ToString(), "", hi, aDate, HistoryNode.HistoryLogEvents);
			}
			if (historyList.Count == 0)
			{
				FrmMain.MyFrmMain.sbListCount.Text = "Items: 0";
				return;
			}
			list = new SortedList(historyList.Count);

			GetList(historyList, list);

			lvData.Items.Clear();
			count = 0;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				foreach (DictionaryEntry entries in list)
				{
					RunInstance runInstance = (RunInstance)entries.Value;
					if (runInstance.LogEventCd == LogEventCodes.JobStarted ||
						runInstance.LogEventCd == LogEventCodes.JobEnded)
					{
						ListViewItem item = lvData.Items.Add(GetDateFormatted(runInstance.EntryDate));
						item.SubItems.Add(runInstance.Name);
						item.Checked = true;

						if (runInstance.LogEventCd == LogEventCodes.JobStarted)
						{
							item.ImageIndex = StartedIndex;
							item.SubItems.Add("Started");
							count++;
						}
						else if (runInstance.LogEventCd == LogEventCodes.JobEnded)
						{
							item.ImageIndex = CompletedIndex;
							item.SubItems.Add("Completed");
							count++;
						}
					}
				}
			}

			finally
			{
				Cursor.Current = Cursors.Default;
			}

			FrmMain.MyFrmMain.sbListCount.Text = "Items: " + count.ToString();

		}

		private void ProcessChart()
		{
			// Checks only that names exist; a missing selection is left to ChartIt's catch.
			if (lbObjects.Items.Count == 0)
			{
				MessageBox.Show("You must select the object to chart.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			ChartIt();
		}

		private void Chart()
		{
			ProcessChart();
		}

		/// <summary>
		/// Sends the listing to the Process*List method for the checked radio button, then colors
		/// the rows. The finally block sorts lvData and restores the cursor even when a listing
		/// throws.
		/// </summary>
		private void List()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				lvData.Items.Clear();

				if (rbOperations.Checked)
				{
					ProcessOperationList();
				}
				else if (rbSteps.Checked)
				{
					ProcessStepList();
				}
                else if (rbJobs.Checked)
                {
                    ProcessJobList();
                }
				this.SetListViewBackColor(lvData);
			}
			finally
			{
				lvData.Sort();
				Cursor.Current = Cursors.Default;
			}
		}
		private void btnList_Click(object sender, EventArgs e)
		{
			List();
		}

		private void btnColor_Click(object sender, EventArgs e)
		{
			DialogResult result = clrDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;

			// Stores the picked color in the shared options dialog; the next ChartIt uses it for
			// the new curve.
			frmChartOptions.btnColorX.SelectedColor = clrDialog.Color;
		}
		/// <summary>
		/// Drops every curve by disposing the chart control and building a new one, selects the
		/// first object and empties lvData. If selecting index 0 raises SelectedValueChanged, List
		/// refills lvData, and the clear that follows empties it again.
		/// </summary>
		internal void Reset()
		{
			// Remove component
			if (zgChart != null)
			{
				gbChart.Controls.Remove(zgChart);
				zgChart.Dispose();

			}
			if (lbObjects.Items.Count > 0)
			{
				lbObjects.SelectedIndex = 0;
			}
			lvData.Items.Clear();
			CreateChartControl();

			// CreateChartControl has already run InitChart, so this is a second pass.
			InitChart();
		}
		private void btnSelectBackColor_Click(object sender, EventArgs e)
		{
			DialogResult result = clrDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;

			frmChartOptions.btnSelectBackColorX.SelectedColor = clrDialog.Color;
		}

		private void btnSelectFillColor_Click(object sender, EventArgs e)
		{
			DialogResult result = clrDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;

			frmChartOptions.btnSelectFillColorX.SelectedColor = clrDialog.Color;
		}

		private void Save()
		{
			// Get the file name and path

			sfDialog.CheckFileExists = false;
			sfDialog.CheckPathExists = true;
			// Only .bmp is offered, and a cancelled dialog returns without saving.
			sfDialog.DefaultExt = "bmp";
			sfDialog.Filter = "Bit mapped files (*.bmp)|*.bmp";
			DialogResult result = sfDialog.ShowDialog();
			if (result != DialogResult.OK)
				return;

			// Save the chart image to the requested file
			this.SaveToFile(sfDialog.FileName);
		}

		private void lbObjects_SelectedValueChanged(object sender, EventArgs e)
		{
			// Each change of selection reloads the history list from the server.
			List();
		}

		private void zgChart_MouseMove(object sender, MouseEventArgs e)
		{
			CurveItem curve;

			int index;
			// Shows the nearest point's curve label and Tag, such as "Job (Load) at: <date>
			// <time>". Points without a Tag leave the current tooltip in place.
			if (zgChart.GraphPane.FindNearestPoint(new PointF(e.X, e.Y), out curve, out index) && curve[index].Tag != null)
			{

				myToolTip.SetToolTip(zgChart, curve.Label.Text + ":" + curve[index].Tag);
			}
		}

		/// <summary>
		/// Used by the day-range buttons: it switches the date filter to "Start with" and shows the
		/// picker, so the next listing starts at the picker's date.
		/// </summary>
		private void SetDate()
		{
			ClearMenu();
			mnuStartWithA.Checked = true;
			dtpStartDate.Visible = true;
		}
		private void ResetWindowSize()
		{
			// gbChart is docked to the top with the splitter below it, so this gives the chart
			// half of the control's height.
			gbChart.Height = this.Height / 2;
		}

		private void tbHistory_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

		}

		private void sbMsg_DrawItem(object sender, System.Windows.Forms.StatusBarDrawItemEventArgs sbMsg)
		{
			// The owner-drawn panel ignores its own text and always paints the fixed hint on a
			// light blue background.
			System.Drawing.StringFormat sf = new StringFormat();
			sf.Alignment = System.Drawing.StringAlignment.Near;
			sf.LineAlignment = System.Drawing.StringAlignment.Near;
			sbMsg.Graphics.FillRectangle(System.Drawing.Brushes.LightSteelBlue, sbMsg.Bounds);
			string s = "To create a chart: click Operation, Step or Job, the object to chart, a date button and the Chart button.";

			sbMsg.Graphics.DrawString(s, sbMsg.Font, System.Drawing.Brushes.DarkBlue, sbMsg.Bounds, sf);
		}
		private void ClearMenu()
		{
			// Unchecks every item in mnuDates; foreach casts each item to ToolStripMenuItem.
			foreach (ToolStripMenuItem m in mnuDates.Items)
			{
				m.Checked = false;
			}
		}

		private void mnuNone_Click(object sender, EventArgs e)
		{
			ClearMenu();
			mnuNoneA.Checked = true;
			// With no date filter the picker is not used, so it is hidden.
			dtpStartDate.Visible = false;
		}

		private void mnuStartWith_Click(object sender, EventArgs e)
		{
			ClearMenu();
			mnuStartWithA.Checked = true;
			dtpStartDate.Visible = true;
		}

		private void mnuExact_Click(object sender, EventArgs e)
		{
			ClearMenu();
			mnuExactA.Checked = true;
			dtpStartDate.Visible = true;
		}
		private void HistoryChartControl_Resize(object sender, EventArgs e)
		{
			// Sizes are taken from gbBottom's edges and the left edge from gbTimeUnits, each 50
			// pixels in.
			lvData.Width = gbBottom.Right - 50;
			lvData.Height = gbBottom.Bottom - 50;

			lvData.Left = gbTimeUnits.Left + 50;
		}

		/// <summary>
		/// The last instance that ran InitChart, or null before any has.
		/// </summary>
		internal static HistoryChartControl ChartControl
		{
			get
			{
				return chartCrtl;
			}
		}
		internal GroupBox GbChart
		{
			get
			{
				return gbChart;
			}
		}
		internal GroupBox GbBottom
		{
			get
			{
				return gbBottom;
			}
		}

		private void tbSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void tbOne_Click(object sender, EventArgs e)
		{
			// The start date is one day before now, and SetDate selects "Start with".
			dtpStartDate.Value = DateTime.Now.AddDays(-1);
			SetDate();
		}

		private void tbFive_Click(object sender, EventArgs e)
		{
			dtpStartDate.Value = DateTime.Now.AddDays(-5);
			SetDate();
		}

		private void tbSeven_Click(object sender, EventArgs e)
		{
			dtpStartDate.Value = DateTime.Now.AddDays(-7);
			SetDate();
		}

		private void tb31_Click(object sender, EventArgs e)
		{
			// AddMonths(-1) goes back one calendar month, so the span is 28 to 31 days rather than
			// always 31.
			dtpStartDate.Value = DateTime.Now.AddMonths(-1);
			SetDate();
		}

		private void tbChart_Click(object sender, EventArgs e)
		{
			Chart();
		}

		private void tbReset_Click(object sender, EventArgs e)
		{
			this.Reset();
		}

		private void tbResetWindow_Click(object sender, EventArgs e)
		{
			this.ResetWindowSize();
		}

		private void tbOptions_Click(object sender, EventArgs e)
		{
			// Modal. New colors and symbols apply from the next ChartIt, and curves already drawn
			// keep theirs.
			frmChartOptions.ShowDialog();
		}

		private void tbHelp_Click(object sender, EventArgs e)
		{
			AdminHelp.MyHelp(this, HelpTypes.HtmlHelp, Enum.GetName(typeof(HelpTopics), HelpTopics.HistoryChartHtml));
		}

		private void mnuNoneA_Click(object sender, EventArgs e)
		{

		}

		private void mnuStartWithA_Click(object sender, EventArgs e)
		{

		}

		private void mnuExactA_Click(object sender, EventArgs e)
		{

		}
	}
}
