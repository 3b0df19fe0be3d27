/*
 * Represents one application as a node in the admin tree and lists applications in the shared list
 * view. CreateAppNode and AddNode put the node under the parent that is selected. AddAppNodes then
 * attaches a fixed set of child nodes under it. It records each child in the static allTopNodes
 * table and collects typed references in a NodeReference, which it stores in
 * FrmMain.appGroupNodes. FillList makes this application FrmMain.CurrentAppName, lists every
 * application the facade returns and rebuilds both context menus. DeleteAppGroup confirms, deletes
 * through the facade, removes the tree node and drops this application's keys from allTopNodes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class ApplicationNode : BaseNode, INode
    {

        /// <summary>
        /// The label and appName start equal. Setting AppName later changes only appName, so the
        /// tree label keeps the constructor value.
        /// </summary>
        public ApplicationNode(string appName)
        {
            displayName = appName;
            this.appName = appName;
        }
        #region Properties

		public string DisplayName
		{
			get {return displayName;}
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
        #endregion Properties

        #region Events

        /// <summary>
        /// Opens FrmApp modally, owned by the main form. AddContextMenuTv adds this item only in
        /// Enterprise mode.
        /// </summary>
        private void New_Click(object sender, System.EventArgs e)
        {
            FrmApp frmApp = new FrmApp(frmMain);
            frmApp.ShowDialog();
        }

        private void ServiceSettings_Click(object sender, System.EventArgs e)
        {
            FrmServiceSettings fssf = new FrmServiceSettings();
            fssf.ShowDialog();
        }

        private void NotifyTest_Click(object sender, System.EventArgs e)
        {
            new FrmNotifyTest(appName).ShowDialog();
        }

        private void RunbookTv_Click(object sender, System.EventArgs e)
        {
            // The application name is passed both as the owning application and as the item, with
            // the type "Application".
            ShowRunbook(appName,"Application",appName);
        }

        /// <summary>
        /// Rebuilds the children of the selected node; AddAppNodes replaces this application's
        /// entries in FrmMain.appGroupNodes and allTopNodes. EndUpdate is in finally so the tree
        /// redraws even if the rebuild throws.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                tv.BeginUpdate();
                tv.SelectedNode.Nodes.Clear();
                AddAppNodes();
                tv.SelectedNode.Expand();
            }
            finally
            {
                tv.EndUpdate();
            }
        }
        #endregion Events
        #region Help
        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain,HelpTypes.Html,HelpTopics.AdminApplication.ToString());
        }
        #endregion Help
        #region Context Menu
        /// <summary>
        /// The group's list has no commands: the menu of the list shown before is cleared, so no
        /// toolbar button runs one of its items.
        /// </summary>
        private void AddContextMenuLv()
        {
            cmLv.Items.Clear();
        }

        /// <summary>
        /// The tree menu is cleared first, so each FillList or ListItem call rebuilds it rather
        /// than appending to it. The New and Delete Application Group items, each followed by a
        /// separator, exist only in Enterprise mode.
        /// </summary>
        private void AddContextMenuTv()
        {
            cmTv.Items.Clear();
            if (FrmMain.Enterprise)
            {   
                cmTv.Items.Add("New Application Group", FrmMain.MyFrmMain.ilToolBar.Images["Add"],new System.EventHandler(New_Click));
                cmTv.Items.Add("-");
                cmTv.Items.Add("Delete Application Group", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new System.EventHandler(Delete_Click));
                cmTv.Items.Add("-");      
            }       
            cmTv.Items.Add("Service Settings", FrmMain.MyFrmMain.ilToolBar.Images["ServiceSettings"], new System.EventHandler(ServiceSettings_Click));
            cmTv.Items.Add("Test Notification", FrmMain.MyFrmMain.ilToolBar.Images["NotifySetup"], new System.EventHandler(NotifyTest_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new System.EventHandler(RunbookTv_Click));
            cmTv.Items.Add("-");
            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));  
        }

        #endregion Context Menu

        /// <summary>
        /// Selects the parent, attaches the new node, then selects the new node. AddAppNodes builds
        /// its children under tv.SelectedNode, so the reselect is what places them under this
        /// application and not under the parent.
        /// </summary>
        private void AddNode(TreeNode tn)
        {
            tv.SelectedNode = tn;
            tv.SelectedNode.Nodes.Add(node);
            tv.SelectedNode = node;
            AddAppNodes();
        }

        /// <summary>
        /// Only the first application node created while FrmMain.FirstAppGroupNode is null becomes
        /// that field; later ones leave it unchanged. The Tag points back to this object so tree
        /// handlers can cast it to INode.
        /// </summary>
        private void CreateAppNode()
        {
            node = new TreeNode(displayName);
            if (frmMain.FirstAppGroupNode == null)
                frmMain.FirstAppGroupNode = node;
            node.ImageIndex = APPGROUP_IMAGE_INDEX;
            node.SelectedImageIndex = APPGROUP_IMAGE_INDEX;
            nodeType = new TVNode(displayName, 1);
            node.Tag = this;
        }
        #region Interface
        /// <summary>
        /// Precondition: tv.SelectedNode must be the node this application belongs under, since
        /// AddNode reads it before anything else.
        /// </summary>
        public void InitialNode()
        {
            CreateAppNode();
            AddNode (tv.SelectedNode);
        }

        /// <summary>
        /// Joins the application and child names with no separator: app "Pay" and node "Job" give
        /// the key "PayJob".
        /// </summary>
        private string key = "{0}{1}";
        /// <summary>
        /// Static, so one table holds the child nodes of every application built in this process;
        /// AllTopNodes hands out this same instance.
        /// </summary>
        private static Hashtable allTopNodes = new Hashtable();

        private string GetKey(string appName, string topNodeName)
        {
            return string.Format(key,appName, topNodeName);
        }

        /// <summary>
        /// Creates the application's fixed child nodes in this order. Each InitialNode attaches
        /// under tv.SelectedNode, so the tree order follows this code. Keys use
        /// FrmMain.CurrentAppName, not this node's appName. A rebuild replaces the entries of the
        /// earlier build.
        /// </summary>
        private void AddAppNodes()
        {
            // This local hides the TreeNode field of the same name, so the field keeps this
            // application's own tree node.
            INode node;
            NodeReference nodeReference = new NodeReference();
          
            node = new OperationNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.operationNode= (OperationNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Operation")] = node;

            node = new StepNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.stepNode = (StepNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Step")] = node;
            
            node = new JobNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.jobNode = (JobNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Job")] = node;

            // Computer groups exist only in Enterprise mode. Otherwise no "ComputerGroup" key or
            // computerGroupNode reference is set for the application.
            if (FrmMain.Enterprise)
            {
                node = new ComputerGroupNode(FrmMain.CurrentAppName);
                node.InitialNode();
                nodeReference.computerGroupNode = (ComputerGroupNode)node;
                allTopNodes[GetKey(FrmMain.CurrentAppName,"ComputerGroup")] = node;
            }
            node = new DependencyNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.dependencyNode = (DependencyNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Dependency")] = node;

            node = new ScheduleNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.scheduleNode = (ScheduleNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Schedule")] = node;
          
            node = new ParameterGroupNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.parameterGroupNode = (ParameterGroupNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"ParameterGroup")] = node;

            node = new ParameterNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.parameterNode = (ParameterNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Parameter")] = node;

            node = new OperatorNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.operatorNode = (OperatorNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"Operator")] = node;

            node = new AlertNode(FrmMain.CurrentAppName);
            node.InitialNode();
            nodeReference.alertNode = (AlertNode)node;
            allTopNodes[GetKey(FrmMain.CurrentAppName,"AlertList")] = node;

            node = new StatusNode(FrmMain.CurrentAppName,FrmMain.MyFrmMain.cntlStatus);
            node.InitialNode();
            nodeReference.statusNode = (StatusNode)node;
            // The status node's timer is switched off right after creation, whatever InitialNode
            // did with it.
            nodeReference.statusNode.statusTimer.Enabled = false;
            // Only the application named "Default" binds its node to the shared status control.
            // Every application's status node, however, gets the same status list view and toolbar
            // image list just below.
            if (FrmMain.CurrentAppName == "Default")
                FrmMain.MyFrmMain.cntlStatus.StatusNode = (StatusNode)node;
            nodeReference.statusNode.lvStatus = frmMain.cntlStatus.LvStatus;
            nodeReference.statusNode.il = frmMain.ilToolBar;
            nodeReference.statusNode.lvStatus.SmallImageList = frmMain.ilToolBar;
            nodeReference.statusNode.lvStatus.LargeImageList = frmMain.ilToolBar;

            // Same pattern as status: each application gets a HistoryNode on the shared history
            // list view, but only "Default" becomes the history control's node.
            node = new HistoryNode(FrmMain.CurrentAppName,FrmMain.MyFrmMain.cntlHistory);
            node.InitialNode();
            nodeReference.historyNode = (HistoryNode)node;
            nodeReference.historyNode.lvHistory = frmMain.cntlHistory.LvHistory;
            if (FrmMain.CurrentAppName == "Default")
                FrmMain.MyFrmMain.cntlHistory.HistoryNode = (HistoryNode)node;

            // Only the "Default" application's status server node is stored on the main form.
            node = new StatusServerNode(FrmMain.CurrentAppName,FrmMain.MyFrmMain.statusServer.lv);
            node.InitialNode();
            nodeReference.statusServerNode = (StatusServerNode)node;
            if (FrmMain.CurrentAppName == "Default")
                FrmMain.MyFrmMain.statusServerNode = (StatusServerNode)node;

            // Indexed assignment replaces any NodeReference already stored for this application,
            // so a rebuild leaves one entry per name.
            FrmMain.appGroupNodes[FrmMain.CurrentAppName] = nodeReference;
        }

        /// <summary>
        /// The appName argument is not used. The first root node's Tag is cast to Sb32Node and that
        /// node refreshes the whole tree; the cast throws if the root carries another type.
        /// </summary>
        public void AddNewNode(string appName)
        {
            TreeNode tn = tv.Nodes[0];
            Sb32Node sb32Node = (Sb32Node)tn.Tag;
            sb32Node.RefreshTv();
        }

        /// <summary>
        /// Setting FrmMain.CurrentAppName here is what later AddAppNodes calls use for their
        /// constructors and keys. Any exception is traced and swallowed, and the cursor is reset in
        /// finally.
        /// </summary>
        public void FillList(string appName)
        {
            try
            {
                this.appName = appName;
                FrmMain.CurrentAppName = appName;
                lv.Clear();
                // ListView.Clear removes columns as well as items, so the headers must be added
                // again after every clear.
                SetColumnHeaders();
                Cursor.Current = Cursors.WaitCursor;
                AddItems();
                AddContextMenuTv();
                AddContextMenuLv();
                FrmMain.MyFrmMain.sbListCount.Text = "Items: 1";
            }
            catch (Exception ex)
            {
                MyTrace.WriteLineErrorEx(ex.ToString(),ex);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Fetches the application facade from RemoteRequest on first use and reuses it; it is
        /// static, so all instances share it, and the setter can replace it.
        /// </summary>
        internal static IFacade App
        {
            get
            {
                if (app == null)
                    app = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Application.ToString());
                return app;
            }
            set { app = value; }
        }
        /// <summary>
        /// Shows a single row for the named application. appName is passed as both arguments of
        /// Item. If the facade returns null the method stops after the headers, so the context
        /// menus stay as the last node built them.
        /// </summary>
        public void ListItem(string appName)
        {
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Clear();
            SetColumnHeaders();
            lv.Sorting = SortOrder.Ascending;
            ApplicationData appData = (ApplicationData)App.Item(appName,appName);
             if (appData == null)
                 return;
            ListViewItem lvi = new ListViewItem(appData.AppName.ToString());
            lvi.SubItems.Add(appData.Description.ToString());
            lv.Items.Add(lvi);
            AddContextMenuTv();
            AddContextMenuLv();
            SetListViewBackColor(lv); 
        }

       
        /// <summary>
        /// Fills the list view with all entries the facade's Items call returns, one row each with
        /// name and description. If that call returns null, the status bar count stays blank.
        /// </summary>
        private void AddItems() 
        {
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.Sorting = SortOrder.Ascending;

            FrmMain.MyFrmMain.sbListCount.Text = "";

            if (app == null)
                app = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Application.ToString());
            
            SortedList sortedList = App.Items("");
            
            if (sortedList == null)
                return;
            FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();

            // Removes any comparer left from an earlier column sort before the rows are added.
            lv.ListViewItemSorter = null;
            int itemCount = 0;
            foreach(DictionaryEntry entry in sortedList)
            {
                ApplicationData appTemp = (ApplicationData)entry.Value;
                ListViewItem lvi = new ListViewItem(appTemp.AppName.ToString());
                lvi.SubItems.Add(appTemp.Description.ToString());
                lv.Items.Add(lvi);
                itemCount ++;
                // The count is rewritten after each row, so after three applications it reads
                // "Items: 3".
                FrmMain.MyFrmMain.sbListCount.Text = "Items: " + itemCount;
            }

            SetListViewBackColor(lv);
        }

        /// <summary>
        /// Adds the two columns and tells FrmMain.lvSort that both compare as strings, starting on
        /// column 0. Callers clear the list first, or the columns would appear twice.
        /// </summary>
        private void SetColumnHeaders()
        {
            lv.View = View.Details;
            lv.Columns.Add("Application Name", GetHdrNameSize, HorizontalAlignment.Left);
            lv.Columns.Add("Description",GetHdrDescriptionSize,HorizontalAlignment.Left);
            FrmMain.lvSort.SetColumns(new ListViewCompareType[]{ListViewCompareType.String,ListViewCompareType.String},true,0);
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
        /// <summary>
        /// Refreshing this node refills the list view for its application; it does not rebuild the
        /// tree children.
        /// </summary>
        public void RefreshTv()
        {
            FillList(appName);
        }
        public void RefreshList()
        {
        }
        #endregion Interface

        #region Update
        /// <summary>
        /// Runs only if the user presses OK. The facade is fetched anew and stored in the static
        /// field. If the delete or any later step throws, the error goes to
        /// RemoteRequest.ProcessError and the remaining steps are skipped.
        /// </summary>
        private void DeleteAppGroup(string name)
        {
            if (MessageBox.Show(Msg.GetMsg((int)UserMsg.frmDeleteMe,"Application",name),
                Application.ProductName,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                ApplicationData appData = new ApplicationData();
                appData.AppName = name;
                
                app = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Application.ToString());
                try
                {
                    App.Delete(appData);
                    tv.SelectedNode.Remove();

                    // Matching keys are gathered first and removed afterwards, because removing
                    // from a Hashtable while enumerating it makes the enumerator throw. Matching
                    // uses this node's appName field as a prefix, not the name argument.
                    ArrayList keysToRemove = new ArrayList();
                    foreach (DictionaryEntry entry in allTopNodes)
                    {
                        if (entry.Key.ToString().StartsWith(appName))
                        {
                            keysToRemove.Add(entry.Key);
                        }
                    }
                    foreach (object keyToRemove in keysToRemove)
                        allTopNodes.Remove(keyToRemove);
                }
                catch (Exception ex)
                {
                    RemoteRequest.ProcessError(name,ex);
                    return;
                }
            }
            return;
        }
      
        private void Delete_Click(object sender, System.EventArgs e)
        {
            DeleteListNode();
        }
        
        /// <summary>
        /// Deletes the application named by the selected tree node's text; an empty label does
        /// nothing.
        /// </summary>
        public void DeleteTvNode()
        {
            if (tv.SelectedNode.Text.Length > 0)
                DeleteAppGroup(tv.SelectedNode.Text);
            return;
        }
        
        /// <summary>
        /// Same as DeleteTvNode, and Delete_Click from the tree menu comes here.
        /// </summary>
        public void DeleteListNode()
        {
            if (tv.SelectedNode.Text.Length > 0)
                DeleteAppGroup(tv.SelectedNode.Text);
            return;
        }
        public void AddTvNode()
        {
            return;
        }
        public void AddListNode()
        {
            return;
        }
        public void CreateReport()
        {

        }

        /// <summary>
        /// Returns the shared static table itself, so changes made through it affect every
        /// application node.
        /// </summary>
        public static Hashtable AllTopNodes
        {
            get
            {
                return allTopNodes;
            }
        }
        #endregion Update

        #region Headers
        /// <summary>
        /// Column widths in pixels for the two list columns.
        /// </summary>
        private int GetHdrNameSize { get { return 150; }}
        private int GetHdrDescriptionSize { get { return 2500; }}
        #endregion Headers

        public int GetHelpContextId()
        {
            return 0;
        }

        public void UpdateToolBar(ToolStrip tb)
        {
             return;
        }

        public void UpdateToolBarLv(ToolStrip tb)
        {
            return;
        }

        public void ShowForm(bool addNew)
        {
                return;
        }
        /// <summary>
        /// Backing field for App; AddItems and DeleteAppGroup also assign it directly.
        /// </summary>
        internal static IFacade app = null;
        private const string tempNode = "dummy";
        private TreeNode node;
        private TVNode nodeType;
        private string displayName;
        /// <summary>
        /// Image index used for an application node, both normal and selected.
        /// </summary>
        private const int APPGROUP_IMAGE_INDEX = 15;
    }
}
