using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The jobs and their running.
	/// </summary>
	public interface IJobs : IFacade
	{
		/// <summary>
		/// Starts a run of the job on the server (from its restart step and operation when set)
		/// and returns.
		/// </summary>
		void Execute(JobData data, string args);

		/// <summary>
		/// The jobs that hold the step.
		/// </summary>
		SortedList StepContainedInJobs(string appName, string stepName);
	}

	/// <summary>
	/// The jobs (table Job, their steps in JobStep).
	/// </summary>
	public class Jobs : TableFacade<JobData>, IJobs
	{
		public Jobs() : base("Job", "AppName", "Name")
		{
		}

		/// <summary>
		/// The job appName / name, or null.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Index")]
		public object this[string appName, string name]
		{
			get { return Item(appName, name); }
		}

		internal static SortedList Steps(string appName, string name)
		{
			return Children<JobStepData>("JobStep", "JobName", appName, name, "SeqNbr", step => step.AppName + step.JobName + step.SeqNbr.ToString("000000000"));
		}

		protected override void Load(JobData job)
		{
			job.JobSteps = Steps(job.AppName, job.Name);
			ScheduleInfo(job, job.AppName, job.SchedName, ObjectTypes.Job, job.Name, LogEventCodes.JobStarted);
		}

		protected override void Save(JobData job, bool keep)
		{
			SaveChildren("JobStep", "JobName", job.AppName, job.Name, keep ? job.JobSteps : null);
		}

		public void Execute(JobData data, string args)
		{
			Runner.Start(delegate { Runner.RunJob(data); });
		}

		public SortedList StepContainedInJobs(string appName, string stepName)
		{
			SortedList jobs = new SortedList();
			foreach (JobData job in Items(appName).Values)
			{
				foreach (JobStepData step in job.JobSteps.Values)
				{
					if (step.StepName == stepName)
					{
						jobs[job.AppName + job.Name] = job;
					}
				}
			}
			return jobs;
		}
	}
}
