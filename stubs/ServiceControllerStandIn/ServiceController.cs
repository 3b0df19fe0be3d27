// Stand-in for System.ServiceProcess.ServiceController, which Mono does not implement: the
// Windows service control manager is a host these machines lack. Here the services are Debian's
// init scripts: GetServices lists /etc/init.d, a service is Running when `service NAME status`
// exits 0 and Stopped otherwise, Start and Stop run `service NAME start|stop`. Init scripts
// cannot pause, so Pause and Continue say so. Only this computer is reachable.
using System;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus
	{
		Stopped = 1,
		Running = 4,
		Paused = 7
	}

	public class ServiceController
	{
		private const string InitFolder = "/etc/init.d";

		public ServiceController() { }

		public string MachineName { get; set; } = ".";

		public string ServiceName { get; set; }

		/// <summary>An init script has no display name of its own: its file name.</summary>
		public string DisplayName => ServiceName;

		public ServiceControllerStatus Status => Run("status") == 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;

		public static ServiceController[] GetServices(string machineName)
		{
			Reach(machineName);
			string[] scripts = Directory.GetFiles(InitFolder);
			Array.Sort(scripts, StringComparer.Ordinal);
			return Array.ConvertAll(scripts, script => new ServiceController { MachineName = machineName, ServiceName = Path.GetFileName(script) });
		}

		public void Start() => Control("start");

		public void Stop() => Control("stop");

		public void Pause() => throw new InvalidOperationException(string.Format("Cannot pause {0} service on computer '{1}': an init script cannot pause.", ServiceName, MachineName));

		public void Continue() => throw new InvalidOperationException(string.Format("Cannot resume {0} service on computer '{1}': an init script cannot pause.", ServiceName, MachineName));

		/// <summary>Status is read anew on every call, so there is nothing to refresh.</summary>
		public void Refresh() { }

		private static void Reach(string machineName)
		{
			if (machineName != "." && !string.Equals(machineName, "localhost", StringComparison.OrdinalIgnoreCase)
				&& !string.Equals(machineName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidOperationException(string.Format("Cannot open Service Control Manager on computer '{0}': the computer is unreachable.", machineName));
			}
		}

		private void Control(string action)
		{
			if (Run(action) != 0)
			{
				throw new InvalidOperationException(string.Format("Cannot {0} {1} service on computer '{2}'.", action, ServiceName, MachineName));
			}
		}

		private int Run(string action)
		{
			Reach(MachineName);
			if (!File.Exists(Path.Combine(InitFolder, ServiceName ?? string.Empty)))
			{
				throw new InvalidOperationException(string.Format("Service {0} was not found on computer '{1}'.", ServiceName, MachineName));
			}
			var info = new ProcessStartInfo("service", ServiceName + " " + action) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			using (Process process = Process.Start(info))
			{
				process.StandardOutput.ReadToEnd();
				process.StandardError.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}
	}
}
