using System;
using System.Collections;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// Operations run one after the other; StepOperations holds its StepOperationData keyed by
	/// AppName + StepName + SeqNbr (nine digits).
	/// </summary>
	[Serializable]
	public class StepData : ScheduledObjectData, IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool RunOnce { get; set; }
		/// <summary>
		/// The operations run at once, not one after the other.
		/// </summary>
		public bool ParallelMode { get; set; }
		public string SchedName { get; set; } = "";
		public string ParamList { get; set; } = "";
		public DateTime NextRunDate { get; set; } = ScheduleData.LowDate;
		public DateTime CompletedDateTime { get; set; } = ScheduleData.LowDate;

		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		/// <summary>
		/// For one run: the operation to restart from, at its position in the step (from 0).
		/// </summary>
		public string RestartOperation { get; set; } = "";
		public int RestartOperationSeqNbr { get; set; } = -1;
		public SortedList StepOperations { get; set; } = new SortedList();
	}

	/// <summary>
	/// An operation at its position (SeqNbr, from 0) in a step.
	/// </summary>
	[Serializable]
	public class StepOperationData
	{
		public string AppName { get; set; } = "";
		public string StepName { get; set; } = "";
		public string OperationName { get; set; } = "";
		public int SeqNbr { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// Steps run one after the other; JobSteps holds its JobStepData keyed by
	/// AppName + JobName + SeqNbr (nine digits).
	/// </summary>
	[Serializable]
	public class JobData : ScheduledObjectData, IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool RunOnce { get; set; }
		public string SchedName { get; set; } = "";
		public string ParamList { get; set; } = "";
		public string ComputerGroup { get; set; } = "";
		public DateTime NextRunDate { get; set; } = ScheduleData.LowDate;
		public DateTime CompletedDateTime { get; set; } = ScheduleData.LowDate;

		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		/// <summary>
		/// For one run: the step and its operation to restart from, at their positions (from 0).
		/// </summary>
		public string RestartStepName { get; set; } = "";
		public int RestartStepSeqNbr { get; set; } = -1;
		public string RestartOperationName { get; set; } = "";
		public int RestartOperationSeqNbr { get; set; } = -1;
		public SortedList JobSteps { get; set; } = new SortedList();
	}

	/// <summary>
	/// A step at its position (SeqNbr, from 0) in a job.
	/// </summary>
	[Serializable]
	public class JobStepData
	{
		public string AppName { get; set; } = "";
		public string JobName { get; set; } = "";
		public string StepName { get; set; } = "";
		public int SeqNbr { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// Where a run is to restart.
	/// </summary>
	[Serializable]
	public class StatusData
	{
		public string ObjectName { get; set; } = "";
		public string ObjectType { get; set; } = "";
		public string StepName { get; set; } = "";
		public int StepSeqNbr { get; set; } = -1;
		public string OperationName { get; set; } = "";
		public int OperationSeqNbr { get; set; } = -1;
	}
}
