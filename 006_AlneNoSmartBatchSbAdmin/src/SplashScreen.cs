#region using

using System.Windows.Forms;
using System.Threading;

#endregion

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// This class will display the splash screen while the main form is loading.
	/// It will run in it's own thread to ensure the displaying of the graphics
	/// and messages are free-threaded.
	/// </summary>
    public class SplashScreen
    {
        private Thread workerThread = null;

        private volatile FrmSplash frmSplash = null;

        public SplashScreen()
        {
            // The splash runs its own modal message loop on a separate thread, started here
            // immediately.
            ThreadStart threadDelegate = new ThreadStart(this.Show);
            workerThread = new Thread(threadDelegate);
            workerThread.Start();
        }

        private void Show()
        {
            frmSplash = new FrmSplash();
            frmSplash.ShowDialog();
        }

        public void Close()
        {
            // Join blocks until ShowDialog returns on the splash thread after HideSplash is set.
            while (frmSplash == null && this.workerThread.IsAlive)
            {
                Thread.Sleep(10);
            }
            if (frmSplash != null)
            {
                frmSplash.HideSplash = true;
            }
            this.workerThread.Join();
        }
   }
}
