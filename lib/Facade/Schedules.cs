using System;
using System.Collections;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DateSupport;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The schedules.
	/// </summary>
	public interface ISchedules : IFacade
	{
		/// <summary>
		/// Adds the schedule and gives its next run date.
		/// </summary>
		DateTime AddEx(ScheduleData data);

		/// <summary>
		/// Updates the schedule and gives its next run date.
		/// </summary>
		DateTime UpdateEx(ScheduleData data);
	}

	/// <summary>
	/// The schedules (table Schedule, their dates in SchedSpecificDates and times in
	/// SchedSpecificTime).
	/// </summary>
	public class Schedules : TableFacade<ScheduleData>, ISchedules
	{
		/// <summary>
		/// The tables of the objects that a schedule runs.
		/// </summary>
		internal static readonly string[] ScheduledTables = { "Operation", "Step", "Job" };

		public Schedules() : base("Schedule", "AppName", "SchedName")
		{
		}

		protected override void Load(ScheduleData schedule)
		{
			schedule.SpecificDates = Children<SpecificDateData>("SchedSpecificDates", "SchedName", schedule.AppName, schedule.SchedName, "Date",
				date => date.AppName + date.SchedName + date.Date.ToShortDateString() + date.Type);
			schedule.SpecificTimes = Children<SpecificTimeData>("SchedSpecificTime", "SchedName", schedule.AppName, schedule.SchedName, "DayOfWeek, Time",
				time => time.AppName + time.SchedName + time.DayOfWeek + time.Time.ToString("HHmmss"));
		}

		protected override void Save(ScheduleData schedule, bool keep)
		{
			SaveChildren("SchedSpecificDates", "SchedName", schedule.AppName, schedule.SchedName, keep ? schedule.SpecificDates : null);
			SaveChildren("SchedSpecificTime", "SchedName", schedule.AppName, schedule.SchedName, keep ? schedule.SpecificTimes : null);
		}

		public override void Add(object data)
		{
			ScheduleData schedule = (ScheduleData)data;
			schedule.NextRunDate = new ScheduleUtil(schedule).GetNextRunDate(DateTime.Now);
			base.Add(data);
		}

		/// <summary>
		/// Also makes the server work out again the next runs of the objects on the schedule.
		/// </summary>
		public override void Update(object data)
		{
			ScheduleData schedule = (ScheduleData)data;
			schedule.NextRunDate = new ScheduleUtil(schedule).GetNextRunDate(DateTime.Now);
			base.Update(data);
			foreach (string table in ScheduledTables)
			{
				Db.Execute("UPDATE `" + table + "` SET NextRunDate = @p0 WHERE AppName = @p1 AND SchedName = @p2", ScheduleData.LowDate, schedule.AppName, schedule.SchedName);
			}
		}

		public DateTime AddEx(ScheduleData data)
		{
			Add(data);
			return data.NextRunDate;
		}

		public DateTime UpdateEx(ScheduleData data)
		{
			Update(data);
			return data.NextRunDate;
		}
	}
}
