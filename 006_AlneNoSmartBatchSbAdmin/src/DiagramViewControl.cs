/*
 * Draws diagrams of batch objects and their dependencies in a user control that has a zoom, print
 * and refresh toolbar. Each Diagram method clears the view and fetches the object and its related
 * records through remoting proxies, which are created lazily. It places icon nodes in a right-hand
 * column (xLoc, yLoc) and a left-hand column (xLocLeft, yLocLeft), using static cursors that step
 * down one row per node, and joins the nodes with links that carry LinkObjects. Nearly all state
 * is static: the cursors, the pens, the last object type and name, and the view itself, which the
 * constructor stores so static helpers can draw into it. Refresh and list view replay the last
 * diagram from that stored type and name, and hovering a link swaps its pen for a highlight pen.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Northwoods.Go;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// A docked diagram view with its toolbar. The drawing helpers are static and draw into the
	/// static goView, so every diagram goes into the view of the most recently constructed
	/// instance, and all instances share the cursors, pens and stored object.
	/// </summary>
	public class DiagramViewControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds dependency diagrams in the view; a new one is created on each dependency draw.
        /// </summary>
        DependsDiagramSupport dependsDoc = null;
        private System.Windows.Forms.ImageList ilPalette;
        private GoViewGradient goView1;
        private System.Windows.Forms.ToolStrip tbDiagram;
        private System.Windows.Forms.ToolStripButton tbPrint;
        private System.Windows.Forms.ToolStripButton tbZoomIn;
        private System.Windows.Forms.ToolStripButton tbZoomOut;
        private System.Windows.Forms.ToolStripButton tbNormal;
        private System.Windows.Forms.ToolStripButton tbFit;
        private System.Windows.Forms.ToolStripButton tbListview;
        private System.Windows.Forms.ToolStripButton tbHideShowStatus;
        private System.Windows.Forms.ImageList ilToolbar;
        private System.Windows.Forms.ToolStripButton tbRefresh;
        private System.Windows.Forms.ToolStripButton tbHelp;
        private System.Windows.Forms.ToolStripButton tbOptions;
        private System.Windows.Forms.HelpProvider hlpDiagramViewHtml;
        private System.Windows.Forms.ToolStripSeparator Separator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator Separator2;
        private System.Windows.Forms.ToolStripSeparator Separator3;
        private System.Windows.Forms.ToolStripSeparator tbSeparator4;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Right-column cursor. The Get methods add the increment first and then return the value,
        /// so each call yields the next column or row. ResetDiagramView sets it to (450, 150).
        /// </summary>
        static float xLoc = 0;
        static float yLoc = 0;
        /// <summary>
        /// Left-column cursor. ResetDiagramView sets it to (0, 0), and each Diagram method then
        /// sets it relative to its main node.
        /// </summary>
        static float xLocLeft = 0;
        static float yLocLeft = 0;
        /// <summary>
        /// The link now drawn with hoverPen, kept so the next hover can give it back the pen saved
        /// in savePen.
        /// </summary>
        internal static GoLink hoverGol = null;
        internal static GoText emptyText = new GoText();

        internal static string sbDependsName = string.Empty;
        /// <summary>
        /// Name and type of the object last diagrammed. Refresh and list view redraw from these; in
        /// dependency mode objectType is "Dependency".
        /// </summary>
        internal static string objectName = string.Empty;
        internal static string objectType = string.Empty;

        /// <summary>
        /// Link pens shared by every diagram. SetColors recolours all of them except savePen from
        /// the color dialog at the start of each redraw.
        /// </summary>
        internal static Pen hoverPen = new Pen(new SolidBrush(System.Drawing.Color.Green));
        internal static Pen normalPen = new Pen(new SolidBrush(System.Drawing.Color.Yellow));
        internal static Pen dependencyLinkPen = new Pen(new SolidBrush(System.Drawing.Color.Navy));
        internal static Pen onErrorPen = new Pen(new SolidBrush(System.Drawing.Color.Red));
        /// <summary>
        /// Holds the pen a link had before hoverPen replaced it.
        /// </summary>
        internal static Pen savePen = new Pen(new SolidBrush(System.Drawing.Color.Yellow));

        /// <summary>
        /// Link text templates. Their placeholders take object types and names; ScheduleLinkMsg
        /// takes a line break in {1}, between the schedule text and the next run time.
        /// </summary>
        internal static string AlertLinkMsg = "Alert list for Operation {0}";
        internal static string OperatorLinkMsg = "Alert list contains Operator {0}";
        internal static string ParamGroupLinkMsg = "Parameter Group for {0} {1}";
        internal static string ParamLinkMsg = "Parameter is in Parameter Group {0} value = {1}";
        internal static string DependsObjToObjLinkMsg = "The {0} {1} is dependent on the completion of {2} {3}";
        internal static string DependsFileWatchLinkMsg = "The {0} {1} will execute when the file watch conditions are met";
        internal static string DependsFileExistsLinkMsg = "The {0} {1} is dependent on the file {2}";
        internal static string ScheduleLinkMsg = "{0} {1}Next Run Date/Time: {2}";
        internal static string ObjectInObjectLinkMsg = "{0} {1} contains {2} {3}";
        internal static string OnErrorLinkMsg = "On Error process {0} {1}";
        internal static string ComputerInOperationMsg = "The Operation {0} runs on computer {1}";
        internal static string ComputerGroupInOperationMsg = "The Operation runs on computer group {0}";
        internal static string ComputerInGroupLinkMsg = "Computer is in Computer Group {0}";

        /// <summary>
        /// Layout spacing: 250 between columns and 60 between rows. After a reset the right column
        /// starts at (450, 150).
        /// </summary>
        internal static readonly float xIncrement = 250F;
        internal static readonly float yIncrement = 60F;
        internal static readonly float xDefaultStart = 450F;
        internal static readonly float yDefaultStart = 150F;

        /// <summary>
        /// Fixed position of the main node in step, job and operation diagrams.
        /// </summary>
        internal static readonly float xFirstNode = 250F;
        internal static readonly float yFirstNode = 100F;

        /// <summary>
        /// Tooltip format; a schedule node named Nightly shows "Schedule: Nightly".
        /// </summary>
        static string ToolTipMsg = "{0}: {1}";

        /// <summary>
        /// Set by the constructor. AddLink and MakeIconicNode add to this view's document, so it
        /// must be set before either runs.
        /// </summary>
        static GoView goView = null;

        /// <summary>
        /// One color dialog for the process; SetColors reads the SelectedColor of its buttons.
        /// </summary>
        internal static FrmDiagramColors frmColors = new FrmDiagramColors();

        /// <summary>
        /// True for step, job and operation diagrams and false for dependency diagrams;
        /// tbHelp_Click uses it to pick the help topic.
        /// </summary>
        static bool diagramObject = true;

        /// <summary>
        /// When true, refresh and list view redraw the dependency diagram instead of an object
        /// diagram.
        /// </summary>
        static bool processDependency = false;
        // The object type and name that a dependency diagram is filtered by, null for all.
        static string dependsObjectType = null;
        static string dependsObjectName = null;

        /// <summary>
        /// Remoting proxies. Each getter creates its proxy on first use and keeps it for the life
        /// of the process, because these fields are static and nothing resets them.
        /// </summary>
        private static ISchedules schedules = null;
        private static IJobs jobs = null;
        private static ISteps steps = null;
        private static IOperations operations = null;
        private static IDependency depends = null;
        private static INotifications notify = null;
        private static IFacade paramGroups = null;
        private static IFacade parameters = null;
        private static IFacade alertLists = null;
        private static IFacade operators = null;
        private static IFacade computerGroup = null;

        /// <summary>
        /// Copies the colors chosen in the dialog into the shared link pens. ResetDiagramView calls
        /// this first, so new colors show when a diagram is next drawn.
        /// </summary>
        internal void SetColors()
        {
            hoverPen.Color = frmColors.btnLinkHilightX.SelectedColor;
            normalPen.Color = frmColors.btnNormalLinkX.SelectedColor;
            dependencyLinkPen.Color = frmColors.btnDependsLinkX.SelectedColor;
            onErrorPen.Color = frmColors.btnErrorLinkX.SelectedColor;
        }

		/// <summary>
		/// Builds the designer controls, then stores goView1 in the static goView so the static
		/// node and link helpers have a document to add to.
		/// </summary>
		public DiagramViewControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            goView = goView1;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
			// Components are released only on an explicit Dispose, not on the finalizer path.
			if ( disposing )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramViewControl));
            this.ilPalette = new System.Windows.Forms.ImageList(this.components);
            this.tbDiagram = new System.Windows.Forms.ToolStrip();
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tbZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tbNormal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbFit = new System.Windows.Forms.ToolStripButton();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbListview = new System.Windows.Forms.ToolStripButton();
            this.tbHideShowStatus = new System.Windows.Forms.ToolStripButton();
            this.tbRefresh = new System.Windows.Forms.ToolStripButton();
            this.Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbOptions = new System.Windows.Forms.ToolStripButton();
            this.tbSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbHelp = new System.Windows.Forms.ToolStripButton();
            this.hlpDiagramViewHtml = new System.Windows.Forms.HelpProvider();
            this.goView1 = new GoViewGradient();
            this.tbDiagram.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilPalette
            // 
            this.ilPalette.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPalette.ImageStream")));
            this.ilPalette.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPalette.Images.SetKeyName(0, ".....");
            this.ilPalette.Images.SetKeyName(1, "alert.bmp");
            this.ilPalette.Images.SetKeyName(2, "job.bmp");
            this.ilPalette.Images.SetKeyName(3, "computer.bmp");
            this.ilPalette.Images.SetKeyName(4, "operator.bmp");
            this.ilPalette.Images.SetKeyName(5, "operation.bmp");
            this.ilPalette.Images.SetKeyName(6, "reset.bmp");
            this.ilPalette.Images.SetKeyName(7, "step.bmp");
            this.ilPalette.Images.SetKeyName(8, "paramgroup.bmp");
            this.ilPalette.Images.SetKeyName(9, "schedule.bmp");
            this.ilPalette.Images.SetKeyName(10, "dependency.bmp");
            this.ilPalette.Images.SetKeyName(11, "sbdepends.bmp");
            this.ilPalette.Images.SetKeyName(12, "watch.bmp");
            this.ilPalette.Images.SetKeyName(13, "file.bmp");
            // 
            // tbDiagram
            // 
            this.tbDiagram.ImageList = this.ilToolbar;
            this.tbDiagram.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbPrint,
            this.Separator1,
            this.tbZoomIn,
            this.tbZoomOut,
            this.tbNormal,
            this.toolStripSeparator1,
            this.tbFit,
            this.Separator2,
            this.tbListview,
            this.tbHideShowStatus,
            this.tbRefresh,
            this.Separator3,
            this.tbOptions,
            this.tbSeparator4,
            this.tbHelp});
            this.tbDiagram.Location = new System.Drawing.Point(0, 0);
            this.tbDiagram.Name = "tbDiagram";
            this.tbDiagram.Size = new System.Drawing.Size(552, 25);
            this.tbDiagram.TabIndex = 14;
            // 
            // ilToolbar
            // 
            this.ilToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolbar.ImageStream")));
            this.ilToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.ilToolbar.Images.SetKeyName(0, ".....");
            this.ilToolbar.Images.SetKeyName(1, "l_plus.bmp");
            this.ilToolbar.Images.SetKeyName(2, "minus.bmp");
            this.ilToolbar.Images.SetKeyName(3, "1to1.bmp");
            this.ilToolbar.Images.SetKeyName(4, "fit.bmp");
            this.ilToolbar.Images.SetKeyName(5, "RefreshSchedules.bmp");
            this.ilToolbar.Images.SetKeyName(6, "Print.bmp");
            this.ilToolbar.Images.SetKeyName(7, "TreeView.bmp");
            this.ilToolbar.Images.SetKeyName(8, "listview.bmp");
            this.ilToolbar.Images.SetKeyName(9, "_question.bmp");
            this.ilToolbar.Images.SetKeyName(10, "colors.bmp");
            // 
            // tbPrint
            // 
            this.tbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbPrint.Image")));
            this.tbPrint.ImageTransparentColor = System.Drawing.Color.Silver;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Size = new System.Drawing.Size(23, 22);
            this.tbPrint.ToolTipText = "Print";
            this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // Separator1
            // 
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbZoomIn
            // 
            this.tbZoomIn.ImageIndex = 1;
            this.tbZoomIn.Name = "tbZoomIn";
            this.tbZoomIn.Size = new System.Drawing.Size(23, 22);
            this.tbZoomIn.ToolTipText = "Zoom in";
            this.tbZoomIn.Click += new System.EventHandler(this.tbZoomIn_Click);
            // 
            // tbZoomOut
            // 
            this.tbZoomOut.ImageIndex = 2;
            this.tbZoomOut.Name = "tbZoomOut";
            this.tbZoomOut.Size = new System.Drawing.Size(23, 22);
            this.tbZoomOut.ToolTipText = "Zoom out";
            this.tbZoomOut.Click += new System.EventHandler(this.tbZoomOut_Click);
            // 
            // tbNormal
            // 
            this.tbNormal.ImageIndex = 3;
            this.tbNormal.Name = "tbNormal";
            this.tbNormal.Size = new System.Drawing.Size(23, 22);
            this.tbNormal.ToolTipText = "Normal";
            this.tbNormal.Click += new System.EventHandler(this.tbNormal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbFit
            // 
            this.tbFit.ImageIndex = 4;
            this.tbFit.Name = "tbFit";
            this.tbFit.Size = new System.Drawing.Size(23, 22);
            this.tbFit.ToolTipText = "Fit";
            this.tbFit.Click += new System.EventHandler(this.tbFit_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbListview
            // 
            this.tbListview.ImageIndex = 8;
            this.tbListview.Name = "tbListview";
            this.tbListview.Size = new System.Drawing.Size(23, 22);
            this.tbListview.ToolTipText = "Show List View";
            this.tbListview.Click += new System.EventHandler(this.tbListview_Click);
            // 
            // tbHideShowStatus
            // 
            this.tbHideShowStatus.ImageIndex = 7;
            this.tbHideShowStatus.Name = "tbHideShowStatus";
            this.tbHideShowStatus.Size = new System.Drawing.Size(23, 22);
            this.tbHideShowStatus.ToolTipText = "Hide or Show the Status display";
            this.tbHideShowStatus.Click += new System.EventHandler(this.tbHideShowStatus_Click);
            // 
            // tbRefresh
            // 
            this.tbRefresh.ImageIndex = 5;
            this.tbRefresh.Name = "tbRefresh";
            this.tbRefresh.Size = new System.Drawing.Size(23, 22);
            this.tbRefresh.ToolTipText = "Refresh ";
            this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            // 
            // Separator3
            // 
            this.Separator3.Name = "Separator3";
            this.Separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbOptions
            // 
            this.tbOptions.ImageIndex = 10;
            this.tbOptions.Name = "tbOptions";
            this.tbOptions.Size = new System.Drawing.Size(23, 22);
            this.tbOptions.ToolTipText = "Colors";
            this.tbOptions.Click += new System.EventHandler(this.tbOptions_Click);
            // 
            // tbSeparator4
            // 
            this.tbSeparator4.Name = "tbSeparator4";
            this.tbSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tbHelp
            // 
            this.tbHelp.ImageIndex = 9;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.Size = new System.Drawing.Size(23, 22);
            this.tbHelp.ToolTipText = "Help";
            this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
            // 
            // goView1
            // 
            this.goView1.AllowLink = false;
            this.goView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.goView1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.goView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.goView1.BoundingHandlePenWidth = 4F;
            this.goView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goView1.DragsRealtime = true;
            this.goView1.HoverDelay = 10;
            this.goView1.ImageList = this.ilPalette;
            this.goView1.Location = new System.Drawing.Point(0, 0);
            this.goView1.Name = "goView1";
            this.goView1.PrimarySelectionColor = System.Drawing.Color.LawnGreen;
            this.goView1.SecondarySelectionColor = System.Drawing.Color.Khaki;
            this.goView1.Size = new System.Drawing.Size(552, 288);
            this.goView1.TabIndex = 13;
            this.goView1.Text = "goView1";
            this.goView1.ObjectHover += new Northwoods.Go.GoObjectEventHandler(this.goView1_ObjectHover);
            this.goView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.goView1_MouseDown);
            // 
            // DiagramViewControl
            // 
            this.Controls.Add(this.tbDiagram);
            this.Controls.Add(this.goView1);
            this.Name = "DiagramViewControl";
            this.Size = new System.Drawing.Size(552, 288);
            this.tbDiagram.ResumeLayout(false);
            this.tbDiagram.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion All Component Designer code

        #region location support methods
        /// <summary>
        /// Moves the right-column x one column (250) to the right and returns the new value; 450
        /// becomes 700.
        /// </summary>
        internal static float GetxLoc()
        {
            return xLoc += DiagramViewControl.xIncrement;
        }
        /// <summary>
        /// Moves the right-column y down one row (60) and returns it; right after a reset the first
        /// call returns 210.
        /// </summary>
        internal static float GetyLoc()
        {
            return yLoc += DiagramViewControl.yIncrement;
        }
        /// <summary>
        /// Left-column counterparts of the two methods above, working on xLocLeft and yLocLeft.
        /// </summary>
        internal static float GetxLocLeft()
        {
            return xLocLeft += DiagramViewControl.xIncrement;
        }
        internal static float GetyLocLeft()
        {
            return yLocLeft += DiagramViewControl.yIncrement;
        }

        /// <summary>
        /// Initializes the Remote helper. The facade getters below build their URLs with
        /// Remote.Url.
        /// </summary>
        internal void SetupRemoting()
        {
            Remote.Initialize("0");
        }

        #endregion location support methods

        #region facade methods

        /// <summary>
        /// Shares the schedules field with GetSchedules. Whichever of the two runs first fixes the
        /// URL of the proxy that both return.
        /// </summary>
        internal static Schedules GetSchedule()
        {
            if (null == schedules)
            {
                schedules = (ISchedules)Activator.GetObject(typeof(ISchedules), Remote.Url("Schedules"));
            }

            return (Schedules)schedules;
        }

        /// <summary>
        /// Each getter builds the URL from a FacadeUrl name and casts the cached proxy to the
        /// concrete facade class its callers use.
        /// </summary>
        internal static Jobs GetJobs()
        {
            if (null == jobs)
            {
                jobs = (IJobs)Activator.GetObject(typeof(IJobs), Remote.Url(FacadeUrl.Jobs.ToString()));
            }

            return (Jobs)jobs;
        }

        internal static Steps GetSteps()
        {
            if (null == steps)
            {
                steps = (ISteps)Activator.GetObject(typeof(ISteps), Remote.Url(FacadeUrl.Steps.ToString()));
            }

            return (Steps)steps;
        }

        internal static Operations GetOperations()
        {
            if (null == operations)
            {
                operations = (IOperations)Activator.GetObject(typeof(IOperations), Remote.Url(FacadeUrl.Operations.ToString()));
            }

            return (Operations)operations;
        }

        internal static Schedules GetSchedules()
        {
            if (null == schedules)
            {
                schedules = (ISchedules)Activator.GetObject(typeof(ISchedules), Remote.Url(FacadeUrl.Schedules.ToString()));
            }

            return (Schedules)schedules;
        }

        internal static AlneNo.SmartBatch.Facade.Dependency GetDependency()
        {
            if (null == depends)
            {
                depends = (IDependency)Activator.GetObject(typeof(IDependency), Remote.Url(FacadeUrl.Dependency.ToString()));
            }

            return (AlneNo.SmartBatch.Facade.Dependency)depends;
        }

        /// <summary>
        /// The IFacade getters return the proxy without a cast. Callers cast the result of Item
        /// themselves, as the node methods do with AlertData, ParamGroupData and ComputerGroupData.
        /// </summary>
        internal static IFacade GetAlerts()
        {
            if (null == alertLists)
            {
                alertLists = (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(FacadeUrl.AlertLists.ToString()));
            }

            return alertLists;
        }

        internal static IFacade GetParamGroups()
        {
            if (null == paramGroups)
            {
                paramGroups = (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(FacadeUrl.ParamGroups.ToString()));
            }

            return paramGroups;
        }

        internal static IFacade GetComputerGroup()
        {
            if (null == computerGroup)
            {
                computerGroup = (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(FacadeUrl.ComputerGroups.ToString()));
            }

            return computerGroup;
        }

        internal static IFacade GetParam()
        {
            if (null == parameters)
            {
                parameters = (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(FacadeUrl.Parameters.ToString()));
            }

            return parameters;
        }

        /// <summary>
        /// Uses the literal name "Notification" for the URL, not a FacadeUrl value.
        /// </summary>
        internal static Notifications GetNotification()
        {
            if (null == notify)
            {
                notify = (INotifications)Activator.GetObject(typeof(INotifications), Remote.Url("Notification"));
            }

            return (Notifications)notify;
        }


        internal static IFacade GetOperator()
        {
            if (null == operators)
            {
                operators = (IFacade)Activator.GetObject(typeof(IFacade), Remote.Url(FacadeUrl.Operators.ToString()));
            }

            return operators;
        }


        #endregion facade methods
        
        #region add nodes and link methods
        /// <summary>
        /// Shorthand for a link with no label, drawn with normalPen.
        /// </summary>
        internal static void AddLink(IGoPort fromPort,
                     IGoPort toPort,
                     object linkObject,
                     Arrows arrows)
        {
            AddLink(fromPort, toPort, string.Empty, linkObject, DiagramViewControl.normalPen, arrows);
        }

        /// <summary>
        /// Creates a LabeledLink between two ports with the given pen and arrowheads, attaches
        /// linkObjects as its UserObject, and adds it to the static view's document.
        /// </summary>
        internal static void AddLink(IGoPort fromPort,
                                     IGoPort toPort,
                                     string labelText,
                                     object linkObjects,
                                     Pen linkPen,
                                     Arrows arrows)
        {
            LabeledLink link = new LabeledLink();
            link.FromPort = fromPort;
            link.ToPort = toPort;

            GoText link_label = new GoText();
            link_label.TextColor = System.Drawing.Color.Navy;
            link_label.BackgroundColor = System.Drawing.Color.GreenYellow;
            link_label.Bordered = true;


            // Only an exact empty string suppresses the label. Any other value, null included,
            // goes to the else branch and gets a bordered 8-point label.
            if (labelText == string.Empty)
            {
                link.ToLabel = null;
            }
            else
            {
                link_label.Text = labelText;
                link_label.FontSize = 8f;
                link.ToLabel = link_label;
            }
            link.UserObject = linkObjects;

            // None adds no arrowheads and Both adds both. ToArrow and FromArrow each add only
            // their own end.
            if ((arrows == Arrows.Both) || (arrows == Arrows.ToArrow))
            {
                link.ToArrow = true;
            }
            if ((arrows == Arrows.Both) || (arrows == Arrows.FromArrow))
            {
                link.FromArrow = true;
            }


            link.Pen = linkPen;
            DiagramViewControl.goView.Document.Add(link);
        }

        /// <summary>
        /// Sets up a node the caller has already built (a Dv subclass), gives it image idx from the
        /// view's palette list, a fixed label and a 32x32 icon, and adds it to the document at (x,
        /// y). The tooltip pairs objectName with name.
        /// </summary>
        internal static GoIconicNode MakeIconicNode(GoIconicNode n, int idx, string objectName, string name, object nodeObject, float x, float y)
        {
            n.Initialize(null, idx, name);
            n.Editable = false;
            n.Label.Editable = false;
            n.Label.Alignment = 32;
            n.Label.Text = name;
            n.Icon.Size = new SizeF(32, 32);
            n.Port.Bounds = n.Icon.Bounds;
            n.ToolTipText = String.Format(ToolTipMsg, objectName, name);
            n.Label.Bordered = false;
            // The node is its own UserObject. This is what lets the Diagram methods cast
            // UserObject back to its Dv type and call ExpandNode.
            n.UserObject = n;
            // Moving the icon places the node; callers pass x and y from the column cursors.
            n.Icon.Position = new System.Drawing.PointF(x, y);

            DiagramViewControl.goView.Document.Add(n);

            return n;

        }

        #endregion add nodes and link methods

        #region Diagram display methods
        /// <summary>
        /// Turns off link drawing and editing in the view.
        /// </summary>
        private void DiagramViewControl_Load(object sender, System.EventArgs e)
        {
            goView1.AllowLink = false;
            goView1.AllowEdit = false;
        }

        /// <summary>
        /// Prints straight away. The toolbar Print button opens a preview instead.
        /// </summary>
        private void mnuPrint_Click(object sender, System.EventArgs e)
        {
            goView1.Print();
        }

        private void mnuPrintPreview_Click(object sender, System.EventArgs e)
        {
            goView1.PrintPreview();
        }

        /// <summary>
        /// Prepares a redraw: refreshes the pen colors, removes every node and link, and rewinds
        /// the cursors, the right column to (450, 150) and the left to (0, 0).
        /// </summary>
        private void ResetDiagramView()
        {
            SetColors();
            GoView g = goView1;
            g.Document.Clear();
            xLoc = xDefaultStart;
            yLoc = yDefaultStart;
            xLocLeft = 0;
            yLocLeft = 0;

        }

        /// <summary>
        /// Adds one schedule node to the left column and links it from fromNode. It clears
        /// firstLeftLoc so the next left-hand node drops one row.
        /// </summary>
        private void ScheduleNode(string scheduleName,
                           string objectType, 
                           string objectName, 
                           GoIconicNode fromNode, 
                           object linkObject,
                           ref bool firstLeftLoc,
                           ref float x,
                           ref float y)
        {
            // Looks the schedule up by the current application name and the schedule name.
            ScheduleData sd = (ScheduleData)GetSchedules().Item(FrmMain.CurrentAppName, scheduleName);

            // The first left-hand node goes at yLocLeft as it stands; later ones call GetyLocLeft
            // and go one row lower.
            GoIconicNode n = MakeIconicNode(new DvSchedule(sd), 6, "Schedule", sd.SchedName, sd, xLocLeft, firstLeftLoc ? yLocLeft : GetyLocLeft());

            LinkObjects l = new LinkObjects(linkObject, sd);
            // The link text is the formatted schedule column, a line break, then the next run date
            // in long form and the start time in short form.
            l.LinkToText = String.Format(ScheduleLinkMsg,
                AlneNo.SmartBatch.SbAdmin.ScheduleNode.FormatScheduleColumn(sd),
                Environment.NewLine,
                sd.NextRunDate.ToLongDateString() + " " + sd.StartTime.ToShortTimeString());

            AddLink(fromNode.Port, n.Port, l, Arrows.None);
            firstLeftLoc = false;
        }

        /// <summary>
        /// Adds the machine an operation runs on to the right column. It draws either one computer
        /// node, or a computer group node expanded to show its members.
        /// </summary>
        private void ComputerNode(OperationData od,
                                GoIconicNode fromNode,
                                ref bool first,
                                PointF lastPosition)
        {
            GoIconicNode n = null;
            LinkObjects l = null;
            if ((od.ComputerGroup.ToLower() == "<none>")|| 
                (od.ComputerGroup.Trim().Length == 0) ||
                (od.ComputerGroup.ToLower() == "local") ||
                od.SpecificComputer)
            {

                // A specific computer is labelled with the name stored in ComputerGroup; in every
                // other case the node reads Local.
                string computerGroupName = (od.SpecificComputer ? od.ComputerGroup : "Local");

                n =MakeIconicNode(new DvComputer(od), 10, "Computer", computerGroupName, od, xLoc, first ? yLoc : GetyLoc());

                l = new LinkObjects(od, od);
                l.LinkToText = String.Format(ComputerInOperationMsg,
                                 od.ComputerGroup,
                                 "Local");
                AddLink(fromNode.Port, n.Port, l, Arrows.None);
                return;
            }
            else
            {
                if (!od.SpecificComputer)
                {
                    // Group branch: the group record is fetched by name, drawn as a node and
                    // linked from the operation.
                    ComputerGroupData cg = (ComputerGroupData)GetComputerGroup().Item(FrmMain.CurrentAppName, od.ComputerGroup);

                    n = MakeIconicNode(new DvComputerGroup(true, cg, od), 11, "Computer Group", cg.Name, cg, xLoc, first ? yLoc : GetyLoc());

                    l = new LinkObjects(od, cg);
                    l.LinkToText = String.Format(ComputerGroupInOperationMsg, od.Name);
                    AddLink(fromNode.Port, n.Port, l, Arrows.None);

                    if (n != null)
                    {
                        // ExpandNode returns the last position it used. Moving yLoc to that row
                        // keeps later right-column nodes below the expanded members.
                        // Convert.ToInt32 rounds the Y to a whole number.
                        lastPosition = ((DvComputerGroup)n.UserObject).ExpandNode();
                        if (lastPosition != PointF.Empty)
                        {
                            yLoc = Convert.ToInt32(lastPosition.Y) ;
                        }
                    }
                }
            }

            first = false;
        }

        /// <summary>
        /// Adds a parameter group node to the right column, linked from fromNode, and expands it.
        /// It then moves yLoc to the last row that the expansion used.
        /// </summary>
        private void ParamGroupNode(string objectType,
                            string objectName,
                            string paramGroup,
                            GoIconicNode fromNode,
                            object linkObject,
                            ref bool first,
                            PointF lastPosition)
        {
            ParamGroupData pgd = null;
            if (paramGroup != null && paramGroup.Length != 0 && paramGroup != "<none>")
            {
                GoIconicNode n = null;

                if ((paramGroup != "<none>") && (paramGroup != "<all>"))
                {
                    pgd = (ParamGroupData)GetParamGroups().Item(FrmMain.CurrentAppName, paramGroup);

                }
                else
                {//for <all> use an empty paramgroup class variable
                    // For "<all>" no lookup is made; instead a new ParamGroupData is built with
                    // the current application and the name <all>.
                    pgd = new ParamGroupData();
                    pgd.AppName = FrmMain.CurrentAppName;
                    pgd.Name = "<all>";
                }
                n = MakeIconicNode(new DvParameterGroup(true, pgd, linkObject), 8, "Parameter Group", pgd.Name, pgd, xLoc, first ? yLoc : GetyLoc());

                LinkObjects l = new LinkObjects(linkObject, pgd);
                l.LinkToText = String.Format(ParamGroupLinkMsg, objectType, objectName);
                AddLink(fromNode.Port, n.Port, l, Arrows.None);

                if (n != null)
                {
                    // Pushes yLoc below the expanded group, as in ComputerNode.
                    lastPosition = ((DvParameterGroup)n.UserObject).ExpandNode();
                    if (lastPosition != PointF.Empty)
                    {
                        yLoc = Convert.ToInt32(lastPosition.Y);
                    }
                }


                first = false;
            }
        }

        /// <summary>
        /// Palette image index for a dependency node: File gives 1, FileWatch gives 12,
        /// ObjectToObject gives 13, and any other type falls back to 1.
        /// </summary>
        private int GetDependsImageIndex(DependencyData dd)
        {
            if (dd.DependencyType == DependencyTypes.File)
            {
                return 1;
            }
            if (dd.DependencyType == DependencyTypes.FileWatch)
            {
                return 12;
            }
            if (dd.DependencyType == DependencyTypes.ObjectToObject)
            {
                return 13;
            }
            return 1;
        }

        /// <summary>
        /// Draws every dependency of one object in the right column, each linked from linkNode with
        /// dependencyLinkPen. It then moves linkNode to the height of a middle dependency.
        /// </summary>
        private void DependencyNode(string objectType,
                            string objectName,
                            object linkObject,
                            GoIconicNode linkNode,
                            ref bool first)
        {
             // Returns a SortedList of DependencyData for the current application, object type and
             // name. A null or empty list draws nothing and leaves first unchanged.
             SortedList dependList = GetDependency().ObjectList(FrmMain.CurrentAppName, objectType, objectName);

            if (dependList != null && dependList.Count != 0)
            {
                // Selects the middle row. dependCount is Count/2, and the counter starts at
                // GetCompareValue(Capacity) and rises by one per entry. Starting at 1 with 5
                // dependencies, it matches on the second entry. A single entry (1/2 = 0) matches
                // only when Capacity is 1, so that the counter starts at 0.
                int dependCount = dependList.Count / 2 ;
                int compareValue = GetCompareValue(dependList.Capacity);
                PointF lastPosition = PointF.Empty;
                foreach (DictionaryEntry de in dependList)
                {
                    DependencyData dd = (DependencyData)de.Value;

                    GoIconicNode n = MakeIconicNode(new DvDepends(false, dd), GetDependsImageIndex(dd), "Dependency", dd.Name, dd, xLoc, first ? yLoc : GetyLoc());

                    LinkObjects l = new LinkObjects(linkObject, dd);
                    if (dd.DependencyType == DependencyTypes.File)
                    {
                        l.LinkToText = String.Format(DependsFileExistsLinkMsg,
                           objectType,
                           objectName,
                           dd.FileName);
                    }
                    else if (dd.DependencyType == DependencyTypes.FileWatch)
                    {
                        l.LinkToText = String.Format(DependsFileWatchLinkMsg,
                           objectType,
                           objectName);
                    }
                    else if (dd.DependencyType == DependencyTypes.ObjectToObject)
                    {
                        l.LinkToText = String.Format(DependsObjToObjLinkMsg,
                            dd.ObjectType,
                            dd.ObjectName,
                            dd.CompObjectType,
                            dd.CompObjectName);
 
                    }
                    AddLink(linkNode.Port, n.Port, string.Empty, l, dependencyLinkPen, Arrows.None);

                    first = false;
                    // Records the linked node's X together with the matching dependency's Y.
                    if (dependCount == compareValue)
                    {
                        lastPosition = new PointF(linkNode.Position.X, n.Location.Y);

                    }
                    compareValue++;
                }

                // The node is moved only after every dependency has been drawn, and only if a
                // match was found.
                if (lastPosition != PointF.Empty)
                {
                    linkNode.Position = lastPosition;
                }
            }
        }

        /// <summary>
        /// All of the below methods create diagram views of the intended object, called from the main form.
        /// </summary>
        internal void DiagramStep(string name)
        {
            // Sets the help topic for this control to DiagramView.
            AdminHelp.SetHelp(this,hlpDiagramViewHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.DiagramView));
            // These values are kept so refresh, list view and help know what is on display.
            diagramObject = true;
            objectName = name;
            objectType = ObjectTypes.Step.ToString();
            processDependency = false;
            ResetDiagramView();
            StepData sd = (StepData)GetSteps().Item(FrmMain.CurrentAppName, name);

            bool first = true;
            bool firstLeft = true;

            // The step node goes at the fixed first-node position and is selected. Its
            // dependencies then fill the right column down from (450, 150).
            GoIconicNode stepNode = MakeIconicNode(new DvStep(false, sd), 5, ObjectTypes.Step.ToString(), name, sd, xFirstNode, yFirstNode);
            goView.Selection.Add(stepNode);
            DependencyNode(ObjectTypes.Step.ToString(), sd.Name, sd, stepNode, ref first);

            PointF topLastPostion = PointF.Empty;
            // The step's own expansion starts one row below the right-column cursor.
            topLastPostion = ((DvStep)stepNode.UserObject).ExpandNode(xLoc, GetyLoc());

            // The left column starts 150 to the left of the step node, at the step's height.
            xLocLeft = Convert.ToInt32(stepNode.Position.X) - 150;
            yLocLeft = Convert.ToInt32(stepNode.Position.Y);

            if (sd.SchedName != null && sd.SchedName.Length != 0 && sd.SchedName != "<none>")
            {
                ScheduleNode(sd.SchedName, ObjectTypes.Step.ToString(), sd.Name, stepNode, sd, ref firstLeft, ref xLocLeft, ref yLocLeft);
            }

            ParamGroupNode(ObjectTypes.Step.ToString(),
                                    sd.Name,
                                    sd.ParamList,
                                    stepNode,
                                    sd,
                                    ref first,
                                    topLastPostion);

            // Jobs that contain this step go down the left column below the schedule, one row
            // apart, each linked from the step.
            SortedList jobList = GetJobs().StepContainedInJobs(FrmMain.CurrentAppName, sd.Name);

            if (jobList != null)
            {
                GoIconicNode jobNode = null;
                foreach (DictionaryEntry de in jobList)
                {
                    JobData jd = (JobData)de.Value;
                    jobNode = MakeIconicNode(new DvJob(false, jd), 
                                            2, 
                                            ObjectTypes.Job.ToString(), 
                                            jd.Name, 
                                            jd, 
                                            xLocLeft,
                                            firstLeft ? yLocLeft : GetyLocLeft());

                    LinkObjects l = new LinkObjects(sd, jd);
                    l.LinkToText = String.Format(ObjectInObjectLinkMsg, ObjectTypes.Job.ToString(), jd.Name, ObjectTypes.Step.ToString(), sd.Name);
                    AddLink(stepNode.Port, jobNode.Port, string.Empty, l, normalPen, Arrows.None);
                    firstLeft = false;
                }
            }
        }

        internal void DiagramJob(string name)
        {
            AdminHelp.SetHelp(this,hlpDiagramViewHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.DiagramView));

            // These values are kept so refresh, list view and help can redraw the same job.
            diagramObject = true;
            objectName = name;
            objectType = ObjectTypes.Job.ToString();
            processDependency = false;
            ResetDiagramView();
            JobData jd = (JobData)GetJobs().Item(FrmMain.CurrentAppName, name);

            bool first = true;
            bool firstLeft = true;

            PointF lastPosition = PointF.Empty;
            
            GoIconicNode jobNode = MakeIconicNode(new DvJob(false, jd), 2, ObjectTypes.Job.ToString(), name, jd, xFirstNode, yFirstNode);
            goView.Selection.Add(jobNode);
            // Dependencies fill the right column first; the job's expansion then starts one row
            // below them.
            DependencyNode(ObjectTypes.Job.ToString(), jd.Name, jd, jobNode, ref first);
            lastPosition = ((DvJob)jobNode.UserObject).ExpandNode(xLoc, GetyLoc());

            // The left column starts 150 to the left of the job node, for its schedule.
            xLocLeft = Convert.ToInt32(jobNode.Position.X) - 150;
            yLocLeft = Convert.ToInt32(jobNode.Position.Y);

            if (jd.SchedName != null && jd.SchedName.Length != 0 && jd.SchedName != "<none>")
            {
                ScheduleNode(jd.SchedName, ObjectTypes.Job.ToString(), jd.Name, jobNode, jd, ref firstLeft, ref xLocLeft, ref yLocLeft);
            }

            // The parameter group starts from the last position the expansion used. If ExpandNode
            // returned PointF.Empty, both cursors become 0.
            xLoc = lastPosition.X;
            yLoc = lastPosition.Y;

            ParamGroupNode(ObjectTypes.Job.ToString(), jd.Name, jd.ParamList, jobNode, jd, ref first, lastPosition);

        }

        /// <summary>
        /// Start value for the middle-row counters: 0 when count is 1 and 1 otherwise.
        /// GetCompareValue(1) is 0 and GetCompareValue(4) is 1.
        /// </summary>
        internal static int GetCompareValue(int count)
        {
            return (count == 1 ? 0 : 1);
        }

        /// <summary>
        /// Builds an operation diagram. The right column holds dependencies, the failure alert
        /// list, the computer or group and the parameter group. The left column holds the schedule,
        /// the on-error target and the steps that contain the operation, and each step's jobs sit
        /// one column further left.
        /// </summary>
        internal void DiagramOperation(string name)
        {
            AdminHelp.SetHelp(this,this.hlpDiagramViewHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.DiagramView));
            diagramObject = true;
            objectName = name;
            objectType = ObjectTypes.Operation.ToString();
            processDependency = false;
            ResetDiagramView();
            OperationData od = (OperationData)GetOperations().Item(FrmMain.CurrentAppName, name);

            bool first = true;
            bool firstLeft = true;

            GoIconicNode opNode = MakeIconicNode(new DvOperation(false, od), 4, ObjectTypes.Operation.ToString(), name, od, xFirstNode, yFirstNode);
            goView.Selection.Add(opNode);
            DependencyNode(ObjectTypes.Operation.ToString(), od.Name, od, opNode, ref first);
            // If any dependency was drawn, this leaves an empty row before the next group of
            // nodes.
            if (first != true)
            {
                yLoc = yLoc + yIncrement;
            }
            PointF lastPosition = PointF.Empty;

            if (od.AlertNameFailure != null && od.AlertNameFailure.Length != 0 && od.AlertNameFailure != "<none>")
            {

                GoIconicNode alertNode = null;
                AlertData ad = null;
                if (od.AlertNameFailure != "<none>")
                {
                    ad = (AlertData)GetAlerts().Item(FrmMain.CurrentAppName, od.AlertNameFailure);
                    alertNode = MakeIconicNode(new DvAlert(true, ad, od), 3, "Alert List", od.AlertNameFailure, ad, xLoc, first ? yLoc : GetyLoc());

                    LinkObjects l = new LinkObjects(od, ad);
                    l.LinkToText = String.Format(AlertLinkMsg, od.Name);
                    AddLink(opNode.Port, alertNode.Port, l, Arrows.None);

                }
                if (alertNode != null)
                {
                    lastPosition = ((DvAlert)alertNode.UserObject).ExpandNode();
                    if (lastPosition != PointF.Empty)
                    {
                        yLoc = Convert.ToInt32(lastPosition.Y);
                    }
                }
                first = false;
            }
            // Computer or computer group. Its group branch moves yLoc itself after expanding.
            ComputerNode(od, opNode, ref first, lastPosition);


            // Another empty row before the parameter group, once anything has been drawn on the
            // right.
            if (first != true)
            {
                yLoc = yLoc + yIncrement;
            }

            ParamGroupNode(ObjectTypes.Operation.ToString(), od.Name, od.ParamList, opNode, od, ref first, lastPosition);


            // The left column starts 150 to the left of the operation node, at its height.
            xLocLeft = Convert.ToInt32(opNode.Position.X) - 150;
            yLocLeft = Convert.ToInt32(opNode.Position.Y);

            if (od.SchedName != null && od.SchedName.Length != 0 && od.SchedName != "<none>")
            {
                ScheduleNode(od.SchedName, ObjectTypes.Operation.ToString(), od.Name, opNode, od, ref firstLeft, ref xLocLeft, ref yLocLeft);
            }


            if (od.OnErrorObjectName != null && od.OnErrorObjectName.Length != 0 && od.OnErrorObjectName != "<none>" &&
                od.OnErrorObjectType != null && od.OnErrorObjectType.Length != 0 && od.OnErrorObjectType != "<none>")
            {
                GoIconicNode onErrorNode = null;
                object linkObject = null;
                // The type string decides which facade fetches the record and which node class and
                // image draw it.
                switch (od.OnErrorObjectType)
                {
                    case "Operation":
                        OperationData odOnError = (OperationData)GetOperations().Item(FrmMain.CurrentAppName, od.OnErrorObjectName);
                        onErrorNode = MakeIconicNode(new DvOperation(false, odOnError), 
                                                    4, 
                                                    ObjectTypes.Operation.ToString(), 
                                                    od.OnErrorObjectName, 
                                                    odOnError, 
                                                    xLocLeft, 
                                                    firstLeft ? yLocLeft : GetyLocLeft());
                        linkObject = odOnError;
                        firstLeft = false;

                        break;
                    case "Step":
                        StepData sdOnError = (StepData)GetSteps().Item(FrmMain.CurrentAppName, od.OnErrorObjectName);
                        linkObject = sdOnError;
                        onErrorNode = MakeIconicNode(new DvStep(false, sdOnError), 
                                                    5, 
                                                    ObjectTypes.Step.ToString(), 
                                                    od.OnErrorObjectName, 
                                                    sdOnError, 
                                                    xLocLeft, 
                                                    firstLeft ? yLocLeft : GetyLocLeft());

                        firstLeft = false;

                        break;
                    case "Job":
                        JobData jd = (JobData)GetJobs().Item(FrmMain.CurrentAppName, od.OnErrorObjectName);
                        linkObject = jd;
                        onErrorNode = MakeIconicNode(new DvJob(false, jd), 
                                                    2, 
                                                    ObjectTypes.Job.ToString(), 
                                                    od.OnErrorObjectName, 
                                                    jd, 
                                                    xLocLeft, 
                                                    firstLeft ? yLocLeft : GetyLocLeft());
                        firstLeft = false;

                        break;
                }

                LinkObjects l = new LinkObjects(od, linkObject);
                l.LinkToText = String.Format(OnErrorLinkMsg,
                    od.OnErrorObjectType,
                    od.OnErrorObjectName);

                AddLink(opNode.Port, onErrorNode.Port, string.Empty, l, onErrorPen, Arrows.None);
            }

            // Steps that contain this operation go down the left column. Each step's jobs go one
            // column further left, starting on that step's row.
            SortedList stepList = GetSteps().ContainedInSteps(FrmMain.CurrentAppName, od.Name);

            GoIconicNode stepNode = null;
            // Places the operation level with a middle step. compareValue rises only for steps
            // that have a job list, and when it equals Count/2 the operation moves to that step's
            // row. With one step both values are 0, so a step that has jobs matches.
            int stepCount = stepList != null ? stepList.Count / 2 : 0;
            int compareValue = stepList != null ? GetCompareValue(stepList.Count) : 0;
            if (stepList != null)
            {
                foreach (DictionaryEntry de in stepList)
                {
                    StepData sd = (StepData)de.Value;

                    stepNode = MakeIconicNode(new DvStep(false, sd), 5, ObjectTypes.Step.ToString(), sd.Name, sd, xLocLeft, firstLeft ? yLocLeft : GetyLocLeft());


                    LinkObjects l = new LinkObjects(od, sd);
                    l.LinkToText = String.Format(ObjectInObjectLinkMsg, ObjectTypes.Step.ToString(), sd.Name, ObjectTypes.Operation.ToString(), od.Name);
                    AddLink(opNode.Port, stepNode.Port, string.Empty, l, normalPen, Arrows.None);
                    firstLeft = false;

                    SortedList jobList = GetJobs().StepContainedInJobs(FrmMain.CurrentAppName, sd.Name);

                    if (jobList != null)
                    {
                        // Jobs start one column (250) to the left of the step, on the step's row,
                        // and go down 60 per job.
                        float xStart = xLocLeft - xIncrement;
                        float yStart = yLocLeft;

                        GoIconicNode jobNode = null;
                        // The step moves to the row of job number Count/2, counting from 1. With 4
                        // jobs that is the second job's row; with 1 job the target is 0, which the
                        // counter never reaches, so the step stays where it is.
                        int stepJobCount = jobList.Count / 2;
                        int stepCompareValue = 1;
                         
                        foreach (DictionaryEntry dejl in jobList)
                        {
                            JobData jd = (JobData)dejl.Value;

                            jobNode = MakeIconicNode(new DvJob(false, jd), 
                                                    2, 
                                                    ObjectTypes.Job.ToString(), 
                                                    jd.Name, 
                                                    jd, 
                                                    xStart,
                                                    yStart);

                            LinkObjects lj = new LinkObjects(sd, jd);
                            lj.LinkToText = String.Format(ObjectInObjectLinkMsg, ObjectTypes.Job.ToString(), jd.Name, ObjectTypes.Step.ToString(), sd.Name);
                            AddLink(stepNode.Port, jobNode.Port, string.Empty, lj, normalPen, Arrows.None);
                            firstLeft = false;
                            if (stepCompareValue == stepJobCount)
                            {
                                stepNode.Position = new PointF(stepNode.Position.X, yStart);
                            }
                            stepCompareValue++;

                            yStart += yIncrement;
                        }

                        if (compareValue == stepCount)
                        {
                            opNode.Position = new PointF(opNode.Position.X, yLocLeft);
                        }

                        compareValue++;

                        // Leaves the left cursor on the last job's row, so the next step's
                        // GetyLocLeft lands one row lower. For example, yLocLeft 100 and 3 jobs at
                        // 100, 160 and 220 leave it at 220, and the next step goes at 280.
                        yLocLeft = yStart - yIncrement;

                        // Scrolls the view one page along x in the negative direction, toward the
                        // job columns.
                        goView.ScrollPage(-1, 0);
                    }
                }
            }
        }
        
        /// <summary>
        /// Switches the control into dependency mode. It sets the Diagram help topic, clears the
        /// view and records "Dependency" as the type, so refresh and help act on dependency
        /// diagrams.
        /// </summary>
        private void DiagramInit()
        {
            AdminHelp.SetHelp(this,this.hlpDiagramViewHtml,Enum.GetName(typeof(HelpTopics), HelpTopics.Diagram)); 
            
            diagramObject = false;
            ResetDiagramView();
            processDependency = true;
            objectType = "Dependency";
            processDependency = true;
        }

        /// <summary>
        /// Draws the dependency diagram for name, filtered to one object type and object name. All
        /// three are stored so a refresh redraws the same filtered view.
        /// </summary>
        internal void DiagramDependencies(string name,
                                          string objectType, 
                                          string objectName)
        {
            DiagramInit();
            // Qualified because the objectName parameter hides the static field. The static field
            // receives name, which refresh and list view redraw with, by the same filter.
            DiagramViewControl.objectName = name;
            dependsObjectType = objectType;
            dependsObjectName = objectName;

            // Each draw gets a new support object bound to the static view.
            dependsDoc = new DependsDiagramSupport(MyGoView);
            PointF p = goView.DocPosition;
            goView.DocPosition = p;
            // InitNodes builds the nodes, receiving the filter values.
            dependsDoc.InitNodes(name, objectType, objectName);
        }

        /// <summary>
        /// Draws the dependency diagram without a filter. Setting dependsObjectType to null makes
        /// RedrawDependencies choose this overload again.
        /// </summary>
        internal void DiagramDependencies(string name)
        {
            DiagramInit();
            objectName = name;
            dependsObjectType = null;
            dependsDoc = new DependsDiagramSupport(MyGoView);
            PointF p = goView.DocPosition;
             goView.DocPosition = p;
             dependsDoc.InitNodes();

        }

        /// <summary>
        /// Redraws the dependency diagram by the stored name and, where it was filtered, its filter.
        /// </summary>
        private void RedrawDependencies()
        {
            // Only the type decides the branch; the stored object name is used only together with
            // a non-null type.
            if (dependsObjectType != null)
                DiagramDependencies(objectName, dependsObjectType, dependsObjectName);
            else
                DiagramDependencies(objectName);
        }

        /// <summary>
        /// The static view that every instance and the dependency support draw into.
        /// </summary>
        internal static GoView MyGoView
        {
            get { return goView; }
        }

        #endregion Diagram display methods


        private void mnuExpand_Click(object sender, System.EventArgs e)
        {

            GoSelection gos = goView1.Selection;
            if (gos.First != null)
            {
                GoIconicNode n = (GoIconicNode)gos.First;
            }

        }

        private void goView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GoSelection gos = goView1.Selection;
            if (gos.First != null)
            {
                if (gos.First is GoIconicNode)
                {
                    GoIconicNode n = (GoIconicNode)gos.First;
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap the size of rectangle, filled top to bottom with a gradient from
        /// colStart to colEnd. The Graphics and the brush are disposed here, and the caller owns
        /// the image. A zero width or height makes the Bitmap constructor throw.
        /// </summary>
        internal static Image GradientRect(Rectangle rectangle, Color colStart, Color colEnd)
        {
            Image i = new Bitmap(rectangle.Width, rectangle.Height);
            using (Graphics bm = Graphics.FromImage(i))
            {


                using (LinearGradientBrush lb = new LinearGradientBrush(rectangle, colStart, colEnd, LinearGradientMode.Vertical))
                {
                    bm.FillRectangle(lb, rectangle);
                }
            }
            return i;
        }

        /// <summary>
        /// Restores the previously hovered link to the pen saved before it was highlighted. If the
        /// new object under the mouse is a link, its pen is saved and replaced with hoverPen.
        /// Hovering a non-link only restores the old link.
        /// </summary>
        private void goView1_ObjectHover(object sender, Northwoods.Go.GoObjectEventArgs e)
        {
            if (hoverGol != null)
            {
                hoverGol.Pen = savePen;
            }

            if (e.GoObject is GoLink)
            {
                hoverGol = (GoLink)e.GoObject;
                savePen = hoverGol.Pen;
                hoverGol.Pen = hoverPen;
            }
        }

        private void tbZoomIn_Click(object sender, System.EventArgs e)
        {
            // Divides the scale by 0.9 and rounds to two decimals; 1.0 becomes 1.11.
            float newDocScale = (float)Math.Round(goView.DocScale / .9 * 100) / 100;
            goView.DocScale = newDocScale;
        }

        private void tbPrint_Click(object sender, System.EventArgs e)
        {
            goView.PrintPreview();
        }

        private void tbZoomOut_Click(object sender, System.EventArgs e)
        {
            // Multiplies the scale by 0.9 and rounds to two decimals. 1.0 becomes 0.9, and 1.11
            // goes back to 1.0, because 0.999 rounds to 1.00.
            float newDocScale = (float)Math.Round(goView.DocScale * .9 * 100) / 100;
            goView.DocScale = newDocScale;
        }

        private void tbNormal_Click(object sender, System.EventArgs e)
        {
            // Back to 100 percent.
            goView.DocScale = 1F;
        }

        private void tbFit_Click(object sender, System.EventArgs e)
        {
            // Rescales so the whole document fits in the view.
            goView.RescaleToFit();
        }

        /// <summary>
        /// Redraws the current diagram. Dependency mode is checked first and then the stored object
        /// type. If the stored type is not Operation, Step or Job, nothing is redrawn.
        /// </summary>
        private void tbListview_Click(object sender, System.EventArgs e)
        {
            if (processDependency == true)
            {
                RedrawDependencies();
                return;
            }


            if (objectType == ObjectTypes.Operation.ToString())
            {
                DiagramOperation(objectName);
                return;
            }

            if (objectType == ObjectTypes.Step.ToString())
            {
                DiagramStep(objectName);
                return;
            }

            if (objectType == ObjectTypes.Job.ToString())
            {
                DiagramJob(objectName);
                return;
            }
        }

        /// <summary>
        /// Shows or hides the main form's tab control and its status splitter together. The control
        /// docks to the top while the tab is visible and fills the form while it is hidden.
        /// </summary>
        private void tbHideShowStatus_Click(object sender, System.EventArgs e)
        {
            FrmMain.MyTabMain.Visible = !FrmMain.MyTabMain.Visible;
            FrmMain.MyFrmMain.splitListStatus.Visible = !FrmMain.myFrmMain.splitListStatus.Visible;
            if (FrmMain.MyTabMain.Visible)
            {
                this.Dock = DockStyle.Top;
            }
            else
            {
                this.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Same dispatch as the list-view button: dependency mode first, then the stored object
        /// type. The fetch is fresh because each Diagram method reads the records again through the
        /// facades.
        /// </summary>
        private void tbRefresh_Click(object sender, System.EventArgs e)
        {
            if (processDependency == true)
            {
                RedrawDependencies();
                return;
            }
            if (objectType == ObjectTypes.Operation.ToString())
            {
                DiagramOperation(objectName);
                return;
            }

            if (objectType == ObjectTypes.Step.ToString())
            {
                DiagramStep(objectName);
                return;
            }

            if (objectType == ObjectTypes.Job.ToString())
            {
                DiagramJob(objectName);
                return;
            }
        }

        /// <summary>
        /// Shows the shared color dialog modally. Its colors reach the pens on the next redraw,
        /// through SetColors.
        /// </summary>
        private void tbOptions_Click(object sender, System.EventArgs e)
        {
            frmColors.ShowDialog(this);
        }

        private void tbHelp_Click(object sender, System.EventArgs e)
        {
            // The help topic follows diagramObject: DiagramView for object diagrams and Diagram
            // for dependency diagrams.
            if(diagramObject)
            {
                AdminHelp.MyHelp(this, HelpTypes.Application, Enum.GetName(typeof(HelpTopics), HelpTopics.DiagramView));
            }
            else
            {
                AdminHelp.MyHelp(this, HelpTypes.Application, Enum.GetName(typeof(HelpTopics), HelpTopics.Diagram));
            }
        }

    }
}
