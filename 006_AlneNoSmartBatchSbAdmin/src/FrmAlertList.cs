/*
 * Provides the dialog for creating, viewing, editing and copying an alert list in the current
 * application group: its name, description, system flag and assigned operators. A constructor
 * stores the tree view, list view, list name and optional AlertNode, then Init builds the controls
 * and ListAlertList loads the list. The list comes from the node's cached Alerts or from the alert
 * facade. The left list box is filled with every operator and the right one with the assigned
 * operators. PopulateAlertList copies the controls into the shared AlertData field ad, and then
 * AddAlertList or UpdateAlertList sends it to the facade; bAddMode decides which of the two runs.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Principal;
    using System.Windows.Forms;
    using AlneNo.SmartBatch;
    using AlneNo.SmartBatch.Data;
    using AlneNo.SmartBatch.Facade;
    using AlneNo.SmartBatch.SbAdmin.Properties;
    using AlneNo.SmartBatch.Util;
    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// Keeps the loaded or new alert list in ad across loading, Apply, OK and Copy, so later saves
    /// work on the same object.
    /// </summary>
    public class FrmAlertList : BaseMultiListUpdateForm
    {
        /// <summary>
        /// Both facade fields start null and are fetched on first use by Alert and
        /// GetOperatorObject.
        /// </summary>
        private IFacade alert;
        private IFacade operators;
        /// <summary>
        /// Null until ListAlertList finds an existing list or AddAlertList creates one; btnOk_Click
        /// uses null to choose adding over updating.
        /// </summary>
        private AlertData ad;
        private AlertNode alertNode;
        private string appName;
        /// <summary>
        /// Set only when the dialog opens without a list name; cleared after a successful add so
        /// that later Apply clicks update instead.
        /// </summary>
        private bool bAddMode;
        /// <summary>
        /// The name the list was loaded or last saved under; UpdateAlertList passes it as
        /// OriginalName.
        /// </summary>
        private string alertListName;
        private KryptonLabel label2;
        internal KryptonButton btnApply;
        internal KryptonButton btnCancel;
        internal KryptonButton btnOk;
        private KryptonButton btnRemove;
        private KryptonButton btnAdd;
        private KryptonLabel label1;
        private KryptonTextBox txtDescription;
        private KryptonLabel lbOperatorAlerts;
        private KryptonLabel lbAllAlertLists;
        private KryptonListBox lbOperators;
        private KryptonCheckBox chkSystem;
        private HelpProvider hlpAlertListHtml;
        private KryptonListBox lbAlertOperators;
        private KryptonTextBox txtAlertListName;
        private TreeView tv;
        private ListView lv;
        private KryptonLabel lblLastMod;
        private ToolTip ttAlert;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator knAlert;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private KryptonPanel kryptonPanel1;
        private ButtonSpecAny btnCopy;
        private KryptonButton btnNewAlert;
        private ContextMenuStrip mnuOperator1;
        private ToolStripMenuItem mnuOperatorProperties1;
        private ContextMenuStrip mnuOperator2;
        private ToolStripMenuItem mnuOperatorProperties2;
        private ButtonSpecAny btnRunbook;
        private KryptonPalette kryptonPalette1;
        private IContainer components;

        /// <summary>
        /// Lazily fetches the alert facade once through RemoteRequest and caches it; the setter
        /// allows another facade to be put in place.
        /// </summary>
        private IFacade Alert
        {
            get
            {
                if (this.alert == null)
                {
                    this.alert = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ALERT.ToString());
                }
                return this.alert;
            }
            set
            {
                this.alert = value;
            }
        }

        /// <summary>
        /// Same lazy caching as Alert, but for the operator facade.
        /// </summary>
        private IFacade GetOperatorObject()
        {
            if (this.operators == null)
            {
                this.operators = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OPERATOR.ToString());
            }
            return this.operators;
        }

        /// <summary>
        /// Clears and refills the left list with the name of every operator in appName; the right
        /// list is left alone, so assignments made in the dialog survive a reload.
        /// </summary>
        private void GetOperatorsLb()
        {
            this.lbOperators.Items.Clear();
            SortedList ha = this.GetOperatorObject().Items(this.appName);
            foreach (DictionaryEntry de in ha)
            {
                OperatorData operatorData = (OperatorData) de.Value;
                this.lbOperators.Items.Add(operatorData.Name);
            }
        }

        /// <summary>
        /// Adds the assigned operators without clearing first, so it relies on ListAlertList having
        /// cleared the right list; it does nothing when no list or no list name is loaded.
        /// </summary>
        private void GetAlertOperatorLb()
        {
            if (((this.ad == null) || (this.ad.Name == null)))
            {
                return;
            }
            foreach (DictionaryEntry de in this.ad.AlertOperators)
            {
                AlertOperatorData alertOperator = (AlertOperatorData) de.Value;
                this.lbAlertOperators.Items.Add(alertOperator.OperatorName);
            }
        }

        /// <summary>
        /// A null alertListName means a new list, so the name box stays editable and Copy is
        /// hidden; otherwise the name is made read-only and shaded, because the name identifies the
        /// record.
        /// </summary>
        private void ListAlertList()
        {
            this.txtAlertListName.Focus();
            if ((this.alertListName == null))
            {
                this.bAddMode = true;
                this.Text = "New Alert List";
                this.btnCopy.Visible = false;
            }
            else
            {
                this.Text = "Alert List Properties";
                btnCopy.Visible = true;
                this.txtAlertListName.TabStop = false;
                this.txtAlertListName.ReadOnly = true;
                this.btnCopy.Visible = true;
                this.txtAlertListName.StateCommon.Back.Color1 = Color.Silver;
                this.btnCopy.Visible = true;
            }
            this.txtAlertListName.Text = this.alertListName;
            this.ttAlert.SetToolTip(this.txtAlertListName, this.txtAlertListName.Text);
            this.lbOperators.Items.Clear();
            this.lbAlertOperators.Items.Clear();
            if ((this.alertNode != null))
            {
                // The node's cache is keyed by application name plus list name, e.g. "App1" +
                // "Daily" gives "App1Daily"; if there is no entry, ad is null and the dialog acts
                // as if nothing was loaded.
                this.ad = (AlertData) this.alertNode.Alerts[(this.appName + this.txtAlertListName.Text)];
            }
            else if ((this.alertListName != null) && (this.appName != null))
            {
                // Without a node, the list is fetched from the facade, but only when both the name
                // and the application are known.
                this.ad = (AlertData) this.Alert.Item(this.appName, this.alertListName);
            }
            if ((this.ad != null))
            {
                this.GetOperatorsLb();
                this.GetAlertOperatorLb();
                this.txtDescription.Text = this.ad.Description;
                this.chkSystem.Checked = this.ad.SystemList;
                // The last-modified text is kept in Tag and shown only when lblLastMod is clicked.
                this.lblLastMod.Tag = (this.ad.ModUser + ", " + this.ad.ModDate);
            }
            else
            {
                this.GetOperatorsLb();
            }
            // Filling the text boxes and check box fires FormChanged, which may enable the
            // buttons, so they are turned off again and an unchanged form has nothing to apply.
            FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, false);
        }

        /// <summary>
        /// The double-click handlers are attached to the inner ListBox of each Krypton list box,
        /// after the designer has created the controls.
        /// </summary>
        private void InitializeForm()
        {
            this.InitializeComponent();
            this.lbOperators.ListBox.MouseDoubleClick += new MouseEventHandler(this.lbOperators_MouseDoubleClick);
            this.lbAlertOperators.ListBox.MouseDoubleClick += new MouseEventHandler(this.lbAlertOperators_MouseDoubleClick);
            AdminHelp.SetHelp(this, this.hlpAlertListHtml, Enum.GetName(typeof(HelpTopics), (((int) HelpTopics.ALERTLISTPROPERTIES))));
        }

        /// <summary>
        /// ListAlertList sets Text first, so the application group suffix must be appended after
        /// it.
        /// </summary>
        private void Init()
        {
            this.InitializeForm();
            this.ListAlertList();
            this.Text = (this.Text + (" - Application Group: " + this.appName));
            AdminHelp.SetHelp(this, this.hlpAlertListHtml, Enum.GetName(typeof(HelpTopics), (((int) HelpTopics.ALERTLISTPROPERTIES))));
        }

        /// <summary>
        /// Opens an existing list by name; an AlertNode, when given, supplies the cached data and
        /// is refreshed after saves.
        /// </summary>
        public FrmAlertList(TreeView tv, ListView lv, string name, AlertNode an)
        {
            this.tv = tv;
            this.lv = lv;
            this.alertListName = name;
            this.appName = FrmMain.CurrentAppName;
            if ((an != null))
            {
                this.alertNode = an;
            }
            this.Init();
        }

        /// <summary>
        /// Opens the dialog with no list name, so ListAlertList enters add mode.
        /// </summary>
        public FrmAlertList(TreeView tv, ListView lv, AlertNode an)
        {
            this.tv = tv;
            this.lv = lv;
            if ((an != null))
            {
                this.alertNode = an;
            }
            this.appName = FrmMain.CurrentAppName;
            this.Init();
        }

        /// <summary>
        /// Only builds the controls and sets help; no data is loaded and tv stays null.
        /// </summary>
        public FrmAlertList()
        {
            this.InitializeComponent();
            this.appName = FrmMain.CurrentAppName;
            AdminHelp.SetHelp(this, this.hlpAlertListHtml, Enum.GetName(typeof(HelpTopics), (((int) HelpTopics.ALERTLISTPROPERTIES))));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name box is limited to 32 characters and the description to 64; the text changes,
        /// check box changes and list selection changes of the editable controls all route to
        /// FormChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlertList));
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbOperatorAlerts = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAllAlertLists = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAlertOperators = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuOperator2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOperatorProperties2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbOperators = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuOperator1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOperatorProperties1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chkSystem = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.hlpAlertListHtml = new System.Windows.Forms.HelpProvider();
            this.txtAlertListName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.ttAlert = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewAlert = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knAlert = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mnuOperator2.SuspendLayout();
            this.mnuOperator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knAlert)).BeginInit();
            this.knAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDescription
            //
            this.txtDescription.Location = new System.Drawing.Point(85, 40);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDescription.Size = new System.Drawing.Size(296, 22);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TextChanged += new EventHandler(this.FormChanged);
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
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 85;
            this.label2.Text = "Description:";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Description:";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(428, 277);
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
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(348, 277);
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
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(268, 277);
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
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnRemove.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(202, 118);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 2;
            this.ttAlert.SetToolTip(this.btnRemove, "Remove from list");
            this.btnRemove.Values.ExtraText = "";
            this.btnRemove.Values.Image = Resources.Left_hBlack;
            this.btnRemove.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemove.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemove.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemove.Values.Text = "";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnAdd.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(202, 78);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 1;
            this.ttAlert.SetToolTip(this.btnAdd, "Add to list");
            this.btnAdd.Values.ExtraText = "";
            this.btnAdd.Values.Image = Resources.Right_hBlack;
            this.btnAdd.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdd.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdd.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdd.Values.Text = "";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // lbOperatorAlerts
            // 
            this.lbOperatorAlerts.Location = new System.Drawing.Point(257, 6);
            this.lbOperatorAlerts.Name = "lbOperatorAlerts";
            this.lbOperatorAlerts.Size = new System.Drawing.Size(155, 20);
            this.lbOperatorAlerts.TabIndex = 6;
            this.lbOperatorAlerts.Text = "Operators in this Alert List:";
            this.lbOperatorAlerts.Values.ExtraText = "";
            this.lbOperatorAlerts.Values.Image = null;
            this.lbOperatorAlerts.Values.Text = "Operators in this Alert List:";
            // 
            // lbAllAlertLists
            // 
            this.lbAllAlertLists.Location = new System.Drawing.Point(13, 6);
            this.lbAllAlertLists.Name = "lbAllAlertLists";
            this.lbAllAlertLists.Size = new System.Drawing.Size(68, 20);
            this.lbAllAlertLists.TabIndex = 5;
            this.lbAllAlertLists.Text = "Operators:";
            this.lbAllAlertLists.Values.ExtraText = "";
            this.lbAllAlertLists.Values.Image = null;
            this.lbAllAlertLists.Values.Text = "Operators:";
            // 
            // lbAlertOperators
            // 
            this.lbAlertOperators.ContextMenuStrip = this.mnuOperator2;
            this.lbAlertOperators.Location = new System.Drawing.Point(255, 30);
            this.lbAlertOperators.Name = "lbAlertOperators";
            this.lbAlertOperators.Palette = this.kryptonPalette1;
            this.lbAlertOperators.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbAlertOperators.Size = new System.Drawing.Size(168, 134);
            this.lbAlertOperators.Sorted = true;
            this.lbAlertOperators.TabIndex = 3;
            this.lbAlertOperators.SelectedIndexChanged += new EventHandler(this.FormChanged);
            this.lbAlertOperators.DoubleClick += new EventHandler(this.btnRemove_Click);
            // 
            // mnuOperator2
            // 
            this.mnuOperator2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuOperator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperatorProperties2});
            this.mnuOperator2.Name = "contextMenuStrip1";
            this.mnuOperator2.Size = new System.Drawing.Size(178, 26);
            // 
            // mnuOperatorProperties2
            // 
            this.mnuOperatorProperties2.Image = Resources.properties16;
            this.mnuOperatorProperties2.Name = "mnuOperatorProperties2";
            this.mnuOperatorProperties2.Size = new System.Drawing.Size(177, 22);
            this.mnuOperatorProperties2.Text = "Operator Properties";
            this.mnuOperatorProperties2.Click += new EventHandler(this.mnuOperatorProperties2_Click);
            // 
            // lbOperators
            // 
            this.lbOperators.ContextMenuStrip = this.mnuOperator1;
            this.lbOperators.Location = new System.Drawing.Point(11, 30);
            this.lbOperators.Name = "lbOperators";
            this.lbOperators.Palette = this.kryptonPalette1;
            this.lbOperators.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbOperators.Size = new System.Drawing.Size(176, 134);
            this.lbOperators.Sorted = true;
            this.lbOperators.TabIndex = 0;
            this.lbOperators.SelectedIndexChanged += new EventHandler(this.FormChanged);
            // 
            // mnuOperator1
            // 
            this.mnuOperator1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuOperator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperatorProperties1});
            this.mnuOperator1.Name = "contextMenuStrip1";
            this.mnuOperator1.Size = new System.Drawing.Size(178, 26);
            // 
            // mnuOperatorProperties1
            // 
            this.mnuOperatorProperties1.Image = Resources.properties16;
            this.mnuOperatorProperties1.Name = "mnuOperatorProperties1";
            this.mnuOperatorProperties1.Size = new System.Drawing.Size(177, 22);
            this.mnuOperatorProperties1.Text = "Operator Properties";
            this.mnuOperatorProperties1.Click += new EventHandler(this.mnuOperatorProperties1_Click);
            // 
            // chkSystem
            // 
            this.chkSystem.Location = new System.Drawing.Point(424, 8);
            this.chkSystem.Name = "chkSystem";
            this.chkSystem.Size = new System.Drawing.Size(84, 20);
            this.chkSystem.TabIndex = 2;
            this.chkSystem.Text = "System List";
            this.chkSystem.Values.ExtraText = "";
            this.chkSystem.Values.Image = null;
            this.chkSystem.Values.Text = "System List";
            this.chkSystem.CheckedChanged += new EventHandler(this.FormChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 79;
            this.label1.Text = "Name:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Name:";
            // 
            // txtAlertListName
            // 
            this.txtAlertListName.AcceptsTab = true;
            this.txtAlertListName.AllowButtonSpecToolTips = true;
            this.txtAlertListName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtAlertListName.Location = new System.Drawing.Point(85, 8);
            this.txtAlertListName.MaxLength = 32;
            this.txtAlertListName.Name = "txtAlertListName";
            this.txtAlertListName.Palette = this.kryptonPalette1;
            this.txtAlertListName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtAlertListName.Size = new System.Drawing.Size(215, 26);
            this.txtAlertListName.TabIndex = 0;
            this.txtAlertListName.TextChanged += new EventHandler(this.FormChanged);
            // 
            // btnCopy
            // 
            this.btnCopy.ExtraText = "";
            this.btnCopy.Image = Resources.Copy16;
            this.btnCopy.Text = "";
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "83753C655CF146FB83753C655CF146FB";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.ExtraText = "";
            this.btnRunbook.Image = Resources.Runbook16Red;
            this.btnRunbook.Text = "";
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "C5F854452FE246FBC5F854452FE246FB";
            this.btnRunbook.Click += new EventHandler(this.btnRunbook_Click);
            // 
            // btnNewAlert
            // 
            this.btnNewAlert.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnNewAlert.Location = new System.Drawing.Point(162, 3);
            this.btnNewAlert.Name = "btnNewAlert";
            this.btnNewAlert.Size = new System.Drawing.Size(25, 25);
            this.btnNewAlert.TabIndex = 83;
            this.ttAlert.SetToolTip(this.btnNewAlert, "New Operator");
            this.btnNewAlert.Values.ExtraText = "";
            this.btnNewAlert.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewAlert.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNewAlert.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNewAlert.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNewAlert.Values.Text = "";
            this.btnNewAlert.Click += new EventHandler(this.btnNewAlert_Click);
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(2, 279);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 87;
            this.lblLastMod.Values.ExtraText = "";
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new EventHandler(this.lblLastMod_Click);
            // 
            // knAlert
            // 
            this.knAlert.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knAlert.Button.CloseButton.ExtraText = "";
            this.knAlert.Button.CloseButton.Image = null;
            this.knAlert.Button.CloseButton.Text = "";
            this.knAlert.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knAlert.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knAlert.Button.ContextButton.ExtraText = "";
            this.knAlert.Button.ContextButton.Image = null;
            this.knAlert.Button.ContextButton.Text = "";
            this.knAlert.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knAlert.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knAlert.Button.NextButton.ExtraText = "";
            this.knAlert.Button.NextButton.Image = null;
            this.knAlert.Button.NextButton.Text = "";
            this.knAlert.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knAlert.Button.PreviousButton.ExtraText = "";
            this.knAlert.Button.PreviousButton.Image = null;
            this.knAlert.Button.PreviousButton.Text = "";
            this.knAlert.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knAlert.Header.HeaderValuesPrimary.Description = "";
            this.knAlert.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knAlert.Header.HeaderValuesPrimary.Image = null;
            this.knAlert.Header.HeaderValuesSecondary.Description = "";
            this.knAlert.Header.HeaderValuesSecondary.Heading = " ";
            this.knAlert.Header.HeaderValuesSecondary.Image = null;
            this.knAlert.Location = new System.Drawing.Point(4, 66);
            this.knAlert.Name = "knAlert";
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1});
            this.knAlert.SelectedIndex = 0;
            this.knAlert.Size = new System.Drawing.Size(500, 205);
            this.knAlert.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knAlert.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knAlert.TabIndex = 88;
            // 
            // kryptonPage1
            //
            this.kryptonPage1.Controls.Add(this.kryptonPanel1);
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.Size = new System.Drawing.Size(498, 174);
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPage1.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kryptonPage1.Text = "Alert";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnNewAlert);
            this.kryptonPanel1.Controls.Add(this.lbAllAlertLists);
            this.kryptonPanel1.Controls.Add(this.lbOperators);
            this.kryptonPanel1.Controls.Add(this.btnRemove);
            this.kryptonPanel1.Controls.Add(this.lbAlertOperators);
            this.kryptonPanel1.Controls.Add(this.btnAdd);
            this.kryptonPanel1.Controls.Add(this.lbOperatorAlerts);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(498, 174);
            this.kryptonPanel1.TabIndex = 97;
            // 
            // FrmAlertList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(511, 309);
            this.Controls.Add(this.knAlert);
            this.Controls.Add(this.txtAlertListName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkSystem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAlertList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert List Properties";
            this.mnuOperator2.ResumeLayout(false);
            this.mnuOperator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knAlert)).EndInit();
            this.knAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Overwrites ad from the controls and rebuilds its operator collection from scratch, so
        /// operators removed in the dialog disappear; ad must already be non-null.
        /// </summary>
        private void PopulateAlertList()
        {
            this.ad.Name = this.txtAlertListName.Text;
            this.ad.Description = this.txtDescription.Text;
            this.ad.SystemList = this.chkSystem.Checked;
            // The modifying user is the current Windows account name.
            this.ad.ModUser = WindowsIdentity.GetCurrent().Name;
            SortedList AlertOperators = new SortedList();
            for (int i = 0; (i < this.lbAlertOperators.Items.Count); i++)
            {
                AlertOperatorData alertOperatorData = new AlertOperatorData();
                alertOperatorData.AppName = this.appName;
                alertOperatorData.AlertListName = this.txtAlertListName.Text;
                alertOperatorData.OperatorName = this.lbAlertOperators.Items[i].ToString();
                alertOperatorData.ModUser = WindowsIdentity.GetCurrent().Name;
                // The key is application, list and operator name concatenated, e.g. "App1" +
                // "Daily" + "ops1"; SortedList.Add throws on a repeated key, which
                // ProcessListBoxAdd prevents by refusing duplicates.
                AlertOperators.Add((alertOperatorData.AppName + alertOperatorData.AlertListName + alertOperatorData.OperatorName), alertOperatorData);
            }
            this.ad.AlertOperators = AlertOperators;
        }

        /// <summary>
        /// When copy is true, the populated data is renamed to the name entered in FrmPrompt before
        /// it is added, so a new record is created beside the source.
        /// </summary>
        private bool AddAlertList(bool copy)
        {
            try
            {
                if ((this.ad == null))
                {
                    this.ad = new AlertData();
                }
                // Cleared before adding, since the record has no previous name.
                this.ad.OriginalName = "";
                this.PopulateAlertList();
                if (copy)
                {
                    this.ad.Name = FrmPrompt.ResultText.Trim();
                    foreach (DictionaryEntry de in this.ad.AlertOperators)
                    {
                        AlertOperatorData alertOperator = (AlertOperatorData) de.Value;
                        alertOperator.AlertListName = FrmPrompt.ResultText;
                    }
                }
                // The application name is read from the parent of the tree's selected node; if
                // there is no tree, no selection or no parent, the exception is caught below and
                // the add fails.
                this.ad.AppName = this.tv.SelectedNode.Parent.Text;
                this.Alert.Add(this.ad);
                if ((this.alertNode != null))
                {
                    this.alertNode.RefreshList();
                }
                this.ad.OriginalName = this.txtAlertListName.Text;
                // After a copy, the name box, tooltip and alertListName switch to the copy's name,
                // so later edits in this dialog apply to the copy.
                this.txtAlertListName.Text = this.ad.Name;
                this.alertListName = this.ad.Name;
                this.ttAlert.SetToolTip(this.txtAlertListName, this.txtAlertListName.Text);
                FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, false);
                // Switches to update mode so a following Apply does not add the list a second
                // time.
                this.bAddMode = false;
            }
            catch (Exception e)
            {
                // Reports the error under the list's name and returns false, so callers keep the
                // dialog open.
                RemoteRequest.ProcessError(this.ad.Name, e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// In add mode it delegates to AddAlertList; otherwise it saves the edits under the name
        /// the list was loaded with and resyncs that name after success.
        /// </summary>
        private bool UpdateAlertList()
        {
            try
            {
                if (this.bAddMode)
                {
                    if (!this.AddAlertList(false))
                    {
                        return false;
                    }
                }
                else
                {
                    this.ad.OriginalName = this.alertListName;
                    this.PopulateAlertList();
                    this.Alert.Update(this.ad);
                    if ((this.alertNode != null))
                    {
                        this.alertNode.RefreshList();
                    }
                    this.ad.OriginalName = this.txtAlertListName.Text;
                    this.alertListName = this.txtAlertListName.Text;
                }
            }
            catch (Exception e)
            {
                RemoteRequest.ProcessError(this.alertListName, e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A disabled Apply button means nothing is pending, so OK just closes; otherwise it saves
        /// and closes only if the save succeeded, leaving the dialog open after an error.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool rc = false;
            if (this.btnApply.Enabled)
            {
                if ((this.ad == null))
                {
                    rc = this.AddAlertList(false);
                }
                else
                {
                    rc = this.UpdateAlertList();
                }
            }
            else
            {
                rc = true;
            }
            if (rc)
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After a successful save OK and Apply are disabled again until the next change.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.UpdateAlertList())
            {
                FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, false);
            }
        }

        /// <summary>
        /// Enables OK and Apply only when the name and description are non-blank after trimming and
        /// at least one operator is assigned; e.g. name "Daily" with a blank description keeps them
        /// disabled.
        /// </summary>
        private void SetEnabled()
        {
            if (((this.txtAlertListName.Text.Trim().Length > 0) && (this.txtDescription.Text.Trim().Length > 0)) && (this.lbAlertOperators.Items.Count > 0))
            {
                FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, true);
            }
            else
            {
                FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, false);
            }
        }

        private void FormChanged(object sender, EventArgs e)
        {
            this.SetEnabled();
        }

        /// <summary>
        /// Copies the selected left-hand operator to the right list unless an exact match is
        /// already there; on success it enables the buttons directly rather than through
        /// SetEnabled.
        /// </summary>
        private void ProcessListBoxAdd()
        {
            if ((this.lbOperators.SelectedIndex != -1))
            {
                if ((this.lbAlertOperators.FindStringExact(this.lbOperators.SelectedItem.ToString()) < 0))
                {
                    this.lbAlertOperators.Items.Add(this.lbOperators.SelectedItem.ToString());
                    FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, true);
                }
                else
                {
                    MessageBox.Show(Msg.GetMsg(1030, this.lbOperators.SelectedItem.ToString()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ProcessListBoxAdd();
        }

        /// <summary>
        /// RemoveItem comes from the base form and receives the assigned-operators list and the
        /// Apply button.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.RemoveItem(this.lbAlertOperators, this.btnApply);
        }

        /// <summary>
        /// The prompt defaults to "Copy of " plus the current name and allows 32 characters,
        /// matching the name box; a cancelled or blank answer does nothing.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            FrmPrompt frm = new FrmPrompt("Copy", "Enter the name for the Alert List:", ("Copy of " + this.txtAlertListName.Text), 32);
            if (((frm.ShowDialog(this) == DialogResult.OK) 
                        && (FrmPrompt.ResultText.Trim().Length > 0)))
            {
                this.ad.Name = FrmPrompt.ResultText.Trim();
                this.AddAlertList(true);
            }
        }

        /// <summary>
        /// Opens the operator manager and then reloads the left list so that a newly created
        /// operator can be picked.
        /// </summary>
        private void btnNewAlert_Click(object sender, EventArgs e)
        {
            FrmManageOperators frm = new FrmManageOperators();
            frm.ShowDialog();
            this.GetOperatorsLb();
        }

        /// <summary>
        /// Needs a selected operator in the left list; after its properties dialog closes, the
        /// operator list is reloaded in case names changed.
        /// </summary>
        private void mnuOperatorProperties1_Click(object sender, EventArgs e)
        {
            if (((this.lbOperators.SelectedItem == null) || (this.lbOperators.SelectedItem.ToString().Length == 0)))
            {
                MessageBox.Show("You must select an Operator name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FrmManageOperators frm = new FrmManageOperators(this.tv, this.lv, this.lbOperators.SelectedItem.ToString(), null);
            frm.ShowDialog();
            this.GetOperatorsLb();
        }

        /// <summary>
        /// Same as the left-list handler, but for the selected assigned operator; only the left
        /// list is reloaded afterwards.
        /// </summary>
        private void mnuOperatorProperties2_Click(object sender, EventArgs e)
        {
            if (((this.lbAlertOperators.SelectedItem == null) || (this.lbAlertOperators.SelectedItem.ToString().Length == 0)))
            {
                MessageBox.Show("You must select an Operator name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FrmManageOperators frm = new FrmManageOperators(this.tv, this.lv, this.lbAlertOperators.SelectedItem.ToString(), null);
            frm.ShowDialog();
            this.GetOperatorsLb();
        }

        /// <summary>
        /// Opens the runbook for this list, identified by application, the kind "AlertList" and the
        /// current name.
        /// </summary>
        private void btnRunbook_Click(object sender, EventArgs e)
        {
            FrmRunbook frm = new FrmRunbook(this.appName, "AlertList", this.txtAlertListName.Text);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Shows the stored last-modified user and date as a tooltip for 3000 ms at the label's
        /// position, but only after a list has been loaded.
        /// </summary>
        private void lblLastMod_Click(object sender, EventArgs e)
        {
            if ((this.lblLastMod.Tag != null))
            {
                this.ttAlert.Show(this.lblLastMod.Tag.ToString(), this, this.lblLastMod.Location.X, this.lblLastMod.Location.Y, 3000);
            }
        }

        private void lbAlertOperators_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RemoveItem(lbAlertOperators, btnApply);
        }

        private void lbOperators_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessListBoxAdd();
        }
    }
}
