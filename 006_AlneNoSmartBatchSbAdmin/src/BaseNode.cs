using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The base of the tree's nodes: the main window's shared controls (from NodeData) and the
	/// helpers every node uses for multi-select prompts, runbooks, list colours and reports.
	/// </summary>
	public class BaseNode
	{
		internal string appName;
		internal string displayName;
		internal SortedList sortedList;
		internal ArrayList items = new ArrayList();
		internal bool dirtyList = true;
		internal FrmMain frmMain;
		internal TreeView tv;
		internal ListView lv;
		internal ImageList il;
		internal ListView lvProcess;
		internal ListView lvStatus;
		internal ListView lvHistory;
		internal ListView lvScheduled;
		internal ContextMenuStrip cmTv;
		internal ContextMenuStrip cmLv;
		internal ContextMenuStrip cmSv;
		internal ToolStrip tbMain;
		internal CrystalReportViewer crViewer;

		/// <summary>
		/// The index of the main list's selected item, kept while the list is filled again.
		/// </summary>
		internal static int selectedIndex = -1;

		public BaseNode()
		{
			NodeData nodeData = NodeData.GetNodeDataInstance();
			appName = nodeData.AppName;
			frmMain = nodeData.FrmMain;
			tv = nodeData.Tv;
			lv = nodeData.Lv;
			il = nodeData.Il;
			lvProcess = nodeData.LvProcess;
			lvStatus = nodeData.LvStatus;
			lvHistory = nodeData.LvHistory;
			lvScheduled = nodeData.LvScheduled;
			cmTv = nodeData.CmTv;
			cmLv = nodeData.CmLv;
			cmSv = nodeData.CmSv;
			tbMain = nodeData.TbMain;
			crViewer = nodeData.CrViewer;
		}

		/// <summary>
		/// Asks whether to apply action to the index-th selected item, unless an earlier answer was
		/// Yes to All or No to All; the answer is left in FrmMain.MsgBox.Result.
		/// </summary>
		protected void MultiSelect(ListView lv, string action, int index, string objectType, string name, string what)
		{
			if (FrmMain.MsgBox.Result == MsgBoxButtons.YesAll || FrmMain.MsgBox.Result == MsgBoxButtons.NoAll)
				return;

			MsgBoxButtons buttons = lv.SelectedItems.Count - index > 1
				? MsgBoxButtons.YesNoAllCancel
				: MsgBoxButtons.Yes | MsgBoxButtons.No | MsgBoxButtons.Cancel;
			FrmMain.MsgBox.Show(string.Format("{0} {1} '{2}' {3}?", action, objectType, name, what), Application.ProductName, buttons);
		}

		/// <summary>
		/// Scrolls the refilled list back to the item selected before, and selects it again.
		/// </summary>
		internal static void RestoreScrollPosition(ListView listView, bool select)
		{
			if (selectedIndex < 0 || selectedIndex >= listView.Items.Count)
				return;
			listView.EnsureVisible(selectedIndex);
			if (select)
				listView.Items[selectedIndex].Selected = true;
		}

		/// <summary>
		/// Opens the runbook notes of an object.
		/// </summary>
		protected void ShowRunbook(string appName, string objectType, string objectName)
		{
			FrmRunbook frm = new FrmRunbook(appName, objectType, objectName);
			frm.ShowDialog();
		}

		/// <summary>
		/// Colours the list's rows alternately with the list colours of the settings.
		/// </summary>
		protected void SetListViewBackColor(ListView listView)
		{
			listView.ForeColor = FrmMain.LvForeColor;
			for (int i = 0; i < listView.Items.Count; i++)
			{
				listView.Items[i].BackColor = (i % 2 == 0) ? FrmMain.LvBackColor : FrmMain.LvBackAltColor;
			}
		}

		/// <summary>
		/// The report of the Reports folder beside the program.
		/// </summary>
		protected ReportDocument GetCrReport(string reportName)
		{
			ReportDocument report = new ReportDocument();
			report.Load(Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Reports"), reportName));
			return report;
		}

		/// <summary>
		/// Shows the report in the main window's report viewer.
		/// </summary>
		protected void SetViewerOptions(ReportDocument report)
		{
			crViewer.DisplayGroupTree = false;
			crViewer.ReportSource = report;
		}

		protected void CreateReport(ReportDocument report)
		{
			SetViewerOptions(report);
		}
	}

	/// <summary>
	/// A node that only lists its objects: the node members it does not use do nothing, and
	/// refreshing lists again.
	/// </summary>
	public abstract class ListNode : BaseNode, INode
	{
		protected ListNode(string displayName)
		{
			this.displayName = displayName;
		}

		public string DisplayName { get { return displayName; } }

		public string AppName
		{
			get { return appName; }
			set { appName = value; }
		}

		public abstract void FillList(string appName);

		public virtual void RefreshTv() { }
		public void RefreshList() { FillList(appName); }
		public void InitialNode() { }
		public void FillTv() { }
		public void FillTvMenu() { }
		public void FillLvMenu() { }
		public void FillToolBar() { }
		public void DeleteTvNode() { }
		public void DeleteListNode() { }
		public void AddTvNode() { }
		public void AddListNode() { }
		public int GetHelpContextId() { return 0; }
		public void CreateReport() { }
		public void UpdateToolBar(ToolStrip tb) { }
		public void UpdateToolBarLv(ToolStrip tb) { }
		public void ShowForm(bool addNew) { }
	}
}
