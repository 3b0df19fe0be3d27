/*
 * Shows an application's alert lists in the admin console: a tree node that, when filled, loads
 * alert lists into a two-column list view through a lazily created alert facade, and builds
 * context menus to create, edit, delete, refresh, open runbooks, switch to the report view and get
 * help. FillList is the single refresh path: it clears the view, rebuilds the columns, repopulates
 * the rows and recreates both menus, in that order. Deletion walks every selected row and reads
 * the shared FrmMain.MsgBox result after each prompt. It deletes confirmed lists on the server and
 * removes those rows only after the walk. CreateAlertReport turns the same alert data into a
 * two-table DataSet for a Crystal report.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Imaging;
using System.Resources;
using System.Security.Principal;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;



namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Summary description for Alert.
    /// </summary>
    /// 
    public class AlertNode : BaseNode,INode
    {
        /// <summary>
        /// Static, so every AlertNode instance shares the same caption; it is used for the TVNode
        /// built in InitialNode.
        /// </summary>
        private static string displayName = "Alert Lists";
        const int ALERT_IMAGE_INDEX = 13;
        private System.Windows.Forms.TreeNode node;
        private TVNode nodeType;
        /// <summary>
        /// Report file name handed to GetCrReport; if that returns null, no report is produced.
        /// </summary>
        const string reportName = "AlertListReport.rpt";
        System.Windows.Forms.ToolStripItem reportMenuItem;

        /// <summary>
        /// Backing field for the Alert property, shared by all instances; DeleteAlertList also
        /// overwrites it with a freshly fetched facade.
        /// </summary>
        private static IFacade alert = null;

        public AlertNode(string appName)
        {
            this.appName=appName;
        }

        /// <summary>
        /// Property Alerts
        /// </summary>
        public SortedList Alerts
        {
            // Returns the list loaded by the last AddItems call: null before the first fill or
            // when the facade returned null, otherwise keyed entries whose values are AlertData.
            get
            {
                return sortedList;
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
                return appName;
            }
            set
            {
                appName = value;
            }
        }

        private void New_Click(object sender, System.EventArgs e)
        {
            // Parameterless-name constructor variant, used for a new list; the form gets the tree,
            // the list and this node.
            FrmAlertList frm = new FrmAlertList(tv,lv,this);
            frm.ShowDialog();
        }

        public void Edit_Click(object sender, System.EventArgs e)
        {
            // Properties acts only on the first selected row; with nothing selected the click does
            // nothing.
            if (lv.SelectedItems.Count==0)
            {
                return;
            }

            FrmAlertList frm = new FrmAlertList(tv,lv,lv.SelectedItems[0].Text,this);
            frm.ShowDialog();
        }

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain,HelpTypes.Contents, HelpTopics.HELP_ALERTLISTS.ToString());
        }

        /// <summary>
        /// Rebuilds the list-view menu from scratch on each fill, so entries never accumulate;
        /// Clear must come first.
        /// </summary>
        private void AddContextMenuLv()
        {
            cmLv.Items.Clear();
            cmLv.Items.Add("New Alert List",FrmMain.MyFrmMain.ilToolBar.Images["Add"],new System.EventHandler(this.New_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Delete Alert List",FrmMain.MyFrmMain.ilToolBar.Images["Delete"],new System.EventHandler(this.Delete_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new System.EventHandler(this.Edit_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new System.EventHandler(this.Refresh_Click));
            cmLv.Items.Add("-");
            // The report entry is kept in a field and takes its image from GetImage rather than
            // from the toolbar image list.
            reportMenuItem = cmLv.Items.Add("Report View",FrmMain.MyFrmMain.GetImage("ReportView"),new System.EventHandler(this.ReportView_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new System.EventHandler(this.Runbook_Click));
            cmLv.Items.Add("-");

            cmLv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],new System.EventHandler(this.Help_Click));
        }

        private void AddContextMenuTv()
        {
            // Like the list menu, the tree menu is cleared and rebuilt on every FillList call.
            cmTv.Items.Clear();
            cmTv.Items.Add("New Alert List",FrmMain.MyFrmMain.ilToolBar.Images["Add"],new System.EventHandler(this.New_Click));
            cmTv.Items.Add("-");

            ToolStripMenuItem subItem = new ToolStripMenuItem();
            cmTv.Items.Add("-");
            cmTv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new System.EventHandler(this.Refresh_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],new System.EventHandler(this.Help_Click));

        }
        private void Runbook_Click(object sender, System.EventArgs e)
        {
            // Runbook needs a selected row; its text is passed as the alert list name together
            // with the AlertList object type.
            if (lv.SelectedItems.Count==0)
            {
                return;
            }
            ShowRunbook(AppName,ObjectTypes.AlertList.ToString(), lv.SelectedItems[0].Text); 
        }

        public void InitialNode()
        {
            // Hangs the node under whatever tree node is selected at call time, so a parent must
            // be selected first. The Tag lets the tree map the node back to this object.
            node = new System.Windows.Forms.TreeNode("Alert Lists");
            node.ImageIndex = AlertNode.ALERT_IMAGE_INDEX;
            node.SelectedImageIndex = AlertNode.ALERT_IMAGE_INDEX;
            nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.AlertLists);
            node.Tag = this;
            tv.SelectedNode.Nodes.Add(node);
        }

        /// <summary>
        /// Entry point for the refresh and menu handlers. lv.Clear drops columns as well as rows,
        /// which is why SetColumnHeaders must run before AddItems. Any exception is only traced,
        /// and the cursor is always restored.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
                this.appName=appName;
                lv.Clear();
                SetColumnHeaders();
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

        /// <summary>
        /// Created on first read and then reused by every instance; the setter lets callers replace
        /// the shared facade.
        /// </summary>
        internal static IFacade  Alert 
        {
            get
            {
                if (alert == null)
                {
                    alert = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertFacade.ToString());
                }
                return alert;
            }
            set{alert=value;}
        }
        
        /// <summary>
        /// Loads the lists for appName into sortedList and fills one row per alert (name,
        /// description), keeping the status-bar count current.
        /// </summary>
        private void AddItems()
        {
            lv.View = System.Windows.Forms.View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
            

            // The facade call runs on every fill, so the view always reflects the server at
            // refresh time.
            sortedList = Alert.Items(appName);

            // The count is blanked first, so a null result leaves it empty. An empty list shows
            // "Items: 0" and returns with no rows.
            FrmMain.MyFrmMain.sbListCount.Text = "";
            if(sortedList!=null)
            {
                FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count;
            }
            if (sortedList == null || sortedList.Count == 0)
            {
                return;
            }

            

            try
            {
                // Clears any custom comparer, so rows are added under the plain ascending sort set
                // above.
                lv.ListViewItemSorter = null;
				
                // Add items and sub items to list view
                // Loop through each Item in ArrayList
                int counter = 0;
                foreach(DictionaryEntry  d in sortedList)
                {
                    // A null Name or Description makes ToString throw. The catch then shows the
                    // message, rows added so far stay, and the rest are skipped.
                    AlertData alertData = ((AlertData)d.Value);
                    
                    System.Windows.Forms.ListViewItem item= 
                        new System.Windows.Forms.ListViewItem(alertData.Name.ToString());
                    item.SubItems.Add(alertData.Description.ToString());

                    // Add the ListViewItem with subitems to the ListView
                    lv.Items.Add(item);
                    counter++;
                    // Updated on each pass, so after three alerts the bar reads "Items: 3".
                    FrmMain.MyFrmMain.sbListCount.Text = "Items: "+counter;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString());
            }
            SetListViewBackColor(lv);

        }

        /// <summary>
        /// Adds columns without clearing them, so it depends on the lv.Clear in FillList to avoid
        /// duplicate headers.
        /// </summary>
        private void SetColumnHeaders()
        {
            lv.View = System.Windows.Forms.View.Details;


            lv.Columns.Add("Alert Name",this.GetHdrNameSize,System.Windows.Forms.HorizontalAlignment.Left);
            lv.Columns.Add("Description" ,this.GetHdrDescriptionSize,System.Windows.Forms.HorizontalAlignment.Left);
            // Applies the shared initial sort on column 0 only when the shared sorter knows at
            // least as many columns as this view has, two here.
            if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count) 
            {
                FrmMain.lvSort.SortColumn(lv,0);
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
        }

        public void FillToolBar()
        {
        }


        public  void RefreshTv()
        {
            FillList(appName);
        }
        public void RefreshList()
        {
            FillList(appName);
        }
        public void DeleteTvNode()
        {
        }
        public void DeleteListNode()
        {
            // Requires a selected row with non-empty text; DeleteAlertList then handles every
            // selected row, not just the first.
            if (lv.SelectedItems.Count!=0 && lv.SelectedItems[0].Text.Length>0)
            {
               DeleteAlertList(lv.SelectedItems[0].Text); //Multi-select Added 
            }

        }
        private void DeleteAlertList(string name)
        {
            // Preset to Yes before the loop; after each MultiSelect call the result decides the
            // row: Cancel ends the loop, Yes or YesAll deletes it and queues the row.
            FrmMain.MsgBox.Result = MsgBoxButtons.Yes;     //Multi-select Added
               
                // Rows are queued here and removed only after the loop, because removing a row
                // would shift the SelectedItems indexes that i walks.
                items.Clear();
                // Painting is suspended while rows change; EndUpdate in the finally block resumes
                // it even if a delete throws.
                lv.BeginUpdate();
                try
                {
                    for(int i=0;i<lv.SelectedItems.Count;i++)
                    {
                        MultiSelect(lv,"Delete",i,"Alert List",lv.SelectedItems[i].Text,"from the list"); 
                     if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
                    {
                        break;
                    }
                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        AlertData alertData = new AlertData();
                        alertData.Name = lv.SelectedItems[i].SubItems[0].Text;
                        alertData.AppName = appName;
                        // Fetches a new facade and stores it in the shared static field, so later
                        // reads of Alert return this one.
                        alert = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertFacade.ToString());
                        alert.Delete(alertData);
                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    // Only rows the user agreed to delete are queued for removal from the list.
                    if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                    items.Add(lv.SelectedItems[i]);                                      //Multi-select Added 
                }
                for(int index=0;index<items.Count;index++)
                {
                    // Finds each queued row's current position among the selected items and
                    // removes it from the list view.
                    lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[index])].Remove();  
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
                lv.EndUpdate();
                // The shared MsgBox is cleared after every delete run, whether it finished, was
                // cancelled or threw.
                FrmMain.MsgBox = null;
            }
        }


        private void Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                DeleteListNode(); 
            }
                
            catch(System.ApplicationException exp1)
            {
                // Only ApplicationException is caught here; other exception types propagate to the
                // caller.
                MessageBox.Show(exp1.Message,Application.ProductName,MessageBoxButtons.OKCancel,MessageBoxIcon.Error);
            }

        }

        public void AddTvNode()
        {
        }



        public void AddListNode()
        {
        }


        /// <summary>
        /// Builds the report data: an Alert table keyed by Name and AppName, plus an AlertOperList
        /// table keyed by OperatorName, AppName and AlertListName.
        /// </summary>
        internal void CreateAlertReport(ReportDocument crReport)
        {
            try
            {
                Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;

                // Reloads from the facade rather than reusing sortedList, so the report reflects
                // the server at report time.
                SortedList al = Alert.Items(appName);

                DataSet dsReport = new DataSet();
                DataTable dtAlert = dsReport.Tables.Add("Alert");
                DataColumn[] cols1 = new DataColumn[2];
                DataColumn[] cols2 = new DataColumn[3];

                cols1[0] = dtAlert.Columns.Add("Name", typeof(string));
                cols1[1] = dtAlert.Columns.Add("AppName", typeof(string));
                dtAlert.PrimaryKey = cols1;
                dtAlert.Columns.Add("Description", typeof(string));
                dtAlert.Columns.Add("SystemList", typeof(Int32));

                DataTable dtAlertOperList = dsReport.Tables.Add("AlertOperList");
                cols2[0] = dtAlertOperList.Columns.Add("OperatorName", typeof(string));
                cols2[1] = dtAlertOperList.Columns.Add("AppName", typeof(string));
                cols2[2] = dtAlertOperList.Columns.Add("AlertListName", typeof(string));
                dtAlertOperList.PrimaryKey = cols2;


                //loop through all of the alerts
                foreach (DictionaryEntry alertEntry in al)
                {
                    DataRow drAlert;
                    object[] findKeyAlertOper = new object[3];
                    DataRow drAlertOper;
                    AlertData alertData = (AlertData)alertEntry.Value;
                    drAlert = dtAlert.NewRow();

                    // AppName comes from this node, not from the AlertData, so every row carries
                    // the current application.
                    drAlert["AppName"] = appName;
                    drAlert["Name"] = alertData.Name;
                    drAlert["Description"] = alertData.Description;
                    drAlert["SystemList"] = Convert.ToInt16(alertData.SystemList);
                    dtAlert.Rows.Add(drAlert);

                    //loop through the alert operators for each alert
                    foreach (DictionaryEntry alerOperEntry in alertData.AlertOperators)
                    {
                        AlertOperatorData alertOperData = (AlertOperatorData)alerOperEntry.Value;

                        findKeyAlertOper[0] = alertOperData.AppName;
                        findKeyAlertOper[1] = alertOperData.AlertListName;
                        findKeyAlertOper[2] = alertOperData.OperatorName;

                        // Each operator entry is looked up with Rows.Contains before a row is
                        // added.
                        if (!dtAlertOperList.Rows.Contains(findKeyAlertOper))
                        {
                            drAlertOper = dtAlertOperList.NewRow();
                            drAlertOper["AlertListName"] = alertOperData.AlertListName;
                            drAlertOper["OperatorName"] = alertOperData.OperatorName;
                            drAlertOper["AppName"] = appName;
                            dtAlertOperList.Rows.Add(drAlertOper);
                        }
                    }
                }

                // The data source is set before the two parameters, and both are set before the
                // viewer options are applied.
                crReport.SetDataSource(dsReport);

                crReport.SetParameterValue("@AppName", appName);
                // The report is stamped with the Windows account running the console.
                crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);

                this.SetViewerOptions(crReport);
            }
            catch (System.Exception exp1)
            {
                // Any failure is shown in a message box, so the viewer options are not applied;
                // the cursor is reset in finally.
                MessageBox.Show(exp1.ToString());
            }
            finally
            {
                Cursor.Current=System.Windows.Forms.Cursors.Default;
            }

        }
        public void CreateReport()
        {
            ReportDocument crReport;
            crReport = this.GetCrReport(reportName);
            if (crReport == null)
            {
                return;
            }
            CreateAlertReport(crReport);
        }

        public int GetHelpContextId()
        {
            return 0;
        }

        private int GetHdrNameSize
        {
            // Column widths in pixels for the Name and Description headers.
            get{return 150;}
        }


        private int GetHdrDescriptionSize
        {
            get{return 2500;}
        }
        public void UpdateToolBar(System.Windows.Forms.ToolStrip tb)
        {
            // Enables the toolbar item at index 26 of the main toolbar.
            tbMain.Items[26].Enabled = true;
        }
        public void UpdateToolBarLv(System.Windows.Forms.ToolStrip tb)
        {
            tbMain.Items[26].Enabled = true;
        }
        public void ShowForm(bool addNew)
        {
            FrmAlertList form = null;
            // Editing requires a selected row, because SelectedItems[0] throws when none is
            // selected; a new list uses the parameterless form.
            if (addNew != true)
            {
                form = new FrmAlertList(tv,lv,this.lv.SelectedItems[0].Text,this);
            }
            else
            {
                form = new FrmAlertList();
            }
            form.ShowDialog();
        }

    }
}
