/*
 * Shows a fixed-size modal prompt with a label, a text box preloaded with a default and capped at
 * a maximum length, and OK and Cancel buttons. The caller shows it, checks for DialogResult.OK,
 * and then reads the typed text from the static ResultText, which only the OK click writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Asks for one line of text, such as the name of a copy; the answer is left in ResultText.
	/// </summary>
	public class FrmPrompt : KryptonForm
	{
		/// <summary>
		/// Static, so it is shared by every prompt and outlives the form; after a Cancel it still
		/// holds the text from the last OK.
		/// </summary>
		internal static string ResultText = string.Empty;
		internal KryptonLabel lblPrompt;
		internal KryptonTextBox txtResult;
		internal KryptonButton btnOk;
		internal KryptonButton btnCancel;

		public FrmPrompt(string title, string prompt, string defaultText, int maxLength)
		{
			lblPrompt = new KryptonLabel();
			lblPrompt.Location = new Point(10, 10);
			lblPrompt.Size = new Size(370, 20);
			lblPrompt.Text = prompt;
			txtResult = new KryptonTextBox();
			txtResult.Location = new Point(10, 36);
			txtResult.Size = new Size(370, 20);
			txtResult.MaxLength = maxLength;
			txtResult.Text = defaultText;
			btnOk = new KryptonButton();
			btnOk.Location = new Point(220, 70);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(305, 70);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lblPrompt, txtResult, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(390, 105);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = title;
		}

		/// <summary>
		/// Runs on a click or on Enter through AcceptButton, and the OK button's DialogResult then
		/// closes the form.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			ResultText = txtResult.Text;
		}
	}
}
