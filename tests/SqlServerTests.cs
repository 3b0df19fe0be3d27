using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The SQL Server stand-in of bin/ on port 1433, logging to a file of its own.
	/// </summary>
	public class SqlServerFixture : IDisposable
	{
		public readonly string Log = Path.Combine(Programs.TempFolder(), "sql.log");
		readonly Process standIn;

		public SqlServerFixture()
		{
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Programs.Bin, "SqlServerStandIn.exe") + "\" 1433 \"" + Log + "\"");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			standIn = Process.Start(info);
			standIn.StandardOutput.ReadLine();
		}

		public string Statements()
		{
			// Gives an empty string while no log exists yet, so the Contains checks fail rather
			// than throw.
			return File.Exists(Log) ? File.ReadAllText(Log) : "";
		}

		public void Dispose()
		{
			standIn.Kill();
			standIn.WaitForExit();
		}
	}

	public class SqlServerTests : IClassFixture<SqlServerFixture>
	{
		readonly SqlServerFixture sql;

		public SqlServerTests(SqlServerFixture sql)
		{
			this.sql = sql;
		}

		static int Run(string exe, params string[] args)
		{
			// Arguments are joined with single spaces and not quoted, so each one must be free of
			// spaces.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Programs.Bin, exe) + "\" " + string.Join(" ", args));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardInput = true;
			using (Process process = Process.Start(info))
			{
				// Closing stdin gives a program that reads input end of file instead of a wait.
				// Draining stdout before WaitForExit keeps a full pipe from stalling the child.
				process.StandardInput.Close();
				process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		[Fact]
		public void SmartBackupBacksUpTheDatabaseToItsDevice()
		{
			Assert.Equal(0, Run("SmartBackup.exe", "SqlServer=127.0.0.1", "User=sa", "Password=x", "RetainDays=5"));
			Assert.Contains("[master] sp_helpdevice 'SmartBatchBackupDevice'", sql.Statements());
			Assert.Contains("[SmartBatch] BACKUP DATABASE SmartBatch TO SmartBatchBackupDevice With Name='SmartBatch', RetainDays = 5", sql.Statements());
			// Without a RetainDays argument the backup uses 30.
			Assert.Equal(0, Run("SmartBackup.exe", "SqlServer=127.0.0.1", "User=sa"));
			Assert.Contains("RetainDays = 30", sql.Statements());
			// Leaving out SqlServer makes SmartBackup exit with 1.
			Assert.Equal(1, Run("SmartBackup.exe", "User=sa", "Password=x"));
		}

		[Fact]
		public void SmartRestoreRestoresTheChosenBackupSet()
		{
			Assert.Equal(0, Run("SmartRestore.exe", "SqlServer=127.0.0.1", "DatabaseName=Demo", "User=sa", "Password=x", "Action=restore", "RestoreNumber=1"));
			Assert.Contains("[master] RESTORE HeaderONLY FROM [DemoBackupDevice]", sql.Statements());
			Assert.Contains("[master] RESTORE DATABASE [Demo] FROM [DemoBackupDevice] With File = 1", sql.Statements());
			// Action=drop gives exit code 1 here.
			Assert.Equal(1, Run("SmartRestore.exe", "SqlServer=127.0.0.1", "DatabaseName=Demo", "User=sa", "Password=x", "Action=drop"));
		}
	}
}
