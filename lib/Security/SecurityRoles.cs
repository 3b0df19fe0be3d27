using System;

namespace AlneNo.SmartBatch.Security
{
	/// <summary>
	/// The product's security roles. For a role X the settings "XRole" and "XRoleDef" hold its
	/// group name and description.
	/// </summary>
	public enum SecurityRoles
	{
		Administrators,
		Operators,
		MonitorUsers,
		MonitorAndControlUsers,
		EndUsers
	}
}
