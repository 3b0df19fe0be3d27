using System;
using System.Data;
using System.IO;
using System.Threading;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Xunit;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	[Collection("server")]
	public class RunTests
	{
		readonly ServerFixture server;

		public RunTests(ServerFixture server)
		{
			this.server = server;
		}

		static string Unique(string name)
		{
			return name + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		static OperationData AddOperation(string name, string text)
		{
			OperationData od = new OperationData { AppName = "Default", Name = name, OperationText = text, AlertNameFailure = "Failures" };
			Facade("Operations").Add(od);
			return od;
		}

		static void AddStep(string name, params string[] operations)
		{
			StepData sd = new StepData { AppName = "Default", Name = name };
			for (int i = 0; i < operations.Length; i++)
			{
				sd.StepOperations.Add(i.ToString("000000000"), new StepOperationData { OperationName = operations[i], SeqNbr = i });
			}
			Facade("Steps").Add(sd);
		}

		static JobData AddJob(string name, string schedule, params string[] steps)
		{
			JobData jd = new JobData { AppName = "Default", Name = name, SchedName = schedule };
			for (int i = 0; i < steps.Length; i++)
			{
				jd.JobSteps.Add(i.ToString("000000000"), new JobStepData { StepName = steps[i], SeqNbr = i });
			}
			Facade("Jobs").Add(jd);
			return jd;
		}

		/// <summary>
		/// The History rows of the object ObjectName / JobName, oldest first, once a row with
		/// code last is there (within seconds).
		/// </summary>
		DataTable WaitForHistory(string name, LogEventCodes last, int seconds)
		{
			DataTable rows = null;
			for (int i = 0; i < seconds * 2; i++)
			{
				rows = server.Db.GetDataSet("SELECT * FROM History WHERE ObjectName = @p0 OR JobName = @p0 OR StepName = @p0 ORDER BY HistoryId", name).Tables[0];
				if (rows.Select("LogEventCd = " + (int)last).Length > 0)
				{
					break;
				}
				Thread.Sleep(500);
			}
			return rows;
		}

		[Fact]
		public void SmartProcessMonitorRunsTheOperationIntoItsOutputFile()
		{
			string name = Unique("echo").ToLower();
			AddOperation(name, "/bin/echo hi");
			Programs.Run("SmartProcessMonitor.exe", "AppName=Default", "Find=+nosuch.exe", "ObjectType=operation", "ObjectName=" + name);
			DataTable rows = WaitForHistory(name, LogEventCodes.OpCompleted, 20);
			Assert.Equal(new[] { 10, 20 }, new[] { (int)rows.Rows[0]["LogEventCd"], (int)rows.Rows[1]["LogEventCd"] });
			Assert.Equal("hi", File.ReadAllText((string)rows.Rows[1]["OutputFile"]).Trim());
		}

		[Fact]
		public void AFailingOperationNotifiesItsFailureAlertList()
		{
			OperationData od = AddOperation(Unique("fail"), "/bin/sh -c \"exit 3\"");
			((IOperations)Facade("Operation")).Execute(od);
			DataTable rows = WaitForHistory(od.Name, LogEventCodes.General, 20);
			Assert.Contains("Exit code 3", (string)rows.Rows[rows.Rows.Count - 1]["LogEvent"]);
			DataTable notes = server.Db.GetDataSet("SELECT * FROM Notification WHERE OperationName = @p0", od.Name).Tables[0];
			Assert.Equal("Failures", notes.Rows[0]["AlertListName"]);
		}

		[Fact]
		public void AJobRunsItsStepsAndTheirOperationsInOrder()
		{
			string file = Path.Combine(Programs.TempFolder(), "order.txt");
			string a = Unique("a"), b = Unique("b"), s1 = Unique("s"), s2 = Unique("s"), job = Unique("job");
			AddOperation(a, "/bin/sh -c \"echo a >> " + file + "\"");
			AddOperation(b, "/bin/sh -c \"echo b >> " + file + "\"");
			AddStep(s1, a, b);
			AddStep(s2, b, a);
			JobData jd = AddJob(job, "", s1, s2);
			((IJobs)Facade("Jobs")).Execute(jd, "");
			DataTable rows = WaitForHistory(job, LogEventCodes.JobEnded, 30);
			Assert.Equal("a b b a", File.ReadAllText(file).Replace("\n", " ").Trim());
			Assert.Equal(s1, rows.Select("LogEventCd = 11")[0]["StepName"]);
			Assert.Equal(s2, rows.Select("LogEventCd = 11")[1]["StepName"]);
		}

		[Fact]
		public void AJobScheduledEveryMinuteRuns()
		{
			string op = Unique("tick"), step = Unique("s"), job = Unique("job");
			ScheduleData sd = new ScheduleData { AppName = "Default", SchedName = Unique("minute"), FrequencyType = ScheduleTypes.dtDaily,
				RunBetween = ScheduleRecurringOptions.AllDay, FreqMinutes = 1, StartTime = DateTime.Today };
			DateTime before = DateTime.Now;
			DateTime next = ((ISchedules)Facade("Schedules")).AddEx(sd);
			Assert.True(next > before && next <= before.AddMinutes(1));
			AddOperation(op, "/bin/true");
			AddStep(step, op);
			AddJob(job, sd.SchedName, step);
			Assert.Single(WaitForHistory(job, LogEventCodes.JobEnded, 120).Select("LogEventCd = 22"));
		}
	}
}
