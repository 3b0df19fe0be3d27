/*
 * Shows an application's parameters in the admin console. InitialNode hangs a tree node under the
 * selected one, with this object in its Tag. FillList rebuilds the list view with three columns
 * and one row per parameter fetched from the remote parameter facade. The facade sits in a static
 * field, so every ParameterNode shares one lazily created proxy. Context-menu handlers open
 * FrmParameters for adding or editing, delete selected rows after a per-row prompt and refresh the
 * list, while CreateReport fills a Crystal report from a DataTable built from the same facade
 * data.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.Remoting;
using System.ComponentModel;

using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

using System.Security.Principal;
using System.Security.Permissions;

using ComponentGo.Calendars;
using ActiproSoftware.SyntaxEditor;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The list and tree views, context menus, cached sortedList, items buffer, dirtyList flag and
	/// appName are not declared here, so they come from BaseNode; this class only fills and reacts
	/// to them.
	/// </summary>
	public class ParameterNode : BaseNode, INode
	{
        /// <summary>
        /// File name handed to GetCrReport in CreateReport to load the parameter report layout.
        /// </summary>
        private const string reportName = "ParameterReport.rpt";
        /// <summary>
        /// Index into the tree's image list, used for both the normal and the selected image so the
        /// icon stays the same when the node is selected.
        /// </summary>
        private const int PARAMETER_IMAGE_INDEX = 16;

        private TreeNode node;
        /// <summary>
        /// Static, so all ParameterNode instances share one facade proxy; both the ParamFacade
        /// getter and AddItems create it on first use, and the setter lets callers replace it.
        /// </summary>
        private static IFacade paramFacade = null;
        /// <summary>
        /// Caption for the tree node and for the TVNode built in InitialNode; internal so other
        /// classes in the assembly can read it.
        /// </summary>
        internal static string displayName = "Parameters";
        private TVNode nodeType;

        //---------------------------------------------------------------------------

        public ParameterNode(string appName)
        {
            this.appName = appName;
        }

        //---------------------------------------------------------------------------

        #region properties

        public SortedList Params
        {
            get
            {
                // Refetches from the facade only while dirtyList is set, as DeleteParam does after
                // each removal; otherwise it returns the cached sortedList, which AddItems also
                // overwrites on every fill.
                if(dirtyList)
                {
                    sortedList = ParamFacade.Items(appName);
                    dirtyList = false;
                }
                return sortedList;
            }
        }

        internal static IFacade ParamFacade
        {
            get
            {
                // First read asks RemoteRequest for the facade registered under FacadeUrl.Param;
                // later reads reuse the stored proxy.
                if(paramFacade == null)
                { 
                    paramFacade = RemoteRequest.Instance().
                                  GetFacadeObject(FacadeUrl.Param.ToString());
                }
                return paramFacade;
            }
            set
            {
                paramFacade = value;
            }
        }
        
        public string DisplayName
        {
            get { return displayName; }
        }

        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }


        #endregion properties

        //*********************************************************************

        #region EventHandlers

        private void New_Click(object sender, System.EventArgs e)
        {
            FrmParameters frmParams = new FrmParameters(tv, lv, this, true);
            // Modal, so the handler returns only after the form is closed.
            frmParams.ShowDialog();

        }

        //---------------------------------------------------------------------------

        private void Delete_Click(object sender, System.EventArgs e)
        {
            // DeleteListNode checks for an empty selection or a blank first row before DeleteParam
            // runs.
            DeleteListNode();
        }

        //---------------------------------------------------------------------------

        private void DeleteParam(string name)
        {
            // Preset to Yes before the loop; after each MultiSelect call the loop reads Result
            // again to decide what happens to that row.
            FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
            // items collects only the rows that were actually deleted, so they can be removed
            // after the loop; clearing it drops rows left from an earlier run.
            items.Clear();

            // Suspends repainting for the whole batch; the finally block always pairs this with
            // EndUpdate.
            lv.BeginUpdate();

            try
            {
                // Walks every selected row with its own answer: Cancel stops the loop, Yes or
                // YesAll deletes, any other answer skips the row. Example: three rows answered
                // Yes, No, Yes delete rows one and three and leave row two selected.
                for(int i=0; i<lv.SelectedItems.Count; i++)
                {
                    // A failure on one row is reported through ProcessError with that row's text,
                    // and the loop goes on with the next row.
                    try
                    {
                        MultiSelect(lv, "Delete", i, "Parameter", lv.SelectedItems[i].Text, "from the list");
                        if(FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
                            break;

                        if(FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
                        {
                            Cursor.Current = Cursors.WaitCursor;


                            // Only the name and application are set, which is what the facade's
                            // Delete receives to identify the parameter.
                            ParamData paramData = new ParamData();
                            paramData.Name = lv.SelectedItems[i].SubItems[0].Text;
                            paramData.AppName = appName;
                            ParamFacade.Delete(paramData);


                            // Marks the cached list stale so the next Params read refetches it.
                            dirtyList = true;
                            // Rows are only collected here, because removing them inside the loop
                            // would shift SelectedItems and make index i skip the following row.
                            items.Add(lv.SelectedItems[i]);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    catch(Exception err)
                    {
                        RemoteRequest.ProcessError(lv.SelectedItems[i].Text, err);
                    }
                }
                // Each collected row is looked up again in the current selection, since the
                // indexes change after every Remove.
                for(int i = 0; i < items.Count; i+=1)
                    lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                lv.EndUpdate();
                // Releases the shared message box once the batch ends, whether or not an error
                // occurred.
                FrmMain.MsgBox = null;
            }
        }

        //---------------------------------------------------------------------------

        public void Edit_Click(object sender, System.EventArgs e)
        {
            // Only the first selected row is edited, and it is opened by its name text.
            if(lv.SelectedItems.Count == 0)
                return;

            FrmParameters frmParams = new FrmParameters(lv.SelectedItems[0].Text, this);
            frmParams.ShowDialog();
        }

        //---------------------------------------------------------------------------

        private void Runbook_Click(object sender, System.EventArgs e)
        {
            if(lv.SelectedItems.Count == 0)
                return;

            // Passes the first selected row's name together with the object kind "Parameter".
            ShowRunbook(appName, "Parameter", lv.SelectedItems[0].Text);
        }

        //---------------------------------------------------------------------------

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            FillList(appName);
        }

        //---------------------------------------------------------------------------

        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain,
                             HelpTypes.ContextOnTopic,
                             HelpTopics.HowToStartStep.ToString());
        }

        #endregion EventHandlers

        //*********************************************************************

        private void AddContextMenuTv()
        {
            // Clearing first keeps repeated FillList calls from stacking duplicate entries; a "-"
            // text is added as a separator by the ToolStrip item collection.
            cmTv.Items.Clear();

            cmTv.Items.Add("New Parameter", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));

            cmTv.Items.Add("-");

            cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));

            cmTv.Items.Add("-");

            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
        }

        //---------------------------------------------------------------------------

        private void AddContextMenuLv()
        {
            // Rebuilt on every FillList; the order of these calls is the order of the menu, with
            // "-" entries becoming separators.
            cmLv.Items.Clear();

            cmLv.Items.Add("New Parameter", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));
            cmLv.Items.Add("-");
            cmLv.Items.Add("Delete Parameter", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(Delete_Click));

            cmLv.Items.Add("-");

            cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Edit_Click));     

            cmLv.Items.Add("-");
            cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(Runbook_Click));

            cmLv.Items.Add("-");

            cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));

            cmLv.Items.Add("-");

            cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
            
            cmLv.Items.Add("-");

            cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
        }

        //---------------------------------------------------------------------------

        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        //*********************************************************************

        public void InitialNode()
        {
            node = new TreeNode(displayName);
            node.ImageIndex = PARAMETER_IMAGE_INDEX;
            node.SelectedImageIndex = PARAMETER_IMAGE_INDEX;

            nodeType = new TVNode(displayName, 9);

            // The Tag holds this object so code handling the tree can reach the node object behind
            // a TreeNode.
            node.Tag = this;
            // Needs a selected tree node; the new node becomes its child.
            tv.SelectedNode.Nodes.Add(node);
        }
        
        //---------------------------------------------------------------------------

        public void FillList(string appName)
        {
            try
            {
                // Stored first because AddItems reads this.appName, not the argument.
                this.appName = appName;
                // ListView.Clear removes the columns as well as the rows, so the headers must be
                // added again before the items.
                lv.Clear();
                SetColumnHeaders();
                Cursor.Current = Cursors.WaitCursor;
                AddItems();

                // Menus are rebuilt only after the list is filled; if AddItems throws, the catch
                // below logs the error and the menus keep their earlier entries.
                AddContextMenuTv();
                AddContextMenuLv();
            }
            catch(Exception err)
            {
                // Errors are written to the trace rather than shown, and the finally block still
                // restores the cursor.
                MyTrace.WriteLineErrorEx(err.ToString(), err);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //---------------------------------------------------------------------------

        private void AddItems()
        {
            lv.View = View.Details;
            lv.FullRowSelect = true;
            // Together with the sorter being cleared below, this makes the ListView keep rows in
            // ascending order of their first-column text as they are added.
            lv.Sorting = SortOrder.Ascending;

            // Same lazy creation as the ParamFacade getter, writing the static field directly.
            if(paramFacade == null)
            {
                paramFacade =
                    RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Param.ToString());
            }

            // Cleared first so that a null result leaves an empty count instead of the previous
            // list's count.
            FrmMain.MyFrmMain.sbListCount.Text = ""; 
            // Fetches fresh on every fill, whatever dirtyList says.
            sortedList = paramFacade.Items(appName);

            if(sortedList != null)
            {
                FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();
            }

            // A null or empty result ends here with no rows and no background colouring; an empty
            // list still shows "Items: 0".
            if(sortedList == null || sortedList.Count == 0)
                return;

            try
            {
                lv.ListViewItemSorter = null;

                int ctr = 0;

                Cursor.Current = Cursors.WaitCursor;

                // The counter goes to the status bar after each row, so an error partway leaves
                // the number of rows already added; for example, a failure on the third row shows
                // "Items: 2".
                foreach(DictionaryEntry entry in sortedList)
                {
                    ParamData paramData = (ParamData)entry.Value;

                    ListViewItem item = new ListViewItem(paramData.Name.ToString());
                    // ToString on a null Name or Description throws; the catch shows the message
                    // and the remaining rows are not added.
                    item.SubItems.Add(paramData.Description.ToString());
                    // Hidden parameters show a fixed marker in the Value column instead of their
                    // value.
                    if(paramData.Hide)
                    {
                        item.SubItems.Add("<hidden>");
                    }
                    else
                    {
                        item.SubItems.Add(paramData.ParamValue);
                    }

                    lv.Items.Add(item);
                    ctr+=1;

                    FrmMain.MyFrmMain.sbListCount.Text = "Items: " + ctr.ToString();
                }
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Runs after the catch as well, so a partly filled list still gets its background
            // colours.
            SetListViewBackColor(lv);
        }

        //---------------------------------------------------------------------------

        private void SetColumnHeaders()
        {
            lv.View = View.Details;
            lv.Columns.Add("Parameter Name", GetHdrNameSize, HorizontalAlignment.Left);
            lv.Columns.Add("Description", GetHdrDescriptionSize, HorizontalAlignment.Left);
            lv.Columns.Add("Value", GetHdrValueSize, HorizontalAlignment.Left);

            // One string comparison type per column, in column order; a new column needs a
            // matching entry in this array.
            FrmMain.lvSort.SetColumns(new ListViewCompareType[] {ListViewCompareType.String
                                                                , ListViewCompareType.String
                                                                , ListViewCompareType.String
                                                                }, true, 0);
            // Sorts on the first column only when the sorter knows at least as many columns as the
            // list has, here three types for three columns.
            if(FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
            {
                FrmMain.lvSort.SortColumn(lv, 0);
            }
        }
        //---------------------------------------------------------------------------

        public void FillTv()
        {}

        //---------------------------------------------------------------------------

        public void FillTvMenu()
        {}

        //---------------------------------------------------------------------------

        public void FillLvMenu()
        {}

        //---------------------------------------------------------------------------

        public void FillToolBar()
        {}

        //---------------------------------------------------------------------------

        public void RefreshTv()
        {
            // Both refresh paths rebuild the whole list for the stored application.
            FillList(appName);
        }

        //---------------------------------------------------------------------------

        public void RefreshList()
        {
            FillList(appName);
        }

        //---------------------------------------------------------------------------

        public void DeleteTvNode()
        {}

        //---------------------------------------------------------------------------

        public void DeleteListNode()
        {
            // Nothing happens when there is no selection or the first selected row has empty text;
            // otherwise DeleteParam works through all selected rows.
            if(lv.SelectedItems.Count == 0)
                return;

            if(lv.SelectedItems[0].Text.Length == 0)
                return;

            DeleteParam(lv.SelectedItems[0].Text);
        }

        //---------------------------------------------------------------------------

        public void AddTvNode()
        {}

        //---------------------------------------------------------------------------

        public void AddListNode()
        {}

        //---------------------------------------------------------------------------
        //-- Crystal report code

        internal void CreateParameterReport(CrystalDecisions.CrystalReports.Engine.ReportDocument crReport)
        {
            DataRow dtRow;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Reads the static field directly instead of Params, so it relies on ParamFacade
                // or AddItems having set that field first.
                SortedList sortedList = paramFacade.Items(appName);

                // Column names and types must match the fields the report layout reads.
                DataTable dataTable = new DataTable("Parameter");

                dataTable.Columns.Add("Name", typeof(string));
                dataTable.Columns.Add("Description", typeof(string));
                dataTable.Columns.Add("ParamValue", typeof(string));
                // Hide is an int column; Convert.ToInt16 turns the bool into 1 for true and 0 for
                // false.
                dataTable.Columns.Add("Hide", typeof(int));
                dataTable.Columns.Add("AppName", typeof(string));


                foreach(DictionaryEntry entry in sortedList)
                {
                    ParamData paramData = (ParamData)entry.Value;

                    dtRow = dataTable.NewRow();
                    dtRow["Name"] = paramData.Name;
                    dtRow["Description"] = paramData.Description;
                    // The real value is written even for hidden parameters; only the list view
                    // masks it.
                    dtRow["ParamValue"] = paramData.ParamValue;
                    dtRow["AppName"] = appName;
                    dtRow["Hide"] = Convert.ToInt16(paramData.Hide);


                    dataTable.Rows.Add(dtRow);
                }

                
                // The report takes its rows from this in-memory table.
                crReport.SetDataSource(dataTable);

                // Parameter names must match those defined in the report; the user id is the
                // current Windows account name.
                crReport.SetParameterValue("@AppName", appName);
                crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);

                SetViewerOptions(crReport);

            }
            catch(Exception err)
            {
                // Any failure shows the full exception text in a message box, and the finally
                // block still resets the cursor.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //-

        public void CreateReport()
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument crReport;

            crReport = GetCrReport(reportName);
            // A null report ends the call before any data is built.
            if(crReport == null)
                return;

            CreateParameterReport(crReport);
        }

        #region get properties

        //-- returns the value in pixel
        private int GetHdrNameSize
        {
            get { return 150; }
        }

        private int GetHdrDescriptionSize
        {
            get { return 250; }
        }

        private int GetHdrValueSize
        {
            get { return 250; }
        }

        #endregion get properties
        //---------------------------------------------------------------------------

        public int GetHelpContextId()
        {
            return 0;
        }

        //---------------------------------------------------------------------------

        public void UpdateToolBar(ToolStrip tb)
        {
            // Enables the item at position 19 of the main tool strip; UpdateToolBarLv does the
            // same for the list view path.
            tbMain.Items[19].Enabled = true;
        }

        //---------------------------------------------------------------------------

        public void UpdateToolBarLv(ToolStrip tb)
        {
            tbMain.Items[19].Enabled = true;
        }

        //*****************************************************************

        public void ShowForm(bool addNew)
        {
            FrmParameters paramForm = null;

            if(!addNew)
            {
                // Edit mode opens the first selected row, so it needs a selection, because
                // SelectedItems[0] throws on an empty one.
                paramForm = new FrmParameters(lv.SelectedItems[0].Text, this);
            }
            else
            {
                // Add mode uses the parameterless form, unlike New_Click, which passes the tree,
                // the list and this node.
                paramForm = new FrmParameters();
            }
              

            paramForm.ShowDialog(); 
        }

        //*********************************************************************
    }
}
