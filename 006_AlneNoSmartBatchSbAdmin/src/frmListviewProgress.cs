/*
 * Shows a borderless progress panel with a green-on-black bar and item counts while a list view is
 * being filled. The form does no work itself: Escape or the Cancel button only sets the cancel
 * field, which the code filling the list must read in order to stop. Bar colours are set through
 * Win32 SendMessage on the bar's window handle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmListviewProgress : KryptonForm
	{
		public FrmListviewProgress(ListView lv)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because the bar must exist before its handle is
			// taken. The two calls set the bar colour and then the background colour.
			ProgressBarSetColor(pbProgress, Color.Green, true);
			ProgressBarSetColor(pbProgress, Color.Black, false);
			// lv.Location is relative to the list view's own container, so the offset is from that
			// position, not from the screen.
			this.Location = new Point(lv.Location.X + 300, lv.Location.Y + 300);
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
		
	internal		KryptonLabel lblTCount;
	internal		KryptonLabel lblPCount;		
		internal bool cancel = false;
		private GroupBox groupBox1;
		internal KryptonButton btnCancel;
		private KryptonLabel label4;
		private KryptonLabel label3;
		private KryptonLabel label1;
		internal ProgressBar pbProgress;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Windows Form Designer generated code
		[DllImport("USER32.DLL", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hwnd, int msg, int character, int count);

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblPCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTCount
			// 
			this.lblTCount.Location = new System.Drawing.Point(104, 96);
			this.lblTCount.Name = "lblTCount";
			this.lblTCount.Size = new System.Drawing.Size(80, 19);
			this.lblTCount.TabIndex = 2;
			// 
			// lblPCount
			// 
			this.lblPCount.Location = new System.Drawing.Point(296, 96);
			this.lblPCount.Name = "lblPCount";
			this.lblPCount.Size = new System.Drawing.Size(96, 19);
			this.lblPCount.TabIndex = 6;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.pbProgress);
			this.groupBox1.Controls.Add(this.lblTCount);
			this.groupBox1.Controls.Add(this.lblPCount);
			this.groupBox1.Location = new System.Drawing.Point(0, -5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(416, 165);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(328, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(200, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 19);
			this.label4.TabIndex = 10;
			this.label4.Text = "Items processed:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(392, 40);
			this.label3.TabIndex = 8;
			this.label3.Text = "To cancel the listing press escape or the Cancel button.  You can filter records using the Filter type and Filter field.   The Filter field supports regular expression.";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 19);
			this.label1.TabIndex = 7;
			this.label1.Text = "Items to display:";
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(8, 62);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(392, 25);
			this.pbProgress.TabIndex = 6;
			// 
			// FrmListviewProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 160);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmListviewProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Progress";
			this.KeyPreview = true;
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmListviewProgress_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// ColorTranslator.ToWin32 turns the Color into the integer the window message takes;
		/// isForeColor chooses which of two messages is sent, one for the bar and one for the
		/// background.
		/// </summary>
		static public void ProgressBarSetColor(ProgressBar progressBar, Color color, bool isForeColor)
		{
			if (isForeColor)
			{
				FrmListviewProgress.SendMessage(progressBar.Handle, 1033, 0, ColorTranslator.ToWin32(color));
			}
			else
			{
				FrmListviewProgress.SendMessage(progressBar.Handle, 8193, 0, ColorTranslator.ToWin32(color));
			}
		}

		private void frmListviewProgress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so this handler sees Escape even when a
			// child control has focus.
			if (e.KeyChar.CompareTo((char) System.Windows.Forms.Keys.Escape) == 0)
			{
				cancel = true;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			cancel= true;
		}
	}
}
