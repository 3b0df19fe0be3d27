using System;
using System.Collections;
using System.Windows.Forms;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.SbAdmin;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for ComputerGroupGroupsNode.
	/// </summary>
	public class ComputerGroupGroupsNode : BaseNode, INode
	{
		#region ComputerGroupGroupsNode Members

		#region Fields
		const	string				reportName = "ComputerGroupReport.rpt";
		const	string				tempNode = "dummy";
		const int COMPUTER_GROUP_IMAGE_INDEX = 18;
		const int COMPUTER_GROUP_COMPUTER_IMAGE_INDEX = 38;

		static		string			displayName = "Computer Groups";

		/// <summary>
		/// This field is shared by every instance. ComputerGroupFacade fills it on first read, and
		/// the setter can swap in another facade.
		/// </summary>
		internal static		IFacade			computerGroupFacade = null;

		// Controls
		TreeNode					node;
		TVNode						nodeType;

		ComputerGroupData			cgd;

		#endregion

		public	ComputerGroupGroupsNode(string appName, ComputerGroupData cgd,
			ImageList il, TreeNode node)
		{
			this.appName = appName;
			this.cgd = cgd;
			this.il = il;
			this.node = node;
		}
		
		public SortedList ComputerGroups
		{
			get
			{
				// The facade is asked again only after Add, Update or a delete has set dirtyList;
				// otherwise the cached list is returned. A change of AppName alone does not
				// trigger a fetch.
				if( dirtyList )
				{
					sortedList = ComputerGroupFacade.Items(appName);
					dirtyList = false;
				}

				return sortedList;
			}
		}

		///<summary>Instance accessor for the ComputerGroupFacade property.</summary>
		internal static IFacade ComputerGroupFacade
		{
			get
			{
				// The first read creates the facade, and every later read reuses it, in all
				// instances.
				if( computerGroupFacade == null )
				{
					computerGroupFacade = RemoteRequest.Instance().GetFacadeObject
						( FacadeUrl.ComputerGroupUrl.ToString() );
				}

				return computerGroupFacade;
			}
			set{computerGroupFacade = value;}
		}

		public string DisplayName
		{
			get {return displayName;}
		}

		public string AppName
		{
			get {return appName;}
			set {appName = value;}
		}

		private void New_Click( object sender, EventArgs e )
		{
		}

		private void Help_Click( object sender, EventArgs e )
		{
			AdminHelp.MyHelp( frmMain, HelpTypes.Topic,
				HelpTopics.ComputerGroups.ToString() );
		}
		private void AddContextMenuTv()
		{
			// Create Right-Click Menu
			cmTv.Items.Clear();

			cmTv.Items.Add ("Delete Computer Group", FrmMain.MyFrmMain.ilToolBar.Images ["Delete"],    new EventHandler (DeleteTv_Click));
			cmTv.Items.Add ("-");
			cmTv.Items.Add ("Properties",   FrmMain.MyFrmMain.ilToolBar.Images ["Properties"],          new EventHandler (EditTv_Click));
			cmTv.Items.Add ("-");
			cmTv.Items.Add ("Runbook", FrmMain.MyFrmMain.ilToolBar.Images ["Runbook"],         new EventHandler (Runbook_Click));
			cmTv.Items.Add ("-");
			cmTv.Items.Add ("Refresh",   FrmMain.MyFrmMain.ilToolBar.Images ["Refresh"],       new EventHandler (Refresh_Click));
			cmTv.Items.Add ("-");
			cmTv.Items.Add ("Help",       FrmMain.MyFrmMain.ilToolBar.Images ["Help"],        new EventHandler (Help_Click));
		}

		private void AddContextMenuLv()
		{
			// Create Right-Click Menu
			cmLv.Items.Clear();
			cmLv.Items.Add ("New Computer Group", FrmMain.MyFrmMain.ilToolBar.Images ["Add"],    new EventHandler (New_Click));
			cmLv.Items.Add ("-");
			cmLv.Items.Add ("Delete Computer Group", FrmMain.MyFrmMain.ilToolBar.Images ["Delete"], new EventHandler (Delete_Click));
			cmLv.Items.Add ("-");
			cmLv.Items.Add ("Properties",            FrmMain.MyFrmMain.ilToolBar.Images
        		["Properties"], new EventHandler (Edit_Click));
			cmLv.Items.Add ("-");
			cmLv.Items.Add ("Refresh",               FrmMain.MyFrmMain.ilToolBar.Images ["Refresh"],     new EventHandler (Refresh_Click));
			cmLv.Items.Add ("-");
			cmLv.Items.Add ("Report View", FrmMain.MyFrmMain.GetImage ("ReportView"),
				new EventHandler (ReportView_Click));
			cmLv.Items.Add ("-");
			cmLv.Items.Add ("Help",                  FrmMain.MyFrmMain.ilToolBar.Images ["Help"],        new EventHandler (Help_Click));
		}
		#endregion

		#region INode Members

		public void InitialNode()
		{
			// This node is a Group Node.
			this.node = new TreeNode(displayName);
			node.ImageIndex = COMPUTER_GROUP_IMAGE_INDEX;
			node.SelectedImageIndex = COMPUTER_GROUP_IMAGE_INDEX;
			this.nodeType = new TVNode (displayName, (int)TVNode.TVNodeType.ComputerGroups);

			node.Tag = this;
			// The node is added under the tree's current selection, so a node must be selected
			// when this runs.
			tv.SelectedNode.Nodes.Add(node);
			// This placeholder child makes the tree show an expand marker before any computers are
			// loaded. ComputerGroupNode_BeforeExpand clears it.
			node. Nodes.Add (FrmMain.GetEmptyNode ());
		}

		public void FillList(string appName)
		{
			try
			{
				this.appName = appName;

				// ListView.Clear removes the columns as well as the items, so SetColumnHeaders
				// must run before AddItems.
				this.lv.Clear();
				this.SetColumnHeaders();

				Cursor.Current = Cursors.WaitCursor;

				AddItems();
				// The menus are rebuilt on every fill. Each builder clears its menu first, so
				// repeated refreshes do not duplicate entries.
				AddContextMenuTv ();
				AddContextMenuLv ();
			}
			catch(Exception exc)
			{
				// Failures are traced and swallowed, so a failed fill leaves the list empty or
				// partly filled. The finally block still restores the cursor.
				MyTrace.WriteLineErrorEx( exc.ToString(), exc );
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Translate the Type value (integer) for the Computer Group type to an alphabetic
		/// string (to be used for displaying in the report).
		/// </summary>
		/// <param name="cgd"></param>
		/// <returns></returns>
		private string GetType (ComputerGroupData cgd)
		{
			// Any type other than the three listed is shown as "Round Robin".
			switch (cgd.Type)
			{
				case ComputerGroupType.All:
					return "All";
				case ComputerGroupType.RoundRobin:
					return "Round Robin";
				case ComputerGroupType.ApplicationGrid:
					return "Application Grid";
				default:
					return "Round Robin";
			}
		}

		/// <summary>
		/// Add the ListViewItem for the top level Computer Group.
		/// </summary>
		private void AddItems()
		{
			// reset ListViewItem sorter
			this.lv.ListViewItemSorter = null;

			// The count is blanked first, so it stays empty if adding the row throws.
			FrmMain.MyFrmMain.sbListCount.Text = "";

			// Set the view to show details.
			this.lv.View = View.Details;
			// Select the item and subitems when selection is made.
			this.lv.FullRowSelect = true;
			// Sort the items in the list in ascending order.
			this.lv.Sorting = SortOrder.Ascending;

			ListViewItem item;

				// Only the one group this node was built with is listed, which is why the count is
				// a fixed 1.
				item = new ListViewItem (cgd.Name.ToString());
				item.SubItems.Add (cgd.Description.ToString());
				item.SubItems.Add (GetType (cgd));
				this.lv.Items.Add (item);

			FrmMain.MyFrmMain.sbListCount.Text = "Items: " + 1;
		}

		/// <summary>
		/// Set the Headers for the Columns of the DataGrid
		/// </summary>
		private void SetColumnHeaders()
		{
			this.lv.View = View.Details;

			// Set Columns
			this.lv.Columns.Add("Computer Group Name", this.GetHdrNameSize, HorizontalAlignment.Left);
			this.lv.Columns.Add("Description", this.GetHdrDescriptionSize, HorizontalAlignment.Left);
			this.lv.Columns.Add("Type", this.GetHdrTypeSize, HorizontalAlignment.Left);

			// Save columns for sorting
			FrmMain.lvSort.SetColumns( new ListViewCompareType[] {
				ListViewCompareType.String,  // Name
				ListViewCompareType.String,  // Description
				ListViewCompareType.String}, // Type
				true, 0);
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

		public void RefreshTv()
		{
			FillList (appName);
		}

		public void RefreshList()
		{
			FillList (appName);
		}

		/// <summary>
		/// When the user right-clicks on the Computer Group branch in the Tree View, and selects
		/// this option from the menu, the Run Book (containing all the settings) will be displayed
		/// in a browser window.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Runbook_Click (object sender, EventArgs e)
		{
			this.ShowRunbook (this.AppName, "ComputerGroup", this.tv.SelectedNode.Text);
		}

		private void Refresh_Click( object sender, EventArgs e )
		{
			FillList (appName);
		}

		private void ReportView_Click( object sender, EventArgs e )
		{
			frmMain.SetReportView();
		}

		internal void ComputerGroupNode_BeforeExpand  (object sender,
			System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Workaround used to display "+" when there is no previous node to look at
			e.Node.Nodes.Clear();
			TreeNode node = null;
			ComputerGroupComputerNode auftn = null;
			// Children are rebuilt from cgd.Computers on every expand and replace the placeholder.
			// An empty Computers list leaves the node with no children, so its expand marker
			// disappears.
			foreach (ComputerGroupComputerData cgcd in  cgd.Computers)
			{
				//Add the computer type TreeNode to the TreeView's child node
				node = new TreeNode(cgcd.ComputerName, COMPUTER_GROUP_COMPUTER_IMAGE_INDEX,
					COMPUTER_GROUP_COMPUTER_IMAGE_INDEX);

				auftn = new ComputerGroupComputerNode (appName, cgcd);

				// Each computer node carries its own handler object in Tag, as this node does in
				// InitialNode.
				node.Tag = auftn;
				e.Node.Nodes.Add (node);
			}
		}

		public void DeleteTvNode()
		{
		}

		public void DeleteListNode()
		{
			if (this.lv.SelectedItems.Count  == 0)
				return;
			// Only the first selected item's name is checked here. DeleteComputerGroupNode itself
			// walks every selected item.
			if (this.lv.SelectedItems [0].Text.Length > 0)
				DeleteComputerGroupNode(this.lv.SelectedItems[0].Text);
		}

		public void DeleteTv_Click( object sender, EventArgs e )
		{
			if( (tv.SelectedNode.Text.Length > 0 ) &&
				(DeleteComputerGroupNode(tv.SelectedNode.Text) == true) )
					tv.SelectedNode.Remove();
		}

		/// <summary>
		/// Add a Computer Group.
		/// </summary>
		/// <param name="computerGroupData"></param>
		public void Add(ComputerGroupData computerGroupData)
		{
			ComputerGroupFacade.Add (computerGroupData);
			// Setting dirtyList makes the next read of ComputerGroups fetch from the facade again.
			dirtyList = true;
		}

		/// <summary>
		/// Update a Computer Group.
		/// </summary>
		/// <param name="computerGroupData"></param>
		public void Update(ComputerGroupData computerGroupData)
		{
			ComputerGroupFacade.Update (computerGroupData);
			dirtyList = true;
		}

		public void Delete(ComputerGroupData computerGroupData)
		{
		}

		private void EditTv_Click (object Sender, EventArgs e)
		{
			if (this.tv.SelectedNode.Text.Length > 0)
			{
				FrmComputerGroups frmComputerGroups = new FrmComputerGroups
					(this.tv.SelectedNode.Text, this);
				frmComputerGroups.ShowDialog ();
			}
		}

		private void Edit_Click( object sender, EventArgs e )
		{
			if (this.lv.SelectedItems.Count  == 0)
				return;


			if( this.lv.SelectedItems[0].Text.Length > 0 )
			{
				FrmComputerGroups frmComputerGroups = new FrmComputerGroups
					(this.lv.SelectedItems[0].Text, this);
				frmComputerGroups.ShowDialog ();
			}
		}

		private bool DeleteComputerGroupNode (string name)
		{
			// The answer starts as Yes before the loop. After each MultiSelect call, Cancel stops
			// the loop, Yes or YesAll deletes, and any other answer skips that item. The named
			// group's row is selected first, so a delete from the tree deletes that group.
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;

			items.Clear();
			foreach (ListViewItem item in lv.Items)
				if (item.Text == name)
					item.Selected = true;

			lv.BeginUpdate();
			try
			{
				for (int i = 0; i < lv.SelectedItems.Count; i++)
				{
					MultiSelect (lv, "Delete", i, "Computer Group",
						lv.SelectedItems[i].Text, "from the list");
				
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
						break;

					if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes ||
						FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
					{
						Cursor.Current = Cursors.WaitCursor;
						// delete it
						ComputerGroupData computerGroupData = new ComputerGroupData();
						computerGroupData.Name = lv.SelectedItems[i].SubItems[0].Text;
						computerGroupData.AppName = this.appName;
						// Only Name and AppName are filled in for the delete request.
						ComputerGroupFacade.Delete(computerGroupData);
						dirtyList = true;
						// Rows are collected here and removed after the loop, because removing
						// them during it would shift the SelectedItems indexes that i relies on.
						items.Add (lv.SelectedItems[i]);
						Cursor.Current = Cursors.Default;
					}
				}

				for (int i = 0; i < items.Count; i++)
				{
					// Each row is looked up again in SelectedItems, since indexes change as
					// earlier rows are removed.
					lv.SelectedItems [lv.SelectedItems.IndexOf
						((ListViewItem) items[i])].Remove ();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate();

				// MsgBox is cleared after every run, including one that throws.
				FrmMain.MsgBox = null;
			}

			// True only when a group was deleted, so the tree keeps its node otherwise.
			return items.Count > 0;
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			try
			{
				DeleteListNode();
			}
			catch( System.ApplicationException ex )
			{
				// Only ApplicationException is reported here; any other exception propagates to
				// the caller.
				RemoteRequest.ProcessError( "Delete", ex );
			}
		}
		#endregion

		public void AddTvNode()
		{
		}

		public void AddListNode()
		{
		}

		public void CreateReport()
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument report =
				GetCrReport( reportName );

			// When no report is found, nothing is shown.
			if( report == null )
				return;

			CreateReport( report );
		}

		/// <summary>
		/// Get the Help Context ID
		/// </summary>
		/// <see cref="AlneNo.SmartBatch.SbAdmin.Interface.INode"/>
		/// <returns></returns>
		public int GetHelpContextId()
		{
			return 0;
		}

		private int GetHdrNameSize {get{return 150;}}
		private int GetHdrDescriptionSize {get{return 250;}}
		private int GetHdrTypeSize {get{return 2500;}}

		public void UpdateToolBar (ToolStrip tb)
		{
			tbMain.Items [14].Enabled = true;
		}

		public void UpdateToolBarLv (ToolStrip tb)
		{
			tbMain.Items [14].Enabled = true;
		}


		#region Compatibility
		public void ShowForm (bool addNew)
		{
			Edit_Click (this, EventArgs.Empty);
		}
		#endregion
	}
}
