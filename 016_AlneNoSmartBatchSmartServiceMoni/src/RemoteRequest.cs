/*
 * Hands out one shared RemoteRequest, created on the first call to Instance, whose GetFacadeObject
 * turns a facade name into a .NET Remoting proxy for IFacade at the address built by
 * Util.Remote.Url.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SmartServiceMonitor
{
    public class RemoteRequest
    {
        private static RemoteRequest remoteRequest;
        private int timeout;

        // Constructor
        private RemoteRequest()
        {
            timeout = Util.Configuration.GetIntAppSetting("RemoteTimeout", 60) * 10;
        }

        public static RemoteRequest Instance()
        {
            if (remoteRequest == null)
                remoteRequest = new RemoteRequest();

            return remoteRequest;
        }

        public IFacade GetFacadeObject(string url)
        {
			// Activator.GetObject only builds a proxy, so a bad address or an unreachable server
			// shows up at the first member call rather than here.
			return (IFacade)Activator.GetObject(typeof(IFacade), Util.Remote.Url(url));
        }
    }
}
