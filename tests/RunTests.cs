/*
 * Checks how the executive server runs operations, steps and jobs, using results read back from
 * its database. Helpers add uniquely named operations, steps, jobs and dependencies in the Default
 * group through the facades. A run is started, and WaitForHistory then polls the History table
 * until the expected log event for the object appears. Assertions cover the order of History
 * codes, files written by the shell commands, and Notification rows.
 */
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

		/// <summary>
		/// Eight hex digits from a new GUID make the name unique per run, because the database
		/// persists between runs.
		/// </summary>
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
				// Zero-padded nine-digit keys, such as "000000001" for i = 1, keep the keys in the
				// same order as SeqNbr.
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
		/// The History rows of the runs of the object ObjectName / JobName, oldest first, once its
		/// row with code last is there (within seconds).
		/// </summary>
		DataTable WaitForHistory(string name, LogEventCodes last, int seconds)
		{
			DataTable rows = null;
			for (int i = 0; i < seconds * 2; i++)
			{
				// A row matches the name as the object, the job or the step. Codes of 90 and above
				// are left out, which keeps the audit rows (90–92 in the editing test) out of run
				// histories.
				rows = server.Db.GetDataSet("SELECT * FROM History WHERE (ObjectName = @p0 OR JobName = @p0 OR StepName = @p0) AND LogEventCd < 90 ORDER BY HistoryId", name).Tables[0];
				// Polling stops only once a row with code last belongs to name itself as
				// ObjectName. After seconds × 2 polls of 500 ms, the rows read last are returned
				// even if that row never arrived.
				if (rows.Select("LogEventCd = " + (int)last + " AND ObjectName = '" + name + "'").Length > 0)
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
			// The first two rows are expected to be codes 10 and 20. The second carries the path
			// of the file that captured the echo output.
			Assert.Equal(new[] { 10, 20 }, new[] { (int)rows.Rows[0]["LogEventCd"], (int)rows.Rows[1]["LogEventCd"] });
			Assert.Equal("hi", File.ReadAllText((string)rows.Rows[1]["OutputFile"]).Trim());
		}

		[Fact]
		public void AFailingOperationNotifiesItsFailureAlertList()
		{
			OperationData od = AddOperation(Unique("fail"), "/bin/sh -c \"exit 3\"");
			((IOperations)Facade("Operation")).Execute(od);
			DataTable rows = WaitForHistory(od.Name, LogEventCodes.General, 20);
			// The failing run's last History row mentions the shell's exit code 3.
			Assert.Contains("Exit code 3", (string)rows.Rows[rows.Rows.Count - 1]["LogEvent"]);
			DataTable notes = server.Db.GetDataSet("SELECT * FROM Notification WHERE OperationName = @p0", od.Name).Tables[0];
			// The notification goes to the alert list named in AlertNameFailure, which
			// AddOperation sets to "Failures".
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
			// s1 runs a then b, and s2 runs b then a. The file reading "a b b a" shows that both
			// the step order and the operation order within each step were kept.
			Assert.Equal("a b b a", File.ReadAllText(file).Replace("\n", " ").Trim());
			// The rows with code 11 come in HistoryId order, and their StepName values show s1
			// started before s2.
			Assert.Equal(s1, rows.Select("LogEventCd = 11")[0]["StepName"]);
			Assert.Equal(s2, rows.Select("LogEventCd = 11")[1]["StepName"]);
		}

		[Fact]
		public void AFailedOperationActsByItsExitAction()
		{
			string file = Path.Combine(Programs.TempFolder(), "order.txt"), job = Unique("job");
			string[] steps = new string[4];
			OnExit[] actions = { OnExit.NextOperation, OnExit.Continue, OnExit.Stop };
			for (int i = 0; i < steps.Length; i++)
			{
				string fail = Unique("fail"), write = Unique("w");
				OperationData od = AddOperation(fail, "/bin/false");
				// Steps 0 to 2 take NextOperation, Continue and Stop in turn. Step 3 has no entry
				// in actions and falls back to Continue.
				od.OnExitAction = i < actions.Length ? actions[i] : OnExit.Continue;
				Facade("Operations").Update(od);
				AddOperation(write, "/bin/sh -c \"echo " + i + " >> " + file + "\"");
				AddStep(steps[i] = Unique("s"), fail, write);
			}
			((IJobs)Facade("Jobs")).Execute(AddJob(job, "", steps), "");
			DataTable rows = WaitForHistory(job, LogEventCodes.General, 60);
			// The next step after NextOperation, the next operation after Continue, nothing after Stop.
			Assert.Equal("1", File.ReadAllText(file).Trim());
			// No History row names step 3, since the job ended before reaching it.
			Assert.Empty(rows.Select("StepName = '" + steps[3] + "'"));
		}

		[Fact]
		public void AnOperationTakesTheStepsParametersItsPriorityAndItsLoggingAndNotifyChoices()
		{
			string folder = Programs.TempFolder(), group = Unique("G"), op = Unique("op"), step = Unique("s"), job = Unique("job");
			Facade("Params").Add(new ParamData { AppName = "Default", Name = "@Folder" + group, ParamValue = folder });
			ParamGroupData pg = new ParamGroupData { AppName = "Default", Name = group };
			pg.ParamGroupParams.Add("@Folder" + group, new ParamGroupParamData { AppName = "Default", Name = group, ParamName = "@Folder" + group });
			Facade("ParameterGroups").Add(pg);
			// ps prints the nice value of the shell, written to nice.txt in the working directory.
			// BelowNormal priority is expected to show as 10.
			OperationData od = AddOperation(op, "/bin/sh -c \"ps -o ni= -p $$ > nice.txt\"");
			od.ParamList = "<none>";
			// The working directory is given as a parameter name. nice.txt can only appear in
			// folder if the name is resolved through the step's parameter group.
			od.WorkingDir = "@Folder" + group;
			od.Priority = System.Diagnostics.ProcessPriorityClass.BelowNormal;
			// With logging and notification both set to Failure, a successful run must leave no
			// run rows in History and no Notification row, even though AlertNameSuccess is set.
			od.Logging = LogOption.Failure;
			od.NotifyOn = NotifyOption.Failure;
			od.AlertNameSuccess = "Successes";
			Facade("Operations").Update(od);
			StepData sd = new StepData { AppName = "Default", Name = step, ParamList = group };
			sd.StepOperations.Add("0", new StepOperationData { OperationName = op });
			Facade("Steps").Add(sd);
			JobData jd = AddJob(job, "", step);
			((IJobs)Facade("Jobs")).Execute(jd, "");
			WaitForHistory(job, LogEventCodes.JobEnded, 30);
			Assert.Equal("10", File.ReadAllText(Path.Combine(folder, "nice.txt")).Trim());
			Assert.Empty(server.Db.GetDataSet("SELECT * FROM History WHERE ObjectName = @p0 AND LogEventCd < 90", op).Tables[0].Rows);
			Assert.Empty(server.Db.GetDataSet("SELECT * FROM Notification WHERE OperationName = @p0", op).Tables[0].Rows);
		}

		[Fact]
		public void EditsAreAuditedAndKeepTheServersNextRun()
		{
			OperationData od = AddOperation(Unique("audited"), "/bin/true");
			// NextRunDate is written directly to the table. This lets the check after Update show
			// that editing an operation leaves the server's value unchanged.
			server.Db.Execute("UPDATE Operation SET NextRunDate = @p0 WHERE Name = @p1", new DateTime(2030, 1, 1), od.Name);
			od.Description = "changed";
			od.ModUser = "editor";
			Facade("Operations").Update(od);
			Assert.Equal(new DateTime(2030, 1, 1), server.Db.GetDataSet("SELECT NextRunDate FROM Operation WHERE Name = @p0", od.Name).Tables[0].Rows[0][0]);
			Facade("Operations").Delete(od);
			DataTable rows = server.Db.GetDataSet("SELECT * FROM History WHERE ObjectName = @p0 ORDER BY HistoryId", od.Name).Tables[0];
			// Add, Update and Delete each leave one audit row. In HistoryId order these are 90, 92
			// and 91.
			Assert.Equal(new[] { 90, 92, 91 }, new[] { (int)rows.Rows[0]["LogEventCd"], (int)rows.Rows[1]["LogEventCd"], (int)rows.Rows[2]["LogEventCd"] });
			// The update's audit row records the ModUser set on the data object.
			Assert.Equal("editor", rows.Rows[1]["UserName"]);
		}

		static int[] Codes(DataTable rows)
		{
			// An empty filter with a sort of HistoryId returns every row, oldest first.
			return Array.ConvertAll(rows.Select("", "HistoryId"), row => (int)row["LogEventCd"]);
		}

		static DependencyData AddDependency(string objectName, DependencyData dd)
		{
			dd.AppName = "Default";
			dd.Name = Unique("dep");
			dd.ObjectType = ObjectTypes.Operation.ToString();
			dd.ObjectName = objectName;
			Facade("Dependency").Add(dd);
			return dd;
		}

		[Fact]
		public void AnOperationWaitsForItsFile()
		{
			string file = Path.Combine(Programs.TempFolder(), "ready.txt"), op = Unique("waits");
			AddDependency(AddOperation(op, "/bin/true").Name, new DependencyData { DependencyType = DependencyTypes.FileExistence, FileName = file, Condition = DependencyFileCondition.Exists, TimeoutMinutes = 1 });
			((IOperations)Facade("Operations")).Execute((OperationData)Facade("Operations").Item("Default", op));
			// While the file is missing, exactly one matching row, the dependency-wait row, is
			// expected.
			Assert.Single(WaitForHistory(op, LogEventCodes.DependencyWait, 10).Rows);
			File.WriteAllText(file, "");
			Assert.Equal(new[] { 81, 10, 20 }, Codes(WaitForHistory(op, LogEventCodes.OpCompleted, 20)));
		}

		[Fact]
		public void UnmetDependenciesTimeOutAndMetOnesLetTheOperationRun()
		{
			string folder = Programs.TempFolder(), first = Unique("first");
			File.WriteAllText(Path.Combine(folder, "data.csv"), "total 12");
			AddOperation(first, "/bin/true");
			Facade("Params").Add(new ParamData { AppName = "Default", Name = "@In" + first, ParamValue = folder });
			// The first two cases are unmet. Case 2 uses a regex to match data.csv inside the
			// folder named by the @In parameter; its contents "total 12" are 8 bytes, meeting a
			// size of at least 8. Case 3 calls a method in the core library through reflection.
			// Case 4 is disabled.
			DependencyData[] cases =
			{
				new DependencyData { DependencyType = DependencyTypes.ObjectToObject, CompObjectType = "Operation", CompObjectName = first, ObjectToObjectCompMinutes = 5 },
				new DependencyData { DependencyType = DependencyTypes.FileExistence, FileName = Path.Combine(folder, "data.csv"), Condition = DependencyFileCondition.NotExists, ContinueAfterTimeout = true },
				new DependencyData { DependencyType = DependencyTypes.FileExistence, FileName = Path.Combine("@In" + first, "d.*\\.csv"), FileUseRegEx = true, FileString = "TOTAL", FileAttribute = FileSetting.SIZE, Condition = DependencyFileCondition.GreaterAndEqual, ParamName = "8" },
				new DependencyData { DependencyType = DependencyTypes.Custom, DotNetAssembly = typeof(object).Assembly.Location, DotNetType = "System.Environment", DotNetMethod = "get_Is64BitProcess" },
				new DependencyData { DependencyType = DependencyTypes.FileExistence, FileName = Path.Combine(folder, "none"), Enabled = false },
			};
			// codes[i] lists the History codes expected for cases[i], oldest first. Its last entry
			// is the one WaitForHistory waits for.
			int[][] codes = { new[] { 82 }, new[] { 82, 10, 20 }, new[] { 10, 20 }, new[] { 10, 20 }, new[] { 80, 10, 20 } };
			for (int i = 0; i < cases.Length; i++)
			{
				string op = AddOperation(Unique("dep" + i), "/bin/true").Name;
				AddDependency(op, cases[i]);
				((IOperations)Facade("Operations")).Execute((OperationData)Facade("Operations").Item("Default", op));
				// Each operation is new, so its History holds only this run's rows.
				Assert.Equal(codes[i], Codes(WaitForHistory(op, (LogEventCodes)codes[i][codes[i].Length - 1], 20)));
			}
			// Once the operation it depends on has completed, the first case runs.
			((IOperations)Facade("Operations")).Execute((OperationData)Facade("Operations").Item("Default", first));
			WaitForHistory(first, LogEventCodes.OpCompleted, 20);
			((IOperations)Facade("Operations")).Execute((OperationData)Facade("Operations").Item("Default", cases[0].ObjectName));
			// History accumulates across runs, so the earlier 82 row is still listed before this
			// run's 10 and 20.
			Assert.Equal(new[] { 82, 10, 20 }, Codes(WaitForHistory(cases[0].ObjectName, LogEventCodes.OpCompleted, 20)));
		}

		[Fact]
		public void AFileWatchStartsItsOperationWhenAFileIsCreated()
		{
			string folder = Programs.TempFolder(), op = Unique("watched");
			AddOperation(op, "/bin/true");
			DependencyData dd = AddDependency(op, new DependencyData { DependencyType = DependencyTypes.FileWatch, DirName = folder, FileCreated = true });
			((IDependency)Facade("Dependency")).ResetFsw(dd);
			File.WriteAllText(Path.Combine(folder, "new.txt"), "");
			Assert.Equal(new[] { 10, 20 }, Codes(WaitForHistory(op, LogEventCodes.OpCompleted, 20)));
		}

		[Fact]
		public void AJobScheduledEveryMinuteRuns()
		{
			string op = Unique("tick"), step = Unique("s"), job = Unique("job");
			ScheduleData sd = new ScheduleData { AppName = "Default", SchedName = Unique("minute"), FrequencyType = ScheduleTypes.dtDaily,
				RunBetween = ScheduleRecurringOptions.AllDay, FreqMinutes = 1, StartTime = DateTime.Today };
			DateTime before = DateTime.Now;
			DateTime next = ((ISchedules)Facade("Schedules")).AddEx(sd);
			// AddEx returns the first run it computed, which must fall within the next minute.
			Assert.True(next > before && next <= before.AddMinutes(1));
			AddOperation(op, "/bin/true");
			AddStep(step, op);
			AddJob(job, sd.SchedName, step);
			// With up to 120 seconds allowed, exactly one row with code 22 is expected.
			Assert.Single(WaitForHistory(job, LogEventCodes.JobEnded, 120).Select("LogEventCd = 22"));
		}
	}
}
