using System;
using System.Collections;
using System.Threading;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.ExecutiveServer
{
	/// <summary>
	/// Runs the scheduled operations, steps and jobs whose time has come, and stops the
	/// executive server's process thread.
	/// </summary>
	public class EsManager
	{
		/// <summary>
		/// How often the schedules are looked at.
		/// </summary>
		const int PollMilliseconds = 10000;

		static readonly ManualResetEvent stopped = new ManualResetEvent(false);

		/// <summary>
		/// Until Stop: watches the File Watch dependencies' folders, runs each enabled object whose
		/// schedule's next run has come (once its dependencies let it) and sets its
		/// next run. At the first look, a run missed while the server was down is run when its
		/// schedule's ScheduleStartup says so, else skipped.
		/// </summary>
		internal static void RunSchedules()
		{
			// The File Watch dependencies start their objects from the server's start on.
			Dependency.WatchAll();
			bool starting = true;
			do
			{
				try
				{
					RunDue(DateTime.Now, starting);
					starting = false;
				}
				catch (Exception ex)
				{
					MyTrace.WriteLineErrorEx("Error occurred running the schedules.  " + ex.Message, ex);
				}
			}
			while (!stopped.WaitOne(PollMilliseconds));
		}

		static void RunDue(DateTime now, bool starting)
		{
			SortedList schedules = new Schedules().Items("");
			foreach (OperationData od in new Operations().Items("").Values)
			{
				Check(schedules, "Operation", od.AppName, od.Name, od.SchedName, od.Enabled, od.RunOnce, od.NextRunDate, now, starting,
					delegate { Runner.RunOperation(od, "", "", ""); });
			}
			foreach (StepData sd in new Steps().Items("").Values)
			{
				Check(schedules, "Step", sd.AppName, sd.Name, sd.SchedName, sd.Enabled, sd.RunOnce, sd.NextRunDate, now, starting,
					delegate { Runner.RunStep(sd, "", "", -1); });
			}
			foreach (JobData jd in new Jobs().Items("").Values)
			{
				Check(schedules, "Job", jd.AppName, jd.Name, jd.SchedName, jd.Enabled, jd.RunOnce, jd.NextRunDate, now, starting,
					delegate { Runner.RunJob(jd); });
			}
		}

		static void Check(SortedList schedules, string table, string appName, string name, string schedName, bool enabled, bool runOnce,
			DateTime nextRunDate, DateTime now, bool starting, ThreadStart run)
		{
			ScheduleData sd = (ScheduleData)schedules[appName + schedName];
			if (!enabled || sd == null || !sd.Enabled)
			{
				return;
			}
			if (nextRunDate > now)
			{
				return;
			}
			DateTime next = new ScheduleUtil(sd).GetNextRunDate(now);
			if (nextRunDate <= ScheduleData.LowDate)
			{
				SetNextRunDate(table, appName, name, next);
				return;
			}
			SetNextRunDate(table, appName, name, runOnce ? ScheduleData.HighDate : next);
			if (!starting || (sd.ScheduleStartup & (ScheduleStartupOptions.OnServerStartupToPending | ScheduleStartupOptions.OnServerStartupRunNow)) != 0)
			{
				MyTrace.WriteLineInfo("Running " + table + " " + appName + "/" + name + " on schedule " + schedName + ".");
				Runner.Start(run);
			}
		}

		static void SetNextRunDate(string table, string appName, string name, DateTime next)
		{
			Database.SB32Database().Execute("UPDATE `" + table + "` SET NextRunDate = @p0 WHERE AppName = @p1 AND Name = @p2", next, appName, name);
		}

		/// <summary>
		/// Asks the process thread to finish.
		/// </summary>
		public static void Stop()
		{
			stopped.Set();
		}

		/// <summary>
		/// Gives the thread ten seconds to finish after Stop, then aborts it.
		/// </summary>
		public static void AbortThread(Thread thread)
		{
			if (thread != null && !thread.Join(10000))
			{
				thread.Abort();
			}
		}
	}
}
