/*
 * A dialog that edits what the users of one role may use. The object tab stores which operations,
 * steps, jobs and schedules each user may use. The file tab stores file locations, each with a
 * match pattern. Every remote facade is fetched on first use through RemoteRequest and cached in a
 * field. Selecting a user loads that user's stored records into the lists. Edits stay local until
 * an apply step, which deletes all of that user's records of the affected types and re-adds what
 * the lists show. Switching users with unsaved edits asks first, then saves them against the
 * previously selected index.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for ObjectAccess.
	/// </summary>
	public partial class FrmObjectAccess : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		private System.Windows.Forms.TreeView tv;
		private System.Windows.Forms.ListView lv;
		/// <summary>
		/// Each facade field stays null until its getter below first runs; the getters then return
		/// the same instance for the life of the form.
		/// </summary>
		private IFacade schedule;
		private IFacade job;
		private IFacade step;
		private IFacade operation;
		private IUserObjectAccess userObjectAccess;  
		private UserRoles userRoles;
		/// <summary>
		/// Set by ItemCheck when at least one operation, step or job would remain checked; cleared
		/// after an apply or a user switch.
		/// </summary>
		private bool bChange;
		/// <summary>
		/// Buffer of UserObjectAccessData records handed to the access facade in a single Add call;
		/// GetSelectedObjectsIntoList reuses it, while ApplyFileAccess replaces it.
		/// </summary>
		private ArrayList list;
		/// <summary>
		/// Scopes every facade query and every stored record to one application.
		/// </summary>
		private string appName = String.Empty;
		/// <summary>
		/// Index of the user whose access the lists currently show. SelectedIndexChanged needs it
		/// because SelectedIndex already points at the new user when the handler runs.
		/// </summary>
		private int savedIndex = -1;
		private int savedIndexFA = -1;

		internal IFacade GetScheduleObject()
		{
			if (this.schedule == null)
			{
				this.schedule = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedule.ToString());
			}

			return this.schedule;
		}

		internal IFacade GetJobObject()
		{
			if (this.job == null)
			{
				this.job = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Job.ToString());
			}

			return this.job;
		}

		internal IFacade GetStepObject()
		{
			if (this.step == null)
			{
				this.step = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Step.ToString());
			}

			return this.step;
		}

		internal IFacade GetOperationObject()
		{
			if (this.operation == null)
			{
				this.operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operation.ToString());
			}

			return this.operation;
		}

		/// <summary>
		/// Unlike the other getters, this casts to the concrete UserRoles type, because the code
		/// below calls its parameterless Items().
		/// </summary>
		private UserRoles GetUserRoles()
		{
			if (this.userRoles == null)
			{
				this.userRoles = (UserRoles) RemoteRequest.Instance().GetFacadeObject(FacadeUrl.UserRoles.ToString());
			}
			return this.userRoles;
		}

		private IUserObjectAccess GetUserObjectAccess()
		{
			if (this.userObjectAccess == null)
			{
				this.userObjectAccess = (IUserObjectAccess) RemoteRequest.Instance().GetFacadeObject(FacadeUrl.UserObjectAccess.ToString());
			}
			return this.userObjectAccess;
		}

		#region FrmObjectAccess
		//
		// Constructor added to display access privileges for a role.
		//
		public FrmObjectAccess(string appName, System.Windows.Forms.ListView lv, System.Windows.Forms.TreeView tv)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// appName must be set before the Load calls, since each queries by it; lblRole must be
			// set before LoadUserLb, which filters on its text.
			this.appName = appName;
			this.lblRole.Text =  lv.SelectedItems[0].Text;
			this.tv = tv;
			this.lv = lv;
			this.LoadOperationLb();
			this.LoadStepLb();
			this.LoadJobLb();
			this.LoadScheduleLb();
			this.LoadUserLb(this.lbUsers);
			this.LoadUserLb(this.lbUsersLocation);
			// The designer leaves the file page selected, so the object page is selected
			// explicitly here.
			this.kbNavObjectAccess.SelectedPage = this.tbObjectAccess;

		}
		/// <summary>
		/// The list is Sorted, so names show alphabetically whatever the facade's key order. Item
		/// text is the bare name, which FindAndSelectItem and AddToList later rely on.
		/// </summary>
		private void LoadOperationLb()
		{
			this.lbOperations.Items.Clear();
			SortedList items = this.GetOperationObject().Items(this.appName);
			OperationData operation;

			foreach(DictionaryEntry entry in items)
			{
				operation = (OperationData) entry.Value;
				this.lbOperations.Items.Add(operation.Name);
			}
		}

		private void LoadScheduleLb()
		{
			this.lbSchedules.Items.Clear();
			// An extra entry not backed by any schedule; checking it stores the literal text as
			// the object name, like any other schedule.
			this.lbSchedules.Items.Add("<User Defined>");

			SortedList items = this.GetScheduleObject().Items(this.appName);
			ScheduleData schedule;

			foreach(DictionaryEntry entry in items)
			{
				schedule = (ScheduleData) entry.Value;
				this.lbSchedules.Items.Add(schedule.SchedName);
			}
		}

		private void LoadStepLb()
		{
			this.lbSteps.Items.Clear();
			SortedList items = this.GetStepObject().Items(this.appName);
			StepData step;

			foreach(DictionaryEntry entry in items)
			{
				step = (StepData) entry.Value;
				this.lbSteps.Items.Add(step.Name);
			}
		}
		private void LoadJobLb()
		{
			this.lbJobs.Items.Clear();
			SortedList items = this.GetJobObject().Items(this.appName);
			JobData job;

			foreach(DictionaryEntry entry in items)
			{
				job = (JobData) entry.Value;
				this.lbJobs.Items.Add(job.Name);
			}
		}
		private void LoadUserLb(ComponentFactory.Krypton.Toolkit.KryptonListBox lb)
		{
			SortedList items = this.GetUserRoles().Items();
			UserRoleData rata = null;

			lb.Items.Add("<all>");
			foreach(DictionaryEntry entry in items)
			{
				rata = (UserRoleData) entry.Value;
				if(rata.RoleName.ToLower() == this.lblRole.Text.ToLower())
				{
					lb.Items.Add(rata.DomainName + @"\" + rata.UserName);
				}

			}
		}
		
		#endregion

		#region Process Controls for Operations, Steps, Schedules and Jobs
		/// <summary>
		/// Closes without saving, even when Apply is enabled.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}
		/// <summary>
		/// Takes the user index as a parameter because the switch handler must save for the
		/// previously selected user, not the current one. Returns false only when ValidateForm
		/// fails.
		/// </summary>
		private bool Apply(int index)
		{
			if(!this.ValidateForm())
			{
				return false;
			}

            this.btnApply.Enabled = false;
			string selectedUser = this.lbUsers.ListBox.Items[index].ToString();
			if(!selectedUser.Contains(@"\") && !selectedUser.Equals("<all>"))
			{
				System.Windows.Forms.MessageBox.Show(string.Format("The user name selected {0} is not in the correct format.  It must be in the domain\\userName format.", selectedUser), 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			string domainName = string.Empty;
			string user = string.Empty;
			this.GetDomainAndUser(selectedUser, out domainName, out user);
			// Deleting all four object types first makes Apply a full replace, so unchecked items
			// drop out of storage.
			this.GetUserObjectAccess().Delete(this.appName, ObjectTypes.Operation, domainName, user);
			this.GetUserObjectAccess().Delete(this.appName, ObjectTypes.Step, domainName, user);
			this.GetUserObjectAccess().Delete(this.appName, ObjectTypes.Job, domainName, user);
			this.GetUserObjectAccess().Delete(this.appName, ObjectTypes.Schedule, domainName, user);

			// Rebuilds list from the four checked lists and also resets bChange and the Apply
			// button.
			this.GetSelectedObjectsIntoList(domainName, user);
			this.GetUserObjectAccess().Add(this.list);
			this.bChange = false;
			return true;
		}
		/// <summary>
		/// Needs exactly one selected user, at least one checked operation, step or job, and at
		/// least one checked schedule; any non-zero number of schedules passes.
		/// </summary>
		private bool ValidateForm()
		{

			if(this.lbUsers.SelectedItems.Count != 1)
			{
				System.Windows.Forms.MessageBox.Show("You must select a user name.", 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			if(this.lbOperations.CheckedItems.Count == 0 && this.lbSteps.CheckedItems.Count == 0 && this.lbJobs.CheckedItems.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("No objects have been selected in the Operations, Steps or Jobs lists.", 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			if(this.lbSchedules.CheckedItems.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("You must select one item in the Schedules list.", 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			return true;

		}

		/// <summary>
		/// FindStringExact matches the whole text, ignoring case; a stored name no longer in the
		/// list is skipped.
		/// </summary>
		private void FindAndSelectItem(ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lb, string objectName)
		{
			int index = lb.FindStringExact(objectName);
			if(index >= 0)
			{
				// Checking an item raises ItemCheck, which can set bChange; the switch handler
				// resets it afterwards.
				lb.SetItemChecked(index, true);
			}
		}
		/// <summary>
		/// Clearing checks also raises ItemCheck once per checked item.
		/// </summary>
		private void ClearChecked(ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lb)
		{

			lb.SelectedIndex = -1;
			for(int i = 0; i < lb.Items.Count; i++)
			{
				lb.SetItemChecked(i, false);
			}
		}

		private void GetDomainAndUser(string selectedUser, out string domainName, out string user)
		{
			if(selectedUser.Equals("<all>"))
			{
				domainName = string.Empty;
				user = selectedUser;
				return;
			}
			int pos = selectedUser.IndexOf(@"\");
			domainName = selectedUser.Substring(0, pos);
			user = selectedUser.Substring(pos+1);

		}
		/// <summary>
		/// Uncheck all four lists, then re-check each object stored for the selected user. Nothing
		/// happens with no selection.
		/// </summary>
		private void SetAccessForUser()
		{

			if(this.lbUsers.SelectedIndex == -1)
			{
				return;
			}
			try
			{
				string user = string.Empty;
				string domainName = string.Empty;
				string selectedUser = this.lbUsers.ListBox.SelectedItem.ToString();

				this.GetDomainAndUser(selectedUser, out domainName, out user);

				ClearChecked(this.lbOperations);
				ClearChecked(this.lbSteps);
				ClearChecked(this.lbJobs);
				ClearChecked(this.lbSchedules);

				SortedList items = this.GetUserObjectAccess().Items(this.appName, domainName, user);
				UserObjectAccessData data;

				foreach(DictionaryEntry entry in items)
				{
					data = (UserObjectAccessData) entry.Value;
					// Dispatches on the enum name; stored records of other types, such as
					// FileAccess, match no case and are ignored.
					switch(data.ObjectType.ToString())
					{
						case "Operation":
							FindAndSelectItem(this.lbOperations, data.ObjectName);
							break;

						case "Step":
							FindAndSelectItem(this.lbSteps, data.ObjectName);
							break;

						case "Job":
							FindAndSelectItem(this.lbJobs, data.ObjectName);
							break;

						case "Schedule":
							FindAndSelectItem(this.lbSchedules, data.ObjectName);
							break;
					}
				}
			}
			catch(System.Runtime.Remoting.RemotingException re)
			{
				// Only remoting failures are caught and shown here; any other exception reaches
				// the caller.
				System.Windows.Forms.MessageBox.Show(string.Format("{0}{1}{1}{2}", 
					re.Message, 
					System.Environment.NewLine, 
					Msg.GetMsg(128, "The configuration file (esservice.exe.config) may not be up-to-date.", System.Windows.Forms.Application.CompanyName)),
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Appends one record per checked item to list, stamped with the current Windows account as
		/// ModUser. tempList keys join the fields with no separator. On a repeated key it shows an
		/// error and returns, leaving that list's later checked items out.
		/// </summary>
		private void AddToList(ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lb, ObjectTypes objectType, string domainName, string user)
		{
			UserObjectAccessData uoa = null;
			SortedList tempList = new SortedList();

			for(int i =0; i < lb.CheckedItems.Count; i++)
			{
				uoa = new UserObjectAccessData();
				uoa.AppName = appName;
				uoa.DomainName = domainName;
				uoa.UserName = user;
				uoa.ObjectType = objectType;
				uoa.ObjectName = lb.CheckedItems[i].ToString();
				uoa.ModUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
				list.Add(uoa);
				
				if(tempList.Contains(string.Format("{0}{1}{2}{3}{4}", appName, domainName, user, uoa.ObjectType.ToString(), uoa.ObjectName)))
				{
					System.Windows.Forms.MessageBox.Show("Cannot add item to the list since it is already in the list.", 
						System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return;
				}

				tempList.Add(string.Format("{0}{1}{2}{3}{4}", appName, domainName, user, uoa.ObjectType.ToString(), uoa.ObjectName), uoa);
			}
		}
		private void GetSelectedObjectsIntoList(string domainName, string user)
		{
			if(list != null)
			{
				list.Clear();
			}
			else
			{
				list = new ArrayList();
			}

			// Records are appended in a fixed order: operations, steps, jobs, schedules.
			AddToList(this.lbOperations, ObjectTypes.Operation, domainName, user);
			AddToList(this.lbSteps, ObjectTypes.Step, domainName, user);
			AddToList(this.lbJobs, ObjectTypes.Job, domainName, user);
			AddToList(this.lbSchedules, ObjectTypes.Schedule, domainName, user);

			this.bChange = false;
			this.btnApply.Enabled = false;
		}

		#endregion

		#region Events
		/// <summary>
		/// Saves only when bChange is set; a failed validation keeps the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(this.bChange)
			{
				if(!Apply(this.lbUsers.SelectedIndex))
				{
					return;
				}
				else
				{
					this.Close();

				}
			}
			else
			{
				this.Close();
			}
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// The result is ignored; after a failed validation the button stays enabled, because
			// Apply disables it only once validation passes.
			this.Apply(this.lbUsers.SelectedIndex);
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so CheckedItems still holds the old set
		/// here. The pending change in e is therefore added to the counts.
		/// </summary>
		private void ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// Start disabled, so any exit below leaves Apply off.
			this.bChange = false;
			this.btnApply.Enabled = false;
			if(this.lbUsers.SelectedItems.Count != 1)
			{
				return;
			}
			// Schedules are left out, matching ValidateForm, which needs an operation, step or
			// job. For example, with one operation checked and the user unchecking it: 1 + (0 - 1)
			// = 0, so Apply stays disabled.
			int count = this.lbOperations.CheckedItems.Count + this.lbSteps.CheckedItems.Count + this.lbJobs.CheckedItems.Count;
			// For a schedule click the pending change is not counted, since schedules are not part
			// of the total.
			if(sender != this.lbSchedules)
			{
				count += (e.NewValue == System.Windows.Forms.CheckState.Checked ? 1 : 0) - (e.CurrentValue == System.Windows.Forms.CheckState.Checked ? 1 : 0);
			}
			if(count == 0)
			{
				return;
			}

			this.bChange = true;
			this.btnApply.Enabled = true;

		}

		private void lbUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
			if(this.bChange)
			{
				if(System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do you want to save your changes?", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1))
				{
					// The check lists still hold the previous user's state here, because
					// SetAccessForUser has not yet reloaded them; that is what gets saved.
					Apply(this.savedIndex);

				}
			}			
			SetAccessForUser();

			if(this.lbUsers.SelectedIndex > -1)
			{
				this.lbOperations.Enabled = true;
				this.lbSteps.Enabled = true;
				this.lbJobs.Enabled = true;
				this.lbSchedules.Enabled = true;
			}
			// Reloading the checks raised ItemCheck, which may have set bChange; a freshly loaded
			// user starts with no pending change.
			this.bChange = false;
			this.btnApply.Enabled = false;
			this.savedIndex = this.lbUsers.SelectedIndex;

		}
		#endregion

		#region File Access

		/// <summary>
		/// Only ever enables; disabling is done by the apply handler and by the user switch with no
		/// selection.
		/// </summary>
		private void CheckApplyFA()
		{
			if(this.lbUsersLocation.SelectedIndex > -1)
			{
				this.btnApplyFA.Enabled = true;
			}
		}

		/// <summary>
		/// Compares only the location column, trimmed and ignoring case. The same location with a
		/// different match pattern therefore counts as a duplicate.
		/// </summary>
		private bool LocationContains(string text)
		{
			string locationText = text.Trim().ToLower();
			for(int i = 0; i < this.lvLocations.Items.Count; i++)
			{
				if(this.lvLocations.Items[i].SubItems[1].Text.ToLower() == locationText )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Adds a row locally with the untrimmed match text and the trimmed location; nothing is
		/// stored until an apply. A blank location adds nothing but still enables Apply.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if(this.lbUsersLocation.SelectedIndex < 0)
			{
				System.Windows.Forms.MessageBox.Show("You must select a User first.", 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			if(this.txtLocation.Text.Trim().Length > 0)
			{
				if(!LocationContains(this.txtLocation.Text.Trim()))
				{
					System.Windows.Forms.ListViewItem lvi = this.lvLocations.Items.Add(this.txtMatch.Text);
					lvi.SubItems.Add(this.txtLocation.Text.Trim());
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(string.Format("{0} is already in the list.", this.txtLocation.Text), 
						System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}

			CheckApplyFA();

		}

		private void bntDelete_Click(object sender, System.EventArgs e)
		{
			if(this.lbUsersLocation.SelectedIndex < 0)
			{
				System.Windows.Forms.MessageBox.Show("You must select a User first.", 
					System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			if(this.lvLocations.SelectedItems.Count > 0)
			{
				this.lvLocations.Items.RemoveAt(this.lvLocations.SelectedIndices[0]);
			}

			if(this.lvLocations.Items.Count > 0)
			{
				// Selecting the first row fires lvLocations_SelectedIndexChanged, which fills the
				// text boxes; the two lines after it then clear them again.
				this.lvLocations.Items[0].Selected = true;
			}

			CheckApplyFA();
			this.txtLocation.Text = String.Empty;
			this.txtMatch.Text = String.Empty;
        }

		private void btnExitCodeEval_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the current pattern and location. On OK its static RegX
			// replaces the pattern unless it is null or blank.
			FrmRegXEval evalRegx = new FrmRegXEval(this.txtMatch.Text, this.txtLocation.Text);

			if(System.Windows.Forms.DialogResult.OK == evalRegx.ShowDialog(this))
			{
				if(FrmRegXEval.RegX != null && FrmRegXEval.RegX.Trim().Length != 0)
				{
					this.txtMatch.Text = AlneNo.SmartBatch.SbAdmin.FrmRegXEval.RegX;
				}
			}
			
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// On OK the static FrmFileBrowser.SelectedItem becomes the location text.
			FrmFileBrowser f = new FrmFileBrowser(AlneNo.SmartBatch.SbAdmin.FrmMain.MyFrmMain.ilToolBar);

			if(System.Windows.Forms.DialogResult.OK == f.ShowDialog(this))
			{
				this.txtLocation.Text = AlneNo.SmartBatch.SbAdmin.FrmFileBrowser.SelectedItem;
			}
		}

		private void btnCancelFA_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

		/// <summary>
		/// Full replace for one user: deletes all FileAccess records, then re-adds one record per
		/// row, storing the pattern as Match and the location as ObjectName. With no rows Add is
		/// skipped, so an emptied list removes all access. Every path that does not throw returns
		/// true.
		/// </summary>
		private bool ApplyFileAccess(int index)
		{
			string selectedUser = this.lbUsersLocation.Items[index].ToString();
			string domainName = string.Empty;
			string user = string.Empty;
			this.GetDomainAndUser(selectedUser, out domainName, out user);
			this.GetUserObjectAccess().Delete(this.appName, ObjectTypes.FileAccess, domainName, user);

			this.list = new ArrayList();

			for(int i = 0; i < this.lvLocations.Items.Count; i++)
			{
				UserObjectAccessData uoa = new UserObjectAccessData();
				uoa.AppName = appName;
				uoa.DomainName = domainName;
				uoa.UserName = user;
				uoa.ObjectType = ObjectTypes.FileAccess;
				uoa.Match =this.lvLocations.Items[i].Text;
				uoa.ObjectName = this.lvLocations.Items[i].SubItems[1].Text;
				uoa.ModUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
				this.list.Add(uoa);
			}
			if(this.list.Count > 0)
			{
				this.GetUserObjectAccess().Add(this.list);
			}
			return true;

		}

		private void btnOkFA_Click(object sender, System.EventArgs e)
		{
			// Apply being enabled serves as the file tab's unsaved-changes flag.
			if(this.btnApplyFA.Enabled)
			{
				if(!ApplyFileAccess(this.lbUsersLocation.SelectedIndex))
				{
					return;
				}
			}

			this.Close();

		}

		private void btnApplyFA_Click(object sender, System.EventArgs e)
		{
			this.ApplyFileAccess(this.lbUsersLocation.SelectedIndex);
			this.btnApplyFA.Enabled = false;
		}

		/// <summary>
		/// Reads the selected user, loads only that user's FileAccess records, and rebuilds the
		/// rows as pattern plus location.
		/// </summary>
		private void GetLocationsForUser()
		{
			string selectedUser = this.lbUsersLocation.SelectedItem.ToString();
			string domainName = string.Empty;
			string user = string.Empty;
			this.GetDomainAndUser(selectedUser, out domainName, out user);

			SortedList items = this.GetUserObjectAccess().ItemsByType(this.appName, domainName, user, ObjectTypes.FileAccess.ToString());
			
			this.lvLocations.Items.Clear();

			UserObjectAccessData uoa;

			foreach(DictionaryEntry entry in items)
			{
				uoa = (UserObjectAccessData) entry.Value;
				System.Windows.Forms.ListViewItem  lvi = this.lvLocations.Items.Add(uoa.Match);
				lvi.SubItems.Add(uoa.ObjectName);
			}

		}
		private void lbUsersLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.btnApplyFA.Enabled)
			{
				if(System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do you want to save your changes?", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1))
				{
					// lvLocations still holds the previous user's rows here, because
					// GetLocationsForUser runs only after this; that ordering is what saves the
					// right data.
					this.ApplyFileAccess(this.savedIndexFA);

				}
			}			
			GetLocationsForUser();

			if(this.lbUsersLocation.SelectedIndex > -1)
			{
				this.lvLocations.Enabled = true;
			}
			else
			{
				this.btnApplyFA.Enabled = false;
			}
			this.savedIndexFA = this.lbUsersLocation.SelectedIndex;

		}

		#endregion

		/// <summary>
		/// Uses the text boxes, which lvLocations_SelectedIndexChanged fills from the selected row,
		/// and asks the FileData facade for files under that location matching the pattern. Results
		/// show one path per line, or a message naming the row's location when none match.
		/// </summary>
		private void showMatchingFilesToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.lvLocations.SelectedItems.Count == 0)
			{
				return;
			}
			StringBuilder msg = new StringBuilder();
			AlneNo.SmartBatch.CommonFacade.IFileData fData = (AlneNo.SmartBatch.CommonFacade.IFileData) RemoteRequest.Instance().GetFacadeObject(FacadeUrl.FileData.ToString());
			FileReference[] refs = fData.GetMatchingFiles(this.txtLocation.Text.Trim(), this.txtMatch.Text.Trim());

			for(int i = 0; i < refs.Length; i++)
			{
				msg.Append(refs[i].Path).Append(System.Environment.NewLine);
			}
			if(refs.Length == 0)
			{
				msg.AppendFormat("No files found for {0}.", this.lvLocations.SelectedItems[0].SubItems[1].Text);
			}

			System.Windows.Forms.MessageBox.Show(msg.ToString(), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

		}

		/// <summary>
		/// Keeps the text boxes in step with the selected row, so Evaluate and "Show matching
		/// files" act on that row's values.
		/// </summary>
		private void lvLocations_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.lvLocations.SelectedItems.Count == 0)
			{
				this.txtLocation.Text = string.Empty;
				this.txtMatch.Text = string.Empty;
			}
			else
			{
				this.txtMatch.Text = this.lvLocations.SelectedItems[0].Text;
				this.txtLocation.Text = this.lvLocations.SelectedItems[0].SubItems[1].Text;
			}
		}

	}
}
