using System;
using System.Threading;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The operations and their running.
	/// </summary>
	public interface IOperations : IFacade
	{
		/// <summary>
		/// Starts a run of the operation on the server and returns.
		/// </summary>
		void Execute(OperationData data);
	}

	/// <summary>
	/// The operations (table Operation).
	/// </summary>
	public class Operations : TableFacade<OperationData>, IOperations
	{
		public Operations() : base("Operation", "AppName", "Name")
		{
		}

		/// <summary>
		/// The operation appName / name, or null.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Index")]
		public object this[string appName, string name]
		{
			get { return Item(appName, name); }
		}

		protected override void Load(OperationData operation)
		{
			ScheduleInfo(operation, operation.AppName, operation.SchedName, ObjectTypes.Operation, operation.Name, LogEventCodes.OpStarted);
		}

		public void Execute(OperationData data)
		{
			Runner.Start(delegate { Runner.RunOperation(data, "", "", ""); });
		}
	}
}
