/*
 * Shows the processes running on a chosen computer in a ListView and lets the user end one or
 * switch computers from a context menu. FillList clears the view, re-adds the column headers, asks
 * the process manager for its process list and adds one row per process. It then rebuilds the menu
 * so its label names the current computer. The manager proxy and the chosen computer are static,
 * so all ProcessNode instances share them. EnterComputer_Click drops the cached proxy, and the Mgr
 * getter builds a new one for the new computer on next use.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class ProcessNode : BaseNode, INode
    {
        private const string tempNode = "dummy";
        
        
        private const int PROCESS_IMAGE_INDEX = -1;

        private static string displayName = "Processes";       

        /// <summary>
        /// Computer the process manager is fetched from, shared by all instances. When null, Mgr
        /// asks for the facade by name alone; when it holds a name, Mgr passes that name with the
        /// agent port.
        /// </summary>
        private static string computer = null;



        /// <summary>
        /// Cached manager proxy, created lazily by Mgr. Setting it to null makes the next Mgr
        /// access connect anew.
        /// </summary>
        internal static IProcessManager mgr = null;



        /// <summary>
        /// Builds the context menu first and then takes the shared process ListView from the
        /// NodeData singleton; no rows appear until FillList is called.
        /// </summary>
        public ProcessNode(string appName)
        {
            this.appName = appName;
            AddContextMenuTv();
            AddContextMenuLv();
            lv = NodeData.GetNodeDataInstance().LvProcess;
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

        /// <summary>
        /// Ends the process in the first selected row, reading its PID from the second column (the
        /// "PID" column added by SetColumnHeaders). It then refills the list so the ended process
        /// drops out. With nothing selected it does nothing. An ApplicationException from the
        /// manager is shown in a message box.
        /// </summary>
        private void Terminate_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lvProcess.SelectedItems.Count == 0)
                    return;
                Mgr.Terminate(Convert.ToInt32(lvProcess.SelectedItems[0].SubItems[1].Text.ToString()));
                FillList(appName);
            }

            catch(System.ApplicationException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clear removes columns as well as rows, so the headers are re-added on each fill before
        /// the items. Errors are only written to the trace log. The finally block restores the
        /// default cursor even when AddItems throws.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                lv.Clear();
                this.SetColumnHeaders();
                Cursor.Current = Cursors.WaitCursor;
                this.AddItems(lv);
                this.AddContextMenuTv();
                this.AddContextMenuLv();
                lvProcess.ContextMenuStrip = cmSv;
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

        /// <summary>
        /// Cancelling the prompt or entering only blanks keeps the current computer, but the list
        /// is refilled either way. A new name clears mgr, so the next Mgr access builds a proxy for
        /// that computer instead of reusing the old one.
        /// </summary>
        private void EnterComputer_Click(object sender, System.EventArgs e)
        {
            FrmPrompt fp = 
                new FrmPrompt("Use Computer", 
                "Enter the name of the Executive Server or Remote Agent computer:",
                computer, 50);
            if (DialogResult.OK == fp.ShowDialog())
                if (FrmPrompt.ResultText.Trim().Length > 0)
                {
                    computer = FrmPrompt.ResultText.Trim();
                    mgr = null;
                }

            FillList(this.AppName);
        }

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain as Control, HelpTypes.topic, HelpTopics.ProcList.ToString());
        }

        private void AddContextMenuTv()
        {
        }

        /// <summary>
        /// The "Use Computer" label includes the current computer name. With none chosen,
        /// concatenating the null string gives "Use Computer ()". FillList calls this again, so the
        /// label follows a change of computer.
        /// </summary>
        private void AddContextMenuLv()
        {
            cmSv.Items.Clear();
            cmSv.Items.Add("End Process",null,new EventHandler(this.Terminate_Click));
            cmSv.Items.Add("-");
            cmSv.Items.Add("Use Computer ("+computer+")", FrmMain.MyFrmMain.ilToolBar.Images["Computer"], new EventHandler(this.EnterComputer_Click));
            cmSv.Items.Add("-");
            cmSv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
            cmSv.Items.Add("-");
            cmSv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(this.Help_Click));
        }

        public void InitialNode()
        {

        }

        /// <summary>
        /// Builds the proxy on first access. With no computer chosen, it asks RemoteRequest for the
        /// ProcessManager facade by its FacadeUrl name only. Otherwise it also passes the computer
        /// name and the port from FrmMain.GetRaPort(). The result is reused until mgr is cleared or
        /// replaced through the setter.
        /// </summary>
        internal static IProcessManager Mgr
        {
            get
            {
                if (mgr == null)
                    mgr = (IProcessManager)(computer == null
                        ? RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ProcessManager.ToString())
                        : RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ProcessManager.ToString(), computer, FrmMain.GetRaPort()));
                return mgr;
            }
            set {mgr = value;}
        }

        /// <summary>
        /// The status-bar count is updated after each row, so it reads "Items: 5" after the fifth
        /// process. If the manager returns null, the count stays blank and no rows are added. The
        /// sub-item order must match the column order in SetColumnHeaders.
        /// </summary>
        private void AddItems(ListView lv)
        {

            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = SortOrder.Ascending;

            FrmMain.MyFrmMain.sbListCount.Text = "";	

            // Each entry is cast to ProcessInfoData in the loop below. An entry of any other type
            // throws, and FillList logs the exception.
            ArrayList al = Mgr.GetProcessList();


            if (al == null)
                return;
            FrmMain.MyFrmMain.sbListCount.Text = "Items: "+al.Count.ToString();
            lv.ListViewItemSorter = null;

            int i = 0;
            foreach(ProcessInfoData pi in al)
            {
                ListViewItem item = new ListViewItem(pi.ProcessName.ToString());
                item.SubItems.Add(pi.ProcessId.ToString());
                item.SubItems.Add(pi.UserProcessorTime.ToString());
                item.SubItems.Add(pi.ProcessorTime.ToString());
                // Integer division by 1000 truncates, so 1234567 shows as "1234 K".
                item.SubItems.Add((Convert.ToInt64(pi.WorkingSet)/1000).ToString()+" K");
                item.SubItems.Add(pi.HandleCount.ToString());
                item.SubItems.Add(pi.ThreadCount.ToString());
                item.SubItems.Add(pi.MainWindowTitle.ToString());
                lv.Items.Add(item);
                i++;
                FrmMain.MyFrmMain.sbListCount.Text = "Items: "+i.ToString();
            }
            SetListViewBackColor(lv);

        }

        /// <summary>
        /// The eight compare types passed to the shared FrmMain.lvProcessSort match the eight
        /// columns by position. PID, Handles and Threads compare as integers; the rest compare as
        /// strings.
        /// </summary>
        private void SetColumnHeaders()
        {
            lv.View = View.Details;

            lv.Columns.Add("Process Name", this.GetHdrNameSize, HorizontalAlignment.Left);
            lv.Columns.Add("PID", this.GetHdrPidSize, HorizontalAlignment.Left);
            lv.Columns.Add("User CPU", this.GetHdrCpuSize, HorizontalAlignment.Left);
            lv.Columns.Add("CPU Time", this.GetHdrCpuTimeSize, HorizontalAlignment.Left);
            lv.Columns.Add("Mem Usage", this.GetHdrMemoryUsageSize, HorizontalAlignment.Left);
            lv.Columns.Add("Handles", this.GetHdrHandlesSize, HorizontalAlignment.Left);
            lv.Columns.Add("Threads", this.GetHdrThreadsSize, HorizontalAlignment.Left);
            lv.Columns.Add("Window Title", this.GetHdrWindowTitleSize, HorizontalAlignment.Left);

            LvSort lvSort = FrmMain.lvProcessSort;
            lvSort.SetColumns(
                new ListViewCompareType[]{
                                             ListViewCompareType.String, 
                                             ListViewCompareType.Integer, 
                                             ListViewCompareType.String,
                                             ListViewCompareType.String,
                                             ListViewCompareType.String,
                                             ListViewCompareType.Integer,
                                             ListViewCompareType.Integer,
                                             ListViewCompareType.String,
                                         },
                true, 
                0	// Initially sort on the first column. 
                );
        }



        public void FillTv()
        {

        }
        public void FillTvMenu()
        {

        }

        public void FillLvMenu()
        {

        }
        public void FillToolBar()
        {

        }


        /// <summary>
        /// A tree refresh reloads the whole process list through FillList.
        /// </summary>
        public void RefreshTv()
        {
            FillList(this.appName);
        }

        public void RefreshList()
        {

        }
        #endregion

        #region INode Helper Methods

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

        }

        public int GetHelpContextId()
        {
            return 0;
        }

        /// <summary>
        /// Fixed column widths in pixels, read by SetColumnHeaders in column order.
        /// </summary>
        private int GetHdrNameSize
        {
            get {return 150;}
        }
        private int GetHdrPidSize
        {
            get {return 40;}
        }

        private int GetHdrCpuSize
        {
            get {return 70;}
        }

        private int GetHdrCpuTimeSize
        {
            get {return 90;}
        }
        private int GetHdrMemoryUsageSize
        {
            get {return 75;}
        }
        private int GetHdrHandlesSize
        {
            get {return 75;}
        }
        private int GetHdrThreadsSize
        {
            get {return 75;}
        }
        private int GetHdrWindowTitleSize
        {
            get {return 1000;}
        }


        public void UpdateToolBar(ToolStrip tb)
        {
            tbMain.Items[7].Enabled = false;
            tbMain.Items[6].Enabled = false;
        }
        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[7].Enabled = false;
            tbMain.Items[6].Enabled = false;
        }
        public void ShowForm(bool addNew)
        {
            
        }

        #endregion
    }
}
