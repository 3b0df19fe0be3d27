/*
 * Gives the admin application one shared place to hold its window, application name and main
 * user-interface controls, so code that was not handed these objects can still reach them. Callers
 * obtain the single object through GetNodeDataInstance, store the references through the setters
 * and read them back later through the getters. The object only holds references, so every reader
 * sees the same live controls. A getter returns null until some caller has set that value.
 */
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class NodeData
	{
		/// <summary>
		/// The constructor is private, so GetNodeDataInstance is the only way to get an instance.
		/// </summary>
		private NodeData()
		{
		}

    private static NodeData nodeData;
    public static NodeData GetNodeDataInstance()
    {
      // The instance is created on the first call, and every later call returns that same object.
      // A value set through one caller's reference is therefore seen by every other caller.
      if (nodeData == null) nodeData = new NodeData();
      return nodeData;
    }

    private string appName;        // AppName
    private FrmMain frmMain;       // MDI FrmMain
    private TreeView tv;           // Admin TreeView
    private ListView lv;           // Admin ListView
    private ImageList il;          // Shared ImageList
    private ListView lvProcess;    // Process ListView
    private ListView lvStatus;     // Status ListView
    private ListView lvHistory;    // Status History ListView
    private ListView lvScheduled;  // Status Scheduled ListView
    private ContextMenuStrip cmTv; // ContextMenu for TreeView
    private ContextMenuStrip cmLv; // ContextMenu for ListView
    private ContextMenuStrip cmSv; // ContextMenu for Status ListView Controls 
    private ToolStrip tbMain;      // Admin ToolBar
    
    private CrystalReportViewer crViewer;  // Report Viewer control on the Main Form

    /// <summary>
    /// The properties below are plain pass-throughs to their fields, with no checks or change
    /// events.
    /// </summary>
    public string AppName
    {
      get { return appName; }
      set { appName = value; }
    }

    public FrmMain FrmMain
    {
      get { return frmMain; }
      set { frmMain = value; }
    }
    public TreeView Tv
    {
      get { return tv; }
      set { tv = value; }
    }
    public ListView Lv
    {
      get { return lv; }
      set { lv = value; }
    }
    public ImageList Il
    {
      get { return il; }
      set { il = value; }
    }
    public ListView LvProcess
    {
      get { return lvProcess; }
      set { lvProcess = value; }
    }
    public ListView LvStatus
    {
      get { return lvStatus; }
      set { lvStatus = value; }
    }
    public ListView LvHistory
    {
      get { return lvHistory; }
      set { lvHistory = value; }
    }
    public ListView LvScheduled
    {
      get { return lvScheduled; }
      set { lvScheduled = value; }
    }
    public ContextMenuStrip CmTv
    {
      get { return cmTv; }
      set { cmTv = value; }
    }
    public ContextMenuStrip CmLv
    {
      get { return cmLv; }
      set { cmLv = value; }
    }
    public ContextMenuStrip CmSv
    {
      get { return cmSv; }
      set { cmSv = value; }
    }
    public ToolStrip TbMain
    {
      get { return tbMain; }
      set { tbMain = value; }
    }
    public CrystalReportViewer CrViewer
    {
      get { return crViewer; }
      set { crViewer = value; }
    }
  }
}
