using System;
using System.Data;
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

		/// <summary>
		/// A database reached through the given MySQL connection string.
		/// </summary>
		public Database(string connect)
		{
			this.connect = connect;
		}

		/// <summary>
		/// The product's database, from esservice.xml in the program's folder: Connect with
		/// DatabaseUser and the decrypted DatabasePassword.
		/// </summary>
		public static Database SB32Database()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingsFile));
			MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(Setting(doc, "Connect"));
			builder.UserID = Setting(doc, "DatabaseUser");
			builder.Password = Crypto.Decrypt(Setting(doc, "DatabasePassword"));
			return new Database(builder.ConnectionString);
		}

		static string Setting(XmlDocument doc, string name)
		{
			XmlNode node = doc.GetElementsByTagName(name).Item(0);
			return node == null ? "" : node.InnerText;
		}

		MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
		{
			MySqlCommand command = new MySqlCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i]);
			}
			return command;
		}

		/// <summary>
		/// The rows that sql selects; values fill its parameters @p0, @p1, ...
		/// </summary>
		public DataSet GetDataSet(string sql, params object[] values)
		{
			using (MySqlConnection connection = new MySqlConnection(connect))
			{
				DataSet ds = new DataSet();
				new MySqlDataAdapter(Command(connection, sql, values)).Fill(ds);
				return ds;
			}
		}

		/// <summary>
		/// Runs sql in one transaction; values fill its parameters @p0, @p1, ... Gives the
		/// number of rows changed.
		/// </summary>
		public int Execute(string sql, params object[] values)
		{
			using (MySqlConnection connection = new MySqlConnection(connect))
			{
				connection.Open();
				MySqlTransaction transaction = connection.BeginTransaction();
				int count = Writer.ExecuteQuery(Command(connection, sql, values), connection, transaction);
				transaction.Commit();
				return count;
			}
		}
	}
}
