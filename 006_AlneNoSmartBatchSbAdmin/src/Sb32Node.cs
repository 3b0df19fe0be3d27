/*
 * Builds the root tree node that lists the application groups the facade returns and supplies that
 * node's context menu. InitialNode(FrmMain) adds the root, fills it through
 * AddApplicationGroupNodes, then creates and registers a SecurityNode for this node's appName.
 * AddApplicationGroupNodes fetches the static facade on demand, asks it for the groups of
 * FrmMain.CurrentAppName and creates one ApplicationNode per entry while the main tree is frozen.
 * RefreshTv rebuilds the same children under the root; most other INode members do nothing.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using Ata2 = ActiproSoftware.SyntaxEditor.Addons.DotNet;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for Sb32Node.
	/// </summary>
	public class Sb32Node : BaseNode, INode
	{
		private const string tempNode = "dummy";
		//Node image index
		private const int SB32_IMAGE_INDEX = 19;

		private TreeNode node;
		private TVNode nodeType;

		/// <summary>
		/// Static, so every Sb32Node shares one facade reference.
		/// </summary>
		internal static IFacade			sb32App;	//Server is for JobMap database

		public Sb32Node()
		{
			appName = "SB32App";
		}

		public string DisplayName
		{
			get
			{
				// Falls back to "SmartBatch 2009" when the BaseProductName setting is absent; the
				// root label appends " Applications".
				return Configuration.GetStringAppSetting("BaseProductName", "SmartBatch 2009");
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

		#region Form and Context Menus

		private void New_Click(object sender, EventArgs e)
		{
			FrmApp frm = new FrmApp(frmMain);
			frm.ShowDialog();
		}
		
		private void ServiceSettings_Click(object sender, System.EventArgs e)
		{
			FrmServiceSettings frm = new FrmServiceSettings();
			frm.ShowDialog();
		}
		
		private void Refresh_Click(object sender, System.EventArgs e)
		{
			RefreshTv();
		}
		
		private void Help_Click(object sender, System.EventArgs e)
		{
			AdminHelp.MyHelp(frmMain,
				HelpTypes.HelpTopic,
				HelpTopics.ExecutiveSummary.ToString());
		}
		
		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();
			cmTv.Items.Add("New Application Group",FrmMain.MyFrmMain.ilToolBar.Images["AppGroup"], new EventHandler(New_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Service Settings",FrmMain.MyFrmMain.ilToolBar.Images["ServiceSettings"], new EventHandler(ServiceSettings_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh",FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help",FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
		}
		#endregion


		#region INode Members

		public void InitialNode()
		{
		}

		/// <summary>
		/// The root is added and selected before the groups are built, so group nodes are created
		/// with the root as the saved selection.
		/// </summary>
		public void InitialNode(FrmMain frmMain)
		{
			frmMain.formLoaded = false;
			node = new TreeNode((DisplayName + " Applications"));
			node.ImageIndex = SB32_IMAGE_INDEX;
			node.SelectedImageIndex = SB32_IMAGE_INDEX;
			nodeType = new TVNode("AllApps", 0);
			node.Tag = this;
			tv.Nodes.Add(node);
			tv.SelectedNode = node;
			AddApplicationGroupNodes();	//Will limit by permissions

			//Remove when other apps use this facade
			sb32App = null;
			// Created only after the group loop, so appName is by then the first group's name.
			SecurityNode di = new SecurityNode(appName);
			frmMain.securityNode = (SecurityNode) di;
			di.InitialNode();
		}

		internal void AddApplicationGroupNodes()
		{
			// The facade is created lazily; because InitialNode clears it afterwards, the next
			// call, such as from RefreshTv, requests a new facade object.
			if (sb32App == null)
			{
				string facadeUrl = FacadeUrl.SB32.ToString();
				sb32App = RemoteRequest.Instance().GetFacadeObject(facadeUrl);
			}

			sortedList = sb32App.Items(FrmMain.CurrentAppName);	//Items limited by permissions

			// A null list leaves the root empty without a message, whereas an empty list ends the
			// application.
			if (sortedList == null) 	return;
	
			if (sortedList.Count == 0)
			{
				MessageBox.Show(
					"No Application Groups were obtained.  " + Environment.NewLine +
					"The Application Group of Default should exist.  The database may not be setup correctly." + 
					Environment.NewLine + Environment.NewLine +
					"See Help (index tab) under Database Management.", 
					Application.ProductName, 
					MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
				Application.Exit();
				return;
			}

			INode di;
			// The selection is put back after each child initialises, so every ApplicationNode
			// starts from the same selected node.
			TreeNode selectedNode = tv.SelectedNode;
			string firstAppGroup = string.Empty;
			FrmMain.appGroupNodes.Clear();	//List of all Application Nodes
			ApplicationNode.AllTopNodes.Clear();

			try
			{
				// Disabling and BeginUpdate are undone in the finally block, so the tree is
				// re-enabled even when a group fails and the catch only shows its message.
				FrmMain.MyFrmMain.tvMain.Enabled = false;
				FrmMain.MyFrmMain.tvMain.BeginUpdate();	//Speeds up TV expand
				foreach(DictionaryEntry de in sortedList)
				{
					ApplicationData sbApp = (ApplicationData) de.Value;
					di = new ApplicationNode(sbApp.AppName);
					// Each group is made current before its node initialises; afterwards
					// CurrentAppName is reset to the first group.
					FrmMain.CurrentAppName = sbApp.AppName;
					// For groups returned in the order A, B, only A sets firstAppGroup and
					// AppName; B leaves both unchanged.
					if (firstAppGroup.Length == 0)
					{
						firstAppGroup = sbApp.AppName;
						AppName = sbApp.AppName;
					}
					di.InitialNode();
					tv.SelectedNode = selectedNode;
				}
				FrmMain.CurrentAppName = firstAppGroup;	//Format all windows, toolbar to batches since first app group is batch
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
			}
			finally
			{
				FrmMain.MyFrmMain.tvMain.Enabled = true;
				FrmMain.MyFrmMain.tvMain.EndUpdate();	//Speeds up TV expand
			}
		}

		public void FillList(string appName)
		{
			AddContextMenuTv();
			// No list commands of its own: none of the list shown before stays.
			cmLv.Items.Clear();
		}

		public void FillTv(){}

		public void FillTvMenu(){}

		public void FillLvMenu(){}

		public void FillToolBar(){}

		/// <summary>
		/// Clearing the children and selecting the root first means AddApplicationGroupNodes saves
		/// the root as the selection, and the root is then expanded to show the rebuilt groups.
		/// </summary>
		public void RefreshTv()
		{
			try
			{
				tv.BeginUpdate();
				node.Nodes.Clear();
				tv.SelectedNode = node;
				AddApplicationGroupNodes();
				tv.SelectedNode.Expand();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				tv.EndUpdate();
			}
		}

		public void RefreshList(){}
		public void DeleteTvNode(){}
		public void DeleteListNode(){}
		public void AddTvNode(){}
		public void AddListNode(){}
		public void CreateReport(){}
		public int GetHelpContextId()
		{
			return 0;
		}
		/// <summary>
		/// Disables the item at index 6 of tbMain whenever this node updates the toolbar.
		/// </summary>
		public void UpdateToolBar(ToolStrip tb)
		{
			tbMain.Items[6].Enabled = false;
		}

		public void UpdateToolBarLv(System.Windows.Forms.ToolStrip tb){}
		public void ShowForm(bool addNew)
		{
		}
		#endregion
	}
}
