using System;
using System.Collections;
using System.DirectoryServices;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The groups and users of a domain in its directory, reached through LDAP at the
	/// DirectoryPath setting ({0}: the domain) with DirectoryUser and DirectoryPassword. A group
	/// is an organizationalRole entry; its members are its roleOccupant user entries.
	/// </summary>
	public class DirectoryUtil
	{
		public const string GroupClass = "organizationalRole";
		public const string MemberAttribute = "roleOccupant";
		public const string UserClass = "person";

		/// <summary>
		/// The directory entry of the domain.
		/// </summary>
		public static DirectoryEntry Domain(string domain)
		{
			return new DirectoryEntry(
				String.Format(Configuration.GetStringAppSetting("DirectoryPath", "LDAP://127.0.0.1/DC={0},DC=local"), domain),
				String.Format(Configuration.GetStringAppSetting("DirectoryUser", "CN=admin,DC={0},DC=local"), domain),
				Configuration.GetStringAppSetting("DirectoryPassword", ""),
				AuthenticationTypes.None);
		}

		/// <summary>
		/// The names (cn) of the domain's entries of objectClass, keyed by name.
		/// </summary>
		public static SortedList Names(string domain, string objectClass)
		{
			SortedList names = new SortedList();
			DirectorySearcher searcher = new DirectorySearcher(Domain(domain), "(objectClass=" + objectClass + ")", new[] { "cn" });
			foreach (SearchResult result in searcher.FindAll())
			{
				string name = result.Properties["cn"][0].ToString();
				names[name] = name;
			}
			return names;
		}

		/// <summary>
		/// Adds the group with its description to the domain.
		/// </summary>
		public static void AddGroup(string domain, string group, string description)
		{
			DirectoryEntry entry = Domain(domain).Children.Add("CN=" + group, GroupClass);
			entry.Properties["objectClass"].Value = GroupClass;
			if (description != null && description.Length > 0)
			{
				entry.Properties["description"].Value = description;
			}
			entry.CommitChanges();
		}

		/// <summary>
		/// Deletes the group from the domain.
		/// </summary>
		public static void DeleteGroup(string domain, string group)
		{
			DirectoryEntry root = Domain(domain);
			root.Children.Remove(root.Children.Find("CN=" + group, GroupClass));
		}

		/// <summary>
		/// Makes the domain's user a member of the group.
		/// </summary>
		public static void AddUserToGroup(string domain, string user, string group)
		{
			DirectoryEntry root = Domain(domain);
			DirectoryEntry entry = root.Children.Find("CN=" + group, GroupClass);
			entry.Properties[MemberAttribute].Add("CN=" + user + "," + root.Path.Substring(root.Path.LastIndexOf('/') + 1));
			entry.CommitChanges();
		}
	}
}
