/*
 * Main window of the administration program and its entry point; Main shows the splash and the
 * logon dialog and runs the window only after a successful logon. The constructor builds every
 * control in code, hands them to the shared NodeData instance, builds the tree and applies the
 * saved layout. From then on the node objects kept in each TreeNode's Tag do the work. Selecting a
 * node sets CurrentAppName from its ApplicationNode ancestor and lets the node fill the list and
 * set the toolbar. Toolbar clicks are dispatched by each button's position, and static members
 * give other forms shared helpers and the window instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The buttons of the main toolbar that the nodes enable by name.
	/// </summary>
	internal enum ToolBarButtons
	{
		/// <summary>
		/// Each value must equal the button's index in the toolbar array built in
		/// InitializeComponent, because a button's Tag is that index; SaveLayout is the 35th entry,
		/// index 34.
		/// </summary>
		Edit = tbButtons.PROPERTIES_BUTTON,
		SaveLayout = 34
	}

	/// <summary>
	/// The parameter groups' toolbar button, which their node enables.
	/// </summary>
	internal enum ToolBarOption
	{
		Paste = tbButtons.PARAMETER_GROUPS_BUTTON
	}

	/// <summary>
	/// The main toolbar's help-pointer button.
	/// </summary>
	internal enum ToolBarButtonIndex
	{
		tbbHelpContextPointer = tbButtons.HELP_BUTTON
	}

	/// <summary>
	/// The admin program's main window: the tree of application groups and their objects, the list
	/// of the selected node, the toolbar, the status bar and the status, history, server, history
	/// chart, schedule calendar, scheduled objects, process, report and diagram panes.
	/// </summary>
	public class FrmMain : Form
	{
		internal enum ButtonIndex
		{
			/// <summary>
			/// Index 32 is Execute in the toolbar array; the next entry, DiagramView at 33, is
			/// matched by its number in tbMain_ButtonClick.
			/// </summary>
			Execute = 32,
			tbbHelpContextPointer = tbButtons.HELP_BUTTON
		}

		/// <summary>
		/// The names of the toolbar image list's first images; the nodes find them by key.
		/// </summary>
		private static readonly string[] imageKeys = {
			"Exit", "Tree", "ReportView", "Properties", "Add", "Delete", "Refresh", "Operation",
			"Step", "Job", "ComputerGroup", "Dependency", "Schedule", "Parameter", "ParameterGroup",
			"History", "Status", "Operator", "AlertList", "AppGroup", "NotifySetup", "Security",
			"Runbook", "AutoWizard", "Execute", "DiagramView", "SaveLayout", "Help", "AuditInfo",
			"Computer", "Expand", "ServiceSettings", "ViewAppLog" };

		/// <summary>
		/// Set as the constructor's first step, before any control exists, and read through
		/// MyFrmMain.
		/// </summary>
		internal static FrmMain myFrmMain;
		/// <summary>
		/// Name of the application group whose nodes are in use. tvMain_AfterSelect sets it from
		/// the selected node's ApplicationNode ancestor, and SetupNodes resets it to Default.
		/// </summary>
		internal static string CurrentAppName = "Default";
		internal static bool Enterprise = true;
		internal static string selectedComputer = Environment.MachineName;
		/// <summary>
		/// Read once, when the class is first used; it is 3 when the setting is missing.
		/// </summary>
		internal static int RoundingValue = Configuration.GetIntAppSetting("RoundingValue", 3);
		internal static Color LvForeColor = Color.Black;
		internal static Color LvBackColor = Color.White;
		internal static Color LvBackAltColor = Color.FromArgb(237, 243, 254);
		internal static LvSort lvSort = new LvSort();
		internal static LvSort lvHistorySort = new LvSort();
		internal static LvSort lvScheduledSort = new LvSort();
		internal static LvSort lvProcessSort = new LvSort();
		/// <summary>
		/// Maps an application group name to its NodeReference; CurrentNodes reads it by
		/// CurrentAppName and gets null for a name with no entry.
		/// </summary>
		internal static SortedList appGroupNodes = new SortedList();
		internal static string Msg_Valid_License = "A valid license file is required to use this program. Please register the product.";
		private static FrmMsgBox msgBox;
		private static IServerSettings serverSet;
		/// <summary>
		/// Static, so MyTabMain returns the pane control of the most recently built window.
		/// </summary>
		private static TabControl tabMain;

		/// <summary>
		/// Becomes true only as the constructor's last step, after the saved layout has been
		/// applied.
		/// </summary>
		internal bool formLoaded;
		/// <summary>
		/// Cleared by SetupNodes and expanded and selected there if it was set while the tree was
		/// built; SelectTopNode falls back to it.
		/// </summary>
		internal TreeNode FirstAppGroupNode;
		internal SecurityNode securityNode;
		internal StatusServerNode statusServerNode;

		internal TreeView tvMain;
		internal ListView lvMain;
		internal ToolStrip tbMain;
		internal ImageList ilToolBar;
		internal StatusStrip sbMain;
		internal ToolStripStatusLabel sbEsComputer;
		internal ToolStripStatusLabel sbListCount;
		internal ContextMenuStrip cmTv;
		internal ContextMenuStrip cmLv;
		internal ContextMenuStrip cmSv;
		internal SplitContainer splitMain;
		internal Splitter splitListStatus;
		internal StatusControl cntlStatus;
		internal HistoryControl cntlHistory;
		internal StatusServer statusServer;
		internal CrystalReportViewer crViewer;
		internal DiagramViewControl diagramViewControl;
		private TabPage tpStatus;
		private TabPage tpHistory;
		private TabPage tpServer;
		private TabPage tpChart;
		private TabPage tpSchedule;
		private TabPage tpProcess;
		private AdminAppSettings appSettings = new AdminAppSettings();
		internal ListView lvProcess;
		internal ProcessNode processNode;
		private TabPage tpScheduled;
		internal ListView lvScheduled;
		internal StatusScheduleNode statusScheduleNode;
		internal HistoryChartControl historyChart;
		internal ScheduleView scheduleView;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// The splash is shown alone: Mono's drawing is not safe while two threads create fonts.
			SplashScreen splash = new SplashScreen();
			// The splash stays up for 1.5 seconds and is closed before the logon dialog opens.
			System.Threading.Thread.Sleep(1500);
			splash.Close();
			FrmLogon frmLogon = new FrmLogon(Configuration.GetStringAppSetting("ESComputer", Environment.MachineName));
			// Any other logon result ends the program without building the main window.
			if (frmLogon.ShowDialog() == DialogResult.OK)
			{
				Application.Run(new FrmMain());
			}
		}

		/// <summary>
		/// Builds the window and the tree against the server chosen at logon.
		/// </summary>
		public FrmMain()
		{
			myFrmMain = this;
			InitializeComponent();
			sbEsComputer.Text = Remote.EsComputer;

			// Every list, menu, toolbar and viewer is handed to the shared NodeData instance
			// before SetupNodes builds the tree.
			NodeData nodeData = NodeData.GetNodeDataInstance();
			nodeData.FrmMain = this;
			nodeData.Tv = tvMain;
			nodeData.Lv = lvMain;
			nodeData.Il = ilToolBar;
			nodeData.LvStatus = cntlStatus.LvStatus;
			nodeData.LvHistory = cntlHistory.LvHistory;
			nodeData.LvProcess = lvProcess;
			nodeData.LvScheduled = lvScheduled;
			nodeData.CmTv = cmTv;
			nodeData.CmLv = cmLv;
			nodeData.CmSv = cmSv;
			nodeData.TbMain = tbMain;
			nodeData.CrViewer = crViewer;
			nodeData.AppName = CurrentAppName;

			SetupNodes();
			// The user's saved layout.
			if (appSettings.LoadAppSettings())
			{
				// The saved layout is applied after the tree exists. Setting SelectedIndex to a
				// different tab raises SelectedIndexChanged, which refreshes that pane.
				splitMain.SplitterDistance = appSettings.TreeviewWidth;
				splitMain.Panel1Collapsed = !appSettings.TreeviewOn;
				tabMain.SelectedIndex = appSettings.TabSelect;
			}
			formLoaded = true;
		}

		internal static FrmMain MyFrmMain
		{
			get { return myFrmMain; }
		}

		/// <summary>
		/// The multi-select prompt, made again after each multi-select has dropped it.
		/// </summary>
		internal static FrmMsgBox MsgBox
		{
			get
			{
				// Built on first read. Setting null drops the prompt, so the next read makes a new
				// one.
				if (msgBox == null)
					msgBox = new FrmMsgBox();
				return msgBox;
			}
			set { msgBox = value; }
		}

		internal static TabControl MyTabMain
		{
			get { return tabMain; }
		}

		internal static IServerSettings ServerSet
		{
			get
			{
				// Fetched from the server on first read and kept; a later call to GetServiceData
				// replaces it.
				if (serverSet == null)
					GetServiceData();
				return serverSet;
			}
		}

		/// <summary>
		/// Fetches the server's settings object.
		/// </summary>
		internal static void GetServiceData()
		{
			serverSet = (IServerSettings)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ServerSettings.ToString());
		}

		internal NodeReference CurrentNodes
		{
			// Null when appGroupNodes has no entry for CurrentAppName; RefreshPane checks for that
			// case.
			get { return (NodeReference)appGroupNodes[CurrentAppName]; }
		}

		internal JobNode JobNodeValue
		{
			get { return CurrentNodes.jobNode; }
		}

		internal StepNode StepNodeValue
		{
			get { return CurrentNodes.stepNode; }
		}

		internal ScheduleNode ScheduleNodeValue
		{
			get { return CurrentNodes.scheduleNode; }
		}

		/// <summary>
		/// Builds every control in code. The image list gets 40 generated 16x16 squares, the first
		/// 33 keyed by imageKeys so buttons and nodes find them by name. Toolbar entries,
		/// separators included, are added in array order, and each button's Tag is its index, so
		/// moving or removing an entry shifts every index after it. A right click selects the node
		/// under the mouse so the tree's menu acts on it. The list's first selected index is copied
		/// to BaseNode.selectedIndex.
		/// </summary>
		private void InitializeComponent()
		{
			ilToolBar = new ImageList();
			ilToolBar.ColorDepth = ColorDepth.Depth32Bit;
			ilToolBar.ImageSize = new Size(16, 16);
			for (int i = 0; i < 40; i++)
			{
				Bitmap image = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(image))
				using (Brush brush = new SolidBrush(Color.FromArgb(60 + (i * 37) % 180, 90 + (i * 53) % 150, 120 + (i * 71) % 130)))
					g.FillRectangle(brush, 2, 2, 12, 12);
				if (i < imageKeys.Length)
					ilToolBar.Images.Add(imageKeys[i], image);
				else
					ilToolBar.Images.Add(image);
			}

			cmTv = new ContextMenuStrip();
			cmLv = new ContextMenuStrip();
			cmSv = new ContextMenuStrip();

			tbMain = new ToolStrip();
			tbMain.ImageList = ilToolBar;
			tbMain.Name = "tbMain";
			// A button's position is its tbButtons value; an empty entry keeps NotifySetup's place,
			// which has no form.
			string[] buttons = {
				"Exit", "-", "Tree", "ReportView", "-", "Properties", "Add", "Delete", "Refresh", "-",
				"Operation", "Step", "Job", "-", "ComputerGroup", "-", "Dependency", "Schedule", "-",
				"Parameter", "ParameterGroup", "-", "History", "Status", "-", "Operator", "AlertList",
				"", "Security", "-", "Runbook", "AutoWizard", "Execute", "DiagramView",
				"SaveLayout", "Help" };
			for (int i = 0; i < buttons.Length; i++)
			{
				if (buttons[i] == "-" || buttons[i].Length == 0)
				{
					tbMain.Items.Add(new ToolStripSeparator { Visible = buttons[i] == "-" });
					continue;
				}
				ToolStripButton button = new ToolStripButton();
				button.ImageKey = buttons[i];
				button.ToolTipText = buttons[i];
				button.Tag = i;
				button.Click += new EventHandler(tbMain_ButtonClick);
				tbMain.Items.Add(button);
			}

			sbMain = new StatusStrip();
			sbEsComputer = new ToolStripStatusLabel();
			sbEsComputer.Name = "sbEsComputer";
			sbListCount = new ToolStripStatusLabel();
			sbListCount.Name = "sbListCount";
			sbListCount.Spring = true;
			sbListCount.TextAlign = ContentAlignment.MiddleRight;
			sbMain.Items.AddRange(new ToolStripItem[] { sbEsComputer, sbListCount });

			tvMain = new TreeView();
			tvMain.Name = "tvMain";
			tvMain.Dock = DockStyle.Fill;
			tvMain.ImageList = ilToolBar;
			tvMain.HideSelection = false;
			tvMain.ContextMenuStrip = cmTv;
			tvMain.BeforeExpand += new TreeViewCancelEventHandler(tvMain_BeforeExpand);
			tvMain.AfterSelect += new TreeViewEventHandler(tvMain_AfterSelect);
			tvMain.NodeMouseClick += delegate (object sender, TreeNodeMouseClickEventArgs e)
			{
				if (e.Button == MouseButtons.Right)
					tvMain.SelectedNode = e.Node;
			};

			lvMain = new ListView();
			lvMain.Name = "lvMain";
			lvMain.Dock = DockStyle.Fill;
			lvMain.View = View.Details;
			lvMain.FullRowSelect = true;
			lvMain.HideSelection = false;
			lvMain.SmallImageList = ilToolBar;
			lvMain.ContextMenuStrip = cmLv;
			lvMain.ColumnClick += new ColumnClickEventHandler(lvSort.OnListViewColumnClick);
			lvMain.SelectedIndexChanged += delegate
			{
				if (lvMain.SelectedIndices.Count > 0)
					BaseNode.selectedIndex = lvMain.SelectedIndices[0];
			};
			lvMain.DoubleClick += delegate { ShowSelectedForm(false); };

			crViewer = new CrystalReportViewer();
			crViewer.Dock = DockStyle.Fill;
			crViewer.Visible = false;

			diagramViewControl = new DiagramViewControl();
			diagramViewControl.Dock = DockStyle.Fill;
			diagramViewControl.Visible = false;

			cntlStatus = new StatusControl();
			cntlStatus.Dock = DockStyle.Fill;
			cntlHistory = new HistoryControl();
			cntlHistory.Dock = DockStyle.Fill;
			statusServer = new StatusServer();
			statusServer.Dock = DockStyle.Fill;
			historyChart = new HistoryChartControl();
			historyChart.Dock = DockStyle.Fill;
			scheduleView = new ScheduleView();
			scheduleView.Dock = DockStyle.Fill;

			tabMain = new TabControl();
			tabMain.Dock = DockStyle.Bottom;
			tabMain.Height = 220;
			tpStatus = new TabPage("Status");
			tpStatus.Controls.Add(cntlStatus);
			tpHistory = new TabPage("History");
			tpHistory.Controls.Add(cntlHistory);
			tpServer = new TabPage("Server Status");
			tpServer.Controls.Add(statusServer);
			tpChart = new TabPage("History Chart");
			tpChart.Controls.Add(historyChart);
			tpSchedule = new TabPage("Schedule Calendar");
			tpSchedule.Controls.Add(scheduleView);
			tpProcess = NewListPane("Processes", out lvProcess);
			tpScheduled = NewListPane("Scheduled Objects", out lvScheduled);
			tabMain.TabPages.AddRange(new TabPage[] { tpStatus, tpHistory, tpServer, tpChart, tpSchedule, tpScheduled, tpProcess });
			tabMain.SelectedIndexChanged += delegate { RefreshPane(); };

			splitListStatus = new Splitter();
			splitListStatus.Dock = DockStyle.Bottom;

			splitMain = new SplitContainer();
			splitMain.Dock = DockStyle.Fill;
			splitMain.FixedPanel = FixedPanel.Panel1;
			splitMain.Panel1.Controls.Add(tvMain);
			splitMain.Panel2.Controls.Add(lvMain);
			splitMain.Panel2.Controls.Add(crViewer);
			splitMain.Panel2.Controls.Add(diagramViewControl);
			splitMain.Panel2.Controls.Add(splitListStatus);
			splitMain.Panel2.Controls.Add(tabMain);

			Controls.Add(splitMain);
			Controls.Add(tbMain);
			Controls.Add(sbMain);
			ClientSize = new Size(1000, 680);
			splitMain.SplitterDistance = 260;
			Name = "FrmMain";
			Text = Configuration.GetStringAppSetting("BaseProductName", Application.ProductName) + " Administrator";
			StartPosition = FormStartPosition.CenterScreen;
		}

		/// <summary>
		/// Builds the tree: the product node with one node per application group, and security.
		/// </summary>
		internal void SetupNodes()
		{
			// InitialNode of the product node builds the tree. FirstAppGroupNode is cleared first,
			// so only a node set during that call gets expanded and selected, and selecting it
			// raises AfterSelect, which fills the list.
			tvMain.Nodes.Clear();
			FirstAppGroupNode = null;
			Sb32Node sb32Node = new Sb32Node();
			sb32Node.InitialNode(this);
			CurrentAppName = "Default";
			if (FirstAppGroupNode != null)
			{
				FirstAppGroupNode.Expand();
				tvMain.SelectedNode = FirstAppGroupNode;
			}
		}

		/// <summary>
		/// Each node type fills its children as it is expanded.
		/// </summary>
		private void tvMain_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// Dispatches on the type of the Tag; nodes whose Tag is none of these types get no
			// handler and keep the children they already have.
			object tag = e.Node.Tag;
			if (tag is JobNode) ((JobNode)tag).JobNode_BeforeExpand(sender, e);
			else if (tag is JobJobNode) ((JobJobNode)tag).JobJobNode_BeforeExpand(sender, e);
			else if (tag is JobStepNode) ((JobStepNode)tag).JobStepNode_BeforeExpand(sender, e);
			else if (tag is StepNode) ((StepNode)tag).StepNode_BeforeExpand(sender, e);
			else if (tag is StepStepNode) ((StepStepNode)tag).StepStepNode_BeforeExpand(sender, e);
			else if (tag is ComputerGroupNode) ((ComputerGroupNode)tag).ComputerGroupNode_BeforeExpand(sender, e);
			else if (tag is ComputerGroupGroupsNode) ((ComputerGroupGroupsNode)tag).ComputerGroupNode_BeforeExpand(sender, e);
			else if (tag is SecurityNode) ((SecurityNode)tag).SecurityNode_BeforeExpand(sender, e);
		}

		/// <summary>
		/// The selected node lists its objects and sets the toolbar and menus.
		/// </summary>
		private void tvMain_AfterSelect(object sender, TreeViewEventArgs e)
		{
			INode node = e.Node.Tag as INode;
			if (node == null)
				return;
			// Walks up from the selected node to the first ApplicationNode; if there is none,
			// CurrentAppName keeps its previous value.
			for (TreeNode n = e.Node; n != null; n = n.Parent)
			{
				if (n.Tag is ApplicationNode)
				{
					CurrentAppName = ((ApplicationNode)n.Tag).AppName;
					break;
				}
			}
			NodeData.GetNodeDataInstance().AppName = CurrentAppName;
			ShowList();
			// The history node lists into the history pane.
			if (node is HistoryNode)
			{
				tabMain.Visible = true;
				tabMain.SelectedTab = tpHistory;
			}
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// The item count is read after FillList. Every toolbar item is enabled before
				// UpdateToolBar so each node starts from the same full set. An exception skips the
				// toolbar and pane steps, is traced and shown, and the cursor is restored in
				// finally.
				node.FillList(node.AppName);
				sbListCount.Text = "Items: " + lvMain.Items.Count;
				foreach (ToolStripItem item in tbMain.Items)
					item.Enabled = true;
				node.UpdateToolBar(tbMain);
				RefreshPane();
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// A pane holding one list.
		/// </summary>
		private static TabPage NewListPane(string text, out ListView list)
		{
			list = new ListView();
			list.Dock = DockStyle.Fill;
			list.View = View.Details;
			list.FullRowSelect = true;
			TabPage pane = new TabPage(text);
			pane.Controls.Add(list);
			return pane;
		}

		/// <summary>
		/// Lists the shown pane for the current application group.
		/// </summary>
		private void RefreshPane()
		{
			// Returns when the current group has no NodeReference or the panes are hidden. The
			// history chart pane has no branch and is not refreshed here, and errors are only
			// traced, not shown.
			NodeReference nodes = CurrentNodes;
			if (nodes == null || !tabMain.Visible)
				return;
			try
			{
				if (tabMain.SelectedTab == tpStatus)
					cntlStatus.StatusNode = nodes.statusNode;
				else if (tabMain.SelectedTab == tpHistory)
				{
					cntlHistory.HistoryNode = nodes.historyNode;
					nodes.historyNode.FillList(CurrentAppName);
				}
				else if (tabMain.SelectedTab == tpServer)
				{
					statusServerNode = nodes.statusServerNode;
					statusServerNode.FillList(CurrentAppName);
				}
				else if (tabMain.SelectedTab == tpSchedule)
					scheduleView.Init();
				else if (tabMain.SelectedTab == tpProcess)
				{
					// Created once, with the group that is current at that moment; later refreshes
					// pass the current group to FillList.
					if (processNode == null)
						processNode = new ProcessNode(CurrentAppName);
					processNode.FillList(CurrentAppName);
				}
				else if (tabMain.SelectedTab == tpScheduled)
				{
					if (statusScheduleNode == null)
						statusScheduleNode = new StatusScheduleNode();
					statusScheduleNode.FillList(CurrentAppName);
				}
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}
		}

		private INode SelectedNode
		{
			get { return tvMain.SelectedNode == null ? null : tvMain.SelectedNode.Tag as INode; }
		}

		private void ShowSelectedForm(bool addNew)
		{
			// Properties needs a selected list item, while Add needs only a selected tree node.
			if (SelectedNode == null || (!addNew && lvMain.SelectedItems.Count == 0))
				return;
			SelectedNode.ShowForm(addNew);
		}

		/// <summary>
		/// Selects the top node of the current application group that a toolbar button names.
		/// </summary>
		private void SelectTopNode(string displayName)
		{
			// Walks up to the ApplicationNode, falling back to the first group, then selects the
			// child whose text equals displayName exactly. With no match nothing changes.
			TreeNode appNode = tvMain.SelectedNode;
			while (appNode != null && !(appNode.Tag is ApplicationNode))
				appNode = appNode.Parent;
			if (appNode == null)
				appNode = FirstAppGroupNode;
			if (appNode == null)
				return;
			foreach (TreeNode child in appNode.Nodes)
			{
				if (child.Text == displayName)
				{
					tvMain.SelectedNode = child;
					return;
				}
			}
		}

		private void tbMain_ButtonClick(object sender, EventArgs e)
		{
			INode node = SelectedNode;
			try
			{
				// The Tag holds the button's index in the toolbar array, cast to tbButtons; the
				// cases written as plain numbers use the same indexes.
				switch ((tbButtons)(int)((ToolStripItem)sender).Tag)
				{
					case tbButtons.EXIT_BUTTON: Close(); break;
					case tbButtons.TREEVIEW_BUTTON: splitMain.Panel1Collapsed = !splitMain.Panel1Collapsed; break;
					case tbButtons.REPORT_VIEW_BUTTON: SetReportView(); break;
					case tbButtons.PROPERTIES_BUTTON: ShowSelectedForm(false); break;
					case tbButtons.NEW_BUTTON: ShowSelectedForm(true); break;
					case tbButtons.DELETE_BUTTON: if (node != null && lvMain.SelectedItems.Count > 0) node.DeleteListNode(); break;
					case tbButtons.REFRESH_BUTTON: if (node != null) node.RefreshList(); break;
					case tbButtons.OPERATIONS_BUTTON: SelectTopNode("Operations"); break;
					case tbButtons.STEPS_BUTTON: SelectTopNode("Steps"); break;
					case tbButtons.JOBS_BUTTON: SelectTopNode("Jobs"); break;
					case tbButtons.COMPUTER_GROUPS_BUTTON: SelectTopNode("Computer Groups"); break;
					case tbButtons.DEPENDENCIES_BUTTON: SelectTopNode("Dependencies"); break;
					case tbButtons.SCHEDULES_BUTTON: SelectTopNode("Schedules"); break;
					case tbButtons.PARAMETERS_BUTTON: SelectTopNode("Parameters"); break;
					case tbButtons.PARAMETER_GROUPS_BUTTON: SelectTopNode("Parameter Groups"); break;
					case tbButtons.HISTORY_BUTTON: tabMain.Visible = true; tabMain.SelectedTab = tpHistory; break;
					// The pane and its splitter are shown or hidden together, and RefreshPane
					// returns at once when the pane is hidden.
					case tbButtons.STATUS_BUTTON: tabMain.Visible = !tabMain.Visible; splitListStatus.Visible = tabMain.Visible; RefreshPane(); break;
					case tbButtons.OPERATORS_BUTTON: SelectTopNode("Operators"); break;
					case tbButtons.ALERT_LIST_BUTTON: SelectTopNode("Alert Lists"); break;
					case tbButtons.SECURITY_BUTTON: if (securityNode != null) tvMain.SelectedNode = securityNode.node; break;
					// These buttons click items of the list's context menu by their text, so they
					// act only when the menu currently holds such an item. Execute clicks only the
					// first item whose text starts with Execute.
					case tbButtons.RUNBOOK_BUTTON: cmLv.Items.Cast<ToolStripItem>().Where(i => i.Text == "Runbook").ToList().ForEach(i => i.PerformClick()); break;
					case tbButtons.AUTOWIZ_BUTTON: new FrmWizMain().ShowDialog(this); break;
					case (tbButtons)ButtonIndex.Execute: cmLv.Items.Cast<ToolStripItem>().Where(i => i.Text.StartsWith("Execute")).Take(1).ToList().ForEach(i => i.PerformClick()); break;
					case (tbButtons)33: cmLv.Items.Cast<ToolStripItem>().Where(i => i.Text == "Diagram View").ToList().ForEach(i => i.PerformClick()); break;
					case (tbButtons)ToolBarButtons.SaveLayout:
						appSettings.TreeviewWidth = splitMain.SplitterDistance;
						appSettings.TreeviewOn = !splitMain.Panel1Collapsed;
						appSettings.TabSelect = tabMain.SelectedIndex;
						appSettings.SaveAppSettings();
						break;
					// Help context 0 is passed when no node is selected.
					case tbButtons.HELP_BUTTON: AdminHelp.MyHelp(this, HelpTypes.HelpFile, node == null ? "0" : node.GetHelpContextId().ToString()); break;
				}
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Shows the object list again in place of a report or diagram.
		/// </summary>
		private void ShowList()
		{
			crViewer.Visible = false;
			diagramViewControl.Visible = false;
			lvMain.Visible = true;
		}

		/// <summary>
		/// Shows the selected node's report in place of the list, or the list again.
		/// </summary>
		internal void SetReportView()
		{
			// A second press while the report is shown returns to the list without building a
			// report.
			if (crViewer.Visible)
			{
				ShowList();
				return;
			}
			INode node = SelectedNode;
			if (node == null)
				return;
			node.CreateReport();
			lvMain.Visible = false;
			diagramViewControl.Visible = false;
			crViewer.Visible = true;
			crViewer.BringToFront();
		}

		private void ShowDiagram()
		{
			lvMain.Visible = false;
			crViewer.Visible = false;
			diagramViewControl.Visible = true;
			diagramViewControl.BringToFront();
		}

		/// <summary>
		/// Shows the diagram of an operation, a step or a job in place of the list.
		/// </summary>
		internal void SetDiagramView(string objectType, string name)
		{
			ShowDiagram();
			// Any object type other than Operation or Step draws a job diagram.
			if (objectType == ObjectTypes.Operation.ToString())
				diagramViewControl.DiagramOperation(name);
			else if (objectType == ObjectTypes.Step.ToString())
				diagramViewControl.DiagramStep(name);
			else
				diagramViewControl.DiagramJob(name);
		}

		internal void SetDiagramViewDepends(string name)
		{
			ShowDiagram();
			diagramViewControl.DiagramDependencies(name);
		}

		internal void SetDiagramViewDepends(string name, string objectType, string objectName)
		{
			ShowDiagram();
			diagramViewControl.DiagramDependencies(name, objectType, objectName);
		}

		internal Image GetImage(string key)
		{
			return ilToolBar.Images[key];
		}

		/// <summary>
		/// A placeholder child that gives a node its expand marker until it is expanded.
		/// </summary>
		internal static TreeNode GetEmptyNode()
		{
			return new TreeNode("dummy");
		}

		/// <summary>
		/// The port of the remote agents on other computers.
		/// </summary>
		internal static string GetRaPort()
		{
			// Returned as text, with 3232 when RAPORT is not set.
			return Configuration.GetStringAppSetting("RAPORT", "3232");
		}

		/// <summary>
		/// Enables OK and Apply when the form holds changes.
		/// </summary>
		internal static void EnableOkApply(Control btnOk, Control btnApply, Control btnCancel, bool changed)
		{
			// OK and Cancel are enabled either way; only Apply follows changed.
			btnOk.Enabled = true;
			btnApply.Enabled = changed;
			btnCancel.Enabled = true;
		}

		/// <summary>
		/// Lets the user pick a parameter for the text box (FrmLvParams writes it there).
		/// </summary>
		internal static void ShowParameter(ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox, bool replaceAll, string appName, Point location)
		{
			// The dialog opens modally, 40 pixels right of and below the given location.
			FrmLvParams frm = new FrmLvParams(appName, new Point(location.X + 40, location.Y + 40), textBox, replaceAll);
			frm.ShowDialog();
		}

		/// <summary>
		/// Fills a combo box with "&lt;none&gt;", "&lt;all&gt;" and the application group's parameter groups and
		/// selects the named one.
		/// </summary>
		internal static void GetParamGroupsCb(ComboBox cb, string appName, string selected)
		{
			FillCb(cb, RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroup.ToString()).Items(appName), selected, "<none>", ParameterGroups.AllParams);
		}

		/// <summary>
		/// Fills a combo box with "&lt;none&gt;" and the application group's alert lists and
		/// selects the named one.
		/// </summary>
		internal static void GetAlertLists(ComboBox cb, string appName, string selected)
		{
			FillCb(cb, RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertFacade.ToString()).Items(appName), selected);
		}

		private static void FillCb(ComboBox cb, SortedList items, string selected, params string[] firsts)
		{
			cb.Items.Clear();
			cb.Items.AddRange(firsts.Length > 0 ? firsts : new[] { "<none>" });
			if (items != null)
			{
				foreach (DictionaryEntry de in items)
				{
					// The Name property of each value is read by reflection, so any item type with
					// a Name can be listed; entries keep the SortedList's key order.
					cb.Items.Add(de.Value.GetType().GetProperty("Name").GetValue(de.Value, null).ToString());
				}
			}
			// FindStringExact ignores case, and a null or unmatched name selects index 0, the
			// first fixed entry. For example, a selected name missing from the list gives -1, then
			// 0.
			int index = selected == null ? -1 : cb.FindStringExact(selected);
			cb.SelectedIndex = index >= 0 ? index : 0;
		}

		/// <summary>
		/// The time of day a schedule's run starts, or (detail false) how its day recurs.
		/// </summary>
		internal static string LowestTime(ScheduleRecurringOptions runBetween, DateTime startTime, bool time)
		{
			// With time true, only the start time is returned, or an empty string for schedules
			// run at specific times. Otherwise the recurrence kind is described, and any other
			// option reads as Once.
			if (time)
				return runBetween == ScheduleRecurringOptions.recemail ? string.Empty : startTime.ToLongTimeString();
			switch (runBetween)
			{
				case ScheduleRecurringOptions.AllDay: return "Recurring all day";
				case ScheduleRecurringOptions.ByTime: return "Recurring between times";
				case ScheduleRecurringOptions.recemail: return "Specific times";
				default: return "Once";
			}
		}

		/// <summary>
		/// The earliest time a schedule runs on a weekday: its first specific time of that day,
		/// or its start time.
		/// </summary>
		internal static DateTime LowestTimeDt(ScheduleData sd, int dayOfWeek)
		{
			// The search starts at DateTime.MaxValue because its time of day, 23:59:59.9999999, is
			// later than any real time, so the first matching specific time replaces it.
			DateTime lowest = DateTime.MaxValue;
			if (sd.RunBetween == ScheduleRecurringOptions.recemail)
			{
				foreach (DictionaryEntry de in sd.SpecificTimes)
				{
					SpecificTimeData std = (SpecificTimeData)de.Value;
					// For example, times of 09:00 and 07:30 on the asked weekday give 07:30; a
					// time on another weekday is ignored.
					if (std.DayOfWeek == dayOfWeek && std.Time.TimeOfDay < lowest.TimeOfDay)
						lowest = std.Time;
				}
			}
			// With no matching specific time, or for other recurrence kinds, the start time is
			// used; only its time of day is added to the date of NextRunDate.
			DateTime time = lowest == DateTime.MaxValue ? sd.StartTime : lowest;
			return sd.NextRunDate.Date + time.TimeOfDay;
		}
	}
}
