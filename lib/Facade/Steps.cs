using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The steps and their running.
	/// </summary>
	public interface ISteps : IFacade
	{
		/// <summary>
		/// Starts a run of the step on the server (from its restart operation when one is set)
		/// and returns.
		/// </summary>
		void Execute(StepData data, string args);

		/// <summary>
		/// The steps that hold the operation.
		/// </summary>
		SortedList ContainedInSteps(string appName, string operationName);
	}

	/// <summary>
	/// The steps (table Step, their operations in StepOper).
	/// </summary>
	public class Steps : TableFacade<StepData>, ISteps
	{
		public Steps() : base("Step", "AppName", "Name")
		{
		}

		/// <summary>
		/// The step appName / name, or null.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Index")]
		public object this[string appName, string name]
		{
			get { return Item(appName, name); }
		}

		internal static SortedList Operations(string appName, string name)
		{
			return Children<StepOperationData>("StepOper", "StepName", appName, name, "SeqNbr", op => op.AppName + op.StepName + op.SeqNbr.ToString("000000000"));
		}

		protected override void Load(StepData step)
		{
			step.StepOperations = Operations(step.AppName, step.Name);
			ScheduleInfo(step, step.AppName, step.SchedName, ObjectTypes.Step, step.Name, LogEventCodes.StepStarted);
		}

		protected override void Save(StepData step, bool keep)
		{
			SaveChildren("StepOper", "StepName", step.AppName, step.Name, keep ? step.StepOperations : null);
			if (!keep)
			{
				// A deleted step leaves the jobs that held it.
				Db.Execute("DELETE FROM JobStep WHERE AppName = @p0 AND StepName = @p1", step.AppName, step.Name);
			}
		}

		public void Execute(StepData data, string args)
		{
			Runner.Start(delegate { Runner.RunStep(data, "", "", data.RestartOperationSeqNbr); });
		}

		public SortedList ContainedInSteps(string appName, string operationName)
		{
			SortedList steps = new SortedList();
			foreach (StepData step in Items(appName).Values)
			{
				foreach (StepOperationData op in step.StepOperations.Values)
				{
					if (op.OperationName == operationName)
					{
						steps[step.AppName + step.Name] = step;
					}
				}
			}
			return steps;
		}
	}
}
