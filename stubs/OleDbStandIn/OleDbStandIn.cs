// Stand-in for System.Data.OleDb, which Mono does not implement (its types throw
// NotImplementedException). It keeps only the members that this product's code calls and hands
// the work on to MySql.Data: a connect string whose Provider names MySQL or MariaDB (for example
// "Provider=MySQLProv;Data Source=127.0.0.1;Initial Catalog=smartbatch;User ID=smartbatch;Password=smartbatch")
// opens a MySqlConnection on the same values; any other provider fails to open, as on a machine
// where that provider is not registered.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace System.Data.OleDb
{
	/// <summary>
	/// Rebuilds the OLE DB types that the program uses on top of MySql.Data. Each wrapper keeps a
	/// MySQL object in Inner and forwards its calls to it. Setting a command's Connection or
	/// Transaction passes that object's Inner down to the MySqlCommand. OleDbException.Wrap turns
	/// MySqlException into OleDbException.
	/// </summary>
	public enum OleDbType
	{
		SmallInt = 2,
		Integer = 3,
		Date = 7,
		VarChar = 200
	}

	public class OleDbError
	{
		internal OleDbError(string message) { Message = message; }

		public string Message { get; }
	}

	public class OleDbErrorCollection
	{
		private readonly List<OleDbError> errors = new List<OleDbError>();

		/// <summary>
		/// Always holds exactly one error carrying the exception's message, whereas the framework's
		/// collection lists each error that the provider reported.
		/// </summary>
		internal OleDbErrorCollection(string message) { errors.Add(new OleDbError(message)); }

		public int Count => errors.Count;

		public OleDbError this[int index] => errors[index];
	}

	public class OleDbException : Exception
	{
		internal OleDbException(string message, Exception inner = null) : base(message, inner)
		{
			Errors = new OleDbErrorCollection(message);
		}

		public OleDbErrorCollection Errors { get; }

		/// <summary>Runs action, giving the database's errors as OleDbExceptions.</summary>
		internal static T Wrap<T>(Func<T> action)
		{
			try
			{
				return action();
			}
			catch (MySqlException x)
			{
				throw new OleDbException(x.Message, x);
			}
		}
	}

	public class OleDbConnection : IDisposable
	{
		internal readonly MySqlConnection Inner = new MySqlConnection();

		public OleDbConnection() { }

		public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

		public string ConnectionString { get; set; } = string.Empty;

		public ConnectionState State => Inner.State;

		public void Open()
		{
			var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
			string provider = builder.TryGetValue("Provider", out object value) ? value.ToString() : string.Empty;
			// Only a Provider containing MySQL or MariaDB, in any case, opens, and then through
			// MySqlConnection with Provider removed; the framework instead loads any registered
			// OLE DB provider.
			if (provider.IndexOf("MySQL", StringComparison.OrdinalIgnoreCase) < 0
				&& provider.IndexOf("MariaDB", StringComparison.OrdinalIgnoreCase) < 0)
			{
				throw new OleDbException(string.Format("The '{0}' provider is not registered on the local machine.", provider));
			}
			builder.Remove("Provider");
			Inner.ConnectionString = builder.ConnectionString;
			OleDbException.Wrap(() => { Inner.Open(); return 0; });
		}

		public OleDbTransaction BeginTransaction() => new OleDbTransaction(Inner.BeginTransaction());

		public void Close() => Inner.Close();

		public void Dispose() => Inner.Dispose();
	}

	public class OleDbTransaction
	{
		internal readonly MySqlTransaction Inner;

		internal OleDbTransaction(MySqlTransaction inner) { Inner = inner; }

		public void Commit() => Inner.Commit();

		public void Rollback() => Inner.Rollback();
	}

	public class OleDbParameter
	{
		internal readonly MySqlParameter Inner;

		public OleDbParameter(string name, OleDbType type)
		{
			Inner = new MySqlParameter(name, type == OleDbType.SmallInt ? MySqlDbType.Int16
				: type == OleDbType.Integer ? MySqlDbType.Int32
				: type == OleDbType.Date ? MySqlDbType.DateTime : MySqlDbType.VarChar);
		}

		internal OleDbParameter(MySqlParameter inner) { Inner = inner; }

		public ParameterDirection Direction { get => Inner.Direction; set => Inner.Direction = value; }

		public object Value { get => Inner.Value; set => Inner.Value = value; }
	}

	public class OleDbParameterCollection
	{
		private readonly MySqlCommand command;

		internal OleDbParameterCollection(MySqlCommand command) { this.command = command; }

		public int Count => command.Parameters.Count;

		public OleDbParameter Add(OleDbParameter parameter)
		{
			command.Parameters.Add(parameter.Inner);
			return parameter;
		}

		public OleDbParameter AddWithValue(string name, object value) => new OleDbParameter(command.Parameters.AddWithValue(name, value));

		public void Clear() => command.Parameters.Clear();
	}

	public class OleDbCommand : IDisposable
	{
		internal readonly MySqlCommand Inner = new MySqlCommand();
		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public OleDbCommand() { Parameters = new OleDbParameterCollection(Inner); }

		public OleDbCommand(string commandText, OleDbConnection connection) : this()
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get => Inner.CommandText ?? string.Empty; set => Inner.CommandText = value; }

		public CommandType CommandType { get => Inner.CommandType; set => Inner.CommandType = value; }

		public OleDbParameterCollection Parameters { get; }

		public OleDbConnection Connection
		{
			get => connection;
			set { connection = value; Inner.Connection = value?.Inner; }
		}

		public OleDbTransaction Transaction
		{
			get => transaction;
			set { transaction = value; Inner.Transaction = value?.Inner; }
		}

		/// <summary>
		/// Runs the command. A MySQL procedure returns no status, so a procedure's ReturnValue
		/// parameter is not sent and reads 0 once the call succeeded, as for a procedure without RETURN.
		/// </summary>
		public int ExecuteNonQuery()
		{
			var status = new List<MySqlParameter>();
			if (CommandType == CommandType.StoredProcedure)
			{
				foreach (MySqlParameter parameter in Inner.Parameters)
				{
					if (parameter.Direction == ParameterDirection.ReturnValue)
					{
						status.Add(parameter);
					}
				}
				status.ForEach(Inner.Parameters.Remove);
			}
			try
			{
				int result = OleDbException.Wrap(Inner.ExecuteNonQuery);
				status.ForEach(parameter => parameter.Value = 0);
				return result;
			}
			finally
			{
				status.ForEach(parameter => Inner.Parameters.Add(parameter));
			}
		}

		public void Dispose() => Inner.Dispose();
	}

	public class OleDbDataAdapter : IDisposable
	{
		public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, connection);
		}

		public OleDbDataAdapter(string selectCommandText, string connectionString)
			: this(selectCommandText, new OleDbConnection(connectionString)) { }

		public OleDbCommand SelectCommand { get; set; }

		/// <summary>Fills dataSet as the framework's adapter does, opening the connection for the fill when it is closed.</summary>
		public int Fill(DataSet dataSet)
		{
			OleDbConnection connection = SelectCommand.Connection;
			bool open = connection.State == ConnectionState.Closed;
			if (open)
			{
				connection.Open();
			}
			try
			{
				return OleDbException.Wrap(() => new MySqlDataAdapter(SelectCommand.Inner).Fill(dataSet));
			}
			finally
			{
				if (open)
				{
					connection.Close();
				}
			}
		}

		public void Dispose() { }
	}
}
