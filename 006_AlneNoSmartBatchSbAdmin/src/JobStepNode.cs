/*
 * Shows one step of a job in the admin tree and list views. The step's StepData is fetched once
 * from the Step facade, using the application name and the job step's step name. It is then cached
 * in sd and reused for listing, tree expansion, tree-menu execution and the properties form.
 * FillList draws the step as a single detail row and rebuilds both context menus, while expanding
 * the tree node adds one child per step operation. Deleting a step and refreshing the tree are
 * passed on to the main form's Steps and Jobs nodes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;

using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for JobStepNode.
	/// </summary>
	public  class JobStepNode : BaseNode, INode
	{
		#region Locals
		private const string reportName = "StepReport.rpt";
		private const string tempNode = "dummy";
        /// <summary>
        /// Static, so every instance of this node reports the same display name.
        /// </summary>
        static private string displayName = "Jobs";
        /// <summary>
        /// Shared by all instances; DeleteJob stores the Job facade here before calling Delete on
        /// it.
        /// </summary>
        static internal IFacade  job = null;
		private TreeNode  node = null;
		private LvSort lvSort = null;
		/// <summary>
		/// jsd only supplies the step name; sd holds the full step, loaded lazily from it and then
		/// kept for the life of this node.
		/// </summary>
		private JobStepData jsd = null;
		private StepData sd = null;
		#endregion

		/// <summary>
		/// No remote call is made here; sd stays null until the first listing or tree expansion
		/// loads it.
		/// </summary>
		public JobStepNode(string appName, JobStepData jsd, ImageList il, TreeNode node)
		{
			this.appName = appName;
			this.jsd = jsd;
			this.il = il;
			this.node = node;
		}

		#region INode Members

		public string DisplayName
		{
			get{return displayName;}
		}

		public string AppName
		{
			get{return appName;}
			set{appName = value;}
		}

		public void Edit_Click(object sender, EventArgs e)
		{
		}

		private void Help_Click( object sender, EventArgs e )
		{
			AdminHelp.MyHelp(frmMain,HelpTypes.Topic,HelpTopics.NodesStep.ToString());
		}

		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();
			cmTv.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"],new EventHandler(ExecuteTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(EditTv_Click));		
			cmTv.Items.Add("-");
			cmTv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(RunbookTv_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new EventHandler(Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"],new EventHandler(Help_Click));
		}

		private void ExecuteTv_Click( object sender, EventArgs e )
		{
			// Runs the cached sd, so this needs FillList or an expansion to have loaded it first.
			ISteps steps =  (ISteps)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
			FrmSelectObjectExecute  fsoe = new FrmSelectObjectExecute(appName, sd, ObjectAction.Run);

			// The caller's identity is stamped on the step before the dialog, so the facade
			// receives who ran it.
			sd.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;

			if (fsoe.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Only ApplicationException is caught and reported; any other exception leaves
					// the handler.
					steps.Execute(sd, null);
				}
				catch(ApplicationException ae)
				{
					RemoteRequest.ProcessError( "Execute", ae );
				}
			}
		}

		private void ExecuteLv_Click( object sender, EventArgs e )
		{
			if( lv.SelectedItems.Count == 0 ) return;
			ISteps steps =  (ISteps)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
            // Re-reads the application's steps on each click, so this path runs the server's
            // current data rather than the cached sd.
            SortedList items = steps.Items(appName);
            // Steps are keyed by application name joined to step name, e.g. app "Pay" and step
            // "Load" give "PayLoad".
            string key =  appName + lv.SelectedItems[0].Text;

			StepData sd = (StepData)items[key];
			FrmSelectObjectExecute  fsoe = new FrmSelectObjectExecute(appName, sd, ObjectAction.Run);

			sd.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;

			if (fsoe.ShowDialog() == DialogResult.OK)
			{
				try
				{
					steps.Execute(sd, null);
				}
				catch(ApplicationException ae)
				{
					RemoteRequest.ProcessError( "Execute", ae );
				}
			}
		}
		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
			cmLv.Items.Add("Delete Step", FrmMain.MyFrmMain.ilToolBar.Images["Delete"],new EventHandler(Delete_Click));		
			cmLv.Items.Add("-");
			cmLv.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new EventHandler(ExecuteLv_Click));		
			cmLv.Items.Add("-");
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Edit_Click));		
			cmLv.Items.Add("-");
			cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(Runbook_Click));
			cmLv.Items.Add("-");			
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"],new EventHandler(Refresh_Click));	
			cmLv.Items.Add("-");
			// The diagram entry is added only in the Enterprise edition.
			if(FrmMain.Enterprise)
				cmLv.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new EventHandler(DiagramView_Click));
			cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"],new EventHandler(Help_Click));
		}

		public void InitialNode()
		{
		}
		
		/// <summary>
		/// View properties of Step
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void EditTv_Click(object sender, EventArgs e)
		{
			if( tv.SelectedNode.Text.Length == 0 ) return;
			// Opens the form by the cached step's name, not by the selected tree text.
			FrmStep fstep = new FrmStep( sd.Name, this);
			fstep.ShowDialog();
		}

		public void FillList(string appName)
		{
			try
			{
				// Stored before AddItems, which uses it for the facade lookup.
				this.appName = appName;
				lv.Clear();
				this.SetColumnHeaders();
				// The finally block restores the cursor even on failure; errors are only written
				// to the trace, not shown to the user.
				Cursor.Current = Cursors.WaitCursor;
				this.AddItems();
				this.AddContextMenuTv();
				this.AddContextMenuLv();
			}
			catch(Exception e)
			{
				MyTrace.WriteLineErrorEx(e.ToString(), e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		private void AddItems()
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
			// With no custom sorter, Ascending orders rows by their item text.
			lv.ListViewItemSorter = null;

			// Fetched only when nothing is cached, so a refresh redraws the step already held in
			// sd.
			if(sd == null)
				sd = (StepData)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString()).Item(appName, jsd.StepName);

			if(sd == null) return;

			ListViewItem item = new ListViewItem(sd.Name.ToString());
			item.SubItems.Add(sd.Description.ToString());

			// A next run date at or before ScheduleData.LowDate means no scheduled run, so both
			// time columns stay blank.
			if(sd.NextRunDate.CompareTo(ScheduleData.LowDate) <= 0)
			{
				item.SubItems.Add("");
				item.SubItems.Add("");
			}
			else
			{
				// The date column joins the long date with LowestTime called with true; the Time
				// Detail column uses the same call with false.
				item.SubItems.Add(sd.NextRunDate.ToLongDateString()+" "+FrmMain.LowestTime(sd.RunBetween, sd.ScheduleStartTime, true));
				item.SubItems.Add(FrmMain.LowestTime(sd.RunBetween, sd.ScheduleStartTime, false));
			}
			// Enabled steps get image index 25; disabled ones keep the default image.
			if(sd.Enabled) item.ImageIndex = 25;
			lv.Items.Add( item );
			this.SetListViewBackColor(lv);
			// The list always holds exactly this one row.
			FrmMain.MyFrmMain.sbListCount.Text = "Items: 1";
		}

		
		private void SetColumnHeaders()
		{
			lv.View = View.Details;
			lv.Columns.Clear();
			lv.Columns.Add("Step Name", GetHdrNameSize, HorizontalAlignment.Left);
			lv.Columns.Add("Description", GetHdrDescriptionSize, HorizontalAlignment.Left );
			lv.Columns.Add("Next Run Date/Time", GetHdrNextRunDateSize, HorizontalAlignment.Left );
			lv.Columns.Add("Time Detail", GetHdrTimeDetailSize, HorizontalAlignment.Left );

			// create sorting obj if it doesn't already exist
			if (lvSort == null)
			{
				// Created and wired only once, so repeated FillList calls do not stack ColumnClick
				// handlers.
				lvSort = new LvSort();
				lvSort.SetColumns(new ListViewCompareType[]{ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.Date, ListViewCompareType.String}, true, 0);
				lv.ColumnClick += new ColumnClickEventHandler(lvSort.OnListViewColumnClick);
			}

			// The shared main-form sorter sorts on column 0 only when it knows at least as many
			// columns as this list has.
			if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
				FrmMain.lvSort.SortColumn(lv, 0);
		}

		public void FillTv()
		{
		}

		public void FillTvMenu()
		{
		}

		public void FillLvMenu()
		{
			// Replaces the list menu with three entries that have no images.
			cmLv.Items.Clear();
		
			cmLv.Items.Add("Properties", null, new EventHandler(EditJob_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Diagram View", null, new EventHandler(DiagramView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", null, new EventHandler(Refresh_Click));
		}

		public void FillToolBar()
		{
		}

		private void RunbookTv_Click(object sender, EventArgs e)
		{
			// Uses the selected tree node's text as the step name.
			this.ShowRunbook(AppName, ObjectTypes.Step.ToString(), tv.SelectedNode.Text);
		}

		private void Runbook_Click(object sender, EventArgs e)
		{
			if( lv.SelectedItems.Count == 0 ) return;
			this.ShowRunbook(AppName, ObjectTypes.Step.ToString(), lv.SelectedItems[0].Text);
		}

		internal void Reset()
		{
			// Collapsing and then expanding fires BeforeExpand again, which rebuilds the child
			// operation nodes.
			node.Collapse();
			node.Expand();
		}

		public void RefreshTv()
		{
			// Refreshes by resetting the main form's Jobs node, not this node.
			FrmMain.MyFrmMain.JobNodeValue.Reset();
		}

		public void RefreshList()
		{
			FillList(appName);
		}

		private void DiagramView_Click(object sender, EventArgs e)
		{
			if( lv.SelectedItems.Count > 0 )
				frmMain.SetDiagramView(ObjectTypes.Step.ToString(), lv.SelectedItems[0].Text);
		}

		private void ReportView_Click(object sender, EventArgs e)
		{
			frmMain.SetReportView();
		}

		private void Refresh_Click( object sender, EventArgs e )
		{
			FillList(appName);
		}

		private void EditJob_Click( object sender, EventArgs e )
		{
		}
		
		private void DeleteJob( string name )
		{
			// Message 11 asks for confirmation, and the Job facade is called only when the user
			// chooses OK.
			if( MessageBox.Show(Msg.GetMsg(11, ObjectTypes.Job.ToString(), name),
				Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				JobData od = new JobData();
				od.Name = name;
				od.AppName = appName;
				job = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Job.ToString());

				try
				{
					job.Delete(od);
				}
				catch(Exception e)
				{
					RemoteRequest.ProcessError( od.Name, e );
				}

				lv.SelectedItems[0].Remove();
			}
		}
		
		/// <summary>
		/// Delete the selected Step, as the Steps node does
		/// </summary>
		public void DeleteTvNode()
		{
			if( tv.SelectedNode.Text.Length > 0 )
			{
				// Passes the delete to the main form's Steps node.
				FrmMain.MyFrmMain.StepNodeValue.DeleteListNode();
			}
		}
		
		public void DeleteListNode()
		{
		}

		/// <summary>
		/// Delete the selected Step, as the Steps node does
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Delete_Click(object sender, EventArgs e)
		{
			if( lv.SelectedItems.Count == 0 ) return;
			// Skips rows with empty text; the delete itself is passed to the main form's Steps
			// node.
			if( lv.SelectedItems[0].Text.Length > 0 )
			{
				FrmMain.MyFrmMain.StepNodeValue.DeleteListNode();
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
			// Returns early when the report file cannot be loaded.
			ReportDocument rd = GetCrReport(reportName);
			if(rd == null)return;
			// Binds the current application name to the report's @AppName parameter before the
			// base class produces it.
			rd.SetParameterValue("@AppName", appName);
			CreateReport(rd);
		}

		/// <summary>
		/// Expand the node - retrieve child nodes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		internal void JobStepNode_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			TreeNode node;
			
			// Same lazy load as AddItems, so whichever runs first fills the cache for the other.
			if(sd == null)
				sd = (StepData)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString()).Item(appName, jsd.StepName);

			// sortedList is an inherited field, used only during this call and cleared at the end.
			sortedList = sd.StepOperations;
			// Returns before clearing, so the node's existing children stay when the step has no
			// operations.
			if(sortedList == null)return;

			// Clearing first keeps repeated expansions from adding duplicate children.
			e.Node.Nodes.Clear();
			foreach(DictionaryEntry de in sortedList)
			{
				StepOperationData sod = (StepOperationData)de.Value;
				node = new TreeNode(sod.OperationName,
					OperationNode.OPERATION_IMAGE_INDEX, OperationNode.OPERATION_IMAGE_INDEX);
				// Each child's Tag holds its own StepOperationNode, which handles that operation
				// when it is selected.
				StepOperationNode son = new StepOperationNode(appName, sod, il);
				node.Tag = son;
				e.Node.Nodes.Add(node);
			}
			sortedList = null;
		} 
		public int GetHelpContextId()
		{
			return 0;
		}

		#endregion

		/// <summary>
		/// Fixed column widths in pixels, used by SetColumnHeaders.
		/// </summary>
		private int GetHdrNameSize
		{
			get{return 150;}
		}

		private int GetHdrDescriptionSize
		{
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

		public void UpdateToolBar(ToolStrip tb)
		{
			// Main toolbar buttons are chosen by position, so reordering the toolbar changes which
			// buttons these calls affect.
			tbMain.Items[6].Enabled = false;
			tbMain.Items[11].Enabled = true;
		}

		public void UpdateToolBarLv(ToolStrip tb)
		{
			tbMain.Items[11].Enabled = true;
		}

        public void ShowForm(bool addNew)
        {
        }

		/// <summary>
		/// Returns whatever step is cached, which is null until a listing or expansion has loaded
		/// it.
		/// </summary>
		internal StepData StepData
		{
			get {return sd;}
		}

	}
}
