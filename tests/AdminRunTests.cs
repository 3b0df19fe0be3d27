/*
 * Exercises the admin window's run and monitoring features against the live server of the shared
 * fixture. Tests execute jobs and operations, then read their history, log file, chart and
 * calendar; they also end a process, send a test notification and check the server status pane.
 * The constructor gives each test its own group with a job nightly whose only step greet runs the
 * operation hello, an echo command. Runs end asynchronously on the server, so tests wait on its
 * history through WaitForHistory before they inspect the GUI.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.SbAdmin;
using Xunit;
using static SmartBatch.Tests.Gui;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The admin GUI runs objects through the server and shows what they did.
	/// </summary>
	[Collection("server")]
	public class AdminRunTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test's objects live in their own
		/// group, e.g. "Run3f9a1c".
		/// </summary>
		readonly string app = "Run" + Guid.NewGuid().ToString("N").Substring(0, 6);
		/// <summary>
		/// Kept for direct SQL against the history table in the chart test.
		/// </summary>
		readonly ServerFixture server;

		public AdminRunTests(ServerFixture server)
		{
			this.server = server;
			Facade("ApplicationGroups").Add(new ApplicationData { AppName = app });
			// A job of one step of one operation: the smallest chain a job run passes through.
			Facade("Operations").Add(new OperationData { AppName = app, Name = "hello", OperationText = "/bin/echo hello from the job" });
			StepData sd = new StepData { AppName = app, Name = "greet" };
			sd.StepOperations.Add("0", new StepOperationData { OperationName = "hello" });
			Facade("Steps").Add(sd);
			JobData jd = new JobData { AppName = app, Name = "nightly" };
			jd.JobSteps.Add("0", new JobStepData { StepName = "greet" });
			Facade("Jobs").Add(jd);
		}

		static void Select(ListView list, Func<ListViewItem, bool> which)
		{
			// Clearing first leaves only the matching rows selected; when none match, nothing is
			// selected.
			list.SelectedItems.Clear();
			foreach (ListViewItem item in list.Items.Cast<ListViewItem>().Where(which))
			{
				item.Selected = true;
			}
		}

		/// <summary>
		/// Waits until the server's history of the group's objects of type holds count rows with
		/// the event code (the runs that ended).
		/// </summary>
		void WaitForHistory(HistoryListType list, ObjectTypes type, LogEventCodes code, int count)
		{
			IHistory history = Facade<IHistory>("History");
			// Tries up to 60 times 500 ms apart, about 30 seconds, before failing.
			for (int i = 0; i < 60; i++)
			{
				SortedList rows = history.Items(app, list, type.ToString(), "", null);
				// Counts every row with the code in the group, so earlier runs count too: the
				// third call of JobRuns waits for a third end.
				if (rows.Values.Cast<HistoryData>().Count(row => row.LogEventCd == (int)code) >= count)
				{
					return;
				}
				Thread.Sleep(500);
			}
			throw new Xunit.Sdk.XunitException("The " + type + " runs did not end.");
		}

		void JobRuns(int runs)
		{
			// Waits for runs job ends in total across the group's jobs.
			WaitForHistory(HistoryListType.Job, ObjectTypes.Job, LogEventCodes.JobEnded, runs);
		}

		[Fact]
		public void AnExecutedJobShowsItsRunInHistoryWithItsLogAndARowIsDeleted()
		{
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode group = Child(main.tvMain.Nodes[0], app);
				TreeNode jobs = Child(group, "Jobs");
				main.tvMain.SelectedNode = jobs;
				Select(main.lvMain, item => item.Text == "nightly");
				// Executing asks for confirmation before it sends the job to the server.
				AnsweringMessageBoxes(() => Click(jobs.Tag, "Execute_Click"));
				JobRuns(1);

				TreeNode historyNode = Child(group, "History");
				main.tvMain.SelectedNode = historyNode;
				Click(historyNode.Tag, "ListJobs_Click");
				ListView list = main.cntlHistory.LvHistory;
				// Column 3 holds the object's name and column 6 the event text; the single run of
				// nightly must show a start row, then a completed row.
				Assert.Equal(new[] { "Started", "Completed" }, list.Items.Cast<ListViewItem>().Where(item => item.SubItems[3].Text == "nightly").Select(item => item.SubItems[6].Text));

				Click(historyNode.Tag, "ListOperations_Click");
				// The run's computer is this machine by its name, which the admin reaches through its
				// remote agent.
				Select(list, item => item.SubItems[3].Text == "hello" && item.SubItems[6].Text.Length > 0);
				Programs.WithRemoteAgent(() => Inspecting<FrmFileViewer>(() => ((HistoryNode)historyNode.Tag).ViewLogFile_Click(null, EventArgs.Empty),
					viewer => Assert.Contains("hello from the job", Field<RichTextBox>(viewer, "rtbText").Text)));

				Click(historyNode.Tag, "ListJobs_Click");
				Select(list, item => item.SubItems[3].Text == "nightly");
				// Deleting asks for confirmation and must remove the rows both from the list and
				// from the server's history.
				AnsweringMessageBoxes(() => Click(historyNode.Tag, "DeleteSelected_Click"));
				Assert.Empty(list.Items.Cast<ListViewItem>().Where(item => item.SubItems[3].Text == "nightly"));
				Assert.Empty(Facade<IHistory>("History").Items(app, HistoryListType.Job, ObjectTypes.Job.ToString(), "", HistoryNode.HistoryLogEvents));
			}
		}

		[Fact]
		public void TheChartHasAPointPerRunAndTheCalendarADayPerDailyRun()
		{
			JobData jd = (JobData)Facade("Jobs").Item(app, "nightly");
			// A run shorter than a second, started as a second begins, then two that last longer.
			Thread.Sleep(1000 - DateTime.Now.Millisecond);
			Facade<IJobs>("Jobs").Execute(jd, null);
			JobRuns(1);
			// With a 1.2 second sleep the second and third runs each span more than one second.
			Facade("Operations").Update(new OperationData { AppName = app, Name = "hello", OperationText = "/bin/sleep 1.2" });
			Facade<IJobs>("Jobs").Execute(jd, null);
			JobRuns(2);
			// The chart pairs a run's start and end by the second they are shown in.
			Thread.Sleep(1100);
			Facade<IJobs>("Jobs").Execute(jd, null);
			JobRuns(3);
			// 23.99 hours is 23:59:24 today, with a run every day from then on.
			ScheduleData sd = new ScheduleData { AppName = app, SchedName = "daily", FrequencyType = ScheduleTypes.Daily, FreqInterval = 1, StartTime = DateTime.Today.AddHours(23.99) };
			Facade("Schedules").Add(sd);
			jd.SchedName = "daily";
			Facade("Jobs").Update(jd);
			// A run across one o'clock in the afternoon.
			Facade("Jobs").Add(new JobData { AppName = app, Name = "noon" });
			string insert = "INSERT INTO History (InstanceId, AppName, EntryDate, ObjectName, ObjectType, LogEventCd, LogEvent) VALUES (@p0, @p1, @p2, 'noon', 'Job', @p3, '')";
			// Two hand-written rows for the job noon, at 12:59:58 and 13:00:03, five seconds apart
			// and on both sides of 13:00.
			server.Db.Execute(insert, Guid.NewGuid().ToString(), app, DateTime.Today.AddHours(13).AddSeconds(-2), (int)LogEventCodes.JobStarted);
			server.Db.Execute(insert, Guid.NewGuid().ToString(), app, DateTime.Today.AddHours(13).AddSeconds(3), (int)LogEventCodes.JobEnded);

			using (FrmMain main = new FrmMain())
			{
				main.Show();
				main.tvMain.SelectedNode = Child(Child(main.tvMain.Nodes[0], app), "Jobs");
				HistoryChartControl chart = main.historyChart;
				Field<ComponentFactory.Krypton.Toolkit.KryptonRadioButton>(chart, "rbJobs").Checked = true;
				Field<ComponentFactory.Krypton.Toolkit.KryptonListBox>(chart, "lbObjects").SelectedItem = "nightly";
				// Clicking the chart button draws a curve for the object selected in lbObjects.
				Click(chart, "tbChart_Click");
				ZedGraph.CurveItem curve = Assert.Single(Field<ZedGraph.ZedGraphControl>(chart, "zgChart").GraphPane.CurveList);
				// A run that starts and ends in one second has no length to show.
				Assert.Equal(2, curve.Points.Count);
				// Both drawn runs must have a positive length.
				Assert.True(curve.Points[0].Y > 0 && curve.Points[1].Y > 0);
				// Where the culture has no AM/PM marker, its end is not read back as 1 a.m.
				System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
				// CurrentCulture is restored in finally even if the click throws, since later code
				// on this thread would read the changed culture.
				System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("xh-ZA");
				try
				{
					Field<ComponentFactory.Krypton.Toolkit.KryptonListBox>(chart, "lbObjects").SelectedItem = "noon";
					Click(chart, "tbChart_Click");
				}
				finally
				{
					System.Globalization.CultureInfo.CurrentCulture = culture;
				}
				// The noon curve is the last one drawn; its single point is the five seconds in
				// minutes, 5 / 60, about 0.083, compared to three decimals.
				curve = Field<ZedGraph.ZedGraphControl>(chart, "zgChart").GraphPane.CurveList.Last();
				Assert.Equal(1, curve.NPts);
				Assert.Equal(5 / 60.0, curve.Points[0].Y, 3);

				FrmMain.MyTabMain.SelectedTab = FrmMain.MyTabMain.TabPages.Cast<TabPage>().First(page => page.Text == "Schedule Calendar");
				main.scheduleView.chkJobs.MyCheckBox.Checked = true;
				// The click handler is called after the check box is set, so the calendar loads
				// job appointments.
				Click(main.scheduleView, "chkJobs_Click");
				DateTime[] days = main.scheduleView.rs.Appointments.Cast<ComponentGo.Calendars.Appointment>()
					.Where(appointment => ((AppItem)appointment.Tag).ObjectName == "nightly").Select(appointment => appointment.DateBegin.Date).ToArray();
				// The days must run from today without a gap, one appointment per day for the
				// daily schedule.
				Assert.Equal(Enumerable.Range(0, days.Length).Select(day => DateTime.Today.AddDays(day)), days);
				Assert.True(days.Length >= 7);
			}
		}

		[Fact]
		public void EndProcessStopsAProcessOfTheServersComputer()
		{
			// A real process of this machine, 120 seconds long, so it is still running when the
			// test ends it.
			using (Process sleeper = Process.Start(new ProcessStartInfo("sleep", "120") { UseShellExecute = false }))
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				main.tvMain.SelectedNode = Child(main.tvMain.Nodes[0], app);
				FrmMain.MyTabMain.SelectedTab = FrmMain.MyTabMain.TabPages.Cast<TabPage>().First(page => page.Text == "Processes");
				// Column 1 of the process list holds the process id; exactly one row must match.
				Select(main.lvProcess, item => item.SubItems[1].Text == sleeper.Id.ToString());
				Assert.Equal(1, main.lvProcess.SelectedItems.Count);
				Click(main.processNode, "Terminate_Click");
				// The process must exit within five seconds and its row must leave the list.
				Assert.True(sleeper.WaitForExit(5000));
				Assert.DoesNotContain(sleeper.Id.ToString(), main.lvProcess.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
			}
		}

		[Fact]
		public void ATestNotificationOfTheGroupsMenuIsSentThroughTheServer()
		{
			// An alert list must exist for the notification dialog to pick.
			Facade("AlertLists").Add(new AlertData { AppName = app, Name = "oncall" });
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				main.tvMain.SelectedNode = Child(main.tvMain.Nodes[0], app);
				Inspecting<FrmNotifyTest>(() => main.cmTv.Items.Cast<ToolStripItem>().First(item => item.Text == "Test Notification").PerformClick(), frm =>
				{
					Field<ComponentFactory.Krypton.Toolkit.KryptonComboBox>(frm, "cbAlertList").SelectedItem = "oncall";
					Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(frm, "txtAlphaMessage").Text = "A test from the admin";
					Click(frm, "btnApply_Click");
				});
			}
			// Single fails unless exactly one notification was stored for the group.
			NotifyData sent = Facade("Notifications").Items(app).Values.Cast<NotifyData>().Single();
			Assert.Equal("oncall", sent.AlertListName);
			Assert.Equal("A test from the admin", sent.MessageAlpha);
		}

		[Fact]
		public void APreviewedOperationRunsThroughTheServerAndTheStatusAndScheduledPanesShowIt()
		{
			// The command's @Greeting is replaced from the group greetings, whose only parameter
			// holds "hi there".
			Facade("Params").Add(new ParamData { AppName = app, Name = "@Greeting", ParamValue = "hi there" });
			ParamGroupData greetings = new ParamGroupData { AppName = app, Name = "greetings" };
			greetings.ParamGroupParams.Add("0", new ParamGroupParamData { ParamName = "@Greeting" });
			Facade("ParameterGroups").Add(greetings);
			Facade("Operations").Update(new OperationData { AppName = app, Name = "hello", OperationText = "/bin/echo @Greeting", ParamList = "greetings" });
			// A daily schedule tied to nightly so that the Scheduled Objects tab lists the job.
			Facade("Schedules").Add(new ScheduleData { AppName = app, SchedName = "daily", FrequencyType = ScheduleTypes.Daily, FreqInterval = 1 });
			JobData jd = (JobData)Facade("Jobs").Item(app, "nightly");
			jd.SchedName = "daily";
			Facade("Jobs").Update(jd);

			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode operations = Child(Child(main.tvMain.Nodes[0], app), "Operations");
				main.tvMain.SelectedNode = operations;
				using (FrmOperation frm = new FrmOperation(main.tvMain, main.lvMain, "hello", (OperationNode)operations.Tag))
				{
					Inspecting<FrmPreviewOperation>(() => Click(frm, "btnPreview_Click"), preview =>
					{
						Field<ComponentFactory.Krypton.Toolkit.KryptonComboBox>(preview, "cbParamGroup").SelectedItem = "greetings";
						// Apply shows the command with the group's values put in, which the next
						// assert reads.
						Click(preview, "btnApply_Click");
						Assert.Equal("/bin/echo hi there", Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(preview, "txtOperation").Text);
						// Modify writes the previewed command back to the operation, as checked
						// after the dialog closes; the run then goes through the server.
						Click(preview, "btnModify_Click");
						Click(preview, "btnRunThruES_Click");
					});
				}
				Assert.Equal("/bin/echo hi there", ((OperationData)Facade("Operations").Item(app, "hello")).OperationText);
				// The run must complete before the status pane can show it.
				WaitForHistory(HistoryListType.Operation, ObjectTypes.Operation, LogEventCodes.OpCompleted, 1);

				// The status pane shows first and its timer lists it again.
				main.cntlStatus.StatusNode.RefreshList();
				ListViewItem status = main.cntlStatus.LvStatus.Items.Cast<ListViewItem>().First(item => item.Text == "hello");
				Assert.Contains("complete", status.SubItems[2].Text.ToLower());

				FrmMain.MyTabMain.SelectedTab = FrmMain.MyTabMain.TabPages.Cast<TabPage>().First(page => page.Text == "Scheduled Objects");
				// Column 1 holds the object's name and column 3 its schedule.
				ListViewItem scheduled = main.lvScheduled.Items.Cast<ListViewItem>().First(item => item.SubItems[1].Text == "nightly");
				Assert.Equal("daily", scheduled.SubItems[3].Text);
			}
		}

		[Fact]
		public void TheServerStatusPingsAndAsksTheServersOfTheGroupsComputers()
		{
			ComputerGroupData farm = new ComputerGroupData { AppName = app, Name = "farm" };
			// This machine's name is added as the group's only computer.
			farm.Computers.Add(new ComputerGroupComputerData { AppName = app, GroupName = "farm", ComputerName = Environment.MachineName });
			Facade("ComputerGroups").Add(farm);
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				main.tvMain.SelectedNode = Child(main.tvMain.Nodes[0], app);
				FrmMain.MyTabMain.SelectedTab = FrmMain.MyTabMain.TabPages.Cast<TabPage>().First(page => page.Text == "Server Status");
				ListViewItem[] rows = main.statusServer.lv.Items.Cast<ListViewItem>().ToArray();
				// Rows come as localhost first, then the group's computer, each running and
				// answering a ping in milliseconds.
				Assert.Equal(new[] { "localhost", Environment.MachineName }, rows.Select(row => row.Text));
				Assert.All(rows, row => Assert.Equal("Running", row.SubItems[1].Text));
				Assert.All(rows, row => Assert.EndsWith(" ms", row.SubItems[2].Text));
			}
		}

		[Fact]
		public void TheToolbarAndMenusActOnTheSelectedNodeOnly()
		{
			// A spare step, a job named like the step greet, and a computer group give the tree
			// nodes the test acts on.
			Facade("Steps").Add(new StepData { AppName = app, Name = "spare" });
			Facade("Jobs").Add(new JobData { AppName = app, Name = "greet" });
			Facade("ComputerGroups").Add(new ComputerGroupData { AppName = app, Name = "farm" });
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode group = Child(main.tvMain.Nodes[0], app), jobs = Child(group, "Jobs");
				main.tvMain.SelectedNode = jobs;
				// The Jobs node's tree menu is recorded before the tab change, to compare after
				// reselecting the node.
				string[] jobsMenu = main.cmTv.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
				FrmMain.MyTabMain.SelectedTab = FrmMain.MyTabMain.TabPages.Cast<TabPage>().First(page => page.Text == "Scheduled Objects");
				main.tvMain.SelectedNode = group;
				// With the group node selected, the list menu must offer no Execute item.
				Assert.DoesNotContain(main.cmLv.Items.Cast<ToolStripItem>(), item => item.Text.StartsWith("Execute"));
				main.tvMain.SelectedNode = jobs;
				Assert.Equal(jobsMenu, main.cmTv.Items.Cast<ToolStripItem>().Select(item => item.Text));

				// A step under the Steps node opens and is deleted as in the Steps list.
				TreeNode step = Child(Child(group, "Steps"), "spare");
				main.tvMain.SelectedNode = step;
				// ShowForm(false) on the step's own node must open its dialog on that step.
				Inspecting<FrmStep>(() => ((INode)step.Tag).ShowForm(false), frm => Assert.Equal("spare", Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(frm, "txtStepName").Text));
				// The Steps list then holds spare as its only row, which the delete takes.
				main.lvMain.Items[0].Selected = true;
				AnsweringMessageBoxes(() => ((INode)step.Tag).DeleteListNode());
				Assert.Null(Facade("Steps").Item(app, "spare"));

				// A computer group opens from its own node; a job's step is deleted as a step, every job left.
				TreeNode farm = Child(Child(group, "Computer Groups"), "farm");
				main.tvMain.SelectedNode = farm;
				main.lvMain.Items[0].Selected = true;
				Inspecting<FrmComputerGroups>(() => ((INode)farm.Tag).ShowForm(false), frm => Assert.Equal("farm", Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(frm, "txtName").Text));
				// The node of greet under the job nightly, whose list row is deleted as a step.
				main.tvMain.SelectedNode = Child(Child(jobs, "nightly"), "greet");
				main.lvMain.Items[0].Selected = true;
				AnsweringMessageBoxes(() => main.cmLv.Items.Cast<ToolStripItem>().First(item => item.Text == "Delete Step").PerformClick());
				// The step is gone, the job of the same name stays, and nightly is left with no
				// steps.
				Assert.Null(Facade("Steps").Item(app, "greet"));
				Assert.NotNull(Facade("Jobs").Item(app, "greet"));
				Assert.Empty(((JobData)Facade("Jobs").Item(app, "nightly")).JobSteps);
			}
		}

		[Fact]
		public void HistoryIsFilteredByNameAndDateAndARangeIsDeleted()
		{
			Facade("Operations").Add(new OperationData { AppName = app, Name = "bye", OperationText = "/bin/true" });
			IOperations operations = Facade<IOperations>("Operations");
			// Both operations run through the server; the wait counts two completions.
			operations.Execute((OperationData)Facade("Operations").Item(app, "hello"));
			operations.Execute((OperationData)Facade("Operations").Item(app, "bye"));
			WaitForHistory(HistoryListType.Operation, ObjectTypes.Operation, LogEventCodes.OpCompleted, 2);
			IHistory history = Facade<IHistory>("History");
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode group = Child(main.tvMain.Nodes[0], app), historyNode = Child(group, "History");
				main.tvMain.SelectedNode = historyNode;
				HistoryControl control = main.cntlHistory;
				Click(control, "mnuOperations_Click");
				// Four history rows for the two operation runs.
				Assert.Equal(4, control.LvHistory.Items.Count);
				// With "Auto list" the pane lists again when its node is selected.
				control.LvHistory.Items.Clear();
				// With AutoList set, reselecting the node must fill the emptied list again.
				control.AutoList = true;
				main.tvMain.SelectedNode = group;
				main.tvMain.SelectedNode = historyNode;
				Assert.Equal(4, control.LvHistory.Items.Count);
				// The filter is a pattern anchored at both ends, so only rows named exactly bye
				// are kept.
				Field<ToolStripTextBox>(control, "txtFilter").Text = "^bye$";
				Click(control, "mnuStartWith_Click");
				Click(control, "tbOne_Click");
				ListView list = control.LvHistory;
				// Both remaining rows belong to bye.
				Assert.Equal(new[] { "bye", "bye" }, list.Items.Cast<ListViewItem>().Select(item => item.SubItems[3].Text));

				// DeleteListNode opens the range dialog, whose OK deletes the range; afterwards no
				// operation history is left for the group.
				Inspecting<FrmDelHistory>(() => ((INode)historyNode.Tag).DeleteListNode(), range => range.btnOk_Click(null, EventArgs.Empty));
				Assert.Empty(history.Items(app, HistoryListType.Operation, ObjectTypes.Operation.ToString(), "", null));
			}
		}
	}
}
