/*
 * Provides the dialog for adding, editing and copying one job of the current application group,
 * with its ordered steps, schedule, parameter group and the enabled and run-once flags. The
 * constructors choose where the job comes from (a JobNode, a JobJobNode, a JobData passed in, or
 * nothing for a new job). Init then builds the controls and calls ListJob, which loads the job and
 * fills the lists and combos. FormChange and CheckChanged turn OK and Apply on or off as the
 * controls change. OK and Apply go through AddJob or UpdateJob, which copy the controls into the
 * shared jd with PopulateJob, send it to the job facade and refresh the tree nodes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.SbAdmin.Properties;
using AlneNo.SmartBatch.DateSupport;
using System.Drawing.Imaging;
using System.Security.Principal;
using System.Text.RegularExpressions;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for frmJob.
	/// </summary>
	public class FrmJob: BaseMultiListUpdateForm
	{
		/// <summary>
		/// Every constructor sets this from FrmMain.CurrentAppName. It filters the steps, schedules
		/// and parameter groups that are listed, and it prefixes the job and step keys.
		/// </summary>
		string appName;
		/// <summary>
		/// Null means a new job. FrmJob() and FrmJob(JobNode) leave it null, and ListJob sets
		/// bAddMode from it.
		/// </summary>
		string  jobName;
		/// <summary>
		/// Set only by ListJob when jobName is null. AddJob clears it after a successful add, so a
		/// later Apply goes down the update path.
		/// </summary>
		bool bAddMode;
		/// <summary>
		/// The tree and list constructors take tv and lv from NodeData. FrmJob() leaves both null,
		/// and FrmJob(JobData) sets only tv. UpdateJob reads tv.SelectedNode, and the step and
		/// schedule dialogs are given both.
		/// </summary>
		System.Windows.Forms.TreeView tv;
		System.Windows.Forms.ListView lv;
		
		/// <summary>
		/// The job being edited. It stays null until it is loaded or until AddJob creates it, and
		/// btnOk_Click uses that null to choose between add and update.
		/// </summary>
		JobData jd;
		
		/// <summary>
		/// At most one source node is normally given. ListJob reads job data from it, and AddJob
		/// and UpdateJob refresh it after saving.
		/// </summary>
		JobNode jobNode=null;
		JobJobNode jjn=null;

		#region Form Controls
		private KryptonLabel label1;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		private KryptonLabel label2;
		private KryptonCheckBox chkRunOnce;
		private KryptonButton btnAdd;
		private KryptonButton btnRemove;
		private KryptonButton btnMoveDown;
		private KryptonButton btnMoveUp;
		private KryptonTextBox txtDescription;
		private KryptonCheckBox chkEnabled;
		private KryptonLabel lblLastMod;
		private HelpProvider hlpJobHtml;
		private GroupBox groupBox3;
		private KryptonLabel lbParamList;
		private KryptonComboBox cbParamList;
		private KryptonListBox lbJobSteps;
		private KryptonListBox lbSteps;
		private KryptonRadioButton rbRestartWithStep;
		private KryptonComboBox cbRestartStep;
		private KryptonComboBox cbSchedName;
		private KryptonLabel lbSchedName;
		private KryptonTextBox txtJobName;
		private System.Windows.Forms.ToolTip ttJob;
		private KryptonNavigator knSteps;
		private KryptonPage ktbSteps;
		private KryptonPage ktbOnRestart;
		private KryptonPage ktbOptions;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
		private ButtonSpecAny btnCopy;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnNewStep;
		private System.Windows.Forms.ContextMenuStrip mnuStepProp1;
		private System.Windows.Forms.ToolStripMenuItem mnuStepProperties1;
		private System.Windows.Forms.ContextMenuStrip mnuStepProp2;
		private System.Windows.Forms.ToolStripMenuItem mnuStepProperties2;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ButtonSpecAny btnRunbook;
		private ButtonSpecAny btnNewSchedule;
		private ButtonSpecAny btnScheduleProperties;
		private KryptonPalette kryptonPalette1;
		private System.ComponentModel.IContainer components;

		#endregion

		// Get current StepData objects in a ListBox control
		void GetStepLb()
		{
			lbSteps.Items.Clear();
			// SortedList enumerates in key order, so the available steps appear in the order of
			// the facade's keys.
			Facade.IFacade stepObject = RemoteRequest.Instance().GetFacadeObject(Facade.FacadeUrl.Step.ToString());
			SortedList sl = stepObject.Items(appName);
			StepData sd;
			foreach (DictionaryEntry de in sl)
			{
				sd = (StepData)de.Value;
				lbSteps.Items.Add(sd.Name);
			}

		}

		// Get current JobStepData objects in a ListBox control
		void GetJobStepLb()
		{
			if (this.jd == null || this.jd.JobSteps == null)	// there may not be any
				return;
			
			JobStepData jsd;
			// When PopulateJob built JobSteps, every key ends in a nine-digit sequence number, so
			// enumeration restores the saved step order.
			foreach (DictionaryEntry de in jd.JobSteps)
			{
				jsd = (JobStepData)de.Value;
				lbJobSteps.Items.Add(jsd.StepName);
			}
		}

		private void ListJob()
		{
			txtJobName.Focus();

			// A null name puts the form in add mode: the name stays editable and Copy is hidden.
			if (jobName == null)
			{
				bAddMode = true;
				this.Text = "New Job";
				this.btnCopy.Visible = false;		// Can't copy a new job since it has no name
			}
			else
			{
				txtJobName.TabStop = false;
				txtJobName.ReadOnly = true;

				this.Text = "Job Properties";
				this.btnCopy.Visible = true;
				this.txtJobName.StateCommon.Back.Color1 = Color.Silver;
			}

			txtJobName.Text = jobName;
			ttJob.SetToolTip(this.txtJobName, this.txtJobName.Text);
			
			// If the Name list box has not been filled, fill it;

			lbSteps.Items.Clear();		// Be sure this is empty before filling the drop down items
			lbJobSteps.Items.Clear();
			cbRestartStep.Items.Clear();

			cbSchedName.Items.Clear();
			cbParamList.Items.Clear();

			// The source is chosen in this order: the JobNode's Jobs cache (only while jd is still
			// null), keyed by app name plus job name, for example "PAY"+"NIGHT" gives "PAYNIGHT";
			// then the JobJobNode's data; then a fresh fetch by app and job name.
			if (jd == null && jobNode != null)
				jd = (JobData)jobNode.Jobs[appName+txtJobName.Text];		// We just fill in jd with what we have on the JobNode objects
			else if (jjn != null)
				jd = jjn.JobData;
			else if (jobName != null && appName != null)
				jd = (JobData)GetJobObject().Item(appName,jobName);

			// jobData could still be null at this point, so check.
			if (jd != null)
			{
				chkEnabled.Checked = jd.Enabled;			
				chkRunOnce.Checked = jd.RunOnce;
		
				GetStepLb();
				GetJobStepLb();
				txtDescription.Text = jd.Description;
		
				GetScheduleCb(cbSchedName, jd.SchedName, appName);
				FrmMain.GetParamGroupsCb ( cbParamList,appName,jd.ParamList);
				// Holds "user, date", which lblLastMod_Click shows as a tooltip.
				lblLastMod.Tag = jd.ModUser + ", " + jd.ModDate;
			}
			else
			{
				GetStepLb();		// The step names
				GetScheduleCb(cbSchedName, "", appName);
				FrmMain.GetParamGroupsCb ( cbParamList,appName,"");
			}

			// Setting the check boxes and combos above fires FormChange through their change
			// events. Turning OK and Apply off here makes the form open with nothing pending.
			FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
		}

		// Init now uses jobNode and jd if set by one of the constructors, not both
		private void Init()
		{
			InitializeForm();
			// The inner ListBox gets its own handlers, so double-clicking an available step adds
			// it and double-clicking a job step removes it.
			lbSteps.ListBox.DoubleClick += new System.EventHandler(this.btnAdd_Click);
			lbJobSteps.ListBox.DoubleClick += new System.EventHandler(this.btnRemove_Click);

			// enabled is true by default.  When adding a job, we want to know
			// the job is not to be executed until the operator is ready.

			chkEnabled.Checked = true;			// Start with the job enabled
			chkRunOnce.Checked = false;			// Start with the job NOT run once

			// ListJob runs after the defaults above, so a loaded job's flags replace them.
			ListJob();

			// This must follow ListJob, which sets the base title to "New Job" or "Job
			// Properties".
			this.Text = this.Text + " - Application Group: " + appName;		// Add the app name to the title bar
		
			// Removing the page hides cbRestartStep and rbRestartWithStep, so their values are
			// never shown.
			this.knSteps.Pages.Remove(ktbOnRestart);
		}

		private void EditSetup()
		{
			// Use the current tv and lv that was filled by the node that has foces now
			tv = NodeData.GetNodeDataInstance().Tv;
			lv = NodeData.GetNodeDataInstance().Lv;

			Init();
			txtJobName.BackColor = System.Drawing.SystemColors.Control;
			txtDescription.Focus();
		}

		public FrmJob(string name, JobNode jn)		// For editing job data from the tree views
		{
			appName = FrmMain.CurrentAppName;	// Get the current app name
			jobName = name;			// if jobName is null, this will be an add.
			if (jn != null)
				jobNode=jn;
			EditSetup();
		}

		public FrmJob( string name, JobJobNode jjn)
		{
			appName = FrmMain.CurrentAppName;
			jobName = name;			// if jobName is null, this will be an add.
			this.jjn = jjn;
			EditSetup();
		}

		/// <summary>
		/// No name is given, so ListJob treats this as a new job; a non-null jn is still refreshed
		/// after the add.
		/// </summary>
		public FrmJob( JobNode jn)		// For adding a job from the tree views
		{
			// Use the current tv and lv that was filled by the node that has foces now
			tv = NodeData.GetNodeDataInstance().Tv;
			lv = NodeData.GetNodeDataInstance().Lv;
			if (jn != null)
				jobNode=jn;
			appName = FrmMain.CurrentAppName;

			Init();
		}

		public FrmJob( JobData jd, ImageList il)		// For edit call from a list
		{
			this.jd = jd;							// Use the JobData we were passed
			appName = FrmMain.CurrentAppName;
			jobName = jd.Name;						// if jobName is null, this will be an add.

			// Use the current tv and lv that was filled by the node that has foces now
			tv = NodeData.GetNodeDataInstance().Tv;

			// jobName is already jd.Name, so ListJob opens the form in edit mode with a read-only
			// name.
			Init();
			
			// The object supplied has priority over the constructor supplied name
			txtJobName.Text = jd.Name;
			ttJob.SetToolTip(this.txtJobName, this.txtJobName.Text);
			txtJobName.ReadOnly = true;
			txtJobName.BackColor = System.Drawing.SystemColors.Control;

			chkEnabled.Focus();
		}

		/// <summary>
		/// Add mode with no source node; tv and lv are left null.
		/// </summary>
		public FrmJob()							// For adding a job
		{
			appName = FrmMain.CurrentAppName;
			Init();
		}

		void InitializeForm()
		{
			InitializeComponent();

			MyToolTip.SetToolTip(btnAdd, "Add Step to Job");
			MyToolTip.SetToolTip(btnRemove, "Remove Step from Job");
			MyToolTip.SetToolTip(btnMoveUp, "Move Step up in list");
			MyToolTip.SetToolTip(btnMoveDown, "Move Step down in list");

			AdminHelp.SetHelp(this, hlpJobHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.ManagingJobs));

			if (txtJobName.Text != null && txtJobName.Text.Length != 0)
				DisplayJob();
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJob));
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnMoveDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbJobSteps = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuStepProp2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuStepProperties2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lbSteps = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuStepProp1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuStepProperties1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbRestartStep = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.rbRestartWithStep = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.cbParamList = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lbParamList = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkRunOnce = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.hlpJobHtml = new System.Windows.Forms.HelpProvider();
            this.cbSchedName = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnNewSchedule = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnScheduleProperties = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.lbSchedName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtJobName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.ttJob = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewStep = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.knSteps = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.ktbSteps = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbOnRestart = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.ktbOptions = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mnuStepProp2.SuspendLayout();
            this.mnuStepProp1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRestartStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParamList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knSteps)).BeginInit();
            this.knSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktbSteps)).BeginInit();
            this.ktbSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktbOnRestart)).BeginInit();
            this.ktbOnRestart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktbOptions)).BeginInit();
            this.ktbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 0;
            this.label1.Values.Text = "Job Name:";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveDown.Location = new System.Drawing.Point(439, 116);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(32, 32);
            this.btnMoveDown.TabIndex = 5;
            this.ttJob.SetToolTip(this.btnMoveDown, "Move down in list");
            this.btnMoveDown.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Down_hBlack;
            this.btnMoveDown.Values.Text = "";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveUp.Location = new System.Drawing.Point(439, 76);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(32, 32);
            this.btnMoveUp.TabIndex = 4;
            this.ttJob.SetToolTip(this.btnMoveUp, "Move up in list");
            this.btnMoveUp.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.UP_hBlack;
            this.btnMoveUp.Values.Text = "";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnRemove.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnRemove.Location = new System.Drawing.Point(204, 116);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 2;
            this.ttJob.SetToolTip(this.btnRemove, "Remove from list");
            this.btnRemove.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Left_hBlack;
            this.btnRemove.Values.Text = "";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnAdd.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAdd.Location = new System.Drawing.Point(204, 76);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 1;
            this.ttJob.SetToolTip(this.btnAdd, "Add to list");
            this.btnAdd.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Right_hBlack;
            this.btnAdd.Values.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbJobSteps
            // 
            this.lbJobSteps.ContextMenuStrip = this.mnuStepProp2;
            this.lbJobSteps.Location = new System.Drawing.Point(253, 28);
            this.lbJobSteps.Name = "lbJobSteps";
            this.lbJobSteps.Palette = this.kryptonPalette1;
            this.lbJobSteps.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbJobSteps.Size = new System.Drawing.Size(168, 134);
            this.lbJobSteps.TabIndex = 3;
            this.lbJobSteps.DoubleClick += new System.EventHandler(this.btnRemove_Click);
            // 
            // mnuStepProp2
            // 
            this.mnuStepProp2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuStepProp2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStepProperties2});
            this.mnuStepProp2.Name = "mnuStepProperties";
            this.mnuStepProp2.Size = new System.Drawing.Size(154, 26);
            // 
            // mnuStepProperties2
            // 
            this.mnuStepProperties2.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
            this.mnuStepProperties2.Name = "mnuStepProperties2";
            this.mnuStepProperties2.Size = new System.Drawing.Size(153, 22);
            this.mnuStepProperties2.Text = "Step Properties";
            this.mnuStepProperties2.Click += new System.EventHandler(this.mnuStepProperties2_Click);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = FrmMain.RoundingValue;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            // 
            // lbSteps
            // 
            this.lbSteps.ContextMenuStrip = this.mnuStepProp1;
            this.lbSteps.Location = new System.Drawing.Point(8, 28);
            this.lbSteps.Name = "lbSteps";
            this.lbSteps.Palette = this.kryptonPalette1;
            this.lbSteps.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.lbSteps.Size = new System.Drawing.Size(176, 134);
            this.lbSteps.TabIndex = 0;
            this.lbSteps.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuStepProp1
            // 
            this.mnuStepProp1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuStepProp1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStepProperties1});
            this.mnuStepProp1.Name = "mnuStepProp1";
            this.mnuStepProp1.Size = new System.Drawing.Size(154, 26);
            // 
            // mnuStepProperties1
            // 
            this.mnuStepProperties1.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
            this.mnuStepProperties1.Name = "mnuStepProperties1";
            this.mnuStepProperties1.Size = new System.Drawing.Size(153, 22);
            this.mnuStepProperties1.Text = "Step Properties";
            this.mnuStepProperties1.Click += new System.EventHandler(this.mnuStepProperties1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbRestartStep);
            this.groupBox3.Controls.Add(this.rbRestartWithStep);
            this.groupBox3.Location = new System.Drawing.Point(17, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(484, 208);
            this.groupBox3.TabIndex = 90;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "On restart of the Executive Server";
            // 
            // cbRestartStep
            // 
            this.cbRestartStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRestartStep.DropDownWidth = 176;
            this.cbRestartStep.Location = new System.Drawing.Point(33, 48);
            this.cbRestartStep.Name = "cbRestartStep";
            this.cbRestartStep.Palette = this.kryptonPalette1;
            this.cbRestartStep.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbRestartStep.Size = new System.Drawing.Size(176, 23);
            this.cbRestartStep.Sorted = true;
            this.cbRestartStep.TabIndex = 14;
            this.cbRestartStep.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // rbRestartWithStep
            // 
            this.rbRestartWithStep.Location = new System.Drawing.Point(16, 24);
            this.rbRestartWithStep.Name = "rbRestartWithStep";
            this.rbRestartWithStep.Size = new System.Drawing.Size(158, 19);
            this.rbRestartWithStep.TabIndex = 13;
            this.rbRestartWithStep.Values.Text = "Restart with selected Step:";
            this.rbRestartWithStep.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // cbParamList
            // 
            this.cbParamList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParamList.DropDownWidth = 192;
            this.cbParamList.Location = new System.Drawing.Point(114, 5);
            this.cbParamList.Name = "cbParamList";
            this.cbParamList.Palette = this.kryptonPalette1;
            this.cbParamList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbParamList.Size = new System.Drawing.Size(192, 23);
            this.cbParamList.Sorted = true;
            this.cbParamList.TabIndex = 15;
            this.cbParamList.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // lbParamList
            // 
            this.lbParamList.Location = new System.Drawing.Point(5, 5);
            this.lbParamList.Name = "lbParamList";
            this.lbParamList.Size = new System.Drawing.Size(101, 19);
            this.lbParamList.TabIndex = 91;
            this.lbParamList.Values.Text = "Parameter Group:";
            // 
            // chkEnabled
            // 
            this.chkEnabled.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkEnabled.Location = new System.Drawing.Point(440, 0);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(64, 19);
            this.chkEnabled.TabIndex = 1;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.Values.Text = "Enabled";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // chkRunOnce
            // 
            this.chkRunOnce.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkRunOnce.Location = new System.Drawing.Point(440, 24);
            this.chkRunOnce.Name = "chkRunOnce";
            this.chkRunOnce.Size = new System.Drawing.Size(72, 19);
            this.chkRunOnce.TabIndex = 3;
            this.chkRunOnce.Text = "Run once";
            this.chkRunOnce.Values.Text = "Run once";
            this.chkRunOnce.CheckedChanged += new System.EventHandler(this.FormChange);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(431, 310);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 24);
            this.btnApply.TabIndex = 7;
            this.btnApply.Values.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(351, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(271, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 19);
            this.label2.TabIndex = 77;
            this.label2.Values.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(108, 36);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtDescription.Size = new System.Drawing.Size(296, 22);
            this.txtDescription.TabIndex = 2;
            // 
            // cbSchedName
            // 
            this.cbSchedName.AllowButtonSpecToolTips = true;
            this.cbSchedName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnNewSchedule,
            this.btnScheduleProperties});
            this.cbSchedName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSchedName.DropDownWidth = 192;
            this.cbSchedName.Location = new System.Drawing.Point(108, 60);
            this.cbSchedName.Name = "cbSchedName";
            this.cbSchedName.Palette = this.kryptonPalette1;
            this.cbSchedName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.cbSchedName.Size = new System.Drawing.Size(192, 26);
            this.cbSchedName.Sorted = true;
            this.cbSchedName.TabIndex = 4;
            this.cbSchedName.SelectedIndexChanged += new System.EventHandler(this.FormChange);
            // 
            // btnNewSchedule
            // 
            this.btnNewSchedule.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewSchedule.ToolTipBody = "New Schedule";
            this.btnNewSchedule.UniqueName = "7147AC1757894B547147AC1757894B54";
            this.btnNewSchedule.Click += new System.EventHandler(this.btnNewSchedule_Click);
            // 
            // btnScheduleProperties
            // 
            this.btnScheduleProperties.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties161;
            this.btnScheduleProperties.ToolTipBody = "Schedule Properties";
            this.btnScheduleProperties.UniqueName = "E687D845E4CE4F7DE687D845E4CE4F7D";
            this.btnScheduleProperties.Click += new System.EventHandler(this.btnScheduleProperties_Click);
            // 
            // lbSchedName
            // 
            this.lbSchedName.Location = new System.Drawing.Point(8, 60);
            this.lbSchedName.Name = "lbSchedName";
            this.lbSchedName.Size = new System.Drawing.Size(94, 19);
            this.lbSchedName.TabIndex = 94;
            this.lbSchedName.Values.Text = "Schedule Name:";
            // 
            // txtJobName
            // 
            this.txtJobName.AcceptsTab = true;
            this.txtJobName.AllowButtonSpecToolTips = true;
            this.txtJobName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtJobName.Location = new System.Drawing.Point(108, 8);
            this.txtJobName.MaxLength = 32;
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Palette = this.kryptonPalette1;
            this.txtJobName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.txtJobName.Size = new System.Drawing.Size(215, 26);
            this.txtJobName.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "7A8F5829CF1B47B47A8F5829CF1B47B4";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "C4B5799EC40D4019C4B5799EC40D4019";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // btnNewStep
            // 
            this.btnNewStep.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnNewStep.Location = new System.Drawing.Point(159, 1);
            this.btnNewStep.Name = "btnNewStep";
            this.btnNewStep.Size = new System.Drawing.Size(25, 25);
            this.btnNewStep.TabIndex = 8;
            this.ttJob.SetToolTip(this.btnNewStep, "New Step");
            this.btnNewStep.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewStep.Values.Text = "";
            this.btnNewStep.Click += new System.EventHandler(this.btnNewStep_Click);
            // 
            // knSteps
            // 
            this.knSteps.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.knSteps.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knSteps.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knSteps.Location = new System.Drawing.Point(8, 90);
            this.knSteps.Name = "knSteps";
            this.knSteps.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.ktbSteps,
            this.ktbOnRestart,
            this.ktbOptions});
            this.knSteps.SelectedIndex = 0;
            this.knSteps.Size = new System.Drawing.Size(495, 214);
            this.knSteps.TabIndex = 95;
            this.knSteps.Text = "kryptonNavigator1";
            // 
            // ktbSteps
            // 
            this.ktbSteps.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ktbSteps.Controls.Add(this.kryptonPanel1);
            this.ktbSteps.Flags = 65534;
            this.ktbSteps.LastVisibleSet = true;
            this.ktbSteps.MinimumSize = new System.Drawing.Size(50, 50);
            this.ktbSteps.Name = "ktbSteps";
            this.ktbSteps.Size = new System.Drawing.Size(493, 184);
            this.ktbSteps.Text = "Steps";
            this.ktbSteps.ToolTipTitle = "Page ToolTip";
            this.ktbSteps.UniqueName = "B5D22D54D7994D15B5D22D54D7994D15";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnNewStep);
            this.kryptonPanel1.Controls.Add(this.label4);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Controls.Add(this.btnMoveDown);
            this.kryptonPanel1.Controls.Add(this.btnMoveUp);
            this.kryptonPanel1.Controls.Add(this.lbSteps);
            this.kryptonPanel1.Controls.Add(this.btnRemove);
            this.kryptonPanel1.Controls.Add(this.lbJobSteps);
            this.kryptonPanel1.Controls.Add(this.btnAdd);
            this.kryptonPanel1.Location = new System.Drawing.Point(5, 5);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(483, 172);
            this.kryptonPanel1.TabIndex = 96;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(253, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 19);
            this.label4.TabIndex = 7;
            this.label4.Values.Text = "Steps in this Job:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 19);
            this.label3.TabIndex = 6;
            this.label3.Values.Text = "Steps:";
            // 
            // ktbOnRestart
            // 
            this.ktbOnRestart.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ktbOnRestart.Controls.Add(this.groupBox3);
            this.ktbOnRestart.Flags = 65534;
            this.ktbOnRestart.LastVisibleSet = true;
            this.ktbOnRestart.MinimumSize = new System.Drawing.Size(50, 50);
            this.ktbOnRestart.Name = "ktbOnRestart";
            this.ktbOnRestart.Size = new System.Drawing.Size(493, 183);
            this.ktbOnRestart.Text = "On Restart";
            this.ktbOnRestart.ToolTipTitle = "Page ToolTip";
            this.ktbOnRestart.UniqueName = "A19A56EB6F5544FCA19A56EB6F5544FC";
            // 
            // ktbOptions
            // 
            this.ktbOptions.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ktbOptions.Controls.Add(this.kryptonPanel2);
            this.ktbOptions.Flags = 65534;
            this.ktbOptions.LastVisibleSet = true;
            this.ktbOptions.MinimumSize = new System.Drawing.Size(50, 50);
            this.ktbOptions.Name = "ktbOptions";
            this.ktbOptions.Size = new System.Drawing.Size(493, 183);
            this.ktbOptions.Text = "Options";
            this.ktbOptions.ToolTipTitle = "Page ToolTip";
            this.ktbOptions.UniqueName = "452CD7749E894F88452CD7749E894F88";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.cbParamList);
            this.kryptonPanel2.Controls.Add(this.lbParamList);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(493, 183);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(8, 312);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 79;
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // FrmJob
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(511, 338);
            this.Controls.Add(this.knSteps);
            this.Controls.Add(this.txtJobName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cbSchedName);
            this.Controls.Add(this.lbSchedName);
            this.Controls.Add(this.lblLastMod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.chkRunOnce);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJob";
            this.Palette = this.kryptonPalette1;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Back.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.StateCommon.Back.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.StateCommon.Back.ImageAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.Text = "Job Properties";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmJob_KeyPress);
            this.mnuStepProp2.ResumeLayout(false);
            this.mnuStepProp1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRestartStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParamList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knSteps)).EndInit();
            this.knSteps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ktbSteps)).EndInit();
            this.ktbSteps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktbOnRestart)).EndInit();
            this.ktbOnRestart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ktbOptions)).EndInit();
            this.ktbOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		// Set for changes
		void CheckChanged()
		{
			// OK and Apply are enabled only when the trimmed name and description are non-empty
			// and at least one step is listed. For example, a description of "   " trims to empty
			// and keeps them disabled.
			if(txtJobName.Text.Trim().Length != 0 
				&& txtDescription.Text.Trim().Length != 0
				&& lbJobSteps.Items.Count !=0)			// Must have steps
						FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
			else
					FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
			
			// Copy is offered only for a saved job while it has pending changes.
			if (btnApply.Enabled == true && this.bAddMode==false)
				btnCopy.Visible=true;
			else
				btnCopy.Visible=false;			

		}

		/// <summary>
		/// KeyPreview is on, so this runs for key presses in any control, before the control
		/// applies the key. The text it checks is therefore the text as it was before this
		/// keystroke.
		/// </summary>
		private void FrmJob_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			CheckChanged();
		}

		void SetComboBoxEntry(KryptonComboBox cb, string entry)
		{

			if (entry != null )
				cb.SelectedItem = cb.FindString(entry);
			else
				cb.SelectedItem = "<none>";			
		}

		// Display the contentes of the Job object into the form
		void DisplayJob()
		{
		}

		/// <summary>
		/// jd must already be set. Every field is overwritten from the controls, including Name,
		/// and the step list is rebuilt from scratch.
		/// </summary>
		void PopulateJob()
		{
			jd.Name = txtJobName.Text;
			jd.Description = txtDescription.Text;
			jd.RunOnce = chkRunOnce.Checked;
			jd.Enabled = chkEnabled.Checked;
			jd.ModUser = WindowsIdentity.GetCurrent().Name;
			// SelectedIndex is -1 when nothing is chosen, which stores a null schedule rather than
			// the combo text.
			if (cbSchedName.SelectedIndex >= 0)
				jd.SchedName = cbSchedName.Text;
			else
				jd.SchedName = null;
			if (cbParamList.SelectedIndex >= 0)
				jd.ParamList= cbParamList.Text;
			else
				jd.ParamList = null;

			jd.ComputerGroup = "<none>";

			// Keys are app name, job name and a nine-digit zero-padded sequence number. For
			// example, app "PAY", job "NIGHT" and the second step (i=1) give "PAYNIGHT000000001".
			// The padding makes key order match list order, and the same step name can appear more
			// than once.
			SortedList sl = new SortedList();
			JobStepData jsd;
			for (int i = 0; i < lbJobSteps.Items.Count; i++)
			{
				jsd = new JobStepData();
				jsd.AppName = appName;	
				jsd.JobName = txtJobName.Text;
				jsd.StepName = lbJobSteps.Items[i].ToString();
				jsd.SeqNbr = i;
				jsd.ModUser = WindowsIdentity.GetCurrent().Name;
				sl.Add( jsd.AppName + jsd.JobName + jsd.SeqNbr.ToString("000000000"), jsd);
			}
			jd.JobSteps = sl;
		}

		private bool AddJob(bool copy)
		{
			try
			{
				job = GetJobObject();

				// A new JobData is created only when none is loaded. For a copy, the loaded jd is
				// renamed and changed in place.
				if (jd==null)
					jd = new JobData();

				// PopulateJob resets jd.Name to the text box value, so for a copy the name set by
				// btnCopy_Click is applied again just below from FrmPrompt.ResultText as the
				// prompt left it.
				PopulateJob();
				jd.AppName = appName;		// Remainder of added data

				// Copy the object and add it, otherwise, just add it, it is all set.
				if (copy)
				{
					jd.Name = FrmPrompt.ResultText;						// Prompted into this objec belongs to FrmJob Copy event
					// The step rows built by PopulateJob still carry the old job name.
					foreach(DictionaryEntry de in jd.JobSteps)			// Copy off the job name as well (these are the new strings)
					{
						JobStepData jsd = (JobStepData)de.Value;
						jsd.JobName = FrmPrompt.ResultText;
					}
				}
				job.Add(jd);
				// After a copy, the text box and jd both describe the copy, so later Apply presses
				// update the copy.
				txtJobName.Text = jd.Name;					// Pickup by name now as a way to show tooltip text
				ttJob.SetToolTip(this.txtJobName, this.txtJobName.Text);
				
				// A copy skips the node's list refresh, but the jobs node below is refreshed in
				// both cases.
				if (jobNode != null && !copy)			// Don't refresh if a copy
				{
					jobNode.RefreshList();				// Refresh the jobs list from the db
					jobNode.RefreshTv();				// Refresh the tree view
				}
				else if (jjn != null && !copy)	// Don't refresh if a copy
					jjn.RefreshList();

				FrmMain.myFrmMain.JobNodeValue.RefreshTv();		// Refresh the jobs node.

				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);

				bAddMode = false;
			}
			catch (Exception e)
			{
				// jd is assigned before anything that can throw except GetJobObject, so jd may
				// still be null here; the text box name is reported then.
				RemoteRequest.ProcessError(jd != null ? jd.Name : txtJobName.Text, e);
				return(false);
			}
		
			return(true);
		}


		private bool UpdateJob()
		{
			// This runs outside the try, so a failure here goes to the click handler instead of
			// ProcessError.
			job = GetJobObject();

			try
			{
				if (bAddMode)
				{
					// The result of AddJob is passed on, so UpdateJob returns false in add mode
					// when the add failed.
					if (!AddJob(false))					// If this is an add update, update the job data into the database. Refresh.
						return(false);
				}
				else
				{
					// Update and refresh
					PopulateJob();
					job.Update(jd);

					if (jobNode != null)
						jobNode.RefreshList();		// Refresh list
					else if (jjn != null)
						jjn.RefreshList();			// Refresh list

					// Keeps jobName in step with the saved name, so a later Copy defaults to "Copy
					// of" the current name.
					jobName = txtJobName.Text;	// So the next copy will work
					
					// Now we need to refresh the appropiate node if a new name was applied
					FrmMain.myFrmMain.JobNodeValue.RefreshTv();		// Refresh the jobs node.

					// The refresh depends on the type of the selected tree node's Tag. Any other
					// Tag type gets only the jobs-node refresh above.
					if ( tv.SelectedNode.Tag is JobNode)
						FrmMain.MyFrmMain.JobNodeValue.RefreshTv();
					else if  ( tv.SelectedNode.Tag is JobJobNode)
						((JobJobNode)tv.SelectedNode.Tag).RefreshSelf();
				}
			}
			catch (Exception e)
			{
				RemoteRequest.ProcessError(jd.Name, e);
				return(false);
			}
			
			return(true);
		}


		/// <summary>
		/// An enabled Apply means there are unsaved edits. A null jd means nothing is loaded yet,
		/// so the job is added; otherwise UpdateJob decides by bAddMode. The form closes only when
		/// the save succeeds, so a failed save leaves the edits open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool rc=false;

			// Only update if changes include something other than a job status on/off
			if (btnApply.Enabled==true)
			{
				if (jd == null)
					rc = AddJob(false);				// Add with no copy
				else
					rc = UpdateJob();				// Update existing job
			}
			else
				rc = true;

			if (rc)
				this.Close();

		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// OK and Apply are turned off only after a successful save, so they stay on after a
			// failure and the user can retry.
			if (UpdateJob())
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// -1 means no step is selected. The same step may be added more than once.
			if (lbSteps.SelectedIndex != -1)
			{
				lbJobSteps.Items.Add(lbSteps.SelectedItem.ToString());
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
			}
			// This can turn OK and Apply off again if the name or description is still empty.
			CheckChanged();
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			RemoveItem(lbJobSteps, btnApply);
			CheckChanged();
		}

		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			MoveItemUp(lbJobSteps, btnApply);
		}

		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			MoveItemDown(lbJobSteps, btnApply);
		}

		private void tabJobs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Turns OK and Apply on without the name, description and step checks that CheckChanged
		/// applies.
		/// </summary>
		private void FormChange(object sender, System.EventArgs e)
		{
			FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			// The suggested name is "Copy of " plus the current name. The 32-character limit
			// matches txtJobName.MaxLength.
			FrmPrompt fp = new FrmPrompt("Copy","Enter the name for the Job:", "Copy of " + this.txtJobName.Text, 32);

			// Cancel, or a blank result, leaves everything unchanged. AddJob reports its own
			// errors, so its return value is not used here.
			if (fp.ShowDialog() == DialogResult.OK)
				if (FrmPrompt.ResultText.Trim().Length != 0)
				{
					jd.Name = FrmPrompt.ResultText.Trim();							// Pickup the text supplied
					AddJob(true);
				}
		}

		// Create a new Step
		private void btnNewStep_Click(object sender, System.EventArgs e)
		{
			FrmStep fs  = new FrmStep();
			fs.ShowDialog();
			// GetStepLb clears and refills only the available steps; the job's own step list is
			// kept.
			GetStepLb();			// Refill the list box with the new entry	
		}

		// Select a new Step in the right hand list, show its properties
		private void mnuStepProperties1_Click(object sender, System.EventArgs e)
		{
			if (this.lbSteps.SelectedItem == null || this.lbSteps.SelectedItem.ToString().Length ==0)
			{
				System.Windows.Forms.MessageBox.Show("You must select a Step name.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}
			else
			{
				// Only the available steps are reloaded afterwards. lbJobSteps keeps the names it
				// already holds.
				FrmStep fs  = new FrmStep(tv, lv, this.lbSteps.SelectedItem.ToString());
				fs.ShowDialog();
				GetStepLb();			// Refill the list box with the new entry	
			}
		}

		// Allowed Job Step right click to get to Step Properties for quick maintenance
		private void mnuStepProperties2_Click(object sender, System.EventArgs e)
		{
			if (this.lbJobSteps.SelectedItem == null || this.lbJobSteps.SelectedItem.ToString().Length ==0)
			{
				System.Windows.Forms.MessageBox.Show("You must select a Step name.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}
			else
			{
				FrmStep fs  = new FrmStep(tv, lv, this.lbJobSteps.SelectedItem.ToString());
				fs.ShowDialog();
				GetStepLb();			// Refill the list box with the new entry	
			}
		}

		private void btnRunbook_Click(object sender, System.EventArgs e)
		{
			FrmRunbook fr = new FrmRunbook(this.appName, "Job", this.txtJobName.Text);
			fr.ShowDialog(this);

		}

		private void btnNewSchedule_Click(object sender, System.EventArgs e)
		{
				FrmSchedule fs = new FrmSchedule();
				fs.ShowDialog();

				GetScheduleCb(cbSchedName, this.cbSchedName.Text, appName);

		}

		private void btnScheduleProperties_Click(object sender, System.EventArgs e)
		{
			if (this.cbSchedName.Text == "<none>")
				return;
				
			FrmSchedule fs = new FrmSchedule(tv, lv, cbSchedName.Text, (ScheduleNode)null);
			
			// After the dialog closes, the combo is reloaded only when jd holds a non-empty
			// schedule name, and it is reloaded with jd's saved name rather than the current
			// selection.
			fs.ShowDialog(this);				// So it, and help are modal!

			// If the name has been added to the cb, we can display it
			if (this.jd != null)	
				if ( jd.SchedName != null)
					if (jd.SchedName !=null && jd.SchedName.Length != 0)
						this.GetScheduleCb(this.cbSchedName, jd.SchedName,  appName);
		}

		private void lblLastMod_Click(object sender, System.EventArgs e)
		{
			// Tag is set only when ListJob loaded a job. The tooltip appears at the label's
			// position for 3000 milliseconds.
			if( lblLastMod.Tag != null)
				ttJob.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
		}

	}
}
