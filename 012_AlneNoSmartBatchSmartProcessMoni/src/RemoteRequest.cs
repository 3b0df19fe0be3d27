/*
 * Keeps one lazily created shared instance that turns a facade URL name into a remoting proxy, via
 * Remote.Url and Activator.GetObject, typed as IFacade for callers to cast.
 */
using System;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SmartProcessMonitor
{
	public class RemoteRequest
	{
		private static RemoteRequest remoteRequest = null;
		private int timeout;
		private RemoteRequest()
		{
			timeout = Configuration.GetIntAppSetting("RemoteTimeout",60)*10;
		}

		public static RemoteRequest Instance()
		{
			if(remoteRequest == null)
				remoteRequest = new RemoteRequest();

			return remoteRequest;
		}

		public IFacade GetFacadeObject(string url)
		{      
			return((IFacade)System.Activator.GetObject(typeof(IFacade), Remote.Url(url)));
		}

	}
}
