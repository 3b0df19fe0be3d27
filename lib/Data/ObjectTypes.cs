using System;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// The kinds of object that history, security and dependencies name.
	/// </summary>
	[Serializable]
	public enum ObjectTypes
	{
		Operation,
		Step,
		Job,
		Schedule,
		AlertList,
		FileAccess,
		StepItem,
		JobData,
		JOB
	}
}
