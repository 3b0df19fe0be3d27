/*
 * Drives the admin GUI's security forms by setting their private controls and invoking their click
 * handlers, then checks the results through the server facades. OnRole opens the main window on
 * the Roles node with one role's row selected and passes the window and that node's RoleNode to a
 * test. AddMember picks the current user in the domain browser and adds it to the role through
 * FrmSecurity. One test adds and then deletes an Operators member; the other builds an application
 * with three jobs and a schedule, grants the end user two jobs, the schedule and a .csv file
 * location, and reopens the access form to check them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.SbAdmin;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using static SmartBatch.Tests.Gui;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The admin GUI's security: role members from the domain and an end user's object and file
	/// access.
	/// </summary>
	[Collection("server")]
	public class AdminSecurityTests
	{
		public AdminSecurityTests(ServerFixture server)
		{
		}

		/// <summary>
		/// Runs test with the main window showing the roles, the row of role selected.
		/// </summary>
		static void OnRole(string role, Action<FrmMain, RoleNode> test)
		{
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				TreeNode roles = Child(Child(main.tvMain.Nodes[0], "Security"), "Roles");
				main.tvMain.SelectedNode = roles;
				// First throws when no row carries the role's text, which fails the test before it
				// runs.
				main.lvMain.Items.Cast<ListViewItem>().First(item => item.Text == role).Selected = true;
				test(main, (RoleNode)roles.Tag);
			}
		}

		static string[] Members(string role)
		{
			// Members are formatted as domain, backslash, user name (for example "example\alice"),
			// the same text the tests select in lbMembers.
			return Facade<UserRoles>("UserRoles").Items().Values.Cast<UserRoleData>()
				.Where(member => member.RoleName == role).Select(member => member.DomainName + "\\" + member.UserName).ToArray();
		}

		/// <summary>
		/// Adds the domain user chosen in the directory browser to the role through its dialog.
		/// </summary>
		static void AddMember(FrmMain main, RoleNode roles)
		{
			using (FrmSecurity frm = new FrmSecurity(main.tvMain, main.lvMain, roles))
			{
				Field<KryptonTextBox>(frm, "txtDomain").Text = "example";
				// The browser's OK handler leaves its choice in the static
				// FrmSecurityObject.selection, which is copied into txtUserName only after this
				// dialog closes.
				using (FrmSecurityObject browser = new FrmSecurityObject("example", FrmSecurityObject.SecurityListType.User))
				{
					Field<KryptonListBox>(browser, "lbList").SelectedItem = Environment.UserName;
					Click(browser, "btnOk_Click");
				}
				Field<KryptonTextBox>(frm, "txtUserName").Text = FrmSecurityObject.selection;
				Click(frm, "btnAddToRole_Click");
			}
		}

		[Fact]
		public void ARoleMemberFromTheDirectoryIsAddedAndDeleted()
		{
			OnRole("SmartBatch Operators", (main, roles) =>
			{
				AddMember(main, roles);
				Assert.Contains("example\\" + Environment.UserName, Members("SmartBatch Operators"));
				using (FrmSecurity frm = new FrmSecurity(main.tvMain, main.lvMain, roles))
				{
					KryptonListBox members = Field<KryptonListBox>(frm, "lbMembers");
					members.SelectedItem = "example\\" + Environment.UserName;
					Click(frm, "btnDelete_Click");
				}
				// Membership is read back from the UserRoles facade, not from the dialog's list.
				Assert.DoesNotContain("example\\" + Environment.UserName, Members("SmartBatch Operators"));
			});
		}

		[Fact]
		public void AnEndUserIsGrantedJobsAndAFileLocation()
		{
			// A random six-character suffix gives each run a new application, so grants from
			// earlier runs cannot affect the checks.
			string app = "Sec" + Guid.NewGuid().ToString("N").Substring(0, 6);
			Facade("ApplicationGroups").Add(new ApplicationData { AppName = app });
			foreach (string job in new[] { "payroll", "report", "cleanup" })
			{
				Facade("Jobs").Add(new JobData { AppName = app, Name = job });
			}
			Facade("Schedules").Add(new ScheduleData { AppName = app, SchedName = "daily", FrequencyType = ScheduleTypes.Daily, FreqInterval = 1 });
			string folder = Programs.TempFolder();
			// Only pay.csv matches the pattern \.csv$, so the final check expects exactly one
			// file.
			File.WriteAllText(Path.Combine(folder, "pay.csv"), "");
			File.WriteAllText(Path.Combine(folder, "pay.txt"), "");
			string user = "example\\" + Environment.UserName;

			OnRole("SmartBatch End Users", (main, roles) =>
			{
				// This test never removes the member it adds, so a user already present from an
				// earlier run is not added a second time.
				if (!Members("SmartBatch End Users").Contains(user))
				{
					AddMember(main, roles);
				}
				using (FrmObjectAccess frm = new FrmObjectAccess(app, main.lvMain, main.tvMain))
				{
					frm.Show();
					Field<KryptonListBox>(frm, "lbUsers").SelectedItem = user;
					KryptonCheckedListBox jobs = Field<KryptonCheckedListBox>(frm, "lbJobs");
					jobs.SetItemChecked(jobs.Items.IndexOf("payroll"), true);
					jobs.SetItemChecked(jobs.Items.IndexOf("report"), true);
					KryptonCheckedListBox schedules = Field<KryptonCheckedListBox>(frm, "lbSchedules");
					schedules.SetItemChecked(schedules.Items.IndexOf("daily"), true);
					Click(frm, "btnApply_Click");

					Field<KryptonListBox>(frm, "lbUsersLocation").SelectedItem = user;
					Field<KryptonTextBox>(frm, "txtLocation").Text = folder;
					Field<KryptonTextBox>(frm, "txtMatch").Text = @"\.csv$";
					Click(frm, "btnAdd_Click");
					Click(frm, "btnApplyFA_Click");
				}
				// A second form instance is opened so that the checks see what was saved, not what
				// the first form still holds.
				using (FrmObjectAccess frm = new FrmObjectAccess(app, main.lvMain, main.tvMain))
				{
					frm.Show();
					Field<KryptonListBox>(frm, "lbUsers").SelectedItem = user;
					Assert.Equal(new[] { "payroll", "report" }, Field<KryptonCheckedListBox>(frm, "lbJobs").CheckedItems.Cast<object>().Select(item => item.ToString()));
					Field<KryptonListBox>(frm, "lbUsersLocation").SelectedItem = user;
					ListViewItem location = Assert.Single(Field<ListView>(frm, "lvLocations").Items.Cast<ListViewItem>());
					Assert.Equal(folder, location.SubItems[1].Text);
					// The location row's text holds the match pattern and its second column holds
					// the folder.
					FileReference[] files = Facade<IFileData>("FileData").GetMatchingFiles(folder, location.Text);
					Assert.Equal(new[] { Path.Combine(folder, "pay.csv") }, files.Select(file => file.Path));
				}
			});
		}
	}
}
