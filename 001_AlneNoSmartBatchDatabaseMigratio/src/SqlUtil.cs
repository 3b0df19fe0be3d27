using System;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Text;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// Summary description for SqlUtil.
	/// </summary>
	/// 
	public class SqlUtil
	{
		// default value for size, for Microsoft SQLServer, and mySQL (not for Access
		private int size = 10;     
		
		private string sqlServer = DEFAULT_SQL_SERVER;
        private const string DEFAULT_SQL_SERVER = "localhost";
		// default connect string for MSQL and MySQL, not for Access or Oracle
		private string connect = string.Empty;
		private static int dbTimeout = 1200;

		private string name;
		private string dbName;
		private string fileName;

		internal static string configUser;
		internal static string configPassword;
		internal static string configConnect;
		internal static string configDatabaseType;
		internal static string configIntegratedSecurity;
		

		public SqlUtil( string connect, string user, string password )
		{
            if ( connect.EndsWith( ";" ) )
			{
				connect = connect.Substring(0, connect.Length-1 );			// strip off the last ; 
			}
			if ( connect.ToLower().Contains("user id") )
			{
				this.connect = connect + "; pwd=" + password;
			}
			else
			{
				this.connect = connect + ";User Id=" + user + "; pwd=" + password;
			}
		}


		public bool IsSmartBatchDb()
		{
			// check for a SmartBatch specific table
			string sql = "Select * from ESDateTimeNow";
		
		
			SqlDataReader sd = null;
			try
			{
				// The reader is not kept or read; success only proves the table exists. This
				// reader's connection is never closed here.
				sd = ExecuteReader("Query", sql);
				return true;
			}
			catch(Exception e) when (e.InnerException is SqlException se)
			{
				// ExecuteReader wraps the SqlException. SQL Server error 208 is "invalid object
				// name": a missing ESDateTimeNow table falls through to the Version check, while any
				// other SQL error means this is not the product's database.
				if(se.Errors[0].Number != 208)
				{
					return false;
				}
			}
			catch
			{
				return false;
			}


			// check for a V5 version table
			sql = "Select count(*) from Version";
			// Reaching this point means ESDateTimeNow is missing, so the Version table is the only
			// remaining proof. Any failure here returns false.
			try
			{
				sd = ExecuteReader("Query", sql);
			}
			catch
			{
				return false;
			}
			finally
			{
				if(sd != null)
				{
					sd.Close();
				}
			}

			
			return true;
		}

		public string GetVersion()
		{
			string sql = "Select * from Version";
			SqlDataReader sd = ExecuteReader("Query", sql);
			// Only the first row is read; the result of Read() is not checked, so an empty Version
			// table throws when the column is indexed.
			sd.Read();
			return sd["Version"].ToString();
		}


		public void CreateDatabase( string dbName, int size, string fileName )
		{
			Name = dbName;
			Size = Size;
			// The file name becomes a double-quoted token with embedded quotes doubled, e.g.
			// C:\a"b.mdf becomes "C:\a""b.mdf".
			fileName = "\"" + (fileName ?? string.Empty).Replace("\"", "\"\"") + "\"";

			// The database name is bracket-quoted both as the database and as the logical file
			// name. Size goes in as a bare number, which SQL Server reads as megabytes.
			string sql = "CREATE DATABASE " + QuoteName(dbName) + " on PRIMARY (name=" 
				+ QuoteName(dbName) + ", filename=" + fileName + 
				", Size = " + size + ")";       

			Execute("Create Database", sql );
		}


		public void DropDatabase( string dbName)
		{
			string sql = "use master; drop database " + QuoteName(dbName);
			// DROP DATABASE cannot run while connected to the target, which the connect string may
			// name, so the batch switches to master first. The dbName field is also pointed at
			// master for the call and restored afterwards. If Execute throws, the
			// restore is skipped and the field stays "master".
			string s = this.dbName;
			this.dbName = "master";
			Execute("Drop Database", sql );
			this.dbName = s;
		}
		
		/// <summary>
		/// 
		/// Renames the oldName database , 
		/// @dbname=mydb, @newname='mydbName' 
		/// 
		/// </summary>
		public void RenameDb( string oldName, string newName )
		{
			// sp_renamedb takes string parameters, so both names go in as N'...' literals rather
			// than bracketed identifiers.
			string sql = "sp_renamedb @dbname=" + QuoteLiteral(oldName) + ",@newname = " + QuoteLiteral(newName);
			Execute("Rename database", sql );
		}


		/// <summary>
		/// Quotes a database name so that it can be used safely as an identifier.
		/// </summary>
		private static string QuoteName( string identifier )
		{
			// Doubling ] keeps a name like a]b inside the brackets: [a]]b]. Null becomes [].
			return "[" + (identifier ?? string.Empty).Replace("]", "]]") + "]";
		}


		/// <summary>
		/// Quotes a value so that it can be used safely as a string literal.
		/// </summary>
		private static string QuoteLiteral( string value )
		{
			// Doubling ' keeps O'Brien inside the literal: N'O''Brien'. Null becomes N''.
			return "N'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}


		/// <summary>
		/// 
		/// Figures out a unique database names base on 
		/// the name propery.
		/// 
		/// </summary>
		public string GetDatabaseName()
		{
			bool foundIt = false;
			
			Database db = Database.SB32Database();
			// sp_helpdb returns one row per database on the server; the name column is compared
			// with exact, case-sensitive string equality.
			DataSet ds = db.GetDataSet( "exec sp_helpdb" );

			if ( !CheckResults( ds ) ) return "";

			DataTable t = ds.Tables[0];
			string newName = Name;
			// Tries Name, then Name_1 through Name_98 in order, returning the first name absent
			// from the list. If all 99 are taken the result is null. A failed lookup returns ""
			// instead, so callers must handle both.
			for( int i=1; i < 99; i++)
			{
				for ( int j=0; j<t.Rows.Count;j++)
				{
					// if it already exists go to the next number
					if ( t.Rows[j]["name"].ToString() == newName )
					{
						foundIt = true;
					}
				}
				if ( !foundIt ) return newName;
				newName = Name + "_" + i;
				foundIt = false;
			}
			return null;
		}


		public void Execute( string action, string sql )
		{
			SqlConnection myConnection = new SqlConnection(connect);
			SqlCommand cmd = new SqlCommand();

			try
			{
				// Open the connection
				myConnection.Open();

				cmd.CommandTimeout = dbTimeout;
				cmd.Connection   = myConnection;
				cmd.CommandText  = sql;
				cmd.ExecuteNonQuery();
			}
			catch(SqlException se)
			{
				// Error 5170 is raised when the database file already exists on disk, so the
				// message tells the user to delete it by hand.
				if(se.Number == 5170)
				{
					throw new Exception( FormatSqlErrors("connect to database", se ) + " The file indicated must be manually deleted through File Exlporer or other file management tool.", se);
				}
				else
				{
					throw new Exception( FormatSqlErrors("connect to database", se ), se);
				}
			}
			catch ( Exception e )
			{
				// Non-SQL failures are rewrapped with the full text of the original, including its
				// stack, as the message.
				throw new Exception( e.ToString() );
			}
			finally
			{
				// Close the connection.
				if (myConnection != null)
				{
					myConnection.Close();
					myConnection.Dispose();
				}
			}
		}


		public void OleDbExecute( string action, string sql, bool AccessDb)
		{
			OleDbConnection oleDbConnection = new OleDbConnection(connect);
			OleDbCommand oleDbCommand = new OleDbCommand();
			oleDbCommand.CommandText = sql;
			OleDbTransaction transaction;

			// Open the connection
			oleDbConnection.Open();
			transaction = oleDbConnection.BeginTransaction();

			try
			{
				// Drop the [] if it is ACCESS database
				if ( AccessDb ) 
				{
					oleDbCommand.CommandText = oleDbCommand.CommandText.Replace("[", string.Empty).Replace("]", string.Empty);
				}

				oleDbCommand.CommandText = oleDbCommand.CommandText;

				// Perform the query
				Writer.ExecuteQuery(oleDbCommand, oleDbConnection, transaction);

				// Commit, if  we've gotten this far
				transaction.Commit();
			}
			catch(Exception ex)
			{
				// Rollback, but throw the precipitating pix
				transaction.Rollback();

				throw ex;
			}
			finally
			{
				// Close the connection, in any case;
				oleDbConnection.Close();
			}
		}


		public void MySQLExecute( string action, string sql )
		{
			MySqlConnection myConnection = new MySqlConnection(connect);
			MySqlCommand cmd = new MySqlCommand(sql);

			MySqlTransaction transaction;

			// Open the connection
			myConnection.Open();
			transaction = myConnection.BeginTransaction();

			try
			{
				cmd.CommandText  = cmd.CommandText;

				// Perform the query
				Writer.ExecuteQuery(cmd, myConnection, transaction);

				// Commit, if  we've gotten this far
				transaction.Commit();
			}
			catch(Exception ex)
			{
				// Rollback, but throw the precipitating pix
				transaction.Rollback();

				throw ex;
			}
			finally
			{
				// Close the connection, in any case;
				myConnection.Close();
			}
		}


		public SqlDataReader ExecuteReader( string action, string sql )
		{
			SqlConnection myConnection = new SqlConnection(connect);
			SqlCommand cmd = new SqlCommand();


			try
			{
				// Open the connection
				myConnection.Open();

				cmd.CommandTimeout = dbTimeout;
				cmd.Connection   = myConnection;
				cmd.CommandText  = sql;
				// The connection must stay open while the caller reads, so it is not closed here;
				// it is released only when the reader or connection is collected.
				return cmd.ExecuteReader();
			}
			catch(SqlException se)
			{
				if(se.Number == 5170)
				{
					throw new Exception( FormatSqlErrors("connect to database", se )+ " The file indicated must be manually deleted through File Exlporer or other file management tool.", se);
				}
				else
				{
					throw new Exception( FormatSqlErrors("connect to database", se ), se);
				}
			}
			catch ( Exception e )
			{
				throw new Exception( e.ToString() );
			}
		}

		
		/// <summary>
		/// This stub checks the results of the query failing.  Since it is not error
		/// checked elsewhere, this is our best/only method.
		/// </summary>
		internal static bool CheckResults( DataSet ds )
		{
			// Bad results, not connection
			if ( ds == null || ds.Tables.Count == 0 )
			{
				// Shown for both a null DataSet and one with no tables; callers treat false as
				// "stop quietly".
				MessageBox.Show("Unable to access database.  Make sure the database is running and the User ID and Password are correct.",
					            ConfigurationSettings.AppSettings["ProductName"], MessageBoxButtons.OK, MessageBoxIcon.Hand );
				return false;
			}

			// All is well
			return true;
		}



		public void GetDatabases( KryptonComboBox cb, string sqlServer, string uid, string pwd )
		{
			Database db = Database.SB32Database();
			DataSet ds = db.GetDataSet( "exec sp_helpdb" );

			// No data configured yet.
			if ( !CheckResults( ds ) ) return;

			// Retrieve the table of databases
			DataTable t = ds.Tables[0];
			for ( int i=0;i<t.Rows.Count;i++)
			{
				// Attempt to mask the TEMPDB database, which is somewhat useless, yes?
				if(	t.Rows[i]["name"].ToString().ToLower() != "tempdb" )
				{
					cb.Items.Add( t.Rows[i]["name"].ToString() );
				}
			}
		}


		public DataSet GetDataSet( string sql, string database )
		{
			Database db = Database.SB32Database();
			return db.GetDataSet( sql );
		}


		/// <summary>
		/// Gets directory of database
		/// </summary>
		/// <param name="connect"></param>
		/// <returns></returns>
		public static string GetMasterDBPath( string connect )
		{
			SqlDataAdapter da = new SqlDataAdapter();

			SqlCommand cmd = new SqlCommand( "exec sp_helpdb master" );
			da.SelectCommand = cmd;
			da.SelectCommand.Connection = new SqlConnection( connect );
			DataSet ds = new DataSet();
			// Fill opens and closes the connection itself.
			da.Fill( ds );

			// If no reults, return empty string
			if ( !CheckResults( ds ) ) return "";

			// don't do any error checking :
			string dbPath = ds.Tables[1].Rows[0]["filename"].ToString();
			return dbPath.Substring(0, dbPath.LastIndexOf("\\"));
		}


		/// <summary>
		/// You can only set the size between 2 and 4096 mb
		/// Here's a little twist - you can NOT set the size to '3mb'.
		/// If you set a size that's within the constraints, '2mb' for example,
		/// SQL *AUTOMATICALLY* changes the database size to '3mb',
		///  AND YOU HAVE NO CONTROL OVER IT.
		/// </summary>
		public int Size 
		{
			get { return size; }
			set 
			{
				// Accepts 2 to 4096 inclusive; 1, 0 and negatives throw.
				if ( value <= 1 || value > 4096 )
				{
					throw new ArgumentOutOfRangeException("Size", "Size must be between 2 and 4096 (mb).");
				}
				size = value;
			}
		}
		public string Name
		{
			get 
			{
				// With no name set, the first word of the ProductName app setting is used and
				// cached, so later settings changes are not picked up.
				if (name == null || name.Length == 0)
				{
					string[] t = ConfigurationSettings.AppSettings["ProductName"].Split(' ');
					name = t[0];
					return name;
				}
				return name;
			}
			set { name = value; }
		}

		public string Connect
		{
			get { return connect; }
			set { connect = value; }
		}


		public string FileName
		{
			get { return fileName; }
			set 
			{ 
				if (value == null || value.Length == 0)
				{
					throw new ArgumentNullException("FileName must be specified.");
				}
				fileName = value;
			}
		}

		public string DbName
		{
			get { return dbName; }
			set 
			{ 
				if (value == null || value.Length == 0)
				{
					throw new ArgumentNullException("DbName must be specified.");
				}
				dbName = value;
			}
		}

		public string SqlServer
		{
			get { return sqlServer; }
			set 
			{ 
				if (value == null || value.Length == 0)
				{
					sqlServer = DEFAULT_SQL_SERVER;
				}
				else if (value.Trim().ToUpper() == "LOCAL")
				{
					sqlServer = DEFAULT_SQL_SERVER;
				}
				else
				{
					sqlServer = value;
				}
			}
		}


		/// <summary>
		/// Given a SqlException, return a string that lists all the SQL Errors,
		/// and the event which fostered them.
		/// </summary>
		/// <param name="action">The SQL event which caused the exception.</param>
		/// <param name="sqlException">The base SQL exception</param>
		/// <returns></returns>
		public string FormatSqlErrors( string action, SqlException sqlException )
		{
			StringBuilder builder = new StringBuilder("An error occurred attempting to " + action + ":\n");


			for( int i = 0; i < sqlException.Errors.Count; i++)
			{
				builder.Append( (sqlException.Errors[i]).ToString() +"\n");
			}
			return builder.ToString();
		}


		/// <summary>
		/// Given a OleDbException, return a string that lists all the OleDb Errors,
		/// and the event which fostered them.
		/// </summary>
		/// <param name="action">The OleDb event which caused the exception.</param>
		/// <param name="oleDbException">The base OleDb exception</param>
		/// <returns></returns>
		public string FormatOleDbErrors( string action, OleDbException oleDbException )
		{
			StringBuilder builder = new StringBuilder("An error occurred attempting to " + action + ":\n");

			for( int i = 0; i < oleDbException.Errors.Count; i++)
			{
				builder.Append( (oleDbException.Errors[i]).Message.ToString() +"\n");
			}
			return builder.ToString();
		}


		internal static string GetScriptBaseLocation()
		{
			// The migration script folder is searched under the executable's folder first, then up
			// to two parent folders. If none exists, the last path tried is returned anyway.
			string scriptBase = ConfigurationSettings.AppSettings[FrmDCP.MIGRATION_SCRIPT_KEY].ToString();

			// Use the basic rule for execution directory.
			// Split that up into it's pieces
			string execDir = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));

			// Look in client as the leaf
			string workingDir = Path.Combine( execDir, scriptBase );
			if ( Directory.Exists( workingDir ) ) return workingDir;
				
			// Look two levels up for the scripts
			for( int i = 0; i < 2; i++ )
			{
				int index = execDir.LastIndexOf(Path.DirectorySeparatorChar);
				// Stops climbing once no backslash remains past the first character, so a short
				// path is retried at the same level.
				if ( index > 0 ) execDir = execDir.Substring(0, index);
				workingDir = Path.Combine( execDir, scriptBase );
				if ( Directory.Exists( workingDir ) ) return workingDir;
			}

			return workingDir;
		}


		/// <summary>
		/// 
		/// This configuration file is different enough that we want to use it's own
		/// functional implementations.
		/// 
		/// </summary>
		/// <returns></returns>
		private static string GetConfigFileName()
		{
			// Use the basic rule for execution directory.
			// Split that up into it's pieces
			string execDir = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));

			// File is always a leaf of the configdir
			return Path.Combine( execDir, "esservice.xml" );	
		}


		/// <summary>
		/// Returns the connect information within the saved configuration file
		/// </summary>
		/// <returns></returns>
		internal static string GetConfigConnect()
		{
			// Set the config settings
			configConnect = Crypto.GetAttribute(GetConfigFileName(), "Connect");	
			return configConnect;
		}


		/// <summary>
		/// Returns the DBMS type from the configuration file
		/// </summary>
		/// <returns>DBMS type value (Access is default)</returns>
		internal static DbmsName GetConfigDatabaseType()
		{
			// Set the config settings
			string type = Crypto.GetAttribute(GetConfigFileName(), "DatabaseType");
			// A missing or empty DatabaseType means Access.
			if ( type == null || type.Length == 0 ) 
			{
				return DbmsName.Access;	// default value
			}

			// delibrately throw if this is un-parseable
			DbmsName dbmsName = DbmsName.Access;	// default value

			// both of these are permissible
			if ( type.ToLower() == "sql server" || type.ToLower() == "sqlserver" )
			{
				dbmsName = DbmsName.SqlServer;
			}
			else
			{
				dbmsName = (DbmsName)Enum.Parse(typeof(DbmsName), type, true );
			}
			return dbmsName;
		}


		/// <summary>
		/// Returns the saved password for connection
		/// </summary>
		/// <returns></returns>
		internal static string GetConfigPassword()
		{
			// Set the config settings
			configPassword = Crypto.GetAttribute(GetConfigFileName(), "DatabasePassword");	
			// A stored value starting with @ is treated as no password and is not decrypted; null
			// is also treated as empty.
			if ( configPassword == null || configPassword.StartsWith("@") )
			{
				configPassword = "";
			}
			else
			{
				configPassword = Crypto.Decrypt( configPassword );
			}
			return configPassword;
		}


		/// <summary>
		/// Retrieves the user for the database, if one exists
		/// </summary>
		/// <returns></returns>
		internal static string GetConfigUser()
		{
			return Crypto.GetAttribute(GetConfigFileName(), "DatabaseUser");	
                                 
		}


		/// <summary>
		/// When Bool==true, the SQL uses the current users Windows Identity, ignoring
		/// the UID and password.  The values UID and pasword are not ignored, but not used.
		/// </summary>
		/// <returns>Whether to use the current Windows Identity as User ID.</returns>
		internal static bool GetConfigIntegratedSecurity()
		{
			// Set the config settings
			configIntegratedSecurity = Crypto.GetAttribute( GetConfigFileName(), "IntegratedSecurity" );	

			if ( configIntegratedSecurity == null || configIntegratedSecurity == string.Empty )
			{
				return false;
			}

			// NOT case-sensitive
			return Convert.ToBoolean( configIntegratedSecurity );
		}




		static SqlUtil()
		{
			// Runs once before first use, so later changes to the DbTimeout setting are not seen
			// by this process.
			dbTimeout = Util.Configuration.GetIntAppSetting("DbTimeout", dbTimeout);
		}

		public void TestConnection( string connect, string user, string pwd, DbmsName dbmsName)
		{
			try
			{
				connect = connect.Trim();

				string fullConnect = string.Empty;

				// With an empty password the connection string is used as entered, so user and
				// password must already be in it, or integrated security used.
				if ( pwd.Length == 0 )
				{
					fullConnect = connect;
				}
				else if ( connect.EndsWith( ";" ) )
				{
					fullConnect = connect + "User ID=" + user + ";password="+ pwd;
				}
				else
				{
					fullConnect = connect + ";User ID=" + user + ";password="+ pwd;
				}

				if (dbmsName == DbmsName.SqlServer )
				{
					SqlConnection myConnection = new SqlConnection();
					myConnection.ConnectionString = fullConnect;
					myConnection.Open();
					// Opening the connection is not enough; a query is run so that missing rights
					// also fail the test. Connections opened here are not closed.
					SqlDataAdapter adapter = new SqlDataAdapter("sp_help", myConnection);
					DataSet ds = new DataSet();
					adapter.Fill(ds);
				}
				else if  ( dbmsName == DbmsName.Access ||
						( dbmsName == DbmsName.Oracle )||
						( dbmsName == DbmsName.Db2 ))
				{
					OleDbConnection myConnection = new OleDbConnection();
					myConnection.ConnectionString = fullConnect;
					myConnection.Open();
					string Db2SchemaSet = string.Empty;
					if ( dbmsName == DbmsName.Db2 ) 
					{
						// On Db2 the schema is switched first so the unqualified Application table
						// resolves.
						Db2SchemaSet = "set schema smartbatch;";
					}
					OleDbDataAdapter adapter = new OleDbDataAdapter( Db2SchemaSet + "select * from Application", myConnection );
					DataSet ds = new DataSet();
					adapter.Fill(ds);
				}
			    else if  ( dbmsName == DbmsName.MySQL )
				{
					MySqlConnection myConnection = new MySqlConnection();
					myConnection.ConnectionString = fullConnect;
					myConnection.Open();
					MySqlDataAdapter adapter = new MySqlDataAdapter( "select * from Application", myConnection );
					DataSet ds = new DataSet();
					adapter.Fill(ds);
				}
			}
			catch( Exception ex)
			{
				// Every failure, including an unsupported DBMS throwing nothing, is reported by
				// message box rather than rethrown; an unmatched dbmsName shows success without
				// connecting.
				MessageBox.Show("Unable to connect to database.  " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			MessageBox.Show("Connection successful!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

		}

	}
}
