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

		public override SortedList Items(string appName)
		{
			SortedList steps = base.Items(appName);
			foreach (StepData step in steps.Values)
			{
				step.StepOperations = Operations(step.AppName, step.Name);
			}
			return steps;
		}

		public override object Item(string appName, string name)
		{
			StepData step = (StepData)base.Item(appName, name);
			if (step != null)
			{
				step.StepOperations = Operations(appName, name);
			}
			return step;
		}

		public override void Add(object data)
		{
			base.Add(data);
			StepData step = (StepData)data;
			SaveChildren("StepOper", "StepName", step.AppName, step.Name, step.StepOperations);
		}

		public override void Update(object data)
		{
			base.Update(data);
			StepData step = (StepData)data;
			SaveChildren("StepOper", "StepName", step.AppName, step.Name, step.StepOperations);
		}

		public override void Delete(object data)
		{
			StepData step = (StepData)data;
			SaveChildren("StepOper", "StepName", step.AppName, step.Name, null);
			base.Delete(data);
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
