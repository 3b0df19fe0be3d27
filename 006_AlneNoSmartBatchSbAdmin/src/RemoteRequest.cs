using System;
using System.Windows.Forms;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Hands out remoting proxies of the executive server's (or a remote agent's) facades.
	/// A single shared instance, created on first use.
	/// </summary>
	public class RemoteRequest
	{
		private static RemoteRequest remoteRequest = null;

		private RemoteRequest()
		{
		}

		public static RemoteRequest Instance()
		{
			if (remoteRequest == null)
				remoteRequest = new RemoteRequest();

			return remoteRequest;
		}

		/// <summary>
		/// The facade served under url by the executive server.
		/// </summary>
		public IFacade GetFacadeObject(string url)
		{
			return ((IFacade)System.Activator.GetObject(typeof(IFacade), Remote.Url(url)));
		}

		/// <summary>
		/// The facade served under url on another computer's port.
		/// </summary>
		public IFacade GetFacadeObject(string url, string computer, string port)
		{
			return ((IFacade)System.Activator.GetObject(typeof(IFacade), Remote.Url(url, computer, port)));
		}

		/// <summary>
		/// Shows the error the server gave for an object.
		/// </summary>
		public static void ProcessError(string name, Exception ex)
		{
			MyTrace.WriteLineErrorEx(name + ": " + ex.Message, ex);
			MessageBox.Show(name + ": " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
