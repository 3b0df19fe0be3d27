/*
 * Shows the administrator's connect dialog. The constructor reads the license file, checks its
 * expiry, product name and computer, and disables Connect when any check fails. Connect re-checks
 * the license, clears the node classes' static proxies and tries a remoting Connect against the
 * chosen computer. If that fails, it checks the Windows service on that computer and offers to
 * start it before a counted retry. Two flags are shared between handlers: cancelClose vetoes
 * closing in FrmLogon_Closing so the dialog stays open after a failed try, and cancel lets the
 * Cancel button break the service start wait. Register runs an external program, then re-reads the
 * license file it leaves behind.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.Remoting;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using System.ServiceProcess;
using System.Security.Principal;
using System.Reflection;
using System.Text;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmLogon : KryptonForm
	{
		/// <summary>
		/// Created once by GetServiceController and reused until the Retry path in btnLogin_Click
		/// sets it back to null.
		/// </summary>
		private ServiceController sc;
		/// <summary>
		/// Set by the Cancel button and polled inside the service start loop in EsStarted, which
		/// runs DoEvents so the click can be handled.
		/// </summary>
		private bool cancel = false;
		string computer = null;
		/// <summary>
		/// Value of last key read from the license file
		/// </summary>
		private string key = null;
		/// <summary>
		/// Copied into CancelEventArgs.Cancel by FrmLogon_Closing; while true, any close, including
		/// one caused by setting DialogResult, is vetoed.
		/// </summary>
		private bool cancelClose = false;
		private string licenseFile;
		private KryptonLabel lblVersionNumber;
        private KryptonLabel lblEdition;
        private KryptonButton btnLogin;
        private KryptonLabel lblExpiration;
        private KryptonButton btnCancel;
        private KryptonButton btnHelp;
		private HelpProvider hlpLoginHtml;
        private KryptonTextBox txtComputer;
        private System.ComponentModel.IContainer components;
        private KryptonLabel lblCopyright;
        private ProgressBar pbStatus;
        private KryptonButton btnRegister;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonLabel kryptonLabel1;
        private KryptonHeaderGroup kryptonHeaderGroup2;
        private KryptonPalette kryptonPalette1;
        /// <summary>
        /// Stays MinValue when the license file is missing, because the constructor returns before
        /// reading it.
        /// </summary>
        private DateTime expiresOnDate = DateTime.MinValue;
		public FrmLogon(string esComputer)
		{
			InitializeComponent();

			// see if the license file exists in the startup directory
			string startupDir=Application.ExecutablePath.Substring(0,Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			// The license path is the executable's directory combined with the LicenseFile app
			// setting, which defaults to license.xml.
			this.licenseFile=Path.Combine(startupDir,
				Configuration.GetStringAppSetting("LicenseFile","license.xml"));

			// if license file doesn't exist, connecting is not possible
			if( !File.Exists(this.licenseFile) )
			{
                #region on device
                this.btnLogin.Enabled = false;
                #endregion
                return;
            }

			// read expiration date
			this.expiresOnDate=Crypto.GetExpireDate(this.licenseFile);
			this.key=Crypto.GetAttribute(this.licenseFile,"Key");
			if( this.key != null )
			{
				key=Crypto.Decrypt(this.key);
			}
			this.lblExpiration.Text+=" "+expiresOnDate.ToLongDateString();
			// The date counts as expired when it is now or earlier, measured against UTC time.
			if( expiresOnDate.CompareTo(DateTime.UtcNow) <= 0 )
			{
				MessageBox.Show(Msg.GetMsg(Msg.MsgNum.APP_INFO_EXPIRED,expiresOnDate.ToLongDateString()),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.btnLogin.Enabled=false;
			}
			else 
			{
				// see if this is a perpetual license
				DateTime start=new DateTime(2100,1,1);
				// Any expiry after 1 January 2100 is treated as perpetual, so the expiration label
				// is hidden.
				if( this.expiresOnDate.CompareTo(start) > 0 )
				{
					this.lblExpiration.Visible=false;
				}
			}

			// figure out what at product name is
			string licenseFileProductName=Crypto.GetAttribute(this.licenseFile,"ProductName").ToLower();
			// The name is lower-cased, cut before its last dot and then before its first space;
			// for example "Foo 6.0" becomes "foo 6" and then "foo". A dot or space at index 0 is
			// not cut.
			if( licenseFileProductName.LastIndexOf(".") > 0 )
				licenseFileProductName=licenseFileProductName.Substring(0,licenseFileProductName.LastIndexOf("."));
			if( licenseFileProductName.IndexOf(" ") > 0 )
				licenseFileProductName=licenseFileProductName.Substring(0,licenseFileProductName.IndexOf(" "));
			AssemblyProductAttribute productAttr=(AssemblyProductAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute),false)[0];
			string adminProductName=productAttr.Product.ToString().ToLower()+"."+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			adminProductName=adminProductName.Substring(0,adminProductName.LastIndexOf("."));
			AssemblyCompanyAttribute companyAttr=(AssemblyCompanyAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute),false)[0];
			if( adminProductName.IndexOf(licenseFileProductName) < 0 )
			{
				MessageBox.Show("The license file is invalid for the Administrator.  Product ("+licenseFileProductName+").  Current version ("+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()+").  Contact "+companyAttr.Company+" or your local reseller.",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.btnLogin.Enabled=false;
			}

			// check computer
			string licenseFileComputer=Crypto.GetAttribute(this.licenseFile,"Computer").Trim();
			
			// A "*" accepts any machine; otherwise the names must match ignoring case.
			if( licenseFileComputer != "*" && licenseFileComputer.ToLower() != Environment.MachineName.ToLower() )
			{
				MessageBox.Show("The license file is invalid for this computer ("+Environment.MachineName+") compared to computer ("+licenseFileComputer+").  Contact "+Application.CompanyName+" or your local reseller.",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.btnLogin.Enabled=false;
			}

            AdminHelp.SetHelp(this, this.hlpLoginHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.Login));

			// set product edition
			string productEdition=Crypto.GetAttribute(this.licenseFile,"ProductEdition");
			this.lblEdition.Text=productEdition+" Edition";

			// get copyright
			Assembly asm;
			object[] attributes;
			AssemblyCopyrightAttribute copyright;
			asm = Assembly.GetExecutingAssembly();
			attributes = asm.GetCustomAttributes(
				typeof(AssemblyCopyrightAttribute), false);
			copyright = null;
			// The attribute array is already filtered by type, so the loop simply takes the first
			// entry, if there is one.
			foreach (Attribute attr in attributes)
			{
				if (attr is AssemblyCopyrightAttribute)
				{
					copyright = (AssemblyCopyrightAttribute) attr;
					break;
				}
			}
			if (copyright != null) 
			{
				this.lblCopyright.Text=copyright.Copyright;
			}
			else 
			{
				this.lblCopyright.Text="";
			}

			// set version 
			this.lblVersionNumber.Text="V"+System.Windows.Forms.Application.ProductVersion;

			// set default computer value
			if( esComputer == null || esComputer.Length == 0 )
			{
				this.txtComputer.Text="local";
			}
			else
			{
				this.txtComputer.Text=esComputer;
			}
			// "localhost" in any case is shown as "local", the same placeholder used for an empty
			// argument.
			if( this.txtComputer.Text.ToLower() == "localhost" )
			{
				this.txtComputer.Text="local";
			}

			// bring form to front
			this.Activate();
			this.Focus();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogon));
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.txtComputer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lblExpiration = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblEdition = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblCopyright = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblVersionNumber = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRegister = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hlpLoginHtml = new System.Windows.Forms.HelpProvider();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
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
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(34, 86);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(407, 19);
            this.pbStatus.TabIndex = 9;
            // 
            // txtComputer
            // 
            this.txtComputer.Location = new System.Drawing.Point(103, 29);
            this.txtComputer.MaxLength = 64;
            this.txtComputer.Name = "txtComputer";
            this.txtComputer.Size = new System.Drawing.Size(200, 20);
            this.txtComputer.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtComputer.StateCommon.Border.Width = 1;
            this.txtComputer.TabIndex = 0;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // lblExpiration
            // 
            this.lblExpiration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpiration.ForeColor = System.Drawing.Color.Green;
            this.lblExpiration.Location = new System.Drawing.Point(29, 55);
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(120, 19);
            this.lblExpiration.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblExpiration.TabIndex = 6;
            this.lblExpiration.Values.Text = "Evaluation Expiration:";
            // 
            // lblEdition
            // 
            this.lblEdition.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblEdition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdition.Location = new System.Drawing.Point(188, 12);
            this.lblEdition.Name = "lblEdition";
            this.lblEdition.Size = new System.Drawing.Size(101, 19);
            this.lblEdition.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblEdition.TabIndex = 2;
            this.lblEdition.Values.Text = "Enterprise Edition";
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(188, 38);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(38, 19);
            this.lblCopyright.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblCopyright.TabIndex = 1;
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionNumber.Location = new System.Drawing.Point(12, 12);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.Size = new System.Drawing.Size(33, 19);
            this.lblVersionNumber.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblVersionNumber.TabIndex = 0;
            this.lblVersionNumber.Values.Text = "V6.0";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(477, 94);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 25);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Values.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(477, 65);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 24);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Values.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(477, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLogin.Location = new System.Drawing.Point(477, 6);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 24);
            this.btnLogin.TabIndex = 0;
            this.btnLogin.Values.Text = "Connect";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(4, 76);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnRegister);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.pbStatus);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnHelp);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.txtComputer);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnCancel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.lblExpiration);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnLogin);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(564, 148);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-2, -2, -2, -2);
            this.kryptonHeaderGroup1.TabIndex = 3;
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "Enter the name of the Executive Server computer or local for this computer.";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Connect";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kryptonLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.Location = new System.Drawing.Point(29, 29);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(65, 19);
            this.kryptonLabel1.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.TabIndex = 10;
            this.kryptonLabel1.Values.Text = "Computer:";
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this.kryptonHeaderGroup2.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(4, 7);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            // 
            // kryptonHeaderGroup2.Panel
            // 
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.lblEdition);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.lblVersionNumber);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.lblCopyright);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(564, 62);
            this.kryptonHeaderGroup2.StateNormal.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(-4, -4, -4, -4);
            this.kryptonHeaderGroup2.TabIndex = 4;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            // 
            // FrmLogon
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(573, 230);
            this.Controls.Add(this.kryptonHeaderGroup2);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect";
            this.Load += new System.EventHandler(this.FrmLogon_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmLogon_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Counts failed connect attempts for the life of the form and is never reset.
		/// </summary>
		private int tries=0;
		private bool NumTriesExceeded()
		{
			++tries;
			// The third call is the first to exceed the limit. It clears cancelClose and sets
			// DialogResult to Cancel so the dialog is allowed to close.
			if( tries > 2 )
			{
				MessageBox.Show(Msg.GetMsg(Msg.MsgNum.APP_INFO_LOGIN_TRIES_EXCEEDED),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);

				this.cancelClose=false;
				this.DialogResult=DialogResult.Cancel;
				return true;				
			}
			
			return false;
		}

		/// <summary>
		/// Runs three checks in order: the file exists, its XML signature verifies, and its
		/// decrypted Key equals the expected value ignoring case. The last two failures also close
		/// the form.
		/// </summary>
		private bool LicenseOk()
		{
			// if license file doesn't exist, display dialog
			if( !File.Exists(this.licenseFile) )
			{
				MessageBox.Show(this.ParentForm,FrmMain.Msg_Valid_License,Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
               
                return false;
			}

			// before we do too much, make sure that the license file is not modified
			if( !Crypto.XmlSignatureVerify(this.licenseFile) )
			{
				// this is a signal that expiration date is past and user must get new license
MessageBox.Show(Msg.GetMsg(Msg.MsgNum.APP_INFO_EXPIRED,expiresOnDate.ToLongDateString()),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
                this.Close();
				return false;
			}

			// read key
			this.key=Crypto.GetAttribute(this.licenseFile,"Key");
			if( this.key != null )
			{
				this.key=Crypto.Decrypt(this.key);
			}
			// A missing Key attribute, or one that decrypts to null, fails the same way as a wrong
			// value.
			if( this.key == null ||
				this.key.ToLower() != "verifythisvalue" )
			{
MessageBox.Show("The license file is invalid.  The key value is not correct.",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.Close();
				return false;
			}

			return true;
		}

		/// <summary>
		/// The computer field is refreshed from the text box on every call, but the controller is
		/// built only when sc is null. A changed name takes effect only after sc is cleared.
		/// </summary>
		private ServiceController GetServiceController()
		{
			computer=this.txtComputer.Text.Trim().ToLower();
			if( sc == null )
			{
				// An empty name, "local" or "localhost" means this machine, so the real machine
				// name is used.
				if( computer.Length == 0 || computer == "local" || computer == "localhost" )
				{
					this.computer=Environment.MachineName;
				}
				this.sc=new ServiceController( );
				this.sc.MachineName=computer;
				this.sc.ServiceName="SbExecutiveSvr";
			}
			return this.sc;
		}

		
		/// <summary>
		/// Returns true when the service is already running, when the user picks Retry or Ignore
		/// after a status error, or when a requested start reaches Running. Other outcomes return
		/// false.
		/// </summary>
		private bool EsStarted()
		{
			int cnt=0;
			bool started=false;

			// see if we need to start it first
			Cursor.Current=Cursors.WaitCursor;
			btnLogin.Enabled=false;
			try
			{
				if( this.GetServiceController().Status == ServiceControllerStatus.Running )
				{
					return true;
				}
			}
			catch( Exception e )
			{
// The answer is stored in the form's DialogResult, so btnLogin_Click can later see Retry and reset
// the controller.
DialogResult=MessageBox.Show(string.Format("Unable to determine status of Executive Server service. {0} {1} {2} {3} {4} {5}",Environment.NewLine,Environment.NewLine,e.Message,Environment.NewLine,Environment.NewLine,"Use Retry to enter a different computer, ignore to continue anyway or to try again."),Application.ProductName,MessageBoxButtons.AbortRetryIgnore,MessageBoxIcon.Information);
				if( this.DialogResult == DialogResult.Retry )
				{
					this.txtComputer.Focus();
					return true;
				}
				else if( this.DialogResult == DialogResult.Ignore )
				{
					return true;
				}
				else if( this.DialogResult == DialogResult.Cancel )
				{
					return false;
				}
			}
			finally
			{
				Cursor.Current=Cursors.Default;
				// Re-enables Connect even on the early return, because finally runs before the
				// method exits.
				btnLogin.Enabled=true;
			}
			// start it
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				btnLogin.Enabled=false;
				if( this.GetServiceController().Status != ServiceControllerStatus.Running )
				{
					if( this.txtComputer.Text.Trim().Length == 0 )
					{
						this.txtComputer.Text="local";
					}
					string msg=Msg.GetMsg(Msg.MsgNum.APP_INFO_ES_IS_NOT_STARTED_ON,this.txtComputer.Text.Trim());
					if( MessageBox.Show(msg,Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
					{
						this.GetServiceController().Start();
						// Polls about once a second. cnt rises on every pass, so a service that
						// never starts ends the loop after the pass with cnt 60, about a minute.
						// The test below then returns false.
						do
						{
							this.GetServiceController().Refresh();
							if( this.GetServiceController().Status == ServiceControllerStatus.Running )
							{
								started=true;
							}
							else
							{
								Thread.Sleep(1000);
								this.pbStatus.Increment(2);
								// The bar steps by 2 and wraps to Minimum at Maximum, so it keeps
								// moving however long the wait lasts.
								if( this.pbStatus.Value == this.pbStatus.Maximum )
								{
									this.pbStatus.Value=this.pbStatus.Minimum;
								}
								Application.DoEvents();

								// Set again after DoEvents because handling messages can bring
								// back the default cursor.
								Cursor.Current=Cursors.WaitCursor;
								if( cancel )
								{
									break;
								}
							}
							++cnt;
						}
						while( !started && cnt <= 60 );
					}
					
					// Declining the start prompt also lands here, since started is still false.
					if( cancel || cnt > 60 || !started )
					{
						return false;
					}
				}
				else
				{
					// it's already started
					return true;
				}
			}
			catch( Exception e )
			{
				string msg="Unexpected error occurred attempting to start the Executive Server.";
				MessageBox.Show(msg+e.ToString(),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
				MyTrace.WriteLineErrorEx(msg,e);
				return false;
			}
			finally
			{
				Cursor.Current=Cursors.Default;
				btnLogin.Enabled=true;
			}
			return true;
		}

		/// <summary>
		/// With testConnect true, a refused Connect returns false without counting a try. With
		/// false, a refusal counts towards the try limit and keeps the dialog open. A successful
		/// Connect closes the dialog.
		/// </summary>
		private bool DoConnect(bool testConnect)
		{
			IServerSettings sysinfo=null;

			// The Windows principal policy makes Thread.CurrentPrincipal carry the logged-on
			// Windows identity.
			AppDomain thisDomain = Thread.GetDomain();
			thisDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal );
			string loginID=Thread.CurrentPrincipal.Identity.Name;
			// Activator.GetObject only builds a remoting proxy for the URL; the server is first
			// contacted by the Connect call below, so failures surface there as exceptions.
			sysinfo=(IServerSettings) Activator.GetObject(typeof(IServerSettings), Remote.Url("ServerSettings"));
			if( sysinfo.Connect() )
			{
				this.Close();
			}
			else
			{
				if( testConnect )
				{
					return false;
				}
				else
				{
					// person isn't recognized - try again?
					if( NumTriesExceeded() )
					{
						return false;
					}					
					this.cancelClose=true;
				}
			}
			return true;
		}

		/// <summary>
		/// Sets the static facade and proxy fields on the node classes to null before each connect
		/// attempt, so none keeps a reference from an earlier connection.
		/// </summary>
		private void ClearProxies()
		{
			ApplicationNode.App=null;
			AlertNode.Alert=null;
			ComputerGroupComputerNode.ComputerGroupFacade=null;
			ComputerGroupGroupsNode.ComputerGroupFacade=null;
			ComputerGroupNode.ComputerGroupFacade=null;
			DependencyNode.Dependency=null;
			HistoryNode.HistoryFacade=null;
			JobJobNode.JobFacade=null;
			JobNode.JobFacade=null;
			JobStepNode.job=null;
			NotifyNode.notifyFacade=null;
			OperationNode.Operation=null;
			OperatorNode.Oper=null;
			ParameterGroupNode.ParameterGroupsFacade=null;
			ParameterNode.ParamFacade=null;
			ProcessNode.Mgr=null;
			Sb32Node.sb32App=null;
			ScheduleNode.Sched=null;
			StatusNode.status=null;
			StatusScheduleNode.Operation=null;
			StatusScheduleNode.Step=null;
			StatusScheduleNode.Job=null;
			StepNode.StepFacade=null;
			StepOperationNode.Operation=null;
			StepStepNode.StepFacade=null;			
		}
		private void btnLogin_Click(object sender, EventArgs e)
		{
			this.cancel=false;
			ClearProxies();
			// A failed license check disables Connect for good on this form.
			if( !LicenseOk() )
			{
                this.btnLogin.Enabled = false;
				this.DialogResult=DialogResult.Cancel;
				return;
			}

			if( this.txtComputer.Text.Trim().Length == 0 )
			{
				this.txtComputer.Text="local";
			}

			// save computer for remoting
			Remote.EsComputer=this.txtComputer.Text.Trim();
            FrmMain.selectedComputer=this.txtComputer.Text.Trim();

			// The first attempt passes true, so a refusal is not counted against the try limit.
			bool ok=false;
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				ok=DoConnect(true);
			}
			catch
			{
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}

			// ok is false when DoConnect threw, which the empty catch swallows, or when the logon
			// was refused. Only then is the service status checked and starting it offered.
			if( !ok && !EsStarted() )
			{
				this.DialogResult=DialogResult.Cancel;
				btnLogin.Enabled=false;
				return;
			}

			// see if someone clicked on retry
			try
			{
				// Retry comes from the status error box in EsStarted. Clearing sc makes the next
				// attempt build a controller for whatever computer is typed then.
				if( this.DialogResult == DialogResult.Retry )
				{
					this.sc=null;		// clear previous service controller
					this.cancelClose=true;
					btnLogin.Enabled=true;
					return;
				}

				Cursor.Current=Cursors.WaitCursor;

				this.cancelClose=false;

				// make sure they didn't enter a UNC instead of computer name
					if( this.txtComputer.Text.StartsWith(@"\") || 
						this.txtComputer.Text.StartsWith(@"\\") || 
                        this.txtComputer.Text.StartsWith(@"/") ||
                        this.txtComputer.Text.StartsWith(@"//") ||
						this.txtComputer.Text.StartsWith(@"@"))
					{
MessageBox.Show(Msg.GetMsg(Msg.MsgNum.APP_INFO_VALID_COMPUTER_REQUIRED,this.txtComputer.Text),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
						this.cancelClose=true;
						return;
					}

				if( !ok )
				{
					// Runs only after the first attempt failed or threw. This time a refusal
					// counts towards the try limit and keeps the dialog open through cancelClose.
					DoConnect(false);
				}
			}
			catch( Exception ex )
			{
				StringBuilder sb=new StringBuilder();
				sb.Append("Connect attempt failed.").Append(Environment.NewLine).Append(Environment.NewLine);
				sb.Append("Check the following:").Append(Environment.NewLine);
				sb.Append("Make sure the Executive Server is running on computer (").Append(this.txtComputer.Text).Append(").").Append(Environment.NewLine);
				sb.Append("Make sure you are authorized to use the ").Append(Application.ProductName).Append(".").Append(Environment.NewLine);
				sb.Append("If you have just installed ").Append(Application.ProductName).Append(", you may need to logoff and log back into Windows.").Append(Environment.NewLine);
				sb.Append("If you installed under a different Windows account from (").Append(Environment.UserDomainName).Append(@"\").Append(Environment.UserName).Append("), you may need to logon to the account that installed the product to add other users.").Append(Environment.NewLine).Append(Environment.NewLine);
				sb.Append("Details:").Append(Environment.NewLine).Append(ex.Message);

				MessageBox.Show(sb.ToString(),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MyTrace.WriteLineErrorEx(sb.ToString(),ex);

				// log only 3 times
				if( NumTriesExceeded() )
				{
					return;
				}
				
				this.cancelClose=true;
				btnLogin.Enabled=true;
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
            AdminHelp.MyHelp(this, HelpTypes.Chm, Enum.GetName(typeof(HelpTopics), HelpTopics.Login));
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// cancelClose keeps the dialog open when the user answers No, even though DialogResult
			// is set to Cancel; Yes ends the whole process.
			cancelClose=true;
			this.cancel=true;
			this.DialogResult=DialogResult.Cancel;

			Msg.MsgNum msgNum=Msg.MsgNum.APP_INFO_SMARTBATCH_EXIT;
			Convert.ToInt16(msgNum);
			Msg.GetMsg(msgNum.ToString());

			if( MessageBox.Show(this,Msg.GetMsg(Msg.MsgNum.APP_INFO_SMARTBATCH_EXIT),
				Application.ProductName,MessageBoxButtons.YesNo) == DialogResult.Yes )
			{
				Process.GetCurrentProcess().Kill();
			}
		}

		private void FrmLogon_Load(object sender, System.EventArgs e)
		{
			// start center of screen
			this.Text=Application.ProductName+" - Connect";
			this.StartPosition=FormStartPosition.CenterScreen;
			this.Activate();
		}

		private void FrmLogon_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Vetoes every close request while cancelClose is true, including the one raised by
			// setting DialogResult.
			e.Cancel=this.cancelClose;
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			try
			{
				string prodName=string.Empty;
				// A product name containing a space gets " Enterprise" appended, so "Foo Bar" is
				// passed as "Foo Bar Enterprise".
				if( Application.ProductName.IndexOf(" ") > 0 )
				{
					prodName=string.Format("{0} Enterprise",Application.ProductName);
				}
				else 
				{
					prodName=Application.ProductName;
				}
                string startupDir = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                startupDir = Path.Combine(startupDir, "register.exe");
                // The RegisterProgram setting overrides the default register.exe beside the
                // executable. The loop below waits for it to exit while still handling messages.
                Process pr=Process.Start(Configuration.GetStringAppSetting("RegisterProgram",startupDir),prodName);
				while( !pr.HasExited )
				{
					Thread.Sleep(1000);
					Application.DoEvents();
				}

				if( File.Exists(this.licenseFile) )
				{
					// read expiration date
					DateTime expirationDate=Crypto.GetExpireDate(this.licenseFile);
					string computer=Crypto.GetComputerName(this.licenseFile);
					// A "*" license is taken as this machine, so it always passes the name check
					// below.
					if( computer == "*" )
					{
						computer=Environment.MachineName;
					}
					if( computer.ToLower() != Environment.MachineName.ToLower() )
					{
						MessageBox.Show(String.Format("The computer name in the license file ({0}) does not match this computer ({1})",computer,Environment.MachineName),Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Hand);
						btnLogin.Enabled=false;
						return;
					}

					// Only a date after today re-enables Connect and sets the Enterprise flag. An
					// expired license leaves the button as it was.
					if( expirationDate.Date.CompareTo(DateTime.Now.Date) > 0 )
					{
						btnLogin.Enabled=true;
						string pe=Crypto.GetAttribute(this.licenseFile,"ProductEdition");
						FrmMain.Enterprise=(pe.ToLower() == "enterprise");
					}
				}
			}
			catch( Exception ex )
			{
				MessageBox.Show("Unable to start Registration program: "+ex.Message,Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}
	}
}
