using System;
using System.Collections;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// How often a schedule's days come; several names stand for one kind.
	/// </summary>
	[Serializable]
	public enum ScheduleTypes
	{
		/// <summary>Only when asked.</summary>
		dtOnDemand = 0,
		/// <summary>Every FreqInterval days.</summary>
		dtDaily = 1, Daily = 1,
		/// <summary>The DayOfWeek days of every FreqInterval weeks.</summary>
		dtWeekly = 2, Weekly = 2, OnWeekly = 2,
		/// <summary>Day DayOfMonth of every FreqInterval months.</summary>
		dtMonthly = 3, Monthly = 3, MonthlyDOM = 3,
		/// <summary>The DayOfMonth ordinal (FirstFourWeeks) DayOfWeek day of every FreqInterval months.</summary>
		dtMonthlyDoW = 4, MonthlyDOW = 4,
		/// <summary>The days whose bits DayOfMonth holds (bit d for day d).</summary>
		dtMonthlySelectedDays = 5, MonthlySelectedDays = 5, MonthlyDay = 5,
		/// <summary>The run dates of SpecificDates.</summary>
		dtSpecificDate = 6, SpecificDate = 6, Hardcoded = 6
	}

	/// <summary>
	/// When a schedule's day runs.
	/// </summary>
	[Serializable]
	public enum ScheduleRecurringOptions
	{
		/// <summary>Once at StartTime.</summary>
		Once = 0, AlwaysRun = 0,
		/// <summary>From StartTime every FreqMinutes to the day's end.</summary>
		AllDay = 1, Contiguous = 1,
		/// <summary>From StartTime every FreqMinutes to EndTime.</summary>
		ByTime = 2, Daylight = 2,
		/// <summary>At the SpecificTimes of the day's weekday.</summary>
		recemail = 3
	}

	/// <summary>
	/// Where a day's recurring times start.
	/// </summary>
	[Serializable]
	public enum ScheduleRecurringTime
	{
		StartTime,
		EndTime
	}

	/// <summary>
	/// What the server does at its start with a run it missed while it was down.
	/// </summary>
	[Serializable, Flags]
	public enum ScheduleStartupOptions
	{
		/// <summary>The missed run is dropped and the next one scheduled.</summary>
		NoNoLoop = 0,
		/// <summary>The missed run stays due.</summary>
		OnServerStartupToPending = 1,
		/// <summary>The missed run is run at once.</summary>
		OnServerStartupRunNow = 2,
		/// <summary>The missed run is dropped and the next one scheduled.</summary>
		OnServerStartupReschedule = 4
	}

	/// <summary>
	/// A specific date runs or is skipped.
	/// </summary>
	[Serializable]
	public enum RunOnDateType
	{
		RunOnDate = 0, Run = 0,
		DoNotRunOnDate = 1, DoNotRun = 1
	}

	/// <summary>
	/// The ordinals of a monthly day-of-week schedule (bits of DayOfMonth).
	/// </summary>
	[Serializable, Flags]
	public enum FirstFourWeeks
	{
		First = 1,
		Second = 2,
		Third = 4,
		Fourth = 8,
		Last = 16
	}

	/// <summary>
	/// The day bits of a schedule's DayOfWeek.
	/// </summary>
	public class DaysOfTheWeek
	{
		public const int Sunday = 1;
		public const int Monday = 2;
		public const int Tuesday = 4;
		public const int Wednesday = 8;
		public const int Thursday = 16;
		public const int Friday = 32;
		public const int Saturday = 64;
		/// <summary>Any day of the month.</summary>
		public const int Day = 128;
		/// <summary>Monday to Friday.</summary>
		public const int Weekday = 256;
		/// <summary>Saturday or Sunday.</summary>
		public const int WeekendDay = 512;
	}

	/// <summary>
	/// The day bits of a schedule's DayOfWeek, as the schedule dialog names them.
	/// </summary>
	public class ScheduleOnDayOfWeek : DaysOfTheWeek
	{
		public const int rdSunday = Sunday;
		public const int rdMonday = Monday;
		public const int rdTuesday = Tuesday;
		public const int rdWednesday = Wednesday;
		public const int rdThursday = Thursday;
		public const int rdFriday = Friday;
		public const int rdSaturday = Saturday;
		public const int rdDay = Day;
		public const int rdWeeksDay = Weekday;
		public const int rdWeekEnd = WeekendDay;
	}

	/// <summary>
	/// When operations, steps and jobs run.
	/// </summary>
	[Serializable]
	public class ScheduleData : IData
	{
		/// <summary>
		/// The date that stands for none.
		/// </summary>
		public static readonly DateTime LowDate = new DateTime(1900, 1, 1);

		/// <summary>
		/// The date that stands for never.
		/// </summary>
		public static readonly DateTime HighDate = new DateTime(9998, 12, 31);

		/// <summary>
		/// The day bits of DayOfWeek.
		/// </summary>
		public class ScheduleDayOfWeek : DaysOfTheWeek
		{
		}

		/// <summary>
		/// The ScheduleStartup options.
		/// </summary>
		public class ScheduleJobStartup
		{
			public const ScheduleStartupOptions NoNoLoop = ScheduleStartupOptions.NoNoLoop;
			public const ScheduleStartupOptions Pending = ScheduleStartupOptions.OnServerStartupToPending;
			public const ScheduleStartupOptions PendingNowForce = ScheduleStartupOptions.OnServerStartupRunNow;
			public const ScheduleStartupOptions Rescheduled = ScheduleStartupOptions.OnServerStartupReschedule;
		}

		public string AppName { get; set; } = "";
		public string SchedName { get; set; } = "";
		public string NewSchedName { get; set; } = "";
		public string Description { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public ScheduleTypes FrequencyType { get; set; }
		/// <summary>
		/// Every how many days, weeks or months.
		/// </summary>
		public int FreqInterval { get; set; } = 1;
		/// <summary>
		/// The day (monthly), the ordinal bits (monthly day of week) or the day bits (selected days).
		/// </summary>
		public long DayOfMonth { get; set; }
		/// <summary>
		/// The DaysOfTheWeek bits.
		/// </summary>
		public int DayOfWeek { get; set; }
		/// <summary>
		/// The first and last day that the schedule runs on (LowDate: no limit).
		/// </summary>
		public DateTime DurStartDate { get; set; } = LowDate;
		public DateTime DurEndDate { get; set; } = HighDate;
		public DateTime StartDate { get; set; } = LowDate;
		public DateTime EndDate { get; set; } = LowDate;
		/// <summary>
		/// The time of day of the first run.
		/// </summary>
		public DateTime StartTime { get; set; } = LowDate;
		/// <summary>
		/// The time of day of the last run (ByTime).
		/// </summary>
		public DateTime EndTime { get; set; } = HighDate;
		public int FreqMinutes { get; set; }
		public ScheduleRecurringOptions RunBetween { get; set; }
		public ScheduleRecurringTime FromTime { get; set; }
		public ScheduleStartupOptions ScheduleStartup { get; set; }
		public int Status { get; set; }
		public DateTime NextRunDate { get; set; } = LowDate;
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		/// <summary>
		/// The SpecificDateData keyed by AppName + SchedName + date + type.
		/// </summary>
		public SortedList SpecificDates { get; set; } = new SortedList();
		/// <summary>
		/// The SpecificTimeData of the recemail option.
		/// </summary>
		public SortedList SpecificTimes { get; set; } = new SortedList();
	}

	/// <summary>
	/// A date on which a schedule runs or is skipped.
	/// </summary>
	[Serializable]
	public class SpecificDateData
	{
		public string AppName { get; set; } = "";
		public string SchedName { get; set; } = "";
		public DateTime Date { get; set; } = ScheduleData.LowDate;
		public RunOnDateType Type { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// A time of day at which a schedule runs on a weekday (System.DayOfWeek as a number).
	/// </summary>
	[Serializable]
	public class SpecificTimeData
	{
		public string AppName { get; set; } = "";
		public string SchedName { get; set; } = "";
		public int DayOfWeek { get; set; }
		public DateTime Time { get; set; } = ScheduleData.LowDate;
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// An operation, step or job with the recurrence, start time and state of its schedule, and
	/// the start of its last run: filled by the server as the object is read, not stored.
	/// </summary>
	[Serializable]
	public abstract class ScheduledObjectData
	{
		public ScheduleRecurringOptions RunBetween { get { return runBetween; } }
		public DateTime ScheduleStartTime { get { return scheduleStartTime; } }
		public bool ScheduleEnabled { get { return scheduleEnabled; } }
		public DateTime DateTime { get { return dateTime; } }
		internal ScheduleRecurringOptions runBetween;
		internal DateTime scheduleStartTime = ScheduleData.LowDate;
		internal bool scheduleEnabled;
		internal DateTime dateTime = ScheduleData.LowDate;
	}
}
