/*
 * Keeps one lazily created instance that reads a remote timeout setting and hands out remote
 * facade proxies for the URLs it is given.
 */
using System;
using System.Runtime.Remoting;

using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data.Mapper;

namespace AlneNo.SmartBatch.SmartSetParameter 
{
	internal class RemoteRequest
	{
		
		static RemoteRequest remoteRequest;						// Singleton
		private int timeout = 0;
		
		private RemoteRequest() 
		{
			// The RemoteTimeout setting defaults to 60 and is multiplied by 10, so the default
			// gives 600.
			timeout = Configuration.GetIntAppSetting("RemoteTimeout", 6*10) * 10;
		}
		
		/// <summary>
		/// Singleton
		/// </summary>
		/// <returns></returns>
		public static RemoteRequest Instance() 
		{
			if (remoteRequest == null) 
			{
				remoteRequest = new RemoteRequest();
			}
			return remoteRequest;
		}

		/// <param name="url"></param>
		/// <returns></returns>
		public IFacade GetFacadeObject(string url) 
		{
			// Activator.GetObject only builds a proxy for the URL that Remote.Url gives back; the
			// server is contacted once a method is called on it.
			return (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(url)); 
		}

	}
}
