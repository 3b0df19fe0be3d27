/*
 * Drives each admin dialog in-process against the shared server fixture. A test opens the main
 * window on a node of its own application group, fills the dialog's private controls by field name
 * and calls its click handlers by name. It then reads the saved object back through the facade
 * and, where the GUI shows it, through the main list or tree. The constructor gives every test
 * instance a fresh group, so fixed object names can repeat between tests. Most tests end in
 * CopyAndDelete, which copies through a properties dialog, disposes it, deletes the copy from the
 * list and expects only the original to remain.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.SbAdmin;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using static SmartBatch.Tests.Gui;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The admin GUI's dialogs add, change, copy and delete each kind of object on the server.
	/// </summary>
	[Collection("server")]
	public class AdminObjectTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own group name: "Obj"
		/// and the first six hex digits of a new Guid, for example "Obj3f9a1c". Objects are looked
		/// up by group and name, so names such as "nightly" can recur across tests.
		/// </summary>
		readonly string app = "Obj" + Guid.NewGuid().ToString("N").Substring(0, 6);

		/// <summary>
		/// The fixture parameter is unused in the body; taking it puts the class on the shared
		/// server of the "server" collection, whose tests xUnit runs one at a time.
		/// </summary>
		public AdminObjectTests(ServerFixture server)
		{
			// The group exists before any test body runs, so a FrmMain built later finds it under
			// the tree's root node.
			Facade("ApplicationGroups").Add(new ApplicationData { AppName = app });
		}

		/// <summary>
		/// Runs test with the main window open on the node of the test's group named kind.
		/// </summary>
		void OnNode(string kind, Action<FrmMain, TreeNode> test)
		{
			// The window is disposed when test returns or throws, so every OnNode call starts from
			// a newly loaded tree and list.
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				// Child finds a node by its text: first the group under the root, then the group's
				// child named kind, such as "Operations" or "Parameter Groups".
				TreeNode node = Child(Child(main.tvMain.Nodes[0], app), kind);
				// The tests afterwards read lvMain as this node's list, both for Listed and for
				// picking rows to delete.
				main.tvMain.SelectedNode = node;
				test(main, node);
			}
		}

		static string[] Listed(FrmMain main)
		{
			// Takes the first column of every row in display order; CopyAndDelete compares it to a
			// one-element array, so both count and order matter there.
			return main.lvMain.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
		}

		/// <summary>
		/// Selects the row name in the list and deletes it through the node, confirming.
		/// </summary>
		static void DeleteListed(FrmMain main, TreeNode node, string name)
		{
			((INode)node.Tag).RefreshList();
			// Clearing first leaves the named row as the only selection, so the delete acts on
			// that row alone.
			main.lvMain.SelectedItems.Clear();
			// First throws when no row has the name, which fails the test before anything is
			// deleted.
			main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == name).Selected = true;
			// The delete asks for confirmation, so it runs inside AnsweringMessageBoxes.
			AnsweringMessageBoxes(() => ((INode)node.Tag).DeleteListNode());
		}

		[Fact]
		public void AnOperationIsAddedChangedCopiedAndDeleted()
		{
			// Creates the operation through the add dialog, checks the stored command text and its
			// row in the list, then edits, copies and deletes it.
			OnNode("Operations", (main, node) =>
			{
				// This overload opens an empty dialog for a new object; the overload that also
				// takes a name, used below, opens an existing one.
				using (FrmOperation frm = new FrmOperation(main.tvMain, main.lvMain, (OperationNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "nightly";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The nightly export";
					Field<KryptonTextBox>(frm, "txtOperation").Text = "/bin/echo export";
					// The read-back that follows comes from the facade, not from the form, so it
					// proves the save reached the server.
					Click(frm, "btnOk_Click");
				}
				OperationData od = (OperationData)Facade("Operations").Item(app, "nightly");
				Assert.Equal("/bin/echo export", od.OperationText);
				Assert.Contains("nightly", Listed(main));

				// Not disposed here: CopyAndDelete takes ownership and disposes it after its Copy.
				FrmOperation properties = new FrmOperation(main.tvMain, main.lvMain, "nightly", (OperationNode)node.Tag);
				Field<KryptonTextBox>(properties, "txtDescription").Text = "Changed";
				// Apply saves without closing the dialog, so the same form then serves for the
				// copy.
				Click(properties, "btnApply_Click");
				Assert.Equal("Changed", ((OperationData)Facade("Operations").Item(app, "nightly")).Description);
				CopyAndDelete(main, node, properties, "nightly", "Operations");

			});
		}

		/// <summary>
		/// Copies the object name through its dialog's Copy (the prompt answered with its
		/// suggestion), then deletes the copy from the list; only the original stays.
		/// </summary>
		void CopyAndDelete(FrmMain main, TreeNode node, Form properties, string name, string url)
		{
			// Disposes the dialog even if the copy throws; every caller hands over a form it does
			// not dispose itself.
			using (properties)
			{
				AnsweringMessageBoxes(() => Click(properties, "btnCopy_Click"));
			}
			// A copy's name is "Copy of " plus the original's, e.g. "Copy of nightly".
			Assert.NotNull(Facade(url).Item(app, "Copy of " + name));
			DeleteListed(main, node, "Copy of " + name);
			Assert.Null(Facade(url).Item(app, "Copy of " + name));
			// Only the original may be listed afterwards, so when this runs the group must hold no
			// other object of this kind.
			Assert.Equal(new[] { name }, Listed(main));
		}

		static void Choose(ListBox list, string item)
		{
			// Selects the entry whose value equals the string; the dialogs' Add handlers then take
			// the current selection.
			list.SelectedItem = item;
		}

		[Fact]
		public void AStepAndAJobKeepTheOrderTheirListsWereMovedTo()
		{
			// The step dialog offers only existing operations, so both are stored through the
			// facade before it opens.
			foreach (string op in new[] { "extract", "load" })
			{
				Facade("Operations").Add(new OperationData { AppName = app, Name = op, OperationText = "/bin/true" });
			}
			OnNode("Steps", (main, node) =>
			{
				using (FrmStep frm = new FrmStep(main.tvMain, main.lvMain, (StepNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtStepName").Text = "etl";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "Extract and load";
					foreach (string op in new[] { "extract", "load" })
					{
						Choose(Field<KryptonListBox>(frm, "lbOperations"), op);
						Click(frm, "btnAdd_Click");
					}
					// After the two adds the step list reads extract, load; index 1 is "load", and
					// moving it up makes the order load, extract.
					Field<KryptonListBox>(frm, "lbStepOperations").SelectedIndex = 1;
					Click(frm, "btnMoveUp_Click");
					Click(frm, "btnOk_Click");
				}
				StepData sd = (StepData)Facade("Steps").Item(app, "etl");
				// The values are read in the collection's order, which the assert treats as the
				// order the step keeps.
				Assert.Equal(new[] { "load", "extract" }, sd.StepOperations.Values.Cast<StepOperationData>().Select(so => so.OperationName));
				// This FrmStep overload takes only the name and the node, with no tree or list.
				CopyAndDelete(main, node, new FrmStep("etl", (StepNode)node.Tag), "etl", "Steps");
			});
			OnNode("Jobs", (main, node) =>
			{
				using (FrmJob frm = new FrmJob((JobNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtJobName").Text = "nightly";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The nightly job";
					Choose(Field<KryptonListBox>(frm, "lbSteps"), "etl");
					Click(frm, "btnAdd_Click");
					// Adding the selected step twice gives the job two entries, both named "etl".
					Click(frm, "btnAdd_Click");
					Click(frm, "btnOk_Click");
				}
				JobData jd = (JobData)Facade("Jobs").Item(app, "nightly");
				Assert.Equal(new[] { "etl", "etl" }, jd.JobSteps.Values.Cast<JobStepData>().Select(js => js.StepName));
				// Expanding loads the children: the job shows its two steps, and the first step
				// shows its operations in the moved order.
				node.Expand();
				TreeNode job = Child(node, "nightly");
				job.Expand();
				Assert.Equal(new[] { "etl", "etl" }, job.Nodes.Cast<TreeNode>().Select(child => child.Text));
				job.Nodes[0].Expand();
				Assert.Equal(new[] { "load", "extract" }, job.Nodes[0].Nodes.Cast<TreeNode>().Select(child => child.Text));
				// A save that fails, here under a name taken, keeps Apply for another try.
				using (FrmJob frm = new FrmJob((JobNode)node.Tag))
				{
					// The name "nightly" is already taken by the job just saved, so this save is
					// meant to fail.
					Field<KryptonTextBox>(frm, "txtJobName").Text = "nightly";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "A second nightly job";
					Choose(Field<KryptonListBox>(frm, "lbSteps"), "etl");
					Click(frm, "btnAdd_Click");
					// The failure raises a message box, answered here, and the dialog stays open
					// for the Apply check.
					AnsweringMessageBoxes(() => Click(frm, "btnApply_Click"));
					Assert.True(frm.btnApply.Enabled);
				}
				CopyAndDelete(main, node, new FrmJob("nightly", (JobNode)node.Tag), "nightly", "Jobs");
			});
		}

		[Fact]
		public void AWeeklyScheduleShowsItsDaysAndTheServersNextRun()
		{
			// Works out the first run the server should report. The schedule starts at 02:00
			// today, so today counts only while that hour is still ahead; otherwise tomorrow does.
			// The loop then moves on to the next Monday or Friday. For example, on a Wednesday at
			// 10:00 it starts at Thursday and stops at Friday.
			DateTime next = DateTime.Now < DateTime.Today.AddHours(2) ? DateTime.Today : DateTime.Today.AddDays(1);
			while (next.DayOfWeek != DayOfWeek.Monday && next.DayOfWeek != DayOfWeek.Friday)
			{
				next = next.AddDays(1);
			}
			OnNode("Schedules", (main, node) =>
			{
				using (FrmSchedule frm = new FrmSchedule(main.tvMain, main.lvMain, (ScheduleNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtSchedName").Text = "weekly";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "Mondays and Fridays";
					Field<KryptonRadioButton>(frm, "rbWeekly").Checked = true;
					Field<KryptonCheckBox>(frm, "chkMonday").Checked = true;
					Field<KryptonCheckBox>(frm, "chkFriday").Checked = true;
					// Only the time of day, 02:00, matters here, together with the weekly days
					// checked above.
					Field<DateTimePicker>(frm, "dtPickStart").Value = DateTime.Today.AddHours(2);
					Click(frm, "btnOk_Click");
				}
				ScheduleData sd = (ScheduleData)Facade("Schedules").Item(app, "weekly");
				Assert.Equal(ScheduleTypes.Weekly, sd.FrequencyType);
				// The two days are flags combined into one value.
				Assert.Equal(ScheduleData.ScheduleDayOfWeek.Monday | ScheduleData.ScheduleDayOfWeek.Friday, sd.DayOfWeek);

				((INode)node.Tag).RefreshList();
				ListViewItem row = main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == "weekly");
				// Column 2 holds the schedule's description text and column 3 its next run,
				// compared only by date through ToLongDateString in the current culture.
				Assert.StartsWith("Runs weekly every 1 week(s) on : Mon, Fri", row.SubItems[2].Text);
				Assert.StartsWith(next.ToLongDateString(), row.SubItems[3].Text);
				CopyAndDelete(main, node, new FrmSchedule(main.tvMain, main.lvMain, "weekly", (ScheduleNode)node.Tag), "weekly", "Schedules");
			});
			OnNode("Jobs", (main, node) =>
			{
				using (FrmJob frm = new FrmJob((JobNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtJobName").Text = "report";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The weekly report";
					// Ties the new job to the "weekly" schedule, which CopyAndDelete left in place
					// as the original.
					Field<KryptonComboBox>(frm, "cbSchedName").SelectedItem = "weekly";
					Click(frm, "btnOk_Click");
				}
				Assert.Equal("weekly", ((JobData)Facade("Jobs").Item(app, "report")).SchedName);
				// The server's schedule loop (every ten seconds) gives the job its next run.
				string nextRun = "";
				// Polls once a second for up to 30 seconds until the job's row shows a next run in
				// column 2; an empty text means the server has not set it yet.
				for (int i = 0; i < 30 && nextRun.Length == 0; i++)
				{
					System.Threading.Thread.Sleep(1000);
					((INode)node.Tag).RefreshList();
					nextRun = main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == "report").SubItems[2].Text;
				}
				// The job's next run must fall on the same Monday or Friday that was worked out at
				// the start.
				Assert.StartsWith(next.ToLongDateString(), nextRun);
			});
			// Its days recur at specific times, chosen in the recurrence options.
			OnNode("Schedules", (main, node) =>
			{
				using (FrmSchedule frm = new FrmSchedule(main.tvMain, main.lvMain, "weekly", (ScheduleNode)node.Tag))
				{
					// Inspecting runs the click and passes the recurrence dialog that opens to the
					// callback, which sets times and closes it.
					Inspecting<FrmRecurOptions>(() => Click(frm, "btnRecurOptions_Click"), recur =>
					{
						recur.rbSpecific.Checked = true;
						// 9.5 hours after midnight is 09:30; only the time of day is meant.
						recur.dtSpecific.Value = DateTime.Today.AddHours(9.5);
						foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Friday })
						{
							// The day combo's indexes follow DayOfWeek with Sunday at 0, so Monday
							// selects index 1 and Friday index 5.
							recur.cbDay.SelectedIndex = (int)day;
							Click(recur, "btnAdd_Click");
						}
						recur.btnOk_Click(null, EventArgs.Empty);
					});
					// Closing the recurrence dialog with OK must count as a change in the schedule
					// dialog, which enables Apply.
					Assert.True(frm.btnApply.Enabled);
					Click(frm, "btnOk_Click");
				}
			});
			// Read after the window has closed, so this checks what the OK above stored: one
			// specific time for each day, with the DayOfWeek numbers 1 and 5.
			ScheduleData recurring = (ScheduleData)Facade("Schedules").Item(app, "weekly");
			Assert.Equal(ScheduleRecurringOptions.recemail, recurring.RunBetween);
			Assert.Equal(new[] { 1, 5 }, recurring.SpecificTimes.Values.Cast<SpecificTimeData>().Select(time => time.DayOfWeek));
		}

		[Fact]
		public void AHiddenFormattedParameterAndAGroupHoldingItAreSaved()
		{
			OnNode("Parameters", (main, node) =>
			{
				using (FrmParameters frm = new FrmParameters(main.tvMain, main.lvMain, (ParameterNode)node.Tag, true))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "Password";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The export's password";
					Field<KryptonTextBox>(frm, "txtValue").Text = "secret";
					Field<KryptonCheckBox>(frm, "chkHide").Checked = true;
					KryptonComboBox format = Field<KryptonComboBox>(frm, "cbFormat");
					// The assert makes a missing format entry fail here, rather than leaving the
					// selection unset without notice.
					Assert.Contains("FormatText", format.Items.Cast<object>().Select(item => item.ToString()));
					format.SelectedItem = "FormatText";
					Click(frm, "btnOk_Click");
				}
				ParamData pd = (ParamData)Facade("Params").Item(app, "Password");
				Assert.True(pd.Hide);
				Assert.Equal("FormatText", pd.FormatMethod);
				// A hidden parameter shows "<hidden>" in the value column of its row, not its
				// value.
				Assert.Equal("<hidden>", main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == "Password").SubItems[2].Text);
				KryptonTextBox target = new KryptonTextBox();
				// The picker gets the group, a position and a target text box; double-clicking the
				// selected row must write the parameter's name into target.
				using (FrmLvParams picker = new FrmLvParams(app, System.Drawing.Point.Empty, target, true))
				{
					picker.Show();
					ListView choices = Field<ListView>(picker, "lvParams");
					choices.Items.Cast<ListViewItem>().First(item => item.Text == "Password").Selected = true;
					Click(picker, "lvParams_DoubleClick");
				}
				Assert.Equal("Password", target.Text);
				// The changed description is never applied; CopyAndDelete copies through the
				// dialog as it stands.
				FrmParameters properties = new FrmParameters("Password", (ParameterNode)node.Tag);
				Field<KryptonTextBox>(properties, "txtDescription").Text = "Changed";
				CopyAndDelete(main, node, properties, "Password", "Params");
			});
			OnNode("Parameter Groups", (main, node) =>
			{
				using (FrmParamGroups frm = new FrmParamGroups(main.tvMain, main.lvMain, (ParameterGroupNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "export";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The export's parameters";
					// Password, the parameter left after CopyAndDelete, is the one added to the
					// group.
					Choose(Field<KryptonListBox>(frm, "lbParameters"), "Password");
					Click(frm, "btnAdd_Click");
					Click(frm, "btnOk_Click");
				}
				ParamGroupData pgd = (ParamGroupData)Facade("ParameterGroups").Item(app, "export");
				Assert.Equal(new[] { "Password" }, pgd.ParamGroupParams.Values.Cast<ParamGroupParamData>().Select(p => p.ParamName));
				FrmParamGroups properties = new FrmParamGroups(main.tvMain, main.lvMain, "export", (ParameterGroupNode)node.Tag);
				Field<KryptonTextBox>(properties, "txtDescription").Text = "Changed";
				CopyAndDelete(main, node, properties, "export", "ParameterGroups");
			});
		}

		[Fact]
		public void AnOperatorsDaysAndAnAlertListHoldingHimAreSaved()
		{
			OnNode("Operators", (main, node) =>
			{
				using (FrmManageOperators frm = new FrmManageOperators(main.tvMain, main.lvMain, (OperatorNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "ops";
					Field<KryptonCheckBox>(frm, "chkEmail").Checked = true;
					Field<KryptonTextBox>(frm, "txtEmail").Text = "ops@example.org";
					// Sets each day's checkbox, found by "chk" plus the day's abbreviation, and
					// checks only Monday and Wednesday.
					foreach (string day in new[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" })
					{
						Field<KryptonCheckBox>(frm, "chk" + day).Checked = day == "Mon" || day == "Wed";
					}
					Click(frm, "btnOk_Click");
				}
				OperatorData od = (OperatorData)Facade("Operators").Item(app, "ops");
				Assert.Equal("ops@example.org", od.EmailAddress);
				// The test expects one bit per day, giving 10 for Monday and Wednesday: 2 plus 8.
				Assert.Equal(2 + 8, od.DaysAvailable);
				FrmManageOperators properties = new FrmManageOperators(main.tvMain, main.lvMain, "ops", (OperatorNode)node.Tag);
				// A dialog opened on the saved operator must show the bits as checkboxes again:
				// Wednesday set, Tuesday clear.
				Assert.True(Field<KryptonCheckBox>(properties, "chkWed").Checked);
				Assert.False(Field<KryptonCheckBox>(properties, "chkTue").Checked);
				CopyAndDelete(main, node, properties, "ops", "Operators");
			});
			OnNode("Alert Lists", (main, node) =>
			{
				using (FrmAlertList frm = new FrmAlertList(main.tvMain, main.lvMain, (AlertNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtAlertListName").Text = "oncall";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "Who is called";
					// ops, the operator left after its copy was deleted, is the one picked for the
					// list.
					Choose(Field<KryptonListBox>(frm, "lbOperators"), "ops");
					Click(frm, "btnAdd_Click");
					Click(frm, "btnOk_Click");
				}
				AlertData ad = (AlertData)Facade("AlertLists").Item(app, "oncall");
				Assert.Equal(new[] { "ops" }, ad.AlertOperators.Values.Cast<AlertOperatorData>().Select(ao => ao.OperatorName));
				CopyAndDelete(main, node, new FrmAlertList(main.tvMain, main.lvMain, "oncall", (AlertNode)node.Tag), "oncall", "AlertLists");
			});
		}

		[Fact]
		public void AComputerGroupTakesAComputerOfTheDomain()
		{
			OnNode("Computer Groups", (main, node) =>
			{
				using (FrmComputerGroups frm = new FrmComputerGroups((ComputerGroupNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "farm";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The batch farm";
					// The combo text "Round Robin" must be stored as ComputerGroupType.RoundRobin.
					Field<KryptonComboBox>(frm, "cbComputerType").SelectedItem = "Round Robin";
					Field<KryptonTextBox>(frm, "txtDomain").Text = "example";
					// The listing for the domain must include this machine's name, or Choose
					// selects nothing and the add has nothing to take.
					Click(frm, "btnListComputers_Click");
					Choose(Field<ListBox>(frm, "lbComputers"), Environment.MachineName);
					Field<NumericUpDown>(frm, "udMaxOperations").Value = 3;
					Click(frm, "btnAdd_Click");
					Click(frm, "btnOk_Click");
				}
				ComputerGroupData cgd = (ComputerGroupData)Facade("ComputerGroups").Item(app, "farm");
				Assert.Equal(ComputerGroupType.RoundRobin, cgd.Type);
				// Assert.Single fails unless the group holds exactly one computer, and returns
				// that entry.
				ComputerGroupComputerData computer = (ComputerGroupComputerData)Assert.Single(cgd.Computers);
				Assert.Equal(Environment.MachineName, computer.ComputerName);
				Assert.Equal(3, computer.MaxOperations);
				// Deleted through the list instead of CopyAndDelete; the tree-menu delete is
				// tested on a second group below.
				DeleteListed(main, node, "farm");
				Assert.Null(Facade("ComputerGroups").Item(app, "farm"));

				// A group's own tree menu deletes that group.
				Facade("ComputerGroups").Add(new ComputerGroupData { AppName = app, Name = "spare" });
				((INode)node.Tag).RefreshTv();
				main.tvMain.SelectedNode = Child(node, "spare");
				// The first entry of the tree's context menu must be this group's delete item.
				ToolStripItem delete = main.cmTv.Items[0];
				Assert.Equal("Delete Computer Group", delete.Text);
				AnsweringMessageBoxes(() => delete.PerformClick());
				Assert.Null(Facade("ComputerGroups").Item(app, "spare"));
				// The delete must remove the node from the tree as well as the group from the
				// server.
				Assert.DoesNotContain("spare", node.Nodes.Cast<TreeNode>().Select(child => child.Text));
			});
		}

		[Fact]
		public void AFileDependencyReadsBackItsConditionAndAttribute()
		{
			// A job and a step exist so that the object combos below have one entry of each kind
			// to offer.
			Facade("Jobs").Add(new JobData { AppName = app, Name = "nightly" });
			Facade("Steps").Add(new StepData { AppName = app, Name = "extract" });
			OnNode("Dependencies", (main, node) =>
			{
				using (FrmDependency frm = new FrmDependency(main.tvMain, main.lvMain, (DependencyNode)node.Tag))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = "export";
					Field<KryptonTextBox>(frm, "txtDescription").Text = "The export file is there";
					// cbType is set to Operation, then the depends-on type to Step, then cbType
					// changes to Job; the depends-on list must still hold steps only.
					Field<KryptonComboBox>(frm, "cbDependType").SelectedItem = "File Existence";
					Field<KryptonComboBox>(frm, "cbType").SelectedItem = "Operation";
					Field<KryptonComboBox>(frm, "cbDependsOnObjectType").SelectedItem = "Step";
					Field<KryptonComboBox>(frm, "cbType").SelectedItem = "Job";
					// The depends-on list keeps to its own type.
					Assert.Contains("extract", Field<KryptonComboBox>(frm, "cbDependsOnObject").Items.Cast<object>());
					Assert.DoesNotContain("nightly", Field<KryptonComboBox>(frm, "cbDependsOnObject").Items.Cast<object>());
					Field<KryptonComboBox>(frm, "cbObject").SelectedItem = "nightly";
					Field<KryptonTextBox>(frm, "txtFileDepends").Text = "/tmp/export.csv";
					// Stored as a size greater than 0, which the facade must read back as
					// GreaterThan and SIZE.
					Field<KryptonComboBox>(frm, "cbCondition").SelectedItem = ">";
					Field<KryptonComboBox>(frm, "cbFileAttribute").SelectedItem = "Size/EOF";
					Field<KryptonTextBox>(frm, "txtValue").Text = "0";
					Click(frm, "btnOk_Click");
				}
				DependencyData dd = (DependencyData)Facade("Dependencies").Item(app, "export");
				Assert.Equal(DependencyTypes.FileExists, dd.DependencyType);
				Assert.Equal(DependencyFileCondition.GreaterThan, dd.Condition);
				Assert.Equal(FileSetting.SIZE, dd.FileAttribute);
				// A second dialog opened on the saved dependency must show the same combo texts it
				// was saved from.
				FrmDependency properties = new FrmDependency(main.tvMain, main.lvMain, "export", (DependencyNode)node.Tag);
				Assert.Equal(">", Field<KryptonComboBox>(properties, "cbCondition").Text);
				Assert.Equal("Size/EOF", Field<KryptonComboBox>(properties, "cbFileAttribute").Text);
				Assert.Equal("File Existence", Field<KryptonComboBox>(properties, "cbDependType").Text);
				// A dependency without a comparison shows none, whatever its attribute.
				dd.Condition = DependencyFileCondition.Exists;
				dd.FileAttribute = FileSetting.DATE;
				Facade("Dependencies").Update(dd);
				using (FrmDependency exists = new FrmDependency(main.tvMain, main.lvMain, "export", null))
					Assert.Equal("<none>", Field<KryptonComboBox>(exists, "cbCondition").Text);
				// The earlier properties dialog still shows the saved state and is the one
				// CopyAndDelete copies.
				Field<KryptonTextBox>(properties, "txtDescription").Text = "Changed";
				CopyAndDelete(main, node, properties, "export", "Dependencies");
			});
		}

		[Fact]
		public void AnApplicationGroupIsAddedWithARunbookAndDeletedFromTheTree()
		{
			// Prefixing the test's group name gives a second, distinct group, e.g. "GrpObj3f9a1c";
			// the constructor's group stays as well.
			string group = "Grp" + app;
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				using (FrmApp frm = new FrmApp(main))
				{
					Field<KryptonTextBox>(frm, "txtName").Text = group;
					Field<KryptonTextBox>(frm, "txtDescription").Text = "Payroll";
					Click(frm, "btnOk_Click");
				}
				// A group is looked up by its name alone, with null as the object name.
				Assert.Equal("Payroll", ((ApplicationData)Facade("ApplicationGroups").Item(group, null)).Description);
				TreeNode node = Child(main.tvMain.Nodes[0], group);

				// Notes saved through one runbook form must be read back by a new form opened on
				// the same group.
				using (FrmRunbook runbook = new FrmRunbook(group, "Application", group))
				{
					runbook.txtNotes.Text = "Call the payroll team before a rerun.";
					runbook.btnSave_Click(null, EventArgs.Empty);
				}
				using (FrmRunbook runbook = new FrmRunbook(group, "Application", group))
				{
					Assert.Equal("Call the payroll team before a rerun.", runbook.txtNotes.Text);
				}
				// A job's notes, as its form writes them, show from the Jobs list too.
				Facade("Jobs").Add(new JobData { AppName = group, Name = "payday" });
				// A job's notes are saved the same way, for the job "payday" of the new group.
				using (FrmRunbook runbook = new FrmRunbook(group, "Job", "payday"))
				{
					runbook.txtNotes.Text = "Check the bank file.";
					runbook.btnSave_Click(null, EventArgs.Empty);
				}
				TreeNode jobs = Child(node, "Jobs");
				main.tvMain.SelectedNode = jobs;
				// payday is the only job of the new group, so the first row is its row.
				main.lvMain.Items[0].Selected = true;
				// The Runbook handler of the Jobs node must open the selected job's notes.
				Inspecting<FrmRunbook>(() => Click(jobs.Tag, "Runbook_Click"), runbook => Assert.Equal("Check the bank file.", runbook.txtNotes.Text));

				main.tvMain.SelectedNode = node;
				// The tree delete asks for confirmation; afterwards the group must be gone from
				// the server and from under the root.
				AnsweringMessageBoxes(() => ((INode)node.Tag).DeleteTvNode());
				Assert.Null(Facade("ApplicationGroups").Item(group, null));
				Assert.DoesNotContain(group, main.tvMain.Nodes[0].Nodes.Cast<TreeNode>().Select(child => child.Text));
			}
		}
	}
}
