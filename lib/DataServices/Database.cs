using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using MySql.Data.MySqlClient;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DataServices
{
	/// <summary>
	/// The product's database, as esservice.xml beside the executive server names it.
	/// </summary>
	public class Database
	{
		/// <summary>
		/// The settings file of the executive server.
		/// </summary>
		public const string SettingsFile = "esservice.xml";

		string connect;
		DbProviderFactory provider = MySqlClientFactory.Instance;

		/// <summary>
		/// A database reached through the given MySQL connection string.
		/// </summary>
		public Database(string connect)
		{
			this.connect = connect;
		}

		/// <summary>
		/// The product's database, from esservice.xml in the program's folder: Connect with
		/// DatabaseUser (if any) and the decrypted DatabasePassword, on SQL Server when DatabaseType says
		/// so and on MySQL otherwise.
		/// </summary>
		public static Database SB32Database()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingsFile));
			bool sqlServer = Setting(doc, "DatabaseType").Replace(" ", "").Equals("SqlServer", StringComparison.OrdinalIgnoreCase);
			DbProviderFactory provider = sqlServer ? (DbProviderFactory)SqlClientFactory.Instance : MySqlClientFactory.Instance;
			DbConnectionStringBuilder builder = provider.CreateConnectionStringBuilder();
			builder.ConnectionString = Setting(doc, "Connect");
			if (Setting(doc, "DatabaseUser").Length > 0)
			{
				builder["User ID"] = Setting(doc, "DatabaseUser");
				builder["Password"] = Crypto.Decrypt(Setting(doc, "DatabasePassword"));
			}
			return new Database(builder.ConnectionString) { provider = provider };
		}

		static string Setting(XmlDocument doc, string name)
		{
			XmlNode node = doc.GetElementsByTagName(name).Item(0);
			return node == null ? "" : node.InnerText;
		}

		DbConnection Connection()
		{
			DbConnection connection = provider.CreateConnection();
			connection.ConnectionString = connect;
			return connection;
		}

		DbCommand Command(DbConnection connection, string sql, object[] values)
		{
			DbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@p" + i;
				parameter.Value = values[i];
				command.Parameters.Add(parameter);
			}
			return command;
		}

		/// <summary>
		/// The rows that sql selects; values fill its parameters @p0, @p1, ...
		/// </summary>
		public DataSet GetDataSet(string sql, params object[] values)
		{
			using (DbConnection connection = Connection())
			{
				DataSet ds = new DataSet();
				DbDataAdapter adapter = provider.CreateDataAdapter();
				adapter.SelectCommand = Command(connection, sql, values);
				adapter.Fill(ds);
				return ds;
			}
		}

		/// <summary>
		/// Runs sql in one transaction; values fill its parameters @p0, @p1, ... Gives the
		/// number of rows changed.
		/// </summary>
		public int Execute(string sql, params object[] values)
		{
			using (DbConnection connection = Connection())
			{
				connection.Open();
				DbTransaction transaction = connection.BeginTransaction();
				DbCommand command = Command(connection, sql, values);
				command.Transaction = transaction;
				int count = command.ExecuteNonQuery();
				transaction.Commit();
				return count;
			}
		}
	}
}
