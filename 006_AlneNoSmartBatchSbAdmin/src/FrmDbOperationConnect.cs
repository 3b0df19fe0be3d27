/*
 * Wizard page that asks for the connection string of a database operation. Its label and multiline
 * text box sit on pnlWiz rather than on the form itself. PanelWiz hands that panel to the caller,
 * Description gives the wizard title, and ValidateFields tells whether a string was entered.
 */
namespace AlneNo.SmartBatch.SbAdmin
{
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;

    /// <summary>
    /// DB operation wizard page: the connection string SmartDbOperation connects with.
    /// </summary>
    public class FrmDbOperationConnect : KryptonForm, IFrmWizard
    {
        const string description = "Database Operation Wizard";

        private Panel pnlWiz;
        internal KryptonTextBox txtConnectString;
        private FrmWizMain frmWizMain;

        public FrmDbOperationConnect(FrmWizMain frmWizMain)
        {
            this.frmWizMain = frmWizMain;
            pnlWiz = new Panel();
            pnlWiz.Location = new System.Drawing.Point(0, 69);
            pnlWiz.Size = new System.Drawing.Size(606, 293);
            KryptonLabel lbl = new KryptonLabel();
            lbl.Location = new System.Drawing.Point(10, 10);
            lbl.Size = new System.Drawing.Size(590, 40);
            lbl.Text = "Enter the connection string of the database (parameters such as @Server may be used):";
            txtConnectString = new KryptonTextBox();
            txtConnectString.Location = new System.Drawing.Point(10, 55);
            txtConnectString.Size = new System.Drawing.Size(580, 60);
            txtConnectString.Multiline = true;
            pnlWiz.Controls.Add(lbl);
            pnlWiz.Controls.Add(txtConnectString);
            ClientSize = new System.Drawing.Size(614, 301);
            Controls.Add(pnlWiz);
            Text = "FrmDbOperationConnect";
        }

        public bool ValidateFields()
        {
            // The text is trimmed first, so a string of only spaces or line breaks counts as
            // empty. It is not otherwise checked, and parameters such as @Server stay as typed.
            if (txtConnectString.Text.Trim().Length == 0)
            {
                MessageBox.Show("Enter the connection string.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
