/*
 * Acts as a wizard step: Summary returns three lines of closing text, and Process looks for
 * dbmigration.exe beside the running executable and starts it, or shows an error box if it is not
 * there. Process clears the shared FrmWizMain.showMessage flag before either outcome.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using AlneNo.SmartBatch.DataServices;
using System.Collections;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    public class WizIdentifySql
    {
        ArrayList wizForms;

        public WizIdentifySql(ArrayList wizForms)
        {
            this.wizForms = wizForms;
        }

        void SetForm()
        {
            
        }

        public string[] Summary()
        {
            string[] SummaryText = new string[] { "", "", "" };
            // Index 1 of wizForms must hold a FrmWizIdentifySql, otherwise the index or the cast
            // throws.
            FrmWizIdentifySql wizForm = (FrmWizIdentifySql)wizForms[1];

            SummaryText[0] = string.Format("Complete the wizard and start the {0} Database Manager.", Application.ProductName);
            SummaryText[1] = string.Empty;
            SummaryText[2] = "The Database Manager is used to configure the connection string. ";
            
            return SummaryText;
        }


        public bool Process()
        {
           
            // Cuts the path at its last separator, so "C:\App\tool.exe" yields "C:\App".
            string appFolder = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
            appFolder = Path.Combine(appFolder, "dbmigration.exe");

            FrmWizMain.showMessage = false;
            if(File.Exists(appFolder))
            {
                System.Diagnostics.Process.Start(appFolder);
            }
            else
            {
                // Show an error mesage
                MessageBox.Show(string.Format("Unable to start the Database Manager. The file was not found. {0}{0}{1}", System.Environment.NewLine, appFolder), 
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns true even when the file is missing, so a missing executable is reported but
            // not treated as a failure.
            return true;
        }
    }
}
