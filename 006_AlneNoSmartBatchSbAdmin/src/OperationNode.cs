/*
 * Lists, edits, runs, deletes and reports the operations of one application in the admin window's
 * tree and list views. FillList is the main path: it stores the application name, rebuilds the
 * columns and sort setup, loads the rows through the shared facade and rebuilds both context
 * menus. The menu handlers open FrmOperation dialogs or act on the selected list rows. The static
 * operation field is one facade cache shared by every instance. It is filled lazily by the
 * Operation property and reassigned by DeleteOperation; Execute_Click and CreateOperationReport
 * read the field directly, so they depend on an earlier fill.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Resources; 
using System.Threading;
using System.Security.Principal;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class OperationNode : BaseNode, INode
	{
        #region Constants
		/// <summary>
		/// Used for both the normal and the selected image of the tree node created in InitialNode.
		/// </summary>
		internal static int OPERATION_IMAGE_INDEX = 12;
		private const string reportName = "OperationReport.rpt";
		private static string displayName = "Operations";
		private const string tempNode = "dummy";
        #endregion

        #region Members
		/// <summary>
		/// Static, so every OperationNode shares the same facade object; it stays null until the
		/// Operation getter or DeleteOperation assigns it.
		/// </summary>
		internal static IFacade operation = null;
		private TreeNode node;
		private TVNode nodeType;
        #endregion

        #region Constructor(s)
		public OperationNode( string appName )
		{
			this.appName = appName;
		}
        #endregion 

        #region Properties
		/// <summary>
		/// Returns whatever AddItems last loaded, so it is null or stale until FillList has run for
		/// the current application.
		/// </summary>
		public SortedList Operations
		{
			get { return sortedList; }
		}


		public string DisplayName 
		{ 
			get{ return displayName; } 
		}
        #endregion

		private void New_Click(object sender, System.EventArgs e)
		{
			// This constructor takes no operation name, so the dialog opens for a new operation;
			// ShowDialog blocks until it closes.
			FrmOperation frm = new FrmOperation(tv, lv, this );
			frm.ShowDialog();
		}

		#region INode Members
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
		
        private void Help_Click(object sender, EventArgs e)
        {
            // The help topic is passed as the decimal string of the HelpTopics.Operation enum
            // value.
            AdminHelp.MyHelp((Control)frmMain, HelpTypes.HelpFile, ((int)HelpTopics.Operation).ToString());
        }

		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();
			// The tree menu gets New, Refresh and Help entries, with separators between them; it
			// is cleared first, so repeated fills do not stack entries.
			cmTv.Items.Add("New Operation" , FrmMain.MyFrmMain.ilToolBar.Images["Add"],
				new System.EventHandler(this.New_Click));
			ToolStripMenuItem mi = new ToolStripMenuItem();
			cmTv.Items.Add( "-" );

			cmTv.Items.Add( "Refresh" , FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], 
				new System.EventHandler(this.Refresh_Click));
			cmTv.Items.Add( "-" );
            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"],
                new System.EventHandler(this.Help_Click));
        }

		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
			cmLv.Items.Add( "New Operation" , FrmMain.MyFrmMain.ilToolBar.Images["Add"], 
				new System.EventHandler(this.New_Click));
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Delete Operation" , FrmMain.MyFrmMain.ilToolBar.Images["Delete"], 
				new System.EventHandler(this.Delete_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add( "Execute" , FrmMain.MyFrmMain.ilToolBar.Images["Execute"], 
				new System.EventHandler(this.Execute_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add( "Properties" , FrmMain.MyFrmMain.ilToolBar.Images["Properties"], 
				new System.EventHandler(this.Edit_Click));
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Refresh" , FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], 
				new System.EventHandler(this.Refresh_Click));
			cmLv.Items.Add( "-" );

			// The Diagram View entry appears only when FrmMain.Enterprise is true; Report View is
			// always added.
			if( FrmMain.Enterprise == true )
				cmLv.Items.Add("Diagram View" , FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"],
				new System.EventHandler(this.DiagramView_Click));

			cmLv.Items.Add("Report View" , FrmMain.MyFrmMain.GetImage("ReportView"),
				new System.EventHandler(this.ReportView_Click));

			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Runbook" , FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], 
				new System.EventHandler(this.Runbook_Click));
			cmLv.Items.Add( "-" );
            cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"],
                new System.EventHandler(this.Help_Click));
        }

		public void InitialNode()
		{
			node = new TreeNode( displayName );
			node.ImageIndex = OPERATION_IMAGE_INDEX;
			node.SelectedImageIndex = OPERATION_IMAGE_INDEX;
			// The node's Tag refers back to this object, so code handling the TreeNode can reach
			// the OperationNode that owns it.
			nodeType = new TVNode( node.Text, (int)TVNode.TVNodeType.Operations );

			node.Tag = this;
			// The new node is attached under the tree's current selection, so a node must already
			// be selected when this runs.
			tv.SelectedNode.Nodes.Add( node );
		}
		#endregion

		#region Edit
		public void Edit_Click(object sender, System.EventArgs e)
		{
			// Only the first selected row is edited, and nothing happens when no row is selected.
			if (lv.SelectedItems.Count == 0) return;
			FrmOperation frm = new FrmOperation(tv, lv, lv.SelectedItems[0].Text,  this );
			frm.ShowDialog();
		}
		#endregion

		internal static IFacade Operation
		{
			get
			{ 
				// The facade is fetched through RemoteRequest only on the first read; later reads
				// reuse it until the setter or DeleteOperation replaces it.
				if (operation == null)
					operation = RemoteRequest.Instance().GetFacadeObject(
						FacadeUrl.Operation.ToString());
				return operation;
			}
			set
			{ 
				operation = value;
			}
		}


		#region Fill List
	
		///<summary>
		/// This method will fill all the operation for this appname
		///</summary>
		///<param name="appName" >
		/// The Application Name
		///</param>
		public void FillList(string appName)
		{
			try
			{				
				// The order matters: the columns and sort setup come first, and appName is stored
				// before AddItems because AddItems queries by the field, not by the parameter. Any
				// exception is logged through MyTrace rather than shown, and the finally block
				// always restores the cursor.
				lv.Clear();
				SetColumnHeaders();
                this.appName = appName;
				Cursor.Current = Cursors.WaitCursor;
				AddItems();
				BaseNode.RestoreScrollPosition(lv, true);
				AddContextMenuTv();
				AddContextMenuLv();

			}
			catch(Exception exp)
			{
				MyTrace.WriteLineErrorEx( exp.ToString() , exp );
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		///<summary>
		/// Add Data to the list
		///</summary>
		private void AddItems()
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = SortOrder.Ascending;

			// When the facade returns null, the status text stays blank and the list keeps only
			// its headers.
			sortedList = Operation.Items(appName);
			FrmMain.MyFrmMain.sbListCount.Text="";
			if (sortedList != null)
			{
				FrmMain.MyFrmMain.sbListCount.Text="Items: " + sortedList.Values.Count.ToString();
			}

			if (sortedList == null) return;
			int i = 0;
			try
			{
				// The custom sorter is detached and drawing is suspended while rows are added; the
				// finally block always pairs EndUpdate and ResumeLayout with these calls.
				lv.ListViewItemSorter = null;
				lv.SuspendLayout();
				lv.BeginUpdate();

				foreach( DictionaryEntry entry in sortedList )
				{
					i++;
					OperationData op = (OperationData) entry.Value;
					ListViewItem item = new ListViewItem(op.Name.ToString());
					item.SubItems.Add(op.Description.ToString());

					string computerName = op.ComputerGroup.ToString() == string.Empty
						? "<none>"
						:  op.ComputerGroup.ToString();
					item.SubItems.Add(computerName);
					// A next run date at or before ScheduleData.LowDate counts as unscheduled, so
					// both date columns stay blank. Otherwise, the first column gets the long date
					// plus LowestTime with true, and Time Detail gets LowestTime with false.
					if (op.NextRunDate.CompareTo(ScheduleData.LowDate) <= 0)
					{
						item.SubItems.Add("" );
						item.SubItems.Add("" );
					}
					else
					{
						item.SubItems.Add(op.NextRunDate.ToLongDateString() + " " +
							FrmMain.LowestTime( op.RunBetween, op.ScheduleStartTime, true ) );
						item.SubItems.Add(FrmMain.LowestTime(
							op.RunBetween,
							op.ScheduleStartTime, false) );
						}

					// Only enabled operations get image 25; disabled ones keep the default image
					// index.
					if( op.Enabled ) item.ImageIndex = 25;
					lv.Items.Add(item);
					// The status bar is updated every hundred rows (at 100, 200 and so on),
					// because the remainder is zero only at multiples of 100; the exact total is
					// written after the loop.
					if( Math.IEEERemainder( i , 100 ) == 0 )
						FrmMain.MyFrmMain.sbListCount.Text = "Items: " + i.ToString();
				}
				FrmMain.MyFrmMain.sbListCount.Text = "Items: " + i.ToString();
			}
				
			catch(Exception exp)
			{
				// An error shows a message box, and the rows added before the failure stay in the
				// list.
				MessageBox.Show(exp.Message.ToString());
			}
			finally
			{
				lv.EndUpdate();
				lv.ResumeLayout();
			}

			SetListViewBackColor( lv );
		}

		///<summary>
		/// Sets the column header values and size
		///</summary>
		private void SetColumnHeaders()
		{
			lv.View = View.Details;
			lv.Columns.Clear();
			lv.Columns.Add("Operation Name", GetHdrNameSize,
				HorizontalAlignment.Left);
			lv.Columns.Add("Description", GetHdrDescriptionSize,
				HorizontalAlignment.Left);
			lv.Columns.Add("Computer", GetHdrComputerNameSize,
				HorizontalAlignment.Left);
			lv.Columns.Add("Next Run Date/Time", GetHdrNextRunDateSize, 
				HorizontalAlignment.Left);
			lv.Columns.Add("Time Detail", GetHdrTimeDetailSize,
				HorizontalAlignment.Left);

			// One comparer type is given per column, in the same order as the five columns above;
			// only Next Run Date/Time compares as a date.
			FrmMain.lvSort.SetColumns( new ListViewCompareType[] { 
				ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String, 
				ListViewCompareType.Date, ListViewCompareType.String }, true, 0 );
			// The sort by column 0 is applied only when the sorter knows at least as many columns
			// as the list now has.
			if( FrmMain.lvSort.ColumnCount >= lv.Columns.Count )
				FrmMain.lvSort.SortColumn( lv , 0 );
		}
		#endregion

		#region Methods
		public void FillTv()
		{

		}

		public void FillTvMenu()
		{

		}

		/// <summary>
		/// This is a smaller list menu without icons; its Properties entry goes through
		/// EditOperation_Click, which also rejects a blank name.
		/// </summary>
		public void FillLvMenu()
		{
			cmLv.Items.Clear();
			ToolStripMenuItem mi = new ToolStripMenuItem();
			cmLv.Items.Add( "Properties", null,
				new System.EventHandler(this.EditOperation_Click) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Diagram View" , null,
				new System.EventHandler(this.DiagramView_Click) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Refresh" , null,
				new System.EventHandler(this.Refresh_Click) );
		}

		public void FillToolBar(){}


		#region Execute
		private void Execute_Click(object sender, System.EventArgs e)
		{
			// Result is preset to Yes, and after each MultiSelect call it decides the outcome:
			// Cancel ends the loop, Yes or YesAll runs that row, and any other value skips it. The
			// finally block sets FrmMain.MsgBox to null.
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			lv.BeginUpdate();
			try
			{
				for(int i=0; i < lv.SelectedItems.Count; i++ )
				{
					MultiSelect(lv, "Execute",i,ObjectTypes.Operation.ToString(),
						lv.SelectedItems[i].Text, "now" );		
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel) 
						break;
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes 
						|| FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
					{
						Cursor.Current = Cursors.WaitCursor;
						// A freshly fetched facade, cast to IOperations, does the execution; the
						// cached field is only used for the lookup.
						IOperations objOperation = (IOperations)
							RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operation.ToString());
						// The entry is looked up in a freshly fetched list, keyed by appName
						// followed by the operation name. If the name is missing, the cast gives
						// null and that row is skipped. The read goes through the cached
						// operation field rather than the Operation property, so it expects that
						// field to have been set by an earlier fill.
						OperationData data = (OperationData)operation.Items(appName)[appName + lv.SelectedItems[i].Text];
						if (data != null)
						{
							// The current thread principal's name is stamped as ModUser before the
							// data is sent to Execute.
							data.ModUser = System.Threading.Thread.CurrentPrincipal.Identity.Name;
							objOperation.Execute( data );
						}
						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch( System.ApplicationException appExp )
			{
				// Only ApplicationException is routed to ProcessError; other exceptions leave the
				// handler after the finally block has run.
				RemoteRequest.ProcessError("Execute", appExp );
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate(); 
				FrmMain.MsgBox = null;
			}
		}
		#endregion

		///<summary>
		/// Add Data to the tree view
		///</summary>
		public void RefreshTv()
		{
			// Both refresh entry points simply rebuild the list for the stored application name.
			FillList(appName);
		}

		///<summary>
		/// Add data to the list view
		/// </summary>
		public void RefreshList()
		{
			FillList(appName);
		}


		///<summary>
		/// Show the Diagram form for the group
		///</summary>
		private void DiagramView_Click(object sender, System.EventArgs e)
		{
			// The diagram opens for the first selected row only, and nothing happens when no row
			// is selected.
			if( lv.SelectedItems.Count > 0 )
				frmMain.SetDiagramView( ObjectTypes.Operation.ToString(),lv.SelectedItems[0].Text );				
		}

		///<summary>
		/// Create the Report View
		///</summary>
		private void ReportView_Click(object sender, System.EventArgs e)
		{
			frmMain.SetReportView();
		}

		///<summary>
		/// Create the Runbook View
		///</summary>
		private void Runbook_Click(object sender, System.EventArgs e)
		{
			// The runbook is shown for the first selected row. A failure shows both the message
			// and the full exception text.
			if( lv.SelectedItems.Count == 0 ) return;

			try
			{
				ShowRunbook( AppName, ObjectTypes.Operation.ToString(),
					lv.SelectedItems[0].Text );
			}
			catch( System.Exception exp )
			{
				MessageBox.Show(exp.Message + Environment.NewLine + Environment.NewLine + exp.ToString() );
			}
		}

		///<summary>
		/// Executes the Refresh() Method
		///</summary>
		private void Refresh_Click(object sender, System.EventArgs e)
		{
			FillList(appName);
		}

		private void EditOperation_Click(object sender, System.EventArgs e)
		{
			if( lv.SelectedItems.Count != 0 && lv.SelectedItems[0].Text.Length > 0 )
			{
				FrmOperation frmOp = new FrmOperation(tv, lv, lv.SelectedItems[0].Text,  this );
				frmOp.ShowDialog();
			}
		}

		#region Delete
		/// <summary>
		/// The name argument only labels error reports; the loop deletes every confirmed selected
		/// row, not just the named one.
		/// </summary>
		private void DeleteOperation(string name)
		{
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			// Successfully deleted rows are collected here and removed only after the loop,
			// because removing them during it would shift the SelectedItems indices the loop
			// depends on.
			items.Clear();
			lv.BeginUpdate();
			try
			{
				for(int i=0; i < lv.SelectedItems.Count; i++ )
				{
					MultiSelect(lv, "Delete",i,ObjectTypes.Operation.ToString(),
						lv.SelectedItems[i].Text,"from the list" );
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel) 
						break;
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes 
						|| FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
					{
						try
						{
							Cursor.Current = Cursors.WaitCursor;
							OperationData data = new OperationData();
							// The delete request carries only the first column's name and the
							// current application name.
							data.Name = lv.SelectedItems[i].SubItems[0].Text;
							data.AppName=appName;
							// This overwrites the shared static facade for all instances.
							operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operation.ToString());
							operation.Delete( data );
							items.Add(lv.SelectedItems[i]);
							Cursor.Current = Cursors.Default;
						}
						catch( Exception appExp )
						{
							// A failed delete is reported and the loop goes on; that row is not
							// collected, so it stays in the list.
							RemoteRequest.ProcessError( name , appExp );
						}
					}
				}
				for( int i=0; i < items.Count; i++ )
				{
					lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate(); 
				FrmMain.MsgBox = null;
			}
			// The status count is recomputed from the rows left, and the shared selectedIndex is
			// reset to -1.
			FrmMain.MyFrmMain.sbListCount.Text="Items: " + lv.Items.Count;
			BaseNode.selectedIndex = -1;
		}
		

		public void DeleteTvNode()
		{
			// The tree selection must have text and at least one list row must be selected before
			// anything is deleted.
			if( tv.SelectedNode.Text.Length > 0 && lv.SelectedItems.Count != 0 )
				DeleteOperation(lv.SelectedItems[0].Text );
		}

		public void DeleteListNode()
		{
			if (lv.SelectedItems.Count != 0 && lv.SelectedItems[0].Text.Length > 0 )
				DeleteOperation(lv.SelectedItems[0].Text );
		}

		private void Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				DeleteListNode();
			}
			catch( System.ApplicationException appExp )
			{
				RemoteRequest.ProcessError( "Delete" , appExp );
			}
		}

		#endregion


		public void AddTvNode(){}

		public void AddListNode(){}
		#endregion

		#region Report 

		///<summary>
		/// Creates the operation report
		///</summary>
		///<param name="crReport" >
		/// The crystal Report
		///</param>
		internal void CreateOperationReport( ReportDocument crReport )
		{
			// Builds a two-table DataSet for the report. Operation rows are keyed by Name and
			// AppName; Schedule rows are keyed by AppName and SchedName, so operations sharing a
			// schedule produce one schedule row. For example, operations A and B both on schedule
			// S give two operation rows and one S row, dated from whichever comes first in the
			// sorted list.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				//================================
				// display the operation report
				//================================
				SortedList op = operation.Items( appName );
				DataSet opDataSet = new DataSet();

				//Get the tables
				DataTable opTable = opDataSet.Tables.Add( "Operation" );
				DataTable schedTable = opDataSet.Tables.Add( "Schedule" );
				
                DataColumn[] keys = new DataColumn[2];
				
				//Create Table Schema
                keys[0] = opTable.Columns.Add("Name", System.Type.GetType("System.String"));
                keys[1] = opTable.Columns.Add("AppName", System.Type.GetType("System.String"));
                opTable.PrimaryKey = keys;
				opTable.Columns.Add("Description", System.Type.GetType("System.String"));
				opTable.Columns.Add("SchedName", System.Type.GetType("System.String"));
				opTable.Columns.Add("Enabled" , System.Type.GetType("System.Int32"));

                keys[0] = schedTable.Columns.Add("AppName", System.Type.GetType("System.String"));
                keys[1] = schedTable.Columns.Add("SchedName", System.Type.GetType("System.String"));
                schedTable.PrimaryKey = keys;
				schedTable.Columns.Add("NextRunDate" , System.Type.GetType("System.String"));
				schedTable.Columns.Add("StartTime" , System.Type.GetType("System.String"));

				DataRow opRow;
				DataRow schedRow;

                object[] schedKey = new object[2];
				foreach( DictionaryEntry appEntry in op )
				{
					OperationData opData = (OperationData)appEntry.Value;
					opRow = opTable.NewRow();
					schedRow = schedTable.NewRow();
					opRow["Name"] = opData.Name;
					opRow["Description"] = opData.Description;
					opRow["SchedName"] = opData.SchedName;
					// The flag is stored as 1 for enabled and 0 for disabled in the Int32 column.
					opRow["Enabled"] = Convert.ToInt16( opData.Enabled );
					opRow["AppName"] = appName;
					opTable.Rows.Add( opRow );
                    // The values must follow the primary key's column order, AppName then
                    // SchedName, for Contains to find an existing row.
                    schedKey[0] = appName;
                    schedKey[1] = opData.SchedName;
					if( schedTable.Rows.Contains( schedKey ) == false )
					{
						schedRow = schedTable.NewRow();
						schedRow["AppName"] = appName;
						schedRow["NextRunDate"] = opData.NextRunDate.ToShortDateString();
						schedRow["StartTime"] = opData.ScheduleStartTime.ToShortTimeString();
						schedRow["SchedName"] = opData.SchedName;
						schedTable.Rows.Add( schedRow );
					}

				}
		
				crReport.SetDataSource(opDataSet);
				
				#region CrystalReport Parameter Field Settings
				// These parameter names must match the parameter fields defined in the report
				// file.
				crReport.SetParameterValue("@AppName", appName);
				// The report user comes from the process's Windows identity, not from the thread
				// principal used in Execute_Click.
				crReport.SetParameterValue("@ReportUserId", System.Security.Principal.WindowsIdentity.GetCurrent().Name );
				//=================================
				// End report
				//=================================
				#endregion
	
				SetViewerOptions(crReport);
			}
			catch(Exception exp)
			{
				// Any failure while building the report shows the full exception text, and the
				// cursor is reset in the finally block.
				MessageBox.Show(exp.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}


		}


		///<summary>
		/// Creates the Report
		///</summary>
		public void CreateReport()
		{
			// When GetCrReport returns null, no report is built.
			ReportDocument crReport = GetCrReport(reportName);
			if( crReport == null)
				return;

			CreateOperationReport( crReport );
		}
        #endregion

		#region GetHelpContextId
        public int GetHelpContextId()
        {
            // Always 0, so no operation-specific help context id is supplied.
            return 0;
        }
		#endregion

		#region Column Widths
		private int GetHdrNameSize
		{
			get{ return 150; }
		}
		private int GetHdrComputerNameSize
		{
			get{ return 150; }
		}
		private int GetHdrDescriptionSize
		{
			get{ return 250; }
		}
		private int GetHdrNextRunDateSize
		{
			get{ return 250; }
		}
		private int GetHdrTimeDetailSize
		{
			// This wide last column lets long time details show without being cut off.
			get{ return (int) 2500; }
		}
		#endregion

		#region UpdateToolBar
		public void UpdateToolBar(ToolStrip tb)
		{
			// The tb argument is ignored; the SaveLayout button on tbMain is always enabled.
			tbMain.Items[(int)ToolBarButtons.SaveLayout].Enabled = true;
		}
		#endregion

		#region UpdateTooBarLb
		public void UpdateToolBarLv( ToolStrip tb )
		{
			tbMain.Items[(int)ToolBarButtons.SaveLayout].Enabled = true;
		}
		#endregion

		#region Show Form
        public void ShowForm(bool addNew)
        {
            FrmOperation frm = null;
            if (addNew == false)
            {
                // Editing needs a selected row, because SelectedItems[0] is read unconditionally;
                // the shared selectedIndex is reset first.
                BaseNode.selectedIndex = -1;
                frm = new FrmOperation(tv, lv, lv.SelectedItems[0].Text, this);
            }
            else
            {
                frm = new FrmOperation(tv, lv, this);
            }
            frm.ShowDialog();
        }
        #endregion
    }
}
