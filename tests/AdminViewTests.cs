/*
 * Drives the admin main form and its child forms against the shared test server: each test adds
 * data through the server's facades, opens the forms, drives event handlers by name, and checks
 * what the controls show or what the server stored afterwards. Every test works inside its own
 * application group, so listings, reports and diagrams only see that test's objects. Private
 * controls are reached by their field names. Modal prompts are answered through the Gui helpers,
 * so the handlers run without a user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.SbAdmin;
using Northwoods.Go;
using Xunit;
using static SmartBatch.Tests.Gui;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The admin GUI's diagrams, reports, code editor, file browser and wizards.
	/// </summary>
	[Collection("server")]
	public class AdminViewTests
	{
		/// <summary>
		/// Each test gets a new class instance, so every test gets its own group name, such as
		/// "View3f9a1c": "View" plus the first six hex digits of a fresh GUID. Data left on the
		/// shared server by other tests or earlier runs never shows up in this group.
		/// </summary>
		readonly string app = "View" + Guid.NewGuid().ToString("N").Substring(0, 6);

		/// <summary>
		/// The "server" collection shares one server across classes, and its tests run one at a
		/// time. The constructor then adds this test's fresh group, which the tests reach through
		/// the admin tree.
		/// </summary>
		public AdminViewTests(ServerFixture server)
		{
			Facade("ApplicationGroups").Add(new ApplicationData { AppName = app });
		}

		[Fact]
		public void AJobsDiagramShowsItsStepsAndTheirOperations()
		{
			JobData jd = new JobData { AppName = app, Name = "nightly" };
			foreach (string name in new[] { "extract", "load" })
			{
				Facade("Operations").Add(new OperationData { AppName = app, Name = name, OperationText = "/bin/true" });
				StepData sd = new StepData { AppName = app, Name = name + "Step" };
				sd.StepOperations.Add("0", new StepOperationData { OperationName = name });
				Facade("Steps").Add(sd);
				// The key and SeqNbr both come from the current count, so "extractStep" gets "0"/0
				// and "loadStep" gets "1"/1, in the order of the array.
				jd.JobSteps.Add(jd.JobSteps.Count.ToString(), new JobStepData { StepName = name + "Step", SeqNbr = jd.JobSteps.Count });
			}
			Facade("Jobs").Add(jd);
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				// The tree runs from the root to the application group and then to its "Jobs"
				// folder; the folder's Tag holds the node object whose handlers the test drives.
				TreeNode jobs = Child(Child(main.tvMain.Nodes[0], app), "Jobs");
				main.tvMain.SelectedNode = jobs;
				// The diagram is built for the job selected in the list view, so "nightly" must be
				// selected before the handler runs.
				main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == "nightly").Selected = true;
				Click(jobs.Tag, "DiagramView_Click");
				Assert.True(main.diagramViewControl.Visible);
				// Only the iconic nodes' texts are compared, which covers the job and each of its
				// steps.
				string[] shown = Field<GoView>(main.diagramViewControl, "goView1").Document.OfType<GoIconicNode>().Select(node => node.Text).ToArray();
				Assert.Contains("nightly", shown);
				Assert.Contains("extractStep", shown);
				Assert.Contains("loadStep", shown);

				// A dependency diagram of one object keeps to that object when it is refreshed.
				foreach (string name in new[] { "nightly", "extractStep" })
					Facade("Dependency").Add(new DependencyData { AppName = app, Name = name + "Dep", ObjectName = name, ObjectType = name == "nightly" ? "Job" : "Step", DependencyType = DependencyTypes.FileExistence, FileName = "/tmp/" + name });
				TreeNode dependencies = Child(Child(main.tvMain.Nodes[0], app), "Dependencies");
				main.tvMain.SelectedNode = dependencies;
				main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == "nightlyDep").Selected = true;
				Click(dependencies.Tag, "DiagramView_Click");
				// Only dependency nodes are counted, so this is the size of the diagram filtered
				// to "nightlyDep" before a refresh.
				int filtered = Field<GoView>(main.diagramViewControl, "goView1").Document.OfType<DependsDiagramNode>().Count();
				Click(main.diagramViewControl, "tbRefresh_Click");
				Assert.Equal(filtered, Field<GoView>(main.diagramViewControl, "goView1").Document.OfType<DependsDiagramNode>().Count());
				// The unfiltered view also draws "extractStepDep", so its count has to be strictly
				// larger than the filtered one.
				Click(dependencies.Tag, "DiagramViewAll_Click");
				Assert.True(Field<GoView>(main.diagramViewControl, "goView1").Document.OfType<DependsDiagramNode>().Count() > filtered);
			}
		}

		[Fact]
		public void TheOperationsReportShowsTheGroupsOperations()
		{
			Facade("Operations").Add(new OperationData { AppName = app, Name = "export", Description = "The export", OperationText = "/bin/true" });
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				main.tvMain.SelectedNode = Child(Child(main.tvMain.Nodes[0], app), "Operations");
				// SetReportView works from the selected tree node, which is why the Operations
				// folder is selected first.
				main.SetReportView();
				Assert.True(main.crViewer.Visible);
				System.Data.DataSet data = (System.Data.DataSet)((CrystalDecisions.CrystalReports.Engine.ReportDocument)main.crViewer.ReportSource).DataSource;
				// The group is new, so its only operation is "export" and the report's Operation
				// table must hold exactly one row.
				System.Data.DataRow row = Assert.Single(data.Tables["Operation"].Rows.Cast<System.Data.DataRow>());
				Assert.Equal("export", row["Name"]);
				Assert.Equal("The export", row["Description"]);
			}
		}

		[Fact]
		public void TheCodeEditorOpensSavesAndCompilesAnOperationsSourceThroughTheServer()
		{
			// The source file lives in a temp folder, and the build output is expected in a "bin"
			// folder beside it.
			string source = System.IO.Path.Combine(Programs.TempFolder(), "Hello.cs");
			System.IO.File.WriteAllText(source, "class Hello { static void Main() { System.Console.WriteLine(\"hi\"); } }");
			Facade("Operations").Add(new OperationData { AppName = app, Name = "hello", OperationText = "/bin/true" });
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode operations = Child(Child(main.tvMain.Nodes[0], app), "Operations");
				main.tvMain.SelectedNode = operations;
				// The using statement's body is the WithRemoteAgent call, so the operation form
				// stays alive for the whole agent session.
				using (FrmOperation operation = new FrmOperation(main.tvMain, main.lvMain, "hello", (OperationNode)operations.Tag))
				Programs.WithRemoteAgent(() =>
				{
					operation.Show();
					Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(operation, "txtCodeFile").Text = source;
					// The closing arguments are made outside the editor check so their Cancel flag
					// can still be read after it.
					FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
					Inspecting<FrmCodeEditor>(() => Click(operation, "btnCodeEdit_Click"), editor =>
					{
						// The designed height; Mono's font scaling widens the form.
						Assert.Equal(519, editor.Height);
						Assert.True(Field<Control>(editor, "buildTab").Visible);
						Assert.Equal(200, Field<Control>(editor, "buildTab").Height);
						ActiproSoftware.SyntaxEditor.SyntaxEditor text = Field<ActiproSoftware.SyntaxEditor.SyntaxEditor>(editor, "editor");
						Assert.Contains("System.Console.WriteLine", text.Document.Text);

						// The new source names a type from the SmartBatch assembly, so the build
						// only succeeds after that reference is added and saved.
						text.Document.Text = "class Hello { static void Main() { System.Console.WriteLine(\"saved\" + typeof(AlneNo.SmartBatch.Facade.Steps)); } }";
						AnsweringMessageBoxes(() => Click(editor, "fileSaveButton_Click"));
						Assert.Contains("\"saved\"", System.IO.File.ReadAllText(source));
						Field<ListBox>(editor, "lbCommonRefs").SelectedItem = "AlneNo.SmartBatch";
						Click(editor, "btnAdd_Click");
						Click(editor, "btnSaveReferences_Click");
						Click(editor, "btnBuild_Click");
						ListView results = Field<ListView>(editor, "errorsListView");
						// The third column of the first result row carries the build message.
						Assert.StartsWith("Build successful", results.Items[0].SubItems[2].Text);
						Assert.True(System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(source), "bin", "Hello.exe")));

						text.Document.Text = "class Hello {\n static void Main() { undefinedCall(); } }";
						AnsweringMessageBoxes(() => Click(editor, "btnBuild_Click"));
						Assert.Equal("2", results.Items[0].Text);
						Assert.Contains("undefinedCall", results.Items[0].SubItems[2].Text);

						// Closing with Yes keeps the editor open when the save fails.
						System.IO.File.Delete(source);
						// A directory under the source's path makes the editor's write to that
						// path fail.
						System.IO.Directory.CreateDirectory(source);
						// Appending a space marks the text as changed, so closing asks whether to
						// save.
						text.Document.Text += " ";
						// The closing handler is private, so it is found by reflection and called
						// with the shared arguments.
						AnsweringMessageBoxes(() => editor.GetType().GetMethod("FrmCodeEditor_FormClosing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { editor, closing }));
						System.IO.Directory.Delete(source);
						// With the directory gone, the save can write the file again.
						AnsweringMessageBoxes(() => Click(editor, "fileSaveButton_Click"));
					});
					Assert.True(closing.Cancel);
					// A failed save on closing leaves the operation form and the main form open,
					// with the main form's handle still created.
					Assert.True(operation.Visible && main.Visible && main.IsHandleCreated);
				});
			}
		}

		/// <summary>
		/// Picks the wizard's task, lets fill set the pages as they come, and finishes it.
		/// </summary>
		static void RunWizard(FrmWizMain wizard, int task, Action<object> fill)
		{
			// The task chosen on the start page decides which pages the wizard holds, so it is set
			// before wizForms.Count is read.
			Field<ComponentFactory.Krypton.Toolkit.KryptonListBox>(wizard.FormWizStart, "lbWizard").SelectedIndex = task;
			// Page 0 is the start page. With three pages, Next moves to page 1 and fill sees it,
			// then to page 2, and the last Next finishes the wizard.
			for (int page = 1; page < wizard.wizForms.Count; page++)
			{
				Click(wizard, "btnNext_Click");
				fill(wizard.wizForms[page]);
			}
			AnsweringMessageBoxes(() => Click(wizard, "btnNext_Click"));
		}

		[Fact]
		public void TheWizardsAddAFileDependencyADbOperationAndTheHistoryMaintenance()
		{
			// The job has to exist so the dependency page can offer "nightly" as the object name.
			Facade("Jobs").Add(new JobData { AppName = app, Name = "nightly" });
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode operations = Child(Child(main.tvMain.Nodes[0], app), "Operations");
				main.tvMain.SelectedNode = operations;

				using (FrmWizMain wizard = new FrmWizMain())
				{
					RunWizard(wizard, 0, page =>
					{
						if (page is FrmWizFileDependName name)
						{
							name.txtName.Text = "exportReady";
							name.cbObjectType.SelectedItem = "Job";
							name.cbObjectName.SelectedItem = "nightly";
							name.txtFileName.Text = "/tmp/export.csv";
						}
						if (page is FrmWizFileDependType type)
							type.rbFileExists.Checked = true;
					});
				}
				DependencyData dd = (DependencyData)Facade("Dependencies").Item(app, "exportReady");
				Assert.Equal("/tmp/export.csv", dd.FileName);
				Assert.Equal(DependencyFileCondition.Exists, dd.Condition);
				Assert.Equal("nightly", dd.ObjectName);

				// Giving the wizard the operation form makes the wizard's result go into that
				// form's fields, which is why txtOperation is checked before OK is clicked.
				using (FrmOperation operation = new FrmOperation(main.tvMain, main.lvMain, (OperationNode)operations.Tag))
				using (FrmWizMain wizard = new FrmWizMain(operation))
				{
					RunWizard(wizard, 1, page =>
					{
						if (page is FrmDbOperationConnect connect)
							connect.txtConnectString.Text = "Provider=SQLOLEDB;Data Source=db";
						if (page is FrmDbOperationSql sql)
						{
							sql.cbStatementType.SelectedIndex = 4;
							sql.txtSql.Text = "DELETE FROM Staging";
						}
					});
					// The command line starts with the @InstallPath parameter, and its separator
					// comes from the running platform.
					Assert.Equal("\"@InstallPath" + System.IO.Path.DirectorySeparatorChar + "SmartDbOperation.exe\" connect=\"Provider=SQLOLEDB;Data Source=db\" OutFormat=XML Overwrite=False Results=FALSE  SQL=\"DELETE FROM Staging\"",
						operation.txtOperation.Text);
					operation.txtName.Text = "purge";
					operation.txtDescription.Text = "Purge the staging table";
					Click(operation, "btnOk_Click");
				}
				// Saving the operation also stores @InstallPath as the folder of the running
				// program.
				Assert.Equal(System.IO.Path.GetDirectoryName(Application.ExecutablePath), ((ParamData)Facade("Params").Item(app, "@InstallPath")).ParamValue);
				Assert.Contains("SmartDbOperation.exe", ((OperationData)Facade("Operations").Item(app, "purge")).OperationText);

				using (FrmOperation operation = new FrmOperation(main.tvMain, main.lvMain, (OperationNode)operations.Tag))
				using (FrmWizMain wizard = new FrmWizMain(operation))
				{
					RunWizard(wizard, 2, page =>
					{
						if (page is FrmWizHistoryDelete history)
						{
							history.udEveryWeeks.Value = 2;
							history.rbSat.Checked = true;
						}
					});
					Click(operation, "btnOk_Click");
				}
				// The interval of 2 comes from the weeks spinner, and the history wizard names
				// both its schedule and its operation "SmartDeleteHistory".
				ScheduleData weekly = (ScheduleData)Facade("Schedules").Item(app, "SmartDeleteHistory");
				Assert.Equal(ScheduleTypes.Weekly, weekly.FrequencyType);
				Assert.Equal(2, weekly.FreqInterval);
				OperationData maintain = (OperationData)Facade("Operations").Item(app, "SmartDeleteHistory");
				Assert.EndsWith("SmartDeleteHistory.exe\" AppName=* DateOffset=14", maintain.OperationText);
				Assert.Equal("SmartDeleteHistory", maintain.SchedName);
				// Its schedule has no end date, and it opens showing the last date the pickers take.
				using (FrmSchedule frm = new FrmSchedule(main.tvMain, main.lvMain, "SmartDeleteHistory", (ScheduleNode)Child(Child(main.tvMain.Nodes[0], app), "Schedules").Tag))
					Assert.Equal(ScheduleData.HighDate, frm.DurEndDate.Value);
			}
		}

		[Fact]
		public void TheFileBrowserWalksTheServersFoldersAndTheViewerFindsText()
		{
			// The temp folder sits under "/", which the browser tree starts from.
			string folder = Programs.TempFolder();
			string file = System.IO.Path.Combine(folder, "run.log");
			System.IO.File.WriteAllText(file, "first line\nsecond line with the word found\n");
			using (FrmMain main = new FrmMain())
			using (FrmFileBrowser browser = new FrmFileBrowser(main.ilToolBar))
			{
				browser.Show();
				TreeView tree = Field<TreeView>(browser, "tv");
				TreeNode node = tree.Nodes.Cast<TreeNode>().First(root => root.Text == "/");
				// The path is walked one part at a time from the root node, so "/tmp/x/run.log"
				// visits "tmp", "x" and then "run.log".
				foreach (string part in file.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
				{
					node = Child(node, part);
				}
				tree.SelectedNode = node;
				Click(browser, "btnOk_Click");
				// OK stores the chosen path in the static SelectedItem.
				Assert.Equal(file, FrmFileBrowser.SelectedItem);
			}
			// The viewer is fed the file as the server returns it through the FileData facade.
			FileInfoData info = Facade<AlneNo.SmartBatch.CommonFacade.IFileData>("FileData").GetFile(file);
			using (FrmFileViewer viewer = new FrmFileViewer(info, file))
			{
				viewer.Show();
				RichTextBox text = Field<RichTextBox>(viewer, "rtbText");
				Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(viewer, "txtFind").Text = "found";
				Click(viewer, "btnFind_Click");
				Assert.Equal("found", text.SelectedText);
				// The selection starts at the offset of "found" in the returned contents, so the
				// text box holds those contents unchanged.
				Assert.Equal(info.Contents.IndexOf("found"), text.SelectionStart);
			}
		}

		[Fact]
		public void SaveLayoutKeepsTheUsersTreeWidthAndPaneForTheNextStart()
		{
			// The layout is stored per user beside the program, and the finally block deletes it
			// so later tests start with the default layout.
			string settings = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), Environment.UserName + ".config");
			try
			{
				using (FrmMain main = new FrmMain())
				{
					main.Show();
					main.splitMain.SplitterDistance = 321;
					FrmMain.MyTabMain.SelectedIndex = 3;
					// The Save Layout button is found by its image key and clicked, which stores
					// the layout before the first form is disposed.
					main.tbMain.Items.Cast<ToolStripItem>().First(button => button.ImageKey == "SaveLayout").PerformClick();
				}
				using (FrmMain main = new FrmMain())
				{
					main.Show();
					Assert.Equal(321, main.splitMain.SplitterDistance);
					Assert.Equal(3, FrmMain.MyTabMain.SelectedIndex);
				}
			}
			finally
			{
				System.IO.File.Delete(settings);
			}
		}
	}
}
