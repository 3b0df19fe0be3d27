/*
 * Gives the summary text and the final step for one page of a migration wizard, using the form at
 * index 1 of the shared wizard form list. When that form's checkbox is ticked, the summary
 * mentions the Database Manager and Process starts dbmigration.exe from the executable's folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// Summary description for WizPreviousDb.
	/// </summary>
	public class WizPreviousDb
	{
		System.Collections.ArrayList wizForms;
		public WizPreviousDb(System.Collections.ArrayList wizForms)
		{
			this.wizForms = wizForms;
		}

		private void SetForm()
		{
		}

		public string[] Summary()
		{
			// Three lines are always returned, and unused ones are empty strings.
			string[] output = new string[3];
			FrmWizPreviousDb frm = (FrmWizPreviousDb)wizForms[1]; 
			if (frm.chkRunDbMgr.Checked)
			{
				output[0] = string.Format("Complete the wizard and start the {0} Database Manager.", Application.ProductName);
				output[1] = string.Empty;
				output[2] = "The Database Manager is used to Register the database and set the connection string.";
			}
			else
			{
				output[0] = string.Format("Complete the wizard.", Application.ProductName);
				output[1] = string.Empty;
				output[2] = string.Empty;
			}
			return output;
		}

		public bool Process()
		{
			//get the execuatable path
			FrmWizPreviousDb frm = (FrmWizPreviousDb)wizForms[1]; 
			// With the box unticked, nothing is started and the step still succeeds.
			if (!frm.chkRunDbMgr.Checked) return true;

			// Takes the text before the last directory separator, which is the executable's
			// folder.
			string testPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
			testPath = Path.Combine(testPath, "dbmigration.exe");
			FrmWizMain.showMessage = false;
			if (File.Exists(testPath))
				System.Diagnostics.Process.Start(testPath);
			else
				MessageBox.Show(string.Format("Unable to start the Database Manager. The file was not found. {0}{0}{1}", Environment.NewLine, testPath), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Returns true even when the file is missing, so that case is reported only by the
			// message box.
			return true;
		}

	}
}
