/*
 * A wizard page whose input controls all sit on pnlWiz. Through IFrmWizard it exposes that panel
 * as PanelWiz, a fixed Description and ValidateFields. Choosing Job or Step in cbObjectType
 * reloads cbObjectName from the remote facade for FrmMain.CurrentAppName. The constructor sets the
 * type's SelectedIndex last, after both combos exist, so the handler runs once and fills the name
 * list with jobs at start.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using AlneNo.SmartBatch.Data;
    using AlneNo.SmartBatch.Facade;

    /// <summary>
    /// File dependency wizard page: the dependency's name, the file it waits for, and the job or
    /// step it is assigned to.
    /// </summary>
    public class FrmWizFileDependName : KryptonForm, IFrmWizard
    {
        const string description = "File Dependency Wizard";

        private Panel pnlWiz;
        internal KryptonTextBox txtName;
        internal KryptonTextBox txtFileName;
        internal KryptonComboBox cbObjectType;
        internal KryptonComboBox cbObjectName;
        private FrmWizMain frmWizMain;

        public FrmWizFileDependName(FrmWizMain frmWizMain)
        {
            this.frmWizMain = frmWizMain;
            pnlWiz = new Panel();
            pnlWiz.Location = new System.Drawing.Point(0, 69);
            pnlWiz.Size = new System.Drawing.Size(606, 293);
            // AddText and AddCombo place one labelled row each, with rows 30 pixels apart at tops
            // 10, 40, 70 and 100.
            txtName = AddText("Dependency name:", 10);
            txtFileName = AddText("File to check:", 40);
            cbObjectType = AddCombo("Assign to:", 70);
            // The entries are the enum names as text, which is what the handler compares against.
            cbObjectType.Items.AddRange(new object[] { ObjectTypes.Job.ToString(), ObjectTypes.Step.ToString() });
            cbObjectType.SelectedIndexChanged += new EventHandler(cbObjectType_SelectedIndexChanged);
            cbObjectName = AddCombo("Name:", 100);
            ClientSize = new System.Drawing.Size(614, 301);
            Controls.Add(pnlWiz);
            Text = "FrmWizFileDependName";
            // Setting the index fires cbObjectType_SelectedIndexChanged. It must stay after
            // cbObjectName is created, or the handler's Clear call would hit a null field.
            cbObjectType.SelectedIndex = 0;
        }

        private KryptonTextBox AddText(string label, int top)
        {
            KryptonLabel lbl = new KryptonLabel();
            // The label sits 2 pixels lower than its box so their text lines up.
            lbl.Location = new System.Drawing.Point(10, top + 2);
            lbl.Size = new System.Drawing.Size(130, 20);
            lbl.Text = label;
            KryptonTextBox txt = new KryptonTextBox();
            txt.Location = new System.Drawing.Point(150, top);
            txt.Size = new System.Drawing.Size(400, 20);
            pnlWiz.Controls.Add(lbl);
            pnlWiz.Controls.Add(txt);
            return txt;
        }

        private KryptonComboBox AddCombo(string label, int top)
        {
            KryptonLabel lbl = new KryptonLabel();
            lbl.Location = new System.Drawing.Point(10, top + 2);
            lbl.Size = new System.Drawing.Size(130, 20);
            lbl.Text = label;
            KryptonComboBox cb = new KryptonComboBox();
            // DropDownList allows only listed entries, so Text stays empty until an item is
            // selected.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Location = new System.Drawing.Point(150, top);
            cb.Size = new System.Drawing.Size(400, 21);
            pnlWiz.Controls.Add(lbl);
            pnlWiz.Controls.Add(cb);
            return cb;
        }

        /// <summary>
        /// Lists the application group's jobs or steps.
        /// </summary>
        private void cbObjectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears first so switching between Job and Step never mixes the two lists.
            cbObjectName.Items.Clear();
            // Any text other than the Job name, including an empty one, selects the Step facade.
            FacadeUrl url = cbObjectType.Text == ObjectTypes.Job.ToString() ? FacadeUrl.Job : FacadeUrl.Step;
            try
            {
                // Each dictionary value's public Name property is read by reflection and added as
                // the display item. Any value type with such a property works.
                foreach (DictionaryEntry de in RemoteRequest.Instance().GetFacadeObject(url.ToString()).Items(FrmMain.CurrentAppName))
                    cbObjectName.Items.Add(de.Value.GetType().GetProperty("Name").GetValue(de.Value, null));
            }
            catch (Exception ex)
            {
                // The failure is reported with the object type text as context. Names added before
                // the failure stay in the list.
                RemoteRequest.ProcessError(cbObjectType.Text, ex);
            }
            // With an empty list nothing is selected, so cbObjectName.Text stays empty and
            // ValidateFields refuses the page.
            if (cbObjectName.Items.Count > 0)
                cbObjectName.SelectedIndex = 0;
        }

        public bool ValidateFields()
        {
            // The name and file are trimmed, so input that is only spaces fails. The object name
            // comes from the list and is not trimmed.
            if (txtName.Text.Trim().Length == 0 || txtFileName.Text.Trim().Length == 0 || cbObjectName.Text.Length == 0)
            {
                MessageBox.Show("Enter the dependency's name and file, and choose the object it is assigned to.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public string Description
        {
            get { return description; }
        }

        public Panel PanelWiz
        {
            get { return pnlWiz; }
        }
    }
}
