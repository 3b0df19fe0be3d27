using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
    public partial class FrmOperation : BaseMultiListUpdateForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmOperation"/> class.
        /// </summary>
        /// <param name="tv">The tv.</param>
        /// <param name="lv">The lv.</param>
        /// <param name="name">The name.</param>
        /// <param name="on">The on.</param>
        public FrmOperation(TreeView tv, ListView lv, string name, OperationNode on)
        {
            // Opens an existing operation from the tree and list views; tv and lv are not stored
            // here, and setup goes through EditSetup rather than Init.
            il = on.il;
            operationName = name;
            appName =  on.appName;
            operationNode = on;
            EditSetup();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmOperation"/> class.
        /// </summary>
        /// <param name="tv">The tv.</param>
        /// <param name="lv">The lv.</param>
        /// <param name="name">The name.</param>
        /// <param name="son">The son.</param>
        public FrmOperation(TreeView tv, ListView lv, string name, StepOperationNode son)
        {
            // Same edit path as the OperationNode overload, but for an operation reached from a
            // scheduled step, so scheduleOperNode is set instead of operationNode.
            il = son.il;
            operationName = name;
            appName = son.appName;
            scheduleOperNode = son;
            EditSetup();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmOperation"/> class.
        /// </summary>
        /// <param name="tv">The tv.</param>
        /// <param name="lv">The lv.</param>
        /// <param name="on">The on.</param>
        public FrmOperation(TreeView tv, ListView lv, OperationNode on)
        {
            // Only this overload keeps tv and lv, and it sets no operationName, so the form opens
            // for a new operation.
            this.tv = tv;
            this.lv = lv;
            il = on.il;
            operationNode = on;
            appName = on.appName;
            Init();
            // A new operation has nothing to preview yet, while the wizard is offered.
            btnPreview.Enabled = false;
            btnWizard.Visible  = true;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmOperation"/> class.
        /// </summary>
        /// <param name="od">The od.</param>
        /// <param name="il">The il.</param>
        public FrmOperation(OperationData od, System.Windows.Forms.ImageList il)
        {
            this.od = od;
            operationName = od.Name;
            appName = od.AppName;
            this.il = il;
            Init();
            // Init must run before the name is filled, since the controls are set up there.
            txtName.Text = od.Name;
            ttOperation.SetToolTip(txtName, txtName.Text);
            // The later Silver assignment overrides this Control colour, so the read-only name
            // always shows Silver.
            txtName.StateCommon.Back.Color1 = SystemColors.Control;
            txtName.ReadOnly = true;
            txtName.StateCommon.Back.Color1 = Color.Silver;
            chkEnabled.Focus();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeForm

        private void InitializeForm()
        {
            InitializeComponent();
            // Help only works after InitializeComponent has created hlpOperationHtml.
            AdminHelp.SetHelp(this, hlpOperationHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.DESIGNER_OPERATIONS));
        }
        #endregion
    }
}
