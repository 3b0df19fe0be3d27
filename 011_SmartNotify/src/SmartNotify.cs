/*
 * Command-line tool that builds one notification record from its AppName, AlertList, Message and
 * Computer arguments and adds it to a remote Notifications object over .NET Remoting. Main hands
 * the arguments to DoProcess, which initializes remoting, then parses the arguments (this also
 * opens the trace log beside the executable and sets Remote.EsComputer). The record is sent only
 * if parsing succeeds. Exceptions are logged instead of propagated, and the trace is flushed and
 * closed in every case.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;




namespace SmartNotify
{
    class SmartNotify
    {

        // Trace Path - file path location for the trace log dynamically attained at runtime by the exe path. This will 
        // cause the SmartNotifyLogs directory to be created in the same directory as the SmartNotify.exe.

        private const int MaxLogFileSize = 16777216;  // 16MB log file 
        /// <summary>
        /// Reassigned on every GetNotify call, so it holds the most recently created proxy.
        /// </summary>
        INotifications notify;

        private string alertList;                     // notification alert list name
        private string message;                       // notification message
        private string computer;                      // notification computer
        /// <summary>
        /// Falls back to "Default" when the argument is missing or blank.
        /// </summary>
        private string appName;

        /// <summary>
        /// Echoes each received argument with its index to both the console and the trace log, so a
        /// rejected call shows exactly what was passed.
        /// </summary>
        private void Usage(string [] args)
        {
            string usage = "usage: [path]SmartNotify.exe AppName=<appName> AlertList=<alertListName> Message=<\"message\"> " 
                     + "Computer=<ESComputer>" ;
            Console.WriteLine(usage);
            Console.WriteLine("Arguments:");
            MyTrace.WriteLineInfo("Arguments:");
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine(i + ". " + args[i]);
                MyTrace.WriteLineInfo(i + ". " + args[i]);
            }

            MyTrace.WriteLineInfo(usage);
        }
        
        internal void SetupRemoting()
        {
            // Set up remoting configuration. Set port to zero to select next available port.
            Remote.Initialize("0");
        }

        /// <summary>
        /// Relies on ProcessArgs having succeeded, so alertList and message are non-blank. Job,
        /// step and operation names are left empty and the type is Other before the record goes to
        /// the remote Add.
        /// </summary>
        private void ProcessNotifyEvent()
        {
            NotifyData rec;


            MyTrace.WriteLineInfo("Creating Notification Event for Alert List (" + alertList + ") Message (" + message + ").");

            rec = new NotifyData();

            rec.AlertListName = alertList;
            rec.AppName = appName;
            rec.MessageAlpha = message;
            rec.JobName = "";
            rec.StepName = "";
            rec.OperationName = "";
            rec.Type = NotificationType.Other;

            this.GetNotify().Add(rec);
        }

        /// <summary>
        /// Parse arguments. 
        /// </summary>
        private bool ProcessArgs(string[] args)
        {
            // initialize trace listner
            String fullPath = System.Reflection.Assembly.GetEntryAssembly().Location;
            // Keeps everything up to and including the last separator, then appends the log
            // folder, e.g. C:\Tools\SmartNotify.exe gives C:\Tools\SmartNotifyLogs\.
            String path = fullPath.Substring(0, fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartNotifyLogs\\";
            // Takes the text after the last separator, e.g. SmartNotify.exe, which becomes
            // SmartNotify.log below.
            String name = fullPath.Substring(fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, (fullPath.Length - fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1));
            // The MaxLogFileSize app setting overrides the 16MB constant. A non-numeric value
            // makes Convert.ToInt32 throw, which DoProcess catches.
            int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));
            MyTrace.SetDefaultListner(path, name.Replace(".exe", ".log"), maxLogFileSize, "SmartNotify");

            // get the module version
            string productName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
            string productVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
            MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");

            // arguments processing 
            appName = ParameterParser.GetPostfixText("appName=", args);
            if (appName == null || appName.Trim().Length == 0)
            {
                appName = "Default";
            }

            alertList = ParameterParser.GetPostfixText("alertList=", args);
            // A missing alert list or message returns false, so DoProcess logs completion without
            // sending anything.
            if (alertList == null || alertList.Trim().Length == 0)
            {
                MyTrace.WriteLineInfo("AlertList parameter is required.");
                Usage(args);
                return false;
            }

            message = ParameterParser.GetPostfixText("message=", args);
            if (message == null || message.Trim().Length == 0)
            {
                MyTrace.WriteLineInfo("Message parameter is required.");
                Usage(args);
                return false;
            }


            computer = ParameterParser.GetPostfixText("computer=", args);
            // The lower-cased comparison accepts "LOCAL" or "Localhost"; these and a blank value
            // resolve to this machine's name.
            if (computer == null || computer.Trim().Length == 0 || computer.ToLower() == "local" || computer.ToLower() == "localhost")
            {
                computer = Environment.MachineName;
            }

            // Set before ProcessNotifyEvent requests a proxy, so ProcessArgs must run first.
            Remote.EsComputer = computer;
            MyTrace.WriteLineInfo("Computer: " + computer);


            return true;
        }

        /// <summary>
        /// get Notify
        /// </summary>
        private Notifications GetNotify()
        {
            // Activator.GetObject only creates a proxy for the URL; nothing reaches the server
            // until Add is invoked.
            notify = (INotifications)Activator.GetObject(typeof(INotifications), Remote.Url("Notifications"));
            return (Notifications)notify;
        }


        /// <summary>
        /// Remoting is initialized before argument parsing, so any exception from either step ends
        /// in the catch below.
        /// </summary>
        internal void DoProcess(string[] args)
        {
            try
            {
                SetupRemoting();
                if (ProcessArgs(args))
                {
                    ProcessNotifyEvent();
                }
                MyTrace.WriteLineInfo("Completed.");

            }
            catch (Exception except)
            {
                MyTrace.WriteLineErrorEx("Complete in error.", except);
            }
            finally
            {
                // Running in finally ensures buffered trace output is written even when parsing or
                // sending fails.
                MyTrace.Flush();
                MyTrace.Close();
            }

        }
        [STAThread]
        static void Main(string[] args)
        {
           
                SmartNotify Prg = new SmartNotify();
                Prg.DoProcess(args);
        }
    }
}
