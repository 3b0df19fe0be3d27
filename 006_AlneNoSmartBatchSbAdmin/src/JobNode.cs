/*
 * Shows one application's batch jobs in the admin tree and list view, and handles the actions on
 * them. Job data comes from a remote job facade that is fetched lazily and cached in a static
 * field, so every JobNode instance shares it. FillList rebuilds the list columns, rows and both
 * context menus. The menu handlers run execute, delete, edit and report actions on the selected
 * rows. Tree children are JobJobNode entries, each given a placeholder child so it can be expanded
 * later. Execute and Delete share FrmMain.MsgBox to carry the user's confirmation from one
 * selected item to the next.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
using System.Security.Principal;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;


namespace AlneNo.SmartBatch.SbAdmin
{
	public class JobNode: BaseNode, INode
	{
		#region Settings
		private const string reportName = "JobReport.rpt";
		private static string displayName = "Jobs";
		/// <summary>
		/// Static, so one cached facade serves every JobNode; null means it has not been fetched
		/// yet. JobFacade and AddItems fill it on demand, and DeleteJob fetches it again before
		/// every delete.
		/// </summary>
		internal static IFacade job = null;
		#endregion

		#region FIELDS
		private const string tempNode = "dummy";
		private const int JOB_IMAGE_INDEX = 0;
		TreeNode node;
		TVNode nodeType;
		#endregion

		public JobNode(string appName):base()
		{
			this.appName = appName;
		}
		
		#region PROPERTIES
		/// <summary>
		/// The getter fetches the job facade through RemoteRequest only on first use and returns
		/// the cached object after that; the setter lets callers replace or clear it.
		/// </summary>
		internal static IFacade JobFacade
		{
			get
			{
				if (job == null)
				{
					job = 
						RemoteRequest.Instance().GetFacadeObject(
						FacadeUrl.Job.ToString());
				}
				return job;
			}
			set
			{
				job = value;
			}
		}
		
		/// <summary>
		/// Reloads the job list from the facade only while dirtyList is set, then clears the flag.
		/// Later reads return the same cached list until something sets the flag again.
		/// </summary>
		public SortedList Jobs
		{
			get
			{
				if (dirtyList)
				{
					sortedList = JobFacade.Items(appName);
					dirtyList = false;
				}
				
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
		#endregion PROPERTIES
		/// <summary>
		/// Event handler
		/// Creates new Job Form
		/// </summary>
		void New_Click(object sender, EventArgs e)
		{
			FrmJob frm = new FrmJob(this);
			frm.ShowDialog();
		}

		/// <summary>
		/// Edit the job 
		/// </summary>
		public void Edit_Click(object sender, EventArgs e)
		{
			// With nothing selected this does nothing; with several rows selected only the first
			// one is opened.
			if (lv.SelectedItems.Count  == 0)
			{
				return;
			}
			FrmJob frm = new FrmJob(lv.SelectedItems[0].Text, this);
			frm.ShowDialog();
		}
		
		void Help_Click(object sender, EventArgs e)
		{
			AdminHelp.MyHelp(frmMain, HelpTypes.Help, HelpTopics.IndexJobs.ToString());
		}
	
		private void AddContextMenuTv()
		{

			cmTv.Items.Clear();
			cmTv.Items.Add("New Job", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(New_Click));
			// A "-" entry adds a separator line to the menu.
			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}
		
		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
			cmLv.Items.Add("New Job", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(New_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Delete Job", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new System.EventHandler(Delete_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new System.EventHandler(Execute_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(Edit_Click));
			cmLv.Items.Add("-");
			
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(Refresh_Click));
			cmLv.Items.Add("-");
			
			// The Diagram View entry appears only when FrmMain.Enterprise is true.
			if (FrmMain.Enterprise)
			{
				cmLv.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new System.EventHandler(DiagramView_Click));
			}
		
			cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new System.EventHandler(ReportView_Click));

			cmLv.Items.Add("-");
			cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new System.EventHandler(Runbook_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}

		/// <summary>
		/// Event handler
		/// View the runbook
		/// </summary>
		void Runbook_Click(object sender, EventArgs e)
		{
			if (lv.SelectedItems.Count == 0)
			{
				return;
			}
			ShowRunbook( AppName, ObjectTypes.Job.ToString(),
				lv.SelectedItems[0].Text);
		}

		/// <summary>
		/// Sets the initial node for Jobs
		/// </summary>
		public void InitialNode()
		{
			// The new node is added under the tree's currently selected node, so a node must be
			// selected before this runs. Tag holds this JobNode so handlers can get back to it
			// from the tree node. The empty child makes the tree show an expand mark, so expanding
			// the node can replace it with the real job nodes.
			node = new TreeNode(displayName);
			
			node.ImageIndex = JOB_IMAGE_INDEX;
			node.SelectedImageIndex = JOB_IMAGE_INDEX;
			
			nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.Jobs);
			node.Tag = this;
			
			tv.SelectedNode.Nodes.Add(node);
			node.Nodes.Add(FrmMain.GetEmptyNode());
		}
		
		public void FillList(string appName)
		{
			// Any failure is logged and swallowed, and the cursor is always reset, so the list can
			// end up partly filled without the user being told.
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
			catch (Exception ep)
			{
				MyTrace.WriteLineErrorEx(ep.ToString(), ep);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Adds the jobs to the node
		/// </summary>
		private void AddItems()
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
			FrmMain.MyFrmMain.sbListCount.Text = "";

			// Reads the facade the same way JobFacade does and always reloads the list, whatever
			// dirtyList says.
			if (job == null)
			{
				job = 
					RemoteRequest.Instance().GetFacadeObject(
					FacadeUrl.Job.ToString());
			}
			
			sortedList = job.Items(appName);

			// When the facade returns no list, the view stays empty and the count label stays
			// blank.
			if (sortedList == null)
			{
				return;
			}
			
			FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();
			
			try
			{
				lv.ListViewItemSorter = null;
				
				int itemsShown = 0;
				foreach (DictionaryEntry obEntry in sortedList)
				{
					JobData obName = (JobData)obEntry.Value;
					ListViewItem item = new ListViewItem(obName.Name.ToString());
					item.SubItems.Add(obName.Description.ToString());

					// IF NEW JOB 
					if (obName.NextRunDate.CompareTo(ScheduleData.LowDate) <= 0)
					{
						item.SubItems.Add("");
						item.SubItems.Add("");
					}
					else
					{
						item.SubItems.Add(obName.NextRunDate.ToLongDateString() + " " +
							FrmMain.LowestTime(obName.RunBetween, obName.ScheduleStartTime, true));
						item.SubItems.Add(FrmMain.LowestTime(obName.RunBetween, obName.ScheduleStartTime, false));
					}
					
					if (obName.Enabled)
					{
						// Enabled jobs get image 25; disabled jobs keep the item's default image.
						item.ImageIndex = 25;
					}
					
					lv.Items.Add(item);
					itemsShown++;
					// The label is updated after each row, so if an exception stops the loop it
					// shows how many rows were added rather than the total set earlier.
					FrmMain.MyFrmMain.sbListCount.Text = "Items: " + itemsShown.ToString();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message.ToString());
			}
			
			// Runs even when adding rows failed, because that exception is caught above.
			SetListViewBackColor(lv);
		}

		private void SetColumnHeaders()
		{
			lv.View = View.Details;

			lv.Columns.Clear();
			lv.Columns.Add("Job Name", GetHdrNameSize, HorizontalAlignment.Left);
			lv.Columns.Add("Description", GetHdrDescriptionSize, HorizontalAlignment.Left);
			lv.Columns.Add("Next Run Date/Time", GetHdrNextRunDateSize, HorizontalAlignment.Left);
			lv.Columns.Add("Time Detail", GetHdrTimeDetailSize, HorizontalAlignment.Left);
			
			// One comparison type for each of the four columns, so the Next Run column sorts as
			// dates rather than as text.
			FrmMain.lvSort.SetColumns(new ListViewCompareType[] {
				ListViewCompareType.String,
				ListViewCompareType.String,
				ListViewCompareType.Date,
				ListViewCompareType.String}, true, 0);

			// Sorting on column 0 runs only when the sorter knows at least as many columns as the
			// list has; here both have four.
			if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
			{
				FrmMain.lvSort.SortColumn(lv, 0);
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
			// Replaces the fuller menu built by AddContextMenuLv with a short one whose Properties
			// entry calls EditJob_Click.
			cmLv.Items.Clear();
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(EditJob_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Diagram View", null, new System.EventHandler(DiagramView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(Refresh_Click));
		}

		public void FillToolBar()
		{
		}

		/// <summary>
		/// Event Handler
		/// </summary>
		private void Execute_Click(object sender, EventArgs e)
		{
			// The result starts as Yes before the loop. After MultiSelect runs for each selected
			// row, Cancel stops the loop, Yes or YesAll runs the job, and any other result skips
			// that row.
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			
			lv.BeginUpdate();
			
			try
			{
				IJobs job = (IJobs)RemoteRequest.Instance().GetFacadeObject(
					FacadeUrl.Job.ToString());
				
				for (int i = 0; i < lv.SelectedItems.Count; i++)
				{
					MultiSelect(lv, "Execute", i, ObjectTypes.JOB.ToString(), 
						lv.SelectedItems[i].Text, "now");
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
					{
						break;
					}
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes ||
						FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
					{
						Cursor.Current = Cursors.WaitCursor;
						// The job is looked up by application name followed by job name: app
						// "Payroll" and job "Nightly" give the key "PayrollNightly". The list is
						// fetched again for every selected row.
						JobData objJobData = (JobData) ((IFacade)job).Items(appName)[appName + lv.SelectedItems	[i].Text];
					
						FrmSelectObjectExecute frmSelect = 
							new FrmSelectObjectExecute(appName, objJobData,
							ObjectAction.Execute);
                        // The current thread user is recorded as the modifying user before the
                        // dialog opens; the job runs only if the dialog returns OK.
                        objJobData.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;
						if (frmSelect.ShowDialog() == DialogResult.OK)
						{
							job.Execute(objJobData, null);
						}
						Cursor.Current = Cursors.Default;
					}			
				}
			}
			catch (ApplicationException ap)
			{
				RemoteRequest.ProcessError("Execute", ap);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate();
				FrmMain.MsgBox = null;
			}
		}

		internal void Reset()
		{
			node.Collapse();
			node.ExpandAll();
		}

		public void RefreshTv()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Finds this application's job tree node in ApplicationNode.AllTopNodes under
				// application name plus "Job", for example "PayrollJob". The cast fails if that
				// entry is not a JobNode.
				TreeNode jobNode = ((JobNode)ApplicationNode.AllTopNodes[appName + "Job"]).node;
				TreeNode tn = null;

				// Clearing before the null check means a null list leaves the node with no
				// children and no placeholder.
				jobNode.Nodes.Clear();
					
				sortedList = JobFacade.Items(appName);
				if (sortedList == null)
				{
					return;
				}
				
				JobData obName = null;
				foreach (DictionaryEntry obEntry in sortedList)
				{
					obName = (JobData)obEntry.Value;
					tn = new TreeNode(obName.Name, JOB_IMAGE_INDEX, JOB_IMAGE_INDEX);
					JobJobNode nd = new JobJobNode(appName, obName);
					tn.Tag = nd;
					tn.Nodes.Add(FrmMain.GetEmptyNode());
					jobNode.Nodes.Add(tn);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void RefreshList()
		{
			FillList(appName);
		}

		void DiagramView_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count > 0)
			{
				frmMain.SetDiagramView(ObjectTypes.JOB.ToString(),
					lv.SelectedItems[0].Text);
			}
		}

		void ReportView_Click(object sender, System.EventArgs e)
		{
			frmMain.SetReportView();
		}
		
		void Refresh_Click(object sender, System.EventArgs e)
		{
			FillList(appName);
		}
	
		/// <summary>
		///  Edit job
		/// </summary>
		void EditJob_Click(object sender, System.EventArgs e)
		{
			if(lv.SelectedItems.Count > 0 && lv.SelectedItems[0].Text.Length > 0)
			{
				FrmJob frm = new FrmJob(lv.SelectedItems[0].Text, this);
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Delete the Key
		/// </summary>
		private void DeleteJob(string name)
		{
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			
			// Rows are only gathered here and removed after the loop, because removing them inside
			// it would shift the indexes of SelectedItems that the loop is still reading.
			items.Clear();

			lv.BeginUpdate();
			
			try
			{
				for (int i = 0; i < lv.SelectedItems.Count; i++)
				{
					MultiSelect(lv, "Delete", i, ObjectTypes.JOB.ToString(), lv.SelectedItems[i].Text, 
						"from the list");
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
					{
						break;
					}
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes ||
						FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
					{
						Cursor.Current = Cursors.WaitCursor;
						JobData job = new JobData();
						// Only the name and application are set, because those two values are all
						// the delete request carries.
						job.Name = lv.SelectedItems[i].SubItems[0].Text;
						job.AppName = appName;
						JobNode.job = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Job.ToString());
						JobFacade.Delete(	job);
						items.Add(lv.SelectedItems[i]);

						Cursor.Current = Cursors.Default;
					}	
				}
				//Must be done after a "for each" so I am doing it here.
				for (int i = 0; i < items.Count; i++)
				{
					// Finds each gathered row's current place among the selected items and removes
					// it from the list.
					lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate();
				FrmMain.MsgBox = null;
			}
		}
	
		public void DeleteTvNode()
		{
			// Needs a selected tree node with non-empty text and at least one selected list row.
			if (tv.SelectedNode.Text.Length > 0 && lv.SelectedItems.Count > 0)
			{
				DeleteJob(lv.SelectedItems[0].Text);
			}
		}

		public void DeleteListNode()
		{
			if (lv.SelectedItems.Count == 0)
			{
				return;
			}
			if (lv.SelectedItems[0].Text.Length > 0)
			{
                string name = null;
                try
                {
                    name = lv.SelectedItems[0].Text;
                    DeleteJob(name);

                    // After deleting, the selected tree node's Tag must implement INode so its
                    // tree can be rebuilt. Any failure is reported under the job's name.
                    INode n = (INode) tv.SelectedNode.Tag;
                    n.RefreshTv();
                }
                catch (Exception e)
                {
                    RemoteRequest.ProcessError(name, e);
                }

 		
			}
		}
		
		/// <summary>
		/// Event Handler
		/// </summary>
		void Delete_Click(object sender, System.EventArgs e)
		{
			DeleteListNode();
		}

		public void AddTvNode()
		{
			
		}

		public void AddListNode()
		{
		}
		
		/// <summary>
		/// Create the ReportDocument
		/// displaying batch jobs and weekly schedules
		/// </summary>
		/// <param name="crReport"></param>
		internal void CreateJobReport(CrystalDecisions.CrystalReports.Engine.ReportDocument crReport)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Builds two tables for the report. Job is keyed by Name and AppName, and Schedule
				// is keyed by AppName and SchedName.
				SortedList sortedList2 = JobFacade.Items(appName);

				DataSet ds = new DataSet();

				DataTable jobs = ds.Tables.Add("Job");
				DataTable jobDwds = ds.Tables.Add("Schedule");
				DataColumn[] key;

				//create relation data
				key = new DataColumn[2];
				key[0] = jobs.Columns.Add("Name", typeof(System.String));
				key[1] = jobs.Columns.Add("AppName", typeof(System.String));
				jobs.PrimaryKey = key;	//composite key

				//schedule column are a copy of a schedule on the server
				jobs.Columns.Add("Description", typeof(System.String));
				jobs.Columns.Add("SchedName", typeof(System.String));
				jobs.Columns.Add("Enabled", typeof(System.Int32));

				key[0] = jobDwds.Columns.Add("AppName", typeof(System.String));
				key[1] = jobDwds.Columns.Add("SchedName", typeof(System.String));
				jobDwds.PrimaryKey = key;	//composite key

				//schedule column are a copy of a schedule on the server
				jobDwds.Columns.Add("NextRunDate", typeof(System.String));
				jobDwds.Columns.Add("StartTime", typeof(System.String));

				DataRow row;
				DataRow rowl;

				foreach (DictionaryEntry o2 in sortedList2)
				{
					JobData job = (JobData)o2.Value;

					row = jobs.NewRow();
					rowl = jobDwds.NewRow();

					//new relation records
					row["Name"] = job.Name;
					row["Description"] = job.Description;
					row["SchedName"] = job.SchedName;
					// A bool converts to 1 for true and 0 for false, so Enabled holds 0 or 1.
					row["Enabled"] = Convert.ToInt16(job.Enabled);
					
					row["AppName"] = appName;	//makes them unique
					jobs.Rows.Add(row);

					//make job dayweeks unique
					object[] parms = new object[2];
					rowl = jobDwds.NewRow();

					parms[0] = appName;
					parms[1] = job.SchedName;

					// Only one schedule row is kept for each schedule name. If jobs A and B both
					// use "Daily", the row holds the NextRunDate and start time of whichever job
					// comes first in the list.
					if (!jobDwds.Rows.Contains(parms))
					{
						rowl["AppName"] = appName;
						rowl["SchedName"] = job.SchedName;
						rowl["NextRunDate"] = job.NextRunDate.ToShortDateString();
						rowl["StartTime"] = job.ScheduleStartTime.ToShortTimeString();
						jobDwds.Rows.Add(rowl);
					}
				}

				crReport.SetDataSource(ds);
				// The report receives the application name and the current Windows account name as
				// parameters.
				crReport.SetParameterValue("@AppName", appName);
				crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);

				SetViewerOptions(crReport);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void CreateReport()
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = GetCrReport(reportName);
			// A null report document means there is nothing to fill, so no report is built.
			if (cryRpt == null)
			{
				return;
			}
			CreateJobReport(cryRpt);
		}

		/// <summary>
		/// Node for JobTasks;
		/// </summary>
		internal void JobNode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// Uses the Jobs property, so the cached list is reused unless dirtyList is set.
			// Clearing first removes the placeholder before the real job nodes are added, each
			// with its own placeholder.
			SortedList jobs = this.Jobs;
			JobData job;
			JobJobNode node = null;
			e.Node.Nodes.Clear();
			foreach (DictionaryEntry obEntry in jobs)
			{
				job = (JobData)obEntry.Value;
				TreeNode tn = new TreeNode(job.Name, JOB_IMAGE_INDEX, JOB_IMAGE_INDEX);
				node = new JobJobNode(appName, job);
				tn.Tag = node;
				tn.Nodes.Add(FrmMain.GetEmptyNode());
				e.Node.Nodes.Add(tn);
			}
		}
		
		public int GetHelpContextId()
		{
			 return 0;
		}
		
		private int GetHdrNameSize
		{
			get
			{
				return 150;
			}
		}

		private int GetHdrDescriptionSize
		{
			get
			{
				return 250;
			}
		}

		private int GetHdrNextRunDateSize
		{
			get
			{
				return 250;
			}
		}
		
		private int GetHdrTimeDetailSize
		{
			get
			{
				// The widths are in pixels; this last column is far wider than the others.
				return 2500;
			}
		}

		
		public void UpdateToolBar(ToolStrip tb)
		{
			
			// Enables toolbar item 12 on tbMain.
			tbMain.Items[12].Enabled = true;
		}

		public void UpdateToolBarLv(ToolStrip tb)
		{
			
			tbMain.Items[12].Enabled = true;
		}

		public void ShowForm(bool addNew)
		{
			FrmJob frm = null;
			if (!addNew)
			{
				// Editing uses the first selected list row, so at least one row must be selected
				// when addNew is false.
				frm = new FrmJob(lv.SelectedItems[0].Text, this);
			}
			else
			{
				
				frm = new FrmJob();
			}
			frm.ShowDialog();
		}
	}

}
