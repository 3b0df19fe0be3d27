using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.SbAdmin.Properties;


namespace AlneNo.SmartBatch.SbAdmin {
    partial class FrmDependency {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDependency));
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkObjectToObjectContinue = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDependsOnObjectType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.label28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udObjectToObjectTimeout = new System.Windows.Forms.NumericUpDown();
            this.label27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udCompleteWithin = new System.Windows.Forms.NumericUpDown();
            this.label26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDependsInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDependsOnObject = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnEvalSearchString = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEvalFileUseRegEx = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkUseRegEx = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.label20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udTimeout = new System.Windows.Forms.NumericUpDown();
            this.label19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkContinueAfter = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnParamValue = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbCondition = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbFileAttribute = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkMatchCase = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnParamSearchString = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSearchString = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnParamFileDepends = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnBrowseFileDepends = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtFileDepends = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnWatchFileParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFolderParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkChanged = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkDeleted = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkRenamed = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkCreated = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFileAttribute = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFolderName = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFileMod = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFileSecurity = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFileSize = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkChangeFileName = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnBrowseFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtWatchFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udWaitBefore = new System.Windows.Forms.NumericUpDown();
            this.label18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.udWaitAfter = new System.Windows.Forms.NumericUpDown();
            this.chkSubtree = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnBrowseFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtFolder = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.button1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtAssembly = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblAssembly = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtMethod = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtType = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.hlpDependencyHtml = new System.Windows.Forms.HelpProvider();
            this.label16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbObject = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbDependType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbObjectType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ttDepends = new System.Windows.Forms.ToolTip(this.components);
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knDepends = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbCompOfObject = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbFileName = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbDirChange = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.gbFilter = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.tbCustom = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonCheckBox2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonCheckBox3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonCheckBox4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.udObjectToObjectTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCompleteWithin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWaitBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWaitAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knDepends)).BeginInit();
            this.knDepends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCompOfObject)).BeginInit();
            this.tbCompOfObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileName)).BeginInit();
            this.tbFileName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDirChange)).BeginInit();
            this.tbDirChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).BeginInit();
            this.kryptonHeaderGroup3.Panel.SuspendLayout();
            this.kryptonHeaderGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter.Panel)).BeginInit();
            this.gbFilter.Panel.SuspendLayout();
            this.gbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustom)).BeginInit();
            this.tbCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(610, 290);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 25);
            this.btnApply.TabIndex = 8;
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
            this.btnCancel.Location = new System.Drawing.Point(530, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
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
            this.btnOk.Location = new System.Drawing.Point(450, 290);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkObjectToObjectContinue
            // 
            this.chkObjectToObjectContinue.Location = new System.Drawing.Point(277, 134);
            this.chkObjectToObjectContinue.Name = "chkObjectToObjectContinue";
            this.chkObjectToObjectContinue.Size = new System.Drawing.Size(148, 20);
            this.chkObjectToObjectContinue.TabIndex = 4;
            this.chkObjectToObjectContinue.Text = "Continue after timeout";
            this.chkObjectToObjectContinue.Values.ExtraText = "";
            this.chkObjectToObjectContinue.Values.Image = null;
            this.chkObjectToObjectContinue.Values.Text = "Continue after timeout";
            // 
            // cbDependsOnObjectType
            // 
            this.cbDependsOnObjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDependsOnObjectType.DropDownWidth = 121;
            this.cbDependsOnObjectType.FormattingEnabled = false;
            this.cbDependsOnObjectType.Items.AddRange(new object[] {
            "Operation",
            "Step",
            "Job"});
            this.cbDependsOnObjectType.Location = new System.Drawing.Point(146, 36);
            this.cbDependsOnObjectType.Name = "cbDependsOnObjectType";
            this.cbDependsOnObjectType.Palette = this.kryptonPalette1;
            this.cbDependsOnObjectType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbDependsOnObjectType.Size = new System.Drawing.Size(121, 23);
            this.cbDependsOnObjectType.TabIndex = 0;
            this.cbDependsOnObjectType.SelectedIndexChanged += new System.EventHandler(this.cbDependsOnObjectType_SelectedIndexChanged);
            this.cbDependsOnObjectType.SelectedValueChanged += new System.EventHandler(this.FormChange);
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
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnList;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnList;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnList;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnList;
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
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 20);
            this.label28.TabIndex = 90;
            this.label28.Text = "Object Type:";
            this.label28.Values.ExtraText = "";
            this.label28.Values.Image = null;
            this.label28.Values.Text = "Object Type:";
            // 
            // udObjectToObjectTimeout
            // 
            this.udObjectToObjectTimeout.Location = new System.Drawing.Point(146, 132);
            this.udObjectToObjectTimeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udObjectToObjectTimeout.Name = "udObjectToObjectTimeout";
            this.udObjectToObjectTimeout.Size = new System.Drawing.Size(64, 20);
            this.udObjectToObjectTimeout.TabIndex = 3;
            this.udObjectToObjectTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udObjectToObjectTimeout.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.udObjectToObjectTimeout.ValueChanged += new System.EventHandler(this.FormChange);
            this.udObjectToObjectTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udKeyPress);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(218, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 20);
            this.label27.TabIndex = 0;
            this.label27.Text = "minutes";
            this.label27.Values.ExtraText = "";
            this.label27.Values.Image = null;
            this.label27.Values.Text = "minutes";
            // 
            // udCompleteWithin
            // 
            this.udCompleteWithin.Location = new System.Drawing.Point(146, 100);
            this.udCompleteWithin.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udCompleteWithin.Name = "udCompleteWithin";
            this.udCompleteWithin.Size = new System.Drawing.Size(64, 20);
            this.udCompleteWithin.TabIndex = 2;
            this.udCompleteWithin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udCompleteWithin.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.udCompleteWithin.ValueChanged += new System.EventHandler(this.FormChange);
            this.udCompleteWithin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udKeyPress);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 100);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 20);
            this.label26.TabIndex = 25;
            this.label26.Text = "Completed within:";
            this.label26.Values.ExtraText = "";
            this.label26.Values.Image = null;
            this.label26.Values.Text = "Completed within:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(218, 132);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 20);
            this.label24.TabIndex = 5;
            this.label24.Text = "minutes";
            this.label24.Values.ExtraText = "";
            this.label24.Values.Image = null;
            this.label24.Values.Text = "minutes";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 132);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 20);
            this.label25.TabIndex = 22;
            this.label25.Text = "Timeout after:";
            this.label25.Values.ExtraText = "";
            this.label25.Values.Image = null;
            this.label25.Values.Text = "Timeout after:";
            // 
            // lblDependsInfo
            // 
            this.lblDependsInfo.Location = new System.Drawing.Point(10, 10);
            this.lblDependsInfo.Name = "lblDependsInfo";
            this.lblDependsInfo.Size = new System.Drawing.Size(663, 20);
            this.lblDependsInfo.TabIndex = 2;
            this.lblDependsInfo.Text = "The object (i.e., Operation, Step or Job) specified above is dependent upon the c" +
    "ompletion of the object selected below.";
            this.lblDependsInfo.Values.ExtraText = "";
            this.lblDependsInfo.Values.Image = null;
            this.lblDependsInfo.Values.Text = "The object (i.e., Operation, Step or Job) specified above is dependent upon the c" +
    "ompletion of the object selected below.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Depends on object name:";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "Depends on object name:";
            // 
            // cbDependsOnObject
            // 
            this.cbDependsOnObject.DropDownWidth = 192;
            this.cbDependsOnObject.FormattingEnabled = false;
            this.cbDependsOnObject.Location = new System.Drawing.Point(158, 68);
            this.cbDependsOnObject.Name = "cbDependsOnObject";
            this.cbDependsOnObject.Palette = this.kryptonPalette1;
            this.cbDependsOnObject.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbDependsOnObject.Size = new System.Drawing.Size(192, 23);
            this.cbDependsOnObject.TabIndex = 1;
            this.cbDependsOnObject.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // btnEvalSearchString
            // 
            this.btnEvalSearchString.Location = new System.Drawing.Point(331, 40);
            this.btnEvalSearchString.Name = "btnEvalSearchString";
            this.btnEvalSearchString.Size = new System.Drawing.Size(62, 25);
            this.btnEvalSearchString.TabIndex = 21;
            this.btnEvalSearchString.Text = "Evaluate";
            this.btnEvalSearchString.Values.ExtraText = "";
            this.btnEvalSearchString.Values.Image = null;
            this.btnEvalSearchString.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEvalSearchString.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEvalSearchString.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEvalSearchString.Values.Text = "Evaluate";
            this.btnEvalSearchString.Click += new System.EventHandler(this.btnEvalSearchString_Click);
            // 
            // btnEvalFileUseRegEx
            // 
            this.btnEvalFileUseRegEx.Location = new System.Drawing.Point(357, 10);
            this.btnEvalFileUseRegEx.Name = "btnEvalFileUseRegEx";
            this.btnEvalFileUseRegEx.Size = new System.Drawing.Size(62, 25);
            this.btnEvalFileUseRegEx.TabIndex = 3;
            this.btnEvalFileUseRegEx.Text = "Evaluate";
            this.btnEvalFileUseRegEx.Values.ExtraText = "";
            this.btnEvalFileUseRegEx.Values.Image = null;
            this.btnEvalFileUseRegEx.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEvalFileUseRegEx.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEvalFileUseRegEx.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEvalFileUseRegEx.Values.Text = "Evaluate";
            this.btnEvalFileUseRegEx.Click += new System.EventHandler(this.btnEvalFileUseRegEx_Click);
            // 
            // chkUseRegEx
            // 
            this.chkUseRegEx.Location = new System.Drawing.Point(425, 10);
            this.chkUseRegEx.Name = "chkUseRegEx";
            this.chkUseRegEx.Size = new System.Drawing.Size(150, 20);
            this.chkUseRegEx.TabIndex = 4;
            this.chkUseRegEx.Text = "Use Regular Expression";
            this.chkUseRegEx.Values.ExtraText = "";
            this.chkUseRegEx.Values.Image = null;
            this.chkUseRegEx.Values.Text = "Use Regular Expression";
            this.chkUseRegEx.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(166, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 20);
            this.label20.TabIndex = 20;
            this.label20.Text = "minutes";
            this.label20.Values.ExtraText = "";
            this.label20.Values.Image = null;
            this.label20.Values.Text = "minutes";
            // 
            // udTimeout
            // 
            this.udTimeout.Location = new System.Drawing.Point(98, 102);
            this.udTimeout.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.udTimeout.Name = "udTimeout";
            this.udTimeout.Size = new System.Drawing.Size(64, 20);
            this.udTimeout.TabIndex = 13;
            this.udTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTimeout.ValueChanged += new System.EventHandler(this.FormChange);
            this.udTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udKeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 102);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 20);
            this.label19.TabIndex = 18;
            this.label19.Text = "Timeout after:";
            this.label19.Values.ExtraText = "";
            this.label19.Values.Image = null;
            this.label19.Values.Text = "Timeout after:";
            // 
            // chkContinueAfter
            // 
            this.chkContinueAfter.Location = new System.Drawing.Point(226, 102);
            this.chkContinueAfter.Name = "chkContinueAfter";
            this.chkContinueAfter.Size = new System.Drawing.Size(148, 20);
            this.chkContinueAfter.TabIndex = 14;
            this.chkContinueAfter.Text = "Continue after timeout";
            this.chkContinueAfter.Values.ExtraText = "";
            this.chkContinueAfter.Values.Image = null;
            this.chkContinueAfter.Values.Text = "Continue after timeout";
            this.chkContinueAfter.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // txtValue
            // 
            this.txtValue.AllowDrop = true;
            this.txtValue.Location = new System.Drawing.Point(426, 70);
            this.txtValue.MaxLength = 32;
            this.txtValue.Name = "txtValue";
            this.txtValue.Palette = this.kryptonPalette1;
            this.txtValue.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtValue.Size = new System.Drawing.Size(191, 22);
            this.txtValue.TabIndex = 11;
            this.txtValue.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtValue_DragDrop);
            this.txtValue.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtField_DragEnter);
            this.txtValue.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // btnParamValue
            // 
            this.btnParamValue.Location = new System.Drawing.Point(615, 68);
            this.btnParamValue.Name = "btnParamValue";
            this.btnParamValue.Size = new System.Drawing.Size(24, 25);
            this.btnParamValue.TabIndex = 12;
            this.btnParamValue.Text = "=";
            this.btnParamValue.Values.ExtraText = "";
            this.btnParamValue.Values.Image = null;
            this.btnParamValue.Values.ImageStates.ImageCheckedNormal = null;
            this.btnParamValue.Values.ImageStates.ImageCheckedPressed = null;
            this.btnParamValue.Values.ImageStates.ImageCheckedTracking = null;
            this.btnParamValue.Values.Text = "=";
            this.btnParamValue.Click += new System.EventHandler(this.btnParamValue_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(376, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Value:";
            this.label9.Values.ExtraText = "";
            this.label9.Values.Image = null;
            this.label9.Values.Text = "Value:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(226, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 20);
            this.label8.TabIndex = 9;
            this.label8.Text = "Condition:";
            this.label8.Values.ExtraText = "";
            this.label8.Values.Image = null;
            this.label8.Values.Text = "Condition:";
            // 
            // cbCondition
            // 
            this.cbCondition.DropDownWidth = 64;
            this.cbCondition.FormattingEnabled = false;
            this.cbCondition.Items.AddRange(new object[] {
            "<",
            "<=",
            "<>",
            "<none>",
            "=",
            ">",
            ">="});
            this.cbCondition.Location = new System.Drawing.Point(298, 70);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Palette = this.kryptonPalette1;
            this.cbCondition.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbCondition.Size = new System.Drawing.Size(64, 23);
            this.cbCondition.TabIndex = 10;
            this.cbCondition.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // cbFileAttribute
            // 
            this.cbFileAttribute.DropDownWidth = 121;
            this.cbFileAttribute.FormattingEnabled = false;
            this.cbFileAttribute.Items.AddRange(new object[] {
            "<none>",
            "Date/Time",
            "Size/EOF"});
            this.cbFileAttribute.Location = new System.Drawing.Point(98, 70);
            this.cbFileAttribute.Name = "cbFileAttribute";
            this.cbFileAttribute.Palette = this.kryptonPalette1;
            this.cbFileAttribute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbFileAttribute.Size = new System.Drawing.Size(121, 23);
            this.cbFileAttribute.TabIndex = 8;
            this.cbFileAttribute.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "File Attribute:";
            this.label7.Values.ExtraText = "";
            this.label7.Values.Image = null;
            this.label7.Values.Text = "File Attribute:";
            // 
            // chkMatchCase
            // 
            this.chkMatchCase.Location = new System.Drawing.Point(399, 40);
            this.chkMatchCase.Name = "chkMatchCase";
            this.chkMatchCase.Size = new System.Drawing.Size(87, 20);
            this.chkMatchCase.TabIndex = 7;
            this.chkMatchCase.Text = "Match Case";
            this.chkMatchCase.Values.ExtraText = "";
            this.chkMatchCase.Values.Image = null;
            this.chkMatchCase.Values.Text = "Match Case";
            this.chkMatchCase.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // btnParamSearchString
            // 
            this.btnParamSearchString.Location = new System.Drawing.Point(306, 40);
            this.btnParamSearchString.Name = "btnParamSearchString";
            this.btnParamSearchString.Size = new System.Drawing.Size(24, 25);
            this.btnParamSearchString.TabIndex = 6;
            this.btnParamSearchString.Text = "=";
            this.btnParamSearchString.Values.ExtraText = "";
            this.btnParamSearchString.Values.Image = null;
            this.btnParamSearchString.Values.ImageStates.ImageCheckedNormal = null;
            this.btnParamSearchString.Values.ImageStates.ImageCheckedPressed = null;
            this.btnParamSearchString.Values.ImageStates.ImageCheckedTracking = null;
            this.btnParamSearchString.Values.Text = "=";
            this.btnParamSearchString.Click += new System.EventHandler(this.btnParamSearchString_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 20);
            this.label6.TabIndex = 9;
            this.label6.Text = "Search String:";
            this.label6.Values.ExtraText = "";
            this.label6.Values.Image = null;
            this.label6.Values.Text = "Search String:";
            // 
            // txtSearchString
            // 
            this.txtSearchString.AllowDrop = true;
            this.txtSearchString.Location = new System.Drawing.Point(98, 40);
            this.txtSearchString.MaxLength = 255;
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Palette = this.kryptonPalette1;
            this.txtSearchString.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtSearchString.Size = new System.Drawing.Size(208, 22);
            this.txtSearchString.TabIndex = 5;
            this.txtSearchString.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSearchString_DragDrop);
            this.txtSearchString.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtField_DragEnter);
            this.txtSearchString.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // btnParamFileDepends
            // 
            this.btnParamFileDepends.Location = new System.Drawing.Point(306, 10);
            this.btnParamFileDepends.Name = "btnParamFileDepends";
            this.btnParamFileDepends.Size = new System.Drawing.Size(24, 25);
            this.btnParamFileDepends.TabIndex = 1;
            this.btnParamFileDepends.Text = "=";
            this.btnParamFileDepends.Values.ExtraText = "";
            this.btnParamFileDepends.Values.Image = null;
            this.btnParamFileDepends.Values.ImageStates.ImageCheckedNormal = null;
            this.btnParamFileDepends.Values.ImageStates.ImageCheckedPressed = null;
            this.btnParamFileDepends.Values.ImageStates.ImageCheckedTracking = null;
            this.btnParamFileDepends.Values.Text = "=";
            this.btnParamFileDepends.Click += new System.EventHandler(this.btnParamFileDepends_Click);
            // 
            // btnBrowseFileDepends
            // 
            this.btnBrowseFileDepends.Location = new System.Drawing.Point(331, 10);
            this.btnBrowseFileDepends.Name = "btnBrowseFileDepends";
            this.btnBrowseFileDepends.Size = new System.Drawing.Size(24, 25);
            this.btnBrowseFileDepends.TabIndex = 2;
            this.btnBrowseFileDepends.Text = "...";
            this.btnBrowseFileDepends.Values.ExtraText = "";
            this.btnBrowseFileDepends.Values.Image = null;
            this.btnBrowseFileDepends.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseFileDepends.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseFileDepends.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseFileDepends.Values.Text = "...";
            this.btnBrowseFileDepends.Click += new System.EventHandler(this.btnBrowseFileDepends_Click);
            // 
            // txtFileDepends
            // 
            this.txtFileDepends.AllowDrop = true;
            this.txtFileDepends.Location = new System.Drawing.Point(98, 10);
            this.txtFileDepends.MaxLength = 255;
            this.txtFileDepends.Name = "txtFileDepends";
            this.txtFileDepends.Palette = this.kryptonPalette1;
            this.txtFileDepends.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtFileDepends.Size = new System.Drawing.Size(208, 22);
            this.txtFileDepends.TabIndex = 0;
            this.txtFileDepends.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFileDepends_DragDrop);
            this.txtFileDepends.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtField_DragEnter);
            this.txtFileDepends.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "File Name:";
            this.label5.Values.ExtraText = "";
            this.label5.Values.Image = null;
            this.label5.Values.Text = "File Name:";
            // 
            // btnWatchFileParam
            // 
            this.btnWatchFileParam.Location = new System.Drawing.Point(599, 10);
            this.btnWatchFileParam.Name = "btnWatchFileParam";
            this.btnWatchFileParam.Size = new System.Drawing.Size(24, 25);
            this.btnWatchFileParam.TabIndex = 25;
            this.btnWatchFileParam.Text = "=";
            this.btnWatchFileParam.Values.ExtraText = "";
            this.btnWatchFileParam.Values.Image = null;
            this.btnWatchFileParam.Values.ImageStates.ImageCheckedNormal = null;
            this.btnWatchFileParam.Values.ImageStates.ImageCheckedPressed = null;
            this.btnWatchFileParam.Values.ImageStates.ImageCheckedTracking = null;
            this.btnWatchFileParam.Values.Text = "=";
            this.btnWatchFileParam.Click += new System.EventHandler(this.btnWatchFileParam_Click);
            // 
            // btnFolderParam
            // 
            this.btnFolderParam.Location = new System.Drawing.Point(267, 10);
            this.btnFolderParam.Name = "btnFolderParam";
            this.btnFolderParam.Size = new System.Drawing.Size(24, 25);
            this.btnFolderParam.TabIndex = 24;
            this.btnFolderParam.Text = "=";
            this.btnFolderParam.Values.ExtraText = "";
            this.btnFolderParam.Values.Image = null;
            this.btnFolderParam.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFolderParam.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFolderParam.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFolderParam.Values.Text = "=";
            this.btnFolderParam.Click += new System.EventHandler(this.btnFolderParam_Click);
            // 
            // chkChanged
            // 
            this.chkChanged.Location = new System.Drawing.Point(10, 10);
            this.chkChanged.Name = "chkChanged";
            this.chkChanged.Size = new System.Drawing.Size(72, 20);
            this.chkChanged.TabIndex = 25;
            this.chkChanged.Text = "Changed";
            this.chkChanged.Values.ExtraText = "";
            this.chkChanged.Values.Image = null;
            this.chkChanged.Values.Text = "Changed";
            this.chkChanged.CheckedChanged += new System.EventHandler(this.chkChanged_CheckedChanged);
            // 
            // chkDeleted
            // 
            this.chkDeleted.Location = new System.Drawing.Point(10, 48);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(66, 20);
            this.chkDeleted.TabIndex = 23;
            this.chkDeleted.Text = "Deleted";
            this.chkDeleted.Values.ExtraText = "";
            this.chkDeleted.Values.Image = null;
            this.chkDeleted.Values.Text = "Deleted";
            this.chkDeleted.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkRenamed
            // 
            this.chkRenamed.Location = new System.Drawing.Point(10, 67);
            this.chkRenamed.Name = "chkRenamed";
            this.chkRenamed.Size = new System.Drawing.Size(75, 20);
            this.chkRenamed.TabIndex = 24;
            this.chkRenamed.Text = "Renamed";
            this.chkRenamed.Values.ExtraText = "";
            this.chkRenamed.Values.Image = null;
            this.chkRenamed.Values.Text = "Renamed";
            this.chkRenamed.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkCreated
            // 
            this.chkCreated.Location = new System.Drawing.Point(10, 29);
            this.chkCreated.Name = "chkCreated";
            this.chkCreated.Size = new System.Drawing.Size(66, 20);
            this.chkCreated.TabIndex = 22;
            this.chkCreated.Text = "Created";
            this.chkCreated.Values.ExtraText = "";
            this.chkCreated.Values.Image = null;
            this.chkCreated.Values.Text = "Created";
            this.chkCreated.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFileAttribute
            // 
            this.chkChangeFileAttribute.Location = new System.Drawing.Point(10, 58);
            this.chkChangeFileAttribute.Name = "chkChangeFileAttribute";
            this.chkChangeFileAttribute.Size = new System.Drawing.Size(92, 20);
            this.chkChangeFileAttribute.TabIndex = 11;
            this.chkChangeFileAttribute.Text = "File attribute";
            this.chkChangeFileAttribute.Values.ExtraText = "";
            this.chkChangeFileAttribute.Values.Image = null;
            this.chkChangeFileAttribute.Values.Text = "File attribute";
            this.chkChangeFileAttribute.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFolderName
            // 
            this.chkChangeFolderName.Location = new System.Drawing.Point(10, 34);
            this.chkChangeFolderName.Name = "chkChangeFolderName";
            this.chkChangeFolderName.Size = new System.Drawing.Size(92, 20);
            this.chkChangeFolderName.TabIndex = 8;
            this.chkChangeFolderName.Text = "Folder name";
            this.chkChangeFolderName.Values.ExtraText = "";
            this.chkChangeFolderName.Values.Image = null;
            this.chkChangeFolderName.Values.Text = "Folder name";
            this.chkChangeFolderName.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFileMod
            // 
            this.chkChangeFileMod.Location = new System.Drawing.Point(130, 34);
            this.chkChangeFileMod.Name = "chkChangeFileMod";
            this.chkChangeFileMod.Size = new System.Drawing.Size(144, 20);
            this.chkChangeFileMod.TabIndex = 9;
            this.chkChangeFileMod.Text = "File last modified time";
            this.chkChangeFileMod.Values.ExtraText = "";
            this.chkChangeFileMod.Values.Image = null;
            this.chkChangeFileMod.Values.Text = "File last modified time";
            this.chkChangeFileMod.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFileSecurity
            // 
            this.chkChangeFileSecurity.Location = new System.Drawing.Point(130, 58);
            this.chkChangeFileSecurity.Name = "chkChangeFileSecurity";
            this.chkChangeFileSecurity.Size = new System.Drawing.Size(87, 20);
            this.chkChangeFileSecurity.TabIndex = 12;
            this.chkChangeFileSecurity.Text = "File security";
            this.chkChangeFileSecurity.Values.ExtraText = "";
            this.chkChangeFileSecurity.Values.Image = null;
            this.chkChangeFileSecurity.Values.Text = "File security";
            this.chkChangeFileSecurity.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFileSize
            // 
            this.chkChangeFileSize.Location = new System.Drawing.Point(130, 10);
            this.chkChangeFileSize.Name = "chkChangeFileSize";
            this.chkChangeFileSize.Size = new System.Drawing.Size(66, 20);
            this.chkChangeFileSize.TabIndex = 6;
            this.chkChangeFileSize.Text = "File size";
            this.chkChangeFileSize.Values.ExtraText = "";
            this.chkChangeFileSize.Values.Image = null;
            this.chkChangeFileSize.Values.Text = "File size";
            this.chkChangeFileSize.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkChangeFileName
            // 
            this.chkChangeFileName.Location = new System.Drawing.Point(10, 10);
            this.chkChangeFileName.Name = "chkChangeFileName";
            this.chkChangeFileName.Size = new System.Drawing.Size(76, 20);
            this.chkChangeFileName.TabIndex = 5;
            this.chkChangeFileName.Text = "File name";
            this.chkChangeFileName.Values.ExtraText = "";
            this.chkChangeFileName.Values.Image = null;
            this.chkChangeFileName.Values.Text = "File name";
            this.chkChangeFileName.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.Location = new System.Drawing.Point(624, 10);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.Size = new System.Drawing.Size(24, 25);
            this.btnBrowseFile.TabIndex = 3;
            this.btnBrowseFile.Text = "...";
            this.btnBrowseFile.Values.ExtraText = "";
            this.btnBrowseFile.Values.Image = null;
            this.btnBrowseFile.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseFile.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseFile.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseFile.Values.Text = "...";
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(320, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 20);
            this.label10.TabIndex = 20;
            this.label10.Text = "File Name:";
            this.label10.Values.ExtraText = "";
            this.label10.Values.Image = null;
            this.label10.Values.Text = "File Name:";
            // 
            // txtWatchFile
            // 
            this.txtWatchFile.AllowDrop = true;
            this.txtWatchFile.Location = new System.Drawing.Point(392, 10);
            this.txtWatchFile.MaxLength = 255;
            this.txtWatchFile.Name = "txtWatchFile";
            this.txtWatchFile.Palette = this.kryptonPalette1;
            this.txtWatchFile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtWatchFile.Size = new System.Drawing.Size(208, 22);
            this.txtWatchFile.TabIndex = 2;
            this.txtWatchFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtWatchFile_DragDrop);
            this.txtWatchFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtField_DragEnter);
            this.txtWatchFile.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(124, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 20);
            this.label23.TabIndex = 19;
            this.label23.Text = "minutes";
            this.label23.Values.ExtraText = "";
            this.label23.Values.Image = null;
            this.label23.Values.Text = "minutes";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(11, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 20);
            this.label22.TabIndex = 17;
            this.label22.Text = "Before:";
            this.label22.Values.ExtraText = "";
            this.label22.Values.Image = null;
            this.label22.Values.Text = "Before:";
            // 
            // udWaitBefore
            // 
            this.udWaitBefore.Location = new System.Drawing.Point(65, 10);
            this.udWaitBefore.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.udWaitBefore.Name = "udWaitBefore";
            this.udWaitBefore.Size = new System.Drawing.Size(56, 20);
            this.udWaitBefore.TabIndex = 18;
            this.udWaitBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udWaitBefore.ValueChanged += new System.EventHandler(this.FormChange);
            this.udWaitBefore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udKeyPress);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(124, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 20);
            this.label18.TabIndex = 16;
            this.label18.Text = "minutes";
            this.label18.Values.ExtraText = "";
            this.label18.Values.Image = null;
            this.label18.Values.Text = "minutes";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 20);
            this.label17.TabIndex = 0;
            this.label17.Text = "After:";
            this.label17.Values.ExtraText = "";
            this.label17.Values.Image = null;
            this.label17.Values.Text = "After:";
            // 
            // udWaitAfter
            // 
            this.udWaitAfter.Location = new System.Drawing.Point(65, 41);
            this.udWaitAfter.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.udWaitAfter.Name = "udWaitAfter";
            this.udWaitAfter.Size = new System.Drawing.Size(56, 20);
            this.udWaitAfter.TabIndex = 14;
            this.udWaitAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udWaitAfter.ValueChanged += new System.EventHandler(this.FormChange);
            this.udWaitAfter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.udKeyPress);
            // 
            // chkSubtree
            // 
            this.chkSubtree.Location = new System.Drawing.Point(53, 35);
            this.chkSubtree.Name = "chkSubtree";
            this.chkSubtree.Size = new System.Drawing.Size(229, 20);
            this.chkSubtree.TabIndex = 4;
            this.chkSubtree.Text = "Recognize changes in folder\'s subtree";
            this.chkSubtree.Values.ExtraText = "";
            this.chkSubtree.Values.Image = null;
            this.chkSubtree.Values.Text = "Recognize changes in folder\'s subtree";
            this.chkSubtree.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(292, 10);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(24, 25);
            this.btnBrowseFolder.TabIndex = 1;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.Values.ExtraText = "";
            this.btnBrowseFolder.Values.Image = null;
            this.btnBrowseFolder.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseFolder.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseFolder.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseFolder.Values.Text = "...";
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 20);
            this.label11.TabIndex = 10;
            this.label11.Text = "Folder:";
            this.label11.Values.ExtraText = "";
            this.label11.Values.Image = null;
            this.label11.Values.Text = "Folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.AllowDrop = true;
            this.txtFolder.Location = new System.Drawing.Point(60, 10);
            this.txtFolder.MaxLength = 255;
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Palette = this.kryptonPalette1;
            this.txtFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtFolder.Size = new System.Drawing.Size(207, 22);
            this.txtFolder.TabIndex = 0;
            this.txtFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFolder_DragDrop);
            this.txtFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtField_DragEnter);
            this.txtFolder.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(402, 42);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "...";
            this.button1.Values.ExtraText = "";
            this.button1.Values.Image = null;
            this.button1.Values.ImageStates.ImageCheckedNormal = null;
            this.button1.Values.ImageStates.ImageCheckedPressed = null;
            this.button1.Values.ImageStates.ImageCheckedTracking = null;
            this.button1.Values.Text = "...";
            // 
            // txtAssembly
            // 
            this.txtAssembly.Location = new System.Drawing.Point(104, 42);
            this.txtAssembly.MaxLength = 255;
            this.txtAssembly.Name = "txtAssembly";
            this.txtAssembly.Palette = this.kryptonPalette1;
            this.txtAssembly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtAssembly.Size = new System.Drawing.Size(298, 22);
            this.txtAssembly.TabIndex = 0;
            this.txtAssembly.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // lblAssembly
            // 
            this.lblAssembly.Location = new System.Drawing.Point(10, 42);
            this.lblAssembly.Name = "lblAssembly";
            this.lblAssembly.Size = new System.Drawing.Size(93, 20);
            this.lblAssembly.TabIndex = 6;
            this.lblAssembly.Text = ".NET Assembly:";
            this.lblAssembly.Values.ExtraText = "";
            this.lblAssembly.Values.Image = null;
            this.lblAssembly.Values.Text = ".NET Assembly:";
            // 
            // txtMethod
            // 
            this.txtMethod.Location = new System.Drawing.Point(104, 90);
            this.txtMethod.MaxLength = 255;
            this.txtMethod.Name = "txtMethod";
            this.txtMethod.Palette = this.kryptonPalette1;
            this.txtMethod.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtMethod.Size = new System.Drawing.Size(298, 22);
            this.txtMethod.TabIndex = 3;
            this.txtMethod.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 20);
            this.label14.TabIndex = 4;
            this.label14.Text = "Method:";
            this.label14.Values.ExtraText = "";
            this.label14.Values.Image = null;
            this.label14.Values.Text = "Method:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(104, 66);
            this.txtType.MaxLength = 255;
            this.txtType.Name = "txtType";
            this.txtType.Palette = this.kryptonPalette1;
            this.txtType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtType.Size = new System.Drawing.Size(298, 22);
            this.txtType.TabIndex = 2;
            this.txtType.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(632, 20);
            this.label12.TabIndex = 2;
            this.label12.Text = "The object specified above is dependent on a true value being returned from the s" +
    "pecified .NET class and method.";
            this.label12.Values.ExtraText = "";
            this.label12.Values.Image = null;
            this.label12.Values.Text = "The object specified above is dependent on a true value being returned from the s" +
    "pecified .NET class and method.";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 20);
            this.label13.TabIndex = 1;
            this.label13.Text = ".NET Type:";
            this.label13.Values.ExtraText = "";
            this.label13.Values.Image = null;
            this.label13.Values.Text = ".NET Type:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 81;
            this.label1.Text = "Name:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.AllowButtonSpecToolTips = true;
            this.txtName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtName.Location = new System.Drawing.Point(56, 8);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Palette = this.kryptonPalette1;
            this.txtName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtName.Size = new System.Drawing.Size(215, 26);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // btnCopy
            // 
            this.btnCopy.ExtraText = "";
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.Text = "";
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "EC40CC7A27E24B0EEC40CC7A27E24B0E";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.ExtraText = "";
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.Text = "";
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "7FB9AB35E1CF485A7FB9AB35E1CF485A";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(275, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 83;
            this.label2.Text = "Description:";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(353, 8);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDescription.Size = new System.Drawing.Size(258, 22);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextChanged += new System.EventHandler(this.FormChange);
            // 
            // chkEnabled
            // 
            this.chkEnabled.Location = new System.Drawing.Point(616, 8);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(67, 20);
            this.chkEnabled.TabIndex = 2;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.Values.ExtraText = "";
            this.chkEnabled.Values.Image = null;
            this.chkEnabled.Values.Text = "Enabled";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(215, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 88;
            this.label16.Text = "Object Type:";
            this.label16.Values.ExtraText = "";
            this.label16.Values.Image = null;
            this.label16.Values.Text = "Object Type:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(432, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 20);
            this.label15.TabIndex = 89;
            this.label15.Text = "Name:";
            this.label15.Values.ExtraText = "";
            this.label15.Values.Image = null;
            this.label15.Values.Text = "Name:";
            // 
            // cbObject
            // 
            this.cbObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbObject.DropDownWidth = 192;
            this.cbObject.FormattingEnabled = false;
            this.cbObject.Location = new System.Drawing.Point(480, 35);
            this.cbObject.Name = "cbObject";
            this.cbObject.Palette = this.kryptonPalette1;
            this.cbObject.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbObject.Size = new System.Drawing.Size(192, 23);
            this.cbObject.TabIndex = 5;
            this.cbObject.SelectedValueChanged += new System.EventHandler(this.FormChange);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.DropDownWidth = 121;
            this.cbType.FormattingEnabled = false;
            this.cbType.Items.AddRange(new object[] {
            "Operation",
            "Step",
            "Job"});
            this.cbType.Location = new System.Drawing.Point(287, 35);
            this.cbType.Name = "cbType";
            this.cbType.Palette = this.kryptonPalette1;
            this.cbType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbType.Size = new System.Drawing.Size(121, 23);
            this.cbType.TabIndex = 4;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            this.cbType.SelectedValueChanged += new System.EventHandler(this.FormChange);
            // 
            // cbDependType
            // 
            this.cbDependType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDependType.DropDownWidth = 128;
            this.cbDependType.FormattingEnabled = false;
            this.cbDependType.Location = new System.Drawing.Point(56, 35);
            this.cbDependType.Name = "cbDependType";
            this.cbDependType.Palette = this.kryptonPalette1;
            this.cbDependType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbDependType.Size = new System.Drawing.Size(128, 23);
            this.cbDependType.TabIndex = 3;
            this.cbDependType.SelectedIndexChanged += new System.EventHandler(this.cbDependType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 20);
            this.label21.TabIndex = 93;
            this.label21.Text = "Type:";
            this.label21.Values.ExtraText = "";
            this.label21.Values.Image = null;
            this.label21.Values.Text = "Type:";
            // 
            // cbObjectType
            // 
            this.cbObjectType.BackColor = System.Drawing.Color.Firebrick;
            this.cbObjectType.DropDownWidth = 1145;
            this.cbObjectType.FormattingEnabled = false;
            this.cbObjectType.Location = new System.Drawing.Point(10, 10);
            this.cbObjectType.Name = "cbObjectType";
            this.cbObjectType.Size = new System.Drawing.Size(1145, 21);
            this.cbObjectType.TabIndex = 89;
            this.cbObjectType.Text = "comboBox1";
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(7, 297);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 87;
            this.lblLastMod.Values.ExtraText = "";
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // knDepends
            // 
            this.knDepends.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knDepends.Button.CloseButton.ExtraText = "";
            this.knDepends.Button.CloseButton.Image = null;
            this.knDepends.Button.CloseButton.Text = "";
            this.knDepends.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knDepends.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knDepends.Button.ContextButton.ExtraText = "";
            this.knDepends.Button.ContextButton.Image = null;
            this.knDepends.Button.ContextButton.Text = "";
            this.knDepends.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knDepends.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knDepends.Button.NextButton.ExtraText = "";
            this.knDepends.Button.NextButton.Image = null;
            this.knDepends.Button.NextButton.Text = "";
            this.knDepends.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knDepends.Button.PreviousButton.ExtraText = "";
            this.knDepends.Button.PreviousButton.Image = null;
            this.knDepends.Button.PreviousButton.Text = "";
            this.knDepends.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knDepends.Header.HeaderValuesPrimary.Description = "";
            this.knDepends.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knDepends.Header.HeaderValuesPrimary.Image = null;
            this.knDepends.Header.HeaderValuesSecondary.Description = "";
            this.knDepends.Header.HeaderValuesSecondary.Heading = " ";
            this.knDepends.Header.HeaderValuesSecondary.Image = null;
            this.knDepends.Location = new System.Drawing.Point(7, 64);
            this.knDepends.Name = "knDepends";
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbCompOfObject,
            this.tbFileName,
            this.tbDirChange,
            this.tbCustom});
            this.knDepends.SelectedIndex = 0;
            this.knDepends.Size = new System.Drawing.Size(678, 218);
            this.knDepends.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knDepends.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knDepends.TabIndex = 94;
            // 
            // tbCompOfObject
            // 
            this.tbCompOfObject.Controls.Add(this.kryptonPanel1);
            this.tbCompOfObject.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbCompOfObject.Name = "tbCompOfObject";
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.Size = new System.Drawing.Size(676, 187);
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCompOfObject.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCompOfObject.Text = "Object to Object";
            this.tbCompOfObject.ToolTipTitle = "Page ToolTip";
            this.tbCompOfObject.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.chkObjectToObjectContinue);
            this.kryptonPanel1.Controls.Add(this.lblDependsInfo);
            this.kryptonPanel1.Controls.Add(this.cbDependsOnObjectType);
            this.kryptonPanel1.Controls.Add(this.cbDependsOnObject);
            this.kryptonPanel1.Controls.Add(this.label28);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Controls.Add(this.udObjectToObjectTimeout);
            this.kryptonPanel1.Controls.Add(this.label25);
            this.kryptonPanel1.Controls.Add(this.label27);
            this.kryptonPanel1.Controls.Add(this.label24);
            this.kryptonPanel1.Controls.Add(this.udCompleteWithin);
            this.kryptonPanel1.Controls.Add(this.label26);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(676, 187);
            this.kryptonPanel1.TabIndex = 97;
            // 
            // tbFileName
            // 
            this.tbFileName.Controls.Add(this.kryptonPanel2);
            this.tbFileName.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.Size = new System.Drawing.Size(676, 187);
            this.tbFileName.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileName.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileName.Text = "File Existence";
            this.tbFileName.ToolTipTitle = "Page ToolTip";
            this.tbFileName.UniqueName = "94A501F0E3F74BDF94A501F0E3F74BDF";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnEvalSearchString);
            this.kryptonPanel2.Controls.Add(this.label5);
            this.kryptonPanel2.Controls.Add(this.label8);
            this.kryptonPanel2.Controls.Add(this.cbFileAttribute);
            this.kryptonPanel2.Controls.Add(this.btnEvalFileUseRegEx);
            this.kryptonPanel2.Controls.Add(this.label7);
            this.kryptonPanel2.Controls.Add(this.cbCondition);
            this.kryptonPanel2.Controls.Add(this.label9);
            this.kryptonPanel2.Controls.Add(this.chkMatchCase);
            this.kryptonPanel2.Controls.Add(this.chkUseRegEx);
            this.kryptonPanel2.Controls.Add(this.btnParamValue);
            this.kryptonPanel2.Controls.Add(this.btnParamSearchString);
            this.kryptonPanel2.Controls.Add(this.txtFileDepends);
            this.kryptonPanel2.Controls.Add(this.txtValue);
            this.kryptonPanel2.Controls.Add(this.label6);
            this.kryptonPanel2.Controls.Add(this.label20);
            this.kryptonPanel2.Controls.Add(this.chkContinueAfter);
            this.kryptonPanel2.Controls.Add(this.txtSearchString);
            this.kryptonPanel2.Controls.Add(this.btnBrowseFileDepends);
            this.kryptonPanel2.Controls.Add(this.label19);
            this.kryptonPanel2.Controls.Add(this.btnParamFileDepends);
            this.kryptonPanel2.Controls.Add(this.udTimeout);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(676, 187);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // tbDirChange
            // 
            this.tbDirChange.Controls.Add(this.kryptonPanel3);
            this.tbDirChange.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbDirChange.Name = "tbDirChange";
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.Size = new System.Drawing.Size(676, 187);
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbDirChange.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbDirChange.Text = "File Watch";
            this.tbDirChange.ToolTipTitle = "Page ToolTip";
            this.tbDirChange.UniqueName = "C7C45B25417142A1C7C45B25417142A1";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonHeaderGroup3);
            this.kryptonPanel3.Controls.Add(this.btnWatchFileParam);
            this.kryptonPanel3.Controls.Add(this.gbFilter);
            this.kryptonPanel3.Controls.Add(this.txtFolder);
            this.kryptonPanel3.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPanel3.Controls.Add(this.txtWatchFile);
            this.kryptonPanel3.Controls.Add(this.label11);
            this.kryptonPanel3.Controls.Add(this.label10);
            this.kryptonPanel3.Controls.Add(this.btnFolderParam);
            this.kryptonPanel3.Controls.Add(this.btnBrowseFile);
            this.kryptonPanel3.Controls.Add(this.chkSubtree);
            this.kryptonPanel3.Controls.Add(this.btnBrowseFolder);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel3.Size = new System.Drawing.Size(676, 187);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // kryptonHeaderGroup3
            // 
            this.kryptonHeaderGroup3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonHeaderGroup3.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonHeaderGroup3.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup3.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup3.Location = new System.Drawing.Point(468, 61);
            this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
            // 
            // kryptonHeaderGroup3.Panel
            // 
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.label23);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.label22);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.udWaitAfter);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.udWaitBefore);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.label17);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.label18);
            this.kryptonHeaderGroup3.Size = new System.Drawing.Size(196, 116);
            this.kryptonHeaderGroup3.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
            this.kryptonHeaderGroup3.TabIndex = 97;
            this.kryptonHeaderGroup3.Text = "Wait";
            this.kryptonHeaderGroup3.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup3.ValuesPrimary.Heading = "Wait";
            this.kryptonHeaderGroup3.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup3.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup3.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup3.ValuesSecondary.Image = null;
            // 
            // gbFilter
            // 
            this.gbFilter.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.gbFilter.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.gbFilter.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.gbFilter.HeaderVisibleSecondary = false;
            this.gbFilter.Location = new System.Drawing.Point(170, 61);
            this.gbFilter.Name = "gbFilter";
            // 
            // gbFilter.Panel
            // 
            this.gbFilter.Panel.Controls.Add(this.chkChangeFileAttribute);
            this.gbFilter.Panel.Controls.Add(this.chkChangeFileName);
            this.gbFilter.Panel.Controls.Add(this.chkChangeFolderName);
            this.gbFilter.Panel.Controls.Add(this.chkChangeFileSize);
            this.gbFilter.Panel.Controls.Add(this.chkChangeFileMod);
            this.gbFilter.Panel.Controls.Add(this.chkChangeFileSecurity);
            this.gbFilter.Size = new System.Drawing.Size(286, 116);
            this.gbFilter.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
            this.gbFilter.TabIndex = 96;
            this.gbFilter.Text = "Filter on change in";
            this.gbFilter.ValuesPrimary.Description = "";
            this.gbFilter.ValuesPrimary.Heading = "Filter on change in";
            this.gbFilter.ValuesPrimary.Image = null;
            this.gbFilter.ValuesSecondary.Description = "";
            this.gbFilter.ValuesSecondary.Heading = "Description";
            this.gbFilter.ValuesSecondary.Image = null;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(10, 61);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkChanged);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkDeleted);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkCreated);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkRenamed);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(148, 116);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
            this.kryptonHeaderGroup1.TabIndex = 95;
            this.kryptonHeaderGroup1.Text = "Change type";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Change type";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // tbCustom
            // 
            this.tbCustom.Controls.Add(this.kryptonPanel4);
            this.tbCustom.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbCustom.Name = "tbCustom";
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.Size = new System.Drawing.Size(676, 187);
            this.tbCustom.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbCustom.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbCustom.Text = "Custom";
            this.tbCustom.ToolTipTitle = "Page ToolTip";
            this.tbCustom.UniqueName = "765D2D5EFA5C4C5E765D2D5EFA5C4C5E";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.button1);
            this.kryptonPanel4.Controls.Add(this.label12);
            this.kryptonPanel4.Controls.Add(this.label14);
            this.kryptonPanel4.Controls.Add(this.txtMethod);
            this.kryptonPanel4.Controls.Add(this.txtAssembly);
            this.kryptonPanel4.Controls.Add(this.txtType);
            this.kryptonPanel4.Controls.Add(this.lblAssembly);
            this.kryptonPanel4.Controls.Add(this.label13);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel4.Size = new System.Drawing.Size(676, 187);
            this.kryptonPanel4.TabIndex = 0;
            // 
            // kryptonCheckBox1
            // 
            this.kryptonCheckBox1.Location = new System.Drawing.Point(14, 15);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(72, 20);
            this.kryptonCheckBox1.TabIndex = 25;
            this.kryptonCheckBox1.Text = "Changed";
            this.kryptonCheckBox1.Values.ExtraText = "";
            this.kryptonCheckBox1.Values.Image = null;
            this.kryptonCheckBox1.Values.Text = "Changed";
            // 
            // kryptonCheckBox2
            // 
            this.kryptonCheckBox2.Location = new System.Drawing.Point(14, 53);
            this.kryptonCheckBox2.Name = "kryptonCheckBox2";
            this.kryptonCheckBox2.Size = new System.Drawing.Size(66, 20);
            this.kryptonCheckBox2.TabIndex = 23;
            this.kryptonCheckBox2.Text = "Deleted";
            this.kryptonCheckBox2.Values.ExtraText = "";
            this.kryptonCheckBox2.Values.Image = null;
            this.kryptonCheckBox2.Values.Text = "Deleted";
            // 
            // kryptonCheckBox3
            // 
            this.kryptonCheckBox3.Location = new System.Drawing.Point(14, 34);
            this.kryptonCheckBox3.Name = "kryptonCheckBox3";
            this.kryptonCheckBox3.Size = new System.Drawing.Size(66, 20);
            this.kryptonCheckBox3.TabIndex = 22;
            this.kryptonCheckBox3.Text = "Created";
            this.kryptonCheckBox3.Values.ExtraText = "";
            this.kryptonCheckBox3.Values.Image = null;
            this.kryptonCheckBox3.Values.Text = "Created";
            // 
            // kryptonCheckBox4
            // 
            this.kryptonCheckBox4.Location = new System.Drawing.Point(14, 72);
            this.kryptonCheckBox4.Name = "kryptonCheckBox4";
            this.kryptonCheckBox4.Size = new System.Drawing.Size(75, 20);
            this.kryptonCheckBox4.TabIndex = 24;
            this.kryptonCheckBox4.Text = "Renamed";
            this.kryptonCheckBox4.Values.ExtraText = "";
            this.kryptonCheckBox4.Values.Image = null;
            this.kryptonCheckBox4.Values.Text = "Renamed";
            // 
            // FrmDependency
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(691, 321);
            this.Controls.Add(this.knDepends);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cbDependType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.cbObject);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDependency";
            this.Palette = this.kryptonPalette1;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Dependencies";
            ((System.ComponentModel.ISupportInitialize)(this.udObjectToObjectTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCompleteWithin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWaitBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udWaitAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knDepends)).EndInit();
            this.knDepends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbCompOfObject)).EndInit();
            this.tbCompOfObject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileName)).EndInit();
            this.tbFileName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDirChange)).EndInit();
            this.tbDirChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).EndInit();
            this.kryptonHeaderGroup3.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
            this.kryptonHeaderGroup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter.Panel)).EndInit();
            this.gbFilter.Panel.ResumeLayout(false);
            this.gbFilter.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFilter)).EndInit();
            this.gbFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbCustom)).EndInit();
            this.tbCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
