/*
 * Runs a Windows Forms dialog for creating, viewing, editing and copying a batch step in the
 * current application group. Each constructor records where the dialog was opened from (a
 * StepNode, JobStepNode, StepStepNode or StepData), then Init builds the controls and ListStep
 * loads the StepData into the checkboxes, description, schedule and parameter-group combos and the
 * two operation lists. Control events enable OK/Apply through Form_Changed or CheckChanged. OK
 * calls AddStep when no StepData is loaded and UpdateStep otherwise, and Apply always calls
 * UpdateStep, which falls back to AddStep while in add mode. PopulateStep copies the controls back
 * into sd and rebuilds the ordered operation list before the Add or Update call, and then the
 * originating node's list is refreshed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmStep : BaseMultiListUpdateForm
	{

		#region Member Variables
		private string appName;                                     // Application Name associated to the step
		private string stepName;                                    // Name of the Step
		/// <summary>
		/// Set to true by ListStep when no step name was given, and cleared after a successful
		/// AddStep. While it is true, UpdateStep routes to AddStep and CheckChanged keeps the Copy
		/// button hidden.
		/// </summary>
		private bool bAddMode;                                      // Are we adding a new Step

		private TreeView tv;                                        // TreeView object
		private ListView lv;                                        // ListView object
		/// <summary>
		/// Stays null until a step is loaded or passed in. btnOk_Click tests it for null to choose
		/// between adding and updating, and AddStep creates one if it is still null.
		/// </summary>
		private StepData sd;                                        // StepData object
		/// <summary>
		/// Each constructor sets at most one of these three nodes. ListStep, AddStep and UpdateStep
		/// test them in the order stepNode, jsn, ssn to decide where data comes from and which list
		/// to refresh.
		/// </summary>
		private StepNode stepNode;									// step node
		private JobStepNode jsn;									// job step node
		private StepStepNode ssn;									// step step node
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
		private System.Windows.Forms.GroupBox groupBox3;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbParamList;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbParamList;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEnabled;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkRunOnce;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbStepOperations;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbOperations;
		private System.Windows.Forms.HelpProvider hlpStepHtml;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSchedName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSchedName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStepOperations;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAllOperations;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRestartOperation;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbRestartWithOperation;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtStepName;
		private System.Windows.Forms.ToolTip ttStep;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkParallel;
		private ComponentFactory.Krypton.Navigator.KryptonNavigator knOperations;
		private ComponentFactory.Krypton.Navigator.KryptonPage ktbOperations;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveDown;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveUp;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
		private ComponentFactory.Krypton.Navigator.KryptonPage ktbOnRestart;
		private ComponentFactory.Krypton.Navigator.KryptonPage ktbOptions;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnCopy;
		private System.Windows.Forms.ContextMenuStrip mnuOperationProp1;
		private System.Windows.Forms.ToolStripMenuItem mnuOperationProperties1;
		private System.Windows.Forms.ContextMenuStrip mnuOperationProp2;
		private System.Windows.Forms.ToolStripMenuItem mnuOperationProperties2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnNewOperation;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnRunbook;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnNewSchedule;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnScheduleProperties;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
		private System.ComponentModel.IContainer components;
        
        #endregion

        #region Method GetOperationLb
        /// <summary>
		/// Private method for getting the list of Operation items.
		/// </summary>
		private void GetOperationLb()
		{
			OperationData od;					// OperationData
			SortedList Opers;					// Sorted list container

			// The list is cleared first because this method is called again after operation
			// dialogs close, and the names would otherwise be duplicated.
			lbOperations.Items.Clear();
			
			// get the list of Operation name
			Opers = GetOperationObject().Items(appName);
			// A SortedList enumerates in key order, so the names appear in the order of the keys
			// returned by Items(appName).
			foreach (DictionaryEntry item in Opers)
			{
				od = (OperationData)item.Value;
				lbOperations.Items.Add(od.Name);
			}

		}
		#endregion

		#region Method GetStepOperationLb
		/// <summary>
		/// Private method for getting the list of StepOperation items.
		/// </summary>
		private void GetStepOperationLb()
		{
			StepOperationData sod;				// StepOperationData

			// get the list of StepOperation objects
			if (sd == null || sd.StepOperations == null)
				return;
			// Nothing is cleared here, so the caller must empty lbStepOperations first, as
			// ListStep does. Entries come out in key order, and PopulateStep builds those keys
			// from zero-padded sequence numbers.
			foreach (DictionaryEntry de in sd.StepOperations)
			{
				sod = (StepOperationData)de.Value;
				lbStepOperations.Items.Add(sod.OperationName);
			}
		}
		#endregion

		#region Method ListStep
		/// <summary>
		/// Method to list the Step properties and initial button states.
		/// </summary>
		private void ListStep()
		{
			txtStepName.Focus();
			// A null step name means a new step is being created. Otherwise the name box is made
			// read-only and grey, because the name identifies the stored step.
			if (stepName == null)
			{
                bAddMode = true;
                this.Text = "New Step";
                btnCopy.Visible = false;
            }
			else
			{
				txtStepName.TabStop = false;
				txtStepName.ReadOnly = true;
                this.Text = "Step Properties";
                btnCopy.Visible = true;
                txtStepName.StateCommon.Back.Color1 = Color.Silver;
            }

            txtStepName.Text = stepName;
            ttStep.SetToolTip(txtStepName, txtStepName.Text);
            lbOperations.Items.Clear();
			lbStepOperations.Items.Clear();
			cbRestartOperation.Items.Clear();
			cbSchedName.Items.Clear();
			cbParamList.Items.Clear();

			// The data source depends on which node opened the form. A StepNode looks up its Steps
			// table by application name plus step name, but only when sd was not already supplied.
			// With no node at all, sd is fetched by application and step name.
			if (stepNode != null)
			{
				if (sd == null)
					sd = (StepData) stepNode.Steps[appName + txtStepName.Text];
			}
			else if (jsn != null)
			{
				sd = jsn.StepData;
			}
            else if (ssn != null)
            {
                sd = ssn.StepData;
            }
            else if (stepName != null && appName != null)
            {
                sd = (StepData) GetStepObject().Item(appName, stepName);
            }


			// When no StepData is found, only the full operation list is filled and both combos
			// are loaded with no selection.
			if (sd != null)
			{
				chkEnabled.Checked = sd.Enabled;
				chkRunOnce.Checked = sd.RunOnce;
                chkParallel.Checked = sd.ParallelMode;
                GetOperationLb();
				GetStepOperationLb();

				txtDescription.Text = sd.Description;
				
				GetScheduleCb(cbSchedName, sd.SchedName, appName);
				FrmMain.GetParamGroupsCb(cbParamList, appName, sd.ParamList);

				// The Tag holds the last modifier and date, and lblLastMod_Click shows it as a
				// tooltip.
				lblLastMod.Tag = sd.ModUser + ", " + sd.ModDate;
			}
			else
			{
				GetOperationLb();

				GetScheduleCb(cbSchedName, "", appName);
				FrmMain.GetParamGroupsCb(cbParamList, appName, "");
			}

			// Setting the checkboxes above raises Form_Changed, which enables OK/Apply. This final
			// call disables them again, so a freshly loaded form shows no pending changes.
			FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
		}
		#endregion

		#region Method Init
		/// <summary>
		/// Private method for initializing all screen objects based on context of what is being worked with.
		/// </summary>
		private void Init()
		{
            // InitializeForm must run first because every later step uses the controls it creates.
            InitializeForm();

			lbOperations.ListBox.DoubleClick += new EventHandler(btnAdd_Click);
			lbStepOperations.ListBox.DoubleClick += new EventHandler(btnRemove_Click);

			// These are the defaults for a new step. ListStep overwrites them when StepData is
			// found.
			chkEnabled.Checked = true;
			chkRunOnce.Checked = false;
            chkParallel.Checked = false;

            ListStep();
            // This is appended after ListStep has set the base title to "New Step" or "Step
            // Properties".
            this.Text += " - Application Group: " + appName;
            // The On Restart page is removed, so its restart controls are never shown to the user.
            knOperations.Pages.Remove(ktbOnRestart);
        }
		#endregion

		#region Method EditSetup
		/// <summary>
		/// Common method for setting up the Edit environment.
		/// </summary>
		/// <param name="name">Name of the Step.</param>
		private void EditSetup(string name)
		{
            // tv and lv come from the shared NodeData instance and are passed on when the
            // operation and schedule dialogs are opened.
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            stepName = name;
			
			Init();

			txtStepName.BackColor = SystemColors.Control;
			txtDescription.Focus();
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor used when editing a Step detail item from Calendar.
		/// </summary>
		/// <param name="name">Name of the Step.</param>
		/// <param name="sn">StepNode object</param>
		public FrmStep(string name, StepNode sn)
		{
            // appName must be set before EditSetup, because Init and ListStep use it for every
            // lookup and combo fill.
            appName = FrmMain.CurrentAppName;
			if (sn != null)
				stepNode = sn;
		
			EditSetup(name);
		}

		/// <summary>
		/// Constructor used when editing a Step detail item from Job.
		/// </summary>
		/// <param name="name">Name of the Step.</param>
		/// <param name="jsn">JobStepNode object</param>
		public FrmStep(string name, JobStepNode jsn)
		{
            appName = FrmMain.CurrentAppName;
            if (jsn != null)
				this.jsn = jsn;

			EditSetup(name);
		}

		/// <summary>
		/// Constructor used when editing a Step detail item from Step.
		/// </summary>
		/// <param name="name">Name of the Step.</param>
		/// <param name="ssn">StepStepNode object</param>
		public FrmStep(string name, StepStepNode ssn)
		{
            appName = FrmMain.CurrentAppName;
            if (ssn != null)
				this.ssn = ssn;

			EditSetup(name);
		}

		/// <summary>
		/// Constructor used when Adding a new Step detail item.
		/// </summary>
		/// <param name="sn">StepNode object</param>
		public FrmStep(StepNode sn)
		{
            // This opens in add mode: stepName stays null, so ListStep sets bAddMode and leaves
            // the name editable.
            tv = NodeData.GetNodeDataInstance().Tv;
            lv = NodeData.GetNodeDataInstance().Lv;
            if (sn != null)
				stepNode = sn;

			appName = FrmMain.CurrentAppName;
			Init();
		}

		/// <summary>
		/// Constructor used when Editing a Step detail item from Schedule.
		/// </summary>
		/// <param name="sd">StepData object</param>
		/// <param name="il">ImageList object</param>
		public FrmStep(StepData sd, ImageList il)
		{
			// sd and stepName are set before Init so that ListStep treats the form as an edit.
			// Because no node is set, ListStep then reloads sd from the step data object by
			// application and step name.
			this.sd = sd;
			stepName = sd.Name;
            appName = FrmMain.CurrentAppName;

            Init();

			txtStepName.Text = sd.Name;
            ttStep.SetToolTip(txtStepName, txtStepName.Text);
            txtStepName.BackColor = SystemColors.Control;
			txtStepName.ReadOnly = true;
			chkEnabled.Focus();
		}
		#endregion

		#region Constructor for Adding a new Step detail item
		/// <summary>
		/// With no name and no node, this opens in add mode, and a save has no node list to
		/// refresh.
		/// </summary>
		public FrmStep()
		{
            appName = FrmMain.CurrentAppName;
            Init();
		}
		#endregion

		#region Constructor for Adding a new Step detail item from the main FrmMain browser
		public FrmStep(TreeView tv, ListView lv, StepNode sn)
		{
            this.tv = tv;
            this.lv = lv;
            if (sn != null)
                stepNode = sn;
            appName = FrmMain.CurrentAppName;
            Init();
		}

		/// <summary>
		/// Passing a name gives edit mode. With no node set, ListStep loads sd from the step data
		/// object.
		/// </summary>
		public FrmStep(TreeView tv, ListView lv, string stepName)
		{
            this.tv = tv;
            this.lv = lv;
            this.stepName = stepName;
            appName = FrmMain.CurrentAppName;
            Init();
		}
		#endregion


		/// <summary>
		/// Builds the designer controls, then attaches the arrow-button tooltips and the step help
		/// topic.
		/// </summary>
		private void InitializeForm()
        {
            InitializeComponent();

            MyToolTip.SetToolTip(btnAdd, "Add Operation to Step");
            MyToolTip.SetToolTip(btnRemove, "Remove Operation from Step");
            MyToolTip.SetToolTip(btnMoveUp, "Move Operation up in list");
            MyToolTip.SetToolTip(btnMoveDown, "Move Operation down in list");

            AdminHelp.SetHelp(this, hlpStepHtml, HelpTopics.Step.ToString());
        }

        #region Windows Form Designer generated code
        // *************************************************************
        // "Windows Form Designer generated code" is ONLY to contain code
        // that is recorded using the Windows Form Designer.
        // DO NOT ADD NON-RECORDED DESIGNER CODE IN THIS SECTION.
        // *************************************************************

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void  Dispose(bool disposing)
		{
			// Only the designer container's components are disposed here, and only when called
			// from Dispose rather than from a finalizer.
			if (disposing)
			{
                if (components != null)
				    components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStep));
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblStepOperations = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAllOperations = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStepOperations = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuOperationProp2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOperationProperties2 = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lbOperations = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.mnuOperationProp1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOperationProperties1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbRestartOperation = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.rbRestartWithOperation = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.cbParamList = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lbParamList = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkRunOnce = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.hlpStepHtml = new System.Windows.Forms.HelpProvider();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbSchedName = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnNewSchedule = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnScheduleProperties = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.lbSchedName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtStepName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnCopy = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.btnRunbook = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.ttStep = new System.Windows.Forms.ToolTip(this.components);
            this.btnNewOperation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkParallel = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblLastMod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.knOperations = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.ktbOperations = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnMoveDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ktbOnRestart = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.ktbOptions = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mnuOperationProp2.SuspendLayout();
            this.mnuOperationProp1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRestartOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParamList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knOperations)).BeginInit();
            this.knOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktbOperations)).BeginInit();
            this.ktbOperations.SuspendLayout();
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 19);
            this.label2.TabIndex = 88;
            this.label2.Values.Text = "Description:";
            // 
            // lblStepOperations
            // 
            this.lblStepOperations.Location = new System.Drawing.Point(248, 3);
            this.lblStepOperations.Name = "lblStepOperations";
            this.lblStepOperations.Size = new System.Drawing.Size(130, 19);
            this.lblStepOperations.TabIndex = 6;
            this.lblStepOperations.Values.Text = "Operations in this Step:";
            // 
            // lbAllOperations
            // 
            this.lbAllOperations.Location = new System.Drawing.Point(3, 3);
            this.lbAllOperations.Name = "lbAllOperations";
            this.lbAllOperations.Size = new System.Drawing.Size(70, 19);
            this.lbAllOperations.TabIndex = 5;
            this.lbAllOperations.Values.Text = "Operations:";
            // 
            // lbStepOperations
            // 
            this.lbStepOperations.ContextMenuStrip = this.mnuOperationProp2;
            this.lbStepOperations.Location = new System.Drawing.Point(247, 27);
            this.lbStepOperations.Name = "lbStepOperations";
            this.lbStepOperations.Palette = this.kryptonPalette1;
            this.lbStepOperations.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbStepOperations.Size = new System.Drawing.Size(168, 134);
            this.lbStepOperations.TabIndex = 3;
            this.lbStepOperations.DoubleClick += new System.EventHandler(this.btnRemove_Click);
            // 
            // mnuOperationProp2
            // 
            this.mnuOperationProp2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuOperationProp2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperationProperties2});
            this.mnuOperationProp2.Name = "mnuStepProp1";
            this.mnuOperationProp2.Size = new System.Drawing.Size(184, 26);
            // 
            // mnuOperationProperties2
            // 
            this.mnuOperationProperties2.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
            this.mnuOperationProperties2.Name = "mnuOperationProperties2";
            this.mnuOperationProperties2.Size = new System.Drawing.Size(183, 22);
            this.mnuOperationProperties2.Text = "Operation Properties";
            this.mnuOperationProperties2.Click += new System.EventHandler(this.mnuOperationProperties2_Click);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
            // 
            // lbOperations
            // 
            this.lbOperations.ContextMenuStrip = this.mnuOperationProp1;
            this.lbOperations.Location = new System.Drawing.Point(3, 27);
            this.lbOperations.Name = "lbOperations";
            this.lbOperations.Palette = this.kryptonPalette1;
            this.lbOperations.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbOperations.Size = new System.Drawing.Size(176, 134);
            this.lbOperations.TabIndex = 0;
            this.lbOperations.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuOperationProp1
            // 
            this.mnuOperationProp1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnuOperationProp1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOperationProperties1});
            this.mnuOperationProp1.Name = "mnuStepProp1";
            this.mnuOperationProp1.Size = new System.Drawing.Size(184, 26);
            // 
            // mnuOperationProperties1
            // 
            this.mnuOperationProperties1.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
            this.mnuOperationProperties1.ImageTransparentColor = System.Drawing.Color.White;
            this.mnuOperationProperties1.Name = "mnuOperationProperties1";
            this.mnuOperationProperties1.Size = new System.Drawing.Size(183, 22);
            this.mnuOperationProperties1.Text = "Operation Properties";
            this.mnuOperationProperties1.Click += new System.EventHandler(this.mnuOperationProperties1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbRestartOperation);
            this.groupBox3.Controls.Add(this.rbRestartWithOperation);
            this.groupBox3.Location = new System.Drawing.Point(22, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(484, 208);
            this.groupBox3.TabIndex = 90;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "On restart of the Executive Server";
            // 
            // cbRestartOperation
            // 
            this.cbRestartOperation.DropDownWidth = 176;
            this.cbRestartOperation.Location = new System.Drawing.Point(33, 48);
            this.cbRestartOperation.Name = "cbRestartOperation";
            this.cbRestartOperation.Size = new System.Drawing.Size(176, 21);
            this.cbRestartOperation.TabIndex = 3;
            this.cbRestartOperation.SelectedIndexChanged += new System.EventHandler(this.Form_Changed);
            // 
            // rbRestartWithOperation
            // 
            this.rbRestartWithOperation.Location = new System.Drawing.Point(16, 24);
            this.rbRestartWithOperation.Name = "rbRestartWithOperation";
            this.rbRestartWithOperation.Size = new System.Drawing.Size(186, 19);
            this.rbRestartWithOperation.TabIndex = 2;
            this.rbRestartWithOperation.Values.Text = "Restart with selected Operation:";
            this.rbRestartWithOperation.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // cbParamList
            // 
            this.cbParamList.DropDownWidth = 192;
            this.cbParamList.Location = new System.Drawing.Point(114, 5);
            this.cbParamList.Name = "cbParamList";
            this.cbParamList.Palette = this.kryptonPalette1;
            this.cbParamList.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbParamList.Size = new System.Drawing.Size(192, 21);
            this.cbParamList.TabIndex = 0;
            this.cbParamList.SelectedIndexChanged += new System.EventHandler(this.Form_Changed);
            // 
            // lbParamList
            // 
            this.lbParamList.Location = new System.Drawing.Point(5, 5);
            this.lbParamList.Name = "lbParamList";
            this.lbParamList.Size = new System.Drawing.Size(101, 19);
            this.lbParamList.TabIndex = 91;
            this.lbParamList.Values.Text = "Parameter Group:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 19);
            this.label1.TabIndex = 82;
            this.label1.Values.Text = "Name:";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(432, 319);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 24);
            this.btnApply.TabIndex = 7;
            this.btnApply.Values.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(352, 319);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Values.Text = "Cancel";
            // 
            // chkEnabled
            // 
            this.chkEnabled.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkEnabled.Location = new System.Drawing.Point(413, 0);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(64, 19);
            this.chkEnabled.TabIndex = 1;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.Values.Text = "Enabled";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // chkRunOnce
            // 
            this.chkRunOnce.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkRunOnce.Location = new System.Drawing.Point(413, 24);
            this.chkRunOnce.Name = "chkRunOnce";
            this.chkRunOnce.Size = new System.Drawing.Size(72, 19);
            this.chkRunOnce.TabIndex = 3;
            this.chkRunOnce.Text = "Run once";
            this.chkRunOnce.Values.Text = "Run once";
            this.chkRunOnce.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(273, 319);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(86, 36);
            this.txtDescription.MaxLength = 64;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Palette = this.kryptonPalette1;
            this.txtDescription.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtDescription.Size = new System.Drawing.Size(314, 20);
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
            this.cbSchedName.Location = new System.Drawing.Point(86, 64);
            this.cbSchedName.Name = "cbSchedName";
            this.cbSchedName.Palette = this.kryptonPalette1;
            this.cbSchedName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbSchedName.Size = new System.Drawing.Size(215, 24);
            this.cbSchedName.TabIndex = 4;
            this.cbSchedName.SelectedIndexChanged += new System.EventHandler(this.Form_Changed);
            // 
            // btnNewSchedule
            // 
            this.btnNewSchedule.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewSchedule.ToolTipBody = "New Schedule";
            this.btnNewSchedule.UniqueName = "076A5ED0DB2A4F7D076A5ED0DB2A4F7D";
            this.btnNewSchedule.Click += new System.EventHandler(this.btnNewSchedule_Click);
            // 
            // btnScheduleProperties
            // 
            this.btnScheduleProperties.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.properties16;
            this.btnScheduleProperties.ToolTipBody = "Schedule Properties";
            this.btnScheduleProperties.UniqueName = "C4377CC7D94648D9C4377CC7D94648D9";
            this.btnScheduleProperties.Click += new System.EventHandler(this.btnScheduleProperties_Click);
            // 
            // lbSchedName
            // 
            this.lbSchedName.Location = new System.Drawing.Point(8, 64);
            this.lbSchedName.Name = "lbSchedName";
            this.lbSchedName.Size = new System.Drawing.Size(60, 19);
            this.lbSchedName.TabIndex = 96;
            this.lbSchedName.Values.Text = "Schedule:";
            // 
            // txtStepName
            // 
            this.txtStepName.AllowButtonSpecToolTips = true;
            this.txtStepName.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnCopy,
            this.btnRunbook});
            this.txtStepName.Location = new System.Drawing.Point(86, 4);
            this.txtStepName.MaxLength = 32;
            this.txtStepName.Name = "txtStepName";
            this.txtStepName.Palette = this.kryptonPalette1;
            this.txtStepName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtStepName.Size = new System.Drawing.Size(215, 24);
            this.txtStepName.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Copy16;
            this.btnCopy.ToolTipBody = "Copy";
            this.btnCopy.UniqueName = "7B02B22EF2DA468D7B02B22EF2DA468D";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRunbook
            // 
            this.btnRunbook.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Runbook16Red;
            this.btnRunbook.ToolTipBody = "Runbook";
            this.btnRunbook.UniqueName = "F6F100703C15472CF6F100703C15472C";
            this.btnRunbook.Click += new System.EventHandler(this.btnRunbook_Click);
            // 
            // btnNewOperation
            // 
            this.btnNewOperation.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnNewOperation.Location = new System.Drawing.Point(154, 1);
            this.btnNewOperation.Name = "btnNewOperation";
            this.btnNewOperation.Size = new System.Drawing.Size(25, 25);
            this.btnNewOperation.TabIndex = 9;
            this.ttStep.SetToolTip(this.btnNewOperation, "New Operation");
            this.btnNewOperation.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.New16;
            this.btnNewOperation.Values.Text = "";
            this.btnNewOperation.Click += new System.EventHandler(this.btnNewOperation_Click);
            // 
            // chkParallel
            // 
            this.chkParallel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkParallel.Location = new System.Drawing.Point(413, 49);
            this.chkParallel.Name = "chkParallel";
            this.chkParallel.Size = new System.Drawing.Size(93, 19);
            this.chkParallel.TabIndex = 5;
            this.chkParallel.Text = "Parallel mode";
            this.chkParallel.Values.Text = "Parallel mode";
            this.chkParallel.CheckedChanged += new System.EventHandler(this.Form_Changed);
            // 
            // lblLastMod
            // 
            this.lblLastMod.Location = new System.Drawing.Point(8, 319);
            this.lblLastMod.Name = "lblLastMod";
            this.lblLastMod.Size = new System.Drawing.Size(22, 18);
            this.lblLastMod.TabIndex = 90;
            this.lblLastMod.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblLastMod.Values.Image")));
            this.lblLastMod.Values.Text = "";
            this.lblLastMod.Click += new System.EventHandler(this.lblLastMod_Click);
            // 
            // knOperations
            // 
            this.knOperations.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            // 
            // 
            // 
            this.knOperations.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knOperations.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.knOperations.Location = new System.Drawing.Point(9, 99);
            this.knOperations.Name = "knOperations";
            this.knOperations.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.ktbOperations,
            this.ktbOnRestart,
            this.ktbOptions});
            this.knOperations.SelectedIndex = 0;
            this.knOperations.Size = new System.Drawing.Size(495, 214);
            this.knOperations.TabIndex = 99;
            this.knOperations.Text = "kryptonNavigator1";
            // 
            // ktbOperations
            // 
            this.ktbOperations.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ktbOperations.Controls.Add(this.kryptonPanel1);
            this.ktbOperations.Flags = 65534;
            this.ktbOperations.LastVisibleSet = true;
            this.ktbOperations.MinimumSize = new System.Drawing.Size(50, 50);
            this.ktbOperations.Name = "ktbOperations";
            this.ktbOperations.Size = new System.Drawing.Size(493, 184);
            this.ktbOperations.Text = "Operations";
            this.ktbOperations.ToolTipTitle = "Page ToolTip";
            this.ktbOperations.UniqueName = "B5D22D54D7994D15B5D22D54D7994D15";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnNewOperation);
            this.kryptonPanel1.Controls.Add(this.lblStepOperations);
            this.kryptonPanel1.Controls.Add(this.btnMoveDown);
            this.kryptonPanel1.Controls.Add(this.lbAllOperations);
            this.kryptonPanel1.Controls.Add(this.lbStepOperations);
            this.kryptonPanel1.Controls.Add(this.btnMoveUp);
            this.kryptonPanel1.Controls.Add(this.lbOperations);
            this.kryptonPanel1.Controls.Add(this.btnRemove);
            this.kryptonPanel1.Controls.Add(this.btnAdd);
            this.kryptonPanel1.Location = new System.Drawing.Point(5, 5);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(483, 172);
            this.kryptonPanel1.TabIndex = 96;
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveDown.Location = new System.Drawing.Point(435, 116);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(32, 32);
            this.btnMoveDown.TabIndex = 5;
            this.btnMoveDown.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Down_hBlack;
            this.btnMoveDown.Values.Text = "";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnMoveUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveUp.Location = new System.Drawing.Point(435, 76);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(32, 32);
            this.btnMoveUp.TabIndex = 4;
            this.btnMoveUp.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.UP_hBlack;
            this.btnMoveUp.Values.Text = "";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnRemove.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnRemove.Location = new System.Drawing.Point(199, 116);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Left_hBlack;
            this.btnRemove.Values.Text = "";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.btnAdd.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAdd.Location = new System.Drawing.Point(199, 76);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Values.Image = global::AlneNo.SmartBatch.SbAdmin.Properties.Resources.Right_hBlack;
            this.btnAdd.Values.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(493, 183);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // FrmStep
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(510, 349);
            this.Controls.Add(this.knOperations);
            this.Controls.Add(this.chkParallel);
            this.Controls.Add(this.txtStepName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cbSchedName);
            this.Controls.Add(this.lbSchedName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.chkRunOnce);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblLastMod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStep";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Step Properties";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmStep_KeyPress);
            this.mnuOperationProp2.ResumeLayout(false);
            this.mnuOperationProp1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRestartOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParamList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knOperations)).EndInit();
            this.knOperations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ktbOperations)).EndInit();
            this.ktbOperations.ResumeLayout(false);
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

        #region Private Methods 

        #region Method CheckChanged
        /// <summary>
		/// Method used to turn on buttons.
		/// </summary>
		private void CheckChanged()
		{
			// OK and Apply are enabled only when the name and description are not blank after
			// trimming and at least one operation is in the step. For example, a description of "
			// " keeps both disabled.
			if (txtStepName.Text.Trim().Length != 0 &&
				txtDescription.Text.Trim().Length != 0 && 
				lbStepOperations.Items.Count != 0)
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
			else
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);

            // Copy is offered only for a step that already exists and has pending changes.
            if (btnApply.Enabled && bAddMode == false)
                btnCopy.Visible = true;
            else
                btnCopy.Visible = false;
        }
		#endregion

		#region event handler: FormKeyPress
		/// <summary>
		/// KeyPreview is on, so a key press in any control lands here. KeyPress is raised before
		/// the character reaches the text box, so the check sees the text as it was before this
		/// key.
		/// </summary>
		private void FrmStep_KeyPress(object sender, KeyPressEventArgs e)
		{
			CheckChanged();
		}
		#endregion Events

		#region method SetComboBoxEntry
		private void SetComboBoxEntry(ComponentFactory.Krypton.Toolkit.KryptonComboBox cb, string entry)
		{
			if (entry != null)
				cb.SelectedItem = cb.FindString(entry);
			else
				cb.SelectedItem = "<none>";
		}

		#endregion

		#region Method PopulateStep
		/// <summary>
		/// The caller must make sure sd is not null. AddStep creates it when needed.
		/// </summary>
		private void PopulateStep()
		{
			sd.Name = txtStepName.Text;
			sd.Description = txtDescription.Text;
			sd.RunOnce = chkRunOnce.Checked;
			sd.Enabled = chkEnabled.Checked;
            sd.ParallelMode = chkParallel.Checked;
            sd.SchedName = cbSchedName.Text;
			sd.ParamList = cbParamList.Text;
            sd.ModUser = WindowsIdentity.GetCurrent().Name;


            // The assignments from Text above are replaced here: only a selected list entry is
            // kept, and SelectedIndex -1 stores null.
            if (cbSchedName.SelectedIndex >= 0)
                sd.SchedName = cbSchedName.Text;
            else
                sd.SchedName = null;

			if (cbParamList.SelectedIndex >= 0)
				sd.ParamList = cbParamList.Text;
			else
				sd.ParamList = null;

            // The operation list is rebuilt from the list box in display order, with each position
            // becoming SeqNbr, so reordering in the dialog changes the stored order.
            SortedList Steps = new SortedList();
            for (int i = 0; i < lbStepOperations.Items.Count; i++)
            {
                StepOperationData sod = new StepOperationData();
                sod.AppName = appName;
                sod.StepName = txtStepName.Text;
                sod.OperationName = lbStepOperations.Items[i].ToString();
                sod.SeqNbr = i;
                sod.ModUser = WindowsIdentity.GetCurrent().Name;

                // The key is application name plus step name plus a nine-digit sequence. For
                // example, app "A", step "S" and i=2 give "AS000000002". The padding makes the
                // SortedList order match numeric order, so 10 sorts after 9 and not after 1.
                Steps.Add(sod.AppName + sod.StepName + sod.SeqNbr.ToString("000000000"), sod);
            }

			sd.StepOperations = Steps;

		}
		#endregion

		#region Method AddStep
		/// <summary>
		/// Method to perform Add operation.
		/// </summary>
		/// <returns>True if successful, False if an exception occurred.</returns>
		private bool AddStep(bool copy)
		{
			try
			{
				step = GetStepObject();

				// In add mode sd is still null, so an empty StepData is created for PopulateStep
				// to fill.
				if (sd == null)
					sd = new StepData();

				PopulateStep();
				sd.AppName = appName;

                // For a copy, the name typed in the prompt replaces the name from the text box, on
                // the step and on every operation row. This way the rows belong to the new step
                // and not the one being viewed.
                if (copy)
                {
                    sd.Name = FrmPrompt.ResultText;
                    foreach (DictionaryEntry de in sd.StepOperations)
                    {
                        StepOperationData sod = (StepOperationData)de.Value;
                        sod.StepName = FrmPrompt.ResultText;
                    }
                }

                step.Add(sd);

				// The text box then shows the saved name, which for a copy is the new step's name.
				txtStepName.Text = sd.Name;
                ttStep.SetToolTip(txtStepName, txtStepName.Text);

                if (stepNode != null)
					stepNode.RefreshList();
				else if (jsn != null)
					jsn.RefreshList();
                else if (ssn != null)
                    ssn.RefreshList();

                // For a copy the tree is left alone. Only a plain add with a StepNode refreshes
                // both the node's tree and the main step tree.
                if (stepNode != null && !copy)
					stepNode.RefreshTv();

				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);
                if (!copy)
                    FrmMain.myFrmMain.StepNodeValue.RefreshTv();

                // After the first successful save, later Apply clicks go through the update path.
                bAddMode = false;
            }
			catch(Exception e)
			{
				// Any exception is reported and turned into false, so callers such as btnOk_Click
				// keep the dialog open.
				RemoteRequest.ProcessError(stepName, e);
				return false;
			}

			return true;
		}
		#endregion

		#region Method UpdateStep
		/// <summary>
		/// Method to perform Update operation.
		/// </summary>
		/// <returns>True if successful, False if exception occurred.</returns>
		private bool UpdateStep()

		{
			step = GetStepObject();

			try
			{
				// While the step is unsaved, an update is really an add.
				if (bAddMode)
					return AddStep(false);
				else
				{
					PopulateStep();

					step.Update(sd);
					// The job and step-step branches return right after refreshing and resetting
					// their node. This skips the stepName update and the main tree refresh below.
					if (stepNode != null)
						stepNode.RefreshList();
					else if (jsn != null)
					{
						jsn.RefreshList();
						jsn.Reset();
						return true;
					}
                    else if (ssn != null)
                    {
                        ssn.RefreshList();
                        ssn.Reset();
                        return true;
                    }
                    stepName = txtStepName.Text;
                    FrmMain.myFrmMain.StepNodeValue.RefreshTv();
				}
			}
			catch (Exception e)
			{
				RemoteRequest.ProcessError(stepName, e);
				return false;
			}
			return true;
		}
		#endregion

		#region event handler: btnOk_Click
		/// <summary>
		/// Button handler for clicking on the OK button.
		/// </summary>
		/// <param name="sender">.NET supplied parameter.</param>
		/// <param name="e">.NET supplied parameter.</param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool refresh = false;

			// An enabled Apply button means there are unsaved changes. Otherwise OK just closes.
			if (btnApply.Enabled)
			{
				// A null sd means nothing was ever loaded or saved, so the step is added.
				if (sd == null)
					refresh = AddStep(false);
				else
					refresh = UpdateStep();
			}
			else
				refresh = true;

            // On failure the dialog stays open so the user can correct the input.
            if (refresh)
                Close();
		}
		#endregion 
		
		#region event handler: btnApply_Click
		/// <summary>
		/// Button handler for clicking on the Apply button.
		/// </summary>
		/// <param name="sender">.NET supplied parameter.</param>
		/// <param name="e">.NET supplied parameter.</param>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// After a successful save the buttons are disabled until the next change.
			if (UpdateStep())
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, false);

		}
		#endregion

		#region event handler: btnAdd_Click
		/// <summary>
		/// button handler for adding a name to the list
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The selected name is appended even if it is already in the step, so the same
			// operation can appear more than once in the sequence.
			if (lbOperations.SelectedIndex != -1)
			{
				lbStepOperations.Items.Add(lbOperations.SelectedItem.ToString());
				// CheckChanged below may disable the buttons again if the name or description is
				// still blank.
				FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
			}
			CheckChanged();
		}
		#endregion

		#region event handler: btnRemove_Click
		/// <summary>
		/// button handler for removing a name from the list
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			// The removal may empty the list, so CheckChanged then decides whether OK/Apply stay
			// enabled.
			RemoveItem(lbStepOperations, btnApply);
			CheckChanged();
		}
		#endregion

		#region event handler: btnMoveUp_Click
		private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
			// The order matters because PopulateStep turns list positions into sequence numbers.
			MoveItemUp(lbStepOperations, btnApply);
		}

		#endregion 

		#region event handler: btnMoveDown_Click
		private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
			MoveItemDown(lbStepOperations, btnApply);
		}
		#endregion

		#region event handler: tabSteps_SelectedIndexChanged
		private void tabSteps_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}
		#endregion

		#region FormChanged handler
		/// <summary>
		/// This enables OK/Apply without the name, description and operation checks that
		/// CheckChanged applies.
		/// </summary>
		private void Form_Changed(object sender, System.EventArgs e)
		{
			FrmMain.EnableOkApply(btnOk, btnApply, btnCancel, true);
		}
		#endregion

		#region event handler: btnCopy_Click
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			// The prompt suggests "Copy of " plus the current name, with a 32-character limit that
			// matches the name box's MaxLength.
			FrmPrompt fp = new FrmPrompt("Copy", "Enter the name for the Step:", "Copy of " + txtStepName.Text, 32);

			if (fp.ShowDialog(this) == DialogResult.OK)
			{
				// A blank or whitespace-only name cancels the copy without saving.
				if (FrmPrompt.ResultText.Trim().Length != 0)
				{
					sd.Name = FrmPrompt.ResultText.Trim();
					AddStep(true);
				}
			}        
		}
		#endregion

		#region event handler: mnuOperationProperties2_Click
		private void mnuOperationProperties2_Click(object sender, System.EventArgs e)
		{
			if (lbStepOperations.SelectedItem == null ||
				lbStepOperations.SelectedItem.ToString().Length == 0)
			{
				MessageBox.Show("You must select a Operation name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The operation node is found in ApplicationNode.AllTopNodes under the application
			// name followed by "Operation".
			OperationNode on = (OperationNode) ApplicationNode.AllTopNodes[appName + "Operation"];
			FrmOperation f = new FrmOperation(tv, lv, lbStepOperations.SelectedItem.ToString(), on);
            f.ShowDialog();
			// The full operation list is reloaded in case the dialog changed an operation's name
			// or added one.
			GetOperationLb();
        }
		#endregion

		#region event handler: mnuOperationProperties1_Click
		private void mnuOperationProperties1_Click(object sender, System.EventArgs e)
		{
			if (lbOperations.SelectedItem == null ||
				lbOperations.SelectedItem.ToString().Length == 0)
			{
				MessageBox.Show("You must select a Operation name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			OperationNode on = (OperationNode) ApplicationNode.AllTopNodes[appName + "Operation"];
			FrmOperation f = new FrmOperation(tv, lv, lbOperations.SelectedItem.ToString(), on);
            f.ShowDialog();
			GetOperationLb();

        }
		#endregion

		#region event handler: btnNewOperation_Click
		private void btnNewOperation_Click(object sender, System.EventArgs e)
		{
			FrmOperation f = new FrmOperation();
            f.ShowDialog();
			// The list is refreshed so that a newly created operation can be added to the step
			// right away.
			GetOperationLb();
		}
		#endregion

		#region event handler: btnRunbook_Click
		private void btnRunbook_Click(object sender, System.EventArgs e)
		{
			// Opens the runbook for this step, identified by application, the "Step" kind and the
			// name currently in the text box.
			FrmRunbook f = new FrmRunbook(appName, "Step", txtStepName.Text);
			f.ShowDialog(this);
		}
		#endregion

		#region event handler: btnNewSchedule_Click
		private void btnNewSchedule_Click(object sender, System.EventArgs e)
		{
			FrmSchedule f = new FrmSchedule();
			f.ShowDialog();
			// The current combo text is passed back so the selection survives the reload.
			GetScheduleCb(cbSchedName, cbSchedName.Text, appName);

		}
		#endregion

		#region event handler: btnScheduleProperties_Click
		private void btnScheduleProperties_Click(object sender, System.EventArgs e)
		{
			if (cbSchedName.Text == "<none>" ||
				cbSchedName.Text.Length == 0)
				return;

			FrmSchedule f = new FrmSchedule(tv, lv, cbSchedName.Text, null);
			f.ShowDialog(this);

			// The combo is reloaded only when the loaded step has a saved schedule name, and that
			// saved name is reselected.
			if (sd != null && sd.SchedName != null && sd.SchedName.Length != 0)
				GetScheduleCb(cbSchedName, sd.SchedName, appName);
			
		}
		#endregion

		#region event handler: lblLastMod_Click
		private void lblLastMod_Click(object sender, System.EventArgs e)
		{
			// The modifier and date stored by ListStep are shown for 3000 milliseconds at the
			// label's position.
			if (lblLastMod.Tag != null)
				ttStep.Show(lblLastMod.Tag.ToString(), this, lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
		}
		#endregion

        #endregion

	}
}
