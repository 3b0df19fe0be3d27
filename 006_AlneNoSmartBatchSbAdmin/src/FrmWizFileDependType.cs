/*
 * A wizard page that asks whether a file dependency is met when the file exists or when it does
 * not. Its controls sit on pnlWiz, which PanelWiz hands out together with a fixed Description, and
 * the constructor keeps the owning FrmWizMain. Both radio buttons are internal so code in the same
 * assembly can read which one is checked, and "the file exists" starts checked.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    
    /// <summary>
    /// Summary description for FrmWizFileDependType.
    /// </summary>
    public class FrmWizFileDependType : KryptonForm,IFrmWizard
    {
        #region Constants

        const string description = "File Dependency Wizard";

        #endregion                
        
		private Panel pnlWiz;
		private KryptonLabel label1;
        internal KryptonRadioButton rbFileExists;
        internal KryptonRadioButton rbFileDoesNotExist;
		
        private FrmWizMain frmWizMain;
        
		private System.ComponentModel.Container components = null;
		
		#region Public Methods

        public FrmWizFileDependType( FrmWizMain frmWizMain )
        {
            // InitializeComponent must run first, because it creates every control the page uses.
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
			// components stays null unless a component was added to it, and it is released only
			// when disposing is true.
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
			this.pnlWiz = new System.Windows.Forms.Panel();
			this.rbFileDoesNotExist = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbFileExists = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pnlWiz.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlWiz
			// 
			this.pnlWiz.Controls.Add(this.rbFileDoesNotExist);
			this.pnlWiz.Controls.Add(this.rbFileExists);
			this.pnlWiz.Controls.Add(this.label1);
			this.pnlWiz.Location = new System.Drawing.Point(0, 69);
			this.pnlWiz.Name = "pnlWiz";
			this.pnlWiz.Size = new System.Drawing.Size(606, 293);
			this.pnlWiz.TabIndex = 3;
			// 
			// rbFileDoesNotExist
			// 
			this.rbFileDoesNotExist.Location = new System.Drawing.Point(19, 65);
			this.rbFileDoesNotExist.Name = "rbFileDoesNotExist";
			this.rbFileDoesNotExist.Size = new System.Drawing.Size(445, 27);
			this.rbFileDoesNotExist.TabIndex = 2;
			this.rbFileDoesNotExist.Text = "the file does not exist";
			// 
			// rbFileExists
			// 
			this.rbFileExists.Checked = true;
			this.rbFileExists.Location = new System.Drawing.Point(19, 37);
			this.rbFileExists.Name = "rbFileExists";
			this.rbFileExists.Size = new System.Drawing.Size(445, 28);
			this.rbFileExists.TabIndex = 1;
			this.rbFileExists.TabStop = true;
			this.rbFileExists.Text = "the file exists";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(590, 27);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select one of the following items that determines if the Dependency is met:";
			// 
			// FrmWizFileDependType
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(614, 301);
			this.Controls.Add(this.pnlWiz);
			this.Name = "FrmWizFileDependType";
			this.Text = "FrmWizFileDependType";
			this.pnlWiz.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
        
        /// <summary>
        /// Always returns true, so this page never stops the wizard.
        /// </summary>
        public bool ValidateFields()
        {
      		return true;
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

        /// <summary>
        /// Returns the panel that holds the page's controls, not the form itself.
        /// </summary>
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
