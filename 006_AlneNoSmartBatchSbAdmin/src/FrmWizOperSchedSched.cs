/*
 * A wizard page that collects a schedule. It holds seven day check boxes, a start time, a repeat
 * interval in minutes and an end time, all placed on pnlWiz. PanelWiz exposes that panel, and
 * Description returns a fixed title. Two buttons fill the start or end picker with the current
 * time. Only the two time pickers are internal, while the day boxes and the interval are private.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using AlneNo.SmartBatch.DateSupport;
    using System;
    using ComponentFactory.Krypton.Navigator;
    
    /// <summary>
    /// Summary description for FrmWizOperSchedSched.
    /// </summary>
    public class FrmWizOperSchedSched : KryptonForm,IFrmWizard
    {
    	const string description = "Enter Schedule";
		private KryptonLabel label3;
		private KryptonLabel label1;
		private KryptonLabel label2;
		private KryptonCheckBox chkSun;
		private KryptonCheckBox chkMon;
		private KryptonCheckBox chkTue;
		private KryptonCheckBox chkWed;
		private KryptonCheckBox chkThu;
		private KryptonCheckBox chkFri;
		private KryptonCheckBox chkSat;
		/// <summary>
		/// The custom "hh:mm tt" format with ShowUpDown shows only the time of day and edits it
		/// with a spinner.
		/// </summary>
		internal DateTimePicker dtPickStart;
		/// <summary>
		/// Default NumericUpDown range is 0 to 100, and per label2 a value of 0 means no repeat.
		/// </summary>
		private NumericUpDown numericUpDown1;
		private KryptonLabel label4;
		private KryptonLabel label5;
		private Panel pnlWiz;
		internal DateTimePicker dtEndAt;
		private System.ComponentModel.Container components = null;
		private KryptonButton btnTimeEndAt;
		private KryptonButton btnTimeNow;
		private FrmWizMain frmWizMain;
		
		#region Public Methods

        public FrmWizOperSchedSched( FrmWizMain frmWizMain )
        {
            InitializeComponent();
            this.frmWizMain = frmWizMain;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used by this page
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #endregion
		
		#region Methods

		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizOperSchedSched));
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.dtEndAt = new System.Windows.Forms.DateTimePicker();
            this.dtPickStart = new System.Windows.Forms.DateTimePicker();
            this.chkSat = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkFri = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkThu = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkWed = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkTue = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkMon = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkSun = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnTimeNow = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTimeEndAt = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlWiz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.btnTimeEndAt);
            this.pnlWiz.Controls.Add(this.btnTimeNow);
            this.pnlWiz.Controls.Add(this.label5);
            this.pnlWiz.Controls.Add(this.label4);
            this.pnlWiz.Controls.Add(this.numericUpDown1);
            this.pnlWiz.Controls.Add(this.dtEndAt);
            this.pnlWiz.Controls.Add(this.dtPickStart);
            this.pnlWiz.Controls.Add(this.chkSat);
            this.pnlWiz.Controls.Add(this.chkFri);
            this.pnlWiz.Controls.Add(this.chkThu);
            this.pnlWiz.Controls.Add(this.chkWed);
            this.pnlWiz.Controls.Add(this.chkTue);
            this.pnlWiz.Controls.Add(this.chkMon);
            this.pnlWiz.Controls.Add(this.chkSun);
            this.pnlWiz.Controls.Add(this.label2);
            this.pnlWiz.Controls.Add(this.label3);
            this.pnlWiz.Controls.Add(this.label1);
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(152, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 20);
            this.label5.TabIndex = 73;
            this.label5.Text = "end at:";
            this.label5.Values.ExtraText = "";
            this.label5.Values.Image = null;
            this.label5.Values.Text = "end at:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(80, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 20);
            this.label4.TabIndex = 72;
            this.label4.Text = "minutes";
            this.label4.Values.ExtraText = "";
            this.label4.Values.Image = null;
            this.label4.Values.Text = "minutes";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(24, 184);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown1.TabIndex = 71;
            // 
            // dtEndAt
            // 
            this.dtEndAt.CustomFormat = "hh:mm tt";
            this.dtEndAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndAt.Location = new System.Drawing.Point(200, 184);
            this.dtEndAt.Name = "dtEndAt";
            this.dtEndAt.ShowUpDown = true;
            this.dtEndAt.Size = new System.Drawing.Size(88, 20);
            this.dtEndAt.TabIndex = 69;
            // 
            // dtPickStart
            // 
            this.dtPickStart.CustomFormat = "hh:mm tt";
            this.dtPickStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickStart.Location = new System.Drawing.Point(24, 104);
            this.dtPickStart.Name = "dtPickStart";
            this.dtPickStart.ShowUpDown = true;
            this.dtPickStart.Size = new System.Drawing.Size(88, 20);
            this.dtPickStart.TabIndex = 67;
            // 
            // chkSat
            // 
            this.chkSat.Location = new System.Drawing.Point(408, 40);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(41, 20);
            this.chkSat.TabIndex = 18;
            this.chkSat.Text = "Sat";
            this.chkSat.Values.ExtraText = "";
            this.chkSat.Values.Image = null;
            this.chkSat.Values.Text = "Sat";
            // 
            // chkFri
            // 
            this.chkFri.Location = new System.Drawing.Point(344, 40);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(37, 20);
            this.chkFri.TabIndex = 17;
            this.chkFri.Text = "Fri";
            this.chkFri.Values.ExtraText = "";
            this.chkFri.Values.Image = null;
            this.chkFri.Values.Text = "Fri";
            // 
            // chkThu
            // 
            this.chkThu.Location = new System.Drawing.Point(280, 40);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(44, 20);
            this.chkThu.TabIndex = 16;
            this.chkThu.Text = "Thu";
            this.chkThu.Values.ExtraText = "";
            this.chkThu.Values.Image = null;
            this.chkThu.Values.Text = "Thu";
            // 
            // chkWed
            // 
            this.chkWed.Location = new System.Drawing.Point(216, 40);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(49, 20);
            this.chkWed.TabIndex = 15;
            this.chkWed.Text = "Wed";
            this.chkWed.Values.ExtraText = "";
            this.chkWed.Values.Image = null;
            this.chkWed.Values.Text = "Wed";
            // 
            // chkTue
            // 
            this.chkTue.Location = new System.Drawing.Point(152, 40);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(43, 20);
            this.chkTue.TabIndex = 14;
            this.chkTue.Text = "Tue";
            this.chkTue.Values.ExtraText = "";
            this.chkTue.Values.Image = null;
            this.chkTue.Values.Text = "Tue";
            // 
            // chkMon
            // 
            this.chkMon.Location = new System.Drawing.Point(88, 40);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(49, 20);
            this.chkMon.TabIndex = 13;
            this.chkMon.Text = "Mon";
            this.chkMon.Values.ExtraText = "";
            this.chkMon.Values.Image = null;
            this.chkMon.Values.Text = "Mon";
            // 
            // chkSun
            // 
            this.chkSun.Location = new System.Drawing.Point(24, 40);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(44, 20);
            this.chkSun.TabIndex = 12;
            this.chkSun.Text = "Sun";
            this.chkSun.Values.ExtraText = "";
            this.chkSun.Values.Image = null;
            this.chkSun.Values.Text = "Sun";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1009, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "If you want the Operation to run say every 10 minutes,  enter how often you want" +
                " it to repeat. Also enter the time it should stop running the Operation.  Other" +
                "wise, leave the value at 0.";
            this.label2.Values.ExtraText = "";
            this.label2.Values.Image = null;
            this.label2.Values.Text = "If you want the Operation to run say every 10 minutes,  enter how often you want" +
                " it to repeat. Also enter the time it should stop running the Operation.  Other" +
                "wise, leave the value at 0.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "Select the days to run the Operation on:";
            this.label3.Values.ExtraText = "";
            this.label3.Values.Image = null;
            this.label3.Values.Text = "Select the days to run the Operation on:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "Enter the time of day for the Operation to run:";
            this.label1.Values.ExtraText = "";
            this.label1.Values.Image = null;
            this.label1.Values.Text = "Enter the time of day for the Operation to run:";
            // 
            // btnTimeNow
            // 
            this.btnTimeNow.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnTimeNow.Location = new System.Drawing.Point(116, 101);
            this.btnTimeNow.Name = "btnTimeNow";
            this.btnTimeNow.Size = new System.Drawing.Size(25, 25);
            this.btnTimeNow.TabIndex = 85;
            this.btnTimeNow.Values.ExtraText = "";
            this.btnTimeNow.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.btnTimeNow.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTimeNow.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTimeNow.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTimeNow.Values.ImageTransparentColor = System.Drawing.Color.Teal;
            this.btnTimeNow.Values.Text = "";
            this.btnTimeNow.Click += new System.EventHandler(this.btnTimeNow_Click);
            // 
            // btnTimeEndAt
            // 
            this.btnTimeEndAt.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnTimeEndAt.Location = new System.Drawing.Point(290, 181);
            this.btnTimeEndAt.Name = "btnTimeEndAt";
            this.btnTimeEndAt.Size = new System.Drawing.Size(25, 25);
            this.btnTimeEndAt.TabIndex = 86;
            this.btnTimeEndAt.Values.ExtraText = "";
            this.btnTimeEndAt.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton2.Values.Image")));
            this.btnTimeEndAt.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTimeEndAt.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTimeEndAt.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTimeEndAt.Values.ImageTransparentColor = System.Drawing.Color.Teal;
            this.btnTimeEndAt.Values.Text = "";
            this.btnTimeEndAt.Click += new System.EventHandler(this.btnTimeEndAt_Click);
            // 
            // FrmWizOperSchedSched
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizOperSchedSched";
            this.Text = "FrmWizOperSchedSched";
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Always returns true, so no combination of days or times is rejected here.
        /// </summary>
        public bool ValidateFields()
        {
      		return true;
        }
        
        private void btnTimeNow_Click(object sender, EventArgs e)
        {
        	// DateTime.Now also carries today's date, which stays in Value even though the picker
        	// shows only the time.
        	dtPickStart.Value = DateTime.Now;
        }
        
        private void btnTimeEndAt_Click(object sender, EventArgs e)
        {
        	dtEndAt.Value = DateTime.Now;
        }

        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets the description of this page
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
        }

        public Panel PanelWiz
        {
            get
            {
                return pnlWiz;
            }
        }

        #endregion		
    }
}
