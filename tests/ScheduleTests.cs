/*
 * Calls ScheduleUtil directly, without a server, on in-memory ScheduleData. GetNextSchedule finds
 * the next day a schedule runs, starting from a given day. GetNextRunDate also applies the start
 * time, repeat interval or specific times within the day. All dates fall in one leap year whose
 * first day is a Monday, which the weekday cases below rely on.
 */
using System;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DateSupport;
using Xunit;

namespace SmartBatch.Tests
{
	public class ScheduleTests
	{
		static DateTime D(int month, int day)
		{
			return new DateTime(2024, month, day);
		}

		static DateTime Next(ScheduleData sd, DateTime from)
		{
			return new ScheduleUtil(sd).GetNextSchedule(from);
		}

		static ScheduleData Schedule(ScheduleTypes type, int interval, long dayOfMonth, int dayOfWeek)
		{
			return new ScheduleData { FrequencyType = type, FreqInterval = interval, DayOfMonth = dayOfMonth, DayOfWeek = dayOfWeek };
		}

		[Fact]
		public void GetNextScheduleFindsTheNextDayOfEachType()
		{
			ScheduleData daily = Schedule(ScheduleTypes.dtDaily, 3, 0, 0);
			daily.DurStartDate = D(1, 1);
			// Every third day from D(1, 1) gives days 1, 4, 7, 10 and 13. Day 10 itself is due, so
			// it is returned, while from day 11 the next run is day 13.
			Assert.Equal(D(1, 10), Next(daily, D(1, 10)));
			Assert.Equal(D(1, 13), Next(daily, D(1, 11)));

			// D(1, 10) is a Wednesday, so the next Monday or Friday is Friday the 12th.
			Assert.Equal(D(1, 12), Next(Schedule(ScheduleTypes.dtWeekly, 1, 0, DaysOfTheWeek.Monday | DaysOfTheWeek.Friday), D(1, 10)));
			ScheduleData fortnightly = Schedule(ScheduleTypes.dtWeekly, 2, 0, DaysOfTheWeek.Monday);
			fortnightly.DurStartDate = D(1, 1);
			// Every second Monday from D(1, 1) falls on the 1st and the 15th, so from the 2nd the
			// next run is the 15th.
			Assert.Equal(D(1, 15), Next(fortnightly, D(1, 2)));

			// Day 31 does not exist in month 2, so the run falls on its last day, the 29th.
			Assert.Equal(D(2, 29), Next(Schedule(ScheduleTypes.dtMonthly, 1, 31, 0), D(2, 1)));
			// The Tuesdays of month 1 fall on the 2nd and the 9th, so the second one is the 9th.
			Assert.Equal(D(1, 9), Next(Schedule(ScheduleTypes.dtMonthlyDoW, 1, (long)FirstFourWeeks.Second, DaysOfTheWeek.Tuesday), D(1, 1)));
			// The 31st is a Wednesday, so it is the last weekday of month 1.
			Assert.Equal(D(1, 31), Next(Schedule(ScheduleTypes.dtMonthlyDoW, 1, (long)FirstFourWeeks.Last, DaysOfTheWeek.Weekday), D(1, 1)));
			// The first Saturday is the 6th, the first weekend day of month 1.
			Assert.Equal(D(1, 6), Next(Schedule(ScheduleTypes.dtMonthlyDoW, 1, (long)FirstFourWeeks.First, DaysOfTheWeek.WeekendDay), D(1, 1)));
			// Bit n of the mask selects day n. From the 6th, the next selected day after the 5th
			// is the 20th.
			Assert.Equal(D(1, 20), Next(Schedule(ScheduleTypes.dtMonthlySelectedDays, 1, (1L << 5) | (1L << 20), 0), D(1, 6)));

			ScheduleData specific = Schedule(ScheduleTypes.dtSpecificDate, 1, 0, 0);
			specific.SpecificDates.Add("run", new SpecificDateData { Date = D(3, 3), Type = RunOnDateType.Run });
			Assert.Equal(D(3, 3), Next(specific, D(1, 10)));

			Assert.Equal(ScheduleData.HighDate, Next(Schedule(ScheduleTypes.dtOnDemand, 1, 0, 0), D(1, 10)));
		}

		[Fact]
		public void GetNextScheduleSkipsDatesAndKeepsToTheDuration()
		{
			ScheduleData daily = Schedule(ScheduleTypes.dtDaily, 1, 0, 0);
			daily.SpecificDates.Add("skip", new SpecificDateData { Date = D(1, 10), Type = RunOnDateType.DoNotRun });
			// A DoNotRun date is skipped, moving the run to the next day.
			Assert.Equal(D(1, 11), Next(daily, D(1, 10)));
			daily.DurEndDate = D(1, 5);
			// Once the start day is past DurEndDate, no run remains and HighDate is returned.
			Assert.Equal(ScheduleData.HighDate, Next(daily, D(1, 10)));
		}

		[Fact]
		public void GetNextRunDateTakesTheTimesOfTheDay()
		{
			ScheduleData sd = Schedule(ScheduleTypes.dtDaily, 1, 0, 0);
			sd.StartTime = D(1, 1).AddHours(8);
			// At 9:00 the day's 8:00 start has passed, so the run moves to 8:00 the next day.
			Assert.Equal(D(1, 11).AddHours(8), new ScheduleUtil(sd).GetNextRunDate(D(1, 10).AddHours(9)));

			sd.RunBetween = ScheduleRecurringOptions.ByTime;
			sd.FreqMinutes = 30;
			sd.EndTime = D(1, 1).AddHours(10);
			// Runs every 30 minutes from 8:00 until 10:00, so from 9:10 the next run is 9:30.
			Assert.Equal(D(1, 10).AddHours(9.5), new ScheduleUtil(sd).GetNextRunDate(D(1, 10).AddMinutes(9 * 60 + 10)));
			// At 10:00 no later slot is returned that day, so the next run is 8:00 the following
			// day.
			Assert.Equal(D(1, 11).AddHours(8), new ScheduleUtil(sd).GetNextRunDate(D(1, 10).AddHours(10)));

			sd.RunBetween = ScheduleRecurringOptions.recemail;
			sd.SpecificTimes.Add("7", new SpecificTimeData { DayOfWeek = (int)DayOfWeek.Wednesday, Time = D(1, 1).AddHours(7) });
			sd.SpecificTimes.Add("18", new SpecificTimeData { DayOfWeek = (int)DayOfWeek.Wednesday, Time = D(1, 1).AddHours(18) });
			// Only the time of day of each SpecificTime is used. D(1, 10) is a Wednesday, and at
			// 9:00 its 7:00 slot has passed, which leaves 18:00.
			Assert.Equal(D(1, 10).AddHours(18), new ScheduleUtil(sd).GetNextRunDate(D(1, 10).AddHours(9)));
		}
	}
}
