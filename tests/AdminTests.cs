/*
 * Drives the admin program's forms the way a user would, against the shared running server. The
 * logon test checks that the disabled login button still refuses to connect. The main-window test
 * first adds two uniquely named application groups, and a parameter for the second, through the
 * server's facades. It then opens FrmMain and walks its tree through the Gui helpers, which expand
 * nodes, call click handlers by reflection and answer message boxes.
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
	/// The admin GUI (006): its logon and its main window against the running server.
	/// </summary>
	[Collection("server")]
	public class AdminTests
	{
		public AdminTests(ServerFixture server)
		{
		}

		[Fact]
		public void TheLogonRefusesToConnectWithoutALicence()
		{
			using (FrmLogon logon = new FrmLogon("localhost"))
			{
				// The button starts disabled, so a real click would not reach the handler.
				Assert.False(Field<KryptonButton>(logon, "btnLogin").Enabled);
				// The handler is therefore invoked directly. Its message box is dismissed with
				// Enter from another thread, or the call would block.
				AnsweringMessageBoxes(() => Click(logon, "btnLogin_Click"));
				Assert.Equal(DialogResult.Cancel, logon.DialogResult);
			}
		}

		[Fact]
		public void TheMainWindowShowsEachGroupsNodesAndListsItsParameters()
		{
			// The random suffix keeps the group names unique, so earlier runs against the same
			// database cannot collide with these.
			string suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
			string[] groups = { "AdminA" + suffix, "AdminB" + suffix };
			foreach (string group in groups)
			{
				Facade("ApplicationGroups").Add(new ApplicationData { AppName = group });
			}
			Facade("Params").Add(new ParamData { AppName = groups[1], Name = "InstallPath", ParamValue = "/opt/payroll" });

			using (FrmMain main = new FrmMain())
			{
				main.Show();
				string[] children = { "Operations", "Steps", "Jobs", "Computer Groups", "Dependencies", "Schedules", "Parameter Groups", "Parameters", "Operators", "Alert Lists", "History" };
				foreach (string group in groups)
				{
					// Child expands the parent before searching, so a group's children are only
					// built once its node is opened.
					TreeNode node = Child(main.tvMain.Nodes[0], group);
					node.Expand();
					Assert.Equal(children, node.Nodes.Cast<TreeNode>().Select(child => child.Text));
				}
				// Refresh rebuilds the selected group's nodes.
				TreeNode refreshed = Child(main.tvMain.Nodes[0], groups[0]);
				main.tvMain.SelectedNode = refreshed;
				// The node's Tag holds the object whose Refresh_Click handler rebuilds that
				// group's child nodes.
				Click(refreshed.Tag, "Refresh_Click");
				Assert.Equal(children, refreshed.Nodes.Cast<TreeNode>().Select(child => child.Text));
				// Selecting a Parameters node fills lvMain. Only the second group got a parameter,
				// so exactly one row is expected, and its value sits in SubItems[2].
				main.tvMain.SelectedNode = Child(Child(main.tvMain.Nodes[0], groups[1]), "Parameters");
				Assert.Equal(1, main.lvMain.Items.Count);
				Assert.Equal("InstallPath", main.lvMain.Items[0].Text);
				Assert.Equal("/opt/payroll", main.lvMain.Items[0].SubItems[2].Text);
			}
		}
	}
}
