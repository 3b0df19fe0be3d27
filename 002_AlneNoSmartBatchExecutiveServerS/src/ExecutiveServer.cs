using AlneNo.SmartBatch.Util;
using System.Security.Principal;

namespace AlneNo.SmartBatch.ExecutiveServerService
{
	using System;
	using System.Diagnostics;
	using System.Threading;
	using System.ServiceProcess;
	using AlneNo.SmartBatch.ExecutiveServer;

	/// <summary>
	/// Summary description for Service1.
	/// </summary>
	public class ExecutiveServer : System.ServiceProcess.ServiceBase
	{
		private AlneNo.SmartBatch.ExecutiveServer.Startup esApp;
        private System.Threading.Thread processThread;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExecutiveServer()
		{
            // Subscribed in the constructor, before the service runs, so an unhandled exception on
            // any thread in the process reaches this handler, including one from the process
            // thread started in OnStart.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Handle completely unexpected exceptions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception except = (Exception)e.ExceptionObject;

            // A failing trace write is swallowed so that the event log entry below is still
            // written.
            try
            {
                MyTrace.WriteLineErrorEx(except.Message, except);
            }
                // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
            }


            EventLog.WriteEntry(MyTrace.ESEventLogSource, "Service startup failure: " + except);
        }


		/// <summary>
		/// The main entry point for the process
		/// </summary>
		static void Main()
		{
			System.ServiceProcess.ServiceBase[] ServicesToRun;
	
			// This process hosts only this one service.
			ServicesToRun = new System.ServiceProcess.ServiceBase[] { new ExecutiveServer() };
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// Service1
			// 
			this.CanHandlePowerEvent = true;
			this.CanPauseAndContinue = true;
			this.CanShutdown = true;
			this.ServiceName = "Executive Server";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Set things in motion so your service can do its work.
		/// </summary>
        /// <remarks>
        /// Adding the security setting as suggested in http://visualstudiomagazine.com/articles/2014/06/01/belong-to-a-righteous-windows-service.aspx
        /// </remarks>
		protected override void OnStart(string[] args)
		{
		    try
		    {
                // Runs under the identity the service was installed with. The principal takes that
                // account's name and has no roles, and it is set before Startup is constructed.
                var principalIdentity = new GenericIdentity(WindowsIdentity.GetCurrent().Name);
                var principal = new GenericPrincipal(principalIdentity, null);
                Thread.CurrentPrincipal = principal;

                esApp = new Startup();
                // Run executes on its own named thread so OnStart can return to the service
                // control manager without waiting for the engine.
                this.processThread = new System.Threading.Thread(esApp.Run) { Name = "ProcessThread" };
                this.processThread.Start();
		    }
		    catch (ThreadAbortException)
		    {
		        Thread.CurrentThread.Abort();
		    }
		    catch (Exception except)
		    {
                // The exception is logged and not rethrown, so the service control manager still
                // sees a successful start.
                EventLog.WriteEntry(MyTrace.ESEventLogSource, "Service startup failure: " + except);
            }
		}
 
        /// <summary>
        /// Stop this service.
        /// </summary>
        protected override void OnStop()
        {
            // Stop my thread and release the event pump
            try
            {
                AlneNo.SmartBatch.Util.MyTrace.WriteLineError("Stopping service request received.");

                // Request that the background thread stop and release the event wait handle
                // so the calling thread can complete releasing the event pump.
                AlneNo.SmartBatch.ExecutiveServer.EsManager.Stop();

                base.OnStop();
                base.Dispose();

                // Get my thread to finish
                MyTrace.WriteLineInfo("Stopping service.");
                int n,o;
                ThreadPool.GetMaxThreads(out n, out o);
                ThreadPool.GetAvailableThreads(out n, out o);
            }
            catch (ThreadAbortException)
            {
                MyTrace.WriteLineError("Process thread has stopped.");
            }
            catch (Exception except)
            {
                MyTrace.WriteLineErrorEx("Error occurred stopping service.  " + except.Message, except);
            }
            finally
            {
                try
                {
                    // In finally, so this runs whether or not the stop steps above threw. Its own
                    // exceptions are discarded so OnStop still returns normally.
                    AlneNo.SmartBatch.ExecutiveServer.EsManager.AbortThread(this.processThread);
                }
                catch (Exception)
                {
                }
            }
        }
 
        /// <summary>
        /// Continue this service.
        /// </summary>
        protected override void OnContinue()
        {
            MyTrace.WriteLineError("Continue service.");
            base.OnContinue();
        }
 
        /// <summary>
        /// Pause this service.
        /// </summary>
        protected override void OnPause()
        {
            MyTrace.WriteLineError("Pause service.");
            base.OnPause();
        }
    }
}
