using System.Windows.Forms;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    /// <summary>
    /// Implemented by classes that hold user supplied fields that require validation.
    /// </summary>
    public interface IFrmWizard
    {
        /// <summary>
        /// Return true when user supplied data is valid, otherwise must return false.
        /// </summary>
        bool ValidateFields();
        
        /// <summary>
        /// Fetch the panel of this wizard page.
        /// </summary>
        Panel PanelWiz { get; }
        
        /// <summary>
        /// Fetch the description assigned to this wizard page.
        /// </summary>
        string Description { get; }
    }
}
