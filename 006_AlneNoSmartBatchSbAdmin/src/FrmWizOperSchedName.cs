/*
 * A wizard page for creating an Operation with a Schedule. Its panel holds a heading, a prompt and
 * a text box for the Operation name. The constructor keeps the FrmWizMain it is given, and the
 * IFrmWizard members hand the panel and the fixed description to the caller. ValidateFields always
 * returns true, so any name, including an empty one, is accepted.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmWizOperSchedName : ComponentFactory.Krypton.Toolkit.KryptonForm, IFrmWizard
	{
		public	const	string description		= "Create an Operation with a Schedule";
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtOperationName;
		private System.Windows.Forms.Panel pnlWiz;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		FrmWizMain frmWizMain = null;

		public FrmWizOperSchedName(FrmWizMain frmWizMain)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.frmWizMain = frmWizMain;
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
			this.pnlWiz = new System.Windows.Forms.Panel();
			this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtOperationName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.pnlWiz.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlWiz
			// 
			this.pnlWiz.Controls.Add(this.label3);
			this.pnlWiz.Controls.Add(this.label1);
			this.pnlWiz.Controls.Add(this.txtOperationName);
			this.pnlWiz.Location = new System.Drawing.Point(8, 60);
			this.pnlWiz.Name = "pnlWiz";
			this.pnlWiz.Size = new System.Drawing.Size(505, 254);
			this.pnlWiz.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(213, 20);
			this.label3.TabIndex = 10;
			this.label3.Text = "Create an Operation with a Schedule.";
			this.label3.Values.ExtraText = "";
			this.label3.Values.Image = null;
			this.label3.Values.Text = "Create an Operation with a Schedule.";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(183, 20);
			this.label1.TabIndex = 9;
			this.label1.Text = "Enter a name for the Operation:";
			this.label1.Values.ExtraText = "";
			this.label1.Values.Image = null;
			this.label1.Values.Text = "Enter a name for the Operation:";
			// 
			// txtOperationName
			// 
			this.txtOperationName.Location = new System.Drawing.Point(196, 56);
			this.txtOperationName.Name = "txtOperationName";
			this.txtOperationName.Size = new System.Drawing.Size(152, 20);
			this.txtOperationName.TabIndex = 8;
			// 
			// FrmWizOperSchedName
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 374);
			this.Controls.Add(this.pnlWiz);
			this.Name = "FrmWizOperSchedName";
			this.Text = "FrmWizOperSchedName";
			this.pnlWiz.ResumeLayout(false);
			this.pnlWiz.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does not read txtOperationName; it returns true for every input.
		/// </summary>
		public bool ValidateFields()
		{
			return true;
		}

		#region IFrmWizard Members

		public string Description
		{
			get {return description;}
		}

		/// <summary>
		/// Returns the same pnlWiz instance on every call, with its label and text box already
		/// inside it.
		/// </summary>
		public Panel PanelWiz
		{
			get {return this.pnlWiz;}
		}

		#endregion
	}
}
