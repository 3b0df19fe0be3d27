/*
 * Provides tree nodes for single objects. A step lists itself, builds its context menus and
 * expands into operation nodes; a computer of a computer group is listed with no menu items; and a
 * holder keeps the notifications facade proxy. The step node caches its StepData and refetches it
 * through a lazily created step facade each time it lists or expands, keeping the old data when
 * the server returns null. Executing, deleting, refreshing the tree and toolbar updates are passed
 * to the main window's Steps node.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// A step under the Steps node: lists the step and expands to its operations.
	/// </summary>
	public class StepStepNode : ListNode, INode
	{
		/// <summary>
		/// Shared by every step node; one remoting proxy is created on first read of StepFacade.
		/// </summary>
		internal static IFacade stepFacade = null;
		private TreeNode node;
		private StepData sd;

		public StepStepNode(string appName, StepData sd, ImageList il, TreeNode node) : base("Steps")
		{
			this.appName = appName;
			this.sd = sd;
			this.il = il;
			this.node = node;
		}

		internal static IFacade StepFacade
		{
			get
			{
				if (stepFacade == null)
					stepFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
				return stepFacade;
			}
			// Assigning any value, even a non-null one, clears the cache so the next read asks
			// RemoteRequest for a new proxy.
			set { stepFacade = null; }
		}

		internal StepData StepData
		{
			get { return sd; }
		}

		private void Edit_Click(object sender, EventArgs e)
		{
			FrmStep frm = new FrmStep(sd.Name, this);
			frm.ShowDialog();
		}

		private void Runbook_Click(object sender, EventArgs e)
		{
			ShowRunbook(appName, ObjectTypes.Step.ToString(), sd.Name);
		}

		private void Refresh_Click(object sender, EventArgs e)
		{
			RefreshList();
		}

		private void AddContextMenu(ContextMenuStrip cm)
		{
			// Clearing first keeps items from piling up, since FillList rebuilds the menus each
			// time it runs.
			cm.Items.Clear();
			// Execute is handled by the Steps node's handler, not by this node.
			cm.Items.Add("Execute", FrmMain.MyFrmMain.ilToolBar.Images["Execute"], new EventHandler(FrmMain.MyFrmMain.StepNodeValue.Execute_Click));
			cm.Items.Add("-");
			cm.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Edit_Click));
			cm.Items.Add("Delete Step", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], delegate { DeleteListNode(); });
			cm.Items.Add("-");
			cm.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(Runbook_Click));
			cm.Items.Add("-");
			cm.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));
		}

		public override void FillList(string appName)
		{
			this.appName = appName;
			lv.Clear();
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Columns.Add("Step Name", 150, HorizontalAlignment.Left);
			lv.Columns.Add("Description", 250, HorizontalAlignment.Left);
			lv.Columns.Add("Next Run Date/Time", 200, HorizontalAlignment.Left);
			lv.Columns.Add("Time Detail", 150, HorizontalAlignment.Left);
			// The server's current copy replaces the cached one; if Item returns null the old data
			// is listed instead.
			sd = (StepData)StepFacade.Item(appName, sd.Name) ?? sd;
			ListViewItem item = new ListViewItem(sd.Name);
			item.SubItems.Add(sd.Description);
			// A next run date at or before ScheduleData.LowDate counts as unscheduled, so both
			// time columns stay empty.
			if (sd.NextRunDate.CompareTo(ScheduleData.LowDate) <= 0)
			{
				item.SubItems.Add("");
				item.SubItems.Add("");
			}
			else
			{
				// The date cell joins the long date with LowestTime's text for true; the detail
				// cell holds its text for false, both from RunBetween and ScheduleStartTime.
				item.SubItems.Add(sd.NextRunDate.ToLongDateString() + " " + FrmMain.LowestTime(sd.RunBetween, sd.ScheduleStartTime, true));
				item.SubItems.Add(FrmMain.LowestTime(sd.RunBetween, sd.ScheduleStartTime, false));
			}
			lv.Items.Add(item);
			SetListViewBackColor(lv);
			// Exactly one row is added, so the count is fixed.
			FrmMain.MyFrmMain.sbListCount.Text = "Items: 1";
			// The tree's and the list's menus get the same items.
			AddContextMenu(cmTv);
			AddContextMenu(cmLv);
		}

		/// <summary>
		/// Rebuilds the step's operation nodes.
		/// </summary>
		internal void StepStepNode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			sd = (StepData)StepFacade.Item(appName, sd.Name) ?? sd;
			// With no operations the existing children are left as they were rather than cleared.
			if (sd.StepOperations == null)
				return;
			// Old children are removed first so that repeated expansion does not add duplicates.
			e.Node.Nodes.Clear();
			foreach (DictionaryEntry de in sd.StepOperations)
			{
				StepOperationData sod = (StepOperationData)de.Value;
				TreeNode operationNode = new TreeNode(sod.OperationName, OperationNode.OPERATION_IMAGE_INDEX, OperationNode.OPERATION_IMAGE_INDEX);
				// Each child's Tag holds a StepOperationNode built from that operation's
				// StepOperationData.
				operationNode.Tag = new StepOperationNode(appName, sod, il);
				e.Node.Nodes.Add(operationNode);
			}
		}

		internal void Reset()
		{
			// Collapsing and expanding again raises the tree's BeforeExpand event anew, so the
			// operation nodes can be rebuilt from fresh data.
			node.Collapse();
			node.Expand();
		}

		public override void RefreshTv()
		{
			FrmMain.MyFrmMain.StepNodeValue.RefreshTv();
		}

		/// <summary>
		/// Double-click and the toolbar's Properties open this step; New opens a new one.
		/// </summary>
		public new void ShowForm(bool addNew)
		{
			// addNew opens an empty FrmStep; otherwise this step opens as with the Properties menu
			// item.
			if (addNew)
				new FrmStep().ShowDialog();
			else
				Edit_Click(this, EventArgs.Empty);
		}

		/// <summary>
		/// Deletes and runs the listed step as the Steps node does.
		/// </summary>
		public new void DeleteListNode()
		{
			// Declared with new, so this hides the ListNode member only when called through a
			// StepStepNode reference; a ListNode reference reaches the base method.
			FrmMain.MyFrmMain.StepNodeValue.DeleteListNode();
		}

		public new void UpdateToolBar(ToolStrip tb)
		{
			FrmMain.MyFrmMain.StepNodeValue.UpdateToolBar(tb);
		}
	}

	/// <summary>
	/// A computer of a computer group.
	/// </summary>
	public class ComputerGroupComputerNode : ListNode
	{
		internal static IFacade computerGroupFacade = null;
		private ComputerGroupComputerData cgcd;

		public ComputerGroupComputerNode(string appName, ComputerGroupComputerData cgcd) : base("Computers")
		{
			this.appName = appName;
			this.cgcd = cgcd;
		}

		internal static IFacade ComputerGroupFacade
		{
			get
			{
				// Same lazy pattern as StepFacade: one shared proxy, created on first read, and
				// any assignment clears it.
				if (computerGroupFacade == null)
					computerGroupFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroupFacade.ToString());
				return computerGroupFacade;
			}
			set { computerGroupFacade = null; }
		}

		public override void FillList(string appName)
		{
			this.appName = appName;
			// Lists the single computer with its group, enabled flag and operation limit.
			lv.Clear();
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Columns.Add("Computer", 150, HorizontalAlignment.Left);
			lv.Columns.Add("Group", 150, HorizontalAlignment.Left);
			lv.Columns.Add("Enabled", 80, HorizontalAlignment.Left);
			lv.Columns.Add("Max Operations", 100, HorizontalAlignment.Left);
			ListViewItem item = new ListViewItem(cgcd.ComputerName);
			item.SubItems.Add(cgcd.GroupName);
			item.SubItems.Add(cgcd.Enabled.ToString());
			item.SubItems.Add(cgcd.MaxOperations.ToString());
			lv.Items.Add(item);
			SetListViewBackColor(lv);
			FrmMain.MyFrmMain.sbListCount.Text = "Items: 1";
			// Both menus are emptied, so this node offers no context actions.
			cmTv.Items.Clear();
			cmLv.Items.Clear();
		}
	}

	/// <summary>
	/// Holds the proxy of the server's notifications facade, cleared at each logon.
	/// </summary>
	public class NotifyNode
	{
		/// <summary>
		/// Shared and null until assigned elsewhere; nothing in this class creates the proxy.
		/// </summary>
		internal static IFacade notifyFacade = null;
	}
}
