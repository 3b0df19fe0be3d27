/*
 * Shows the progress of a database migration in a dialog owned by an FrmDCP form. The constructor
 * enables that form's show-status button and arms a timer. On its first tick, the timer calls
 * StartMigration on the owner, so the migration begins from the message loop rather than inside
 * the constructor. Status lines in the list box can be read in full as a tooltip or in a message
 * box.
 */
namespace AlneNo.SmartBatch.DatabaseMigration
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using System.Drawing;

    /// <summary>
    /// Summary description for FrmStatus.
    /// </summary>
    public class FrmStatus : KryptonForm
    {
        #region Declarations
        /// <summary>
        /// Owning form, kept so the timer tick can start the migration on it.
        /// </summary>
        FrmDCP frmDCP;
        System.Windows.Forms.GroupBox gbStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonListBox lbStatus;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.ToolTip ttStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        /// <summary>
        /// Public with a range of 0 to 500, as set in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.ProgressBar pbMain;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors (1) 
        /// <summary>
        /// 
        /// </summary>
        /// <param name="frmDCP"></param>
        public FrmStatus(FrmDCP frmDCP)
        {
            InitializeComponent();
            this.frmDCP = frmDCP;
            frmDCP.btnShowStatus.Enabled = true;
            // The first tick comes 500 ms after this, once control is back in the message loop.
            tmrStart.Enabled = true;
        }
        #endregion

        #region Methods (6) 
        // Protected Methods (1) 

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

        // Private Methods (5) 

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.ttStatus = new System.Windows.Forms.ToolTip(this.components);
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.gbStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.label1);
            this.gbStatus.Controls.Add(this.lbStatus);
            this.gbStatus.FlatStyle = FlatStyle.System;
            this.gbStatus.Location = new System.Drawing.Point(8, 2);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(461, 169);
            this.gbStatus.TabIndex = 84;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Status";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(415, 19);
            this.label1.TabIndex = 1;
            this.label1.Values.Text ="Note:  You can click or double-click on an item above to display the entire line.";
            // 
            // lbStatus
            // 
            this.lbStatus.HorizontalScrollbar = true;
            this.lbStatus.Location = new System.Drawing.Point(11, 18);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Palette = kryptonPalette1;
            this.lbStatus.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbStatus.Size = new System.Drawing.Size(440, 115);
            this.lbStatus.TabIndex = 0;
            this.lbStatus.SelectedIndexChanged += new System.EventHandler(this.lbStatus_SelectedIndexChanged);
            this.lbStatus.DoubleClick += new System.EventHandler(this.lbStatus_DoubleClick);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(389, 176);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 85;
            this.btnOk.Values.Text ="Close Status";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 500;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // ttStatus
            // 
            this.ttStatus.AutomaticDelay = 300;
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(8, 184);
            this.pbMain.Maximum = 500;
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(360, 16);
            this.pbMain.TabIndex = 86;
            // 
            // FrmStatus
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(474, 207);
            this.Controls.Add(this.pbMain);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Migration Status";
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Hiding instead of closing keeps the form and its status lines alive rather than
            // disposing them.
            this.Hide();
        }

        private void tmrStart_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // Disabling the timer first makes it fire only once, so StartMigration runs a
                // single time.
                tmrStart.Enabled = false;
                Cursor.Current = Cursors.AppStarting;
                frmDCP.StartMigration();
            }
            finally
            {
                // Runs even if StartMigration throws, so the busy cursor is always reset.
                Cursor.Current = Cursors.Default;
            }
        }

        private void lbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedItem would then be null.
            if (lbStatus.SelectedIndex >= 0)
            {
                ttStatus.SetToolTip(this.lbStatus, this.lbStatus.SelectedItem.ToString());
            }
        }

        private void lbStatus_DoubleClick(object sender, EventArgs e)
        {
            if (lbStatus.SelectedIndex >= 0)
            {
                // Show the entire text of the status line
                MessageBox.Show
				    (this.lbStatus.SelectedItem.ToString(),
                    System.Configuration.ConfigurationSettings.AppSettings["ProductName"],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);
            }
        }
    #endregion
    }
}
