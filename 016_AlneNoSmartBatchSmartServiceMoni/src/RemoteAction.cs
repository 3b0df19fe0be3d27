namespace AlneNo.SmartBatch.SmartServiceMonitor
{
    /// <summary>
    /// Describes the Operation to take on the Data
    /// </summary>
    public enum RemoteAction
    {
        /// <summary>
        /// The members take the values 0, 1 and 2 in this order.
        /// </summary>
        Add,
        Update,
        Delete
    }
}
