/*
 * Builds an About dialog entirely in its constructor: a label with the application's product name,
 * version and company, and an OK button that closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The product's name, version and company.
	/// </summary>
	public class FrmAbout : KryptonForm
	{
		internal KryptonLabel lblInfo;

		public FrmAbout()
		{
			lblInfo = new KryptonLabel();
			lblInfo.Location = new Point(10, 10);
			lblInfo.Size = new Size(360, 80);
			// Index {1} is reused as the line break, so the text is three lines: the name, then
			// "Version" and the version, then the company.
			lblInfo.Text = string.Format("{0}{1}Version {2}{1}{3}", Application.ProductName, Environment.NewLine, Application.ProductVersion, Application.CompanyName);
			KryptonButton btnOk = new KryptonButton();
			btnOk.Location = new Point(295, 100);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			btnOk.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { lblInfo, btnOk });
			ClientSize = new Size(380, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About " + Application.ProductName;
		}
	}
}
