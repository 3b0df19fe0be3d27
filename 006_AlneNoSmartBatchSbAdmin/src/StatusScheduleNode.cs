/*
 * Lists the jobs, steps and operations of one application in a single ListView. Each object gets
 * one row showing its enabled flag, schedule name, schedule enabled flag and next run date and
 * time. FillList records the application name, clears the view, adds the columns and then calls
 * AddItems. AddItems asks the Job, Step and Operation facades for their lists in that order and
 * passes each entry to PopulateItem. The three facade proxies are static and created lazily, so
 * all instances share them; the fetched lists are kept in fields and exposed through Jobs, Steps
 * and Operations.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.SbAdmin.Reports;
using AlneNo.SmartBatch.DateSupport;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class StatusScheduleNode : BaseNode, INode
    {
        private const string tempNode = "dummy";
        
        
        private const int JOB_IMAGE_INDEX = 0;
        
        private static string displayName = "Scheduled Objects";  
        /// <summary>
        /// Column sorter created once by SetColumnHeaders and kept for the node's lifetime, so its
        /// ColumnClick handler is attached only once.
        /// </summary>
        private LvSort lvSort;

        /// <summary>
        /// Lazily created proxies behind the Job, Step and Operation properties, shared by every
        /// instance. Setting one to null makes the next access fetch it again.
        /// </summary>
        internal static IFacade job = null; 
        internal static IFacade step = null;
        internal static IFacade operation = null;

        /// <summary>
        /// Lists from the latest AddItems run, in the SortedList key order the facades return. Each
        /// stays null before the first fill, or whenever its facade returns null.
        /// </summary>
        private System.Collections.SortedList jobList;
        private System.Collections.SortedList stepList;
        private System.Collections.SortedList operationList;

        /// <summary>
        /// Rows added in the current fill. AddItems resets it to zero, and PopulateItem counts it
        /// up.
        /// </summary>
        private int listCount;




        public StatusScheduleNode()
        {
        }

        public System.Collections.SortedList Jobs
        {
            get {return jobList;}
        }
        public System.Collections.SortedList Steps
        {
            get {return stepList;}
        }
        public System.Collections.SortedList Operations
        {
            get {return operationList;}
        }

        #region INode Members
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
                return appName;
            }
            set
            {
                appName = value;
            }
        }

        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain as Control, HelpTypes.topic, HelpTopics.Temp.ToString());
        }

        private void AddContextMenuTv()
        {
            cmTv.Items.Clear();
            cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(this.Help_Click));
        }

        private void AddContextMenuLv()
        {
            cmSv.Items.Clear();
            cmSv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
            cmSv.Items.Add("-");
            cmSv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
            cmSv.Items.Add("-");
            cmSv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(this.Help_Click));
            lvScheduled.ContextMenuStrip = cmSv;
        }


        public void InitialNode()
        {

        }

        /// <summary>
        /// Stores appName first so that Refresh_Click, RefreshTv and RefreshList reload the same
        /// application. Clear drops columns too, so SetColumnHeaders must run before AddItems.
        /// Exceptions are only traced, and the finally block restores the cursor.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                this.appName = appName;
                lvScheduled.Clear();
                this.SetColumnHeaders();
                Cursor.Current = Cursors.WaitCursor;
                this.AddItems();
                // A pane, not a tree node: the tree's menu stays the selected node's.
                this.AddContextMenuLv();
            }
            catch (System.Exception ex)
            {
                MyTrace.WriteLineErrorEx(ex.ToString(), ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        private void PopulateItem(string type, string name, bool enabled, 
            string schedName, bool schedEnabled, DateTime nextRunDate, DateTime startTime)
        {
            ListViewItem item = new ListViewItem(type); 

            item.SubItems.Add(name);
            if (enabled)
            {
                item.SubItems.Add("Yes");
            }
            else
            {
                if (schedName == "<none>")
                {
                    item.SubItems.Add("  ");
                }
                else
                {
                    item.SubItems.Add("No");
                }
            }
            item.SubItems.Add(schedName);
            if (schedEnabled)
            {
                item.SubItems.Add("Yes");
            }
            else
            {
                item.SubItems.Add("No");
            }

            if (schedName == null || schedName == "<none>" || schedName.Trim().Length == 0)
            {
                item.SubItems.Add ("");
            }
            else
            {
                item.SubItems.Add(nextRunDate.ToShortDateString() +" "+ startTime.ToShortTimeString());
            }
            lvScheduled.Items.Add(item);
            // Math.IEEERemainder can return a negative value (150 gives -50), but it is zero only
            // on multiples of 100. The bar therefore updates at rows 100, 200 and so on, and
            // AddItems writes the exact total at the end.
            listCount++;
            // Update the record count in the status bar every 100 records
            if ((Math.IEEERemainder(listCount, 100)) == 0)
            {
                FrmMain.MyFrmMain.sbListCount.Text = "Items: "+listCount.ToString();	
            }
        }

        #region Facaded Objects

        /// <summary>
        /// Each of these three getters fetches its facade from RemoteRequest by its FacadeUrl name
        /// on first use and returns the cached object afterwards.
        /// </summary>
        internal static AlneNo.SmartBatch.Facade.IFacade Job
        {
            get 
            { 
                if (job == null)
                {
                    job = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Job.ToString());
                }
                return job;
            }
            set {job = value;}
        }

        internal static AlneNo.SmartBatch.Facade.IFacade Step
        {
            get 
            { 
                if (step == null)
                {
                    step = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
                }
                return step;
            }
            set {step = value;}
        }

        internal static AlneNo.SmartBatch.Facade.IFacade Operation
        {
            get 
            { 
                if (operation == null)
                {
                    operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operation.ToString());
                }
                return operation;
            }
            set {operation = value;}
        }

        #endregion

        /// <summary>
        /// Rows go in as all jobs, then all steps, then all operations, each group in SortedList
        /// key order. Each group has its own catch: a bad entry stops only the rest of that group,
        /// shows a message and lets the next group load. The Items calls sit outside those catches,
        /// so a failing facade call ends the fill and reaches FillList's trace. SuspendLayout and
        /// BeginUpdate are undone in the finally block, so the view resumes painting even after an
        /// exception.
        /// </summary>
        private void AddItems()
        {
            listCount = 0;
            FrmMain.MyFrmMain.sbListCount.Text = "Items: 0";
       
            // Start with jobs!
            jobList = Job.Items(appName);
            lvScheduled.ListViewItemSorter = null;
            lvScheduled.SuspendLayout();

            //Suspends painting for the duration of item updates and alignment in display views other than the default icon view.
            lvScheduled.BeginUpdate();
            try
            {

            if(jobList != null)
            {
                try
                {
                    JobData jd;
                    foreach (DictionaryEntry de in jobList)
                    {
                        jd = (JobData)de.Value;
                        this.PopulateItem(ObjectTypes.Job.ToString(), jd.Name, jd.Enabled,
                            jd.SchedName, jd.ScheduleEnabled, jd.NextRunDate, jd.ScheduleStartTime);
                    }
                }
                catch(System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                }
            }

            // Add steps
            stepList = Step.Items(appName);
            if (stepList != null)
            {
                try
                {
                    StepData sd;
                    foreach (DictionaryEntry de in stepList)
                    {
                        sd = (StepData)de.Value;
                        this.PopulateItem(ObjectTypes.Step.ToString(), sd.Name, sd.Enabled,
                            sd.SchedName, sd.ScheduleEnabled, sd.NextRunDate, sd.ScheduleStartTime);
                    }
                }
                catch(System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                }
            }

            // Add operations
            operationList = Operation.Items(appName);
            if (operationList != null)
            {
                try
                {
                    OperationData od;
                    foreach (DictionaryEntry de in operationList)
                    {
                        od = (OperationData)de.Value;
                        this.PopulateItem(ObjectTypes.Operation.ToString(), od.Name, od.Enabled,
                            od.SchedName, od.ScheduleEnabled, od.NextRunDate, od.ScheduleStartTime);
                    }
                }
                catch(System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                }
            }

            SetListViewBackColor(lvScheduled);

            lvScheduled.View = View.Details;
            lvScheduled.FullRowSelect = true;

            lvScheduled.Sorting = SortOrder.Ascending;

            FrmMain.MyFrmMain.sbListCount.Text = "Items: "+listCount.ToString();

            }
            finally
            {
                lvScheduled.ResumeLayout();

                // Resumes normal painting after a call to the BeginUpdate method.
                lvScheduled.EndUpdate();
            }
        }

        /// <summary>
        /// The six compare types match the six columns by position; only Next Run Date/Time is
        /// compared as a date. Because of the lvSort null check, setup runs once per node, and
        /// later fills re-add columns without subscribing the click handler again. A second
        /// subscription would run the sort twice for each click.
        /// </summary>
        private void SetColumnHeaders()
        {
            lvScheduled.View = View.Details;

            lvScheduled.Columns.Add("Object Type", this.GetHdrTypeSize, HorizontalAlignment.Left);
            lvScheduled.Columns.Add("Object Name", this.GetHdrNameSize, HorizontalAlignment.Left);
            lvScheduled.Columns.Add("Enabled", this.GetHdrEnabledSize, HorizontalAlignment.Left);
            lvScheduled.Columns.Add("Schedule Name", this.GetHdrNameSize, HorizontalAlignment.Left);
            lvScheduled.Columns.Add("Enabled", this.GetHdrEnabledSize, HorizontalAlignment.Left);
            lvScheduled.Columns.Add("Next Run Date/Time", this.GetHdrNextRunDateSize, HorizontalAlignment.Left);

            if(lvSort == null)
            {
                lvSort = new LvSort();
                lvSort.SetColumns(
                    new ListViewCompareType[]{
                                                 ListViewCompareType.String, 
                                                 ListViewCompareType.String, 
                                                 ListViewCompareType.String,
                                                 ListViewCompareType.String,
                                                 ListViewCompareType.String,
                                                 ListViewCompareType.Date,
                                             },
                    true, 
                    0	// Initially sort on the first column. 
                    );


                lvScheduled.ColumnClick +=new ColumnClickEventHandler(lvSort.OnListViewColumnClick);
            }
        }

        public void FillTv()
        {

        }
        public void FillTvMenu()
        {

        }

        /// <summary>
        /// Gives the list menu a single Refresh entry, which reloads through FillList.
        /// </summary>
        public void FillLvMenu()
        {
            cmLv.Items.Clear();
            new ToolStripMenuItem();
            cmLv.Items.Add("Refresh", null, new EventHandler(this.Refresh_Click));
        }
        public void FillToolBar()
        {

        }


        public void RefreshTv()
        {
            FillList(this.appName);
        }

        /// <summary>
        /// Like RefreshTv, this reloads the whole list for the stored application.
        /// </summary>
        public void RefreshList()
        {
            FillList(this.appName);

        }
        #endregion

        #region INode Helper Methods

        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        private void Refresh_Click(System.Object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        public void DeleteTvNode()
        {

        }
        public void DeleteListNode()
        {

        }

        public void AddTvNode()
        {

        }
        public void AddListNode()
        {

        }

        public void CreateReport()
        {
            CreateReport(new JobReport());
        }

        public int GetHelpContextId()
        {
            return 0;
        }


        /// <summary>
        /// Column widths in pixels. The name width is used for both the Object Name and Schedule
        /// Name columns, and the enabled width for both Enabled columns.
        /// </summary>
        private int GetHdrNameSize
        {
            get {return 150;}
        }
        private int GetHdrTypeSize
        {
            get {return 150;}
        }
        private int GetHdrEnabledSize
        {
            get {return 75;}
        }
        private int GetHdrNextRunDateSize
        {
            get {return 2500;}
        }

        public void UpdateToolBar(ToolStrip tb)
        {
            tbMain.Items[6].Enabled = false;
            tbMain.Items[7].Enabled = false;
        }
        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[6].Enabled = false;
            tbMain.Items[7].Enabled = false;
        }
        public void ShowForm(bool addNew)
        {
            
        }


        #endregion
    }
}
