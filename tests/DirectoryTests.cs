/*
 * Runs SmartGroupUser.exe, first with action=add and then with action=delete, against the EXAMPLE
 * domain. It checks the resulting groups and users through the Security facade, and the stored
 * entries through DirectoryUtil.
 */
using System;
using System.Collections;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Xunit;

namespace SmartBatch.Tests
{
	[Collection("server")]
	public class DirectoryTests
	{
		public DirectoryTests(ServerFixture server)
		{
		}

		static SecurityAccess Access()
		{
			return ServerFixture.Facade<SecurityAccess>("Security");
		}

		[Fact]
		public void SmartGroupUserAddsAndDeletesTheProductGroups()
		{
			Programs.Run("SmartGroupUser.exe", "action=add", "domain=EXAMPLE");
			SortedList groups = Access().Groups("EXAMPLE");
			foreach (string group in new[] { "Administrators", "Operators", "Monitor Users", "Monitor and Control Users" })
			{
				Assert.True(groups.ContainsKey("SmartBatch " + group));
			}
			// The stored group entry is read directly, so its description and member attribute can
			// be checked.
			var admins = DirectoryUtil.Domain("EXAMPLE").Children.Find("CN=SmartBatch Administrators", DirectoryUtil.GroupClass);
			Assert.Equal("Full control of every object and of security.", admins.Properties["description"].Value);
			// After add, the first member is expected to be the current user's entry, whose
			// distinguished name starts with that user's CN.
			Assert.StartsWith("CN=" + Environment.UserName + ",", admins.Properties[DirectoryUtil.MemberAttribute][0].ToString(), StringComparison.OrdinalIgnoreCase);
			Assert.True(Access().Users("EXAMPLE").ContainsKey(Environment.UserName));

			Programs.Run("SmartGroupUser.exe", "action=delete", "domain=EXAMPLE");
			Assert.Empty(Access().Groups("EXAMPLE"));
			// An unknown action prints text containing "usage:" rather than acting.
			Assert.Contains("usage:", Programs.Run("SmartGroupUser.exe", "action=rename", "domain=EXAMPLE"));
		}
	}
}
