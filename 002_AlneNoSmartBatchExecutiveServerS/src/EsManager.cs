using System;
using System.Threading;

namespace AlneNo.SmartBatch.ExecutiveServer
{
	/// <summary>
	/// Stops the executive server's process thread.
	/// </summary>
	public class EsManager
	{
		static readonly ManualResetEvent stopped = new ManualResetEvent(false);

		/// <summary>
		/// Blocks until Stop.
		/// </summary>
		internal static void WaitForStop()
		{
			stopped.WaitOne();
		}

		/// <summary>
		/// Asks the process thread to finish.
		/// </summary>
		public static void Stop()
		{
			stopped.Set();
		}

		/// <summary>
		/// Gives the thread ten seconds to finish after Stop, then aborts it.
		/// </summary>
		public static void AbortThread(Thread thread)
		{
			if (thread != null && !thread.Join(10000))
			{
				thread.Abort();
			}
		}
	}
}
