/*
 * Three distinct values for the kind of change: Add, Update and Delete.
 */
namespace AlneNo.SmartBatch.DatabaseMigration
{
    public enum RemoteAction
    {
        Add,
        Update,
        Delete
    }
}
