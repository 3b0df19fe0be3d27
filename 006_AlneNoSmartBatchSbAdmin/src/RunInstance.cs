/*
 * Holds one run entry's instance id, entry time, logged event code and name, as plain public
 * fields.
 */
using System;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for RunInstance.
	/// </summary>
	public class RunInstance
	{
		public string InstanceId;
		public DateTime EntryDate;
		public LogEventCodes LogEventCd;
		public string Name;
		public RunInstance()
		{
		}
	}
}
