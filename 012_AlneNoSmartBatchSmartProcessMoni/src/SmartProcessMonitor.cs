/*
 * A command-line watchdog that checks whether a named process is running and then acts on it. With
 * a '-' prefix it kills a running match, and with '+' it starts CommandLine when no match exists.
 * Main calls DoProcess, which sets up remoting, runs ProcessArgs, and then flushes and closes the
 * trace log. ProcessArgs opens a log beside the executable and reads Name=value arguments into the
 * instance fields. After a kill, or when no match is found, it may send a notification and run an
 * operation, step or job through remote facades, and these helpers read the fields it filled.
 */
using System;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using System.Threading;
using System.Diagnostics;

namespace AlneNo.SmartBatch.SmartProcessMonitor
{
	internal class SmartProcessMonitor
	{
		/// <summary>
		/// This is 16 MiB (16 × 1024 × 1024 bytes), the log size limit used when the MaxLogFileSize
		/// app setting is missing.
		/// </summary>
		const int MaxLogFileSize = 16777216;
        /// <summary>
        /// The fields below are filled by ProcessArgs and read later by SendNotification and
        /// ExecuteOnDemand, so those two are only called after parsing.
        /// </summary>
        string appName;
        string find;
        string alertList;
        string messageAlpha;
        string processAction;
        string workingDir;
        string objectName;
        string objectType;
        string commandLine;

		/// <summary>
		/// Writes the usage text and each received argument with its index to both the console and
		/// the trace log, so a bad call can be diagnosed from the log alone.
		/// </summary>
		void Usage(string[] args)
		{
			string usage1 = "usage: [path]SmartProcessMonitor.exe AppName=Default Find=<+|-processName> AlertList=<alertList> MessageAlpha=<messageAlpha> " +
                "CommandLine=<commandLine> ObjectName=<objectName> ObjectType=<ObjectType> ProcessAction=<processAction> WorkingDir=<workingDir>";

			Console.WriteLine(usage1);
            Console.WriteLine("Arguments:");
            MyTrace.WriteLineInfo("Arguments:");
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine(i + ". " + args[i]);
                MyTrace.WriteLineInfo(i + ". " + args[i]);
            }

			MyTrace.WriteLineInfo(usage1);
		}

		/// <summary>
		/// Must run before ProcessArgs, because notifications and on-demand execution go through
		/// remote facade proxies.
		/// </summary>
		internal void SetupRemoting()
		{    
			Remote.Initialize("0");        
		}

		bool IsProcess(string processName)
		{
			Process[] processes;
			processes   = Process.GetProcessesByName(processName);
			if (processes == null || processes.Length == 0) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Stores the trimmed text after fieldName= in userValue. An empty value logs an error,
		/// prints usage and returns false, so the caller stops before touching any process.
		/// </summary>
		bool RequiredField(string fieldName, ref string userValue, string[] args) {            
			userValue = ParameterParser.GetPostfixText(fieldName + "=", args);
            userValue = userValue.Trim();
            
			if (userValue == null || userValue.Length == 0) {
				MyTrace.WriteLineError(fieldName + " parameter is required.");
				Usage(args);
				return false;
            }
			return true;            
        }

        /// <summary>
        /// Fetches the facade matching objectType and looks the object up in the application's
        /// collection under the key appName + objectName, then executes it. An entry with no name
        /// counts as not found and only logs an error. Any objectType other than operation, step or
        /// job does nothing.
        /// </summary>
        void ExecuteOnDemand()
        {
            if (objectType.ToLower() == "operation")
            {
                IOperations _operations = (IOperations)RemoteRequest.Instance().GetFacadeObject(((FacadeUrl)FacadeUrl.Operations).ToString());
                OperationData operationData = (OperationData)_operations.Items(appName)[(object)(appName + objectName)];
                if (operationData == null || operationData.Name == null || operationData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Operation on demand.  The Operation (" + objectName + ") was not found.");
                    return;
                }
                _operations.Execute(operationData);
            }

            if (objectType.ToLower() == "step")
            {
                ISteps _steps = (ISteps)RemoteRequest.Instance().GetFacadeObject(((FacadeUrl)FacadeUrl.Steps).ToString());
                StepData stepData = (StepData)_steps.Items(appName)[(object)(appName + objectName)];
                if (stepData == null || stepData.Name == null || stepData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Step on demand.  The Step (" + objectName + ") was not found.");
                    return;
                }
                _steps.Execute(stepData, "");
            }

            if (objectType.ToLower() == "job")
            {
                IJobs _jobs = (IJobs)RemoteRequest.Instance().GetFacadeObject(((FacadeUrl)FacadeUrl.Jobs).ToString());
                JobData jobData = (JobData)_jobs.Items(appName)[(object)(appName + objectName)];
                if (jobData == null || jobData.Name == null || jobData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Job on demand.  The Job (" + objectName + ") was not found.");
                    return;
                }
                _jobs.Execute(jobData, "");
            }            
        }

        /// <summary>
        /// Builds a NotifyData from the AppName, AlertList and MessageAlpha fields and adds it
        /// through the notifications facade.
        /// </summary>
        void SendNotification(string msg)
        {
            Notifications _notifications;
            NotifyData notifyData;
            _notifications = (Notifications)RemoteRequest.Instance().GetFacadeObject(((FacadeUrl)FacadeUrl.Notifications).ToString());
            notifyData = new NotifyData();
            notifyData.AppName = appName;
            notifyData.AlertListName = alertList;
            notifyData.MessageAlpha = messageAlpha;
            _notifications.Add(notifyData);            
        }

		/// <summary>
		/// Validates the arguments and then acts on the process state. It returns false only when a
		/// missing or invalid argument stops it before any process is inspected.
		/// </summary>
		internal bool ProcessArgs(string[] args)
		{            
			Process process;
			string tempPath;
			string configName;

            process = Process.GetCurrentProcess();
			tempPath    =  System.Reflection.Assembly.GetEntryAssembly().Location;
			// Logs go to a SmartProcessMonitorLogs folder next to the executable; the substring
			// keeps everything up to and including the last directory separator.
			tempPath		= tempPath.Substring(0, tempPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartProcessMonitorLogs\\";

			configName	= System.Reflection.Assembly.GetEntryAssembly().Location;
            // Keeps only the executable's file name, e.g. dir\SmartProcessMonitor.exe gives
            // SmartProcessMonitor.exe, which becomes SmartProcessMonitor.log below.
            configName = configName.Substring(configName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, configName.Length - configName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);

			int MaxLogSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));			

			MyTrace.SetDefaultListner(tempPath, configName.Replace(".exe", ".log"), MaxLogSize, "SmartProcessMonitor");	

			FileVersionInfo FileVersionInfo1 =  System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
			string productName              =   FileVersionInfo1.ProductName;
			string productVersion           =   FileVersionInfo1.ProductVersion;
			MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");

			if (RequiredField("AppName", ref this.appName, args) == false) {
				return false;
			}

            if (RequiredField("Find", ref this.find, args) == false)
            {
                return false;
            }

            // Splits the action flag from the name: +notepad.exe gives plusMinus "+" and find
            // "notepad.exe". The flag is checked after the split.
            string plusMinus = find.Substring(0, 1);
            this.find = this.find.Substring(1, this.find.Length - 1);

            if (plusMinus != "+" && plusMinus != "-")
            {
                MyTrace.WriteLineError("The Find value must be preceeded with a '+' or '-' indicator.");
                Usage(args);
                return false;
            }

			// Optional values other than the paths are lower-cased. The lookup key in
			// ExecuteOnDemand joins the original AppName with the lower-cased ObjectName, e.g.
			// "Default" + "nightly".
			string tempValue = ParameterParser.GetPostfixText("CommandLine=", args);
            commandLine = tempValue.Trim();
            
			tempValue = ParameterParser.GetPostfixText("WorkingDir=", args);
			workingDir = tempValue.Trim();

			tempValue = ParameterParser.GetPostfixText("MessageAlpha=", args);
			messageAlpha = tempValue.Trim().ToLower();

			tempValue = ParameterParser.GetPostfixText("AlertList=", args);
			alertList = tempValue.Trim().ToLower();

			tempValue = ParameterParser.GetPostfixText("ObjectType=", args);
			objectType = tempValue.Trim().ToLower();

			tempValue = ParameterParser.GetPostfixText("ObjectName=", args);
			objectName = tempValue.Trim().ToLower();

			tempValue = ParameterParser.GetPostfixText("ProcessAction=", args);
			processAction = tempValue.Trim().ToLower();

			// ProcessAction is optional, but when given it must lower-case to "stop".
			if (processAction != null && processAction.Length > 0 && processAction != "stop")
			{
				MyTrace.WriteLineError("Process Action must be the value \'STOP\' if specified.");
				Usage(args);
				return false;
            }

			Process[] processList = Process.GetProcesses();

			MyTrace.WriteLineInfo("Process List:");

			bool foundIt = false;
			Process toBeKilled = null;
			// ProcessName carries no extension, so the last four characters of Find are dropped
			// first: notepad.exe becomes notepad. The comparison is case-insensitive.
			string findNameShort = find.Substring(0, find.Length - 4).ToLower();
			// The loop stops at the first match, so processes after it are not logged and only
			// that one instance is acted on.
			foreach (Process clsProcess in processList) 
			{
				if (clsProcess.ProcessName.ToLower() == findNameShort) {
					foundIt = true;
					toBeKilled = clsProcess;            
					MyTrace.WriteLineInfo("Found process (" + find + ").");
					break;
				}

				MyTrace.WriteLineInfo("Process name (" + clsProcess.ProcessName + ") PID (" + clsProcess.Id.ToString() + ").");
			}

			// A running match with '+' needs no action, so nothing further happens in that case.
			if (foundIt == true) {
				// Found the process running
				if (plusMinus == "-") {
					try {
						toBeKilled.Kill();
						MyTrace.WriteLineInfo("Terminating process (" + find + ") PID (" + toBeKilled.Id.ToString() + ").");
						// Gives the process two seconds to exit. If it is still alive, a close
						// request goes to its main window and a warning is logged.
						Thread.Sleep(2000);
						if(toBeKilled.HasExited == false) 
						{
							toBeKilled.CloseMainWindow();
							MyTrace.WriteLineInfo("The process may not have terminatated.");
						}

                        // The notification and on-demand run happen only if Kill did not throw,
                        // since an exception jumps straight to the catch below.
                        if (messageAlpha != null && messageAlpha.Length > 0 && alertList.Length > 0)
                        {
                            SendNotification("The program (" + find + ") was found to be running and has been stopped.");
                        }

                        if (objectName.Length > 0 && objectType.Length > 0)
                        {
                            ExecuteOnDemand();
                        }

					} catch (Exception e) {
						MyTrace.WriteLineInfo("Error occurred in attempting to stop the process.  " + e.Message);                        
					}
				}

			}
			else {
				// not found
				try {
					// Only '+' starts the program; with '-' an absent process is just reported. A
					// start failure is logged and still lets the notification and on-demand step
					// run.
					if (plusMinus == "+" && commandLine.Length > 0)
					{				
						ProcessStartInfo pInfo = new ProcessStartInfo();
						pInfo.FileName = commandLine;
						pInfo.WorkingDirectory = workingDir;
						Process.Start(pInfo);				
					}
				} catch (Exception e) {
					MyTrace.WriteLineInfo("Error occurred in attempting to start the process(" + commandLine + ").  " + e.Message);
				}

                // Unlike the kill path, this runs for both '+' and '-' whenever the process is
                // absent and both an alert list and a message are given.
                if (messageAlpha.Length > 0 && alertList.Length > 0)
                {
                    SendNotification("The program (" + find + ") was not found to be running.");
                }

                if (objectName != null && objectName.Length > 0 && objectType.Length > 0)
                {
                    ExecuteOnDemand();
                }
			}
			return true;
		}

		/// <summary>
		/// Any exception escaping remoting setup or ProcessArgs is logged as an error, and the
		/// finally block flushes and closes the trace log whatever the outcome.
		/// </summary>
		internal void DoProcess(string[] args)
		{
			try
			{
				SetupRemoting();
				ProcessArgs(args);
				MyTrace.WriteLineInfo("Completed.");
			}
			catch(Exception e)
			{                
				MyTrace.WriteLineErrorEx("Complete in error.", e);
			}
			finally
			{
				MyTrace.Flush();
				MyTrace.Close();
			}
		}

		/// <summary>
		/// Single-threaded apartment entry point; it creates one monitor and hands all arguments to
		/// DoProcess.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			SmartProcessMonitor _processMonitor;

			_processMonitor = new SmartProcessMonitor();
			_processMonitor.DoProcess(args);				
		}
	}
}
