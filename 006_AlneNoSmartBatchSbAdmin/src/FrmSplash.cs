/*
 * A borderless splash form, centred on the screen, showing the configured product name (or
 * Application.ProductName as fallback) above "Administrator". A 100 ms Windows Forms timer checks
 * hideSplash on the UI thread and closes the form once it is true. Other code can therefore end
 * the splash just by setting HideSplash.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The start-up picture; it closes itself once HideSplash is set.
	/// </summary>
	public class FrmSplash : Form
	{
		private Timer timer;
		/// <summary>
		/// Volatile, so a value written on another thread is seen by the next timer tick.
		/// </summary>
		private volatile bool hideSplash;

		public FrmSplash()
		{
			Label lblProduct = new Label();
			lblProduct.Dock = DockStyle.Fill;
			lblProduct.TextAlign = ContentAlignment.MiddleCenter;
			lblProduct.Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
			lblProduct.Text = Util.Configuration.GetStringAppSetting("BaseProductName", Application.ProductName) + Environment.NewLine + "Administrator";
			Controls.Add(lblProduct);
			BackColor = Color.White;
			ClientSize = new Size(400, 200);
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			timer = new Timer();
			timer.Interval = 100;
			// Until the flag is set, each tick does nothing and the splash stays open.
			timer.Tick += delegate { if (hideSplash) Close(); };
			timer.Start();
		}

		internal bool HideSplash
		{
			get { return hideSplash; }
			set { hideSplash = value; }
		}
	}
}
