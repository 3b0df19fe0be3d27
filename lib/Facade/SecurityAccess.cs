using System;
using System.Collections;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The groups and users of a domain, as the server's directory holds them.
	/// </summary>
	public class SecurityAccess : MarshalByRefObject
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// The names of the domain's groups.
		/// </summary>
		public SortedList Groups(string domain)
		{
			return DirectoryUtil.Names(domain, DirectoryUtil.GroupClass);
		}

		/// <summary>
		/// The names of the domain's users.
		/// </summary>
		public SortedList Users(string domain)
		{
			return DirectoryUtil.Names(domain, DirectoryUtil.UserClass);
		}
	}
}
