using System;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// The kinds of history list.
	/// </summary>
	[Serializable]
	public enum HistoryListType
	{
		NoneSelected,
		Operation,
		Step,
		Job,
		AuditInfo,
		ListAll,
		ListJobs,
		ListSteps,
		// The history pane's object drop-down names the lists in the plural.
		Operations = Operation,
		Steps = Step,
		Jobs = Job
	}

	/// <summary>
	/// How a history list is limited by its date.
	/// </summary>
	[Serializable]
	public enum HistoryDateSpecifier
	{
		/// <summary>No limit.</summary>
		None,
		/// <summary>No limit.</summary>
		All,
		/// <summary>Entered at that moment.</summary>
		Exact,
		/// <summary>Entered on that day.</summary>
		ExactDate,
		/// <summary>Entered at that moment or later.</summary>
		OnOrAfter,
		/// <summary>Entered on that day or later.</summary>
		StartingWith
	}

	/// <summary>
	/// The event codes of history entries (90 and above are audit entries).
	/// </summary>
	[Serializable]
	public enum LogEventCodes
	{
		General = 1,
		Retry = 2,
		OperatorAction = 6,
		OpStarted = 10,
		StepStarted = 11,
		JobStarted = 12,
		OpCompleted = 20,
		StepCompleted = 21,
		JobEnded = 22,
		DependencyIgnored = 80,
		DependencyWait = 81,
		DependencyTimeout = 82,
		AuditAdd = 90,
		AuditDelete = 91,
		AuditChange = 92
	}

	/// <summary>
	/// One entry of the run and audit history.
	/// </summary>
	[Serializable]
	public class HistoryData
	{
		public Guid InstanceId { get; set; } = Guid.NewGuid();
		public string AppName { get; set; } = "";
		public string Computer { get; set; } = "";
		public DateTime EntryDate { get; set; } = DateTime.Now;
		public string JobName { get; set; } = "";
		public string StepName { get; set; } = "";
		public string OperationName { get; set; } = "";
		public string ObjectName { get; set; } = "";
		public string ObjectType { get; set; } = "";
		public int LogEventCd { get; set; }
		public string LogEvent { get; set; } = "";
		public string OutputFile { get; set; } = "";
		public string UserName { get; set; } = "";
	}
}
