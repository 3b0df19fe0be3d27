/*
 * Provides a dialog for picking a database type (Access, SQL Server or MySQL), entering connection
 * details, testing and saving them, and running setup actions. Startup fills the fields from the
 * saved configuration, and the type combo's change handler decides which fields and tab pages are
 * shown. Test and Save put the connection string into the shared connect field through
 * BuildConnectStringSql before using it. ProcessAction runs the checked actions: CreateDbms may
 * launch a setup program and wait for it, CreateDatabase or CreateDatabaseMySql create the
 * database and run the numbered schema scripts split at GO lines, and RunUpdateDbScript runs the
 * update script. Failures in these steps clear continueProcessing, which CreateDbms returns to
 * ProcessAction.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using AlneNo.SmartBatch.Util;
using System.Runtime.InteropServices;
using ComponentFactory.Krypton.Navigator;
using MySql.Data.MySqlClient;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	public class FrmDbCreate : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		internal bool doUpdateForNewInstall = false;


		private ReflectionIT.Common.Windows.Forms.WizardHeader wizardHeader1;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnHelp;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnDone;
		private OpenFileDialog fileDialog;
		internal HelpProvider hlpDbMgmtHtml;
		/// <summary>
		/// Set to true at the start of ProcessAction and cleared by CreateDatabase,
		/// CreateDatabaseMySql and CreateDbms when a step fails; CreateDbms returns it, and
		/// ProcessAction checks it again after SetSqlServer.
		/// </summary>
		private bool continueProcessing;
		/// <summary>
		/// Connection templates whose {n} slots are filled by string.Format: AccessExample takes
		/// the file path, and SqlServerExample takes the catalog as {0} and the data source as {1}.
		/// The static constructor fills Db2Example1 and MySqlExample with the product name.
		/// </summary>
		internal static string AccessExample	 = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
		internal static string Db2Example1		 = @"Provider=IBMDADB2;Data Source={0}";
		internal static string MySqlExample		 = @"Server=computerName;Database={0};Port=3306";
		internal static string OracleExample	 = @"Provider=OraOLEDB.Oracle;Data Source=XE;";
		internal static string SqlServerExample	 = @"initial catalog={0};data source={1};Connect Timeout=30";

    /// <summary>
    /// Default user ids that ShowDatabaseExample writes into the User ID field when a type is
    /// picked; Access clears the field instead.
    /// </summary>
    internal static string userIdDb2	   = "";
    internal static string userIdOracle	 = "SYSTEM";
    internal static string userIdMySql	 = "root";
    internal static string userIdSqlServer = "sa";

    private System.Windows.Forms.Label lblNote;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtInfo;
    private ComponentFactory.Krypton.Navigator.KryptonNavigator knMain;
    private ComponentFactory.Krypton.Navigator.KryptonPage tbConnect;
    private ComponentFactory.Krypton.Navigator.KryptonPage tbSql;
    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
    private System.Windows.Forms.ToolTip toolTip1;
    private ComponentFactory.Krypton.Navigator.KryptonPage tbGeneral;
    private System.Windows.Forms.Label lblGeneral;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDatabaseName;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDatabaseName;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtInstanceName;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInstance;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkUseIntegrated;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblUserId;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserId;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPassword;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDbType;
    private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbType;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPassword;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnTest;
    private ComponentFactory.Krypton.Toolkit.KryptonGroupBox gbActions;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkRegister;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnProcessAction;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCreateDbSchema;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCreateDb;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCreateDbms;
    private ComponentFactory.Krypton.Toolkit.KryptonButton btnFileName;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFileName;
    private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFileName;

    /// <summary>
    /// Passed to TestConnection; starts as Access to match combo index 0, and is reset by
    /// btnTest_Click and the combo handler.
    /// </summary>
    private DbmsName currentDbms = DbmsName.Access;
    /// <summary>
    /// Used for the TestConnection calls in btnTest_Click; CreateDatabase and RunUpdateDbScript
    /// create their own SqlUtil instances.
    /// </summary>
    private SqlUtil sqlUtil = new SqlUtil(string.Empty, string.Empty, string.Empty);
    /// <summary>
    /// Format slots: {0} newline, {1} company name, {2} product name; Startup fills them into
    /// lblNote.
    /// </summary>
    private string ConnectInfo = @"{2} needs to know the location of the default database " +
                                "(Access) or connection information to a SQL Server. " +
                                "Check with your DBA or contact {1} support for help if " +
                                "you are unsure how to configure the database connection." +
                                "{0}{0}Enter the user id and password or leave them blank " +
                                "for integrated security.{0}1.  Use the 'Test Connection' " +
                                "button to test your entry.{0}2.  Click the 'Save Settings' " +
                                "button.{0}3.  Process any of the necessary Actions.{0}{0}" +
                                "Use F1 (Help) for more information.";
    /// <summary>
    /// Format slots: {0} the combo text, {1} newline, {2} product name; the combo handler fills
    /// them into lblGeneral for Db2, Oracle and MySQL.
    /// </summary>
    private string generalInfo = @"For {0} you must create the database " +
                                "instance (or use an existing instance), create a " +
                                "database and use the DbCreateScript1 file " +
                                "located where {2} is installed under:" +
                                "{1}{1}bin\\MigrationScripts\\<database product>" +
                                "{1}{1}This script must be run against the database " +
                                "to create the necessary tables.{1}{1}If you need " +
                                "assistance, see Help, check with your dba or " +
                                "contact support.";
    /// <summary>
    /// instanceName and dbName are filled from connect by knMain_SelectedPageChanged and
    /// CreateDbms, and SetSqlServer passes them to CreateDatabase.
    /// </summary>
    private string instanceName 	= string.Empty;
    private string userId 			= string.Empty;
    private string fileName 		= string.Empty;
    private string dbName 			= string.Empty;
    /// <summary>
    /// The working connection string that most methods share. Startup loads it, and
    /// BuildConnectStringSql rebuilds it. CreateDatabase temporarily points it at master for SQL
    /// Server.
    /// </summary>
    private string connect 			= string.Empty;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Runs once before the form is first used. It cuts the product name at its first space, so
    /// "Alpha Beta" becomes "Alpha", and puts that name into the DB2 data source and the MySQL
    /// database slot.
    /// </summary>
    static FrmDbCreate()
    {
      string productName = Application.ProductName;

      //	Strip off any data that follows a space character.
      if (productName.Contains(" "))
        productName = productName.Substring(0, productName.IndexOf(" "));

      Db2Example1 = string.Format(Db2Example1, productName);
      MySqlExample = string.Format(MySqlExample, productName);
    }

    /// <summary>
    /// InitializeComponent must run first because Startup reads and changes the controls it
    /// creates.
    /// </summary>
    internal FrmDbCreate(bool installerRun)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Startup(installerRun);
			SetSQLFieldLoc();
		}

    internal FrmDbCreate(WizardAction action, string instance, string dbName,
                         string userId, string password)
    {
      //
      // Required for Windows Form Designer support
      //

      InitializeComponent();

			Startup(true);
			SetSQLFieldLoc();
    }
 
		/// <summary>
		/// Expects the catalog in the first ';'-separated pair and the data source in the second,
		/// as SqlServerExample produces them, and keeps the text after each first '='. Example:
		/// "initial catalog=Sales;data source=srv1;Connect Timeout=30" gives database "Sales" and
		/// instance "srv1". A string with fewer than two pairs throws, and the error is shown in a
		/// message box.
		/// </summary>
		private void GetConnectValues(string connectString)
		{
			try
			{
				string[] values = connectString.Split(";".ToCharArray());


				txtInstanceName.Text = values[1].Substring(values[1].IndexOf
					("=") + 1);
				txtDatabaseName.Text = values[0].Substring(values[0].IndexOf
					("=") + 1);

				// An empty catalog falls back to the product name cut at its first space, the same
				// rule the static constructor uses.
				if (txtDatabaseName.Text.Length == 0)
				{
					//	Get the product name from the running executable.
					string productName = Application.ProductName;

					//	Strip off any data that follows a space character.
					if (productName.Contains(" "))
						productName = productName.Substring(0, productName.IndexOf
							(" "));
					txtDatabaseName.Text = productName;
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
    /// <summary>
    /// Looks for the file named by the LicenseFile app setting (default "license.xml") in the
    /// running executable's folder. It returns false and logs when the file is missing or the path
    /// can't be built.
    /// </summary>
    private bool CheckLicenseFile()
    {
      string licenseFile=string.Empty;
      Process proc = Process.GetCurrentProcess();
      string fileName = proc.MainModule.FileName;
      
      try
      {
        licenseFile = fileName.Substring (0, fileName.LastIndexOf("\\"));
        string licenseFileName = Util.Configuration.GetStringAppSetting ("LicenseFile", "license.xml");
        licenseFile += "\\" + licenseFileName;
        if (!File.Exists (licenseFile))
        {
          MyTrace.WriteLineError("Could not find license file (" + licenseFile + ").");
          return false;
        }
      }
      catch (Exception)
      {
        MyTrace.WriteLineError("Could not find license file (" + licenseFile + ").");
        return false;
      }
      
      return true;
    }
		private void Startup(bool installerRun)
		{ 
      if (CheckLicenseFile())
      {
        // With the license present, the free and lite editions remove item 1, which the designer
        // list makes "SQL Server", leaving Access and MySQL.
        if (Edition.FreeEdition() || Edition.LiteEdition())
        {
          cbDbType.Items.RemoveAt(1);
          cbDbType.SelectedItem = (object) 0;
        }
      }
			// The SQL Server page starts hidden. It is added back below only when the saved type
			// is SQL Server, or later when the combo selects SQL Server.
			knMain.Pages.Remove(tbSql);

      string productName = Application.ExecutablePath.Substring (0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
			lblNote.Text = string.Format(ConnectInfo, 
				Environment.NewLine, Application.CompanyName, Application.ProductName);
			// Changing the selection raises cbDbType_SelectedIndexChanged, which resets visibility
			// and writes a default User ID; the saved user id is therefore assigned only further
			// down.
			cbDbType.SelectedIndex = 0;

			connect = SqlUtil.GetConfigConnect();
			string dbType = SqlUtil.GetConfigDatabaseType().ToString();
			
			// An Access connection is expected to have two pairs, provider and Data Source. The
			// path is everything after the first '=' of the second pair.
			if (dbType == "Access")
			{
				string[] values = connect.Split(";".ToCharArray());

				if (values.Length == 2)
					txtFileName.Text = values[1].Substring(values[1].IndexOf
						("=") + 1, values[1].Length - values[1].IndexOf("=") - 1);

				SetVisibilitySQL(false);
			}
			// The saved type comes from an enum's ToString, so SqlServer lowercases to
			// "sqlserver", which this branch matches.
			if (dbType.ToLower() == "SQL Server" || dbType.ToLower() == "sqlserver")
			{
				//	Default the database name according to the EXE name.
				knMain.Pages.Add(tbSql);

				string productName2 = Application.ProductName;

				//	Strip off any data that follows a space character.
				if (productName2.Contains(" "))
					productName2 = productName2.Substring(0, productName2.IndexOf
						(" "));

				GetConnectValues(connect);

				SetVisibilitySQL(true);
			}

			int pos = -1;
			
			// MySQL settings are read through MySqlConnectionStringBuilder, so the key order and
			// spelling in the stored string don't matter.
			if (dbType == DbmsName.MySQL.ToString())
			{
				MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connect);
				txtInstanceName.Text = builder.Server;
				txtDatabaseName.Text = builder.Database;
			}

			// The combo item has a space ("SQL Server") while the enum name has none, so the item
			// is found by its display text.
			if (dbType.ToLower() == "sql server" || dbType.ToLower() == "sqlserver")
			{
				pos = cbDbType.FindStringExact("SQL Server");
			}
			else
				pos = cbDbType.FindStringExact(dbType);

			// Index 0 (Access) is already selected, and a type that isn't found gives -1; in both
			// cases the selection is left alone.
			if (pos > 0)
				cbDbType.SelectedIndex = pos;

			// Setting Checked also raises chkUseIntegrated_CheckedChanged. When integrated
			// security is on, SetEnabled hides and clears the credential fields, but they are
			// refilled below while still hidden.
			chkUseIntegrated.Checked = SqlUtil.GetConfigIntegratedSecurity();
			SetEnabled(chkUseIntegrated.Checked);

			string enc = SqlUtil.GetConfigPassword();
			// GetConfigPassword has already decrypted the stored password.
			txtPassword.Text = enc;
			txtUserId.Text = SqlUtil.GetConfigUser();

			// On an update install with SQL Server saved, the actions run at once; exitOnInstall
			// true makes the form close if neither success path closes it.
			if (FrmSelection.UpdateInstall && (dbType.ToLower() == "SQL Server" || dbType.ToLower() == "sqlserver"))
				ProcessAction(true);

      AdminHelp.SetHelp(this, hlpDbMgmtHtml, Enum.GetName (typeof (HelpTopics), (HelpTopics)MyHelpTopics.SQL_DATABASE_ESTABLISH));
    }

    private void SetSQLFieldLoc()
    {
    }

    /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDbCreate));
      this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnDone = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.fileDialog = new System.Windows.Forms.OpenFileDialog();
      this.hlpDbMgmtHtml = new System.Windows.Forms.HelpProvider();
      this.gbActions = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
      this.chkRegister = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.btnProcessAction = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.chkCreateDbSchema = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.chkCreateDb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.chkCreateDbms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
      this.lblNote = new System.Windows.Forms.Label();
      this.txtInfo = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.knMain = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
      this.tbConnect = new ComponentFactory.Krypton.Navigator.KryptonPage();
      this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.btnFileName = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.lblFileName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.txtFileName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.chkUseIntegrated = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.lblUserId = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.txtUserId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.lblPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.lblDbType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.cbDbType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
      this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.btnTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
      this.txtDatabaseName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.lblDatabaseName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.txtInstanceName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
      this.lblInstance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      this.tbSql = new ComponentFactory.Krypton.Navigator.KryptonPage();
      this.tbGeneral = new ComponentFactory.Krypton.Navigator.KryptonPage();
      this.lblGeneral = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.wizardHeader1 = new ReflectionIT.Common.Windows.Forms.WizardHeader();
      ((System.ComponentModel.ISupportInitialize)(this.gbActions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbActions.Panel)).BeginInit();
      this.gbActions.Panel.SuspendLayout();
      this.gbActions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.knMain)).BeginInit();
      this.knMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbConnect)).BeginInit();
      this.tbConnect.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
      this.kryptonPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbDbType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbSql)).BeginInit();
      this.tbSql.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbGeneral)).BeginInit();
      this.tbGeneral.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnHelp
      // 
      this.btnHelp.Location = new System.Drawing.Point(371, 548);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(80, 24);
      this.btnHelp.TabIndex = 4;
      this.btnHelp.Values.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // btnDone
      // 
      this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnDone.Location = new System.Drawing.Point(285, 548);
      this.btnDone.Name = "btnDone";
      this.btnDone.Size = new System.Drawing.Size(80, 24);
      this.btnDone.TabIndex = 3;
      this.btnDone.Values.Text = "Cancel";
      this.btnDone.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(199, 548);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(80, 24);
      this.btnOk.TabIndex = 2;
      this.btnOk.Values.Text = "Done";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // gbActions
      // 
      this.gbActions.Location = new System.Drawing.Point(7, 172);
      this.gbActions.Name = "gbActions";
      // 
      // gbActions.Panel
      // 
      this.gbActions.Panel.Controls.Add(this.chkRegister);
      this.gbActions.Panel.Controls.Add(this.btnProcessAction);
      this.gbActions.Panel.Controls.Add(this.chkCreateDbSchema);
      this.gbActions.Panel.Controls.Add(this.chkCreateDb);
      this.gbActions.Panel.Controls.Add(this.chkCreateDbms);
      this.hlpDbMgmtHtml.SetHelpKeyword(this.gbActions.Panel, "");
      this.hlpDbMgmtHtml.SetShowHelp(this.gbActions.Panel, true);
      this.gbActions.Size = new System.Drawing.Size(438, 114);
      this.gbActions.TabIndex = 110;
      this.gbActions.Text = "Actions";
      this.gbActions.Values.Heading = "Actions";
      // 
      // chkRegister
      // 
      this.chkRegister.Checked = true;
      this.chkRegister.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkRegister.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.chkRegister.Location = new System.Drawing.Point(9, 58);
      this.chkRegister.Name = "chkRegister";
      this.chkRegister.Size = new System.Drawing.Size(122, 20);
      this.chkRegister.TabIndex = 3;
      this.chkRegister.Text = "Register Database";
      this.chkRegister.Values.Text = "Register Database";
      // 
      // btnProcessAction
      // 
      this.btnProcessAction.Location = new System.Drawing.Point(286, 58);
      this.btnProcessAction.Name = "btnProcessAction";
      this.btnProcessAction.Size = new System.Drawing.Size(145, 25);
      this.btnProcessAction.TabIndex = 4;
      this.btnProcessAction.Values.Text = "Process Selected Actions";
      this.btnProcessAction.Click += new System.EventHandler(this.btnProcessAction_Click);
      // 
      // chkCreateDbSchema
      // 
      this.chkCreateDbSchema.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.chkCreateDbSchema.Location = new System.Drawing.Point(9, 40);
      this.chkCreateDbSchema.Name = "chkCreateDbSchema";
      this.chkCreateDbSchema.Size = new System.Drawing.Size(157, 20);
      this.chkCreateDbSchema.TabIndex = 2;
      this.chkCreateDbSchema.Text = "Create Database Objects";
      this.chkCreateDbSchema.Values.Text = "Create Database Objects";
      // 
      // chkCreateDb
      // 
      this.chkCreateDb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.chkCreateDb.Location = new System.Drawing.Point(9, 22);
      this.chkCreateDb.Name = "chkCreateDb";
      this.chkCreateDb.Size = new System.Drawing.Size(113, 20);
      this.chkCreateDb.TabIndex = 1;
      this.chkCreateDb.Text = "Create Database";
      this.chkCreateDb.Values.Text = "Create Database";
      // 
      // chkCreateDbms
      // 
      this.chkCreateDbms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.chkCreateDbms.Location = new System.Drawing.Point(9, 4);
      this.chkCreateDbms.Name = "chkCreateDbms";
      this.chkCreateDbms.Size = new System.Drawing.Size(186, 20);
      this.chkCreateDbms.TabIndex = 0;
      this.chkCreateDbms.Text = "Install Database (SQL Express)";
      this.chkCreateDbms.Values.Text = "Install Database (SQL Express)";
      // 
      // kryptonPalette1
      // 
      this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
      this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
      this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
      // 
      // lblNote
      // 
      this.lblNote.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNote.Location = new System.Drawing.Point(7, 292);
      this.lblNote.Name = "lblNote";
      this.lblNote.Size = new System.Drawing.Size(438, 148);
      this.lblNote.TabIndex = 28;
      this.lblNote.Text = "Label";
      // 
      // txtInfo
      // 
      this.txtInfo.BackColor = System.Drawing.Color.LightSteelBlue;
      this.txtInfo.Location = new System.Drawing.Point(4, 264);
      this.txtInfo.Multiline = true;
      this.txtInfo.Name = "txtInfo";
      this.txtInfo.Size = new System.Drawing.Size(431, 62);
      this.txtInfo.TabIndex = 17;
      this.txtInfo.Text = "Install and update support is provided for SQL Server.  For other database servers (DB2, MySQL and Oracle).  See Help for information on installing and updating the database objects (schema).";
      this.txtInfo.Visible = false;
      // 
      // knMain
      // 
      this.knMain.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
      this.knMain.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
      this.knMain.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
      this.knMain.Location = new System.Drawing.Point(5, 63);
      this.knMain.Name = "knMain";
      this.knMain.PageBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
      this.knMain.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.tbConnect,
            this.tbSql,
            this.tbGeneral});
      this.knMain.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
      this.knMain.SelectedIndex = 0;
      this.knMain.Size = new System.Drawing.Size(459, 479);
      this.knMain.TabIndex = 95;
      this.knMain.Text = "kryptonNavigator1";
      this.knMain.SelectedPageChanged += new System.EventHandler(this.knMain_SelectedPageChanged);
      // 
      // tbConnect
      // 
      this.tbConnect.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
      this.tbConnect.Controls.Add(this.kryptonPanel1);
      this.tbConnect.Flags = 65534;
      this.tbConnect.LastVisibleSet = true;
      this.tbConnect.MinimumSize = new System.Drawing.Size(50, 50);
      this.tbConnect.Name = "tbConnect";
      this.tbConnect.Size = new System.Drawing.Size(457, 448);
      this.tbConnect.Text = "Connect";
      this.tbConnect.ToolTipTitle = "Page ToolTip";
      this.tbConnect.UniqueName = "C664C656E88745E6C664C656E88745E6";
      // 
      // kryptonPanel1
      // 
      this.kryptonPanel1.Controls.Add(this.btnFileName);
      this.kryptonPanel1.Controls.Add(this.lblFileName);
      this.kryptonPanel1.Controls.Add(this.txtFileName);
      this.kryptonPanel1.Controls.Add(this.gbActions);
      this.kryptonPanel1.Controls.Add(this.chkUseIntegrated);
      this.kryptonPanel1.Controls.Add(this.lblUserId);
      this.kryptonPanel1.Controls.Add(this.txtUserId);
      this.kryptonPanel1.Controls.Add(this.lblPassword);
      this.kryptonPanel1.Controls.Add(this.lblDbType);
      this.kryptonPanel1.Controls.Add(this.cbDbType);
      this.kryptonPanel1.Controls.Add(this.txtPassword);
      this.kryptonPanel1.Controls.Add(this.btnSave);
      this.kryptonPanel1.Controls.Add(this.btnTest);
      this.kryptonPanel1.Controls.Add(this.txtDatabaseName);
      this.kryptonPanel1.Controls.Add(this.lblDatabaseName);
      this.kryptonPanel1.Controls.Add(this.txtInstanceName);
      this.kryptonPanel1.Controls.Add(this.lblInstance);
      this.kryptonPanel1.Controls.Add(this.lblNote);
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
      this.kryptonPanel1.Size = new System.Drawing.Size(457, 448);
      this.kryptonPanel1.TabIndex = 0;
      // 
      // btnFileName
      // 
      this.btnFileName.Location = new System.Drawing.Point(424, 38);
      this.btnFileName.Name = "btnFileName";
      this.btnFileName.Size = new System.Drawing.Size(21, 24);
      this.btnFileName.TabIndex = 113;
      this.toolTip1.SetToolTip(this.btnFileName, "Select file name");
      this.btnFileName.Values.Text = "...";
      this.btnFileName.Click += new System.EventHandler(this.btnFileName_Click);
      // 
      // lblFileName
      // 
      this.lblFileName.Location = new System.Drawing.Point(206, 95);
      this.lblFileName.Name = "lblFileName";
      this.lblFileName.Size = new System.Drawing.Size(65, 20);
      this.lblFileName.TabIndex = 112;
      this.lblFileName.Values.Text = "File name:";
      // 
      // txtFileName
      // 
      this.txtFileName.Location = new System.Drawing.Point(249, 92);
      this.txtFileName.MaxLength = 255;
      this.txtFileName.Name = "txtFileName";
      this.txtFileName.Palette = this.kryptonPalette1;
      this.txtFileName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtFileName.Size = new System.Drawing.Size(265, 20);
      this.txtFileName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.txtFileName.TabIndex = 111;
      // 
      // chkUseIntegrated
      // 
      this.chkUseIntegrated.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
      this.chkUseIntegrated.Location = new System.Drawing.Point(15, 92);
      this.chkUseIntegrated.Name = "chkUseIntegrated";
      this.chkUseIntegrated.Size = new System.Drawing.Size(150, 20);
      this.chkUseIntegrated.TabIndex = 3;
      this.chkUseIntegrated.Text = "Use Integrated Security";
      this.chkUseIntegrated.Values.Text = "Use Integrated Security";
      this.chkUseIntegrated.CheckedChanged += new System.EventHandler(this.chkUseIntegrated_CheckedChanged);
      // 
      // lblUserId
      // 
      this.lblUserId.Location = new System.Drawing.Point(11, 116);
      this.lblUserId.Name = "lblUserId";
      this.lblUserId.Size = new System.Drawing.Size(53, 20);
      this.lblUserId.TabIndex = 101;
      this.lblUserId.Values.Text = "User ID:";
      // 
      // txtUserId
      // 
      this.txtUserId.Location = new System.Drawing.Point(78, 116);
      this.txtUserId.MaxLength = 32;
      this.txtUserId.Name = "txtUserId";
      this.txtUserId.Palette = this.kryptonPalette1;
      this.txtUserId.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtUserId.Size = new System.Drawing.Size(116, 20);
      this.txtUserId.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.txtUserId.TabIndex = 4;
      // 
      // lblPassword
      // 
      this.lblPassword.Location = new System.Drawing.Point(11, 146);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Size = new System.Drawing.Size(65, 20);
      this.lblPassword.TabIndex = 108;
      this.lblPassword.Values.Text = "Password:";
      // 
      // lblDbType
      // 
      this.lblDbType.Location = new System.Drawing.Point(11, 9);
      this.lblDbType.Name = "lblDbType";
      this.lblDbType.Size = new System.Drawing.Size(93, 20);
      this.lblDbType.TabIndex = 109;
      this.lblDbType.Values.Text = "Database Type:";
      // 
      // cbDbType
      // 
      this.cbDbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDbType.DropDownWidth = 297;
      this.cbDbType.Items.AddRange(new object[] {
            "Access",
            "SQL Server",
            "MySQL"});
      this.cbDbType.Location = new System.Drawing.Point(154, 9);
      this.cbDbType.Name = "cbDbType";
      this.cbDbType.Palette = this.kryptonPalette1;
      this.cbDbType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.cbDbType.Size = new System.Drawing.Size(291, 21);
      this.cbDbType.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.cbDbType.StateCommon.ComboBox.Border.Rounding = 0;
      this.cbDbType.TabIndex = 0;
      this.cbDbType.SelectedIndexChanged += new System.EventHandler(this.cbDbType_SelectedIndexChanged);
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(78, 146);
      this.txtPassword.MaxLength = 32;
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Palette = this.kryptonPalette1;
      this.txtPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(95, 20);
      this.txtPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.txtPassword.TabIndex = 5;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(355, 146);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(84, 24);
      this.btnSave.TabIndex = 7;
      this.btnSave.Values.Text = "Save Settings";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnTest
      // 
      this.btnTest.Location = new System.Drawing.Point(249, 146);
      this.btnTest.Name = "btnTest";
      this.btnTest.Size = new System.Drawing.Size(100, 24);
      this.btnTest.TabIndex = 6;
      this.btnTest.Values.Text = "Test Connection";
      this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
      // 
      // txtDatabaseName
      // 
      this.txtDatabaseName.Location = new System.Drawing.Point(155, 65);
      this.txtDatabaseName.MaxLength = 64;
      this.txtDatabaseName.Name = "txtDatabaseName";
      this.txtDatabaseName.Palette = this.kryptonPalette1;
      this.txtDatabaseName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtDatabaseName.Size = new System.Drawing.Size(263, 20);
      this.txtDatabaseName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.txtDatabaseName.TabIndex = 2;
      // 
      // lblDatabaseName
      // 
      this.lblDatabaseName.Location = new System.Drawing.Point(11, 65);
      this.lblDatabaseName.Name = "lblDatabaseName";
      this.lblDatabaseName.Size = new System.Drawing.Size(100, 20);
      this.lblDatabaseName.TabIndex = 38;
      this.lblDatabaseName.Values.Text = "Database Name:";
      // 
      // txtInstanceName
      // 
      this.txtInstanceName.Location = new System.Drawing.Point(155, 37);
      this.txtInstanceName.MaxLength = 64;
      this.txtInstanceName.Name = "txtInstanceName";
      this.txtInstanceName.Palette = this.kryptonPalette1;
      this.txtInstanceName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
      this.txtInstanceName.Size = new System.Drawing.Size(263, 20);
      this.txtInstanceName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
      this.txtInstanceName.StateCommon.Border.Rounding = 0;
      this.txtInstanceName.TabIndex = 1;
      // 
      // lblInstance
      // 
      this.lblInstance.Location = new System.Drawing.Point(11, 37);
      this.lblInstance.Name = "lblInstance";
      this.lblInstance.Size = new System.Drawing.Size(119, 20);
      this.lblInstance.TabIndex = 36;
      this.lblInstance.Values.Text = "SQL Instance Name:";
      // 
      // tbSql
      // 
      this.tbSql.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
      this.tbSql.Controls.Add(this.txtInfo);
      this.tbSql.Flags = 65534;
      this.tbSql.LastVisibleSet = true;
      this.tbSql.MinimumSize = new System.Drawing.Size(50, 50);
      this.tbSql.Name = "tbSql";
      this.tbSql.Size = new System.Drawing.Size(457, 403);
      this.tbSql.Text = "SQL Server Setup";
      this.tbSql.ToolTipTitle = "Page ToolTip";
      this.tbSql.UniqueName = "2BED7E5A85914A892BED7E5A85914A89";
      this.tbSql.Visible = false;
      // 
      // tbGeneral
      // 
      this.tbGeneral.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
      this.tbGeneral.Controls.Add(this.lblGeneral);
      this.tbGeneral.Flags = 65534;
      this.tbGeneral.LastVisibleSet = true;
      this.tbGeneral.MinimumSize = new System.Drawing.Size(50, 50);
      this.tbGeneral.Name = "tbGeneral";
      this.tbGeneral.Size = new System.Drawing.Size(457, 403);
      this.tbGeneral.Text = "General";
      this.tbGeneral.ToolTipTitle = "Page ToolTip";
      this.tbGeneral.UniqueName = "C5A69999DB1F4352C5A69999DB1F4352";
      this.tbGeneral.Visible = false;
      // 
      // lblGeneral
      // 
      this.lblGeneral.BackColor = System.Drawing.Color.LightSteelBlue;
      this.lblGeneral.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblGeneral.Location = new System.Drawing.Point(6, 7);
      this.lblGeneral.Name = "lblGeneral";
      this.lblGeneral.Size = new System.Drawing.Size(431, 197);
      this.lblGeneral.TabIndex = 29;
      // 
      // wizardHeader1
      // 
      this.wizardHeader1.BackColor = System.Drawing.Color.White;
      this.wizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.wizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("wizardHeader1.Image")));
      this.wizardHeader1.Location = new System.Drawing.Point(0, 0);
      this.wizardHeader1.Name = "wizardHeader1";
      this.wizardHeader1.Size = new System.Drawing.Size(470, 60);
      this.wizardHeader1.TabIndex = 83;
      this.wizardHeader1.Text = "Configure Database Server Connection";
      // 
      // FrmDbCreate
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(470, 578);
      this.Controls.Add(this.knMain);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnDone);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.wizardHeader1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "FrmDbCreate";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Database";
      ((System.ComponentModel.ISupportInitialize)(this.gbActions.Panel)).EndInit();
      this.gbActions.Panel.ResumeLayout(false);
      this.gbActions.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbActions)).EndInit();
      this.gbActions.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.knMain)).EndInit();
      this.knMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbConnect)).EndInit();
      this.tbConnect.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
      this.kryptonPanel1.ResumeLayout(false);
      this.kryptonPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbDbType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbSql)).EndInit();
      this.tbSql.ResumeLayout(false);
      this.tbSql.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbGeneral)).EndInit();
      this.tbGeneral.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

		/// <summary>
		/// false shows the wait cursor and disables the buttons, tabs and actions; DoEvents lets
		/// the cursor change paint before the long work starts.
		/// </summary>
		private void SetButtons(bool turnOn)
		{
			if (turnOn == false)
				this.Cursor = Cursors.WaitCursor;
			else
				this.Cursor = Cursors.Default;

			Application.DoEvents();

			btnOk.Enabled = turnOn;
			btnDone.Enabled = turnOn;
			btnProcessAction.Enabled = turnOn;
			gbActions.Enabled = turnOn;
			knMain.Enabled = turnOn;
			btnHelp.Enabled = turnOn;
		}

		/// <summary>
		/// Splits a script into batches at a newline followed by GO and any whitespace; the match
		/// is case-sensitive. "create table a(x int)\nGO\ncreate table b(y int)" gives two batches.
		/// An empty script gives one empty string, which RunUpdateDbScript checks for.
		/// </summary>
		private string[] ParseSqlString(string sql)
		{
			string[] tokens;
			string delimiter = @"\nGO\s*";

			tokens = Regex.Split(sql, delimiter);

			return tokens;
		}

		/// <summary>
		/// Separate try blocks let the grant and role steps run even if the login already exists;
		/// errors are logged only. Quotes in the name are doubled. The login gets a random password
		/// of its own, never an empty one.
		/// </summary>
		internal void CreateDbUser(SqlUtil sqlUtil, string dbName)
		{
			try
			{
				// The third argument to sp_addlogin sets the login's default database; Guid format
				// "N" gives 32 hex digits with no dashes.
				sqlUtil.Execute("Create sbReport user.",
					"exec sp_addlogin 'sbReport', '" + Guid.NewGuid().ToString("N") + "', '" + (dbName ?? string.Empty).Replace("'", "''") + "'");
			}
			catch (Exception exc)
			{
				MyTrace.WriteLineErrorEx(exc.Message, exc);
			}
			try
			{
				// The grant and the role membership share one try, so a failed grant also skips
				// the role step.
				sqlUtil.Execute("Grant access for sbReport user",
					"exec sp_grantdbaccess 'sbReport', 'sbReport'");
				sqlUtil.Execute("Add user to reader role",
					"exec sp_addrolemember  'db_datareader', 'sbReport'");
			}
			catch (Exception exc)
			{
				MyTrace.WriteLineErrorEx(exc.Message, exc);
			}
		}

		private void CreateDatabase(string instance, string dbName)
		{
			// A name with exactly one backslash, such as "srv\Sales", keeps only "Sales"; names
			// with no backslash or with two or more stay whole.
			string[] values = dbName.Split("\\".ToCharArray());

			if (values.Length == 2)
				dbName = values[1];

			if (cbDbType.Text == "MySQL")
			{
				CreateDatabaseMySql(dbName);
				return;
			}

			SqlUtil sqlUtil = null;
      try
      {
        // Database creation connects to master on the instance typed in the field; connect is
        // rebuilt for the target database by BuildConnectStringSql before the schema step.
        connect = string.Format(SqlServerExample, "master", txtInstanceName.Text);

        sqlUtil = new SqlUtil(connect, txtUserId.Text, txtPassword.Text);

        sqlUtil.DbName = dbName;

        string dbPath = null;

        if (chkCreateDb.Checked)
        {
          // The credentials are appended only for the path lookup. An empty or null path stops
          // here and clears continueProcessing.
          dbPath = SqlUtil.GetMasterDBPath (connect + ";UID=" + txtUserId.Text + ";PWD=" + txtPassword.Text);

          if (dbPath == null || dbPath.Length == 0)
          {
            continueProcessing = false;
            return;
          }

          sqlUtil.DbName = "master";
          MyTrace.WriteLineInfo("Creating SQL Server database (" + dbName + ").");
          try
          {
            // The data file goes in master's folder as <name>_Data.MDF; path "D:\Data" and name
            // "Sales" give "D:\Data\Sales_Data.MDF".
            sqlUtil.CreateDatabase(dbName, FrmDCP.DEFAULT_DB_SIZE, dbPath + "\\" + dbName + "_Data.MDF");

            MyTrace.WriteLineInfo("SQL Server database (" + dbName + ") has been created successfully.");
            Application.DoEvents ();
          }
          catch (Exception exc)
          {
            // Creation errors arrive wrapped, and the inner SqlException decides the case. Number
            // 1801, the already-exists case, asks whether to go on, and Yes continues to the
            // schema step. Any other SqlException shows an error and returns. An exception whose
            // inner exception is not a SqlException falls through to the schema step.
            if (exc.InnerException is SqlException)
            {
              SqlException sqlExc = (SqlException) exc.InnerException;

              if (sqlExc.Number == 1801)
              {
                if (DialogResult.No == MessageBox.Show("The database already exits.  Do you want to continue?",
                  Application.ProductName,  MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                  this.Cursor = Cursors.Default;
                  return;
                }
              }
              else
              {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error occurred attempting to create the database.  " +
                  exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
            }
          }
        }

        // The schema step runs only when Create Database Objects is checked, whether or not a
        // database was created above.
        if (!chkCreateDbSchema.Checked)
          return;


        this.Cursor = Cursors.WaitCursor;

        StringBuilder queryString = new StringBuilder ();

        queryString.Append ("\n");

        string scriptBase = SqlUtil.GetScriptBaseLocation();

        Application.DoEvents ();
        int fileCounter = 0;
        FileUtil fileUtil = new FileUtil ();

        MyTrace.WriteLineInfo("Creating database schema.");
        BuildConnectStringSql();

        // Reads scriptBase\SQL Server\DBCreateScript.1.sql, .2.sql and so on until the first
        // number with no file, so a gap in the numbering ends the run.
        do
        {
          fileCounter++;
          dbPath = scriptBase + Path.DirectorySeparatorChar + "SQL Server" + Path.DirectorySeparatorChar + "DBCreateScript." + fileCounter.ToString() 
            + ".sql";

          if (!File.Exists(dbPath))
            break;

          // Each file is prefixed with a use statement for the target database, with any ']'
          // doubled so "a]b" becomes [a]]b]; the statement joins the file's first batch. Only the
          // first file also gets the leading newline appended before the loop.
          queryString.Append("use [").Append(dbName.Replace("]", "]]")).Append("]; ");
          queryString.Append (fileUtil.GetFileContents (dbPath));
          string[] tokens = ParseSqlString (queryString.ToString());

          for (int index=0; index<tokens.Length; index++)
          {
            try
            {	
              sqlUtil = null;
              // Each batch gets a fresh SqlUtil on the target database. Empty batches are skipped,
              // and each executed batch is followed by a one-second pause.
              sqlUtil = new SqlUtil(connect, txtUserId.Text, txtPassword.Text);
              sqlUtil.DbName = dbName;
              MyTrace.WriteLineInfo("Processing schema file (" + dbPath + ").");

              if (tokens[index].Trim().Length > 0)
              {
                sqlUtil.Execute("Run SQL Migration Script Build Schema (" + dbPath +
                  " batch " + index.ToString() + ").", tokens[index]);
                //
                // Delay a second to have the UDFs build.
                //
                System.Threading.Thread.Sleep(1000);
              }

              Application.DoEvents ();
            }
            catch (Exception exc)
            {
              // A failing batch shows an error and the loop moves on to the next batch;
              // continueProcessing is not changed here.
              MessageBox.Show("Error occurred attempting to create the database.  " +
                exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
              MyTrace.WriteLineErrorEx(exc.Message, exc);
            }
          }

          // Clears the text so the next numbered file starts with only its own use statement and
          // contents.
          queryString.Remove(0, queryString.ToString().Length);
        }
        while (true);
      }
      catch (Exception exc)
      {
        MessageBox.Show("Error occurred attempting to create the database.  " +
          exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        MyTrace.WriteLineErrorEx(exc.Message, exc);
        continueProcessing = false;
      }

			MyTrace.WriteLineInfo("Created the database schema successfully.");
		}
		
		/// <summary>
		/// MySQL: creates the database on the server of the fields, then its objects from
		/// MigrationScripts/MySQL/DBCreateScript.N.sql, as CreateDatabase does on SQL Server.
		/// </summary>
		private void CreateDatabaseMySql(string dbName)
		{
			try
			{
				// The connection is built from the fields first; creating the database uses a copy
				// of it.
				BuildConnectStringSql();
				if (chkCreateDb.Checked)
				{
					MyTrace.WriteLineInfo("Creating MySQL database (" + dbName + ").");
					MySqlConnectionStringBuilder server = new MySqlConnectionStringBuilder(connect);
					// Clearing Database lets CREATE DATABASE run before the database exists.
					// Backticks in the name are doubled, so a`b becomes `a``b`.
					server.Database = string.Empty;
					new SqlUtil(server.ConnectionString, txtUserId.Text, txtPassword.Text).MySQLExecute("Create Database",
						"CREATE DATABASE `" + dbName.Replace("`", "``") + "`");
				}
				if (!chkCreateDbSchema.Checked)
					return;
				this.Cursor = Cursors.WaitCursor;
				MyTrace.WriteLineInfo("Creating database schema.");
				string dbPath;
				// Uses the same DBCreateScript.N.sql numbering as SQL Server, under the MySQL
				// folder, and stops at the first missing number. Unlike the SQL Server path, a
				// failing batch ends the whole run through the outer catch and clears
				// continueProcessing.
				for (int fileCounter = 1; File.Exists(dbPath = Path.Combine(SqlUtil.GetScriptBaseLocation(), "MySQL", "DBCreateScript." + fileCounter + ".sql")); fileCounter++)
				{
					foreach (string batch in ParseSqlString(new FileUtil().GetFileContents(dbPath)))
					{
						if (batch.Trim().Length > 0)
							new SqlUtil(connect, txtUserId.Text, txtPassword.Text).MySQLExecute("Run SQL Migration Script Build Schema (" + dbPath + ").", batch);
					}
					Application.DoEvents();
				}
				MyTrace.WriteLineInfo("Created the database schema successfully.");
			}
			catch (Exception exc)
			{
				MessageBox.Show("Error occurred attempting to create the database.  " +
					exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				MyTrace.WriteLineErrorEx(exc.Message, exc);
				continueProcessing = false;
			}
		}

		#region *** Update database procedures ***
    /// <summary>
    /// The combo text is used as the folder name, so the folders under MigrationScripts must match
    /// the combo items exactly, spaces included.
    /// </summary>
    private string GetDbScriptPath()
    {
      // With "SQL Server" selected this gives "MigrationScripts/SQL Server/dbUpdateScript.sql",
      // relative to the executable's folder.
      return Path.Combine("MigrationScripts", cbDbType.Text, "dbUpdateScript.sql");
    }
		/// <summary>
		/// Returns true when the script is empty or every batch succeeds. It returns false when the
		/// file is missing, or stops at the first batch that throws and returns false. The path is
		/// the executable's folder plus GetDbScriptPath.
		/// </summary>
		internal bool RunUpdateDbScript()
		{
			BuildConnectStringSql();

      string fileName = Application.ExecutablePath.Substring (0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
      fileName = Path.Combine (fileName, GetDbScriptPath());

			StringBuilder updateScript = new StringBuilder ();

			FileUtil fileUtil = new FileUtil ();
			
			if (File.Exists (fileName))
			{
				updateScript.Append (fileUtil.GetFileContents (fileName));
				string[] sql;

				sql = ParseSqlString (updateScript.ToString());

				// A blank file splits into a single empty string, which counts as nothing to do.
				if (sql.Length == 1 && sql[0].Length == 0)
					return true;

				for (int index=0; index<sql.Length; index++)
				{
					try
					{
						SqlUtil sqlUtil = null;
						sqlUtil = new SqlUtil(connect, txtUserId.Text, txtPassword.Text);

						MyTrace.WriteLineInfo("Processing schema file (" + fileName + ").");

						if (sql[index].Trim().Length > 0)
						{
							// Picks the executor from the combo text: SqlClient for SQL Server,
							// OLE DB for Access (true) and Db2 (false), and the MySQL client for
							// MySQL. For any other text the batch is skipped without error.
							if (cbDbType.Text == "SQL Server")
							{
								sqlUtil.Execute("Run update script (" + fileName +
									" batch " + index.ToString() + ").", sql[index]);
							}
							else if (cbDbType.Text == "Access")
							{
								sqlUtil.OleDbExecute("Run update script (" + fileName +
									" batch " + index.ToString() + ").", sql[index], true);
							}
							else if (cbDbType.Text == "Db2")
							{								
								sqlUtil.OleDbExecute("Run update script (" + fileName +
									" batch " + index.ToString() + ").", sql[index], false);
							}
							else if (cbDbType.Text == "MySQL")
							{								
								sqlUtil.MySQLExecute("Run update script (" + fileName +
									" batch " + index.ToString() + ").", sql[index]);
							}
						}

            updateScript.Remove(0, updateScript.ToString().Length);
					}
					catch (Exception exc)
					{
						MessageBox.Show("Error occurred attempting to execute SQL statement.  " +
							exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
						MyTrace.WriteLineErrorEx(exc.Message, exc);
						return false;
					}
				}
			}
			else
			{
				MessageBox.Show("Unable to find script file (" + fileName + ").  "+
					"Database update schema script was not processed.", 
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Climbs from the executable to the install folder: it takes the parent of the
		/// executable's folder, and goes one level higher if that parent ends in "bin". For
		/// example, ...\App\bin\Release\x.exe gives ...\App, and ...\App\bin\x.exe also gives
		/// ...\App. dataDir becomes &lt;that&gt;\Database and the result is the setup program in
		/// that folder; the fileName argument is overwritten.
		/// </summary>
		private string GetSetupLocation(ref string dataDir, string fileName)
		{
			Process proc = Process.GetCurrentProcess ();

			string mainName = proc.MainModule.FileName;
			fileName = mainName.Substring (0, mainName.LastIndexOf("\\"));
			
			//	Strip off the bin folder name.
			fileName = mainName.Substring (0, fileName.LastIndexOf("\\"));
			if (fileName.EndsWith ("bin"))
				dataDir = fileName = mainName.Substring (0, fileName.LastIndexOf("\\"));
			else
				dataDir = fileName;
			dataDir = dataDir + "\\Database";
			fileName += "\\Database\\sqlexpr32.exe";

			return fileName;
		}

		private bool CreateDbms()
		{
			// The instance to install is read from the "data source=" value of the current connect
			// string.
			instanceName = ParameterParser.GetDelimittedValue ("data source=", connect, ";");
      txtPassword.Text = txtPassword.Text.Trim();

			try
			{
				SetButtons (false);

				if (chkCreateDbms.Checked)
				{
					char c = '"';
					string quote = c.ToString();
					string dataDir = string.Empty;
					ProcessStartInfo startInfo = new ProcessStartInfo(quote + GetSetupLocation (ref dataDir, fileName) 
						+ quote);

          // The first switch of the setup command line comes from the SQLInstallMode app setting
          // and defaults to "qn".
          string logLevel = Util.Configuration.GetStringAppSetting ("SQLInstallMode", "qn");

					startInfo.Arguments = " /" + logLevel + " COMPANYNAME=" + quote + Application.CompanyName + quote +
						" PIDKEY=ABCDE12345FGHIJ67890KLMNO" +
						" INSTALLSQLDIR=" + quote + dataDir + quote +
						" INSTANCENAME=" + instanceName + 
						" SAPWD=" + txtPassword.Text + 
						" SECURITYMODE=SQL SQLAUTOSTART=1 DISABLENETWORKPROTOCOLS=2" +
						" ADDLOCAL=SQL_Engine,Client_Components";

          startInfo.WorkingDirectory = quote + dataDir + quote;

          WinProcess.StartupInfo startupInfo = new WinProcess.StartupInfo ();
          WinProcess.ProcessInfo procInfo = new WinProcess.ProcessInfo ();
          startupInfo.cb = Marshal.SizeOf (typeof (WinProcess.StartupInfo));
          // The command line is the quoted setup path followed directly by Arguments, which start
          // with a space; CreateProcess is given no separate application name.
          bool result = WinProcess.CreateProcess (null, startInfo.FileName + startInfo.Arguments,
            IntPtr.Zero, IntPtr.Zero, 0, Convert.ToInt32 (ProcessPriorityClass.Normal),
            IntPtr.Zero, null, ref startupInfo, ref procInfo);

          // When the process can't be started, the Win32 error code and the system message are
          // shown and logged, and the method returns false.
          if (result == false)
          {
            int iError = Marshal.GetLastWin32Error ();
            System.ComponentModel.Win32Exception x = new System.ComponentModel.Win32Exception ();
            string message = "Unable to start Setup (" + startInfo.FileName + "). " +
                  "CreateProcess failed (" + iError.ToString() + " - " + x.Message + ")";
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            MyTrace.WriteLineError(message);
            return false;
          }

          IntPtr[] handles = new IntPtr[1];
          handles[0] = procInfo.hProcess;
          Process proc;

          int processId = Convert.ToInt32(procInfo.dwProcessId);

          proc = Process.GetProcessById(processId);

          uint dispatch;

          // Waits in steps of up to 250 ms and runs DoEvents between them so the dialog keeps
          // repainting. The loop ends when the process has exited or the wait returns 0 because
          // the handle is signalled.
          do
          {
            dispatch = WinProcess.MsgWaitForMultipleObjects(1, handles, true, 250, 0xff);
            Application.DoEvents();
          }
          while (proc.HasExited == false && dispatch != 0);
				}

				// Runs after any setup wait, so the database step sees the newly installed
				// instance; Register then runs the update script, whose result is not checked
				// here.
				if (chkCreateDb.Checked || chkCreateDbSchema.Checked)
				{
					CreateDatabase (instanceName, txtDatabaseName.Text);
					Application.DoEvents ();
				}

				if (chkRegister.Checked)
				{
					RunUpdateDbScript ();
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("Error occurred attempting to install database instance. " +
					exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				continueProcessing = false;
			}
			finally
			{
				// Re-enables the controls on every path, including the early return when setup
				// could not start.
				SetButtons (true);
			}

			// False when setup could not be started, an exception occurred or a step cleared
			// continueProcessing.
			return continueProcessing;
		}

    #region Form Events
    /// <summary>
    /// btnDone has DialogResult Cancel, so closing here ends a modal run with Cancel.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close ();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{	
			Close ();		
    }
    private void btnHelp_Click(object sender, System.EventArgs e)
		{
			AdminHelp.MyHelp(this, HelpTypes.Chtml, Enum.GetName (typeof (HelpTopics), (HelpTopics)MyHelpTopics.SQL_DATABASE_ESTABLISH));
		}

		private void BuildConnectStringSql()
		{
			if (cbDbType.Text == "MySQL")
			{
				// The saved MySQL connection keeps its other values, such as the port; server and
				// database come from the fields.
				MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(
					SqlUtil.GetConfigDatabaseType() == DbmsName.MySQL ? SqlUtil.GetConfigConnect() : string.Empty);
				builder.Server = txtInstanceName.Text;
				builder.Database = txtDatabaseName.Text;
				connect = builder.ConnectionString;
				return;
			}
			// Example: database "Sales", instance "srv1" and integrated security give "initial
			// catalog=Sales;data source=srv1;Connect Timeout=30;Integrated Security=SSPI". The
			// user id and password are never added here; callers pass them to SqlUtil separately.
			connect = string.Format(SqlServerExample,
				txtDatabaseName.Text, txtInstanceName.Text);


			if (chkUseIntegrated.Checked)
			{
				connect += ";Integrated Security=SSPI";
			}
		}

    private void btnTest_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// ValidateOk inspects connect as it stands before this click rebuilds it.
				if (!ValidateOk())
					return;

        // Access is tested only when the file exists; a missing file shows a message and no
        // connection is tried.
        if (cbDbType.Text == "Access")
        {
          currentDbms = DbmsName.Access;
          if (File.Exists(txtFileName.Text))
          {
            connect = string.Format(FrmDbCreate.AccessExample, txtFileName.Text);
            sqlUtil.TestConnection(connect, string.Empty, string.Empty, currentDbms);
          }
          else
            MessageBox.Show(string.Format("The file name was either not provided or the file ({0}) does not exist.", txtFileName.Text), 
              Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
				else if (cbDbType.Text == "SQL Server" || cbDbType.Text == "MySQL")
				{
					currentDbms = cbDbType.Text == "MySQL" ? DbmsName.MySQL : DbmsName.SqlServer;

					if (!ValidateSqlFields())
						return;

					BuildConnectStringSql();
				}

				// Types other than Access, SQL Server and MySQL reach this call with the existing
				// connect and currentDbms.
				sqlUtil.TestConnection(connect, txtUserId.Text, txtPassword.Text, currentDbms);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ShowDatabaseExample()
		{
			// The SQL Server page is removed first and added back only for SQL Server, so
			// switching types never leaves it showing.
			if (knMain.Pages.Contains(tbSql))
				knMain.Pages.Remove(tbSql);

			switch (cbDbType.Text)
			{
				case "Access":
					txtUserId.Text = string.Empty;
					break;
				case "Db2":
					txtUserId.Text = userIdDb2;
					break;
				case "MySQL":
					txtUserId.Text = userIdMySql;
					break;
				case "Oracle":
					txtUserId.Text = userIdOracle;
					break;
				case "SQL Server":
					knMain.Pages.Add(tbSql);
					txtUserId.Text = userIdSqlServer;
					break;
			}
		}

		private bool ValidateOk()
		{
			// The check is case-insensitive and matches anywhere in the string, so "...;PWD=x" or
			// "...;User Id=sa" is rejected.
			string lowString = connect.ToLower ();
			if (lowString.Contains ("user id") ||
				lowString.Contains ("pwd"))
			{
				MessageBox.Show ("The connection string must not contain a user id or password.  These values are provided in the User ID and Password fields.",
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}
		private void btnCopyExample_Click(object sender, System.EventArgs e)
		{
		}
		private void SetVisibilitySQL (bool sqlOn)
		{
			lblInstance.Visible = sqlOn;
			lblDatabaseName.Visible = sqlOn;
			txtDatabaseName.Visible = sqlOn;
			txtInstanceName.Visible = sqlOn;
			txtUserId.Visible= sqlOn;
			txtPassword.Visible= sqlOn;
			gbActions.Visible = sqlOn;
			chkUseIntegrated.Visible= sqlOn;
			lblUserId.Visible= sqlOn;
			lblPassword.Visible= sqlOn;
			// The file field is the reverse of the server fields and is moved into the instance
			// field's place, so Access shows one field in that slot.
			txtFileName.Visible=!sqlOn;
			lblFileName.Visible=!sqlOn;
			btnFileName.Visible=!sqlOn;
			lblFileName.Location = lblInstance.Location;
			txtFileName.Location = txtInstanceName.Location;
		}
		private void cbDbType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetVisibilitySQL (false);
			// Removes whatever page is at index 1, whether the SQL Server or the General page,
			// before the branches below add back the page that fits.
			if (knMain.Pages.Count > 1)
				knMain.Pages.RemoveAt (1);

			ShowDatabaseExample ();

			if (cbDbType.Text == "Access")
			{
				SetVisibilitySQL (false);
				currentDbms = DbmsName.Access;
				return;
			}
			if (cbDbType.Text == "SQL Server")
			{
				SetVisibilitySQL (true);
				currentDbms = DbmsName.SqlServer;
				if (!knMain.Pages.Contains(tbSql))
					knMain.Pages.Add (tbSql);
			}
			else
			{
				string dbType = cbDbType.Text;
				// "MySQL" is rewritten before a case-insensitive Enum.Parse into DbmsName; text
				// matching no member throws.
				if (dbType.ToLower() == "mysql")
					dbType = "MySql";
				currentDbms = (DbmsName) Enum.Parse (typeof (DbmsName), dbType, true);
				// MySQL is configured and created from the same fields as SQL Server.
				SetVisibilitySQL (currentDbms == DbmsName.MySQL);
				if (cbDbType.Text == "Db2" ||  cbDbType.Text == "Oracle" || cbDbType.Text == "MySQL")
				{
					if (!knMain.Pages.Contains(tbGeneral))
						knMain.Pages.Add (tbGeneral);

					tbGeneral.Text = cbDbType.Text;
					lblGeneral.Text = string.Format(generalInfo, cbDbType.Text, 
						Environment.NewLine, Application.ProductName);
				}
			}
		}

		/// <summary>
		/// Runs CreateDatabase with the instanceName and dbName fields only when Create Database
		/// Objects is checked. It returns false only when an exception escapes.
		/// </summary>
		private bool SetSqlServer()
		{
			try
			{
				SetButtons (false);

				if (chkCreateDbSchema.Checked)
				{
					CreateDatabase (instanceName, dbName);
					Application.DoEvents ();
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("Error occurred attempting to setup SQL Server. " +
					exc.Message, ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				SetButtons (true);
			}

			return true;
		}

		private void ProcessAction(bool exitOnInstall)
		{
			continueProcessing = true;
			string[] value = new string[1] {connect};
			// A user id in the connect string wins over the field; when there is none, the field's
			// value is used.
			userId = ParameterParser.GetPostfixText ("user id=", value);

			if (userId.Trim().Length == 0)
				userId = txtUserId.Text;

			// A password with no user id is rejected before any action runs; both blank means
			// integrated security.
			if (userId.Trim().Length == 0 && txtPassword.Text.Trim().Length != 0)
			{
				MessageBox.Show("You must enter a User ID.", 
					ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
				return;
			}

			try
			{
				string completeText = "Create completed.";
				string registerText = "Register completed successfully.  The database schema has been updated and connection information saved.";

				string message = completeText;

				// The register-only message is used only when Register is the only action checked.
				if (chkCreateDb.Checked == false &&
					chkCreateDbms.Checked == false &&
					chkCreateDbSchema.Checked == false &&
					chkRegister.Checked == true)
					message = registerText;

				// The message boxes and Close here run only after CreateDbms; SetSqlServer is
				// tried only when CreateDbms reports failure.
				if (CreateDbms())
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show(message, Application.ProductName,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.Close ();
					return;
				}
				else if (SetSqlServer ())
				{
					if (continueProcessing)
					{
						RunUpdateDbScript ();

						this.Cursor = Cursors.Default;
						MessageBox.Show(message, Application.ProductName,
							MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.Close ();
						return;
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			// Reached when neither success path closed the form; an installer update run closes it
			// anyway.
			if (exitOnInstall)
				this.Close ();
		}
		private void btnProcessAction_Click(object sender, System.EventArgs e)
		{
			ProcessAction (false);
		}

		private bool ValidateSqlFields()
		{
			if (txtDatabaseName.Text.Trim().Length == 0)
			{
				MessageBox.Show("You must enter a Database Name.", 
					ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtDatabaseName.Focus ();
				return false;
			}
			if (txtInstanceName.Text.Trim().Length == 0)
			{
				MessageBox.Show("You must enter a SQL Instance Name.", 
					ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtInstanceName.Focus ();
				return false;
			}

			if (!chkUseIntegrated.Checked)
			{
				if (txtUserId.Text.Trim().Length == 0)
				{
					MessageBox.Show("You must enter a User ID.", 
						ConfigurationSettings.AppSettings["ProductName"],
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtUserId.Focus ();
					return false;
				}
				if (txtPassword.Text.Trim().Length == 0)
				{
					MessageBox.Show("You must enter a Password.", 
						ConfigurationSettings.AppSettings["ProductName"],
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtPassword.Focus ();
					return false;
				}
			}

			return true;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (!ValidateOk())
				return;

      if (cbDbType.Text == "Access")
      {
        connect = string.Format(FrmDbCreate.AccessExample, txtFileName.Text);
      }
      if (cbDbType.Text == "SQL Server" || cbDbType.Text == "MySQL")
      {
        if (!ValidateSqlFields())
          return;

        BuildConnectStringSql();
      }

      if (MessageBox.Show("Are you sure you want to save the database configuration settings?", 
				Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
			{
				try
				{
          if (cbDbType.Text == "Access")
          {
            // Access is saved with no credentials or integrated security and returns without the
            // success message.
            EsSettings.SaveSettings(connect, "Access", string.Empty, string.Empty, false);
            return;
          }

          // The type is saved as the combo text without spaces, so "SQL Server" is stored as
          // "SQLServer".
          EsSettings.SaveSettings (connect, cbDbType.Text.ToString ().Replace (" ", ""), 
            txtUserId.Text, txtPassword.Text, chkUseIntegrated.Checked);
          MessageBox.Show("Database configuration settings have been saved successfully.", Application.ProductName, 
            MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception exc)
				{
					MessageBox.Show("Error occurred attempting to save configuration settings.  " +
						exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void knMain_SelectedPageChanged(object sender, System.EventArgs e)
		{
			// When the SQL Server page is selected, the user id, instance and catalog are read
			// from connect for SetSqlServer; any '=' left in the values is stripped.
			if (knMain.SelectedPage == tbSql &&
				cbDbType.Text == "SQL Server" &&
				connect.Length > 0)
			{
				string[] values = connect.Split(";".ToCharArray());

				userId = ParameterParser.GetPostfixText("user id", values);
				userId = userId.Replace("=", string.Empty);
				instanceName = ParameterParser.GetPostfixText("data source", values);
				instanceName  = instanceName.Replace("=", string.Empty);
				dbName = ParameterParser.GetPostfixText("initial catalog", values);
				dbName = dbName.Replace("=", string.Empty);
			}
		}
		private void SetEnabled(bool enabled)
		{
			// Integrated security hides the credential fields and clears them, so stale text can't
			// be saved or passed on later.
			if (enabled)
			{
				txtUserId.Visible = false;
				txtPassword.Visible = false;
				txtUserId.Text = String.Empty;
			    txtPassword.Text = String.Empty;
				lblUserId.Visible = false;
				lblPassword.Visible= false;
			}
			else
			{
				txtUserId.Visible = true;
				txtPassword.Visible= true;
				lblUserId.Visible = true;
				lblPassword.Visible= true;
			}
		}
		private void chkUseIntegrated_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEnabled (chkUseIntegrated.Checked);
			// Any integrated-security suffix is removed before deciding whether to add it back, so
			// repeated toggles don't leave several copies.
			connect = connect.Replace (";Integrated Security=SSPI", string.Empty);
			if (chkUseIntegrated.Enabled && cbDbType.Text == "SQL Server")
				connect += ";Integrated Security=SSPI";
		}
		private void btnFileName_Click(object sender, System.EventArgs e)
		{
			fileDialog.ShowDialog ();
			// The selected path is copied into the file field only when the dialog gives a
			// non-empty name.
			if (fileDialog.FileName != null && fileDialog.FileName.Length > 0)
			{
				txtFileName.Text = fileDialog.FileName;
			}
		}
    #endregion
  }
}
