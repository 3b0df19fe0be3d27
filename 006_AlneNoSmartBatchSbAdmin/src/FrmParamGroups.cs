/*
 * A modal dialog for creating, editing and copying one parameter group of the current application.
 * The left list holds every parameter fetched through the remote parameter facade, and the right
 * list holds the group's members. When no group name is supplied the form runs in add mode;
 * otherwise it loads the group from the tree node's cache, keyed by application name plus group
 * name. Changes pass through CheckChanged, which enables OK and Apply only when name, description
 * and at least one member are present. Saving rebuilds the group data from the controls, sends it
 * through the parameter-group facade as Add or Update, and refreshes the node's list.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using AlneNo.SmartBatch.Data;
    using AlneNo.SmartBatch.Facade;
    using AlneNo.SmartBatch.Util;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Security.Principal;
    using ComponentFactory.Krypton.Toolkit;

    public class FrmParamGroups : BaseMultiListUpdateForm
    {
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblParamsInGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAllParams;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbParamsInGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbParameters;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
        private System.Windows.Forms.HelpProvider hlpParamGroupHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
        private TreeView tv;
        private ListView lv;
        /// <summary>
        /// Supplies the cached group data and is refreshed after each save; it can stay null when
        /// the second constructor gets a null node, so every use checks for null first.
        /// </summary>
        private ParameterGroupNode paramGroupNode;
        private string appName;
        /// <summary>
        /// Set when the form opens without a group name; cleared after the first successful add so
        /// that later saves go through Update instead of Add.
        /// </summary>
        private bool bAddMode;
        /// <summary>
        /// Filled lazily by both GetParameterGroupObject and GetParamGroupObject, so either
        /// accessor yields the same facade instance once fetched.
        /// </summary>
        private IFacade paramGroup;
        private IFacade parameters;
        /// <summary>
        /// The group being edited; it is null in add mode until an add or copy creates it, and
        /// btnOk_Click uses that null to choose Add over Update.
        /// </summary>
        private ParamGroupData pgd;
        private ToolTip ttParamGroup;
        /// <summary>
        /// A null value selects add mode in ListParamGroup; after a successful update it holds the
        /// saved name.
        /// </summary>
        private string paramGroupName;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator knParamGroup;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbParamGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ContextMenuStrip mnuParameter1;
        private ToolStripMenuItem mnuParamProperties;
        private ButtonSpecAny btnCopy;
        private KryptonButton btnNewParam;
        private ContextMenuStrip mnuParameter2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ButtonSpecAny btnRunbook;
        private KryptonPalette kryptonPalette1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The Krypton list boxes expose their inner ListBox, so the double-click handlers are
        /// attached there: double-clicking the left list adds a parameter and double-clicking the
        /// right list removes one.
        /// </summary>
        private void InitializeForm()
        {
            InitializeComponent();

            // Add double click events to Listboxes
            lbParameters.ListBox.MouseDoubleClick += new MouseEventHandler(lbParameters_MouseDoubleClick);
            lbParamsInGroup.ListBox.MouseDoubleClick += new MouseEventHandler(lbParamsInGroup_MouseDoubleClick);

            AdminHelp.SetHelp(this, this.hlpParamGroupHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.ParameterGroupForm));
        }

        /// <summary>
        /// The designer controls must exist before ListParamGroup fills them, and the title suffix
        /// is appended afterwards so it follows the title ListParamGroup has just set.
        /// </summary>
        private void Init()
        {
            InitializeForm();
            ListParamGroup();
            this.Text = this.Text + " - Application Group: " + appName;
        }

        /// <summary>
        /// Only the node is given, so paramGroupName stays null and the form opens in add mode for
        /// the node's application.
        /// </summary>
        public FrmParamGroups(TreeView tv, ListView lv, ParameterGroupNode pgn)
        {
            this.tv = tv;
            this.lv = lv;
            this.paramGroupNode = pgn;
            this.appName = pgn.appName;
            this.Init();
        }

        /// <summary>
        /// A non-null name opens the existing group in properties mode; the application comes from
        /// FrmMain.CurrentAppName rather than from the node.
        /// </summary>
        public FrmParamGroups(TreeView tv, ListView lv, string name, ParameterGroupNode pgn)
        {
            this.tv = tv;
            this.lv = lv;
            this.paramGroupName = name;
            this.appName = FrmMain.CurrentAppName;
            if (pgn != null)
            {
                this.paramGroupNode = pgn;
            }
            this.Init();
        }

        private IFacade GetParameterGroupObject()
        {
            if (this.paramGroup == null)
            {
                this.paramGroup = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroupFacade.ToString());
            }
            return this.paramGroup;
        }

        private IFacade GetParamObject()
        {
            if (this.parameters == null)
            {
                this.parameters = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterFacade.ToString());
            }
            return this.parameters;
        }

        /// <summary>
        /// Clears the left list and refills it with the name of each parameter of appName, in the
        /// SortedList's key order.
        /// </summary>
        private void GetParametersLb()
        {
            lbParameters.Items.Clear();
            SortedList sl = GetParamObject().Items(appName);
            ParamData pd;
            foreach (DictionaryEntry de in sl)
            {
                pd = (ParamData)de.Value;
                lbParameters.Items.Add(pd.Name);
            }
        }

        /// <summary>
        /// Returns without doing anything when no group is loaded or the group has no name; it only
        /// appends, so the caller must clear the right list first.
        /// </summary>
        private void GetParamGroupParamLb()
        {
            if ((pgd == null) || (pgd.Name == null))
            {
                return;
            }
            ParamGroupParamData pgpd;
            foreach (DictionaryEntry de in pgd.ParamGroupParams)
            {
                pgpd = (ParamGroupParamData)de.Value;
                lbParamsInGroup.Items.Add(pgpd.ParamName);
            }
        }

        /// <summary>
        /// Sets the mode, then fills both lists; in properties mode the name is locked and greyed,
        /// because the name forms part of every member key.
        /// </summary>
        private void ListParamGroup()
        {
            txtName.Focus();
            if (this.paramGroupName == null)
            {
                bAddMode = true;
                this.Text = "New Parameter Group";
                btnCopy.Visible = false;
            }
            else
            {
                txtName.TabStop = false;
                txtName.ReadOnly = true;
                this.Text = "Parameter Group Properties";
                btnCopy.Visible = true;
                txtName.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            }
            txtName.Text = this.paramGroupName;

            lbParameters.Items.Clear();
            lbParamsInGroup.Items.Clear();
            if (paramGroupNode != null)
            {
                // The cache key is the application name and the group name joined with no
                // separator, e.g. "Payroll" and "Daily" give "PayrollDaily"; a key that is not
                // found leaves pgd as it was.
                pgd = (ParamGroupData)paramGroupNode.ParameterGroups[this.appName + txtName.Text];
            }
            if (pgd != null)
            {
                GetParametersLb();
                txtDescription.Text = pgd.Description;
                // The Tag holds the last-modified user and date, which lblLastMod_Click shows on
                // demand.
                lblLastMod.Tag = pgd.ModUser + ", " + pgd.ModDate;
                GetParamGroupParamLb();
            }
            else
            {
                GetParametersLb();
            }

            // OK and Apply start disabled, so loading the form never counts as an unsaved change.
            FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);

        }

        // Designer Constructor
        public FrmParamGroups()
        {
            // For the designer
            InitializeComponent();
            AdminHelp.SetHelp(this, hlpParamGroupHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.ParameterGroupForm));
            // Takes the application from the main form; paramGroupName is null, so the designer
            // instance runs in add mode.
            appName = FrmMain.CurrentAppName;
            Init();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; the name box's 32-character limit matches the limit passed to the copy
        /// prompt in btnCopy_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParamGroups));
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblParamsInGroup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAllParams = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbParamsInGroup = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuParameter2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParameter1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuParamProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.lbParameters = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hlpParamGroupHtml = new System.Windows.Forms.HelpProvider();
            this.ttParamGroup = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knParamGroup = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbParamGroup = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mnuParameter2.SuspendLayout();
            this.mnuParameter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knParamGroup)).BeginInit();
            this.knParamGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbParamGroup)).BeginInit();
            this.tbParamGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.AllowButtonSpecToolTips = true;
            this.txtName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtName.Location = new System.Drawing.Point(85, 11);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Palette = this.kryptonPalette1;
            this.txtName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtName.Size = new System.Drawing.Size(215, 26);
            this.txtName.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.ExtraText = "";
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.Text = "";
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "41D2AB289D78441B41D2AB289D78441B";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.ExtraText = "";
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.Text = "";
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "F6DF480C188A4D64F6DF480C188A4D64";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = global::AlneNo.SmartBatch.SbAdmin.FrmMain.RoundingValue;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClientAlternate;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClientAlternate;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClientAlternate;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClientAlternate;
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
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(85, 43);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDescription.Size = new System.Drawing.Size(296, 22);
            this.txtDescription.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 81;
            this.label2.Text = "Description:";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Description:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 79;
            this.label1.Text = "Name:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Name:";
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnRemove.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(205, 190);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "3";
            this.ttParamGroup.SetToolTip(this.btnRemove, "Remove from list");
            this.btnRemove.Values.ExtraText = "";
            this.btnRemove.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Left_hBlack;
            this.btnRemove.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemove.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemove.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemove.Values.Text = "3";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnAdd.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAdd.Location = new System.Drawing.Point(205, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "4";
            this.ttParamGroup.SetToolTip(this.btnAdd, "Add to list");
            this.btnAdd.Values.ExtraText = "";
            this.btnAdd.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Right_hBlack;
            this.btnAdd.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdd.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdd.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdd.Values.Text = "4";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblParamsInGroup
            // 
            this.lblParamsInGroup.Location = new System.Drawing.Point(254, 90);
            this.lblParamsInGroup.Name = "lblParamsInGroup";
            this.lblParamsInGroup.Size = new System.Drawing.Size(207, 20);
            this.lblParamsInGroup.TabIndex = 14;
            this.lblParamsInGroup.Text = "Parameters in this Parameter Group:";
            this.lblParamsInGroup.Values.ExtraText = "";
            this.lblParamsInGroup.Values.Image = null;
            this.lblParamsInGroup.Values.Text = "Parameters in this Parameter Group:";
            // 
            // lblAllParams
            // 
            this.lblAllParams.Location = new System.Drawing.Point(11, 90);
            this.lblAllParams.Name = "lblAllParams";
            this.lblAllParams.Size = new System.Drawing.Size(74, 20);
            this.lblAllParams.TabIndex = 13;
            this.lblAllParams.Text = "Parameters:";
            this.lblAllParams.Values.ExtraText = "";
            this.lblAllParams.Values.Image = null;
            this.lblAllParams.Values.Text = "Parameters:";
            // 
            // lbParamsInGroup
            // 
            this.lbParamsInGroup.ContextMenuStrip = this.mnuParameter2;
            this.lbParamsInGroup.Location = new System.Drawing.Point(257, 112);
            this.lbParamsInGroup.Name = "lbParamsInGroup";
            this.lbParamsInGroup.Palette = this.kryptonPalette1;
            this.lbParamsInGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbParamsInGroup.Size = new System.Drawing.Size(176, 134);
            this.lbParamsInGroup.TabIndex = 3;
            // 
            // mnuParameter2
            // 
            this.mnuParameter2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuParameter2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.mnuParameter2.Name = "contextMenuStrip1";
            this.mnuParameter2.Size = new System.Drawing.Size(185, 26);
            this.mnuParameter2.Click += new System.EventHandler(this.mnuParameter2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Param16;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem1.Text = "Parameter Properties";
            // 
            // mnuParameter1
            // 
            this.mnuParameter1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuParameter1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuParamProperties});
            this.mnuParameter1.Name = "contextMenuStrip1";
            this.mnuParameter1.Size = new System.Drawing.Size(185, 26);
            // 
            // mnuParamProperties
            // 
            this.mnuParamProperties.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Param16;
            this.mnuParamProperties.Name = "mnuParamProperties";
            this.mnuParamProperties.Size = new System.Drawing.Size(184, 22);
            this.mnuParamProperties.Text = "Parameter Properties";
            this.mnuParamProperties.Click += new System.EventHandler(this.mnuParamProperties_Click);
            // 
            // lbParameters
            // 
            this.lbParameters.ContextMenuStrip = this.mnuParameter1;
            this.lbParameters.Location = new System.Drawing.Point(13, 112);
            this.lbParameters.Name = "lbParameters";
            this.lbParameters.Palette = this.kryptonPalette1;
            this.lbParameters.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbParameters.Size = new System.Drawing.Size(176, 134);
            this.lbParameters.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(396, 308);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 24);
            this.btnApply.TabIndex = 2;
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
            this.btnCancel.Location = new System.Drawing.Point(316, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 1;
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
            this.btnOk.Location = new System.Drawing.Point(236, 308);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNewParam
            // 
            this.btnNewParam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnNewParam.Location = new System.Drawing.Point(164, 85);
            this.btnNewParam.Name = "btnNewParam";
            this.btnNewParam.Size = new System.Drawing.Size(25, 25);
            this.btnNewParam.TabIndex = 82;
            this.ttParamGroup.SetToolTip(this.btnNewParam, "New Parameter");
            this.btnNewParam.Values.ExtraText = "";
            this.btnNewParam.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewParam.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNewParam.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNewParam.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNewParam.Values.Text = "";
            this.btnNewParam.Click += new System.EventHandler(this.btnParameter_Click);
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(4, 313);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 80;
            this.lblLastMod.Values.ExtraText = "";
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // knParamGroup
            // 
            this.knParamGroup.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knParamGroup.Button.CloseButton.ExtraText = "";
            this.knParamGroup.Button.CloseButton.Image = null;
            this.knParamGroup.Button.CloseButton.Text = "";
            this.knParamGroup.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knParamGroup.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.knParamGroup.Button.ContextButton.ExtraText = "";
            this.knParamGroup.Button.ContextButton.Image = null;
            this.knParamGroup.Button.ContextButton.Text = "";
            this.knParamGroup.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knParamGroup.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            this.knParamGroup.Button.NextButton.ExtraText = "";
            this.knParamGroup.Button.NextButton.Image = null;
            this.knParamGroup.Button.NextButton.Text = "";
            this.knParamGroup.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knParamGroup.Button.PreviousButton.ExtraText = "";
            this.knParamGroup.Button.PreviousButton.Image = null;
            this.knParamGroup.Button.PreviousButton.Text = "";
            this.knParamGroup.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knParamGroup.Header.HeaderValuesPrimary.Description = "";
            this.knParamGroup.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knParamGroup.Header.HeaderValuesPrimary.Image = null;
            this.knParamGroup.Header.HeaderValuesSecondary.Description = "";
            this.knParamGroup.Header.HeaderValuesSecondary.Heading = " ";
            this.knParamGroup.Header.HeaderValuesSecondary.Image = null;
            this.knParamGroup.Location = new System.Drawing.Point(6, 6);
            this.knParamGroup.Name = "knParamGroup";
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbParamGroup});
            this.knParamGroup.SelectedIndex = 0;
            this.knParamGroup.Size = new System.Drawing.Size(466, 296);
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knParamGroup.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knParamGroup.TabIndex = 91;
            // 
            // tbParamGroup
            // 
            this.tbParamGroup.Controls.Add(this.kryptonPanel2);
            this.tbParamGroup.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbParamGroup.Name = "tbParamGroup";
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.Size = new System.Drawing.Size(464, 265);
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbParamGroup.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbParamGroup.Text = "Parameter Group";
            this.tbParamGroup.ToolTipTitle = "Page ToolTip";
            this.tbParamGroup.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnNewParam);
            this.kryptonPanel2.Controls.Add(this.btnRemove);
            this.kryptonPanel2.Controls.Add(this.txtName);
            this.kryptonPanel2.Controls.Add(this.lblParamsInGroup);
            this.kryptonPanel2.Controls.Add(this.txtDescription);
            this.kryptonPanel2.Controls.Add(this.btnAdd);
            this.kryptonPanel2.Controls.Add(this.label2);
            this.kryptonPanel2.Controls.Add(this.lbParameters);
            this.kryptonPanel2.Controls.Add(this.label1);
            this.kryptonPanel2.Controls.Add(this.lbParamsInGroup);
            this.kryptonPanel2.Controls.Add(this.lblAllParams);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(464, 265);
            this.kryptonPanel2.TabIndex = 97;
            // 
            // FrmParamGroups
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(478, 339);
            this.Controls.Add(this.knParamGroup);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmParamGroups";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Parameter Groups";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmParamGroups_KeyPress);
            this.mnuParameter2.ResumeLayout(false);
            this.mnuParameter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knParamGroup)).EndInit();
            this.knParamGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbParamGroup)).EndInit();
            this.tbParamGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Requires pgd to be non-null. It overwrites the name, description and user, and replaces
        /// the whole member list with the contents of the right list. Each member's key is
        /// application, group and parameter joined, e.g. "Payroll"+"Daily"+"Rate" gives
        /// "PayrollDailyRate". SortedList.Add throws on a duplicate key, which AddItem's duplicate
        /// check prevents.
        /// </summary>
        private void PopulateParamGroup()
        {
            pgd.Name = txtName.Text;
            pgd.Description = txtDescription.Text;
            pgd.ModUser = WindowsIdentity.GetCurrent().Name;

            SortedList sl = new SortedList();
            ParamGroupParamData pgpd;
            for (int x = 0; x < lbParamsInGroup.Items.Count; x++)
            {
                pgpd = new ParamGroupParamData();
                pgpd.AppName = appName;
                pgpd.Name = txtName.Text;
                pgpd.ParamName = lbParamsInGroup.Items[x].ToString();
                pgpd.ModUser = WindowsIdentity.GetCurrent().Name;

                sl.Add(pgpd.AppName + pgpd.Name + pgpd.ParamName, pgpd);
            }
            pgd.ParamGroupParams = sl;
        }

        /// <summary>
        /// Handles both a plain add and a copy. The group's application is taken from the parent
        /// text of the selected tree node, while member rows use the appName field. On any
        /// exception the error is reported under pgd.Name, false is returned, and add mode stays
        /// set.
        /// </summary>
        private bool AddParamGroup(bool copy)
        {
            try
            {
                paramGroup = GetParamGroupObject();
                if (pgd == null)
                {
                    pgd = new ParamGroupData();
                }
                PopulateParamGroup();
                pgd.AppName = tv.SelectedNode.Parent.Text;
                if (copy)
                {
                    // The copy's name replaces the one PopulateParamGroup just took from the name
                    // box, and each member row is renamed too, so their Name values match the
                    // group.
                    pgd.Name = FrmPrompt.ResultText;
                    foreach (DictionaryEntry de in pgd.ParamGroupParams)
                    {
                        ParamGroupParamData pgpd = (ParamGroupParamData)de.Value;
                        pgpd.Name = FrmPrompt.ResultText;
                    }
                }
                this.paramGroup.Add(pgd);
                txtName.Text = pgd.Name;
                if (this.paramGroupNode != null)
                {
                    this.paramGroupNode.RefreshList();
                }
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
                // Later Apply or OK calls now reach Update for this group.
                bAddMode = false;
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(pgd.Name, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// In add mode it delegates to AddParamGroup; otherwise it rebuilds pgd from the controls
        /// and updates it. It returns false after reporting any failure, so callers keep the form
        /// open.
        /// </summary>
        private bool UpdateParamGroup()
        {
            paramGroup = this.GetParamGroupObject();
            try
            {
                if (bAddMode)
                {
                    return AddParamGroup(false);
                }
                else
                {
                    PopulateParamGroup();
                    this.paramGroup.Update(pgd);
                    if (this.paramGroupNode != null)
                    {
                        this.paramGroupNode.RefreshList();
                    }
                    paramGroupName = txtName.Text;
                }
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError(txtName.Text, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing when the left list has no selection, but still runs CheckChanged. A name
        /// already in the right list is rejected with message 1030 instead of being added twice.
        /// </summary>
        private void AddItem()
        {
            if (lbParameters.SelectedIndex != -1)
            {
                if (lbParamsInGroup.FindStringExact(lbParameters.SelectedItem.ToString()) < 0)
                {
                    lbParamsInGroup.Items.Add(lbParameters.SelectedItem.ToString());
                    // Enabling here is provisional: the CheckChanged call below disables the
                    // buttons again if the name or description is empty.
                    FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
                }
                else
                {
                    MessageBox.Show(Msg.GetMsg(1030, lbParameters.SelectedItem.ToString()),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            CheckChanged();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Removal can empty the right list, so CheckChanged may then disable OK and Apply.
            RemoveItem(this.lbParamsInGroup, this.btnApply);
            CheckChanged();
        }

        /// <summary>
        /// A disabled Apply means nothing is pending, so the form just closes. Otherwise a null pgd
        /// forces an add, and the form closes only when the save succeeds.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool ok = false;
            if (btnApply.Enabled)
            {
                if (pgd == null)
                {
                    ok = AddParamGroup(false);
                }
                else
                {
                    ok = UpdateParamGroup();
                }
            }
            else
            {
                ok = true;
            }
            if (ok)
            {
                this.Close();
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Apply is reset after a save so that a following OK closes without saving again.
            if (UpdateParamGroup())
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
        }

        /// <summary>
        /// Closes without saving; the same button is the form's CancelButton, so Esc has the same
        /// effect.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        internal IFacade GetParamGroupObject()
        {
            if (paramGroup == null)
            {
                paramGroup = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroupFacade.ToString());
            }
            return paramGroup;
        }

        /// <summary>
        /// All three inputs are required, e.g. name "Daily" with a blank description keeps OK and
        /// Apply disabled. Copy is shown only for an existing group while Apply is enabled.
        /// </summary>
        private void CheckChanged()
        {
            if ((txtName.Text.Trim().Length != 0) &&
                (txtDescription.Text.Trim().Length != 0) &&
                (lbParamsInGroup.Items.Count != 0))
            {
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
            }
            else
            {
                FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
            }

            if (btnApply.Enabled && !bAddMode)
            {
                btnCopy.Visible = true;
            }
            else
            {
                btnCopy.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is set, so keys typed in any child control reach this handler and re-evaluate
        /// the buttons.
        /// </summary>
        private void FrmParamGroups_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckChanged();
        }

        /// <summary>
        /// The prompt offers "Copy of &lt;name&gt;" limited to 32 characters; cancelling or
        /// entering only blanks does nothing. The add's result is not checked here, because
        /// failures are reported inside AddParamGroup.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            FrmPrompt prompt = new FrmPrompt("Copy", "Enter the name for the Parameter Group:",
                "Copy of " + txtName.Text, 32);
            if ((prompt.ShowDialog() == DialogResult.OK) &&
                (FrmPrompt.ResultText.Trim().Length != 0))
            {
                if (pgd == null)
                {
                    pgd = new ParamGroupData();
                }
                pgd.Name = FrmPrompt.ResultText.Trim();
                AddParamGroup(true);
            }
        }

        /// <summary>
        /// After the new-parameter dialog closes, the left list is rebuilt so the new parameter can
        /// be added; the right list is left untouched.
        /// </summary>
        private void btnParameter_Click(object sender, EventArgs e)
        {
            FrmParameters fp = new FrmParameters(tv, lv, null, true);
            fp.ShowDialog();
            GetParametersLb();
        }

        /// <summary>
        /// Context menu of the left list: it requires a selected name, then opens that parameter's
        /// properties dialog for the current application.
        /// </summary>
        private void mnuParamProperties_Click(object sender, EventArgs e)
        {
            if (lbParameters.SelectedItem == null || lbParameters.SelectedItem.ToString().Length == 0)
            {
                MessageBox.Show("You must select a Parameter name.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FrmParameters fp = new FrmParameters(FrmMain.CurrentAppName, lbParameters.SelectedItem.ToString());
            fp.ShowDialog();
        }

        /// <summary>
        /// Attached to the context menu strip's Click rather than to its item, it opens properties
        /// for the parameter selected in the right list.
        /// </summary>
        private void mnuParameter2_Click(object sender, EventArgs e)
        {
            if (lbParamsInGroup.SelectedItem == null || lbParamsInGroup.SelectedItem.ToString().Length == 0)
            {
                MessageBox.Show("You must select a Parameter name.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FrmParameters fp = new FrmParameters(FrmMain.CurrentAppName, lbParamsInGroup.SelectedItem.ToString());
            fp.ShowDialog();
        }

        private void btnRunbook_Click(object sender, EventArgs e)
        {
            // The runbook dialog is keyed by application, the object type "ParameterGroup", and
            // the name currently in the name box.
            FrmRunbook fr = new FrmRunbook(appName, "ParameterGroup", txtName.Text);
            fr.ShowDialog(this);
        }

        private void lblLastMod_Click(object sender, EventArgs e)
        {
            // The Tag is set only when a group was loaded, so in add mode a click shows nothing;
            // otherwise the tooltip appears at the label for 3000 ms.
            if (lblLastMod.Tag != null)
            {
                ttParamGroup.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
            }
        }

        private void lbParameters_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same action as the add button.
            AddItem();
        }

        private void lbParamsInGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same action as the remove button, including the follow-up CheckChanged.
            RemoveItem(this.lbParamsInGroup, this.btnApply);
            CheckChanged();
        }
    }
}
