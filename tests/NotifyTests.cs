/*
 * Exercises the notification server end to end. Each test adds its own operator and alert list and
 * stores a NotifyData row for App. The SMTP settings written in the constructor point the
 * notification server at a local aiosmtpd instance on port 2526. Mail starts that SMTP server,
 * then NotificationServer.exe, and polls the mailbox until a message for the operator arrives. The
 * test then asserts on the raw text of every mail received so far.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using Xunit;
using static SmartBatch.Tests.ServerFixture;

namespace SmartBatch.Tests
{
	[Collection("server")]
	public class NotifyTests
	{
		const string App = "NotifyTest";
		readonly ServerFixture server;

		public NotifyTests(ServerFixture server)
		{
			this.server = server;
			// The row is deleted before it is inserted, so each test instance starts with one SMTP
			// config for App, whatever earlier runs left behind.
			server.Db.Execute("DELETE FROM NotifyConfig WHERE AppName = @p0", App);
			server.Db.Execute("INSERT INTO NotifyConfig (AppName, SmtpMailServerName, SmtpMailServerPort, SmtpSendFromAddr) VALUES (@p0, '127.0.0.1', 2526, 'ns@example.org')", App);
		}

		/// <summary>
		/// An alert list of its own with one operator whose e-mail address is name@example.org.
		/// </summary>
		static string AlertList(EmailMessageFormat format)
		{
			// A random name gives each test its own operator and address. This lets Mail tell this
			// test's mail apart from others in the mailbox.
			string name = "op" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Facade("Operators").Add(new OperatorData { AppName = App, Name = name, EmailAddress = name + "@example.org", EmailFormat = format, NotifyByEmail = true });
			AlertData alert = new AlertData { AppName = App, Name = "L" + name };
			// The alert list is named "L" plus the operator name, which is why callers pass "L" +
			// name as AlertListName.
			alert.AlertOperators.Add(name, new AlertOperatorData { OperatorName = name });
			Facade("AlertLists").Add(alert);
			return name;
		}

		static void Store(NotifyData nd)
		{
			nd.AppName = App;
			Facade<INotifications>("Notifications").Add(nd);
		}

		/// <summary>
		/// Runs the notification server, which sends the waiting notifications at its start, until
		/// a mail to name@example.org reaches the SMTP server; gives the mails received by then.
		/// </summary>
		static string Mail(string name)
		{
			string mailbox = Path.Combine(Programs.TempFolder(), "mailbox");
			// The Mailbox handler stores each received message as a file under mailbox/new, which
			// is the folder the loop below reads.
			ProcessStartInfo smtpInfo = new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2526 -c aiosmtpd.handlers.Mailbox " + mailbox);
			smtpInfo.UseShellExecute = false;
			ProcessStartInfo nsInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(Programs.Bin, "NotificationServer.exe") + "\"");
			nsInfo.UseShellExecute = false;
			using (Process smtp = Process.Start(smtpInfo))
			{
				// The pause gives the SMTP server time to start listening before the notification
				// server sends its waiting notifications at startup.
				Thread.Sleep(1500);
				using (Process ns = Process.Start(nsInfo))
				{
					try
					{
						// The loop polls 60 times at 500 ms, so it gives up after about 30
						// seconds.
						for (int i = 0; i < 60; i++)
						{
							Thread.Sleep(500);
							// All mail files are concatenated, so the result also contains mails
							// to other addresses. The availability test relies on this to see what
							// was sent.
							string mails = string.Concat(Array.ConvertAll(Directory.Exists(Path.Combine(mailbox, "new")) ? Directory.GetFiles(Path.Combine(mailbox, "new")) : new string[0], File.ReadAllText));
							if (mails.Contains("To: " + name + "@example.org"))
							{
								return mails;
							}
						}
						// On timeout the result is empty, so the caller's Contains assertions
						// fail.
						return "";
					}
					finally
					{
						ns.Kill();
						smtp.Kill();
						ns.WaitForExit();
					}
				}
			}
		}

		[Fact]
		public void ANotificationIsMailedWithTheRunsLog()
		{
			string name = AlertList(EmailMessageFormat.Text);
			string log = Path.Combine(Programs.TempFolder(), "run.log");
			File.WriteAllText(log, "the run's output");
			Store(new NotifyData { AlertListName = "L" + name, MessageAlpha = "it failed", OperationName = "op1", Type = NotificationType.Event, FileName = log });
			string mail = Mail(name);
			Assert.Contains("Subject: NS MSG Event Operation op1", mail);
			Assert.Contains("it failed", mail);
			Assert.Contains("filename=run.log", mail.Replace("\"", ""));
			// The log is expected as a base64 attachment. Line breaks are stripped first because
			// encoded mail bodies are wrapped across lines.
			Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("the run's output")), mail.Replace("\r\n", "").Replace("\n", ""));
			// The log file must still exist after being attached and mailed.
			Assert.True(File.Exists(log));
		}

		[Fact]
		public void AMessageAlphaOnlyNotificationIsMailedUnderItsMessage()
		{
			string name = AlertList(EmailMessageFormat.Text);
			Store(new NotifyData { AlertListName = "L" + name, MessageAlpha = "disk full", Type = NotificationType.MessageAlphaOnly });
			Assert.Contains("Subject: NS MSG: disk full", Mail(name));
		}

		[Fact]
		public void AnHtmlNotificationWithoutItsTemplateIsStillMailed()
		{
			string name = AlertList(EmailMessageFormat.Html);
			string template = Path.Combine(Programs.Bin, "NotifyHtml", "NotifyOther.html");
			// The HTML template for the Other type is moved aside so the mail has to be built
			// without it. The finally block puts it back for the other tests.
			File.Move(template, template + ".away");
			try
			{
				Store(new NotifyData { AlertListName = "L" + name, MessageAlpha = "from a tool", Type = NotificationType.Other });
				string mail = Mail(name);
				Assert.Contains("Subject: NS MSG Other Operation", mail);
				Assert.Contains("from a tool", mail);
			}
			finally
			{
				File.Move(template + ".away", template);
			}
		}

		[Fact]
		public void OnlyTheOperatorsAvailableNowAreMailed()
		{
			string here = AlertList(EmailMessageFormat.Text), away = "0" + here;
			// DaysAvailable is a seven-bit day mask with today's bit cleared. On a Wednesday,
			// DayOfWeek is 3, so the mask is 127 & ~8 = 119. The "away" operator is therefore
			// unavailable only today.
			Facade("Operators").Add(new OperatorData { AppName = App, Name = away, EmailAddress = away + "@example.org", NotifyByEmail = true, DaysAvailable = 127 & ~(1 << (int)DateTime.Now.DayOfWeek) });
			AlertData alert = (AlertData)Facade("AlertLists").Item(App, "L" + here);
			alert.AlertOperators.Add(away, new AlertOperatorData { OperatorName = away });
			Facade("AlertLists").Update(alert);
			Store(new NotifyData { AlertListName = "L" + here, MessageAlpha = "who is on duty", Type = NotificationType.MessageAlphaOnly });
			string mails = Mail(here);
			Assert.Contains("To: " + here + "@example.org", mails);
			Assert.DoesNotContain("To: " + away + "@example.org", mails);
		}
	}
}
