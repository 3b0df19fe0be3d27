/*
 * Shows a Krypton dialog that loads one dependency record of the current application group into
 * its controls, or fills starting values for a new one. Each constructor stores its context (tree,
 * list, dependency name, node, application name) before calling Init, because Init runs
 * ListDependency, which reads appName, dependencyName and dependencyNode. ListDependency finds the
 * record either in the node's dependency table or through the dependency facade. It then copies
 * each field onto the controls for that record's type: file existence, file watch, object to
 * object or custom. A null dependency name puts the form in add mode, where SetDefaults supplies
 * the values instead.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
    public partial class FrmDependency : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
        /// <summary>
        /// Application group name; together with the dependency name it forms the lookup key for
        /// the record.
        /// </summary>
        private string appName;
		/// <summary>
		/// Null when the form opens for a new dependency; ListDependency uses that to switch on add
		/// mode.
		/// </summary>
		private string dependencyName;
		private bool bAddMode = false;
        System.Windows.Forms.TreeView tv = null;
        System.Windows.Forms.ListView lv = null;

        /// <summary>
        /// Record loaded by ListDependency; it stays unused for display in add mode or when no
        /// record is found.
        /// </summary>
        DependencyData dd = null;
        DependencyNode dependencyNode = null;

        IFacade dependency;
        internal IFacade job;
        internal IFacade step;
        internal IFacade operation;

		private System.Windows.Forms.ImageList il;

        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        internal ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDependsInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFileDepends;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnParamFileDepends;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseFileDepends;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSearchString;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnParamSearchString;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkMatchCase;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label7;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbFileAttribute;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbCondition;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnParamValue;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtValue;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEnabled;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label14;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMethod;
        private System.Windows.Forms.HelpProvider hlpDependencyHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label16;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDescription;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLastMod;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSubtree;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAssembly;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label15;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbObject;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton button1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label18;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label17;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label19;
        private System.Windows.Forms.NumericUpDown udTimeout;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label20;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkContinueAfter;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDependType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label21;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtWatchFile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label23;
        private System.Windows.Forms.NumericUpDown udWaitAfter;
        private System.Windows.Forms.NumericUpDown udWaitBefore;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowseFile;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFileSecurity;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFileMod;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFileSize;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFileAttribute;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFolderName;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChangeFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label11;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkDeleted;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkRenamed;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCreated;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkChanged;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFolderParam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnWatchFileParam;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label24;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label25;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label27;
        private System.Windows.Forms.NumericUpDown udCompleteWithin;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbObjectType;
        private System.Windows.Forms.ToolTip ttDepends;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkUseRegEx;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEvalFileUseRegEx;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEvalSearchString;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDependsOnObject;
        private System.Windows.Forms.NumericUpDown udObjectToObjectTimeout;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbDependsOnObjectType;
        private KryptonLabel label28;
        private KryptonCheckBox chkObjectToObjectContinue;
        private KryptonNavigator knDepends;
        private KryptonPage tbCompOfObject;
        private KryptonPanel kryptonPanel1;
        private KryptonPage tbFileName;
        private KryptonPage tbDirChange;
        private KryptonPage tbCustom;
        private KryptonPanel kryptonPanel2;
        private KryptonPanel kryptonPanel3;
        private KryptonPanel kryptonPanel4;
        private KryptonHeaderGroup kryptonHeaderGroup3;
        private KryptonHeaderGroup gbFilter;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonCheckBox kryptonCheckBox1;
        private KryptonCheckBox kryptonCheckBox2;
        private KryptonCheckBox kryptonCheckBox3;
        private KryptonCheckBox kryptonCheckBox4;
        private ButtonSpecAny btnCopy;
        private ButtonSpecAny btnRunbook;
        private KryptonPalette kryptonPalette1;

		/// <summary>
		/// Appends without clearing, so repeated calls would duplicate entries. ListDependency
		/// calls it exactly once, either directly in its edit branch or through SetDefaults. The
		/// texts must match the strings that ListDependency and SetDefaults search for.
		/// </summary>
		private void PopulateDependsTypes()
		{
            cbDependType.Items.Add("File Existence");
            cbDependType.Items.Add("File Watch");
            cbDependType.Items.Add("Object to Object");
		}
		private void SetDefaults()
		{
			chkEnabled.Checked = true;
            // Type combo items are matched by enum name, so Job is selected only if an item reads
            // exactly "Job".
            cbType.SelectedIndex = cbType.FindStringExact(ObjectTypes.Job.ToString());
            cbDependsOnObject.SelectedIndex = cbDependsOnObject.FindStringExact("<none>");
            cbFileAttribute.SelectedIndex = cbFileAttribute.FindStringExact("<none>");
            cbCondition.SelectedIndex = cbCondition.FindStringExact("<none>");
			chkEnabled.Checked = true;


            // A new dependency starts with only the directory-change page in the navigator.
            knDepends.Pages.Clear();
            knDepends.Pages.Add(tbDirChange);
			PopulateDependsTypes();

			// File Watch is the default type; the index guard leaves the selection unchanged if
			// the item is missing.
			int cb = cbDependType.FindString("File Watch");
			if(cb >= 0)
			{
				cbDependType.SelectedIndex = cb;
			}
		}

		private void ListDependency()
		{
			txtName.Focus();
			// No name means a new dependency: add mode is set here and later sends the method into
			// SetDefaults.
			if(dependencyName == null)
			{
				bAddMode = true;
				this.Text = "New Dependency";
			}
			else
			{
				this.Text = "Dependency Properties";
                // The copy button is shown only for an existing dependency.
                this.btnCopy.Visible = true;
			}

            txtName.Text = dependencyName;
            this.ttDepends.SetToolTip(this.txtName, this.txtName.Text);

            // With a name and a node, the record comes from the node's table. The key is the
            // application name joined directly to the dependency name, so group "Sales" and name
            // "Nightly" give "SalesNightly".
            if (this.txtName.Text.Trim().Length != 0 && dependencyNode != null)
            {
                dd = (DependencyData)dependencyNode.Dependencies[appName + this.txtName.Text];
            }
            else
            {
                // Otherwise the record is fetched from the dependency facade by application and
                // name.
                dd = (DependencyData)GetDependencyObject().Item(appName, dependencyName);
            }

            // In edit mode a record that cannot be found also falls through to SetDefaults, so the
            // dialog shows default values.
            if (dd != null && !bAddMode)
            {
                txtDescription.Text = dd.Description;
                cbType.SelectedIndex = cbType.FindStringExact(dd.ObjectType);

                int cb = -1;
                PopulateDependsTypes();
                if (dd.DependencyType == DependencyTypes.FileWatch)
                {
                    cb = cbDependType.FindString("File Watch");
                    if (cb >= 0)
                    {
                        cbDependType.SelectedIndex = cb;
                    }
                }
                else if (dd.DependencyType == DependencyTypes.FileExistence)
                {
                    cb = cbDependType.FindString("File Existence");
                    if (cb >= 0)
                    {
                        cbDependType.SelectedIndex = cb;
                    }
                    // TimeoutMinutes and ContinueAfterTimeout are shared record fields; each
                    // dependency type shows them in its own controls. NumericUpDown.Value throws
                    // ArgumentOutOfRangeException if the stored number lies outside the control's
                    // Minimum and Maximum.
                    this.udTimeout.Value = (decimal)dd.TimeoutMinutes;
                    this.chkContinueAfter.Checked = dd.ContinueAfterTimeout;
                }
                else if (dd.DependencyType == DependencyTypes.ObjectToObject)
                {
                    cb = cbDependType.FindString("Object to Object");
                    if (cb >= 0)
                    {
                        cbDependType.SelectedIndex = cb;
                    }
                    this.chkObjectToObjectContinue.Checked = dd.ContinueAfterTimeout;
                    this.udObjectToObjectTimeout.Value = (decimal)dd.TimeoutMinutes;

                    // The compared-object type is selected first, because the branch below reads
                    // the combo's text to choose which loader fills the object list.
                    int cbt = cbDependsOnObjectType.FindStringExact(dd.CompObjectType);
                    if (cbt > -1)
                    {
                        this.cbDependsOnObjectType.SelectedIndex = cbt;
                    }

                    // If the stored type matched no item, the text left over from before decides
                    // which loader runs, or none does.
                    if (this.cbDependsOnObjectType.Text == ObjectTypes.Operation.ToString())
                    {
                        this.GetOperationCb(this.cbDependsOnObject, dd.CompObjectName);
                    }
                    else if (this.cbDependsOnObjectType.Text == ObjectTypes.Step.ToString())
                    {
                        this.GetStepCb(this.cbDependsOnObject, dd.CompObjectName);
                    }
                    else if (this.cbDependsOnObjectType.Text == ObjectTypes.Job.ToString())
                    {
                        this.GetJobCb(this.cbDependsOnObject, dd.CompObjectName);
                    }
                }
                else
                    if (dd.DependencyType == DependencyTypes.Custom)
                    {
                        // Only three types are added by PopulateDependsTypes; if no "Custom" item
                        // exists, the guard leaves the selection as it was.
                        cb = cbDependType.FindString("Custom");
                        if (cb >= 0)
                        {
                            cbDependType.SelectedIndex = cb;
                        }
                    }
                // cbType was selected from dd.ObjectType above, so its text picks the loader that
                // fills cbObject with operations, steps or jobs.
                if (cbType.Text == ObjectTypes.Operation.ToString())
                {
                    this.GetOperationCb(this.cbObject, dd.ObjectName);
                }
                else if (cbType.Text == ObjectTypes.Step.ToString())
                {
                    this.GetStepCb(this.cbObject, dd.ObjectName);
                }
                else if (cbType.Text == ObjectTypes.Job.ToString())
                {
                    this.GetJobCb(this.cbObject, dd.ObjectName);
                }
                
                // FindString is a case-insensitive prefix match. It picks the first item that
                // begins with the name and returns -1, which clears the selection, when none does.
                cbObject.SelectedIndex = cbObject.FindString(dd.ObjectName);

				chkEnabled.Checked = dd.Enabled;               

                // FileName is one record field shown in different text boxes: the existence box or
                // the watch box, depending on type.
                if (dd.DependencyType == DependencyTypes.FileExistence)
                {
                    txtFileDepends.Text = dd.FileName;
                }
                else if (dd.DependencyType == DependencyTypes.FileWatch)
                {
                    txtWatchFile.Text = dd.FileName;
                }

                txtSearchString.Text = dd.FileString;       //Used by: both existence and watch depend types
				// These fields are copied whatever the dependency type, so controls on pages for
				// other types still hold the record's values.
				txtValue.Text = dd.ParamName;
				txtType.Text = dd.DotNetType;
				txtAssembly.Text = dd.DotNetAssembly;
				txtMethod.Text = dd.DotNetMethod;
				chkMatchCase.Checked = dd.SearchSpec;
                this.udCompleteWithin.Value = (decimal)dd.ObjectToObjectCompMinutes;

				// Zero selects the first item when neither attribute bit is set. With bit 2 the
				// index becomes Date/Time and with bit 1 it becomes Size/Eof. Both are tested, so
				// for FileAttribute 3 the later Size/Eof test wins.
				cb = 0;
				if(((int)dd.FileAttribute & 2) == 2)
				{
					cb = cbFileAttribute.FindStringExact("Date/Time");
				}
					
				if(((int)dd.FileAttribute & 1) == 1)
				{
					cb = cbFileAttribute.FindStringExact("Size/Eof");
				}

                if (cb == -1)
                {
                    cbFileAttribute.FindStringExact("<none>");
                }
                else
                {
                    cbFileAttribute.SelectedIndex = cb;
                }
				// Each condition is compared separately and the last match sets cb. If no
				// condition matches, "<none>" is selected.
				cb = cbCondition.FindStringExact("<none>");
				if(dd.Condition == DependencyFileCondition.Equal)
				{
					cb = cbCondition.FindStringExact("=");
				}
				if(dd.Condition == DependencyFileCondition.GreaterThanOrEqual)
				{
					cb = cbCondition.FindStringExact(">=");
				}
				if(dd.Condition == DependencyFileCondition.GreaterThan)
				{
					cb = cbCondition.FindStringExact(">");
				}
				if(dd.Condition == DependencyFileCondition.LessThanOrEqual)
				{
					cb = cbCondition.FindStringExact("<=");
				}
				if(dd.Condition == DependencyFileCondition.LessThan)
				{
					cb = cbCondition.FindStringExact("<");
				}
				if(dd.Condition == DependencyFileCondition.NotEqual)
				{
					cb = cbCondition.FindStringExact("<>");
				}
				if(cb == -1)
				{
					cbCondition.FindStringExact("<none>");
				}
				else
				{
					cbCondition.SelectedIndex = cb;
				}

                // DirFilter holds System.IO NotifyFilters flags. Each flag present ticks its
                // checkbox; an absent flag leaves that box in its current state rather than
                // clearing it.
                this.txtFolder.Text = dd.DirName;
                if ((dd.DirFilter & NotifyFilters.FileName) == NotifyFilters.FileName)
                {
                    chkChangeFileName.Checked = true;
                }
                if ((dd.DirFilter & NotifyFilters.DirectoryName) == NotifyFilters.DirectoryName)
                {
                    chkChangeFolderName.Checked = true;
                }
                if ((dd.DirFilter & NotifyFilters.Attributes) == NotifyFilters.Attributes)
                {
                    chkChangeFileAttribute.Checked = true;
                }
                if ((dd.DirFilter & NotifyFilters.Size) == NotifyFilters.Size)
                {
                    chkChangeFileSize.Checked = true;
                }
                if ((dd.DirFilter & NotifyFilters.LastWrite) == NotifyFilters.LastWrite)
                {
                    chkChangeFileMod.Checked = true;
                }
                if ((dd.DirFilter & NotifyFilters.Security) == NotifyFilters.Security)
                {
                    chkChangeFileSecurity.Checked = true;
                }
                if (dd.CheckSubDirs)
                {
                    chkSubtree.Checked = true;
                }
                else
                {
                    chkSubtree.Checked = false;
                }
                // This final assignment alone decides the subtree box, whatever the branch above
                // set.
                chkSubtree.Checked = dd.CheckSubDirs;

                // Wait values go through the same NumericUpDown range rule as the timeouts: an
                // out-of-range stored value throws here.
                udWaitBefore.Value = (decimal)dd.WaitBefore;
                udWaitAfter.Value = (decimal)dd.WaitAfter;

                chkCreated.Checked = dd.FileCreated;
                chkDeleted.Checked = dd.FileDeleted;
                chkRenamed.Checked = dd.FileRenamed;
                chkChanged.Checked = dd.FileChanged;

                // The filter group is usable only when the Changed event is watched, which matches
                // its disabled start in InitializeForm.
                this.gbFilter.Enabled = chkChanged.Checked;

                chkUseRegEx.Checked = dd.FileUseRegEx;

				// Stored in Tag rather than Text as "user, date"; the label text itself is left
				// unchanged here.
				lblLastMod.Tag = dd.ModUser + ", " + dd.ModDate;
			}
			else  //add mode, sets defaults
			{
				SetDefaults();
			}

            // Runs last in both the edit and add paths, after every control has been filled.
            FrmMain.EnableOkApply(this.btnOk, this.btnApply, this.btnCancel, false);
        }
		private void InitializeForm()
		{
			InitializeComponent();
            // The filter group starts disabled; ListDependency enables it when a loaded record
            // watches file changes.
            this.gbFilter.Enabled = false;
            AdminHelp.SetHelp(this, hlpDependencyHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.dialog_dependency));
		}

        public FrmDependency(ImageList il)
        {
            // With no name or node this constructor always opens in add mode for the application
            // group selected in the main form.
            this.appName = FrmMain.CurrentAppName;
            Init();
			// The image list is stored after Init, so ListDependency and SetDefaults cannot rely
			// on it.
			this.il = il;
            AdminHelp.SetHelp(this, hlpDependencyHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.dialog_dependency));
        }

        public FrmDependency(TreeView tv, ListView lv, string name, DependencyNode dn)
        {
            this.tv = tv;
            this.lv = lv;
            // The name must be set before Init, because ListDependency uses it to pick edit mode
            // and to look up the record.
            this.dependencyName = name;
            this.appName = FrmMain.CurrentAppName;

            // The node is optional here; without it ListDependency fetches the record through the
            // facade.
            if (dn != null)
            {
                this.dependencyNode = dn;
            }
            Init();
            //turns this into a read only text box
            txtName.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            // The name is part of the record's lookup key, so it is locked for an existing
            // dependency and focus moves to the description.
            txtName.TabStop = false;
            txtName.ReadOnly = true;
            txtDescription.Focus();

            // Requires a non-null tree view, since its image list is read directly.
            il = tv.ImageList;
        }
        private void Init()
        {
            InitializeForm();

            chkEnabled.Checked = true;
            ListDependency();
            this.Text += " - Application Group: " + appName;
        }
        public FrmDependency(TreeView tv, ListView lv, DependencyNode dn)
        {
            this.tv = tv;
            this.lv = lv;
            this.dependencyNode = dn;
            // The node is dereferenced before Init, so it must not be null; the group name comes
            // from the node rather than the main form. With no dependency name the form opens in
            // add mode.
            this.appName = dn.appName;
            Init();

            il = tv.ImageList;
        }
        /// <summary>
        /// Standard designer pattern: the component container is released only for an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	}
}
