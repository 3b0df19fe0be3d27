/*
 * Supplies the last page of a wizard as a panel holding two instruction labels and a summary list
 * box. An IFrmWizard caller reaches the panel through PanelWiz and its title through Description.
 * Whenever the panel paints, it relabels the main wizard form's next button to "Finish".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.DateSupport;

namespace AlneNo.SmartBatch.SbAdmin {
	/// <summary>
	/// Summary description for FrmWizFinish.
	/// </summary>
	public class FrmWizFinish: KryptonForm, IFrmWizard {
		private const string description = "Complete Wizard";
		private System.Windows.Forms.Panel pnlWiz;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		internal ComponentFactory.Krypton.Toolkit.KryptonListBox lbSummary;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		/// <summary>
		/// Set by the constructor; the paint handler dereferences it, so it must not be null.
		/// </summary>
		private FrmWizMain frmWizMain;

		public FrmWizFinish(FrmWizMain frmWizMain) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.frmWizMain = frmWizMain;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Always returns true, so this page never blocks completion.
		/// </summary>
		public bool ValidateFields() {
			return true;
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.lbSummary = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlWiz.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.kryptonLabel1);
            this.pnlWiz.Controls.Add(this.lbSummary);
            this.pnlWiz.Controls.Add(this.label1);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 4;
            this.pnlWiz.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlWiz_Paint);
            // 
            // lbSummary
            // 
            this.lbSummary.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbSummary.Location = new System.Drawing.Point(8, 51);
            this.lbSummary.Name = "lbSummary";
            this.lbSummary.Size = new System.Drawing.Size(488, 173);
            this.lbSummary.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "A summary of the tasks the wizard will perform is listed below.  ";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "A summary of the tasks the wizard will perform is listed below.  ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 25);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(343, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Text = "Click on the Finish button to complete the wizard processing.";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Click on the Finish button to complete the wizard processing.";
            // 
            // FrmWizFinish
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizFinish";
            this.Text = "FrmWizFinish";
            this.Activated += new System.EventHandler(this.FrmWizFinish_Activated);
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void FrmWizFinish_Activated(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Runs on every repaint, so the button text is reapplied each time this panel is drawn.
		/// </summary>
		private void pnlWiz_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			frmWizMain.btnNext.Text = "Finish";
		}

		public string Description {
			get {
				return description;
			}
		}

		/// <summary>
		/// Returns the panel built in InitializeComponent, including lbSummary.
		/// </summary>
		public Panel PanelWiz {
			get {
				return pnlWiz;
			}
		}
	}
}
