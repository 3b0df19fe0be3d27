/*
 * Edits the settings of one operation in an application group, moving values between an
 * OperationData business object and the Krypton controls on several navigator pages. Init builds
 * the form and runs SetDefaults, which fills the priority, on-error, logging and alert choices. It
 * then runs ListOperation, which overwrites those defaults with the stored values when an
 * operation object can be found and otherwise leaves add-mode defaults. The order matters:
 * ListOperation selects entries by exact text, so the lists must already be filled. Key presses
 * re-run SetEnabled, which keeps Ok/Apply and the interact checkbox in step with the required
 * fields.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.Facade;
using ComponentFactory.Krypton.Navigator;
using AlneNo.SmartBatch.DateSupport;

#endregion

namespace AlneNo.SmartBatch.SbAdmin
{
    public partial class FrmOperation : BaseMultiListUpdateForm
    {
        /// <summary>
        /// Application group name. It is taken from FrmMain.CurrentAppName in the constructor,
        /// prefixes the hashtable key used to find the operation, and is passed to every lookup
        /// that fills a combo.
        /// </summary>
        private string appName;
        /// <summary>
        /// A null value makes ListOperation treat the form as a new operation; a non-null value
        /// locks the name box and uses the name as part of the lookup key.
        /// </summary>
        private string operationName;

        /// <summary>
        /// Set true by ListOperation when no operation name is present, and again by the
        /// parameterless constructor.
        /// </summary>
        private bool bAddMode;
        //to indicate if the user change one of the control on the form
        private bool bFormChanged;
        //treenode that corespond to this form
        private TreeView tv;
        private ListView lv;
        /// <summary>
        /// Operation being edited. ListOperation fetches it from operationNode only while it is
        /// still null, so an object set beforehand is kept on that path.
        /// </summary>
        private OperationData od; //business object
        /// <summary>
        /// One of the two sources ListOperation can take the operation object from; its Operations
        /// hashtable is keyed by appName plus operation name.
        /// </summary>
        private OperationNode operationNode;
        /// <summary>
        /// Second source: ListOperation reads its OperationData when operationNode is absent or od
        /// is already set.
        /// </summary>
        private StepOperationNode scheduleOperNode;
        private FrmSelCalendar frmSelCalendar;
        /// <summary>
        /// Static, so the size is shared by every instance of the form; it starts at 1022 x 519.
        /// </summary>
        internal static Size editorSize = new Size(1022, 519);
        internal static Point editorLocation;
        internal static Size buildTabSize = new Size(763, 200);
        /// <summary>
        /// ListOperation resets this to false whenever it loads. A stored password is shown as a
        /// fixed mask, so the flag stays false until something else changes it.
        /// </summary>
        private bool bPasswordChange;
        /// <summary>
        /// ListOperation ends with this set to true, and EditSetup sets it to true again.
        /// </summary>
        private bool bFormLoaded;

        private FrmLvParams frmLvParams;

        private ImageList il;
        private KryptonLabel label2;
        private GroupBox gbOperation;
        private KryptonLabel lbOperationName;
        internal KryptonTextBox txtDescription;
        internal KryptonButton btnApply;
        internal KryptonButton btnCancel;
        internal KryptonButton btnOk;
        private KryptonLabel label3;
        private KryptonButton btnBrowse;
        internal KryptonComboBox cbSchedName;
        private KryptonLabel label1;
        private KryptonLabel label10;
        private KryptonCheckBox chkEnabled;
        private KryptonCheckBox chkRunOnce;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private KryptonLabel label14;
        private KryptonLabel label15;
        private KryptonLabel label20;
        private KryptonTextBox txtAppLogFile;
        private KryptonButton btnAppLogFileBrowse;
        private KryptonLabel label21;
        private NumericUpDown udLessThan;
        private KryptonRadioButton rbLessMinutes;
        private KryptonRadioButton rbLessSeconds;
        private KryptonRadioButton rbMoreSeconds;
        private KryptonRadioButton rbMoreMinutes;
        private NumericUpDown udMoreThan;
        private KryptonLabel label22;
        private KryptonLabel label23;
        private KryptonLabel label24;
        private KryptonRadioButton rbContinue;
        private KryptonRadioButton rbStop;
        private KryptonLabel label25;
        private KryptonLabel label26;
        private KryptonCheckBox chkStartLog;
        private KryptonCheckBox chkSuccessLog;
        private KryptonCheckBox chkFailureLog;
        private GroupBox groupBox18;
        private KryptonCheckBox chkHistory;
        private KryptonCheckBox chkWindowsEvent;
        private KryptonCheckBox chkCustom;
        private KryptonTextBox txtSuccess;
        private KryptonTextBox txtFailure;
        private Hashtable keywordList = new Hashtable();
        private Hashtable exitCodeList = new Hashtable();
        private KryptonComboBox cbObjectName;
        private KryptonComboBox cbObjectType;
        private KryptonTextBox txtStart;
        private KryptonButton btnPreview;
        private GroupBox gbActivity;
        private KryptonLabel label12;
        internal KryptonTextBox txtOperation;
        private KryptonLabel lblLastMod;
        private KryptonRadioButton rbCpuSeconds;
        private KryptonRadioButton rbCpuMinutes;
        private NumericUpDown udCpu;
        private KryptonComboBox cbCpu;
        private NumericUpDown udDelayMinutes;
        private NumericUpDown udNumRetries;
        private KryptonRadioButton rbStopAndResched;
        private HelpProvider hlpOperationHtml;
        internal KryptonTextBox txtName;
        internal KryptonComboBox cbParamList;
        private OpenFileDialog ofDialog;
        private KryptonRadioButton rbNextStep;
        private KryptonButton btnRegX;
        private KryptonTextBox txtOutputAppFile;
        private KryptonButton btnCalendar;
        private KryptonLabel lblRetention;
        private KryptonButton btnOutputFile;
        private KryptonButton btnExitCodeEval;
        private KryptonTextBox txtExitCodeExp;
        private KryptonTextBox txtKeywordExp;
        private KryptonLabel label16;
        private KryptonLabel label17;
        private KryptonComboBox cbKeywordCondition;
        private KryptonComboBox cbExitCodeCondition;
        private KryptonLabel label18;
        private KryptonLabel label19;
        private NumericUpDown udExitCodeCount;
        private NumericUpDown udKeywordCount;
        private KryptonButton btnLogFileParam;
        private KryptonButton btnOutputFileParam;
        internal bool bParamWarning = true;
        private KryptonButton btnParamConfirm;
        private KryptonTextBox txtConfirm;
        private KryptonLabel label11;
        private KryptonButton btnParamPassword;
        private KryptonButton btnParamUser;
        private KryptonTextBox txtPassword;
        private KryptonTextBox txtUser;
        private KryptonLabel label9;
        private KryptonLabel label8;
        private KryptonButton btnParamWorkingDir;
        private KryptonButton btnWorkingDirBrowse;
        private KryptonTextBox txtWorkingDir;
        private KryptonComboBox cbRunPriority;
        private KryptonLabel label6;
        private KryptonLabel label5;
        private KryptonButton btnOperParam;
        private GroupBox gbOutput;
        private KryptonLabel lblOutput;
        private KryptonLabel lblReten;
        private ToolTip ttOperation;
        private KryptonCheckBox chkInteract;
        private KryptonCheckBox chkMatchCaseKw;
        private KryptonCheckBox chkTerminate;
        private KryptonTextBox txtComputer;
        private KryptonLabel lblComputerGroup;
        private KryptonComboBox cbComputerGroup;
        private KryptonRadioButton rbUseComputer;
        private KryptonRadioButton rbUseComputerGroup;
        private KryptonButton btnWizard;
        private KryptonLabel label4;
        private KryptonComboBox cbSuccess;
        private KryptonLabel label7;
        private KryptonCheckBox chkFailure;
        private KryptonLabel label13;
        private KryptonLabel label27;
        private KryptonCheckBox chkSuccess;
        private KryptonCheckBox chkStart;
        private KryptonComboBox cbFailure;
        private KryptonLabel label28;
        private KryptonComboBox cbStart;
        private KryptonLabel label29;
        private KryptonButton btnAttachStart;
        private KryptonTextBox txtFileNameStart;
        private KryptonCheckBox chkAppFileStart;
        private KryptonButton btnAttachSuccess;
        private KryptonTextBox txtFileNameSuccess;
        private KryptonCheckBox chkAppFileSuccess;
        private KryptonButton btnAttachFailure;
        private KryptonTextBox txtFileNameFailure;
        private KryptonCheckBox chkAppFileFailure;
        private KryptonCheckBox chkAttachFileStart;
        private KryptonCheckBox chkAttachFileFailure;
        private KryptonCheckBox chkAttachFileSuccess;
        private KryptonButton btnCodeEdit;
        private KryptonTextBox txtCodeFile;
        private KryptonLabel label30;
        private KryptonButton btnBrowseCodeFile;
        private ContextMenuStrip mnuOperation;
        private ToolStripMenuItem mnuOperationCopy;
        private ToolStripMenuItem mnuOperationEdit;
        private KryptonNavigator knOperation;
        private KryptonPage tbOperation;
        private KryptonPanel kryptonPanel2;
        private KryptonPage tbOnExitAction;
        private KryptonPage tbOnError;
        private KryptonPage tbNotification;
        private KryptonPage tbOutput;
        private KryptonPanel kryptonPanel1;
        private KryptonPanel kryptonPanel3;
        private KryptonPanel kryptonPanel4;
        private KryptonPanel kryptonPanel5;
        private KryptonNavigator kryptonNavigator1;
        private KryptonPage tbStart;
        private KryptonPanel kryptonPanel6;
        private KryptonPage tbSuccess;
        private KryptonPage tbFailure;
        private KryptonPanel kryptonPanel8;
        private KryptonPanel kryptonPanel7;
        private KryptonHeaderGroup kryptonHeaderGroup3;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private NumericUpDown udWaitAfter;
        private NumericUpDown udWaitBefore;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonHeaderGroup kryptonHeaderGroup2;
        private KryptonHeaderGroup kryptonHeaderGroup4;
        private KryptonHeaderGroup kryptonHeaderGroup5;
        private KryptonHeaderGroup kryptonHeaderGroup6;
        private KryptonHeaderGroup kryptonHeaderGroup7;
        private KryptonHeaderGroup kryptonHeaderGroup9;
        private KryptonHeaderGroup kryptonHeaderGroup8;
        private KryptonHeaderGroup kryptonHeaderGroup10;
        private KryptonLabel kryptonLabel5;
        private KryptonCommand kryptonCommand1;
        private ButtonSpecAny btnNewCompGroup;
        private ButtonSpecAny btnCopy;
        private ButtonSpecAny btnNewSchedule;
        private ButtonSpecAny btnScheduleProperties;
        private ButtonSpecAny btnRunbook;
        private ButtonSpecAny btnCompGroupProperties;
        private ButtonSpecAny btnNewComputerGroup;
        private KryptonPalette kryptonPalette1;
        private IContainer components;

        /// <summary>
        /// Despite its name, bFormChanged here only means the name, description and operation text
        /// are all non-blank after trimming. For example, name "Backup", description "   " and any
        /// operation text gives false, because the trimmed description has length 0.
        /// </summary>
        private void SetEnabled()
        {
            if (txtName.Text.Trim().Length != 0 && txtDescription.Text.Trim().Length != 0 && txtOperation.Text.Trim().Length != 0)
                bFormChanged = true;
            else
                bFormChanged = false;

            // The flag is handed to FrmMain together with all three buttons, so the button rules
            // stay with FrmMain.
            FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, bFormChanged);
            // Apply then follows the flag directly. Next, Convert.ToBoolean of the trimmed
            // user-name length is true for any non-zero length, so a user "svc" (length 3) enables
            // chkInteract and a blank user disables it.
            btnApply.Enabled = bFormChanged;
            //enable the interact checkbox if the user name string is not blank 
            chkInteract.Enabled = Convert.ToBoolean(txtUser.Text.Trim().Length);
        }


        /// <summary>
        /// Every key press re-runs SetEnabled, so the button states follow typing without a
        /// separate change handler on each text box.
        /// </summary>
        private void FrmOperation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            SetEnabled();
        }


        /// <summary>
        /// Delegates to FrmMain, scoping the alert lists to this form's application group and
        /// passing the name to look for.
        /// </summary>
        internal void GetAlertListCb(KryptonComboBox list, string alertListFind)
        {
            FrmMain.GetAlertLists(list, appName, alertListFind);
        }

        /// <summary>
        /// Maps the stored condition onto a fixed combo position: All goes to index 1, Any to index
        /// 2, and every other value to index 0. The combo's item order must therefore match this
        /// mapping. SetDefaults also starts both condition combos at index 0.
        /// </summary>
        private void SetCondition(ExitCondition condition, KryptonComboBox cb)
        {
            if (condition == ExitCondition.All)
            {
                cb.SelectedIndex = 1;
            }
            else if (condition == ExitCondition.Any)
            {
                cb.SelectedIndex = 2;
            }
            else
                cb.SelectedIndex = 0;
        }

        private void LoadOnError(string objectType)
        {
            //if the value of this combo box is change, then load in the appropriate names
            if (objectType == ObjectTypes.Job.ToString())
                GetJobs();
            else if (objectType == ObjectTypes.Step.ToString())
                GetSteps();
            else if (objectType == ObjectTypes.Operation.ToString())
                GetOperations();
        }
        //put the data into the data entry controls

        private void ListOperation()
        {
            //since in add mode, operation id is hide, put the focus in name field
            txtName.Focus();

            //enable name for change
            if (operationName == null)
            {
                // No operation name means a new operation: add mode, a generic title, and no copy
                // button, since there is nothing stored to copy.
                this.bAddMode = true;
                this.Text = "New Operation";
                btnCopy.Visible = false;
            }
            else
            {
                // An existing operation's name is the key of the stored object, so it is made
                // read-only, removed from tab order and greyed.
                txtName.TabStop = false;
                txtName.ReadOnly = true;
                txtName.StateCommon.Back.Color1 = Color.Silver;
                this.Text = "Operation Properties";
                btnCopy.Visible = true;
            }

            // Cleared before loading so the masked password written below is not taken as a user
            // edit. A null operationName leaves the name box empty.
            bPasswordChange = false;
            txtName.Text = operationName;

            // The tooltip repeats the name, so the whole name can be read by hovering over the
            // box.
            ttOperation.SetToolTip(txtName, txtName.Text);

            //wipe out the schdule combo
            cbSchedName.Items.Clear();

            //get the operation business object out of the hash table
            if (operationNode != null && od == null)
            {
                // The key is appName joined directly to the name. For example, group "Payroll" and
                // name "Backup" give "PayrollBackup". A missing key yields null from the
                // Hashtable, which sends the method to the add-mode defaults below.
                od = (OperationData)operationNode.Operations[appName + txtName.Text];
            }
            else if (scheduleOperNode != null)
            {
                // Taken whenever the first branch did not run and a schedule node is present; this
                // assignment replaces any od that was already set.
                od = scheduleOperNode.OperationData;
            }

            // From here on every control is loaded from the stored object, replacing the values
            // SetDefaults wrote.
            if (od != null)
            {
                txtDescription.Text = od.Description;
                chkRunOnce.Checked = od.RunOnce;
                chkEnabled.Checked = od.Enabled;

                //load the schedule name dropdown
                GetScheduleCb(cbSchedName, od.SchedName, appName);

                // Both computer controls are hidden first, so exactly one of them is shown by the
                // branch below.
                txtComputer.Visible = false;
                cbComputerGroup.Visible = false;

                // When SpecificComputer is false, ComputerGroup holds a group name and goes to the
                // group combo. When it is true, the same field holds a single computer name and
                // goes to the text box.
                if (od.SpecificComputer == false)
                {
                    rbUseComputerGroup.Checked = true;
                    GetComputerGroupCb(cbComputerGroup, od.ComputerGroup, appName);
                    cbComputerGroup.Visible = true;
                }
                else
                {
                    rbUseComputer.Checked = true;
                    txtComputer.Text = od.ComputerGroup;
                    txtComputer.Visible = true;
                }

                FrmMain.GetParamGroupsCb(cbParamList, appName, od.ParamList);
                GetAlertListCb(cbStart, od.AlertNameStart);
                GetAlertListCb(cbSuccess, od.AlertNameSuccess);
                GetAlertListCb(cbFailure, od.AlertNameFailure);

                //load the data into the controls
                txtOperation.Text = od.OperationText;

                // The stored priority is turned back into its enum name and matched exactly
                // against the list filled by GetWindowsPriorities. A name that is not found gives
                // -1, which clears the selection.
                cbRunPriority.SelectedIndex = cbRunPriority.FindStringExact(Enum.GetName(typeof(ProcessPriorityClass), od.Priority));
                txtWorkingDir.Text = od.WorkingDir;

                txtUser.Text = od.UserId;
                // The real password is never put in the box; any non-empty stored password shows
                // as ten asterisks. A null or empty password leaves the box as it was.
                if (od.Password != null && od.Password.Length != 0)
                {
                    txtPassword.Text = "**********";
                    bPasswordChange = false;
                }

                txtAppLogFile.Text = od.OutputLogFile;
                txtOutputAppFile.Text = od.OutputAppFile;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies
                // outside the control's Minimum and Maximum. Stored values must therefore fit the
                // ranges set on these controls, and the same applies to the retry, delay and
                // match-count controls below.
                udLessThan.Value = od.LessThan;
                udMoreThan.Value = od.MoreThan;
                // The "D" format writes the retention as a plain whole number with no separators,
                // for example 30 becomes "30".
                lblRetention.Text = od.Retension.ToString("D");
                chkInteract.Checked = od.Interact;
                // Only Secs selects the seconds button; any other unit is shown as minutes. The
                // same rule is applied to the more-than unit below.
                if (od.LessThanUnit == OperationRunTimeUnit.Secs)
                {
                    rbLessMinutes.Checked = false;
                    rbLessSeconds.Checked = true;
                }
                else
                {
                    rbLessMinutes.Checked = true;
                    rbLessSeconds.Checked = false;
                }

                if (od.MoreThanUnit == OperationRunTimeUnit.Secs)
                {
                    rbMoreMinutes.Checked = false;
                    rbMoreSeconds.Checked = true;
                }
                else
                {
                    rbMoreMinutes.Checked = true;
                    rbMoreSeconds.Checked = false;
                }
                chkTerminate.Checked = od.Terminate;

                udNumRetries.Value = od.Retries;
                udDelayMinutes.Value = od.DelayTime;

                // The name list must be loaded for the stored object type before the stored name
                // is searched for. If the name is not found, the index is -1 and the selection
                // made by SetDefaults is kept.
                LoadOnError(od.OnErrorObjectType);
                int index = cbObjectName.FindStringExact(od.OnErrorObjectName);
                if (index >= 0)
                    cbObjectName.SelectedIndex = index;

                index = cbObjectType.FindStringExact(od.OnErrorObjectType);
                if (index >= 0)
                    cbObjectType.SelectedIndex = index;

                txtStart.Text = od.MsgStart;
                txtSuccess.Text = od.MsgSuccess;
                txtFailure.Text = od.MsgFailure;
                txtKeywordExp.Text = od.KeywordExpression;
                txtExitCodeExp.Text = od.ExitCodeExpression;

                // Three exit actions have their own button; any other stored value falls through
                // to rbContinue.
                if (od.OnExitAction == OnExit.NextOperation)
                {
                    rbNextStep.Checked = true;
                }
                else if (od.OnExitAction == OnExit.Stop)
                {
                    rbStop.Checked = true;
                }
                else if (od.OnExitAction == OnExit.StopAndReschedule)
                {
                    rbStopAndResched.Checked = true;
                }
                else
                {
                    rbContinue.Checked = true;
                }

                // NotifyOn is a bit set, and each checkbox mirrors one bit. For example, Start and
                // Failure set together check chkStart and chkFailure and leave chkSuccess
                // unchecked. Logging and LogTo below follow the same pattern.
                if ((od.NotifyOn & NotifyOption.Start) == NotifyOption.Start)
                    chkStart.Checked = true;
                else
                    chkStart.Checked = false;

                if ((od.NotifyOn & NotifyOption.Success) == NotifyOption.Success)
                    chkSuccess.Checked = true;
                else
                    chkSuccess.Checked = false;

                if ((od.NotifyOn & NotifyOption.Failure) == NotifyOption.Failure)
                    chkFailure.Checked = true;
                else
                    chkFailure.Checked = false;

                if ((od.Logging & LogOption.Start) == LogOption.Start)
                    chkStartLog.Checked = true;
                else
                    chkStartLog.Checked = false;

                if ((od.Logging & LogOption.Success) == LogOption.Success)
                    chkSuccessLog.Checked = true;
                else
                    chkSuccessLog.Checked = false;

                if ((od.Logging & LogOption.Failure) == LogOption.Failure)
                    chkFailureLog.Checked = true;
                else
                    chkFailureLog.Checked = false;

                if ((od.LogTo & LogLocation.History) == LogLocation.History)
                    chkHistory.Checked = true;
                else
                    chkHistory.Checked = false;

                if ((od.LogTo & LogLocation.Event) == LogLocation.Event)
                    chkWindowsEvent.Checked = true;
                else
                    chkWindowsEvent.Checked = false;

                if ((od.LogTo & LogLocation.Custom) == LogLocation.Custom)
                    chkCustom.Checked = true;
                else
                    chkCustom.Checked = false;
                txtFileNameStart.Text = od.AttachFileStart;
                txtFileNameSuccess.Text = od.AttachFileSuccess;
                txtFileNameFailure.Text = od.AttachFileFailure;
                udExitCodeCount.Value = od.ExitCodeMatchCount;
                udKeywordCount.Value = od.KeywordMatchCount;
                chkMatchCaseKw.Checked = od.KeywordMatchCase;

                SetCondition(od.KeywordCondition, cbKeywordCondition);
                SetCondition(od.ExitCodeCondition, cbExitCodeCondition);

                chkAppFileStart.Checked = od.AttachLogFileStart;
                chkAppFileSuccess.Checked = od.AttachLogFileSuccess;
                chkAppFileFailure.Checked = od.AttachLogFileFailure;

                // The attach-file checkbox is derived from the stored path rather than stored on
                // its own: an empty path ("" has length 0) unchecks it, and any non-empty path
                // checks it.
                chkAttachFileStart.Checked = (od.AttachFileStart.Length == 0) ? false : true;
                chkAttachFileSuccess.Checked = (od.AttachFileSuccess.Length == 0) ? false : true;
                chkAttachFileFailure.Checked = (od.AttachFileFailure.Length == 0) ? false : true;

                txtCodeFile.Text = od.SourceFile;
            }
            else
            {
                GetScheduleCb(cbSchedName, "<none>", appName);
                GetComputerGroupCb(cbComputerGroup, "<local>", appName);
                FrmMain.GetParamGroupsCb(cbParamList, appName, "<none>");
            }

            // Last-modified text is kept as "user, date" in the label's Tag, not its Text, so it
            // is not displayed by this line.
            if (od != null)
                lblLastMod.Tag = (string)od.ModUser + ", " + od.ModDate;

            // The method finishes with bFormChanged false, so loading alone does not count as an
            // edit, and with bFormLoaded true.
            this.bFormLoaded = false;
            bFormChanged = false;
            bFormLoaded = true;
            // In group mode the single-computer box is hidden again.
            if (rbUseComputerGroup.Checked == true)
            {
                txtComputer.Visible = false;
            }
        }

        /// <summary>
        /// Lists every ProcessPriorityClass name, then preselects Normal as the default priority
        /// for a new operation.
        /// </summary>
        private void GetWindowsPriorities()
        {
            Type t = typeof(ProcessPriorityClass);

            foreach (string p in Enum.GetNames(t))
            {
                cbRunPriority.Items.Add(p);
            }

            cbRunPriority.SelectedIndex = cbRunPriority.FindStringExact(Enum.GetName(t, ProcessPriorityClass.Normal));

        }

        /// <summary>
        /// Sets the add-mode defaults and fills the fixed lists that ListOperation later searches
        /// by exact text, so it must run first.
        /// </summary>
        private void SetDefaults()
        {
            GetWindowsPriorities();

            //setup on exiterror drop down
            cbObjectType.Items.Add("<none>");
            cbObjectName.Items.Add("<none>");
            // Enum names via ToString are used so these entries compare equal to the strings
            // LoadOnError tests against.
            cbObjectType.Items.Add(ObjectTypes.Operation.ToString());
            cbObjectType.Items.Add(ObjectTypes.Step.ToString());
            cbObjectType.Items.Add(ObjectTypes.Job.ToString());
            cbObjectType.SelectedIndex = cbObjectType.FindStringExact("<none>");
            cbObjectName.SelectedIndex = cbObjectName.FindStringExact("<none>");
            rbStop.Checked = true;
            chkStartLog.Checked = true;
            chkSuccessLog.Checked = true;
            chkFailureLog.Checked = true;
            chkHistory.Checked = true;
            // Index 0 is the same position SetCondition uses for conditions other than All and
            // Any.
            cbKeywordCondition.SelectedIndex = 0;
            cbExitCodeCondition.SelectedIndex = 0;

            GetAlertListCb(cbStart, "<none>");
            GetAlertListCb(cbSuccess, "<none>");
            GetAlertListCb(cbFailure, "<none>");


        }

        /// <summary>
        /// Shared setup: controls are built, defaults are applied, stored values are loaded over
        /// them, and edition limits are applied last so they override loaded values.
        /// </summary>
        private void Init()
        {

            // Creates the controls, so it must come before any control is touched below.
            InitializeForm();

            // New operations start enabled and not run-once; ListOperation replaces both when a
            // stored object exists.
            chkEnabled.Checked = true;
            chkRunOnce.Checked = false;
            SetDefaults();
            ListOperation();

            // Appended after ListOperation, which sets the base title ("New Operation" or
            // "Operation Properties").
            this.Text = this.Text + " - Application Group: " + appName;
            knOperation.SelectedPage = this.tbOperation;
            // Outside the enterprise edition, computer selection is hidden and custom logging is
            // forced off, so a stored Custom flag shows unchecked here.
            if (!FrmMain.Enterprise)
            {
                lblComputerGroup.Visible = false;
                cbComputerGroup.Enabled = false;
                chkCustom.Checked = false;
                chkCustom.Enabled = false;
                rbUseComputer.Visible = false;
                rbUseComputerGroup.Visible = false;
                cbComputerGroup.Visible = false;
                txtComputer.Visible = false;
            }
            // The output page is removed and its controls disabled, so output file and retention
            // settings cannot be edited from this form.
            knOperation.Pages.Remove(this.tbOutput);
            lblReten.Enabled = false;
            lblOutput.Enabled = false;
            txtOutputAppFile.Enabled = false;
            btnOutputFile.Enabled = false;
            btnOutputFileParam.Enabled = false;
            lblRetention.Enabled = false;
            btnCalendar.Enabled = false;

            // Removal is repeated behind a Contains check, so the page is absent after this point.
            if (knOperation.Pages.Contains(this.tbOutput))
                knOperation.Pages.Remove(this.tbOutput);

            // Selects the first remaining page, which moves focus to the operation settings.
            knOperation.Pages[0].Select();
        }
        /// <summary>
        /// Parameterless creation always produces a new-operation form: no name, node or object is
        /// set before Init, so ListOperation takes the add-mode path with defaults.
        /// </summary>
        public FrmOperation()
        {
            appName = FrmMain.CurrentAppName;
            Init();
            //present user with empty stats to fill in
            this.bAddMode = true;
            // The wizard button is shown here, after Init has finished.
            btnWizard.Visible = true;
        }

        /// <summary>
        /// Re-runs the full setup, then puts focus on the description, because ListOperation makes
        /// the name read-only whenever operationName is set.
        /// </summary>
        private void EditSetup()
        {
            Init();
            txtDescription.Focus();
            bFormLoaded = true;
        }

    }

}
