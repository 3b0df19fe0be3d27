using System;
using System.Diagnostics;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// How a match count is compared with its expected count ("=", "&lt;", "&gt;").
	/// </summary>
	[Serializable]
	public enum ExitCondition
	{
		Equal,
		All,
		Any
	}

	/// <summary>
	/// The unit of an operation's run time limits.
	/// </summary>
	[Serializable]
	public enum OperationRunTimeUnit
	{
		Minutes,
		Seconds,
		Secs = Seconds
	}

	/// <summary>
	/// What a step does after one of its operations fails.
	/// </summary>
	[Serializable]
	public enum OnExit
	{
		Continue,
		StopAndReschedule,
		Stop,
		NextOperation
	}

	/// <summary>
	/// The moments of a run that are logged.
	/// </summary>
	[Serializable, Flags]
	public enum LogOption
	{
		None = 0,
		Start = 1,
		Success = 2,
		Failure = 4
	}

	/// <summary>
	/// Where a run is logged.
	/// </summary>
	[Serializable, Flags]
	public enum LogLocation
	{
		None = 0,
		History = 1,
		NTEventLog = 2,
		Event = NTEventLog,
		CustomEventLog = 4,
		Custom = CustomEventLog
	}

	/// <summary>
	/// The moments of a run that notify their alert lists.
	/// </summary>
	[Serializable, Flags]
	public enum NotifyOption
	{
		None = 0,
		Start = 1,
		Success = 2,
		Failure = 4
	}

	/// <summary>
	/// A command that the server runs as a process: the smallest object that runs.
	/// </summary>
	[Serializable]
	public class OperationData : ScheduledObjectData, IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		/// <summary>
		/// The command line; the parameters of ParamList are put in place of their names.
		/// </summary>
		public string OperationText { get; set; } = "";
		public string WorkingDir { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool RunOnce { get; set; }
		public bool Interact { get; set; }
		public string SchedName { get; set; } = "";
		/// <summary>
		/// The parameter group applied to the command line.
		/// </summary>
		public string ParamList { get; set; } = "";
		public string ComputerGroup { get; set; } = "";
		public bool SpecificComputer { get; set; }
		public string AlertNameStart { get; set; } = "";
		public string AlertNameSuccess { get; set; } = "";
		public string AlertNameFailure { get; set; } = "";
		public string MsgStart { get; set; } = "";
		public string MsgSuccess { get; set; } = "";
		public string MsgFailure { get; set; } = "";
		public string AttachFileStart { get; set; } = "";
		public string AttachFileSuccess { get; set; } = "";
		public string AttachFileFailure { get; set; } = "";
		public bool AttachLogFileStart { get; set; }
		public bool AttachLogFileSuccess { get; set; }
		public bool AttachLogFileFailure { get; set; }
		/// <summary>
		/// The file that takes the process's output (the run's application log).
		/// </summary>
		public string OutputLogFile { get; set; } = "";
		public string OutputAppFile { get; set; } = "";
		/// <summary>
		/// A regular expression counted in the exit code; none means exit code 0 succeeds.
		/// </summary>
		public string ExitCodeExpression { get; set; } = "";
		public ExitCondition ExitCodeCondition { get; set; }
		public int ExitCodeMatchCount { get; set; }
		/// <summary>
		/// A regular expression counted in the output.
		/// </summary>
		public string KeywordExpression { get; set; } = "";
		public ExitCondition KeywordCondition { get; set; }
		public int KeywordMatchCount { get; set; }
		public bool KeywordMatchCase { get; set; }
		/// <summary>
		/// The object run when the operation fails.
		/// </summary>
		public string OnErrorObjectName { get; set; } = "";
		public string OnErrorObjectType { get; set; } = "";
		public OnExit OnExitAction { get; set; }
		public int MoreThan { get; set; }
		public OperationRunTimeUnit MoreThanUnit { get; set; }
		public int LessThan { get; set; }
		public OperationRunTimeUnit LessThanUnit { get; set; }
		/// <summary>
		/// A run longer than MoreThan is ended.
		/// </summary>
		public bool Terminate { get; set; }
		public LogOption Logging { get; set; } = LogOption.Start | LogOption.Success | LogOption.Failure;
		public LogLocation LogTo { get; set; } = LogLocation.History;
		public NotifyOption NotifyOn { get; set; } = NotifyOption.Start | NotifyOption.Success | NotifyOption.Failure;
		public string SourceFile { get; set; } = "";
		/// <summary>
		/// Runs again after a failure, DelayTime minutes apart.
		/// </summary>
		public int Retries { get; set; }
		public int DelayTime { get; set; }
		public string UserId { get; set; } = "";
		public string Password { get; set; } = "";
		public string ConfirmPassword { get; set; } = "";
		public bool PasswordChange { get; set; }
		public DateTime Retension { get; set; } = ScheduleData.LowDate;
		public ProcessPriorityClass Priority { get; set; } = ProcessPriorityClass.Normal;
		public DateTime NextRunDate { get; set; } = ScheduleData.LowDate;
		public DateTime CompletedDateTime { get; set; } = ScheduleData.LowDate;

		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}
}
