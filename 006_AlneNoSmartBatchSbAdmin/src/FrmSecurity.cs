using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
    /// User Roles.
	/// </summary>
    public class FrmSecurity : Form
	{
		internal IUserProfiles userProfiles;

		private string appName;
		private string userName;
		private TreeView tv;
		/// <summary>
		/// ListInfo reads the selected item's text and its second subitem, so callers must open
		/// this form with at least one item selected in this list view.
		/// </summary>
		private ListView lv;

		/// <summary>
		/// Filled on the first call to GetSecurityAccess and reused after that.
		/// </summary>
		private SecurityAccess secureAccess;
		/// <summary>
		/// Filled on the first call to GetUserRoles; listing, adding and deleting members all go
		/// through this one instance.
		/// </summary>
		private UserRoles userRoles;
		/// <summary>
		/// Source and target of the edit-confirmation flags that GetEditConfirmation and
		/// SetEditConfirmation map to and from the check boxes.
		/// </summary>
		private UserProfileData upd;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
		private GroupBox gbEditConfirm;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAdd;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkModify;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkDelete;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkExecute;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblObjects;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAccess;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label7;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
		private GroupBox groupBox3;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtForeColor;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnColorFore;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnAltBackColor;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAltBackColor;
		private ColorDialog cdColorPick;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnReset;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbObjectType;
		private CheckedListBox chkLbObjects;
		private CheckedListBox chkLbAccess;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblUser;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserName;
		private HelpProvider hlpUserProfileHtml;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkHold;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkResume;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDomain;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRole;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddToRole;
		private Label lblDescription;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbMembers;
		private ToolTip toolTip;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseUser;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNote;
		private MaskedTextBox maskedTextBox1;
		private ComponentFactory.Krypton.Navigator.KryptonNavigator knSecurity;
		private ComponentFactory.Krypton.Navigator.KryptonPage tbRoleMembers;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbObjectAccess;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbPreferences;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUserObjectAccess;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Initializes Form variables.
		/// </summary>
		private void InitializeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//
			// Events
			//
            lbMembers.ListBox.DoubleClick +=new EventHandler(lbMembers_DoubleClick);
		}

		/// <summary>
		/// Set which pages should be visible.
		/// </summary>
		private void SetPages()
		{
			// The controls on these pages are still created and wired to events; only the role
			// members page stays visible.
			knSecurity.Pages.Remove(tbPreferences);
			knSecurity.Pages.Remove(tbObjectAccess);
		}

		/// <summary>
		/// Initializes Form.
		/// </summary>
		private void Init()
		{
			//
			// Initialize Form
			//
			InitializeForm();
			//
			// Format Colors
			//
			txtForeColor.BackColor = FrmMain.LvForeColor;
			// These assignments raise BackColorChanged, which InitializeComponent has already
			// wired to Form_Changed.
			txtAltBackColor.BackColor = FrmMain.LvBackAltColor;
			//Remove pages
			SetPages();

			AdminHelp.SetHelp(this, hlpUserProfileHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.UserRoles));

			#region Service Data

			FrmMain.GetServiceData();
			#endregion
        }

		/// <summary>
		/// Not callable from outside the class, so every usable instance has an application name
		/// and has loaded its members.
		/// </summary>
		private FrmSecurity()
        {
        }

        public FrmSecurity(TreeView tv, ListView lv, RoleNode rn)
		{//User security

			this.tv = tv;
			this.lv = lv;
			appName = rn.appName;
			Init();
		
			// Display data
			ListInfo();
		}

        /// <summary>
        /// Takes the tree and list views from the NodeData instance rather than from the caller,
        /// and stores the given name.
        /// </summary>
        public FrmSecurity(string name, RoleNode rn)
        {//User security

            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;

            userName = name;
            appName = rn.appName;
            
            // Init has to run before ListInfo, because ListInfo writes to lblRole and lbMembers,
            // which InitializeComponent creates.
            Init();
            
            // Display data
            ListInfo();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.txtNote = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lbMembers = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddToRole = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDomain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnBrowseUser = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblAccess = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkLbAccess = new System.Windows.Forms.CheckedListBox();
            this.lblObjects = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkLbObjects = new System.Windows.Forms.CheckedListBox();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbObjectType = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAltBackColor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtAltBackColor = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnColorFore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtForeColor = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbEditConfirm = new System.Windows.Forms.GroupBox();
            this.chkResume = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkHold = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkExecute = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkDelete = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkModify = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkAdd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cdColorPick = new System.Windows.Forms.ColorDialog();
            this.hlpUserProfileHtml = new System.Windows.Forms.HelpProvider();
            this.lblRole = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.knSecurity = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbRoleMembers = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbObjectAccess = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbPreferences = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnUserObjectAccess = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox3.SuspendLayout();
            this.gbEditConfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knSecurity)).BeginInit();
            this.knSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRoleMembers)).BeginInit();
            this.tbRoleMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbObjectAccess)).BeginInit();
            this.tbObjectAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreferences)).BeginInit();
            this.tbPreferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtNote.Location = new System.Drawing.Point(7, 120);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Palette = this.kryptonPalette1;
            this.txtNote.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtNote.Size = new System.Drawing.Size(248, 60);
            this.txtNote.TabIndex = 84;
            this.txtNote.Text = "Note:  You can add or remove users from the Role listed above.  You can also use " +
    "Windows Computer Management capabilities to manage the role/group.  Use Help (F1)" +
    " for more detailed information.";
            this.txtNote.Visible = false;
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
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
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
            // lbMembers
            // 
            this.lbMembers.HorizontalScrollbar = true;
            this.lbMembers.Location = new System.Drawing.Point(267, 24);
            this.lbMembers.Name = "lbMembers";
            this.lbMembers.Palette = this.kryptonPalette1;
            this.lbMembers.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbMembers.Size = new System.Drawing.Size(216, 134);
            this.lbMembers.Sorted = true;
            this.lbMembers.TabIndex = 9;
            this.lbMembers.SelectedIndexChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(151, 67);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 24);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete User";
            this.toolTip.SetToolTip(this.btnDelete, "Delete Selected Member/User from Role");
            this.btnDelete.Values.ExtraText = "";
            this.btnDelete.Values.Image = null;
            this.btnDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDelete.Values.Text = "Delete User";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddToRole
            // 
            this.btnAddToRole.Enabled = false;
            this.btnAddToRole.Location = new System.Drawing.Point(55, 67);
            this.btnAddToRole.Name = "btnAddToRole";
            this.btnAddToRole.Size = new System.Drawing.Size(84, 24);
            this.btnAddToRole.TabIndex = 5;
            this.btnAddToRole.Text = "Add User";
            this.toolTip.SetToolTip(this.btnAddToRole, "Add User to Role");
            this.btnAddToRole.Values.ExtraText = "";
            this.btnAddToRole.Values.Image = null;
            this.btnAddToRole.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddToRole.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddToRole.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddToRole.Values.Text = "Add User";
            this.btnAddToRole.Click += new System.EventHandler(this.btnAddToRole_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(267, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 20;
            this.label8.Text = "Members:";
            this.label8.Values.ExtraText = "";
            this.label8.Values.Image = null;
            this.label8.Values.Text = "Members:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 83;
            this.label1.Text = "Domain:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Domain:";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(64, 8);
            this.txtDomain.MaxLength = 64;
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Palette = this.kryptonPalette1;
            this.txtDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDomain.Size = new System.Drawing.Size(166, 22);
            this.txtDomain.TabIndex = 0;
            this.txtDomain.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(7, 40);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(38, 20);
            this.lblUser.TabIndex = 78;
            this.lblUser.Text = "User:";
            this.lblUser.Values.ExtraText = "";
            this.lblUser.Values.Image = null;
            this.lblUser.Values.Text = "User:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(64, 40);
            this.txtUserName.MaxLength = 32;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Palette = this.kryptonPalette1;
            this.txtUserName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtUserName.Size = new System.Drawing.Size(166, 22);
            this.txtUserName.TabIndex = 3;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // btnBrowseUser
            // 
            this.btnBrowseUser.Location = new System.Drawing.Point(234, 39);
            this.btnBrowseUser.Name = "btnBrowseUser";
            this.btnBrowseUser.Size = new System.Drawing.Size(24, 24);
            this.btnBrowseUser.TabIndex = 4;
            this.btnBrowseUser.Text = "...";
            this.toolTip.SetToolTip(this.btnBrowseUser, "Select User");
            this.btnBrowseUser.Values.ExtraText = "";
            this.btnBrowseUser.Values.Image = null;
            this.btnBrowseUser.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseUser.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseUser.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseUser.Values.Text = "...";
            this.btnBrowseUser.Click += new System.EventHandler(this.btnBrowseUser_Click);
            // 
            // lblAccess
            // 
            this.lblAccess.Location = new System.Drawing.Point(341, 4);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(50, 20);
            this.lblAccess.TabIndex = 13;
            this.lblAccess.Text = "Access:";
            this.lblAccess.Values.ExtraText = "";
            this.lblAccess.Values.Image = null;
            this.lblAccess.Values.Text = "Access:";
            // 
            // chkLbAccess
            // 
            this.chkLbAccess.Location = new System.Drawing.Point(342, 26);
            this.chkLbAccess.Name = "chkLbAccess";
            this.chkLbAccess.Size = new System.Drawing.Size(152, 169);
            this.chkLbAccess.TabIndex = 12;
            this.chkLbAccess.SelectedValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // lblObjects
            // 
            this.lblObjects.Location = new System.Drawing.Point(173, 4);
            this.lblObjects.Name = "lblObjects";
            this.lblObjects.Size = new System.Drawing.Size(54, 20);
            this.lblObjects.TabIndex = 11;
            this.lblObjects.Text = "Objects:";
            this.lblObjects.Values.ExtraText = "";
            this.lblObjects.Values.Image = null;
            this.lblObjects.Values.Text = "Objects:";
            // 
            // chkLbObjects
            // 
            this.chkLbObjects.Location = new System.Drawing.Point(173, 26);
            this.chkLbObjects.Name = "chkLbObjects";
            this.chkLbObjects.Size = new System.Drawing.Size(152, 169);
            this.chkLbObjects.TabIndex = 2;
            this.chkLbObjects.SelectedValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "Object Type:";
            this.label5.Values.ExtraText = "";
            this.label5.Values.Image = null;
            this.label5.Values.Text = "Object Type:";
            // 
            // lbObjectType
            // 
            this.lbObjectType.Location = new System.Drawing.Point(3, 26);
            this.lbObjectType.Name = "lbObjectType";
            this.lbObjectType.Palette = this.kryptonPalette1;
            this.lbObjectType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbObjectType.Size = new System.Drawing.Size(160, 173);
            this.lbObjectType.TabIndex = 0;
            this.lbObjectType.SelectedValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnReset);
            this.groupBox3.Controls.Add(this.btnAltBackColor);
            this.groupBox3.Controls.Add(this.txtAltBackColor);
            this.groupBox3.Controls.Add(this.btnColorFore);
            this.groupBox3.Controls.Add(this.txtForeColor);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(144, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(203, 181);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Color";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(88, 88);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(104, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Reset To Default";
            this.btnReset.Values.ExtraText = "";
            this.btnReset.Values.Image = null;
            this.btnReset.Values.ImageStates.ImageCheckedNormal = null;
            this.btnReset.Values.ImageStates.ImageCheckedPressed = null;
            this.btnReset.Values.ImageStates.ImageCheckedTracking = null;
            this.btnReset.Values.Text = "Reset To Default";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAltBackColor
            // 
            this.btnAltBackColor.Location = new System.Drawing.Point(168, 64);
            this.btnAltBackColor.Name = "btnAltBackColor";
            this.btnAltBackColor.Size = new System.Drawing.Size(24, 20);
            this.btnAltBackColor.TabIndex = 12;
            this.btnAltBackColor.Text = "...";
            this.btnAltBackColor.Values.ExtraText = "";
            this.btnAltBackColor.Values.Image = null;
            this.btnAltBackColor.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAltBackColor.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAltBackColor.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAltBackColor.Values.Text = "...";
            this.btnAltBackColor.Click += new System.EventHandler(this.btnAltBackColor_Click);
            // 
            // txtAltBackColor
            // 
            this.txtAltBackColor.Location = new System.Drawing.Point(144, 64);
            this.txtAltBackColor.MaxLength = 0;
            this.txtAltBackColor.Name = "txtAltBackColor";
            this.txtAltBackColor.ReadOnly = true;
            this.txtAltBackColor.Size = new System.Drawing.Size(24, 20);
            this.txtAltBackColor.TabIndex = 11;
            this.txtAltBackColor.BackColorChanged += new System.EventHandler(this.Form_Changed);
            // 
            // btnColorFore
            // 
            this.btnColorFore.Location = new System.Drawing.Point(168, 32);
            this.btnColorFore.Name = "btnColorFore";
            this.btnColorFore.Size = new System.Drawing.Size(24, 20);
            this.btnColorFore.TabIndex = 10;
            this.btnColorFore.Text = "...";
            this.btnColorFore.Values.ExtraText = "";
            this.btnColorFore.Values.Image = null;
            this.btnColorFore.Values.ImageStates.ImageCheckedNormal = null;
            this.btnColorFore.Values.ImageStates.ImageCheckedPressed = null;
            this.btnColorFore.Values.ImageStates.ImageCheckedTracking = null;
            this.btnColorFore.Values.Text = "...";
            this.btnColorFore.Click += new System.EventHandler(this.btnColorFore_Click);
            // 
            // txtForeColor
            // 
            this.txtForeColor.Location = new System.Drawing.Point(144, 32);
            this.txtForeColor.MaxLength = 0;
            this.txtForeColor.Name = "txtForeColor";
            this.txtForeColor.ReadOnly = true;
            this.txtForeColor.Size = new System.Drawing.Size(24, 20);
            this.txtForeColor.TabIndex = 9;
            this.txtForeColor.BackColorChanged += new System.EventHandler(this.Form_Changed);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "List Alertnate Back Color:";
            this.label7.Values.ExtraText = "";
            this.label7.Values.Image = null;
            this.label7.Values.Text = "List Alertnate Back Color:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "List Fore Color:";
            this.label6.Values.ExtraText = "";
            this.label6.Values.Image = null;
            this.label6.Values.Text = "List Fore Color:";
            // 
            // gbEditConfirm
            // 
            this.gbEditConfirm.Controls.Add(this.chkResume);
            this.gbEditConfirm.Controls.Add(this.chkHold);
            this.gbEditConfirm.Controls.Add(this.chkExecute);
            this.gbEditConfirm.Controls.Add(this.chkDelete);
            this.gbEditConfirm.Controls.Add(this.chkModify);
            this.gbEditConfirm.Controls.Add(this.chkAdd);
            this.gbEditConfirm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbEditConfirm.Location = new System.Drawing.Point(8, 8);
            this.gbEditConfirm.Name = "gbEditConfirm";
            this.gbEditConfirm.Size = new System.Drawing.Size(128, 182);
            this.gbEditConfirm.TabIndex = 10;
            this.gbEditConfirm.TabStop = false;
            this.gbEditConfirm.Text = "Edit Confirmation";
            // 
            // chkResume
            // 
            this.chkResume.Location = new System.Drawing.Point(8, 144);
            this.chkResume.Name = "chkResume";
            this.chkResume.Size = new System.Drawing.Size(67, 20);
            this.chkResume.TabIndex = 5;
            this.chkResume.Text = "Resume";
            this.chkResume.Values.ExtraText = "";
            this.chkResume.Values.Image = null;
            this.chkResume.Values.Text = "Resume";
            this.chkResume.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkHold
            // 
            this.chkHold.Location = new System.Drawing.Point(8, 120);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(50, 20);
            this.chkHold.TabIndex = 4;
            this.chkHold.Text = "Hold";
            this.chkHold.Values.ExtraText = "";
            this.chkHold.Values.Image = null;
            this.chkHold.Values.Text = "Hold";
            this.chkHold.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkExecute
            // 
            this.chkExecute.Location = new System.Drawing.Point(8, 96);
            this.chkExecute.Name = "chkExecute";
            this.chkExecute.Size = new System.Drawing.Size(65, 20);
            this.chkExecute.TabIndex = 3;
            this.chkExecute.Text = "Execute";
            this.chkExecute.Values.ExtraText = "";
            this.chkExecute.Values.Image = null;
            this.chkExecute.Values.Text = "Execute";
            this.chkExecute.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkDelete
            // 
            this.chkDelete.Location = new System.Drawing.Point(8, 72);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(59, 20);
            this.chkDelete.TabIndex = 2;
            this.chkDelete.Text = "Delete";
            this.chkDelete.Values.ExtraText = "";
            this.chkDelete.Values.Image = null;
            this.chkDelete.Values.Text = "Delete";
            this.chkDelete.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkModify
            // 
            this.chkModify.Location = new System.Drawing.Point(8, 48);
            this.chkModify.Name = "chkModify";
            this.chkModify.Size = new System.Drawing.Size(62, 20);
            this.chkModify.TabIndex = 1;
            this.chkModify.Text = "Modify";
            this.chkModify.Values.ExtraText = "";
            this.chkModify.Values.Image = null;
            this.chkModify.Values.Text = "Modify";
            this.chkModify.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkAdd
            // 
            this.chkAdd.Location = new System.Drawing.Point(8, 24);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(46, 20);
            this.chkAdd.TabIndex = 0;
            this.chkAdd.Text = "Add";
            this.chkAdd.Values.ExtraText = "";
            this.chkAdd.Values.Image = null;
            this.chkAdd.Values.Text = "Add";
            this.chkAdd.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 20);
            this.label4.TabIndex = 15;
            this.label4.Text = "Role:";
            this.label4.Values.ExtraText = "";
            this.label4.Values.Image = null;
            this.label4.Values.Text = "Role:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(461, 292);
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
            this.btnOk.Location = new System.Drawing.Point(381, 292);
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
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(56, 8);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(48, 20);
            this.lblRole.TabIndex = 21;
            this.lblRole.Text = "lblRole";
            this.lblRole.Values.ExtraText = "";
            this.lblRole.Values.Image = null;
            this.lblRole.Values.Text = "lblRole";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(299, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(233, 38);
            this.lblDescription.TabIndex = 23;
            this.lblDescription.Text = "lblDescription";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(218, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.TabIndex = 22;
            this.label3.Text = "Description:";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "Description:";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(18, 362);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox1.TabIndex = 24;
            // 
            // knSecurity
            // 
            this.knSecurity.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SquareAdjustAlways;
            this.knSecurity.Button.CloseButton.ExtraText = "";
            this.knSecurity.Button.CloseButton.Image = null;
            this.knSecurity.Button.CloseButton.Text = "";
            this.knSecurity.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knSecurity.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knSecurity.Button.ContextButton.ExtraText = "";
            this.knSecurity.Button.ContextButton.Image = null;
            this.knSecurity.Button.ContextButton.Text = "";
            this.knSecurity.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knSecurity.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knSecurity.Button.NextButton.ExtraText = "";
            this.knSecurity.Button.NextButton.Image = null;
            this.knSecurity.Button.NextButton.Text = "";
            this.knSecurity.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knSecurity.Button.PreviousButton.ExtraText = "";
            this.knSecurity.Button.PreviousButton.Image = null;
            this.knSecurity.Button.PreviousButton.Text = "";
            this.knSecurity.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knSecurity.Header.HeaderValuesPrimary.Description = "";
            this.knSecurity.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knSecurity.Header.HeaderValuesPrimary.Image = null;
            this.knSecurity.Header.HeaderValuesSecondary.Description = "";
            this.knSecurity.Header.HeaderValuesSecondary.Heading = " ";
            this.knSecurity.Header.HeaderValuesSecondary.Image = null;
            this.knSecurity.Location = new System.Drawing.Point(8, 51);
            this.knSecurity.Name = "knSecurity";
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // Pages
            // 
            this.knSecurity.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbRoleMembers,
            this.tbObjectAccess,
            this.tbPreferences});
            this.knSecurity.SelectedIndex = 0;
            this.knSecurity.Size = new System.Drawing.Size(528, 236);
            this.knSecurity.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knSecurity.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knSecurity.TabIndex = 89;
            // 
            // tbRoleMembers
            // 
            this.tbRoleMembers.Controls.Add(this.kryptonPanel1);
            this.tbRoleMembers.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbRoleMembers.Name = "tbRoleMembers";
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.Size = new System.Drawing.Size(526, 205);
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbRoleMembers.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbRoleMembers.Text = "Role Members";
            this.tbRoleMembers.ToolTipTitle = "Page ToolTip";
            this.tbRoleMembers.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnUserObjectAccess);
            this.kryptonPanel1.Controls.Add(this.txtNote);
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.lbMembers);
            this.kryptonPanel1.Controls.Add(this.btnBrowseUser);
            this.kryptonPanel1.Controls.Add(this.btnDelete);
            this.kryptonPanel1.Controls.Add(this.txtUserName);
            this.kryptonPanel1.Controls.Add(this.btnAddToRole);
            this.kryptonPanel1.Controls.Add(this.lblUser);
            this.kryptonPanel1.Controls.Add(this.label8);
            this.kryptonPanel1.Controls.Add(this.txtDomain);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCommon;
            this.kryptonPanel1.Size = new System.Drawing.Size(526, 205);
            this.kryptonPanel1.TabIndex = 97;
            // 
            // tbObjectAccess
            // 
            this.tbObjectAccess.Controls.Add(this.kryptonPanel3);
            this.tbObjectAccess.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbObjectAccess.Name = "tbObjectAccess";
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.Size = new System.Drawing.Size(526, 205);
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.Text = "Object Access";
            this.tbObjectAccess.ToolTipTitle = "Page ToolTip";
            this.tbObjectAccess.UniqueName = "7F0E9293D1C0463D7F0E9293D1C0463D";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.chkLbAccess);
            this.kryptonPanel3.Controls.Add(this.lblAccess);
            this.kryptonPanel3.Controls.Add(this.chkLbObjects);
            this.kryptonPanel3.Controls.Add(this.lblObjects);
            this.kryptonPanel3.Controls.Add(this.label5);
            this.kryptonPanel3.Controls.Add(this.lbObjectType);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(526, 205);
            this.kryptonPanel3.TabIndex = 14;
            // 
            // tbPreferences
            // 
            this.tbPreferences.Controls.Add(this.kryptonPanel2);
            this.tbPreferences.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbPreferences.Name = "tbPreferences";
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.Size = new System.Drawing.Size(526, 205);
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPreferences.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPreferences.Text = "Preferences";
            this.tbPreferences.ToolTipTitle = "Page ToolTip";
            this.tbPreferences.UniqueName = "EC535B0873AC40DDEC535B0873AC40DD";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.groupBox3);
            this.kryptonPanel2.Controls.Add(this.gbEditConfirm);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCommon;
            this.kryptonPanel2.Size = new System.Drawing.Size(526, 205);
            this.kryptonPanel2.TabIndex = 12;
            // 
            // btnUserObjectAccess
            // 
            this.btnUserObjectAccess.Enabled = false;
            this.btnUserObjectAccess.Location = new System.Drawing.Point(365, 164);
            this.btnUserObjectAccess.Name = "btnUserObjectAccess";
            this.btnUserObjectAccess.Size = new System.Drawing.Size(118, 24);
            this.btnUserObjectAccess.TabIndex = 85;
            this.btnUserObjectAccess.Text = "User Object Access";
            this.toolTip.SetToolTip(this.btnUserObjectAccess, "Add User to Role");
            this.btnUserObjectAccess.Values.ExtraText = "";
            this.btnUserObjectAccess.Values.Image = null;
            this.btnUserObjectAccess.Values.ImageStates.ImageCheckedNormal = null;
            this.btnUserObjectAccess.Values.ImageStates.ImageCheckedPressed = null;
            this.btnUserObjectAccess.Values.ImageStates.ImageCheckedTracking = null;
            this.btnUserObjectAccess.Values.Text = "User Object Access";
            this.btnUserObjectAccess.Click += new System.EventHandler(this.btnUserObjectAccess_Click);
            // 
            // FrmSecurity
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 323);
            this.Controls.Add(this.knSecurity);
            this.Controls.Add(this.maskedTextBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSecurity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Security";
            this.Load += new System.EventHandler(this.FrmSecurity_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbEditConfirm.ResumeLayout(false);
            this.gbEditConfirm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knSecurity)).EndInit();
            this.knSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbRoleMembers)).EndInit();
            this.tbRoleMembers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbObjectAccess)).EndInit();
            this.tbObjectAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreferences)).EndInit();
            this.tbPreferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Gets edit confirmation for views.
		/// </summary>
		private void GetEditConfirmation()
		{
			// Each flag is tested on its own, so EditConfirm = Add|Delete checks chkAdd and
			// chkDelete only; boxes that are already checked are not cleared here.
			if((upd.EditConfirm & EditConfirmation.Add) == EditConfirmation.Add)
			{
				chkAdd.Checked = true;
			}

			if((upd.EditConfirm & EditConfirmation.Modify) == EditConfirmation.Modify)
			{
				chkModify.Checked = true;
			}

			if((upd.EditConfirm & EditConfirmation.Delete) == EditConfirmation.Delete)
			{
				chkDelete.Checked = true;
			}

			if((upd.EditConfirm & EditConfirmation.ToggleExecute) == EditConfirmation.ToggleExecute)
			{
				chkExecute.Checked = true;
			}

			if((upd.EditConfirm & EditConfirmation.ToggleHold) == EditConfirmation.ToggleHold)
			{
				chkHold.Checked = true;
			}

			if((upd.EditConfirm & EditConfirmation.ToggleResume) == EditConfirmation.ToggleResume)
			{
				chkResume.Checked = true;
			}
		}

		/// <summary>
		/// Sets edit confirmation for views.
		/// </summary>
		private void SetEditConfirmation()
		{
			// Starting from None makes unchecked boxes clear their flags; with only chkModify and
			// chkHold checked the result is Modify|ToggleHold.
			upd.EditConfirm = EditConfirmation.None;

			if(chkAdd.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.Add;
			}
			
			if(chkModify.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.Modify;
			}

			if(chkDelete.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.Delete;
			}

			if(chkExecute.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.ToggleExecute;
			}

			if(chkHold.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.ToggleHold;
			}

			if(chkResume.Checked)
			{
				upd.EditConfirm = upd.EditConfirm|EditConfirmation.ToggleResume;
			}
		}

		/// <summary>
		/// Get Object Security access page.
		/// </summary>
		/// <returns>Object Security access page.</returns>
		private SecurityAccess GetSecurityAccess()
		{
			if(secureAccess == null)
			{
				// The facade is looked up by the enum member's name and then cast.
				secureAccess = (SecurityAccess)RemoteRequest.Instance().GetFacadeObject(
					FacadeUrl.SecurityAccess.ToString());
			}

			return secureAccess;
		}

		/// <summary>
		/// Helper function for getting user roles page.
		/// </summary>
		private UserRoles GetUserRoles()
		{	
			if(userRoles == null)
			{
				userRoles = (UserRoles)RemoteRequest.Instance().GetFacadeObject(
					FacadeUrl.UserRoles.ToString());
			}

			return userRoles;
		}

		/// <summary>
		/// Lists native members of role.
		/// </summary>
		private void ListSbMembers()
		{
			// Items returns every role entry, and the loop keeps those whose role name matches
			// lblRole without regard to case.
			SortedList items = GetUserRoles().Items();
			UserRoleData rd = null;

			foreach(DictionaryEntry de in items)
			{
				rd = (UserRoleData)de.Value;
        
				if(rd.RoleName.ToLower() == lblRole.Text.ToLower())
				{
					lbMembers.Items.Add(rd.DomainName + @"\"+rd.UserName);
				}
			}
		}

		/// <summary>
		/// Lists members of role.
		/// </summary>
		private void ListMembers()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
                ListSbMembers();
            }
			catch(System.Runtime.InteropServices.COMException ex)
			{
				// A COM failure gets an extra line about domain reachability; any entries added
				// before the failure stay in the list.
				MessageBox.Show(ex.Message +
                    Environment.NewLine + Environment.NewLine +
                    "The domain may not be reachable.",
				   Application.ProductName,
				   MessageBoxButtons.OK,
				   MessageBoxIcon.Error);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,
				   Application.ProductName,
				   MessageBoxButtons.OK,
				   MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Enables User Object Access button as appropiate.
		/// </summary>
		private void UserObjectAccessButton()
		{
			btnUserObjectAccess.Enabled = false;
			// The button is enabled only when the role has members and its name contains "end
			// user" in any case, so "Batch End Users" with two members qualifies.
			if(lbMembers.Items.Count > 0 && lblRole.Text.ToLower().Contains("end user"))
			{
				btnUserObjectAccess.Enabled= true;
			}
		}

		/// <summary>
		/// Lists group info into the controls.
		/// </summary>
		private void ListInfo()
		{
			//Role Name and description.
			lblRole.Text = lv.SelectedItems[0].Text;
			// Throws if no item is selected or the item has fewer than two subitems.
			lblDescription.Text = lv.SelectedItems[0].SubItems[1].Text;

			ListMembers();
			UserObjectAccessButton();
		}

		/// <summary>
		/// Form load.
		/// </summary>
		private void FrmSecurity_Load(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Calls Color Dialog for user to select foreground color.
		/// </summary>
		private void btnColorFore_Click(object sender, EventArgs e)
		{
			// Cancel leaves the color as it was; any other result applies the picked color, and
			// that raises Form_Changed.
			if(cdColorPick.ShowDialog(this) != DialogResult.Cancel)
			{
				txtForeColor.BackColor = cdColorPick.Color;
			}
		}

		/// <summary>
		/// Calls Color Dialog for user to select back alternating color.
		/// </summary>
		private void btnAltBackColor_Click(object sender, EventArgs e)
		{
			if(cdColorPick.ShowDialog(this) != DialogResult.Cancel)
			{
				txtAltBackColor.BackColor = cdColorPick.Color;
			}
		}

		/// <summary>
		/// Resets colors to their defaults.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			// Rebuilding black from its RGB values gives an opaque color without a known-color
			// name.
			txtForeColor.BackColor = Color.FromArgb(Color.Black.R,Color.Black.G,Color.Black.B);
			txtAltBackColor.BackColor = Color.FromArgb(239, 240, 247);
		}

		/// <summary>
		/// Form changed.
		/// </summary>
		private void CheckChanged()
		{

		}

		/// <summary>
		/// Apply changes.
		/// </summary>
		private void ApplyChanges()
		{

		}

		/// <summary>
		/// User clicked OK.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Closes without applying anything; adds and deletes were already sent to the server
			// when their buttons were clicked.
			Close();
		}

		/// <summary>
		/// User clicked Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Role selected.
		/// </summary>
		private void lbRoles_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Form changed.
		/// </summary>
		private void Form_Changed(object sender, EventArgs e)
		{
			// Shared handler for the check boxes, list boxes and color swatches; CheckChanged has
			// an empty body.
			CheckChanged();
		}

		private bool ContainsSlashes(ComponentFactory.Krypton.Toolkit.KryptonTextBox tb, string name)
		{
			// Slashes are rejected because members are joined with a backslash and split on it
			// again at delete time; message 154 is filled in with the field label.
			if(tb.Text.IndexOf(@"\") > -1 || tb.Text.IndexOf("/") > -1)
			{
				MessageBox.Show(Msg.GetMsg(154, name),
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);

				return true;
			}	
		
			return false;
		}
		
		/// <summary>
		/// Validates user input.
		/// </summary>
		private bool Validate()
		{
			// Returns at the first failing field, so the user sees at most one message per
			// attempt.
			if(ContainsSlashes(txtDomain, "Domain"))
			{
				return false;
			}

			if(ContainsSlashes(txtUserName, "User"))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Populates UserRoleData.
		/// </summary>
		private UserRoleData PopulateUserRoleData()
		{
			// The values are taken untrimmed, while the entry that btnAddToRole adds to the list
			// after success is trimmed.
			UserRoleData urd = new UserRoleData();
			urd.DomainName = txtDomain.Text;
			urd.UserName = txtUserName.Text;
			urd.RoleName = lblRole.Text;
			
			return urd;
		}

		/// <summary>
		/// Add user to application role security.
		/// </summary>
		private void AddAppSecurity()
		{
			GetUserRoles().Add(PopulateUserRoleData());
		}

		/// <summary>
		/// Adds user to Role.
		/// </summary>
		private void btnAddToRole_Click(object sender, EventArgs e)
		{
			if(!Validate())
				return;
			
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				AddAppSecurity();
			}
			catch(Exception ex)
			{
				// On failure the error is reported and the method returns, so the list stays
				// unchanged and the typed user name is kept.
				RemoteRequest.ProcessError(lblRole.Text, ex);
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			lbMembers.Items.Add(txtDomain.Text.Trim()+ @"\"+txtUserName.Text.Trim());
			// Clearing the user name raises TextChanged, which disables the Add button again.
			txtUserName.Text = "";
		}

		/// <summary>
		/// Remove security from appplication.
		/// </summary>
		private void DeleteAppSecurity()
		{
			UserRoleData urd = new UserRoleData();
			string sDomainUser = lbMembers.SelectedItem.ToString();
			// "CORP\jsmith" splits into DomainName "CORP" and UserName "jsmith"; an entry without
			// a backslash would make index 1 throw, and that exception is caught in Delete.
			string[] arUserName = sDomainUser.Split('\\');

			urd.DomainName = arUserName[0];
			urd.UserName = arUserName[1];
			urd.RoleName = lblRole.Text;

			UserRoles ura = GetUserRoles();
			ura.Delete(urd);
		}
		
		/// <summary>
		/// Delete User.
		/// </summary>
		private void Delete()
		{
			// Nothing to delete when the list is empty or nothing is selected.
			if(lbMembers.Items.Count == 0 || 
				lbMembers.SelectedItem == null ||
				lbMembers.SelectedItem.ToString().Length == 0)
				return;

			// This checks the domain and user text boxes, not the selected entry, so a slash typed
			// there also blocks a delete.
			if(!Validate())
				return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				DeleteAppSecurity();
			}
			catch(Exception ex)
			{
				RemoteRequest.ProcessError(lblRole.Text, ex);
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			// Reached only when the server delete succeeded; a failure keeps the entry listed.
			lbMembers.Items.RemoveAt(lbMembers.SelectedIndex);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			Delete();
		}

		/// <summary>
		/// User name entered.  Enable Add button.
		/// </summary>
		private void txtUserName_TextChanged(object sender, EventArgs e)
		{
			// Shared handler for the domain text, user text and member selection. Add needs both
			// fields non-blank after trimming, and Delete needs a selected, non-empty member.
			if(txtUserName.Text.Trim().Length > 0 &&
				txtDomain.Text.Trim().Length > 0)
			{
				btnAddToRole.Enabled = true;
			}
			else
			{
				btnAddToRole.Enabled = false;
			}

			if(lbMembers.SelectedItem != null &&
				lbMembers.SelectedItem.ToString().Length > 0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}

			// The member count can change on add or delete, so the object access button is checked
			// again here.
			UserObjectAccessButton();
		}

		private void btnBrowseDomain_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// User browsing Users.
		/// </summary>
		private void btnBrowseUser_Click(object sender, EventArgs e)
		{
			// The picker is opened for the domain currently typed, and after OK the chosen name is
			// read from its static selection field.
			FrmSecurityObject uld = new FrmSecurityObject(txtDomain.Text,
				FrmSecurityObject.SecurityListType.User);

			if(uld.ShowDialog(this) == DialogResult.OK)
				txtUserName.Text = FrmSecurityObject.selection;
		}

		/// <summary>
		/// ListBox double click calls the same as btnDelete_Click.
		/// </summary>
		private void lbMembers_DoubleClick(object sender, EventArgs e)
		{
			// A double-click deletes the selected member at once, with no confirmation prompt.
			Delete();
		}


        private void btnUserObjectAccess_Click(object sender, EventArgs e)
        {
            // Opens the object access dialog modally for this application, passing the same list
            // and tree views.
            FrmObjectAccess frm = new FrmObjectAccess(appName, lv, tv);
            frm.ShowDialog(this);
        }
		
    }//End FrmSecurity
}//End AlneNo.SmartBatch.SbAdmin
