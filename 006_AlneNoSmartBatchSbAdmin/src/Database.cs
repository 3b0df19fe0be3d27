using System.Data;
using System.Data.OleDb;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Runs the SQL of a DB operation against the connection string the wizard built, through
	/// OleDb as SmartDbOperation does.
	/// </summary>
	internal class Database
	{
		internal static DataSet GetDataSet(string sql, string connect)
		{
			DataSet ds = new DataSet();
			new OleDbDataAdapter(sql, connect).Fill(ds);
			return ds;
		}

		internal static int ExecuteNonQuery(string sql, string connect)
		{
			using (OleDbConnection connection = new OleDbConnection(connect))
			{
				connection.Open();
				return new OleDbCommand(sql, connection).ExecuteNonQuery();
			}
		}
	}
}
