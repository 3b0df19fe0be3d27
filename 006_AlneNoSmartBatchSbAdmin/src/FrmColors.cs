/*
 * Lets the user pick six colors, a schedule color and a background color for each of operation,
 * step and job, with Krypton color buttons that other code in the assembly reads directly. OK and
 * Cancel both only hide the form, so one instance can keep its choices and be shown again. Reset
 * puts all six buttons back to the default fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for FrmColors.
	/// </summary>
	public class FrmColors : KryptonForm
	{
		#region variables - colors
		/// <summary>
		/// Default background colors. The designer starts every button at LightBlue, so these only
		/// show once ResetColors runs.
		/// </summary>
		private System.Drawing.Color OPERATION_BG_COLOR = System.Drawing.Color.LightGreen;
		private System.Drawing.Color STEP_BG_COLOR = System.Drawing.Color.LightBlue;
		private System.Drawing.Color JOB_BG_COLOR = System.Drawing.Color.Salmon;

		/// <summary>
		/// Default schedule colors, used for the three buttons inside groupBox2.
		/// </summary>
		private System.Drawing.Color OPERATION_COLOR = System.Drawing.Color.Aqua;
		private System.Drawing.Color STEP_COLOR = System.Drawing.Color.Blue;
		private System.Drawing.Color JOB_COLOR = System.Drawing.Color.LimeGreen;
		#endregion

		#region variables
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnReset;
		/// <summary>
		/// Internal so callers in the assembly can read or preset each choice through
		/// SelectedColor. The three background buttons sit on the form itself, placed in form
		/// coordinates over groupBox1.
		/// </summary>
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnBgStepColorX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnBgJobColorX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnBgOperationColorX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnOperationColorX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnJobColorX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnStepColorX;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region constructor/destructor
		public FrmColors()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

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
		#endregion

		#region windows form stuff
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmColors));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnOperationColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnJobColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnStepColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnBgStepColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnBgJobColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnBgOperationColorX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(7, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(166, 115);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Background Color";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnOperationColorX);
			this.groupBox2.Controls.Add(this.btnJobColorX);
			this.groupBox2.Controls.Add(this.btnStepColorX);
			this.groupBox2.Location = new System.Drawing.Point(180, 7);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(167, 115);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Schedule Color";
			// 
			// btnOperationColorX
			// 
			this.btnOperationColorX.Location = new System.Drawing.Point(19, 18);
			this.btnOperationColorX.Name = "btnOperationColorX";
			this.btnOperationColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnOperationColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnOperationColorX.Size = new System.Drawing.Size(121, 25);
			this.btnOperationColorX.TabIndex = 0;
			this.btnOperationColorX.Text = "Operation";
			this.btnOperationColorX.Values.ExtraText = "";
			this.btnOperationColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnOperationColorX.Values.Image")));
			this.btnOperationColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnOperationColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnOperationColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnOperationColorX.Values.Text = "Operation";
			// 
			// btnJobColorX
			// 
			this.btnJobColorX.Location = new System.Drawing.Point(19, 80);
			this.btnJobColorX.Name = "btnJobColorX";
			this.btnJobColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnJobColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnJobColorX.Size = new System.Drawing.Size(121, 25);
			this.btnJobColorX.TabIndex = 2;
			this.btnJobColorX.Text = "Job";
			this.btnJobColorX.Values.ExtraText = "";
			this.btnJobColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnJobColorX.Values.Image")));
			this.btnJobColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnJobColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnJobColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnJobColorX.Values.Text = "Job";
			// 
			// btnStepColorX
			// 
			this.btnStepColorX.Location = new System.Drawing.Point(19, 49);
			this.btnStepColorX.Name = "btnStepColorX";
			this.btnStepColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnStepColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnStepColorX.Size = new System.Drawing.Size(121, 25);
			this.btnStepColorX.TabIndex = 1;
			this.btnStepColorX.Text = "Step";
			this.btnStepColorX.Values.ExtraText = "";
			this.btnStepColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnStepColorX.Values.Image")));
			this.btnStepColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnStepColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnStepColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnStepColorX.Values.Text = "Step";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(219, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(63, 25);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Values.ExtraText = "";
			this.btnCancel.Values.Image = null;
			this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
			this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
			this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
			this.btnCancel.Values.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(284, 128);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(63, 25);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Values.ExtraText = "";
			this.btnOk.Values.Image = null;
			this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
			this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
			this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
			this.btnOk.Values.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnReset
			// 
			this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnReset.Location = new System.Drawing.Point(154, 128);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(63, 25);
			this.btnReset.TabIndex = 0;
			this.btnReset.Text = "Reset";
			this.btnReset.Values.ExtraText = "";
			this.btnReset.Values.Image = null;
			this.btnReset.Values.ImageStates.ImageCheckedNormal = null;
			this.btnReset.Values.ImageStates.ImageCheckedPressed = null;
			this.btnReset.Values.ImageStates.ImageCheckedTracking = null;
			this.btnReset.Values.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnBgStepColorX
			// 
			this.btnBgStepColorX.Location = new System.Drawing.Point(27, 56);
			this.btnBgStepColorX.Name = "btnBgStepColorX";
			this.btnBgStepColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnBgStepColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnBgStepColorX.Size = new System.Drawing.Size(121, 25);
			this.btnBgStepColorX.TabIndex = 1;
			this.btnBgStepColorX.Text = "Step";
			this.btnBgStepColorX.Values.ExtraText = "";
			this.btnBgStepColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBgStepColorX.Values.Image")));
			this.btnBgStepColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBgStepColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBgStepColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBgStepColorX.Values.Text = "Step";
			// 
			// btnBgJobColorX
			// 
			this.btnBgJobColorX.Location = new System.Drawing.Point(27, 87);
			this.btnBgJobColorX.Name = "btnBgJobColorX";
			this.btnBgJobColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnBgJobColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnBgJobColorX.Size = new System.Drawing.Size(121, 25);
			this.btnBgJobColorX.TabIndex = 2;
			this.btnBgJobColorX.Text = "Job";
			this.btnBgJobColorX.Values.ExtraText = "";
			this.btnBgJobColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBgJobColorX.Values.Image")));
			this.btnBgJobColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBgJobColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBgJobColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBgJobColorX.Values.Text = "Job";
			// 
			// btnBgOperationColorX
			// 
			this.btnBgOperationColorX.Location = new System.Drawing.Point(27, 25);
			this.btnBgOperationColorX.Name = "btnBgOperationColorX";
			this.btnBgOperationColorX.SelectedColor = System.Drawing.Color.LightBlue;
			this.btnBgOperationColorX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnBgOperationColorX.Size = new System.Drawing.Size(121, 25);
			this.btnBgOperationColorX.TabIndex = 0;
			this.btnBgOperationColorX.Text = "Operation";
			this.btnBgOperationColorX.Values.ExtraText = "";
			this.btnBgOperationColorX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBgOperationColorX.Values.Image")));
			this.btnBgOperationColorX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBgOperationColorX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBgOperationColorX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBgOperationColorX.Values.Text = "Operation";
			// 
			// FrmColors
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(354, 160);
			this.Controls.Add(this.btnBgOperationColorX);
			this.Controls.Add(this.btnBgJobColorX);
			this.Controls.Add(this.btnBgStepColorX);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmColors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Schedule Resource View Color Selection";
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region event handlers

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Hide rather than Close keeps the form and its selected colors alive for the caller
			// to read.
			Hide();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Hide();
		}

		#endregion

		#region methods
		internal void ResetColors()
		{
			btnOperationColorX.SelectedColor = OPERATION_COLOR;
			btnStepColorX.SelectedColor = STEP_COLOR;
			btnJobColorX .SelectedColor = JOB_COLOR;

			btnBgOperationColorX.SelectedColor = OPERATION_BG_COLOR;
			btnBgStepColorX.SelectedColor = STEP_BG_COLOR ;
			btnBgJobColorX .SelectedColor = JOB_BG_COLOR;
		}
		#endregion

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			ResetColors();
		}
	}
}
