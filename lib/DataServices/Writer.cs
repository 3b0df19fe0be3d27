using System;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace AlneNo.SmartBatch.DataServices
{
	/// <summary>
	/// Runs a command that changes data inside the caller's transaction.
	/// </summary>
	public class Writer
	{
		/// <summary>
		/// Runs command on connection in transaction; gives the number of rows changed.
		/// </summary>
		public static int ExecuteQuery(MySqlCommand command, MySqlConnection connection, MySqlTransaction transaction)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs command on connection in transaction; gives the number of rows changed.
		/// </summary>
		public static int ExecuteQuery(OleDbCommand command, OleDbConnection connection, OleDbTransaction transaction)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			return command.ExecuteNonQuery();
		}
	}
}
