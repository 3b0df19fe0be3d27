/*
 * Represents the Security entry of the admin tree. InitialNode adds a tree node under the selected
 * node, tags it with this object and gives it a placeholder child. When the node expands,
 * SecurityNode_BeforeExpand clears the children and creates a RoleNode for the same application.
 * FillList records the application both on this node and in FrmMain.CurrentAppName, clears the
 * list view, adds a single Name column and rebuilds the context menus. DisplayList turns the
 * inherited sortedList of user profiles into one row per account.
 */
using System;

using System.Windows.Forms;
using System.Collections;
using System.Runtime.Remoting;
using System.ComponentModel;

using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

using System.Security.Principal;

using ComponentGo.Calendars;
using ActiproSoftware.SyntaxEditor;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Most INode members have empty bodies; list filling, the menus and tree expansion carry the
    /// work, using the list, tree and menus inherited from BaseNode.
    /// </summary>
    public class SecurityNode : BaseNode, INode
    {
        /// <summary>
        /// Index into the tree's image list, used for both the normal and the selected image.
        /// </summary>
        private const int SECURITY_IMAGE_INDEX = 8;
        /// <summary>
        /// Caption for the tree node and for its TVNode.
        /// </summary>
        private static string displayName = "Security";
        /// <summary>
        /// Internal, so other code in the assembly can reach the tree node after InitialNode
        /// creates it.
        /// </summary>
        internal TreeNode node;
        private TVNode nodeType;

        //---------------------------------------------------------------------------

        public SecurityNode(string appName)
        {
            this.appName = appName;
        }

        //---------------------------------------------------------------------------

        #region properties

        public string DisplayName
        {
            get { return displayName; }
        }

        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        #endregion properties

        //*********************************************************************

        #region EventHandlers

        private void Refresh_Click(object sender, System.EventArgs e)
        {
        }

        //---------------------------------------------------------------------------

        private void Help_Click(object sender, System.EventArgs e)
        {
            AdminHelp.MyHelp(frmMain,
                             HelpTypes.ContextOnTopic,
                             HelpTopics.HowToStartStep.ToString());
        }

        #endregion EventHandlers

        //*********************************************************************

        private void AddContextMenuTv()
        {
            // Cleared first so repeated FillList calls don't duplicate entries; a "-" text is
            // added as a separator.
            cmTv.Items.Clear();

            cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));

            cmTv.Items.Add("-");

            cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
        }

        //---------------------------------------------------------------------------

        private void AddContextMenuLv()
        {
            // Rebuilt on every FillList, in the order shown.
            cmLv.Items.Clear();
            
            cmLv.Items.Add("-");

            cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));

            cmLv.Items.Add("-");

            cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
            
            cmLv.Items.Add("-");

            cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
        }

        //*********************************************************************

        public void Edit_Click(object sender, System.EventArgs e)
        {
        }

        //---------------------------------------------------------------------------

        private void ReportView_Click(object sender, System.EventArgs e)
        {
            frmMain.SetReportView();
        }

        //*********************************************************************

        public void InitialNode()
        {
            node = new TreeNode(displayName);
            node.ImageIndex = SECURITY_IMAGE_INDEX;
            node.SelectedImageIndex = SECURITY_IMAGE_INDEX;

            nodeType = new TVNode(displayName, 18);

            // The Tag lets tree event code find this object from the TreeNode.
            node.Tag = this;
            // Needs a selected tree node to attach to.
            tv.SelectedNode.Nodes.Add(node);

            // The placeholder child makes the tree draw an expand sign before any roles exist;
            // BeforeExpand removes it when the node opens.
            node.Nodes.Add(FrmMain.GetEmptyNode());
        }

        //---------------------------------------------------------------------------

        private void DisplayList(SortedList statusList)
        {
            // Reads the inherited sortedList field; a null list returns before any rows or
            // background colours are set.
            if (sortedList == null)
                return;

            try
            {
                UserProfileData userData;
                ListViewItem item;

                // Adds one row per entry, showing only the account; an entry that is not
                // UserProfileData makes the cast throw into the catch, which shows the message and
                // keeps the rows already added.
                foreach(DictionaryEntry entry in sortedList)
                {
                    userData = (UserProfileData)entry.Value;

                    item = new ListViewItem(userData.Account);

                    lv.Items.Add(item);
                }
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }

            // Runs after the catch as well, so a partly filled list still gets its colours.
            SetListViewBackColor(lv);
        }

        //*********************************************************************

        private void AddItems()
        {}

        //*********************************************************************

        public void FillList(string appName)
        {
            this.appName = appName;
            // Also stored in the static FrmMain.CurrentAppName, where code outside this node can
            // read it.
            FrmMain.CurrentAppName = appName;

            // Clear removes the columns as well as the rows, so the header must be added again
            // before any items.
            lv.Clear();
            SetColumnHeaders();
            AddItems();

            AddContextMenuTv();
            AddContextMenuLv();
        }

        //---------------------------------------------------------------------------

        private void SetColumnHeaders()
        {
            lv.View = View.Details;
            // The only column, sized by GetHdrNameSize.
            lv.Columns.Add("Name", GetHdrNameSize, HorizontalAlignment.Left);
        }


        //---------------------------------------------------------------------------

        public void FillTv()
        {}

        //---------------------------------------------------------------------------

        public void FillTvMenu()
        {}

        //---------------------------------------------------------------------------

        public void FillLvMenu()
        {}

        //---------------------------------------------------------------------------

        public void FillToolBar()
        {}

        //---------------------------------------------------------------------------

        public void RefreshTv()
        {
            // Rebuilds the list for the stored application.
            FillList(appName);
        }

        //---------------------------------------------------------------------------

        public void RefreshList()
        {}

        //---------------------------------------------------------------------------

        public void DeleteTvNode()
        {}

        //---------------------------------------------------------------------------

        public void DeleteListNode()
        {}

        //---------------------------------------------------------------------------

        public void AddTvNode()
        {}

        //---------------------------------------------------------------------------

        public void AddListNode()
        {}

        //---------------------------------------------------------------------------

        public void CreateReport()
        {}

        //---------------------------------------------------------------------------

        internal void SecurityNode_BeforeExpand(System.Object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // Remove all child nodes.
            e.Node.Nodes.Clear();

            // Add the first level of new nodes to the node passed in.
            RoleNode roleNode = new RoleNode(appName);
            // Built for the same application name as this node.
            roleNode.InitialNode();
        }

        //---------------------------------------------------------------------------

        public int GetHelpContextId()
        {
            return 0;
        }

        #region get properties

        //-- returns the value in pixel
        private int GetHdrNameSize
        {
            get { return 3000; }
        }

        #endregion get properties

        //---------------------------------------------------------------------------

        public void UpdateToolBar(ToolStrip tb)
        {}

        //---------------------------------------------------------------------------

        public void UpdateToolBarLv(ToolStrip tb)
        {}

        //*****************************************************************

        public void ShowForm(bool addNew)
        {
        }

        //*********************************************************************
    }
}
