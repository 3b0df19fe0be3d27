/*
 * Builds a read-only summary of the executive server connection: the computer and port from
 * Remote, and the server's current time, fetched once in the constructor through
 * FrmMain.ServerSet. If fetching the time throws, the exception message is shown in its place, so
 * the dialog still opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The executive server this program is connected to: its computer, port and clock.
	/// </summary>
	public class FrmServiceSettings : KryptonForm
	{
		internal KryptonLabel lblSettings;

		public FrmServiceSettings()
		{
			lblSettings = new KryptonLabel();
			lblSettings.Location = new Point(10, 10);
			lblSettings.Size = new Size(380, 80);
			string serverTime;
			try
			{
				serverTime = FrmMain.ServerSet.GetServerDateTime().ToString();
			}
			catch (Exception ex)
			{
				serverTime = ex.Message;
			}
			// Argument {3} is the line break, so the text shows as three lines inside the
			// 80-pixel-high label.
			lblSettings.Text = string.Format("Executive Server: {0}{3}Port: {1}{3}Server time: {2}", Remote.EsComputer, Remote.EsPort, serverTime, Environment.NewLine);
			KryptonButton btnOk = new KryptonButton();
			btnOk.Location = new Point(315, 100);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "OK";
			// The button has no DialogResult, so it closes the form itself.
			btnOk.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { lblSettings, btnOk });
			ClientSize = new Size(400, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Service Settings";
		}
	}
}
