/*
 * Lets the user create or edit a computer group for one application: its name, description, group
 * type and an ordered list of member computers, each with an enabled flag and a maximum operation
 * count. Each constructor records the application and the tree node it came from. Each then runs
 * Init, which builds the controls, fills the type combo and loads any existing ComputerGroupData
 * into the lists. Member computers are held in two parallel lists that must stay index-aligned: a
 * checked list for names and enabled flags, and a hidden list for the max-operation strings. Apply
 * or OK copies the form into the data object and adds or updates it through the remote facade,
 * then refreshes the originating tree node.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Inherits the RemoveItem, MoveItemUp and MoveItemDown list helpers used by the remove and
    /// move buttons.
    /// </summary>
    public class FrmComputerGroups : BaseMultiListUpdateForm
    {
        private string appName;
        private string computerGroupName;
        /// <summary>
        /// True only while the group has not yet been saved; UpdateComputerGroup clears it after
        /// the first successful add, so later saves become updates.
        /// </summary>
        private bool bAddMode;
        private TreeView tv;
        private ListView lv;
        private IFacade computerGroups;
        /// <summary>
        /// The group being edited; stays null for a new group until AddComputerGroup creates it,
        /// and btnOk_Click uses that null to choose add over update.
        /// </summary>
        private ComputerGroupData cgd;
        /// <summary>
        /// At most one of these two node fields is set, depending on which constructor ran; saves
        /// refresh whichever is non-null.
        /// </summary>
        private ComputerGroupNode computerGroupNode;
        private ComputerGroupGroupsNode computerGroupGroupsNode;

        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveDown;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveUp;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private CheckedListBox lbComputersInGroup;
        private ListBox lbComputers;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUnSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSelectAll;
        private HelpProvider hlpComputerGroupHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbComputerType;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDomain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDomain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnListComputers;
        private ToolTip ttComputerGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddComputer;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMaxOperations;
        private System.Windows.Forms.NumericUpDown udMaxOperations;
        /// <summary>
        /// Hidden list whose entry i is the max-operation count of the computer at index i of
        /// lbComputersInGroup; each add, remove and move touches both lists.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbMaxOperations;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator knCompGroup;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbCompGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the remote facade on first use and caches it, so later calls reuse the same
        /// object.
        /// </summary>
        private IFacade GetComputerGroupsObject()
        {
            if (computerGroups == null)
            {
                computerGroups = RemoteRequest.Instance().GetFacadeObject( FacadeUrl.ComputerGroups.ToString());
            }
            return computerGroups;
        }

        /// <summary>
        /// Fills the left list from the domain in txtDomain, defaulting to the current user's
        /// domain when the box is blank; the list order follows the sorted keys of the returned
        /// SortedList. A failure is reported and leaves the list empty, and the finally block
        /// restores the cursor either way.
        /// </summary>
        private void LoadComputers()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                lbComputers.Items.Clear();
                if (txtDomain.Text.Trim().Length == 0)
                    txtDomain.Text = Environment.UserDomainName;
                SortedList computersInDomain = FrmMain.ServerSet.DomainComputers(txtDomain.Text);
                foreach (DictionaryEntry de in computersInDomain)
                {
                    lbComputers.Items.Add(de.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError("Computers",ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// InitializeComponent must run first, because the tooltip and help calls need the controls
        /// to exist.
        /// </summary>
        private void InitializeForm()
        {
            InitializeComponent();
            //
            //Add tool tips for the list buttons
            //
            MyToolTip.SetToolTip(btnAdd, "Add Computer to Computer Group or if no computer is selected prompt for a specific computer");
            MyToolTip.SetToolTip(btnRemove, "Remove Computer from Computer Group");
            MyToolTip.SetToolTip(btnMoveUp, "Move Computer up in list");
            MyToolTip.SetToolTip(btnMoveDown, "Move Computer down in list");
            AdminHelp.SetHelp(this, hlpComputerGroupHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.HsComputerGroups));
        }
        /// <summary>
        /// A null group name means a new group. Otherwise the name box is made read-only, because
        /// the name is part of the lookup key. The existing group is found in the node's
        /// ComputerGroups table under the application name joined to the group name; for example,
        /// "Payroll" and "Nightly" give the key "PayrollNightly". With no node, the cgd set earlier
        /// by the constructor is kept.
        /// </summary>
        private void ListComputerGroup()
        {
            if (computerGroupName == null)
            {
                bAddMode = true;
                Text = "New Computer Group";
            }
            else
            {
                txtName.TabStop = false;
                txtName.ReadOnly = true;
                Text = "Computer Group Properties";
            }
            txtName.Text = computerGroupName;

            lbComputers.Items.Clear();
            lbComputersInGroup.Items.Clear();
            lbMaxOperations.Items.Clear();
            if (computerGroupNode != null)
                cgd = (ComputerGroupData) computerGroupNode.ComputerGroups[appName + txtName.Text];
            if (computerGroupGroupsNode != null)
                cgd = (ComputerGroupData)computerGroupGroupsNode.ComputerGroups[appName + txtName.Text];
            if (cgd != null)
            {
                txtDescription.Text = cgd.Description;
            }

            // Starts with nothing to save; the Apply button state is later read by btnOk_Click to
            // decide whether to save.
            FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
            if (cgd == null)
            {
                return;
            }

            SetComputerGroupType(cgd.Type);
            if (cgd.Computers.Count > 0)
            {
                foreach (ComputerGroupComputerData cgcd in cgd.Computers)
                {
                    lbComputersInGroup.Items.Add(cgcd.ComputerName, cgcd.Enabled);
                    lbMaxOperations.Items.Add(cgcd.MaxOperations);
                }
            }
            // Stored in the Tag so lblLastMod_Click can show it as a tooltip.
            lblLastMod.Tag = cgd.ModUser + ", " + cgd.ModDate;
        }

        /// <summary>
        /// The three combo items must be added in this order, because SetComputerGroupType selects
        /// by index (0 All, 1 Application Grid, 2 Round Robin). The title suffix is appended after
        /// ListComputerGroup has set the base title.
        /// </summary>
        private void Init()
        {
            InitializeForm();
            cbComputerType.Items.Add("All");
            cbComputerType.Items.Add("Application Grid");
            cbComputerType.Items.Add("Round Robin");
            ListComputerGroup();
            //
            // Make sure the user knows which Application this Computer Group belongs to
            //
            Text = Text + " - Application Group: " + appName;
        }
        /// <summary>
        /// New-group constructor; computerGroupName stays null so ListComputerGroup enters add
        /// mode, and "All" is then preselected as the default type.
        /// </summary>
        public FrmComputerGroups(ComputerGroupNode cgn)
        {
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            computerGroupNode = cgn;
            appName = cgn.appName;
            Init();
            cbComputerType.SelectedIndex = cbComputerType.FindStringExact( ComputerGroupType.All.ToString());
        }
        /// <summary>
        /// Shared setup for the edit constructors: greys the read-only name box and puts focus on
        /// the type combo.
        /// </summary>
        private void frmSetup()
        {
            Init();
            txtName.StateCommon.Back.Color1 = Color.Silver;
            cbComputerType.Focus();
        }
        public FrmComputerGroups(string name, ComputerGroupNode cgn)
        {
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            computerGroupName = name;
            appName = cgn.appName;
            computerGroupNode = cgn;
            frmSetup();
        }
        public FrmComputerGroups(string name, ComputerGroupGroupsNode cggn)
        {
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            computerGroupName = name;
            appName = cggn.appName;
            computerGroupGroupsNode = cggn;
            frmSetup();
        }
        /// <summary>
        /// Used without a tree node: the group is fetched from the facade before frmSetup, so
        /// ListComputerGroup finds cgd already set and fills the lists from it.
        /// </summary>
        public FrmComputerGroups(string name)
        {
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            computerGroupName = name;
            appName = FrmMain.CurrentAppName;
            cgd = (ComputerGroupData) GetComputerGroupsObject().Item(appName, name );
            frmSetup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The max-operations spinner allows 0 to 32767 and updates the hidden list both on value
        /// change and on leaving the control. The Add Computer button shares the double-click
        /// handler of the domain list. KeyPreview lets every key press reach
        /// FrmComputerGroups_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComputerGroups));
            this.lblMaxOperations = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udMaxOperations = new System.Windows.Forms.NumericUpDown();
            this.btnAddComputer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnListComputers = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblDomain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDomain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.btnUnSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnMoveDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbComputersInGroup = new System.Windows.Forms.CheckedListBox();
            this.lbComputers = new System.Windows.Forms.ListBox();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.hlpComputerGroupHtml = new System.Windows.Forms.HelpProvider();
            this.cbComputerType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ttComputerGroup = new System.Windows.Forms.ToolTip(this.components);
            this.lbMaxOperations = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knCompGroup = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbCompGroup = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.udMaxOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knCompGroup)).BeginInit();
            this.knCompGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCompGroup)).BeginInit();
            this.tbCompGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMaxOperations
            // 
            this.lblMaxOperations.Location = new System.Drawing.Point(252, 185);
            this.lblMaxOperations.Name = "lblMaxOperations";
            this.lblMaxOperations.Size = new System.Drawing.Size(100, 20);
            this.lblMaxOperations.TabIndex = 18;
            this.lblMaxOperations.Text = "Max Operations:";
            this.lblMaxOperations.Values.ExtraText = "";
            this.lblMaxOperations.Values.Image = null;
            this.lblMaxOperations.Values.Text = "Max Operations:";
            // 
            // udMaxOperations
            // 
            this.udMaxOperations.Location = new System.Drawing.Point(352, 185);
            this.udMaxOperations.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.udMaxOperations.Name = "udMaxOperations";
            this.udMaxOperations.Size = new System.Drawing.Size(60, 20);
            this.udMaxOperations.TabIndex = 9;
            this.udMaxOperations.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMaxOperations.ValueChanged += new System.EventHandler(this.udMaxOperations_ValueChanged);
            this.udMaxOperations.Leave += new System.EventHandler(this.udMaxOperations_ValueChanged);
            // 
            // btnAddComputer
            // 
            this.btnAddComputer.Location = new System.Drawing.Point(7, 183);
            this.btnAddComputer.Name = "btnAddComputer";
            this.btnAddComputer.Size = new System.Drawing.Size(104, 25);
            this.btnAddComputer.TabIndex = 8;
            this.btnAddComputer.Text = "Add Computer";
            this.btnAddComputer.Values.ExtraText = "";
            this.btnAddComputer.Values.Image = null;
            this.btnAddComputer.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddComputer.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddComputer.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddComputer.Values.Text = "Add Computer";
            this.btnAddComputer.Click += new System.EventHandler(this.lbComputers_DoubleClick);
            // 
            // btnListComputers
            // 
            this.btnListComputers.Location = new System.Drawing.Point(255, 10);
            this.btnListComputers.Name = "btnListComputers";
            this.btnListComputers.Size = new System.Drawing.Size(94, 25);
            this.btnListComputers.TabIndex = 1;
            this.btnListComputers.Text = "List Computers";
            this.btnListComputers.Values.ExtraText = "";
            this.btnListComputers.Values.Image = null;
            this.btnListComputers.Values.ImageStates.ImageCheckedNormal = null;
            this.btnListComputers.Values.ImageStates.ImageCheckedPressed = null;
            this.btnListComputers.Values.ImageStates.ImageCheckedTracking = null;
            this.btnListComputers.Values.Text = "List Computers";
            this.btnListComputers.Click += new System.EventHandler(this.btnListComputers_Click);
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(7, 11);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(92, 20);
            this.lblDomain.TabIndex = 12;
            this.lblDomain.Text = "Domain Name:";
            this.lblDomain.Values.ExtraText = "";
            this.lblDomain.Values.Image = null;
            this.lblDomain.Values.Text = "Domain Name:";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(99, 11);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Palette = this.kryptonPalette1;
            this.txtDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDomain.Size = new System.Drawing.Size(146, 22);
            this.txtDomain.TabIndex = 0;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = FrmMain.RoundingValue;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsEntry.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsTitle.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorContextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.TextColor = System.Drawing.Color.Empty;
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(343, 217);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(75, 25);
            this.btnUnSelectAll.TabIndex = 11;
            this.btnUnSelectAll.Text = "Disable All";
            this.btnUnSelectAll.Values.ExtraText = "";
            this.btnUnSelectAll.Values.Image = null;
            this.btnUnSelectAll.Values.ImageStates.ImageCheckedNormal = null;
            this.btnUnSelectAll.Values.ImageStates.ImageCheckedPressed = null;
            this.btnUnSelectAll.Values.ImageStates.ImageCheckedTracking = null;
            this.btnUnSelectAll.Values.Text = "Disable All";
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(255, 217);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 25);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "Enable All";
            this.btnSelectAll.Values.ExtraText = "";
            this.btnSelectAll.Values.Image = null;
            this.btnSelectAll.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSelectAll.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSelectAll.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSelectAll.Values.Text = "Enable All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(252, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(225, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "Note:  Selected computers are enabled.";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "Note:  Selected computers are enabled.";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnMoveDown.Location = new System.Drawing.Point(437, 129);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(32, 32);
            this.btnMoveDown.TabIndex = 7;
            this.ttComputerGroup.SetToolTip(this.btnMoveDown, "Move down in list");
            this.btnMoveDown.Values.ExtraText = "";
            this.btnMoveDown.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Down_hBlack;
            this.btnMoveDown.Values.ImageStates.ImageCheckedNormal = null;
            this.btnMoveDown.Values.ImageStates.ImageCheckedPressed = null;
            this.btnMoveDown.Values.ImageStates.ImageCheckedTracking = null;
            this.btnMoveDown.Values.Text = "";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnMoveUp.Location = new System.Drawing.Point(437, 89);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(32, 32);
            this.btnMoveUp.TabIndex = 6;
            this.ttComputerGroup.SetToolTip(this.btnMoveUp, "Move up in list");
            this.btnMoveUp.Values.ExtraText = "";
            this.btnMoveUp.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.UP_hBlack;
            this.btnMoveUp.Values.ImageStates.ImageCheckedNormal = null;
            this.btnMoveUp.Values.ImageStates.ImageCheckedPressed = null;
            this.btnMoveUp.Values.ImageStates.ImageCheckedTracking = null;
            this.btnMoveUp.Values.Text = "";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnRemove.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(199, 129);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 5;
            this.ttComputerGroup.SetToolTip(this.btnRemove, "Remove from list");
            this.btnRemove.Values.ExtraText = "";
            this.btnRemove.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Left_hBlack;
            this.btnRemove.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemove.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemove.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemove.Values.Text = "";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnAdd.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(199, 89);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 4;
            this.ttComputerGroup.SetToolTip(this.btnAdd, "Add to list");
            this.btnAdd.Values.ExtraText = "";
            this.btnAdd.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Right_hBlack;
            this.btnAdd.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdd.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdd.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdd.Values.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(255, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Computers In Group:";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Computers In Group:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Computers:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Computers:";
            // 
            // lbComputersInGroup
            // 
            this.lbComputersInGroup.Location = new System.Drawing.Point(255, 63);
            this.lbComputersInGroup.Name = "lbComputersInGroup";
            this.lbComputersInGroup.Size = new System.Drawing.Size(176, 109);
            this.lbComputersInGroup.TabIndex = 3;
            this.lbComputersInGroup.SelectedIndexChanged += new System.EventHandler(this.lbComputersInGroup_SelectedIndexChanged);
            this.lbComputersInGroup.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbComputersInGroup_ItemCheck);
            this.lbComputersInGroup.DoubleClick += new System.EventHandler(this.lbComputersInGroup_DoubleClick);
            // 
            // lbComputers
            // 
            this.lbComputers.Location = new System.Drawing.Point(7, 63);
            this.lbComputers.Name = "lbComputers";
            this.lbComputers.Size = new System.Drawing.Size(176, 108);
            this.lbComputers.TabIndex = 2;
            this.lbComputers.DoubleClick += new System.EventHandler(this.lbComputers_DoubleClick);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(322, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "Group Type:";
            this.label4.Values.ExtraText = "";
            this.label4.Values.Image = null;
            this.label4.Values.Text = "Group Type:";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(440, 378);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 25);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.Values.ExtraText = "";
            this.btnApply.Values.Image = null;
            this.btnApply.Values.ImageStates.ImageCheckedNormal = null;
            this.btnApply.Values.ImageStates.ImageCheckedPressed = null;
            this.btnApply.Values.ImageStates.ImageCheckedTracking = null;
            this.btnApply.Values.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(360, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(280, 378);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(88, 40);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDescription.Size = new System.Drawing.Size(296, 22);
            this.txtDescription.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 82;
            this.label5.Text = "Description:";
            this.label5.Values.ExtraText = "";
            this.label5.Values.Image = null;
            this.label5.Values.Text = "Description:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Group Name:";
            this.label6.Values.ExtraText = "";
            this.label6.Values.Image = null;
            this.label6.Values.Text = "Group Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 8);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Palette = this.kryptonPalette1;
            this.txtName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtName.Size = new System.Drawing.Size(216, 22);
            this.txtName.TabIndex = 0;
            // 
            // cbComputerType
            // 
            this.cbComputerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComputerType.DropDownWidth = 104;
            this.cbComputerType.FormattingEnabled = false;
            this.cbComputerType.Location = new System.Drawing.Point(400, 8);
            this.cbComputerType.Name = "cbComputerType";
            this.cbComputerType.Palette = this.kryptonPalette1;
            this.cbComputerType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbComputerType.Size = new System.Drawing.Size(104, 23);
            this.cbComputerType.TabIndex = 1;
            this.cbComputerType.SelectedIndexChanged += new System.EventHandler(this.cbComputerType_SelectedIndexChanged);
            // 
            // lbMaxOperations
            // 
            this.lbMaxOperations.Location = new System.Drawing.Point(188, 434);
            this.lbMaxOperations.Name = "lbMaxOperations";
            this.lbMaxOperations.Size = new System.Drawing.Size(100, 69);
            this.lbMaxOperations.TabIndex = 85;
            this.lbMaxOperations.Visible = false;
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(8, 380);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 84;
            this.lblLastMod.Values.ExtraText = "";
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // knCompGroup
            // 
            this.knCompGroup.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.DockEqual;
            this.knCompGroup.Button.CloseButton.ExtraText = "";
            this.knCompGroup.Button.CloseButton.Image = null;
            this.knCompGroup.Button.CloseButton.Text = "";
            this.knCompGroup.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knCompGroup.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knCompGroup.Button.ContextButton.ExtraText = "";
            this.knCompGroup.Button.ContextButton.Image = null;
            this.knCompGroup.Button.ContextButton.Text = "";
            this.knCompGroup.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knCompGroup.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knCompGroup.Button.NextButton.ExtraText = "";
            this.knCompGroup.Button.NextButton.Image = null;
            this.knCompGroup.Button.NextButton.Text = "";
            this.knCompGroup.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knCompGroup.Button.PreviousButton.ExtraText = "";
            this.knCompGroup.Button.PreviousButton.Image = null;
            this.knCompGroup.Button.PreviousButton.Text = "";
            this.knCompGroup.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knCompGroup.Header.HeaderValuesPrimary.Description = "";
            this.knCompGroup.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knCompGroup.Header.HeaderValuesPrimary.Image = null;
            this.knCompGroup.Header.HeaderValuesSecondary.Description = "";
            this.knCompGroup.Header.HeaderValuesSecondary.Heading = " ";
            this.knCompGroup.Header.HeaderValuesSecondary.Image = null;
            this.knCompGroup.Location = new System.Drawing.Point(3, 66);
            this.knCompGroup.Name = "knCompGroup";
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbCompGroup});
            this.knCompGroup.SelectedIndex = 0;
            this.knCompGroup.Size = new System.Drawing.Size(512, 306);
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knCompGroup.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knCompGroup.TabIndex = 91;
            // 
            // tbCompGroup
            // 
            this.tbCompGroup.Controls.Add(this.kryptonPanel2);
            this.tbCompGroup.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbCompGroup.Name = "tbCompGroup";
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.Size = new System.Drawing.Size(510, 275);
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompGroup.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompGroup.Text = "Computer Group";
            this.tbCompGroup.ToolTipTitle = "Page ToolTip";
            this.tbCompGroup.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lblMaxOperations);
            this.kryptonPanel2.Controls.Add(this.lblDomain);
            this.kryptonPanel2.Controls.Add(this.udMaxOperations);
            this.kryptonPanel2.Controls.Add(this.lbComputers);
            this.kryptonPanel2.Controls.Add(this.btnAddComputer);
            this.kryptonPanel2.Controls.Add(this.lbComputersInGroup);
            this.kryptonPanel2.Controls.Add(this.btnListComputers);
            this.kryptonPanel2.Controls.Add(this.label1);
            this.kryptonPanel2.Controls.Add(this.label2);
            this.kryptonPanel2.Controls.Add(this.txtDomain);
            this.kryptonPanel2.Controls.Add(this.btnAdd);
            this.kryptonPanel2.Controls.Add(this.btnUnSelectAll);
            this.kryptonPanel2.Controls.Add(this.btnRemove);
            this.kryptonPanel2.Controls.Add(this.btnSelectAll);
            this.kryptonPanel2.Controls.Add(this.btnMoveUp);
            this.kryptonPanel2.Controls.Add(this.label3);
            this.kryptonPanel2.Controls.Add(this.btnMoveDown);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPanel2.Size = new System.Drawing.Size(510, 275);
            this.kryptonPanel2.TabIndex = 97;
            // 
            // FrmComputerGroups
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(522, 410);
            this.Controls.Add(this.knCompGroup);
            this.Controls.Add(this.lbMaxOperations);
            this.Controls.Add(this.cbComputerType);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComputerGroups";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Computer Groups";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmComputerGroups_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.udMaxOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knCompGroup)).EndInit();
            this.knCompGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbCompGroup)).EndInit();
            this.tbCompGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Refuses a name already in the group, using the list box's exact-string search, which
        /// ignores case; for example, "pc01" is refused when "PC01" is listed. The user is shown
        /// message 132.
        /// </summary>
        private bool OkToAdd(string computer)
        {
            int index = this.lbComputersInGroup.FindStringExact(computer);

            if (index >= 0)
            {
                MessageBox.Show(Msg.GetMsg(132,computer), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// A computer added with this button enters unchecked and takes the spinner's current value
        /// as its max operations. With nothing selected, the user is prompted to type a name
        /// instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lbComputers.SelectedIndex != -1)
            {
                if (OkToAdd(lbComputers.SelectedItem.ToString()))
                {
                    lbComputersInGroup.Items.Add(lbComputers.SelectedItem.ToString());
                    lbMaxOperations.Items.Add(udMaxOperations.Value.ToString());
                    CheckEnableApply();
                }
            }
            else
            {
                GetSpecificComputer();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            int index;
            // The index is read before RemoveItem runs, so the matching hidden max-operations
            // entry is removed while the selection still points at it.
            index = this.lbComputersInGroup.SelectedIndex;
            if (index >= 0)
            {
                lbMaxOperations.Items.RemoveAt(index);
            }
            RemoveItem(this.lbComputersInGroup, btnApply);
            CheckEnableApply();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // Both lists are moved so names and max-operation counts stay paired; the hidden
            // list's selection is kept in step by lbComputersInGroup_SelectedIndexChanged.
            MoveItemUp(lbComputersInGroup, btnApply);
            MoveItemUp(lbMaxOperations, btnApply);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveItemDown(lbComputersInGroup, btnApply);
            MoveItemDown(lbMaxOperations, btnApply);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < this.lbComputersInGroup.Items.Count; i++)
            {
                this.lbComputersInGroup.SetItemChecked(i, true);
            }
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < this.lbComputersInGroup.Items.Count; i++)
            {
                this.lbComputersInGroup.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Converts the combo text to a group type; any unexpected text falls back to RoundRobin.
        /// </summary>
        private ComputerGroupType GetComputerGroupType()
        {
            switch (cbComputerType.Text)
            {
                case "All": return ComputerGroupType.All;
                case "Round Robin": return ComputerGroupType.RoundRobin;
                case "Application Grid": return ComputerGroupType.ApplicationGrid;
            }
            return ComputerGroupType.RoundRobin;
        }
        /// <summary>
        /// The indices match the item order added in Init; unknown types select Round Robin, which
        /// mirrors GetComputerGroupType.
        /// </summary>
        private void SetComputerGroupType(ComputerGroupType cgt)
        {
            switch (cgt)
            {
                case ComputerGroupType.All:
                    cbComputerType.SelectedIndex = 0;
                    break;
                case ComputerGroupType.ApplicationGrid:
                    cbComputerType.SelectedIndex = 1;
                    break;
                case ComputerGroupType.RoundRobin:
                    cbComputerType.SelectedIndex = 2;
                    break;
                default:
                    cbComputerType.SelectedIndex = 2;
                    break;
            }
        }
        /// <summary>
        /// Requires cgd to be non-null. It replaces the whole computer list with one entry per row
        /// of the checked list, in display order. Enabled comes from the check mark, and
        /// MaxOperations is parsed from the same index of the hidden list.
        /// </summary>
        private void PopulateComputerGroup()
        {
            cgd.AppName = appName;
            cgd.Name = txtName.Text;
            cgd.Description = this.txtDescription.Text;
            cgd.Type = GetComputerGroupType();
            cgd.ModUser = WindowsIdentity.GetCurrent().Name;

            ArrayList al = new ArrayList();
            for (int i = 0; i < this.lbComputersInGroup.Items.Count; i++)
            {
                ComputerGroupComputerData cgcd = new ComputerGroupComputerData();
                cgcd.AppName = appName;
                cgcd.GroupName = this.txtName.Text;
                cgcd.ComputerName = lbComputersInGroup.Items[i].ToString();
                cgcd.Enabled = lbComputersInGroup.GetItemChecked(i);
                cgcd.MaxOperations = int.Parse(lbMaxOperations.Items[i].ToString());
                cgcd.ModUser = WindowsIdentity.GetCurrent().Name;
                al.Add(cgcd);
            }
            cgd.Computers = al;
        }

        /// <summary>
        /// Creates the data object if needed. After PopulateComputerGroup, it overwrites AppName
        /// with the text of the parent of the tree's selected node. Any failure is reported under
        /// the group name and returns false.
        /// </summary>
        private bool AddComputerGroup()
        {
            try
            {
                if (cgd == null)
                {
                    cgd = new ComputerGroupData();
                }
                PopulateComputerGroup();
                cgd.AppName = tv.SelectedNode.Parent.Text;
                GetComputerGroupsObject().Add(cgd);
                if (computerGroupNode != null)
                    computerGroupNode.RefreshList();
                if (computerGroupGroupsNode != null)
                    computerGroupGroupsNode.RefreshList();
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(cgd.Name, ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks the server set to delete the response queue and reports any failure under the group
        /// name.
        /// </summary>
        private bool DeleteESResponseQueue()
        {
            try
            {
                FrmMain.ServerSet.DeleteESResponseQueue();
                return true;
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(cgd.Name, ex);
                return false;
            }
        }

        /// <summary>
        /// In add mode it delegates to AddComputerGroup and leaves add mode only if that succeeds.
        /// Otherwise it pushes the edited data as an update and refreshes the originating node.
        /// </summary>
        private bool UpdateComputerGroup()
        {
            try
            {
                if (bAddMode)
                {
                    if (!AddComputerGroup())
                        return false;
                    bAddMode = false;
                }
                else
                {
                    PopulateComputerGroup();
                    GetComputerGroupsObject().Update(cgd);
                    if (computerGroupNode != null)
                        computerGroupNode.RefreshList();
                    if (computerGroupGroupsNode != null)
                        computerGroupGroupsNode.RefreshList();
                    computerGroupName = txtName.Text;
                }
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(cgd.Name, ex);
                return false;
            }

            return true;
        }
        /// <summary>
        /// A typed name is trimmed, checked for duplicates and added enabled with zero max
        /// operations; blank input or Cancel adds nothing.
        /// </summary>
        private void GetSpecificComputer()
        {
            FrmPrompt fs = new FrmPrompt("Enter computer", "Enter the name of the computer to add to the Computer Group:", string.Empty, 32);
            if (fs.ShowDialog(this) == DialogResult.OK)
            {
                if (FrmPrompt.ResultText.Trim().Length > 0)
                {
                    if (OkToAdd(FrmPrompt.ResultText.Trim()))
                    {
                        int i = this.lbComputersInGroup.Items.Add(FrmPrompt.ResultText.Trim());
                        this.lbComputersInGroup.SetItemChecked(i, true);
                        lbMaxOperations.Items.Add("0");
                    }
                }
            }
        }
        /// <summary>
        /// Adds the selected domain computer already enabled, with zero max operations, and
        /// re-evaluates the Apply state.
        /// </summary>
        private void lbComputers_DoubleClick(object sender, EventArgs e)
        {
            if (lbComputers.SelectedIndex >= 0)
            {
                if (OkToAdd(lbComputers.SelectedItem.ToString()))
                {
                    int i = lbComputersInGroup.Items.Add(lbComputers.SelectedItem);
                    lbMaxOperations.Items.Add("0");
                    this.lbComputersInGroup.SetItemChecked(i, true);
                    CheckEnableApply();
                }
            }
            else
            {
                GetSpecificComputer();
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (UpdateComputerGroup())
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
        }

        /// <summary>
        /// An enabled Apply button means unsaved changes. Those are saved first, adding when no
        /// group object exists yet, and the dialog stays open if saving fails. With Apply disabled
        /// there is nothing to save, and the dialog closes at once.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool success = false;
            if (btnApply.Enabled)
            {
                if (cgd == null)
                {
                    success = AddComputerGroup();
                }
                else
                {
                    success = UpdateComputerGroup();
                }
            }
            else
            {
                success = true;
            }
            if (success)
                Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only ever calls EnableOkApply with true, and only when the name and description are
        /// non-blank, at least one computer is listed and a type is selected. The max-operations
        /// controls are usable only for the Round Robin type.
        /// </summary>
        private void CheckEnableApply()
        {
            if (txtName.Text.Trim().Length != 0 &&
                txtDescription.Text.Trim().Length != 0 &&
                this.lbComputersInGroup.Items.Count != 0 &&
                this.cbComputerType.SelectedIndex >= 0)
            {
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
            }
            if (cbComputerType.Text == "Round Robin")
            {
                udMaxOperations.Enabled = true;
                lblMaxOperations.Enabled = true;
            }
            else
            {
                udMaxOperations.Enabled = false;
                lblMaxOperations.Enabled = false;
            }
        }

        private void FrmComputerGroups_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckEnableApply();
        }

        /// <summary>
        /// Removes the double-clicked member together with its hidden max-operations entry; the
        /// count check guards the hidden list in case it is shorter.
        /// </summary>
        private void lbComputersInGroup_DoubleClick(object sender, EventArgs e)
        {
            if (lbComputersInGroup.SelectedIndex >= 0)
            {
                int index = lbComputersInGroup.SelectedIndex;
                if (index < lbMaxOperations.Items.Count)
                    lbMaxOperations.Items.RemoveAt(index);
                lbComputersInGroup.Items.RemoveAt(index);
                CheckEnableApply();
            }
        }

        private void cbComputerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnableApply();
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, but CheckEnableApply does not read check
        /// states, so the timing does not matter here.
        /// </summary>
        private void lbComputersInGroup_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckEnableApply();
        }

        private void btnListComputers_Click(object sender, EventArgs e)
        {
            LoadComputers();
        }

        private void lbComputersInGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden list's selection equal to the visible one so the spinner and move
            // buttons act on the matching entry. Loading the spinner raises its ValueChanged,
            // which writes the same value back.
            lbMaxOperations.SelectedIndex = lbComputersInGroup.SelectedIndex;
            if (lbComputersInGroup.SelectedIndex >= 0)
                udMaxOperations.Value = decimal.Parse(lbMaxOperations.SelectedItem.ToString());
        }

        /// <summary>
        /// Writes the spinner value into the selected member's max-operations entry; with no
        /// selection the change is not stored.
        /// </summary>
        private void udMaxOperations_ValueChanged(object sender, EventArgs e)
        {
            if (lbMaxOperations.SelectedIndex >= 0)
            {
                lbMaxOperations.Items[lbMaxOperations.SelectedIndex] = udMaxOperations.Value.ToString();
            }
        }

        private void lblLastMod_Click(object sender, EventArgs e)
        {
            if (lblLastMod.Tag != null)
            {
                // Shows the "user, date" text for 3000 milliseconds at the label's position on the
                // form.
                ttComputerGroup.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
            }
        }
    }
}
