/*
 * Provides shared static helpers for a batch tool: FileUtil collects output either as XML elements
 * or as plain text with delimiters and then writes it to a UTF-8 file, Database runs OLE DB
 * queries and stored procedures against a connection string held in static fields, and
 * RemoteRequest is a lazily created singleton holding a timeout. All state lives in static fields,
 * so callers set m_WriteXml, m_Output, m_Outfile and Database.Connect before writing or querying.
 * Query text is prefixed with a culture-derived SET DateFormat statement, which is computed once
 * and cached.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Reflection;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartDb
{
    #region FileUtil

    public class FileUtil
    {
        /// <summary>
        /// All fields here are static, so every caller shares one output buffer, one XML writer and
        /// one output file name.
        /// </summary>
        internal  static string m_Message = string.Empty;
        internal  static bool m_Result = false;
        internal static string m_Actio = string.Empty;
        internal  static XmlTextWriter m_XmlTextWriter;
        internal static bool m_WriteXml = false;
        internal static StringWriter m_stringWriter;
        internal static StringBuilder m_Output = null;
        internal static string m_Outfile = string.Empty;
        internal static string m_Inputfile = string.Empty;
        internal static StreamReader m_StreamReader = null;
        internal static string m_Delimiter = string.Empty;

        internal static StringWriter GetStringWriter()
        {
            // The StringWriter is created on first use and kept, so XML written across many calls
            // accumulates in one buffer until WriteToFile reads it.
            if (m_stringWriter == null)
            {
                m_stringWriter = new StringWriter();
            }

            return m_stringWriter;
        }

        internal static XmlTextWriter GetXmlTextWriter()
        {
            if (m_XmlTextWriter == null)
            {
                m_XmlTextWriter = new XmlTextWriter(GetStringWriter());
                m_XmlTextWriter.Formatting = Formatting.Indented;
                m_XmlTextWriter.Indentation = 3;
                // The XML declaration is written only once, when the writer is first created;
                // later calls reuse the same writer.
                m_XmlTextWriter.WriteStartDocument();
                
            }

            return m_XmlTextWriter;
        }

        internal static void MyWriter(string line, string name)
        {
            // In XML mode each value becomes an element named by name; otherwise name is ignored
            // and the line is traced and appended to m_Output, which must already be non-null.
            if (m_WriteXml)
            {
                GetXmlTextWriter().WriteElementString(name, line);
            }
            else
            {
                MyTrace.WriteLineInfo(line);
                m_Output.Append(line);
            }
        }

        /// <summary>
        /// Returns 0 (Success) or 1 (ProcessError), taken from ReturnValues; the file is always
        /// written as UTF-8 and replaces any existing file.
        /// </summary>
        internal static int WriteStringAsFile(string content, string fileName)
        {
            if (fileName == null || fileName.Trim().Length == 0)
            {
                MyTrace.WriteLineInfo("No filename was specified.");
                return Convert.ToInt32(ReturnValues.ProcessError);
            }

            // Whitespace-only content is treated as nothing to write and reported as an error
            // rather than producing an empty file.
            if (content.Trim().Length == 0)
            {
                MyTrace.WriteLineInfo(string.Format("There is no content to write to file {0}.", fileName));
                return Convert.ToInt32(ReturnValues.ProcessError);
            }

            StreamWriter writer = null;

            try
            {
                writer = new StreamWriter(fileName,false,System.Text.Encoding.UTF8);
                writer.Write(content);
                writer.Flush();
                writer.Close();
                return Convert.ToInt32(ReturnValues.Success);
            }
            catch (Exception ex)
            {
                MyTrace.WriteLineInfo("Unable to write to file " + fileName + ".  " + ex.Message);
                return Convert.ToInt32(ReturnValues.ProcessError);
            }
        }

        internal static int WriteToFile(bool overwrite)
        {
            // The existence check runs only when m_Outfile is non-empty; an empty name falls
            // through and is rejected by WriteStringAsFile.
            if (m_Outfile.Length != 0)
            {
                if (File.Exists(m_Outfile))
                {
                    if (!overwrite)
                    {
                        MyTrace.WriteLineInfo("File " + m_Outfile + " exists.  Use the overwrite option if you want to overwrite the existing file.");
                        return Convert.ToInt32(ReturnValues.ProcessError);
                    }
                }
            }
          
            if (m_WriteXml)
            {
                // encoding="utf-16" is the default
                // use utf-8.  
                string xmlContents = GetStringWriter().ToString().Replace("utf-16", "utf-8");

                // cannot not write to a StreamWriter using the XmlTextWriter because
                // the encodings will be different utf-16 <==> utf-8
                return WriteStringAsFile(xmlContents,m_Outfile);
            }
            else
            {
                return WriteStringAsFile(m_Output.ToString(),m_Outfile);
            }
        }

        internal static void WriteDelimiter(string delimiter)
        {
           
            // Nothing is written for an empty delimiter or for the name "xml" in any case, since
            // Delimiters.Xml.ToString() is "Xml"; a tab or comma value is appended as given.
            if (delimiter.Length > 0 && delimiter.ToLower() != Delimiters.Xml.ToString().ToLower())
            {
                MyTrace.WriteLineInfo(delimiter);
                m_Output.Append(delimiter);
            }
        }
    }
    #endregion

    #region Database

    internal class Database
    {
        /// <summary>
        /// These fields are static, so every Database instance returned by SbDatabase shares the
        /// same connection string and cached options.
        /// </summary>
        protected static string connect = string.Empty;
        protected static string mode = null;
        protected static string source = null;
        protected static string connectionTimeout = "30";
        protected static string sql = string.Empty;
        protected static bool trusted = false;
        protected static bool useTransaction = false;
        private static string sqlOptions = null;
        protected static OleDbConnection adapterConnection = null;
        protected static OleDbDataAdapter adapter = null;

        internal static Database SbDatabase()
        {
            Database _db = new Database();
            return _db;
        }
        /// <summary>
        /// The new instance carries no state of its own; only the static connect and mode fields
        /// are set.
        /// </summary>
        internal static Database SbDatabase(string connect, int timeout)
        {
            Database _db = new Database();
            Database.connect = connect;
            Database.mode = connectionTimeout.ToString();
            return _db;
        }

        /// <summary>
        /// The result is cached in sqlOptions after the first call, including the empty string
        /// after a failure, so the culture is read only once per process.
        /// </summary>
        internal static string GetDatabaseOptions()
        {
            if(sqlOptions != null)
            {
                return sqlOptions;
            }

            try
            {
                string msg = "Set DateFormat {0};";
                // For a short date pattern such as "dd/MM/yyyy" the parts are "dd", "MM", "yyyy",
                // giving "dmy" and the prefix "Set DateFormat dmy;". A pattern with fewer than
                // three '/'-separated parts throws on the index and ends in the catch block.
                string[] dateParts = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.Split('/');
                string datef = dateParts[0].Substring(0,1).ToLower();
                datef += dateParts[1].Substring(0, 1).ToLower();
                datef += dateParts[2].Substring(0, 1).ToLower();

                // "mdy" yields an empty prefix, so queries are sent unchanged.
                if (datef == "mdy")
                {
                    sqlOptions = string.Empty;     
                    // note: the m-d-y is normal; no need for the additional query
                    // note: even though a SET in an SQL query does not modify
                    // the connection, i wanted to retain the internal setting
                }
                else
                {
                    sqlOptions = string.Format(msg, datef);
                    MyTrace.WriteLineInfo("Date Format has been set to: " + sqlOptions);
                }

                MyTrace.WriteLineInfo("Current culture: " + System.Globalization.CultureInfo.CurrentCulture.EnglishName);
                
                return sqlOptions;
            }
            catch (Exception ex)
            {
                sqlOptions = string.Empty;
                MyTrace.WriteLineErrorEx("Unable to set SQL Options for date format.  Using default. " + ex.Message, ex);
            }

            return string.Empty;
        }

        internal static string Connect
        {
            get {return connect;}
            set {connect = value;}
        }

        internal static string ConnectionTimeout
        {
            get {return connectionTimeout;}
            set {connectionTimeout = value;}
        }

        internal static string Sql
        {
            get {return sql;}
            set {sql = value;}
        }
     
        /// <summary>
        /// Runs sql as a stored procedure name and returns the affected-row count; the procedure's
        /// integer return value is passed back through returnValue, which stays 0 if none was set.
        /// </summary>
        internal static int ExecuteNonQuery(string sql, out int returnValue)
        {
            returnValue = 0;
            OleDbConnection connection = new OleDbConnection(connect);
            // The text is passed as the procedure name alone, so no date-format prefix is added here.
            OleDbCommand command = new OleDbCommand(sql, connection);
            command.CommandType = CommandType.StoredProcedure;

            OleDbParameter parameter = new OleDbParameter("@RETURN_VALUE",OleDbType.Integer);
            parameter.Direction = ParameterDirection.ReturnValue;
            command.Parameters.Add(parameter);

            connection.Open();

            int result = 0;
        
            
            try
            {
                MyTrace.WriteLineInfo(sql);
                result = command.ExecuteNonQuery();                
            }
            finally
            {
                // Reading the return parameter in finally means it is captured even when
                // ExecuteNonQuery throws, before the exception propagates.
                if (command.Parameters.Count > 0 && parameter.Value != null)
                {
                    returnValue = (int) parameter.Value;
                }

                connection.Close();
                connection.Dispose();
            }

            return result;        
        }

        internal static DataSet GetDataSet(string sql)
        {
            string _sql = System.Reflection.Assembly.GetCallingAssembly().FullName;
            DataSet ds = null;
            // Locking on the type serializes all GetDataSet calls, since they share the static
            // adapter and adapterConnection fields.
            lock(typeof(Database))
            {
                ds = null;

                int result = 0;

                // Up to three attempts, five seconds apart. Success sets result to int.MaxValue to
                // leave the loop. After three failures, ds is null.
                do
                {
                    try
                    {
                        MyTrace.WriteLineInfo(GetDatabaseOptions() + sql);
                        // Adapter stores its new connection in adapterConnection, which the
                        // finally block closes and clears after each attempt.
                        adapter = Adapter(GetDatabaseOptions() + sql);
                        ds = new DataSet();
                        adapter.Fill(ds);
                        result = int.MaxValue;
                    }
                    catch (Exception ex)
                    {
                        ds = null;
                        MyTrace.WriteLineErrorEx(ex.ToString(), ex);
                        Thread.Sleep(5000);
                        // The continue jumps to the while test, so a failure count of 3 ends the
                        // loop with ds still null.
                        result++;
                        continue;
                    }
                    finally
                    {
                        if (adapter != null)
                        {
                            adapter.Dispose();
                        }
                        if( adapterConnection != null)
                        {
                            adapterConnection.Close();
                            adapterConnection = null;
                        }
                    }  
                } while (result < 3);

                return ds;
            }
        }

        /// <summary>
        /// The sql argument is only logged; the executed text is the adapter's own SelectCommand
        /// text with the date-format prefix prepended. Returns null if the fill fails.
        /// </summary>
        internal static DataSet GetDataSet(OleDbDataAdapter adapter, string sql)
        {
            lock (typeof(Database))
            {
                DataSet ds = null;

                try
                {
                    MyTrace.WriteLineInfo(GetDatabaseOptions() + sql);
                    // Each call prepends the prefix again, so an adapter passed in twice would
                    // carry it twice.
                    adapter.SelectCommand.CommandText = GetDatabaseOptions() + adapter.SelectCommand.CommandText;
                    ds = new DataSet();
                    adapter.Fill(ds);
                    adapter.Dispose();
                }
                catch (Exception x)
                {
                    MyTrace.WriteLineErrorEx(x.Message, x);
                }
                finally
                {

                    // adapterConnection is set only by Adapter, so a connection that belongs to an
                    // adapter built elsewhere is not closed here.
                    if (adapterConnection != null)
                    {
                        adapterConnection.Close();
                        adapterConnection = null;
                    }
                }

                return ds;
            }
        }

        /// <summary>
        /// Tests the connection string by opening and closing a fresh connection; on failure the
        /// exception text goes into message and false is returned.
        /// </summary>
        internal static bool CheckAccess(ref string message)
        {
            OleDbConnection connection = Connection();

            try
            {
                connection.Open();
                connection.Close();
                return true;
            }
            catch (Exception x)
            {
                if (x is OleDbException)
                {
                    message = (x as OleDbException).Message;
                }
                else
                {
                    message = x.Message;
                }    

                MyTrace.WriteLineErrorEx(x.Message, x);
            }
            finally
            {
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
            
            return false;
        }

        /// <summary>
        /// Each call builds a new, unopened connection from the current static connect value.
        /// </summary>
        internal static OleDbConnection Connection()
        {
            
            OleDbConnection conn = new OleDbConnection(connect);
            return conn;
        }

        internal static OleDbDataAdapter Adapter(string sql)
        {
            
            adapterConnection = Connection();

            OleDbDataAdapter adapter = null;
    
            adapter = new OleDbDataAdapter(sql, adapterConnection);
        
            return adapter;
        }

        /// <summary>
        /// The command's connection is new and not opened; the caller must open and close it.
        /// </summary>
        internal static OleDbCommand Command(string Sql)
        {
            OleDbCommand command = new OleDbCommand(Sql, Connection());
  
            return command;
        }
    }

    #endregion

    #region Enums
    
    internal enum Delimiters
    {
        Comma,
        Tab,
        Xml
    };
     
    internal enum RemoteAction
    {
        Add,
        Update,
        Delete
    }

    /// <summary>
    /// ProcessError is 1, InvalidArguments follows as 2, and Success is 0; FileUtil converts these
    /// with Convert.ToInt32 for its return values.
    /// </summary>
    internal enum ReturnValues
    {
        ProcessError = 1,
        InvalidArguments,
        Success = 0
    }
    #endregion

    #region RemoteRequest

    internal class RemoteRequest
    {
        static RemoteRequest remoteRequest = null;
        private int timeout;
   
        private RemoteRequest()
        {
            // The "RemoteTimeout" setting defaults to 60 and is multiplied by 10, so the default
            // stored timeout is 600.
            timeout = Configuration.GetIntAppSetting("RemoteTimeout", 60) * 10;
        }

        /// <summary>
        /// The instance is created on the first call and returned unchanged afterwards, so the
        /// timeout setting is read only once.
        /// </summary>
        public static RemoteRequest Instance()
        {
            if (remoteRequest == null)
            {
                remoteRequest = new RemoteRequest();
            }
            return remoteRequest;
        }
    }
    #endregion
}
