/*
 * Backs a form for editing one dependency record. It fills the job, step and operation pick lists
 * from remote facades and keeps the Ok, Apply and Copy buttons in step with the inputs. It then
 * copies the controls into the shared DependencyData field dd and sends it to a remote dependency
 * service. Each facade is fetched on first use and cached in a field. The bAddMode flag decides
 * whether Apply adds or updates, and a successful add clears it so later saves become updates.
 * Choosing a dependency type swaps the single tab page shown for that type's settings.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using ComponentFactory.Krypton.Navigator;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for FrmDependency.
	/// </summary>
	public partial class FrmDependency : KryptonForm
	{
		// get the correct IFacade object
		private IFacade GetJobObject()
		{
			// The remote facade is created on first use and the same reference is returned after
			// that.
			if (job == null)
			{
				job = RemoteRequest.Instance().GetFacadeObject( FacadeUrl.JOB_URL.ToString() );
			}
			return job;
		}

		private IFacade GetStepObject()
		{
			if (step == null)
			{
				step = RemoteRequest.Instance().GetFacadeObject( FacadeUrl.STEP_URL.ToString() );
			}
			return step;
		}

		private IFacade GetOperationObject()
		{
			if (operation == null)
			{
				operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OPERATION_URL.ToString() );
			}
			return operation;
		}

		private void GetJobCb(KryptonComboBox cb, string job)
		{
			cb.Items.Clear();
			cb.Items.Add("<none>");
			SortedList sl = GetJobObject().Items(appName);
			foreach (DictionaryEntry de in sl)
			{
				JobData td = (JobData) de.Value;
				cb.Items.Add(td.Name);
			}

			int j = -1;
			if (job.Length > 0)
			{
				j = cb.FindStringExact(job);
			}
			if (j != -1)
			{
				cb.SelectedIndex = j;
			}
			else
			{
				cb.SelectedIndex = cb.FindStringExact("<none>");
			}
		}

		private void GetStepCb(KryptonComboBox cb, string step)
		{
			cb.Items.Clear();
			cb.Items.Add("<none>");
			SortedList sl = GetStepObject().Items(appName);
			foreach (DictionaryEntry de in sl)
			{
				StepData sd = (StepData) de.Value;
				cb.Items.Add(sd.Name);
			}
			int j = 0;
			if (step.Length > 0)
			{
				j = cb.FindStringExact(step);
			}
			if (j != -1)
			{
				cb.SelectedIndex = j;
			}
			else
			{
				cb.SelectedIndex = cb.FindStringExact("<none>");
			}
		}


		private void GetOperationCb(KryptonComboBox cb, string operation)
		{
			cb.Items.Clear();
			cb.Items.Add("<none>");
			SortedList sl = GetOperationObject().Items(appName);
			foreach (DictionaryEntry de in sl)
			{
				OperationData od = (OperationData) de.Value;
				cb.Items.Add(od.Name);
			}

			int j = 0;
			if (operation.Length > 0)
			{
				j = cb.FindStringExact(operation);
			}
			if (j != -1)
			{
				cb.SelectedIndex = j;
			}
			else
			{
				cb.SelectedIndex = cb.FindStringExact("<none>");
			}
		}

		private void SetCondition()
		{
			dd.Condition = DependencyFileCondition.Equal;
			if (cbCondition.Text == ">")
			{
				dd.Condition = DependencyFileCondition.GREATER;
			}
			else if (cbCondition.Text == ">=")
			{
				dd.Condition = DependencyFileCondition.GreaterAndEqual;
			}
			else if (cbCondition.Text == "=")
			{
				dd.Condition = DependencyFileCondition.Equal;
			}
			else if (cbCondition.Text == "<")
			{
				dd.Condition = DependencyFileCondition.Less;
			}
			else if (cbCondition.Text == "<=")
			{
				dd.Condition = DependencyFileCondition.LessAndEqual;
			}
			else if (cbCondition.Text == "<>")
			{
				dd.Condition = DependencyFileCondition.NonEqual;
			}
		}

		private void SetFileAttribute()
		{
			// There is no default branch, so unmatched text leaves dd.FileAttribute as it was.
			if (cbFileAttribute.Text == "Size/EOF")
			{
				dd.FileAttribute = FileSetting.SIZE;
			}
			else if (cbFileAttribute.Text == "Date/Time")
			{
				dd.FileAttribute = FileSetting.DATE;
			}
		}

		private void SetDirFilter()
		{
			// The filter is reset and then rebuilt by OR-ing one NotifyFilters flag per checked
			// box. For example, checking name and size gives FileName | Size.
			dd.DirFilter = 0;
			if (chkChangeFileName.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.FileName;
			}
			if (chkChangeFileSize.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.Size;
			}
			if (chkChangeFolderName.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.DirectoryName;
			}
			if (chkChangeFileMod.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.LastWrite;
			}
			if (chkChangeFileAttribute.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.Attributes;
			}
			if (chkChangeFileSecurity.Checked)
			{
				dd.DirFilter = dd.DirFilter | NotifyFilters.Security;
			}
		}

		private void SetDependencyType()
		{
			// Unmatched text keeps the previous dd.DependencyType. The form then shows the custom
			// page for it (see cbDependType_SelectedIndexChanged).
			if (cbDependType.Text == "File Watch")
			{
				dd.DependencyType = DependencyTypes.FILEWATCH;
			}
			else if (cbDependType.Text == "File Existence")
			{
				dd.DependencyType = DependencyTypes.FILEEXIST;
			}
			else if (cbDependType.Text == "Object to Object")
			{
				dd.DependencyType = DependencyTypes.OBJECT;
			}
		}

		private bool PopulateDependency()
		{
			
			// Fields are written into dd before any check. A false return therefore still leaves
			// dd partly overwritten with the form's values.
			dd.Name = txtName.Text;
			dd.Description = txtDescription.Text;
			dd.CheckSubDirs = chkSubtree.Checked;
			dd.CompObjectName = cbDependsOnObject.Text;
			dd.CompObjectType = cbDependsOnObjectType.Text;
			// SetDependencyType must run before the type branch below, because the branch reads
			// dd.DependencyType.
			SetDependencyType();
			SetCondition();
			SetDirFilter();
			SetFileAttribute();
			dd.DirName = txtFolder.Text;
			dd.DotNetAssembly = txtAssembly.Text;
			dd.DotNetMethod = txtMethod.Text;
			dd.DotNetType = txtType.Text;
			dd.Enabled = chkEnabled.Checked;
			if (dd.DependencyType == DependencyTypes.FILEEXIST)
			{
				dd.FileName = txtFileDepends.Text;
				// Value is a decimal. Convert.ToInt32 rounds half to even (2.5 gives 2, 3.5 gives
				// 4), while the casts of the wait values below truncate.
				dd.TimeoutMinutes = Convert.ToInt32(udTimeout.Value);
				dd.ContinueAfterTimeout = chkContinueAfter.Checked;
				// A file name with no chosen condition is rejected. Focus is moved to the
				// condition box so the user can fix it before saving again.
				if (txtFileDepends.Text.Trim().Length > 0 && cbCondition.Text == "<none>")
				{
					MessageBox.Show("You must select a Condition.", Application.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Error);
					cbCondition.Focus();
					return false;
				}
			}
			else if (dd.DependencyType == DependencyTypes.FILEWATCH)
			{
				dd.FileName = txtWatchFile.Text;
			}
			else if (dd.DependencyType == DependencyTypes.OBJECT)
			{
				dd.ContinueAfterTimeout = chkObjectToObjectContinue.Checked;
				dd.ObjectToObjectCompMinutes = Convert.ToInt32(udCompleteWithin.Value);
				dd.TimeoutMinutes = Convert.ToInt32(udObjectToObjectTimeout.Value);
			}
			dd.FileString = txtSearchString.Text;
			dd.ObjectName = cbObject.Text;
			dd.ObjectType = cbType.Text;
			dd.ParamName = txtValue.Text;
			dd.SearchSpec = chkMatchCase.Checked;
			// The record is stamped with the Windows account running this form.
			dd.ModUser = WindowsIdentity.GetCurrent().Name;
			dd.CheckSubDirs = chkSubtree.Checked;
			dd.FileCreated = chkCreated.Checked;
			dd.FileDeleted = chkDeleted.Checked;
			dd.FileRenamed = chkRenamed.Checked;
			dd.FileChanged = chkChanged.Checked;
			dd.FileUseRegEx = chkUseRegEx.Checked;
			dd.WaitBefore = (int) udWaitBefore.Value;
			dd.WaitAfter = (int) udWaitAfter.Value;

			return true;
		}

		private bool CheckOptions()
		{
			// Only File Watch needs at least one of its ten change or event boxes checked. Every
			// other type passes this check.
			if (cbDependType.Text == "File Watch")
			{
				if (chkChangeFileName.Checked ||
					chkChangeFolderName.Checked ||
					chkChangeFileAttribute.Checked ||
					chkChangeFileSize.Checked ||
					chkChangeFileMod.Checked ||
					chkChangeFileSecurity.Checked ||
					chkCreated.Checked ||
					chkDeleted.Checked ||
					chkRenamed.Checked ||
					chkChanged.Checked)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		private void SetEnabled()
		{
			// Ok and Apply are enabled only when name and description are non-blank, an object
			// type is chosen, a real object is picked and CheckOptions passes.
			if (txtName.Text.Trim().Length > 0 &&
				txtDescription.Text.Trim().Length > 0 &&
				cbType.Text != "<none>" &&
				cbObject.Text.Trim().Length > 0 &&
				cbObject.Text.Trim() != "<none>" &&
				CheckOptions())
			{
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
			}
			else
			{
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
			}			

			// Copy is offered only for a saved record (not add mode) that has unsaved changes.
			if (btnApply.Enabled && !bAddMode)
			{
				txtName.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
				btnCopy.Visible = true;
			}
			else
			{
				btnCopy.Visible = false;
			}			
		}

		private IFacade GetDependencyObject()
		{
			// Remote call?
			if (dependency == null)
			{
				// Activator.GetObject builds a remoting proxy for the URL. The proxy is cached in
				// the dependency field and shared by add and update.
				dependency =
					(IFacade) Activator.GetObject(typeof (IFacade),Remote.Url("Dependency"));
			}
			return dependency;
		}

		// create and post new dependency to data bucket
		private bool AddDependency(bool copy)
		{
			try
			{
				dependency = GetDependencyObject();

				// A new dependency has no dd yet, so one is created here.
				if (dd == null)
				{
					dd = new DependencyData();
				}

				// populate the dependency data structure from the form
				if ( !PopulateDependency() ) 
					return false;

				// Add data to the dependency file
				dd.AppName = appName;
				// PopulateDependency has just overwritten dd.Name with txtName. For a copy, the
				// name entered in the prompt has to be applied again after it.
				if (copy)
				{
					dd.Name = FrmPrompt.ResultText.Trim();
				}
				// Once added, the record is no longer new: bAddMode is cleared below, so later
				// Apply clicks go through Update.
				dependency.Add(dd);

				if (dependencyNode != null)
				{
					dependencyNode.RefreshList();
				}
				txtName.Text = dd.Name;
				ttDepends.SetToolTip(txtName, txtName.Text);
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);

				bAddMode = false;
			}
			catch (Exception ex)
			{
				// Any failure, remote or local, is passed to ProcessError with the record name and
				// reported as false.
				RemoteRequest.ProcessError(dd.Name, ex);
				return false;
			}
			return true;
		}

		private bool UpdateDependency()
		{
			dependency = GetDependencyObject();

			try
			{
				// A record that has never been added is sent through AddDependency, so Apply works
				// for new and existing records.
				if ( bAddMode )
					return AddDependency(false);

				// populate the dependency data structure from the form
				if ( !PopulateDependency() ) 
					return false;

				// update the data to the dependency file
				dependency.Update(dd);

				if (dependencyNode != null)
				{
					dependencyNode.RefreshList();
				}
				// The saved name is kept in dependencyName.
				dependencyName = txtName.Text;
			}
			catch (Exception ex)
			{
				RemoteRequest.ProcessError(dd.Name, ex);
				return false;
			}

			return true;
		}

		private void FormChange(object sender, EventArgs e)
		{
			SetEnabled();		
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			bool bApply = false;
			// An enabled Apply button means there are unsaved changes. Otherwise Ok just closes
			// the form.
			if (btnApply.Enabled)
			{
				if (dd == null)
				{
					// new dependency
					bApply = AddDependency( false );
				}
				else
				{
					// existing dependency
					bApply = UpdateDependency();
				}
			}
			else
			{
				bApply = true;
			}
			// The form stays open when the save fails, so the user can correct the input.
			if (bApply)
			{
				// close the form
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// Ok/Apply are disabled after a save; a failed one leaves them for another try.
			if (UpdateDependency())
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
		}

		private void cbType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbType.Text == ObjectTypes.Job.ToString())
			{
				// The depends-on list follows its own type, not the object's.
				cbDependsOnObjectType_SelectedIndexChanged(sender, e);
				GetJobCb(cbObject, "<none>");
			}
			else if (cbType.Text == ObjectTypes.Step.ToString())
			{
				GetStepCb(cbObject, "<none>");
			}
			else if (cbType.Text == ObjectTypes.Operation.ToString())
			{
				GetOperationCb(cbObject,"<none>");
			}
			cbDependsOnObject.SelectedIndex = cbDependsOnObject.FindStringExact("<none>");
		}


		private void btnBrowseFileDepends_Click(object sender, EventArgs e)
		{
			// The same file browser serves all three browse buttons. Its choice is read from the
			// static FrmFileBrowser.SelectedItem.
			FrmFileBrowser fb = new FrmFileBrowser(il);
			DialogResult dr = fb.ShowDialog(this);
			if ( dr == DialogResult.OK )
			{
				txtFileDepends.Text = FrmFileBrowser.SelectedItem;
			}		
		}

		private void btnBrowseFolder_Click(object sender, EventArgs e)
		{
			FrmFileBrowser fb = new FrmFileBrowser(il);
			DialogResult dr = fb.ShowDialog(this);
			if ( dr == DialogResult.OK )
			{
				txtFolder.Text = FrmFileBrowser.SelectedItem;
			}		
		}

		private void cbDependType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The current object type is remembered so it can be selected again after cbType's
			// items are rebuilt. If it is not found, FindStringExact gives -1, which clears the
			// selection.
			string t = cbType.Text;
			// Only one settings page is shown at a time: the one matching the dependency type, or
			// the custom page for any other text.
			this.knDepends.Pages.Clear();
			this.cbType.Items.Clear();
			this.cbType.Items.Add(ObjectTypes.Job.ToString());
			this.cbType.Items.Add(ObjectTypes.Step.ToString());
			this.cbType.Items.Add(ObjectTypes.Operation.ToString());
			if (t.Length > 0)
			{
				this.cbType.SelectedIndex = this.cbType.FindStringExact(t);
			}
			if (cbDependType.Text == "Object to Object")
			{
				this.knDepends.Pages.Add(this.tbCompOfObject);
			}
			else if (cbDependType.Text == "File Existence")
			{
				this.knDepends.Pages.Add(this.tbFileName);
			}
			else if (cbDependType.Text == "File Watch")
			{
				this.knDepends.Pages.Add(this.tbDirChange);
			}
			else
			{
				this.knDepends.Pages.Add(this.tbCustom);
			}
		}

		private void btnBrowseFile_Click(object sender, EventArgs e)
		{
			FrmFileBrowser fb = new FrmFileBrowser(il);
			DialogResult dr = fb.ShowDialog(this);
			if ( dr == DialogResult.OK )
			{
				txtWatchFile.Text = FrmFileBrowser.SelectedItem;
			}		
		}

		private void chkChanged_CheckedChanged(object sender, EventArgs e)
		{
			// The filter group is usable only while change events are being watched.
			gbFilter.Enabled = chkChanged.Checked;
		}

		private void btnParamFileDepends_Click(object sender, EventArgs e)
		{
			// Each parameter button passes its own text box and the form's position to the shared
			// parameter picker.
			FrmMain.ShowParameter(txtFileDepends, true, appName, this.Location);
		}

		private void btnParamSearchString_Click(object sender, EventArgs e)
		{
			FrmMain.ShowParameter(txtSearchString, true, appName, this.Location);
		}
	
		private void btnParamValue_Click(object sender, EventArgs e)
		{
			FrmMain.ShowParameter(txtValue, true, appName, this.Location);
		}

		private void btnFolderParam_Click(object sender, EventArgs e)
		{
			FrmMain.ShowParameter(txtFolder, true, appName, this.Location);
		}

		private void btnWatchFileParam_Click(object sender, EventArgs e)
		{
			FrmMain.ShowParameter(txtWatchFile, true, appName, this.Location);
		}

		private void txtFolder_DragDrop(object sender, DragEventArgs e)
		{
			// A drop replaces the whole field with the dragged text. txtField_DragEnter allows
			// copy only when text is present.
			this.txtFolder.Text = (string) e.Data.GetData(DataFormats.Text);
		}

		private void txtWatchFile_DragDrop(object sender, DragEventArgs e)
		{
			this.txtWatchFile.Text = (string) e.Data.GetData(DataFormats.Text);
		}

		private void txtField_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.Text)) 
			{
				e.Effect = DragDropEffects.Copy;
			}
			else 
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void txtFileDepends_DragDrop(object sender, DragEventArgs e)
		{
			this.txtFileDepends.Text = (string) e.Data.GetData(DataFormats.Text);
		}

		private void txtSearchString_DragDrop(object sender, DragEventArgs e)
		{
			this.txtSearchString.Text = (string) e.Data.GetData(DataFormats.Text);
		}

		private void txtValue_DragDrop(object sender, DragEventArgs e)
		{
			this.txtValue.Text = (string) e.Data.GetData(DataFormats.Text);
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			// The prompt offers "Copy of " plus the current name as the default answer. A cancel
			// or a blank answer does nothing.
			FrmPrompt fp = new FrmPrompt("Copy", "Enter the name for the Dependency:","Copy of " + txtName.Text, 32);
			DialogResult dr = fp.ShowDialog(this);
			if (dr == DialogResult.OK && FrmPrompt.ResultText.Trim().Length > 0)
			{
				dd.Name = FrmPrompt.ResultText.Trim();
				// AddDependency(true) adds a new record under the prompted name. The original
				// record is left as it was.
				AddDependency(true);
			}
		}

		private void btnEvalFileUseRegEx_Click(object sender, EventArgs e)
		{
			FrmRegXEval rx = new FrmRegXEval(txtFileDepends.Text);
			DialogResult dr = rx.ShowDialog(this);
			// The field is replaced only when the evaluator returns OK with a non-blank
			// expression.
			if ( dr == DialogResult.OK && FrmRegXEval.RegX != null && FrmRegXEval.RegX.Trim().Length > 0 )
			{
				txtFileDepends.Text = FrmRegXEval.RegX;
			}
		}

		private void btnEvalSearchString_Click(object sender, EventArgs e)
		{
			FrmRegXEval rx = new FrmRegXEval(txtSearchString.Text);
			DialogResult dr = rx.ShowDialog(this);
			if ( dr == DialogResult.OK && FrmRegXEval.RegX != null && FrmRegXEval.RegX.Trim().Length > 0 )
			{
				txtSearchString.Text = FrmRegXEval.RegX;
			}
		}

		private void cbDependsOnObjectType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbDependsOnObjectType.Text == ObjectTypes.Job.ToString())
			{
				GetJobCb(cbDependsOnObject, "<none>");
			}

			if (cbDependsOnObjectType.Text == ObjectTypes.Step.ToString())
			{
				GetStepCb(cbDependsOnObject, "<none>");
			}
			else if (cbDependsOnObjectType.Text == ObjectTypes.Operation.ToString())
			{
				GetOperationCb(cbDependsOnObject,"<none>");
			}
			cbDependsOnObject.SelectedIndex = cbDependsOnObject.FindStringExact("<none>");
		}

		private void udKeyPress(object sender, KeyPressEventArgs e)
		{
			// Typing in a numeric box re-checks the button state, since a key press may change the
			// value.
			SetEnabled();
		}

		private void btnRunbook_Click(object sender, EventArgs e)
		{
			FrmRunbook frmRunbook = new FrmRunbook(appName, "Dependency", this.txtName.Text);
			frmRunbook.ShowDialog(this);
		}

		private void lblLastMod_Click(object sender, EventArgs e)
		{
			if ( lblLastMod.Tag != null )
			{
				// The text kept in the label's Tag is shown as a tooltip at the label's location
				// for 3000 ms.
				ttDepends.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
			}		
		}
	}
}
