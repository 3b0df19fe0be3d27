/*
 * Four internal values, from NewInstall and two reinstall variants to RegisterOnly.
 */
namespace AlneNo.SmartBatch.DatabaseMigration
{
    internal enum WizardAction
    {
        NewInstall,
        ReInstall,
        ReInstallCreate,
        RegisterOnly
    }
}
