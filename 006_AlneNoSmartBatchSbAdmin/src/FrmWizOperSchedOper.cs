/*
 * Defines a wizard page that gathers the operation to run: a multiline command entry, an optional
 * computer name and a working directory. The constructor enables the computer field only when
 * FrmMain.Enterprise is true. Each Browse button opens a modal FrmFileBrowser and, on OK, copies
 * FrmFileBrowser.SelectedItem into the matching text box. Description and PanelWiz expose the page
 * through IFrmWizard.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using AlneNo.SmartBatch.DateSupport;
using System.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class FrmWizOperSchedOper : KryptonForm, IFrmWizard

    {
        const string description = "Enter Operation";
        KryptonTextBox txtOperation;
        private KryptonTextBox txtComputer;
        private KryptonTextBox txtWorkingDir;
        private KryptonButton btnBrowseOperation;
        private KryptonLabel label1;
        private KryptonLabel label2;
        private KryptonLabel label3;
        private KryptonButton btnBrowseWorkingDir;
        private Panel pnlWiz;
        private System.ComponentModel.Container components = null;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private FrmWizMain frmWizMain;

        public FrmWizOperSchedOper(FrmWizMain frmWizMain)
        {
            InitializeComponent();
            // Runs after InitializeComponent because txtComputer is created there; any earlier
            // access would hit a null field.
            if (FrmMain.Enterprise == false)
            {
                //Since client is non-enterprise, the computer field is cleared and disabled
                this.txtComputer.Text = "";
                this.txtComputer.Enabled = false;

            }
            else
            {
                this.txtComputer.Enabled = true;
            }
            this.frmWizMain = frmWizMain;
        }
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

        #region Interface Methods

        /// <summary>
        /// Always succeeds, so a blank operation or computer name passes this page unchecked.
        /// </summary>
        public bool ValidateFields()
        {
             return true;
        }

        #endregion

        #region Property Procedures
        public string Description
        {
            get { return description; }
        }

        public Panel PanelWiz
        {
            get { return pnlWiz; }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.btnBrowseWorkingDir = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnBrowseOperation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtWorkingDir = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtComputer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtOperation = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlWiz.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.kryptonLabel3);
            this.pnlWiz.Controls.Add(this.kryptonLabel2);
            this.pnlWiz.Controls.Add(this.btnBrowseWorkingDir);
            this.pnlWiz.Controls.Add(this.label3);
            this.pnlWiz.Controls.Add(this.label2);
            this.pnlWiz.Controls.Add(this.label1);
            this.pnlWiz.Controls.Add(this.btnBrowseOperation);
            this.pnlWiz.Controls.Add(this.txtWorkingDir);
            this.pnlWiz.Controls.Add(this.txtComputer);
            this.pnlWiz.Controls.Add(this.txtOperation);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 1;
            // 
            // btnBrowseWorkingDir
            // 
            this.btnBrowseWorkingDir.Location = new System.Drawing.Point(446, 224);
            this.btnBrowseWorkingDir.Name = "btnBrowseWorkingDir";
            this.btnBrowseWorkingDir.Size = new System.Drawing.Size(56, 25);
            this.btnBrowseWorkingDir.TabIndex = 8;
            this.btnBrowseWorkingDir.Text = "Browse";
            this.btnBrowseWorkingDir.Values.ExtraText = "";
            this.btnBrowseWorkingDir.Values.Image = null;
            this.btnBrowseWorkingDir.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseWorkingDir.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseWorkingDir.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseWorkingDir.Values.Text = "Browse";
            this.btnBrowseWorkingDir.Click += new System.EventHandler(this.btnBrowseWorkingDir_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 182);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(449, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "A startup directory is typically used by shell programs such as cmd.exe or script" +
    "s. ";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "A startup directory is typically used by shell programs such as cmd.exe or script" +
    "s. ";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(394, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Enter the name of the computer where you want the Operation to run.  ";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "Enter the name of the computer where you want the Operation to run.  ";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Enter the Operation (i.e., the program, script or .bat):";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Enter the Operation (i.e., the program, script or .bat):";
            // 
            // btnBrowseOperation
            // 
            this.btnBrowseOperation.Location = new System.Drawing.Point(446, 25);
            this.btnBrowseOperation.Name = "btnBrowseOperation";
            this.btnBrowseOperation.Size = new System.Drawing.Size(56, 25);
            this.btnBrowseOperation.TabIndex = 3;
            this.btnBrowseOperation.Text = "Browse";
            this.btnBrowseOperation.Values.ExtraText = "";
            this.btnBrowseOperation.Values.Image = null;
            this.btnBrowseOperation.Values.ImageStates.ImageCheckedNormal = null;
            this.btnBrowseOperation.Values.ImageStates.ImageCheckedPressed = null;
            this.btnBrowseOperation.Values.ImageStates.ImageCheckedTracking = null;
            this.btnBrowseOperation.Values.Text = "Browse";
            this.btnBrowseOperation.Click += new System.EventHandler(this.btnBrowseOperation_Click);
            // 
            // txtWorkingDir
            // 
            this.txtWorkingDir.Location = new System.Drawing.Point(16, 224);
            this.txtWorkingDir.Name = "txtWorkingDir";
            this.txtWorkingDir.Size = new System.Drawing.Size(416, 20);
            this.txtWorkingDir.TabIndex = 2;
            // 
            // txtComputer
            // 
            this.txtComputer.Location = new System.Drawing.Point(16, 153);
            this.txtComputer.Name = "txtComputer";
            this.txtComputer.Size = new System.Drawing.Size(128, 20);
            this.txtComputer.TabIndex = 1;
            // 
            // txtOperation
            // 
            this.txtOperation.Location = new System.Drawing.Point(16, 25);
            this.txtOperation.Multiline = true;
            this.txtOperation.Name = "txtOperation";
            this.txtOperation.Size = new System.Drawing.Size(424, 64);
            this.txtOperation.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 173);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(427, 20);
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Text = "Leave the field blank if you want to Operation to run on the computer where ";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Leave the field blank if you want to Operation to run on the computer where ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 130);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(180, 20);
            this.kryptonLabel2.TabIndex = 10;
            this.kryptonLabel2.Text = "the Executive Server is running:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "the Executive Server is running:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 198);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(421, 20);
            this.kryptonLabel3.TabIndex = 11;
            this.kryptonLabel3.Text = "If your Operation needs to know what directory it is started in, enter it here:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "If your Operation needs to know what directory it is started in, enter it here:";
            // 
            // FrmWizOperSchedOper
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizOperSchedOper";
            this.Text = "y";
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Opens the browser modally with the main form's toolbar image list; on Cancel or any
        /// other non-OK result the operation text is left as it was.
        /// </summary>
        private void btnBrowseOperation_Click(object sender, System.EventArgs e)
        {
            //FileBrowser control
            FrmFileBrowser oFrmFileBrowser = new FrmFileBrowser(FrmMain.MyFrmMain.ilToolBar);
            DialogResult oDlgResult = oFrmFileBrowser.ShowDialog();
            if (DialogResult.OK == oDlgResult)
            {
                // SelectedItem is read from the FrmFileBrowser type, not from oFrmFileBrowser, so
                // the value comes from state shared by the class.
                this.txtOperation.Text = FrmFileBrowser.SelectedItem;
            }
        }
        /// <summary>
        /// Same flow as the operation browser but fills the working directory; the same file
        /// browser is used, so nothing here limits the choice to a folder.
        /// </summary>
        private void btnBrowseWorkingDir_Click(object sender, System.EventArgs e)
        {
            //FileBrowser control
            FrmFileBrowser oFrmFileBrowser = new FrmFileBrowser(FrmMain.MyFrmMain.ilToolBar);
            DialogResult oDlgResult = oFrmFileBrowser.ShowDialog();
            if (DialogResult.OK == oDlgResult)
            {
                this.txtWorkingDir.Text = FrmFileBrowser.SelectedItem;
            }
        }

        #endregion
    }
}
