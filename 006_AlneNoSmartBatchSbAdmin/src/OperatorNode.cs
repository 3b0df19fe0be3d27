/*
 * Lists the operators of one application in a Windows Forms tree and list view, and lets the user
 * add, edit, delete and report on them. FillList drives the display: it clears the list, rebuilds
 * its columns, loads operators through the shared remote facade held in Oper, and rebuilds both
 * context menus. Menu and toolbar handlers open FrmManageOperators, show a runbook, delete the
 * selected rows or refresh. CreateReport copies every operator into a DataTable that backs the
 * Crystal report Operator.rpt. All remote calls go through the same lazily created static facade.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Security.Principal;
using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin 
{
	public class OperatorNode : BaseNode, INode 
	{
		private const string reportName = "Operator.rpt";
		private const int OPERATOR_IMAGE_INDEX = 7;
		private static readonly string displayName		= "Operator Lists";
		private TreeNode		node			= null;
		private TVNode			nodeType		= null;
		/// <summary>
		/// Static, so every OperatorNode instance shares one facade object; read it through Oper,
		/// which creates it on first use.
		/// </summary>
		internal static IFacade oper = null;

        public OperatorNode(string appName) {
            this.appName = appName;
        }

		public SortedList Operators {
			get {
				return sortedList;
			}
		}

		public string DisplayName {
			get {
				return displayName;
			}
		}

        public string AppName {
			get {
                return appName;
			}
			set {
                appName = value;
			}
		}
		private void New_Click(object sender, System.EventArgs e) {
			FrmManageOperators frm = new FrmManageOperators(tv, lv, this);
			frm.ShowDialog();
		}

		/// <summary>
		/// Opens the edit form for the first selected row only, and does nothing when no row is
		/// selected.
		/// </summary>
		public void Edit_Click(object sender, System.EventArgs e) {
			if(lv.SelectedItems.Count == 0) return;
			FrmManageOperators frm = new FrmManageOperators(tv, lv, lv.SelectedItems[0].Text, this);
			frm.ShowDialog();
		}

		private void Runbook_Click(object sender, EventArgs e) {
			if(lv.SelectedItems.Count == 0) return;
			this.ShowRunbook(appName, "Operator", lv.SelectedItems[0].Text);
		}

		private void Refresh_Click(object sender, System.EventArgs e) {
           RefreshList();
		}

		private void ReportView_Click(object sender, System.EventArgs e) {
			frmMain.SetReportView();
		}

		private void Help_Click(object sender, System.EventArgs e) {
			AdminHelp.MyHelp(frmMain, HelpTypes.Subject, ((int)AlneNo.SmartBatch.Util.HelpTopics.OpeListMaintenance).ToString());
		}
		
		/// <summary>
		/// Clears the menu before adding entries, so repeated FillList calls rebuild it instead of
		/// appending duplicates.
		/// </summary>
		private void AddContextMenuLv() {
			cmLv.Items.Clear();

			cmLv.Items.Add("New Operator", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(this.New_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Delete Operator", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new System.EventHandler(this.Delete_Click));
			cmLv.Items.Add("-");

			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(this.Edit_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new System.EventHandler(this.Runbook_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Report View", FrmMain.MyFrmMain.ilToolBar.Images["ReportView"], new System.EventHandler(this.ReportView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(this.Help_Click));
		}
		
		/// <summary>
		/// The tree menu has fewer entries than the list menu because delete, properties and
		/// runbook act on a selected list row.
		/// </summary>
		private void AddContextMenuTv() {

			cmTv.Items.Clear();

			cmTv.Items.Add("New Operator", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(this.New_Click));

			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(this.Help_Click));
		}
		
		/// <summary>
		/// Adds the node under whatever tree node is selected, so a node must already be selected.
		/// Tag points back to this object so the tree can reach the node's handlers.
		/// </summary>
		public void InitialNode() {

            node = new TreeNode("Operators");
			node.ImageIndex = OPERATOR_IMAGE_INDEX;
			node.SelectedImageIndex = OPERATOR_IMAGE_INDEX;

			nodeType = new TVNode(displayName, OPERATOR_IMAGE_INDEX);
			node.Tag = this;
			tv.SelectedNode.Nodes.Add(node);
		}

		/// <summary>
		/// Stores appName before loading, so later refreshes reuse it. Errors are only traced, and
		/// the finally block puts the cursor back even after a failure.
		/// </summary>
		public void FillList(string appName) {

			try {

                this.appName = appName;
				// ListView.Clear removes columns as well as items, so SetColumnHeaders can add the
				// four columns again without duplicates.
				lv.Clear();
				SetColumnHeaders();
				
				Cursor.Current = Cursors.WaitCursor;
				AddItems();
		
				AddContextMenuTv();
				AddContextMenuLv();
			} catch(Exception ex) {
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}
			finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The status bar is cleared first and then shows the fetched total. With a null or empty
		/// result the method returns early, leaving the list empty and skipping the back-colour
		/// step.
		/// </summary>
		private void AddItems() {

			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
			FrmMain.MyFrmMain.sbListCount.Text = "";
            sortedList = Oper.Items(appName);

			if(sortedList != null) {
				FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();
			}
			if(sortedList == null || sortedList.Count == 0)  return;

			try {
				// While rows are added, the list is disabled, its layout is suspended and its
				// sorter is detached, so no re-sort runs after each Add. The finally block
				// re-enables it even if a row fails.
				lv.Enabled = false;
				lv.SuspendLayout();
				lv.ListViewItemSorter = null;
				int i = 0;

				foreach(DictionaryEntry d in sortedList) {

					OperatorData data = (OperatorData)d.Value;
					ListViewItem item = new ListViewItem(data.Name.ToString());
					item.SubItems.Add(data.EmailAddress.ToString());
					item.SubItems.Add(data.PagerEmailAddress.ToString());
					item.SubItems.Add(data.Location.ToString());
					// Only enabled operators get image 25; disabled ones keep the default image.
					if(data.Enabled)
						item.ImageIndex = 25;
					lv.Items.Add(item);
					i++;
					// Shows a running count on every 100th row, for example at i = 100 and i =
					// 200.
					if(Math.IEEERemainder(i, 100) == 0) {
						FrmMain.MyFrmMain.sbListCount.Text = "Items: " + i.ToString();
					}
				}
			}
			catch(Exception ex) {
				MessageBox.Show(ex.Message.ToString());
			}
			finally {
				lv.Enabled = true;
				lv.ResumeLayout();
			}
			SetListViewBackColor(lv);
		}

		/// <summary>
		/// Lazy: the first read asks RemoteRequest for the operator facade, and later reads return
		/// the same object until the setter replaces it.
		/// </summary>
		internal static IFacade Oper {
			get {
                if(oper == null)  {
					oper = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operator.ToString());
                }
				return oper;
			}
			set {
                oper = value;
			}
		}

		private void SetColumnHeaders() {

			lv.View = View.Details;
            
            lv.Columns.Add("Operator Name", this.GetHdrNameSize, HorizontalAlignment.Left);
            lv.Columns.Add("Email Address", this.GetHdrEMailAddressSize, HorizontalAlignment.Left);
            lv.Columns.Add("Pager Address", this.GetHdrEMailAddressSize, HorizontalAlignment.Left);
            lv.Columns.Add("Messenger Location", this.GetHdrLocationSize, HorizontalAlignment.Left);

			// Four String comparers, one per column added above. The sort call is guarded so it
			// only runs when the comparer covers at least as many columns as the list has.
			FrmMain.lvSort.SetColumns(new ListViewCompareType[] {ListViewCompareType.String,
									  ListViewCompareType.String, ListViewCompareType.String,
									  ListViewCompareType.String},
									  true, 0);
			
			if(FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
				FrmMain.lvSort.SortColumn(lv, 0);
		}

		public void FillTv() {  }

		public void FillTvMenu() {  }

		public void FillLvMenu() {  }

		public void FillToolBar() {  }

		public void RefreshTv() {
		    
			FillList(appName);
		}

		public void RefreshList() {
		    
			FillList(appName);
		}

		public void DeleteTvNode() {  }

		/// <summary>
		/// Needs a selected row with non-empty text. DeleteOperator then goes through the whole
		/// selection, not just this first row.
		/// </summary>
		public void DeleteListNode() {

			if(lv.SelectedItems.Count == 0) return;
			if(lv.SelectedItems[0].Text.Length > 0) 
				DeleteOperator(lv.SelectedItems[0].Text);
		}

		private void DeleteOperator(string name) {

			// Seeds the shared result with Yes before the loop. For each selected row, MultiSelect
			// is called and its outcome is read back from FrmMain.MsgBox.Result: Cancel stops the
			// loop, Yes or YesAll deletes that row, and any other value skips it.
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			items.Clear();
			lv.BeginUpdate();
			try { 
				for(int i = 0; i < lv.SelectedItems.Count; i++) {

					MultiSelect(lv, "Delete", i, "Operator", lv.SelectedItems[i].Text, "from the list");

					if(FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)  break;
				
					if(FrmMain.MsgBox.Result == MsgBoxButtons.Yes ||
					   FrmMain.MsgBox.Result == MsgBoxButtons.YesAll) {
						try  {
							Cursor.Current = Cursors.WaitCursor;
							OperatorData data = new OperatorData();
							data.Name = lv.SelectedItems[i].SubItems[0].Text;
							data.AppName = appName;
							// The facade is fetched again before each delete. ModUser records the
							// Windows account that made the deletion.
							oper = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operator.ToString());
							data.ModUser = WindowsIdentity.GetCurrent().Name;
							Oper.Delete(data);
							// Deleted rows are only collected here. Removing them inside this loop
							// would shift SelectedItems and put index i on the wrong row.
							items.Add(lv.SelectedItems[i]);
							Cursor.Current = Cursors.Default;
						}
						catch( Exception ex ) {
							// A failed delete is handed to ProcessError with the name passed in,
							// and the loop moves on to the next selected row.
							RemoteRequest.ProcessError(name, ex);
						}
					}
				}

				// Removes only the rows whose remote delete succeeded.
				for(int i = 0; i < items.Count; i++)  {
					lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
				}
			}
			finally {
					Cursor.Current = Cursors.Default;
					lv.EndUpdate();
					// Resets the shared message box state after the run, including after a Cancel
					// or an exception.
					FrmMain.MsgBox = null;
			}
		}

		private void Delete_Click(object sender, System.EventArgs e) {
			DeleteListNode();
		}

		public void AddTvNode() {  }

		public void AddListNode() {  }

		/// <summary>
		/// Fetches a fresh list of operators instead of reusing sortedList, so the report reflects
		/// the server even if the view is stale.
		/// </summary>
		internal void CreateScheduleReport(CrystalDecisions.CrystalReports.Engine.ReportDocument crReport) {

			try {

				Cursor.Current = Cursors.WaitCursor;
				SortedList sl = Oper.Items(appName);

				// The column names and types must match the fields the report expects. For
				// example, Enabled is stored as a short: true becomes 1 and false becomes 0.
				DataTable dt = new DataTable("Operator");
				dt.Columns.Add("AppName", typeof(string));
				dt.Columns.Add("Name", typeof(string));
				dt.Columns.Add("AltEmailAddress", typeof(string));
				dt.Columns.Add("EmailAddress", typeof(string));
				dt.Columns.Add("Location", typeof(string));
				dt.Columns.Add("DaysAvailable", typeof(int));
				dt.Columns.Add("NotifySunBTime", typeof(DateTime));
				dt.Columns.Add("NotifyMonBTime", typeof(DateTime));
				dt.Columns.Add("NotifyTueBTime", typeof(DateTime));
				dt.Columns.Add("NotifyWedBTime", typeof(DateTime));
				dt.Columns.Add("NotifyThuBTime", typeof(DateTime));
				dt.Columns.Add("NotifyFriBTime", typeof(DateTime));
				dt.Columns.Add("NotifySatBTime", typeof(DateTime));
				dt.Columns.Add("NotifySunETime", typeof(DateTime));
				dt.Columns.Add("NotifyMonETime", typeof(DateTime));
				dt.Columns.Add("NotifyTueETime", typeof(DateTime));
				dt.Columns.Add("NotifyWedETime", typeof(DateTime));
				dt.Columns.Add("NotifyThuETime", typeof(DateTime));
				dt.Columns.Add("NotifyFriETime", typeof(DateTime));
				dt.Columns.Add("NotifySatETime", typeof(DateTime));
				dt.Columns.Add("Enabled", typeof(short));
				dt.Columns.Add("PagerEmailAddress", typeof(string));
				
				foreach (DictionaryEntry d in sl) {
					
					OperatorData od = (OperatorData)d.Value;
					DataRow dr = dt.NewRow();
					dr["AppName"] = appName;					
					dr["Name"] = od.Name; 
					dr["AltEmailAddress"] = od.AlternateEmailAddress;
					dr["EmailAddress"] = od.EmailAddress; 
					dr["Location"] = od.Location;
					dr["DaysAvailable"] = od.DaysAvailable;
					dr["NotifySunBTime"] = od.NotifySunBTime;
					dr["NotifyMonBTime"] = od.NotifyMonBTime;
					dr["NotifyTueBTime"] = od.NotifyTueBTime;
					dr["NotifyWedBTime"] = od.NotifyWedBTime;
					dr["NotifyThuBTime"] = od.NotifyThuBTime;
					dr["NotifyFriBTime"] = od.NotifyFriBTime;
					dr["NotifySatBTime"] = od.NotifySatBTime;
					dr["NotifySunETime"] = od.NotifySunETime;
					dr["NotifyMonETime"] = od.NotifyMonETime;
					dr["NotifyTueETime"] = od.NotifyTueETime;
					dr["NotifyWedETime"] = od.NotifyWedETime;
					dr["NotifyThuETime"] = od.NotifyThuETime;
					dr["NotifyFriETime"] = od.NotifyFriETime;
					dr["NotifySatETime"] = od.NotifySatETime;
					dr["Enabled"] = Convert.ToInt16(od.Enabled);
					dr["PagerEmailAddress"] = od.PagerEmailAddress;
					dt.Rows.Add(dr);	
				}

				crReport.SetDataSource(dt);

				// The parameters are set by name: the application and the Windows account running
				// the report.
				crReport.SetParameterValue("@AppName", appName);
				crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);

				SetViewerOptions(crReport);
			}
			catch( Exception ex ) {
				MessageBox.Show(ex.ToString());
			}
			finally {
				Cursor.Current = Cursors.Default;
			}	
		}

		/// <summary>
		/// Does nothing if GetCrReport returns no report for Operator.rpt.
		/// </summary>
		public void CreateReport() {

			ReportDocument crReport = GetCrReport(reportName);
			if(crReport == null) return;
			CreateScheduleReport(crReport);
		}

		public int GetHelpContextId() {
			return 0;
		}

		private int GetHdrNameSize {
			get {
                return 250;
			}
		}

		private int GetHdrEMailAddressSize {
			get {
                return 225;
			}
		}

		/// <summary>
		/// Makes the last column very wide, 2500 pixels against 225 for the address columns.
		/// </summary>
		private int GetHdrLocationSize {
			get {
                return 2500;
			}
		}

		/// <summary>
		/// Ignores tb and always enables item 25 of tbMain. Both toolbar update methods do the same
		/// thing.
		/// </summary>
		public void UpdateToolBar(ToolStrip tb) {

			tbMain.Items[25].Enabled = true;
        }

		public void UpdateToolBarLv(ToolStrip tb) {

			tbMain.Items[25].Enabled = true;
        }

		/// <summary>
		/// With addNew false this reads the first selected row, so a row must be selected. With
		/// addNew true it uses the parameterless form, which is given no tree, list or node.
		/// </summary>
		public void ShowForm(bool addNew) {

			FrmManageOperators frm = null;
            if(!addNew) {
                frm = new FrmManageOperators(tv, lv, lv.SelectedItems[0].Text, this);
            } else {
				frm =  new FrmManageOperators();
			}
            
			frm.ShowDialog();
		}
		
    }
}
