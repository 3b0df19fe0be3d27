/*
 * Represents the computer groups of one application as a tree node. It fills the shared list view
 * with each group's name, description and type. Group data comes through a shared, lazily created
 * facade. ComputerGroups caches the list and reloads it only after Add or Update sets dirtyList.
 * Expanding the tree node rebuilds one child node per group, each backed by a
 * ComputerGroupGroupsNode. The node also deletes selected groups one by one after confirmation,
 * and turns the groups and their computers into a two-table data set for a Crystal report.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Security.Principal;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class ComputerGroupNode : BaseNode, INode
    {
        /// <summary>
        /// Only the application name is set; the display name is the static "Computer Groups"
        /// shared by all instances.
        /// </summary>
        public ComputerGroupNode(string appName)
        {
            this.appName = appName;
        }

        #region Properties
        /// <summary>
        /// Returns the cached sortedList and calls the facade only when dirtyList is set, then
        /// clears the flag. AddItems assigns sortedList directly without touching the flag.
        /// </summary>
        public SortedList ComputerGroups
        {
            get
            {    
                if (dirtyList)
                {
                    sortedList = ComputerGroupFacade.Items(appName);
                    dirtyList = false;
                }
                return sortedList;
            }
        }

        /// <summary>
        /// Created from RemoteRequest on first use and kept in a static field, so every computer
        /// group node shares one facade. The setter can replace it.
        /// </summary>
        internal static IFacade ComputerGroupFacade
        {
            get
            {
                if (computerGroupFacade == null)
                    computerGroupFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroup.ToString());
                return computerGroupFacade;
            }
            set { computerGroupFacade = value; }
        }

        public string DisplayName
		{
			get {return displayName;}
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
        #endregion Properties

        #region Events
        /// <summary>
        /// Opens the group form for a new entry, passing this node to the form.
        /// </summary>
        private void New_Click(object sender, System.EventArgs e)
        {
            FrmComputerGroups frm = new FrmComputerGroups(this);
            frm.ShowDialog();
        }

        #endregion Events

        #region Help
        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain, HelpTypes.Html, HelpTopics.AdminComputerGroup.ToString());
        }
        #endregion Help

        #region Context Menu
        /// <summary>
        /// The tree menu is cleared before the three items are added, so each FillList call
        /// rebuilds it rather than appending to it.
        /// </summary>
        private void AddContextMenuTv()
        {
            cmTv.Items.Clear();
            cmTv.Items.Add("New Computer Group",FrmMain.MyFrmMain.ilToolBar.Images["Add"],new System.EventHandler(this.New_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new System.EventHandler(this.Refresh_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(this.Help_Click));
        }

        /// <summary>
        /// The list menu offers create, delete, edit, refresh, report view and help. Delete and
        /// Properties act on the selected list rows.
        /// </summary>
        private void AddContextMenuLv()
        {
            cmLv.Items.Clear();
            cmLv.Items.Add("New Computer Group", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(this.New_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Delete Computer Group", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new System.EventHandler(this.Delete_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(this.Edit_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Report View",FrmMain.MyFrmMain.GetImage("ReportView"), new System.EventHandler(this.ReportView_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(this.Help_Click));
        }
        #endregion Context Menu
        #region Interface
        /// <summary>
        /// Attaches under whatever tv.SelectedNode is when called, which
        /// ApplicationNode.AddAppNodes arranges. The empty child gives the node an expand marker
        /// before any groups are loaded; BeforeExpand replaces it.
        /// </summary>
        public void InitialNode()
        {
            node = new TreeNode(displayName);
            node.ImageIndex = COMPUTER_GROUP_IMAGE_INDEX;
            node.SelectedImageIndex = COMPUTER_GROUP_IMAGE_INDEX;
            nodeType = new TVNode(displayName, 2);
            node.Tag = this;
            tv.SelectedNode.Nodes.Add(node);
            node.Nodes.Add(FrmMain.GetEmptyNode());
        }

        /// <summary>
        /// Any exception is traced and swallowed, and the wait cursor is reset in finally.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                this.appName = appName;
                lv.Clear();
                SetColumnHeaders();
                Cursor.Current = Cursors.WaitCursor;
                AddItems();
                AddContextMenuTv();
                AddContextMenuLv();
            }
            catch (Exception ex)
            {
                MyTrace.WriteLineErrorEx(ex.ToString(),ex);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Maps the group type to its list label. Any value not matched falls to the default and
        /// shows as "Round Robin".
        /// </summary>
        private string GetType(ComputerGroupData cgd)
        {
            switch(cgd.Type)
            {
            case ComputerGroupType.All:
                return "All";
            case ComputerGroupType.RoundRobin:
                return "Round Robin";
            case ComputerGroupType.AppGrid:
                return "Application Grid";
            default:
                return "Round Robin";
            }
        }
        /// <summary>
        /// Reloads the groups from the facade on every call, bypassing the ComputerGroups cache. If
        /// the facade returns null, the list stays empty and the count is not updated.
        /// </summary>
        private void AddItems() 
        {
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = SortOrder.Ascending;
            sortedList = ComputerGroupFacade.Items(appName);

            if (sortedList == null)
                return;
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();

            // An exception while adding rows shows its message in a box. Rows already added stay,
            // and the back color is still set afterwards.
            try
            {
                int itemCount = 0;
                lv.ListViewItemSorter = null;
                foreach(DictionaryEntry entry in sortedList)
                {
                    ComputerGroupData cgd = (ComputerGroupData)entry.Value;
                    ListViewItem lvi = new ListViewItem(cgd.Name.ToString());
                    lvi.SubItems.Add(cgd.Description.ToString());
                    lvi.SubItems.Add(GetType(cgd));
                    lv.Items.Add(lvi);
                    itemCount++;
                    FrmMain.MyFrmMain.sbListCount.Text = "Items: " + itemCount.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            SetListViewBackColor(lv);
        }

        /// <summary>
        /// Three columns, all sorted as strings, starting on column 0. Callers clear the list
        /// first, since Clear also removes columns.
        /// </summary>
        private void SetColumnHeaders()
        {
            lv.View = View.Details;
            lv.Columns.Add("Computer Group Name", GetHdrNameSize, HorizontalAlignment.Left);
            lv.Columns.Add("Description",GetHdrDescriptionSize,HorizontalAlignment.Left);
            lv.Columns.Add("Type",GetHdrTypeSize,HorizontalAlignment.Left);
            FrmMain.lvSort.SetColumns(new ListViewCompareType[]{ListViewCompareType.String,ListViewCompareType.String,ListViewCompareType.String},true,0);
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
        /// Both refresh entry points refill the list view; neither rebuilds the tree children.
        /// </summary>
        public void RefreshTv()
        {
            FillList(appName);
        }
        public void RefreshList()
        {
            FillList(appName);

        }

        /// <summary>
        /// Acts on the first selected row only and does nothing with no selection.
        /// </summary>
        private void Runbook_Click(object sender, System.EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            ShowRunbook(appName,"ComputerGroup",lv.SelectedItems[0].Text);
        }

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        /// <summary>
        /// Clearing the children removes the placeholder and any earlier build, so each expansion
        /// rebuilds them. Children come from ComputerGroups, which returns the cached list unless
        /// dirtyList is set. The facade Items call just above discards its result.
        /// </summary>
        internal void ComputerGroupNode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            ComputerGroupFacade.Items(appName);
            e.Node.Nodes.Clear();

            TreeNode childNode = null;
            ComputerGroupGroupsNode computerGroups = null;
            ComputerGroupData computerGroupData = null;

            // Each group becomes a child node tagged with a ComputerGroupGroupsNode, and gets its
            // own empty child so it can be expanded in turn.
            foreach (DictionaryEntry entry in ComputerGroups)
            {
                computerGroupData = (ComputerGroupData)entry.Value;
                childNode = new TreeNode(computerGroupData.Name, COMPUTER_GROUP_IMAGE_INDEX, COMPUTER_GROUP_IMAGE_INDEX);
                computerGroups = new ComputerGroupGroupsNode(appName, computerGroupData, il, childNode);
                childNode.Tag = computerGroups;
                e.Node.Nodes.Add(childNode);
                childNode.Nodes.Add(FrmMain.GetEmptyNode());
            }
        }
        #endregion Interface

        #region Update
        public void DeleteTvNode()
        {
            return;
        }
        /// <summary>
        /// Does nothing with no selection or an empty first label. After deleting, it refreshes
        /// through the INode held in the selected tree node's Tag.
        /// </summary>
        public void DeleteListNode()
        {
            if (lv.SelectedItems.Count == 0)
                return;
            if (lv.SelectedItems[0].Text.Length > 0)
            {
                DeleteComputerGroupNode(lv.SelectedItems[0].Text);
                INode inode = (INode)tv.SelectedNode.Tag;
                inode.RefreshTv();
            }

        }


        /// <summary>
        /// Marking the list dirty makes the next ComputerGroups read call the facade again.
        /// </summary>
        public void Add(ComputerGroupData computerGroupData)
        {
            ComputerGroupFacade.Add(computerGroupData);
            dirtyList = true;
        }

        /// <summary>
        /// Same as Add: saves through the facade, then forces the cached list to reload.
        /// </summary>
        public void Update(ComputerGroupData computerGroupData)
        {
            ComputerGroupFacade.Update(computerGroupData);
            dirtyList = true;
        }

        public void Delete(ComputerGroupData computerGroupData)
        {
        }
        /// <summary>
        /// Opens the group form for the first selected row, by name; nothing happens without a
        /// selection.
        /// </summary>
        private void Edit_Click(object sender, System.EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            if (lv.SelectedItems[0].Text.Length > 0)
            {
                FrmComputerGroups fw = new FrmComputerGroups(lv.SelectedItems[0].Text,this);
                fw.ShowDialog();
            }

        }

        /// <summary>
        /// The name argument is not read; every selected row is processed. Result is preset to Yes
        /// before the loop, which needs FrmMain.MsgBox to be set on entry. The finally block sets
        /// it to null.
        /// </summary>
        private void DeleteComputerGroupNode(string name)
        {
            FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
            items.Clear();

            lv.BeginUpdate();
            try
            {
                for (int i = 0;i < lv.SelectedItems.Count; i++)
                {
                    // After each MultiSelect call the loop reads FrmMain.MsgBox.Result: Cancel
                    // stops the loop, while Yes or YesAll deletes that group by its first column
                    // text and this node's appName.
                    MultiSelect(lv, "Delete", i, "Computer Group", lv.SelectedItems[i].Text, "from the list");
                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
                        break;

                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        ComputerGroupData computerGroupData = new ComputerGroupData();
                        computerGroupData.Name = lv.SelectedItems[i].SubItems[0].Text;
                        computerGroupData.AppName = appName;
                        ComputerGroupFacade.Delete(computerGroupData);

                        items.Add(lv.SelectedItems[i]);
                        dirtyList = true;
                        Cursor.Current = Cursors.Default;
                    }
                }
                // Deleted rows are collected in items and removed only after the loop, because
                // removing a row during the loop would shift the SelectedItems indexes it still
                // uses.
                for (int i = 0; i < items.Count;i++)
                    lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                lv.EndUpdate();
                FrmMain.MsgBox = null;
            }
        }

        /// <summary>
        /// Only ApplicationException is routed to RemoteRequest.ProcessError; any other exception
        /// from the delete passes to the caller.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                DeleteListNode();
            }
            catch (ApplicationException ex)
            {
                RemoteRequest.ProcessError("Delete",ex);
                return;
            }
        }

        public void AddTvNode()
        {
            return;
        }
        public void AddListNode()
        {
            return;
        }
        #endregion Update
        #region Reports
        /// <summary>
        /// Builds a "ComputerGroup" table with one row per group and a "ComputerGroupComputer"
        /// table with one row per computer. The two are tied by AppName and GroupName values; no
        /// DataRelation is added. A group with two computers adds one row to the first table and
        /// two to the second.
        /// </summary>
        internal void CreateScheduleReport(ReportDocument crReport)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SortedList sortedList = ComputerGroupFacade.Items(appName);
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("ComputerGroup");

                dt.Columns.Add("AppName", typeof(string));
                dt.Columns.Add("GroupName", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add("Type", typeof(short));

                DataTable dtComputers = ds.Tables.Add("ComputerGroupComputer");
                dtComputers.Columns.Add("ComputerName", typeof(string));
                dtComputers.Columns.Add("AppName", typeof(string));
                dtComputers.Columns.Add("GroupName", typeof(string));

                DataRow dr;
                foreach(DictionaryEntry entry in sortedList)
                {
                    ComputerGroupData computerGroupData = (ComputerGroupData)entry.Value;

                    dr = dt.NewRow();
                    dr["AppName"] = appName;
                    dr["GroupName"] = computerGroupData.Name;
                    dr["Description"] = computerGroupData.Description;
                    // The group type is stored as its numeric value in the short column, not as
                    // the label GetType shows in the list.
                    dr["Type"] = Convert.ToInt16(computerGroupData.Type);
                    dt.Rows.Add(dr);

                    for (int i=0; i < computerGroupData.Computers.Count;i++)
                    {
                        ComputerGroupComputerData computerGroupComputerData = (ComputerGroupComputerData)computerGroupData.Computers[i];
  
                        DataRow drComputers;
                        drComputers = dtComputers.NewRow();
                        drComputers["GroupName"] = computerGroupData.Name;
                        drComputers["ComputerName"] = computerGroupComputerData.ComputerName;
                        drComputers["AppName"] = appName;
                        dtComputers.Rows.Add(drComputers);
                    }
                }

                crReport.SetDataSource(ds);

                // The report receives the application name and the current Windows account name.
                // Any failure here or above is shown in a message box and not rethrown.
                crReport.SetParameterValue("@AppName", appName);
                crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);
                SetViewerOptions(crReport);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads ComputerGroupReport.rpt through GetCrReport and fills it; a null document ends the
        /// call quietly.
        /// </summary>
        public void CreateReport()
        {
            ReportDocument crDocument = GetCrReport(reportName);
            if (crDocument == null) 
                return;
            CreateScheduleReport(crDocument);
        }

        public int GetHelpContextId()
        {
            return 0;
        }

        #endregion Reports
        #region Headers
        /// <summary>
        /// Column widths in pixels; the last column is made wide.
        /// </summary>
        private int GetHdrNameSize { get { return 150; }}
        private int GetHdrDescriptionSize { get { return 250; }}
        private int GetHdrTypeSize { get { return 2500; }}
        #endregion Headers
        /// <summary>
        /// The tb argument is ignored; the help pointer button on tbMain is enabled in both tree
        /// and list contexts.
        /// </summary>
        public void UpdateToolBar(ToolStrip tb)
        {
            tbMain.Items[(int)ToolBarButtonIndex.tbbHelpContextPointer].Enabled = true;
        }

        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[(int)ToolBarButtonIndex.tbbHelpContextPointer].Enabled = true;
        }

        /// <summary>
        /// Edits the first selected group, or creates a new one when addNew is true. Editing with
        /// no selection does nothing.
        /// </summary>
        public void ShowForm(bool addNew)
        {
            FrmComputerGroups fw = null;
            if (!addNew)
            {
                if (lv.SelectedItems.Count == 0)
                    return;
                fw = new FrmComputerGroups(lv.SelectedItems[0].Text,this);
            }
            else
                fw = new FrmComputerGroups(this);
            fw.ShowDialog();
        }

        private const string reportName = "ComputerGroupReport.rpt";
        private TreeNode node;
        private TVNode nodeType;
        private const string tempNode = "dummy";
        /// <summary>
        /// Image index used for group nodes in the tree, both here and for each child built in
        /// BeforeExpand.
        /// </summary>
        private const int COMPUTER_GROUP_IMAGE_INDEX = 18;
        private const int COMPUTER_GROUP_COMPUTER_IMAGE_INDEX = 38;

        /// <summary>
        /// Static, so every computer group node in the tree carries the same label.
        /// </summary>
        private static string displayName = "Computer Groups";
        internal static IFacade  computerGroupFacade = null;
    }
}
