/*
 * Restores a SQL Server database from a backup device named after the database, driven by
 * name=value command-line arguments. Process sets up a trace log beside the executable and reads
 * the server, credentials and database name. With Action=listOnly or restore it reads the device's
 * backup header through ExecuteReader, prints each backup set and tracks the highest Position. For
 * restore it takes RestoreNumber, or falls back to that highest position, and runs RESTORE
 * DATABASE through Execute. Both helpers build their connection string from the shared fields and
 * connect to master, because useMaster is set before any query.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics;
using AlneNo.SmartBatch.Util;

namespace SmartRestore
{
    /// <summary>
    /// SmartRestore is a simple console application that can be used to restore SQL Server databases.
    /// </summary>
    /// <remarks>
    ///     [path]SmartRestore.exe SqlServer=<sqlServerName> DatabaseName=<dataBaseName> User=<userName> Password=<password>
    /// 
    /// The 4 arguments are required:
    ///    SqlServer: The Sql Server that will be contact.  (just put "." if the local machine was the one using)
    ///    DatabaseName: The name of the database
    ///    User: The User name of a Sql Server admin.
    ///    Password: The Password of the user.
    /// 
    ///     Action=<listOnly|restore>
    ///     RestoreNumber=<num>
    /// </remarks>
    class SmartRestore
    {
        /// <summary>
        /// Fallback for the log size limit when the MaxLogFileSize app setting is absent.
        /// </summary>
        private const int MaxLogFileSize  = 16777216;

        /// <summary>
        /// Holds the statement most recently built in Process; it is also what gets traced.
        /// </summary>
        private string sql = null;
        private string sqlServer = null;
        private string uid = null;
        private string pwd = null;
        private string dbName = null;
        /// <summary>
        /// Set by ExecuteReader and left open so the returned reader stays readable; Process closes
        /// it after reading the header.
        /// </summary>
        private SqlConnection sqlConnection = null;
        /// <summary>
        /// When true, GetDbName returns "master", so the session is not using the database that
        /// RESTORE replaces; Process sets it before any query.
        /// </summary>
        private bool useMaster = false;
        private SqlDataReader sqlReader = null;

        /// <summary>
        /// Prints the usage text and each argument with its index to the console; the trace log
        /// gets the same list but with any Password= value masked.
        /// </summary>
        private void Usage(string[] args)
        {
            string message = null;
            message = "usage: [path]SmartRestore.exe SqlServer=<sqlServerName>, DatabaseName=<dataBaseName>, User=<userName, Password=<password>, Action=<listOnly|restore>, RestoreNumber=<num>";
            Console.WriteLine(message);
            Console.WriteLine("Arguments:"); 
            MyTrace.WriteLineInfo("Arguments:"); 
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine(i + ". " + args[i]); 
                MyTrace.WriteLineInfo(i + ". " + MaskSecret(args[i])); 
            }
            MyTrace.WriteLineInfo(message); 
        }

        /// <summary>
        /// The prefix check ignores case, so "password=x" is masked too; null and every other
        /// argument pass through unchanged.
        /// </summary>
        private static string MaskSecret(string arg)
        {
            if (arg != null && arg.StartsWith("Password=", StringComparison.OrdinalIgnoreCase))
                return "Password=****";
            return arg;
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so "a]b" becomes "[a]]b]" and
        /// stays one identifier inside the SQL text; name must not be null.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Produces one line per SqlError carried by the exception, headed by the action text.
        /// </summary>
        private string FormatSqlErrors(string action, SqlException sqlException)
        {
            StringBuilder sb = new StringBuilder("An error occurred attempting to " + action + ":\n");
            for (int i = 0; i < sqlException.Errors.Count; i++)
            {
                sb.Append(sqlException.Errors[i].ToString() + "\n");
            }     
            return sb.ToString();       
        }

        /// <summary>
        /// Stays -1 until Process sets it from RestoreNumber or from the highest listed position.
        /// </summary>
        private int backupNum = -1;
        /// <summary>
        /// Seconds allowed per command, applied by both Execute and ExecuteReader.
        /// </summary>
        private int dbTimeout = 60;

        private const string SQL_HELP_DEVICE = "sp_helpdevice '{0}'";
        private const string SQL_RESTORE_LISTONLY = "RESTORE HeaderONLY FROM {0}";
        /// <summary>
        /// With dbName Sales and number 3 this becomes "RESTORE DATABASE [Sales] FROM
        /// [SalesBackupDevice] With File = 3".
        /// </summary>
        private const string SQL_RESTORE = "RESTORE DATABASE {0} FROM {1} With File = {2}";

        /// <summary>
        /// Opens a fresh connection for each call, runs a statement that returns no rows, and
        /// closes and disposes the connection in finally whether it succeeded or failed; on success
        /// it returns an empty string.
        /// </summary>
        private string Execute(string action, string sql)
        {
            // uid and pwd may be empty strings here, because Process replaces missing values with
            // "".
            string sqlConnectionString = "server=" + this.sqlServer + ";uid="+this.uid+";pwd="+this.pwd + ";database="+ GetDbName()+";";
            
            SqlConnection sqlConnection = new SqlConnection(sqlConnectionString);
            SqlCommand sqlCommand = new SqlCommand();
		
            try
            {
                sqlConnection.Open();
                sqlCommand.CommandTimeout = this.dbTimeout;
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = sql;
                sqlCommand.ExecuteNonQuery();
            }
            catch(SqlException sqlException)
            {
                // For SQL Server error number 5170 the message gets an extra hint to delete the
                // indicated file by hand; the SqlException stays as the inner exception.
                if (sqlException.Number == 5170)
                    throw new Exception(FormatSqlErrors("connect to database", sqlException) + " The file indicated must be manually deleted through File Exlporer or other file management tool.", sqlException);
                else
                    throw new Exception(FormatSqlErrors("connect to database", sqlException), sqlException);
            }
            catch(Exception exception)
            {
                throw new Exception(exception.ToString());
            }
            finally
            {
                if(sqlConnection != null)
                {
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
            }
            return "";
        }

        private string GetDbName()
        {
            if (useMaster)
                return "master";
            else
                return this.dbName;
        }

        /// <summary>
        /// Unlike Execute there is no finally: the connection is stored in the field and stays open
        /// so the caller can read rows, and the caller must close both the reader and the
        /// connection.
        /// </summary>
        private SqlDataReader ExecuteReader(string action, string sql)
        {
            // pooling=false makes Close end the physical connection instead of returning it to a
            // pool.
            string sqlConnectionString = "server=" + this.sqlServer + ";uid="+this.uid+";pwd="+this.pwd + ";database="+GetDbName()+";pooling=false";
            
            this.sqlConnection = new SqlConnection(sqlConnectionString);
            SqlCommand sqlCommand = new SqlCommand();
		
            try
            {
                sqlConnection.Open();
                sqlCommand.CommandTimeout = this.dbTimeout;
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = sql;
                return sqlCommand.ExecuteReader();
            }
            catch(SqlException sqlException)
            {
                if (sqlException.Number == 5170)
                    throw new Exception(FormatSqlErrors("connect to database", sqlException) + " The file indicated must be manually deleted through File Exlporer or other file management tool.", sqlException);
                else
                    throw new Exception(FormatSqlErrors("connect to database", sqlException), sqlException);
            }
            catch(Exception exception)
            {
                throw new Exception(exception.ToString());
            }
        }

        /// <summary>
        /// Returns 0 after a restore, 1 for usage problems and after a listing, and 2 when any
        /// exception reaches the outer catch.
        /// </summary>
        internal int Process(string[] args)
        {
            try
            {
                string exePath = System.Reflection.Assembly.GetEntryAssembly().Location;
                // The log folder sits next to the executable; everything up to and including the
                // last path separator is the directory.
                string logPath = exePath.Substring(0, exePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + @"SmartRestoreLogs\";
                // Takes the text after the last separator, so C:\Tools\SmartRestore.exe gives
                // "SmartRestore.exe" and a log named SmartRestore.log.
                string exeName = exePath.Substring(exePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, exePath.Length - exePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
                // A non-numeric setting makes Convert.ToInt32 throw, which ends in the outer catch
                // with exit code 2.
                int maxLogSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));
                MyTrace.SetDefaultListner(logPath,exeName.Replace(".exe",".log"),maxLogSize,"SmartRestoreLogs");

                string productName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
                string productVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;

                MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started."); 
            
                // Only the argument count is checked here; which names are present is checked
                // below.
                if(args.Length<4)
                {
                    Usage(args);
                    return 1;
                }

                sqlServer = ParameterParser.GetPostfixText("SqlServer=", args);
                uid = ParameterParser.GetPostfixText("User=", args);
                pwd = ParameterParser.GetPostfixText("Password=", args);
                dbName = ParameterParser.GetPostfixText("DatabaseName=", args);

                // Database name and server must be non-blank, while user and password may be
                // missing and become empty strings.
                if (dbName == null || dbName.Trim().Length == 0)
                {
                    Usage(args);
                    return 1;
                }

                if (sqlServer == null || sqlServer.Trim().Length == 0)
                {
                    Usage(args);
                    return 1;
                }

                if (pwd == null)
                {
                    pwd = "";
                }

                if (uid == null)
                {
                    uid = "";
                }

                // Lowercasing makes the action match regardless of case, so "ListOnly" becomes
                // "listonly"; a missing action becomes "" and ends at Usage below.
                string action = (ParameterParser.GetPostfixText("Action=", args) ?? "").ToLower();

                string uploadDir = Path.Combine(exePath.Substring(0, exePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1), "Backup");
                useMaster = true;
                int lastBackupTaken = 0;
                // Both actions read the header first, so a restore learns the highest backup
                // position before it needs a fallback.
                if (action == "listonly" || action == "restore")
                {
                    // For dbName Sales this yields "RESTORE HeaderONLY FROM [SalesBackupDevice]".
                    sql = String.Format(SQL_RESTORE_LISTONLY, QuoteName(dbName + "BackupDevice"));
                    sql = sql.Replace("Restore", "Backup");
                    sqlReader = ExecuteReader("Query", sql);
                    MyTrace.WriteLineInfo("ListOnly:  " + sql); 
                    Console.WriteLine("Number\tBackup Expiration Date\tBackup Date          \tBackup Size");
                    Console.WriteLine("------\t----------------------\t---------------------\t-----------");
                    while (sqlReader.Read())
                    {
                        // lastBackupTaken ends as the largest Position seen, or stays 0 if the
                        // device lists no backup sets.
                        if (Convert.ToInt32(sqlReader["Position"]) > lastBackupTaken)
                            lastBackupTaken = Convert.ToInt32(sqlReader["Position"]);
                        Console.WriteLine(sqlReader["Position"] + "\t" + sqlReader["ExpirationDate"] + "\t" + sqlReader["BackupFinishDate"] + "\t" + sqlReader["BackupSize"]);
                    }
                    // A listing waits for Enter and exits with 1, not 0.
                    if (action == "listonly")
                    {
                        Console.WriteLine("");
                        Console.Write("Press the <Enter> key to exit.");
                        Console.Read();
                        return 1;
                    }
                    // The reader is closed before its connection so no rows are pending when the
                    // connection goes away.
                    sqlReader.Close();
                    sqlConnection.Close();
                }

                if (action != "restore")
                {
                    Usage(args);
                    return 1;
                }

                try
                {
                    // An absent RestoreNumber reads as "", which does not convert and reaches the
                    // catch below.
                    backupNum = Convert.ToInt32(ParameterParser.GetPostfixText("RestoreNumber=", args));
                }
                catch (Exception exc)
                {
                    // The failure is logged, and the highest position found while listing is
                    // restored instead.
                    MyTrace.WriteLineError("Could not obtain RestoreNumber argument.  Using last backup number (" + lastBackupTaken + ").  " + exc.Message);
                    backupNum = lastBackupTaken;
                }
                if (!Directory.Exists(uploadDir))
                {
                    Directory.CreateDirectory(uploadDir);
                }

                sql = String.Format(SQL_RESTORE, QuoteName(dbName), QuoteName(dbName + "BackupDevice"), backupNum);
                MyTrace.WriteLineInfo("Restore:  " + sql); 
                // Execute throws on any failure, so "Completed." is written only after the restore
                // statement has returned.
                Execute("Restore", sql);
                MyTrace.WriteLineInfo("Completed.");
                Console.WriteLine("Completed.");
            }
            catch(Exception exception)
            {
                // Any exception from setup, listing or restore ends here with its message on the
                // console and in the trace.
                MyTrace.WriteLineErrorEx(exception.Message,exception); 
                Console.WriteLine(exception.Message);
                return 2; // General Error
            }
            finally
            {
                // Runs on every return path, including the early usage returns, so the trace is
                // always flushed and closed.
                MyTrace.Flush();
                MyTrace.Close();
            }
            return 0;
        }

        [STAThread]
        static int Main(string[] args)
        {
            // Creates an instance and returns the exit code from Process.
            SmartRestore sb = new SmartRestore();
            return sb.Process(args);
        }
    }
}
