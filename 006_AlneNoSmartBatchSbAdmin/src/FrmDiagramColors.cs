/*
 * Shows a dialog with six color buttons for a diagram's colors: background, icon highlight, link
 * highlight, and normal, dependency and error links. The color buttons are internal, so other code
 * in the assembly can read or set their SelectedColor. ResetColors writes a fixed set of defaults,
 * and the Reset button calls it. OK and Cancel both only hide the form, so nothing here saves or
 * rolls back a chosen color.
 */
using System;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for FrmDiagramColors.
	/// </summary>
	public class FrmDiagramColors : KryptonForm
	{
		private KryptonButton btnReset;
		private KryptonButton btnOk;
		private KryptonButton btnCancel;

		private System.Windows.Forms.GroupBox groupBox1;

		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnLinkHilightX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnlHilightIconX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnBackGroundX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnNormalLinkX;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnDependsLinkX;
		internal ComponentFactory.Krypton.Toolkit.KryptonColorButton btnErrorLinkX;

		/// <summary>
		/// No colors are set here, so callers wanting the defaults must call ResetColors.
		/// </summary>
		public FrmDiagramColors()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only free the managed components on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if(this.components != null)
				{
					this.components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagramColors));
			this.btnReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnLinkHilightX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnlHilightIconX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnBackGroundX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnNormalLinkX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnDependsLinkX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.btnErrorLinkX = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnReset
			// 
			this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnReset.Location = new System.Drawing.Point(113, 139);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(62, 24);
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
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(241, 139);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(62, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.Values.ExtraText = "";
			this.btnOk.Values.Image = null;
			this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
			this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
			this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
			this.btnOk.Values.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(177, 139);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(62, 24);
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
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnErrorLinkX);
			this.groupBox1.Controls.Add(this.btnNormalLinkX);
			this.groupBox1.Controls.Add(this.btnDependsLinkX);
			this.groupBox1.Controls.Add(this.btnlHilightIconX);
			this.groupBox1.Controls.Add(this.btnLinkHilightX);
			this.groupBox1.Controls.Add(this.btnBackGroundX);
			this.groupBox1.Location = new System.Drawing.Point(7, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 119);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Diagram colors";
			// 
			// btnLinkHilightX
			// 
			this.btnLinkHilightX.Location = new System.Drawing.Point(9, 81);
			this.btnLinkHilightX.Name = "btnLinkHilightX";
			this.btnLinkHilightX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnLinkHilightX.Size = new System.Drawing.Size(121, 25);
			this.btnLinkHilightX.TabIndex = 4;
			this.btnLinkHilightX.Text = "Link hilight";
			this.btnLinkHilightX.Values.ExtraText = "";
			this.btnLinkHilightX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkHilightX.Values.Image")));
			this.btnLinkHilightX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnLinkHilightX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnLinkHilightX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnLinkHilightX.Values.Text = "Link hilight";
			// 
			// btnlHilightIconX
			// 
			this.btnlHilightIconX.Location = new System.Drawing.Point(9, 50);
			this.btnlHilightIconX.Name = "btnlHilightIconX";
			this.btnlHilightIconX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnlHilightIconX.Size = new System.Drawing.Size(121, 25);
			this.btnlHilightIconX.TabIndex = 2;
			this.btnlHilightIconX.Text = "Icon Hilight";
			this.btnlHilightIconX.Values.ExtraText = "";
			this.btnlHilightIconX.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblHilightIconX.Values.Image")));
			this.btnlHilightIconX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnlHilightIconX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnlHilightIconX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnlHilightIconX.Values.Text = "Icon Hilight";
			// 
			// btnBackGroundX
			// 
			this.btnBackGroundX.Location = new System.Drawing.Point(9, 19);
			this.btnBackGroundX.Name = "btnBackGroundX";
			this.btnBackGroundX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnBackGroundX.Size = new System.Drawing.Size(121, 25);
			this.btnBackGroundX.TabIndex = 0;
			this.btnBackGroundX.Text = "Background";
			this.btnBackGroundX.Values.ExtraText = "";
			this.btnBackGroundX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBackGroundX.Values.Image")));
			this.btnBackGroundX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBackGroundX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBackGroundX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBackGroundX.Values.Text = "Background";
			// 
			// btnNormalLinkX
			// 
			this.btnNormalLinkX.Location = new System.Drawing.Point(147, 19);
			this.btnNormalLinkX.Name = "btnNormalLinkX";
			this.btnNormalLinkX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnNormalLinkX.Size = new System.Drawing.Size(139, 25);
			this.btnNormalLinkX.TabIndex = 1;
			this.btnNormalLinkX.Text = "Normal Link";
			this.btnNormalLinkX.Values.ExtraText = "";
			this.btnNormalLinkX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnNormalLinkX.Values.Image")));
			this.btnNormalLinkX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnNormalLinkX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnNormalLinkX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnNormalLinkX.Values.Text = "Normal Link";
			// 
			// btnDependsLinkX
			// 
			this.btnDependsLinkX.Location = new System.Drawing.Point(147, 50);
			this.btnDependsLinkX.Name = "btnDependsLinkX";
			this.btnDependsLinkX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnDependsLinkX.Size = new System.Drawing.Size(139, 25);
			this.btnDependsLinkX.TabIndex = 3;
			this.btnDependsLinkX.Text = "Dependency Link";
			this.btnDependsLinkX.Values.ExtraText = "";
			this.btnDependsLinkX.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDependsLinkX.Values.Image")));
			this.btnDependsLinkX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnDependsLinkX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnDependsLinkX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnDependsLinkX.Values.Text = "Dependency Link";
			// 
			// btnErrorLinkX
			// 
			this.btnErrorLinkX.Location = new System.Drawing.Point(147, 81);
			this.btnErrorLinkX.Name = "btnErrorLinkX";
			this.btnErrorLinkX.SelectedRect = new System.Drawing.Rectangle(0, 0, 16, 16);
			this.btnErrorLinkX.Size = new System.Drawing.Size(139, 25);
			this.btnErrorLinkX.TabIndex = 5;
			this.btnErrorLinkX.Text = "Error Link";
			this.btnErrorLinkX.Values.ExtraText = "";
			this.btnErrorLinkX.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonColorButton3.Values.Image")));
			this.btnErrorLinkX.Values.ImageStates.ImageCheckedNormal = null;
			this.btnErrorLinkX.Values.ImageStates.ImageCheckedPressed = null;
			this.btnErrorLinkX.Values.ImageStates.ImageCheckedTracking = null;
			this.btnErrorLinkX.Values.Text = "Error Link";
			// 
			// FrmDiagramColors
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(310, 170);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FrmDiagramColors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Diagram Colors";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		// reset colors
		internal void ResetColors()
		{
			// These six values are the defaults that the Reset button restores.
			this.btnBackGroundX.SelectedColor = System.Drawing.Color.RoyalBlue;
			this.btnlHilightIconX.SelectedColor = System.Drawing.Color.LimeGreen;
			this.btnLinkHilightX.SelectedColor = System.Drawing.Color.Green;
			this.btnDependsLinkX.SelectedColor = System.Drawing.Color.Navy;
			this.btnNormalLinkX.SelectedColor=System.Drawing.Color.LightGoldenrodYellow;
			this.btnErrorLinkX.SelectedColor = System.Drawing.Color.Red;
		}

		// reset colors to default
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			this.ResetColors();
		}

		// cancel
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Hiding instead of closing keeps the form and its colors alive so it can be shown
			// again.
			this.Hide();
		}

		// save new colors
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
	}
}
