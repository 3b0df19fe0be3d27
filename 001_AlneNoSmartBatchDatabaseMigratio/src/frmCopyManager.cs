/*
 * Copies objects of ten types from an application group on a source computer to an application
 * group on a target computer, through remote facade objects picked by FacadeUrl and computer name.
 * Leaving a computer box fills that side's group list through GetAppGroups. Picking a type in
 * lbObjects lists the source names in lbCopy through a Process method, which keeps the fetched
 * SortedList in the list field. Copy Selected sends the checked rows to the matching Copy method,
 * which maps rows back to data objects through list, checks prerequisites on the target, sets
 * AppName to the target group, updates or adds the object, and copies its runbook entries. Copy
 * All runs every CopyAll method in prerequisite order and then copies the notify configuration.
 * The fields count, runbook and categories are reset at the start of each press.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	public partial class FrmCopyManager : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
        /// <summary>
        /// Its item text, lowercased, picks the Process and Copy methods, so the switch cases in
        /// btnList_Click and btnCopy_Click must match these names; for example "Alert Lists"
        /// becomes "alert lists" and "ComputerGroups" becomes "computergroups".
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonListBox lbObjects;
        /// <summary>
        /// Filled from list in the SortedList's own order, so row i here and list.GetByIndex(i)
        /// describe the same object; every selective Copy method relies on this to turn a checked
        /// row back into its data object.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox lbCopy;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnCopy;
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtComputerFrom;
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtComputerTo;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblObjects;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblCopy;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblFromComputer;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblToComputer;
		/// <summary>
		/// Progress log for one press: cleared at the start of Copy Selected and Copy All, then
		/// given a line for each object inserted, updated, copied or failed.
		/// </summary>
		ComponentFactory.Krypton.Toolkit.KryptonListBox lbStatus;
        /// <summary>
        /// The SortedList read by the last Process method, keyed as the facade returns it; it is
        /// replaced together with the contents of lbCopy each time a type is picked, and the Copy
        /// methods index into it by row number.
        /// </summary>
        System.Collections.SortedList list;
        System.Collections.SortedList listAppGroup;
        /// <summary>
        /// Runbook facade on the source computer. It is created on first use in CopyRunbook and
        /// then kept for the rest of one Copy or Copy All press.
        /// </summary>
        IRunbooks runbook;
        /// <summary>
        /// Runbook categories of the source application group. They are fetched once and then
        /// reused for every later runbook copy made in the same Copy or Copy All press.
        /// </summary>
        string[] categories;
        ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblObjectCount;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnSelectAll;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnClearAll;
        ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        /// <summary>
        /// Its Text is the target application group name, written into AppName of each copied
        /// object and used for every lookup on the target computer.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAppGroupTo;
        /// <summary>
        /// Its Text is the source application group name passed to every Items and Item call on the
        /// source computer; DropDownList style limits it to names loaded by GetAppGroups.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAppGroupFrom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
		private ReflectionIT.Common.Windows.Forms.WizardHeader WizardHeader1;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnHelp;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnDone;
		internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
		/// <summary>
		/// Number of writes made in one press: one per object added or updated plus one per runbook
		/// entry added by CopyRunbook; Copy Selected shows it in lblObjectCount when it finishes.
		/// </summary>
		private int count = 0;
		internal HelpProvider hlpDbMgmtHtml;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopyAll;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRefreshFrom;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRefreshTo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static, so it is shared by every instance of the form in the process; the first
		/// constructor to run clears it.
		/// </summary>
		private static bool setupRemote = true;

		public FrmCopyManager()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		
			// Remote.Initialize runs only for the first form created, since the flag is set to
			// false right after; later forms skip this step.
			if (setupRemote)
			{
				Remote.Initialize("0");
				setupRemote= false;
			}

			// Hands the DatabaseMigration topic to AdminHelp as the enum member's name string,
			// together with the form's HelpProvider.
			AdminHelp.SetHelp(this, this.hlpDbMgmtHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.DatabaseMigration));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not when called with
			// false from a finalizer; the base class is told in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCopyManager));
			this.lbObjects = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.lbCopy = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
			this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.btnCopy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtComputerFrom = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.txtComputerTo = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.lblObjects = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblCopy = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblFromComputer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblToComputer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.lblObjectCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbAppGroupFrom = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnClearAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbAppGroupTo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnRefreshFrom = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnRefreshTo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnDone = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.hlpDbMgmtHtml = new System.Windows.Forms.HelpProvider();
			this.btnCopyAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.WizardHeader1 = new ReflectionIT.Common.Windows.Forms.WizardHeader();
			((System.ComponentModel.ISupportInitialize)(this.cbAppGroupFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAppGroupTo)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbObjects
			// 
			this.lbObjects.Items.AddRange(new object[] {
            "Alert Lists",
            "ComputerGroups",
            "Dependencies",
            "Jobs",
            "Operations",
            "Operators",
            "ParameterGroups",
            "Parameters",
            "Schedules",
            "Steps"});
			this.lbObjects.Location = new System.Drawing.Point(16, 192);
			this.lbObjects.Name = "lbObjects";
			this.lbObjects.Size = new System.Drawing.Size(128, 95);
			this.lbObjects.Sorted = true;
			this.lbObjects.TabIndex = 0;
			this.lbObjects.SelectedValueChanged += new System.EventHandler(this.lbObjects_SelectedValueChanged);
			// 
			// lbCopy
			// 
			this.lbCopy.Location = new System.Drawing.Point(152, 192);
			this.lbCopy.Name = "lbCopy";
			this.lbCopy.Palette = this.kryptonPalette1;
			this.lbCopy.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.lbCopy.Size = new System.Drawing.Size(184, 94);
			this.lbCopy.TabIndex = 1;
			this.lbCopy.SelectedIndexChanged += new System.EventHandler(this.lbCopy_SelectedIndexChanged);
			this.lbCopy.SelectedValueChanged += new System.EventHandler(this.lbCopy_SelectedValueChanged);
			// 
			// kryptonPalette1
			// 
			this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
			this.kryptonPalette1.Common.StateCommon.Border.Width = 1;
			// 
			// btnCopy
			// 
			this.btnCopy.Enabled = false;
			this.btnCopy.Location = new System.Drawing.Point(342, 242);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(104, 26);
			this.btnCopy.TabIndex = 4;
			this.btnCopy.Values.Text = "Copy Selected";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// txtComputerFrom
			// 
			this.txtComputerFrom.Location = new System.Drawing.Point(78, 19);
			this.txtComputerFrom.Name = "txtComputerFrom";
			this.txtComputerFrom.Palette = this.kryptonPalette1;
			this.txtComputerFrom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtComputerFrom.Size = new System.Drawing.Size(102, 22);
			this.txtComputerFrom.TabIndex = 0;
			this.txtComputerFrom.Leave += new System.EventHandler(this.txtComputerFrom_Leave);
			this.txtComputerFrom.TextChanged += new System.EventHandler(this.FormChanged);
			// 
			// txtComputerTo
			// 
			this.txtComputerTo.Location = new System.Drawing.Point(78, 19);
			this.txtComputerTo.Name = "txtComputerTo";
			this.txtComputerTo.Palette = this.kryptonPalette1;
			this.txtComputerTo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.txtComputerTo.Size = new System.Drawing.Size(102, 22);
			this.txtComputerTo.TabIndex = 0;
			this.txtComputerTo.Leave += new System.EventHandler(this.txtComputerTo_Leave);
			this.txtComputerTo.TextChanged += new System.EventHandler(this.FormChanged);
			// 
			// lblObjects
			// 
			this.lblObjects.Location = new System.Drawing.Point(16, 171);
			this.lblObjects.Name = "lblObjects";
			this.lblObjects.Size = new System.Drawing.Size(114, 19);
			this.lblObjects.TabIndex = 6;
			this.lblObjects.Values.Text = "Object type to copy:";
			// 
			// lblCopy
			// 
			this.lblCopy.Location = new System.Drawing.Point(152, 171);
			this.lblCopy.Name = "lblCopy";
			this.lblCopy.Size = new System.Drawing.Size(94, 19);
			this.lblCopy.TabIndex = 7;
			this.lblCopy.Values.Text = "Objects to copy:";
			// 
			// lblFromComputer
			// 
			this.lblFromComputer.Location = new System.Drawing.Point(8, 19);
			this.lblFromComputer.Name = "lblFromComputer";
			this.lblFromComputer.Size = new System.Drawing.Size(65, 19);
			this.lblFromComputer.TabIndex = 8;
			this.lblFromComputer.Values.Text = "Computer:";
			// 
			// lblToComputer
			// 
			this.lblToComputer.Location = new System.Drawing.Point(8, 19);
			this.lblToComputer.Name = "lblToComputer";
			this.lblToComputer.Size = new System.Drawing.Size(65, 19);
			this.lblToComputer.TabIndex = 9;
			this.lblToComputer.Values.Text = "Computer:";
			// 
			// lbStatus
			// 
			this.lbStatus.Location = new System.Drawing.Point(16, 328);
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Palette = this.kryptonPalette1;
			this.lbStatus.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.lbStatus.Size = new System.Drawing.Size(440, 69);
			this.lbStatus.TabIndex = 10;
			// 
			// lblObjectCount
			// 
			this.lblObjectCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObjectCount.ForeColor = System.Drawing.Color.Green;
			this.lblObjectCount.Location = new System.Drawing.Point(248, 304);
			this.lblObjectCount.Name = "lblObjectCount";
			this.lblObjectCount.Size = new System.Drawing.Size(17, 19);
			this.lblObjectCount.TabIndex = 11;
			this.lblObjectCount.Values.Text = "0";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Green;
			this.label1.Location = new System.Drawing.Point(152, 304);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 19);
			this.label1.TabIndex = 12;
			this.label1.Values.Text = "Objects copied:";
			// 
			// cbAppGroupFrom
			// 
			this.cbAppGroupFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAppGroupFrom.DropDownWidth = 126;
			this.cbAppGroupFrom.Location = new System.Drawing.Point(298, 19);
			this.cbAppGroupFrom.Name = "cbAppGroupFrom";
			this.cbAppGroupFrom.Palette = this.kryptonPalette1;
			this.cbAppGroupFrom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbAppGroupFrom.Size = new System.Drawing.Size(128, 23);
			this.cbAppGroupFrom.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(184, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 19);
			this.label2.TabIndex = 14;
			this.label2.Values.Text = "Application Group:";
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new System.Drawing.Point(342, 192);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(64, 24);
			this.btnSelectAll.TabIndex = 2;
			this.btnSelectAll.Values.Text = "Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnClearAll
			// 
			this.btnClearAll.Location = new System.Drawing.Point(342, 217);
			this.btnClearAll.Name = "btnClearAll";
			this.btnClearAll.Size = new System.Drawing.Size(64, 24);
			this.btnClearAll.TabIndex = 3;
			this.btnClearAll.Values.Text = "Clear All";
			this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(184, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 19);
			this.label3.TabIndex = 19;
			this.label3.Values.Text = "Application Group:";
			// 
			// cbAppGroupTo
			// 
			this.cbAppGroupTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAppGroupTo.DropDownWidth = 126;
			this.cbAppGroupTo.Location = new System.Drawing.Point(298, 19);
			this.cbAppGroupTo.Name = "cbAppGroupTo";
			this.cbAppGroupTo.Palette = this.kryptonPalette1;
			this.cbAppGroupTo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.cbAppGroupTo.Size = new System.Drawing.Size(128, 23);
			this.cbAppGroupTo.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnRefreshFrom);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cbAppGroupFrom);
			this.groupBox1.Controls.Add(this.lblToComputer);
			this.groupBox1.Controls.Add(this.txtComputerFrom);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(8, 64);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(452, 48);
			this.groupBox1.TabIndex = 21;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Copy From:";
			// 
			// btnRefreshFrom
			// 
			this.btnRefreshFrom.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btnRefreshFrom.Location = new System.Drawing.Point(426, 16);
			this.btnRefreshFrom.Name = "btnRefreshFrom";
			this.btnRefreshFrom.Size = new System.Drawing.Size(25, 25);
			this.btnRefreshFrom.TabIndex = 2;
			this.btnRefreshFrom.Values.Image = global::AlneNo.SmartBatch.DatabaseMigration.Properties.Resources.REFRESH;
			this.btnRefreshFrom.Values.Text = "";
			this.btnRefreshFrom.Visible = false;
			this.btnRefreshFrom.Click += new System.EventHandler(this.pbRefresh_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnRefreshTo);
			this.groupBox2.Controls.Add(this.cbAppGroupTo);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.lblFromComputer);
			this.groupBox2.Controls.Add(this.txtComputerTo);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(8, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(452, 48);
			this.groupBox2.TabIndex = 22;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Copy To:";
			// 
			// btnRefreshTo
			// 
			this.btnRefreshTo.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btnRefreshTo.Location = new System.Drawing.Point(427, 16);
			this.btnRefreshTo.Name = "btnRefreshTo";
			this.btnRefreshTo.Size = new System.Drawing.Size(25, 25);
			this.btnRefreshTo.TabIndex = 2;
			this.btnRefreshTo.Values.Image = global::AlneNo.SmartBatch.DatabaseMigration.Properties.Resources.REFRESH;
			this.btnRefreshTo.Values.Text = "";
			this.btnRefreshTo.Visible = false;
			this.btnRefreshTo.Click += new System.EventHandler(this.pbRefreshToAppGroup_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(376, 403);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(80, 24);
			this.btnHelp.TabIndex = 8;
			this.btnHelp.Values.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnDone
			// 
			this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnDone.Location = new System.Drawing.Point(296, 403);
			this.btnDone.Name = "btnDone";
			this.btnDone.Size = new System.Drawing.Size(80, 24);
			this.btnDone.TabIndex = 7;
			this.btnDone.Values.Text = "Cancel";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(216, 403);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Values.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCopyAll
			// 
			this.btnCopyAll.Location = new System.Drawing.Point(342, 269);
			this.btnCopyAll.Name = "btnCopyAll";
			this.btnCopyAll.Size = new System.Drawing.Size(104, 26);
			this.btnCopyAll.TabIndex = 5;
			this.btnCopyAll.Values.Text = "Copy All";
			this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);
			// 
			// WizardHeader1
			// 
			this.WizardHeader1.BackColor = System.Drawing.Color.White;
			this.WizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.WizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("WizardHeader1.Image")));
			this.WizardHeader1.Location = new System.Drawing.Point(0, 0);
			this.WizardHeader1.Name = "WizardHeader1";
			this.WizardHeader1.Size = new System.Drawing.Size(468, 60);
			this.WizardHeader1.TabIndex = 84;
			this.WizardHeader1.Text = "Copy objects from one environment to another.";
			// 
			// FrmCopyManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(468, 431);
			this.Controls.Add(this.btnCopyAll);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.WizardHeader1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnClearAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblObjectCount);
			this.Controls.Add(this.lbStatus);
			this.Controls.Add(this.lblCopy);
			this.Controls.Add(this.lblObjects);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.lbCopy);
			this.Controls.Add(this.lbObjects);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FrmCopyManager";
			this.Palette = this.kryptonPalette1;
			this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.ShowInTaskbar = false;
			this.Text = "Copy Manager";
			((System.ComponentModel.ISupportInitialize)(this.cbAppGroupFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAppGroupTo)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// COPY ALL methods
		/// </summary>
		void CopyAllApplicationGroups()
		{
			// Reads every application group from the source Default facade under the "Default" key
			// and adds each to the target as read, without changing it.
			this.lbStatus.Items.Add("Processing Application Groups...");
			
			// Both facades are looked up by the current computer text, so this must run after
			// SetComputer has normalized the boxes.
			IFacade facadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Default.ToString(), txtComputerFrom.Text);
			IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Default.ToString(), txtComputerTo.Text);

			SortedList list = facadeFrom.Items("Default");

			ApplicationData appGroupData = null;
			// Each add has its own try block, so one failing group is logged and the loop goes on
			// with the next.
			foreach(DictionaryEntry entry in list)
			{
				try
				{
					appGroupData = (ApplicationData) entry.Value;
					facadeTo.Add(appGroupData);
					this.lbStatus.Items.Add("Copied object " + appGroupData.AppName);

					this.count += 1;
				}
				catch(Exception ex)
				{
					// appGroupData is null only if the first entry fails before being cast, in
					// which case the log says "unknown".
					this.lbStatus.Items.Add(string.Format("Failed to copy applicationGroup {0}. {1}", appGroupData==null? "unknown" : appGroupData.AppName, ex.Message));
				}
			}
		}

		/// <summary>
		/// Copies the runbook notes of one object from the source application group to the target,
		/// once per category. The category list and the source facade are cached in fields, so
		/// later calls in the same press reuse the From computer and group of its first call.
		/// </summary>
		void CopyRunbook(string objectType, string objectName)
		{
			// The target facade is not cached: each call asks RemoteRequest for it again with the
			// current To computer text.
			IRunbooks runto;
			if(runbook == null)
			{
                runbook = (IRunbooks)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Runbooks.ToString(), txtComputerFrom.Text);
			}
			if(categories == null)
			{
				categories = runbook.Categories(this.cbAppGroupFrom.Text);
			}

			RunbookData runbkdata = null;
			runto = (IRunbooks)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Runbooks.ToString(), txtComputerTo.Text);
			
			// Each category is looked up on its own; with two categories an object can get two
			// runbook writes, each logged and counted.
			for(int i = 0; i < categories.Length; i++)
			{
				runbkdata = runbook.Item(this.cbAppGroupFrom.Text, objectName, objectType, categories[i]);
				// The add path needs a non-empty AppName and a non-null ObjectName; each add is
				// logged with its type, object and category and adds one to count.
				if(runbkdata != null && runbkdata.AppName != null && runbkdata.ObjectName != null && runbkdata.AppName != String.Empty)
				{
					runto.Add(runbkdata);
					this.lbStatus.Items.Add("Copied Runbook object (" + objectType + ") (" + objectName + ") for category " + categories[i] );
					this.count += 1;
				}
				else if(runbkdata != null && runbkdata.AppName != null && runbkdata.AppName.Length > 0)
				{
					// Reached only when AppName is non-empty but ObjectName is null, since every
					// other way the first test can fail also fails this one; this update is
					// neither logged nor counted.
					runto.Update(runbkdata);
				}
			}
		}

		/// <summary>
		/// Lists the source group's operation names in lbCopy and keeps the SortedList in list for
		/// CopyOperations.
		/// </summary>
		void ProcessOperations()
		{
            IFacade operFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerFrom.Text);
            RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerTo.Text);
			// Items returns the operations of the source group; the foreach runs in the
			// SortedList's key order, which fixes the row order in lbCopy.
			list = operFrom.Items(this.cbAppGroupFrom.Text);
			OperationData opData = null;
			foreach(DictionaryEntry entry in list)
			{
				opData = (OperationData) entry.Value;
				lbCopy.Items.Add(opData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's step names in lbCopy and keeps their StepData in list for
		/// CopySteps.
		/// </summary>
		void ProcessSteps()
		{
			IFacade stepFrom = null;
            stepFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), this.txtComputerFrom.Text);
			list = stepFrom.Items(this.cbAppGroupFrom.Text);
			StepData stData = null;
			foreach(DictionaryEntry entry in list)
			{
				stData = (StepData) entry.Value;
				lbCopy.Items.Add(stData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's job names in lbCopy and keeps their JobData in list for
		/// CopyJobs.
		/// </summary>
		void ProcessJobs()
		{
			IFacade jobFrom = null;
            jobFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString(), this.txtComputerFrom.Text);
			list = jobFrom.Items(this.cbAppGroupFrom.Text);
			JobData jbData = null;
			foreach(DictionaryEntry entry in list)
			{
				jbData = (JobData) entry.Value;
				lbCopy.Items.Add(jbData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's schedules; each row shows SchedName, the same field
		/// CopySchedules uses to look the schedule up on the target.
		/// </summary>
		void ProcessSchedules()
		{
			IFacade schedFacadeFrom = null;
            schedFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedules.ToString(), this.txtComputerFrom.Text);
			list = schedFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ScheduleData schedData = null;
			foreach(DictionaryEntry entry in list)
			{
				schedData = (ScheduleData) entry.Value;
				lbCopy.Items.Add(schedData.SchedName);
			}
		}

		/// <summary>
		/// Lists the source group's parameter names and keeps their ParamData in list for
		/// CopyParameters.
		/// </summary>
		void ProcessParameters()
		{
			IFacade paramFacadeFrom = null;
            paramFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameters.ToString(), this.txtComputerFrom.Text);
			list = paramFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ParamData paramData = null;
			foreach(DictionaryEntry entry in list)
			{
				paramData = (ParamData) entry.Value;
				lbCopy.Items.Add(paramData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's parameter group names and keeps their ParamGroupData in list
		/// for CopyParameterGroups.
		/// </summary>
		void ProcessParameterGroups()
		{
			IFacade pgFacadeFrom = null;
            pgFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), this.txtComputerFrom.Text);
			list = pgFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ParamGroupData pgData = null;
			foreach(DictionaryEntry entry in list)
			{
				pgData = (ParamGroupData) entry.Value;
				lbCopy.Items.Add(pgData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's computer group names and keeps their ComputerGroupData in list
		/// for CopyComputerGroups.
		/// </summary>
		void ProcessComputerGroups()
		{
			IFacade cgFacadeFrom = null;
            cgFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroups.ToString(), this.txtComputerFrom.Text);
			list = cgFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ComputerGroupData cgData = null;
			foreach(DictionaryEntry entry in list)
			{
				cgData = (ComputerGroupData) entry.Value;
				lbCopy.Items.Add(cgData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's alert list names and keeps their AlertData in list for
		/// CopyAlertLists.
		/// </summary>
		void ProcessAlertLists()
		{
			IFacade listFacadeFrom = null;
            listFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertLists.ToString(), this.txtComputerFrom.Text);
			list = listFacadeFrom.Items(this.cbAppGroupFrom.Text);
			AlertData alertData = null;
			foreach(DictionaryEntry entry in list)
			{
				alertData = (AlertData) entry.Value;
				lbCopy.Items.Add(alertData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's operator names and keeps their OperatorData in list for
		/// CopyOperators.
		/// </summary>
		void ProcessOperators()
		{
			IFacade facadeFrom = null;
            facadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operators.ToString(), this.txtComputerFrom.Text);
			list = facadeFrom.Items(this.cbAppGroupFrom.Text);
			OperatorData opData = null;
			foreach(DictionaryEntry entry in list)
			{
				opData = (OperatorData) entry.Value;
				lbCopy.Items.Add(opData.Name);
			}
		}

		/// <summary>
		/// Lists the source group's dependency names and keeps their DependencyData in list for
		/// CopyDependencies.
		/// </summary>
		void ProcessDependencies()
		{
			IFacade depFacadeFrom = null;
            depFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Dependencies.ToString(), this.txtComputerFrom.Text);
			list = depFacadeFrom.Items(this.cbAppGroupFrom.Text);
			DependencyData depData = null;
			foreach(DictionaryEntry entry in list)
			{
				depData = (DependencyData) entry.Value;
				lbCopy.Items.Add(depData.Name);
			}
		}

		bool ValidateOperation(OperationData od)
		{
			if(od.ParamList != null && od.ParamList.Length > 0 && od.ParamList != "<all>" && od.ParamList != "<none>")
			{
				IFacade facadeParamG = null;
                facadeParamG = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), txtComputerFrom.Text);
				// The group is read from the source computer and group, because only its member
				// parameter names are needed to check the target.
				ParamGroupData pgroup = (ParamGroupData) facadeParamG.Item(cbAppGroupFrom.Text, od.ParamList);
				if(!ValidateParameterGroup(pgroup))
				{
					return false;
				}
			}
			if(!ValidateSchedule(od.SchedName))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Copies each checked operation in row order: it maps the row to its OperationData through
		/// list, sets the target group, checks prerequisites, then updates or adds it and copies
		/// its runbook entries.
		/// </summary>
		void CopyOperations()
		{
            IFacade operTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					// AppName is set before validation; ValidateOperation reads the parameter
					// group through cbAppGroupFrom, not through this field, so the order does not
					// change the check.
					OperationData opData = (OperationData) list.GetByIndex(i);
					opData.AppName = cbAppGroupTo.Text;
					if(!ValidateOperation((OperationData) list.GetByIndex(i)))
					{
						// A failed check ends the whole copy: checked rows after this one are not
						// written, while rows before it stay written.
						return;
					}

					// An existing target object is one whose lookup returns a non-null object with
					// a non-empty AppName; then Update is used, otherwise Add.
					OperationData tmpOpData = (OperationData) operTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpOpData != null && tmpOpData.AppName != null && tmpOpData.AppName.Length > 0)
					{
						operTo.Update(opData);
					}
					else
					{
						operTo.Add(opData);
					}
					lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					this.count += 1;
					// Runbook entries are copied under the object's name as shown in lbCopy, with
					// ObjectTypes.Operation as the type key.
					CopyRunbook(ObjectTypes.Operation.ToString(), lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every operation of the source group to the target group, updating those that
		/// already exist there and inserting the rest.
		/// </summary>
		void CopyAllOperations()
		{
			this.lbStatus.Items.Add("Processing Operations...");

            IFacade operFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerFrom.Text);
            IFacade operTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerTo.Text);
			SortedList opList = operFrom.Items(this.cbAppGroupFrom.Text);
			OperationData opData = null;
			OperationData tmpOpData = null;
			
			foreach(DictionaryEntry entry in opList)
			{
				try
				{
					opData = (OperationData) entry.Value;
					// The return ends this method only; btnCopyAll then goes on with CopyAllSteps
					// and the later methods.
					if(!ValidateOperation(opData))
					{
						return;
					}

					// AppName is set after validation here; the check reads the parameter group
					// through cbAppGroupFrom, so either order gives the same result.
					opData.AppName = cbAppGroupTo.Text;
					tmpOpData = (OperationData) operTo.Item(this.cbAppGroupTo.Text, opData.Name);
					if(tmpOpData != null && tmpOpData.AppName != null && tmpOpData.AppName.Length > 0)
					{
						operTo.Update(opData);
						this.lbStatus.Items.Add("Updated object " + opData.Name);
					}
					else
					{
						operTo.Add(opData);
						this.lbStatus.Items.Add("Inserted object " + opData.Name);
					}

					this.count += 1;
					CopyRunbook(ObjectTypes.Operation.ToString(), opData.Name);
				}
				catch(Exception ex)
				{
					// Errors from one operation, including its runbook copy, are logged and the
					// loop moves on to the next entry.
					this.lbStatus.Items.Add(string.Format("Failed to copy operationData {0}. {1}", opData==null? "unknown" : opData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Checks a step's prerequisites on the target: every operation it references, then its
		/// parameter group, then its schedule, stopping at the first one missing and showing an
		/// error box for it.
		/// </summary>
		bool ValidateStep(StepData sd)
		{
			// Make sure all operations in the step copied over before you copy step
            IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerTo.Text);
			OperationData od = null;
			StepOperationData sod = null;
			foreach(DictionaryEntry entry in sd.StepOperations)
			{
				sod = (StepOperationData) entry.Value;
				od = (OperationData) facadeTo.Item(this.cbAppGroupTo.Text, sod.OperationName);
				// An operation counts as missing when the lookup returns null or an object with a
				// null or empty Name.
				if(od == null || od.Name == null || od.Name.Length == 0)
				{
					string msg = "The Operation (" + sod.OperationName + ") does not exist on the destination computer (" + this.txtComputerTo.Text + ").  You must copy the required Operation(s) before the Step can be copied.";
					MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			// The parameter group is read from the source side and its parameters are checked on
			// the target, as in ValidateOperation.
			if(sd.ParamList != null && sd.ParamList.Length > 0 && sd.ParamList != "<all>" && sd.ParamList != "<none>")
			{
				IFacade facadeParamG = null;
                facadeParamG = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), txtComputerFrom.Text);
				ParamGroupData pgroup = (ParamGroupData) facadeParamG.Item(cbAppGroupFrom.Text, sd.ParamList);
				if(!ValidateParameterGroup(pgroup))
				{
					return false;
				}
			}
			if(!ValidateSchedule(sd.SchedName))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Copies each checked step: checks prerequisites, moves the step and every step operation
		/// to the target group, then updates or adds it and copies its runbook entries.
		/// </summary>
		void CopySteps()
		{
            IFacade stepTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					StepData stData = (StepData) list.GetByIndex(i);
					if(!ValidateStep(stData))
					{
						// A failed check ends the whole copy, leaving rows already copied in
						// place.
						return;
					}

					// The step and each of its StepOperations entries carry AppName, so all of
					// them are set to the target group before writing.
					stData.AppName = cbAppGroupTo.Text;
					StepOperationData stOpData = null;
					foreach(DictionaryEntry entry in stData.StepOperations)
					{
						stOpData = (StepOperationData) entry.Value;
						stOpData.AppName = cbAppGroupTo.Text;
					}
					// The lookup uses the row text, which is the step's Name as listed by
					// ProcessSteps.
					StepData tmpStData = (StepData) stepTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpStData != null && tmpStData.AppName != null && tmpStData.AppName.Length > 0)
					{
						stepTo.Update(stData);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						stepTo.Add(stData);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook(ObjectTypes.Step.ToString(), lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every step of the source group; CopyAllOperations runs first in btnCopyAll so
		/// that ValidateStep can find the referenced operations on the target.
		/// </summary>
		void CopyAllSteps()
		{
			this.lbStatus.Items.Add("Processing Steps...");

            IFacade stepFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), this.txtComputerFrom.Text);
            IFacade stepTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), this.txtComputerTo.Text);
			SortedList stepList = stepFrom.Items(this.cbAppGroupFrom.Text);
			StepData stData = null;
			StepData tmpStData = null;
			StepOperationData stOpData = null;
			foreach(DictionaryEntry entry in stepList)
			{
				try
				{
					stData = (StepData) entry.Value;
					// A failed check ends this method, skipping the remaining steps; btnCopyAll
					// then goes on with the jobs.
					if(!ValidateStep(stData))
					{
						return;
					}

					stData.AppName = cbAppGroupTo.Text;
					foreach(DictionaryEntry entry2 in stData.StepOperations)
					{
						stOpData = (StepOperationData) entry2.Value;
						stOpData.AppName = cbAppGroupTo.Text;
					}
					tmpStData = (StepData) stepTo.Item(this.cbAppGroupTo.Text, stData.Name);
					if(tmpStData != null && tmpStData.AppName != null && tmpStData.AppName.Length > 0)
					{
						stepTo.Update(stData);
						this.lbStatus.Items.Add("Updated object " + stData.Name);
					}
					else
					{
						stepTo.Add(stData);
						this.lbStatus.Items.Add("Inserted object " + stData.Name);
					}

					this.count += 1;
					CopyRunbook(ObjectTypes.Step.ToString(), stData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy step {0}. {1}", stData==null? "unknown" : stData.Name, ex.Message));
				}
			}
		}

		bool ValidateJob(JobData jd)
		{
			IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), this.txtComputerTo.Text);
			StepData sd = null;
			JobStepData jsd = null;
			foreach(DictionaryEntry entry in jd.JobSteps)
			{
				jsd = (JobStepData) entry.Value;
				sd = (StepData) facadeTo.Item(this.cbAppGroupTo.Text, jsd.StepName);
				// A step counts as missing when the lookup returns null or a StepData with a null
				// or empty Name.
				if(sd == null || sd.Name == null || sd.Name.Length == 0)
				{
					string msg = "The Step (" + jsd.StepName + ") does not exist on the destination computer (" + this.txtComputerTo.Text + ").  You must copy the required Step(s) before the Job can be copied.";
					MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if(jd.ParamList != null && jd.ParamList.Length > 0 && jd.ParamList != "<all>" && jd.ParamList != "<none>")
			{
				IFacade facadeParamG = null;
                facadeParamG = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), txtComputerFrom.Text);
				ParamGroupData pgroup = (ParamGroupData) facadeParamG.Item(cbAppGroupFrom.Text, jd.ParamList);
				if(!ValidateParameterGroup(pgroup))
				{
					return false;
				}
			}
			if(!ValidateSchedule(jd.SchedName))
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Copies each checked job: checks prerequisites, moves the job and its job steps to the
		/// target group, then updates or adds it and copies its runbook entries.
		/// </summary>
		void CopyJobs()
		{
            IFacade jobTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					JobData jbData = (JobData) list.GetByIndex(i);
					if(!ValidateJob(jbData))
					{
						// A failed check ends the whole copy at this row.
						return;
					}

					jbData.AppName = cbAppGroupTo.Text;
					jbData.ComputerGroup = "<none>";
					JobStepData jsData = null;
					foreach(DictionaryEntry entry in jbData.JobSteps)
					{
						jsData = (JobStepData) entry.Value;
						jsData.AppName = cbAppGroupTo.Text;
					}
					// The update-or-add test is the same as for the other types: a non-null result
					// with a non-empty AppName means the job exists.
					JobData tmpJbData = (JobData) jobTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpJbData != null && tmpJbData.AppName != null && tmpJbData.AppName.Length > 0)
					{
						jobTo.Update(jbData);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						jobTo.Add(jbData);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook(ObjectTypes.Job.ToString(), lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every job of the source group; steps are copied before this in btnCopyAll, which
		/// ValidateJob needs.
		/// </summary>
		void CopyAllJobs()
		{
			this.lbStatus.Items.Add("Processing Jobs...");

            IFacade jobFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString(), this.txtComputerFrom.Text);
            IFacade jobTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString(), this.txtComputerTo.Text);
			SortedList jobList = jobFrom.Items(this.cbAppGroupFrom.Text);
			JobData jbData = null;
			JobData tmpJbData = null;
			JobStepData jsData = null;
			foreach(DictionaryEntry entry in jobList)
			{
				try
				{
					jbData = (JobData) entry.Value;
					// A failed check ends this method; btnCopyAll continues with the dependencies.
					if(!ValidateJob(jbData))
					{
						return;
					}

					// The job and each JobSteps entry are moved to the target group; ComputerGroup
					// is written as read.
					jbData.AppName = cbAppGroupTo.Text;
					foreach(DictionaryEntry entry2 in jbData.JobSteps)
					{
						jsData = (JobStepData) entry2.Value;
						jsData.AppName = cbAppGroupTo.Text;
					}
					tmpJbData = (JobData) jobTo.Item(this.cbAppGroupTo.Text, jbData.Name);
					if(tmpJbData != null && tmpJbData.AppName != null && tmpJbData.AppName.Length > 0)
					{
						jobTo.Update(jbData);
						this.lbStatus.Items.Add("Updated object " + jbData.Name);
					}
					else
					{
						jobTo.Add(jbData);
						this.lbStatus.Items.Add("Inserted object " + jbData.Name);
					}

					this.count += 1;
					// This passes ObjectTypes.Job.ToString(), as CopyJobs does, so the runbook
					// lookup key is the same on both paths.
					CopyRunbook(ObjectTypes.Job.ToString(), jbData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy job {0}. {1}", jbData==null? "unknown" : jbData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Checks that every operator named in an alert list exists in the target group; the first
		/// one missing is reported in an error box and false is returned.
		/// </summary>
		bool ValidateAlertList(AlertData ad)
		{
			// Make sure all operators in the Alert List copied over before you copy list
            IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operators.ToString(), this.txtComputerTo.Text);
			OperatorData od = null;
			AlertOperatorData aod = null;
			foreach(DictionaryEntry entry in ad.AlertOperators)
			{
				aod = (AlertOperatorData) entry.Value;
				od = (OperatorData) facadeTo.Item(this.cbAppGroupTo.Text, aod.OperatorName);
				// An operator counts as missing when the lookup returns null or an OperatorData
				// with a null or empty Name.
				if(od == null || od.Name == null || od.Name.Length == 0)
				{
					string msg = "The Operator (" + aod.OperatorName + ") does not exist on the destination computer (" + this.txtComputerTo.Text + ").  You must copy the required Operator(s) before the Alert List can be copied.";
					MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies each checked computer group: moves it and its computer entries to the target
		/// group, then updates or adds it; it has no prerequisite check.
		/// </summary>
		void CopyComputerGroups()
		{
			IFacade cgFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroups.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					ComputerGroupData cgData = (ComputerGroupData) list.GetByIndex(i);
					cgData.AppName = cbAppGroupTo.Text;
					// The target lookup happens before the writes, so the update-or-add choice
					// reflects the target as it was before this row.
					ComputerGroupData tmpCGData = (ComputerGroupData) cgFacadeTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					// Computers is walked by index; each ComputerGroupComputerData gets the target
					// group name so the members match their group.
					for(int j = 0; j < cgData.Computers.Count; j++)
					{
						ComputerGroupComputerData comData = (ComputerGroupComputerData) cgData.Computers[j];
						comData.AppName = this.cbAppGroupTo.Text;
					}
					if(tmpCGData != null && tmpCGData.AppName != null && tmpCGData.AppName.Length > 0)
					{
						cgFacadeTo.Update(cgData);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						cgFacadeTo.Add(cgData);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					// Runbook entries are keyed by the literal "ComputerGroup" here rather than a
					// value from ObjectTypes.
					CopyRunbook("ComputerGroup", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every computer group of the source group with its member computers retargeted;
		/// btnCopyAll runs it before operations.
		/// </summary>
		void CopyAllComputerGroups()
		{
			this.lbStatus.Items.Add("Processing ComputerGroups...");

            IFacade cgFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroups.ToString(), this.txtComputerFrom.Text);
            IFacade cgFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroups.ToString(), this.txtComputerTo.Text);
			SortedList cgList = cgFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ComputerGroupData cgData = null;
			foreach(DictionaryEntry entry in cgList)
			{
				try
				{
					cgData = (ComputerGroupData) entry.Value;
					cgData.AppName = cbAppGroupTo.Text;
					for(int j = 0; j < cgData.Computers.Count; j++)
					{
						ComputerGroupComputerData comData = (ComputerGroupComputerData) cgData.Computers[j];
						comData.AppName = this.cbAppGroupTo.Text;
					}
					ComputerGroupData tmpCGData = (ComputerGroupData) cgFacadeTo.Item(this.cbAppGroupTo.Text, cgData.Name);
					if(tmpCGData != null && tmpCGData.AppName != null && tmpCGData.AppName.Length > 0)
					{
						cgFacadeTo.Update(cgData);
						lbStatus.Items.Add("Updated object " + cgData.Name);
					}
					else
					{
						cgFacadeTo.Add(cgData);
						lbStatus.Items.Add("Inserted object " + cgData.Name);
					}
					this.count += 1;
					CopyRunbook("ComputerGroup", cgData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy ComputerGroup {0}. {1}", cgData==null? "unknown" : cgData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Copies each checked alert list after checking that its operators exist on the target,
		/// then updates or adds it and copies its runbook entries under the "Alert" key.
		/// </summary>
		void CopyAlertLists()
		{
			IFacade listFacadeTo = null;
            listFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertLists.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					// Validation happens before any change to the object, so a failed check leaves
					// its AppName untouched and ends the copy.
					if(!ValidateAlertList((AlertData) list.GetByIndex(i)))
					{
						return;
					}

					AlertData ad = (AlertData) list.GetByIndex(i);
					ad.AppName = cbAppGroupTo.Text;
					AlertOperatorData aod = null;
					// Each AlertOperators entry is moved to the target group along with the list
					// itself.
					foreach(DictionaryEntry entry in ad.AlertOperators)
					{
						aod = (AlertOperatorData) entry.Value;
						aod.AppName = this.cbAppGroupTo.Text;
					}
					AlertData tmpAlertData = (AlertData) listFacadeTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpAlertData != null && tmpAlertData.AppName != null && tmpAlertData.AppName.Length > 0)
					{
						listFacadeTo.Update(ad);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						listFacadeTo.Add(ad);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook("Alert", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every alert list of the source group; CopyAllOperators runs just before this in
		/// btnCopyAll, which ValidateAlertList needs.
		/// </summary>
		void CopyAllAlertLists()
		{
			this.lbStatus.Items.Add("Processing Alert Lists...");

            IFacade listFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertLists.ToString(), this.txtComputerFrom.Text);
            IFacade listFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.AlertLists.ToString(), this.txtComputerTo.Text);
			SortedList listList = listFacadeFrom.Items(this.cbAppGroupFrom.Text);
			AlertData alertData = null;
			AlertData tmpAlertData = null;
			AlertOperatorData aoData = null;
				
			foreach(DictionaryEntry entry in listList)
			{
				try
				{
					alertData = (AlertData) entry.Value;
					// A failed check ends this method; btnCopyAll goes on with the schedules.
					if(!ValidateAlertList(alertData))
					{
						return;
					}
					alertData.AppName = cbAppGroupTo.Text;
					foreach(DictionaryEntry entry2 in alertData.AlertOperators)
					{
						aoData = (AlertOperatorData) entry2.Value;
						aoData.AppName = cbAppGroupTo.Text;
					}
					tmpAlertData = (AlertData) listFacadeTo.Item(this.cbAppGroupTo.Text, alertData.Name);
					if(tmpAlertData != null && tmpAlertData.AppName != null && tmpAlertData.AppName.Length > 0)
					{
						listFacadeTo.Update(alertData);
						lbStatus.Items.Add("Updated object " + alertData.Name);
					}
					else
					{
						listFacadeTo.Add(alertData);
						lbStatus.Items.Add("Inserted object " + alertData.Name);
					}
					this.count += 1;
					CopyRunbook("Alert", alertData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy alert {0}. {1}", alertData==null? "unknown" : alertData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Writes each checked operator through Add with no lookup on the target first, logs it as
		/// copied and copies its runbook entries.
		/// </summary>
		void CopyOperators()
		{
			IFacade facadeTo = null;
            facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operators.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					((OperatorData)list.GetByIndex(i)).AppName = this.cbAppGroupTo.Text;
					facadeTo.Add((OperatorData)list.GetByIndex(i));
					lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					this.count += 1;
					CopyRunbook("Operator", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every operator of the source group, updating those already in the target group
		/// and inserting the rest; it runs first in btnCopyAll because alert lists depend on
		/// operators.
		/// </summary>
		void CopyAllOperators()
		{
			this.lbStatus.Items.Add("Processing Operators...");

            IFacade facadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operators.ToString(), this.txtComputerFrom.Text);
            IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operators.ToString(), this.txtComputerTo.Text);
			SortedList oList = facadeFrom.Items(this.cbAppGroupFrom.Text);
			OperatorData opData = null;
			OperatorData tmpOpData = null;
				
			foreach(DictionaryEntry entry in oList)
			{
				try
				{
					opData = (OperatorData) entry.Value;
					opData.AppName = this.cbAppGroupTo.Text;
					tmpOpData = (OperatorData) facadeTo.Item(this.cbAppGroupTo.Text, opData.Name);
					if(tmpOpData != null && tmpOpData.AppName != null && tmpOpData.AppName.Length > 0)
					{
						facadeTo.Update(opData);
						lbStatus.Items.Add("Updated object " + opData.Name);
					}
					else
					{
						facadeTo.Add(opData);
						lbStatus.Items.Add("Inserted object " + opData.Name);
					}
					this.count += 1;
					CopyRunbook("Operator", opData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy operator {0}. {1}", opData==null? "unknown" : opData.Name, ex.Message));
				}
			}
		}

		bool ValidateSchedule(string schedName)
		{
			if(schedName == null || schedName.Length == 0 || schedName == "<all>" || schedName == "<none>")
			{
				return true;
			}

            IFacade facadeTo = null;
            facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedules.ToString(), txtComputerTo.Text);
			ScheduleData sd = (ScheduleData) facadeTo.Item(cbAppGroupTo.Text, schedName);
			// A schedule counts as missing when the lookup returns null or a ScheduleData with a
			// null or empty SchedName.
			if(sd == null || sd.SchedName == null || sd.SchedName.Length == 0)
			{
				string msg = "The Schedule (" + schedName + ") does not exist on the destination computer (" + txtComputerTo.Text + ").  You must copy the required Schedule before the object can be copied.";
				MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies each checked schedule to the target group, updating it there when the target
		/// lookup finds it and adding it otherwise.
		/// </summary>
		void CopySchedules()
		{
			IFacade facadeTo = null;
            facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedules.ToString(), txtComputerTo.Text);
			for(int i = 0; i < lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					ScheduleData sd = (ScheduleData) list.GetByIndex(i);
					sd.AppName = cbAppGroupTo.Text;
					// The lookup uses SchedName from the data object, the same value
					// ProcessSchedules shows as the row text.
					ScheduleData tmpSD = (ScheduleData) facadeTo.Item(cbAppGroupTo.Text, sd.SchedName);
					if(tmpSD != null && tmpSD.AppName != null && tmpSD.AppName.Length > 0)
					{
						facadeTo.Update(sd);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						facadeTo.Add(sd);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook("Schedule", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every schedule of the source group; it runs before operations, steps and jobs in
		/// btnCopyAll, since ValidateSchedule looks for their schedules on the target.
		/// </summary>
		void CopyAllSchedules()
		{
			this.lbStatus.Items.Add("Processing Schedules...");

            IFacade schedFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedules.ToString(), this.txtComputerFrom.Text);
            IFacade schedFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Schedules.ToString(), this.txtComputerTo.Text);
			SortedList schedList = schedFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ScheduleData schedData = null;
			SpecificDateData sdData = null;
			SpecificTimeData stData = null;
			ScheduleData tmpSchedData = null;
				
			foreach(DictionaryEntry entry in schedList)
			{
				try
				{
					schedData = (ScheduleData) entry.Value;
					schedData.AppName = cbAppGroupTo.Text;
					// The SpecificDates and SpecificTimes children also carry AppName and are
					// moved to the target group before the schedule is written.
					foreach(DictionaryEntry entry2 in schedData.SpecificDates)
					{
						sdData = (SpecificDateData) entry2.Value;
						sdData.AppName = cbAppGroupTo.Text;
					}
					foreach(DictionaryEntry entry2 in schedData.SpecificTimes)
					{
						stData = (SpecificTimeData) entry2.Value;
						stData.AppName = cbAppGroupTo.Text;
					}
					tmpSchedData = (ScheduleData) schedFacadeTo.Item(this.cbAppGroupTo.Text, schedData.SchedName);
					if(tmpSchedData != null && tmpSchedData.AppName != null && tmpSchedData.AppName.Length > 0)
					{
						schedFacadeTo.Update(schedData);
						lbStatus.Items.Add("Updated object " + schedData.SchedName);
					}
					else
					{
						schedFacadeTo.Add(schedData);
						lbStatus.Items.Add("Inserted object " + schedData.SchedName);
					}
					this.count += 1;
					CopyRunbook("Schedule", schedData.SchedName);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy schedule {0}. {1}", schedData==null? "unknown" : schedData.SchedName, ex.Message));
				}
			}
		}

		/// <summary>
		/// Copies each checked parameter to the target group, updating or adding it by the same
		/// existence test as the other types.
		/// </summary>
		void CopyParameters()
		{
            IFacade paramFacade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameters.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					ParamData pgData = (ParamData) list.GetByIndex(i);
					pgData.AppName = cbAppGroupTo.Text;
					ParamData tmpPgData = (ParamData) paramFacade.Item(cbAppGroupTo.Text, pgData.Name);
					if(tmpPgData != null && tmpPgData.AppName != null && tmpPgData.AppName.Length > 0)
					{
						paramFacade.Update(pgData);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						paramFacade.Add(pgData);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook("Parameter", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every parameter of the source group; it runs before parameter groups in
		/// btnCopyAll because ValidateParameterGroup checks the target for each member parameter.
		/// </summary>
		void CopyAllParameters()
		{
			this.lbStatus.Items.Add("Processing Parameters...");

            IFacade paramFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameters.ToString(), this.txtComputerFrom.Text);
            IFacade paramFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameters.ToString(), this.txtComputerTo.Text);
			SortedList plist = paramFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ParamData paramData = null;
			ParamData tmpParamData = null;
				
			foreach(DictionaryEntry entry in plist)
			{
				try
				{
					paramData = (ParamData)entry.Value;
					paramData.AppName = cbAppGroupTo.Text;
					tmpParamData = (ParamData) paramFacadeTo.Item(this.cbAppGroupTo.Text, paramData.Name);
					if(tmpParamData != null && tmpParamData.AppName != null && tmpParamData.AppName.Length > 0)
					{
						paramFacadeTo.Update(paramData);
						lbStatus.Items.Add("Updated object " + paramData.Name);
					}
					else
					{
						paramFacadeTo.Add(paramData);
						lbStatus.Items.Add("Inserted object " + paramData.Name);
					}
					this.count += 1;
					CopyRunbook("Parameter", paramData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy parameter {0}. {1}", paramData==null? "unknown" : paramData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Checks that every parameter listed in a parameter group exists in the target group; the
		/// first one missing is reported in an error box and false is returned.
		/// </summary>
		bool ValidateParameterGroup(ParamGroupData pgd)
		{
			// Make sure all parameters in the group copied over before you copy paramgroup
            IFacade facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameters.ToString(), this.txtComputerTo.Text);
			ParamData pd = null;
			ParamGroupParamData pgpd = null;
			foreach(DictionaryEntry entry in pgd.ParamGroupParams)
			{
				pgpd = (ParamGroupParamData) entry.Value;
				pd = (ParamData) facadeTo.Item(this.cbAppGroupTo.Text, pgpd.ParamName);
				// A parameter counts as missing when the lookup returns null or a ParamData with a
				// null or empty Name.
				if(pd == null || pd.Name == null || pd.Name.Length == 0)
				{
					string msg = "The Parameter (" + pgpd.ParamName + ") does not exist on the destination computer (" + this.txtComputerTo.Text + ").  You must copy the required Parameter(s) before the Parameter Group can be copied.";
					MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Copies each checked parameter group after checking its parameters on the target, moving
		/// the group and its member entries to the target group first.
		/// </summary>
		void CopyParameterGroups()
		{
            IFacade pgFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					if(!ValidateParameterGroup((ParamGroupData) list.GetByIndex(i)))
					{
						// A failed check ends the whole copy at this row.
						return;
					}

					ParamGroupData pgData = (ParamGroupData) list.GetByIndex(i);
					pgData.AppName = cbAppGroupTo.Text;
					ParamGroupParamData pgpd = null;
					foreach(DictionaryEntry entry in pgData.ParamGroupParams)
					{
						pgpd = (ParamGroupParamData) entry.Value;
						pgpd.AppName = cbAppGroupTo.Text;
					}
					ParamGroupData tmpPgData = (ParamGroupData) pgFacadeTo.Item(cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpPgData != null && tmpPgData.AppName != null && tmpPgData.AppName.Length > 0)
					{
						pgFacadeTo.Update(pgData);
						lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						pgFacadeTo.Add(pgData);
						lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook("ParameterGroup", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every parameter group of the source group; a failed check ends this method and
		/// btnCopyAll goes on with computer groups.
		/// </summary>
		void CopyAllParameterGroups()
		{
			this.lbStatus.Items.Add("Processing Parameter Groups...");

            IFacade pgFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), this.txtComputerFrom.Text);
            IFacade pgFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString(), this.txtComputerTo.Text);
			SortedList pgList = pgFacadeFrom.Items(this.cbAppGroupFrom.Text);
			ParamGroupData pgData = null;
			ParamGroupParamData pgpd = null;
			ParamGroupData tmpPgData = null;
				
			foreach(DictionaryEntry entry in pgList)
			{
				try
				{
					pgData = (ParamGroupData) entry.Value;
					if(!ValidateParameterGroup(pgData))
					{
						return;
					}
					pgData.AppName = cbAppGroupTo.Text;
					foreach(DictionaryEntry entry2 in pgData.ParamGroupParams)
					{
						pgpd = (ParamGroupParamData) entry2.Value;
						pgpd.AppName = cbAppGroupTo.Text;
					}
					tmpPgData = (ParamGroupData) pgFacadeTo.Item(this.cbAppGroupTo.Text, pgData.Name);
					if(tmpPgData != null && tmpPgData.AppName != null && tmpPgData.AppName.Length > 0)
					{
						pgFacadeTo.Update(pgData);
						lbStatus.Items.Add("Updated object " + pgData.Name);
					}
					else
					{
						pgFacadeTo.Add(pgData);
						lbStatus.Items.Add("Inserted object " + pgData.Name);
					}
					this.count += 1;
					CopyRunbook("ParameterGroup", pgData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy parameterGroup {0}. {1}", pgData==null? "unknown" : pgData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Checks a dependency's prerequisite: only Watch dependencies need one, namely the watched
		/// operation, step or job existing in the target group.
		/// </summary>
		bool ValidateDependency(DependencyData dd)
		{
			IFacade facadeTo = null;

			// Any dependency type other than Watch passes without a remote call.
			if(dd.DependencyType != DependencyTypes.Watch)
			{
				return true;
			}
			// ObjectType is a string compared with the ObjectTypes member names, and it picks
			// which target facade to ask.
			if(dd.ObjectType == ObjectTypes.Operation.ToString())
			{
                facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString(), this.txtComputerTo.Text);
			}
			else if(dd.ObjectType == ObjectTypes.Step.ToString())
			{
                facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString(), this.txtComputerTo.Text);
			}
			else if(dd.ObjectType == ObjectTypes.Job.ToString())
			{
                facadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString(), this.txtComputerTo.Text);
			}
			else
			{
				// A type other than Operation, Step or Job cannot be checked, so it is reported
				// and fails.
				MessageBox.Show("Unable to determine object type of Dependency (" + dd.Name + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The lookup uses ObjectName, the watched object's name, not the dependency's own
			// name.
			IData data = (IData) facadeTo.Item(this.cbAppGroupTo.Text, dd.ObjectName);
			string name = null;
			if(data != null)
			{
				if(dd.ObjectType == ObjectTypes.Operation.ToString())
				{
					name = ((OperationData) data).Name;
				}
				else if(dd.ObjectType == ObjectTypes.Step.ToString())
				{
					name = ((StepData) data).Name;
				}
				else if(dd.ObjectType == ObjectTypes.Job.ToString())
				{
					name = ((JobData) data).Name;
				}
			}
			// The object exists only when the lookup returned something and the cast for its type
			// gave a non-null Name.
			if(data != null && name != null)
			{
				return true;
			}

			string msg = "The object for the Dependency (" + name + ") type (" + dd.ObjectType + ") does not exist on the destination computer.  You must copy the required object(s) before you can copy this Dependency.";
			MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}

		/// <summary>
		/// Copies each checked dependency after checking its watched object on the target, then
		/// updates or adds it and copies its runbook entries.
		/// </summary>
		void CopyDependencies()
		{
            IFacade depFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Dependencies.ToString(), this.txtComputerTo.Text);
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(this.lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					// A failed check ends the whole copy at this row.
					if(!ValidateDependency((DependencyData) this.list.GetByIndex(i)))
					{
						return;
					}

					DependencyData dd = (DependencyData) list.GetByIndex(i);
					dd.AppName = this.cbAppGroupTo.Text;
					DependencyData tmpDD = (DependencyData) depFacadeTo.Item(this.cbAppGroupTo.Text, lbCopy.Items[i].ToString());
					if(tmpDD != null && tmpDD.AppName != null && tmpDD.AppName.Length > 0)
					{
						depFacadeTo.Update(dd);
						this.lbStatus.Items.Add("Updated object " + lbCopy.Items[i].ToString());
					}
					else
					{
						depFacadeTo.Add(dd);
						this.lbStatus.Items.Add("Copied object " + lbCopy.Items[i].ToString());
					}
					this.count += 1;
					CopyRunbook("Dependency", lbCopy.Items[i].ToString());
				}
			}
		}

		/// <summary>
		/// Copies every dependency of the source group; it runs after jobs in btnCopyAll so that
		/// watched operations, steps and jobs are already on the target.
		/// </summary>
		void CopyAllDependency()
		{
			this.lbStatus.Items.Add("Processing Depenedencies...");

            IFacade depFacadeFrom = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Dependencies.ToString(), this.txtComputerFrom.Text);
            IFacade depFacadeTo = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Dependencies.ToString(), this.txtComputerTo.Text);
			SortedList depList = depFacadeFrom.Items(this.cbAppGroupFrom.Text);
			DependencyData depData = null;
			DependencyData tmpDepData = null;
				
			foreach(DictionaryEntry entry in depList)
			{
				try
				{
					depData = (DependencyData) entry.Value;
					// A failed check ends this method; btnCopyAll then goes on with the notify
					// configuration.
					if(!ValidateDependency(depData))
					{
						return;
					}
					depData.AppName = this.cbAppGroupTo.Text;
					tmpDepData = (DependencyData) depFacadeTo.Item(this.cbAppGroupTo.Text, depData.Name);
					if(tmpDepData != null && tmpDepData.AppName != null && tmpDepData.AppName.Length > 0)
					{
						depFacadeTo.Update(depData);
						lbStatus.Items.Add("Updated object " + depData.Name);
					}
					else
					{
						depFacadeTo.Add(depData);
						lbStatus.Items.Add("Inserted object " + depData.Name);
					}
					this.count += 1;
					CopyRunbook("Dependency", depData.Name);
				}
				catch(Exception ex)
				{
					this.lbStatus.Items.Add(string.Format("Failed to copy applicationGroup {0}. {1}", depData==null? "unknown" : depData.Name, ex.Message));
				}
			}
		}

		/// <summary>
		/// Copies the notify configuration of the source group to the target group: one object
		/// read, renamed to the target group and added.
		/// </summary>
		void CopyNotifyConfig()
		{
			// Both proxies come from Activator.GetObject with a URL that Remote.Url builds from
			// the "NotifyConfigs" name, the computer and the port from RemoteRequest.GetEsPort.
			INotifyConfigs nconfigsFrom = (INotifyConfigs)Activator.GetObject(typeof(INotifyConfigs), Remote.Url("NotifyConfigs", txtComputerFrom.Text, RemoteRequest.GetEsPort()));
			INotifyConfigs nconfigsTo = (INotifyConfigs)Activator.GetObject(typeof(INotifyConfigs), Remote.Url("NotifyConfigs", txtComputerTo.Text, RemoteRequest.GetEsPort()));
			NotifyConfigData ncdata = null;
			
			try
			{
                ncdata = nconfigsFrom.Item(this.cbAppGroupFrom.Text);
				// AppName is set to the target group before Add, so the status line and any error
				// text show the target group name.
				ncdata.AppName = this.cbAppGroupTo.Text;
				nconfigsTo.Add(ncdata);
				lbStatus.Items.Add("Copied object " + ncdata.AppName);

				this.count += 1;
			}
			catch(Exception ex)
			{
				// Any failure, including a null result from Item, is logged here; nothing is
				// retried.
				this.lbStatus.Items.Add(string.Format("Failed to copy notifyConfig {0}. {1}", ncdata==null? "unknown" : ncdata.AppName, ex.Message));
			}
		}

		/// <summary>
		/// Make sure the object from and to are all filled out.  
		/// Get a list of objects from the Xref.
		/// Show them in the list box so the user can highlight the ones he wants.
		/// </summary>
		private void btnList_Click(object sender, System.EventArgs e)
		{
			// Clearing lbCopy first means a failed or refused listing leaves it empty.
			this.lbCopy.Items.Clear();
			
			// Both group names are needed, even though listing reads only the source side.
			if(this.cbAppGroupFrom.Text.Trim().Length == 0 || this.cbAppGroupTo.Text.Trim().Length == 0)
			{
				MessageBox.Show("You must enter the Copy From and Copy to information.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The selected type picks the Process method; an unmatched name leaves lbCopy
				// empty.
				switch (this.lbObjects.SelectedItem.ToString().ToLower())
				{
					case "computergroups":
						ProcessComputerGroups();
						break;
					case "operations":
						ProcessOperations();
						break;
					case "steps":
						ProcessSteps();
						break;
					case "jobs":
						ProcessJobs();
						break;
					case "schedules":
						ProcessSchedules();
						break;
					case "parameters":
						ProcessParameters();
						break;
					case "parametergroups":
						ProcessParameterGroups();
						break;
					case "dependencies":
						ProcessDependencies();
						break;
					case "alert lists":
						ProcessAlertLists();
						break;
					case "operators":
						ProcessOperators();
						break;
				}
			}
			catch(Exception ex)
			{
				// A remote or listing error is shown in a message box titled with the ProductName
				// app setting, and the wait cursor is restored in finally.
				MessageBox.Show(ex.Message, ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Replace Local computer name with actual computer name
		/// </summary>
		private void SetComputer(ComponentFactory.Krypton.Toolkit.KryptonTextBox tb)
		{
			// The box is trimmed and upper-cased first, so " localhost " becomes "LOCALHOST" and
			// is then replaced by Environment.MachineName.
			tb.Text = tb.Text.Trim().ToUpper();
			// Only the two names LOCAL and LOCALHOST are replaced; any other name is kept as
			// upper-cased text.
			if(tb.Text.Trim().ToUpper() == "LOCAL" || tb.Text.Trim().ToUpper() == "LOCALHOST")
			{
				tb.Text = Environment.MachineName;
			}
		}

		/// <summary>
		/// Validate that the object is there
		/// Then copy to new location
		/// </summary>
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			// Without a source group there is nothing to copy, so the press is ignored with no
			// message.
			if(this.cbAppGroupFrom.Text.Length == 0)
			{
				return;
			}
			this.lbStatus.Items.Clear();

			// Both boxes are normalized before the same-computer test, so "local" on one side and
			// "LOCALHOST" on the other compare equal.
			SetComputer(txtComputerFrom);
			SetComputer(txtComputerTo);

			// count, runbook and categories are reset so totals and cached runbook data from an
			// earlier press do not carry over.
			this.count = 0;
			this.runbook = null;
			this.categories = null;
			// Copying a group onto itself is refused; the same group name on two different
			// computers is allowed.
			if(this.txtComputerFrom.Text == this.txtComputerTo.Text && this.cbAppGroupFrom.Text == this.cbAppGroupTo.Text)
			{
				MessageBox.Show("The Application Groups must be different if copying to the same computer.", ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// An empty lbCopy means no type was listed, so nothing runs.
				if(this.lbCopy.Items.Count == 0)
				{
					return;
				}
				
				// Same dispatch as btnList_Click, with Trim added, so it copies the type whose
				// rows lbCopy shows.
				switch (this.lbObjects.SelectedItem.ToString().ToLower().Trim())
				{
					case "computergroups":
						CopyComputerGroups();
						break;
					case "operations":
						CopyOperations();
						break;
					case "steps":
						CopySteps();
						break;
					case "jobs":
						CopyJobs();
						break;
					case "schedules":
						CopySchedules();
						break;
					case "parameters":
						CopyParameters();
						break;
					case "parametergroups":
						CopyParameterGroups();
						break;
					case "dependencies":
						CopyDependencies();
						break;
					case "alert lists":
						CopyAlertLists();
						break;
					case "operators":
						CopyOperators();
						break;
				}
				// Shown only when the Copy method returns without throwing; a failed validation
				// still returns normally and shows the count reached before it.
				this.lblObjectCount.Text = this.count.ToString();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void lbObjects_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Copy Selected is disabled because lbCopy is about to be refilled with no rows
			// checked.
			this.btnCopy.Enabled = false;
			this.btnList_Click(sender,e);
		}

		/// <summary>
		/// Enables Copy Selected when at least one row in lbCopy is checked and disables it
		/// otherwise, stopping at the first checked row.
		/// </summary>
		private void SelectedItem()
		{
			this.btnCopy.Enabled = false;
			for(int i = 0; i < this.lbCopy.Items.Count; i++)
			{
				if(this.lbCopy.GetItemCheckState(i) == CheckState.Checked)
				{
					this.btnCopy.Enabled = true;
					return;
				}
			}
		}

		/// <summary>
		/// Both selection events of lbCopy run the same check so the button follows the check
		/// marks.
		/// </summary>
		private void lbCopy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SelectedItem();
		}

		private void lbCopy_SelectedValueChanged(object sender, System.EventArgs e)
		{
			SelectedItem();
		}

		/// <summary>
		/// Fills cb with the application groups of the executive server on computer.
		/// </summary>
		void GetAppGroups(ComponentFactory.Krypton.Toolkit.KryptonComboBox cb, string computer)
		{
			// The combo is cleared first, so an unreachable computer leaves it empty after the
			// error box.
			cb.Items.Clear();
			try
			{
				// Items("") on the ApplicationGroups facade returns every group; its Values give
				// ApplicationData whose AppName fills the list.
				foreach (ApplicationData appData in RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ApplicationGroups.ToString(), computer).Items("").Values)
				{
					cb.Items.Add(appData.AppName);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to get the Application Groups from computer (" + computer + ").  " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The refresh button reloads source groups from whatever name is in the From box.
		/// </summary>
		private void pbRefresh_Click(object sender, System.EventArgs e)
		{
			GetAppGroups(this.cbAppGroupFrom, this.txtComputerFrom.Text);
		}

		/// <summary>
		/// Checks every row and enables Copy Selected; an empty lbCopy leaves the button as it is.
		/// </summary>
		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			if(lbCopy.Items.Count > 0)
			{
				this.btnCopy.Enabled = true;
				for(int i = 0; i < this.lbCopy.Items.Count; i ++)
				{
					lbCopy.SetItemChecked(i, true);
				}
			}
		}

		/// <summary>
		/// Unchecks every row and disables Copy Selected; an empty lbCopy leaves the button as it
		/// is.
		/// </summary>
		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			if(lbCopy.Items.Count > 0)
			{
				this.btnCopy.Enabled = false;
				for(int i = 0; i < this.lbCopy.Items.Count; i ++)
				{
					lbCopy.SetItemChecked(i, false);
				}
			}
		}

		/// <summary>
		/// The refresh button reloads target groups from whatever name is in the To box.
		/// </summary>
		private void pbRefreshToAppGroup_Click(object sender, EventArgs e)
		{
			GetAppGroups(this.cbAppGroupTo, this.txtComputerTo.Text);
		}

		/// <summary>
		/// Each refresh button is shown only while its computer box holds non-blank text, so a
		/// refresh always has a computer name to query.
		/// </summary>
		private void FormChanged(object sender, EventArgs e)
		{
			if(this.txtComputerFrom.Text.Trim().Length > 0)
			{
				this.btnRefreshFrom.Visible = true;
			}
			else
			{
				this.btnRefreshFrom.Visible = false;
			}
			if(this.txtComputerTo.Text.Trim().Length > 0)
			{
				this.btnRefreshTo.Visible = true;
			}
			else
			{
				this.btnRefreshTo.Visible = false;
			}
		}

		/// <summary>
		/// Leaving a computer box reloads that side's groups, so the group list follows the typed
		/// computer name.
		/// </summary>
		private void txtComputerFrom_Leave(object sender, EventArgs e)
		{
			GetAppGroups(this.cbAppGroupFrom, this.txtComputerFrom.Text);
		}

		private void txtComputerTo_Leave(object sender, EventArgs e)
		{
			GetAppGroups(this.cbAppGroupTo, this.txtComputerTo.Text);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			AdminHelp.MyHelp(this, HelpTypes.Wizard, Enum.GetName(typeof(HelpTopics), HelpTopics.DatabaseMigration));
		}

		/// <summary>
		/// Copies every object type from the source group to the target group after confirmation,
		/// in an order where each type's prerequisites go first.
		/// </summary>
		private void btnCopyAll_Click(object sender, EventArgs e)
		{
			this.lbStatus.Items.Clear();

			SetComputer(txtComputerFrom);
			SetComputer(txtComputerTo);

			// Same resets as Copy Selected, so this press's count and runbook cache start fresh.
			this.count = 0;
			this.runbook = null;
			this.categories = null;
			if(this.txtComputerFrom.Text == this.txtComputerTo.Text && this.cbAppGroupFrom.Text == this.cbAppGroupTo.Text)
			{
				MessageBox.Show("The Application Groups must be different if copying to the same computer.", ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			DialogResult r;
			// Placeholder {4} is Environment.NewLine, giving the blank lines between the source
			// line, "to" and the target line.
			r = MessageBox.Show(String.Format("Are you sure you want to copy all objects from{4}{4}Application Group ({0}) on Computer ({1}){4}{4}to{4}{4}Application Group ({2}) on Computer ({3})?",
				this.cbAppGroupFrom.Text, this.txtComputerFrom.Text, this.cbAppGroupTo.Text, this.txtComputerTo.Text, Environment.NewLine), 
				ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// Only No cancels; the box offers Yes and No, so Yes is the only way to go on.
			if(r == DialogResult.No)
			{
				return;
			}

		  
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Operators precede alert lists, schedules and parameters precede parameter groups
				// and operations, and operations, steps, jobs then dependencies follow in turn,
				// matching what each Validate method looks for on the target.
				CopyAllOperators();
				CopyAllAlertLists();
				CopyAllSchedules();
				CopyAllParameters();
				CopyAllParameterGroups();
				CopyAllComputerGroups();
				CopyAllOperations();
				CopyAllSteps();
				CopyAllJobs();
				CopyAllDependency();
				// Errors outside the per-object try blocks, such as failing to reach a facade,
				// stop here and skip every later CopyAll call.
				CopyNotifyConfig();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
