/*
 * Defines a wizard page whose panel gathers a weekly history-deletion schedule. It collects an
 * interval of 1 to 255 weeks (default 1), a time of day shown as hh:mm tt (default 2:00 AM), and
 * one weekday, with Sunday checked by default. The inputs are internal fields, so other code in
 * the assembly can read them. The page itself is reached through the IFrmWizard members
 * Description and PanelWiz.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using AlneNo.SmartBatch.DateSupport;

namespace AlneNo.SmartBatch.SbAdmin
{
    public class FrmWizHistoryDelete : KryptonForm, IFrmWizard
    {
        const string description = "Delete History Wizard";
        private System.Windows.Forms.Panel pnlWiz;
        KryptonLabel label3;
        internal System.Windows.Forms.DateTimePicker dtTime;
        private System.ComponentModel.Container components = null;
        private KryptonLabel label1;
        internal System.Windows.Forms.NumericUpDown udEveryWeeks;
        private KryptonLabel lblEvery;
        private KryptonLabel label2;
        internal KryptonRadioButton rbMon;
        internal KryptonRadioButton rbThu;
        internal KryptonRadioButton rbSun;
        internal KryptonRadioButton rbWed;
        internal KryptonRadioButton rbSat;
        internal KryptonRadioButton rbTue;
        internal KryptonRadioButton rbFri;
        private KryptonLabel label4;
        private KryptonButton btnTimeNow;
        private FrmWizMain frmWizMain;

        public FrmWizHistoryDelete(FrmWizMain frmWizMain)
        {
            InitializeComponent();
            this.frmWizMain = frmWizMain;
        }
        /// <summary>
        /// Releases the designer container only on explicit disposal; the finalizer path (disposing
        /// false) goes straight to the base class.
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

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizHistoryDelete));
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbFri = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbTue = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbSat = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbWed = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbSun = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbThu = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbMon = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.udEveryWeeks = new System.Windows.Forms.NumericUpDown();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblEvery = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnTimeNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlWiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEveryWeeks)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.btnTimeNow);
            this.pnlWiz.Controls.Add(this.label4);
            this.pnlWiz.Controls.Add(this.rbFri);
            this.pnlWiz.Controls.Add(this.rbTue);
            this.pnlWiz.Controls.Add(this.rbSat);
            this.pnlWiz.Controls.Add(this.rbWed);
            this.pnlWiz.Controls.Add(this.rbSun);
            this.pnlWiz.Controls.Add(this.rbThu);
            this.pnlWiz.Controls.Add(this.rbMon);
            this.pnlWiz.Controls.Add(this.udEveryWeeks);
            this.pnlWiz.Controls.Add(this.label2);
            this.pnlWiz.Controls.Add(this.lblEvery);
            this.pnlWiz.Controls.Add(this.dtTime);
            this.pnlWiz.Controls.Add(this.label1);
            this.pnlWiz.Controls.Add(this.label3);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 20);
            this.label4.TabIndex = 83;
            this.label4.Text = "Select the day to process:";
            this.label4.Values.ExtraText = "";
            this.label4.Values.Image = null;
            this.label4.Values.Text = "Select the day to process:";
            // 
            // rbFri
            // 
            this.rbFri.Location = new System.Drawing.Point(24, 200);
            this.rbFri.Name = "rbFri";
            this.rbFri.Size = new System.Drawing.Size(55, 20);
            this.rbFri.TabIndex = 7;
            this.rbFri.Text = "Friday";
            this.rbFri.Values.ExtraText = "";
            this.rbFri.Values.Image = null;
            this.rbFri.Values.Text = "Friday";
            // 
            // rbTue
            // 
            this.rbTue.Location = new System.Drawing.Point(106, 168);
            this.rbTue.Name = "rbTue";
            this.rbTue.Size = new System.Drawing.Size(67, 20);
            this.rbTue.TabIndex = 4;
            this.rbTue.Text = "Tuesday";
            this.rbTue.Values.ExtraText = "";
            this.rbTue.Values.Image = null;
            this.rbTue.Values.Text = "Tuesday";
            // 
            // rbSat
            // 
            this.rbSat.Location = new System.Drawing.Point(106, 200);
            this.rbSat.Name = "rbSat";
            this.rbSat.Size = new System.Drawing.Size(70, 20);
            this.rbSat.TabIndex = 8;
            this.rbSat.Text = "Saturday";
            this.rbSat.Values.ExtraText = "";
            this.rbSat.Values.Image = null;
            this.rbSat.Values.Text = "Saturday";
            // 
            // rbWed
            // 
            this.rbWed.Location = new System.Drawing.Point(188, 168);
            this.rbWed.Name = "rbWed";
            this.rbWed.Size = new System.Drawing.Size(86, 20);
            this.rbWed.TabIndex = 5;
            this.rbWed.Text = "Wednesday";
            this.rbWed.Values.ExtraText = "";
            this.rbWed.Values.Image = null;
            this.rbWed.Values.Text = "Wednesday";
            // 
            // rbSun
            // 
            this.rbSun.Checked = true;
            this.rbSun.Location = new System.Drawing.Point(188, 200);
            this.rbSun.Name = "rbSun";
            this.rbSun.Size = new System.Drawing.Size(63, 20);
            this.rbSun.TabIndex = 9;
            this.rbSun.Text = "Sunday";
            this.rbSun.Values.ExtraText = "";
            this.rbSun.Values.Image = null;
            this.rbSun.Values.Text = "Sunday";
            // 
            // rbThu
            // 
            this.rbThu.Location = new System.Drawing.Point(286, 168);
            this.rbThu.Name = "rbThu";
            this.rbThu.Size = new System.Drawing.Size(72, 20);
            this.rbThu.TabIndex = 6;
            this.rbThu.Text = "Thursday";
            this.rbThu.Values.ExtraText = "";
            this.rbThu.Values.Image = null;
            this.rbThu.Values.Text = "Thursday";
            // 
            // rbMon
            // 
            this.rbMon.Location = new System.Drawing.Point(24, 168);
            this.rbMon.Name = "rbMon";
            this.rbMon.Size = new System.Drawing.Size(67, 20);
            this.rbMon.TabIndex = 3;
            this.rbMon.Text = "Monday";
            this.rbMon.Values.ExtraText = "";
            this.rbMon.Values.Image = null;
            this.rbMon.Values.Text = "Monday";
            // 
            // udEveryWeeks
            // 
            this.udEveryWeeks.Location = new System.Drawing.Point(88, 40);
            this.udEveryWeeks.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udEveryWeeks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udEveryWeeks.Name = "udEveryWeeks";
            this.udEveryWeeks.Size = new System.Drawing.Size(48, 20);
            this.udEveryWeeks.TabIndex = 0;
            this.udEveryWeeks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udEveryWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(144, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 20);
            this.label2.TabIndex = 75;
            this.label2.Text = "weeks.";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "weeks.";
            // 
            // lblEvery
            // 
            this.lblEvery.Location = new System.Drawing.Point(16, 40);
            this.lblEvery.Name = "lblEvery";
            this.lblEvery.Size = new System.Drawing.Size(71, 20);
            this.lblEvery.TabIndex = 74;
            this.lblEvery.Text = "Once every";
            this.lblEvery.Values.ExtraText = "";
            this.lblEvery.Values.Image = null;
            this.lblEvery.Values.Text = "Once every";
            // 
            // dtTime
            // 
            this.dtTime.CustomFormat = "hh:mm tt";
            this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTime.Location = new System.Drawing.Point(24, 104);
            this.dtTime.Name = "dtTime";
            this.dtTime.ShowUpDown = true;
            this.dtTime.Size = new System.Drawing.Size(88, 20);
            this.dtTime.TabIndex = 1;
            this.dtTime.Value = new System.DateTime(2000, 1, 1, 2, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "Enter the time you want the history records deleted:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Enter the time you want the history records deleted:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(283, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "How often do you want to delete History records?";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "How often do you want to delete History records?";
            // 
            // btnTimeNow
            // 
            this.btnTimeNow.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnTimeNow.Location = new System.Drawing.Point(114, 102);
            this.btnTimeNow.Name = "btnTimeNow";
            this.btnTimeNow.Size = new System.Drawing.Size(25, 25);
            this.btnTimeNow.TabIndex = 84;
            this.btnTimeNow.Values.ExtraText = "";
            this.btnTimeNow.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeNow1.Values.Image")));
            this.btnTimeNow.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTimeNow.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTimeNow.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTimeNow.Values.ImageTransparentColor = System.Drawing.Color.Teal;
            this.btnTimeNow.Values.Text = "";
            this.btnTimeNow.Click += new System.EventHandler(this.btnTimeNow_Click);
            // 
            // FrmWizHistoryDelete
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizHistoryDelete";
            this.Text = "FrmWizHistoryDelete";
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEveryWeeks)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Always succeeds; the range limits on the interval and the preselected day are the only
        /// constraints on this page.
        /// </summary>
        public bool ValidateFields()
        {
             return true;
        }

        #endregion

        #region Event Handlers
        private void btnTimeNow_Click(object sender, System.EventArgs e)
        {
            // Sets the full current date and time, though only hours, minutes and AM/PM are
            // displayed.
            this.dtTime.Value = DateTime.Now;
        }
        #endregion

        #region Property Procedures
        public string Description
        {
            get { return description; }
        }

        public System.Windows.Forms.Panel PanelWiz
        {
            get { return pnlWiz; }
        }

        #endregion

    }
}
