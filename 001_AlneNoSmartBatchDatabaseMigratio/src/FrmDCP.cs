/*
 * Migrates an older database, either a .sdb file or a SQL Server database, into a new or existing
 * SQL Server database through a single dialog. Text-change handlers enable OK once the required
 * fields are filled, and entering a database combo box fills it from the server. OK validates the
 * choices and opens a FrmStatus built with this form; the public StartMigration then runs the file
 * or SQL Server path. Both paths drop any linked server named Sb323x, create the destination if
 * "<new>" was chosen, link the source as Sb323x, and run numbered schema and migration scripts
 * against the destination. Progress is written to the status form's list, which must exist first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Configuration;
using System.Text;
using System.Threading;
using ReflectionIT.Common.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Util;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    public class FrmDCP : KryptonForm
    {
        const int ERROR_LOGIN = -2147217843;
		/// <summary>
		/// Source helper built on first use by GetSqlUtilSource and reused afterwards, so later
		/// edits to the source server, user or password fields do not reach it.
		/// </summary>
		SqlUtil scSource;
		/// <summary>
		/// Holds only the most recent destination helper; GetSqlUtilDest replaces it on every call.
		/// </summary>
		SqlUtil scDest;
		/// <summary>
		/// Name of a database created by CreateDb in this run; while non-null, GetSqlUtilDest
		/// connects to it instead of the destination combo text. CreateDb resets it to null first.
		/// </summary>
		string newDestDbName = null;

		/// <summary>
		/// True while PreventUserExit(true) is in effect; FrmDCP_Closing asks for confirmation
		/// before closing while it is set.
		/// </summary>
		bool processingMigration = false;
		/// <summary>
		/// Created in btnOk_Click; WriteStatus, WriteStatusError and StartMigration use its list
		/// and progress bar, so they need it to be non-null.
		/// </summary>
		FrmStatus frmStatus;
		string msg;

		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnHelp;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSqlServerDest;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserIdDest;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwdDest;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
		private System.Windows.Forms.GroupBox grpSqlSource;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwdSource;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserIdSource;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label7;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSqlServerSource;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
		private System.Windows.Forms.RadioButton rbSDB;
		private System.Windows.Forms.RadioButton rbSqlServer;
		private System.Windows.Forms.GroupBox grpFileSource;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowse;
		private System.Windows.Forms.OpenFileDialog ofdGetFile;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFileSource;
		private ReflectionIT.Common.Windows.Forms.WizardHeader wizardHeader1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label9;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbDest;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkRename;
		private System.Windows.Forms.GroupBox gbSourceDb;
		private System.Windows.Forms.GroupBox gbDestDb;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnShowStatus;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDbSource;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkDropDb;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteSource;
		private System.Windows.Forms.ImageList ilMain;
		private System.Windows.Forms.ToolTip ttMain;
		private System.Windows.Forms.PictureBox picRefreshSource;
		private System.Windows.Forms.PictureBox picRefreshDest;
		internal System.Windows.Forms.HelpProvider hlpDbMgmtHtml;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sentinel entry in the destination combo; when it is selected, CreateDb creates a
        /// database instead of using an existing one.
        /// </summary>
        internal static string DB_NEW = "<new>";
        /// <summary>
        /// Placeholder first entry in both combos; the OK validation rejects it as a choice.
        /// </summary>
        private static string DB_SELECT = "<Select>";
        /// <summary>
        /// Fallback size passed to CreateDatabase when the configured size is below 10.
        /// </summary>
        internal static int DEFAULT_DB_SIZE = 10;
        private static string DATABASE_SIZE_KEY = "DatabaseSize";

        internal static string MIGRATION_SCRIPT_KEY = "MigrationScripts";
        /// <summary>
        /// Format for sp_addlinkedsrvlogin with five arguments; {2} is inserted without quotes,
        /// while {3} and {4} go inside quotes, so the caller escapes them with SqlQuote.
        /// </summary>
        private static string SQLLinkedLogin = "EXEC sp_addlinkedsrvlogin '{0}', '{1}', {2}, '{3}', '{4}'";

		// Delegate to obtain SmartBatch data
		private delegate SqlUtil sqlUtil();

        #region Constructor

        private void GeneralThreadExceptions()
        {
        }

        private string connectSource = string.Empty;
        private string connectDest = string.Empty;

        /// <summary>
        /// Prepares the dialog before it is shown; the wait cursor is restored in finally even if a
        /// registry or configuration step throws.
        /// </summary>
        public FrmDCP()
        {
            InitializeComponent();

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Set toggle sql s
                this.grpSqlSource.Location = new System.Drawing.Point(8, 40);
                // Places the file group exactly over the SQL group so that SetSqlFields can swap
                // the two by visibility alone.
                this.grpFileSource.Location = this.grpSqlSource.Location;
                this.SetSqlFields(false);

				string dbName = RegistryUtil.GetCurrentDatabase();
				if(dbName != null)
				{
					// A registry value without "DATABASE=" is treated as a file path and prefilled
					// as the .sdb source; connection-style values are left out.
					if(dbName.IndexOf("DATABASE=") < 0)
					{
						// Must be old access database
						this.txtFileSource.Text = dbName;
					}
				}

				// OK starts disabled; Control_TextChanged enables it once the required fields have
				// values.
				this.btnOk.Enabled = false;
				this.Text = ConfigurationSettings.AppSettings["ProductName"] + " " + this.Text;
				this.txtPwdDest.Text = SqlUtil.GetConfigPassword();
                string productName = ConfigurationSettings.AppSettings["ProductName"];
                // Only the first word of the product name goes into the header; for "Alpha Beta"
                // the text reads "Migrate a Alpha database to the current version."
                string[] parseProduct = productName.Split(' ');

                wizardHeader1.Description = "Migrate a " + parseProduct[0] + " database to the current version.";

                //---------HELP
                AdminHelp.SetHelp(this, hlpDbMgmtHtml, HelpTopics.DatabaseMigration.ToString());

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion


        #region Initialization Code

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: grpFileSource is placed at x=434 here, and the constructor then moves
        /// it onto grpSqlSource's position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDCP));
            this.gbSourceDb = new System.Windows.Forms.GroupBox();
            this.grpFileSource = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtFileSource = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.rbSqlServer = new System.Windows.Forms.RadioButton();
            this.rbSDB = new System.Windows.Forms.RadioButton();
            this.grpSqlSource = new System.Windows.Forms.GroupBox();
            this.picRefreshSource = new System.Windows.Forms.PictureBox();
            this.btnDeleteSource = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbDbSource = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPwdSource = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtUserIdSource = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSqlServerSource = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbDestDb = new System.Windows.Forms.GroupBox();
            this.picRefreshDest = new System.Windows.Forms.PictureBox();
            this.chkDropDb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkRename = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbDbDest = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPwdDest = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtUserIdDest = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSqlServerDest = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ofdGetFile = new System.Windows.Forms.OpenFileDialog();
            this.wizardHeader1 = new ReflectionIT.Common.Windows.Forms.WizardHeader();
            this.btnShowStatus = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.hlpDbMgmtHtml = new System.Windows.Forms.HelpProvider();
            this.gbSourceDb.SuspendLayout();
            this.grpFileSource.SuspendLayout();
            this.grpSqlSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbSource)).BeginInit();
            this.gbDestDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbDest)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSourceDb
            // 
            this.gbSourceDb.Controls.Add(this.grpFileSource);
            this.gbSourceDb.Controls.Add(this.rbSqlServer);
            this.gbSourceDb.Controls.Add(this.rbSDB);
            this.gbSourceDb.Controls.Add(this.grpSqlSource);
            this.gbSourceDb.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbSourceDb.Location = new System.Drawing.Point(8, 61);
            this.gbSourceDb.Name = "gbSourceDb";
            this.gbSourceDb.Size = new System.Drawing.Size(448, 180);
            this.gbSourceDb.TabIndex = 0;
            this.gbSourceDb.TabStop = false;
            this.gbSourceDb.Text = "Source database";
            // 
            // grpFileSource
            // 
            this.grpFileSource.Controls.Add(this.btnBrowse);
            this.grpFileSource.Controls.Add(this.label2);
            this.grpFileSource.Controls.Add(this.txtFileSource);
            this.grpFileSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpFileSource.Location = new System.Drawing.Point(434, 19);
            this.grpFileSource.Name = "grpFileSource";
            this.grpFileSource.Size = new System.Drawing.Size(431, 132);
            this.grpFileSource.TabIndex = 2;
            this.grpFileSource.TabStop = false;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(336, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 24);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Values.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 19);
            this.label2.TabIndex = 6;
            this.label2.Values.Text = "File Name:";
            // 
            // txtFileSource
            // 
            this.txtFileSource.Location = new System.Drawing.Point(96, 21);
            this.txtFileSource.Name = "txtFileSource";
            this.txtFileSource.Palette = this.kryptonPalette1;
            this.txtFileSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtFileSource.Size = new System.Drawing.Size(239, 22);
            this.txtFileSource.TabIndex = 2;
            this.txtFileSource.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            // 
            // rbSqlServer
            // 
            this.rbSqlServer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbSqlServer.Location = new System.Drawing.Point(176, 16);
            this.rbSqlServer.Name = "rbSqlServer";
            this.rbSqlServer.Size = new System.Drawing.Size(152, 19);
            this.rbSqlServer.TabIndex = 1;
            this.rbSqlServer.Text = "SQL Server database";
            this.rbSqlServer.CheckedChanged += new System.EventHandler(this.rbSqlServer_CheckedChanged);
            // 
            // rbSDB
            // 
            this.rbSDB.Checked = true;
            this.rbSDB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbSDB.Location = new System.Drawing.Point(16, 16);
            this.rbSDB.Name = "rbSDB";
            this.rbSDB.Size = new System.Drawing.Size(152, 19);
            this.rbSDB.TabIndex = 0;
            this.rbSDB.TabStop = true;
            this.rbSDB.Text = ".SDB database file";
            this.rbSDB.CheckedChanged += new System.EventHandler(this.rbSDB_CheckedChanged);
            // 
            // grpSqlSource
            // 
            this.grpSqlSource.Controls.Add(this.picRefreshSource);
            this.grpSqlSource.Controls.Add(this.btnDeleteSource);
            this.grpSqlSource.Controls.Add(this.cbDbSource);
            this.grpSqlSource.Controls.Add(this.label1);
            this.grpSqlSource.Controls.Add(this.txtPwdSource);
            this.grpSqlSource.Controls.Add(this.txtUserIdSource);
            this.grpSqlSource.Controls.Add(this.label6);
            this.grpSqlSource.Controls.Add(this.label7);
            this.grpSqlSource.Controls.Add(this.txtSqlServerSource);
            this.grpSqlSource.Controls.Add(this.label8);
            this.grpSqlSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpSqlSource.Location = new System.Drawing.Point(8, 40);
            this.grpSqlSource.Name = "grpSqlSource";
            this.grpSqlSource.Size = new System.Drawing.Size(432, 131);
            this.grpSqlSource.TabIndex = 3;
            this.grpSqlSource.TabStop = false;
            this.grpSqlSource.Visible = false;
            // 
            // picRefreshSource
            // 
            this.picRefreshSource.Image = ((System.Drawing.Image)(resources.GetObject("picRefreshSource.Image")));
            this.picRefreshSource.Location = new System.Drawing.Point(297, 105);
            this.picRefreshSource.Name = "picRefreshSource";
            this.picRefreshSource.Size = new System.Drawing.Size(16, 16);
            this.picRefreshSource.TabIndex = 24;
            this.picRefreshSource.TabStop = false;
            this.ttMain.SetToolTip(this.picRefreshSource, "Refresh Database Name list");
            this.picRefreshSource.Click += new System.EventHandler(this.picRefreshSource_Click);
            // 
            // btnDeleteSource
            // 
            this.btnDeleteSource.Location = new System.Drawing.Point(317, 102);
            this.btnDeleteSource.Name = "btnDeleteSource";
            this.btnDeleteSource.Size = new System.Drawing.Size(56, 24);
            this.btnDeleteSource.TabIndex = 4;
            this.btnDeleteSource.Values.Text = "Delete";
            this.btnDeleteSource.Visible = false;
            this.btnDeleteSource.Click += new System.EventHandler(this.btnDeleteSource_Click);
            // 
            // cbDbSource
            // 
            this.cbDbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbSource.DropDownWidth = 190;
            this.cbDbSource.Location = new System.Drawing.Point(104, 102);
            this.cbDbSource.Name = "cbDbSource";
            this.cbDbSource.Palette = this.kryptonPalette1;
            this.cbDbSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbDbSource.Size = new System.Drawing.Size(192, 23);
            this.cbDbSource.TabIndex = 3;
            this.cbDbSource.Enter += new System.EventHandler(this.cbDbSource_Enter);
            this.cbDbSource.SelectedValueChanged += new System.EventHandler(this.cbDbSource_SelectedValueChanged);
            this.cbDbSource.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 19);
            this.label1.TabIndex = 18;
            this.label1.Values.Text = "Database Name:";
            // 
            // txtPwdSource
            // 
            this.txtPwdSource.Location = new System.Drawing.Point(104, 75);
            this.txtPwdSource.Name = "txtPwdSource";
            this.txtPwdSource.Palette = this.kryptonPalette1;
            this.txtPwdSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtPwdSource.PasswordChar = '*';
            this.txtPwdSource.Size = new System.Drawing.Size(192, 22);
            this.txtPwdSource.TabIndex = 2;
            // 
            // txtUserIdSource
            // 
            this.txtUserIdSource.Location = new System.Drawing.Point(104, 48);
            this.txtUserIdSource.Name = "txtUserIdSource";
            this.txtUserIdSource.Palette = this.kryptonPalette1;
            this.txtUserIdSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtUserIdSource.Size = new System.Drawing.Size(192, 22);
            this.txtUserIdSource.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 19);
            this.label6.TabIndex = 16;
            this.label6.Values.Text = "Password:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 19);
            this.label7.TabIndex = 15;
            this.label7.Values.Text = "User ID:";
            // 
            // txtSqlServerSource
            // 
            this.txtSqlServerSource.Location = new System.Drawing.Point(104, 21);
            this.txtSqlServerSource.Name = "txtSqlServerSource";
            this.txtSqlServerSource.Palette = this.kryptonPalette1;
            this.txtSqlServerSource.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtSqlServerSource.Size = new System.Drawing.Size(192, 22);
            this.txtSqlServerSource.TabIndex = 0;
            this.txtSqlServerSource.Text = "localhost";
            this.txtSqlServerSource.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 19);
            this.label8.TabIndex = 13;
            this.label8.Values.Text = "SQL Server:";
            // 
            // gbDestDb
            // 
            this.gbDestDb.Controls.Add(this.picRefreshDest);
            this.gbDestDb.Controls.Add(this.chkDropDb);
            this.gbDestDb.Controls.Add(this.chkRename);
            this.gbDestDb.Controls.Add(this.cbDbDest);
            this.gbDestDb.Controls.Add(this.label9);
            this.gbDestDb.Controls.Add(this.txtPwdDest);
            this.gbDestDb.Controls.Add(this.txtUserIdDest);
            this.gbDestDb.Controls.Add(this.label5);
            this.gbDestDb.Controls.Add(this.label4);
            this.gbDestDb.Controls.Add(this.txtSqlServerDest);
            this.gbDestDb.Controls.Add(this.label3);
            this.gbDestDb.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbDestDb.Location = new System.Drawing.Point(8, 245);
            this.gbDestDb.Name = "gbDestDb";
            this.gbDestDb.Size = new System.Drawing.Size(448, 131);
            this.gbDestDb.TabIndex = 0;
            this.gbDestDb.TabStop = false;
            this.gbDestDb.Text = "Destination database";
            // 
            // picRefreshDest
            // 
            this.picRefreshDest.Image = ((System.Drawing.Image)(resources.GetObject("picRefreshDest.Image")));
            this.picRefreshDest.Location = new System.Drawing.Point(296, 105);
            this.picRefreshDest.Name = "picRefreshDest";
            this.picRefreshDest.Size = new System.Drawing.Size(16, 16);
            this.picRefreshDest.TabIndex = 25;
            this.picRefreshDest.TabStop = false;
            this.ttMain.SetToolTip(this.picRefreshDest, "Refresh Database Name list");
            this.picRefreshDest.Click += new System.EventHandler(this.picRefreshDest_Click);
            // 
            // chkDropDb
            // 
            this.chkDropDb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkDropDb.Location = new System.Drawing.Point(302, 16);
            this.chkDropDb.Name = "chkDropDb";
            this.chkDropDb.Size = new System.Drawing.Size(146, 19);
            this.chkDropDb.TabIndex = 4;
            this.chkDropDb.Text = "Delete Source Database";
            this.chkDropDb.Values.Text = "Delete Source Database";
            this.chkDropDb.Visible = false;
            // 
            // chkRename
            // 
            this.chkRename.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkRename.Location = new System.Drawing.Point(302, 40);
            this.chkRename.Name = "chkRename";
            this.chkRename.Size = new System.Drawing.Size(116, 19);
            this.chkRename.TabIndex = 5;
            this.chkRename.Text = "Rename Database";
            this.chkRename.Values.Text = "Rename Database";
            // 
            // cbDbDest
            // 
            this.cbDbDest.DropDownWidth = 190;
            this.cbDbDest.Location = new System.Drawing.Point(104, 102);
            this.cbDbDest.Name = "cbDbDest";
            this.cbDbDest.Palette = this.kryptonPalette1;
            this.cbDbDest.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbDbDest.Size = new System.Drawing.Size(192, 23);
            this.cbDbDest.TabIndex = 3;
            this.cbDbDest.Enter += new System.EventHandler(this.cbDbDest_Enter);
            this.cbDbDest.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 19);
            this.label9.TabIndex = 20;
            this.label9.Values.Text = "Database Name:";
            // 
            // txtPwdDest
            // 
            this.txtPwdDest.Location = new System.Drawing.Point(104, 75);
            this.txtPwdDest.Name = "txtPwdDest";
            this.txtPwdDest.Palette = this.kryptonPalette1;
            this.txtPwdDest.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtPwdDest.PasswordChar = '*';
            this.txtPwdDest.Size = new System.Drawing.Size(192, 22);
            this.txtPwdDest.TabIndex = 2;
            // 
            // txtUserIdDest
            // 
            this.txtUserIdDest.Location = new System.Drawing.Point(104, 48);
            this.txtUserIdDest.Name = "txtUserIdDest";
            this.txtUserIdDest.Palette = this.kryptonPalette1;
            this.txtUserIdDest.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtUserIdDest.Size = new System.Drawing.Size(192, 22);
            this.txtUserIdDest.TabIndex = 1;
            this.txtUserIdDest.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 19);
            this.label5.TabIndex = 10;
            this.label5.Values.Text = "Password:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 19);
            this.label4.TabIndex = 9;
            this.label4.Values.Text = "User ID:";
            // 
            // txtSqlServerDest
            // 
            this.txtSqlServerDest.Location = new System.Drawing.Point(104, 21);
            this.txtSqlServerDest.Name = "txtSqlServerDest";
            this.txtSqlServerDest.Palette = this.kryptonPalette1;
            this.txtSqlServerDest.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtSqlServerDest.Size = new System.Drawing.Size(192, 22);
            this.txtSqlServerDest.TabIndex = 0;
            this.txtSqlServerDest.Text = "localhost";
            this.txtSqlServerDest.TextChanged += new System.EventHandler(this.Control_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 7;
            this.label3.Values.Text = "SQL Server:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(296, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(216, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(376, 384);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 24);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Values.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ofdGetFile
            // 
            this.ofdGetFile.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdGetFile_FileOk);
            // 
            // wizardHeader1
            // 
            this.wizardHeader1.BackColor = System.Drawing.Color.White;
            this.wizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("wizardHeader1.Image")));
            this.wizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.wizardHeader1.Name = "wizardHeader1";
            this.wizardHeader1.Size = new System.Drawing.Size(464, 60);
            this.wizardHeader1.TabIndex = 82;
            this.wizardHeader1.Text = "Database Migration";
            // 
            // btnShowStatus
            // 
            this.btnShowStatus.Enabled = false;
            this.btnShowStatus.Location = new System.Drawing.Point(8, 384);
            this.btnShowStatus.Name = "btnShowStatus";
            this.btnShowStatus.Size = new System.Drawing.Size(80, 24);
            this.btnShowStatus.TabIndex = 1;
            this.btnShowStatus.Values.Text = "Show Status";
            this.btnShowStatus.Click += new System.EventHandler(this.btnShowStatus_Click);
            // 
            // ilMain
            // 
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMain.Images.SetKeyName(0, "");
            // 
            // FrmDCP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(464, 414);
            this.Controls.Add(this.btnShowStatus);
            this.Controls.Add(this.wizardHeader1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbDestDb);
            this.Controls.Add(this.gbSourceDb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDCP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Migration";
            this.Load += new System.EventHandler(this.FrmDCP_Load);
            this.Activated += new System.EventHandler(this.FrmDCP_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmDCP_Closing);
            this.gbSourceDb.ResumeLayout(false);
            this.grpFileSource.ResumeLayout(false);
            this.grpFileSource.PerformLayout();
            this.grpSqlSource.ResumeLayout(false);
            this.grpSqlSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbSource)).EndInit();
            this.gbDestDb.ResumeLayout(false);
            this.gbDestDb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefreshDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDbDest)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Toggle Sql Fields
		/// <summary>
		/// Shows either the file group or the SQL group and shows chkRename only for a SQL source.
		/// chkDropDb appears when both server names match after trimming and upper-casing, so "
		/// LocalHost" and "localhost" count as the same.
		/// </summary>
		void SetSqlFields(bool on)
		{
			this.grpFileSource.Visible = !on;
			this.grpSqlSource.Visible = on;
			this.chkRename.Visible = on;
			if(this.txtSqlServerSource.Text.Trim().ToUpper() == this.txtSqlServerDest.Text.Trim().ToUpper())
			{
				this.chkDropDb.Visible = true;
			}
			else
			{
				this.chkDropDb.Visible = false;
			}
		}

		private void rbSDB_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSqlFields(false);
		}

		private void rbSqlServer_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSqlFields(true);
		}
		#endregion

		#region Misc Events
		/// <summary>
		/// Sets the dialog defaults each time; the chosen path reaches txtFileSource in
		/// ofdGetFile_FileOk, which then triggers Control_TextChanged.
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			this.ofdGetFile.FileName = "sb32.sdb";
			this.ofdGetFile.InitialDirectory = Application.ExecutablePath;
			this.ofdGetFile.Filter = ConfigurationSettings.AppSettings["ProductName"] + " database files (*.sdb)|*.sdb|All files(*.*)|*.*";
			this.ofdGetFile.DefaultExt =  "*.sdb";
			this.ofdGetFile.Title =  "Open " + ConfigurationSettings.AppSettings["ProductName"] + " database file (.sdb)";
			this.ofdGetFile.ShowDialog();
		}

		private void ofdGetFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.txtFileSource.Text = ofdGetFile.FileName.ToString();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		SqlUtil GetSqlUtilSource()
		{
			if(scSource == null)
			{
				// SqlServerTmpl is filled with the user ID as {0}, the database as {1} and the
				// server as {2}.
				string conn = String.Format(FrmSelection.SqlServerTmpl, this.txtUserIdSource.Text,
					this.cbDbSource.Text, this.txtSqlServerSource.Text);
				scSource = new SqlUtil(conn, this.txtUserIdSource.Text, this.txtPwdSource.Text);
			}
			return scSource;
		}
		/// <summary>
		/// Builds a new helper on every call so it always reflects the current destination fields.
		/// A DbName change on one returned instance does not carry over to the next call, so
		/// callers that switch databases keep their own reference, as CreateDb does.
		/// </summary>
		SqlUtil GetSqlUtilDest()
		{
			string conn = String.Format(FrmSelection.SqlServerTmpl, this.txtUserIdDest.Text,
				newDestDbName != null ? newDestDbName : this.cbDbDest.Text, this.txtSqlServerDest.Text);
			scDest = new SqlUtil(conn, this.txtUserIdDest.Text, this.txtPwdDest.Text);
			return scDest;
		}

		// Escape a value placed inside a quoted sql string literal
		static string SqlQuote(string value)
		{
			// Doubles each single quote so the value stays inside a quoted literal, e.g. it's
			// becomes it''s; null is returned as null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Appends to the status list and the trace, then pumps messages so the status form
		/// repaints while the migration runs on the UI thread.
		/// </summary>
		void WriteStatus(string msg)
		{
			frmStatus.lbStatus.Items.Add(msg);
			MyTrace.WriteInfo(msg);
			Application.DoEvents();
		}

		void WriteStatusError(string msg)
		{
			frmStatus.lbStatus.Items.Add(msg);
			MyTrace.WriteLineError(msg);
			Application.DoEvents();
		}
		
		/// <summary>
		/// Drops Sb323x together with its logins so that a new link can be added under the same
		/// name; errors never propagate out of this method.
		/// </summary>
		void RemoveLinkedServer()
		{
			try
			{
				WriteStatus("Remove any existing database linked server (Sb323x).");
				string sql = "exec sp_dropserver 'Sb323x', 'droplogins'";
				GetSqlUtilDest().Execute("Remove Linked Server", sql);
				WriteStatus("Successfully removed linked server.");
			}

			catch(SqlException sqlexception)
			{
				// Error number 15015 is passed over silently; any other SQL error becomes a
				// warning and processing continues.
				if(sqlexception.Number != 15015)
				{
					// Server does not exist so don't show an error, otherwise show the warning and continue
					WriteStatusError("Warning: Linked server may not exist. " + sqlexception.ToString());
				}
			}
			catch(System.Exception exception)
			{
				// An exception that wraps a SqlException is filtered the same way; an exception
				// without a SqlException inside is swallowed with no message.
				if(exception.InnerException is SqlException && ((SqlException)exception.InnerException).Number != 15015)
				{
					// Server does not exist so don't show an error, otherwise show the warning and continue
					WriteStatusError("Warning: Linked server may not exist. " + exception.ToString());
				}
			}
		}

		/// <summary>
		/// Resolves the destination name into dbName and returns false only when a new database
		/// cannot be named or created. With "&lt;new&gt;" selected, a generated name is used if the
		/// combo text is still "&lt;new&gt;"; otherwise the typed text is used. Any other selection
		/// is used as it stands.
		/// </summary>
		bool CreateDb(ref string dbName)
		{
			string masterPath = null;
			newDestDbName = null;
			if(this.cbDbDest.SelectedItem.ToString() == DB_SELECT)
			{
				MessageBox.Show("You must select a destination database.",ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.cbDbDest.Focus();
			}
			if(this.cbDbDest.SelectedItem.ToString() == DB_NEW)
			{
				if(this.cbDbDest.Text == DB_NEW)
				{
					// Generate new database name
					dbName = GetSqlUtilDest().GetDatabaseName();
				}
				else
				{
					// What the user actually typed in the combobox
					dbName = this.cbDbDest.Text;
				}
				if(dbName == null)
				{
					return false;
				}
				try
				{
					// The "DatabaseSize" setting is trimmed and parsed, and values below 10 become
					// 10, e.g. "5" gives 10 and "25" stays 25. A missing or non-numeric setting
					// throws and ends in the catch below with false.
					int size = Convert.ToInt32(ConfigurationSettings.AppSettings[DATABASE_SIZE_KEY].ToString().Trim());
					if(size < 10)
						size = DEFAULT_DB_SIZE;

                    // Connects to master only to find the data-file folder; the new file is placed
                    // there as name_Data.MDF, e.g. Sales_Data.MDF for a database named Sales.
                    string masterDb = string.Format(@"initial catalog=master;data source={0};Connect Timeout=30;UserId={1};Password={2}", this.txtSqlServerDest.Text, this.txtUserIdDest.Text, this.txtPwdDest.Text);

                    masterPath = SqlUtil.GetMasterDBPath(masterDb);
					SqlUtil sqlDest = GetSqlUtilDest();
					// The helper must be on master while creating the database, then it is
					// switched to the new name. Setting newDestDbName last makes later
					// GetSqlUtilDest calls target the new database.
					sqlDest.DbName = "master";
					WriteStatus("Creating SQL Server database (" + dbName + ").");
					sqlDest.CreateDatabase(dbName, size, masterPath + "\\" + dbName + "_Data.MDF");
					WriteStatus("SQL Server database (" + dbName + ") has been created successfully.");
					sqlDest.DbName = dbName;
					newDestDbName = dbName;
				}
				catch(System.Exception exception)
				{
					WriteStatusError("Unable to create database (" + dbName + ") " + exception.Message);
					return false;
				}
			}
			else
			{
				dbName = this.cbDbDest.SelectedItem.ToString();
			}
			return true;
		}

		/// <summary>
		/// Splits a script into batches at a newline followed by an upper-case GO and any
		/// whitespace, e.g. "A\nGO\r\nB" gives "A" and "B". A GO that is not preceded by a newline,
		/// or is written in lower case, is not a separator.
		/// </summary>
		string [] ParseSqlString(string sql)
		{
			string[] splitBatchSql;
			string pattern;

			pattern = @"\nGO\s*";
			splitBatchSql = Regex.Split(sql, pattern);
			return splitBatchSql;
		}

		// Create database tables and stored procedures
		bool CreateSchema(ref string dbName)
		{
			// The leading "\n" lets a GO on the first line of the first script still match the
			// split pattern.
			StringBuilder sb = new StringBuilder();
			string scriptBase;
			string scriptPath;
			int loop;
			FileUtil fileUtil;
			SqlUtil scDest;
			bool dataFile = false;

			try
			{
				sb.Append("\n");
				scriptBase = SqlUtil.GetScriptBaseLocation();
				scriptPath = scriptBase;
				loop = 0;
				fileUtil = new FileUtil();
				WriteStatus("Creating database schema.");
				GetSqlUtilDest().DbName = dbName;
                scDest = null;

				// Create all database tables and stored procedure
				while(true)
				{
					loop++;
					// Reads DBCreateScript.1.sql, .2.sql and so on from the "SQL Server" folder
					// under the script base, stopping at the first missing number.
					scriptPath =  Path.Combine(scriptBase, "SQL Server", "DBCreateScript." + loop + ".sql");
					
					if(!File.Exists(scriptPath))
					{
						// File not found we are done processing scripts
						break;
					}

					sb.Append(fileUtil.GetFileContents(scriptPath));

					// Split sql for each command or go statement
					String[] batchSql = ParseSqlString(sb.ToString());

					// Execute all sql script
					for(int i=0; i < batchSql.Length; i++)
					{
						try
						{
							// Each batch runs on a new helper set to dbName; a failed batch shows
							// a message and the loop moves on to the next batch.
							scDest = null;
							scDest = GetSqlUtilDest();
							scDest.DbName = dbName;
							MyTrace.WriteLineInfo("Processing schema file (" + scriptPath + ").");
							scDest.Execute("Run SQL Migration Script Build Schema (" + scriptPath + " batch " + i + ").", batchSql[i]);
							// The buffer is emptied after a successful batch, so the next script's
							// text is parsed without this one.
							sb.Remove(0, sb.ToString().Length);
							dataFile = true;
						}
						catch(System.Exception exception)
						{
	                        MessageBox.Show("Error occurred attempting to create the database.  " + exception.Message, ConfigurationSettings.AppSettings["ProductName"],
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
							// logs an error.
							MyTrace.WriteLineErrorEx(exception.Message, exception);
						}
					}
				}
				// dataFile is set only by a successful batch, so a run where no script exists or
				// every batch fails is reported as a missing script and returns false.
				if (!dataFile)
				{
					MessageBox.Show("Unable to find script file (" + scriptPath + ").  Database schema was not created.");
					return false;
				}
				else
				{
					WriteStatus("Created the database schema successfully.");
				}
			}
			catch(System.Exception exception)
			{
				WriteStatusError("Unable to create database (" + dbName + ") schema. " + exception.ToString());
				return false;
			}	
			return true;
		}

		void MigrationDone(string dbName)
		{
			msg = "The database (" + dbName + ") has been created and the data migration has completed successfully.";
			WriteStatus(msg);
			MessageBox.Show(msg, ConfigurationSettings.AppSettings["ProductName"],
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Runs MigrationScript.1.Sql, .2.Sql and so on from the script base as whole commands with
		/// no GO splitting, stopping at the first missing number. The first exception aborts with
		/// false and reports the script number; the finally message is written on success and on
		/// failure.
		/// </summary>
		bool ProcessMigrateScript(string dbName)
		{
			string scriptPath = null;
			int loop = 0;
			try
			{
                FileUtil fileUtil = new FileUtil();
				while(true)
				{
				    loop++;
				    scriptPath = SqlUtil.GetScriptBaseLocation();
				    scriptPath = scriptPath + @"\MigrationScript." + loop + ".Sql";
				    if(!File.Exists(scriptPath))
				    {
				        // File not found we are done processing scripts
				        break;
				    }

				    string sql2 = fileUtil.GetFileContents(scriptPath);
				    WriteStatus("Start database migration script (" + scriptPath + ").");

				    // Replace source data base place holder with actual source database name
				    sql2 = sql2.Replace("@sbOldDbName", "Sb323x" + dbName);

				    // Execute sql command
				    GetSqlUtilDest().Execute("Run SQL Migration Script (" + scriptPath + ").", sql2);
				    WriteStatus("Completed database migration script (" + scriptPath + ").");
				}
			}
			catch(System.Exception exception)
			{
				WriteStatusError("An error occurred in processing migration script.  Script number (" + loop + "). " + exception.ToString());
				return false;
			}
			finally
			{
				WriteStatus("Completed processing of data migration.");
			}
			return true;
		}

		bool UpdateScript()
		{
			// process the update script
            string scriptPath = System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
			scriptPath = Path.Combine(scriptPath, "MigrationScripts", "SQL Server", "dbUpdateScript.sql");
			StringBuilder sb = new StringBuilder();
			FileUtil fileUtil = new FileUtil();
			if(File.Exists(scriptPath))
			{
				sb.Append(fileUtil.GetFileContents(scriptPath));
				// split sql for each command or go statement
				string [] batchSql = ParseSqlString(sb.ToString());

				// execute all sql script
				for(int i=0 ; i< batchSql.Length; i ++)
				{
					try
					{
						MyTrace.WriteLineInfo("Processing schema file (" + scriptPath + ").");
						// Empty or whitespace-only batches, such as the text after a trailing GO,
						// are skipped instead of being executed.
						if(batchSql[i].Trim().Length == 0)
						{
							// Ignore empty record set
						}
						else
						{
							GetSqlUtilDest().Execute("Run update script (" + scriptPath + " batch " + i + ").", batchSql[i]);
						}
						sb.Remove(0, sb.ToString().Length);
					}
					catch(System.Exception exception)
					{
						// Unlike CreateSchema, the first failing batch stops the update and
						// returns false.
						MessageBox.Show("Error occurred attempting to create the database.  " + exception.Message, ConfigurationSettings.AppSettings["ProductName"],
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						MyTrace.WriteLineErrorEx(exception.Message, exception);
						// Sql script failed so terminate conversion process
						return false;
					}
				}
			}
			else
			{
				MessageBox.Show("Unable to find script file (" + scriptPath + ").  Database update schema script was not processed.", 
					ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return  false;
			}
			return true;
		}

		/// <summary>
		/// File path: the Access file is linked as Sb323x through the Jet provider. A failure to
		/// add the link is only logged and the steps continue; schema, migration and update scripts
		/// run in that order, and the first one that returns false ends the run.
		/// </summary>
		void ProcessMigrationSDB()
		{
			string sql, dbName = null;
			WriteStatus("Start database migration processing.");
			RemoveLinkedServer();
			StringBuilder sb = new StringBuilder();
			if(!CreateDb(ref dbName))
			{
				return;
			}
			try
			{
				sb = new StringBuilder();

	            WriteStatus("Add Access linked server (" + this.txtFileSource.Text + ").");
                sb.AppendFormat(@"exec sp_addlinkedserver 'Sb323x', 'Access 97', 'Microsoft.Jet.OLEDB.4.0', '{0}'", SqlQuote(this.txtFileSource.Text));
                // Maps the destination user to the Access Admin login with no password, in the
                // same batch as the link itself.
                sb.Append("\nexec sp_addlinkedsrvlogin 'Sb323x', false, '").Append(SqlQuote(this.txtUserIdDest.Text)).Append("', 'Admin', NULL");
                sql = sb.ToString();
                GetSqlUtilDest().Execute("Add the link to the Access database (" + this.txtFileSource.Text + ").", sql);
                WriteStatus("Completed add Access linked server (" + this.txtFileSource.Text + ").");
                WriteStatus("Logon to linked server with default security.");
                // Adds a second mapping with useself set to true and no remote user.
                GetSqlUtilDest().Execute("Logon To Linked Server", "exec sp_addlinkedsrvlogin 'Sb323x', true, NULL, NULL, NULL");
                WriteStatus("Logon to linked server completed successfully.");
			}
			catch(System.Exception exception)
			{
				WriteStatusError("Unable to add Access database link (" + this.txtFileSource.Text + ").  Continuing..." +
					exception.ToString());
			}
			if(!CreateSchema(ref dbName))
			{
				return;
			}
			// With "..." the placeholder becomes "Sb323x...", so object names resolve through the
			// linked Access file.
			if(!ProcessMigrateScript("..."))
			{
				return;
			}
			if(!UpdateScript())
			{
				return;
			}
			MigrationDone(this.txtFileSource.Text);
		}

		/// <summary>
		/// SQL Server path. Unlike the file path, a failure while adding the link or its login
		/// removes the link and ends the run. After the migration scripts, the link is removed and,
		/// when renaming is requested on the same server, the source is replaced by the new
		/// database.
		/// </summary>
		void ProcessMigrationSQLServer()
		{
			string dbName = null;
			WriteStatus("Start database migration processing.");
			StringBuilder sb = new StringBuilder();
			RemoveLinkedServer();

			// Create the destination data base
			if(!CreateDb(ref dbName))
			{
				return;
			}

			try
			{
				// Create link to source database if SQL Server
				WriteStatus("Add linked SQL Server (" + this.cbDbSource.SelectedItem.ToString() + ").");
				sb = new StringBuilder();
				string connect;

				// Cannot use SQLOLEDB provider because it reports SQLSever is readonly.
				connect = @"DRIVER={SQL Server};SERVER=" + this.txtSqlServerSource.Text +
					@";UID=" + this.txtUserIdSource.Text +
					@";PWD=" + this.txtPwdSource.Text +
					@";Initial Catalog=" + this.cbDbSource.SelectedItem.ToString();

				sb.AppendFormat(@"exec sp_addlinkedserver @srvProduct = '{0}', @server = '{1}', @provider='{2}', @provstr='{3}'",
					"SQLServer", "Sb323x", "MSDASQL", SqlQuote(connect));
				GetSqlUtilDest().Execute("Add the link to the SQL Server database (" + 
					this.cbDbSource.SelectedItem.ToString() + ").", sb.ToString());
				WriteStatus("Completed add linked SQL Server (" + this.cbDbSource.SelectedItem.ToString() + ").");
				WriteStatus("Logon to linked server.");
				// Maps all local logins (null) to the source user and password, with useself set
				// to false.
				string login = String.Format(SQLLinkedLogin,
					"sb323x", "false",
					"null", SqlQuote(this.txtUserIdSource.Text), SqlQuote(this.txtPwdSource.Text));
				GetSqlUtilDest().Execute("Logon To Linked Server", login);
				WriteStatus("Logon to linked server completed successfully.");
			}
			catch(SqlException se)
			{
				MessageBox.Show(GetSqlUtilDest().FormatSqlErrors("logon", se),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				RemoveLinkedServer();
				return;
			}
			catch(System.Exception exception)
			{
				WriteStatusError("Unable to add SQL Server database link (" + this.cbDbSource.SelectedItem.ToString() + "). " + exception.ToString());
				RemoveLinkedServer();
				return;
			}

			if(!CreateSchema(ref dbName))
			{
				return;
			}
			// Passing ".Name.dbo." lets the scripts refer to Sb323x.Name.dbo.Table on the source
			// server.
			if(!ProcessMigrateScript("." + this.cbDbSource.Text + ".dbo."))
			{
				return;
			}
			RemoveLinkedServer();
			// Uses the same trimmed, case-insensitive server comparison as SetSqlFields. The
			// source must be dropped before RenameDb can give its name to the new database.
			if(this.chkRename.Checked && this.txtSqlServerSource.Text.Trim().ToUpper() == this.txtSqlServerDest.Text.Trim().ToUpper())
			{
				// Drop the original database
				WriteStatus("Dropping original database (" + this.cbDbSource.SelectedItem.ToString() + ").");
				GetSqlUtilDest().DropDatabase(this.cbDbSource.SelectedItem.ToString());
				WriteStatus("Database (" + this.cbDbSource.SelectedItem.ToString() + ") dropped successfully.");

				// Rename the new database
				WriteStatus("Renaming (" + this.cbDbDest.SelectedItem.ToString() + ") to (" +
					this.cbDbSource.SelectedItem.ToString() + ").");
				GetSqlUtilDest().RenameDb(dbName, this.cbDbSource.SelectedItem.ToString());
				WriteStatus("Rename completed successfully.");
			}
			MigrationDone(dbName);
		}
		#endregion

		#region Start Migration
		// Prevent the user from exiting the program while the migration is in progress
		void PreventUserExit(bool on)
		{
			processingMigration = on;
			this.btnOk.Enabled = !on;
			this.btnHelp.Enabled = !on;
			this.gbSourceDb.Enabled = !on;
			this.gbDestDb.Enabled = !on;
		}

		/// <summary>
		/// Runs the migration on the calling thread and needs frmStatus to exist. okState becomes
		/// true once the status list is cleared, so the finally block then switches OK to "Done"
		/// and disables Cancel; if an exception comes earlier, PreventUserExit(false) restores the
		/// form.
		/// </summary>
		public void StartMigration()
		{
			bool okState = false;

			Cursor.Current = Cursors.WaitCursor;

			try
			{
				PreventUserExit(true);

				// Clear the status list
				frmStatus.lbStatus.Items.Clear();
				okState = true;

				// Sql Server processing
				Thread t = null;
				if(rbSDB.Checked)
				{
					ProcessMigrationSDB();
				}
				else
				{
					ProcessMigrationSQLServer();
				}

				frmStatus.pbMain.Value = 1;
					
				// Update the progress bar on the status form
				if(t != null)
				{
					do
					{
						Application.DoEvents();
						Thread.Sleep(50);
						frmStatus.pbMain.Value = frmStatus.pbMain.Value + 1;
						if(frmStatus.pbMain.Value == 500)
						{
							frmStatus.pbMain.Value = 1;
						}
					} while(t.IsAlive);
				}

				// Shows the bar as full at the end; 500 is the same value the loop above wraps at.
				frmStatus.pbMain.Value = 500;
			}
			catch(SqlException se)
			{
				MessageBox.Show(GetSqlUtilDest().FormatSqlErrors("process migration",se),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			catch(System.Exception exception)
			{
				MessageBox.Show("Unexpected error occurred contact OnLine ToolWorks Corporation for assistance. " + exception.ToString(),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Allow the user to exit
				processingMigration = false;
				if(okState)
				{
					// Process completed so user can leave migration processing
					this.btnOk.Enabled = true;
					this.btnHelp.Enabled = true;
					this.btnOk.Text = "Done";
					this.btnCancel.Enabled = false;
				}
				else
				{
					// Re-enable the cancel button
					PreventUserExit(false);
				}
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// A second click after the migration closes the form. Otherwise it validates the choices
		/// and only opens the status form; it does not start the migration itself.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(this.btnOk.Text == "Done")
			{
				this.Close();
				return;
			}

			// Validate source
			if(this.rbSqlServer.Checked)
			{
				if(this.cbDbSource.SelectedItem == null || this.cbDbSource.SelectedItem.ToString() == DB_SELECT)
				{
					MessageBox.Show("You must select a source database.", ConfigurationSettings.AppSettings["ProductName"],
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.cbDbSource.Focus();
					return;
				}
			}

			// Validate destination
			if(this.cbDbDest.SelectedItem == null || this.cbDbDest.SelectedItem.ToString() == DB_SELECT)
			{
				MessageBox.Show("You must select a destination database.",ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.cbDbDest.Focus();
				return;
			}
			// In file mode the source combo may have no selection, so the same-name check applies
			// only when a source is selected.
			if(this.cbDbSource.SelectedItem != null && this.cbDbDest.SelectedItem.ToString() == this.cbDbSource.SelectedItem.ToString())
			{
				MessageBox.Show("The Source and Destination database names cannot be the same.",ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.cbDbDest.Focus();
				return;
			}

			// Create status screen
			frmStatus = new FrmStatus(this);
			frmStatus.Show();
		}

		// Validate the user really wants to exit while processing the database migration
		private void FrmDCP_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(processingMigration)
			{
				if(MessageBox.Show("The database migration has not completed.  Exiting now will leave the source database in an inconsistent state.  " +
					ConfigurationSettings.AppSettings["ProductName"] +
					" will not be able to process using this database.  Are you sure you want to exit?",
					ConfigurationSettings.AppSettings["ProductName"],MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}
		#endregion

		#region Misc Events
		private void btnShowStatus_Click(object sender, System.EventArgs e)
		{
			if(this.frmStatus != null)
			{
				this.frmStatus.Show();
			}
		}

		// Enable ok button if necessary fields have value
		void EnabledOkSDB()
		{
			if(this.txtFileSource.Text.Length != 0 && this.txtSqlServerDest.Text.Length != 0 &&
				this.txtUserIdDest.Text.Length != 0 && this.cbDbDest.SelectedIndex >= 0)
			{
				this.btnOk.Enabled = true;
			}
		}

		void EnabledOkSQL()
		{
			if(this.txtSqlServerSource.Text.Length != 0 && 
				this.txtUserIdSource.Text.Length != 0 && 
				// txtPwdSource may be blank do not test
				this.cbDbSource.SelectedIndex >= 0 &&
				this.txtSqlServerDest.Text.Length != 0 &&
				this.txtUserIdDest.Text.Length != 0 && 
				// txtPwdDest may be blank do not test
				this.cbDbDest.SelectedIndex >= 0)
			{
				this.btnOk.Enabled = true;
			}
		}

		private void Control_TextChanged(object sender, System.EventArgs e)
		{
			if(this.rbSDB.Checked)
			{
				EnabledOkSDB();
			}
			else
			{
				EnabledOkSQL();
			}
			// Unlike SetSqlFields, this comparison is exact and case-sensitive.
			this.chkDropDb.Visible = (this.txtSqlServerSource.Text == this.txtSqlServerDest.Text);
			// Shows Delete for any selected source, including the "<Select>" placeholder at index
			// 0.
			if(cbDbSource.SelectedIndex >= 0)
			{
				btnDeleteSource.Visible = true;
			}
		}

		/// <summary>
		/// The flag is ignored: the list is always cleared, so the refill below is not skipped.
		/// </summary>
		void EnterSqlComboBoxSource(bool clear)
		{
			cbDbSource.Items.Clear();
			EnterSqlComboBoxSource();
		}

		/// <summary>
		/// Fills the list once per empty list and only after a user ID is entered: "&lt;Select&gt;"
		/// first, then the server's databases. Selecting index 0 in finally fires
		/// SelectedValueChanged, which skips the format check for "&lt;Select&gt;".
		/// </summary>
		void EnterSqlComboBoxSource()
		{
			// Wait until user id has been entered
			if (this.txtUserIdSource.Text.Trim().Length == 0)
			{
				return;
			}
			if (this.cbDbSource.Items.Count != 0)
			{
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.cbDbSource.Items.Add(DB_SELECT);
				GetSqlUtilSource().GetDatabases(cbDbSource, this.txtSqlServerSource.Text, this.txtUserIdSource.Text, this.txtPwdSource.Text);
                
			}
			catch(OleDbException oleDbException)
			{
				MessageBox.Show(GetSqlUtilSource().FormatOleDbErrors("get databases",oleDbException),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(SqlException sqlException)
			{
				MessageBox.Show(GetSqlUtilSource().FormatSqlErrors("get databases",sqlException),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.Exception exception)
			{
				MessageBox.Show("Unexpected error occurred.  Contact OnLine ToolWorks Corporation for support. " + exception.ToString(),
					ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if(this.cbDbSource.Items.Count != 0)
				{
					this.cbDbSource.SelectedIndex = 0;
				}
				Cursor.Current = Cursors.Default;
			}
		}

		void EnterSqlComboBoxDest(bool clear)
		{
			cbDbDest.Items.Clear();
			EnterSqlComboBoxDest();
		}

		/// <summary>
		/// Same as the source fill, with "&lt;Select&gt;" and "&lt;new&gt;" added ahead of the
		/// server's databases.
		/// </summary>
		void EnterSqlComboBoxDest()
		{
			// Wait until user id has been entered
			if(this.txtUserIdDest.Text.Trim().Length == 0)
			{
				return;
			}
			if(this.cbDbDest.Items.Count != 0)
			{
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.cbDbDest.Items.Add(DB_SELECT);
				this.cbDbDest.Items.Add(DB_NEW);
				this.cbDbDest.SelectedIndex = 0;
				GetSqlUtilDest().GetDatabases(cbDbDest, this.txtSqlServerDest.Text, this.txtUserIdDest.Text, this.txtPwdDest.Text);
			}
			catch(OleDbException oleDbException)
			{
				MessageBox.Show(GetSqlUtilSource().FormatOleDbErrors("get databases",oleDbException),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(SqlException sqlException)
			{
				MessageBox.Show(GetSqlUtilSource().FormatSqlErrors("get databases",sqlException),ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.Exception exception)
			{
				MessageBox.Show("Unexpected error occurred.  Contact OnLine ToolWorks Corporation for support. " + exception.ToString(),
					ConfigurationSettings.AppSettings["ProductName"],
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if(this.cbDbDest.Items.Count != 0)
				{
					this.cbDbDest.SelectedIndex = 0;
				}
				Cursor.Current = Cursors.Default;
			}
		}

		private void cbDbSource_Enter(object sender, System.EventArgs e)
		{
			EnterSqlComboBoxSource();
		}

		private void cbDbDest_Enter(object sender, System.EventArgs e)
		{
			EnterSqlComboBoxDest();
		}

		/// <summary>
		/// Points the cached source helper at master before dropping the selected database, then
		/// shows a notice that the data and log files stay on disk.
		/// </summary>
		private void btnDeleteSource_Click(object sender, System.EventArgs e)
		{
			GetSqlUtilSource().DbName ="master";
			string dbName = this.cbDbSource.SelectedItem.ToString();
			if(MessageBox.Show("Are you sure you want to delete the database (" + dbName + ")?",
				ConfigurationSettings.AppSettings["ProductName"], 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					Cursor.Current = Cursors.Default;
					GetSqlUtilSource().DropDatabase(dbName);
					EnterSqlComboBoxSource();
					Cursor.Current = Cursors.Default;
					MessageBox.Show("Database (" + dbName + ") has been deleted.  " + Environment.NewLine + Environment.NewLine + 
						"Important Note:  The database has been deleted but the actual database files (.mdf and .ldf) must be deleted using Windows File Explorer.",
						ConfigurationSettings.AppSettings["ProductName"], 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch(System.Exception exception)
				{
					MessageBox.Show(exception.Message, ConfigurationSettings.AppSettings["ProductName"],
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Keeps a visible status form in front whenever this form is activated.
		/// </summary>
		private void FrmDCP_Activated(object sender, System.EventArgs e)
		{
			// Set FrmStatus window on top of parent when parent gets focus.
			if(this.frmStatus != null)
			{
				if(this.frmStatus.Visible)
				{
					this.frmStatus.Activate();
				}
			}
		}

		/// <summary>
		/// Points the cached source helper at the selected database and warns if it does not pass
		/// IsSmartBatchDb; the selection is kept either way.
		/// </summary>
		private void cbDbSource_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Make sure the requested data base is a smart batch database
			if(this.txtUserIdSource.Text.Trim().Length == 0)
			{
				return;
			}
			GetSqlUtilSource().DbName = this.cbDbSource.SelectedItem.ToString();
			if(this.cbDbSource.SelectedItem.ToString() != DB_SELECT)
			{
				if(!GetSqlUtilSource().IsSmartBatchDb())
				{
					MessageBox.Show("The database selected does not appear to be of a known " + 
						ConfigurationSettings.AppSettings["ProductName"] + " format.", 
						ConfigurationSettings.AppSettings["ProductName"],
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Clears and reloads the source list from the server.
		/// </summary>
		private void picRefreshSource_Click(object sender, System.EventArgs e)
		{
			EnterSqlComboBoxSource(true);
		}

		/// <summary>
		/// Clears and reloads the destination list from the server.
		/// </summary>
		private void picRefreshDest_Click(object sender, System.EventArgs e)
		{
			EnterSqlComboBoxDest(true);
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
            AdminHelp.MyHelp((Control)this, HelpTypes.HtmlHelp, HelpTopics.DatabaseMigration.ToString());
		}

        private void FrmDCP_Load(object sender, EventArgs e)
        {

        }
		#endregion
	}
}
