using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The members of the security roles (table UserRole).
	/// </summary>
	public class UserRoles : TableFacade<UserRoleData>
	{
		public UserRoles() : base("UserRole", "RoleName", "DomainName", "UserName")
		{
		}

		/// <summary>
		/// Every member of every role.
		/// </summary>
		public SortedList Items()
		{
			return Select("SELECT * FROM UserRole");
		}
	}

	/// <summary>
	/// The objects and file locations granted to end users.
	/// </summary>
	public interface IUserObjectAccess
	{
		SortedList Items(string appName, string domainName, string userName);

		SortedList ItemsByType(string appName, string domainName, string userName, string objectType);

		void Delete(string appName, ObjectTypes objectType, string domainName, string userName);

		void Add(ArrayList list);
	}

	/// <summary>
	/// The objects and file locations granted to end users (table UserObjectAccess).
	/// </summary>
	public class UserObjectAccess : TableFacade<UserObjectAccessData>, IUserObjectAccess
	{
		public UserObjectAccess() : base("UserObjectAccess", "AppName", "DomainName", "UserName", "ObjectType", "ObjectName")
		{
		}

		public SortedList Items(string appName, string domainName, string userName)
		{
			return Select("SELECT * FROM UserObjectAccess WHERE AppName = @p0 AND DomainName = @p1 AND UserName = @p2", appName, domainName, userName);
		}

		public SortedList ItemsByType(string appName, string domainName, string userName, string objectType)
		{
			return Select("SELECT * FROM UserObjectAccess WHERE AppName = @p0 AND DomainName = @p1 AND UserName = @p2 AND ObjectType = @p3", appName, domainName, userName, (int)Enum.Parse(typeof(ObjectTypes), objectType));
		}

		public void Delete(string appName, ObjectTypes objectType, string domainName, string userName)
		{
			Db.Execute("DELETE FROM UserObjectAccess WHERE AppName = @p0 AND ObjectType = @p1 AND DomainName = @p2 AND UserName = @p3", appName, (int)objectType, domainName, userName);
		}

		public void Add(ArrayList list)
		{
			foreach (UserObjectAccessData data in list)
			{
				base.Add(data);
			}
		}
	}

	/// <summary>
	/// The users' preferences.
	/// </summary>
	public interface IUserProfiles
	{
		UserProfileData Item(string domainName, string userName);
	}
}
