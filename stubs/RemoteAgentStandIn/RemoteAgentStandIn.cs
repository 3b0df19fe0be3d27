// Stand-in for the remote agent that the admin GUI reaches on another computer's RAPORT: it
// serves the product's own IFileData (files, folders, application logs, compiling) and
// IProcessManager on this machine, so that "another computer" is this one.
//
// usage: mono RemoteAgentStandIn.exe [port (RAPORT, 3232)]
using System;
using System.Runtime.Remoting;
using System.Threading;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace RemoteAgentStandIn
{
	class RemoteAgentStandIn
	{
		static void Main(string[] args)
		{
			string port = args.Length > 0 ? args[0] : Configuration.GetStringAppSetting("RAPORT", "3232");
			Remote.Initialize(port);
			foreach (FacadeUrl url in new[] { FacadeUrl.FileData, FacadeUrl.File, FacadeUrl.Data, FacadeUrl.IFileData })
			{
				RemotingConfiguration.RegisterWellKnownServiceType(typeof(FileData), url.ToString(), WellKnownObjectMode.Singleton);
			}
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(ProcessManager), FacadeUrl.ProcessManager.ToString(), WellKnownObjectMode.Singleton);
			Console.WriteLine("Remote agent stand-in serving FileData and ProcessManager on port " + port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
