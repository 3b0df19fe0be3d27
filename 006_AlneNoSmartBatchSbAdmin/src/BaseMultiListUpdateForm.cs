using System.Windows.Forms;
using System.Xml.Schema;
using System.Collections;
using ComponentFactory.Krypton.Toolkit;

using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;

namespace AlneNo.SmartBatch.SbAdmin
{
  /// <summary>
  /// Summary description for BaseMultiListUpdateForm.
  /// </summary>
  public class BaseMultiListUpdateForm : KryptonForm
  {
    /* IFacade objects */
    internal IFacade job = null; // used by sub classes
    /// <summary>
    /// These four fields cache facades fetched on first use by the Get...Object methods; a non-null
    /// value is returned as is, never fetched again.
    /// </summary>
    internal IFacade step = null; // used by sub classes
    internal IFacade operation = null; // used by sub classes
    internal IFacade parameter = null; // used by sub classes  

    /// <summary>
    /// Constructor
    /// </summary>
    public BaseMultiListUpdateForm()
    {
    }

    /// <summary>
    /// Remove the selected item from a standard list box
    /// </summary>
    protected void RemoveItem(ListBox lb, KryptonButton btnApply)
    {
      // SelectedIndex is -1 when nothing is selected; Apply is only enabled when something was
      // actually removed.
      if (lb.SelectedIndex != -1)
      {
        lb.Items.RemoveAt(lb.SelectedIndex);
        btnApply.Enabled = true;
      }
    }

    /// <summary>
    /// Remove the selected item from a krypton list box
    /// </summary>
    internal void RemoveItem(KryptonListBox lb, KryptonButton btnApply)
    {
      if (lb.SelectedIndex != -1)
      {
        lb.Items.RemoveAt(lb.SelectedIndex);
        btnApply.Enabled = true;
      }
    }
		
    /// <summary>
    /// Move the item up in a krypton list box
    /// </summary>
    internal void MoveItemUp(KryptonListBox lb, KryptonButton btnApply)
    {
      // Nothing selected
      if (lb.SelectedIndex == -1)
        return;

      // Need at least two items
      if (lb.Items.Count > 1)
      {
        // Could not move first item up any higher
        if (lb.SelectedIndex == 0)
          return;

        int from = lb.SelectedIndex;

        // Items are copied as strings, so after the swap both entries hold their ToString text,
        // not the original objects.
        string fromVal = lb.Items[from].ToString();
        string toVal   = lb.Items[from-1].ToString();

        // Swap item at lower to higher index
        lb.Items.RemoveAt(from);
        // Swap by remove and insert at the same index: for from=3, item 3 becomes the old item 2,
        // then index 2 gets the old item 3.
        lb.Items.Insert(from, toVal);

        // Swap item at higher to lower index
        lb.Items.RemoveAt(from-1);
        lb.Items.Insert(from-1, fromVal);

        // Selection follows the moved item, so repeated clicks keep moving the same entry upward.
        lb.SelectedIndex = from-1;

        // Apply is enabled only after a real move; the first-item and single-item cases return
        // without changing it.
        btnApply.Enabled = true;
      }
    }

    /// <summary>
    /// Move the item up in a checked list box
    /// </summary>
    protected void MoveItemUp(CheckedListBox lb, KryptonButton btnApply)
    {
      // Nothing selected
      if (lb.SelectedIndex == -1)
        return;

      // Need at least two items
      if (lb.Items.Count > 1)
      {
        // Could not move first item up any higher
        if (lb.SelectedIndex == 0)
          return;

        int from = lb.SelectedIndex;
        
        // Values are taken before any removal because RemoveAt shifts later indexes; reading after
        // the first RemoveAt would fetch the wrong neighbour.
        object fromVal = lb.Items[from].ToString();
        CheckState fromState = lb.GetItemCheckState(from);
        
        object toVal   = lb.Items[from-1].ToString();
        CheckState toState = lb.GetItemCheckState(from-1);
        
        // Swap item at lower to higher index
        lb.Items.RemoveAt(from);
        lb.Items.Insert(from, toVal);

        // Swap item at higher to lower index
        lb.Items.RemoveAt(from-1);
        lb.Items.Insert(from-1, fromVal);

        lb.SelectedIndex = from-1;
        
        // Set the states of the selected items
        lb.SetItemCheckState(from, toState);
        lb.SetItemCheckState(from-1, fromState);

        btnApply.Enabled = true;
      }
    }

    /// <summary>
    /// Move the item down in a krypton list box
    /// </summary>
    internal void MoveItemDown(KryptonListBox lb, KryptonButton btnApply)
    {
      // Nothing selected
      if (lb.SelectedIndex == -1)
        return;

      // Need at least two items
      if (lb.Items.Count > 1)
      {
        // Could not move last item down any lower
        if (lb.SelectedIndex == lb.Items.Count-1)
          return;
				
        int from = lb.SelectedIndex;

        string fromVal = lb.Items[from].ToString();
        string toVal   = lb.Items[from+1].ToString();
        
        // Swap item at lower to higher index
        lb.Items.RemoveAt(from);
        // For from=1, index 1 takes the old item 2 and index 2 takes the old item 1; the selection
        // then moves to 2.
        lb.Items.Insert(from, toVal);

        // Swap item at higher to lower index
        lb.Items.RemoveAt(from+1);
        lb.Items.Insert(from+1, fromVal);

        lb.SelectedIndex = from+1;

        btnApply.Enabled = true;
      }
    }

    /// <summary>
    /// Move the item down in a checked list box
    /// </summary>
    protected void MoveItemDown(CheckedListBox lb, KryptonButton btnApply)
    {
      // Nothing selected
      if (lb.SelectedIndex == -1)
        return;

      // Need at least two items
      if (lb.Items.Count > 1)
      {
        // Could not move last item down any lower
        if (lb.SelectedIndex == lb.Items.Count-1)
          return;

        int from = lb.SelectedIndex;

        string fromVal = lb.Items[from].ToString();
        CheckState fromState = lb.GetItemCheckState(from);
        
        string toVal   = lb.Items[from+1].ToString();
        CheckState toState = lb.GetItemCheckState(from+1);
        
        // Swap item at lower to higher index
        lb.Items.RemoveAt(from);
        lb.Items.Insert(from, toVal);

        // Swap item at higher to lower index
        lb.Items.RemoveAt(from+1);
        lb.Items.Insert(from+1, fromVal);

        lb.SelectedIndex = from+1;
        
        // Set the states of the selected items
        lb.SetItemCheckState(from, toState);
        lb.SetItemCheckState(from+1, fromState);

        btnApply.Enabled = true;
      }
    }
		
    /// <summary>
    /// Get the computer group combo box
    /// </summary>
    internal void GetComputerGroupCb(KryptonComboBox cb, string computerGroup, string appName)
    {
      cb.Items.Clear();
      cb.Items.Add("<none>"); // No computer group is an option
				
      // Add all the other valid names
      IFacade facade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.COMPUTER_GROUP.ToString());

      // The sorted list's values are cast to ComputerGroupData; any other value type throws
      // InvalidCastException here.
      SortedList items = facade.Items(appName);

      ComputerGroupData data;

      foreach (DictionaryEntry item in items)
      {
        data = (ComputerGroupData)item.Value;
        cb.Items.Add(data.Name);
      }

      if (items.Count != 0)
      {
        // Set selection to the passed in group name
        int item = cb.FindStringExact(computerGroup);

        if (item >= 0)
        {
          cb.SelectedIndex = item;
        }
        else
        {
          // Nope? Okay, select the <none> option.
          cb.SelectedIndex = 0;
        }
      }

      // Make sure we have a selection
      if (cb.SelectedIndex == -1)
        cb.SelectedIndex = 0;
    }

    /// <summary>
    /// Get the schedule combo box
    /// </summary>
    internal void GetScheduleCb(KryptonComboBox cb, string scheduleName, string appName)
    {
      cb.Items.Clear();
      cb.Items.Add("<none>"); // No schedule is an option
				
      // Add all the other valid names
      IFacade facade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.SCHEDULE.ToString());

      // Each entry's value is expected to be ScheduleData; only SchedName is shown.
      SortedList items = facade.Items(appName);

      ScheduleData data;

      foreach (DictionaryEntry item in items)
      {
        data = (ScheduleData)item.Value;
        cb.Items.Add(data.SchedName);
      }

      if (items.Count > 0)
      {
        // Set selection to the passed in schedule name
        int idx = cb.FindStringExact(scheduleName);

        if (idx >= 0)
        {
          cb.SelectedIndex = idx;
        }
        else
        {
          // Nope? Okay, select the <none> option.
          cb.SelectedIndex = 0;
        }
      }
      else
      {
        // Make sure we have a selection
        cb.SelectedIndex = 0; 
      }
    }

    /// <summary>
    /// Return the step facade object
    /// </summary>
    internal IFacade GetStepObject()
    {
      // Lazy fetch on first call; the result is cached in the field shared with subclasses.
      if (step == null)
        step = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.STEP.ToString());

      return step;
    }

    /// <summary>
    /// Return the job facade object
    /// </summary>
    internal IFacade GetJobObject()
    {
      if (job == null)
        job = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.JOB.ToString());

      return job;
    }

    /// <summary>
    /// Return the operation facade object
    /// </summary>
    internal IFacade GetOperationObject()
    {
      if (operation == null)
        operation = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.OPERATION.ToString());

      return operation;
    }

    /// <summary>
    /// Return the parameter facade object
    /// </summary>
    internal IFacade GetParameterObject()
    {
      if (parameter == null)
        parameter = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.PARAMETER.ToString());

      return parameter;
    }

  }
}
