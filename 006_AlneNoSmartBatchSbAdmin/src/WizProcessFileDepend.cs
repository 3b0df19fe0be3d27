/*
 * Builds a file dependency from the answers on two wizard pages: the name page at index 1 and the
 * type page at index 2 of the form list. Summary turns those answers into lines of text for the
 * user to check, and Process creates the dependency through the remote Dependency facade. Both
 * methods read the pages again through SetForm on every call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;


namespace AlneNo.SmartBatch.SbAdmin
{
	public class WizProcessFileDepend
	{
		FrmWizFileDependName frmName;
		FrmWizFileDependType frmType;
		ArrayList wizForms;
		
		public WizProcessFileDepend(ArrayList wizForms)
		{
			this.wizForms = wizForms;
		}
		
		private void SetForm()
		{
			// The casts fail if the pages at index 1 and 2 are not of these types.
			frmName = (FrmWizFileDependName)wizForms[1];
			frmType = (FrmWizFileDependType)wizForms[2];
		}

		public string[] Summary()
		{
            SetForm();
			string[] lbl = new String[5];

            string existence = frmType.rbFileExists.Checked ? "existence" : "nonexistence";

            lbl[0] = "Create a file dependency for the " + existence + " of a file.";
            lbl[1] = "The dependency will be assigned to the " + frmName.cbObjectType.Text +
				" " + frmName.cbObjectName.Text + ".";
			// The blank line separates the summary from the note, and the last two entries read
			// together as one sentence.
			lbl[2] = "";
			lbl[3] = "Note: You can view or manage the dependency for (" + frmName.txtName.Text +
				") on the ";
			lbl[4] = "Dependency Properties window.";
			
			return lbl;
		}

		public bool Process()
		{
			SetForm();
			
			// The text in txtName is passed twice, as the first two arguments after the
			// application name.
			DependencyData depend = SetupObject.DependsFill(FrmMain.CurrentAppName, frmName.txtName.Text,
				frmName.txtName.Text, DependencyTypes.FILE, frmName.cbObjectName.Text,
				frmName.cbObjectType.Text);
			
			depend.FileName = frmName.txtFileName.Text;
			depend.DirFilter = 0;
			if (frmType.rbFileExists.Checked)
			{
				depend.Condition = DependencyFileCondition.Exists;
			}
			else
			{
				depend.Condition = DependencyFileCondition.NotExists;
			}
			
			depend.FileAttribute = FileSetting.LeaveAlone;
			depend.ParamName = "0";
			
			try
			{
				// Returns true only after Add succeeds; any failure is reported under the
				// dependency's name and false is returned.
				IFacade dependFacade = (IFacade)Activator.GetObject(
					typeof(IDependency), Remote.Url(FacadeUrl.Dependency.ToString()));
				dependFacade.Add(depend);
				return true;
			}
			catch (Exception ep)
			{
				RemoteRequest.ProcessError(depend.Name, ep);
			}
			
			return false;
		}
	}
}
