/*
 * Dialog that deletes an application group's history between two picked dates, which default to
 * one month ago and today. Cancel closes it through DialogResult.Cancel. Delete checks the range,
 * calls the history facade fetched through RemoteRequest, and only then sets DialogResult.OK,
 * which closes the modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Deletes the application group's history entered between two dates.
	/// </summary>
	public class FrmDelHistory : KryptonForm
	{
		private string appName;
		internal DateTimePicker dtStart;
		internal DateTimePicker dtEnd;
		internal KryptonButton btnOk;
		internal KryptonButton btnCancel;

		public FrmDelHistory(string appName)
		{
			this.appName = appName;
			KryptonLabel lblStart = new KryptonLabel();
			lblStart.Location = new Point(10, 12);
			lblStart.Text = "From:";
			dtStart = new DateTimePicker();
			dtStart.Location = new Point(80, 10);
			dtStart.Value = DateTime.Today.AddMonths(-1);
			KryptonLabel lblEnd = new KryptonLabel();
			lblEnd.Location = new Point(10, 42);
			lblEnd.Text = "To:";
			dtEnd = new DateTimePicker();
			dtEnd.Location = new Point(80, 40);
			dtEnd.Value = DateTime.Today;
			btnOk = new KryptonButton();
			btnOk.Location = new Point(120, 80);
			btnOk.Size = new Size(75, 25);
			btnOk.Text = "Delete";
			// The Delete button has no DialogResult of its own, so the dialog closes only when the
			// handler sets one.
			btnOk.Click += new EventHandler(btnOk_Click);
			btnCancel = new KryptonButton();
			btnCancel.Location = new Point(205, 80);
			btnCancel.Size = new Size(75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lblStart, dtStart, lblEnd, dtEnd, btnOk, btnCancel });
			CancelButton = btnCancel;
			ClientSize = new Size(290, 115);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Delete History";
		}

		/// <summary>
		/// Deletes the entries of the whole days from the start to the end date.
		/// </summary>
		internal void btnOk_Click(object sender, EventArgs e)
		{
			// Only the date parts are compared, so two times on the same day pass. An end before
			// the start leaves the dialog open, and no call is made.
			if (dtEnd.Value.Date < dtStart.Value.Date)
			{
				MessageBox.Show("The end date must not be before the start date.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			IHistory history = (IHistory)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.History.ToString());
			// The end bound is the day after the end date less one tick, so the whole end day is
			// included: an end picked at any hour becomes that day at 23:59:59.9999999, while the
			// start becomes its day's midnight.
			history.DeleteAllInRange(appName, dtStart.Value.Date, dtEnd.Value.Date.AddDays(1).AddTicks(-1));
			DialogResult = DialogResult.OK;
		}
	}
}
