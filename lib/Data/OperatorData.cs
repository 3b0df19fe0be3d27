using System;
using System.Collections;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// The format of an e-mail.
	/// </summary>
	[Serializable]
	public enum EmailMessageFormat
	{
		Text,
		Html
	}

	/// <summary>
	/// Which of an operator's addresses a notification goes to.
	/// </summary>
	[Serializable]
	public enum ListType
	{
		Email,
		Alternate,
		Pager
	}

	/// <summary>
	/// A person notified through the alert lists that hold him.
	/// </summary>
	[Serializable]
	public class OperatorData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string OriginalName { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public string EmailAddress { get; set; } = "";
		public EmailMessageFormat EmailFormat { get; set; }
		public string AlternateEmailAddress { get; set; } = "";
		public EmailMessageFormat AlternateEmailFormat { get; set; }
		public string PagerEmailAddress { get; set; } = "";
		public EmailMessageFormat PagerFormat { get; set; }
		/// <summary>
		/// The Windows Messenger name.
		/// </summary>
		public string Location { get; set; } = "";
		public bool NotifyByEmail { get; set; }
		public bool NotifyByPager { get; set; }
		public bool NotifyByMsgr { get; set; }
		/// <summary>
		/// Bit i for day i, Sunday being 0; every day, all day, unless set.
		/// </summary>
		public int DaysAvailable { get; set; } = 127;
		public DateTime NotifySunBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifySunETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifyMonBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifyMonETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifyTueBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifyTueETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifyWedBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifyWedETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifyThuBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifyThuETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifyFriBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifyFriETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public DateTime NotifySatBTime { get; set; } = ScheduleData.LowDate;
		public DateTime NotifySatETime { get; set; } = ScheduleData.LowDate.AddDays(1).AddSeconds(-1);
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// A list of operators that notifications are sent to; AlertOperators holds its
	/// AlertOperatorData keyed by AppName + AlertListName + OperatorName.
	/// </summary>
	[Serializable]
	public class AlertData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string OriginalName { get; set; } = "";
		public string Description { get; set; } = "";
		public bool SystemList { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		public SortedList AlertOperators { get; set; } = new SortedList();
	}

	/// <summary>
	/// An operator of an alert list.
	/// </summary>
	[Serializable]
	public class AlertOperatorData
	{
		public string AppName { get; set; } = "";
		public string AlertListName { get; set; } = "";
		public string OperatorName { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// How an application group's notifications are mailed.
	/// </summary>
	[Serializable]
	public class NotifyConfigData : IData
	{
		public string AppName { get; set; } = "";
		public string SmtpMailServerName { get; set; } = "";
		public int SmtpMailServerPort { get; set; } = 25;
		public string SmtpSendFromAddr { get; set; } = "";
		/// <summary>
		/// With SmtpPassword (encrypted), the login to the mail server; null for none.
		/// </summary>
		public string SmtpUserName { get; set; }
		public string SmtpPassword { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// A file of a computer with its contents.
	/// </summary>
	[Serializable]
	public class FileInfoData
	{
		public string FullName { get; set; } = "";
		public string Contents { get; set; } = "";
		public byte[] ContentsBinary { get; set; }
		public System.IO.FileAttributes Attributes { get; set; }
		public DateTime CreationTime { get; set; }
		public DateTime LastWriteTime { get; set; }
		public long Size { get; set; }
		public System.Collections.ArrayList CompilerErrors { get; set; }
	}

	/// <summary>
	/// A drive, folder or file of a computer: its path and its type ("drive", "dir", "file").
	/// </summary>
	[Serializable]
	public class FileReference
	{
		public FileReference(string path, string fileType)
		{
			Path = path;
			FileType = fileType;
		}

		public string Path { get; set; }
		public string FileType { get; set; }
	}

	/// <summary>
	/// An error or warning of a compile.
	/// </summary>
	[Serializable]
	public class CompileError
	{
		public CompileError(int line, int column, string errorText, bool isWarning)
		{
			Line = line;
			Column = column;
			ErrorText = errorText;
			IsWarning = isWarning;
		}

		public int Line { get; set; }
		public int Column { get; set; }
		public string ErrorText { get; set; }
		public bool IsWarning { get; set; }
	}
}
