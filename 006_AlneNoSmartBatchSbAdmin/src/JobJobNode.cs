/*
 * Presents a single job within an application in the admin tree and list views. FillList rebuilds
 * the list as one row for the held JobData, then rebuilds both context menus, whose handlers
 * execute, delete, edit, refresh or show the job. The job's steps become child tree nodes, built
 * either from the cached JobData on expand or from a fresh server copy in RefreshSelf. Server
 * calls go through a facade that is fetched once and cached in a static field shared by every
 * instance. Add, Update and delete attempts mark the cached job list dirty, so the next read of
 * Jobs fetches it again.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	public  class JobJobNode:BaseNode,INode
	{
		public JobJobNode(string appName,JobData jd)
		{
			this.appName = appName;
			this.jd = jd;
		}
		
		/// <summary>
		/// Returns the cached list of the application's jobs, reloading it from the facade only
		/// when a prior Add, Update or delete attempt set the dirty flag.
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
		
		/// <summary>
		/// Fetches the remote job facade on first use and keeps it in a static field for all nodes.
		/// Assigning any value, including a non-null one, only clears the cache, so the next read
		/// fetches a new facade.
		/// </summary>
		internal static IFacade JobFacade
		{
			get
			{
				if (jobFacade == null)
				{
					jobFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.JOB.ToString());
				}

				return jobFacade;
			}
			set
			{
				jobFacade = null;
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

		public void Edit_Click(object sender, System.EventArgs e)
		{
			FrmJob f = new FrmJob(jd,il);
			f.ShowDialog();
		}

		

		private void Help_Click(object sender, System.EventArgs e)
		{
			Util.AdminHelp.MyHelp(frmMain,Util.HelpTypes.HTML_TOPIC,Util.HelpTopics.ADD_JOB.ToString());
		}

		/// <summary>
		/// Rebuilds the tree context menu from scratch so repeated fills do not duplicate entries;
		/// each "-" item becomes a separator.
		/// </summary>
		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();

			cmTv.Items.Add("Delete Job", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(DeleteTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Execute Job", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new EventHandler(ExecuteTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(EditJobTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(RunbookTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
		}

		/// <summary>
		/// Mirrors the tree menu but acts on the selected list row, and adds Diagram View only when
		/// FrmMain.Enterprise is set.
		/// </summary>
		private void AddContextMenuLv()
		{
			 cmLv.Items.Clear();

			cmLv.Items.Add("Delete Job", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(this.Delete_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new EventHandler(this.Execute_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Properties",null,new EventHandler(this.Edit_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(RunbookTv_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(this.Refresh_Click));
			cmLv.Items.Add("-");

			if (FrmMain.Enterprise)
				cmLv.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new EventHandler(DiagramView_Click));

			cmLv.Items.Add("Report View",FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));

		}

		public void InitialNode()
		{
		}

		/// <summary>
		/// Order matters: columns are set before the row is added, and the menus are rebuilt last.
		/// Any exception is logged and swallowed, so the view may be left partly filled, while
		/// finally always restores the cursor.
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
		/// Fills the single row for jd. The list never holds more than this one item, which is why
		/// the status bar count is fixed at 1.
		/// </summary>
		private void AddItems()
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = SortOrder.Ascending;
			lv.ListViewItemSorter = null;
	
			ListViewItem lvi;
			
			lvi = new ListViewItem(jd.Name.ToString());
			lvi.SubItems.Add(jd.Description.ToString());
			DateTime dt = jd.NextRunDate;
			// A next run date at or before ScheduleData.LowDate means no run is scheduled, so both
			// date cells stay blank to keep the row's four columns aligned.
			if (dt.CompareTo(ScheduleData.LowDate) <= 0)
			{
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
			}
			else
			{
				// Both cells come from FrmMain.LowestTime with the same run window and start time;
				// only the final flag differs.
				lvi.SubItems.Add(jd.NextRunDate.ToLongDateString() + " " + FrmMain.LowestTime(jd.RunBetween,jd.ScheduleStartTime,true));
				lvi.SubItems.Add(FrmMain.LowestTime(jd.RunBetween,jd.ScheduleStartTime,false));
			}
			
			if(jd.Enabled)
				lvi.ImageIndex = 25;

			lv.Items.Add(lvi);
			
			SetListViewBackColor(lv);
			FrmMain.MyFrmMain.sbListCount.Text = "Items: 1" ;
		}

		private void SetColumnHeaders()
		{
			lv.View = View.Details;
			lv.Columns.Clear();

			lv.Columns.Add("Job Name", GetHdrNameSize, HorizontalAlignment.Left);
			lv.Columns.Add("Description"  , GetHdrDescriptionSize, HorizontalAlignment.Left);
			lv.Columns.Add("Next Run Date/Time", GetHdrNextRunDateSize, HorizontalAlignment.Left);
			lv.Columns.Add("Time Detail", GetHdrTimeDetailSize, HorizontalAlignment.Left);

			// Sorts on the first column only when the sorter tracks at least as many columns as
			// the four just added.
			if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
				FrmMain.lvSort.SortColumn(lv, 0);
		}

		public void FillTv()
		{
			//This node doesn't have a tree child
		}
		
		public void FillTvMenu()
		{
			//This node doesn't have a tree child
		}
		
		public void FillLvMenu()
		{
			cmLv.Items.Clear();

			cmLv.Items.Add("Properties",null,new EventHandler(this.EditJob_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Diagram View", null, new EventHandler(this.DiagramView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", null, new EventHandler(this.Refresh_Click));
		}

		public void FillToolBar()
		{
		}
		
		
		/// <summary>
		/// Uses jd, loading it by the selected tree node's text only when jd is null. ModUser is
		/// stamped with the current principal before the confirmation dialog, and the job is sent
		/// for execution only if the dialog returns OK.
		/// </summary>
		private void ExecuteJob(string name)
		{
			IJobs jobs = (IJobs)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.JOB.ToString());
			if (jd == null)
				jd = (JobData)jobs.Item(appName,tv.SelectedNode.Text);

			FrmSelectObjectExecute frm = new FrmSelectObjectExecute(appName,jd,ObjectAction.Execute);
			jd.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				jobs.Execute(jd,null);
			}
		}


		private void ExecuteTv_Click(object sender, System.EventArgs e)
		{
			try
			{
				ExecuteJob(tv.SelectedNode.Text);
			}
			catch(System.ApplicationException ae)
			{
				RemoteRequest.ProcessError("Execute",ae);
			}
		}
		

		private void Execute_Click(object sender, System.EventArgs e)
		{
			//First, make sure we can find the item...
			if (lv.SelectedItems.Count == 0)
				return;

			IJobs jobs = (IJobs)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.JOB.ToString());
			// Jobs are keyed by application name followed by job name, so for app "Pay" and job
			// "Nightly" the lookup key is "PayNightly". The list is fetched afresh here rather
			// than read through the cached Jobs property.
			JobData jd = (JobData)JobFacade.Items(appName)[appName+lv.SelectedItems[0].Text];
			jd.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;

			FrmSelectObjectExecute frm = new FrmSelectObjectExecute(appName,jd,ObjectAction.Execute);

			if (frm.ShowDialog() == DialogResult.OK)
			{
				try
				{
					jobs.Execute(jd,null);												
				}
				catch(System.ApplicationException ae)
				{
					RemoteRequest.ProcessError("Execute",ae);
				}
			}
		}

		/// <summary>
		/// Reloads this node's list, then checks the selected tree node and up to two of its
		/// ancestors for a JobNode and asks it to refresh the tree. If none of the three is a
		/// JobNode, nothing more happens.
		/// </summary>
		public void RefreshTv()
		{		
			FillList(appName);

			INode n = (INode)tv.SelectedNode.Tag;

			//When we refresh the list, we need to find the JobNode - go up a couple of levels
			//if we have to
			if (! (n is JobNode))
				n = (INode)tv.SelectedNode.Parent.Tag;

			if (! (n is JobNode))
				n = (INode)tv.SelectedNode.Parent.Parent.Tag;

			if (! (n is JobNode))
				return;

			n.RefreshTv();
		}


		/// <summary>
		/// Replaces jd with a fresh copy from the server and rebuilds the selected tree node's step
		/// children. If the job is no longer found, the children stay cleared and jd becomes null.
		/// </summary>
		public void RefreshSelf()
		{
			TreeNode tn = tv.SelectedNode;
			TreeNode stn = null;

			tv.SelectedNode.Nodes.Clear();
			jd = (JobData)JobFacade.Item(appName,jd.Name);

			if (jd == null)
				return;

			foreach(DictionaryEntry de in jd.JobSteps)
			{
				JobStepData sd = (JobStepData)de.Value;

				// Each step node gets a placeholder child so the tree shows an expand glyph before
				// the step's own children are loaded.
				stn = new TreeNode(sd.StepName,StepNode.STEP_IMAGE_INDEX,StepNode.STEP_IMAGE_INDEX);
				JobStepNode step = new JobStepNode(appName,sd,il,stn);
				stn.Tag = step;
				stn.Nodes.Add(FrmMain.GetEmptyNode());
				tn.Nodes.Add(stn);
			}
		}


		private void RunbookTv_Click(object sender, System.EventArgs e)
		{
			ShowRunbook(AppName, ObjectTypes.Job.ToString(), tv.SelectedNode.Text);
		}


		private void Runbook_Click(object sender, System.EventArgs e)
		{
			//First, make sure we can find the item...
			if (lv.SelectedItems.Count == 0)
				return;

			ShowRunbook(AppName, ObjectTypes.Job.ToString(), lv.SelectedItems[0].Text);
		}


		public void RefreshList()
		{
			FillList(appName);
		}

		private void Refresh_Click(object sender, System.EventArgs e)
		{
			FillList(appName);
		}

		private void DiagramView_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count > 0)
				frmMain.SetDiagramView(ObjectTypes.JobData.ToString(),lv.SelectedItems[0].Text);
		}

		private void ReportView_Click(object sender, System.EventArgs e)
		{
			frmMain.SetReportView();
		}


		public void Add(JobData jobData)
		{
			JobFacade.Add(jobData);
			dirtyList = true;
		}


		public void Update(JobData jobData)
		{
			JobFacade.Update(jobData);
			dirtyList = true;
		}


		/// <summary>
		/// Deletion needs only the key fields, so the new JobData carries just Name and AppName.
		/// Returns true only when the facade call did not throw; the dirty flag is set on both
		/// paths, so Jobs reloads either way.
		/// </summary>
		private bool DeleteJob(string name)
		{
			if (MessageBox.Show(Msg.GetMsg(11, ObjectTypes.JobData.ToString(), name),
				Application.ProductName, MessageBoxButtons.OKCancel,MessageBoxIcon.Question)== DialogResult.OK)
			{
				JobData jobData = new JobData();
				jobData.Name = name;
				jobData.AppName = appName;
				
				try
				{
					JobFacade.Delete(jobData);
					dirtyList = true;

					return true;
				}
				catch(Exception ex)
				{
					RemoteRequest.ProcessError(jobData.Name,ex);
				}
					
				dirtyList = true;
			}
			return false;
		}

		/// <summary>
		/// The tree node is removed and the tree refreshed only after the server delete succeeds.
		/// </summary>
		public void DeleteTv_Click(object sender, System.EventArgs e)
		{
			if (tv.SelectedNode.Text.Length>0)
				if(okToDelete(tv.SelectedNode.Text))
					if (DeleteJob(tv.SelectedNode.Text))
					{
						tv.SelectedNode.Remove();
						RefreshTv();
					}
		}


		private bool okToDelete(string name)
		{

			if (MessageBox.Show(Msg.GetMsg(11, ObjectTypes.JobData.ToString(), name),
				Application.ProductName, MessageBoxButtons.OKCancel,MessageBoxIcon.Question)== DialogResult.OK)
				return true;

			return false;
		}


		private void EditJobTv_Click(object sender, System.EventArgs e)
		{
			FrmJob f = new FrmJob(jd,il);
			f.ShowDialog();
		}

		public void Delete(JobData jobData)
		{
		}


		private void EditJob_Click(object sender, System.EventArgs e)
		{
			//First, make sure we can find the item...
			if (lv.SelectedItems.Count == 0 || lv.SelectedItems[0].Text.Length == 0)
				return;		
		}


		public void DeleteTvNode()
		{
			//This node doesn't have a tree child
		}
		
		
		public void DeleteListNode()
		{
			//No child list node 
		}


		private void Delete_Click(object sender, System.EventArgs e)
		{
			//First, make sure we can find the item...
			if (lv.SelectedItems.Count == 0 || lv.SelectedItems[0].Text.Length == 0)
				return;

			// The list holds only this job's row, so removing item 0 removes the deleted job.
			if (DeleteJob(lv.SelectedItems[0].Text))
			{
				INode n = (INode)tv.SelectedNode.Tag;
				n.RefreshTv();					
				lv.Items.Remove(lv.Items[0]);
			}
		}


		public void AddTvNode()
		{
			//This node does not need tree add
		}

		public void AddListNode()
		{
			//No child list node 
		}


		

		public void CreateReport()
		{
			ReportDocument cr;

			cr = GetCrReport(reportName);
			if (cr == null) 
				return;

			cr.SetParameterValue("@AppName",appName);
			CreateReport(cr);
		}	
		
		/// <summary>
		/// Builds step children from the cached jd, not from the server. When JobSteps is null the
		/// method returns before clearing, so the existing placeholder child stays in place.
		/// </summary>
		internal  void JobJobNode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			SortedList steps = jd.JobSteps;
			if (steps == null)
				return;
			e.Node.Nodes.Clear();
			foreach(DictionaryEntry de in steps)
			{
				JobStepData sd = (JobStepData)de.Value;

				TreeNode stepNode = new TreeNode(sd.StepName,StepNode.STEP_IMAGE_INDEX,StepNode.STEP_IMAGE_INDEX);
				JobStepNode step = new JobStepNode(appName,sd,il,stepNode);
				stepNode.Tag = step;
				stepNode.Nodes.Add(FrmMain.GetEmptyNode());
				e.Node.Nodes.Add(stepNode);
			}
		}

		public int GetHelpContextId()
		{
			return 0;
		}

	

		private const string reportName = "JobReport.rpt";
		private const string tempNode = "dummy";
		private const int STEP_IMAGE_INDEX = 23;
		private static string displayName = "JObs";
		internal static IFacade jobFacade = null;

		private JobData jd = null;

		/// <summary>
		/// Column widths, in pixels, for the four list columns, in the order SetColumnHeaders adds
		/// them.
		/// </summary>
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
				return 2500;
			}
		}
		public void UpdateToolBar(ToolStrip tb)
		{
			tbMain.Items[12].Enabled = true;
		}
		public void UpdateToolBarLv(ToolStrip tb)
		{
			tbMain.Items[12].Enabled = true;
		}


		public void ShowForm(bool addNew)
		{
	
		}

		internal  JobData JobData
		{
			get
			{
				return jd;
			}
		}
	}
}
