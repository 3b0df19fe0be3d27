/*
 * Console tool that deletes stored history for one application group, or for every group, within a
 * date range. Main calls Process, which sets up remoting and then parses the arguments. Parsing
 * also opens the trace log and fills the fields that ProcessDelete reads, so deletion runs only
 * after parsing succeeds. With "*", group names come from the ApplicationGroups facade, and each
 * group's range is passed to a remote History object. Any exception is logged, and the log is
 * always flushed and closed.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using Microsoft.Win32;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SmartDeleteHistory
{
	class SmartDeleteHistory
	{
		/// <summary>
		/// Fallback log size, 16 * 1024 * 1024 = 16777216 bytes, used when the MaxLogFileSize
		/// setting is absent.
		/// </summary>
		private const int MaxLogFileSize = (16 * 1024 * 1024);//16 MB
		private System.DateTime startDate = System.DateTime.MinValue;
		private System.DateTime endDate = System.DateTime.MinValue;
		private string appName;
        private IHistory history;
        /// <summary>
        /// Number of days subtracted from the end of today to get the end date.
        /// </summary>
        private int dateOffSet;
        private string computer;

		private void Usage(string[] args)
		{
			string usage = "usage: [path]SmartDeleteLog.exe AppName=<appName or * for all> StartDate=<date> EndDate=<date> DateOffSet=<intValue> Computer=<ESComputer>";
			Console.WriteLine(usage);
			Console.WriteLine("Arguments:");
			MyTrace.WriteLineInfo("Arguments:");
			for(int i=0; i<args.Length; ++i)
			{
				Console.WriteLine(i.ToString() + ". " + args[i]);
				MyTrace.WriteLineInfo(i.ToString() + ". " + args[i]);
			}
			MyTrace.WriteLineInfo(usage);
		}

		internal void SetupRemoting()
		{
			Remote.Initialize("0");
		}

		private void ProcessAllApps()
		{
			IFacade facade=null;
			if(facade==null)
				facade = RemoteRequest.Instance().GetFacadeObject("ApplicationGroups");

			// The list's values are cast to ApplicationData, so each group is processed in the
			// list's sorted key order.
			SortedList sortedList = facade.Items("");

			ApplicationData appData;
			foreach(DictionaryEntry de in sortedList)
			{
				appData = (ApplicationData)de.Value;
				ProcessSingleApp(appData.AppName);
			}
		}

		internal void ProcessDelete()
		{
			// "*" selects every group the ApplicationGroups facade returns.
			if(appName == "*")
			{
				ProcessAllApps();
				return;
			}
			ProcessSingleApp(this.appName);
		}

		private bool ProcessArgs(string[] args)
		{
			//Start using the MyTrace utility
			string fullSpecPath = System.Reflection.Assembly.GetEntryAssembly().Location;
			// Logs go to a SmartDeleteHistoryLogs folder beside the executable, and the log file
			// is named after the exe. For example, App.exe logs to App.log.
			string filePath = fullSpecPath.Substring(0, fullSpecPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + @"SmartDeleteHistoryLogs\";
			string exeName = fullSpecPath.Substring(fullSpecPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1, fullSpecPath.Length - fullSpecPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
			int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));
			MyTrace.SetDefaultListner(filePath, exeName.Replace(".exe", ".log"), maxLogFileSize, "SmartDeleteHistory");


			string verInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductName;
			string productVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductVersion;
			MyTrace.WriteLineInfo(verInfo + " - V" + productVersion + " started.");
			
			string dateOffSet = ParameterParser.GetPostfixText("dateoffset=", args);

			if(dateOffSet != null && dateOffSet.Trim().Length != 0)
			{
				this.dateOffSet = Convert.ToInt32(dateOffSet);				
			}	

			string startDate = ParameterParser.GetPostfixText("startDate=", args);
			string endDate = ParameterParser.GetPostfixText("endDate=", args);
            

			// DateOffSet and explicit dates are mutually exclusive; supplying both stops the run
			// before anything is deleted.
			if(dateOffSet != null && dateOffSet.Trim().Length != 0)
			{
				if((startDate != null && startDate.Trim().Length != 0) || (endDate != null && endDate.Trim().Length != 0))
				{
					MyTrace.WriteLineError("You cannot specify a DateOffSet with a Start Date or EndDate");
					Usage(args);
					return false;
				}
			}
			// At least one of DateOffSet, StartDate or EndDate must be given.
			if(dateOffSet.Trim().Length == 0 && startDate.Trim().Length == 0 && endDate.Trim().Length == 0)
			{
				MyTrace.WriteLineError("No parameters provided.");
				Usage(args);
				return false;
			}

			// For example, offset 3 makes the end 23:59:59 three days before today. An offset of
			// zero or less, or no offset, ends the range at 23:59:59 today.
			if(this.dateOffSet > 0)
			{
				this.endDate = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 59, 59);
				this.endDate = this.endDate.Subtract(new System.TimeSpan(this.dateOffSet, 0, 0, 0));
			}
			else
			{
				this.endDate = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 59, 59);
			}
			// Without a StartDate the range starts at 1900-01-01; an EndDate without a time ends
			// at 23:59:59 of that day, as the offset's end does.
			this.startDate = new System.DateTime(1900, 1, 1, 0, 0, 0);
			if(startDate.Trim().Length != 0)
				this.startDate = Convert.ToDateTime(startDate);
			if(endDate.Trim().Length != 0)
			{
				this.endDate = Convert.ToDateTime(endDate);
				if(this.endDate.TimeOfDay == System.TimeSpan.Zero)
					this.endDate = this.endDate.AddDays(1).AddSeconds(-1);
			}

			appName = ParameterParser.GetPostfixText("appName=", args);
			if(appName == null || appName.Trim().Length == 0)
			{
				MyTrace.WriteLineError("The AppName argument was not specified.");
				Usage(args);
				return false;
			}


            computer = ParameterParser.GetPostfixText("computer=", args);
            // An empty value, "local" or "localhost" becomes this machine's name.
            if (computer == null || computer.Trim().Length == 0 ||
                computer.ToLower() == "local" || computer.ToLower() == "localhost")
            {
                computer = System.Environment.MachineName;
            }

            // Set here, after SetupRemoting, but before ProcessDelete asks for any proxy.
            Remote.EsComputer = computer;
            MyTrace.WriteLineInfo("Computer: " + computer);
			return true;
		}
		/// <summary>
		/// Returns true even when parsing fails or an exception is caught, so the caller cannot
		/// tell success from failure.
		/// </summary>
		internal bool Process(string[] args)
		{
			try
			{
					//setup remoting and get facade proxies
				SetupRemoting();

				if(ProcessArgs(args))
				{
					ProcessDelete();
				}
			}
			catch(Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.Message, ex);
			}
            finally
            {
                MyTrace.Flush();
                MyTrace.Close();
            }
			return true;
		}

		private History GetHistory()
		{
			// Each call fetches a fresh proxy and casts it to the concrete History type to reach
			// DeleteAllInRange.
			history = (IHistory) Activator.GetObject(typeof(IHistory), Remote.Url("History"));
			return (History)history;
		}

		private void ProcessSingleApp(string appName)
		{
			// Only the short dates are logged, though the end date includes 23:59:59.
			MyTrace.WriteLineInfo("Deleting Histroy for Application Group (" + appName + ") Start Date (" + this.startDate.ToShortDateString() + ") End Date (" + this.endDate.ToShortDateString() + ").");
			GetHistory().DeleteAllInRange(appName, this.startDate, this.endDate);	
			MyTrace.WriteLineInfo("Delete completed successfully for Application Group (" + appName + ").");
		}

		[STAThread]
		static void Main(string[] args)
		{
			SmartDeleteHistory app = new SmartDeleteHistory();
			app.Process(args);
		}
	}
}
