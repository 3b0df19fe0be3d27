namespace AlneNo.SmartBatch.SbAdmin
{
	public partial class FrmOperation : BaseMultiListUpdateForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbOperation = new System.Windows.Forms.GroupBox();
			this.kryptonHeaderGroup10 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.txtComputer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.rbUseComputerGroup = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.rbUseComputer = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.chkInteract = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.cbComputerGroup = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.btnNewCompGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.btnCompGroupProperties = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.btnParamConfirm = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.lblComputerGroup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtConfirm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbRunPriority = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.btnParamPassword = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtWorkingDir = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnParamUser = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnWorkingDirBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnParamWorkingDir = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtUser = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnBrowseCodeFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnCodeEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtCodeFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnWizard = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOperParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtOperation = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.mnuOperation = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuOperationCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOperationEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.gbActivity = new System.Windows.Forms.GroupBox();
			this.rbCpuSeconds = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbCpuMinutes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.udCpu = new System.Windows.Forms.NumericUpDown();
			this.cbCpu = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.chkTerminate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.rbMoreSeconds = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbMoreMinutes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.udMoreThan = new System.Windows.Forms.NumericUpDown();
			this.label22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.rbLessSeconds = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbLessMinutes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.udLessThan = new System.Windows.Forms.NumericUpDown();
			this.label21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.chkMatchCaseKw = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btnLogFileParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.udKeywordCount = new System.Windows.Forms.NumericUpDown();
			this.label19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbKeywordCondition = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnRegX = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnAppLogFileBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtAppLogFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtKeywordExp = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.udExitCodeCount = new System.Windows.Forms.NumericUpDown();
			this.label18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbExitCodeCondition = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtExitCodeExp = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnExitCodeEval = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.rbNextStep = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbStopAndResched = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbStop = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbContinue = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.cbObjectName = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.cbObjectType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.udDelayMinutes = new System.Windows.Forms.NumericUpDown();
			this.udNumRetries = new System.Windows.Forms.NumericUpDown();
			this.label24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.chkCustom = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkWindowsEvent = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkHistory = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkFailureLog = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkSuccessLog = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkStartLog = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.tbStart = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.chkAttachFileStart = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkStart = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btnAttachStart = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtStart = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.txtFileNameStart = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.cbStart = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.chkAppFileStart = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.label27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbSuccess = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.chkAttachFileSuccess = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkSuccess = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.cbSuccess = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtFileNameSuccess = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnAttachSuccess = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.chkAppFileSuccess = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.txtSuccess = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbFailure = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.chkAttachFileFailure = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkFailure = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.cbFailure = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label29 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtFileNameFailure = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnAttachFailure = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.chkAppFileFailure = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.label13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtFailure = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.gbOutput = new System.Windows.Forms.GroupBox();
			this.btnOutputFileParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnCalendar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.lblRetention = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblReten = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnOutputFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtOutputAppFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.lblOutput = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbOperationName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnPreview = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cbSchedName = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.btnNewSchedule = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.btnScheduleProperties = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbParamList = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.chkRunOnce = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.hlpOperationHtml = new System.Windows.Forms.HelpProvider();
			this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.ofDialog = new System.Windows.Forms.OpenFileDialog();
			this.ttOperation = new System.Windows.Forms.ToolTip(this.components);
			this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.knOperation = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.tbOperation = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.tbOnExitAction = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonHeaderGroup6 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup9 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup8 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup7 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.tbOnError = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.tbNotification = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.tbOutput = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.udWaitAfter = new System.Windows.Forms.NumericUpDown();
			this.udWaitBefore = new System.Windows.Forms.NumericUpDown();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonCommand1 = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
			this.btnNewComputerGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.gbOperation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup10.Panel)).BeginInit();
			this.kryptonHeaderGroup10.Panel.SuspendLayout();
			this.kryptonHeaderGroup10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbComputerGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRunPriority)).BeginInit();
			this.mnuOperation.SuspendLayout();
			this.gbActivity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udCpu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCpu)).BeginInit();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udMoreThan)).BeginInit();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udLessThan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udKeywordCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKeywordCondition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udExitCodeCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbExitCodeCondition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbObjectName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbObjectType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udDelayMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udNumRetries)).BeginInit();
			this.groupBox18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
			this.kryptonNavigator1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbStart)).BeginInit();
			this.tbStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
			this.kryptonPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbSuccess)).BeginInit();
			this.tbSuccess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
			this.kryptonPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbSuccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFailure)).BeginInit();
			this.tbFailure.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
			this.kryptonPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbFailure)).BeginInit();
			this.gbOutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbParamList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knOperation)).BeginInit();
			this.knOperation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOperation)).BeginInit();
			this.tbOperation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOnExitAction)).BeginInit();
			this.tbOnExitAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6.Panel)).BeginInit();
			this.kryptonHeaderGroup6.Panel.SuspendLayout();
			this.kryptonHeaderGroup6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup9.Panel)).BeginInit();
			this.kryptonHeaderGroup9.Panel.SuspendLayout();
			this.kryptonHeaderGroup9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup8.Panel)).BeginInit();
			this.kryptonHeaderGroup8.Panel.SuspendLayout();
			this.kryptonHeaderGroup8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup7.Panel)).BeginInit();
			this.kryptonHeaderGroup7.Panel.SuspendLayout();
			this.kryptonHeaderGroup7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOnError)).BeginInit();
			this.tbOnError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
			this.kryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
			this.kryptonHeaderGroup2.Panel.SuspendLayout();
			this.kryptonHeaderGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).BeginInit();
			this.kryptonHeaderGroup4.Panel.SuspendLayout();
			this.kryptonHeaderGroup4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).BeginInit();
			this.kryptonHeaderGroup5.Panel.SuspendLayout();
			this.kryptonHeaderGroup5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbNotification)).BeginInit();
			this.tbNotification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
			this.kryptonPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
			this.kryptonHeaderGroup1.Panel.SuspendLayout();
			this.kryptonHeaderGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).BeginInit();
			this.kryptonHeaderGroup3.Panel.SuspendLayout();
			this.kryptonHeaderGroup3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOutput)).BeginInit();
			this.tbOutput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
			this.kryptonPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udWaitAfter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udWaitBefore)).BeginInit();
			this.SuspendLayout();
			// 
			// gbOperation
			// 
			this.gbOperation.BackColor = System.Drawing.Color.Transparent;
			this.gbOperation.Controls.Add(this.kryptonHeaderGroup10);
			this.gbOperation.Controls.Add(this.btnBrowseCodeFile);
			this.gbOperation.Controls.Add(this.btnCodeEdit);
			this.gbOperation.Controls.Add(this.txtCodeFile);
			this.gbOperation.Controls.Add(this.label30);
			this.gbOperation.Controls.Add(this.btnWizard);
			this.gbOperation.Controls.Add(this.btnOperParam);
			this.gbOperation.Controls.Add(this.btnBrowse);
			this.gbOperation.Controls.Add(this.label3);
			this.gbOperation.Controls.Add(this.txtOperation);
			this.gbOperation.Location = new System.Drawing.Point(7, 4);
			this.gbOperation.Name = "gbOperation";
			this.gbOperation.Size = new System.Drawing.Size(594, 259);
			this.gbOperation.TabIndex = 0;
			this.gbOperation.TabStop = false;
			// 
			// kryptonHeaderGroup10
			// 
			this.kryptonHeaderGroup10.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup10.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup10.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup10.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup10.Location = new System.Drawing.Point(9, 127);
			this.kryptonHeaderGroup10.Name = "kryptonHeaderGroup10";
			// 
			// kryptonHeaderGroup10.Panel
			// 
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.txtComputer);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.rbUseComputerGroup);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.label5);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.rbUseComputer);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.chkInteract);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.cbComputerGroup);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.btnParamConfirm);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.lblComputerGroup);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.txtConfirm);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.label6);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.label11);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.cbRunPriority);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.btnParamPassword);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.txtWorkingDir);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.btnParamUser);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.btnWorkingDirBrowse);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.txtPassword);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.btnParamWorkingDir);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.txtUser);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.label8);
			this.kryptonHeaderGroup10.Panel.Controls.Add(this.label9);
			this.kryptonHeaderGroup10.Size = new System.Drawing.Size(579, 126);
			this.kryptonHeaderGroup10.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup10.TabIndex = 104;
			this.kryptonHeaderGroup10.ValuesPrimary.Heading = "Operation run attributes";
			this.kryptonHeaderGroup10.ValuesPrimary.Image = null;
			// 
			// txtComputer
			// 
			this.txtComputer.AllowButtonSpecToolTips = true;
			this.txtComputer.AllowDrop = true;
			this.txtComputer.Location = new System.Drawing.Point(114, 81);
			this.txtComputer.MaxLength = 32;
			this.txtComputer.Name = "txtComputer";
			this.txtComputer.Palette = this.kryptonPalette1;
			this.txtComputer.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtComputer.Size = new System.Drawing.Size(187, 20);
			this.txtComputer.TabIndex = 12;
			this.txtComputer.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// kryptonPalette1
			// 
			this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
			// 
			// rbUseComputerGroup
			// 
			this.rbUseComputerGroup.Checked = true;
			this.rbUseComputerGroup.Location = new System.Drawing.Point(10, 57);
			this.rbUseComputerGroup.Name = "rbUseComputerGroup";
			this.rbUseComputerGroup.Size = new System.Drawing.Size(138, 20);
			this.rbUseComputerGroup.TabIndex = 18;
			this.rbUseComputerGroup.Values.Text = "Use Computer Group";
			this.rbUseComputerGroup.CheckedChanged += new System.EventHandler(this.rbUseComputerGroup_CheckedChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 20);
			this.label5.TabIndex = 0;
			this.label5.Values.Text = "Run Priority:";
			// 
			// rbUseComputer
			// 
			this.rbUseComputer.Location = new System.Drawing.Point(148, 57);
			this.rbUseComputer.Name = "rbUseComputer";
			this.rbUseComputer.Size = new System.Drawing.Size(143, 20);
			this.rbUseComputer.TabIndex = 17;
			this.rbUseComputer.Values.Text = "Use specific computer";
			this.rbUseComputer.CheckedChanged += new System.EventHandler(this.rbUseComputerGroup_CheckedChanged);
			// 
			// chkInteract
			// 
			this.chkInteract.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkInteract.Location = new System.Drawing.Point(418, 86);
			this.chkInteract.Name = "chkInteract";
			this.chkInteract.Size = new System.Drawing.Size(128, 20);
			this.chkInteract.TabIndex = 11;
			this.chkInteract.Text = "Display on desktop";
			this.chkInteract.Values.Text = "Display on desktop";
			this.chkInteract.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// cbComputerGroup
			// 
			this.cbComputerGroup.AllowButtonSpecToolTips = true;
			this.cbComputerGroup.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnNewCompGroup,
            this.btnCompGroupProperties});
			this.cbComputerGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbComputerGroup.DropDownWidth = 168;
			this.cbComputerGroup.Location = new System.Drawing.Point(114, 81);
			this.cbComputerGroup.Name = "cbComputerGroup";
			this.cbComputerGroup.Palette = this.kryptonPalette1;
			this.cbComputerGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbComputerGroup.Size = new System.Drawing.Size(232, 24);
			this.cbComputerGroup.TabIndex = 9;
			this.cbComputerGroup.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// btnNewCompGroup
			// 
			this.btnNewCompGroup.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
			this.btnNewCompGroup.ToolTipBody = "New Computer Group";
			this.btnNewCompGroup.UniqueName = "C55E01FE1B8E4E28C55E01FE1B8E4E28";
			this.btnNewCompGroup.Click += new System.EventHandler(this.btnNewComputerGroup_Click);
			// 
			// btnCompGroupProperties
			// 
			this.btnCompGroupProperties.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
			this.btnCompGroupProperties.ToolTipBody = "Computer Group Properties";
			this.btnCompGroupProperties.UniqueName = "93F55DA68AF5416D93F55DA68AF5416D";
			this.btnCompGroupProperties.Click += new System.EventHandler(this.btnComputerGroupProperties_Click);
			// 
			// btnParamConfirm
			// 
			this.btnParamConfirm.Location = new System.Drawing.Point(546, 60);
			this.btnParamConfirm.Name = "btnParamConfirm";
			this.btnParamConfirm.Size = new System.Drawing.Size(24, 25);
			this.btnParamConfirm.TabIndex = 10;
			this.ttOperation.SetToolTip(this.btnParamConfirm, "Select a Parameter");
			this.btnParamConfirm.Values.Text = "=";
			this.btnParamConfirm.Click += new System.EventHandler(this.btnParamConfirm_Click);
			// 
			// lblComputerGroup
			// 
			this.lblComputerGroup.Location = new System.Drawing.Point(10, 81);
			this.lblComputerGroup.Name = "lblComputerGroup";
			this.lblComputerGroup.Size = new System.Drawing.Size(106, 20);
			this.lblComputerGroup.TabIndex = 7;
			this.lblComputerGroup.Values.Text = "Computer Group:";
			// 
			// txtConfirm
			// 
			this.txtConfirm.AllowDrop = true;
			this.txtConfirm.Location = new System.Drawing.Point(420, 60);
			this.txtConfirm.MaxLength = 32;
			this.txtConfirm.Name = "txtConfirm";
			this.txtConfirm.Palette = this.kryptonPalette1;
			this.txtConfirm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtConfirm.PasswordChar = '*';
			this.txtConfirm.Size = new System.Drawing.Size(125, 20);
			this.txtConfirm.TabIndex = 9;
			this.txtConfirm.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtConfirm_DragDrop);
			this.txtConfirm.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtConfirm.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(113, 20);
			this.label6.TabIndex = 1;
			this.label6.Values.Text = "Working Directory:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(354, 60);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(57, 20);
			this.label11.TabIndex = 10;
			this.label11.Values.Text = "Confirm:";
			// 
			// cbRunPriority
			// 
			this.cbRunPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRunPriority.DropDownWidth = 121;
			this.cbRunPriority.Location = new System.Drawing.Point(125, 9);
			this.cbRunPriority.Name = "cbRunPriority";
			this.cbRunPriority.Palette = this.kryptonPalette1;
			this.cbRunPriority.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbRunPriority.Size = new System.Drawing.Size(121, 21);
			this.cbRunPriority.Sorted = true;
			this.cbRunPriority.TabIndex = 0;
			this.cbRunPriority.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// btnParamPassword
			// 
			this.btnParamPassword.Location = new System.Drawing.Point(546, 35);
			this.btnParamPassword.Name = "btnParamPassword";
			this.btnParamPassword.Size = new System.Drawing.Size(24, 25);
			this.btnParamPassword.TabIndex = 7;
			this.ttOperation.SetToolTip(this.btnParamPassword, "Select a Parameter");
			this.btnParamPassword.Values.Text = "=";
			this.btnParamPassword.Click += new System.EventHandler(this.btnParamPassword_Click);
			// 
			// txtWorkingDir
			// 
			this.txtWorkingDir.AllowDrop = true;
			this.txtWorkingDir.Location = new System.Drawing.Point(125, 35);
			this.txtWorkingDir.MaxLength = 256;
			this.txtWorkingDir.Name = "txtWorkingDir";
			this.txtWorkingDir.Palette = this.kryptonPalette1;
			this.txtWorkingDir.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtWorkingDir.Size = new System.Drawing.Size(176, 20);
			this.txtWorkingDir.TabIndex = 3;
			this.txtWorkingDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtWorkingDir_DragDrop);
			this.txtWorkingDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtWorkingDir.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// btnParamUser
			// 
			this.btnParamUser.Location = new System.Drawing.Point(546, 10);
			this.btnParamUser.Name = "btnParamUser";
			this.btnParamUser.Size = new System.Drawing.Size(24, 25);
			this.btnParamUser.TabIndex = 2;
			this.ttOperation.SetToolTip(this.btnParamUser, "Select a Parameter");
			this.btnParamUser.Values.Text = "=";
			this.btnParamUser.Click += new System.EventHandler(this.btnParamUser_Click);
			// 
			// btnWorkingDirBrowse
			// 
			this.btnWorkingDirBrowse.Location = new System.Drawing.Point(301, 35);
			this.btnWorkingDirBrowse.Name = "btnWorkingDirBrowse";
			this.btnWorkingDirBrowse.Size = new System.Drawing.Size(24, 25);
			this.btnWorkingDirBrowse.TabIndex = 4;
			this.ttOperation.SetToolTip(this.btnWorkingDirBrowse, "Select a file");
			this.btnWorkingDirBrowse.Values.Text = "...";
			this.btnWorkingDirBrowse.Click += new System.EventHandler(this.btnWorkingDirBrowse_Click);
			// 
			// txtPassword
			// 
			this.txtPassword.AllowDrop = true;
			this.txtPassword.Location = new System.Drawing.Point(420, 35);
			this.txtPassword.MaxLength = 32;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Palette = this.kryptonPalette1;
			this.txtPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(125, 20);
			this.txtPassword.TabIndex = 6;
			this.txtPassword.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtPassword_DragDrop);
			this.txtPassword.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtPassword.TextChanged += new System.EventHandler(this.PasswordChange);
			// 
			// btnParamWorkingDir
			// 
			this.btnParamWorkingDir.Location = new System.Drawing.Point(326, 35);
			this.btnParamWorkingDir.Name = "btnParamWorkingDir";
			this.btnParamWorkingDir.Size = new System.Drawing.Size(24, 25);
			this.btnParamWorkingDir.TabIndex = 5;
			this.ttOperation.SetToolTip(this.btnParamWorkingDir, "Select a Parameter");
			this.btnParamWorkingDir.Values.Text = "=";
			this.btnParamWorkingDir.Click += new System.EventHandler(this.btnParamWorkingDir_Click);
			// 
			// txtUser
			// 
			this.txtUser.AllowDrop = true;
			this.txtUser.Location = new System.Drawing.Point(420, 10);
			this.txtUser.MaxLength = 32;
			this.txtUser.Name = "txtUser";
			this.txtUser.Palette = this.kryptonPalette1;
			this.txtUser.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtUser.Size = new System.Drawing.Size(125, 20);
			this.txtUser.TabIndex = 1;
			this.txtUser.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtUser_DragDrop);
			this.txtUser.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtUser.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(354, 10);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(54, 20);
			this.label8.TabIndex = 7;
			this.label8.Values.Text = "As User:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(354, 35);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 20);
			this.label9.TabIndex = 8;
			this.label9.Values.Text = "Password:";
			// 
			// btnBrowseCodeFile
			// 
			this.btnBrowseCodeFile.Location = new System.Drawing.Point(509, 101);
			this.btnBrowseCodeFile.Name = "btnBrowseCodeFile";
			this.btnBrowseCodeFile.Size = new System.Drawing.Size(24, 25);
			this.btnBrowseCodeFile.TabIndex = 8;
			this.ttOperation.SetToolTip(this.btnBrowseCodeFile, "Browse");
			this.btnBrowseCodeFile.Values.Text = "...";
			this.btnBrowseCodeFile.Click += new System.EventHandler(this.btnBrowseCodeFile_Click);
			// 
			// btnCodeEdit
			// 
			this.btnCodeEdit.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btnCodeEdit.Location = new System.Drawing.Point(534, 101);
			this.btnCodeEdit.Name = "btnCodeEdit";
			this.btnCodeEdit.Size = new System.Drawing.Size(25, 25);
			this.btnCodeEdit.TabIndex = 5;
			this.ttOperation.SetToolTip(this.btnCodeEdit, "Edit file");
			this.btnCodeEdit.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Log1Small;
			this.btnCodeEdit.Values.Text = "";
			this.btnCodeEdit.Click += new System.EventHandler(this.btnCodeEdit_Click);
			// 
			// txtCodeFile
			// 
			this.txtCodeFile.Location = new System.Drawing.Point(82, 101);
			this.txtCodeFile.Name = "txtCodeFile";
			this.txtCodeFile.Palette = this.kryptonPalette1;
			this.txtCodeFile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtCodeFile.Size = new System.Drawing.Size(424, 20);
			this.txtCodeFile.TabIndex = 4;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 101);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(70, 20);
			this.label30.TabIndex = 7;
			this.label30.Values.Text = "Source file:";
			// 
			// btnWizard
			// 
			this.btnWizard.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btnWizard.Location = new System.Drawing.Point(560, 80);
			this.btnWizard.Name = "btnWizard";
			this.btnWizard.Size = new System.Drawing.Size(24, 25);
			this.btnWizard.TabIndex = 3;
			this.ttOperation.SetToolTip(this.btnWizard, "Use a Wizard to help build an Operation");
			this.btnWizard.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.WizardButton16;
			this.btnWizard.Values.Text = "...";
			this.btnWizard.Visible = false;
			this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
			// 
			// btnOperParam
			// 
			this.btnOperParam.Location = new System.Drawing.Point(560, 55);
			this.btnOperParam.Name = "btnOperParam";
			this.btnOperParam.Size = new System.Drawing.Size(24, 25);
			this.btnOperParam.TabIndex = 2;
			this.ttOperation.SetToolTip(this.btnOperParam, "Select a Parameter");
			this.btnOperParam.Values.Text = "=";
			this.btnOperParam.Click += new System.EventHandler(this.btnOperParam_Click);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(560, 30);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(24, 25);
			this.btnBrowse.TabIndex = 1;
			this.ttOperation.SetToolTip(this.btnBrowse, "Select a file");
			this.btnBrowse.Values.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 20);
			this.label3.TabIndex = 2;
			this.label3.Values.Text = "Operation:";
			// 
			// txtOperation
			// 
			this.txtOperation.AllowDrop = true;
			this.txtOperation.ContextMenuStrip = this.mnuOperation;
			this.txtOperation.Location = new System.Drawing.Point(8, 32);
			this.txtOperation.MaxLength = 2048;
			this.txtOperation.Multiline = true;
			this.txtOperation.Name = "txtOperation";
			this.txtOperation.Palette = this.kryptonPalette1;
			this.txtOperation.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtOperation.Size = new System.Drawing.Size(550, 66);
			this.txtOperation.TabIndex = 0;
			this.txtOperation.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragDrop);
			this.txtOperation.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtOperation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperation_KeyPress);
			this.txtOperation.TextChanged += new System.EventHandler(this.OperationCange);
			// 
			// mnuOperation
			// 
			this.mnuOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperationCopy,
            this.mnuOperationEdit});
			this.mnuOperation.Name = "mnuOperation";
			this.mnuOperation.Size = new System.Drawing.Size(266, 48);
			// 
			// mnuOperationCopy
			// 
			this.mnuOperationCopy.Name = "mnuOperationCopy";
			this.mnuOperationCopy.Size = new System.Drawing.Size(265, 22);
			this.mnuOperationCopy.Text = "Copy hilighted text to Source File";
			this.mnuOperationCopy.Click += new System.EventHandler(this.mnuOperationCopy_Click);
			// 
			// mnuOperationEdit
			// 
			this.mnuOperationEdit.Name = "mnuOperationEdit";
			this.mnuOperationEdit.Size = new System.Drawing.Size(265, 22);
			this.mnuOperationEdit.Text = "Edit hilighted text with Source Editor";
			this.mnuOperationEdit.Click += new System.EventHandler(this.mnuOperationEdit_Click);
			// 
			// gbActivity
			// 
			this.gbActivity.BackColor = System.Drawing.Color.Transparent;
			this.gbActivity.Controls.Add(this.rbCpuSeconds);
			this.gbActivity.Controls.Add(this.rbCpuMinutes);
			this.gbActivity.Controls.Add(this.udCpu);
			this.gbActivity.Controls.Add(this.cbCpu);
			this.gbActivity.Controls.Add(this.label12);
			this.gbActivity.Location = new System.Drawing.Point(9, 169);
			this.gbActivity.Name = "gbActivity";
			this.gbActivity.Size = new System.Drawing.Size(161, 64);
			this.gbActivity.TabIndex = 2;
			this.gbActivity.TabStop = false;
			this.gbActivity.Text = "Terminate on activity";
			this.gbActivity.Visible = false;
			// 
			// rbCpuSeconds
			// 
			this.rbCpuSeconds.Location = new System.Drawing.Point(80, 40);
			this.rbCpuSeconds.Name = "rbCpuSeconds";
			this.rbCpuSeconds.Size = new System.Drawing.Size(68, 20);
			this.rbCpuSeconds.TabIndex = 3;
			this.rbCpuSeconds.Values.Text = "Seconds";
			this.rbCpuSeconds.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbCpuMinutes
			// 
			this.rbCpuMinutes.Checked = true;
			this.rbCpuMinutes.Location = new System.Drawing.Point(8, 40);
			this.rbCpuMinutes.Name = "rbCpuMinutes";
			this.rbCpuMinutes.Size = new System.Drawing.Size(66, 20);
			this.rbCpuMinutes.TabIndex = 2;
			this.rbCpuMinutes.Values.Text = "Minutes";
			this.rbCpuMinutes.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// udCpu
			// 
			this.udCpu.Location = new System.Drawing.Point(93, 20);
			this.udCpu.Name = "udCpu";
			this.udCpu.Size = new System.Drawing.Size(59, 20);
			this.udCpu.TabIndex = 1;
			this.udCpu.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// cbCpu
			// 
			this.cbCpu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCpu.DropDownWidth = 40;
			this.cbCpu.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
			this.cbCpu.Location = new System.Drawing.Point(43, 20);
			this.cbCpu.Name = "cbCpu";
			this.cbCpu.Size = new System.Drawing.Size(40, 21);
			this.cbCpu.TabIndex = 0;
			this.cbCpu.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(36, 20);
			this.label12.TabIndex = 0;
			this.label12.Values.Text = "CPU:";
			// 
			// groupBox11
			// 
			this.groupBox11.BackColor = System.Drawing.Color.Transparent;
			this.groupBox11.Controls.Add(this.chkTerminate);
			this.groupBox11.Controls.Add(this.rbMoreSeconds);
			this.groupBox11.Controls.Add(this.rbMoreMinutes);
			this.groupBox11.Controls.Add(this.udMoreThan);
			this.groupBox11.Controls.Add(this.label22);
			this.groupBox11.Location = new System.Drawing.Point(11, 72);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(170, 84);
			this.groupBox11.TabIndex = 1;
			this.groupBox11.TabStop = false;
			// 
			// chkTerminate
			// 
			this.chkTerminate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkTerminate.Location = new System.Drawing.Point(8, 56);
			this.chkTerminate.Name = "chkTerminate";
			this.chkTerminate.Size = new System.Drawing.Size(78, 20);
			this.chkTerminate.TabIndex = 4;
			this.chkTerminate.Text = "Terminate";
			this.chkTerminate.Values.Text = "Terminate";
			this.chkTerminate.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbMoreSeconds
			// 
			this.rbMoreSeconds.Location = new System.Drawing.Point(80, 32);
			this.rbMoreSeconds.Name = "rbMoreSeconds";
			this.rbMoreSeconds.Size = new System.Drawing.Size(68, 20);
			this.rbMoreSeconds.TabIndex = 3;
			this.rbMoreSeconds.Values.Text = "Seconds";
			this.rbMoreSeconds.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbMoreMinutes
			// 
			this.rbMoreMinutes.Checked = true;
			this.rbMoreMinutes.Location = new System.Drawing.Point(8, 32);
			this.rbMoreMinutes.Name = "rbMoreMinutes";
			this.rbMoreMinutes.Size = new System.Drawing.Size(66, 20);
			this.rbMoreMinutes.TabIndex = 2;
			this.rbMoreMinutes.Values.Text = "Minutes";
			this.rbMoreMinutes.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// udMoreThan
			// 
			this.udMoreThan.Location = new System.Drawing.Point(79, 11);
			this.udMoreThan.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udMoreThan.Name = "udMoreThan";
			this.udMoreThan.Size = new System.Drawing.Size(80, 20);
			this.udMoreThan.TabIndex = 1;
			this.udMoreThan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udMoreThan.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 11);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(70, 20);
			this.label22.TabIndex = 0;
			this.label22.Values.Text = "More than:";
			// 
			// groupBox10
			// 
			this.groupBox10.BackColor = System.Drawing.Color.Transparent;
			this.groupBox10.Controls.Add(this.rbLessSeconds);
			this.groupBox10.Controls.Add(this.rbLessMinutes);
			this.groupBox10.Controls.Add(this.udLessThan);
			this.groupBox10.Controls.Add(this.label21);
			this.groupBox10.Location = new System.Drawing.Point(9, 8);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(172, 60);
			this.groupBox10.TabIndex = 0;
			this.groupBox10.TabStop = false;
			// 
			// rbLessSeconds
			// 
			this.rbLessSeconds.Location = new System.Drawing.Point(72, 36);
			this.rbLessSeconds.Name = "rbLessSeconds";
			this.rbLessSeconds.Size = new System.Drawing.Size(68, 20);
			this.rbLessSeconds.TabIndex = 2;
			this.rbLessSeconds.Values.Text = "Seconds";
			this.rbLessSeconds.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbLessMinutes
			// 
			this.rbLessMinutes.Checked = true;
			this.rbLessMinutes.Location = new System.Drawing.Point(8, 36);
			this.rbLessMinutes.Name = "rbLessMinutes";
			this.rbLessMinutes.Size = new System.Drawing.Size(66, 20);
			this.rbLessMinutes.TabIndex = 1;
			this.rbLessMinutes.Values.Text = "Minutes";
			this.rbLessMinutes.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// udLessThan
			// 
			this.udLessThan.Location = new System.Drawing.Point(79, 12);
			this.udLessThan.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udLessThan.Name = "udLessThan";
			this.udLessThan.Size = new System.Drawing.Size(80, 20);
			this.udLessThan.TabIndex = 0;
			this.udLessThan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udLessThan.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 12);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(64, 20);
			this.label21.TabIndex = 0;
			this.label21.Values.Text = "Less than:";
			// 
			// chkMatchCaseKw
			// 
			this.chkMatchCaseKw.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkMatchCaseKw.Location = new System.Drawing.Point(144, 6);
			this.chkMatchCaseKw.Name = "chkMatchCaseKw";
			this.chkMatchCaseKw.Size = new System.Drawing.Size(85, 20);
			this.chkMatchCaseKw.TabIndex = 0;
			this.chkMatchCaseKw.Text = "Match case";
			this.chkMatchCaseKw.Values.Text = "Match case";
			this.chkMatchCaseKw.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// btnLogFileParam
			// 
			this.btnLogFileParam.Location = new System.Drawing.Point(202, 146);
			this.btnLogFileParam.Name = "btnLogFileParam";
			this.btnLogFileParam.Size = new System.Drawing.Size(24, 25);
			this.btnLogFileParam.TabIndex = 7;
			this.ttOperation.SetToolTip(this.btnLogFileParam, "Select a Parameter");
			this.btnLogFileParam.Values.Text = "=";
			this.btnLogFileParam.Click += new System.EventHandler(this.btnLogFileParam_Click);
			// 
			// udKeywordCount
			// 
			this.udKeywordCount.Location = new System.Drawing.Point(168, 76);
			this.udKeywordCount.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udKeywordCount.Name = "udKeywordCount";
			this.udKeywordCount.Size = new System.Drawing.Size(56, 20);
			this.udKeywordCount.TabIndex = 3;
			this.udKeywordCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udKeywordCount.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 75);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(67, 20);
			this.label19.TabIndex = 13;
			this.label19.Values.Text = "Condition:";
			// 
			// cbKeywordCondition
			// 
			this.cbKeywordCondition.DropDownWidth = 40;
			this.cbKeywordCondition.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
			this.cbKeywordCondition.Location = new System.Drawing.Point(76, 74);
			this.cbKeywordCondition.Name = "cbKeywordCondition";
			this.cbKeywordCondition.Size = new System.Drawing.Size(40, 21);
			this.cbKeywordCondition.TabIndex = 2;
			this.cbKeywordCondition.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(119, 76);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(46, 20);
			this.label17.TabIndex = 12;
			this.label17.Values.Text = "Count:";
			// 
			// btnRegX
			// 
			this.btnRegX.Location = new System.Drawing.Point(8, 149);
			this.btnRegX.Name = "btnRegX";
			this.btnRegX.Size = new System.Drawing.Size(61, 25);
			this.btnRegX.TabIndex = 6;
			this.btnRegX.Values.Text = "Evaluate";
			this.btnRegX.Click += new System.EventHandler(this.btnRegX_Click);
			// 
			// btnAppLogFileBrowse
			// 
			this.btnAppLogFileBrowse.Location = new System.Drawing.Point(202, 121);
			this.btnAppLogFileBrowse.Name = "btnAppLogFileBrowse";
			this.btnAppLogFileBrowse.Size = new System.Drawing.Size(24, 25);
			this.btnAppLogFileBrowse.TabIndex = 5;
			this.ttOperation.SetToolTip(this.btnAppLogFileBrowse, "Select a file");
			this.btnAppLogFileBrowse.Values.Text = "...";
			this.btnAppLogFileBrowse.Click += new System.EventHandler(this.btnAppLogFileBrowse_Click);
			// 
			// txtAppLogFile
			// 
			this.txtAppLogFile.AllowDrop = true;
			this.txtAppLogFile.Location = new System.Drawing.Point(8, 121);
			this.txtAppLogFile.MaxLength = 256;
			this.txtAppLogFile.Name = "txtAppLogFile";
			this.txtAppLogFile.Palette = this.kryptonPalette1;
			this.txtAppLogFile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtAppLogFile.Size = new System.Drawing.Size(193, 20);
			this.txtAppLogFile.TabIndex = 4;
			this.txtAppLogFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtAppLogFile_DragDrop);
			this.txtAppLogFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtAppLogFile.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 98);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(53, 20);
			this.label20.TabIndex = 11;
			this.label20.Values.Text = "Log file:";
			// 
			// txtKeywordExp
			// 
			this.txtKeywordExp.Location = new System.Drawing.Point(8, 29);
			this.txtKeywordExp.MaxLength = 255;
			this.txtKeywordExp.Multiline = true;
			this.txtKeywordExp.Name = "txtKeywordExp";
			this.txtKeywordExp.Palette = this.kryptonPalette1;
			this.txtKeywordExp.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtKeywordExp.Size = new System.Drawing.Size(216, 40);
			this.txtKeywordExp.TabIndex = 1;
			this.txtKeywordExp.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 6);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(71, 20);
			this.label14.TabIndex = 1;
			this.label14.Values.Text = "Expression:";
			// 
			// udExitCodeCount
			// 
			this.udExitCodeCount.Location = new System.Drawing.Point(78, 105);
			this.udExitCodeCount.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udExitCodeCount.Name = "udExitCodeCount";
			this.udExitCodeCount.Size = new System.Drawing.Size(56, 20);
			this.udExitCodeCount.TabIndex = 2;
			this.udExitCodeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udExitCodeCount.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(7, 76);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(67, 20);
			this.label18.TabIndex = 4;
			this.label18.Values.Text = "Condition:";
			// 
			// cbExitCodeCondition
			// 
			this.cbExitCodeCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbExitCodeCondition.DropDownWidth = 56;
			this.cbExitCodeCondition.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
			this.cbExitCodeCondition.Location = new System.Drawing.Point(78, 76);
			this.cbExitCodeCondition.Name = "cbExitCodeCondition";
			this.cbExitCodeCondition.Palette = this.kryptonPalette1;
			this.cbExitCodeCondition.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbExitCodeCondition.Size = new System.Drawing.Size(56, 21);
			this.cbExitCodeCondition.TabIndex = 1;
			this.cbExitCodeCondition.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(7, 105);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(44, 20);
			this.label16.TabIndex = 2;
			this.label16.Values.Text = "Count";
			// 
			// txtExitCodeExp
			// 
			this.txtExitCodeExp.Location = new System.Drawing.Point(7, 29);
			this.txtExitCodeExp.MaxLength = 100;
			this.txtExitCodeExp.Multiline = true;
			this.txtExitCodeExp.Name = "txtExitCodeExp";
			this.txtExitCodeExp.Palette = this.kryptonPalette1;
			this.txtExitCodeExp.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtExitCodeExp.Size = new System.Drawing.Size(119, 40);
			this.txtExitCodeExp.TabIndex = 0;
			this.txtExitCodeExp.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// btnExitCodeEval
			// 
			this.btnExitCodeEval.Location = new System.Drawing.Point(7, 149);
			this.btnExitCodeEval.Name = "btnExitCodeEval";
			this.btnExitCodeEval.Size = new System.Drawing.Size(61, 25);
			this.btnExitCodeEval.TabIndex = 3;
			this.btnExitCodeEval.Values.Text = "Evaluate";
			this.btnExitCodeEval.Click += new System.EventHandler(this.btnExitCodeEval_Click);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(7, 6);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(71, 20);
			this.label15.TabIndex = 1;
			this.label15.Values.Text = "Expression:";
			// 
			// rbNextStep
			// 
			this.rbNextStep.Location = new System.Drawing.Point(4, 86);
			this.rbNextStep.Name = "rbNextStep";
			this.rbNextStep.Size = new System.Drawing.Size(197, 20);
			this.rbNextStep.TabIndex = 3;
			this.ttOperation.SetToolTip(this.rbNextStep, "If processing in a Job, continue with next Step in the Job");
			this.rbNextStep.Values.Text = "If in Job continue with next Step";
			this.rbNextStep.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbStopAndResched
			// 
			this.rbStopAndResched.Location = new System.Drawing.Point(4, 60);
			this.rbStopAndResched.Name = "rbStopAndResched";
			this.rbStopAndResched.Size = new System.Drawing.Size(134, 20);
			this.rbStopAndResched.TabIndex = 2;
			this.rbStopAndResched.Values.Text = "Stop and reschedule";
			this.rbStopAndResched.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbStop
			// 
			this.rbStop.Location = new System.Drawing.Point(4, 36);
			this.rbStop.Name = "rbStop";
			this.rbStop.Size = new System.Drawing.Size(152, 20);
			this.rbStop.TabIndex = 1;
			this.rbStop.Values.Text = "Stop and leave in status";
			this.rbStop.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// rbContinue
			// 
			this.rbContinue.Location = new System.Drawing.Point(4, 12);
			this.rbContinue.Name = "rbContinue";
			this.rbContinue.Size = new System.Drawing.Size(72, 20);
			this.rbContinue.TabIndex = 0;
			this.rbContinue.Values.Text = "Continue";
			this.rbContinue.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// cbObjectName
			// 
			this.cbObjectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbObjectName.DropDownWidth = 128;
			this.cbObjectName.Location = new System.Drawing.Point(5, 105);
			this.cbObjectName.Name = "cbObjectName";
			this.cbObjectName.Palette = this.kryptonPalette1;
			this.cbObjectName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbObjectName.Size = new System.Drawing.Size(128, 21);
			this.cbObjectName.TabIndex = 1;
			this.cbObjectName.SelectedValueChanged += new System.EventHandler(this.FormChange);
			// 
			// cbObjectType
			// 
			this.cbObjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbObjectType.DropDownWidth = 128;
			this.cbObjectType.Location = new System.Drawing.Point(5, 48);
			this.cbObjectType.Name = "cbObjectType";
			this.cbObjectType.Palette = this.kryptonPalette1;
			this.cbObjectType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbObjectType.Size = new System.Drawing.Size(128, 21);
			this.cbObjectType.TabIndex = 0;
			this.cbObjectType.SelectedIndexChanged += new System.EventHandler(this.cbObjectType_SelectedIndexChanged);
			this.cbObjectType.SelectedValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(5, 79);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(85, 20);
			this.label26.TabIndex = 1;
			this.label26.Values.Text = "Object Name:";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(5, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(79, 20);
			this.label25.TabIndex = 0;
			this.label25.Values.Text = "Object Type:";
			// 
			// udDelayMinutes
			// 
			this.udDelayMinutes.Location = new System.Drawing.Point(120, 36);
			this.udDelayMinutes.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udDelayMinutes.Name = "udDelayMinutes";
			this.udDelayMinutes.Size = new System.Drawing.Size(64, 20);
			this.udDelayMinutes.TabIndex = 1;
			this.udDelayMinutes.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// udNumRetries
			// 
			this.udNumRetries.Location = new System.Drawing.Point(120, 12);
			this.udNumRetries.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.udNumRetries.Name = "udNumRetries";
			this.udNumRetries.Size = new System.Drawing.Size(64, 20);
			this.udNumRetries.TabIndex = 0;
			this.udNumRetries.ValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(6, 36);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(90, 20);
			this.label24.TabIndex = 1;
			this.label24.Values.Text = "Delay minutes:";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(6, 12);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(110, 20);
			this.label23.TabIndex = 0;
			this.label23.Values.Text = "Number of retries:";
			// 
			// groupBox18
			// 
			this.groupBox18.BackColor = System.Drawing.Color.Transparent;
			this.groupBox18.Controls.Add(this.chkCustom);
			this.groupBox18.Controls.Add(this.chkWindowsEvent);
			this.groupBox18.Controls.Add(this.chkHistory);
			this.groupBox18.Location = new System.Drawing.Point(10, 90);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(185, 112);
			this.groupBox18.TabIndex = 3;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Log to";
			// 
			// chkCustom
			// 
			this.chkCustom.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkCustom.Location = new System.Drawing.Point(16, 64);
			this.chkCustom.Name = "chkCustom";
			this.chkCustom.Size = new System.Drawing.Size(65, 20);
			this.chkCustom.TabIndex = 2;
			this.chkCustom.Text = "Custom";
			this.chkCustom.Values.Text = "Custom";
			this.chkCustom.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkWindowsEvent
			// 
			this.chkWindowsEvent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkWindowsEvent.Location = new System.Drawing.Point(16, 40);
			this.chkWindowsEvent.Name = "chkWindowsEvent";
			this.chkWindowsEvent.Size = new System.Drawing.Size(131, 20);
			this.chkWindowsEvent.TabIndex = 1;
			this.chkWindowsEvent.Text = "Windows Event Log";
			this.chkWindowsEvent.Values.Text = "Windows Event Log";
			this.chkWindowsEvent.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkHistory
			// 
			this.chkHistory.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkHistory.Location = new System.Drawing.Point(16, 16);
			this.chkHistory.Name = "chkHistory";
			this.chkHistory.Size = new System.Drawing.Size(62, 20);
			this.chkHistory.TabIndex = 0;
			this.chkHistory.Text = "History";
			this.chkHistory.Values.Text = "History";
			this.chkHistory.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkFailureLog
			// 
			this.chkFailureLog.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkFailureLog.Location = new System.Drawing.Point(10, 58);
			this.chkFailureLog.Name = "chkFailureLog";
			this.chkFailureLog.Size = new System.Drawing.Size(60, 20);
			this.chkFailureLog.TabIndex = 2;
			this.chkFailureLog.Text = "Failure";
			this.chkFailureLog.Values.Text = "Failure";
			this.chkFailureLog.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkSuccessLog
			// 
			this.chkSuccessLog.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkSuccessLog.Location = new System.Drawing.Point(10, 34);
			this.chkSuccessLog.Name = "chkSuccessLog";
			this.chkSuccessLog.Size = new System.Drawing.Size(65, 20);
			this.chkSuccessLog.TabIndex = 1;
			this.chkSuccessLog.Text = "Success";
			this.chkSuccessLog.Values.Text = "Success";
			this.chkSuccessLog.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkStartLog
			// 
			this.chkStartLog.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkStartLog.Location = new System.Drawing.Point(10, 10);
			this.chkStartLog.Name = "chkStartLog";
			this.chkStartLog.Size = new System.Drawing.Size(49, 20);
			this.chkStartLog.TabIndex = 0;
			this.chkStartLog.Text = "Start";
			this.chkStartLog.Values.Text = "Start";
			this.chkStartLog.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// kryptonNavigator1
			// 
			this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
			this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.kryptonNavigator1.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.kryptonNavigator1.Location = new System.Drawing.Point(10, 10);
			this.kryptonNavigator1.Name = "kryptonNavigator1";
			this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbStart,
            this.tbSuccess,
            this.tbFailure});
			this.kryptonNavigator1.SelectedIndex = 0;
			this.kryptonNavigator1.Size = new System.Drawing.Size(333, 194);
			this.kryptonNavigator1.TabIndex = 99;
			// 
			// tbStart
			// 
			this.tbStart.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbStart.Controls.Add(this.kryptonPanel6);
			this.tbStart.Flags = 65534;
			this.tbStart.LastVisibleSet = true;
			this.tbStart.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbStart.Name = "tbStart";
			this.tbStart.Size = new System.Drawing.Size(331, 163);
			this.tbStart.Text = "Start";
			this.tbStart.ToolTipTitle = "Page ToolTip";
			this.tbStart.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
			// 
			// kryptonPanel6
			// 
			this.kryptonPanel6.Controls.Add(this.chkAttachFileStart);
			this.kryptonPanel6.Controls.Add(this.chkStart);
			this.kryptonPanel6.Controls.Add(this.btnAttachStart);
			this.kryptonPanel6.Controls.Add(this.txtStart);
			this.kryptonPanel6.Controls.Add(this.txtFileNameStart);
			this.kryptonPanel6.Controls.Add(this.cbStart);
			this.kryptonPanel6.Controls.Add(this.chkAppFileStart);
			this.kryptonPanel6.Controls.Add(this.label27);
			this.kryptonPanel6.Controls.Add(this.label28);
			this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel6.Name = "kryptonPanel6";
			this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel6.Size = new System.Drawing.Size(331, 163);
			this.kryptonPanel6.TabIndex = 97;
			// 
			// chkAttachFileStart
			// 
			this.chkAttachFileStart.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAttachFileStart.Location = new System.Drawing.Point(10, 135);
			this.chkAttachFileStart.Name = "chkAttachFileStart";
			this.chkAttachFileStart.Size = new System.Drawing.Size(81, 20);
			this.chkAttachFileStart.TabIndex = 10;
			this.chkAttachFileStart.Text = "Attach file:";
			this.chkAttachFileStart.Values.Text = "Attach file:";
			this.chkAttachFileStart.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkStart
			// 
			this.chkStart.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkStart.Location = new System.Drawing.Point(7, 10);
			this.chkStart.Name = "chkStart";
			this.chkStart.Size = new System.Drawing.Size(102, 20);
			this.chkStart.TabIndex = 0;
			this.chkStart.Text = "Notify on start";
			this.chkStart.Values.Text = "Notify on start";
			this.chkStart.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// btnAttachStart
			// 
			this.btnAttachStart.Location = new System.Drawing.Point(303, 135);
			this.btnAttachStart.Name = "btnAttachStart";
			this.btnAttachStart.Size = new System.Drawing.Size(24, 25);
			this.btnAttachStart.TabIndex = 6;
			this.ttOperation.SetToolTip(this.btnAttachStart, "Select a file");
			this.btnAttachStart.Values.Text = "...";
			this.btnAttachStart.Click += new System.EventHandler(this.btnAttachStart_Click);
			// 
			// txtStart
			// 
			this.txtStart.Location = new System.Drawing.Point(71, 65);
			this.txtStart.MaxLength = 256;
			this.txtStart.Multiline = true;
			this.txtStart.Name = "txtStart";
			this.txtStart.Palette = this.kryptonPalette1;
			this.txtStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtStart.Size = new System.Drawing.Size(250, 35);
			this.txtStart.TabIndex = 2;
			this.txtStart.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// txtFileNameStart
			// 
			this.txtFileNameStart.Location = new System.Drawing.Point(92, 135);
			this.txtFileNameStart.Name = "txtFileNameStart";
			this.txtFileNameStart.Palette = this.kryptonPalette1;
			this.txtFileNameStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtFileNameStart.Size = new System.Drawing.Size(211, 20);
			this.txtFileNameStart.TabIndex = 5;
			this.txtFileNameStart.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// cbStart
			// 
			this.cbStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStart.DropDownWidth = 175;
			this.cbStart.Location = new System.Drawing.Point(71, 39);
			this.cbStart.Name = "cbStart";
			this.cbStart.Palette = this.kryptonPalette1;
			this.cbStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbStart.Size = new System.Drawing.Size(175, 21);
			this.cbStart.TabIndex = 1;
			this.cbStart.SelectedValueChanged += new System.EventHandler(this.FormChange);
			// 
			// chkAppFileStart
			// 
			this.chkAppFileStart.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAppFileStart.Location = new System.Drawing.Point(10, 107);
			this.chkAppFileStart.Name = "chkAppFileStart";
			this.chkAppFileStart.Size = new System.Drawing.Size(214, 20);
			this.chkAppFileStart.TabIndex = 3;
			this.chkAppFileStart.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileStart.Values.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileStart.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(7, 65);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(60, 20);
			this.label27.TabIndex = 8;
			this.label27.Values.Text = "Add text:";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(7, 39);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(61, 20);
			this.label28.TabIndex = 9;
			this.label28.Values.Text = "Alert List:";
			// 
			// tbSuccess
			// 
			this.tbSuccess.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbSuccess.Controls.Add(this.kryptonPanel8);
			this.tbSuccess.Flags = 65534;
			this.tbSuccess.LastVisibleSet = true;
			this.tbSuccess.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbSuccess.Name = "tbSuccess";
			this.tbSuccess.Size = new System.Drawing.Size(331, 163);
			this.tbSuccess.Text = "Success";
			this.tbSuccess.ToolTipTitle = "Page ToolTip";
			this.tbSuccess.UniqueName = "C8D7395A0156456DC8D7395A0156456D";
			// 
			// kryptonPanel8
			// 
			this.kryptonPanel8.Controls.Add(this.chkAttachFileSuccess);
			this.kryptonPanel8.Controls.Add(this.chkSuccess);
			this.kryptonPanel8.Controls.Add(this.cbSuccess);
			this.kryptonPanel8.Controls.Add(this.label7);
			this.kryptonPanel8.Controls.Add(this.txtFileNameSuccess);
			this.kryptonPanel8.Controls.Add(this.btnAttachSuccess);
			this.kryptonPanel8.Controls.Add(this.chkAppFileSuccess);
			this.kryptonPanel8.Controls.Add(this.txtSuccess);
			this.kryptonPanel8.Controls.Add(this.label4);
			this.kryptonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel8.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel8.Name = "kryptonPanel8";
			this.kryptonPanel8.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel8.Size = new System.Drawing.Size(331, 163);
			this.kryptonPanel8.TabIndex = 99;
			// 
			// chkAttachFileSuccess
			// 
			this.chkAttachFileSuccess.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAttachFileSuccess.Location = new System.Drawing.Point(10, 135);
			this.chkAttachFileSuccess.Name = "chkAttachFileSuccess";
			this.chkAttachFileSuccess.Size = new System.Drawing.Size(81, 20);
			this.chkAttachFileSuccess.TabIndex = 11;
			this.chkAttachFileSuccess.Text = "Attach file:";
			this.chkAttachFileSuccess.Values.Text = "Attach file:";
			this.chkAttachFileSuccess.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkSuccess
			// 
			this.chkSuccess.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkSuccess.Location = new System.Drawing.Point(7, 10);
			this.chkSuccess.Name = "chkSuccess";
			this.chkSuccess.Size = new System.Drawing.Size(119, 20);
			this.chkSuccess.TabIndex = 0;
			this.chkSuccess.Text = "Notify on success";
			this.chkSuccess.Values.Text = "Notify on success";
			this.chkSuccess.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// cbSuccess
			// 
			this.cbSuccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSuccess.DropDownWidth = 175;
			this.cbSuccess.Location = new System.Drawing.Point(72, 39);
			this.cbSuccess.Name = "cbSuccess";
			this.cbSuccess.Palette = this.kryptonPalette1;
			this.cbSuccess.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbSuccess.Size = new System.Drawing.Size(175, 21);
			this.cbSuccess.TabIndex = 1;
			this.cbSuccess.SelectedValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(7, 65);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 20);
			this.label7.TabIndex = 4;
			this.label7.Values.Text = "Add text:";
			// 
			// txtFileNameSuccess
			// 
			this.txtFileNameSuccess.Location = new System.Drawing.Point(92, 135);
			this.txtFileNameSuccess.Name = "txtFileNameSuccess";
			this.txtFileNameSuccess.Palette = this.kryptonPalette1;
			this.txtFileNameSuccess.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtFileNameSuccess.Size = new System.Drawing.Size(211, 20);
			this.txtFileNameSuccess.TabIndex = 5;
			this.txtFileNameSuccess.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// btnAttachSuccess
			// 
			this.btnAttachSuccess.Location = new System.Drawing.Point(303, 135);
			this.btnAttachSuccess.Name = "btnAttachSuccess";
			this.btnAttachSuccess.Size = new System.Drawing.Size(24, 25);
			this.btnAttachSuccess.TabIndex = 6;
			this.ttOperation.SetToolTip(this.btnAttachSuccess, "Select a file");
			this.btnAttachSuccess.Values.Text = "...";
			this.btnAttachSuccess.Click += new System.EventHandler(this.btnAttachSuccess_Click);
			// 
			// chkAppFileSuccess
			// 
			this.chkAppFileSuccess.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAppFileSuccess.Location = new System.Drawing.Point(10, 107);
			this.chkAppFileSuccess.Name = "chkAppFileSuccess";
			this.chkAppFileSuccess.Size = new System.Drawing.Size(214, 20);
			this.chkAppFileSuccess.TabIndex = 3;
			this.chkAppFileSuccess.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileSuccess.Values.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileSuccess.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// txtSuccess
			// 
			this.txtSuccess.Location = new System.Drawing.Point(72, 65);
			this.txtSuccess.Multiline = true;
			this.txtSuccess.Name = "txtSuccess";
			this.txtSuccess.Palette = this.kryptonPalette1;
			this.txtSuccess.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtSuccess.Size = new System.Drawing.Size(250, 35);
			this.txtSuccess.TabIndex = 2;
			this.txtSuccess.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(7, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(61, 20);
			this.label4.TabIndex = 2;
			this.label4.Values.Text = "Alert List:";
			// 
			// tbFailure
			// 
			this.tbFailure.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbFailure.Controls.Add(this.kryptonPanel7);
			this.tbFailure.Flags = 65534;
			this.tbFailure.LastVisibleSet = true;
			this.tbFailure.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbFailure.Name = "tbFailure";
			this.tbFailure.Size = new System.Drawing.Size(331, 163);
			this.tbFailure.Text = "Failure";
			this.tbFailure.ToolTipTitle = "Page ToolTip";
			this.tbFailure.UniqueName = "D676CBD1859C4024D676CBD1859C4024";
			// 
			// kryptonPanel7
			// 
			this.kryptonPanel7.Controls.Add(this.chkAttachFileFailure);
			this.kryptonPanel7.Controls.Add(this.chkFailure);
			this.kryptonPanel7.Controls.Add(this.cbFailure);
			this.kryptonPanel7.Controls.Add(this.label29);
			this.kryptonPanel7.Controls.Add(this.txtFileNameFailure);
			this.kryptonPanel7.Controls.Add(this.btnAttachFailure);
			this.kryptonPanel7.Controls.Add(this.chkAppFileFailure);
			this.kryptonPanel7.Controls.Add(this.label13);
			this.kryptonPanel7.Controls.Add(this.txtFailure);
			this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel7.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel7.Name = "kryptonPanel7";
			this.kryptonPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel7.Size = new System.Drawing.Size(331, 163);
			this.kryptonPanel7.TabIndex = 98;
			// 
			// chkAttachFileFailure
			// 
			this.chkAttachFileFailure.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAttachFileFailure.Location = new System.Drawing.Point(10, 135);
			this.chkAttachFileFailure.Name = "chkAttachFileFailure";
			this.chkAttachFileFailure.Size = new System.Drawing.Size(81, 20);
			this.chkAttachFileFailure.TabIndex = 10;
			this.chkAttachFileFailure.Text = "Attach file:";
			this.chkAttachFileFailure.Values.Text = "Attach file:";
			this.chkAttachFileFailure.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkFailure
			// 
			this.chkFailure.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkFailure.Location = new System.Drawing.Point(7, 10);
			this.chkFailure.Name = "chkFailure";
			this.chkFailure.Size = new System.Drawing.Size(112, 20);
			this.chkFailure.TabIndex = 0;
			this.chkFailure.Text = "Notify on failure";
			this.chkFailure.Values.Text = "Notify on failure";
			this.chkFailure.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// cbFailure
			// 
			this.cbFailure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFailure.DropDownWidth = 175;
			this.cbFailure.Location = new System.Drawing.Point(74, 39);
			this.cbFailure.Name = "cbFailure";
			this.cbFailure.Palette = this.kryptonPalette1;
			this.cbFailure.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbFailure.Size = new System.Drawing.Size(175, 21);
			this.cbFailure.TabIndex = 1;
			this.cbFailure.SelectedValueChanged += new System.EventHandler(this.FormChange);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(7, 39);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(61, 20);
			this.label29.TabIndex = 9;
			this.label29.Values.Text = "Alert List:";
			// 
			// txtFileNameFailure
			// 
			this.txtFileNameFailure.Location = new System.Drawing.Point(92, 135);
			this.txtFileNameFailure.Name = "txtFileNameFailure";
			this.txtFileNameFailure.Palette = this.kryptonPalette1;
			this.txtFileNameFailure.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtFileNameFailure.Size = new System.Drawing.Size(209, 20);
			this.txtFileNameFailure.TabIndex = 5;
			this.txtFileNameFailure.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// btnAttachFailure
			// 
			this.btnAttachFailure.Location = new System.Drawing.Point(301, 135);
			this.btnAttachFailure.Name = "btnAttachFailure";
			this.btnAttachFailure.Size = new System.Drawing.Size(24, 25);
			this.btnAttachFailure.TabIndex = 6;
			this.ttOperation.SetToolTip(this.btnAttachFailure, "Select a file");
			this.btnAttachFailure.Values.Text = "...";
			this.btnAttachFailure.Click += new System.EventHandler(this.btnAttachFailure_Click);
			// 
			// chkAppFileFailure
			// 
			this.chkAppFileFailure.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkAppFileFailure.Location = new System.Drawing.Point(10, 107);
			this.chkAppFileFailure.Name = "chkAppFileFailure";
			this.chkAppFileFailure.Size = new System.Drawing.Size(214, 20);
			this.chkAppFileFailure.TabIndex = 3;
			this.chkAppFileFailure.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileFailure.Values.Text = "Attach Log File (On Exit Action tab)";
			this.chkAppFileFailure.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(7, 65);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(60, 20);
			this.label13.TabIndex = 8;
			this.label13.Values.Text = "Add text:";
			// 
			// txtFailure
			// 
			this.txtFailure.Location = new System.Drawing.Point(73, 65);
			this.txtFailure.Multiline = true;
			this.txtFailure.Name = "txtFailure";
			this.txtFailure.Palette = this.kryptonPalette1;
			this.txtFailure.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtFailure.Size = new System.Drawing.Size(250, 35);
			this.txtFailure.TabIndex = 2;
			this.txtFailure.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// gbOutput
			// 
			this.gbOutput.BackColor = System.Drawing.Color.Transparent;
			this.gbOutput.Controls.Add(this.btnOutputFileParam);
			this.gbOutput.Controls.Add(this.btnCalendar);
			this.gbOutput.Controls.Add(this.lblRetention);
			this.gbOutput.Controls.Add(this.lblReten);
			this.gbOutput.Controls.Add(this.btnOutputFile);
			this.gbOutput.Controls.Add(this.txtOutputAppFile);
			this.gbOutput.Controls.Add(this.lblOutput);
			this.gbOutput.Location = new System.Drawing.Point(7, 4);
			this.gbOutput.Name = "gbOutput";
			this.gbOutput.Size = new System.Drawing.Size(594, 234);
			this.gbOutput.TabIndex = 90;
			this.gbOutput.TabStop = false;
			// 
			// btnOutputFileParam
			// 
			this.btnOutputFileParam.Location = new System.Drawing.Point(331, 16);
			this.btnOutputFileParam.Name = "btnOutputFileParam";
			this.btnOutputFileParam.Size = new System.Drawing.Size(23, 25);
			this.btnOutputFileParam.TabIndex = 15;
			this.btnOutputFileParam.Values.Text = "=";
			this.btnOutputFileParam.Click += new System.EventHandler(this.btnOutputFileParam_Click);
			// 
			// btnCalendar
			// 
			this.btnCalendar.Location = new System.Drawing.Point(305, 48);
			this.btnCalendar.Name = "btnCalendar";
			this.btnCalendar.Size = new System.Drawing.Size(75, 25);
			this.btnCalendar.TabIndex = 2;
			this.btnCalendar.Values.Text = "Calendar";
			this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
			// 
			// lblRetention
			// 
			this.lblRetention.Location = new System.Drawing.Point(80, 48);
			this.lblRetention.Name = "lblRetention";
			this.lblRetention.Size = new System.Drawing.Size(6, 2);
			this.lblRetention.TabIndex = 12;
			this.lblRetention.Values.Text = "";
			this.lblRetention.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// lblReten
			// 
			this.lblReten.Location = new System.Drawing.Point(8, 48);
			this.lblReten.Name = "lblReten";
			this.lblReten.Size = new System.Drawing.Size(66, 20);
			this.lblReten.TabIndex = 9;
			this.lblReten.Values.Text = "Retention:";
			// 
			// btnOutputFile
			// 
			this.btnOutputFile.Location = new System.Drawing.Point(308, 16);
			this.btnOutputFile.Name = "btnOutputFile";
			this.btnOutputFile.Size = new System.Drawing.Size(23, 25);
			this.btnOutputFile.TabIndex = 1;
			this.btnOutputFile.Values.Text = "...";
			this.btnOutputFile.Click += new System.EventHandler(this.btnOutputFile_Click);
			// 
			// txtOutputAppFile
			// 
			this.txtOutputAppFile.AllowDrop = true;
			this.txtOutputAppFile.Location = new System.Drawing.Point(83, 16);
			this.txtOutputAppFile.MaxLength = 255;
			this.txtOutputAppFile.Name = "txtOutputAppFile";
			this.txtOutputAppFile.Palette = this.kryptonPalette1;
			this.txtOutputAppFile.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtOutputAppFile.Size = new System.Drawing.Size(224, 20);
			this.txtOutputAppFile.TabIndex = 0;
			this.txtOutputAppFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtOutputAppFile_DragDrop);
			this.txtOutputAppFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtOperation_DragEnter);
			this.txtOutputAppFile.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// lblOutput
			// 
			this.lblOutput.Location = new System.Drawing.Point(8, 16);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(74, 20);
			this.lblOutput.TabIndex = 0;
			this.lblOutput.Values.Text = "Output File:";
			// 
			// lbOperationName
			// 
			this.lbOperationName.Location = new System.Drawing.Point(8, 8);
			this.lbOperationName.Name = "lbOperationName";
			this.lbOperationName.Size = new System.Drawing.Size(46, 20);
			this.lbOperationName.TabIndex = 1;
			this.lbOperationName.Values.Text = "Name:";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(384, 8);
			this.txtDescription.MaxLength = 64;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Palette = this.kryptonPalette1;
			this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtDescription.Size = new System.Drawing.Size(243, 20);
			this.txtDescription.TabIndex = 2;
			this.txtDescription.TextChanged += new System.EventHandler(this.FormChange);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(306, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 20);
			this.label2.TabIndex = 89;
			this.label2.Values.Text = "Description:";
			// 
			// btnApply
			// 
			this.btnApply.Enabled = false;
			this.btnApply.Location = new System.Drawing.Point(552, 378);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 25);
			this.btnApply.TabIndex = 10;
			this.btnApply.Values.Text = "Apply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(472, 378);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Values.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(392, 378);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 8;
			this.btnOk.Values.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(56, 378);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(120, 25);
			this.btnPreview.TabIndex = 7;
			this.btnPreview.Values.Text = "Operation Preview";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// cbSchedName
			// 
			this.cbSchedName.AllowButtonSpecToolTips = true;
			this.cbSchedName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnNewSchedule,
            this.btnScheduleProperties});
			this.cbSchedName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSchedName.DropDownWidth = 172;
			this.cbSchedName.Location = new System.Drawing.Point(73, 36);
			this.cbSchedName.Name = "cbSchedName";
			this.cbSchedName.Palette = this.kryptonPalette1;
			this.cbSchedName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbSchedName.Size = new System.Drawing.Size(232, 24);
			this.cbSchedName.TabIndex = 3;
			this.cbSchedName.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// btnNewSchedule
			// 
			this.btnNewSchedule.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
			this.btnNewSchedule.ToolTipTitle = "New Schedule";
			this.btnNewSchedule.UniqueName = "E483260198BB4D81E483260198BB4D81";
			this.btnNewSchedule.Click += new System.EventHandler(this.btnNewSchedule_Click);
			// 
			// btnScheduleProperties
			// 
			this.btnScheduleProperties.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
			this.btnScheduleProperties.ToolTipTitle = "Schedule Properties";
			this.btnScheduleProperties.UniqueName = "059702498B5C458A059702498B5C458A";
			this.btnScheduleProperties.Click += new System.EventHandler(this.btnScheduleProperties_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 20);
			this.label1.TabIndex = 95;
			this.label1.Values.Text = "Schedule:";
			// 
			// cbParamList
			// 
			this.cbParamList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbParamList.DropDownWidth = 192;
			this.cbParamList.Location = new System.Drawing.Point(378, 36);
			this.cbParamList.Name = "cbParamList";
			this.cbParamList.Palette = this.kryptonPalette1;
			this.cbParamList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbParamList.Size = new System.Drawing.Size(177, 21);
			this.cbParamList.TabIndex = 4;
			this.cbParamList.SelectedIndexChanged += new System.EventHandler(this.FormChange);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(306, 33);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(69, 20);
			this.label10.TabIndex = 97;
			this.label10.Values.Text = "Parameter:";
			// 
			// chkEnabled
			// 
			this.chkEnabled.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkEnabled.Location = new System.Drawing.Point(560, 30);
			this.chkEnabled.Name = "chkEnabled";
			this.chkEnabled.Size = new System.Drawing.Size(67, 20);
			this.chkEnabled.TabIndex = 5;
			this.chkEnabled.Text = "Enabled";
			this.chkEnabled.Values.Text = "Enabled";
			this.chkEnabled.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// chkRunOnce
			// 
			this.chkRunOnce.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.chkRunOnce.Location = new System.Drawing.Point(560, 48);
			this.chkRunOnce.Name = "chkRunOnce";
			this.chkRunOnce.Size = new System.Drawing.Size(75, 20);
			this.chkRunOnce.TabIndex = 6;
			this.chkRunOnce.Text = "Run once";
			this.chkRunOnce.Values.Text = "Run once";
			this.chkRunOnce.CheckedChanged += new System.EventHandler(this.FormChange);
			// 
			// txtName
			// 
			this.txtName.AllowButtonSpecToolTips = true;
			this.txtName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
			this.txtName.Location = new System.Drawing.Point(73, 8);
			this.txtName.MaxLength = 32;
			this.txtName.Name = "txtName";
			this.txtName.Palette = this.kryptonPalette1;
			this.txtName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtName.Size = new System.Drawing.Size(232, 24);
			this.txtName.TabIndex = 0;
			// 
			// btnCopy
			// 
			this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
			this.btnCopy.ToolTipBody = "Copy";
			this.btnCopy.UniqueName = "D4709209A4124B9FD4709209A4124B9F";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnRunbook
			// 
			this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
			this.btnRunbook.ToolTipBody = "Runbook";
			this.btnRunbook.UniqueName = "03D710F8CE064D1303D710F8CE064D13";
			this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
			// 
			// lblLastMod
			// 
			this.lblLastMod.Location = new System.Drawing.Point(8, 378);
			this.lblLastMod.Name = "lblLastMod";
			this.lblLastMod.Size = new System.Drawing.Size(26, 22);
			this.lblLastMod.TabIndex = 11;
			this.lblLastMod.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.dbsm;
			this.lblLastMod.Values.Text = "";
			this.lblLastMod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLastMod_MouseClick);
			// 
			// knOperation
			// 
			this.knOperation.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
			this.knOperation.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.knOperation.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.knOperation.Location = new System.Drawing.Point(11, 72);
			this.knOperation.Name = "knOperation";
			this.knOperation.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbOperation,
            this.tbOnExitAction,
            this.tbOnError,
            this.tbNotification,
            this.tbOutput});
			this.knOperation.SelectedIndex = 0;
			this.knOperation.Size = new System.Drawing.Size(616, 299);
			this.knOperation.TabIndex = 98;
			// 
			// tbOperation
			// 
			this.tbOperation.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbOperation.Controls.Add(this.kryptonPanel2);
			this.tbOperation.Flags = 65534;
			this.tbOperation.LastVisibleSet = true;
			this.tbOperation.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbOperation.Name = "tbOperation";
			this.tbOperation.Size = new System.Drawing.Size(614, 268);
			this.tbOperation.Text = "Operation";
			this.tbOperation.ToolTipTitle = "Page ToolTip";
			this.tbOperation.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.gbOperation);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel2.Size = new System.Drawing.Size(614, 268);
			this.kryptonPanel2.TabIndex = 97;
			// 
			// tbOnExitAction
			// 
			this.tbOnExitAction.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbOnExitAction.Controls.Add(this.kryptonPanel1);
			this.tbOnExitAction.Flags = 65534;
			this.tbOnExitAction.LastVisibleSet = true;
			this.tbOnExitAction.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbOnExitAction.Name = "tbOnExitAction";
			this.tbOnExitAction.Size = new System.Drawing.Size(614, 268);
			this.tbOnExitAction.Text = "On Exit Action";
			this.tbOnExitAction.ToolTipTitle = "Page ToolTip";
			this.tbOnExitAction.UniqueName = "90DFEC130D54434F90DFEC130D54434F";
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonHeaderGroup6);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel1.Size = new System.Drawing.Size(614, 268);
			this.kryptonPanel1.TabIndex = 98;
			// 
			// kryptonHeaderGroup6
			// 
			this.kryptonHeaderGroup6.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup6.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup6.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup6.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup6.Location = new System.Drawing.Point(3, 5);
			this.kryptonHeaderGroup6.Name = "kryptonHeaderGroup6";
			// 
			// kryptonHeaderGroup6.Panel
			// 
			this.kryptonHeaderGroup6.Panel.Controls.Add(this.kryptonHeaderGroup9);
			this.kryptonHeaderGroup6.Panel.Controls.Add(this.kryptonHeaderGroup8);
			this.kryptonHeaderGroup6.Panel.Controls.Add(this.kryptonHeaderGroup7);
			this.kryptonHeaderGroup6.Size = new System.Drawing.Size(608, 251);
			this.kryptonHeaderGroup6.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup6.TabIndex = 104;
			this.kryptonHeaderGroup6.ValuesPrimary.Heading = "Determining Operation Success or Failure";
			this.kryptonHeaderGroup6.ValuesPrimary.Image = null;
			// 
			// kryptonHeaderGroup9
			// 
			this.kryptonHeaderGroup9.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup9.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup9.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup9.Location = new System.Drawing.Point(404, 6);
			this.kryptonHeaderGroup9.Name = "kryptonHeaderGroup9";
			// 
			// kryptonHeaderGroup9.Panel
			// 
			this.kryptonHeaderGroup9.Panel.Controls.Add(this.gbActivity);
			this.kryptonHeaderGroup9.Panel.Controls.Add(this.groupBox10);
			this.kryptonHeaderGroup9.Panel.Controls.Add(this.groupBox11);
			this.kryptonHeaderGroup9.Size = new System.Drawing.Size(192, 219);
			this.kryptonHeaderGroup9.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup9.TabIndex = 107;
			this.kryptonHeaderGroup9.ValuesPrimary.Heading = "Run Threshold";
			this.kryptonHeaderGroup9.ValuesPrimary.Image = null;
			this.kryptonHeaderGroup9.ValuesSecondary.Heading = "Runs too long or too short.";
			// 
			// kryptonHeaderGroup8
			// 
			this.kryptonHeaderGroup8.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup8.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup8.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup8.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup8.Location = new System.Drawing.Point(163, 6);
			this.kryptonHeaderGroup8.Name = "kryptonHeaderGroup8";
			// 
			// kryptonHeaderGroup8.Panel
			// 
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.chkMatchCaseKw);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.txtKeywordExp);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.btnLogFileParam);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.label14);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.udKeywordCount);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.label20);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.label19);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.txtAppLogFile);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.cbKeywordCondition);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.btnAppLogFileBrowse);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.label17);
			this.kryptonHeaderGroup8.Panel.Controls.Add(this.btnRegX);
			this.kryptonHeaderGroup8.Size = new System.Drawing.Size(234, 219);
			this.kryptonHeaderGroup8.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup8.TabIndex = 106;
			this.kryptonHeaderGroup8.ValuesPrimary.Heading = "Application Log";
			this.kryptonHeaderGroup8.ValuesPrimary.Image = null;
			// 
			// kryptonHeaderGroup7
			// 
			this.kryptonHeaderGroup7.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup7.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup7.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup7.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup7.Location = new System.Drawing.Point(5, 6);
			this.kryptonHeaderGroup7.Name = "kryptonHeaderGroup7";
			// 
			// kryptonHeaderGroup7.Panel
			// 
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.udExitCodeCount);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.label15);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.label18);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.btnExitCodeEval);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.cbExitCodeCondition);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.txtExitCodeExp);
			this.kryptonHeaderGroup7.Panel.Controls.Add(this.label16);
			this.kryptonHeaderGroup7.Size = new System.Drawing.Size(152, 219);
			this.kryptonHeaderGroup7.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup7.TabIndex = 105;
			this.kryptonHeaderGroup7.ValuesPrimary.Heading = "Exit Code";
			this.kryptonHeaderGroup7.ValuesPrimary.Image = null;
			// 
			// tbOnError
			// 
			this.tbOnError.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbOnError.Controls.Add(this.kryptonPanel3);
			this.tbOnError.Flags = 65534;
			this.tbOnError.LastVisibleSet = true;
			this.tbOnError.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbOnError.Name = "tbOnError";
			this.tbOnError.Size = new System.Drawing.Size(614, 268);
			this.tbOnError.Text = "On Error";
			this.tbOnError.ToolTipTitle = "Page ToolTip";
			this.tbOnError.UniqueName = "88708141A2284DB588708141A2284DB5";
			// 
			// kryptonPanel3
			// 
			this.kryptonPanel3.Controls.Add(this.kryptonHeaderGroup2);
			this.kryptonPanel3.Controls.Add(this.kryptonHeaderGroup4);
			this.kryptonPanel3.Controls.Add(this.kryptonHeaderGroup5);
			this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel3.Name = "kryptonPanel3";
			this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel3.Size = new System.Drawing.Size(614, 268);
			this.kryptonPanel3.TabIndex = 98;
			// 
			// kryptonHeaderGroup2
			// 
			this.kryptonHeaderGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup2.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup2.Location = new System.Drawing.Point(7, 5);
			this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
			// 
			// kryptonHeaderGroup2.Panel
			// 
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.udDelayMinutes);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.label23);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.udNumRetries);
			this.kryptonHeaderGroup2.Panel.Controls.Add(this.label24);
			this.kryptonHeaderGroup2.Size = new System.Drawing.Size(192, 254);
			this.kryptonHeaderGroup2.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup2.TabIndex = 101;
			this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Retry";
			this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
			// 
			// kryptonHeaderGroup4
			// 
			this.kryptonHeaderGroup4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup4.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup4.Location = new System.Drawing.Point(206, 5);
			this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
			// 
			// kryptonHeaderGroup4.Panel
			// 
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.rbNextStep);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.rbStop);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.rbStopAndResched);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.rbContinue);
			this.kryptonHeaderGroup4.Size = new System.Drawing.Size(208, 254);
			this.kryptonHeaderGroup4.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup4.TabIndex = 102;
			this.kryptonHeaderGroup4.ValuesPrimary.Heading = "On Error";
			this.kryptonHeaderGroup4.ValuesPrimary.Image = null;
			// 
			// kryptonHeaderGroup5
			// 
			this.kryptonHeaderGroup5.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup5.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup5.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup5.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup5.Location = new System.Drawing.Point(421, 5);
			this.kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
			// 
			// kryptonHeaderGroup5.Panel
			// 
			this.kryptonHeaderGroup5.Panel.Controls.Add(this.cbObjectName);
			this.kryptonHeaderGroup5.Panel.Controls.Add(this.label25);
			this.kryptonHeaderGroup5.Panel.Controls.Add(this.cbObjectType);
			this.kryptonHeaderGroup5.Panel.Controls.Add(this.label26);
			this.kryptonHeaderGroup5.Size = new System.Drawing.Size(185, 254);
			this.kryptonHeaderGroup5.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup5.TabIndex = 103;
			this.kryptonHeaderGroup5.ValuesPrimary.Heading = "Process Object";
			this.kryptonHeaderGroup5.ValuesPrimary.Image = null;
			// 
			// tbNotification
			// 
			this.tbNotification.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbNotification.Controls.Add(this.kryptonPanel4);
			this.tbNotification.Flags = 65534;
			this.tbNotification.LastVisibleSet = true;
			this.tbNotification.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbNotification.Name = "tbNotification";
			this.tbNotification.Size = new System.Drawing.Size(614, 268);
			this.tbNotification.Text = "Notification";
			this.tbNotification.ToolTipTitle = "Page ToolTip";
			this.tbNotification.UniqueName = "40F0E81973DD4C9940F0E81973DD4C99";
			// 
			// kryptonPanel4
			// 
			this.kryptonPanel4.Controls.Add(this.kryptonHeaderGroup1);
			this.kryptonPanel4.Controls.Add(this.kryptonHeaderGroup3);
			this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel4.Name = "kryptonPanel4";
			this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel4.Size = new System.Drawing.Size(614, 268);
			this.kryptonPanel4.TabIndex = 98;
			// 
			// kryptonHeaderGroup1
			// 
			this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup1.Location = new System.Drawing.Point(9, 10);
			this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
			// 
			// kryptonHeaderGroup1.Panel
			// 
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonNavigator1);
			this.kryptonHeaderGroup1.Size = new System.Drawing.Size(368, 244);
			this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup1.TabIndex = 100;
			this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Alert info";
			this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
			// 
			// kryptonHeaderGroup3
			// 
			this.kryptonHeaderGroup3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonHeaderGroup3.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
			this.kryptonHeaderGroup3.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup3.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup3.Location = new System.Drawing.Point(383, 10);
			this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
			// 
			// kryptonHeaderGroup3.Panel
			// 
			this.kryptonHeaderGroup3.Panel.Controls.Add(this.groupBox18);
			this.kryptonHeaderGroup3.Panel.Controls.Add(this.chkStartLog);
			this.kryptonHeaderGroup3.Panel.Controls.Add(this.chkFailureLog);
			this.kryptonHeaderGroup3.Panel.Controls.Add(this.chkSuccessLog);
			this.kryptonHeaderGroup3.Size = new System.Drawing.Size(208, 244);
			this.kryptonHeaderGroup3.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
			this.kryptonHeaderGroup3.TabIndex = 99;
			this.kryptonHeaderGroup3.ValuesPrimary.Heading = "History";
			this.kryptonHeaderGroup3.ValuesPrimary.Image = null;
			// 
			// tbOutput
			// 
			this.tbOutput.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.tbOutput.Controls.Add(this.kryptonPanel5);
			this.tbOutput.Flags = 65534;
			this.tbOutput.LastVisibleSet = true;
			this.tbOutput.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbOutput.Name = "tbOutput";
			this.tbOutput.Size = new System.Drawing.Size(614, 268);
			this.tbOutput.Text = "Output";
			this.tbOutput.ToolTipTitle = "Page ToolTip";
			this.tbOutput.UniqueName = "1C9C87C3E1F543551C9C87C3E1F54355";
			// 
			// kryptonPanel5
			// 
			this.kryptonPanel5.Controls.Add(this.gbOutput);
			this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel5.Name = "kryptonPanel5";
			this.kryptonPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.kryptonPanel5.Size = new System.Drawing.Size(614, 268);
			this.kryptonPanel5.TabIndex = 98;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(124, 10);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(54, 20);
			this.kryptonLabel1.TabIndex = 19;
			this.kryptonLabel1.Values.Text = "minutes";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(11, 10);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(49, 20);
			this.kryptonLabel2.TabIndex = 17;
			this.kryptonLabel2.Values.Text = "Before:";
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
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new System.Drawing.Point(10, 41);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(40, 20);
			this.kryptonLabel3.TabIndex = 0;
			this.kryptonLabel3.Values.Text = "After:";
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new System.Drawing.Point(124, 41);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(54, 20);
			this.kryptonLabel4.TabIndex = 16;
			this.kryptonLabel4.Values.Text = "minutes";
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.Location = new System.Drawing.Point(306, 50);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(47, 20);
			this.kryptonLabel5.TabIndex = 99;
			this.kryptonLabel5.Values.Text = "Group:";
			// 
			// kryptonCommand1
			// 
			this.kryptonCommand1.Text = "kryptonCommand1";
			// 
			// btnNewComputerGroup
			// 
			this.btnNewComputerGroup.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
			this.btnNewComputerGroup.ToolTipTitle = "New Computer Group";
			this.btnNewComputerGroup.UniqueName = "C48D4AD8903A46D8C48D4AD8903A46D8";
			this.btnNewComputerGroup.Click += new System.EventHandler(this.btnNewComputerGroup_Click);
			// 
			// FrmOperation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(634, 408);
			this.Controls.Add(this.kryptonLabel5);
			this.Controls.Add(this.knOperation);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblLastMod);
			this.Controls.Add(this.cbParamList);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.cbSchedName);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lbOperationName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkEnabled);
			this.Controls.Add(this.chkRunOnce);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmOperation";
			this.hlpOperationHtml.SetShowHelp(this, false);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Operation Properties";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmOperation_Closing);
			this.gbOperation.ResumeLayout(false);
			this.gbOperation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup10.Panel)).EndInit();
			this.kryptonHeaderGroup10.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup10.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup10)).EndInit();
			this.kryptonHeaderGroup10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbComputerGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRunPriority)).EndInit();
			this.mnuOperation.ResumeLayout(false);
			this.gbActivity.ResumeLayout(false);
			this.gbActivity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udCpu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCpu)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udMoreThan)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udLessThan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udKeywordCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKeywordCondition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udExitCodeCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbExitCodeCondition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbObjectName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbObjectType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udDelayMinutes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udNumRetries)).EndInit();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
			this.kryptonNavigator1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbStart)).EndInit();
			this.tbStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
			this.kryptonPanel6.ResumeLayout(false);
			this.kryptonPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbSuccess)).EndInit();
			this.tbSuccess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
			this.kryptonPanel8.ResumeLayout(false);
			this.kryptonPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbSuccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFailure)).EndInit();
			this.tbFailure.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
			this.kryptonPanel7.ResumeLayout(false);
			this.kryptonPanel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbFailure)).EndInit();
			this.gbOutput.ResumeLayout(false);
			this.gbOutput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbParamList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knOperation)).EndInit();
			this.knOperation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOperation)).EndInit();
			this.tbOperation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOnExitAction)).EndInit();
			this.tbOnExitAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6.Panel)).EndInit();
			this.kryptonHeaderGroup6.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup6)).EndInit();
			this.kryptonHeaderGroup6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup9.Panel)).EndInit();
			this.kryptonHeaderGroup9.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup9)).EndInit();
			this.kryptonHeaderGroup9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup8.Panel)).EndInit();
			this.kryptonHeaderGroup8.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup8.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup8)).EndInit();
			this.kryptonHeaderGroup8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup7.Panel)).EndInit();
			this.kryptonHeaderGroup7.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup7.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup7)).EndInit();
			this.kryptonHeaderGroup7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOnError)).EndInit();
			this.tbOnError.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
			this.kryptonPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
			this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup2.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
			this.kryptonHeaderGroup2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).EndInit();
			this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup4.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
			this.kryptonHeaderGroup4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).EndInit();
			this.kryptonHeaderGroup5.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup5.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).EndInit();
			this.kryptonHeaderGroup5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbNotification)).EndInit();
			this.tbNotification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
			this.kryptonPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
			this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
			this.kryptonHeaderGroup1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3.Panel)).EndInit();
			this.kryptonHeaderGroup3.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup3.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
			this.kryptonHeaderGroup3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOutput)).EndInit();
			this.tbOutput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
			this.kryptonPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.udWaitAfter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udWaitBefore)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
