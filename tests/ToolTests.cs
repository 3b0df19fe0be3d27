/*
 * Runs SmartReplace, SmartWait, SmartServiceMonitor and SmartSendMail through Programs.Run and
 * checks what they leave behind: rewritten file text, elapsed time and a log file, an init
 * script's state file, and messages stored by a local SMTP server. The service and mail tests
 * remove their script or kill the server in finally blocks, so a failed assertion still cleans up.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace SmartBatch.Tests
{
	public class ToolTests
	{
		[Fact]
		public void SmartReplaceRewritesTheFileWithEachPair()
		{
			string file = Path.Combine(Programs.TempFolder(), "f.txt");
			File.WriteAllText(file, "one two one three");
			// Pairs are numbered, so every "one" becomes 1 and "three" becomes 3, giving "1 two 1
			// 3".
			Programs.Run("SmartReplace.exe", "fileName=" + file, "find1=one", "replace1=1", "find2=three", "replace2=3");
			Assert.Equal("1 two 1 3", File.ReadAllText(file));
		}

		[Theory]
		[InlineData("waitTime=0")]
		[InlineData("log=false")]
		public void SmartWaitRefusesABadWaitTime(string arg)
		{
			Stopwatch watch = Stopwatch.StartNew();
			string output = Programs.Run("SmartWait.exe", arg);
			Assert.Contains("usage: [path]SmartWait.exe", output);
			// Finishing within 20 seconds shows the program printed its usage instead of waiting.
			Assert.True(watch.Elapsed.TotalSeconds < 20);
		}

		[Fact]
		public void SmartWaitWaitsAndLogs()
		{
			string log = Path.Combine(Programs.Bin, "SmartWaitLogs", "SmartWait.log");
			// Removes the previous log so the assertion sees only this run's text.
			File.Delete(log);
			Stopwatch watch = Stopwatch.StartNew();
			Programs.Run("SmartWait.exe", "waitTime=2", "log=true");
			Assert.True(watch.Elapsed.TotalSeconds >= 2);
			Assert.Contains("Sleeping for (2)", File.ReadAllText(log));
		}

		[Fact]
		public void SmartServiceMonitorStartsAndStopsAService()
		{
			// A service of the test's own: an init script that keeps its state in a file.
			string name = "sbtest" + Guid.NewGuid().ToString("N").Substring(0, 8), script = Path.Combine("/etc/init.d", name), state = Path.Combine(Programs.TempFolder(), "running");
			// The script touches the state file on start, removes it on stop and tests for it on
			// status, so the file's presence shows which command the monitor ran.
			File.WriteAllText(script, "#!/bin/sh\ncase \"$1\" in start) touch " + state + ";; stop) rm -f " + state + ";; status) test -f " + state + ";; esac\n");
			// Waiting for chmod makes the script executable before the monitor calls it.
			Process.Start("chmod", "+x " + script).WaitForExit();
			try
			{
				Programs.Run("SmartServiceMonitor.exe", "ServiceName=" + name, "ControlService=start");
				Assert.True(File.Exists(state));
				Programs.Run("SmartServiceMonitor.exe", "ServiceName=" + name, "ControlService=stop");
				Assert.False(File.Exists(state));
			}
			finally
			{
				File.Delete(script);
			}
		}

		[Fact]
		public void SmartSendMailDeliversTheMessageWithItsAttachment()
		{
			string folder = Programs.TempFolder();
			string mailbox = Path.Combine(folder, "mailbox");
			File.WriteAllText(Path.Combine(folder, "body.txt"), "the body");
			File.WriteAllText(Path.Combine(folder, "att.txt"), "attached");
			// The aiosmtpd Mailbox handler stores each message as a file in a maildir, whose new
			// folder is read below.
			ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox " + mailbox);
			info.UseShellExecute = false;
			using (Process smtp = Process.Start(info))
			{
				try
				{
					// Gives the server two seconds to bind port 25 before the first send.
					Thread.Sleep(2000);
					Programs.Run("SmartSendMail.exe", "to=b@example.org", "from=a@example.org", "subject=hi", "server=127.0.0.1",
						"bodyfilename=" + Path.Combine(folder, "body.txt"), "filename1=" + Path.Combine(folder, "att.txt"));
					string[] mails = Directory.GetFiles(Path.Combine(mailbox, "new"));
					Assert.Single(mails);
					string mail = File.ReadAllText(mails[0]);
					Assert.Contains("Subject: hi", mail);
					Assert.Contains("the body", mail);
					Assert.Contains("filename=\"att.txt\"", mail);
					// The attachment is expected in base64, so the test compares against the
					// encoded bytes of its text.
					Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("attached")), mail);
					// To, From, Subject and Server alone are enough.
					Programs.Run("SmartSendMail.exe", "to=b@example.org", "from=a@example.org", "subject=bare", "server=127.0.0.1");
					// The bare second message brings the count in new to 2.
					Assert.Equal(2, Directory.GetFiles(Path.Combine(mailbox, "new")).Length);
				}
				finally
				{
					smtp.Kill();
				}
			}
		}
	}
}
