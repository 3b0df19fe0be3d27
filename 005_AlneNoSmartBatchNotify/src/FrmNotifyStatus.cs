/*
 * Runs a tray-resident status window for a notification server and a helper that sends Windows
 * Messenger messages to operators. Main sets up the thread principal and trace logging, refuses to
 * start when another process of the same name is running, and then runs the form. The form's
 * constructor wires ProcessEvents and Listen to itself, starts Listen.StartListening on a second
 * thread and then calls ProcessEvents.Process on the calling thread. Status text from any thread
 * reaches the list box through AddToStatus, which is also written to the trace log. Messenger
 * keeps its recipients, sender, text and parent form in static fields that Send reads.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal; 
using System.Runtime.InteropServices;

using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;


namespace AlneNo.SmartBatch.Notify
{
    /// <summary>
    /// Main form.
    /// </summary>
    public class FrmNotifyStatus : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        internal ProcessEvents pe;
        /// <summary>
        /// Runs Listen.StartListening; ExitApp aborts it when the application shuts down.
        /// </summary>
        Thread processThread;
        System.Windows.Forms.ListBox lbStatus;
        internal System.Windows.Forms.NotifyIcon trayIcon;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblCopyright;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblVersion;
        ComponentFactory.Krypton.Toolkit.KryptonLabel lblVersionDate;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnExit;
        ComponentFactory.Krypton.Toolkit.KryptonButton btnHelp;
        private System.Windows.Forms.ContextMenu iconTrayMenu;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem mnuRestore;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox txtBottomInfo;
        private System.Windows.Forms.Timer startTimer;
        internal System.Windows.Forms.HelpProvider hlpAdminHtml;

        /// <summary>
        /// Default for the MaxLogSize app setting, in bytes (2 * 1024 * 1024).
        /// </summary>
        private const int MAX_LOG_SIZE = 2097152;  // 2MB

        /// <summary>
        /// Upper bound on list box entries before OnUpdate clears the list; ProcessNotifications
        /// can only raise it above 100.
        /// </summary>
        int maxItemCount = 100;
        private System.Windows.Forms.MenuItem iconTrayMenuItem;


        /// <summary>
        /// Form contructor.
        /// </summary>
        public FrmNotifyStatus()
        {
            InitializeComponent();

            // Set the copyright year
            lblCopyright.Text = String.Format(lblCopyright.Text, DateTime.Now.Year.ToString());

            // Starts the listener and event processing inside the constructor, so these run before
            // Application.Run shows the form.
            ProcessNotifications();
        }

        internal void ProcessNotifications()
        {
            // ProcessEvents and Listen both get this form, presumably so they can report through
            // AddToStatus.
            pe = new ProcessEvents(this);

            Listen.SetFormNotify(this);

            trayIcon.Text = Application.ProductName;
            trayIcon.Visible = true;

            Remote.Initialize("0");

            lblVersion.Text = "V" + Application.ProductVersion;

            lblVersionDate.Text = Configuration.GetStringAppSetting("VersionDate", DateTime.Now.ToShortDateString());

            int tempMaxItemCount = Configuration.GetIntAppSetting("MaxItemCount", maxItemCount);
            // A configured value below 100 is ignored: a setting of 50 keeps 100, while 500
            // becomes the new limit.
            if (tempMaxItemCount > maxItemCount)
            {
                maxItemCount = tempMaxItemCount;
            }

            this.iconTrayMenuItem = new System.Windows.Forms.MenuItem();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);


            trayIcon.ContextMenu = iconTrayMenu;

            // Start listening for messages.
            processThread = new Thread(new ThreadStart(Listen.StartListening));
            // The thread keeps the default foreground setting, so ExitApp aborts it explicitly.
            processThread.Start();
                           

            // Runs on the constructing thread after the listener thread has been started.
            pe.Process();
        }

       

        /// <summary>
        /// Dispose of the form.
        /// </summary>
        /// <param name="disposing">Indicates whether the form is being disposed or not.</param>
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


        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotifyStatus));
            this.lbStatus = new System.Windows.Forms.ListBox();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.iconTrayMenu = new System.Windows.Forms.ContextMenu();
            this.mnuRestore = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.lblCopyright = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblVersionDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtBottomInfo = new System.Windows.Forms.TextBox();
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.hlpAdminHtml = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // lbStatus
            // 
            this.lbStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbStatus.Location = new System.Drawing.Point(8, 16);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(360, 251);
            this.lbStatus.TabIndex = 0;
            this.lbStatus.SelectedIndexChanged += new System.EventHandler(this.lbStatus_SelectedIndexChanged);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenu = this.iconTrayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Notification Server";
            this.trayIcon.Visible = true;
            this.trayIcon.DoubleClick += new System.EventHandler(this.mnuRestore_Click);
            // 
            // iconTrayMenu
            // 
            this.iconTrayMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuRestore,
            this.mnuExit});
            // 
            // mnuRestore
            // 
            this.mnuRestore.Index = 0;
            this.mnuRestore.Text = "&Restore";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Index = 1;
            this.mnuExit.Text = "&Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(8, 328);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(301, 20);
            this.lblCopyright.TabIndex = 1;
            this.lblCopyright.Text = "Copyright © 1995-{0} Sample Vendor Ltd.";
            this.lblCopyright.Values.ExtraText = "";
            this.lblCopyright.Values.Image = null;
            this.lblCopyright.Values.Text = "Copyright © 1995-{0} Sample Vendor Ltd.";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = false;
            this.lblVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.lblVersion.Location = new System.Drawing.Point(8, 296);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(118, 25);
            this.lblVersion.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Label";
            this.lblVersion.Values.ExtraText = "";
            this.lblVersion.Values.Image = null;
            this.lblVersion.Values.Text = "Label";
            // 
            // lblVersionDate
            // 
            this.lblVersionDate.AutoSize = false;
            this.lblVersionDate.BackColor = System.Drawing.Color.Gainsboro;
            this.lblVersionDate.Location = new System.Drawing.Point(161, 301);
            this.lblVersionDate.Name = "lblVersionDate";
            this.lblVersionDate.Size = new System.Drawing.Size(181, 20);
            this.lblVersionDate.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblVersionDate.TabIndex = 3;
            this.lblVersionDate.Text = "Label";
            this.lblVersionDate.Values.ExtraText = "";
            this.lblVersionDate.Values.Image = null;
            this.lblVersionDate.Values.Text = "Label";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(293, 384);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Exit";
            this.btnExit.Values.ExtraText = "";
            this.btnExit.Values.Image = null;
            this.btnExit.Values.ImageStates.ImageCheckedNormal = null;
            this.btnExit.Values.ImageStates.ImageCheckedPressed = null;
            this.btnExit.Values.ImageStates.ImageCheckedTracking = null;
            this.btnExit.Values.Text = "&Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(293, 357);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 25);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Values.ExtraText = "";
            this.btnHelp.Values.Image = null;
            this.btnHelp.Values.ImageStates.ImageCheckedNormal = null;
            this.btnHelp.Values.ImageStates.ImageCheckedPressed = null;
            this.btnHelp.Values.ImageStates.ImageCheckedTracking = null;
            this.btnHelp.Values.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtBottomInfo
            // 
            this.txtBottomInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBottomInfo.Location = new System.Drawing.Point(8, 357);
            this.txtBottomInfo.Multiline = true;
            this.txtBottomInfo.Name = "txtBottomInfo";
            this.txtBottomInfo.ReadOnly = true;
            this.txtBottomInfo.Size = new System.Drawing.Size(280, 52);
            this.txtBottomInfo.TabIndex = 8;
            this.txtBottomInfo.Text = "See the Administrator client for related information such as:  Alerts, Operators " +
                "and Log entries.";
            // 
            // startTimer
            // 
            this.startTimer.Enabled = true;
            this.startTimer.Interval = 1500;
            this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
            // 
            // FrmNotifyStatus
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(376, 417);
            this.Controls.Add(this.txtBottomInfo);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblVersionDate);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmNotifyStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notification Status";
            this.Closed += new System.EventHandler(this.FrmNotifyStatus_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmNotifyStatus_Closing);
            this.Resize += new System.EventHandler(this.FrmNotifyStatus_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        [STAThread]
        static void Main()
        {
            try
            {                
                // The user currently executing this code.
                //  Changes the thread and application identity.    
                GenericIdentity id = 
                    new GenericIdentity(WindowsIdentity.GetCurrent().Name);

                // Wraps the current Windows account name in a generic principal with no roles and
                // makes it the thread's principal.
                GenericPrincipal currentPrincipal = 
                    new GenericPrincipal(id, null);

                Thread.CurrentPrincipal = currentPrincipal;

                
                String appName = System.Reflection.Assembly.GetEntryAssembly().Location;

                String dirName = System.Reflection.Assembly.GetEntryAssembly().Location;

                // NotificationServer.exe -> NotificationServer ->
                appName = appName.Substring(
                    appName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, appName.Length - appName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 5);

                // Check to see if another copy of the Notification server is already running, exit if it is.
                System.Diagnostics.Process[] running = System.Diagnostics.Process.GetProcessesByName(appName);

                // Logs go to a NotificationServerLogs folder beside the executable.
                dirName = dirName.Substring(0, dirName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "NotificationServerLogs\\";
                // appName no longer contains a separator, so LastIndexOf returns -1, the start is
                // 0 and the count is the full length; logName equals appName.
                String logName = appName.Substring(
                    appName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, appName.Length - appName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);

                // A non-numeric MaxLogSize makes Convert.ToInt32 throw, and the outer catch then
                // logs "Error in main" without running the form.
                int maxLogSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogSize",
                    MAX_LOG_SIZE.ToString()));


                MyTrace.SetDefaultListner(dirName, logName + ".log", maxLogSize, "Notification Server");

                String version = System.Diagnostics.FileVersionInfo.
                    GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductVersion;

                String startupMsg = "Starting " + "Notification Server" + " Version " + version +
                        ".  On computer " + System.Environment.MachineName +
                        ".  Process (" + System.Diagnostics.Process.GetCurrentProcess().ProcessName + ").";
                MyTrace.WriteLineInfo(startupMsg);

                MyTrace.WriteLineInfo(".NET Framework version: " + System.Environment.Version.ToString());
                MyTrace.WriteLineInfo("Operating system version: "
                    + System.Environment.OSVersion.ToString());

                // Don't want another server running.
                if (running.Length > 1)
                {
                    MyTrace.WriteInfo(Application.ProductName + " " + "The Notification Server is already running.  Exiting.");
                    Application.Exit();
                    return;
                }

                Application.Run(new FrmNotifyStatus());

            }
            catch (Exception e1)
            {
                // Any failure during startup or from Application.Run ends up here and is only
                // logged.
                MyTrace.WriteErrorEx("Error in main", e1);
            }
        }


        /// <summary>
        /// Exception handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="te"></param>
        protected void MyExceptionHandler(Object sender, ThreadExceptionEventArgs te)
        {

            // Logs the thread exception and then shuts the application down.
            MyTrace.WriteErrorEx(te.Exception.ToString(), te.Exception);
            Application.Exit();
        }


        /// <summary>
        /// Shut everything down.
        /// </summary>
        public void ExitApp()
        {
            // The listener thread is aborted before the message loop is stopped; both
            // window-closing events also come through here.
            processThread.Abort();
            Application.ExitThread();
            Application.Exit();
        }


        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Exits only after the user confirms in a Yes/No box.
            if (MessageBox.Show(Msg.GetMsg(134), Application.ProductName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ExitApp();
            }
        }


        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            // Close raises Closing and Closed, which both call ExitApp.
            Close();
        }


        /// <summary>
        /// Shared by the tray menu item and a double-click on the tray icon.
        /// </summary>
        private void mnuRestore_Click(object sender, System.EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // The Resize handler hides the form while it is minimized, so it is made visible
                // again before it is restored.
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }


        /// <summary>
        /// Delegate to protect main thread.
        /// </summary>
        /// <param name="msg"></param>
        private delegate void UpdateListbox(string msg);
        /// <summary>
        /// Can be called from any thread; calls from other threads are marshalled to the list box's
        /// UI thread with Invoke, which blocks the caller until the update finishes.
        /// </summary>
        internal void AddToStatus(string msg)
        {
            try
            {
                if (this.lbStatus.InvokeRequired)
                {
                    // We need to invoke
                    UpdateListbox d = new UpdateListbox(OnUpdate);
                    lbStatus.Invoke(d, new object[] { msg });
                }
                else
                {
                    // No need to invoke
                    OnUpdate(msg);
                }
            }
            catch (Exception e1)
            {
                // Failures, including those raised inside OnUpdate during an Invoke, are logged so
                // that the caller keeps running.
                MyTrace.WriteLineErrorEx("Unable to process add to listbox.", e1);
            }
        }


        private void OnUpdate(string msg)
        {
            try
            {
                toolTip.SetToolTip(this.lbStatus, msg);
                // The list is cleared, not trimmed: with the default limit of 100, the list grows
                // to 101 entries and the next message leaves it with 1.
                if (lbStatus.Items.Count > maxItemCount)
                {
                    lbStatus.Items.Clear();
                }

                if (!msg.EndsWith("."))
                {
                    msg += ".";
                }

                // Entries read as short date, ":", long time, "-> " and then the message, which
                // always ends with a period.
                String outputString = DateTime.Now.ToString("d") + ":" +
                    DateTime.Now.ToString("T") + "-> " + msg;

                lbStatus.Items.Add(outputString);
                // Selecting the new entry raises SelectedIndexChanged, which copies it into the
                // tooltip and the bottom text box.
                lbStatus.SelectedIndex = lbStatus.Items.Count - 1;

                MyTrace.WriteLineInfo(outputString);
            }

            catch (Exception e1)
            {
                MyTrace.WriteLineErrorEx("Unable to process add to listbox.", e1);
            }
        }

        private void lbStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 means nothing is selected, for example just after OnUpdate clears the
            // list, so the bottom text is blanked.
            if (lbStatus.SelectedIndex > -1)
            {
                toolTip.SetToolTip(this.lbStatus, lbStatus.Items[lbStatus.SelectedIndex].ToString());
                this.txtBottomInfo.Text = lbStatus.Items[lbStatus.SelectedIndex].ToString();
            }
            else
                this.txtBottomInfo.Text = String.Empty;
        }

        private void FrmNotifyStatus_Resize(object sender, System.EventArgs e)
        {
            // Minimizing hides the window entirely, leaving only the tray icon; Restore brings it
            // back.
            if(this.WindowState==FormWindowState.Minimized)
            {
                this.Visible= false;
            }
            if(this.WindowState==FormWindowState.Normal || this.WindowState==FormWindowState.Maximized)
            {
                this.Visible= true;
            }
        }

        /// <summary>
        /// Closing goes straight to ExitApp without looking at the cancel argument.
        /// </summary>
        private void FrmNotifyStatus_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ExitApp();
        }

        private void FrmNotifyStatus_Closed(object sender, System.EventArgs e)
        {
            ExitApp();
        }

        /// <summary>
        /// One-shot start-up step, fired about 1.5 seconds after the form starts: it shows the
        /// window briefly and then minimizes it to the tray.
        /// </summary>
        private void startTimer_Tick(object sender, System.EventArgs e)
        {
            // Disabling the timer first keeps this from running again.
            startTimer.Enabled = false;

            trayIcon.Visible = false;

            this.WindowState = FormWindowState.Normal;

            // Blocks the UI thread for half a second while the window is in the normal state.
            Thread.Sleep(500);

            // Minimizing triggers the Resize handler, which hides the form.
            this.WindowState = FormWindowState.Minimized;
            trayIcon.Visible = true;
        }


        private delegate void startListen();


        private void btnHelp_Click(object sender, EventArgs e)
        {
            AdminHelp.MyHelp(this, HelpTypes.ADMIN_HTM, HelpTopics.NOTIFICATION_SERVER.ToString());
        }
    }



    /// <summary>
    /// Access to the Windows network message API.
    /// </summary>
    public class NetSend
    {
        /// <summary>
        /// Unicode P/Invoke to the Win32 network message API; a null server name means the local
        /// computer, and the length argument is in bytes.
        /// </summary>
        [DllImport("NETAPI32.dll", CharSet=CharSet.Unicode)]
        public static extern int NetMessageBufferSend(String serverName, String msgName, String fromName, String buff, int len);	
    }



    /// <summary>
    /// Class to send a message through Windows Messenger.
    /// </summary>
    public class Messenger
    {
        /// <summary>
        /// These statics are shared by every caller, so concurrent sends can overwrite each other's
        /// recipients and text.
        /// </summary>
        static String sendFrom;
        static ArrayList sendTo;
        static String message;
        static FrmNotifyStatus parentForm;
        static String msg;


        /// <summary>
        /// Used to send a message via Windows Messenger.
        /// </summary>
        public static void Send()
        {
            try
            {
                // Each element must be OperatorData, and its Location is used as the message name;
                // SendTo and ParentForm must be set before this runs.
                foreach (OperatorData opData in sendTo)
                {
                    parentForm.AddToStatus(
                        "Sending Windows Messenger message to: " + opData.Location);
                    // The text is UTF-16, so the byte length is twice the character count: "Hi"
                    // gives 4.
                    NetSend.NetMessageBufferSend(null, opData.Location, sendFrom, message, message.Length * 2);
                }

            }
            catch (Exception e1)
            {                
                // An exception stops the loop, so recipients after the failing one receive
                // nothing.
                msg = "Error occurred sending Windows Messenger message to: " +
                    sendTo + e1.Message;
                parentForm.AddToStatus(msg);
                MyTrace.WriteErrorEx(msg, e1);                
            }
        }

        /// <summary>
        /// Sets the properties and sends the message.
        /// </summary>
        /// <param name="sendTo"></param>
        /// <param name="sendFrom"></param>
        /// <param name="message"></param>
        public static void Send(ArrayList sendTo, String sendFrom, String message)
        {
            Messenger.SendTo = sendTo;
            Messenger.SendFrom = sendFrom;
            Messenger.Message = message;
            // Sets the shared static state and then sends, so the parameterless Send uses these
            // values.
            Send();
        }

        /// <summary>
        /// The person/location to send the message to.
        /// </summary>
        public static ArrayList SendTo
        {
            get
            {
                return sendTo;
            }
            set
            {
                sendTo = value;
            }
        }

        /// <summary>
        /// The sender of the message.
        /// </summary>
        public static String SendFrom
        {
            get
            {
                return sendFrom;
            }
            set
            {
                sendFrom = value;
            }
        }

        /// <summary>
        /// The text of the message.
        /// </summary>
        public static String Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }

        /// <summary>
        /// The parent form.
        /// </summary>
        public static FrmNotifyStatus ParentForm
        {
            get
            {
                return parentForm;
            }
            set
            {
                parentForm = value;
            }
        }
    }    
}
