/*
 * Provides a user control that shows SmartBatch server status in a details-view list under a
 * toolbar with refresh, a ping timeout choice and help. Refreshing the list is handed to
 * FrmMain.MyFrmMain.statusServerNode, which also receives the column widths saved by
 * SaveColumnWidths. The ping timeout is held in milliseconds in timeoutInterval. Menu clicks set
 * it directly, while the TimeoutInterval setter also updates the dropdown text and check mark. A
 * static user and password dialog is created once and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using System.Runtime.Serialization.Formatters;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using System.Net.NetworkInformation;

namespace AlneNo.SmartBatch.SbAdmin
{
    ///<summary>
    ///Shows the status of the SmartBatch servers.
    ///</summary>
    public class StatusServer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Ping timeout in milliseconds; it stays 0 until a timeout menu item is clicked or
        /// TimeoutInterval is set.
        /// </summary>
        private int timeoutInterval;
        private System.Windows.Forms.ToolStrip tbServerStatus;
        internal System.Windows.Forms.ListView lv;
        private System.Windows.Forms.ImageList il;
        private System.Windows.Forms.ToolStripButton tbRefresh;
        private System.Windows.Forms.ToolStripButton tbHelp;
        private System.Windows.Forms.ToolStripButton Separator2;
        internal System.Windows.Forms.ContextMenuStrip ctxmnuCheck;
        internal System.Windows.Forms.ToolStripMenuItem mnuCheckService;
        internal System.Windows.Forms.ToolStripMenuItem mnuCheckPing;
        private System.Windows.Forms.ToolStripButton tbUser;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider hlpStatusServer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripDropDownButton mnuTimeout;
        private System.Windows.Forms.ToolStripMenuItem mnu2;
        private System.Windows.Forms.ToolStripMenuItem mnu5;
        private System.Windows.Forms.ToolStripMenuItem mnu10;
        private System.Windows.Forms.ToolStripMenuItem mnu15;
        private System.Windows.Forms.ToolStripMenuItem mnu30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Static, so the dialog created on first use is reused by every StatusServer instance and
        /// keeps its state between openings.
        /// </summary>
        internal static FrmUserPassword frmUser;


        public StatusServer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must run after InitializeComponent, because hlpStatusServer is only created there.
            AdminHelp.SetHelp(this, hlpStatusServer, Enum.GetName(typeof(HelpTopics), HelpTopics.StatusServer));
        }

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusServer));
            this.tbServerStatus = new System.Windows.Forms.ToolStrip();
            this.il = new System.Windows.Forms.ImageList(this.components);
            this.tbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tbHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tbUser = new System.Windows.Forms.ToolStripButton();
            this.Separator2 = new System.Windows.Forms.ToolStripButton();
            this.ctxmnuCheck = new System.Windows.Forms.ContextMenuStrip();
            this.mnuCheckService = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckPing = new System.Windows.Forms.ToolStripMenuItem();
            this.lv = new System.Windows.Forms.ListView();
            this.hlpStatusServer = new System.Windows.Forms.HelpProvider();
            this.mnuTimeout = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu15 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu30 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbServerStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbServerStatus
            // 
            this.tbServerStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tbServerStatus.ImageList = this.il;
            this.tbServerStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbRefresh,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.mnuTimeout,
            this.toolStripSeparator2,
            this.tbHelp});
            this.tbServerStatus.Location = new System.Drawing.Point(0, 0);
            this.tbServerStatus.Name = "tbServerStatus";
            this.tbServerStatus.Size = new System.Drawing.Size(744, 25);
            this.tbServerStatus.TabIndex = 0;
            // 
            // il
            // 
            this.il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il.ImageStream")));
            this.il.TransparentColor = System.Drawing.Color.Transparent;
            this.il.Images.SetKeyName(0, "");
            this.il.Images.SetKeyName(1, "");
            this.il.Images.SetKeyName(2, "");
            this.il.Images.SetKeyName(3, "");
            // 
            // tbRefresh
            // 
            this.tbRefresh.ImageIndex = 0;
            this.tbRefresh.Name = "tbRefresh";
            this.tbRefresh.Size = new System.Drawing.Size(23, 22);
            this.tbRefresh.ToolTipText = "Refresh";
            this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            // 
            // tbHelp
            // 
            this.tbHelp.ImageIndex = 1;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.Size = new System.Drawing.Size(23, 22);
            this.tbHelp.ToolTipText = "Help";
            this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(82, 22);
            this.toolStripLabel1.Text = "Ping Timeout:";
            // 
            // tbUser
            // 
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(23, 22);
            this.tbUser.ToolTipText = "User Name and Password";
            this.tbUser.Click += new System.EventHandler(this.tbUser_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(23, 22);
            // 
            // ctxmnuCheck
            // 
            this.ctxmnuCheck.Items.AddRange(new System.Windows.Forms.ToolStripMenuItem[] {
            this.mnuCheckService,
            this.mnuCheckPing});
            this.mnuCheckService.Checked = true;
            this.mnuCheckService.Text = "Check &Service";
            this.mnuCheckService.Click += new System.EventHandler(this.mnuCheckService_Click);
            this.mnuCheckPing.Checked = true;
            this.mnuCheckPing.Text = "Check &Ping";
            this.mnuCheckPing.Click += new System.EventHandler(this.mnuCheckPing_Click);
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.Location = new System.Drawing.Point(0, 25);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(744, 183);
            this.lv.TabIndex = 1;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // mnuTimeout
            // 
            this.mnuTimeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuTimeout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu2,
            this.mnu5,
            this.mnu10,
            this.mnu15,
            this.mnu30});
            this.mnuTimeout.Image = ((System.Drawing.Image)(resources.GetObject("mnuTimeout.Image")));
            this.mnuTimeout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuTimeout.Name = "mnuTimeout";
            this.mnuTimeout.Size = new System.Drawing.Size(120, 22);
            this.mnuTimeout.Text = "Ping timeout value";
            this.mnuTimeout.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuTimeout_DropDownItemClicked);
            // 
            // mnu2
            // 
            this.mnu2.Name = "mnu2";
            this.mnu2.Size = new System.Drawing.Size(152, 22);
            this.mnu2.Text = "2 seconds";
            this.mnu2.Click += new System.EventHandler(this.mnu2_Click);
            // 
            // mnu5
            // 
            this.mnu5.Name = "mnu5";
            this.mnu5.Size = new System.Drawing.Size(152, 22);
            this.mnu5.Text = "5 seconds";
            this.mnu5.Click += new System.EventHandler(this.mnu5_Click);
            // 
            // mnu10
            // 
            this.mnu10.Name = "mnu10";
            this.mnu10.Size = new System.Drawing.Size(152, 22);
            this.mnu10.Text = "10 seconds";
            this.mnu10.Click += new System.EventHandler(this.mnu10_Click);
            // 
            // mnu15
            // 
            this.mnu15.Name = "mnu15";
            this.mnu15.Size = new System.Drawing.Size(152, 22);
            this.mnu15.Text = "15 seconds";
            this.mnu15.Click += new System.EventHandler(this.mnu15_Click);
            // 
            // mnu30
            // 
            this.mnu30.Name = "mnu30";
            this.mnu30.Size = new System.Drawing.Size(152, 22);
            this.mnu30.Text = "30 seconds";
            this.mnu30.Click += new System.EventHandler(this.mnu30_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // StatusServer
            // 
            this.Controls.Add(this.lv);
            this.Controls.Add(this.tbServerStatus);
            this.Name = "StatusServer";
            this.Size = new System.Drawing.Size(744, 208);
            this.tbServerStatus.ResumeLayout(false);
            this.tbServerStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Class interface functions and component event handlers
        /// <summary>
        /// Copies the current column widths into the status server node so they can be kept, with
        /// column 0 going to the computer name width and column 2 to both ping widths.
        /// </summary>
        internal void SaveColumnWidths()
        {
            // Returns without writing anything while the list is missing or has no columns yet.
            if (lv == null || lv.Columns == null || lv.Columns.Count == 0)
                return;
            FrmMain.MyFrmMain.statusServerNode.GetHdrComputerNameSize = lv.Columns[0].Width;
            FrmMain.MyFrmMain.statusServerNode.GetHdrPingSize = lv.Columns[2].Width;
            FrmMain.MyFrmMain.statusServerNode.GetHdrStatusPingSize = lv.Columns[2].Width;
        }
        //Start Status Server Event Handlers
        
        private void mnuCheckPing_Click(object sender, EventArgs e)
        {
            // Only flips the check mark; nothing in this control acts on the new state.
            mnuCheckPing.Checked = !mnuCheckPing.Checked;
        }

        private void mnuCheckService_Click(object sender, EventArgs e)
        {
            mnuCheckService.Checked = !mnuCheckService.Checked;
        }

        private void tbRefresh_Click(object sender, EventArgs e)
        {
            // The node rebuilds the list, so this control only forwards the request.
            FrmMain.MyFrmMain.statusServerNode.RefreshList();
        }

        private void tbHelp_Click(object sender, EventArgs e)
        {
            AdminHelp.MyHelp(this, HelpTypes.Topic, HelpTopics.StatusServer.ToString());
        }

        private void tbUser_Click(object sender, EventArgs e)
        {
            // Created lazily on the first click and kept for later clicks.
            if (frmUser == null)
                frmUser = new FrmUserPassword();
            // ShowDialog blocks until the dialog closes; the form is not disposed here, so it can
            // be shown again.
            frmUser.ShowDialog();
        }
        private void mnu2_Click(object sender, EventArgs e)
        {
            // These handlers store milliseconds only; the button text is updated by
            // mnuTimeout_DropDownItemClicked, and the check marks are left unchanged.
            timeoutInterval = 2000;
        }

        private void mnu5_Click(object sender, EventArgs e)
        {
            timeoutInterval = 5000;
        }

        private void mnu10_Click(object sender, EventArgs e)
        {
            timeoutInterval =10000;
        }

        private void mnu15_Click(object sender, EventArgs e)
        {
            timeoutInterval = 15000;
        }

        private void mnu30_Click(object sender, EventArgs e)
        {
            timeoutInterval = 30000;
        }

        private void mnuTimeout_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Fires for any of the five items alongside that item's own Click, so the button shows
            // the chosen label, for example "10 seconds".
            this.mnuTimeout.Text = e.ClickedItem.Text;
        }
        #endregion

        #region Class interface Properties
        /// <summary>
        /// Setting this applies a stored timeout to the UI: a known value checks the matching item
        /// and copies its label onto the dropdown button.
        /// </summary>
        public int TimeoutInterval
        {
            get
            {
                return timeoutInterval;
            }
            set
            {
                timeoutInterval = value;
                switch (timeoutInterval)
                {
                    case 2000:
                        mnu2.Checked = true;
                        mnuTimeout.Text = mnu2.Text;
                        break;
                    case 5000:
                        mnu5.Checked = true;
                        mnuTimeout.Text = mnu5.Text;
                        break;
                    case 10000:
                        mnu10.Checked = true;
                        mnuTimeout.Text = mnu10.Text;
                        break;
                    case 15000:
                        mnu15.Checked = true;
                        mnuTimeout.Text = mnu15.Text;
                        break;
                    case 30000:
                        mnu30.Checked = true;
                        mnuTimeout.Text = mnu30.Text;
                        break;
                    // Any other value, for example 0 or 7000, falls back to 2000 ms and the 2
                    // seconds item, so after a set the getter returns one of the five listed
                    // values.
                    default:
                        mnu2.Checked = true;
                        mnuTimeout.Text = mnu2.Text;
                        timeoutInterval = 2000;
                        break;
                }
            }
        }
        #endregion
    }
}
