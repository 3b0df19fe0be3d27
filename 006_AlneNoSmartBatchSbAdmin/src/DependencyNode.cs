/*
 * Shows one application's dependencies in the admin console's shared list view, with context menus
 * that create, edit, delete and reset them, open their notes, and open diagram, report and help
 * views. FillList is the entry point: it records the application name, rebuilds the columns, loads
 * rows through a remote dependency facade, then rebuilds both menus. Menu handlers read the
 * selected row's cells by position, so they rely on the column order that SetColumnHeaders and
 * AddItems set. After a change through FrmDependency or a delete, the list is reloaded with
 * FillList or edited in place.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;

	using AlneNo.SmartBatch.Util;
	using AlneNo.SmartBatch.Facade;
	using AlneNo.SmartBatch.Data;

	/// <summary>
	/// Tree and list node for the dependency branch; the view, menu, list and form fields it uses
	/// are not declared here and come from BaseNode.
	/// </summary>
	public class DependencyNode : BaseNode, INode
	{
		internal static string displayName = "Dependencies";
		private const int DEPENDENCY_IMAGE_INDEX = 5;
		/// <summary>
		/// Cached remote facade, static so every DependencyNode shares one connection object; read
		/// it through the Dependency property.
		/// </summary>
		private static IFacade dependency = null;
		private System.Windows.Forms.TreeNode node;
		private TVNode nodeType;
		/// <summary>
		/// initializing the node
		/// </summary>
		public DependencyNode( string appName )
		{
			// Only stores the name; InitialNode and FillList do the rest of the setup.
			this.appName = appName;
		}

		/// <summary>
		/// Holds whatever the last AddItems loaded, or null if the facade returned nothing.
		/// </summary>
		public SortedList Dependencies
		{
			get{return sortedList;}
		}

		public string DisplayName
		{
			get{return displayName;}
		}

		/// <summary>
		/// get and set the AppName property
		/// </summary>
		public string AppName
		{
			get{ return appName;}
			set{ appName = value;}	
		}

		private void New_Click( object sender, System.EventArgs e )
		{
			FrmDependency frm = new FrmDependency( tv,lv, this );
			frm.ShowDialog();
		}

		public void Edit_Click( object sender, System.EventArgs e )
		{
			// Editing needs a row; without this guard SelectedItems[0] would throw.
			if( lv.SelectedItems.Count == 0 ){return;}
			FrmDependency frm = new FrmDependency( tv, lv, lv.SelectedItems[0].Text, this );
			frm.ShowDialog();
		}

		private void Runbook_Click( object sender, System.EventArgs e )
		{
			if( lv.SelectedItems.Count == 0 ){return;}
			// The dependency's notes, as its form and diagram open them.
			ShowRunbook( appName, "Dependency",
						 lv.SelectedItems[0].Text );
		}

		private void Refresh_Click( object sender, System.EventArgs e )
		{
			FillList( appName );
		}

		private void Help_Click( object sender, System.EventArgs e )
		{
			// Opens the help topic of the dependency form.
			AdminHelp.MyHelp( frmMain, HelpTypes.Topic, HelpTopics.FrmDependency.ToString() );
		}

		private void AddContextMenuTv()
		{
			// Cleared first because FillList rebuilds the menu on every refresh; without it the
			// entries would pile up.
			cmTv.Items.Clear();
			cmTv.Items.Add( "New Dependency",FrmMain.MyFrmMain.ilToolBar.Images[ "Add" ],
				             new System.EventHandler( New_Click ) );
		
			cmTv.Items.Add( "-" );
			cmTv.Items.Add( "Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh" ],
				             new System.EventHandler( Refresh_Click ) );
			cmTv.Items.Add( "-" );
			cmTv.Items.Add( "Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],
				            new System.EventHandler( Help_Click ) );
		}

		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
			cmLv.Items.Add( "New Dependency",FrmMain.MyFrmMain.ilToolBar.Images[ "Add" ],
				             new System.EventHandler( New_Click ) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Delete Dependency",FrmMain.MyFrmMain.ilToolBar.Images[ "Delete" ],
				             new System.EventHandler( Delete_Click ) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Properties",FrmMain.MyFrmMain.ilToolBar.Images[ "Properties" ],
				            new System.EventHandler( Edit_Click ) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Reset File Watch Dependency",FrmMain.MyFrmMain.ilToolBar.Images[ "Dependency" ],
				            new System.EventHandler( ResetFileWatch_Click ) );					
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Runbook",FrmMain.MyFrmMain.ilToolBar.Images[ "Runbook" ],
				            new System.EventHandler( Runbook_Click ) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh" ],
				             new System.EventHandler( Refresh_Click ) );
			cmLv.Items.Add( "-" );
			// The diagram entries are only offered when FrmMain.Enterprise is set.
			if(FrmMain.Enterprise)
			{
				cmLv.Items.Add( "Diagram View",FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"],
					             new System.EventHandler( DiagramView_Click ) );
				cmLv.Items.Add( "Diagram View All",FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"],
					             new System.EventHandler( DiagramViewAll_Click ) );
			}
			cmLv.Items.Add( "Report View",FrmMain.MyFrmMain.GetImage("ReportView"),
				             new System.EventHandler( ReportView_Click ) );
			cmLv.Items.Add( "-" );
			cmLv.Items.Add( "Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"],
				            new System.EventHandler( Help_Click ) );
		}

		public void InitialNode()
		{
			// Adds the branch under whatever tree node is selected now, so a parent must already
			// be selected.
			node = new TreeNode( displayName );
			node.ImageIndex = DEPENDENCY_IMAGE_INDEX;
			node.SelectedImageIndex = DEPENDENCY_IMAGE_INDEX;
			nodeType = new TVNode( displayName, (int)TVNode.TVNodeType.Dependencies );
			// Tag points back to this object so code holding the tree node can reach the list
			// logic.
			node.Tag = this;
			tv.SelectedNode.Nodes.Add( node );
		}

		public void FillList( string appName)
		{
			try
			{
				this.appName = appName;
				// Also publishes the name as the console-wide current application.
				FrmMain.CurrentAppName = appName;
				lv.Clear();
				// Columns go in before AddItems so each row's sub-items line up with a header.
				SetColumnHeaders();
				Cursor.Current = Cursors.WaitCursor;
				AddItems();
				AddContextMenuTv();
				AddContextMenuLv();
			}
			catch( Exception e )
			{MyTrace.WriteLineErrorEx( e.ToString(), e );}
			finally
			{Cursor.Current = Cursors.Default;}
		}

		/// <summary>
		/// The returned text is also a key: ResetFileWatch_Click checks the Type cell against "File
		/// Watch". Any other type value shows "Unknown".
		/// </summary>
		private string GetTypeText( DependencyData dd )
		{
			if( dd.DependencyType == DependencyTypes.ObjectDependency )
			{
				return "Object to Object";
			}
			else
			if( dd.DependencyType == DependencyTypes.FileDependency )
			{
				return "File Existence";
			}
			else
			if( dd.DependencyType == DependencyTypes.FileWatchDependency )
			{
				return "File Watch";
			}
			else
				return "Unknown";
		}

		internal static IFacade Dependency
		{
			get
			{
				// Fetched on first read only. Assigning anything, even a real facade, sets the
				// cache back to null so the next read fetches a new one.
				if( dependency == null )
				{
					dependency = RemoteRequest.Instance().GetFacadeObject( FacadeUrl.Dependency.ToString() );
				}
				return dependency;
			}

			set{dependency = null;}
		}

		private void AddItems()
		{
			lv.View = System.Windows.Forms.View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
			// Cleared first so a null result leaves the count blank, not the previous
			// application's count.
			FrmMain.MyFrmMain.sbListCount.Text = "";
			sortedList = Dependency.Items( appName );
			if( sortedList != null )
			{FrmMain.MyFrmMain.sbListCount.Text = "Items: " + ( sortedList.Values.Count ).ToString();}

			// Returning here also skips SetListViewBackColor.
			if( sortedList == null )
				return;	

			try
			{
				lv.ListViewItemSorter = null;
				int cnt = 0;
				foreach( DictionaryEntry deKey in sortedList )
				{
					DependencyData dd = ((DependencyData) deKey.Value ); 
					System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(dd.Name.ToString());
					lvi.SubItems.Add( GetTypeText( dd ) );
					lvi.SubItems.Add( dd.Description.ToString()); 
					lvi.SubItems.Add( dd.ObjectName.ToString());
					lvi.SubItems.Add( dd.ObjectType.ToString());
					// The File Name cell depends on the type. A file watch joins folder and file,
					// for example DirName "C:\in" and FileName "a.txt" give "C:\in\a.txt". A file
					// existence dependency shows the file name alone. Other types get a single
					// space, which keeps six cells per row.
					if( dd.DependencyType == DependencyTypes.FileWatchDependency )
					{lvi.SubItems.Add( Path.Combine( dd.DirName, dd.FileName ) );} 
					else
					if( dd.DependencyType == DependencyTypes.FileDependency )
					{lvi.SubItems.Add( dd.FileName );}
					else
					{lvi.SubItems.Add( " " );}

					// Only enabled rows get image 25; disabled rows keep the list's default image.
					if( dd.Enabled )
					{lvi.ImageIndex = 25;}								

					lv.Items.Add( lvi );
					cnt ++;
					// Updated per row, so after an exception the count shows how many rows were
					// added.
					FrmMain.MyFrmMain.sbListCount.Text = "Items: " + cnt.ToString();
				}
			}
			catch(Exception e)
			{MessageBox.Show( e.Message.ToString());}

			SetListViewBackColor( lv );
		}

		private void SetColumnHeaders()
		{
			lv.View = System.Windows.Forms.View.Details;					
			// The name column takes its width from GetHdrObjectNameSize; both return 150.
			lv.Columns.Add( "Dependency Name", this.GetHdrObjectNameSize,
							System.Windows.Forms.HorizontalAlignment.Left );
			lv.Columns.Add( "Type", this.GetHdrTypeSize,
							System.Windows.Forms.HorizontalAlignment.Left );
			lv.Columns.Add( "Description", this.GetHdrDescriptionSize, 
							System.Windows.Forms.HorizontalAlignment.Left );
			lv.Columns.Add( "Object Name", this.GetHdrObjectNameSize, 
							System.Windows.Forms.HorizontalAlignment.Left ); 
			lv.Columns.Add( "Object Type", this.GetHdrObjectTypeSize, 
							System.Windows.Forms.HorizontalAlignment.Left );
			lv.Columns.Add( "File Name", this.GetHdrFileNameSize,
				            HorizontalAlignment.Left );

			// One string comparer per column, six in all, matching the six headers below.
			FrmMain.lvSort.SetColumns( new ListViewCompareType[]{ ListViewCompareType.String, ListViewCompareType.String, ListViewCompareType.String,
															   ListViewCompareType.String, ListViewCompareType.String,
															   ListViewCompareType.String }, true, 0 );
			
			// Sorts by column 0 only when the sorter covers every column in the list.
			if( FrmMain.lvSort.ColumnCount >= lv.Columns.Count  )
			{FrmMain.lvSort.SortColumn( lv, 0 );}
		}

		private void ResetFileWatch_Click( object sender, EventArgs e )
		{
			try
			{
				// Needs a selected row whose Type cell (sub-item 1) reads "File Watch"; any other
				// case shows the warning.
				if( lv.SelectedItems.Count > 0 && lv.SelectedItems[0].SubItems[1].Text == "File Watch" )
				{
					AlneNo.SmartBatch.Facade.Dependency dependency = (AlneNo.SmartBatch.Facade.Dependency) RemoteRequest.Instance().GetFacadeObject( FacadeUrl.Dependency.ToString() );

					// Reloads the full record by name from the server before asking it to reset
					// the watcher.
					DependencyData dd = (DependencyData)dependency.Item( appName, lv.SelectedItems[0].Text );
					dependency.ResetFsw( dd ); 
				}
				else
				{MessageBox.Show( "You must select a Dependency with the File Watch Type to reset.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand );}
			}
			catch( Validate ve )
			{Msg.ShowErrors( ve.Errors );}
		}

		private void Delete_Click( object sender, System.EventArgs e )
		{
			try
			{
				DeleteListNode();
			}
			catch( Validate ve )
			{Msg.ShowErrors( ve.Errors );}
		}

		public void FillTv(){}

		public void FillTvMenu(){}

		public void FillLvMenu(){}

		public void FillToolBar(){}

		public void RefreshTv()
		{
			FillList( appName );
		}

		public void RefreshList()
		{
			FillList( appName );
		}

		private void DiagramView_Click( object sender, System.EventArgs e )
		{
			if( lv.SelectedItems.Count > 0 )
				frmMain.SetDiagramViewDepends( lv.SelectedItems[0].Text, lv.SelectedItems[0].SubItems[4].Text, lv.SelectedItems[0].SubItems[3].Text ); 
		}

		private void DiagramViewAll_Click( object sender, System.EventArgs e )
		{
			// Starts the diagram from the first row in the list, not from the selection.
			if( lv.Items.Count > 0 )
				frmMain.SetDiagramViewDepends( lv.Items[0].Text ); 
		}

		private void ReportView_Click( object sender, System.EventArgs e )
		{
			frmMain.SetReportView();
		}

		private void DeleteDependency( string name )
		{
			// Preset to Yes before the first prompt.
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;
			items.Clear();
			lv.BeginUpdate();
			try
			{
				for( int i=0; i< lv.SelectedItems.Count; i++ )
				{
					// Asks about each selected row in turn; the answer lands in
					// FrmMain.MsgBox.Result.
					MultiSelect( lv, "Delete", i, "Dependency", lv.SelectedItems[i].SubItems[0].Text, "from the list" );
					// Cancel stops at once; rows already deleted on the server stay queued and are
					// still removed below.
					if( FrmMain.MsgBox.Result == MsgBoxButtons.Cancel )
					{break;}

					if( FrmMain.MsgBox.Result == MsgBoxButtons.Yes ||
						FrmMain.MsgBox.Result == MsgBoxButtons.YesAll )
					{
						Cursor.Current = Cursors.WaitCursor;
						AlneNo.SmartBatch.Facade.Dependency dependency = (AlneNo.SmartBatch.Facade.Dependency)RemoteRequest.Instance().GetFacadeObject( FacadeUrl.Dependency.ToString() );
						DependencyData dd = (DependencyData)dependency.Item( appName, lv.SelectedItems[i].SubItems[0].Text );
						dependency.Delete( dd );
						// Rows are queued, not removed here, because removing them would shift
						// SelectedItems and make index i skip or repeat rows.
						items.Add( lv.SelectedItems[i] );
					}
					Cursor.Current = Cursors.Default;
				}
				
				for( int i=0; i<items.Count; i++ )
				{
					// Each queued item is looked up again in SelectedItems, since indexes change
					// as earlier ones are removed.
					lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem )items[i])].Remove();
				}
			}
			catch( System.ApplicationException ae )
			{RemoteRequest.ProcessError( "Delete", ae );}
			finally
			{
				Cursor.Current = Cursors.Default;
				lv.EndUpdate();
				// The prompt state is reset so the next multi-select delete starts fresh.
				FrmMain.MsgBox = null;
			}
			FrmMain.MyFrmMain.Focus();
		}

		public void DeleteTvNode()
		{

		}
		
		public void DeleteListNode()
		{
			if( lv.SelectedItems.Count == 0 )
				return;
			// Rows with an empty name are not deleted.
			if( lv.SelectedItems[0].Text.Length > 0 )
			{DeleteDependency( lv.SelectedItems[0].Text );}
		}

		public void AddTvNode()
		{}

		public void AddListNode()
		{}
		
		public void CreateReport()
		{}
		
		public int GetHelpContextId()
		{return 0;}
		
		private int GetHdrNameSize
		{get{return 150;}}
		
		private int GetHdrDescriptionSize
		{get{return 250;}}
		
		private int GetHdrObjectNameSize
		{get{return 150;}}
			
		private int GetHdrTypeSize
		{get{return 100;}}
			
		private int GetHdrObjectTypeSize
		{get{return 150;}}
			
		private int GetHdrFileNameSize
		{get{return 2500;}}
		
		public void UpdateToolBar( System.Windows.Forms.ToolStrip tb )
		{
			// Enables the toolbar button at position 16 of tbMain.
			tbMain.Items[16].Enabled = true;
		}

		public void UpdateToolBarLv( System.Windows.Forms.ToolStrip tb )
		{
			tbMain.Items[16].Enabled = true;
		}
		
		public void ShowForm( bool addNew )
		{
			FrmDependency frmDependency = null;
			// Editing reads SelectedItems[0], so callers must pass true unless a row is selected.
			if( !addNew )
			{frmDependency = new FrmDependency( tv,lv, lv.SelectedItems[0].Text, this );}
			else
			{frmDependency = new FrmDependency( tv,lv, this );}
			frmDependency.ShowDialog();
		}
	}
}
