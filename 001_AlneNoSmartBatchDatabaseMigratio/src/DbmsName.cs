namespace AlneNo.SmartBatch.DatabaseMigration
{
    /// <summary>
    /// The database supported names.
    /// </summary>
    [System.Serializable]
    public enum DbmsName
    {
        /// <summary>
        /// The name of the sql server dbms.
        /// </summary>
        SqlServer,
        /// <summary>
        /// The name of the Access dbms.
        /// </summary>
        Access,
        /// <summary>
        /// The name of the oracle dbms.
        /// </summary>
        Oracle,

        /// <summary>
        /// DB-2
        /// </summary>
        Db2,


        /// <summary>
        /// MySQL
        /// </summary>
        MySQL
    } 
 
}// namespace 
