/*
 * Shows one operation referenced by a step as a single list-view row. The row holds its name,
 * description, next run date/time and time detail, with context menus to execute, edit, delete,
 * open runbooks, switch to diagram or report view, and get help. The step's OperationName selects
 * the operation. It is fetched through the operation facade on the first fill and kept in od until
 * Refresh clears it. Execute confirms first and then calls the facade's Execute; delete confirms,
 * calls Delete and drops the row. The Operation facade is created lazily and shared by all
 * instances.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Summary description for Operation.
    /// </summary>
    /// 
    public class StepOperationNode : BaseNode,INode
    {
        private const string reportName="OperationReport.rpt";
        /// <summary>
        /// The step whose OperationName picks the operation shown here; it is supplied by the
        /// constructor and never reassigned.
        /// </summary>
        const string tempNode = "dummy";

        private System.Windows.Forms.TreeNode node;
        private static string displayName = "Operations";
        private TVNode nodeType;
        private AlneNo.SmartBatch.Data.StepOperationData sod;
        /// <summary>
        /// Cached operation. It stays null until AddItems loads it and is cleared by Refresh_Click;
        /// the edit and tree-execute handlers use this cached copy.
        /// </summary>
        private AlneNo.SmartBatch.Data.OperationData od;
        /// <summary>
        /// Per-instance column sorter, created on the first SetColumnHeaders call.
        /// </summary>
        private LvSort lvSort;

        /// <summary>
        /// Backing field for the Operation property, shared by all StepOperationNode instances.
        /// </summary>
        internal static IFacade operation = null;

        internal static int OPERATION_IMAGE_INDEX=12;

        public StepOperationNode(string appName, StepOperationData sod, System.Windows.Forms.ImageList il)
        {
            this.appName=appName;
            this.sod = sod; 
            this.il = il;
        }

        public string DisplayName
        {
            get{return displayName;}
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
            AdminHelp.MyHelp(frmMain,HelpTypes.Contents, HelpTopics.HELP_STEPS.ToString());
        }

        /// <summary>
        /// Rebuilt on each FillList; the tree menu acts on the tree's selected node and the cached
        /// od.
        /// </summary>
        private void AddContextMenuTv()
        {
            cmTv.Items.Clear();
            cmTv.Items.Add("Execute",FrmMain.MyFrmMain.ilToolBar.Images["Execute"],new System.EventHandler(this.ExecuteTv_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new System.EventHandler(this.EditTv_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new System.EventHandler(this.Refresh_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new System.EventHandler(this.RunbookTv_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],new System.EventHandler(this.Help_Click));

        }
        private void AddContextMenuLv()
        {

            cmLv.Items.Clear();

            cmLv.Items.Add("Delete Operation",FrmMain.MyFrmMain.ilToolBar.Images["Delete"],new System.EventHandler(this.Delete_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Execute",FrmMain.MyFrmMain.ilToolBar.Images["Execute"],new System.EventHandler(this.Execute_Click));
            cmLv.Items.Add("-");
            
            cmLv.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new System.EventHandler(this.Edit_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new System.EventHandler(this.Refresh_Click));
            cmLv.Items.Add("-");

            // The Diagram View entry exists only in the Enterprise edition. The separator after it
            // is shared with Report View, so both editions keep the same separators.
            if (FrmMain.Enterprise  == true)
            {
                cmLv.Items.Add("Diagram View",FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"],new System.EventHandler(this.DiagramView_Click));
            }
            cmLv.Items.Add("Report View",FrmMain.MyFrmMain.GetImage("ReportView"),new System.EventHandler(this.ReportView_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new System.EventHandler(this.Runbook_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],new System.EventHandler(this.Help_Click));
           

        }
        
        public void InitialNode()
        {
            // Attached under the currently selected tree node; the Tag lets the tree map the node
            // back to this object.
            node = new System.Windows.Forms.TreeNode(displayName);
            node.ImageIndex = OperationNode.OPERATION_IMAGE_INDEX;
            node.SelectedImageIndex = StepOperationNode.OPERATION_IMAGE_INDEX;
            nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.Operations);
            node.Tag = this;
            tv.SelectedNode.Nodes.Add(node);
        }

        public void EditTv_Click(object sender, System.EventArgs e)
        {
            //edit the selected item.
            if (tv.SelectedNode.Text.Length==0)
            {
                return;
            }

            FrmOperation frm = new FrmOperation(od,il);
            frm.ShowDialog();  
        }

        public void Edit_Click(object sender, System.EventArgs e)
        {
            if (tv.SelectedNode.Text.Length==0)
            {
                return;
            }

            FrmOperation frm = new FrmOperation(od,il);
            frm.ShowDialog();  

        }


        /// <summary>
        /// Refresh path. Columns are rebuilt before rows because lv.Clear drops both. Exceptions
        /// are traced and the cursor is reset in finally.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                this.appName = appName;
                lv.Clear();
                this.SetColumnHeaders();
                Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
                AddItems();
                this.AddContextMenuTv();
                AddContextMenuLv();
            }
            catch (Exception exp1)
            {
                AlneNo.SmartBatch.Util.MyTrace.WriteLineErrorEx(exp1.ToString(), exp1); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
            }
        }
      
        private void AddItems()
        {

            lv.View = System.Windows.Forms.View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
            // Clears any custom comparer, so the single row is added under the plain ascending
            // sort.
            lv.ListViewItemSorter = null;

            // The operation is fetched once and then kept in od until Refresh clears it, so the
            // next fill reloads it from the server.
            if (od == null)
            {
                od = (OperationData)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OperationFacade.ToString()).Item(appName, sod.OperationName);
            }
   
            // If the facade returns nothing, the list stays empty and the status-bar count keeps
            // its previous text.
            if (od == null)
            {
                return;
            }

         
            
            System.Windows.Forms.ListViewItem item= 
                new System.Windows.Forms.ListViewItem(od.Name.ToString());
            item.SubItems.Add(od.Description.ToString()); 

            DateTime nextRunDate = od.NextRunDate;

            // Dates on or before ScheduleData.LowDate mean no scheduled run, so both schedule
            // columns get empty strings.
            if (nextRunDate.CompareTo(ScheduleData.LowDate)<=0)
            {
                //otherwise it should be blank, not midnight of 01/01/1000
                item.SubItems.Add("");
                item.SubItems.Add("");
            }
            else
            {
                // LowestTime is called with true for the date/time column and with false for the
                // Time Detail column, both built from RunBetween and ScheduleStartTime.
                item.SubItems.Add(od.NextRunDate.ToLongDateString() + " " +
                    FrmMain.LowestTime(od.RunBetween,od.ScheduleStartTime,true));
                item.SubItems.Add(FrmMain.LowestTime(od.RunBetween,od.ScheduleStartTime,false)); 
            }
            // Only enabled operations get an explicit image index; disabled ones keep the default.
            if (od.Enabled)
            {
                item.ImageIndex=25;
            }
            lv.Items.Add(item);
            
            SetListViewBackColor(lv);	

            // Fixed at one because this view always shows a single operation.
            FrmMain.MyFrmMain.sbListCount.Text = "Items: 1";
        }
 
        private void SetColumnHeaders()
        {
            lv.View = System.Windows.Forms.View.Details;
            // Clears old headers here, unlike the plain Clear-then-add pattern, so repeated calls
            // never duplicate columns.
            lv.Columns.Clear();


            lv.Columns.Add("Operation Name",this.GetHdrNameSize,System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Description" ,this.GetHdrDescriptionSize,System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Next Run Date/Time" ,this.GetHdrNextRunDateSize,System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Time Detail" ,this.GetHdrTimeDetailSize,System.Windows.Forms.HorizontalAlignment.Left);
            // The sorter and its ColumnClick handler are set up only once per instance; attaching
            // on every fill would stack handlers and sort several times per click.
            if (lvSort == null)
            {
                lvSort  = new LvSort();
                // One compare type per column, in header order; only Next Run Date/Time compares
                // as a date.
                lvSort.SetColumns(new ListViewCompareType[]{	ListViewCompareType.String,			// Operation Name
                                                               ListViewCompareType.String,		    // Description
                                                               ListViewCompareType.Date,			// Next Run Date/Time
                                                               ListViewCompareType.String,			// Time Detail  
                                                               },
                    										true,0);

                lv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lvSort.OnListViewColumnClick);
                // The initial sort on column 0 is applied only when the shared sorter covers at
                // least this view's four columns.
                if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count) 
                {
                    FrmMain.lvSort.SortColumn(lv,0);
                }
            }

        }

        public void FillTv()
        {
        }

        public void FillTvMenu()
        {
        }

        public void FillLvMenu()
        {
            // An alternative list menu without icons, built from its own set of handlers.
            this.cmLv.Items.Clear();
            ToolStripMenuItem subItem = new ToolStripMenuItem();
            this.cmLv.Items.Add("Properties",null,new System.EventHandler(this.EditOperation_Click));
            this.cmLv.Items.Add("-");
            // The "Properties" entry calls a handler with an empty body.
            this.cmLv.Items.Add("Diagram View",null,new System.EventHandler(this.DiagramView_Click));
            this.cmLv.Items.Add("-");
          
            this.cmLv.Items.Add("Refresh",null,new System.EventHandler(this.Refresh_Click));
        }

        public void FillToolBar()
        {
        }


        private bool ExecuteIt(string name)
        {
            // Shows the MSG71 confirmation text built for the Operation type and the given name;
            // returns true only when the user presses OK.
            return MessageBox.Show(AlneNo.SmartBatch.Util.Msg.GetMsg((int)MsgIndex.MSG71,ObjectTypes.Operation.ToString(),name),Application.ProductName,MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK;
 
        }
        private void ExecuteTv_Click(object sender, System.EventArgs e)
        {
            // Executing from the tree needs a non-empty node text and an already loaded od.
            if (tv.SelectedNode.Text.Length == 0 || od == null)
            {
                return;
            }
            try
            {
                if (this.ExecuteIt(tv.SelectedNode.Text))
                {
                    IOperations bc = (IOperations)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OperationFacade.ToString());
                    // The cached operation is stamped with the current thread principal's name
                    // before it is sent to Execute.
                    od.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name; 
                    bc.Execute(od); 
                }
            }
            catch(System.ApplicationException exp1)
            {
                RemoteRequest.ProcessError("Execute",exp1);
            }
        }

        private void Execute_Click(object sender, System.EventArgs e)
        {
            if (lv.SelectedItems.Count==0)
            {
                return;
            }

            try
            {
                if (this.ExecuteIt(lv.SelectedItems[0].Text))
                {
                    IOperations bc = (IOperations)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OperationFacade.ToString());
                    // Reloads the operation by the selected row's name through the shared facade
                    // instead of using od; the local name hides the field.
                    OperationData od = (OperationData)Operation.Item(appName, lv.SelectedItems[0].Text); 
                    bc.Execute(od); 
                }
            }
            catch(System.ApplicationException exp1)
            {
                
                // Only ApplicationException is routed to ProcessError; other exception types
                // propagate.
                RemoteRequest.ProcessError("Execute",exp1);
            }
        }


        public void RefreshTv()
        {
            FillList(appName);
        }
        public void RefreshList()
        {
            FillList(appName);
        }
        private void DiagramView_Click(object sender, System.EventArgs e)
        {

            if(lv.SelectedItems.Count>0)
            {
                // Opens the diagram for the first selected row, and only when a row is selected.
                frmMain.SetDiagramView(ObjectTypes.Operation.ToString(),lv.SelectedItems[0].Text);
            }
        }
   
        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        private void RunbookTv_Click(object sender, System.EventArgs e)
        {
            // Uses the tree node's text as the operation name; there is no selection check here.
            this.ShowRunbook(AppName,AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(),tv.SelectedNode.Text); 
        }

        private void Runbook_Click(object sender, System.EventArgs e)
        {
            if (lv.SelectedItems.Count==0)
            {
                return;
            }
            this.ShowRunbook(AppName,AlneNo.SmartBatch.Data.ObjectTypes.Operation.ToString(),lv.SelectedItems[0].Text); 
        }

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            // Clearing od forces AddItems to fetch the operation again, so the row shows the
            // server's current values.
            od = null;
            FillList(appName);
        }

        private void EditOperation_Click(object sender, System.EventArgs e)
        {
        }


        
        /// <summary>
        /// Created on first read and reused afterwards; the setter replaces the instance shared by
        /// all nodes.
        /// </summary>
        internal static IFacade  Operation 
        {
            get
            {
                if (operation == null)
                {
                    operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OperationFacade.ToString());
                }
                return operation;
            }
            set{operation=value;}
        }

        private void DeleteOperation(string name)
        {
            // Asks with the MSG11 text; nothing happens unless the user presses OK.
            if (MessageBox.Show(AlneNo.SmartBatch.Util.Msg.GetMsg((int)MsgIndex.MSG11,ObjectTypes.Operation.ToString(),name),Application.ProductName,MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
            {
                OperationData od = new OperationData();
                od.Name = name;
                od.AppName = appName;
                try
                {
                    Operation.Delete(od);
                }
                catch(System.Exception exp1)
                {
                    // Errors from Delete go to ProcessError, then the first selected row is
                    // removed from the list.
                    RemoteRequest.ProcessError(od.Name,exp1);
                }
                lv.SelectedItems[0].Remove();
            }
        }
        public void DeleteTvNode()
        {
            // Requires both a non-empty tree node text and a selected list row before asking to
            // delete.
            if (tv.SelectedNode.Text.Length > 0 && lv.SelectedItems.Count > 0)
            {
                DeleteOperation(lv.SelectedItems[0].Text);
            }
        }
        public void DeleteListNode()
        {
        }
      
        private void Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Requires a selected row with non-empty text; only the first selected row is
                // deleted.
                if (lv.SelectedItems.Count!=0 && lv.SelectedItems[0].Text.Length > 0)
                {
                    DeleteOperation(lv.SelectedItems[0].Text);  
                }
            }
            catch(System.ApplicationException exp1)
            {
                RemoteRequest.ProcessError("Delete",exp1);
            }

        }

        public void AddTvNode()
        {
        }

        public void AddListNode()
        {
        }

        public void CreateReport()
        {
            ReportDocument crReport;
            crReport = this.GetCrReport(reportName);
            // Returns silently when the report document can't be obtained.
            if (crReport == null)
            {
                return;
            }
            // @AppName is set here, before the overload taking the document is called.
            crReport.SetParameterValue("@AppName", appName);

            CreateReport(crReport);
        }

        public int GetHelpContextId()
        {
            return 0;
        }

        private int GetHdrNameSize
        {
            get{return 150;}
        }

        private int GetHdrDescriptionSize
        {
            // Column widths in pixels; the last column is wide so the time detail is not cut off.
            get{return 250;}
        }


        private int GetHdrNextRunDateSize
        {
            get{return 250;}
        }


        private int GetHdrTimeDetailSize
        {
            get{return 2500;}
        }
        public void UpdateToolBar(System.Windows.Forms.ToolStrip tb)
        {
            tbMain.Items[10].Enabled = true;    //ENABLE BUTTON FOR OPERATION 
            // Besides enabling item 10, the tree-level update also disables toolbar item 6; the
            // list-level update leaves it alone.
            tbMain.Items[6].Enabled = false;
        }
        public void UpdateToolBarLv(System.Windows.Forms.ToolStrip tb)
        {
            tbMain.Items[10].Enabled = true;    //ENABLE BUTTON FOR OPERATION 
        }
        public void ShowForm(bool addNew)
        {

        }

        internal AlneNo.SmartBatch.Data.OperationData OperationData 
        {
            // Returns the cached operation, or null before the first successful fill or after
            // Refresh until the next fill.
            get
            {
                return od;
            }
        }
    }
}
