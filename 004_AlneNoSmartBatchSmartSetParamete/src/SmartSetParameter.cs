/*
 * A console tool that sets one stored parameter. It sets up a size-capped log beside the
 * executable, starts remoting, and reads AppName, Name and either Value or FileName from the
 * arguments. It then loads the parameter from the remote Params facade, replaces its value and
 * sends it back with Update. Logging must be set up before any trace output, and remoting before
 * the facade is requested. DoProcess logs any exception and always flushes and closes the trace.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;

using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Data.Mapper;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartSetParameter
{
	class SmartSetParameter
	{
		/// <summary>
		/// 16,777,216 bytes, used when the config has no MaxLogFileSize.
		/// </summary>
		private const int MaxLogFileSize = 1024*1024*16; // 16 meg
		/// <summary>
		/// Set only when a FileName argument is given; read by GetFileContents.
		/// </summary>
		private string fileName;
		private string paramName;
		private string appName;
		private string paramValue;
		
		#region helper methods
		private void Usage(string[] args) 
		{
			string usage = "usage: [path]SmartSetParameter.exe AppName=Default Name=<name> Value=<value> FileName=<fileName>";
			Console.WriteLine(usage);
			Console.WriteLine("Arguments:");
			MyTrace.WriteLineInfo("Arguments:");
			for (int i = 0; i < args.Length; i++) 
			{
				Console.WriteLine(i+ ". " + args[i]);
				MyTrace.WriteLineInfo(i+ ". " + args[i]);
			}
			MyTrace.WriteLineInfo(usage);
		}
		internal void SetupRemoting() 
		{
			Remote.Initialize("0");

		}
		/// <param name="fieldName"></param>
		/// <param name="userValue"></param>
		/// <param name="args"></param>
		private bool RequiredField(string fieldName, ref string userValue, string[] args) 
		{
			// Finds the "field=" argument, so AppName=Default yields "Default"; an empty value
			// logs an error and the usage and returns false.
			userValue = ParameterParser.GetPostfixText(fieldName + "=", args).Trim();
			if (userValue == null || userValue.Length == 0) 
			{
				MyTrace.WriteLineError(fieldName + " parameter is required.");
				Usage(args);
				return false;
			}
			return true;
		}

		internal string GetFileContents()
		{
			FileUtil fileUtil = new FileUtil();
			string fileContent = fileUtil.GetFileContents(fileName);
			// A 255-character file is kept whole, while a 300-character file is cut to its first
			// 254 characters.
			if (fileContent.Length > 255)
				fileContent = fileContent.Substring(0, 254);

			return fileContent;
		}
		#endregion

		/// <param name="args"></param>
		internal bool ProcessSetParameter(string[] args)
		{
			// set the trace directory path
			string macFileName = System.Reflection.Assembly.GetEntryAssembly().Location;
			
			// Takes the executable's folder, up to and including the last separator, and adds the
			// SmartSetParameterLogs subfolder.
			string logDirectoryPath= macFileName.Substring(0,macFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1) + @"SmartSetParameterLogs\";
			
			// Keeps only the executable's file name; ".exe" becomes ".log" below, and the variable
			// is reused for the FileName argument.
			string traceFileName = macFileName.Substring(macFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1,macFileName.Length-(macFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1));
			
			// setup logging - use either the app.config setting or the maximum
			int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));

			// log file name format
			MyTrace.SetDefaultListner(logDirectoryPath,traceFileName.Replace(".exe", ".log"),maxLogFileSize, "SmartProcessMonitor");

			SetupRemoting();
			
			// Write out assembly version
			String appName1 =
				FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
			
			string title =  appName1 + " - V" +
				FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
			
			MyTrace.WriteLineInfo(title + " started.");
		
			// Stops at the first missing required field.
			if (!this.RequiredField("AppName", ref appName, args)) 
			{
				return false;
			}
			
			if (!this.RequiredField("Name", ref paramName, args)) 
			{
				return false;
			}

			// Value is not trimmed, so spaces around it stay; FileName is trimmed.
			paramValue = ParameterParser.GetPostfixText("Value=", args);
			traceFileName = ParameterParser.GetPostfixText("FileName=", args).Trim();

			if (paramValue == null && traceFileName == null)
			{
				MyTrace.WriteLineError("The Value or FileName must be specified.");
				return false;
			}

			// When both are non-empty the call is rejected; an empty Value with a FileName lets
			// the file content be used.
			if (paramValue != null && paramValue.Length > 0 && traceFileName != null && traceFileName.Length > 0)
			{
				MyTrace.WriteLineError("The Value or FileName must be specified -- not both.");
				return false;
			}

			ParamData paramData = null;

			if (traceFileName != null && traceFileName.Length > 0)
			{
				fileName = traceFileName;
				paramValue = GetFileContents();
			}
			
			// Uses the remoting set up above to get a proxy to the Params facade.
			Params paramsFacade = (Params)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Params.ToString());
						
			// Loads the stored record by application and name, so that Update writes back the same
			// record with only its value replaced.
			paramData = (ParamData)paramsFacade.Item(appName,paramName);

			paramData.ParamValue = paramValue;

			paramsFacade.Update(paramData);

			return true;		
		}
		
		/// <param name="args"></param>
		internal void DoProcess(string[] args) 
		{
			try 
			{
				// A false result here is not checked, so failed validation shows up only in the
				// log.
				this.ProcessSetParameter(args);
			}
			catch(Exception ex) 
			{
				MyTrace.WriteLineErrorEx("Completed in error.", ex);
			}
			finally 
			{
				// Runs after success or an exception, so the log is always written out.
				MyTrace.Flush();
				MyTrace.Close();
			}
		}

		[STAThread]
		static void Main(string[] args)
		{
			SmartSetParameter smartSetParameter = new SmartSetParameter();
			smartSetParameter.DoProcess(args);
		}
	}
}
