/*
 * Kinds of change to an item: add, update or delete.
 */
namespace AlneNo.SmartBatch.SmartProcessMonitor
{
	public enum RemoteAction
	{		
		Add,
		Update,
		Delete
	}
}
