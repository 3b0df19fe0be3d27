/*
 * Provides the wizard start page: a list of wizards, a description label and a picture, all on a
 * panel that FrmWizMain hosts. Picking a wizard rebuilds the shared page list as this page, the
 * chosen wizard's pages and a new finish page, then enables Next. The selected list index decides
 * which pages are built and which processing class Process and DisplaySummaryInfo create from that
 * same list. Index positions in the list box and in the three switch statements must stay in step.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for FrmWizStart.
	/// </summary>
    public class FrmWizStart  : ComponentFactory.Krypton.Toolkit.KryptonForm,IFrmWizard
    {
        /// <summary>
        /// Returned by Description, so it becomes the dialog title while this page is shown.
        /// </summary>
        private const string description = "Welcome to the Wizard Selector";
        private FrmWizFinish wizFinish;
        public Panel pnlWiz;
        public PictureBox pictureBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lblWizDescription;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lblTopDescription;
        private ArrayList wizForms;

		/// <summary>
        /// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lbWizard;
        internal FrmWizMain frmWizMain;

        public FrmWizStart(ArrayList wizForms,  FrmWizMain frmWizMain)
		{
			InitializeComponent();
            // The designer adds five entries, but only these three remain, so SelectedIndex can
            // only be 0, 1 or 2, matching the switch cases below.
            lbWizard.Items.Clear();
            lbWizard.Items.Add("Create a file dependency for an Operation, Step or Job");
            lbWizard.Items.Add("Database Operation");
            lbWizard.Items.Add("Maintain History");
            this.wizForms = wizForms;
            this.frmWizMain = frmWizMain;
            // Next stays disabled until a wizard is chosen, because wizForms is empty until then.
            frmWizMain.btnNext.Enabled = false;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizStart));
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.lbWizard = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.lblWizDescription = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTopDescription = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlWiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.lbWizard);
            this.pnlWiz.Controls.Add(this.lblWizDescription);
            this.pnlWiz.Controls.Add(this.lblTopDescription);
            this.pnlWiz.Controls.Add(this.pictureBox1);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 1;
            // 
            // lbWizard
            // 
            this.lbWizard.Items.AddRange(new object[] {
            "Create a file dependency for an existing Operation, Step or Job",
            "Database Operation",
            "Ftp Operation",
            "Monitor Web Site Operation",
            "Maintain History"});
            this.lbWizard.Location = new System.Drawing.Point(136, 68);
            this.lbWizard.Name = "lbWizard";
            this.lbWizard.Size = new System.Drawing.Size(328, 69);
            this.lbWizard.TabIndex = 16;
            this.lbWizard.SelectedValueChanged += new System.EventHandler(this.lbWizard_SelectedValueChanged);
            // 
            // lblWizDescription
            // 
            this.lblWizDescription.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblWizDescription.Location = new System.Drawing.Point(136, 152);
            this.lblWizDescription.Name = "lblWizDescription";
            this.lblWizDescription.Size = new System.Drawing.Size(54, 20);
            this.lblWizDescription.TabIndex = 15;
            this.lblWizDescription.Text = "Wizards";
            this.lblWizDescription.Values.ExtraText = "";
            this.lblWizDescription.Values.Image = null;
            this.lblWizDescription.Values.Text = "Wizards";
            // 
            // lblTopDescription
            // 
            this.lblTopDescription.Location = new System.Drawing.Point(136, 20);
            this.lblTopDescription.Name = "lblTopDescription";
            this.lblTopDescription.Size = new System.Drawing.Size(616, 20);
            this.lblTopDescription.TabIndex = 14;
            this.lblTopDescription.Text = "Select one of the wizards below to obtain a more detailed description and click o" +
                "n the Next button to continue.";
            this.lblTopDescription.Values.ExtraText = "";
            this.lblTopDescription.Values.Image = null;
            this.lblTopDescription.Values.Text = "Select one of the wizards below to obtain a more detailed description and click o" +
                "n the Next button to continue.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, -7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 271);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // FrmWizStart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizStart";
            this.Text = "FrmWizStart";
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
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

        private void lbWizard_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared; the page list is left as it was.
            if (lbWizard.SelectedIndex < 0 )
                return;

            // Closes every page form built for an earlier choice before the list is rebuilt.
            for (int i = 0; i < wizForms.Count; i++)
            {
                KryptonForm frm = (KryptonForm)wizForms[i];
                frm.Close();
            }

            wizForms.Clear();
            // The start page is always page 0, so Back from the first wizard page returns here.
            wizForms.Add(this);
            // A new finish page for each choice, so it matches the page list it is added to.
            wizFinish = new FrmWizFinish(frmWizMain);

            // Each case ends with the finish page, giving lists of 4, 4 and 3 pages for choices 0,
            // 1 and 2.
            switch (lbWizard.SelectedIndex)
            {
                case 0:
                    lblWizDescription.Text = "Create a file dependency for an existing Operation, Step or Job.";
                    wizForms.Add(new FrmWizFileDependName(frmWizMain));
                    wizForms.Add(new FrmWizFileDependType(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
                case 1:
                    lblWizDescription.Text = "Create an Operation to execute a SQL statement against an ODBC database.";
                    wizForms.Add(new FrmDbOperationConnect(frmWizMain));
                    wizForms.Add(new FrmDbOperationSql(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
                case 2:
                    lblWizDescription.Text = "Create an Operation and schedule the SmartDeleteHistory SmartAppLet.";
                    wizForms.Add(new FrmWizHistoryDelete(frmWizMain));
                    wizForms.Add(wizFinish);
                    break;
            }

            frmWizMain.btnNext.Enabled = true;
        }

        public Panel PanelWiz
        {
            get { return pnlWiz; }
        }

        public string Description
        {
            get { return description; }
        }

        public ArrayList WizForms
        {
            get { return wizForms; }
        }

        /// <summary>
        /// Hands the whole page list to the processing class for the selected wizard and returns
        /// its result; with no selection it returns false and nothing is processed.
        /// </summary>
        internal bool Process()
        {
            switch (lbWizard.SelectedIndex)
            {
                case 0:
                    WizProcessFileDepend wp0 = new WizProcessFileDepend(wizForms);
                    return wp0.Process();
                case 1:
                    WizProcessDbOperation wp1 = new WizProcessDbOperation(wizForms);
                    return wp1.Process();
                case 2:
                    WizProcessHistory wp2 = new WizProcessHistory(wizForms);
                    return wp2.Process();
                default:
                    return false;
            }
        }

        internal void DisplaySummaryInfo()
        {
            string[] sl = null;
            // Cleared first so that reaching the last page again does not list each line twice.
            wizFinish.lbSummary.Items.Clear();

            switch (lbWizard.SelectedIndex)
            {
                case 0:
                    {
                        WizProcessFileDepend wp0 = new WizProcessFileDepend(wizForms);
                        sl = wp0.Summary();
                        // Each string from Summary becomes one line in the finish page's list;
                        // with no selection the list stays empty.
                        for (int i = 0; i < sl.Length; i++)
                            wizFinish.lbSummary.Items.Add(sl[i]);
                        break;
                    }
                case 1:
                    {
                        WizProcessDbOperation wp1 = new WizProcessDbOperation(wizForms);
                        sl = wp1.Summary();
                        for (int i = 0; i < sl.Length; i++)
                            wizFinish.lbSummary.Items.Add(sl[i]);
                        break;
                    }
                case 2:
                    {
                        WizProcessHistory wp2 = new WizProcessHistory(wizForms);
                        sl = wp2.Summary();
                        for (int i = 0; i < sl.Length; i++)
                            wizFinish.lbSummary.Items.Add(sl[i]);
                        break;
                    }
            }
        }
	}
}
