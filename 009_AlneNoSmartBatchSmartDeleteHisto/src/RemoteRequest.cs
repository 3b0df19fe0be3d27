/*
 * Hands out one shared RemoteRequest, created on first use, and returns .NET Remoting proxies for
 * IFacade services. Each proxy's address is built by Remote.Url from a service name such as
 * "ApplicationGroups".
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartDeleteHistory
{
	public enum RemoteAction
	{
		Add,
		Update,
		Delete
	}

	public class RemoteRequest
	{
		private static RemoteRequest remoteRequest=null;
		private int timeout;
		private static string esPort=null;

		private RemoteRequest()
		{
			// With no RemoteTimeout setting this is 60 * 10 = 600.
			this.timeout=Configuration.GetIntAppSetting("RemoteTimeout", 60)*(10);
		}

		public static RemoteRequest Instance()
		{
			if(RemoteRequest.remoteRequest == null)
				RemoteRequest.remoteRequest = new RemoteRequest();

			return RemoteRequest.remoteRequest;
		}


		
		private static string GetEsPort()
		{
			if(RemoteRequest.esPort ==null)
			{
				System.Configuration.AppSettingsReader reader = new System.Configuration.AppSettingsReader();
				RemoteRequest.esPort = (string)reader.GetValue("ESPort", typeof(string));
			}
			return esPort;

		}

		public IFacade GetFacadeObject(string url)
		{
			// Activator.GetObject only builds a proxy; the remote side is first reached when a
			// member such as Items is called.
			return (IFacade) Activator.GetObject(typeof(IFacade), Remote.Url(url));
		}
	}
}
