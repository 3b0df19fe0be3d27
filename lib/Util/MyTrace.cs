using System;
using System.Diagnostics;
using System.IO;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The programs' log: WriteLine* go to the log file that SetDefaultListner opens, Write* to
	/// the event log under the source given there.
	/// </summary>
	public class MyTrace
	{
		/// <summary>
		/// The event log source of the executive server.
		/// </summary>
		public const string ESEventLogSource = "SmartBatch Executive Server";

		static readonly object sync = new object();
		static StreamWriter writer = null;
		static string source = ESEventLogSource;

		/// <summary>
		/// Opens fileName in directory (created when missing) as the log file; a file already
		/// larger than maxSize bytes is started anew. eventSource names the program in the event log.
		/// </summary>
		public static void SetDefaultListner(string directory, string fileName, int maxSize, string eventSource)
		{
			lock (sync)
			{
				Close();
				// The programs write the folder with backslashes, as Windows reads it.
				directory = directory.Replace('\\', Path.DirectorySeparatorChar);
				Directory.CreateDirectory(directory);
				string path = Path.Combine(directory, fileName);
				bool append = !File.Exists(path) || new FileInfo(path).Length <= maxSize;
				writer = new StreamWriter(path, append);
				writer.AutoFlush = true;
				source = eventSource;
			}
		}

		static void WriteLine(string kind, string msg)
		{
			lock (sync)
			{
				if (writer != null)
				{
					writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + kind + ": " + msg);
				}
			}
		}

		/// <summary>
		/// Logs an information line.
		/// </summary>
		public static void WriteLineInfo(string msg)
		{
			WriteLine("Info", msg);
		}

		/// <summary>
		/// Logs an error line.
		/// </summary>
		public static void WriteLineError(string msg)
		{
			WriteLine("Error", msg);
		}

		/// <summary>
		/// Logs an error line with the exception that caused it.
		/// </summary>
		public static void WriteLineErrorEx(string msg, Exception ex)
		{
			WriteLine("Error", msg + Environment.NewLine + ex);
		}

		/// <summary>
		/// Writes an information entry to the event log.
		/// </summary>
		public static void WriteInfo(string msg)
		{
			EventLog.WriteEntry(source, msg, EventLogEntryType.Information);
		}

		/// <summary>
		/// Writes an error entry with its exception to the event log.
		/// </summary>
		public static void WriteErrorEx(string msg, Exception ex)
		{
			EventLog.WriteEntry(source, msg + Environment.NewLine + ex, EventLogEntryType.Error);
		}

		/// <summary>
		/// Writes what the log holds to its file.
		/// </summary>
		public static void Flush()
		{
			lock (sync)
			{
				if (writer != null)
				{
					writer.Flush();
				}
			}
		}

		/// <summary>
		/// Closes the log file; later lines are dropped until SetDefaultListner opens one again.
		/// </summary>
		public static void Close()
		{
			lock (sync)
			{
				if (writer != null)
				{
					writer.Close();
					writer = null;
				}
			}
		}
	}
}
