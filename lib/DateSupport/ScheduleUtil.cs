using System;
using System.Collections;
using System.Collections.Generic;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.DateSupport
{
	/// <summary>
	/// The days and times on which a schedule runs.
	/// </summary>
	public class ScheduleUtil
	{
		/// <summary>
		/// How far ahead a run is looked for.
		/// </summary>
		const int YearsAhead = 10;

		readonly ScheduleData sd;

		public ScheduleUtil(ScheduleData sd)
		{
			this.sd = sd;
		}

		/// <summary>
		/// The first day on or after date that the schedule runs on (at midnight), or
		/// ScheduleData.HighDate when it runs on none.
		/// </summary>
		public DateTime GetNextSchedule(DateTime date)
		{
			DateTime last = date.Date.AddYears(YearsAhead);
			for (DateTime day = date.Date; day <= last; day = day.AddDays(1))
			{
				if (RunsOn(day))
				{
					return day;
				}
			}
			return ScheduleData.HighDate;
		}

		/// <summary>
		/// The first run after the moment after, or ScheduleData.HighDate when none comes.
		/// </summary>
		public DateTime GetNextRunDate(DateTime after)
		{
			for (DateTime day = GetNextSchedule(after); day < ScheduleData.HighDate; day = GetNextSchedule(day.AddDays(1)))
			{
				foreach (DateTime time in TimesOn(day))
				{
					if (time > after)
					{
						return time;
					}
				}
			}
			return ScheduleData.HighDate;
		}

		/// <summary>
		/// The run times of a day that the schedule runs on, in order.
		/// </summary>
		public List<DateTime> TimesOn(DateTime day)
		{
			List<DateTime> times = new List<DateTime>();
			DateTime first = day.Add(sd.StartTime.TimeOfDay);
			switch (sd.RunBetween)
			{
				case ScheduleRecurringOptions.recemail:
					foreach (SpecificTimeData time in sd.SpecificTimes.Values)
					{
						if (time.DayOfWeek == (int)day.DayOfWeek)
						{
							times.Add(day.Add(time.Time.TimeOfDay));
						}
					}
					times.Sort();
					return times;
				case ScheduleRecurringOptions.AllDay:
				case ScheduleRecurringOptions.ByTime:
					DateTime end = sd.RunBetween == ScheduleRecurringOptions.AllDay ? day.AddDays(1).AddTicks(-1) : day.Add(sd.EndTime.TimeOfDay);
					for (DateTime time = first; time <= end && sd.FreqMinutes > 0; time = time.AddMinutes(sd.FreqMinutes))
					{
						times.Add(time);
					}
					break;
			}
			if (times.Count == 0)
			{
				times.Add(first);
			}
			return times;
		}

		/// <summary>
		/// True when the schedule runs on day: within its duration, not a skipped date, and on one
		/// of the days of its frequency type.
		/// </summary>
		public bool RunsOn(DateTime day)
		{
			if ((sd.DurStartDate > ScheduleData.LowDate && day < sd.DurStartDate.Date) ||
				(sd.DurEndDate > ScheduleData.LowDate && day > sd.DurEndDate.Date) ||
				IsSpecificDate(day, RunOnDateType.DoNotRun))
			{
				return false;
			}
			int interval = Math.Max(1, sd.FreqInterval);
			DateTime anchor = sd.DurStartDate > ScheduleData.LowDate ? sd.DurStartDate.Date : ScheduleData.LowDate;
			int months = (day.Year - anchor.Year) * 12 + day.Month - anchor.Month;
			switch (sd.FrequencyType)
			{
				case ScheduleTypes.dtDaily:
					return (day - anchor).Days % interval == 0;
				case ScheduleTypes.dtWeekly:
					DateTime anchorWeek = anchor.AddDays(-(int)anchor.DayOfWeek);
					return IsWeekday(day, sd.DayOfWeek) && (day - anchorWeek).Days / 7 % interval == 0;
				case ScheduleTypes.dtMonthly:
					return months % interval == 0 && day.Day == Math.Min(sd.DayOfMonth, DateTime.DaysInMonth(day.Year, day.Month));
				case ScheduleTypes.dtMonthlyDoW:
					return months % interval == 0 && IsOrdinalDay(day);
				case ScheduleTypes.dtMonthlySelectedDays:
					return (sd.DayOfMonth & (1L << day.Day)) != 0;
				case ScheduleTypes.dtSpecificDate:
					return IsSpecificDate(day, RunOnDateType.Run);
			}
			return false;
		}

		bool IsSpecificDate(DateTime day, RunOnDateType type)
		{
			foreach (SpecificDateData date in sd.SpecificDates.Values)
			{
				if (date.Type == type && date.Date.Date == day)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True when day is one of the DaysOfTheWeek bits in days.
		/// </summary>
		static bool IsWeekday(DateTime day, int days)
		{
			bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
			return (days & (1 << (int)day.DayOfWeek)) != 0 ||
				(days & DaysOfTheWeek.Day) != 0 ||
				((days & DaysOfTheWeek.Weekday) != 0 && !weekend) ||
				((days & DaysOfTheWeek.WeekendDay) != 0 && weekend);
		}

		/// <summary>
		/// True when day is the first, second, third, fourth or last (FirstFourWeeks bits of
		/// DayOfMonth) of the days of its month that DayOfWeek names.
		/// </summary>
		bool IsOrdinalDay(DateTime day)
		{
			if (!IsWeekday(day, sd.DayOfWeek))
			{
				return false;
			}
			int before = 0;
			bool later = false;
			for (int d = 1; d <= DateTime.DaysInMonth(day.Year, day.Month); d++)
			{
				if (d != day.Day && IsWeekday(new DateTime(day.Year, day.Month, d), sd.DayOfWeek))
				{
					if (d < day.Day)
					{
						before++;
					}
					else
					{
						later = true;
					}
				}
			}
			return (before < 4 && (sd.DayOfMonth & (1L << before)) != 0) ||
				(!later && (sd.DayOfMonth & (long)FirstFourWeeks.Last) != 0);
		}
	}
}
