using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DatabaseMigration;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Xunit;
using static SmartBatch.Tests.ServerFixture;
using static SmartBatch.Tests.Gui;

namespace SmartBatch.Tests
{
	[Collection("server")]
	public class DatabaseManagerTests
	{
		/// <summary>
		/// Taking the fixture ties this class to the shared server, so its tests don't run
		/// alongside other tests in the "server" collection.
		/// </summary>
		public DatabaseManagerTests(ServerFixture server)
		{
		}

		[Fact]
		public void TheWizardWalksFromItsChoiceToTheFinishPage()
		{
			using (FrmWizMain wizard = (FrmWizMain)FrmSelection.Open(0))
			{
				Field<ListBox>(wizard.FormWizStart, "lbWizard").SelectedIndex = 1;
				ArrayList pages = wizard.FormWizStart.WizForms;
				// Picking choice 1 fills the page list with a start page, one configuration page
				// and a finish page.
				Assert.Equal(new[] { typeof(FrmWizStart), typeof(FrmWizIdentifySql), typeof(FrmWizFinish) }, new[] { pages[0].GetType(), pages[1].GetType(), pages[2].GetType() });
				Click(wizard, "btnNext_Click");
				Assert.Equal("Configure a Database Server.", wizard.Text);
				Click(wizard, "btnNext_Click");
				Assert.Equal("Complete Wizard", wizard.Text);
				Assert.StartsWith("Complete the wizard and start the", ((FrmWizFinish)pages[2]).lbSummary.Items[0].ToString());
				// Back returns to the configuration page and restores its title.
				Click(wizard, "btnBack_Click");
				Assert.Equal("Configure a Database Server.", wizard.Text);
			}
		}

		[Fact]
		public void TheCopyManagerCopiesAJobWithItsStepsToAnotherGroup()
		{
			// The suffix keeps the target group and object names unique, so repeated runs don't
			// collide on the server.
			string suffix = Guid.NewGuid().ToString("N").Substring(0, 6), target = "Copy" + suffix;
			string op = "op" + suffix, step = "step" + suffix, job = "job" + suffix;
			Facade("ApplicationGroups").Add(new ApplicationData { AppName = target });
			Facade("Operations").Add(new OperationData { AppName = "Default", Name = op, OperationText = "/bin/true" });
			StepData sd = new StepData { AppName = "Default", Name = step };
			sd.StepOperations.Add("0", new StepOperationData { OperationName = op });
			Facade("Steps").Add(sd);
			JobData jd = new JobData { AppName = "Default", Name = job };
			jd.JobSteps.Add("0", new JobStepData { StepName = step });
			Facade("Jobs").Add(jd);

			using (Form copyManager = FrmSelection.Open(3))
			{
				Field<TextBox>(copyManager, "txtComputerFrom").Text = "localhost";
				Field<TextBox>(copyManager, "txtComputerTo").Text = "localhost";
				// The leave handlers are fired by hand because setting Text does not move focus
				// away from the boxes.
				Click(copyManager, "txtComputerFrom_Leave");
				Click(copyManager, "txtComputerTo_Leave");
				Field<ComboBox>(copyManager, "cbAppGroupFrom").SelectedItem = "Default";
				Field<ComboBox>(copyManager, "cbAppGroupTo").SelectedItem = target;
				// The operation is copied first, then the step that names it, then the job that
				// names the step.
				foreach (string[] kind in new[] { new[] { "Operations", op }, new[] { "Steps", step }, new[] { "Jobs", job } })
				{
					Field<ListBox>(copyManager, "lbObjects").SelectedItem = kind[0];
					Click(copyManager, "btnList_Click");
					CheckedListBox list = Field<CheckedListBox>(copyManager, "lbCopy");
					list.SetItemChecked(list.Items.IndexOf(kind[1]), true);
					Click(copyManager, "btnCopy_Click");
				}
			}
			JobData copied = (JobData)Facade("Jobs").Item(target, job);
			// The copied job and step still refer to their objects by name, inside the target
			// group.
			Assert.Equal(step, ((JobStepData)copied.JobSteps.GetByIndex(0)).StepName);
			StepData copiedStep = (StepData)Facade("Steps").Item(target, step);
			Assert.Equal(op, ((StepOperationData)copiedStep.StepOperations.GetByIndex(0)).OperationName);
		}
	
		[Fact]
		public void TheDatabaseConfigurationCreatesADatabaseThatACopyToANewDatabaseFills()
		{
			// The form keeps its settings and finds its scripts beside the running program.
			string folder = System.IO.Path.GetDirectoryName(Application.ExecutablePath), settings = System.IO.Path.Combine(folder, "esservice.xml");
			// Each run uses a new database name of "smartbatch_" plus eight hex digits.
			string scripts = System.IO.Path.Combine(folder, "MigrationScripts", "MySQL"), created = "smartbatch_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			System.IO.File.Copy(System.IO.Path.Combine(Programs.Bin, "esservice.xml"), settings, true);
			System.IO.Directory.CreateDirectory(scripts);
			foreach (string script in System.IO.Directory.GetFiles(System.IO.Path.Combine(Programs.Bin, "MigrationScripts", "MySQL")))
				System.IO.File.Copy(script, System.IO.Path.Combine(scripts, System.IO.Path.GetFileName(script)), true);
			try
			{
				using (Form form = FrmSelection.Open(1))
				{
					// The form's initial values come from the settings file copied in beside the
					// program.
					Assert.Equal("MySQL", Field<ComboBox>(form, "cbDbType").Text);
					Assert.Equal("smartbatch", Field<TextBox>(form, "txtDatabaseName").Text);
					AnsweringMessageBoxes(() => Click(form, "btnTest_Click"));
					AnsweringMessageBoxes(() => Click(form, "btnSave_Click"));
					// Saving without changes writes back the same type, connection and user; the
					// password is kept encrypted and is checked by decrypting it.
					foreach (string name in new[] { "DatabaseType", "Connect", "DatabaseUser" })
						Assert.Equal(Crypto.GetAttribute(System.IO.Path.Combine(Programs.Bin, "esservice.xml"), name), Crypto.GetAttribute(settings, name));
					Assert.Equal("smartbatch", Crypto.Decrypt(Crypto.GetAttribute(settings, "DatabasePassword")));

					Field<TextBox>(form, "txtDatabaseName").Text = created;
					Field<CheckBox>(form, "chkCreateDb").Checked = true;
					Field<CheckBox>(form, "chkCreateDbSchema").Checked = true;
					// With both boxes checked, the action creates the new database and runs the
					// copied MySQL scripts into it.
					AnsweringMessageBoxes(() => Click(form, "btnProcessAction_Click"));
				}
				DataSet version = new Database("server=127.0.0.1;database=" + created + ";user id=smartbatch;password=smartbatch").GetDataSet("SELECT Version FROM Version");
				Assert.Equal("1.0.0", version.Tables[0].Rows[0][0]);

				// The hidden parameter, named after this run's database, puts a row into the
				// source that no earlier run has.
				Facade("Params").Add(new ParamData { AppName = "Default", Name = created, ParamValue = "x", Hide = true });
				using (Form copy = FrmSelection.Open(4))
				{
					Field<ComboBox>(copy, "cbDbTypeSource").SelectedItem = "MySQL";
					Field<ComboBox>(copy, "cbDbTypeTarget").SelectedItem = "MySQL";
					Field<TextBox>(copy, "txtConnect").Text = "Server=127.0.0.1;Database=smartbatch";
					Field<TextBox>(copy, "txtConnectTarget").Text = "Server=127.0.0.1;Database=" + created;
					foreach (string box in new[] { "txtUserId", "txtPassword", "txtUserIdTarget", "txtPasswordTarget" })
						Field<TextBox>(copy, box).Text = "smartbatch";
					AnsweringMessageBoxes(() => Click(copy, "btnCopy_Click"));
				}
				Database source = Database.SB32Database(), target = new Database("server=127.0.0.1;database=" + created + ";user id=smartbatch;password=smartbatch");
				// The running server may move a NextRunDate on after the copy.
				Func<Database, object, string> rows = (db, table) => System.Text.RegularExpressions.Regex.Replace(db.GetDataSet("SELECT * FROM " + table).GetXml(), "<NextRunDate>[^<]*</NextRunDate>", "");
				foreach (DataRow table in source.GetDataSet("SHOW TABLES").Tables[0].Rows)
				{
					// History, Notification and Version are skipped; every other table must match
					// row for row.
					if (Array.IndexOf(new[] { "History", "Notification", "Version" }, table[0]) < 0)
						Assert.Equal(rows(source, table[0]), rows(target, table[0]));
				}
			}
			finally
			{
				// Cleanup drops the new database, removes the copied settings and deletes the
				// whole MigrationScripts folder.
				Database.SB32Database().Execute("DROP DATABASE IF EXISTS `" + created + "`");
				System.IO.File.Delete(settings);
				System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(scripts), true);
			}
		}

		[Fact]
		public void TheDatabaseConfigurationTestsAndSavesASqlServerConnection()
		{
			// The fixture records the statements the form sends, each prefixed with the database
			// it ran in.
			using (SqlServerFixture sql = new SqlServerFixture())
			{
				// The form keeps its settings beside the running program.
				string settings = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "esservice.xml");
				System.IO.File.Copy(System.IO.Path.Combine(Programs.Bin, "esservice.xml"), settings, true);
				try
				{
					using (Form form = FrmSelection.Open(1))
					{
						Field<ComboBox>(form, "cbDbType").SelectedItem = "SQL Server";
						Field<TextBox>(form, "txtInstanceName").Text = "127.0.0.1";
						Field<TextBox>(form, "txtDatabaseName").Text = "Demo";
						Field<TextBox>(form, "txtUserId").Text = "sa";
						Field<TextBox>(form, "txtPassword").Text = "x";
						AnsweringMessageBoxes(() => Click(form, "btnTest_Click"));
						// Testing the connection runs sp_help in the Demo database.
						Assert.Contains("[Demo] sp_help", sql.Statements());
						AnsweringMessageBoxes(() => Click(form, "btnSave_Click"));
					}
					// The saved type is "SQLServer", not the "SQL Server" shown in the combo box.
					Assert.Equal("SQLServer", Crypto.GetAttribute(settings, "DatabaseType"));
					Assert.Contains("initial catalog=Demo", Crypto.GetAttribute(settings, "Connect"));
					Assert.Equal("x", Crypto.Decrypt(Crypto.GetAttribute(settings, "DatabasePassword")));
				}
				finally
				{
					System.IO.File.Delete(settings);
				}
			}
		}

		[Fact]
		public void TheMigrationDropsASqlServerDatabaseFromMaster()
		{
			using (SqlServerFixture sql = new SqlServerFixture())
			using (Form form = FrmSelection.Open(2))
			{
				Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(form, "txtSqlServerSource").Text = "127.0.0.1";
				Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(form, "txtUserIdSource").Text = "sa";
				Field<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(form, "txtPwdSource").Text = "x";
				ComponentFactory.Krypton.Toolkit.KryptonComboBox source = Field<ComponentFactory.Krypton.Toolkit.KryptonComboBox>(form, "cbDbSource");
				// The source list is filled by hand, so no database listing is needed before the
				// drop.
				source.Items.Add("Old");
				source.SelectedItem = "Old";
				// The connection names the database, so the drop runs in master.
				AnsweringMessageBoxes(() => Click(form, "btnDeleteSource_Click"));
				Assert.Contains("[master] use master; drop database [Old]", sql.Statements());
			}
		}
	}
}
