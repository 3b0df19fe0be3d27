/*
 * Backs up a SQL Server database to a disk dump device stored beside the executable. Main builds
 * an instance and calls Process, which starts logging and reads the SqlServer=, User=, Password=
 * and RetainDays= arguments into fields. It then asks master through ExecuteReader whether the
 * device exists, creates it with Execute if the server reports error 15012, and runs BACKUP
 * DATABASE through Execute. The exit code is 0 on success, 1 for bad arguments or a failed device
 * query, and 2 for any other exception.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using AlneNo.SmartBatch.Util;

namespace SmartBackup
{
	class SmartBackup
	{
		/// <summary>
		/// Default log size limit, 16 * 1024 * 1024 bytes, used when the MaxLogFileSize app setting
		/// is absent.
		/// </summary>
		const int MaxLogFileSize = 16777216;
		const string SQL_HELP_DEVICE = "sp_helpdevice '{0}'";
		const string SQL_ADD_DUMPDEVICE = "sp_addumpdevice 'disk', '{0}', '{1}'";
		/// <summary>
		/// Placeholders are database, device, backup set name and retain days; database and device
		/// names go in unquoted.
		/// </summary>
		const string SQL_BACKUP = "BACKUP DATABASE {0} TO {1} With Name='{2}', RetainDays = {3}";
		private string dbName = "SmartBatch";
		private int retainDays = 30;
		private string sql;
		private string sqlServer;
		private string uid;
		private string pwd;
		/// <summary>
		/// Read only by GetDbName, so it changes which database ExecuteReader connects to but not
		/// Execute.
		/// </summary>
		private bool useMaster = false;
		/// <summary>
		/// Command timeout in seconds, shared by Execute and ExecuteReader.
		/// </summary>
		private int dbTimeout = 60;

		void Usage(string[] args)
		{
			string info = "usage: [path]SmartBackup.exe SqlServer=<sqlServerName>, DatabaseName=<dataBaseName>, User=<userName, Password=<password>, RetainDays=<numDays>";

			Console.WriteLine(info);
			Console.WriteLine("Arguments:");

			MyTrace.WriteLineInfo("Arguments:");

			for (int i = 0; i < args.Length; i++)
			{
				// Password arguments are masked before being printed and logged; null entries pass
				// through unchanged.
				string arg = (args[i] != null && args[i].StartsWith("Password=", StringComparison.OrdinalIgnoreCase)) ? "Password=****" : args[i];
				Console.WriteLine(i + ". " + arg);
				MyTrace.WriteLineInfo(i + ". " + arg);
			}

			MyTrace.WriteLineInfo(info);
		}

		string FormatSqlErrors(string action, SqlException sqlException)
		{
			StringBuilder sb = new StringBuilder("An error occurred attempting to " + action + ":\n");

			for (int i=0; i < sqlException.Errors.Count; i++)
			{
				sb.Append(sqlException.Errors[i].ToString() + "\n");
			}

			return sb.ToString();
		}

		/// <summary>
		/// Opens a fresh connection to dbName, runs one non-query and closes the connection in
		/// finally. SQL errors are rethrown with the SqlException as inner exception. Any other
		/// exception is rethrown as text only, with no inner exception.
		/// </summary>
		string Execute(string action, string sql)
		{
			SqlConnection sqlConn = new SqlConnection("server=" + sqlServer + ";uid=" + uid + ";pwd=" + pwd + ";database=" + dbName + ";");
			SqlCommand sqlCmd = new SqlCommand();
			try
			{
				sqlConn.Open();
				sqlCmd.CommandTimeout = this.dbTimeout;

				sqlCmd.Connection = sqlConn;
				sqlCmd.CommandText = sql;

				sqlCmd.ExecuteNonQuery();
			}
			catch (SqlException sqlException)
			{
				if (sqlException.Number == 5170)
				{
					throw new Exception(this.FormatSqlErrors("connect to database", sqlException) + " The file indicated must be manually deleted through File Exlporer or other file management tool.", sqlException);
				}
				else
				{
					throw new Exception(this.FormatSqlErrors("connect to database", sqlException), sqlException);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				if (sqlConn != null)
				{
					sqlConn.Close();
					sqlConn.Dispose();
				}
			}

			return "";
		}

		string GetDbName()
		{
			if (this.useMaster)
			{
				return "master";
			}

			return this.dbName;
		}

		SqlDataReader ExecuteReader(string action, string sql)
		{
			// Pooling is off and the connection is not closed here; it stays open with the
			// returned reader, so closing it is up to the caller.
			SqlConnection sqlConn = new SqlConnection("server=" + sqlServer + ";uid=" + uid + ";pwd=" + pwd + ";database=" + this.GetDbName() + ";pooling=false");
			SqlCommand sqlCmd = new SqlCommand();
			SqlDataReader sqlDataReader;
			try
			{
				sqlConn.Open();
				sqlCmd.CommandTimeout = this.dbTimeout;

				sqlCmd.Connection = sqlConn;
				sqlCmd.CommandText = sql;

				sqlDataReader = sqlCmd.ExecuteReader();
			}
			catch (SqlException sqlException)
			{
				if (sqlException.Number == 5170)
				{
					throw new Exception(this.FormatSqlErrors("connect to database", sqlException) + " The file indicated must be manually deleted through File Exlporer or other file management tool.", sqlException);
				}
				else
				{
					throw new Exception(this.FormatSqlErrors("connect to database", sqlException), sqlException);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}

			return sqlDataReader;
		}

		internal int Process(string[] args)
		{
			try
			{
				string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
				// For C:\Tools\SmartBackup.exe this gives C:\Tools\SmartBackupLogs\, and the next
				// line gives SmartBackup.exe, which becomes SmartBackup.log.
				string logPath = exe.Substring(0, exe.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartBackupLogs\\";
				string logFile = exe.Substring(exe.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, exe.Length - exe.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
				int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));

				MyTrace.SetDefaultListner(logPath, logFile.Replace(".exe", ".log"), maxLogFileSize, "SmartBackupLogs");

				string productName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
				string productVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
				string parmStr;

				MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");

				// Fewer than two arguments prints usage and exits with 1.
				if (args.Length < 2)
				{
					this.Usage(args);
					return 1;
				}

				// A missing or empty RetainDays defaults to 30; a non-numeric value throws, which
				// the outer catch turns into exit code 2.
				parmStr = ParameterParser.GetPostfixText("RetainDays=", args);
				if (parmStr == null || parmStr.Length == 0)
				{
					parmStr = "30";
				}
				this.retainDays = Convert.ToInt32(parmStr);

				this.sqlServer = ParameterParser.GetPostfixText("SqlServer=", args);
				this.uid = ParameterParser.GetPostfixText("User=", args);
				this.pwd = ParameterParser.GetPostfixText("Password=", args);
				if (this.sqlServer == null || this.sqlServer.Trim().Length == 0)
				{
					this.Usage(args);
					return 1;
				}
				// A missing user or password becomes empty so the connection string can still be
				// built.
				if (this.pwd == null)
				{
					this.pwd = "";
				}
				if (this.uid == null)
				{
					this.uid = "";
				}

				// The Backup folder beside the executable holds the dump device file and is
				// created if absent.
				string backupPath = Path.Combine(exe.Substring(0, exe.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1), "Backup");
				if (!Directory.Exists(backupPath))
				{
					Directory.CreateDirectory(backupPath);
				}

				this.useMaster = true;

				this.sql = String.Format(SmartBackup.SQL_HELP_DEVICE, this.dbName + "BackupDevice");
				bool r = false;

				try
				{
					// A missing device makes sp_helpdevice raise error 15012, which sets r. Any
					// other SQL error logs and exits with 1. A non-SQL failure leaves r false and
					// the backup is still attempted.
					this.ExecuteReader("Query", this.sql);
				}
				catch (Exception ex)
				{
					if (ex.InnerException is SqlException)
					{
						int number = ((SqlException)ex.InnerException).Number;

						MyTrace.WriteLineErrorEx(ex.Message, ex);

						// 15012 indicates the backup device does not exist
						if (number == 15012)
						{
							r = true;
						}
						else
						{
							return 1;
						}
					}
				}

				if (r)
				{
					this.useMaster = false;

					// The device name is dbName plus BackupDevice, and its file is
					// Backup\<ProductName>.dat. Single quotes are doubled to fit inside the SQL
					// literal.
					this.sql = String.Format(SmartBackup.SQL_ADD_DUMPDEVICE, this.dbName + "BackupDevice", (Path.Combine(backupPath, productName) + ".dat").Replace("'", "''"));
					MyTrace.WriteLineInfo("Creating dump device (" + this.sql + ").");
					this.Execute("Create Dump Device", this.sql);
				}

				// With the defaults this gives: BACKUP DATABASE SmartBatch TO
				// SmartBatchBackupDevice With Name='SmartBatch', RetainDays = 30.
				this.sql = String.Format(SmartBackup.SQL_BACKUP, this.dbName, this.dbName + "BackupDevice", this.dbName, this.retainDays);
				MyTrace.WriteLineInfo("Processing backup (" + this.sql + ").");
				this.Execute("Backup", this.sql);

				MyTrace.WriteLineInfo("Completed.");
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.Message, ex);

				return 2;
			}
			finally
			{

				// Runs on every return path, including the early usage returns, so the log is
				// always flushed and closed.
				MyTrace.Flush();
				MyTrace.Close();
			}

			return 0;
		}

		[STAThread]
		private static int Main(string[] args)
		{
			// The value returned by Process becomes the process exit code.
			return new SmartBackup().Process(args);
		}
	}
}
