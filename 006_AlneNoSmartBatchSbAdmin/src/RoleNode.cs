/*
 * Shows the security roles of an application as a tree node with a list of role names and
 * descriptions, and handles the context-menu actions on them. FillList drives each refresh: it
 * records the current application, clears the list view, adds columns, fills rows from
 * configuration and rebuilds both context menus. Role rows come from the SecurityRoles
 * enumeration, with each name looked up in the application settings rather than fetched from a
 * server. Editing and object access open modal dialogs for the selected role. SecureAccess keeps
 * one remote security facade shared by all instances.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;


using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.DateSupport;
using ActiproSoftware.WinUICore;
using ComponentFactory.Krypton.Navigator;

  
namespace AlneNo.SmartBatch.SbAdmin
{
	public class RoleNode : BaseNode, INode
	{
		public RoleNode(string appName)
		{
			this.appName = appName;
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
			set
			{
				appName = value;
			}
			get
			{
				return appName;
			}
		}
		
		private void New_Click(object sender, System.EventArgs e)
		{		
			FrmSecurity securityAddNewRole = new FrmSecurity(this.tv, this.lv, this);
			securityAddNewRole.ShowDialog();
		}
				
		private void Refresh_Click(object sender, System.EventArgs e)
		{
		}

		private void UserObjectAccess_Click(object sender, System.EventArgs e)
		{
			if (this.lv.SelectedItems.Count == 0)
				return;

			// Only a role whose display text contains "end user", compared in lower case, opens
			// object access; any other role gets a refusal message with a hand icon.
			if(this.lv.SelectedItems[0].Text.ToLower().Contains("end user"))
			{
				FrmObjectAccess objAccess = new FrmObjectAccess(appName, lv, tv);
				objAccess.ShowDialog();
			}
			else
			{
				MessageBox.Show(string.Format("User Object Access is not available for the {0} role.", this.lv.SelectedItems[0].Text), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		private void Help_Click(object sender,System.EventArgs e)
		{
			AdminHelp.MyHelp(frmMain, HelpTypes.Topic, HelpTopics.FrmSecurityRole.ToString());
		}

		private void AddContextMenuTv()
		{
			// The menu is cleared before items are added, so repeated FillList calls don't stack
			// duplicate entries.
			cmTv.Items.Clear();
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}
		private void AddContextMenuLv()		
		{
			cmLv.Items.Clear();
			// Properties is wired to Edit_Click, which opens the security dialog for the first
			// selected role.
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(this.Edit_Click));
            cmLv.Items.Add("User Object Access", FrmMain.MyFrmMain.ilToolBar.Images["Security"], new System.EventHandler(this.UserObjectAccess_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new System.EventHandler(this.ReportView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}

		public void Edit_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count == 0)
				return;

			FrmSecurity securityAddNewRole = new FrmSecurity(lv.SelectedItems[0].Text, this);
			securityAddNewRole.ShowDialog();
		}
	
		private void ReportView_Click(object sender, System.EventArgs e)
		{
			frmMain.SetReportView();
		}

		private void Delete_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count == 0)
				return;

			if (lv.SelectedItems[0].Text.Length > 0)
				DeleteUserName(lv.SelectedItems[0].Text);
		}

		private void DeleteUserName(string name)
		{
			MessageBox.Show(Msg.GetMsg(11,"User Name", name), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Adds the Roles node under the main form's security node rather than under the current
		/// selection. Its Tag is set to this instance, so code that holds the tree node can reach
		/// this handler.
		/// </summary>
		public void InitialNode()
		{
			node = new TreeNode(displayName);
			node.ImageIndex = ROLE_IMAGE_INDEX;
			node.SelectedImageIndex = ROLE_IMAGE_INDEX;		
			nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.Role);
			node.Tag = this;
			frmMain.securityNode.node.Nodes.Add(node);
		}
		
		/// <summary>
		/// Builds one row per name in SecurityRoles. For a member named X, it reads setting "XRole"
		/// for the row text and "XRoleDef" for the description, passing "not found error" as the
		/// fallback value. The status text is rewritten on each pass and ends as "Items: N" for N
		/// names.
		/// </summary>
		private void DisplayList(System.Collections.SortedList statusList)
		{			
			FrmMain.MyFrmMain.sbListCount.Text = "";

            String[] rls = (System.Enum.GetNames(typeof(SecurityRoles)));

            for (int count = 0; count < rls.Length; count++)
            {
                string roleName = Configuration.GetStringAppSetting(rls[count] + "Role", "not found error");
                ListViewItem lvi = new ListViewItem(roleName);
                lvi.SubItems.Add(Configuration.GetStringAppSetting(rls[count] + "RoleDef", "not found error"));
                lv.Items.Add(lvi);
			    FrmMain.MyFrmMain.sbListCount.Text = "Items: " + (count+1).ToString();
            }
			
			return;
		}

		/// <summary>
		/// Lazily creates the remote security facade on first read and keeps it in a static field
		/// shared by every RoleNode. Assigning any value, even a non-null one, only clears the
		/// field, so the next read fetches a new facade.
		/// </summary>
		static private SecurityAccess SecureAccess
		{
			get
			{
				if (secureAccess == null)
					secureAccess = (SecurityAccess)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.SecurityAccess.ToString());
				
				return secureAccess;
			}
			set
			{
				secureAccess = null;
			}
		}

		private void AddItems()
		{
			
            lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;
			DisplayList(sortedList);
		}

		public void FillList(string appName)
		{
			this.appName = appName;
			FrmMain.CurrentAppName = appName;

			// ListView.Clear removes columns as well as items, which is why SetColumnHeaders can
			// add its two columns without clearing them first; calling it on a list that was not
			// cleared would duplicate them.
			lv.Clear();

			SetColumnHeaders();
			AddItems();

			AddContextMenuTv();
			AddContextMenuLv();
		}

		private void SetColumnHeaders()
		{
			lv.View = View.Details;
			lv.Columns.Add("Role Name",		this.GetHdrNameSize,		HorizontalAlignment.Left);
			lv.Columns.Add("Description",	this.GetHdrDescriptionSize,	HorizontalAlignment.Left);
			// Sorts on the first column only when the shared sorter knows at least as many columns
			// as the list now has.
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
		}
		public void FillToolBar()
		{
		}
		/// <summary>
		/// Refreshing the tree reruns FillList for the stored application name.
		/// </summary>
		public void RefreshTv()
		{
			FillList(appName);
		}
		public void RefreshList()
		{
		}
		public void DeleteTvNode()
		{	
		}
		public void DeleteListNode()
		{
		}
		public void AddTvNode()
		{
		}
		public void AddListNode()
		{
		}

		public void CreateReport()
		{		
			
		}

		public int GetHelpContextId()
		{
			 return 0;
		}
		
		private TreeNode node = null;
		private TVNode nodeType;
        /// <summary>
        /// Image list index used for both the normal and selected states of the Roles node.
        /// </summary>
        const int ROLE_IMAGE_INDEX = 36;
        private int GetHdrNameSize{get{return 200;}}
        private int GetHdrDescriptionSize{get{return 3000;}}
		/// <summary>
		/// Static, so it is shared by all instances; it supplies both the tree text and the TVNode
		/// name.
		/// </summary>
		private static string displayName = "Roles";
		private static SecurityAccess secureAccess = null;

		public void UpdateToolBar(ToolStrip tb)
		{		
		}

		public void UpdateToolBarLv(ToolStrip tb)
		{		
		}

		public void ShowForm(bool addNew)
		{					
		}
	}
}
