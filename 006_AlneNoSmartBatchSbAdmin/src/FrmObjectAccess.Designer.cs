namespace AlneNo.SmartBatch.SbAdmin
{
    partial class FrmObjectAccess
    {
        //
        // Required designer variable.
        //
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        //
        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        //
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblRole = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kbNavObjectAccess = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbObjectAccess = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.txtNote = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbOperations = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbSteps = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.lbJobs = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbSchedules = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbUsers = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.tbFileAccess = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtMatch = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lvLocations = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.mnuLocations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMatchingFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnApplyFA = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancelFA = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOkFA = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnExitCodeEval = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtLocation = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bntDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbUsersLocation = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kbNavObjectAccess)).BeginInit();
            this.kbNavObjectAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbObjectAccess)).BeginInit();
            this.tbObjectAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileAccess)).BeginInit();
            this.tbFileAccess.SuspendLayout();
            this.mnuLocations.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.label4);
            this.kryptonPanel.Controls.Add(this.lblRole);
            this.kryptonPanel.Controls.Add(this.kbNavObjectAccess);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(817, 362);
            this.kryptonPanel.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 20);
            this.label4.TabIndex = 22;
            this.label4.Text = "Role:";
            this.label4.Values.ExtraText = "";
            this.label4.Values.Image = null;
            this.label4.Values.Text = "Role:";
            // 
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(52, 12);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(48, 20);
            this.lblRole.TabIndex = 23;
            this.lblRole.Text = "lblRole";
            this.lblRole.Values.ExtraText = "";
            this.lblRole.Values.Image = null;
            this.lblRole.Values.Text = "lblRole";
            // 
            // kbNavObjectAccess
            // 
            this.kbNavObjectAccess.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kbNavObjectAccess.Button.CloseButton.ExtraText = "";
            this.kbNavObjectAccess.Button.CloseButton.Image = null;
            this.kbNavObjectAccess.Button.CloseButton.Text = "";
            this.kbNavObjectAccess.Button.CloseButton.UniqueName = "1391DB4B1B8E41751391DB4B1B8E4175";
            this.kbNavObjectAccess.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kbNavObjectAccess.Button.ContextButton.ExtraText = "";
            this.kbNavObjectAccess.Button.ContextButton.Image = null;
            this.kbNavObjectAccess.Button.ContextButton.Text = "";
            this.kbNavObjectAccess.Button.ContextButton.UniqueName = "3373E4BC29E440663373E4BC29E44066";
            this.kbNavObjectAccess.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kbNavObjectAccess.Button.NextButton.ExtraText = "";
            this.kbNavObjectAccess.Button.NextButton.Image = null;
            this.kbNavObjectAccess.Button.NextButton.Text = "";
            this.kbNavObjectAccess.Button.NextButton.UniqueName = "2F7F4648E80A4A2B2F7F4648E80A4A2B";
            this.kbNavObjectAccess.Button.PreviousButton.ExtraText = "";
            this.kbNavObjectAccess.Button.PreviousButton.Image = null;
            this.kbNavObjectAccess.Button.PreviousButton.Text = "";
            this.kbNavObjectAccess.Button.PreviousButton.UniqueName = "D42F8E2841BC4F08D42F8E2841BC4F08";
            this.kbNavObjectAccess.Header.HeaderValuesPrimary.Description = "";
            this.kbNavObjectAccess.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.kbNavObjectAccess.Header.HeaderValuesPrimary.Image = null;
            this.kbNavObjectAccess.Header.HeaderValuesSecondary.Description = "";
            this.kbNavObjectAccess.Header.HeaderValuesSecondary.Heading = " ";
            this.kbNavObjectAccess.Header.HeaderValuesSecondary.Image = null;
            this.kbNavObjectAccess.Location = new System.Drawing.Point(3, 44);
            this.kbNavObjectAccess.Name = "kbNavObjectAccess";
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbObjectAccess,
            this.tbFileAccess});
            this.kbNavObjectAccess.SelectedIndex = 1;
            this.kbNavObjectAccess.Size = new System.Drawing.Size(807, 309);
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.kbNavObjectAccess.TabIndex = 0;
            this.kbNavObjectAccess.Text = "kryptonNavigator1";
            // 
            // tbObjectAccess
            // 
            this.tbObjectAccess.Controls.Add(this.txtNote);
            this.tbObjectAccess.Controls.Add(this.btnApply);
            this.tbObjectAccess.Controls.Add(this.lbOperations);
            this.tbObjectAccess.Controls.Add(this.btnCancel);
            this.tbObjectAccess.Controls.Add(this.lbSteps);
            this.tbObjectAccess.Controls.Add(this.lbJobs);
            this.tbObjectAccess.Controls.Add(this.btnOk);
            this.tbObjectAccess.Controls.Add(this.lbSchedules);
            this.tbObjectAccess.Controls.Add(this.kryptonLabel5);
            this.tbObjectAccess.Controls.Add(this.kryptonLabel4);
            this.tbObjectAccess.Controls.Add(this.kryptonLabel3);
            this.tbObjectAccess.Controls.Add(this.kryptonLabel2);
            this.tbObjectAccess.Controls.Add(this.kryptonLabel1);
            this.tbObjectAccess.Controls.Add(this.lbUsers);
            this.tbObjectAccess.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbObjectAccess.Name = "tbObjectAccess";
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbObjectAccess.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbObjectAccess.Size = new System.Drawing.Size(805, 278);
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
            this.tbObjectAccess.Text = "";
            this.tbObjectAccess.TextTitle = "Object Access";
            this.tbObjectAccess.ToolTipTitle = "Page ToolTip";
            this.tbObjectAccess.UniqueName = "629E5F664B0F4F80629E5F664B0F4F80";
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtNote.Location = new System.Drawing.Point(8, 209);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(786, 25);
            this.txtNote.TabIndex = 18;
            this.txtNote.Text = "Select a User from the Users list then select the object(s) the use is authorized to use.";
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(704, 240);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(90, 25);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.Values.ExtraText = "";
            this.btnApply.Values.Image = null;
            this.btnApply.Values.ImageStates.ImageCheckedNormal = null;
            this.btnApply.Values.ImageStates.ImageCheckedPressed = null;
            this.btnApply.Values.ImageStates.ImageCheckedTracking = null;
            this.btnApply.Values.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lbOperations
            // 
            this.lbOperations.CheckOnClick = true;
            this.lbOperations.Enabled = false;
            this.lbOperations.Location = new System.Drawing.Point(167, 34);
            this.lbOperations.Name = "lbOperations";
            this.lbOperations.Size = new System.Drawing.Size(150, 165);
            this.lbOperations.Sorted = true;
            this.lbOperations.TabIndex = 1;
            this.lbOperations.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ItemCheck);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(607, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbSteps
            // 
            this.lbSteps.CheckOnClick = true;
            this.lbSteps.Enabled = false;
            this.lbSteps.Location = new System.Drawing.Point(326, 34);
            this.lbSteps.Name = "lbSteps";
            this.lbSteps.Size = new System.Drawing.Size(150, 165);
            this.lbSteps.Sorted = true;
            this.lbSteps.TabIndex = 2;
            this.lbSteps.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ItemCheck);
            // 
            // lbJobs
            // 
            this.lbJobs.CheckOnClick = true;
            this.lbJobs.Enabled = false;
            this.lbJobs.Location = new System.Drawing.Point(485, 34);
            this.lbJobs.Name = "lbJobs";
            this.lbJobs.Size = new System.Drawing.Size(150, 165);
            this.lbJobs.Sorted = true;
            this.lbJobs.TabIndex = 3;
            this.lbJobs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ItemCheck);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(510, 241);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbSchedules
            // 
            this.lbSchedules.CheckOnClick = true;
            this.lbSchedules.Enabled = false;
            this.lbSchedules.Location = new System.Drawing.Point(644, 34);
            this.lbSchedules.Name = "lbSchedules";
            this.lbSchedules.Size = new System.Drawing.Size(150, 165);
            this.lbSchedules.Sorted = true;
            this.lbSchedules.TabIndex = 4;
            this.lbSchedules.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ItemCheck);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(644, 8);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Text = "Schedules:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Schedules:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(485, 8);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Text = "Jobs:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Jobs:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(326, 8);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Text = "Steps:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Steps:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(167, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Text = "Operations:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Operations:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Users:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Users:";
            // 
            // lbUsers
            // 
            this.lbUsers.Location = new System.Drawing.Point(8, 34);
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.Size = new System.Drawing.Size(150, 165);
            this.lbUsers.TabIndex = 0;
            this.lbUsers.SelectedIndexChanged += new System.EventHandler(this.lbUsers_SelectedIndexChanged);
            // 
            // tbFileAccess
            // 
            this.tbFileAccess.Controls.Add(this.kryptonLabel9);
            this.tbFileAccess.Controls.Add(this.kryptonLabel8);
            this.tbFileAccess.Controls.Add(this.txtMatch);
            this.tbFileAccess.Controls.Add(this.lvLocations);
            this.tbFileAccess.Controls.Add(this.btnApplyFA);
            this.tbFileAccess.Controls.Add(this.btnCancelFA);
            this.tbFileAccess.Controls.Add(this.btnOkFA);
            this.tbFileAccess.Controls.Add(this.btnExitCodeEval);
            this.tbFileAccess.Controls.Add(this.txtLocation);
            this.tbFileAccess.Controls.Add(this.btnBrowse);
            this.tbFileAccess.Controls.Add(this.kryptonTextBox1);
            this.tbFileAccess.Controls.Add(this.bntDelete);
            this.tbFileAccess.Controls.Add(this.btnAdd);
            this.tbFileAccess.Controls.Add(this.kryptonLabel7);
            this.tbFileAccess.Controls.Add(this.kryptonLabel6);
            this.tbFileAccess.Controls.Add(this.lbUsersLocation);
            this.tbFileAccess.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbFileAccess.Name = "tbFileAccess";
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.Size = new System.Drawing.Size(805, 278);
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbFileAccess.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbFileAccess.Text = "File Access";
            this.tbFileAccess.ToolTipTitle = "Page ToolTip";
            this.tbFileAccess.UniqueName = "581E73FEDD6649B2581E73FEDD6649B2";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(467, 60);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel9.TabIndex = 4;
            this.kryptonLabel9.Text = "Location:";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Location:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(467, 34);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel8.TabIndex = 2;
            this.kryptonLabel8.Text = "Match:";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "Match:";
            // 
            // txtMatch
            // 
            this.txtMatch.Location = new System.Drawing.Point(532, 34);
            this.txtMatch.Name = "txtMatch";
            this.txtMatch.Size = new System.Drawing.Size(238, 20);
            this.txtMatch.TabIndex = 3;
            // 
            // lvLocations
            // 
            this.lvLocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1});
            this.lvLocations.ContextMenuStrip = this.mnuLocations;
            this.lvLocations.GridLines = true;
            this.lvLocations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLocations.Location = new System.Drawing.Point(164, 34);
            this.lvLocations.MultiSelect = false;
            this.lvLocations.Name = "lvLocations";
            this.lvLocations.Size = new System.Drawing.Size(297, 165);
            this.lvLocations.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvLocations.TabIndex = 1;
            this.lvLocations.UseCompatibleStateImageBehavior = false;
            this.lvLocations.View = System.Windows.Forms.View.Details;
            this.lvLocations.SelectedIndexChanged += new System.EventHandler(this.lvLocations_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Match";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Location";
            this.columnHeader1.Width = 1500;
            // 
            // mnuLocations
            // 
            this.mnuLocations.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuLocations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMatchingFilesToolStripMenuItem});
            this.mnuLocations.Name = "mnuLocations";
            this.mnuLocations.Size = new System.Drawing.Size(182, 26);
            // 
            // showMatchingFilesToolStripMenuItem
            // 
            this.showMatchingFilesToolStripMenuItem.Name = "showMatchingFilesToolStripMenuItem";
            this.showMatchingFilesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.showMatchingFilesToolStripMenuItem.Text = "Show matching files";
            this.showMatchingFilesToolStripMenuItem.Click += new System.EventHandler(this.showMatchingFilesToolStripMenuItem_Click);
            // 
            // btnApplyFA
            // 
            this.btnApplyFA.Enabled = false;
            this.btnApplyFA.Location = new System.Drawing.Point(705, 241);
            this.btnApplyFA.Name = "btnApplyFA";
            this.btnApplyFA.Size = new System.Drawing.Size(90, 25);
            this.btnApplyFA.TabIndex = 12;
            this.btnApplyFA.Text = "Apply";
            this.btnApplyFA.Values.ExtraText = "";
            this.btnApplyFA.Values.Image = null;
            this.btnApplyFA.Values.ImageStates.ImageCheckedNormal = null;
            this.btnApplyFA.Values.ImageStates.ImageCheckedPressed = null;
            this.btnApplyFA.Values.ImageStates.ImageCheckedTracking = null;
            this.btnApplyFA.Values.Text = "Apply";
            this.btnApplyFA.Click += new System.EventHandler(this.btnApplyFA_Click);
            // 
            // btnCancelFA
            // 
            this.btnCancelFA.Location = new System.Drawing.Point(608, 241);
            this.btnCancelFA.Name = "btnCancelFA";
            this.btnCancelFA.Size = new System.Drawing.Size(90, 25);
            this.btnCancelFA.TabIndex = 11;
            this.btnCancelFA.Text = "Cancel";
            this.btnCancelFA.Values.ExtraText = "";
            this.btnCancelFA.Values.Image = null;
            this.btnCancelFA.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancelFA.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancelFA.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancelFA.Values.Text = "Cancel";
            this.btnCancelFA.Click += new System.EventHandler(this.btnCancelFA_Click);
            // 
            // btnOkFA
            // 
            this.btnOkFA.Location = new System.Drawing.Point(510, 241);
            this.btnOkFA.Name = "btnOkFA";
            this.btnOkFA.Size = new System.Drawing.Size(90, 25);
            this.btnOkFA.TabIndex = 10;
            this.btnOkFA.Text = "OK";
            this.btnOkFA.Values.ExtraText = "";
            this.btnOkFA.Values.Image = null;
            this.btnOkFA.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOkFA.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOkFA.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOkFA.Values.Text = "OK";
            this.btnOkFA.Click += new System.EventHandler(this.btnOkFA_Click);
            // 
            // btnExitCodeEval
            // 
            this.btnExitCodeEval.Location = new System.Drawing.Point(709, 86);
            this.btnExitCodeEval.Name = "btnExitCodeEval";
            this.btnExitCodeEval.Size = new System.Drawing.Size(61, 25);
            this.btnExitCodeEval.TabIndex = 7;
            this.btnExitCodeEval.Text = "Evaluate";
            this.btnExitCodeEval.Values.ExtraText = "";
            this.btnExitCodeEval.Values.Image = null;
            this.btnExitCodeEval.Values.ImageStates.ImageCheckedNormal = null;
            this.btnExitCodeEval.Values.ImageStates.ImageCheckedPressed = null;
            this.btnExitCodeEval.Values.ImageStates.ImageCheckedTracking = null;
            this.btnExitCodeEval.Values.Text = "Evaluate";
            this.btnExitCodeEval.Click += new System.EventHandler(this.btnExitCodeEval_Click);
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(532, 60);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(238, 20);
            this.txtLocation.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(772, 60);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 25);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowse, "Browse");
            this.btnBrowse.Values.ExtraText = "";
            this.btnBrowse.Values.Image = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowse.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowse.Values.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kryptonTextBox1.Location = new System.Drawing.Point(8, 205);
            this.kryptonTextBox1.Multiline = true;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(786, 25);
            this.kryptonTextBox1.TabIndex = 19;
            this.kryptonTextBox1.Text = "Note:  Use the browse \"...\" button to find the location.  You can use regular expression pattern matching.";
            // 
            // bntDelete
            // 
            this.bntDelete.Location = new System.Drawing.Point(467, 132);
            this.bntDelete.Name = "bntDelete";
            this.bntDelete.Size = new System.Drawing.Size(90, 25);
            this.bntDelete.TabIndex = 9;
            this.bntDelete.Text = "Remove";
            this.bntDelete.Values.ExtraText = "";
            this.bntDelete.Values.Image = null;
            this.bntDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.bntDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.bntDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.bntDelete.Values.Text = "Remove";
            this.bntDelete.Click += new System.EventHandler(this.bntDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(467, 101);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.Values.ExtraText = "";
            this.btnAdd.Values.Image = null;
            this.btnAdd.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAdd.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAdd.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAdd.Values.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(164, 8);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel7.TabIndex = 4;
            this.kryptonLabel7.Text = "Locations:";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Locations:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(8, 8);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel6.TabIndex = 2;
            this.kryptonLabel6.Text = "Users:";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "Users:";
            // 
            // lbUsersLocation
            // 
            this.lbUsersLocation.Location = new System.Drawing.Point(8, 34);
            this.lbUsersLocation.Name = "lbUsersLocation";
            this.lbUsersLocation.Size = new System.Drawing.Size(150, 165);
            this.lbUsersLocation.Sorted = true;
            this.lbUsersLocation.TabIndex = 0;
            this.lbUsersLocation.SelectedIndexChanged += new System.EventHandler(this.lbUsersLocation_SelectedIndexChanged);
            // 
            // FrmObjectAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 362);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmObjectAccess";
            this.Text = "Object Access Properties";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kbNavObjectAccess)).EndInit();
            this.kbNavObjectAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbObjectAccess)).EndInit();
            this.tbObjectAccess.ResumeLayout(false);
            this.tbObjectAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileAccess)).EndInit();
            this.tbFileAccess.ResumeLayout(false);
            this.tbFileAccess.PerformLayout();
            this.mnuLocations.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kbNavObjectAccess;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbObjectAccess;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbUsers;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lbSchedules;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lbJobs;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lbSteps;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lbOperations;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbFileAccess;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNote;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRole;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbUsersLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bntDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExitCodeEval;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtLocation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowse;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnApplyFA;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelFA;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOkFA;
        private System.Windows.Forms.ListView lvLocations;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMatch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.ContextMenuStrip mnuLocations;
        private System.Windows.Forms.ToolStripMenuItem showMatchingFilesToolStripMenuItem;

    }
}
