/*
 * Shows and saves an object's runbook notes through the remote IRunbooks facade. The category box
 * lists the server's categories for the application, and choosing or leaving a category loads its
 * notes into the text box. Save writes the text back, either as an update of the existing record
 * or as a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The runbook notes of an object, one text per category, kept by the server.
	/// </summary>
	public class FrmRunbook : KryptonForm
	{
		private string appName;
		private string objectType;
		private string objectName;
		internal KryptonComboBox cbCategory;
		internal KryptonTextBox txtNotes;
		internal KryptonButton btnSave;
		internal KryptonButton btnClose;

		public FrmRunbook(string appName, string objectType, string objectName)
		{
			this.appName = appName;
			this.objectType = objectType;
			this.objectName = objectName;
			KryptonLabel lblCategory = new KryptonLabel();
			lblCategory.Location = new Point(10, 12);
			lblCategory.Text = "Category:";
			cbCategory = new KryptonComboBox();
			cbCategory.Location = new Point(90, 10);
			cbCategory.Size = new Size(300, 21);
			// Leave also catches a category typed by hand, which raises no index change.
			cbCategory.SelectedIndexChanged += delegate { ShowNotes(); };
			cbCategory.Leave += delegate { ShowNotes(); };
			txtNotes = new KryptonTextBox();
			txtNotes.Multiline = true;
			txtNotes.ScrollBars = ScrollBars.Vertical;
			txtNotes.Location = new Point(10, 40);
			txtNotes.Size = new Size(480, 280);
			btnSave = new KryptonButton();
			btnSave.Location = new Point(330, 330);
			btnSave.Size = new Size(75, 25);
			btnSave.Text = "Save";
			btnSave.Click += new EventHandler(btnSave_Click);
			btnClose = new KryptonButton();
			btnClose.Location = new Point(415, 330);
			btnClose.Size = new Size(75, 25);
			btnClose.Text = "Close";
			btnClose.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lblCategory, cbCategory, txtNotes, btnSave, btnClose });
			CancelButton = btnClose;
			ClientSize = new Size(500, 365);
			StartPosition = FormStartPosition.CenterParent;
			Text = "Runbook - " + objectType + " " + objectName;

			foreach (string category in Runbooks.Categories(appName))
				cbCategory.Items.Add(category);
			// Setting SelectedIndex to 0 on an empty list would throw, so a "General" entry is
			// added first. The selection change then loads that category's notes as the form
			// opens.
			if (cbCategory.Items.Count == 0)
				cbCategory.Items.Add("General");
			cbCategory.SelectedIndex = 0;
		}

		private static IRunbooks Runbooks
		{
			// Each read asks RemoteRequest for the facade again; btnSave_Click keeps one in a
			// local for both its lookup and its write.
			get { return (IRunbooks)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Runbooks.ToString()); }
		}

		private void ShowNotes()
		{
			RunbookData data = Runbooks.Item(appName, objectName, objectType, cbCategory.Text);
			// When the category has no record, the box is left empty.
			txtNotes.Text = data == null ? string.Empty : data.Notes;
		}

		/// <summary>
		/// Saves the category's text for the object.
		/// </summary>
		internal void btnSave_Click(object sender, EventArgs e)
		{
			// A blank or all-space category saves nothing and shows no message.
			if (cbCategory.Text.Trim().Length == 0)
				return;
			IRunbooks runbooks = Runbooks;
			RunbookData data = runbooks.Item(appName, objectName, objectType, cbCategory.Text.Trim());
			// The lookup decides the call: a found record is updated, otherwise a new one keyed by
			// app, type, name and trimmed category is added. Both get the current user and time.
			bool exists = data != null;
			if (!exists)
				data = new RunbookData { AppName = appName, ObjectType = objectType, ObjectName = objectName, Category = cbCategory.Text.Trim() };
			data.Notes = txtNotes.Text;
			data.ModUser = Environment.UserName;
			data.ModDate = DateTime.Now;
			if (exists)
				runbooks.Update(data);
			else
				runbooks.Add(data);
		}
	}
}
