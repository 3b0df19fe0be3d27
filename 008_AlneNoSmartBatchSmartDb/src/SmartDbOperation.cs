/*
 * Command-line tool that sets up logging, reads name=value arguments and connects to a database.
 * It then either runs a stored procedure, judging success by its return value, or runs a query and
 * writes the first result table to a file. WriteRows drives the shared static FileUtil fields,
 * resetting them before each write; in XML it opens the table element before the rows and closes
 * it after. Main turns any uncaught exception into ProcessError and flushes and closes the trace
 * on every exit path.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartDb
{
	/// <summary>
	/// Runs an SQL statement or stored procedure through OLE DB and writes the rows it returns
	/// to a file as CSV, TAB or XML; the exit code is a ReturnValues.
	/// </summary>
	class SmartDbOperation
	{
		/// <summary>
		/// 16 MB (16 × 1024 × 1024 bytes), passed as the default for the MaxLogFileSize app
		/// setting.
		/// </summary>
		const int MaxLogFileSize = 16777216;

		void Usage(string[] args)
		{
			string usage = "usage: [path]SmartDbOperation.exe connect=<connectString> SQL=<sql> [outputFileName=<fileName>] [OutFormat=TAB|CSV|XML] [Overwrite=True|False] [Results=True|False] [Type=Text|StoredProcedure]";
			Console.WriteLine(usage);
			Console.WriteLine("Arguments:");
			MyTrace.WriteLineInfo("Arguments:");
			// Each argument is echoed with its index to both the console and the trace so a bad
			// call can be traced.
			for (int i = 0; i < args.Length; i++)
			{
				Console.WriteLine(i + ". " + args[i]);
				MyTrace.WriteLineInfo(i + ". " + args[i]);
			}
			MyTrace.WriteLineInfo(usage);
		}

		/// <summary>
		/// The delimiter that OutFormat names ("," for CSV, a tab for TAB, "Xml" for XML), or null
		/// for any other format.
		/// </summary>
		internal static string Delimiter(string outFormat)
		{
			// Matching ignores case and surrounding spaces, so " csv " gives ",".
			switch (outFormat.Trim().ToUpper())
			{
				case "CSV":
					return ",";
				case "TAB":
					return "\t";
				case "XML":
					return Delimiters.Xml.ToString();
			}
			// Any other format, e.g. JSON, returns null, which Process rejects as invalid
			// arguments.
			return null;
		}

		/// <summary>
		/// Writes the rows of table to fileName, the values of a row split by delimiter, or as
		/// XML elements named by their columns; an existing file is kept unless overwrite.
		/// </summary>
		internal static int WriteRows(DataTable table, string delimiter, string fileName, bool overwrite)
		{
			// FileUtil's static fields carry the state of one write; all are reset here so a
			// previous call's output or writer is not reused.
			FileUtil.m_Outfile = fileName;
			FileUtil.m_Delimiter = delimiter;
			FileUtil.m_WriteXml = delimiter == Delimiters.Xml.ToString();
			FileUtil.m_Output = new StringBuilder();
			FileUtil.m_stringWriter = null;
			FileUtil.m_XmlTextWriter = null;
			if (FileUtil.m_WriteXml)
			{
				// In XML the table name becomes the outer element, with one Row element per data
				// row inside it.
				FileUtil.GetXmlTextWriter().WriteStartElement(table.TableName);
			}
			foreach (DataRow row in table.Rows)
			{
				if (FileUtil.m_WriteXml)
				{
					FileUtil.GetXmlTextWriter().WriteStartElement("Row");
				}
				for (int i = 0; i < table.Columns.Count; i++)
				{
					// The delimiter goes only between values, so three CSV columns give a,b,c with
					// no trailing comma.
					if (i > 0)
					{
						FileUtil.WriteDelimiter(delimiter);
					}
					FileUtil.MyWriter(row[i].ToString(), table.Columns[i].ColumnName);
				}
				if (FileUtil.m_WriteXml)
				{
					FileUtil.GetXmlTextWriter().WriteEndElement();
				}
				else
				{
					// Text rows end with a newline; XML rows end by closing their Row element.
					FileUtil.m_Output.Append(Environment.NewLine);
				}
			}
			if (FileUtil.m_WriteXml)
			{
				FileUtil.GetXmlTextWriter().WriteEndElement();
				FileUtil.GetXmlTextWriter().WriteEndDocument();
				FileUtil.GetXmlTextWriter().Flush();
			}
			return FileUtil.WriteToFile(overwrite);
		}

		internal int Process(string[] args)
		{
			string exe = Assembly.GetEntryAssembly().Location;
			// The log goes to a SmartDbOperationLogs folder beside the executable, in a file named
			// after it.
			MyTrace.SetDefaultListner(Path.Combine(Path.GetDirectoryName(exe), "SmartDbOperationLogs"), Path.GetFileNameWithoutExtension(exe) + ".log",
				Configuration.GetIntAppSetting("MaxLogFileSize", MaxLogFileSize), "SmartDbOperation");
			MyTrace.WriteLineInfo(FileVersionInfo.GetVersionInfo(exe).ProductName + " - V" + FileVersionInfo.GetVersionInfo(exe).ProductVersion + " started.");

			string connect = ParameterParser.GetPostfixText("connect=", args);
			string sql = ParameterParser.GetPostfixText("SQL=", args);
			// OutFormat defaults to XML, so leaving it out gives XML output.
			string delimiter = Delimiter(ParameterParser.GetPostfixText("OutFormat=", args, "XML"));
			if (connect.Trim().Length == 0 || sql.Trim().Length == 0 || delimiter == null)
			{
				MyTrace.WriteLineError("The connect and SQL arguments are required and OutFormat must be TAB, CSV or XML.");
				Usage(args);
				return (int)ReturnValues.InvalidArguments;
			}
			string outputFileName = ParameterParser.GetPostfixText("outputFileName=", args);
			// Convert.ToBoolean throws FormatException for text other than true or false in any
			// case, which Main turns into ProcessError.
			bool overwrite = Convert.ToBoolean(ParameterParser.GetPostfixText("Overwrite=", args, "false"));
			bool results = Convert.ToBoolean(ParameterParser.GetPostfixText("Results=", args, "true"));
			// Any Type other than StoredProcedure, ignoring case and spaces, runs the SQL as a
			// query.
			bool storedProcedure = ParameterParser.GetPostfixText("Type=", args, "Text").Trim().ToLower() == "storedprocedure";

			Database.SbDatabase(connect, Configuration.GetIntAppSetting("RemoteTimeout", 60));
			string message = "";
			if (!Database.CheckAccess(ref message))
			{
				MyTrace.WriteLineError("Unable to connect to the database.  " + message);
				return (int)ReturnValues.ProcessError;
			}
			if (storedProcedure)
			{
				int returnValue;
				// Only the return value decides the result: 0 gives Success and anything else
				// ProcessError; no rows are written for a procedure.
				Database.ExecuteNonQuery(sql, out returnValue);
				MyTrace.WriteLineInfo("Return value (" + returnValue + ").");
				return returnValue == 0 ? (int)ReturnValues.Success : (int)ReturnValues.ProcessError;
			}
			DataSet ds = Database.GetDataSet(sql);
			// A null data set is treated as a failed query.
			if (ds == null)
			{
				return (int)ReturnValues.ProcessError;
			}
			// With Results=False, an empty file name or no tables, the query still runs but
			// nothing is written and the result is Success; only the first table is ever written.
			if (results && outputFileName.Trim().Length > 0 && ds.Tables.Count > 0)
			{
				return WriteRows(ds.Tables[0], delimiter, outputFileName.Trim(), overwrite);
			}
			return (int)ReturnValues.Success;
		}

		[STAThread]
		static int Main(string[] args)
		{
			try
			{
				return new SmartDbOperation().Process(args);
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx("Completed in error.", ex);
				return (int)ReturnValues.ProcessError;
			}
			finally
			{
				// The trace is flushed and closed whether Process returned normally or threw.
				MyTrace.Flush();
				MyTrace.Close();
			}
		}
	}
}
