/*
 * Shows one application's steps in the admin tree and list views. It pulls StepData records from a
 * remote step facade, fills list columns and context menus, builds child tree nodes, and turns the
 * same records into a two-table DataSet for a Crystal report. The facade is fetched once and kept
 * in a static field shared by every StepNode instance. Add, Update, delete and tree expansion set
 * dirtyList so the Steps property reloads on its next read, while FillList, RefreshTv and the
 * report always ask the facade again. Execute and delete walk the selected list items, prompting
 * through FrmMain.MsgBox for each and stopping on Cancel.
 */
using Northwoods.Go;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class StepNode : BaseNode, INode
	{
        /// <summary>
        /// Image index used both for the "Steps" folder node and for every per-step child node
        /// built in RefreshTv and StepNode_BeforeExpand.
        /// </summary>
        internal static int STEP_IMAGE_INDEX = 23;
        const string reportName = "StepReport.rpt";
        const string tempNode = "dummy";
        private static string displayName = "Steps";
        TreeNode node;
        TVNode nodeType;
        /// <summary>
        /// Static, so one facade object is shared across all StepNode instances; the StepFacade
        /// setter can replace it.
        /// </summary>
        internal static IFacade stepFacade = null;
                
        public StepNode(string appName)
        {
            this.appName = appName;
        }

        /// <summary>
        /// Reloads from the facade only while dirtyList is set, otherwise returns the cached
        /// sortedList; the result is null when the facade returns null.
        /// </summary>
        public SortedList Steps
        {
            get 
            {
                if (dirtyList)
                {
                    sortedList = StepFacade.Items(appName);
                    dirtyList = false;
                }
                return sortedList;
            }
        }

        /// <summary>
        /// The first read asks RemoteRequest for the step facade by its URL name; later reads reuse
        /// the cached object until the setter replaces it.
        /// </summary>
        internal static IFacade StepFacade
        {
            get
            {
                if (stepFacade == null)
                {
                    stepFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
                }

                return stepFacade;
            }
            set
            {
                stepFacade = value;
            }
        }

        public string DisplayName
        {
            get { return StepNode.displayName; }
        }

        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

		private void New_Click(object sender, EventArgs e)
		{
            // The form gets the tree, the list and this node.
            FrmStep f = new FrmStep(tv, lv, this);  
            f.ShowDialog(); 
		}

        /// <summary>
        /// Only the first selected item is edited; with nothing selected this does nothing.
        /// </summary>
        public void Edit_Click(object sender, EventArgs e)
        {
           if (lv.SelectedItems.Count == 0)
                return;

            FrmStep f = new FrmStep(lv.SelectedItems[0].Text, this);
            f.ShowDialog();               
        }
       
		private void Help_Click(object sender, EventArgs e)
		{
            AdminHelp.MyHelp(this.frmMain, HelpTypes.HtmlHelpTopic, HelpTopics.ObjectStepOverview.ToString()); 
		}

		/// <summary>
		/// Clears before adding, so calling this on every FillList does not stack duplicate
		/// entries.
		/// </summary>
		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();
            cmTv.Items.Add("New Step", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));
			cmTv.Items.Add("-");		
            cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));
			cmTv.Items.Add("-");		
            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));            
		}

		/// <summary>
		/// The Diagram View entry is added only in Enterprise mode; the Report View image comes
		/// from GetImage rather than the toolbar image list.
		/// </summary>
		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
            cmLv.Items.Add("New Step", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));
			cmLv.Items.Add("-");		
            cmLv.Items.Add("Delete Step", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(Delete_Click));
			cmLv.Items.Add("-");		
            cmLv.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new EventHandler(Execute_Click));
			cmLv.Items.Add("-");		
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Edit_Click));                                    
			cmLv.Items.Add("-");		
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));            
            cmLv.Items.Add("-");
            if (FrmMain.Enterprise)
            {
                cmLv.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new EventHandler(DiagramView_Click));
            }
            cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(Runbook_Click));
            cmLv.Items.Add("-");			
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));            
		}

        private void Runbook_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            
            ShowRunbook(AppName, ObjectTypes.Step.ToString(), lv.SelectedItems[0].Text);
        }

        /// <summary>
        /// Adds the "Steps" node under the tree's current selection, so a node must be selected.
        /// The placeholder child makes the tree show an expand glyph until StepNode_BeforeExpand
        /// replaces it. Tag holds this object so handlers can reach it through the tree node.
        /// </summary>
        public void InitialNode()
        {
            node = new TreeNode(displayName);
            node.ImageIndex = STEP_IMAGE_INDEX;
            node.SelectedImageIndex = STEP_IMAGE_INDEX;
                     
            nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.Steps);
            node.Tag = this;
                        
            tv.SelectedNode.Nodes.Add(node);
            node.Nodes.Add(FrmMain.GetEmptyNode());
        }

		/// <summary>
		/// Steps run in order: clear, columns, rows, then both menus. Any exception is logged, and
		/// the finally block always restores the cursor.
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
			catch(Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;			
			}
		}

        /// <summary>
        /// Always reloads from the facade, so the list reflects the server even when dirtyList is
        /// clear. When the list is null the status text stays empty and no rows or back colour are
        /// applied.
        /// </summary>
        private void AddItems()
        {
            lv.View = System.Windows.Forms.View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
            FrmMain.MyFrmMain.sbListCount.Text = "";
            sortedList = StepFacade.Items(appName);

            if (sortedList != null)
            {
                FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();
            }

            if (sortedList == null)
                return;

            try
            {                
                // The custom sorter is detached while rows are added; Sorting is still Ascending.
                lv.ListViewItemSorter = null;
                int count = 0;

                foreach (DictionaryEntry d in sortedList)
                {
                    StepData obj = (StepData)d.Value;
                    ListViewItem item = new ListViewItem(obj.Name.ToString());
                    item.SubItems.Add(obj.Description.ToString());
                    
                    // A NextRunDate at or before ScheduleData.LowDate counts as unscheduled, and
                    // both time columns get empty strings so every row still has four cells.
                    if (obj.NextRunDate.CompareTo(ScheduleData.LowDate) <= 0)
                    {
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                    }
                    else
                    {
                        // The third column is the long date followed by LowestTime(..., true); the
                        // fourth is LowestTime(..., false), built from the same RunBetween and
                        // ScheduleStartTime.
                        item.SubItems.Add(obj.NextRunDate.ToLongDateString() + " " + FrmMain.LowestTime(obj.RunBetween, obj.ScheduleStartTime, true));
                        item.SubItems.Add(FrmMain.LowestTime(obj.RunBetween, obj.ScheduleStartTime, false));
                    }

                    // Enabled steps get image 25; disabled ones keep the item's default image.
                    if (obj.Enabled)
                        item.ImageIndex = 25;

                    lv.Items.Add(item);                    
                    count++;					
                    // The counter is rewritten per row, so if a record throws midway the label
                    // shows how many rows were actually added.
                    FrmMain.MyFrmMain.sbListCount.Text = "Items: " + count.ToString();
                }
            }
            catch (Exception ex)
            {
                // A failing record stops the remaining rows, but the back colour below is still
                // applied to what was added.
                MessageBox.Show(ex.Message.ToString());
            }
            SetListViewBackColor(lv);
        }
		
		private void SetColumnHeaders()
		{			
			lv.View = System.Windows.Forms.View.Details;
			lv.Columns.Clear();
			lv.Columns.Add("Step Name", GetHdrNameSize, System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Description", GetHdrDescriptionSize, System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Next Run Date/Time", GetHdrNextRunDateSize, System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Time Detail", GetHdrTimeDetailSize, System.Windows.Forms.HorizontalAlignment.Left);
			
            // The compare types must follow the column order above (name, description, date, time
            // detail), and column 0 is sorted only when the sorter knows at least as many columns
            // as the list has.
            FrmMain.lvSort.SetColumns(new ListViewCompareType[] { ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.Date, ListViewCompareType.String }, true, 0);
            if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
                FrmMain.lvSort.SortColumn(lv, 0);
        }

		public void FillTv()
		{
		}

        public void FillTvMenu()
        {

        }


        /// <summary>
        /// Replaces the list menu with a shorter three-command version without toolbar images.
        /// </summary>
        public void FillLvMenu()
        {
            cmLv.Items.Clear();

            cmLv.Items.Add("Properties", null, new EventHandler(EditStep_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Diagram View", null, new EventHandler(DiagramView_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Refresh", null, new EventHandler(this.Refresh_Click));
        }

        public void FillToolBar()
        {

        }

		internal void Execute_Click(object sender, EventArgs e)
		{
            // Result starts as Yes before the loop. After each MultiSelect prompt, Cancel ends the
            // loop, Yes or YesAll runs the item, and any other answer skips it.
            FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
            try
            {
                lv.BeginUpdate();

                for (int i = 0; i < lv.SelectedItems.Count; i++)
                {
                    MultiSelect(lv, "Execute", i, ObjectTypes.Step.ToString(), lv.SelectedItems[i].Text, "now");

                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
                    {
                        break;
                    }

                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The facade is fetched fresh per item and used both as ISteps for Execute
                        // and as IFacade for the lookup.
                        ISteps jf = (ISteps)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
                        // Items are keyed by application name joined to step name, e.g. app "App1"
                        // and step "Load" give key "App1Load".
                        StepData jd = (StepData)((IFacade)jf).Items(appName)[appName + lv.SelectedItems[i].Text]; ;
                        // The current thread principal's name is recorded as the modifying user.
                        jd.ModUser = Thread.CurrentPrincipal.Identity.Name;
                        FrmSelectObjectExecute f = new FrmSelectObjectExecute(appName, jd, ObjectAction.ExecuteNow);
                        // The step runs only if the confirmation form returns OK.
                        if (f.ShowDialog() == DialogResult.OK)
                            jf.Execute(jd, null);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (ApplicationException ex)
            {
                RemoteRequest.ProcessError("Execute", ex);
            }
            finally
            {
                FrmMain.MsgBox = null;
                Cursor.Current = Cursors.Default;
                lv.EndUpdate();
            }
        }

        /// <summary>
        /// Rebuilds the children of the currently selected tree node from a fresh facade list.
        /// Children are cleared before the fetch, so a null list leaves the node empty. Each child
        /// is tagged with a StepStepNode and gets a placeholder so it can expand.
        /// </summary>
        public void RefreshTv()
        {
            TreeNode parentNode = tv.SelectedNode;
            TreeNode ftpNode = null;
            tv.SelectedNode.Nodes.Clear();
            sortedList = StepFacade.Items(appName);

            if (sortedList == null)
                return;

            StepData jd = null;

            foreach (DictionaryEntry d in sortedList)
            {
                jd = (StepData)d.Value;
                ftpNode = new TreeNode(jd.Name, STEP_IMAGE_INDEX, STEP_IMAGE_INDEX);
                StepStepNode ftpForm = new StepStepNode(appName, jd, il, ftpNode);
                ftpNode.Tag = ftpForm;
                ftpNode.Nodes.Add(FrmMain.GetEmptyNode());
                parentNode.Nodes.Add(ftpNode);
            }
        }

        public void RefreshList()
        {
            FillList(appName);
        }

        void Refresh_Click(object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        void DiagramView_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count > 0)
                this.frmMain.SetDiagramView(ObjectTypes.Step.ToString(), lv.SelectedItems[0].Text);
        }

        void ReportView_Click(object sender, EventArgs e)
        {
            this.frmMain.SetReportView();
        }

      	/// <summary>
      	/// Add and Update forward to the facade and then mark the cache dirty so the next Steps
      	/// read reloads.
      	/// </summary>
      	public void Add(StepData stepData)
		{
            StepFacade.Add(stepData);
            dirtyList = true;
		}

        public void Update(StepData stepData)
        {
            StepFacade.Update(stepData);
            dirtyList = true;
        }

        public void Delete(StepData stepData)
        {

        }

        void EditStep_Click(object sender, System.EventArgs e)
        {
            if (this.lv.SelectedItems[0].Text.Length > 0)
                return;
        }

        /// <summary>
        /// Works in two passes. The first confirms and deletes each selected step remotely and
        /// collects the confirmed items. The second removes those items from the list. Removal
        /// waits because removing during the first loop would shift SelectedItems indexes. The name
        /// argument only labels errors.
        /// </summary>
        private void DeleteStep(string name)
		{
            try
			{
                lv.BeginUpdate();
                FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
                items.Clear();

                for (int i = 0; i < lv.SelectedItems.Count; i++)
                {
                    MultiSelect(lv, "Delete", i, ObjectTypes.Step.ToString(), lv.SelectedItems[i].Text, "from the list");

                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
                    {
                        break;
                    }

                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The delete request carries only Name and AppName.
                        StepData stepData = new StepData();
                        stepData.Name = lv.SelectedItems[i].SubItems[0].Text;
                        stepData.AppName = appName;
                        StepFacade.Delete(stepData);
                        dirtyList = true;
                        items.Add(lv.SelectedItems[i]);
                        Cursor.Current = Cursors.Default;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // Each item's index is looked up again because every removal shifts the positions
                // of the rest.
                for (int i = 0; i < items.Count; i++)
                    lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(name, ex);
            }
            finally
            {
                FrmMain.MsgBox = null;
                lv.EndUpdate();
                Cursor.Current = Cursors.Default;
            }			
		}

        public void DeleteTvNode()
        {

        }

        /// <summary>
        /// After deleting, the selected tree node is refreshed through the INode in its Tag. A
        /// first selected item with an empty name skips both steps.
        /// </summary>
        public void DeleteListNode()
        {
            if (lv.SelectedItems.Count == 0)
                return;
            
            if (lv.SelectedItems[0].Text.Length > 0)
            {                
                DeleteStep(this.lv.SelectedItems[0].Text);
                INode node = (INode)tv.SelectedNode.Tag;
                node.RefreshTv();
            }
        }

		private void Delete_Click(object sender, System.EventArgs e)
		{
            try
            {
                DeleteListNode();
            }
			catch(ApplicationException ex)
			{
				RemoteRequest.ProcessError("Delete", ex);
			}									
		}

        public void AddTvNode()
        {

        }

        public void AddListNode()
        {

        }

        /// <summary>
        /// Builds a Step table keyed by Name+AppName and a Schedule table keyed by
        /// AppName+SchedName. Steps sharing a schedule give one Schedule row, filled from the first
        /// such step; e.g. steps A then B on "Nightly" give two Step rows and one Schedule row with
        /// A's dates. Errors are shown in a message box.
        /// </summary>
        internal void CreateStepReport(ReportDocument crReport)
        {
	        try
	        {                
		        Cursor.Current = Cursors.WaitCursor;

		        SortedList tempList = StepFacade.Items(appName);
		        DataSet reportSet = new DataSet();

		        DataTable stepTable = reportSet.Tables.Add("Step");
                DataTable schedTable = reportSet.Tables.Add("Schedule");		

                DataColumn [] keyStep = new DataColumn[2];
                keyStep[0] = stepTable.Columns.Add("Name", typeof(System.String));
        		keyStep[1] = stepTable.Columns.Add("AppName", typeof(System.String));
		        stepTable.PrimaryKey = keyStep;
		        stepTable.Columns.Add("Description",typeof(System.String));
		        stepTable.Columns.Add("SchedName", typeof(System.String));
		        stepTable.Columns.Add("Enabled",typeof(System.Int32));

                DataColumn[] keySched = new DataColumn[2];
                keySched[0] = schedTable.Columns.Add("AppName", typeof(System.String));
                keySched[1] = schedTable.Columns.Add("SchedName", typeof(System.String));
		        schedTable.PrimaryKey = keySched;
		        schedTable.Columns.Add("NextRunDate",typeof(System.String));
		        schedTable.Columns.Add("StartTime",typeof(System.String));		

		        DataRow stepRow;
                DataRow schedRow;
                // Reused for every lookup; its order must match the Schedule key columns, AppName
                // then SchedName.
                object[] zKey = new object[2];

                foreach (DictionaryEntry d in tempList)
		        {
                    StepData jd = (StepData)d.Value;
			        stepRow = stepTable.NewRow();
                    schedRow = schedTable.NewRow();
			        stepRow["Name"] = jd.Name;
			        stepRow["Description"] = jd.Description;
			        stepRow["SchedName"] = jd.SchedName;
			        // Stored as 0 or 1 in the Int32 column.
			        stepRow["Enabled"] = Convert.ToInt16(jd.Enabled);
			        stepRow["AppName"] = appName;
			        stepTable.Rows.Add(stepRow);

                    zKey[0] = appName;
                    zKey[1] = jd.SchedName;

                    if (!schedTable.Rows.Contains(zKey))
                    {                                
                        schedRow = schedTable.NewRow();
                        schedRow["AppName"] = appName;
                        schedRow["SchedName"] = jd.SchedName;
                        schedRow["NextRunDate"] = jd.NextRunDate.ToShortDateString();
                        schedRow["StartTime"] = jd.ScheduleStartTime.ToShortTimeString();
                        schedTable.Rows.Add(schedRow);
                    }
                }

                crReport.SetDataSource(reportSet);
                // Parameters are set after the data source, with the Windows user name for
                // @ReportUserId.
                crReport.SetParameterValue("@AppName", appName);
                crReport.SetParameterValue("@ReportUserId", System.Security.Principal.WindowsIdentity.GetCurrent().Name); 

                this.SetViewerOptions(crReport);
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

        public void CreateReport()
		{
            ReportDocument crReport = GetCrReport(reportName);

            // No report is produced when GetCrReport returns null.
            if (crReport == null)
                return;

            CreateStepReport(crReport);		
        }

        internal void StepNode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Forcing dirty makes Steps reload on every expand; if the list comes back null, the
            // placeholder child is left in place.
            dirtyList = true;
            SortedList sl = Steps;

            if (sl == null)
            {
                return;
            }

            e.Node.Nodes.Clear();
            StepData fd;
            StepStepNode ftpForm = null;

            foreach (DictionaryEntry d in sl)
            {
                fd = (StepData)d.Value;
                TreeNode n = new TreeNode(fd.Name, STEP_IMAGE_INDEX, STEP_IMAGE_INDEX);
                ftpForm = new StepStepNode(appName, fd, il, n);
                n.Tag = ftpForm;
                n.Nodes.Add(FrmMain.GetEmptyNode());
                e.Node.Nodes.Add(n);
            }
        }

        public int GetHelpContextId()
        {
            return 0;
        }

        /// <summary>
        /// Column widths for SetColumnHeaders; the last column is 2500 wide.
        /// </summary>
        int GetHdrNameSize
        {
            get { return 150; }
        }

        int GetHdrDescriptionSize
        {
            get { return 250; }
        }

        int GetHdrNextRunDateSize
        {
            get { return 250; }
        }

        int GetHdrTimeDetailSize
        {
            get { return 2500; }
        }

        /// <summary>
        /// Both toolbar methods enable Execute on tbMain and do not use the tb argument.
        /// </summary>
        public void UpdateToolBar(ToolStrip tb)
        {
            tbMain.Items[(int)FrmMain.ButtonIndex.Execute].Enabled = true;
        }

        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[(int)FrmMain.ButtonIndex.Execute].Enabled = true;
        }      

        /// <summary>
        /// Editing needs a selected list item; a new step uses the parameterless FrmStep, unlike
        /// New_Click.
        /// </summary>
        public void ShowForm(bool addNew)
        {
            FrmStep f = null;

            if( !addNew )
            { 
                f = new FrmStep(lv.SelectedItems[0].Text, this);
            }
            else
            {
                f = new FrmStep();
            }

            f.ShowDialog(); 
        }      
	}
}
