using System;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// A domain user or group that is a member of a role.
	/// </summary>
	[Serializable]
	public class UserRoleData
	{
		public string RoleName { get; set; } = "";
		public string DomainName { get; set; } = "";
		public string UserName { get; set; } = "";
	}

	/// <summary>
	/// An object or file location an end user may use.
	/// </summary>
	[Serializable]
	public class UserObjectAccessData
	{
		public string AppName { get; set; } = "";
		public string DomainName { get; set; } = "";
		public string UserName { get; set; } = "";
		public ObjectTypes ObjectType { get; set; }
		public string ObjectName { get; set; } = "";
		public string Match { get; set; } = "";
		public string ModUser { get; set; } = "";
	}

	/// <summary>
	/// The changes a user confirms before they are made.
	/// </summary>
	[Serializable, Flags]
	public enum EditConfirmation
	{
		None = 0,
		Add = 1,
		Modify = 2,
		Delete = 4,
		ToggleExecute = 8,
		ToggleHold = 16,
		ToggleResume = 32
	}

	/// <summary>
	/// A user's preferences.
	/// </summary>
	[Serializable]
	public class UserProfileData
	{
		public string DomainName { get; set; } = "";
		public string UserName { get; set; } = "";
		public EditConfirmation EditConfirm { get; set; }
		public string Account { get; set; } = "";
	}

	/// <summary>
	/// A process running on a computer.
	/// </summary>
	[Serializable]
	public class ProcessInfoData
	{
		public string ProcessName { get; set; } = "";
		public int ProcessId { get; set; }
		public TimeSpan UserProcessorTime { get; set; }
		public TimeSpan ProcessorTime { get; set; }
		public long WorkingSet { get; set; }
		public int HandleCount { get; set; }
		public int ThreadCount { get; set; }
		public string MainWindowTitle { get; set; } = "";
	}
}
