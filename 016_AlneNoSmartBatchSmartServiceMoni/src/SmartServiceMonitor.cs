/*
 * Finds a Windows service by its display name on this or a named computer, can ask it to start,
 * stop, pause or continue, and reports through a remote notification facade or runs a named job,
 * step or operation on demand. Main hands the arguments to DoServiceProcess, which runs Process
 * and then flushes and closes the trace log on every path. Process sets up the log file and
 * remoting, reads name=value arguments into the instance fields, validates them, and then picks
 * the service and the control method. The control methods, SendNotification and ExecuteOnDemand
 * read those shared fields, so they depend on Process having filled them.
 */
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography;
using System.ServiceProcess;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartServiceMonitor
{
    internal class SmartServiceMonitor
    {
        /// <summary>
        /// Equals 16 * 1024 * 1024 and is used as the default when the MaxLogFileSize app setting
        /// is absent.
        /// </summary>
        private const int MaxLogFileSize = 16777216;
        /// <summary>
        /// Filled by Process from the command line and read by the control, notification and
        /// on-demand methods; serviceName and appName are only trimmed, while every other value is
        /// trimmed and lowercased.
        /// </summary>
        private string appName;
        private string computer;
        private string controlService;
        private string notifyState;
        /// <summary>
        /// Holds the first character of NotifyState, expected to be '+' or '-', while notifyState
        /// keeps the rest; it stays null when NotifyState is not given.
        /// </summary>
        private string notifyStateOption;
        private string serviceName;
        private string alertList;
        private string messageAlpha;
        private string objectName;
        private string objectType;
        //--------------------------------------------------


        //--------------------------------------------------
        private void Usage(string[] args)
        {
            // The console gets the usage line first and then each argument with its index, while
            // the trace log gets the argument list first and the usage line last.
            string s = "usage: [path]SmartServiceMonitor.exe AppName=Default ServiceName=<serviceName> AlertList=<alertList> MessageAlpha=<messageAlpha> ObjectName=<objectName> ObjectType=<ObjectType> ControlService=<start|stop|pause|continue> NotifyState=<running|stopped|paused>";

                Console.WriteLine(s);
            Console.WriteLine("Arguments:");

            MyTrace.WriteLineInfo("Arguments:");
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine(i.ToString() + ". " + args[i]);
                MyTrace.WriteLineInfo(i.ToString() + ". " + args[i]);
            }

            MyTrace.WriteLineInfo(s);
        }

        //--------------------------------------------------
        internal void SetupRemoting()
        {
            // Process calls this before any facade proxy is requested through RemoteRequest.
            Util.Remote.Initialize("0");
        }

        private bool IsService(string processName)
        {
            bool ServiceProcess = true;

            return ServiceProcess;
        }

        //--------------------------------------------------
        private bool RequiredField(string fieldName, ref string userValue, string[] args)
        {
            // The value that follows fieldName= among the arguments is trimmed and stored through
            // the ref parameter; an empty value logs an error, shows the usage and returns false
            // so that Process stops.
            userValue = ParameterParser.GetPostfixText(fieldName + "=", args).Trim();
            if (userValue == null || userValue.Length == 0)
            {
                MyTrace.WriteLineError(fieldName + " parameter is required.");
                Usage(args);
                return false;
            }
            return true;
        }

        //--------------------------------------------------
        private void ExecuteOnDemand()
        {
            // The branch is chosen from objectType, which Process has already lowercased, and a
            // type other than operation, step or job does nothing. Each branch looks the object up
            // in the collection from Items(appName) under the key appName + objectName; for
            // example, AppName=Default and ObjectName=Nightly give the key "Defaultnightly",
            // because only objectName was lowercased.
            if (objectType.ToLower() == "operation")
            {
                IOperations operations = (IOperations)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operations.ToString());
                OperationData operationData = (OperationData)((IFacade)operations).Items(appName)[appName + objectName];
                // A missing entry, or one without a name, is logged and nothing runs.
                if (operationData == null || operationData.Name == null || operationData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Operation on demand.  The Operation (" + objectName + ") was not found.");
                    return;
                }

                operations.Execute(operationData);
            }

            if (objectType.ToLower() == "step")
            {
                ISteps steps = (ISteps)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Steps.ToString());
                StepData stepData = (StepData)((IFacade)steps).Items(appName)[appName + objectName];
                if (stepData == null || stepData.Name == null || stepData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Step on demand.  The Step (" + objectName + ") was not found.");
                    return;
                }

                steps.Execute(stepData, "");
            }

            if (objectType.ToLower() == "job")
            {
                IJobs jobs = (IJobs)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Jobs.ToString());
                JobData jobData = (JobData)((IFacade)jobs).Items(appName)[appName + objectName];
                if (jobData == null || jobData.Name == null || jobData.Name.Length == 0)
                {
                    MyTrace.WriteLineError("Could not execute Job on demand.  The Job (" + objectName + ") was not found.");
                    return;
                }

                jobs.Execute(jobData, "");
            }
        }

        //--------------------------------------------------
        private void SendNotification(string msg)
        {
            // A new proxy is fetched for each notification, and the message is either messageAlpha
            // or the service-not-found text built in Process.
            Notifications notifications = (Notifications)(object)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Notifications.ToString());
            // The notification is built from the AppName and AlertList arguments and the message
            // given.
            NotifyData notifyData = new NotifyData();
            notifyData.AppName = appName;
            notifyData.AlertListName = alertList;
            notifyData.MessageAlpha = msg;
            notifications.Add(notifyData);
        }

        //--------------------------------------------------
        internal void StartIt(ServiceController service)
        {
            try
            {
                // ServiceController.Start only sends the request and does not wait for the service
                // to be running. When MessageAlpha and AlertList were both given (Process rejects
                // one without the other), the message is sent, and a named object is run if
                // ObjectName and ObjectType are both set. Any exception, including one from those
                // follow-ups, is logged here, and Process carries on to the NotifyState check.
                service.Start();
                MyTrace.WriteLineInfo("The service has been requested to start.");

                if (messageAlpha != null && messageAlpha.Length != 0 && alertList.Length != 0)
                {
                    SendNotification(messageAlpha);
                }

                if (objectName.Length != 0 && objectType.Length != 0)
                    ExecuteOnDemand();
            }
            catch (Exception e)
            {
                MyTrace.WriteLineErrorEx("Error occurred in attempting start the service.", e);
            }
        }

        //--------------------------------------------------
        internal void StopIt(ServiceController service)
        {
            try
            {
                // Follows the same order as StartIt: a request only, then the optional
                // notification and on-demand run, with errors logged instead of thrown.
                service.Stop();
                MyTrace.WriteLineInfo("The service has been requested to stop.");

                if (messageAlpha != null && messageAlpha.Length != 0 && alertList.Length != 0)
                {
                    SendNotification(messageAlpha);
                }

                if (objectName.Length != 0 && objectType.Length != 0)
                    ExecuteOnDemand();
            }
            catch (Exception e)
            {
                MyTrace.WriteLineErrorEx("Error occurred in attempting stop the service.", e);
            }
        }

        //--------------------------------------------------
        internal void PauseIt(ServiceController service)
        {
            try
            {
                // Follows the same request, notify and run sequence as StartIt, with failures
                // logged and swallowed.
                service.Pause();
                MyTrace.WriteLineInfo("The service has been requested to be paused.");

                if (messageAlpha != null && messageAlpha.Length != 0 && alertList.Length != 0)
                {
                    SendNotification(messageAlpha);
                }

                if (objectName.Length != 0 && objectType.Length != 0)
                    ExecuteOnDemand();
            }
            catch (Exception e)
            {
                MyTrace.WriteLineErrorEx("Error occurred in attempting pause the service.", e);
            }
        }

        //--------------------------------------------------
        internal void ContinueIt(ServiceController service)
        {
            try
            {
                // Follows the same request, notify and run sequence as StartIt, with failures
                // logged and swallowed.
                service.Continue();
                MyTrace.WriteLineInfo("The service has been requested to be continued.");

                if (messageAlpha != null && messageAlpha.Length != 0 && alertList.Length != 0)
                {
                    SendNotification(messageAlpha);
                }

                if (objectName.Length != 0 && objectType.Length != 0)
                    ExecuteOnDemand();
            }
            catch (Exception e)
            {
                MyTrace.WriteLineErrorEx("Error occurred in attempting continue the service.", e);
            }
        }

        //--------------------------------------------------
        internal bool Process(string[] args)
        {
            // setup the logger for our logs
            string exeLocation = System.Reflection.Assembly.GetEntryAssembly().Location;
            // The log directory is the running exe's folder plus SmartServiceMonitorLogs, and the
            // log name is the exe's file name. For example, C:\Tools\SmartServiceMonitor.exe gives
            // C:\Tools\SmartServiceMonitorLogs\ and, after .exe is replaced by .log,
            // SmartServiceMonitor.log.
            string logDirectory = exeLocation.Substring(0, exeLocation.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartServiceMonitorLogs\\";
            string logFilename = exeLocation.Substring(exeLocation.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, exeLocation.Length - exeLocation.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
            // The setting is read as text and converted, so a non-numeric value throws here,
            // before the log listener exists, and ends in the catch of DoServiceProcess.
            int logFileSize = Convert.ToInt32(Util.Configuration.GetStringAppSetting("MaxLogFileSize", SmartServiceMonitor.MaxLogFileSize.ToString()));
            MyTrace.SetDefaultListner(logDirectory, logFilename.Replace(".exe", ".log"), logFileSize, "SmartServiceMonitor");

            // Remoting is set up before any argument is validated, so every later facade call,
            // including the not-found notification, can use it.
            SetupRemoting();

            string productName;
            string productVersion;

            // Show some identifying message for auditing the log.
            productName = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
            productVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
            MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");

            // required params
            if (!RequiredField("ServiceName", ref serviceName, args))
                return false;

            // optional params with examples
            notifyState = ParameterParser.GetPostfixText("NotifyState=", args).Trim().ToLower();
            // NotifyState is already lowercased, so +Stopped becomes option "+" and state
            // "stopped". A value without a sign loses its first letter: Stopped gives option "s"
            // and state "topped", which the check below rejects. A bare "+" leaves an empty state,
            // so no status check runs later.
            if (notifyState != null && notifyState.Length != 0)   // to compound the effect of this notify the specified parameter 
            {                                                     //   is prefixed with + or -
                notifyStateOption = notifyState.Substring(0, 1);  //   ex: NotifyState=+Stopped  or NotifyState=-Running  
                notifyState = notifyState.Substring(1, notifyState.Length - 1); // remove the + or -
            }

            controlService = ParameterParser.GetPostfixText("ControlService=", args).Trim().ToLower();
            // MessageAlpha, AlertList and ObjectName are lowercased as well, so the notification
            // text is sent in lower case and the on-demand lookup uses a lowercased object name.
            messageAlpha = ParameterParser.GetPostfixText("MessageAlpha=", args).Trim().ToLower();
            alertList = ParameterParser.GetPostfixText("AlertList=", args).Trim().ToLower();
            objectName = ParameterParser.GetPostfixText("ObjectName=", args).Trim().ToLower();
            objectType = ParameterParser.GetPostfixText("ObjectType=", args).Trim().ToLower();
            computer = ParameterParser.GetPostfixText("Computer=", args).Trim().ToLower();

            // AppName is needed only when something goes to the facades, which means a message to
            // send or an object to run.
            if (messageAlpha.Length != 0 || objectName.Length != 0)
            {
                if (!RequiredField("AppName", ref appName, args))
                    return false;
            }

            // MessageAlpha and AlertList must come as a pair: AlertList=ops alone fails here, and
            // MessageAlpha=down alone fails at the next check.
            if ((alertList.Length != 0) && (messageAlpha.Length == 0))
            {
                MyTrace.WriteLineError("The alphaMessage was not specified.");
                return false;
            }

            if (messageAlpha.Length != 0 && alertList.Length == 0)
            {
                MyTrace.WriteLineError("The alertList was not specified.");
                return false;
            }

            if (notifyState != null && notifyState.Length != 0 && notifyState != "stopped" && notifyState != "running" && notifyState != "paused")
            {
                MyTrace.WriteLineError("Notify State must be one of:  stopped, running or paused.");
                Usage(args);
                return false;
            }

            // notifyStateOption is null when NotifyState was absent, so this check applies only to
            // a given NotifyState.
            if ((notifyStateOption != null) && (notifyStateOption != "+") && (notifyStateOption != "-"))
            {
                MyTrace.WriteLineError("Notify State must be preceeded by a '+' or '-'.");
                Usage(args);
                return false;
            }

            // An empty ControlService is allowed and means the service is only inspected, not
            // controlled.
            if (controlService != null && controlService.Length != 0 && controlService != "start" && controlService != "stop" && controlService != "pause" && controlService != "continue")
            {
                MyTrace.WriteLineError("Control State must be one of:  start, stop, pause or continue");
                Usage(args);
                return false;
            }

            // Pull in all the services from the service control manager
            ServiceController service = new ServiceController();

            // When no Computer argument is given, the local machine name is used for both the
            // listing and the messages.
            if ((computer == null) || (computer.Length == 0))
            {
                computer = System.Environment.MachineName;
            }

            service.MachineName = computer;
            // Lists every service on the target computer; a failure, such as a machine that cannot
            // be reached, is not caught here and ends in DoServiceProcess.
            ServiceController[] serviceControllers = ServiceController.GetServices(computer);

            MyTrace.WriteLineInfo("Service List:");

            // capture the requested service
            ServiceController tmpservice = null;
            bool foundService = false;
            // The match uses exact, case-sensitive equality on DisplayName, not on the internal
            // ServiceName. Each service passed over before the match is logged with both names,
            // which helps find the right display name, while services after the match are not
            // listed.
            foreach (ServiceController aController in serviceControllers)
            {
                if (aController.DisplayName == serviceName)
                {
                    foundService = true;
                    tmpservice = aController;
                    MyTrace.WriteLineInfo("Found service (" + serviceName + ").");
                    break;
                }

                MyTrace.WriteLineInfo("Service name (" + aController.DisplayName + ") Internal Name (" + aController.ServiceName + ").");
            }

            // Only one control method runs, chosen by the already validated ControlService value.
            if (foundService)
            {
                // Control the service
                if (controlService != null && controlService.Length != 0)
                {
                    if (controlService == "stop")
                    {
                        StopIt(tmpservice);
                    }
                    else
                    {
                        if (controlService == "pause")
                        {
                            PauseIt(tmpservice);
                        }
                        else
                        {
                            if (controlService == "start")
                            {
                                StartIt(tmpservice);
                            }
                            else
                            {
                                if (controlService == "continue")
                                {
                                    ContinueIt(tmpservice);
                                }
                            }
                        }
                    }
                }
            }
            else  //  Didn't find the service you were looking for.  
            {
                // When the service is missing, a named object is still run, the not-found text is
                // sent whether or not AlertList was given, and Process returns false without
                // reaching the NotifyState check.
                string msg = "The service (" + serviceName + ") was not found to exit on computer (" + computer + ").";
                MyTrace.WriteLineInfo(msg);

                if (objectName != null && objectName.Length != 0 && objectType.Length != 0)
                    ExecuteOnDemand();

                SendNotification("The service was not found (" + serviceName + ") on computer (" + computer + ").");
                return false;
            }

            // The status is read right after any control request, and nothing waits for a
            // requested change to finish. For example, NotifyState=-running with a stopped service
            // sends messageAlpha, while +running with the same service sends nothing.
            if (notifyState != null && notifyState.Length != 0)  // if NotifyState=xxx was specified
            {
                // The '+' branch sends the notification when the state matches, and the '-'
                // branch sends it when the state does not match.
                if (notifyStateOption == "+")
                {
                    if (notifyState == "running" && tmpservice.Status == ServiceControllerStatus.Running)
                    {
                        SendNotification(messageAlpha);  // this is for the notifications not the debug alphamessage
                    }

                    if (notifyState == "stopped" && tmpservice.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        SendNotification(messageAlpha);
                    }

                    if (notifyState == "paused" && tmpservice.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        SendNotification(messageAlpha);
                    }
                }

                if (notifyStateOption == "-")
                {
                    if (notifyState == "running" && tmpservice.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        SendNotification(messageAlpha);
                    }

                    if (notifyState == "stopped" && tmpservice.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        SendNotification(messageAlpha);
                    }

                    if (notifyState == "paused" && tmpservice.Status != System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        SendNotification(messageAlpha);
                    }
                }
            }
            return true;
        }

        // -------------------------------------------------
        internal void DoServiceProcess(string[] args)
        {
            try
            {
                // "Completed." is written whether Process returns true or false, and only an
                // exception leads to the error line.
                bool showCompleted = Process(args);
                MyTrace.WriteLineInfo("Completed.");
            }
            catch (Exception e)
            {
                MyTrace.WriteLineErrorEx("Completed in error.", e);
            }
            finally
            {
                // Runs on every path, so the log listener set up in Process is flushed and then
                // closed.
                MyTrace.Flush();
                MyTrace.Close();
            }
        }

        // --------------------------------------------------
        [STAThread]
        private static void Main(string[] args)
        {
            SmartServiceMonitor smartServiceMonitor = new SmartServiceMonitor();
            smartServiceMonitor.DoServiceProcess(args);
        }
    }
}
