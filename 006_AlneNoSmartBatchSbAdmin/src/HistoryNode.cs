/*
 * Lists an application's run history in a Windows Forms list view under an admin tree node, in
 * four views: operations, steps, jobs and audit entries. Each FillList overload sets appName and
 * listType, clears and freezes lvHistory, and calls AddItems, which reaches AddRows. AddRows
 * fetches a SortedList of HistoryData from the remote history facade, adds columns with one
 * SetColumnHeaders method and rows with the matching PopulateList method, then reapplies the
 * shared sort. After every fill the context menus are rebuilt, and their handlers refill, delete,
 * show detail, open an application log file or build a Crystal Reports report. Column widths, sort
 * state, the time-detail flag and the facade proxy are static, so all instances share them, while
 * the fetched list lives only for one fill and the column indexes used by later handlers depend on
 * the column order the SetColumnHeaders methods set.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using CrystalDecisions.CrystalReports.Engine;
    using AlneNo.SmartBatch.CommonFacade;
    using AlneNo.SmartBatch.Data;
    using AlneNo.SmartBatch.Facade;
    using AlneNo.SmartBatch.Util;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Security.Principal;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Ties one tree node to the history list view; the node's Tag points back at this instance,
    /// and what it draws depends on listType, filter and the static view settings below.
    /// </summary>
    public class HistoryNode : BaseNode, INode
    {
        /// <summary>
        /// Default column widths in pixels, static so a width changed through a ColHdr property
        /// carries over to every later fill and every instance; 0x87 is 135, 0xfa is 250 and 0x2710
        /// is 10000, the last used for the log-file and audit description columns.
        /// </summary>
        private static int colDateTimeWidth = 0x87;
        private static int colDescriptionWidth = 0xfa;
        private static int colEventWidth = 100;
        private static int colHeaderLongWidth = 0x2710;
        private static int colJobWidth = 150;
        private static int colOperationWidth = 150;
        private static int colStepWidth = 150;
        private static int colUserWidth = 150;
        private static int colComputerWidth = 100;
        /// <summary>
        /// Sort direction applied after each fill and passed to lvHistorySort.SetColumns; static,
        /// so it survives refills and switches between list types.
        /// </summary>
        private static bool sortAscend = true;
        /// <summary>
        /// Codes requested for the audit view; they match the 90, 91 and 92 cases in
        /// EventCodeAndFormat, and CreateHistoryReport keeps only codes below 90, so audit rows
        /// never reach a report.
        /// </summary>
        internal static string HistoryAuditEvents = "90,91,92";
        private const int HISTORY_IMAGE_INDEX = 6;
        /// <summary>
        /// Codes requested for the operation, step and job views, passed to the facade as one
        /// comma-separated string. Code 81 has no case in EventCodeAndFormat, so such rows show
        /// "Unknown" in gray.
        /// </summary>
        internal static string HistoryLogEvents = "1,2,6,12,10,11,20,21,22,80,81,82";
        /// <summary>
        /// Cached remote proxy behind HistoryFacade; while it is null, the next HistoryFacade read
        /// creates a new one with Activator.GetObject.
        /// </summary>
        internal static AlneNo.SmartBatch.Facade.IHistory history = null;
        private const string tempNode = "dummy";
        /// <summary>
        /// Index of the column sorted after each fill; static like sortAscend, so every instance
        /// sorts by the same column.
        /// </summary>
        private static int sortColumn = 0;
        private const string StepsReport = "HistoryStepReport.rpt";
        /// <summary>
        /// Carries the Time Detail check across context-menu rebuilds, since AddContextMenuLv
        /// creates a new mnuTimeDetail item on every fill and copies this value into it.
        /// </summary>
        private static bool timeDetailCheckState = false;
        /// <summary>
        /// Holds the facade result only while a fill runs: AddRows assigns it and both FillList
        /// overloads that fill the view set it back to null in their finally blocks, so the History
        /// property returns null between fills.
        /// </summary>
        private System.Collections.SortedList historyList;
        /// <summary>
        /// The row being turned into a list item by the PopulateList methods; after a fill it still
        /// refers to the last row handled.
        /// </summary>
        private AlneNo.SmartBatch.Data.HistoryData hd;
        private static string displayName = "History";
        internal HistoryControl cntlHistory;
        private string filter;
        private FrmDelHistory frmDelHistory;
        /// <summary>
        /// Current view. AddRows replaces NoneSelected with Operation, and Refresh_Click,
        /// RefreshList and DeleteListNode refill using this value.
        /// </summary>
        internal AlneNo.SmartBatch.Data.HistoryListType listType;
        private System.Windows.Forms.TreeNode node;
        private TVNode nodeType;
        private const string OperationsReport = "HistoryOperationReport.rpt";
        private ToolStripMenuItem mnuTimeDetail;
        private const string JobsReport = "HistoryJobReport.rpt";
        /// <summary>
        /// Subitem index of the output file column, -1 until a PopulateList method adds a row;
        /// AddRows resets it to -1 on each fill, and ViewLogFile_Click does nothing while it is -1
        /// or 0. The audit list never sets it, so the log-file menu item has no effect there.
        /// </summary>
        private int outputFileColumnNum = -1;
        /// <summary>
        /// Subitem index of the computer column, read by ViewLogFile_Click; the operation, step and
        /// job populate methods set it to 2, and it is not reset between fills.
        /// </summary>
        private int computerColumnNum = -1;

        /// <summary>
        /// cntlHistory supplies the view check items that ShowDetail and the List handlers read,
        /// and the AutoList flag tested by FillList(string).
        /// </summary>
        public HistoryNode(string appName, HistoryControl cntlHistory)
        {
            this.appName = appName;
            this.cntlHistory = cntlHistory;
        }

        /// <summary>
        /// Creates the tree node and adds it as a child of the tree's currently selected node, so
        /// tv.SelectedNode must be set before this is called.
        /// </summary>
        public void InitialNode()
        {
            this.node = new System.Windows.Forms.TreeNode(displayName);
            this.node.ImageIndex = HISTORY_IMAGE_INDEX;
            this.node.SelectedImageIndex = HISTORY_IMAGE_INDEX;
            this.nodeType = new TVNode(displayName, 14);
            // Tag points back at this instance so tree event code can reach the handler from the
            // node.
            this.node.Tag = this;
            this.tv.SelectedNode.Nodes.Add(this.node);
        }

        /// <summary>
        /// Rebuilds the list view context menu from scratch; FillList calls this after every fill,
        /// so the Time Detail item is recreated each time and takes its check from
        /// timeDetailCheckState.
        /// </summary>
        internal void AddContextMenuLv()
        {
            this.cmSv.Items.Clear();
            this.cmSv.Items.Clear();
            this.cmSv.Items.Add("List Operations", FrmMain.MyFrmMain.ilToolBar.Images["Operation"], new EventHandler(this.ListOperations_Click));
            this.cmSv.Items.Add("List Steps", FrmMain.MyFrmMain.ilToolBar.Images["Step"], new EventHandler(this.ListSteps_Click));
            this.cmSv.Items.Add("List Jobs", FrmMain.MyFrmMain.ilToolBar.Images["Job"], new EventHandler(this.ListJobs_Click));
            // The audit view entry appears only when FrmMain.Enterprise is true.
            if (FrmMain.Enterprise)
            {
                this.cmSv.Items.Add("List Audit Info", FrmMain.MyFrmMain.ilToolBar.Images["AuditInfo"], new EventHandler(this.ListAuditInfo_Click));
            }
            this.cmSv.Items.Add("View Application Log File", FrmMain.MyFrmMain.ilToolBar.Images["ViewAppLog"], new EventHandler(this.ViewLogFile_Click));
            this.cmSv.Items.Add("Show Detail", null, new EventHandler(this.ShowDetail_Click));
            this.cmSv.Items.Add("-");
            this.cmSv.Items.Add("Delete", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(this.Delete_Click));
            this.cmSv.Items.Add("Delete Selected", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(this.DeleteSelected_Click));
            this.cmSv.Items.Add("-");
            this.cmSv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
            this.cmSv.Items.Add("-");
            this.cmSv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(this.ReportView_Click));
            this.cmSv.Items.Add("-");
            // Items.Add with text, image and handler returns the new ToolStripMenuItem, which is
            // kept so DetailedTime_Click and GetDateFormatted can read its check state.
            this.mnuTimeDetail = (ToolStripMenuItem) this.cmSv.Items.Add("Time Detail", null, new EventHandler(this.DetailedTime_Click));
            if (timeDetailCheckState)
            {
                this.mnuTimeDetail.CheckState = CheckState.Checked;
            }
            else
            {
                this.mnuTimeDetail.CheckState = CheckState.Unchecked;
            }
            this.mnuTimeDetail.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.cmSv.Items.Add("-");
            this.cmSv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(this.Help_Click));
            this.lvHistory.ContextMenuStrip = this.cmSv;
        }

        /// <summary>
        /// Tree context menu carrying only Refresh and Help; it is built only by fills called with
        /// setTvMenu true.
        /// </summary>
        private void AddContextMenuTv()
        {
            this.cmTv.Items.Clear();
            this.cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
            this.cmTv.Items.Add("-");
            this.cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(this.Help_Click));
        }

        /// <summary>
        /// Both AddItems overloads pass straight to AddRows, which reads the list type from
        /// this.listType, set by FillList just before the call.
        /// </summary>
        private void AddItems(AlneNo.SmartBatch.Data.HistoryListType listType)
        {
            this.AddRows(HistoryDateSpecifier.None, DateTime.Now);
        }

        private void AddItems(AlneNo.SmartBatch.Data.HistoryListType listType, AlneNo.SmartBatch.Data.HistoryDateSpecifier dateSpecifier, DateTime dateTime)
        {
            this.AddRows(dateSpecifier, dateTime);
        }

        public void AddListNode()
        {
        }

        private bool CheckRowCount()
        {
            return true;
        }

        /// <summary>
        /// Fetches history for this.listType and fills lvHistory. With HistoryDateSpecifier.None it
        /// uses the facade overload without dates; otherwise it uses the overload taking
        /// dateSpecifier and dateTime. Each branch passes the object type name as a string, an
        /// empty second filter and the event code list, then adds the columns and rows for that
        /// type. Nothing happens when HistoryFacade is null, and errors are shown in a message box.
        /// </summary>
        private void AddRows(AlneNo.SmartBatch.Data.HistoryDateSpecifier dateSpecifier, DateTime dateTime)
        {
            this.lvHistory.View = View.Details;
            this.lvHistory.FullRowSelect = true;
            // Reset so the audit list, which never records an output column, or a fetch that adds
            // no rows leaves ViewLogFile_Click inactive instead of reusing the index from the
            // previous list.
            this.outputFileColumnNum = -1;
            FrmMain.MyFrmMain.sbListCount.Text = "";
            if (HistoryFacade != null)
            {
                try
                {
                    // A node never given a type lists operations, and the field keeps Operation
                    // afterwards.
                    if (this.listType == AlneNo.SmartBatch.Data.HistoryListType.NoneSelected)
                    {
                        this.listType = AlneNo.SmartBatch.Data.HistoryListType.Operation;
                    }
                    if (dateSpecifier == HistoryDateSpecifier.None)
                    {
                        if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Operation) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, this.listType, AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(), "", HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersOperation();
                                this.PopulateListOperation();
                            }
                        }
                        if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Step) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, this.listType, AlneNo.SmartBatch.Data.ObjectTypes.Step.ToString(), "", HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersStep();
                                this.PopulateListStep();
                            }
                        }
                        if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Job) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, this.listType, AlneNo.SmartBatch.Data.ObjectTypes.Job.ToString(), "", HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersJob();
                                this.PopulateListJob();
                            }
                        }
                        // Audit entries pass the list type name, not an ObjectTypes name, as the
                        // object type, together with the audit event codes.
                        if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.AuditInfo) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, this.listType, AlneNo.SmartBatch.Data.HistoryListType.AuditInfo.ToString(), "", HistoryAuditEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersAuditInfo();
                                this.PopulateListAuditInfo();
                            }
                        }
                    }
                    else
                    {
                        if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Operation) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(), "", dateSpecifier, dateTime, HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersOperation();
                                this.PopulateListOperation();
                            }
                        }
                        else if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Step) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, AlneNo.SmartBatch.Data.ObjectTypes.Step.ToString(), "", dateSpecifier, dateTime, HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersStep();
                                this.PopulateListStep();
                            }
                        }
                        else if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.Job) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, AlneNo.SmartBatch.Data.ObjectTypes.Job.ToString(), "", dateSpecifier, dateTime, HistoryLogEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersJob();
                                this.PopulateListJob();
                            }
                        }
                        else if (this.listType.CompareTo(AlneNo.SmartBatch.Data.HistoryListType.AuditInfo) == 0)
                        {
                            this.historyList = HistoryFacade.Items(this.appName, AlneNo.SmartBatch.Data.HistoryListType.AuditInfo.ToString(), "", dateSpecifier, dateTime, HistoryAuditEvents);
                            if (this.CheckRowCount())
                            {
                                this.SetColumnHeadersAuditInfo();
                                this.PopulateListAuditInfo();
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }
                finally
                {
                    // Runs even after an error, so the static sort column and direction are
                    // applied once over all rows added; FillList turned sorting off before the
                    // rows went in.
                    FrmMain.lvHistorySort.SortColumn(this.lvHistory, sortColumn);
                    this.lvHistory.Sorting = sortAscend ? SortOrder.Ascending : SortOrder.Descending;
                }
            }
        }

        public void AddTvNode()
        {
        }

        /// <summary>
        /// Builds a DataTable named "History" from a fresh undated facade call for this.listType
        /// and objectType, then binds it and two parameters to the given report. The list view's
        /// date selection and regex filter are not applied, so the report covers every row the
        /// facade returns.
        /// </summary>
        internal void CreateHistoryReport(ReportDocument crReport, string objectType)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Uses the undated overload with the log event codes, so audit codes are not
                // requested.
                System.Collections.SortedList sortedList = HistoryFacade.Items(this.appName, this.listType, objectType, "", HistoryLogEvents);
                DataTable table = new DataTable("History");
                table.Columns.Add("AppName", typeof(string));
                table.Columns.Add("Computer", typeof(string));
                table.Columns.Add("EntryDate", typeof(DateTime));
                table.Columns.Add("StepName", typeof(string));
                table.Columns.Add("OperationName", typeof(string));
                table.Columns.Add("ObjectName", typeof(string));
                table.Columns.Add("ObjectType", typeof(string));
                table.Columns.Add("LogEventCd", typeof(int));
                table.Columns.Add("LogEvent", typeof(string));
                table.Columns.Add("OutputFile", typeof(string));
                table.Columns.Add("InstanceId", typeof(Guid));
                foreach (DictionaryEntry entry in sortedList)
                {
                    AlneNo.SmartBatch.Data.HistoryData data = (AlneNo.SmartBatch.Data.HistoryData) entry.Value;
                    // Keeps only codes below 90, which excludes the audit codes 90 to 92.
                    if (data.LogEventCd < 90)
                    {
                        DataRow row = table.NewRow();
                        row["AppName"] = this.appName;
                        row["Computer"] = data.Computer;
                        row["EntryDate"] = data.EntryDate;
                        row["StepName"] = data.StepName;
                        row["OperationName"] = data.OperationName;
                        row["ObjectName"] = data.ObjectName;
                        row["ObjectType"] = data.ObjectType;
                        row["LogEventCd"] = data.LogEventCd;
                        // Drops everything up to and including the first space, so "abc def ghi"
                        // becomes "def ghi"; text without a space is copied unchanged.
                        if (data.LogEvent.Contains(" "))
                        {
                            row["LogEvent"] = data.LogEvent.Substring(data.LogEvent.IndexOf(" ") + 1);
                        }
                        else
                        {
                            row["LogEvent"] = data.LogEvent;
                        }
                        row["OutputFile"] = data.OutputFile;
                        row["InstanceId"] = data.InstanceId;
                        table.Rows.Add(row);
                    }
                }
                crReport.SetDataSource(table);
                crReport.SetParameterValue("@AppName", this.appName);
                crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);
                base.SetViewerOptions(crReport);
            }
            catch (Exception exception)
            {
                // Shows the full exception text, including the stack trace, not only the message.
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses the report file and object type from this.listType and passes both to
        /// CreateHistoryReport. Audit lists get a message instead, and any other type, such as
        /// NoneSelected, returns without doing anything.
        /// </summary>
        public void CreateReport()
        {
            string reportName = null;
            if (this.listType == AlneNo.SmartBatch.Data.HistoryListType.AuditInfo)
            {
                MessageBox.Show("No report is availble for Audit information.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                string objectType;
                if (this.listType == AlneNo.SmartBatch.Data.HistoryListType.Operation)
                {
                    reportName = "HistoryOperationReport.rpt";
                    objectType = "Operation";
                }
                else if (this.listType == AlneNo.SmartBatch.Data.HistoryListType.Step)
                {
                    reportName = "HistoryStepReport.rpt";
                    objectType = "Step";
                }
                else if (this.listType == AlneNo.SmartBatch.Data.HistoryListType.Job)
                {
                    reportName = "HistoryJobReport.rpt";
                    objectType = "Job";
                }
                else
                {
                    return;
                }
                // A null result from the inherited GetCrReport skips report creation.
                ReportDocument crReport = this.GetCrReport(reportName);
                if (crReport != null)
                {
                    this.CreateHistoryReport(crReport, objectType);
                }
            }
        }

        /// <summary>
        /// Shows the delete dialog, created on first use and reused on later calls, and refills the
        /// current list only when the dialog closes with OK.
        /// </summary>
        public void DeleteListNode()
        {
            if (this.frmDelHistory == null)
            {
                this.frmDelHistory = new FrmDelHistory(this.appName);
            }
            if (this.frmDelHistory.ShowDialog(FrmMain.MyFrmMain) == DialogResult.OK)
            {
                this.FillList(this.listType, false);
            }
        }

        public void DeleteTvNode()
        {
        }

        /// <summary>
        /// Deletes the history entries behind the selected rows after a confirmation prompt, then
        /// refills the current list.
        /// </summary>
        private void DeleteSelected_Click(object sender, EventArgs e)
        {
            // Tests the total row count, not the selection; with rows but none selected, the
            // prompt still appears, nothing is deleted and the list is refilled.
            if (this.lvHistory.Items.Count != 0)
            {
                if (MessageBox.Show(Msg.GetMsg(0x52, "the selected history", Application.ProductName), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Stores a fresh proxy in the static cache so HistoryFacade.DeleteList
                        // below uses it; the finally block clears the cache, so the next
                        // HistoryFacade read creates another.
                        history = (AlneNo.SmartBatch.Facade.IHistory) Activator.GetObject(typeof(AlneNo.SmartBatch.Facade.IHistory), Remote.Url("History"));
                        ArrayList list1 = new ArrayList(this.lvHistory.SelectedItems.Count);
                        for (int i = 0; i < this.lvHistory.SelectedItems.Count; i++)
                        {
                            // Subitem 1 is the zero-width ID or Sequence Number column, which
                            // holds InstanceId as text.
                            list1.Add(this.lvHistory.SelectedItems[i].SubItems[1].Text);
                        }
                        if (list1.Count > 0)
                        {
                            HistoryFacade.DeleteList(list1);
                        }
                        this.FillList(this.listType, false);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        history = null;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            this.DeleteListNode();
        }

        /// <summary>
        /// Flips the Time Detail check, saves it to the static flag and refills with the current
        /// application, rebuilding both menus.
        /// </summary>
        private void DetailedTime_Click(object sender, EventArgs e)
        {
            this.mnuTimeDetail.CheckState = (this.mnuTimeDetail.CheckState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
            // Saved before the refill because FillList replaces mnuTimeDetail with a new item
            // whose check is copied from this flag.
            timeDetailCheckState = this.mnuTimeDetail.Checked;
            // The refill formats every date through GetDateFormatted, which still reads the item
            // toggled above, because the new item is built only after the rows are added.
            this.FillList();
        }

        /// <summary>
        /// Sets the row's text color as a side effect and returns the label for the Event column.
        /// For example, code 11 turns the row green and returns "Started"; codes without a case,
        /// including 81, turn gray and return "Unknown". The color is set on the item, and by
        /// default a ListViewItem's subitems take their style from it.
        /// </summary>
        private string EventCodeAndFormat(ListViewItem lvi, int eventCode)
        {
            switch (eventCode)
            {
                case 1:
                    lvi.ForeColor = Color.Red;
                    return HistoryEventText.Error;

                case 2:
                    lvi.ForeColor = Color.Brown;
                    return HistoryEventText.Retry;

                case 6:
                    lvi.ForeColor = Color.DarkBlue;
                    return HistoryEventText.OperatorAction;

                case 10:
                case 11:
                case 12:
                    lvi.ForeColor = Color.Green;
                    return HistoryEventText.Started;

                case 20:
                case 21:
                case 22:
                    lvi.ForeColor = Color.Green;
                    return HistoryEventText.Completed;

                case 80:
                    lvi.ForeColor = Color.DarkGoldenrod;
                    return HistoryEventText.DependencyIgnored;

                case 82:
                    lvi.ForeColor = Color.DarkGoldenrod;
                    return HistoryEventText.DepedencyTimeout;

                case 90:
                    lvi.ForeColor = Color.Green;
                    return HistoryEventText.AuditAdd;

                case 91:
                    lvi.ForeColor = Color.Red;
                    return HistoryEventText.AuditDelete;

                case 92:
                    lvi.ForeColor = Color.Navy;
                    return HistoryEventText.AuditChange;

                default:
                    lvi.ForeColor = Color.Gray;
                    return "Unknown";
            }
        }

        /// <summary>
        /// Refills with the current application and rebuilds the tree menu as well.
        /// </summary>
        public void FillList()
        {
            this.FillList(FrmMain.CurrentAppName, true);
        }

        /// <summary>
        /// Selecting the node lists by itself when the history pane's "Auto list" is checked.
        /// </summary>
        public void FillList(string appName)
        {
            // A null cntlHistory is treated as auto-list on.
            if (this.cntlHistory == null || this.cntlHistory.AutoList)
            {
                this.FillList(appName, true);
            }
        }

        /// <summary>
        /// appName is taken from FrmMain.CurrentAppName, as in the overloads below, before the
        /// current list type is refilled.
        /// </summary>
        public void FillList(string appName, bool setTvMenu)
        {
            this.appName = FrmMain.CurrentAppName;
            this.FillList(this.listType, setTvMenu);
        }

        /// <summary>
        /// Undated fill for the given list type, used by the menu handlers and the refresh and
        /// delete paths.
        /// </summary>
        public void FillList(AlneNo.SmartBatch.Data.HistoryListType listType, bool setTvMenu)
        {
            this.appName = FrmMain.CurrentAppName;
            this.listType = listType;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // ListView.Clear removes columns as well as items, so the SetColumnHeaders method
                // called later starts from an empty header set.
                this.lvHistory.Clear();
                // Sorting is turned off while rows are added so the control does not re-sort on
                // each insert; AddRows reapplies the stored sort in its finally block.
                this.lvHistory.Sorting = SortOrder.None;
                this.lvHistory.ListViewItemSorter = null;
                // Paired with EndUpdate in the finally block, which runs on every path so the
                // control is not left frozen.
                this.lvHistory.BeginUpdate();
                this.AddItems(listType);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (setTvMenu)
                {
                    this.AddContextMenuTv();
                }
                this.AddContextMenuLv();
                // Releases the fetched list once the rows exist; the History property then returns
                // null.
                this.historyList = null;
                FrmMain.lvHistorySort.Enabled = true;
                this.lvHistory.EndUpdate();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Dated variant: AddRows picks the facade call taking dates whenever dateSpecifier is not
        /// None. It also suspends layout around the fill and resumes it in the finally block.
        /// </summary>
        public void FillList(AlneNo.SmartBatch.Data.HistoryListType listType, bool setTvMenu, AlneNo.SmartBatch.Data.HistoryDateSpecifier dateSpecifier, DateTime dateTime)
        {
            this.appName = FrmMain.CurrentAppName;
            this.listType = listType;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.lvHistory.Clear();
                this.lvHistory.Sorting = SortOrder.None;
                this.lvHistory.ListViewItemSorter = null;
                this.lvHistory.SuspendLayout();
                this.lvHistory.BeginUpdate();
                this.AddItems(listType, dateSpecifier, dateTime);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (setTvMenu)
                {
                    this.AddContextMenuTv();
                }
                this.AddContextMenuLv();
                Cursor.Current = Cursors.Default;
                this.historyList = null;
                this.lvHistory.ResumeLayout();
                this.lvHistory.EndUpdate();
            }
        }

        public void FillLvMenu()
        {
        }

        public void FillToolBar()
        {
        }

        public void FillTv()
        {
        }

        public void FillTvMenu()
        {
        }

        public int GetHelpContextId()
        {
            return 0;
        }

        /// <summary>
        /// With Time Detail checked, the format is the short date followed by 12-hour "hh:mm:ss.fff
        /// tt", for example a time shown as "01:05:09.123 PM", or 24-hour where the culture has no
        /// AM/PM marker. Otherwise the general "G" format is used. Before the first menu build,
        /// mnuTimeDetail is null, so "G" applies.
        /// </summary>
        private string GetDateFormatted(DateTime dt)
        {
            if ((this.mnuTimeDetail != null) && (this.mnuTimeDetail.CheckState == CheckState.Checked))
            {
                // When the culture's AM/PM designator is empty, " HH" is used and " tt" adds only
                // a trailing space.
                return new StringBuilder().Append(dt.ToShortDateString()).Append(dt.ToString(dt.ToString("tt").Length > 0 ? " hh" : " HH")).Append(":").Append(dt.ToString("mm")).Append(":").Append(dt.ToString("ss")).Append(dt.ToString(".fff")).Append(dt.ToString(" tt")).ToString();
            }
            return dt.ToString("G");
        }

        /// <summary>
        /// An empty or null filter lets every row through. Otherwise the filter is a
        /// case-insensitive regular expression matched anywhere in the name, so "load" matches
        /// "DailyLoad". An invalid pattern throws from the Regex constructor; AddRows catches it
        /// and shows a message, by which time the columns are already added.
        /// </summary>
        private bool Match(string name)
        {
            if ((this.filter == null) || (this.filter.Length == 0))
            {
                return true;
            }
            return new Regex(this.filter, RegexOptions.IgnoreCase).Match(name).Success;
        }

        private void Help_Click(object sender, EventArgs e)
        {
            AdminHelp.MyHelp(frmMain, HelpTypes.TaskPad, HelpTopics.Histories.ToString());
        }

        /// <summary>
        /// Checks the matching view item on cntlHistory, which ShowDetail reads to pick columns,
        /// then lists that type without rebuilding the tree menu; the three handlers below follow
        /// the same pattern.
        /// </summary>
        private void ListAuditInfo_Click(object sender, EventArgs e)
        {
            if (!this.cntlHistory.mnuAuditInfo.Checked)
            {
                this.cntlHistory.mnuAuditInfo.Checked = true;
            }
            this.FillList(AlneNo.SmartBatch.Data.HistoryListType.AuditInfo, false);
        }

        private void ListJobs_Click(object sender, EventArgs e)
        {
            if (!this.cntlHistory.mnuJobs.Checked)
            {
                this.cntlHistory.mnuJobs.Checked = true;
            }
            this.FillList(AlneNo.SmartBatch.Data.HistoryListType.Job, false);
        }

        private void ListOperations_Click(object sender, EventArgs e)
        {
            if (!this.cntlHistory.mnuOperations.Checked)
            {
                this.cntlHistory.mnuOperations.Checked = true;
            }
            this.FillList(AlneNo.SmartBatch.Data.HistoryListType.Operation, false);
        }

        private void ListSteps_Click(object sender, EventArgs e)
        {
            if (!this.cntlHistory.mnuSteps.Checked)
            {
                this.cntlHistory.mnuSteps.Checked = true;
            }
            this.FillList(AlneNo.SmartBatch.Data.HistoryListType.Step, false);
        }

        /// <summary>
        /// Audit rows hold Date/Time, InstanceId, event label, user name and the LogEvent text, in
        /// the order set by SetColumnHeadersAuditInfo. Here the filter is matched against LogEvent,
        /// not ObjectName.
        /// </summary>
        private void PopulateListAuditInfo()
        {
            int num = 0;
            foreach (DictionaryEntry entry in this.historyList)
            {
                this.hd = (AlneNo.SmartBatch.Data.HistoryData) entry.Value;
                if (this.Match(this.hd.LogEvent))
                {
                    ListViewItem listViewItem = new ListViewItem(this.GetDateFormatted(this.hd.EntryDate));
                    listViewItem.SubItems.Add(this.hd.InstanceId.ToString());
                    listViewItem.SubItems.Add(this.EventCodeAndFormat(listViewItem, Convert.ToInt32(this.hd.LogEventCd, CultureInfo.CurrentCulture)));
                    listViewItem.SubItems.Add(this.hd.UserName);
                    listViewItem.SubItems.Add(this.hd.LogEvent);
                    this.lvHistory.Items.Add(listViewItem);
                    num++;
                    // The status bar count is refreshed every 100 rows, for example at 100 and 200
                    // of 250, and the loop's end sets the final total.
                    if ((num % 100) == 0)
                    {
                        FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
                    }
                }
            }
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Job rows fill nine subitems: 0 date, 1 InstanceId, 2 computer, 3 job name, 4 step, 5
        /// operation, 6 event label, 7 LogEvent and 8 output file.
        /// </summary>
        private void PopulateListJob()
        {
            int num = 0;
            foreach (DictionaryEntry entry in this.historyList)
            {
                this.hd = (AlneNo.SmartBatch.Data.HistoryData) entry.Value;
                if (this.Match(this.hd.ObjectName))
                {
                    ListViewItem listViewItem = new ListViewItem(this.GetDateFormatted(this.hd.EntryDate));
                    listViewItem.SubItems.Add(this.hd.InstanceId.ToString());
                    // Set before the computer subitem is added; 2 is its index after the date and
                    // InstanceId.
                    this.computerColumnNum = 2;
                    listViewItem.SubItems.Add(this.hd.Computer);
                    listViewItem.SubItems.Add(this.hd.ObjectName);
                    listViewItem.SubItems.Add(this.hd.StepName);
                    listViewItem.SubItems.Add(this.hd.OperationName);
                    listViewItem.SubItems.Add(this.EventCodeAndFormat(listViewItem, Convert.ToInt32(this.hd.LogEventCd, CultureInfo.CurrentCulture)));
                    listViewItem.SubItems.Add(this.hd.LogEvent);
                    listViewItem.SubItems.Add(this.hd.OutputFile);
                    // With nine subitems this records 8. It is assigned only for rows that pass
                    // the filter, so an empty result leaves the -1 set by AddRows.
                    this.outputFileColumnNum = listViewItem.SubItems.Count - 1;
                    this.lvHistory.Items.Add(listViewItem);
                    num++;
                    if ((num % 100) == 0)
                    {
                        FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
                    }
                }
            }
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Operation rows fill seven subitems: 0 date, 1 InstanceId, 2 computer, 3 operation, 4
        /// event label, 5 LogEvent and 6 output file, so the recorded indexes become 2 and 6.
        /// </summary>
        private void PopulateListOperation()
        {
            int num = 0;
            foreach (DictionaryEntry entry in this.historyList)
            {
                this.hd = (AlneNo.SmartBatch.Data.HistoryData) entry.Value;
                if (this.Match(this.hd.ObjectName))
                {
                    ListViewItem listViewItem = new ListViewItem(this.GetDateFormatted(this.hd.EntryDate));
                    listViewItem.SubItems.Add(this.hd.InstanceId.ToString());
                    listViewItem.SubItems.Add(this.hd.Computer);
                    this.computerColumnNum = listViewItem.SubItems.Count - 1;
                    listViewItem.SubItems.Add(this.hd.OperationName);
                    listViewItem.SubItems.Add(this.EventCodeAndFormat(listViewItem, Convert.ToInt32(this.hd.LogEventCd, CultureInfo.CurrentCulture)));
                    listViewItem.SubItems.Add(this.hd.LogEvent);
                    listViewItem.SubItems.Add(this.hd.OutputFile);
                    this.outputFileColumnNum = listViewItem.SubItems.Count - 1;
                    this.lvHistory.Items.Add(listViewItem);
                    num++;
                    if ((num % 100) == 0)
                    {
                        FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
                    }
                }
            }
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Step rows fill eight subitems: 0 date, 1 InstanceId, 2 computer, 3 step name, 4
        /// operation, 5 event label, 6 LogEvent and 7 output file, giving an output index of 7.
        /// </summary>
        private void PopulateListStep()
        {
            int num = 0;
            foreach (DictionaryEntry entry in this.historyList)
            {
                this.hd = (AlneNo.SmartBatch.Data.HistoryData) entry.Value;
                if (this.Match(this.hd.ObjectName))
                {
                    ListViewItem listViewItem = new ListViewItem(this.GetDateFormatted(this.hd.EntryDate));
                    this.computerColumnNum = 2;
                    listViewItem.SubItems.Add(this.hd.InstanceId.ToString());
                    listViewItem.SubItems.Add(this.hd.Computer);
                    listViewItem.SubItems.Add(this.hd.ObjectName);
                    listViewItem.SubItems.Add(this.hd.OperationName);
                    listViewItem.SubItems.Add(this.EventCodeAndFormat(listViewItem, Convert.ToInt32(this.hd.LogEventCd, CultureInfo.CurrentCulture)));
                    listViewItem.SubItems.Add(this.hd.LogEvent);
                    listViewItem.SubItems.Add(this.hd.OutputFile);
                    this.outputFileColumnNum = listViewItem.SubItems.Count - 1;
                    this.lvHistory.Items.Add(listViewItem);
                    num++;
                    if ((num % 100) == 0)
                    {
                        FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
                    }
                }
            }
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + num.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Refills the current list type without rebuilding the tree menu.
        /// </summary>
        public void RefreshList()
        {
            this.FillList(this.listType, false);
        }

        /// <summary>
        /// Refills with the current application and rebuilds the tree menu.
        /// </summary>
        public void RefreshTv()
        {
            this.FillList();
        }

        private void ReportView_Click(object sender, EventArgs e)
        {
            this.frmMain.SetReportView();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            this.FillList(this.listType, false);
        }

        /// <summary>
        /// The order and count of these columns must match PopulateListAuditInfo, and the
        /// compare-type array passed to lvHistorySort holds one entry per column, five here.
        /// </summary>
        private void SetColumnHeadersAuditInfo()
        {
            this.lvHistory.View = View.Details;
            this.lvHistory.Columns.Add("Date/Time", this.ColHdrDateTimeSize, HorizontalAlignment.Left);
            // Width 0 hides the ID column while its text stays readable, as DeleteSelected_Click
            // reads it at index 1.
            this.lvHistory.Columns.Add("ID", 0, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Event", this.ColHdrEventSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("User", this.ColHdrUserSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Description", colHeaderLongWidth, HorizontalAlignment.Left);
            FrmMain.lvHistorySort.SetColumns(new ListViewCompareType[] { ListViewCompareType.Date, ListViewCompareType.Integer, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String }, sortAscend, this.SortColumn);
        }

        /// <summary>
        /// Nine columns and nine compare types, matching the subitem order of PopulateListJob.
        /// </summary>
        private void SetColumnHeadersJob()
        {
            this.lvHistory.View = View.Details;
            this.lvHistory.Columns.Add("Date/Time", this.ColHdrDateTimeSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Sequence Number", 0, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Computer", this.ColHdrComputerSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Job.ToString(), this.ColHdrJobSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Step.ToString(), this.ColHdrStepSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(), this.ColHdrOperationSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Event", this.ColHdrEventSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Description", this.ColHdrDescriptionSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Application Log File", this.ColHdrApplLogFileSize, HorizontalAlignment.Left);
            FrmMain.lvHistorySort.SetColumns(new ListViewCompareType[] { ListViewCompareType.Date, ListViewCompareType.Integer, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String }, sortAscend, this.SortColumn);
        }

        /// <summary>
        /// Seven columns and seven compare types, matching the subitem order of
        /// PopulateListOperation.
        /// </summary>
        private void SetColumnHeadersOperation()
        {
            this.lvHistory.View = View.Details;
            this.lvHistory.Columns.Add("Date/Time", this.ColHdrDateTimeSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("ID", 0, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Computer", this.ColHdrComputerSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(), this.ColHdrOperationSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Event", this.ColHdrEventSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Description", this.ColHdrDescriptionSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Application Log File", this.ColHdrApplLogFileSize, HorizontalAlignment.Left);
            FrmMain.lvHistorySort.SetColumns(new ListViewCompareType[] { ListViewCompareType.Date, ListViewCompareType.Integer, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String }, sortAscend, this.SortColumn);
        }

        /// <summary>
        /// Eight columns and eight compare types, matching the subitem order of PopulateListStep.
        /// </summary>
        private void SetColumnHeadersStep()
        {
            this.lvHistory.View = View.Details;
            this.lvHistory.Columns.Add("Date/Time", this.ColHdrDateTimeSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Sequence Number", 0, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Computer", this.ColHdrComputerSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Step.ToString(), this.ColHdrStepSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add(AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(), this.ColHdrOperationSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Event", this.ColHdrEventSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Description", this.ColHdrDescriptionSize, HorizontalAlignment.Left);
            this.lvHistory.Columns.Add("Application Log File", this.ColHdrApplLogFileSize, HorizontalAlignment.Left);
            FrmMain.lvHistorySort.SetColumns(new ListViewCompareType[] { ListViewCompareType.Date, ListViewCompareType.Integer, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String }, sortAscend, this.SortColumn);
        }

        public void ShowForm(bool addNew)
        {
        }

        /// <summary>
        /// Shows a detail dialog for the first selected row and picks columns by which view item on
        /// cntlHistory is checked, not by listType. In each non-audit view the name label reads the
        /// operation column and the detail reads LogEvent: operations use subitems 3 and 5, steps 4
        /// and 6, jobs 5 and 7. Audit rows show the event label (subitem 2) and LogEvent (subitem
        /// 4) under the type "Audit Info".
        /// </summary>
        internal void ShowDetail()
        {
            if (this.lvHistory.SelectedItems.Count != 0)
            {
                int index = 5;
                int num2 = 3;
                string str = AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString();
                FrmStatusDetail detail = new FrmStatusDetail("History Detail", null);
                // Steps are tested first, then jobs, then audit; when none is checked the
                // operation indexes set above stay.
                if (this.cntlHistory.mnuSteps.Checked)
                {
                    num2 = 4;
                    index = 6;
                }
                else if (this.cntlHistory.mnuJobs.Checked)
                {
                    num2 = 5;
                    index = 7;
                }
                else if (this.cntlHistory.mnuAuditInfo.Checked)
                {
                    detail.LblObjectName = this.lvHistory.SelectedItems[0].SubItems[2].Text;
                    detail.LblObjectType = "Audit Info";
                    detail.TxtStatusDetail = this.lvHistory.SelectedItems[0].SubItems[4].Text;
                    detail.ShowDialog();
                    return;
                }
                detail.LblObjectName = this.lvHistory.SelectedItems[0].SubItems[num2].Text;
                detail.LblObjectType = str;
                detail.TxtStatusDetail = this.lvHistory.SelectedItems[0].SubItems[index].Text;
                detail.ShowDialog();
            }
        }

        private void ShowDetail_Click(object sender, EventArgs e)
        {
            this.ShowDetail();
        }

        /// <summary>
        /// Disables and enables tbMain buttons by their positions, 6 and 22, so reordering tbMain's
        /// items changes which buttons this affects.
        /// </summary>
        public void UpdateToolBar(ToolStrip tb)
        {
            tbMain.Items[6].Enabled = false;
            tbMain.Items[22].Enabled = true;
        }

        /// <summary>
        /// Sets the same toolbar state as UpdateToolBar.
        /// </summary>
        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[6].Enabled = false;
            tbMain.Items[22].Enabled = true;
        }

        /// <summary>
        /// Opens the application log file named in the first selected row's output column, fetched
        /// through a remote file-data object on the computer named in that row's computer column.
        /// </summary>
        internal void ViewLogFile_Click(object sender, EventArgs e)
        {
            // Does nothing when no output column was recorded (-1, as for audit lists), when the
            // index is 0, when nothing is selected, or when the cell is empty.
            if (this.outputFileColumnNum != 0 && this.outputFileColumnNum != -1 && this.lvHistory.SelectedItems.Count != 0 && this.lvHistory.SelectedItems[0].SubItems[this.outputFileColumnNum].Text.Length != 0)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    char[] separator = new char[1] { '.' };
                    IFileData o = null;
                    string[] strArray;
                    string currentComputer = this.lvHistory.SelectedItems[0].SubItems[this.computerColumnNum].Text.Trim();
                    string str2 = currentComputer;
                    // A name with exactly one dot keeps the part after it, so "a.b" becomes "b";
                    // names with no dot or with two or more dots are kept whole.
                    strArray = str2.Split(separator);
                    if (strArray.Length == 2)
                    {
                        currentComputer = strArray[1];
                    }
                    // Placeholder or empty names fall back to the computer shown in the
                    // sbEsComputer status bar field.
                    if ((currentComputer == "<none>") || (currentComputer == "<local>") || (currentComputer.Length == 0))
                    {
                        currentComputer = FrmMain.MyFrmMain.sbEsComputer.Text;
                    }
                    // A case-insensitive match with that computer uses the default file-data URL;
                    // any other computer gets a URL built from its name and FrmMain.GetRaPort().
                    if (currentComputer.ToLower(CultureInfo.CurrentCulture) == FrmMain.MyFrmMain.sbEsComputer.Text.ToLower(CultureInfo.CurrentCulture))
                    {
                        o = (IFileData) Activator.GetObject(typeof(IFileData), Remote.Url(FacadeUrl.FileData.ToString()));
                    }
                    else
                    {
                        o = (IFileData) Activator.GetObject(typeof(IFileData), Remote.Url(FacadeUrl.FileData.ToString(), currentComputer, FrmMain.GetRaPort()));
                    }
                    // Only OutputFile is set on the request object passed to
                    // GetApplicationLogFile.
                    AlneNo.SmartBatch.Data.HistoryData data = new AlneNo.SmartBatch.Data.HistoryData();
                    data.OutputFile = this.lvHistory.SelectedItems[0].SubItems[this.outputFileColumnNum].Text;
                    FileInfoData applicationLogFile = o.GetApplicationLogFile(data);
                    new FrmFileViewer(applicationLogFile, data.OutputFile).ShowDialog();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }

        public string AppName
        {
            get
            {
                return this.appName;
            }
            set
            {
                this.appName = value;
            }
        }

        /// <summary>
        /// The setter changes the static width that the audit Description column also uses, since
        /// SetColumnHeadersAuditInfo reads colHeaderLongWidth directly.
        /// </summary>
        internal int ColHdrApplLogFileSize
        {
            get
            {
                return colHeaderLongWidth;
            }
            set
            {
                colHeaderLongWidth = value;
            }
        }

        internal int ColHdrComputerSize
        {
            get
            {
                return colComputerWidth;
            }
            set
            {
                colComputerWidth = value;
            }
        }

        internal int ColHdrDateTimeSize
        {
            get
            {
                return colDateTimeWidth;
            }
            set
            {
                colDateTimeWidth = value;
            }
        }

        internal int ColHdrDescriptionSize
        {
            get
            {
                return colDescriptionWidth;
            }
            set
            {
                colDescriptionWidth = value;
            }
        }

        internal int ColHdrEventSize
        {
            get
            {
                return colEventWidth;
            }
            set
            {
                colEventWidth = value;
            }
        }

        internal int ColHdrJobSize
        {
            get
            {
                return colJobWidth;
            }
            set
            {
                colJobWidth = value;
            }
        }

        internal int ColHdrOperationSize
        {
            get
            {
                return colOperationWidth;
            }
            set
            {
                colOperationWidth = value;
            }
        }

        internal int ColHdrStepSize
        {
            get
            {
                return colStepWidth;
            }
            set
            {
                colStepWidth = value;
            }
        }

        internal int ColHdrUserSize
        {
            get
            {
                return colUserWidth;
            }
            set
            {
                colUserWidth = value;
            }
        }

        /// <summary>
        /// Regex pattern applied by Match during the next fill; changing it has no effect until the
        /// list is refilled.
        /// </summary>
        internal string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Creates the remote proxy on first read and caches it; the setter replaces it, and
        /// assigning null makes the next read create a new one. Activator.GetObject builds a proxy
        /// without contacting the server, so connection errors surface on the first call, such as
        /// Items.
        /// </summary>
        internal static AlneNo.SmartBatch.Facade.IHistory HistoryFacade
        {
            get
            {
                if (history == null)
                {
                    history = (AlneNo.SmartBatch.Facade.IHistory) Activator.GetObject(typeof(AlneNo.SmartBatch.Facade.IHistory), Remote.Url("History"));
                }
                return history;
            }
            set
            {
                history = value;
            }
        }

        /// <summary>
        /// Non-null only while a fill is running, since the FillList overloads clear historyList
        /// when they finish.
        /// </summary>
        public System.Collections.SortedList History
        {
            get
            {
                return this.historyList;
            }
        }

        /// <summary>
        /// Static and shared by every HistoryNode; AddRows and the SetColumnHeaders methods read
        /// it.
        /// </summary>
        internal bool SortAscend
        {
            get
            {
                return sortAscend;
            }
            set
            {
                sortAscend = value;
            }
        }

        /// <summary>
        /// Static column index that AddRows sorts by and that is passed to
        /// lvHistorySort.SetColumns.
        /// </summary>
        internal int SortColumn
        {
            get
            {
                return sortColumn;
            }
            set
            {
                sortColumn = value;
            }
        }

        /// <summary>
        /// Labels returned by EventCodeAndFormat for the Event column; the three audit labels map
        /// codes 90, 91 and 92.
        /// </summary>
        public struct HistoryEventText
        {
            public const string AuditAdd = "Add";
            public const string AuditChange = "Change";
            public const string AuditDelete = "Delete";
            public const string Completed = "Completed";
            public const string DependencyIgnored = "Dependency Ignored";
            public const string DepedencyTimeout = "Dependency Timeout";
            public const string Error = "Error";
            public const string OperatorAction = "Operator";
            public const string Retry = "Retry";
            public const string Started = "Started";
        }
    }
}
