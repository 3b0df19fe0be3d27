/*
 * Modal message box whose buttons are chosen by combining MsgBoxButtons flags. Show resets the
 * click flag, lets BuildDialog rebuild the button panel, blocks in ShowDialog and returns the flag
 * of the pressed button. Each button handler stores its flag in result and hides the form; if the
 * form closes without a button press, the Closing handler sets Cancel. Since the panel is rebuilt
 * on every Show, one instance can be shown again. The Paint handler draws a question icon left of
 * the message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Summary description for FrmMsgBox.
    /// </summary>
    public class FrmMsgBox : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Set by every button handler and reset by Show; lets the Closing handler tell a button
        /// press from closing the window another way.
        /// </summary>
        private bool buttonClicked;
        private System.Windows.Forms.Panel pnlButtons;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMessage;
        System.ComponentModel.Container components = null;
        /// <summary>
        /// Flag of the pressed button; becomes Cancel when the window is closed without one.
        /// </summary>
        private MsgBoxButtons result = MsgBoxButtons.Cancel;
 
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public FrmMsgBox()
        {
            InitializeComponent();
            Text = System.Windows.Forms.Application.ProductName;
        }
        #endregion

        #region BuildDialog
        /// <summary>
        /// BuildDialog
        /// </summary>
        /// <param name="message"></param>
        /// <param name="caption"></param>
        /// <param name="msgBoxButtons"></param>
        void BuildDialog(string message, string caption, MsgBoxButtons msgBoxButtons)
        {
            lblMessage.Text = message;
            Button btn = null;
            // The panel is placed at (65, 66) on every build; pl keeps that point as the base for
            // the centering shift below.
            Point p = new Point(65, 66);
            Point pl = new Point(65, 66);
            pnlButtons.Location = p;
            // From here p is the next button's position inside the panel, starting at its top-left
            // corner.
            p = Point.Empty;
            Text = caption;
            // Counts down once per added button, so it ends at 5 minus the number of buttons; 1
            // means four buttons.
            int btnCount = 5;
            
            // remove existing buttons in the button panel
            pnlButtons.Controls.Clear();
            
            // add buttons
            if ((msgBoxButtons & MsgBoxButtons.Yes) >  0)
            {
                btn = new Button();
                btn.Text = "Yes";
                btn.Click += new System.EventHandler(this.btnYes_Click);
                btn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8);
                // Each button grows 8 pixels past its starting width to fit its text in the
                // smaller font; Cancel grows 10.
                btn.Size = new System.Drawing.Size(btn.Width + 8, btn.Height);
                pnlButtons.Controls.Add(btn);
                p = btn.Location;
                btnCount--;
            }
            if ((msgBoxButtons & MsgBoxButtons.No) > 0)
            {
                // Each later button starts 6 pixels right of the previous one, using the width of
                // the last button added.
                if (btn != null) p.X += btn.Width + 6;
                btn = new Button();
                btn.Location = p;
                btn.Text = "No";
                btn.Click += new System.EventHandler(this.btnNo_Click);
                btn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8);
                btn.Size = new System.Drawing.Size(btn.Width + 8, btn.Height);
                pnlButtons.Controls.Add(btn);
                btnCount--;
             }
            if ((msgBoxButtons & MsgBoxButtons.YesAll) > 0)
            {
                if (btn != null) p.X += btn.Width + 6;
                btn = new Button();
                btn.Location = p;
                btn.Text = "Yes to All";
                btn.Click += new System.EventHandler(this.btnYesAll_Click);
                btn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8);
                btn.Size = new System.Drawing.Size(btn.Width + 8, btn.Height);
                pnlButtons.Controls.Add(btn);
                btnCount--;
            }
            if ((msgBoxButtons & MsgBoxButtons.NoAll) > 0)
            {
                if (btn != null) p.X += btn.Width + 6;
                btn = new Button();
                btn.Location = p;
                btn.Text = "No to All";
                btn.Click += new System.EventHandler(this.btnNoAll_Click);
                btn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8);
                btn.Size = new System.Drawing.Size(btn.Width + 8, btn.Height);
                pnlButtons.Controls.Add(btn);
                btnCount--;
            }
            if ((msgBoxButtons & MsgBoxButtons.Cancel) > 0)
            {
                if (btn != null) p.X += btn.Width + 6;
                btn = new Button();
                btn.Location = p;
                btn.Text = "Cancel";
                btn.Click += new System.EventHandler(this.btnCancel_Click);
                btn.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8);
                btn.Size = new System.Drawing.Size(btn.Width + 10, btn.Height);
                pnlButtons.Controls.Add(btn);
                btnCount--;
            }
            // Only the four-button case moves the panel; the shift is btn.Width + 7 - 122, using
            // the last button's width. For example, a last button 83 pixels wide gives X = 65 + 90
            // - 122 = 33.
            if(btnCount == 1)
            {
                // shift the buttons to the middle
                pl.X = pnlButtons.Location.X + ((btnCount*((btn.Width) + 7)) - 122);
                pnlButtons.Location = pl;
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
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
        #endregion
        #region InitializeComponent
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(24, 56);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(460, 48);
            this.pnlButtons.TabIndex = 14;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(67, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(320, 48);
            this.lblMessage.TabIndex = 13;
            this.lblMessage.Text = "Message text.";
            this.lblMessage.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            // 
            // FrmMsgBox
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(490, 112);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMsgBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMsgBox_Paint);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMsgBox_Closing);
            this.ResumeLayout(false);

        }
        #endregion

        #region Show
        /// <summary>
        /// class entry point
        /// </summary>
        /// <param name="message"></param>
        /// <param name="caption"></param>
        /// <param name="msgBoxButtons"></param>
        /// <returns></returns>
        public MsgBoxButtons Show(string message, string caption, MsgBoxButtons msgBoxButtons)
        {
            // Cleared before showing so a press from an earlier Show does not carry into this one.
            buttonClicked = false;
            BuildDialog(message, caption, msgBoxButtons);
            // Blocks until a button handler hides the form or the window is closed.
            ShowDialog();
            return result;
        }
        #endregion
        #region btnYes_Click
        private void btnYes_Click(object sender, System.EventArgs e)
        {
            result = MsgBoxButtons.Yes;
            buttonClicked = true;
            // Hide returns control to Show, which then reads result.
            Hide();
        }
        #endregion
        #region btnCancel_Click
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            result = MsgBoxButtons.Cancel;
            buttonClicked = true;
            Hide();
        }
        #endregion
        #region btnNo_Click
        private void btnNo_Click(object sender, System.EventArgs e)
        {
            result = MsgBoxButtons.No;
            buttonClicked = true;
            Hide();
        }
        #endregion
        #region btnYesAll_Click
        private void btnYesAll_Click(object sender, System.EventArgs e)
        {
            result = MsgBoxButtons.YesAll;
            buttonClicked = true;
            Hide();
        }
        #endregion
        #region btnNoAll_Click
        private void btnNoAll_Click(object sender, System.EventArgs e)
        {
            result = MsgBoxButtons.NoAll;
            buttonClicked = true;
            Hide();
        }
        #endregion
        #region FrmMsgBox_Closing
        private void FrmMsgBox_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a close without a button press, such as the title-bar close box, forces Cancel;
            // a press already stored in result is kept.
            if(buttonClicked != true)
            {
                result = MsgBoxButtons.Cancel;
            }

        }
        #endregion
        #region FrmMsgBox_Paint
        private void FrmMsgBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Drawn on every paint at (10, 15), left of the message label, which starts at x = 67.
            e.Graphics.DrawIcon(System.Drawing.SystemIcons.Question, 10, 15);
        }
        #endregion
        #region Result
        /// <summary>
        /// Internal access to the same stored result that Show returns.
        /// </summary>
        internal MsgBoxButtons Result
        {
            get { return result; }
            set  { result = value; }
        }
        #endregion
    }
}
