/*
 * A modal prompt for credentials. The user box is prefilled with the current Windows domain and
 * user name, and the password box masks its input. OK and Cancel only set DialogResult. The caller
 * checks that result and then reads User and Password, which return the boxes' current text as
 * typed, with no trimming or checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The user and password the server status check uses to ask other computers for their
	/// services; kept for the session.
	/// </summary>
	public class FrmUserPassword : KryptonForm
	{
		internal KryptonTextBox txtUser;
		internal KryptonTextBox txtPassword;
		internal KryptonButton btnOk;
		internal KryptonButton btnCancel;

		public FrmUserPassword()
		{
			KryptonLabel lblUser = new KryptonLabel();
			lblUser.Location = new Point(10, 12);
			lblUser.Text = "User:";
			txtUser = new KryptonTextBox();
			txtUser.Location = new Point(90, 10);
			txtUser.Size = new Size(200, 20);
			txtUser.Text = Environment.UserDomainName + "\\" + Environment.UserName;
			KryptonLabel lblPassword = new KryptonLabel();
			lblPassword.Location = new Point(10, 42);
			lblPassword.Text = "Password:";
			txtPassword = new KryptonTextBox();
			txtPassword.Location = new Point(90, 40);
			txtPassword.Size = new Size(200, 20);
			// Only the display is masked; Text still holds the plain password that Password
			// returns.
			txtPassword.PasswordChar = '*';
			btnOk = new KryptonButton();
			btnOk.Location = new Point(130, 75);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			btnOk.DialogResult = DialogResult.OK;
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(215, 75);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lblUser, txtUser, lblPassword, txtPassword, btnOk, btnCancel });
			// Enter acts as OK and Escape as Cancel.
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(300, 110);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "User and Password";
		}

		internal string User
		{
			// Reads the live control, so the value is available only while the form and its
			// controls still exist.
			get { return txtUser.Text; }
		}

		internal string Password
		{
			get { return txtPassword.Text; }
		}
	}
}
