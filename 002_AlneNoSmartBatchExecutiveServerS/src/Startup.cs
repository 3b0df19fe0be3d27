/*
 * Brings up the executive server in a fixed order. It opens the trace log in ExecutiveServerLogs
 * beside the program, runs one query against the database and opens the remoting channel on
 * EsPort. It then publishes every type of Facades as a singleton under each of its names. The
 * calling thread stays in EsManager.RunSchedules until EsManager.Stop, and only afterwards are the
 * stop message written and the log closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.ExecutiveServer
{
	/// <summary>
	/// The executive server: serves its facades over remoting until EsManager.Stop.
	/// </summary>
	public class Startup
	{
		/// <summary>
		/// The fallback handed to GetIntAppSetting for the MaxLogFileSize setting: 16777216 = 16 ×
		/// 1024 × 1024.
		/// </summary>
		const int MaxLogFileSize = 16777216;

		/// <summary>
		/// Each facade with every name that its callers ask for it by.
		/// </summary>
		internal static readonly Dictionary<Type, FacadeUrl[]> Facades = new Dictionary<Type, FacadeUrl[]>
		{
			{ typeof(ApplicationGroups), new[] { FacadeUrl.Default, FacadeUrl.ApplicationGroups, FacadeUrl.Application, FacadeUrl.SB32 } },
			{ typeof(Params), new[] { FacadeUrl.Params, FacadeUrl.Parameters, FacadeUrl.Parameter, FacadeUrl.PARAMETER, FacadeUrl.Param, FacadeUrl.ParameterFacade } },
			{ typeof(ParameterGroups), new[] { FacadeUrl.ParameterGroups, FacadeUrl.ParameterGroup, FacadeUrl.ParamGroups, FacadeUrl.ParameterGroupFacade } },
			{ typeof(Operations), new[] { FacadeUrl.Operations, FacadeUrl.Operation, FacadeUrl.OPERATION, FacadeUrl.OperationFacade, FacadeUrl.OPERATION_URL } },
			{ typeof(Steps), new[] { FacadeUrl.Steps, FacadeUrl.Step, FacadeUrl.STEP, FacadeUrl.STEP_URL, FacadeUrl.StepOperationItem } },
			{ typeof(Jobs), new[] { FacadeUrl.Jobs, FacadeUrl.Job, FacadeUrl.JOB, FacadeUrl.JOB_URL, FacadeUrl.JobItem } },
			{ typeof(Schedules), new[] { FacadeUrl.Schedules, FacadeUrl.Schedule, FacadeUrl.SCHEDULE } },
			{ typeof(Operators), new[] { FacadeUrl.Operators, FacadeUrl.Operator, FacadeUrl.OPERATOR } },
			{ typeof(AlertLists), new[] { FacadeUrl.AlertLists, FacadeUrl.AlertFacade, FacadeUrl.ALERT } },
			{ typeof(NotifyConfigs), new[] { FacadeUrl.NotifyConfigs } },
			{ typeof(CommonFacade.FileData), new[] { FacadeUrl.FileData, FacadeUrl.File, FacadeUrl.Data, FacadeUrl.IFileData } },
			{ typeof(Dependency), new[] { FacadeUrl.Dependency, FacadeUrl.Dependencies } },
			{ typeof(Runbooks), new[] { FacadeUrl.Runbooks } },
			{ typeof(ComputerGroups), new[] { FacadeUrl.ComputerGroups, FacadeUrl.ComputerGroup, FacadeUrl.COMPUTER_GROUP, FacadeUrl.ComputerGroupFacade, FacadeUrl.ComputerGroupUrl } },
			{ typeof(History), new[] { FacadeUrl.History } },
			{ typeof(Notifications), new[] { FacadeUrl.Notifications, FacadeUrl.Notification } },
			{ typeof(ServerSettings), new[] { FacadeUrl.ServerSettings } },
			{ typeof(SecurityAccess), new[] { FacadeUrl.SecurityAccess, FacadeUrl.Security } },
			{ typeof(UserRoles), new[] { FacadeUrl.UserRoles } },
			{ typeof(UserObjectAccess), new[] { FacadeUrl.UserObjectAccess } },
			{ typeof(CommonFacade.ProcessManager), new[] { FacadeUrl.ProcessManager } },
		};

		/// <summary>
		/// Opens the log beside the server, checks the database of esservice.xml, serves every
		/// facade on ESPort and runs the scheduled objects until EsManager.Stop.
		/// </summary>
		public void Run()
		{
			// The base directory, not the working directory, places the log folder beside the
			// program whatever directory the process was started from.
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			MyTrace.SetDefaultListner(Path.Combine(folder, "ExecutiveServerLogs"), "ExecutiveServer.log",
				Configuration.GetIntAppSetting("MaxLogFileSize", MaxLogFileSize), MyTrace.ESEventLogSource);
			MyTrace.WriteLineInfo("Executive Server starting on port " + Remote.EsPort + ".");
			// The rows are discarded; if the query throws, Run ends here, before any channel is
			// opened or facade registered.
			Database.SB32Database().GetDataSet("SELECT * FROM ESDateTimeNow");

			// Opens the port that the registrations below are served on.
			Remote.Initialize(Remote.EsPort);
			foreach (KeyValuePair<Type, FacadeUrl[]> facade in Facades)
			{
				foreach (FacadeUrl url in facade.Value)
				{
					// Each name is a separate registration of the same type, so a caller may ask
					// for ApplicationGroups as Default, ApplicationGroups, Application or SB32;
					// the URI is the text of url.ToString().
					RemotingConfiguration.RegisterWellKnownServiceType(facade.Key, url.ToString(), WellKnownObjectMode.Singleton);
				}
			}
			MyTrace.WriteLineInfo("Executive Server started.");
			// Blocks until EsManager.Stop signals, so the next two lines run only at shutdown;
			// Close comes after the last message so that message is logged.
			EsManager.RunSchedules();
			MyTrace.WriteLineInfo("Executive Server stopped.");
			MyTrace.Close();
		}
	}
}
