using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// Runs operations, steps and jobs on the server: each operation as a process, with its
	/// history, alerts, retries and error object.
	/// </summary>
	public class Runner
	{
		/// <summary>
		/// Runs work on a thread of its own, its failure logged.
		/// </summary>
		public static void Start(ThreadStart work)
		{
			Thread thread = new Thread(delegate ()
			{
				try
				{
					work();
				}
				catch (Exception ex)
				{
					MyTrace.WriteLineErrorEx(ex.Message, ex);
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Runs the object of type ("Operation", "Step" or "Job") named name; false when it fails
		/// or is not found.
		/// </summary>
		public static bool RunObject(string appName, string type, string name)
		{
			if (type == ObjectTypes.Operation.ToString())
			{
				OperationData od = (OperationData)new Operations().Item(appName, name);
				return od != null && RunOperation(od, "", "", "");
			}
			if (type == ObjectTypes.Step.ToString())
			{
				StepData sd = (StepData)new Steps().Item(appName, name);
				return sd != null && RunStep(sd, "", "", -1);
			}
			JobData jd = (JobData)new Jobs().Item(appName, name);
			return jd != null && RunJob(jd);
		}

		/// <summary>
		/// Runs a job's steps in order, from its restart step (and that step's restart operation)
		/// when set; false when a step fails.
		/// </summary>
		public static bool RunJob(JobData jd)
		{
			if (!Dependency.Wait(jd.AppName, ObjectTypes.Job, jd.Name))
			{
				return false;
			}
			Log(jd.AppName, ObjectTypes.Job, jd.Name, jd.Name, "", "", LogEventCodes.JobStarted, "Job started", "");
			bool success = true;
			int position = 0;
			foreach (JobStepData step in Jobs.Steps(jd.AppName, jd.Name).Values)
			{
				if (position++ < jd.RestartStepSeqNbr)
				{
					continue;
				}
				StepData sd = (StepData)new Steps().Item(jd.AppName, step.StepName);
				int restart = position - 1 == jd.RestartStepSeqNbr ? jd.RestartOperationSeqNbr : -1;
				if (sd == null || !RunStep(sd, jd.Name, Group(jd.ParamList, ""), restart))
				{
					success = false;
					break;
				}
			}
			Log(jd.AppName, ObjectTypes.Job, jd.Name, jd.Name, "", "", success ? LogEventCodes.JobEnded : LogEventCodes.General,
				success ? "Job completed" : "Job ended in error", "");
			Completed("Job", jd.AppName, jd.Name);
			return success;
		}

		/// <summary>
		/// Runs a step's operations in order from position restart (all at once in parallel
		/// mode). A failed operation acts by its OnExitAction: Continue goes on, NextOperation ends
		/// the step and its job goes on with the next step, Stop and StopAndReschedule stop the
		/// step and its job. False when the step's job must stop.
		/// </summary>
		public static bool RunStep(StepData sd, string jobName, string paramList, int restart)
		{
			if (!Dependency.Wait(sd.AppName, ObjectTypes.Step, sd.Name))
			{
				return false;
			}
			string group = Group(sd.ParamList, paramList);
			Log(sd.AppName, ObjectTypes.Step, sd.Name, jobName, sd.Name, "", LogEventCodes.StepStarted, "Step started", "");
			List<OperationData> operations = new List<OperationData>();
			bool success = true, stop = false;
			int position = 0;
			foreach (StepOperationData op in Steps.Operations(sd.AppName, sd.Name).Values)
			{
				OperationData od = (OperationData)new Operations().Item(sd.AppName, op.OperationName);
				if (position++ >= restart)
				{
					if (od == null)
					{
						success = false;
						stop = true;
					}
					else
					{
						operations.Add(od);
					}
				}
			}
			if (sd.ParallelMode)
			{
				List<Thread> threads = new List<Thread>();
				foreach (OperationData od in operations)
				{
					Thread thread = new Thread(delegate ()
					{
						if (!RunOperation(od, sd.Name, jobName, group))
						{
							success = false;
							stop |= Stops(od);
						}
					});
					thread.Start();
					threads.Add(thread);
				}
				threads.ForEach(thread => thread.Join());
			}
			else
			{
				foreach (OperationData od in operations)
				{
					if (!RunOperation(od, sd.Name, jobName, group))
					{
						success = false;
						stop = Stops(od);
						if (stop || od.OnExitAction == OnExit.NextOperation)
						{
							break;
						}
					}
				}
			}
			Log(sd.AppName, ObjectTypes.Step, sd.Name, jobName, sd.Name, "", success ? LogEventCodes.StepCompleted : LogEventCodes.General,
				success ? "Step completed" : "Step ended in error", "");
			Completed("Step", sd.AppName, sd.Name);
			return !stop;
		}

		static bool Stops(OperationData od)
		{
			return od.OnExitAction == OnExit.Stop || od.OnExitAction == OnExit.StopAndReschedule;
		}

		/// <summary>
		/// Runs an operation: its OperationText, with its parameter group (or the step's or job's)
		/// applied, as a process in its WorkingDir, its output written to its output file. It
		/// succeeds when the exit code and the output pass their expressions, and is tried again
		/// Retries times. History and the start, success and failure alert lists follow the run;
		/// a failure runs the operation's error object.
		/// </summary>
		public static bool RunOperation(OperationData od, string stepName, string jobName, string paramList)
		{
			if (!Dependency.Wait(od.AppName, ObjectTypes.Operation, od.Name))
			{
				return false;
			}
			string group = Group(od.ParamList, paramList);
			// Parameter names in the working folder, the log file and the user are replaced as
			// the command line's are.
			od.WorkingDir = Applied(od.AppName, group, od.WorkingDir, stepName, jobName);
			od.OutputLogFile = Applied(od.AppName, group, od.OutputLogFile, stepName, jobName);
			od.UserId = Applied(od.AppName, group, od.UserId, stepName, jobName);
			string output = OutputFile(od);
			if ((od.Logging & LogOption.Start) != 0)
			{
				Log(od.AppName, ObjectTypes.Operation, od.Name, jobName, stepName, od.Name, LogEventCodes.OpStarted, "Operation started", output);
			}
			Notify(od, NotifyOption.Start, od.AlertNameStart, od.MsgStart, "started", od.AttachLogFileStart, od.AttachFileStart, output, stepName, jobName);
			bool success = false;
			string message = "";
			for (int attempt = 0; ; attempt++)
			{
				try
				{
					success = Run(od, Applied(od.AppName, group, od.OperationText, stepName, jobName), output, out message);
				}
				catch (Exception ex)
				{
					message = ex.Message;
				}
				if (success || attempt >= od.Retries)
				{
					break;
				}
				Log(od.AppName, ObjectTypes.Operation, od.Name, jobName, stepName, od.Name, LogEventCodes.Retry, "Retry " + (attempt + 1) + ". " + message, output);
				Thread.Sleep(od.DelayTime * 60000);
			}
			if ((od.Logging & (success ? LogOption.Success : LogOption.Failure)) != 0)
			{
				Log(od.AppName, ObjectTypes.Operation, od.Name, jobName, stepName, od.Name, success ? LogEventCodes.OpCompleted : LogEventCodes.General,
					success ? "Operation completed. " + message : "Operation ended in error. " + message, output);
			}
			if (success)
			{
				Notify(od, NotifyOption.Success, od.AlertNameSuccess, od.MsgSuccess, "completed", od.AttachLogFileSuccess, od.AttachFileSuccess, output, stepName, jobName);
			}
			else
			{
				Notify(od, NotifyOption.Failure, od.AlertNameFailure, od.MsgFailure, "ended in error. " + message, od.AttachLogFileFailure, od.AttachFileFailure, output, stepName, jobName);
			}
			Completed("Operation", od.AppName, od.Name);
			if (!success && od.OnErrorObjectName.Length > 0)
			{
				RunObject(od.AppName, od.OnErrorObjectType, od.OnErrorObjectName);
			}
			return success;
		}

		/// <summary>
		/// The parameter group that applies: the object's own, else the one handed down ("&lt;none&gt;"
		/// naming no group of its own).
		/// </summary>
		static string Group(string own, string handedDown)
		{
			return own.Length > 0 && own != "<none>" ? own : handedDown;
		}

		/// <summary>
		/// text with the parameters of the application group's parameter group replaced, as in an
		/// operation's command line.
		/// </summary>
		internal static string Applied(string appName, string group, string text, string stepName, string jobName)
		{
			new ParameterGroups().Apply(appName, group, ref text, appName, stepName, jobName, Environment.MachineName);
			return text;
		}

		/// <summary>
		/// The operation's output file: its OutputLogFile, or one of its own in AppLogs beside the
		/// server.
		/// </summary>
		static string OutputFile(OperationData od)
		{
			if (od.OutputLogFile.Trim().Length > 0)
			{
				return od.OutputLogFile.Trim();
			}
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppLogs");
			Directory.CreateDirectory(folder);
			return Path.Combine(folder, od.AppName + "." + od.Name + "." + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".log");
		}

		/// <summary>
		/// Runs the command line text (a program, quoted when it holds spaces, and its
		/// arguments), writes its output and tells whether it passed.
		/// </summary>
		static bool Run(OperationData od, string text, string output, out string message)
		{
			text = text.Trim();
			int split = text.StartsWith("\"") ? text.IndexOf('"', 1) + 1 : text.IndexOf(' ');
			if (split <= 0)
			{
				split = text.Length;
			}
			ProcessStartInfo info = new ProcessStartInfo(text.Substring(0, split).Trim('"'), text.Substring(split).Trim());
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			if (od.WorkingDir.Trim().Length > 0)
			{
				info.WorkingDirectory = od.WorkingDir.Trim();
			}
			StringBuilder log = new StringBuilder();
			using (Process process = new Process())
			{
				process.StartInfo = info;
				process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
				process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
				process.Start();
				if (od.Priority != ProcessPriorityClass.Normal)
				{
					try
					{
						process.PriorityClass = od.Priority;
					}
					catch (Exception ex)
					{
						MyTrace.WriteLineError("The priority " + od.Priority + " of operation " + od.Name + " was not set.  " + ex.Message);
					}
				}
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				int limit = od.Terminate && od.MoreThan > 0 ? od.MoreThan * (od.MoreThanUnit == OperationRunTimeUnit.Minutes ? 60000 : 1000) : -1;
				if (!process.WaitForExit(limit))
				{
					process.Kill();
					process.WaitForExit();
					File.WriteAllText(output, log.ToString());
					message = "The run was ended after " + od.MoreThan + " " + od.MoreThanUnit + ".";
					return false;
				}
				process.WaitForExit();
				File.WriteAllText(output, log.ToString());
				int exitCode = process.ExitCode;
				message = "Exit code " + exitCode + ".";
				if (od.ExitCodeExpression.Trim().Length == 0 ? exitCode != 0 : !Matches(exitCode.ToString(), od.ExitCodeExpression, true, od.ExitCodeCondition, od.ExitCodeMatchCount))
				{
					return false;
				}
				if (od.KeywordExpression.Trim().Length > 0 && !Matches(log.ToString(), od.KeywordExpression, od.KeywordMatchCase, od.KeywordCondition, od.KeywordMatchCount))
				{
					message += " The output does not pass " + od.KeywordExpression + ".";
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// True when the count of expression's matches in text is equal to (Equal), less than
		/// (All) or more than (Any) count.
		/// </summary>
		public static bool Matches(string text, string expression, bool matchCase, ExitCondition condition, int count)
		{
			int found = Regex.Matches(text, expression, matchCase ? RegexOptions.None : RegexOptions.IgnoreCase).Count;
			return condition == ExitCondition.All ? found < count : condition == ExitCondition.Any ? found > count : found == count;
		}

		/// <summary>
		/// Writes a history row of a run.
		/// </summary>
		internal static void Log(string appName, ObjectTypes type, string objectName, string jobName, string stepName, string operationName, LogEventCodes code, string text, string output)
		{
			HistoryData hd = new HistoryData();
			hd.AppName = appName;
			hd.ObjectType = type.ToString();
			hd.ObjectName = objectName;
			hd.JobName = jobName;
			hd.StepName = stepName;
			hd.OperationName = operationName;
			hd.OutputFile = output;
			hd.UserName = Thread.CurrentPrincipal.Identity.Name;
			History.Write(hd, code, text);
		}

		/// <summary>
		/// Sends an alert list a notification of the run, when the operation notifies at that moment.
		/// </summary>
		static void Notify(OperationData od, NotifyOption moment, string alertList, string message, string what, bool attachLog, string attachFile, string output, string stepName, string jobName)
		{
			if ((od.NotifyOn & moment) == 0 || alertList == null || alertList.Trim().Length == 0 || alertList == "<none>")
			{
				return;
			}
			NotifyData nd = new NotifyData();
			nd.AppName = od.AppName;
			nd.AlertListName = alertList;
			nd.MessageAlpha = message.Length > 0 ? message : "Operation " + od.Name + " " + what;
			nd.Additional = what;
			nd.OperationName = od.Name;
			nd.StepName = stepName;
			nd.JobName = jobName;
			nd.Type = NotificationType.Event;
			nd.ComputerName = Environment.MachineName;
			nd.FileName = attachLog ? output : "";
			nd.AttachFileName = attachFile;
			new Notifications().Add(nd);
		}

		/// <summary>
		/// Records when the object last finished.
		/// </summary>
		static void Completed(string table, string appName, string name)
		{
			DataServices.Database.SB32Database().Execute("UPDATE `" + table + "` SET CompletedDateTime = @p0 WHERE AppName = @p1 AND Name = @p2", DateTime.Now, appName, name);
		}
	}
}
