/*
 * Event handlers and helpers for the operation editing form. They fill pick lists, and they open
 * file, expression, parameter, calendar, schedule and code editor dialogs whose results are
 * written back into the form's fields. Saving runs from the OK, Apply and Copy buttons through
 * UpdateOperation and AddOperation. Both call PopulateOperation first, so the shared operation
 * object od matches the screen before the facade's Add or Update is called. The flags
 * bFormChanged, bAddMode and bPasswordChange are set by change handlers and cleared or used at
 * save time. They decide whether OK saves, whether a save adds or updates, and whether the
 * password fields are encrypted into od. After a save, whichever tree node opened the form is
 * asked to refresh its list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security;
using System.Security.Principal;
using System.ServiceProcess;
using Microsoft.Win32;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;
namespace AlneNo.SmartBatch.SbAdmin
{
    /// <summary>
    /// Summary description for FrmOperation.
    /// </summary>
    public partial class FrmOperation : BaseMultiListUpdateForm
    {
        private void btnPreview_Click (object sender, System.EventArgs e)
        {
            // od is null until AddOperation creates it, so in that state message 1019 is shown
            // instead of the preview.
            if (od == null)
            {
                MessageBox.Show(Msg.GetMsg(1019), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FrmPreviewOperation frm = new FrmPreviewOperation(this, od);
            frm.ShowDialog(this);
        }

        /* Build the list of jobs that the operation could be associate with. */
        private void GetJobs()
        {
            cbObjectName.Items.Add("<none>");
            SortedList lst = GetJobObject().Items(appName);
            foreach (DictionaryEntry de in lst)
            {
                JobData jd = (JobData)de.Value;
                cbObjectName.Items.Add(jd.Name);
            }
        }

        /* Build the list of steps that the operation could be associate with. */
        private void GetSteps()
        {

            cbObjectName.Items.Add("<none>");
            SortedList lst = GetStepObject().Items(appName);
            foreach (DictionaryEntry de in lst)
            {
                StepData jd = (StepData)de.Value;
                cbObjectName.Items.Add(jd.Name);
            }
    }

        /* Build the list of operations that the operation could be associate with. */
        private void GetOperations()
        {
            cbObjectName.Items.Add("<none>");
            SortedList lst = GetOperationObject().Items(appName);
            foreach (DictionaryEntry de in lst)
            {
                OperationData jd = (OperationData)de.Value;
                cbObjectName.Items.Add(jd.Name);
            }
        }

        /* Handles the situation where the user has changed the object type and the 
         * list of available objects needs to be populated. */
        private void cbObjectType_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Until bFormLoaded is set, selection changes are ignored, so the name list is not
            // rebuilt.
            if (!bFormLoaded) return;
            cbObjectName.Items.Clear();
            cbObjectName.Items.Add("<none>");
            LoadOnError(cbObjectType.Text);
            if (cbObjectName.Items.Count == 1 || cbObjectName.SelectedIndex < 0)
            {
                cbObjectName.SelectedIndex = 0;
            }
        }

        /* Handles the Application Log File Browse button click event to
         * open the file browser form to allow user selection of the application
         * log file name. */
        private void btnAppLogFileBrowse_Click(object sender, System.EventArgs e)
        {
            // FrmFileBrowser hands back its choice through the static SelectedItem, which is read
            // only after OK; Cancel leaves the field as it was.
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtAppLogFile.Text = FrmFileBrowser.SelectedItem;
            }
        }

        /* Handles the Batch File Browse button click event to
         * open the file browser form to allow user selection of the operation
         * file name. */
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                SetEnabled();
                txtOperation.Text = FrmFileBrowser.SelectedItem;
            }
        }

        /* Handles the Output Log File Browse button click event to
         * open the file browser form to allow user selection of the application
         * output file name. */
        private void btnOutputFile_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtOutputAppFile.Text = FrmFileBrowser.SelectedItem;
            }
        }

        /// <summary>
        /// Toggling this radio button re-runs SetEnabled, the same routine that FormChange calls.
        /// </summary>
        private void rbAlpha_CheckedChanged(object sender, System.EventArgs e)
        {
            SetEnabled();
        }

        /* Set the run priority member based on the selected item in the list. */
        private void SetRunPriority()
        {
            // The match is exact and case-sensitive, and any unmatched text, including empty,
            // gives Normal; for example "Realtime" with a lower-case t is saved as Normal, not
            // RealTime.
            switch (cbRunPriority.Text)
            {
                case "AboveNormal":
                    od.Priority = ProcessPriorityClass.AboveNormal;
                    break;
                case "BelowNormal":
                    od.Priority = ProcessPriorityClass.BelowNormal;
                    break;
                case "High":
                    od.Priority = ProcessPriorityClass.High;
                    break;
                case "Idle":
                    od.Priority = ProcessPriorityClass.Idle;
                    break;
                case "Normal":
                    od.Priority = ProcessPriorityClass.Normal;
                    break;
                case "RealTime":
                    od.Priority = ProcessPriorityClass.RealTime;
                    break;
                default:
                    od.Priority = ProcessPriorityClass.Normal;
                    break;
            }
        }

        /* This is the function that retrieves all of the values that the user has entered
         * into the fields on the screen and places in the appropriate member of the
         * operation object. */
        private void PopulateOperation()
        {
            //Main Tab
            od.Name = txtName.Text;
            // PopulateOperation copies every editable field into od and adjusts some controls on
            // the way (tooltips, visibility). It saves nothing itself, so callers pass od to the
            // facade afterwards.
            ttOperation.SetToolTip(txtName, txtName.Text);
            od.Description = txtDescription.Text;
            od.OperationText = txtOperation.Text;
            char ch = '\r';
            // Carriage returns that still reach the box, for example by drag and drop, are
            // removed: "run.cmd\r\n" is stored as "run.cmd\n".
            od.OperationText = od.OperationText.Replace(ch.ToString(), "");
            od.RunOnce = chkRunOnce.Checked;
            od.Enabled = chkEnabled.Checked;
            // The Windows account name and the current time are stamped on every populate, so a
            // save attempt that later fails still changes them in od.
            od.ModUser = WindowsIdentity.GetCurrent().Name;
            od.ModDate = DateTime.Now;
            // The completion time is reset to ScheduleData.LowDate on every save.
            od.CompletedDateTime = ScheduleData.LowDate;
            od.Interact = chkInteract.Checked;

            // Added for version 2.0.1.0
            if (cbSchedName.SelectedIndex >= 0)
            {
                // Only a selected entry counts; with SelectedIndex -1 the schedule name is stored
                // as empty, and ParamList below follows the same rule.
                od.SchedName = cbSchedName.Text;
            }
            else
            {
                od.SchedName = string.Empty;
            }
            if (cbParamList.SelectedIndex >= 0)
            {
                od.ParamList = cbParamList.Text;
            }
            else
            {
                od.ParamList = string.Empty;
            }

            //New fields in verison 1.8.0.0
            cbComputerGroup.Visible = false;
            // Both controls are hidden first and then only the one for the chosen mode is shown
            // again.
            txtComputer.Visible = false;
            if (rbUseComputerGroup.Checked)
            {
                if (cbComputerGroup.SelectedIndex >= 0)
                {
                    // Unlike the schedule and alert combos, typed text is accepted here when it is
                    // not blank; text of only spaces is stored as empty.
                    od.ComputerGroup = cbComputerGroup.Text;
                }
                else
                {
                    if (cbComputerGroup.Text.Trim().Length > 0)
                    {
                        od.ComputerGroup = cbComputerGroup.Text;
                    }
                    else
                    {
                        od.ComputerGroup = string.Empty;
                    }
                }
                od.SpecificComputer = false;
                cbComputerGroup.Visible = true;
            }
            else
            {
                // In specific-computer mode the computer name goes into the same ComputerGroup
                // field, and SpecificComputer=true tells the two meanings apart.
                od.ComputerGroup = txtComputer.Text;
                od.SpecificComputer = true;
                txtComputer.Visible = true;
            }

            //Notify Tab
            if (cbStart.SelectedIndex >= 0)
            {
                // The start, success and failure alerts each follow the selected-entry-only rule,
                // with empty meaning no alert.
                od.AlertNameStart = cbStart.Text;
            }
            else
            {
                od.AlertNameStart = string.Empty;
            }
            if (cbSuccess.SelectedIndex >= 0)
            {
                od.AlertNameSuccess = cbSuccess.Text;
            }
            else
            {
                od.AlertNameSuccess = string.Empty;
            }
            if (cbFailure.SelectedIndex >= 0)
            {
                od.AlertNameFailure = cbFailure.Text;
            }
            else
            {
                od.AlertNameFailure = string.Empty;
            }

            od.OutputLogFile = txtAppLogFile.Text;
            od.OutputAppFile = txtOutputAppFile.Text;
            od.KeywordExpression = txtKeywordExp.Text;
            od.ExitCodeExpression = txtExitCodeExp.Text;
            // The list position is cast straight to ExitCondition, so the items must follow the
            // enum's value order; with nothing selected the cast gives (ExitCondition)-1.
            od.KeywordCondition = (ExitCondition)cbKeywordCondition.SelectedIndex;
            od.ExitCodeCondition = (ExitCondition)cbExitCodeCondition.SelectedIndex;
            // Convert.ToInt32 rounds to the nearest even number, while the (int) casts used for
            // MoreThan and LessThan drop the fraction: 2.7 gives 3 here but 2 there.
            od.ExitCodeMatchCount = Convert.ToInt32(udExitCodeCount.Value);
            od.KeywordMatchCount = Convert.ToInt32(udKeywordCount.Value);
            od.MsgStart = txtStart.Text;
            od.MsgSuccess = txtSuccess.Text;
            od.MsgFailure = txtFailure.Text;

            // Updated in version 2.0.1.0
            od.OnErrorObjectName = cbObjectName.Text;
            od.OnErrorObjectType = cbObjectType.Text;
            od.MoreThan = (int)udMoreThan.Value;
            od.LessThan = (int)udLessThan.Value;
            if (rbMoreMinutes.Checked)
            {
                // Minutes only when the minutes radio is checked; in every other case the unit is
                // Seconds. LessThanUnit uses the same rule.
                od.MoreThanUnit = OperationRunTimeUnit.Minutes;
            }
            else
            {
                od.MoreThanUnit = OperationRunTimeUnit.Seconds;
            }
            if (rbLessMinutes.Checked)
            {
                od.LessThanUnit = OperationRunTimeUnit.Minutes;
            }
            else
            {
                od.LessThanUnit = OperationRunTimeUnit.Seconds;
            }
            od.Terminate = chkTerminate.Checked;

            // Version 2.2.0
            od.OnExitAction = OnExit.Continue;
            // Continue is the default, and the first checked radio in this order overrides it.
            if (rbContinue.Checked) od.OnExitAction = OnExit.Continue;
            else if (rbStopAndResched.Checked) od.OnExitAction = OnExit.StopAndReschedule;
            else if (rbStop.Checked) od.OnExitAction = OnExit.Stop;
            else if (rbNextStep.Checked) od.OnExitAction = OnExit.NextOperation;

            // Start assigns and the others OR in, after a reset to None: with only Success and
            // Failure checked, Logging becomes Success|Failure. LogTo and NotifyOn are built the
            // same way.
            od.Logging = LogOption.None;
            if (chkStartLog.Checked) od.Logging = LogOption.Start;
            if (chkSuccessLog.Checked) od.Logging |= LogOption.Success;
            if (chkFailureLog.Checked) od.Logging |= LogOption.Failure;
            od.LogTo = LogLocation.None;
            if (chkHistory.Checked) od.LogTo = LogLocation.History;
            if (chkWindowsEvent.Checked) od.LogTo |= LogLocation.NTEventLog;
            if (chkCustom.Checked) od.LogTo |= LogLocation.CustomEventLog;
            od.NotifyOn = NotifyOption.None;
            if (chkStart.Checked) od.NotifyOn = NotifyOption.Start;
            if (chkSuccess.Checked) od.NotifyOn |= NotifyOption.Success;
            if (chkFailure.Checked) od.NotifyOn |= NotifyOption.Failure;
            od.KeywordMatchCase = chkMatchCaseKw.Checked;

            //Notify Tab
            od.AttachFileStart = txtFileNameStart.Text;
            od.AttachFileSuccess = txtFileNameSuccess.Text;
            od.AttachFileFailure = txtFileNameFailure.Text;

            // Version 2.2.2
            od.AttachLogFileStart = chkAppFileStart.Checked;
            od.AttachLogFileSuccess = chkAppFileSuccess.Checked;
            od.AttachLogFileFailure = chkAppFileFailure.Checked;

            // Source Code Tab
            od.SourceFile = txtCodeFile.Text;

            // Operation Tab
            SetRunPriority();

            // Version 1.6.0.5
            od.Retries = Convert.ToInt32(udNumRetries.Value);
            // Retry count and delay come from the up-down controls, converted by the same rounding
            // Convert call.
            od.DelayTime = Convert.ToInt32(udDelayMinutes.Value);

            // Version 1.7.0.5
            od.UserId = txtUser.Text;

            // The password fields are written only after the PasswordChange handler has set
            // bPasswordChange. The flag is copied to od.PasswordChange in both branches.
            if (bPasswordChange)
            {
                // Encrypt the password before storing it.
                if (txtPassword.Text.Trim().Length > 0)
                {
                    // The text is trimmed before it is encrypted, so leading and trailing spaces
                    // are not kept. A blank field leaves od.Password as it was.
                    od.Password = Crypto.Encrypt(txtPassword.Text.Trim());
                    string temp = Crypto.Decrypt(od.Password);
                }
                if (txtConfirm.Text.Trim().Length > 0)
                {
                    od.ConfirmPassword = Crypto.Encrypt(txtConfirm.Text.Trim());
                    string temp = Crypto.Decrypt(od.ConfirmPassword);
                }
                od.PasswordChange = true;
            }
            else
            {
                od.PasswordChange = false;
            }

            // Version 2.0.1.0
            od.WorkingDir = txtWorkingDir.Text;

            // Version 2.2.0
            if (lblRetention.Text.Trim().Length > 0)
            {
                // The label holds the long date written by btnCalendar_Click ("D" format), parsed
                // back with the current culture; an empty label leaves Retension unchanged.
                od.Retension = Convert.ToDateTime(lblRetention.Text);
            }
            // The tooltip shows the user and time that were just stamped above.
            MyToolTip.SetToolTip(lblLastMod, od.ModUser + ", " + od.ModDate);
        }

        /* This function is used to add a new operation record.  Depending on the node that was selected
         * the calling function is passed true or false to do a copy and if copy is true then after the code
         * below pops up a prompt form for obtaining a new description the name and description will be
         * updated on the screen.  Otherwise this will merely be an Add operation. */
        private bool AddOperation (bool copy)
        {
            try
            {
                // Both the plain add and the copy paths run here. od is created only when absent,
                // so a copy reuses the current object and passes it to Add under the new name.
                operation = GetOperationObject();
                if (od == null) od = new OperationData();
                // PopulateOperation overwrites od.Name with txtName.Text, so for a copy the
                // prompt's text is applied again on the next line, as FrmPrompt.ResultText holds
                // it.
                PopulateOperation();
                od.AppName = FrmMain.CurrentAppName;
                if ( copy ) od.Name = FrmPrompt.ResultText;
                operation.Add(od);
                // Whichever node opened the form is refreshed, and the operation list is tried
                // first.
                if (operationNode != null) operationNode.RefreshList();
                else if (scheduleOperNode != null) scheduleOperNode.RefreshList();
                btnPreview.Enabled = true;
                txtName.Text = od.Name;
                ttOperation.SetToolTip(txtName, txtName.Text);
                // Clearing bAddMode sends later saves to Update instead of Add; the wizard button
                // is hidden for the saved record.
                bFormChanged = false;
                bAddMode = false;
                btnWizard.Visible = false;
            }
            catch (Exception ex)
            {
                // The error is reported with the operation name and false is returned;
                // bFormChanged stays set, so the edits still count as unsaved.
                RemoteRequest.ProcessError ( od.Name, ex );
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the screen. In add mode it delegates to AddOperation; otherwise it populates od,
        /// calls the facade's Update and refreshes the node. It returns false after reporting any
        /// failure.
        /// </summary>
        internal bool UpdateOperation()
        {
            operation = GetOperationObject();
            try
            {
                if (bAddMode)
                {
                    if (!AddOperation(false)) return false;
                }
                else
                {
                    PopulateOperation();
                    operation.Update(od);
                    if (operationNode != null) operationNode.RefreshList();
                    else if (scheduleOperNode != null) scheduleOperNode.RefreshList();
                    // operationName follows the name box, so a rename made here is picked up by
                    // the form.
                    operationName = txtName.Text;
                    ttOperation.SetToolTip(txtName, txtName.Text);
                }
                bFormChanged = false;
            }
            catch (Exception ex)
            {
                RemoteRequest.ProcessError ( od.Name, ex );
                return false;
            }
            return true;
        }

        /// <summary>
        /// OK closes the form only when nothing changed or the save succeeded, so a failed save
        /// keeps the form open with its edits.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            bool bOk = false;
            if (bFormChanged)
            {
                // With no od yet the record is added; otherwise UpdateOperation runs, and it still
                // adds when bAddMode is set.
                if (od == null)
                {
                    bOk = AddOperation(false);
                }
                else
                {
                    bOk = UpdateOperation();
                }
            }
            else
            {
                bOk = true;
            }
            if (bOk)
            {
                this.Close();
            }
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // The result is ignored; errors are reported inside UpdateOperation and the form stays
            // open either way.
            UpdateOperation();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Change handlers call this with null event args; all it does is re-run SetEnabled.
        /// </summary>
        internal void FormChange(object sender, System.EventArgs e)
        {
            SetEnabled();
        }

        private void btnWorkingDirBrowse_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtWorkingDir.Text = FrmFileBrowser.SelectedItem;
            }
        }

        private void btnRegX_Click(object sender, System.EventArgs e)
        {
            // The edited expression comes back through the static RegX and replaces the field only
            // when it is not blank, so clearing it in the dialog does not clear the field.
            FrmRegXEval frm = new FrmRegXEval(txtKeywordExp.Text);
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                if ((FrmRegXEval.RegX != null) && (FrmRegXEval.RegX.Trim().Length > 0))
                {
                    txtKeywordExp.Text = FrmRegXEval.RegX;
                }
            }
        }

        /* This function creates a new calendar selection object if one does not already exist and then
         * returns it to the caller. */
        private FrmSelCalendar GetSelCalendar()
        {
            // A single calendar form is created on first use and then reused each time.
            if (frmSelCalendar == null) frmSelCalendar = new FrmSelCalendar();
            return frmSelCalendar;
        }

        private void btnCalendar_Click(object sender, System.EventArgs e)
        {
            GetSelCalendar().ShowDialog(this);
            // The reused form's DialogResult property is read after ShowDialog returns, and
            // StartDate is taken only on OK.
            if (GetSelCalendar().DialogResult == DialogResult.OK)
            {
                /* Format the date to display long date format - Sunday, Janauary 1, 2006 */
                lblRetention.Text = GetSelCalendar().StartDate.ToString("D");
            }
        }

        private void btnExitCodeEval_Click(object sender, System.EventArgs e)
        {
            FrmRegXEval frm = new FrmRegXEval(txtExitCodeExp.Text);
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                if ((FrmRegXEval.RegX != null) && (FrmRegXEval.RegX.Trim().Length > 0))
                {
                    txtExitCodeExp.Text = FrmRegXEval.RegX;
                }
            }
        }

        private void txtOperation_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped text replaces the selection at the caret, whereas the other drop targets
            // replace their whole text.
            txtOperation.SelectedText = (String)e.Data.GetData(DataFormats.Text);
        }

        private void txtOperation_DragEnter(object sender, DragEventArgs e)
        {
            // Only text drops are accepted, shown as a copy; anything else is refused.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btnParamWorkingDir_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtWorkingDir, true, appName, this.Location);
        }

        private void btnParamUser_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtUser, true, appName, this.Location);
        }

        private void btnParamPassword_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtPassword, true, appName, this.Location);
        }

        private void btnParamConfirm_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtConfirm, true, appName, this.Location);
        }

        private void btnLogFileParam_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtAppLogFile, true, appName, this.Location);
        }

        private void btnOutputFileParam_Click(object sender, System.EventArgs e)
        {
            FrmMain.ShowParameter(this.txtOutputAppFile, true, appName, this.Location);
        }

        private void txtWorkingDir_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtWorkingDir.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        private void txtUser_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtUser.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        private void txtConfirm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtConfirm.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        private void txtPassword_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtPassword.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        private void btnOperParam_Click(object sender, System.EventArgs e)
        {
            // The operation box passes false to ShowParameter where the other parameter buttons
            // pass true.
            FrmMain.ShowParameter(this.txtOperation, false, appName, this.Location);
        }

        private void txtAppLogFile_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtAppLogFile.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        private void txtOutputAppFile_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            this.txtOutputAppFile.Text = (String)e.Data.GetData(DataFormats.Text);
        }

        /* Close the parameter list form along with this form. */
        private void FrmOperation_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The parameter list form is closed along with this one.
            if (frmLvParams != null)
            {
                frmLvParams.Close();
            }
        }

        /* Allow the user to copy an existing operation and create a new one from it. */
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            FrmPrompt frm = new FrmPrompt("Copy", "Enter the name for the Operation:", "Copy of " + txtName.Text, 32);
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // A blank name cancels the copy.
                if (FrmPrompt.ResultText.Trim().Length > 0)
                {
                    // The name is trimmed here, but AddOperation re-applies FrmPrompt.ResultText
                    // after PopulateOperation runs.
                    od.Name = FrmPrompt.ResultText.Trim();
                    AddOperation(true);
                }
            }
        }

        // Enhancement enable form modificaition once a password is changed.
        private void PasswordChange(object sender, System.EventArgs e)
        {
            // Setting the flag makes the next PopulateOperation encrypt the password fields into
            // od.
            bPasswordChange = true;
            FormChange(sender, null);
        }

        // Allow user to select whether a specific computer or a computer group
        // should be used.
        private void rbUseComputerGroup_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbUseComputerGroup.Checked)
            {
                lblComputerGroup.Text = "Computer Group:";
                cbComputerGroup.Visible = true;
                txtComputer.Visible = false;
                // Groups are loaded only while the combo is empty, with od.ComputerGroup passed as
                // the value to preselect.
                if (cbComputerGroup.Items.Count == 0)
                {
                    GetComputerGroupCb(cbComputerGroup, od.ComputerGroup, appName);
                }
            }
            else
            {
                lblComputerGroup.Text = "Computer:";
                cbComputerGroup.Visible = false;
                txtComputer.Visible = true;
            }
            FormChange(sender, null);
        }

        // If a carriage return is pressed in the operation field do not allow it as there 
        // should only be a single line of text that can be executed.
        private void txtOperation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return from Enter; marking it handled keeps the command
            // on one line.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        private void btnWizard_Click(object sender, System.EventArgs e)
        {
            FrmWizMain frm = new FrmWizMain ( this);
            frm.ShowDialog(this);
        }

        private void btnAttachStart_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtFileNameStart.Text = FrmFileBrowser.SelectedItem;
            }
        }

        private void btnAttachSuccess_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtFileNameSuccess.Text = FrmFileBrowser.SelectedItem;
            }
        }

        private void btnAttachFailure_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtFileNameFailure.Text = FrmFileBrowser.SelectedItem;
            }
        }

        // Version 6.2 
        private string GetLanguage ()
        {
            // The text after the last dot is returned as typed, since ToLower only feeds the
            // switch. "C:\jobs\Run.PS1" gives "PS1", a name without a dot gives the whole name,
            // and "C:\a.b\run" gives "b\run".
            string fileExt = txtCodeFile.Text.Trim().Substring(txtCodeFile.Text.Trim().LastIndexOf(".") + 1);
            switch (fileExt.ToLower())
            {
                case "cs":
                    break;
                case "vb":
                    break;
                case "vbs":
                    break;
                case "php":
                    break;
                case "cmd":
                    break;
                case "bat":
                    break;
                case "ini":
                    break;
                case "xml":
                    break;
                case "pl":
                    break;
                case "js":
                    break;
                case "java":
                    break;
                default:
                    break;
            }
            return fileExt;
        }

        private void btnCodeEdit_Click(object sender, System.EventArgs e)
        {
            // Version 6.2 
            if (txtCodeFile.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter the file name to edit first.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Version 6.2
            string installDir = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            // installDir, the executable's folder, is used only in the error message below.
            try
            {
                // The trimmed name is written back, so the editor and GetLanguage see the same
                // text.
                txtCodeFile.Text = txtCodeFile.Text.Trim();
                // Version 6.2
                FrmCodeEditor frm = new FrmCodeEditor(od, txtCodeFile.Text, GetLanguage(), il);
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected error occurred attempting to start the Code Editor:" +
                    System.Environment.NewLine + installDir + "." + System.Environment.NewLine + ex.Message.ToString(), 
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Handles the Source File Browse button click event to
         * open the file browser form to allow user selection of the source file name. */
        private void btnBrowseCodeFile_Click(object sender, System.EventArgs e)
        {
            FrmFileBrowser fb = new FrmFileBrowser(il);
            DialogResult dr = fb.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                SetEnabled();
                txtCodeFile.Text = FrmFileBrowser.SelectedItem;
            }
        }

        /* Version 3.0.2.5
         * When the mouse is right clicked then menu should popup
         * and allow the user to copy the file name into the source field. */
        private void mnuOperationCopy_Click(object sender, System.EventArgs e)
        {
            if (txtOperation.SelectionLength > 0)
            {
                // The highlighted part of the command line becomes the source file name.
                txtCodeFile.Text = txtOperation.SelectedText;
            }
            else
            {
                MessageBox.Show("You did not hilight the file name to copy to the Source file field.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Version 3.0.2.5
         * When the mouse is right clicked then menu should popup;
         * the user is told when no file name is hilighted. */
        private void mnuOperationEdit_Click(object sender, System.EventArgs e)
        {
            if (txtOperation.SelectionLength > 0)
            {
                return;
            }
            else
            {
                MessageBox.Show("You did not hilight the file name to edit.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Version 3.0.2.5 */
        private void OperationCange(object sender, System.EventArgs e)
        {
            // The context menu items are enabled only while the command box has text.
            if (txtOperation.TextLength > 0)
            {
                mnuOperationCopy.Enabled = true;
                mnuOperationEdit.Enabled = true;
            }
            else
            {
                mnuOperationCopy.Enabled = false;
                mnuOperationEdit.Enabled = false;
            }
            FormChange(sender, null);
        }

        /* Version 3.2.0.2 open the schedule dialog and allow the user to create a new
         * schedule for this job. */
        private void btnSchedule_Click(object sender, System.EventArgs e)
        {
            FrmSchedule frm = new FrmSchedule();
            frm.ShowDialog(this);
        }

        /* Version 3.2.7 */
        private void btnUpdSched_Click(object sender, System.EventArgs e)
        {
            FrmSchedule frm = new FrmSchedule(tv, lv, null);
            frm.ShowDialog(this);
        }

        /* Version 4.0.3_ */
        private void btnRunbook_Click(object sender, System.EventArgs e)
        {
            FrmRunbook frm = new FrmRunbook(appName, "Operation", txtName.Text);
            frm.ShowDialog(this);
        }

        /* Version 6.0.2.9 - Version 6.0.3.7 */
        private void btnScheduleProperties_Click(object sender, System.EventArgs e)
        {
            if (cbSchedName.Text == "<none>")
            {
                return;
            }    
            FrmSchedule frm = new FrmSchedule(tv, lv, cbSchedName.Text, null);
            frm.ShowDialog(this);
            // The schedule list is reloaded after the dialog closes, reselecting od.SchedName, or
            // empty when od is null.
            GetScheduleCb(cbSchedName, (od == null ? string.Empty : od.SchedName), appName);
        }

        /* Version 6.0.3.7 */
        private void btnNewSchedule_Click(object sender, System.EventArgs e)
        {
            FrmSchedule frm = new FrmSchedule();
            frm.ShowDialog();
            // The list is reloaded after the dialog closes so that a newly created schedule can be
            // chosen.
            GetScheduleCb(cbSchedName, (od == null ? string.Empty : od.SchedName), appName);
        }
    }
}
