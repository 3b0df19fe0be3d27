using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.IO;
using AlneNo.SmartBatch.Util;

namespace SmartReplace
{
	/// <summary>
	/// A simple file search and replace.
	/// </summary>
	class SmartReplace
	{
		private const int MaxLogFileSize = 1024 * 1024 * 16;
		
		/// <summary>
		/// Displays help information to the command console.
		/// </summary>
		/// <param name="args">The list of arguments from the command line.</param>
		private void Usage(string[] args)
		{
			string infoString = "usage: [path]SmartReplace.exe FileName=<fileName> Find1=<find1Value> Replace1=<replace1Value> Find2=<find2Value> Replace2=<replace2Value>";
			Console.WriteLine(infoString);
			Console.WriteLine("Arguments:");
			MyTrace.WriteLineInfo("Arguments:");
			for(int i=0; i<args.Length; i++)
			{
				Console.WriteLine(i + ". " + args[i]);
				MyTrace.WriteLineInfo(i + ". " + args[i]);
			}
			MyTrace.WriteLineInfo(infoString);
		}
		

		/// <summary>
		/// Write a string to a file
		/// </summary>
		/// <param name="fileName">The file path</param>
		/// <param name="contents">The written string</param>
		public void WriteStringAsFile(string fileName, string contents)
		{
			// Only an existing file is overwritten; a missing path is skipped without logging.
			if(fileName == null || !File.Exists(fileName)) return;
			try
			{
				// The false flag truncates the file, so the new contents fully replace the old
				// ones.
				StreamWriter sw = new StreamWriter(fileName, false);
				sw.Write(contents);
				sw.Flush();
			}
			catch(Exception e)
			{
				StringBuilder msg = new StringBuilder("Unable to write the file (").Append(fileName).Append("). ").Append(e.ToString());
				MyTrace.WriteLineError(msg.ToString());
			}
		}

		/// <summary>
		/// Replace the find values with their replace values in a file.
		/// </summary>
		/// <param name="args">The command line arguments including the FileName and the numbered find and replace values.</param>
		internal void Process(string [] args)
		{
			try
			{
				// Log files will be written to a sub directory named SmartReplaceLogs beside the executable.
				string exeName = System.Reflection.Assembly.GetEntryAssembly().Location;
				// Everything up to and including the last path separator of the executable path is kept
				// as its folder.
				string directoryPath = exeName.Substring(0, exeName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) +  "SmartReplaceLogs\\";
				string fileName = exeName.Substring(exeName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, exeName.Length - exeName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
				// The app setting MaxLogFileSize can override the 16 MB default; a value that is
				// not a number throws and is logged by the outer catch.
				int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));
				MyTrace.SetDefaultListner(directoryPath, fileName.Replace(".exe", ".log"), maxLogFileSize, "SmartReplaceLogs");
				string productName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
				string productVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
				MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");
				string fileNamePath = ParameterParser.GetPostfixText("fileName=", args);
				if (fileNamePath == null || fileNamePath.Trim().Length == 0)
				{
					MyTrace.WriteLineError("A file name must be specified.");			
					Usage(args);
					return;
				}
				if(!File.Exists(fileNamePath))
				{
					MyTrace.WriteLineError("The file name (" + fileNamePath + ") could not be found.");			
					Usage(args);
					return;
				}
				FileUtil fileUtil = new FileUtil();
				StringBuilder fileContents = new StringBuilder(fileUtil.GetFileContents(fileNamePath));
				string find=null;
				string replace=null;
				find = ParameterParser.GetPostfixText("find1=", args);
				replace = ParameterParser.GetPostfixText("replace1=", args);
				// The first pair is checked on its own so that a run with no usable pair logs an
				// error instead of rewriting the file unchanged.
				if (find == null || find.Trim().Length == 0)
				{
					MyTrace.WriteLineError("At least one find and replace value must be specified.");			
					Usage(args);
					return;
				}
				if (replace == null || replace.Trim().Length == 0)
				{
					MyTrace.WriteLineError("At least one find and replace value must be specified.");			
					Usage(args);
					return;
				}
				MyTrace.WriteLineInfo("Processing argument count=" + args.Length);
				MyTrace.WriteLineInfo("Processing for file (" + fileNamePath + ").");
				bool more = true;
				int count=0;
				// Pairs are read as find1/replace1, find2/replace2 and so on, and the loop stops
				// at the first number whose find or replace value is missing or blank, so a gap in
				// the numbering ends processing there.
				do
				{
					count++;
					find = ParameterParser.GetPostfixText("find" + count + "=", args);
					// A find value of @DOMAINNAME@, in any letter case, takes the current Windows
					// domain name as its replacement and ignores any matching replace argument.
					if(find.ToUpper().Trim() == "@DOMAINNAME@")
					{
						replace = System.Environment.UserDomainName;
					}
					else
					{
						replace = ParameterParser.GetPostfixText("replace" + count + "=", args);
					}

					if(find == null ||  find.Trim().Length == 0 || replace == null || replace.Trim().Length == 0)
					{
						more=false;
					}
					else
					{
						MyTrace.WriteLineInfo("Processing replace for find value (" + find + ") replace value (" + replace + ").");
						// Each pair runs on the output of the earlier ones, so a later find value
						// can match text that an earlier replacement inserted.
						fileContents.Replace(find, replace);
					}
				}while(more);
				// The whole file is rewritten once, after all pairs are applied, even when nothing
				// matched.
				WriteStringAsFile(fileNamePath, fileContents.ToString());
				MyTrace.WriteLineInfo("Completed.");
			}
			catch(Exception exc)
			{
				MyTrace.WriteLineErrorEx(exc.Message, exc);
			}
			finally
			{
				// Flushing and closing in finally makes sure that the log is written on every exit
				// path, including the early returns.
				MyTrace.Flush();
				MyTrace.Close();
			}		
		}

		/// <summary>
		/// The main entrance for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			System.Console.WriteLine(System.Environment.UserDomainName);
			SmartReplace sr = new SmartReplace();
			sr.Process(args);
		}
	}
}
