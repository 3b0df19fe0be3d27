/*
 * Acts as the "Parameter Groups" node of the admin tree. It loads the application's parameter
 * groups from a remote facade into the shared list view, builds the list and tree context menus,
 * and opens the FrmParamGroups dialog to add or edit a group. Deletion walks the list's whole
 * selection and asks about each item through FrmMain.MsgBox. A report is built by copying the
 * groups, their parameter links and the linked parameters into a three-table DataSet for the
 * report document. The list is loaded through FillList, which both refresh methods and the Refresh
 * menu entry call. FillList also rebuilds both context menus.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Security.Principal;
using CrystalDecisions.CrystalReports.Engine;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
  public class ParameterGroupNode : BaseNode, INode
  {
    /// <summary>
    /// This file name is passed to GetCrReport in CreateReport.
    /// </summary>
    private const string reportName = "ParameterGroupReport.rpt";

    /// <summary>
    /// The same text is used for the tree node's label, for its TVNode and for the DisplayName
    /// property.
    /// </summary>
    internal static string displayName = "Parameter Groups";

    /// <summary>
    /// The facade is static, so once it has been fetched every instance of this class shares it.
    /// </summary>
    private static IFacade parameterGroupsFacade = null;
    /// <summary>
    /// The same index is set for both the normal and the selected image, so the node's icon stays
    /// the same when the node is selected.
    /// </summary>
    private const int PARAMETER_GROUP_IMAGE_INDEX = 17;

    TreeNode node;
    TVNode nodeType;

    // ********************************************************************
    // Constructor
    // ********************************************************************
    public ParameterGroupNode(string appName)
    {
      this.appName = appName;
    }

    // ********************************************************************
    // ParameterGroupsFacade
    // ********************************************************************
    internal static IFacade ParameterGroupsFacade
    {
      // The facade is fetched through RemoteRequest only on the first get. Assigning null through
      // the setter makes the next get fetch a new one.
      get 
      {
        if (parameterGroupsFacade == null)
        {
          string url = FacadeUrl.ParameterGroups.ToString();
          parameterGroupsFacade = RemoteRequest.Instance().GetFacadeObject(url);
        }
        return parameterGroupsFacade; 
      }
      set { parameterGroupsFacade = value; }
    }

    // ********************************************************************
    // INode implementation
    // ********************************************************************
    public SortedList ParameterGroups
    {
      // Returns the list that AddItems last loaded from the facade.
      get { return sortedList; }
    }

    public string DisplayName
    {
      get { return displayName; }
    }

    public string AppName
    {
      get { return appName; }
      set { appName = value; }
    }

    private void New_Click(object sender, System.EventArgs e)
    {
      // Uses the dialog constructor that takes no group name, which puts the dialog in add mode.
      FrmParamGroups frm = new FrmParamGroups(tv, lv, this);
      frm.ShowDialog();
    }
  
    public void Edit_Click(object sender, System.EventArgs e)
    {
      // Does nothing when no item is selected. Otherwise the first selected item's text is passed
      // as the name of the group to edit.
      if (lv.SelectedItems.Count == 0) return;

      FrmParamGroups frm = new FrmParamGroups(tv, lv, lv.SelectedItems[0].Text, this);
      frm.ShowDialog();
    }

    private void Runbook_Click(object sender, System.EventArgs e)
    {
      if (lv.SelectedItems.Count == 0) return;

      // Like Edit_Click, this uses only the first selected item.
      ShowRunbook(appName, "ParameterGroup", lv.SelectedItems[0].Text);
    }

    private void Refresh_Click(object sender, System.EventArgs e)
    {
      FillList(appName);
    }
  
    private void Help_Click(object sender, System.EventArgs e)
    {
      AdminHelp.MyHelp(frmMain, HelpTypes.Topic, HelpTopics.ParameterGroups.ToString());
    }

    // ********************************************************************
    // AddContextMenuLv
    // ********************************************************************
    private void AddContextMenuLv()
    {
      // The menu is cleared first because FillList rebuilds it on every load; without the clear,
      // each refresh would append a second copy of every entry. A "-" entry adds a separator.
      cmLv.Items.Clear();
      cmLv.Items.Add("New Parameter Group List", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Delete Parameter Group List", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new EventHandler(Delete_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Edit_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(Runbook_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new EventHandler(Refresh_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new EventHandler(ReportView_Click));
      cmLv.Items.Add("-");
      cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
    }

    // ********************************************************************
    // AddContextMenuTv
    // ********************************************************************
    private void AddContextMenuTv()
    {
      // Holds only the entries that make sense with no list item selected: new, refresh and help.
      cmTv.Items.Clear();
      cmTv.Items.Add("New Parameter Group List", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new EventHandler(New_Click));
      cmTv.Items.Add("-");
      cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Refresh_Click));
      cmTv.Items.Add("-");
      cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new EventHandler(Help_Click));
    }

    // ********************************************************************
    // InitialNode
    // ********************************************************************
    public void InitialNode()
    {
      // A node must already be selected in the tree, because the new node is added under
      // tv.SelectedNode.
      node = new TreeNode(displayName);
      node.ImageIndex = PARAMETER_GROUP_IMAGE_INDEX;
      node.SelectedImageIndex = PARAMETER_GROUP_IMAGE_INDEX;

      nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.ParemterGroups);
      // Tag points back to this object, so code that handles the tree can reach this node's INode
      // methods from the selected TreeNode.
      node.Tag = this;

      tv.SelectedNode.Nodes.Add(node);
    }

    // ********************************************************************
    // FillList
    // ********************************************************************
    public void FillList(string appName)
    {
      try
      {
        // The given name is stored first, because AddItems and the menu handlers read appName.
        this.appName = appName;

        // Clear removes the columns as well as the items, so SetColumnHeaders must run before any
        // items are added.
        lv.Clear();

        SetColumnHeaders();

        Cursor.Current = Cursors.WaitCursor;

        AddItems();

        AddContextMenuTv();
        AddContextMenuLv(); // Additional options specific to this node
      }
      catch (System.Exception ex)
      {
        // Any failure while loading is shown to the user and is not rethrown. The finally block
        // still resets the cursor.
        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    // ********************************************************************
    // AddItems
    // ********************************************************************
    private void AddItems()
    {
      lv.View = System.Windows.Forms.View.Details;

      lv.FullRowSelect = true;

      lv.Sorting = SortOrder.Ascending;

      // The count label is blanked first, so it stays empty if the facade returns null.
      FrmMain.MyFrmMain.sbListCount.Text = "";

      sortedList = ParameterGroupsFacade.Items(appName);
      // The total is shown before the loop, and the loop then writes a running count. With 3
      // groups the label shows "Items: 3", then 1, 2 and 3.
      if (sortedList != null) FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();

      // An empty or null list returns here, before the list view's back color is set.
      if (sortedList == null || sortedList.Count == 0) return;

      int i;
      ParamGroupData item;
      try
      {
        lv.ListViewItemSorter = null;

        i = 0;
        foreach (DictionaryEntry entry in sortedList)
        {
          item = (ParamGroupData)entry.Value;

          // The name goes into column 0 and the description into column 1, matching the two
          // headers from SetColumnHeaders.
          ListViewItem listViewItem = new ListViewItem(item.Name.ToString());
          listViewItem.SubItems.Add(item.Description.ToString());

          lv.Items.Add(listViewItem);
          i++;
          FrmMain.MyFrmMain.sbListCount.Text = "Items: " + i.ToString();
        }
      }
      catch(System.Exception error){
        // An error part-way through is shown in a message box; the items already added stay in the
        // list, and the back color is still applied.
        MessageBox.Show(error.Message.ToString());
      }
      SetListViewBackColor(lv); 
    }

    // ********************************************************************
    // SetColumnHeaders
    // ********************************************************************
    private void SetColumnHeaders()
    {
      lv.View = System.Windows.Forms.View.Details;
      // The widths come from GetHdrNameSize (150) and GetHdrDescriptionSize (2500).
      lv.Columns.Add("Parameter Group Name", GetHdrNameSize, HorizontalAlignment.Left);
      lv.Columns.Add("Description", GetHdrDescriptionSize, HorizontalAlignment.Left);    

      // Column sorting
      FrmMain.lvSort.SetColumns(new ListViewCompareType[] {ListViewCompareType.String, ListViewCompareType.String}, true, 0);
      // The list is sorted on column 0 only when the comparer covers at least as many columns as
      // the list has. Here that is two string columns.
      if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
        FrmMain.lvSort.SortColumn(lv, 0);
    }

    // ********************************************************************
    // TreeView no implementation because the items are processed
    // in ParameterNode nothing is selected in the List View
    // ********************************************************************
    public void FillTv()
    {
    }

    public void FillTvMenu()
    {
    }

    public void FillLvMenu()
    {
    }

    public void FillToolBar()
    {
    }

    // ********************************************************************
    // RefreshTv
    // ********************************************************************
    public void RefreshTv()
    {
      // This node adds no child tree nodes, so refreshing the tree only reloads the list.
      FillList(appName);
    }

    // ********************************************************************
    // RefreshList
    // ********************************************************************
    public void RefreshList()
    {   
      FillList(appName);
    }

    // ********************************************************************
    // Delete TV
    // ********************************************************************
    public void DeleteTvNode()
    {
    }

    // ********************************************************************
    // Delete List
    // ********************************************************************
    public void DeleteListNode()
    {
      // Only the first selected item's text is passed on. DeleteParamGroup itself walks the whole
      // selection.
      if (lv.SelectedItems.Count == 0) return;

      try
      {
        DeleteParamGroup(lv.SelectedItems[0].Text);
      }
      catch (System.ApplicationException error)
      {
        // Only ApplicationException is handled here. Other exception types propagate to the
        // caller.
        RemoteRequest.ProcessError("Delete", error);
      }
    }

    // ********************************************************************
    // DeleteParamGroup
    // ********************************************************************
    public void DeleteParamGroup(string name)
    {
      // Result is set to Yes before the first MultiSelect call. After each call it decides what
      // happens: Cancel stops the loop, and Yes or YesAll deletes the current item.
      FrmMain.MsgBox.Result = MsgBoxButtons.Yes;

      // items collects the list entries whose groups were deleted. It is cleared so that entries
      // from an earlier delete are not removed again.
      items.Clear();

      // BeginUpdate holds off redrawing until EndUpdate runs in the finally block, so the list is
      // redrawn only once.
      lv.BeginUpdate();

      try
      {
        for(int i = 0; i < lv.SelectedItems.Count; i++)
        {
          MultiSelect(lv, "Delete", i, "Parameter Group", lv.SelectedItems[i].Text, "from the list");

          if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel) break;

          if (FrmMain.MsgBox.Result == MsgBoxButtons.Yes || FrmMain.MsgBox.Result == MsgBoxButtons.YesAll)
          {
            Cursor.Current = Cursors.WaitCursor;

            ParamGroupData paramGroupData = new ParamGroupData();
            // The group name comes from column 0, which holds the item's text.
            paramGroupData.Name = lv.SelectedItems[i].SubItems[0].Text;
            paramGroupData.AppName = appName;

            ParameterGroupsFacade.Delete(paramGroupData);

            // Removal waits until after this loop, because removing an item now would shift the
            // lv.SelectedItems indexes the loop still uses. If a Delete call throws, this removal
            // is never reached, so groups already deleted stay listed until the next refresh.
            items.Add(lv.SelectedItems[i]);

            Cursor.Current = Cursors.Default;
          }
        }

        for(int i = 0; i < items.Count; i++)
        {
          // Each item's position is looked up again, because every removal shifts the items after
          // it. If A, B and C were deleted, A is at index 0; once A is removed, B is at index 0
          // too.
          int index = lv.SelectedItems.IndexOf((ListViewItem)items[i]);
          lv.SelectedItems[index].Remove();
        }
      }

      finally 
      { 
        Cursor.Current = Cursors.Default;
        lv.EndUpdate();
        // MsgBox is cleared whether the loop finished, was cancelled or threw.
        FrmMain.MsgBox = null; 
      }
    }
    // ********************************************************************
    // Delete command
    // ********************************************************************
    private void Delete_Click(object sender, System.EventArgs e)
    {
      if (lv.SelectedItems.Count == 0) return;

      try
      {
        DeleteParamGroup(lv.SelectedItems[0].Text);
      }
      catch (System.ApplicationException error)
      {
        RemoteRequest.ProcessError("Delete", error);
      }
    }  

    // ********************************************************************
    // AddTvNode
    // ********************************************************************
    public void AddTvNode()
    {
    }

    // ********************************************************************
    // AddListNode
    // ********************************************************************
    public void AddListNode()
    {
    }

    // ********************************************************************
    // CreateParamGroupReport
    // ********************************************************************
    internal void CreateParamGroupReport(ReportDocument crReport)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // A null list from the facade makes the foreach below throw. The catch block shows that
        // exception.
        SortedList sortedList = ParameterGroupsFacade.Items(appName);

        DataSet dataSet = new DataSet();                

        // Create the Data set
        DataTable paramGroupTable = dataSet.Tables.Add("ParamGroup");
        // Columns.Add returns the column it creates, so the columns and the primary key are
        // defined in one step. The key lets Rows.Contains look rows up by their key values.
        paramGroupTable.PrimaryKey = new DataColumn[2] {paramGroupTable.Columns.Add("AppName", System.Type.GetType("System.String")),
                                paramGroupTable.Columns.Add("Name", System.Type.GetType("System.String"))};
        paramGroupTable.Columns.Add("Description", System.Type.GetType("System.String"));
        paramGroupTable.Columns.Add("Value", System.Type.GetType("System.Int32"));
 
        DataTable paramGroupParamTable = dataSet.Tables.Add("ParamGroupParam");
        paramGroupParamTable.PrimaryKey = new DataColumn[3] {paramGroupParamTable.Columns.Add("AppName", System.Type.GetType("System.String")),
                                       paramGroupParamTable.Columns.Add("ParamGroupName", System.Type.GetType("System.String")),
                                       paramGroupParamTable.Columns.Add("ParamName", System.Type.GetType("System.String"))};

        DataTable paramTable = dataSet.Tables.Add("Param");
        paramTable.PrimaryKey = new DataColumn[2] {paramTable.Columns.Add("AppName", System.Type.GetType("System.String")),
                                          paramTable.Columns.Add("Name", System.Type.GetType("System.String"))};                            
        paramTable.Columns.Add("Description", System.Type.GetType("System.String"));   
        paramTable.Columns.Add("ParamValue", System.Type.GetType("System.String"));
        paramTable.Columns.Add("Hide", System.Type.GetType("System.Int32"));

        // Populate the dataset for the report
        object[] key = new object[3]; // 3 Elements to search for
        // The key arrays are reused on every pass. Rows.Contains reads their values at the moment
        // of the call, so refilling them before each check is enough.
        object[] paramKey = new object[2]; // 2 Elements to search for
        DataRow dataRow, paramGroupParamDataRow, paramDataRow;
        foreach(DictionaryEntry entry in sortedList)
        {
          ParamGroupData paramGroup = (ParamGroupData)entry.Value;

          dataRow = paramGroupTable.NewRow();

          dataRow["AppName"] = appName;
          dataRow["Name"] = paramGroup.Name;
          dataRow["Description"] = paramGroup.Description;
         
          // No duplicate check is made here, so two groups with the same name for this application
          // would make Rows.Add throw on the primary key.
          paramGroupTable.Rows.Add(dataRow);

          foreach(DictionaryEntry paramEntry in paramGroup.ParamGroupParams)
          {
            ParamGroupParamData paramGroupParam = (ParamGroupParamData)paramEntry.Value;

            key[0] = appName;
            key[1] = paramGroup.Name;
            key[2] = paramGroupParam.ParamName;

            // Each link between a group and a parameter is added only once. The parameter itself
            // is fetched only when its link is new.
            if (!paramGroupParamTable.Rows.Contains(key))
            {
              paramGroupParamDataRow = paramGroupParamTable.NewRow();
              paramGroupParamDataRow["AppName"] = appName;
              paramGroupParamDataRow["ParamGroupName"] = paramGroup.Name;
              paramGroupParamDataRow["ParamName"] = paramGroupParam.ParamName;
              
              paramGroupParamTable.Rows.Add(paramGroupParamDataRow);

              // The parameter's details come from ParameterNode's facade. A null result adds the
              // link row without a matching Param row.
              ParamData param = (ParamData)ParameterNode.ParamFacade.Item(appName, paramGroupParam.ParamName);
              if (param != null)
              {
                paramKey[0] = appName;
                paramKey[1] = param.Name;

                // A parameter shared by several groups gets only one Param row. If groups G1 and
                // G2 both use P, there are two link rows but one Param row.
                if (!paramTable.Rows.Contains(paramKey))
                {
                  paramDataRow = paramTable.NewRow();

                  paramDataRow["AppName"] = appName;
                  paramDataRow["Name"] = param.Name;
                  paramDataRow["Description"] = param.Description;
                  paramDataRow["ParamValue"] = param.ParamValue;
                  paramDataRow["Hide"] = param.Hide;
                  
                  paramTable.Rows.Add(paramDataRow);    
                }
              }
            }
          }
        }

        // Report arguments                                   
        crReport.SetDataSource(dataSet);
        // These two values fill the report's @AppName and @ReportUserId parameters.
        // WindowsIdentity.GetCurrent().Name gives the account running the admin tool.
        crReport.SetParameterValue("@AppName", appName);
        crReport.SetParameterValue("@ReportUserId", WindowsIdentity.GetCurrent().Name);

        SetViewerOptions(crReport);
      }
      catch(System.Exception error)
      {
        MessageBox.Show(error.ToString());
      }      
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    public void CreateReport()
    {
      // Nothing happens if GetCrReport does not return a report.
      ReportDocument crReport = GetCrReport(reportName);
      if (crReport == null) return;

      CreateParamGroupReport(crReport);
    }

    private void ReportView_Click(object sender, System.EventArgs e)
    {
      // The main form handles switching to its report view.
      frmMain.SetReportView();
    }

    // ********************************************************************
    // GetHelpContextId
    // ********************************************************************
    public int GetHelpContextId()
    {
      return 0;
    }

    // ********************************************************************
    // Properties
    // ********************************************************************
    private int GetHdrNameSize
    {
      get { return 150; }
    }
    private int GetHdrDescriptionSize
    {
      get { return 2500; }
    }

    public void UpdateToolBar(ToolStrip tb)
    {
      // Enables the Paste button of tbMain, found by its ToolBarOption position.
      tbMain.Items[(int)ToolBarOption.Paste].Enabled = true;
    }

    public void UpdateToolBarLv(ToolStrip tb)
    {
      tbMain.Items[(int)ToolBarOption.Paste].Enabled = true;
    }

    public void ShowForm(bool addNew)
    {
      FrmParamGroups frm = null;
      // Edit mode uses lv.SelectedItems[0], so an item must be selected; with an empty selection
      // that index throws.
      if (!addNew)
      {
        frm = new FrmParamGroups(tv, lv, lv.SelectedItems[0].Text, this);
      }
      else
      {
        // Add new
        frm = new FrmParamGroups(tv, lv, this);
      }

      frm.ShowDialog();
    }
  }
}
