/*
 * Tests for the server collection that share one ServerFixture, so the executive server is started
 * once for all of them and stopped at the end. Each test either runs a program of bin/ through
 * Programs.Run, as a user would, or calls the server's facades over remoting. It then checks the
 * result through a facade or with SQL on server.Db. The database keeps its rows from one run to
 * the next, so tests use Guid-based values or delete before adding, which keeps each test's rows
 * apart from earlier ones.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Xunit;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The collection name ties this class to ServerCollection, so xUnit passes the shared fixture
	/// to the constructor.
	/// </summary>
	[Collection("server")]
	public class ServerTests
	{
		readonly ServerFixture server;

		public ServerTests(ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>
		/// Deleting before adding means the parameter holds exactly these values, even when an
		/// earlier run left one with the same name.
		/// </summary>
		static void AddParam(string name, string value, string format, string validate)
		{
			IFacade facade = Facade<IFacade>("Params");
			ParamData param = new ParamData { AppName = "Default", Name = name, ParamValue = value, FormatMethod = format, ValidateMethod = validate };
			facade.Delete(param);
			facade.Add(param);
		}

		[Fact]
		public void SmartSetParameterSetsTheValueOrTheFileContents()
		{
			AddParam("setMe", "0", "", "");
			Programs.Run("SmartSetParameter.exe", "AppName=Default", "Name=setMe", "Value=42");
			Assert.Equal("42", ((ParamData)Facade<IFacade>("Parameter").Item("Default", "setMe")).ParamValue);

			string file = Path.Combine(Programs.TempFolder(), "Value.txt");
			File.WriteAllText(file, "from the file");
			Programs.Run("SmartSetParameter.exe", "AppName=Default", "Name=setMe", "FileName=" + file);
			Assert.Equal("from the file", ((ParamData)Facade<IFacade>("Param").Item("Default", "setMe")).ParamValue);
		}

		[Fact]
		public void SmartNotifyStoresTheNotification()
		{
			// The Guid makes the message unique, so the query finds only this run's row; Rows[0]
			// requires that SmartNotify stored it.
			string message = "hello " + Guid.NewGuid();
			Programs.Run("SmartNotify.exe", "alertList=L1", "message=" + message);
			DataTable rows = server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha = @p0", message).Tables[0];
			Assert.Equal("L1", rows.Rows[0]["AlertListName"]);
			Assert.Equal("Default", rows.Rows[0]["AppName"]);
			// Without alertList, SmartNotify is expected to print its usage text.
			Assert.Contains("usage:", Programs.Run("SmartNotify.exe", "message=no list"));
		}

		[Fact]
		public void SmartServiceMonitorNotifiesOnlyInTheNamedState()
		{
			// These checks assume the mariadb service is running, since the fixture's database
			// runs on it; '+' notifies only when the service is in the named state.
			string running = "up " + Guid.NewGuid(), stopped = "down " + Guid.NewGuid();
			Programs.Run("SmartServiceMonitor.exe", "ServiceName=mariadb", "NotifyState=+running", "AlertList=L1", "MessageAlpha=" + running, "AppName=Default");
			Programs.Run("SmartServiceMonitor.exe", "ServiceName=mariadb", "NotifyState=+stopped", "AlertList=L1", "MessageAlpha=" + stopped, "AppName=Default");
			Assert.Equal(1, server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha = @p0", running).Tables[0].Rows.Count);
			Assert.Equal(0, server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha = @p0", stopped).Tables[0].Rows.Count);
			// '-' notifies when the service is not in the state.
			Programs.Run("SmartServiceMonitor.exe", "ServiceName=mariadb", "NotifyState=-running", "AlertList=L1", "MessageAlpha=not " + running, "AppName=Default");
			Programs.Run("SmartServiceMonitor.exe", "ServiceName=mariadb", "NotifyState=-stopped", "AlertList=L1", "MessageAlpha=not " + stopped, "AppName=Default");
			Assert.Equal(0, server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha = @p0", "not " + running).Tables[0].Rows.Count);
			Assert.Equal(1, server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha = @p0", "not " + stopped).Tables[0].Rows.Count);
			// A service that is not there is told to the alert list.
			string missing = "nosuch" + Guid.NewGuid().ToString("N");
			Programs.Run("SmartServiceMonitor.exe", "ServiceName=" + missing, "AlertList=L1", "MessageAlpha=" + missing, "AppName=Default");
			// LIKE with a trailing % matches the message even though more text follows the closing
			// parenthesis.
			Assert.Equal(1, server.Db.GetDataSet("SELECT * FROM Notification WHERE MessageAlpha LIKE @p0", "The service was not found (" + missing + ")%").Tables[0].Rows.Count);
		}

		[Fact]
		public void SmartDeleteHistoryDeletesOnlyTheRangeOrTheOlderEntries()
		{
			// Entries are dated 20, 10 and 2 days ago. The range from -12 to -8 days holds only
			// the 10-day entry, and dateoffset=7 then removes only the 20-day one.
			string older = Guid.NewGuid().ToString(), old = Guid.NewGuid().ToString(), recent = Guid.NewGuid().ToString();
			string insert = "INSERT INTO History (InstanceId, AppName, EntryDate, LogEventCd, LogEvent) VALUES (@p0, 'Default', @p1, 10, '')";
			server.Db.Execute(insert, older, DateTime.Now.AddDays(-20));
			server.Db.Execute(insert, old, DateTime.Now.AddDays(-10));
			server.Db.Execute(insert, recent, DateTime.Now.AddDays(-2));
			string count = "SELECT COUNT(*) FROM History WHERE InstanceId = @p0";
			Programs.Run("SmartDeleteHistory.exe", "appName=*", "startDate=" + DateTime.Now.AddDays(-12).ToString("yyyy-MM-dd"), "endDate=" + DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd"));
			// COUNT(*) comes back boxed as a long, so the expected values are written 0L and 1L
			// for Equal to match.
			Assert.Equal(0L, server.Db.GetDataSet(count, old).Tables[0].Rows[0][0]);
			Assert.Equal(1L, server.Db.GetDataSet(count, older).Tables[0].Rows[0][0]);
			Programs.Run("SmartDeleteHistory.exe", "appName=*", "dateoffset=7");
			Assert.Equal(0L, server.Db.GetDataSet(count, older).Tables[0].Rows[0][0]);
			Assert.Equal(1L, server.Db.GetDataSet(count, recent).Tables[0].Rows[0][0]);
		}

		[Fact]
		public void ApplyFormatsValidatesAndLeavesMissingParameters()
		{
			// FormatDateTime turns 2024-01-05 into 20240105. FormatDateTimeCalcDays adds 7 days,
			// giving 2024-01-12.
			AddParam("@Day", "2024-01-05|yyyyMMdd", "FormatDateTime", "<none>");
			AddParam("@DayPlus", "2024-01-05|yyyy-MM-dd|7", "FormatDateTimeCalcDays", "");
			AddParam("@Count", "abc", "", "IsValidNumber");
			ParameterGroups groups = Facade<ParameterGroups>("ParameterGroups");
			ParamGroupData group = new ParamGroupData { AppName = "Default", Name = "G1" };
			foreach (string name in new[] { "@Day", "@DayPlus", "@Gone" })
			{
				group.ParamGroupParams.Add(name, new ParamGroupParamData { AppName = "Default", Name = "G1", ParamName = name });
			}
			groups.Delete(group);
			groups.Add(group);

			// @Gone is in the group but has no parameter, and @Count is not in G1, so Apply leaves
			// both words as they are.
			string text = "run @Day @DayPlus @Gone @Count";
			groups.Apply("Default", "G1", ref text);
			Assert.Equal("run 20240105 2024-01-12 @Gone @Count", text);

			string all = "@Count";
			// With <all>, @Count is also applied, and its value abc is expected to fail
			// IsValidNumber with an ArgumentException.
			Assert.Throws<ArgumentException>(() => groups.Apply("Default", "<all>", ref all));
			Assert.True(groups.GetFormatMethods().ContainsKey("FormatNumber"));
			Assert.True(groups.GetValidateMethods().ContainsKey("IsValidText"));
		}

		[Fact]
		public void RemoteUrlNamesTheServerPortAndObject()
		{
			Assert.Equal("tcp://host:99/History", Remote.Url("History", "host", "99"));
			// Without a host and port, the URL uses Remote.EsComputer and 3230, the port the
			// fixture waits on.
			Assert.Equal("tcp://" + Remote.EsComputer + ":3230/Params", Remote.Url("Params"));
		}
	}
}
