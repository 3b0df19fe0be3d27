/*
 * Runs a multi-page wizard in which FrmWizMain shows one page panel at a time from an ArrayList it
 * shares with FrmWizStart, and moves between pages with Back and Next. FrmWizStart is always the
 * first page. Choosing one of its three options rebuilds the shared list as start page, option
 * page and finish page. On the last page, Next calls FrmWizStart.Process, which hands off to a
 * per-option class such as WizDefaultDb and closes the wizard when that returns true.
 * RemoteRequest is a separate lazily created singleton that reads remoting settings and returns a
 * facade proxy for a given URL.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// Wizard template that shows a header with sidebar image.
	/// </summary>
	public class FrmWizMain : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		public ComponentFactory.Krypton.Toolkit.KryptonButton btnBack;
		public ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
		public ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		private ReflectionIT.Common.Windows.Forms.WizardHeader wizHdr;

		/// <summary>
		/// The start page; its constructor fills wizForms through the list-box selection handler.
		/// </summary>
		FrmWizStart frmWizStart;

		/// <summary>
		/// The page now on screen, refreshed from wizForms[pagePointer] after each Back or Next.
		/// </summary>
		IFrmWizard frmWizard;

		/// <summary>
		/// Index into wizForms of the visible page; it starts at 0, the start page.
		/// </summary>
		private int pagePointer;
	
		/// <summary>
		/// This same list object is handed to FrmWizStart, which clears and refills it, so both
		/// classes always see the same page order.
		/// </summary>
		private System.Collections.ArrayList wizForms = new ArrayList();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmWizMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This runs after InitializeComponent because the FrmWizStart constructor disables
			// btnNext, which must already exist. Only the page's panel is placed on this form, not
			// the page form itself.
			frmWizStart = new FrmWizStart(wizForms, this);
			Controls.Add(frmWizStart.pnlWiz);

			btnBack.Enabled = true;
		}
		/// <summary>
		/// Pages can set this to false to close the wizard at the end without the completion
		/// message box.
		/// </summary>
		internal static bool showMessage = true;

		/// <summary>
		/// Wizard form.
		/// </summary>
		public FrmWizStart FormWizStart
		{
			get { return frmWizStart; }
		}
		/// <summary>
		/// Shared required-field check for pages: whitespace-only text counts as empty, message
		/// 1001 is shown with the field name, focus moves to the control, and false is returned so
		/// the caller can stop the page change.
		/// </summary>
		internal static bool CheckRequired(string name,  ComponentFactory.Krypton.Toolkit.KryptonComboBox cb)
		{
			if(cb.Text.Trim().Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(Msg.GetMsg(1001, name),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				cb.Focus();
				return false;
			}
			return true;
		}
		/// <summary>
		/// Same check as the combo-box overload, for a text box.
		/// </summary>
		internal static bool CheckRequired(string name, ComponentFactory.Krypton.Toolkit.KryptonTextBox tb)
		{
			if(tb.Text.Trim().Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(Msg.GetMsg(1001, name),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				tb.Focus();
				return false;
			}
			return true;
		}
			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if (components != null)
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
            btnBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            wizHdr = new ReflectionIT.Common.Windows.Forms.WizardHeader();
            SuspendLayout();
            // 
            // btnBack
            // 
            btnBack.Location = new System.Drawing.Point(256, 335);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(75, 24);
            btnBack.TabIndex = 1;
            btnBack.Text = "< &Back";
            btnBack.Values.ExtraText = "";
            btnBack.Values.Image = null;
            btnBack.Values.ImageStates.ImageCheckedNormal = null;
            btnBack.Values.ImageStates.ImageCheckedPressed = null;
            btnBack.Values.ImageStates.ImageCheckedTracking = null;
            btnBack.Values.Text = "< &Back";
            btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            btnNext.Location = new System.Drawing.Point(331, 335);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(75, 24);
            btnNext.TabIndex = 2;
            btnNext.Text = "&Next >";
            btnNext.Values.ExtraText = "";
            btnNext.Values.Image = null;
            btnNext.Values.ImageStates.ImageCheckedNormal = null;
            btnNext.Values.ImageStates.ImageCheckedPressed = null;
            btnNext.Values.ImageStates.ImageCheckedTracking = null;
            btnNext.Values.Text = "&Next >";
            btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(416, 335);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 24);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.Values.ExtraText = "";
            btnCancel.Values.Image = null;
            btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            btnCancel.Values.Text = "Cancel";
            btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // wizHdr
            // 
            wizHdr.BackColor = System.Drawing.Color.White;
            wizHdr.Dock = DockStyle.Top;
            wizHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            wizHdr.Image = null;
            wizHdr.Location = new System.Drawing.Point(0, 0);
            wizHdr.Name = "wizHdr";
            wizHdr.Size = new System.Drawing.Size(607, 60);
            wizHdr.TabIndex = 4;
            wizHdr.Text = "Welcome to the Database Management Wizard Selector";
            // 
            // FrmWizMain
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(607, 414);
            Controls.Add(wizHdr);
            Controls.Add(btnCancel);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmWizMain";
            Text = "Welcome to the Wizard Selector";
            Paint += new System.Windows.Forms.PaintEventHandler(this.FrmWizMain_Paint);
            ResumeLayout(false);

		}
		#endregion
		public bool ValidateFields()
		{
			return true;
		}
		/// <summary>
		/// Show 3-D lines.
		/// </summary>
		private void FrmWizMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Get the graphics
			Graphics g = e.Graphics;

			// Draws an etched separator 68 pixels above the bottom edge of the form: a dark line
			// first, then a light line one pixel below it.
			Pen pColor = new Pen(System.Drawing.SystemColors.ControlDark);
			pColor.Width = 1;

			g.DrawLine(pColor, new System.Drawing.Point(0, Height - 68 - 1),
				new System.Drawing.Point(Width - 1, Height - 68 -1));
			pColor.Color = System.Drawing.SystemColors.ControlLightLight;
			g.DrawLine(pColor, new System.Drawing.Point(0, Height - 68),
				new System.Drawing.Point(Width-1, Height - 68));


		}

		/// <summary>
		/// Next button clicked.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Keep going if this is not the last form. A check is dont to determine
			// that there are at least 2 forms
			if(pagePointer != wizForms.Count - 1 && wizForms.Count > 1)
			{
				// Validation to go to the next step occurs here.
				IFrmWizard currFrm = (IFrmWizard)wizForms[pagePointer];
				// If the current page rejects its input, the pointer and panels stay as they are.
				if(! currFrm.ValidateFields())
				{
					return;
				}
				// Swaps panels: the current page's panel is removed before the pointer moves, and
				// the next page's panel is added in its place.
				Controls.Remove(currFrm.PanelWiz);
				pagePointer++;
				frmWizard = (IFrmWizard)wizForms[pagePointer];
				Controls.Add(frmWizard.PanelWiz);
				btnBack.Enabled = true;
				// With the usual three pages (start, option, finish), reaching index 2 fills the
				// finish page's summary list before the user sees it.
				if(pagePointer == wizForms.Count - 1)
				{
					frmWizStart.DisplaySummaryInfo();
				}
			}
			// Must be the last sheet
			else if(pagePointer == wizForms.Count - 1 && FormWizStart.Process())
			{
				// Reached only on the last page once Process has returned true; if Process returns
				// false, the wizard stays open on that page.
				if(showMessage)
				{
					System.Windows.Forms.MessageBox.Show("The Wizard has completed.",
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				this.Close();
			}

			// Set the header
			frmWizard = (IFrmWizard)wizForms[pagePointer];
			// Runs after every Next click, whichever branch ran, so the caption and header always
			// show the Description of the page at pagePointer.
			this.Text = frmWizard.Description;
			wizHdr.Text = this.Text;
		}

		/// <summary>
		/// Back button clicked.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			// At the first page Back only refreshes the header and does not move.
			if(pagePointer > 0)
			{
				// Mirrors the Next swap in reverse: the current panel is removed, the pointer goes
				// down by one, and the previous panel is added.
				IFrmWizard currFrm = (IFrmWizard)wizForms[pagePointer];
				Controls.Remove(currFrm.PanelWiz);
				pagePointer--;
				frmWizard = (IFrmWizard)wizForms[pagePointer];
				this.Text = frmWizard.Description;
				Controls.Add(frmWizard.PanelWiz);
				btnNext.Text = "Next >";
			}

			// Set the header
			frmWizard = (IFrmWizard)wizForms[pagePointer];
			this.Text = frmWizard.Description;
			wizHdr.Text = this.Text;
		}

		/// <summary>
		/// Cancel button clicked.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// btnCancel is also the form's CancelButton, so Esc takes this path as well.
			this.Close();
		}
	}
    #region WizDefaultDb
    #region WizDefaultDb class
    /// <summary>
    /// Perform a local installation. Configures the local, default database.
    /// </summary>
    public class WizDefaultDb
    {
        /// <summary>
        /// Shared page list; index 1 is expected to hold the option page.
        /// </summary>
        private System.Collections.ArrayList wizForms;
        #region WizDefaultDb constructor
        /// <summary>
        /// Create instance and keep track of the form.
        /// </summary>
        public WizDefaultDb(System.Collections.ArrayList wizForms)
        {
            this.wizForms = wizForms;
        }
        #endregion
        #region Private methods
        private void SetForm()
        {
        }
        #endregion
        #region Public methods
        #region Summary method
        /// <summary>
        /// Information displayed in the status text box.
        /// </summary>
        public string[] Summary()
        {
            string[] values = new string[3];
            // Casts page 1 to FrmWizDefaultInstall, which holds only when option 0 built the list,
            // because the list is then start, FrmWizDefaultInstall, finish.
            FrmWizDefaultInstall frm = (FrmWizDefaultInstall)wizForms[1];

            values[0] = "Complete the wizard.";
            values[1] = string.Format("Note:  The {0} Administrator (client) can be started from:",
                Application.ProductName);
            // The word "Corporation" is stripped from the company name to build the Start Menu
            // path text.
            values[2] = string.Format("Start Menu, All Programs, {0}, {1} Administrator.",
                Application.CompanyName.Replace("Corporation", ""), Application.ProductName);
            return values;
        }
        #endregion
        #region Process method
        /// <summary>
        /// Run through the installation process.
        /// </summary>
        public bool Process()
        {
            // Returning true lets FrmWizMain show its completion message and close.
            return true;
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion
    #region FrmWizStart
    #region FrmWizStart class
    /// <summary>
    /// Initial startup win the wizard. Used to determine what to do next
    /// </summary>
    public class FrmWizStart : ComponentFactory.Krypton.Toolkit.KryptonForm, IFrmWizard
    {
        #region Members
        /// <summary>
        /// Returned by Description, which FrmWizMain uses for the caption and header while this
        /// page is shown.
        /// </summary>
        private const string description = "Welcome to the Database Management Wizard Selector";
        /// <summary>
        /// The finish page built by the most recent selection; DisplaySummaryInfo writes into its
        /// lbSummary.
        /// </summary>
        FrmWizFinish wizFinish;
        /// <summary>
        /// Public because FrmWizMain adds and removes this panel on itself.
        /// </summary>
        public System.Windows.Forms.Panel pnlWiz;
        public System.Windows.Forms.Label lblTopDescription;
        /// <summary>
        /// The same list instance that FrmWizMain owns.
        /// </summary>
        private System.Collections.ArrayList wizForms;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        ComponentFactory.Krypton.Toolkit.KryptonListBox lbWizard;
        public System.Windows.Forms.PictureBox pictureBox1;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnWiz;
        private OpenFileDialog fileDialog;
        public Label lblNote;
        FrmWizMain frmWizMain;
        #endregion
        #region FrmWizStart constructors
        /// <summary>
        /// Initialize all of the components and setup the parameters for the form objects.
        /// </summary>
        public FrmWizStart(System.Collections.ArrayList wizForms, FrmWizMain frmWizMain)
        {
            // The controls must exist before the label and list box are set.
            InitializeComponent();

            lblTopDescription.Text = string.Format("Select an option to continue.",
                Application.ProductName);

            // Both fields are set before SelectedIndex is changed below, because the selection
            // handler uses them to rebuild the page list.
            this.wizForms = wizForms;
            this.frmWizMain = frmWizMain;
            frmWizMain.btnNext.Enabled = false;
            // Selecting the first option fires the selection handlers, which set the note text,
            // fill wizForms and enable Next again.
            lbWizard.SelectedIndex = 0;
        }
        #endregion
        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizStart));
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnWiz = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbWizard = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.lblTopDescription = new System.Windows.Forms.Label();
            this.fileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlWiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.lblNote);
            this.pnlWiz.Controls.Add(this.btnWiz);
            this.pnlWiz.Controls.Add(this.pictureBox1);
            this.pnlWiz.Controls.Add(this.lbWizard);
            this.pnlWiz.Controls.Add(this.lblTopDescription);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(569, 254);
            this.pnlWiz.TabIndex = 1;
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(133, 110);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(426, 117);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "Select an option to display more information on your choice then click Next to continue.";
            // 
            // btnWiz
            // 
            this.btnWiz.Location = new System.Drawing.Point(136, 230);
            this.btnWiz.Name = "btnWiz";
            this.btnWiz.Size = new System.Drawing.Size(144, 24);
            this.btnWiz.TabIndex = 18;
            this.btnWiz.Values.Text = "Use Database Manager";
            this.btnWiz.Click += new System.EventHandler(this.btnWiz_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 271);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // lbWizard
            // 
            this.lbWizard.Items.AddRange(new object[] {
            "Default -- first time install",
            "First time install but I want to configure a database server (e.g., SQL Server)",
            "I\'m reinstalling or upgrading"});
            this.lbWizard.Location = new System.Drawing.Point(129, 24);
            this.lbWizard.Name = "lbWizard";
            this.lbWizard.Size = new System.Drawing.Size(437, 73);
            this.lbWizard.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.lbWizard.StateCommon.Border.Rounding = 0;
            this.lbWizard.StateCommon.Border.Width = 2;
            this.lbWizard.TabIndex = 16;
            this.lbWizard.SelectedIndexChanged += new System.EventHandler(this.lbWizard_SelectedIndexChanged);
            this.lbWizard.SelectedValueChanged += new System.EventHandler(this.lbWizard_SelectedValueChanged);
            // 
            // lblTopDescription
            // 
            this.lblTopDescription.Location = new System.Drawing.Point(129, 3);
            this.lblTopDescription.Name = "lblTopDescription";
            this.lblTopDescription.Size = new System.Drawing.Size(364, 18);
            this.lblTopDescription.TabIndex = 14;
            this.lblTopDescription.Text = "Set this text in code.";
            // 
            // FrmWizStart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 365);
            this.Controls.Add(this.pnlWiz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmWizStart";
            this.Text = "FrmWizStart";
            this.pnlWiz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Validation to go to the next sheet.
        /// </summary>
        public bool ValidateFields()
        {
            return true;
        }
        private void lbWizard_SelectedValueChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1) leaves the page list and Next button as they are.
            if(lbWizard.SelectedIndex < 0)
            {
                return;
            }

            // Pages from an earlier choice are closed and the list is rebuilt so index 0 is this
            // start page, index 1 the option page and index 2 the finish page, a count of 3.
            foreach(Form frm in wizForms)
            {
                frm.Close();
            }
            wizForms.Clear();
            wizForms.Add(this);
            // A fresh finish page is made for each choice, so the one DisplaySummaryInfo fills is
            // the one in the list.
            wizFinish = new FrmWizFinish(frmWizMain);
            wizFinish = new FrmWizFinish(frmWizMain);
            switch(lbWizard.SelectedIndex)
            {
                // Default
                case 0:
                    wizForms.Add(new FrmWizDefaultInstall(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
                // Using SQL Server
                case 1:
                    wizForms.Add(new FrmWizIdentifySql(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
                // Reinstallation
                case 2:
                    wizForms.Add(new FrmWizPreviousDb(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
            }
            // Next is enabled only once a full page list exists.
            frmWizMain.btnNext.Enabled = true;
        }

        /// <summary>
        /// Panel on the form.
        /// </summary>
        public System.Windows.Forms.Panel PanelWiz
        {
            get
            {
                // FrmWizMain shows this panel instead of showing the form itself.
                return this.pnlWiz;
            }
        }
        /// <summary>
        /// Description used to set the caption and header.
        /// </summary>
        public string Description
        {
            get { return description; }
        }
        /// <summary>
        /// Array list of all forms used in the wizard.
        /// </summary>
        public System.Collections.ArrayList WizForms
        {
            get { return wizForms; }
        }
        #region Process method
        /// <summary>
        /// Called from the main wizard window. Process the selection from the list box.
        /// </summary>
        internal bool Process()
        {
            // Each option builds its own worker class over the shared page list, and its result
            // decides whether the wizard closes.
            switch(lbWizard.SelectedIndex)
            {
                // Default -- first install
                case 0:
                    WizDefaultDb db = new WizDefaultDb(this.wizForms);
                    return db.Process();
                // Configure to use Microsoft SQL Server
                case 1:
                    WizIdentifySql id = new WizIdentifySql(this.wizForms);
                    return id.Process();
                // User is previous using the wizard. The wizard may have
                // been inconclusive and the user wants to try again
                case 2:
                    WizPreviousDb pd = new WizPreviousDb(this.wizForms);
                    return pd.Process();
            }
            // Reached when nothing is selected; returning false keeps the wizard open.
            return false;
        }
        #endregion
        #region DisplaySummaryInfo method
        /// <summary>
        /// Add information to the list box about what will be performed.
        /// </summary>
        internal void DisplaySummaryInfo()
        {
            // Called by FrmWizMain on reaching the last page; wizFinish comes from the last
            // selection, so that selection must already have run.
            string[] infoItems = null;
            // The summary is cleared first so moving back and forward again does not repeat lines.
            wizFinish.lbSummary.Items.Clear();
            switch(lbWizard.SelectedIndex)
            {
                // Default -- first install
                case 0:
                    WizDefaultDb fbDb = new WizDefaultDb(this.wizForms);
                    infoItems = fbDb.Summary();
                    for(int i = 0; i < infoItems.Length; i++)
                    {
                        wizFinish.lbSummary.Items.Add(infoItems[i]);
                    }
                    break;
                // Using SQL Server
                case 1:
                    WizIdentifySql id = new WizIdentifySql(this.wizForms);
                    infoItems = id.Summary();
                    for(int i = 0; i < infoItems.Length; i++)
                    {
                        wizFinish.lbSummary.Items.Add(infoItems[i]);
                    }
                    break;
                // User is previous using the wizard. The wizard may have
                // been inconclusive and the user wants to try again
                case 2:
                    WizPreviousDb prevDb = new WizPreviousDb(this.wizForms);
                    infoItems = prevDb.Summary();
                    for(int i = 0; i < infoItems.Length; i++)
                    {
                        wizFinish.lbSummary.Items.Add(infoItems[i]);
                    }
                    break;
            }
        }

        private void btnWiz_Click(object sender, EventArgs e)
        {
            // Tracing is closed before another process is started and this application exits.
            MyTrace.Close();
            string exePath = Application.ExecutablePath;
            try
            {
                // If the file at the executable path exists, it is started directly; otherwise the
                // user picks a dbMigration.exe file.
                if(System.IO.File.Exists(exePath))
                {
                    System.Diagnostics.Process.Start(exePath);
                }
                else
                {
                    fileDialog.Multiselect = false;
                    fileDialog.Filter = "Database Migration Program|dbMigration.exe";
                    fileDialog.ShowDialog();
                    exePath = fileDialog.FileName;
                    // An empty name means the dialog was dismissed, so the method returns without
                    // starting anything and without exiting.
                    if(exePath == null || exePath.Length == 0)
                    {
                        return;
                    }
                    System.Diagnostics.Process.Start(exePath);
                }
            }
            catch(Exception exp)
            {
                // A failed start is reported as a warning, and the application still exits below.
                MessageBox.Show("Could not start " + exePath + ". " + exp.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached after a successful start or a caught failure, but not after a dismissed
            // dialog.
            Application.Exit();
        }
        #endregion
        private void SelectNoteText()
        {
            // Any index outside 0 to 2, such as -1, leaves the note text unchanged.
            switch(lbWizard.SelectedIndex)
            {
                case 0: // Default
                    lblNote.Text = string.Format("Use the default database to host the {0} configuration. If you are " +
                        "not sure, select this option.", Application.ProductName);
                    break;
                case 1: // Microsoft SQL Server
                    lblNote.Text = string.Format("Use any edition of SQL Server (e.g., SQL Serve Express) to host the " +
                        "{0} configuration.", Application.ProductName);
                    break;
                case 2: // Reinstallation
                    lblNote.Text = "Select this option if you are reinstalling or upgrading.";
                    break;
            }
        }

        private void lbWizard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the explanatory note in step with the highlighted option.
            SelectNoteText();
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// <b>Description</b><br>
    /// <para>Create a new instance of the SmartBatch Facade.</para>
    /// </summary>
    public class RemoteRequest
    {
        /// <summary>
        /// The one remote request object for the instance.
        /// </summary>
        private static RemoteRequest remoteRequest;
        /// <summary>
        /// Remoting timeout configuration setting in WizardSetting.config.
        /// </summary>
        private int timeout;
        /// <summary>
        /// The executive server port configuration setting in WizardSetting.config.
        /// </summary>
        private static string esPort;
        /// <summary>
        /// Get configuration details from the WizardSetting.confi file.
        /// </summary>
        private RemoteRequest()
        {
            // Get the remote timeout configuration setting
            timeout = Configuration.GetIntAppSetting("RemoteTimeout", 60)*10;
        }
        /// <summary>
        /// Instance method returns one remote request instance for the instance.
        /// </summary>
        public static RemoteRequest Instance()
        {
            // Created on first use and reused for every later call.
            if(remoteRequest == null)
            {
                remoteRequest = new RemoteRequest();
            }
            return remoteRequest;
        }
        /// <summary>
        /// Return the executive service port.
        /// </summary>
        public static string GetEsPort()
        {
            // The port is read from the application settings once and cached in a static field for
            // all later calls.
            if(esPort == null)
            {
                System.Configuration.AppSettingsReader appRdr = new System.Configuration.AppSettingsReader();
                // AppSettingsReader.GetValue throws InvalidOperationException if the ESPort key is
                // missing.
                esPort = (string)appRdr.GetValue("ESPort", typeof(string));
            }
            return esPort;
        }

        /// <summary>
        /// Get a facade object for the installation.
        /// </summary>
        /// <param name="url">Network host name.</param>
        /// <param name="computer">Computer name.</param>
        /// <returns>The facade object.</returns>
        public Facade.IFacade GetFacadeObject(string url, string computer)
        {
            // The computer name is stored on the shared Remote.EsComputer before the proxy is
            // built.
            AlneNo.SmartBatch.Util.Remote.EsComputer = computer;

            // Activator.GetObject only builds a remoting proxy for the URL; the server is not
            // contacted until a member of the facade is called.
            return (Facade.IFacade)Activator.GetObject(typeof(AlneNo.SmartBatch.Facade.IFacade),
                Remote.Url(url));

        }
    }
}
