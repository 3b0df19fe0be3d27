using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Util;
using Xunit;

namespace SmartBatch.Tests
{
	/// <summary>
	/// The executive server of bin/ started with mono-service on the database that
	/// scripts/setup-mariadb.sh made, as a user starts it.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		readonly string lockFile = Path.Combine(Path.GetTempPath(), "es-test-" + Guid.NewGuid().ToString("N") + ".lock");

		public readonly Database Db = Database.SB32Database();

		public ServerFixture()
		{
			ProcessStartInfo info = new ProcessStartInfo("mono-service", "-l:" + lockFile + " -d:" + Programs.Bin + " ExecutiveServer.exe");
			info.UseShellExecute = false;
			Process.Start(info).WaitForExit();
			Programs.WaitForPort(3230);
			Remote.Initialize("0");
		}

		/// <summary>
		/// The server's facade served under url.
		/// </summary>
		public static T Facade<T>(string url)
		{
			return (T)Activator.GetObject(typeof(T), Remote.Url(url));
		}

		public static AlneNo.SmartBatch.Facade.IFacade Facade(string url)
		{
			return Facade<AlneNo.SmartBatch.Facade.IFacade>(url);
		}

		public void Dispose()
		{
			Process.Start("kill", File.ReadAllText(lockFile).Trim()).WaitForExit();
			Thread.Sleep(1000);
		}
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}
}
