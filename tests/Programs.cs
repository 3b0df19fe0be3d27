using System;
using System.Diagnostics;
using System.IO;

namespace SmartBatch.Tests
{
	/// <summary>
	/// Starts the programs of the install folder bin/ as a user does, under Mono.
	/// </summary>
	static class Programs
	{
		public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin"));

		/// <summary>
		/// Runs a program of bin/ with its arguments and gives its console output.
		/// </summary>
		public static string Run(string exe, params string[] args)
		{
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.WorkingDirectory = Path.GetTempPath();
			using (Process process = Process.Start(info))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// A new empty folder under the temporary folder.
		/// </summary>
		public static string TempFolder()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// Runs action while the remote agent stand-in serves this machine on RAPORT (3232).
		/// </summary>
		public static void WithRemoteAgent(Action action)
		{
			using (Process agent = Process.Start(new ProcessStartInfo("mono", Path.Combine(Bin, "RemoteAgentStandIn.exe")) { UseShellExecute = false }))
			{
				try
				{
					WaitForPort(3232);
					action();
				}
				finally
				{
					agent.Kill();
				}
			}
		}

		/// <summary>
		/// Waits until a program listens on port of this machine.
		/// </summary>
		public static void WaitForPort(int port)
		{
			for (int i = 0; i < 100; i++)
			{
				try
				{
					new System.Net.Sockets.TcpClient("127.0.0.1", port).Close();
					return;
				}
				catch (System.Net.Sockets.SocketException)
				{
					System.Threading.Thread.Sleep(200);
				}
			}
		}
	}
}
