/*
 * Runs a multi-page wizard inside one fixed dialog by swapping page panels in and out under a
 * shared header and Back/Next/Cancel buttons. The page list wizForms is filled by the FrmWizStart
 * start page once a wizard is chosen, and pagePointer indexes the page on screen. Next validates
 * the current page before moving on; when the last page is reached the start page fills the
 * summary. Pressing Next on the last page runs the chosen wizard's processing. Two static helpers
 * serve the page forms: one checks a required text box, the other adds a parameter when it is
 * absent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;


namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for FrmWizMain.
	/// </summary>
	public class FrmWizMain : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnBack;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ReflectionIT.Common.Windows.Forms.WizardHeader wizHdr;

        /// <summary>
        /// Static, so it is shared by every FrmWizMain; the parameterless constructor leaves
        /// whatever value an earlier instance stored.
        /// </summary>
        internal static FrmOperation frmOperation;
        /// <summary>
        /// Shared by reference with FrmWizStart, which rebuilds it on each wizard choice; index 0
        /// is the start page and the last entry is the finish page.
        /// </summary>
        internal ArrayList wizForms = new ArrayList();
        private FrmWizStart frmWizStart;
        private IFrmWizard frmWizard;
        /// <summary>
        /// Index into wizForms of the page whose panel is on the form; it never leaves the range 0
        /// to Count - 1.
        /// </summary>
        private int pagePointer = 0;
        /// <summary>
        /// Distance in pixels from the bottom of the form to the separator drawn above the buttons.
        /// </summary>
        private const int HEIGHT_RESCALER = 68;

        private System.ComponentModel.Container components = null; 


        /// <summary>
        /// InitializeComponent must run first because the FrmWizStart constructor disables btnNext,
        /// which would still be null otherwise.
        /// </summary>
        private void FrmWizMainInit()
        {
            InitializeComponent();
            frmWizStart = new FrmWizStart(wizForms, this);
            // Adding the start page's panel here moves it out of FrmWizStart, so that form only
            // acts as a holder for the page.
            this.Controls.Add(frmWizStart.pnlWiz);
            this.btnBack.Enabled = true;
        }

		public FrmWizMain(FrmOperation frmOperation)
		{
			FrmWizMain.frmOperation = frmOperation;
            FrmWizMainInit();
		}

        //for Wizard
        public FrmWizMain()
        {
            FrmWizMainInit();
        }

        /// <summary>
        /// Check required fields not blank
        /// </summary>
        /// <param name="name">name of field</param>
        /// <param name="tb">textbox that the user entered the data</param>
        /// <returns>true or false</returns>
        internal static bool CheckRequired(string name, ComponentFactory.Krypton.Toolkit.KryptonTextBox tb)
        {
            // Whitespace-only input counts as blank; the message names the field, and focus goes
            // back to the box so the user can correct it.
            if (tb.Text.Trim().Length == 0)
            {
                MessageBox.Show(Msg.GetMsg(1001, name), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tb.Focus();
                return false;
            }
            return true;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components!=null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizMain));
            this.btnBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.wizHdr = new ReflectionIT.Common.Windows.Forms.WizardHeader();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(256, 336);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 24);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "< &Back";
            this.btnBack.Values.ExtraText = "";
            this.btnBack.Values.Image = null;
            this.btnBack.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBack.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBack.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBack.Values.Text = "< &Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(331, 336);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 24);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "&Next >";
            this.btnNext.Values.ExtraText = "";
            this.btnNext.Values.Image = null;
            this.btnNext.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNext.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNext.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNext.Values.Text = "&Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 336);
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
            // wizHdr
            // 
            this.wizHdr.BackColor = System.Drawing.Color.White;
            this.wizHdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizHdr.Image = ((System.Drawing.Image)(resources.GetObject("wizHdr.Image")));
            this.wizHdr.Location = new System.Drawing.Point(0, 0);
            this.wizHdr.Name = "wizHdr";
            this.wizHdr.Size = new System.Drawing.Size(607, 60);
            this.wizHdr.TabIndex = 4;
            this.wizHdr.Text = "Welcome to the Wizard Selector";
            // 
            // FrmWizMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(607, 414);
            this.Controls.Add(this.wizHdr);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWizMain";
            this.Text = "Welcome to the Wizard Selector";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmWizMain_Paint);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Validate the fields of this dialog
        /// </summary>
        /// <returns>Whether the fields are valid</returns>
        public bool ValidateFields()
        {

            return true;
        }
        private void FrmWizMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Pen p = new Pen(System.Drawing.SystemColors.ControlDark);
            System.Drawing.Graphics g = e.Graphics;

            p.Width = 1;
            // Draws a dark line and then a light line one pixel below it, giving an etched look;
            // with a form Height of 440 they fall at y = 371 and y = 372.
            g.DrawLine(p, new Point(0, this.Height -
            HEIGHT_RESCALER - 1), new Point(this.Width - 1, this.Height -
            HEIGHT_RESCALER - 1));

            p.Color = System.Drawing.SystemColors.ControlLightLight;
            g.DrawLine(p, new Point(0, this.Height - HEIGHT_RESCALER), new
            Point(this.Width - 1, this.Height - HEIGHT_RESCALER));
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // Moves forward only when not already on the last page and the list holds more than
            // the start page.
            if (pagePointer != wizForms.Count - 1 && wizForms.Count > 1)
            {
                IFrmWizard frmWiz = (IFrmWizard)wizForms[pagePointer];

                // A page that fails its own validation keeps the user on that page.
                if (!frmWiz.ValidateFields())
                    return;

                this.Controls.Remove(frmWiz.PanelWiz);

                pagePointer++;
                frmWizard = (IFrmWizard)wizForms[pagePointer];

                this.Controls.Add(frmWizard.PanelWiz);
                this.btnBack.Enabled = true;

                // The summary is rebuilt each time the last page is entered, so it reflects edits
                // made after going Back.
                if (pagePointer == wizForms.Count - 1)
                    frmWizStart.DisplaySummaryInfo();
            }
            else if (pagePointer == wizForms.Count - 1)
            {
                // On the last page Next runs the processing; the dialog closes only when it
                // reports success, otherwise the user stays on the summary.
                if (FormWizStart.Process())
                {
                    MessageBox.Show("The Wizard completed successfully.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }

            // Runs after either branch, so the title and header always show the current page's
            // Description.
            frmWizard = (IFrmWizard)wizForms[pagePointer];
            this.Text = frmWizard.Description;
            wizHdr.Text = this.Text;
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // On the start page Back does nothing but refresh the title.
            if (pagePointer > 0)
            {
                IFrmWizard frmWiz = (IFrmWizard)wizForms[pagePointer];
                this.Controls.Remove(frmWiz.PanelWiz);

                pagePointer--;
                frmWizard = (IFrmWizard)wizForms[pagePointer];
                this.Text = frmWizard.Description;

                this.Controls.Add(frmWizard.PanelWiz);
                btnNext.Text = "Next >";
            }

            frmWizard = (IFrmWizard)wizForms[pagePointer];
            this.Text = frmWizard.Description;
            wizHdr.Text = this.Text;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        public FrmWizStart FormWizStart
        {
            get { return frmWizStart; }
        }

        /// <summary>
        /// Adds a parameter under the current application only when no parameter of that name
        /// already exists there; AddParam is called with false.
        /// </summary>
        internal static void CreateParameter(string name, string value)
        {
            FrmParameters dlg = new FrmParameters(FrmMain.CurrentAppName, name);
            if (!dlg.ParamExists(FrmMain.CurrentAppName,name))
            {
                dlg.txtDescription.Text = "SmartAppLet executable file location.";
                dlg.txtValue.Text = value;
                dlg.AddParam(false);
                dlg.Dispose();
            }
        }
	}
}
