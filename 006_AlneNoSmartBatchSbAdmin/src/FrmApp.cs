/*
 * Shows a dialog that creates an application group from a name of up to 32 characters and a
 * description of up to 64; the archive-location field and its browse button start hidden. OK runs
 * AddAppGroup, which adds a new ApplicationData through the remote application facade. After the
 * add, the owning main form's node tree is rebuilt and the dialog closes. Any failure is reported
 * through RemoteRequest.ProcessError, and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;

using ComponentFactory.Krypton.Toolkit;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmApp : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		/// <summary>
		/// Facade cached by GetAppObject; null until the first add needs it.
		/// </summary>
		IFacade app = null;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
		/// <summary>
		/// Null until an add succeeds; AddAppGroup checks it to choose between adding and updating.
		/// </summary>
		ApplicationData ad;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
 
		// Windows Form Designer supporting fields
		private System.ComponentModel.Container components;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowse;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtArchiveLocation;
		private ComponentFactory.Krypton.Navigator.KryptonNavigator knAlert;
		private ComponentFactory.Krypton.Navigator.KryptonPage tbAlert;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		/// <summary>
		/// Owner form whose nodes are rebuilt after an add and whose toolbar image list the browse
		/// dialog uses.
		/// </summary>
		FrmMain frmMain;

		public FrmApp(FrmMain frmMain) 
		{
			// Windows Form Designer code
			InitializeComponent();

			this.frmMain = frmMain;
			txtName.Focus();
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
    
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApp));
			this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtArchiveLocation = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.knAlert = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.tbAlert = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			((System.ComponentModel.ISupportInitialize)(this.knAlert)).BeginInit();
			this.knAlert.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbAlert)).BeginInit();
			this.tbAlert.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(379, 75);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(23, 25);
			this.btnBrowse.TabIndex = 3;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Values.ExtraText = "";
			this.btnBrowse.Values.Image = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBrowse.Values.Text = "...";
			this.btnBrowse.Visible = false;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// txtArchiveLocation
			// 
			this.txtArchiveLocation.Location = new System.Drawing.Point(107, 75);
			this.txtArchiveLocation.MaxLength = 255;
			this.txtArchiveLocation.Name = "txtArchiveLocation";
			this.txtArchiveLocation.Size = new System.Drawing.Size(272, 20);
			this.txtArchiveLocation.TabIndex = 2;
			this.txtArchiveLocation.Visible = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(11, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(103, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "Archive Location:";
			this.label3.Values.ExtraText = "";
			this.label3.Values.Image = null;
			this.label3.Values.Text = "Archive Location:";
			this.label3.Visible = false;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(107, 11);
			this.txtName.MaxLength = 32;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(168, 20);
			this.txtName.TabIndex = 0;
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(107, 43);
			this.txtDescription.MaxLength = 64;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(272, 20);
			this.txtDescription.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(11, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "Description:";
			this.label2.Values.ExtraText = "";
			this.label2.Values.Image = null;
			this.label2.Values.Text = "Description:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(11, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name:";
			this.label1.Values.ExtraText = "";
			this.label1.Values.Image = null;
			this.label1.Values.Text = "Name:";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(349, 155);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 2;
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
			this.btnOk.Location = new System.Drawing.Point(259, 155);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.Values.ExtraText = "";
			this.btnOk.Values.Image = null;
			this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
			this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
			this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
			this.btnOk.Values.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(6, 157);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(22, 18);
			this.label4.TabIndex = 80;
			this.label4.Values.ExtraText = "";
			this.label4.Values.Image = ((System.Drawing.Image)(resources.GetObject("label4.Values.Image")));
			this.label4.Values.Text = "";
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(169, 155);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 25);
			this.btnApply.TabIndex = 0;
			this.btnApply.Text = "Not Used";
			this.btnApply.Values.ExtraText = "";
			this.btnApply.Values.Image = null;
			this.btnApply.Values.ImageStates.ImageCheckedNormal = null;
			this.btnApply.Values.ImageStates.ImageCheckedPressed = null;
			this.btnApply.Values.ImageStates.ImageCheckedTracking = null;
			this.btnApply.Values.Text = "Not Used";
			this.btnApply.Visible = false;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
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
			this.knAlert.Location = new System.Drawing.Point(8, 8);
			this.knAlert.Name = "knAlert";
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.knAlert.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.knAlert.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
																							 this.tbAlert});
			this.knAlert.SelectedIndex = 0;
			this.knAlert.Size = new System.Drawing.Size(416, 141);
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
			this.knAlert.TabIndex = 89;
			// 
			// tbAlert
			// 
			this.tbAlert.Controls.Add(this.kryptonPanel1);
			this.tbAlert.MinimumSize = new System.Drawing.Size(50, 50);
			this.tbAlert.Name = "tbAlert";
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.Size = new System.Drawing.Size(414, 110);
			this.tbAlert.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
			this.tbAlert.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
			this.tbAlert.Text = "Application";
			this.tbAlert.ToolTipTitle = "Page ToolTip";
			this.tbAlert.UniqueName = "F6CD8347F7C64524F6CD8347F7C64524";
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.btnBrowse);
			this.kryptonPanel1.Controls.Add(this.label1);
			this.kryptonPanel1.Controls.Add(this.txtArchiveLocation);
			this.kryptonPanel1.Controls.Add(this.label2);
			this.kryptonPanel1.Controls.Add(this.label3);
			this.kryptonPanel1.Controls.Add(this.txtDescription);
			this.kryptonPanel1.Controls.Add(this.txtName);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.kryptonPanel1.Size = new System.Drawing.Size(414, 110);
			this.kryptonPanel1.TabIndex = 97;
			// 
			// FrmApp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(429, 186);
			this.Controls.Add(this.knAlert);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmApp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Application Group Properties";
			((System.ComponentModel.ISupportInitialize)(this.knAlert)).EndInit();
			this.knAlert.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbAlert)).EndInit();
			this.tbAlert.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Fetches the facade from RemoteRequest on first call only and reuses it afterwards.
		/// </summary>
		private IFacade GetAppObject()
		{
			if(app == null)
			{
				app =  RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Application.ToString());
			}

			return app;
		}

		private void AddApplication()
		{
			try
			{
				// Created on the first add; dropped again if the remote Add fails.
				if(ad == null)
					ad = new ApplicationData();

				ad.AppName = txtName.Text;
				ad.Description = txtDescription.Text;
				ad.ArchiveLocation = txtArchiveLocation.Text;
				// Records the current Windows account name as the modifying user.
				ad.ModUser = WindowsIdentity.GetCurrent().Name;
			
				try
				{
					GetAppObject().Add(ad);
				}
				catch
				{
					ad = null;
					throw;
				}

				// formLoaded stays false while SetupNodes rebuilds the nodes. The finally block
				// restores it on every exit, including a failed Add.
				frmMain.formLoaded = false;

				FrmMain.CurrentAppName = txtName.Text;

				frmMain.SetupNodes();
			}
			finally
			{
				frmMain.formLoaded = true;
			}
		}

		private void UpdateApplication()
		{
		}

		private bool AddAppGroup()
		{
			try
			{
				if(ad == null)
					AddApplication();
				else
					UpdateApplication();

				this.Close();
			}
			catch(Exception e)
			{
				// This also receives the Add failure rethrown by AddApplication. Because Close is
				// skipped, the typed values stay in the dialog.
				RemoteRequest.ProcessError(txtName.Text, e);
				return false;
			}

			return false;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(AddAppGroup())
				this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			FrmFileBrowser bl = new FrmFileBrowser(frmMain.ilToolBar);
			if(DialogResult.OK == bl.ShowDialog(this))
			{
				// Copied from FrmFileBrowser's static SelectedItem only when the browser returns
				// OK.
				txtArchiveLocation.Text = FrmFileBrowser.SelectedItem;
			}
		}
	}
}
