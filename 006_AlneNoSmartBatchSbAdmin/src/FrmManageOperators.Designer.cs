using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
namespace AlneNo.SmartBatch.SbAdmin
{
    partial class FrmManageOperators : BaseMultiListUpdateForm
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private global::System.ComponentModel.IContainer components;

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEnabled;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private System.Windows.Forms.DateTimePicker dtStartSun;
        private System.Windows.Forms.DateTimePicker dtStartMon;
        private System.Windows.Forms.DateTimePicker dtStartWed;
        private System.Windows.Forms.DateTimePicker dtStartThu;
        private System.Windows.Forms.DateTimePicker dtStartFri;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
        private System.Windows.Forms.HelpProvider hlpManageOperatorsHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSun;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFri;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkThu;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkWed;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkTue;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkMon;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSat;
        private System.Windows.Forms.DateTimePicker dtStartSat;
        private System.Windows.Forms.DateTimePicker dtStartTue;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPagerEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkPagerEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAltEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEmailFormat;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAltEmailFormat;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkPagerFormat;
        private System.Windows.Forms.ToolTip ttOperator;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator knOperator;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbOperator;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator knNotify;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage tbPager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnCopy;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnRunbook;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.Windows.Forms.DateTimePicker dtEndSun;
        private System.Windows.Forms.DateTimePicker dtEndSat;
        private System.Windows.Forms.DateTimePicker dtEndFri;
        private System.Windows.Forms.DateTimePicker dtEndThu;
        private System.Windows.Forms.DateTimePicker dtEndWed;
        private System.Windows.Forms.DateTimePicker dtEndTue;
        private System.Windows.Forms.DateTimePicker dtEndMon;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageOperators));
            this.knNotify = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbEmail = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chkAltEmailFormat = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkEmail = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkEmailFormat = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.txtAltEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbPager = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chkPagerFormat = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkPagerEmail = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtPagerEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.chkSat = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkMon = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkTue = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkWed = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkThu = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkFri = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkSun = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtStartSat = new System.Windows.Forms.DateTimePicker();
            this.dtStartFri = new System.Windows.Forms.DateTimePicker();
            this.dtStartThu = new System.Windows.Forms.DateTimePicker();
            this.dtStartWed = new System.Windows.Forms.DateTimePicker();
            this.dtStartTue = new System.Windows.Forms.DateTimePicker();
            this.dtStartMon = new System.Windows.Forms.DateTimePicker();
            this.dtStartSun = new System.Windows.Forms.DateTimePicker();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hlpManageOperatorsHtml = new System.Windows.Forms.HelpProvider();
            this.lblName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.ttOperator = new System.Windows.Forms.ToolTip(this.components);
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knOperator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.tbOperator = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.dtEndSun = new System.Windows.Forms.DateTimePicker();
            this.dtEndMon = new System.Windows.Forms.DateTimePicker();
            this.dtEndTue = new System.Windows.Forms.DateTimePicker();
            this.dtEndWed = new System.Windows.Forms.DateTimePicker();
            this.dtEndThu = new System.Windows.Forms.DateTimePicker();
            this.dtEndFri = new System.Windows.Forms.DateTimePicker();
            this.dtEndSat = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.knNotify)).BeginInit();
            this.knNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).BeginInit();
            this.tbEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPager)).BeginInit();
            this.tbPager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knOperator)).BeginInit();
            this.knOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOperator)).BeginInit();
            this.tbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // knNotify
            // 
            this.knNotify.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knNotify.Button.CloseButton.ExtraText = "";
            this.knNotify.Button.CloseButton.Image = null;
            this.knNotify.Button.CloseButton.Text = "";
            this.knNotify.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knNotify.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knNotify.Button.ContextButton.ExtraText = "";
            this.knNotify.Button.ContextButton.Image = null;
            this.knNotify.Button.ContextButton.Text = "";
            this.knNotify.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knNotify.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knNotify.Button.NextButton.ExtraText = "";
            this.knNotify.Button.NextButton.Image = null;
            this.knNotify.Button.NextButton.Text = "";
            this.knNotify.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knNotify.Button.PreviousButton.ExtraText = "";
            this.knNotify.Button.PreviousButton.Image = null;
            this.knNotify.Button.PreviousButton.Text = "";
            this.knNotify.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knNotify.Header.HeaderValuesPrimary.Description = "";
            this.knNotify.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knNotify.Header.HeaderValuesPrimary.Image = null;
            this.knNotify.Header.HeaderValuesSecondary.Description = "";
            this.knNotify.Header.HeaderValuesSecondary.Heading = " ";
            this.knNotify.Header.HeaderValuesSecondary.Image = null;
            this.knNotify.Location = new System.Drawing.Point(10, 10);
            this.knNotify.Name = "knNotify";
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbEmail,
            this.tbPager});
            this.knNotify.SelectedIndex = 0;
            this.knNotify.Size = new System.Drawing.Size(410, 94);
            this.knNotify.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knNotify.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knNotify.TabIndex = 92;
            // 
            // tbEmail
            // 
            this.tbEmail.Controls.Add(this.kryptonPanel1);
            this.tbEmail.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.Size = new System.Drawing.Size(408, 63);
            this.tbEmail.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbEmail.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbEmail.Text = "Alert";
            this.tbEmail.ToolTipTitle = "Page ToolTip";
            this.tbEmail.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.chkAltEmailFormat);
            this.kryptonPanel1.Controls.Add(this.chkEmail);
            this.kryptonPanel1.Controls.Add(this.chkEmailFormat);
            this.kryptonPanel1.Controls.Add(this.txtEmail);
            this.kryptonPanel1.Controls.Add(this.txtAltEmail);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(408, 63);
            this.kryptonPanel1.TabIndex = 97;
            // 
            // chkAltEmailFormat
            // 
            this.chkAltEmailFormat.Checked = true;
            this.chkAltEmailFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAltEmailFormat.Location = new System.Drawing.Point(350, 38);
            this.chkAltEmailFormat.Name = "chkAltEmailFormat";
            this.chkAltEmailFormat.Size = new System.Drawing.Size(50, 20);
            this.chkAltEmailFormat.TabIndex = 5;
            this.chkAltEmailFormat.Text = "Html";
            this.chkAltEmailFormat.Values.ExtraText = "";
            this.chkAltEmailFormat.Values.Image = null;
            this.chkAltEmailFormat.Values.Text = "Html";
            this.chkAltEmailFormat.Click += new System.EventHandler(this.Form_Changed);
            // 
            // chkEmail
            // 
            this.chkEmail.Location = new System.Drawing.Point(10, 7);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(103, 20);
            this.chkEmail.TabIndex = 0;
            this.chkEmail.Text = "Email Address:";
            this.chkEmail.Values.ExtraText = "";
            this.chkEmail.Values.Image = null;
            this.chkEmail.Values.Text = "Email Address:";
            this.chkEmail.Click += new System.EventHandler(this.Form_Changed);
            // 
            // chkEmailFormat
            // 
            this.chkEmailFormat.Checked = true;
            this.chkEmailFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmailFormat.Location = new System.Drawing.Point(350, 11);
            this.chkEmailFormat.Name = "chkEmailFormat";
            this.chkEmailFormat.Size = new System.Drawing.Size(50, 20);
            this.chkEmailFormat.TabIndex = 2;
            this.chkEmailFormat.Text = "Html";
            this.chkEmailFormat.Values.ExtraText = "";
            this.chkEmailFormat.Values.Image = null;
            this.chkEmailFormat.Values.Text = "Html";
            this.chkEmailFormat.Click += new System.EventHandler(this.Form_Changed);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(148, 11);
            this.txtEmail.MaxLength = 64;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Palette = this.kryptonPalette1;
            this.txtEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtEmail.Size = new System.Drawing.Size(195, 22);
            this.txtEmail.TabIndex = 1;
            this.txtEmail.TextChanged += new System.EventHandler(this.Form_Changed);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = AlneNo.SmartBatch.SbAdmin.FrmMain.RoundingValue;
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
            // txtAltEmail
            // 
            this.txtAltEmail.Location = new System.Drawing.Point(149, 35);
            this.txtAltEmail.MaxLength = 64;
            this.txtAltEmail.Name = "txtAltEmail";
            this.txtAltEmail.Palette = this.kryptonPalette1;
            this.txtAltEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtAltEmail.Size = new System.Drawing.Size(195, 22);
            this.txtAltEmail.TabIndex = 4;
            this.txtAltEmail.TextChanged += new System.EventHandler(this.Form_Changed);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Alternate Email Address:";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "Alternate Email Address:";
            // 
            // tbPager
            // 
            this.tbPager.Controls.Add(this.kryptonPanel3);
            this.tbPager.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbPager.Name = "tbPager";
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.Size = new System.Drawing.Size(408, 63);
            this.tbPager.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbPager.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbPager.Text = "Pager";
            this.tbPager.ToolTipTitle = "Page ToolTip";
            this.tbPager.UniqueName = "2ACCFB2861774D3F2ACCFB2861774D3F";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.chkPagerFormat);
            this.kryptonPanel3.Controls.Add(this.chkPagerEmail);
            this.kryptonPanel3.Controls.Add(this.txtPagerEmail);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(408, 63);
            this.kryptonPanel3.TabIndex = 0;
            // 
            // chkPagerFormat
            // 
            this.chkPagerFormat.Location = new System.Drawing.Point(349, 20);
            this.chkPagerFormat.Name = "chkPagerFormat";
            this.chkPagerFormat.Size = new System.Drawing.Size(50, 20);
            this.chkPagerFormat.TabIndex = 5;
            this.chkPagerFormat.Text = "Html";
            this.chkPagerFormat.Values.ExtraText = "";
            this.chkPagerFormat.Values.Image = null;
            this.chkPagerFormat.Values.Text = "Html";
            this.chkPagerFormat.Click += new System.EventHandler(this.Form_Changed);
            // 
            // chkPagerEmail
            // 
            this.chkPagerEmail.Location = new System.Drawing.Point(10, 20);
            this.chkPagerEmail.Name = "chkPagerEmail";
            this.chkPagerEmail.Size = new System.Drawing.Size(137, 20);
            this.chkPagerEmail.TabIndex = 2;
            this.chkPagerEmail.Text = "Pager Email Address:";
            this.chkPagerEmail.Values.ExtraText = "";
            this.chkPagerEmail.Values.Image = null;
            this.chkPagerEmail.Values.Text = "Pager Email Address:";
            this.chkPagerEmail.Click += new System.EventHandler(this.Form_Changed);
            // 
            // txtPagerEmail
            // 
            this.txtPagerEmail.Location = new System.Drawing.Point(152, 20);
            this.txtPagerEmail.MaxLength = 64;
            this.txtPagerEmail.Name = "txtPagerEmail";
            this.txtPagerEmail.Palette = this.kryptonPalette1;
            this.txtPagerEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtPagerEmail.Size = new System.Drawing.Size(191, 22);
            this.txtPagerEmail.TabIndex = 3;
            this.txtPagerEmail.TextChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkSat
            // 
            this.chkSat.Checked = true;
            this.chkSat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSat.Location = new System.Drawing.Point(12, 185);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(71, 20);
            this.chkSat.TabIndex = 18;
            this.chkSat.Text = "Saturday";
            this.chkSat.Values.ExtraText = "";
            this.chkSat.Values.Image = null;
            this.chkSat.Values.Text = "Saturday";
            this.chkSat.Click += new System.EventHandler(this.Form_Changed);
            this.chkSat.CheckedChanged += new System.EventHandler(this.chkSat_CheckedChanged);
            // 
            // chkMon
            // 
            this.chkMon.Checked = true;
            this.chkMon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMon.Location = new System.Drawing.Point(12, 55);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(68, 20);
            this.chkMon.TabIndex = 3;
            this.chkMon.Text = "Monday";
            this.chkMon.Values.ExtraText = "";
            this.chkMon.Values.Image = null;
            this.chkMon.Values.Text = "Monday";
            this.chkMon.Click += new System.EventHandler(this.Form_Changed);
            this.chkMon.CheckedChanged += new System.EventHandler(this.chkMon_CheckedChanged);
            // 
            // chkTue
            // 
            this.chkTue.Checked = true;
            this.chkTue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTue.Location = new System.Drawing.Point(12, 81);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(68, 20);
            this.chkTue.TabIndex = 6;
            this.chkTue.Text = "Tuesday";
            this.chkTue.Values.ExtraText = "";
            this.chkTue.Values.Image = null;
            this.chkTue.Values.Text = "Tuesday";
            this.chkTue.Click += new System.EventHandler(this.Form_Changed);
            this.chkTue.CheckedChanged += new System.EventHandler(this.chkTue_CheckedChanged);
            // 
            // chkWed
            // 
            this.chkWed.Checked = true;
            this.chkWed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWed.Location = new System.Drawing.Point(12, 107);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(87, 20);
            this.chkWed.TabIndex = 9;
            this.chkWed.Text = "Wednesday";
            this.chkWed.Values.ExtraText = "";
            this.chkWed.Values.Image = null;
            this.chkWed.Values.Text = "Wednesday";
            this.chkWed.Click += new System.EventHandler(this.Form_Changed);
            this.chkWed.CheckedChanged += new System.EventHandler(this.chkWed_CheckedChanged);
            // 
            // chkThu
            // 
            this.chkThu.Checked = true;
            this.chkThu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThu.Location = new System.Drawing.Point(12, 133);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(73, 20);
            this.chkThu.TabIndex = 12;
            this.chkThu.Text = "Thursday";
            this.chkThu.Values.ExtraText = "";
            this.chkThu.Values.Image = null;
            this.chkThu.Values.Text = "Thursday";
            this.chkThu.Click += new System.EventHandler(this.Form_Changed);
            this.chkThu.CheckedChanged += new System.EventHandler(this.chkThu_CheckedChanged);
            // 
            // chkFri
            // 
            this.chkFri.Checked = true;
            this.chkFri.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFri.Location = new System.Drawing.Point(12, 159);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(56, 20);
            this.chkFri.TabIndex = 15;
            this.chkFri.Text = "Friday";
            this.chkFri.Values.ExtraText = "";
            this.chkFri.Values.Image = null;
            this.chkFri.Values.Text = "Friday";
            this.chkFri.Click += new System.EventHandler(this.Form_Changed);
            this.chkFri.CheckedChanged += new System.EventHandler(this.chkFri_CheckedChanged);
            // 
            // chkSun
            // 
            this.chkSun.Checked = true;
            this.chkSun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSun.Location = new System.Drawing.Point(12, 29);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(64, 20);
            this.chkSun.TabIndex = 0;
            this.chkSun.Text = "Sunday";
            this.chkSun.Values.ExtraText = "";
            this.chkSun.Values.Image = null;
            this.chkSun.Values.Text = "Sunday";
            this.chkSun.Click += new System.EventHandler(this.Form_Changed);
            this.chkSun.CheckedChanged += new System.EventHandler(this.chkSun_CheckedChanged);
            // 
            // dtStartSat
            // 
            this.dtStartSat.CustomFormat = "hh:mm tt";
            this.dtStartSat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartSat.Location = new System.Drawing.Point(108, 185);
            this.dtStartSat.Name = "dtStartSat";
            this.dtStartSat.ShowUpDown = true;
            this.dtStartSat.Size = new System.Drawing.Size(72, 20);
            this.dtStartSat.TabIndex = 19;
            this.dtStartSat.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartFri
            // 
            this.dtStartFri.CustomFormat = "hh:mm tt";
            this.dtStartFri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartFri.Location = new System.Drawing.Point(108, 159);
            this.dtStartFri.Name = "dtStartFri";
            this.dtStartFri.ShowUpDown = true;
            this.dtStartFri.Size = new System.Drawing.Size(72, 20);
            this.dtStartFri.TabIndex = 16;
            this.dtStartFri.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartThu
            // 
            this.dtStartThu.CustomFormat = "hh:mm tt";
            this.dtStartThu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartThu.Location = new System.Drawing.Point(108, 133);
            this.dtStartThu.Name = "dtStartThu";
            this.dtStartThu.ShowUpDown = true;
            this.dtStartThu.Size = new System.Drawing.Size(72, 20);
            this.dtStartThu.TabIndex = 13;
            this.dtStartThu.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartWed
            // 
            this.dtStartWed.CustomFormat = "hh:mm tt";
            this.dtStartWed.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartWed.Location = new System.Drawing.Point(108, 107);
            this.dtStartWed.Name = "dtStartWed";
            this.dtStartWed.ShowUpDown = true;
            this.dtStartWed.Size = new System.Drawing.Size(72, 20);
            this.dtStartWed.TabIndex = 10;
            this.dtStartWed.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartTue
            // 
            this.dtStartTue.CustomFormat = "hh:mm tt";
            this.dtStartTue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTue.Location = new System.Drawing.Point(108, 81);
            this.dtStartTue.Name = "dtStartTue";
            this.dtStartTue.ShowUpDown = true;
            this.dtStartTue.Size = new System.Drawing.Size(72, 20);
            this.dtStartTue.TabIndex = 7;
            this.dtStartTue.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartMon
            // 
            this.dtStartMon.CustomFormat = "hh:mm tt";
            this.dtStartMon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartMon.Location = new System.Drawing.Point(108, 55);
            this.dtStartMon.Name = "dtStartMon";
            this.dtStartMon.ShowUpDown = true;
            this.dtStartMon.Size = new System.Drawing.Size(72, 20);
            this.dtStartMon.TabIndex = 4;
            this.dtStartMon.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtStartSun
            // 
            this.dtStartSun.CustomFormat = "hh:mm tt";
            this.dtStartSun.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartSun.Location = new System.Drawing.Point(108, 29);
            this.dtStartSun.Name = "dtStartSun";
            this.dtStartSun.ShowUpDown = true;
            this.dtStartSun.Size = new System.Drawing.Size(72, 20);
            this.dtStartSun.TabIndex = 1;
            this.dtStartSun.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(223, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Workday End";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Workday End";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(103, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "Workday  Begin";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Workday  Begin";
            // 
            // chkEnabled
            // 
            this.chkEnabled.Checked = true;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnabled.Location = new System.Drawing.Point(389, 8);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(67, 20);
            this.chkEnabled.TabIndex = 1;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.Values.ExtraText = "";
            this.chkEnabled.Values.Image = null;
            this.chkEnabled.Values.Text = "Enabled";
            this.chkEnabled.Click += new System.EventHandler(this.Form_Changed);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(382, 466);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 24);
            this.btnApply.TabIndex = 4;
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
            this.btnCancel.Location = new System.Drawing.Point(302, 466);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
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
            this.btnOk.Location = new System.Drawing.Point(222, 466);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = null;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(46, 20);
            this.lblName.TabIndex = 81;
            this.lblName.Text = "Name:";
            this.lblName.Values.ExtraText = "";
            this.lblName.Values.Image = null;
            this.lblName.Values.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.AllowButtonSpecToolTips = true;
            this.txtName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtName.Location = new System.Drawing.Point(64, 3);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Palette = this.kryptonPalette1;
            this.txtName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtName.Size = new System.Drawing.Size(215, 26);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.Form_Changed);
            // 
            // btnCopy
            // 
            this.btnCopy.ExtraText = "";
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.Text = "";
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "4C3AB469B21442BE4C3AB469B21442BE";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.ExtraText = "";
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.Text = "";
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "197F3A9BA9274863197F3A9BA9274863";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(6, 470);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 80;
            this.lblLastMod.Values.ExtraText = "";
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.label6_Click);
            // 
            // knOperator
            // 
            this.knOperator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knOperator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.LowProfile;
            this.knOperator.Button.CloseButton.ExtraText = "";
            this.knOperator.Button.CloseButton.Image = null;
            this.knOperator.Button.CloseButton.Text = "";
            this.knOperator.Button.CloseButton.UniqueName = "6CC1B4DC7BFE4B636CC1B4DC7BFE4B63";
            this.knOperator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knOperator.Button.ContextButton.ExtraText = "";
            this.knOperator.Button.ContextButton.Image = null;
            this.knOperator.Button.ContextButton.Text = "";
            this.knOperator.Button.ContextButton.UniqueName = "00EEF7CE4352469900EEF7CE43524699";
            this.knOperator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knOperator.Button.NextButton.ExtraText = "";
            this.knOperator.Button.NextButton.Image = null;
            this.knOperator.Button.NextButton.Text = "";
            this.knOperator.Button.NextButton.UniqueName = "26AE88CFF31E4C3226AE88CFF31E4C32";
            this.knOperator.Button.PreviousButton.ExtraText = "";
            this.knOperator.Button.PreviousButton.Image = null;
            this.knOperator.Button.PreviousButton.Text = "";
            this.knOperator.Button.PreviousButton.UniqueName = "9F6D9B1FCEA346BC9F6D9B1FCEA346BC";
            this.knOperator.Header.HeaderValuesPrimary.Description = "";
            this.knOperator.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.knOperator.Header.HeaderValuesPrimary.Image = null;
            this.knOperator.Header.HeaderValuesSecondary.Description = "";
            this.knOperator.Header.HeaderValuesSecondary.Heading = " ";
            this.knOperator.Header.HeaderValuesSecondary.Image = null;
            this.knOperator.Location = new System.Drawing.Point(6, 34);
            this.knOperator.Name = "knOperator";
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbOperator});
            this.knOperator.SelectedIndex = 0;
            this.knOperator.Size = new System.Drawing.Size(451, 425);
            this.knOperator.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.knOperator.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.knOperator.TabIndex = 91;
            // 
            // tbOperator
            // 
            this.tbOperator.Controls.Add(this.kryptonPanel2);
            this.tbOperator.MinimumSize = new System.Drawing.Size(50, 50);
            this.tbOperator.Name = "tbOperator";
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.Size = new System.Drawing.Size(449, 394);
            this.tbOperator.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.tbOperator.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.tbOperator.Text = "Operator";
            this.tbOperator.ToolTipTitle = "Page ToolTip";
            this.tbOperator.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(449, 394);
            this.kryptonPanel2.TabIndex = 97;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(10, 10);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            //
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.knNotify);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonHeaderGroup2);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(431, 376);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2);
            this.kryptonHeaderGroup1.TabIndex = 92;
            this.kryptonHeaderGroup1.Text = "Notify by";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Notify by";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonHeaderGroup2.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(10, 113);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            // 
            // kryptonHeaderGroup2.Panel
            // 
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndSat);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndFri);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndThu);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndWed);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndTue);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndMon);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtEndSun);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkSat);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.label1);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkMon);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.label2);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkTue);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartSun);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkWed);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartMon);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkThu);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartTue);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkFri);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartWed);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.chkSun);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartThu);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartFri);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.dtStartSat);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(410, 238);
            this.kryptonHeaderGroup2.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2);
            this.kryptonHeaderGroup2.TabIndex = 93;
            this.kryptonHeaderGroup2.Text = "Notify hours";
            this.kryptonHeaderGroup2.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Notify hours";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup2.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup2.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup2.ValuesSecondary.Image = null;
            // 
            // dtEndSun
            // 
            this.dtEndSun.CustomFormat = "hh:mm tt";
            this.dtEndSun.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndSun.Location = new System.Drawing.Point(228, 29);
            this.dtEndSun.Name = "dtEndSun";
            this.dtEndSun.ShowUpDown = true;
            this.dtEndSun.Size = new System.Drawing.Size(72, 20);
            this.dtEndSun.TabIndex = 2;
            this.dtEndSun.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndMon
            // 
            this.dtEndMon.CustomFormat = "hh:mm tt";
            this.dtEndMon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndMon.Location = new System.Drawing.Point(228, 55);
            this.dtEndMon.Name = "dtEndMon";
            this.dtEndMon.ShowUpDown = true;
            this.dtEndMon.Size = new System.Drawing.Size(72, 20);
            this.dtEndMon.TabIndex = 5;
            this.dtEndMon.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndTue
            // 
            this.dtEndTue.CustomFormat = "hh:mm tt";
            this.dtEndTue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTue.Location = new System.Drawing.Point(228, 81);
            this.dtEndTue.Name = "dtEndTue";
            this.dtEndTue.ShowUpDown = true;
            this.dtEndTue.Size = new System.Drawing.Size(72, 20);
            this.dtEndTue.TabIndex = 8;
            this.dtEndTue.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndWed
            // 
            this.dtEndWed.CustomFormat = "hh:mm tt";
            this.dtEndWed.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndWed.Location = new System.Drawing.Point(228, 107);
            this.dtEndWed.Name = "dtEndWed";
            this.dtEndWed.ShowUpDown = true;
            this.dtEndWed.Size = new System.Drawing.Size(72, 20);
            this.dtEndWed.TabIndex = 11;
            this.dtEndWed.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndThu
            // 
            this.dtEndThu.CustomFormat = "hh:mm tt";
            this.dtEndThu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndThu.Location = new System.Drawing.Point(228, 133);
            this.dtEndThu.Name = "dtEndThu";
            this.dtEndThu.ShowUpDown = true;
            this.dtEndThu.Size = new System.Drawing.Size(72, 20);
            this.dtEndThu.TabIndex = 14;
            this.dtEndThu.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndFri
            // 
            this.dtEndFri.CustomFormat = "hh:mm tt";
            this.dtEndFri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndFri.Location = new System.Drawing.Point(228, 159);
            this.dtEndFri.Name = "dtEndFri";
            this.dtEndFri.ShowUpDown = true;
            this.dtEndFri.Size = new System.Drawing.Size(72, 20);
            this.dtEndFri.TabIndex = 17;
            this.dtEndFri.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // dtEndSat
            // 
            this.dtEndSat.CustomFormat = "hh:mm tt";
            this.dtEndSat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndSat.Location = new System.Drawing.Point(228, 185);
            this.dtEndSat.Name = "dtEndSat";
            this.dtEndSat.ShowUpDown = true;
            this.dtEndSat.Size = new System.Drawing.Size(72, 20);
            this.dtEndSat.TabIndex = 20;
            this.dtEndSat.ValueChanged += new System.EventHandler(this.Form_Changed);
            // 
            // FrmManageOperators
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 498);
            this.Controls.Add(this.knOperator);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkEnabled);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmManageOperators";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operators";
            ((System.ComponentModel.ISupportInitialize)(this.knNotify)).EndInit();
            this.knNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).EndInit();
            this.tbEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPager)).EndInit();
            this.tbPager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knOperator)).EndInit();
            this.knOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbOperator)).EndInit();
            this.tbOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
