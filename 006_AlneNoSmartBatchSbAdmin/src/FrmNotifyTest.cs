namespace AlneNo.SmartBatch.SbAdmin
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Security.Principal;
  using System.Windows.Forms;
  using AlneNo.SmartBatch.Data;
  using AlneNo.SmartBatch.Util;
  using AlneNo.SmartBatch.Facade;

	/// <summary>
	/// Dialog that sends a test notification message to an alert list.
	/// </summary>
	public class FrmNotifyTest : ComponentFactory.Krypton.Toolkit.KryptonForm
  {
    private string appName;
    /// <summary>
    /// Remote proxy cached by GetNotifyObject; it stays null until the first send.
    /// </summary>
    private INotifications notify = null;
    /// <summary>
    /// Created on the first AddNotification and reused afterwards; PopulateNotify overwrites its
    /// fields before each send.
    /// </summary>
    private NotifyData nd;
    internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
    internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
    private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAlertList;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAlphaMessage;
    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup5;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPassword;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label14;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label15;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMailUserName;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel label16;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSendFrom;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMailServerPort;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMailServerName;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteNotify;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestNotify;
    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
    private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox2;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox4;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox5;
    private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
    private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
    private ComponentFactory.Krypton.Navigator.KryptonNavigator knAlert;
    private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
    private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;

    private System.ComponentModel.IContainer components = null;

    public FrmNotifyTest(string appName)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      this.appName = appName;

      FrmMain.GetAlertLists(this.cbAlertList,appName,"<none>");
      // A count of one or zero means there are no selectable lists; an error is shown but the
      // dialog still opens.
      if ( this.cbAlertList.Items.Count <= 1 )
      {
        MessageBox.Show(Msg.GetMsg(142,appName), Application.ProductName,
          MessageBoxButtons.OK,MessageBoxIcon.Error);
      }
      // OK and Apply start disabled, so OK closes without sending until
      // txtAlphaMessage_TextChanged enables them.
      FrmMain.EnableOkApply(this.btnOk,this.btnApply,this.btnCancel,false);
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this.txtAlphaMessage = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.cbAlertList = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
      this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.kryptonHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
      this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.label14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.label15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.txtMailUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.label16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.txtSendFrom = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.txtMailServerPort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.txtMailServerName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.btnDeleteNotify = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnTestNotify = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
      this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.kryptonTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonTextBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.knAlert = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
      this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
      this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
      this.kryptonPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).BeginInit();
      this.kryptonHeaderGroup5.Panel.SuspendLayout();
      this.kryptonHeaderGroup5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
      this.kryptonPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
      this.kryptonHeaderGroup1.Panel.SuspendLayout();
      this.kryptonHeaderGroup1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.knAlert)).BeginInit();
      this.knAlert.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
      this.kryptonPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
      this.kryptonPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtAlphaMessage
      // 
      this.txtAlphaMessage.Location = new System.Drawing.Point(114, 10);
      this.txtAlphaMessage.MaxLength = 255;
      this.txtAlphaMessage.Multiline = true;
      this.txtAlphaMessage.Name = "txtAlphaMessage";
      this.txtAlphaMessage.Palette = this.kryptonPalette1;
      this.txtAlphaMessage.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtAlphaMessage.Size = new System.Drawing.Size(288, 48);
      this.txtAlphaMessage.TabIndex = 0;
      this.txtAlphaMessage.TextChanged += new System.EventHandler(this.txtAlphaMessage_TextChanged);
      // 
      // cbAlertList
      // 
      this.cbAlertList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbAlertList.DropDownWidth = 190;
      this.cbAlertList.FormattingEnabled = false;
      this.cbAlertList.Location = new System.Drawing.Point(114, 66);
      this.cbAlertList.Name = "cbAlertList";
      this.cbAlertList.Palette = this.kryptonPalette1;
      this.cbAlertList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.cbAlertList.Size = new System.Drawing.Size(192, 23);
      this.cbAlertList.Sorted = true;
      this.cbAlertList.TabIndex = 1;
      this.cbAlertList.SelectedValueChanged += new System.EventHandler(this.txtAlphaMessage_TextChanged);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(10, 66);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(61, 20);
      this.label3.TabIndex = 2;
      this.label3.Text = "Alert List:";
      this.label3.Values.ExtraText = "";
      this.label3.Values.Image = null;
      this.label3.Values.Text = "Alert List:";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(10, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(96, 20);
      this.label1.TabIndex = 0;
      this.label1.Text = "Alpha Message:";
      this.label1.Values.ExtraText = "";
      this.label1.Values.Image = null;
      this.label1.Values.Text = "Alpha Message:";
      // 
      // btnApply
      // 
      this.btnApply.Location = new System.Drawing.Point(347, 146);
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
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(267, 146);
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
      this.btnOk.Location = new System.Drawing.Point(187, 146);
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
      // kryptonPanel1
      // 
      this.kryptonPanel1.Controls.Add(this.kryptonHeaderGroup5);
      this.kryptonPanel1.Controls.Add(this.btnDeleteNotify);
      this.kryptonPanel1.Controls.Add(this.btnTestNotify);
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonPanel1.Size = new System.Drawing.Size(398, 218);
      this.kryptonPanel1.TabIndex = 97;
      // 
      // kryptonHeaderGroup5
      // 
      this.kryptonHeaderGroup5.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonHeaderGroup5.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupPanel;
      this.kryptonHeaderGroup5.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
      this.kryptonHeaderGroup5.HeaderVisibleSecondary = false;
      this.kryptonHeaderGroup5.Location = new System.Drawing.Point(10, 10);
      this.kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
      // 
      // kryptonHeaderGroup5.Panel
      // 
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.txtPassword);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.label14);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.label2);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.label15);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.txtMailUserName);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.label16);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.kryptonLabel1);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.txtSendFrom);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.txtMailServerPort);
      this.kryptonHeaderGroup5.Panel.Controls.Add(this.txtMailServerName);
      this.kryptonHeaderGroup5.Size = new System.Drawing.Size(388, 170);
      this.kryptonHeaderGroup5.StateNormal.HeaderPrimary.Content.Padding = new Padding(-2);
      this.kryptonHeaderGroup5.TabIndex = 104;
      this.kryptonHeaderGroup5.Text = "SMTP EMail Setup";
      this.kryptonHeaderGroup5.ValuesPrimary.Description = "";
      this.kryptonHeaderGroup5.ValuesPrimary.Heading = "SMTP EMail Setup";
      this.kryptonHeaderGroup5.ValuesPrimary.Image = null;
      this.kryptonHeaderGroup5.ValuesSecondary.Description = "";
      this.kryptonHeaderGroup5.ValuesSecondary.Heading = "Description";
      this.kryptonHeaderGroup5.ValuesSecondary.Image = null;
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(131, 125);
      this.txtPassword.MaxLength = 32;
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(248, 17);
      this.txtPassword.TabIndex = 4;
      // 
      // label14
      // 
      this.label14.Location = new System.Drawing.Point(10, 10);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(119, 20);
      this.label14.TabIndex = 0;
      this.label14.Text = "Send From Address:";
      this.label14.Values.ExtraText = "";
      this.label14.Values.Image = null;
      this.label14.Values.Text = "Send From Address:";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(10, 125);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(65, 20);
      this.label2.TabIndex = 8;
      this.label2.Text = "Password:";
      this.label2.Values.ExtraText = "";
      this.label2.Values.Image = null;
      this.label2.Values.Text = "Password:";
      // 
      // label15
      // 
      this.label15.Location = new System.Drawing.Point(10, 39);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(110, 20);
      this.label15.TabIndex = 1;
      this.label15.Text = "Mail Server Name:";
      this.label15.Values.ExtraText = "";
      this.label15.Values.Image = null;
      this.label15.Values.Text = "Mail Server Name:";
      // 
      // txtMailUserName
      // 
      this.txtMailUserName.Location = new System.Drawing.Point(131, 96);
      this.txtMailUserName.MaxLength = 64;
      this.txtMailUserName.Name = "txtMailUserName";
      this.txtMailUserName.Size = new System.Drawing.Size(248, 17);
      this.txtMailUserName.TabIndex = 3;
      // 
      // label16
      // 
      this.label16.Location = new System.Drawing.Point(10, 67);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(100, 20);
      this.label16.TabIndex = 2;
      this.label16.Text = "Mail Server Port:";
      this.label16.Values.ExtraText = "";
      this.label16.Values.Image = null;
      this.label16.Values.Text = "Mail Server Port:";
      // 
      // kryptonLabel1
      // 
      this.kryptonLabel1.Location = new System.Drawing.Point(10, 96);
      this.kryptonLabel1.Name = "kryptonLabel1";
      this.kryptonLabel1.Size = new System.Drawing.Size(100, 20);
      this.kryptonLabel1.TabIndex = 6;
      this.kryptonLabel1.Text = "Mail User Name:";
      this.kryptonLabel1.Values.ExtraText = "";
      this.kryptonLabel1.Values.Image = null;
      this.kryptonLabel1.Values.Text = "Mail User Name:";
      // 
      // txtSendFrom
      // 
      this.txtSendFrom.Location = new System.Drawing.Point(131, 10);
      this.txtSendFrom.MaxLength = 64;
      this.txtSendFrom.Name = "txtSendFrom";
      this.txtSendFrom.Size = new System.Drawing.Size(248, 17);
      this.txtSendFrom.TabIndex = 0;
      // 
      // txtMailServerPort
      // 
      this.txtMailServerPort.Location = new System.Drawing.Point(131, 67);
      this.txtMailServerPort.MaxLength = 8;
      this.txtMailServerPort.Name = "txtMailServerPort";
      this.txtMailServerPort.Size = new System.Drawing.Size(248, 17);
      this.txtMailServerPort.TabIndex = 2;
      // 
      // txtMailServerName
      // 
      this.txtMailServerName.Location = new System.Drawing.Point(131, 39);
      this.txtMailServerName.MaxLength = 64;
      this.txtMailServerName.Name = "txtMailServerName";
      this.txtMailServerName.Size = new System.Drawing.Size(248, 17);
      this.txtMailServerName.TabIndex = 1;
      // 
      // btnDeleteNotify
      // 
      this.btnDeleteNotify.Location = new System.Drawing.Point(238, 186);
      this.btnDeleteNotify.Name = "btnDeleteNotify";
      this.btnDeleteNotify.Size = new System.Drawing.Size(152, 24);
      this.btnDeleteNotify.TabIndex = 1;
      this.btnDeleteNotify.Text = "Delete Notification Events";
      this.btnDeleteNotify.Values.ExtraText = "";
      this.btnDeleteNotify.Values.Image = null;
      this.btnDeleteNotify.Values.ImageStates.ImageCheckedNormal = null;
      this.btnDeleteNotify.Values.ImageStates.ImageCheckedPressed = null;
      this.btnDeleteNotify.Values.ImageStates.ImageCheckedTracking = null;
      this.btnDeleteNotify.Values.Text = "Delete Notification Events";
      // 
      // btnTestNotify
      // 
      this.btnTestNotify.Location = new System.Drawing.Point(132, 186);
      this.btnTestNotify.Name = "btnTestNotify";
      this.btnTestNotify.Size = new System.Drawing.Size(100, 24);
      this.btnTestNotify.TabIndex = 0;
      this.btnTestNotify.Text = "Test Notification";
      this.btnTestNotify.Values.ExtraText = "";
      this.btnTestNotify.Values.Image = null;
      this.btnTestNotify.Values.ImageStates.ImageCheckedNormal = null;
      this.btnTestNotify.Values.ImageStates.ImageCheckedPressed = null;
      this.btnTestNotify.Values.ImageStates.ImageCheckedTracking = null;
      this.btnTestNotify.Values.Text = "Test Notification";
      // 
      // kryptonPanel2
      // 
      this.kryptonPanel2.Controls.Add(this.kryptonHeaderGroup1);
      this.kryptonPanel2.Controls.Add(this.kryptonButton1);
      this.kryptonPanel2.Controls.Add(this.kryptonButton2);
      this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel2.Name = "kryptonPanel2";
      this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonPanel2.Size = new System.Drawing.Size(398, 218);
      this.kryptonPanel2.TabIndex = 97;
      // 
      // kryptonHeaderGroup1
      // 
      this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.GroupPanel;
      this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
      this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
      this.kryptonHeaderGroup1.Location = new System.Drawing.Point(10, 10);
      this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
      // 
      // kryptonHeaderGroup1.Panel
      // 
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox1);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel2);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel3);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel4);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox2);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel6);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox3);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox4);
      this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox5);
      this.kryptonHeaderGroup1.Size = new System.Drawing.Size(388, 170);
      this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new Padding(-2);
      this.kryptonHeaderGroup1.TabIndex = 104;
      this.kryptonHeaderGroup1.Text = "SMTP EMail Setup";
      this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
      this.kryptonHeaderGroup1.ValuesPrimary.Heading = "SMTP EMail Setup";
      this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
      this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
      this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
      this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
      // 
      // kryptonTextBox1
      // 
      this.kryptonTextBox1.Location = new System.Drawing.Point(131, 125);
      this.kryptonTextBox1.MaxLength = 32;
      this.kryptonTextBox1.Name = "kryptonTextBox1";
      this.kryptonTextBox1.PasswordChar = '*';
      this.kryptonTextBox1.Size = new System.Drawing.Size(248, 17);
      this.kryptonTextBox1.TabIndex = 4;
      // 
      // kryptonLabel2
      // 
      this.kryptonLabel2.Location = new System.Drawing.Point(10, 10);
      this.kryptonLabel2.Name = "kryptonLabel2";
      this.kryptonLabel2.Size = new System.Drawing.Size(119, 20);
      this.kryptonLabel2.TabIndex = 0;
      this.kryptonLabel2.Text = "Send From Address:";
      this.kryptonLabel2.Values.ExtraText = "";
      this.kryptonLabel2.Values.Image = null;
      this.kryptonLabel2.Values.Text = "Send From Address:";
      // 
      // kryptonLabel3
      // 
      this.kryptonLabel3.Location = new System.Drawing.Point(10, 125);
      this.kryptonLabel3.Name = "kryptonLabel3";
      this.kryptonLabel3.Size = new System.Drawing.Size(65, 20);
      this.kryptonLabel3.TabIndex = 8;
      this.kryptonLabel3.Text = "Password:";
      this.kryptonLabel3.Values.ExtraText = "";
      this.kryptonLabel3.Values.Image = null;
      this.kryptonLabel3.Values.Text = "Password:";
      // 
      // kryptonLabel4
      // 
      this.kryptonLabel4.Location = new System.Drawing.Point(10, 39);
      this.kryptonLabel4.Name = "kryptonLabel4";
      this.kryptonLabel4.Size = new System.Drawing.Size(110, 20);
      this.kryptonLabel4.TabIndex = 1;
      this.kryptonLabel4.Text = "Mail Server Name:";
      this.kryptonLabel4.Values.ExtraText = "";
      this.kryptonLabel4.Values.Image = null;
      this.kryptonLabel4.Values.Text = "Mail Server Name:";
      // 
      // kryptonTextBox2
      // 
      this.kryptonTextBox2.Location = new System.Drawing.Point(131, 96);
      this.kryptonTextBox2.MaxLength = 64;
      this.kryptonTextBox2.Name = "kryptonTextBox2";
      this.kryptonTextBox2.Size = new System.Drawing.Size(248, 17);
      this.kryptonTextBox2.TabIndex = 3;
      // 
      // kryptonLabel5
      // 
      this.kryptonLabel5.Location = new System.Drawing.Point(10, 67);
      this.kryptonLabel5.Name = "kryptonLabel5";
      this.kryptonLabel5.Size = new System.Drawing.Size(100, 20);
      this.kryptonLabel5.TabIndex = 2;
      this.kryptonLabel5.Text = "Mail Server Port:";
      this.kryptonLabel5.Values.ExtraText = "";
      this.kryptonLabel5.Values.Image = null;
      this.kryptonLabel5.Values.Text = "Mail Server Port:";
      // 
      // kryptonLabel6
      // 
      this.kryptonLabel6.Location = new System.Drawing.Point(10, 96);
      this.kryptonLabel6.Name = "kryptonLabel6";
      this.kryptonLabel6.Size = new System.Drawing.Size(100, 20);
      this.kryptonLabel6.TabIndex = 6;
      this.kryptonLabel6.Text = "Mail User Name:";
      this.kryptonLabel6.Values.ExtraText = "";
      this.kryptonLabel6.Values.Image = null;
      this.kryptonLabel6.Values.Text = "Mail User Name:";
      // 
      // kryptonTextBox3
      // 
      this.kryptonTextBox3.Location = new System.Drawing.Point(131, 10);
      this.kryptonTextBox3.MaxLength = 64;
      this.kryptonTextBox3.Name = "kryptonTextBox3";
      this.kryptonTextBox3.Size = new System.Drawing.Size(248, 17);
      this.kryptonTextBox3.TabIndex = 0;
      // 
      // kryptonTextBox4
      // 
      this.kryptonTextBox4.Location = new System.Drawing.Point(131, 67);
      this.kryptonTextBox4.MaxLength = 8;
      this.kryptonTextBox4.Name = "kryptonTextBox4";
      this.kryptonTextBox4.Size = new System.Drawing.Size(248, 17);
      this.kryptonTextBox4.TabIndex = 2;
      // 
      // kryptonTextBox5
      // 
      this.kryptonTextBox5.Location = new System.Drawing.Point(131, 39);
      this.kryptonTextBox5.MaxLength = 64;
      this.kryptonTextBox5.Name = "kryptonTextBox5";
      this.kryptonTextBox5.Size = new System.Drawing.Size(248, 17);
      this.kryptonTextBox5.TabIndex = 1;
      // 
      // kryptonButton1
      // 
      this.kryptonButton1.Location = new System.Drawing.Point(238, 186);
      this.kryptonButton1.Name = "kryptonButton1";
      this.kryptonButton1.Size = new System.Drawing.Size(152, 24);
      this.kryptonButton1.TabIndex = 1;
      this.kryptonButton1.Text = "Delete Notification Events";
      this.kryptonButton1.Values.ExtraText = "";
      this.kryptonButton1.Values.Image = null;
      this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
      this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
      this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
      this.kryptonButton1.Values.Text = "Delete Notification Events";
      // 
      // kryptonButton2
      // 
      this.kryptonButton2.Location = new System.Drawing.Point(132, 186);
      this.kryptonButton2.Name = "kryptonButton2";
      this.kryptonButton2.Size = new System.Drawing.Size(100, 24);
      this.kryptonButton2.TabIndex = 0;
      this.kryptonButton2.Text = "Test Notification";
      this.kryptonButton2.Values.ExtraText = "";
      this.kryptonButton2.Values.Image = null;
      this.kryptonButton2.Values.ImageStates.ImageCheckedNormal = null;
      this.kryptonButton2.Values.ImageStates.ImageCheckedPressed = null;
      this.kryptonButton2.Values.ImageStates.ImageCheckedTracking = null;
      this.kryptonButton2.Values.Text = "Test Notification";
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
      this.knAlert.Location = new System.Drawing.Point(10, 10);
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
      this.knAlert.Size = new System.Drawing.Size(413, 130);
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
      this.knAlert.TabIndex = 106;
      // 
      // kryptonPage1
      // 
      this.kryptonPage1.Controls.Add(this.kryptonPanel3);
      this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
      this.kryptonPage1.Name = "kryptonPage1";
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.kryptonPage1.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.kryptonPage1.Size = new System.Drawing.Size(411, 99);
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
      this.kryptonPage1.Text = "Message Info";
      this.kryptonPage1.ToolTipTitle = "Page ToolTip";
      this.kryptonPage1.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
      // 
      // kryptonPanel3
      // 
      this.kryptonPanel3.Controls.Add(this.txtAlphaMessage);
      this.kryptonPanel3.Controls.Add(this.label1);
      this.kryptonPanel3.Controls.Add(this.cbAlertList);
      this.kryptonPanel3.Controls.Add(this.label3);
      this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel3.Name = "kryptonPanel3";
      this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.kryptonPanel3.Size = new System.Drawing.Size(411, 99);
      this.kryptonPanel3.TabIndex = 97;
      // 
      // kryptonPalette1
      // 
      this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
      this.kryptonPalette1.Common.StateCommon.Border.Rounding = FrmMain.RoundingValue;
      this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
      this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
      this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
      this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
      this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
      this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
      this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
      this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridDataCellList;
      this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridDataCellList;
      this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridDataCellList;
      this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridDataCellList;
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
      // FrmNotifyTest
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(431, 175);
      this.Controls.Add(this.knAlert);
      this.Controls.Add(this.btnApply);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmNotifyTest";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Send Message";
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
      this.kryptonPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5.Panel)).EndInit();
      this.kryptonHeaderGroup5.Panel.ResumeLayout(false);
      this.kryptonHeaderGroup5.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).EndInit();
      this.kryptonHeaderGroup5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
      this.kryptonPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
      this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
      this.kryptonHeaderGroup1.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
      this.kryptonHeaderGroup1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.knAlert)).EndInit();
      this.knAlert.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
      this.kryptonPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
      this.kryptonPanel3.ResumeLayout(false);
      this.kryptonPanel3.PerformLayout();
      this.ResumeLayout(false);

    }
		#endregion

  private void PopulateNotify()
  {
    nd.AppName = this.appName;
    nd.AlertListName = this.cbAlertList.Text;
    nd.MessageAlpha = this.txtAlphaMessage.Text;
    // Marks the record as coming from the admin test, with no job or step attached.
    nd.OperationName = "Admin Test";
    nd.StepName = "";
    nd.JobName = "";
    nd.Type = NotificationType.AllEvents;
    nd.Additional = "";
    nd.Location = "";
    nd.EmailAddr = "";
    nd.Pager = "";
    // Records the Windows account running the dialog as the modifying user.
    nd.ModUser = WindowsIdentity.GetCurrent().Name;
    nd.DateTime = ScheduleData.LowDate;
    nd.Type = NotificationType.AllEvents;
  }
  internal INotifications GetNotifyObject()
  {
    if (this.notify == null)
    {
      // Activator.GetObject only builds a .NET Remoting proxy for the URL. Connection errors
      // surface on the first call, inside AddNotification's try block.
      this.notify = (INotifications) Activator.GetObject(typeof
        (INotifications),Remote.Url("Notifications"));
    }
    return this.notify;
  }
  private bool AddNotification()
  {
    try
    {
      this.notify = GetNotifyObject();
      if (this.nd == null)
      {
        this.nd = new NotifyData();
      }
      PopulateNotify();
      // The remote Add may throw; control then jumps to the catch, and the buttons stay enabled so
      // the user can retry.
      notify.Add(nd);
      // Disabling Apply after a successful send makes a later OK close the dialog without sending
      // the same message twice.
      FrmMain.EnableOkApply(this.btnOk, this.btnApply,this.btnCancel, false);
    }
    catch(Exception ex)
    {
      // The error is reported here and false is returned, so btnOk_Click keeps the dialog open.
      RemoteRequest.ProcessError("Notification",ex);
      return false;
    }
    return true;
  }

  //------------------------------ btnOK_Click ---------------------------------
  private void btnOk_Click(object sender, System.EventArgs e)
  {
    bool ok = false;
    // An enabled Apply means there are unsent changes. A disabled Apply means nothing is pending,
    // or the send has already happened.
    if (this.btnApply.Enabled)
    {
      ok = AddNotification();
    }
    else
    {
      ok = true;
    }
    if ( ok )
    {
      this.Close();
    }

  }

  //------------------------------ btnCancel_Click -----------------------------
  private void btnCancel_Click(object sender, System.EventArgs e)
  {
    this.Close();  
  }


  //--------------------------- btnApply_Click ---------------------------------
  private void btnApply_Click(object sender, System.EventArgs e)
  {
    AddNotification();   
  }

  private void txtAlphaMessage_TextChanged(object sender, System.EventArgs e)
  {
    // Trim keeps a message of only spaces from enabling the buttons. The same handler is also
    // wired to the combo box's SelectedValueChanged, so it reruns on every list change.
    if ( this.txtAlphaMessage.Text.Trim().Length > 0 && this.cbAlertList.Text != "<none>")
      FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, true);
  }


  }//EndClass
}//EndNameSpace
