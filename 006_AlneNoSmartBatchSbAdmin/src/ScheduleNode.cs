/*
 * Lists the batch schedules of one application, turns each schedule's recurrence data into
 * readable text, and deletes schedules or builds a Crystal report from them. FillList is the
 * refresh path: it clears the list view, sets five columns and their sort types, fetches the
 * schedules through the remote Sched facade into sortedList, and rebuilds both context menus.
 * FormatScheduleColumn and FormatTime are static helpers that decode frequency type, day flags and
 * run window into a sentence. The remote proxy sits in a static field, so every ScheduleNode
 * shares one. Deletion calls the server first and removes rows locally afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Security;
using AlneNo.SmartBatch.DateSupport;
using ActiproSoftware.WinUICore;
using ComponentFactory.Krypton.Navigator;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class ScheduleNode : BaseNode, INode
	{
		public ScheduleNode(string appName)
		{
			this.appName = appName;
		}

		/// <summary>
		/// Returns the list last loaded by AddItems; it is replaced on every refresh.
		/// </summary>
		public System.Collections.SortedList Schedules
		{
			get
			{
				return sortedList;
			}
		}

		public string DisplayName
		{
			get
			{
				return displayName;
			}
		}
		
		public string AppName
		{
			set
			{
				appName = value;
			}
			get
			{
				return appName;
			}
		}

		private void New_Click(object sender, System.EventArgs e)
		{
			FrmSchedule frmSched = new FrmSchedule(tv, lv, this);
			frmSched.ShowDialog();
		}
		
		public void Edit_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count == 0)
				return;

			// Opens the schedule form in edit mode for the first selected row only, even when
			// several rows are selected.
			FrmSchedule frmSched = new FrmSchedule(tv, lv, lv.SelectedItems[0].Text, this);
			frmSched.ShowDialog();
		}

		private void Runbook_Click(object sender, System.EventArgs e)
		{
			if (lv.SelectedItems.Count == 0)
				return;

			// The runbook is looked up by application, the object kind "Schedule" and the first
			// selected schedule's name.
			ShowRunbook(appName, "Schedule", lv.SelectedItems[0].Text);
		}

		private void Refresh_Click(object sender, System.EventArgs e)
		{
			FillList(appName);
		}

		private void Help_Click(object sender,System.EventArgs e)
		{
			AdminHelp.MyHelp(frmMain, HelpTypes.Topic, HelpTopics.FrmSchedule.ToString());
		}

		private void AddContextMenuTv()
		{
			cmTv.Items.Clear();
			cmTv.Items.Add("New Schedule", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(this.New_Click));

			cmTv.Items.Add("-");
			cmTv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmTv.Items.Add("-");
			cmTv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}
		
		private void AddContextMenuLv()
		{
			cmLv.Items.Clear();
			cmLv.Items.Add("New Schedule", FrmMain.MyFrmMain.ilToolBar.Images["Add"], new System.EventHandler(this.New_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Delete Schedule", FrmMain.MyFrmMain.ilToolBar.Images["Delete"], new System.EventHandler(this.Delete_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(this.Edit_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new System.EventHandler(this.Runbook_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Refresh", FrmMain.MyFrmMain.ilToolBar.Images["Refresh"], new System.EventHandler(this.Refresh_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Report View", FrmMain.MyFrmMain.GetImage("ReportView"), new System.EventHandler(this.ReportView_Click));
			cmLv.Items.Add("-");
			cmLv.Items.Add("Help", FrmMain.MyFrmMain.ilToolBar.Images["Help"], new System.EventHandler(Help_Click));
		}

		/// <summary>
		/// Adds the Schedules node under whichever tree node is currently selected, so a node must
		/// be selected before this runs. The Tag lets code that holds the tree node reach this
		/// handler.
		/// </summary>
		public void InitialNode()
		{
			node = new TreeNode(displayName);
			node.ImageIndex = SCHEDULE_IMAGE_INDEX;
			node.SelectedImageIndex = SCHEDULE_IMAGE_INDEX;		
			nodeType = new TVNode(displayName, (int)TVNode.TVNodeType.Schedules);
			node.Tag = this;
			tv.SelectedNode.Nodes.Add(node);
		}

		public void FillList(string appName)
		{
            // Errors from any step are logged rather than shown, and the finally block restores
            // the cursor either way. A failure part way through can leave the list partly filled
            // and the menus not rebuilt.
            try
            {
                this.appName = appName;
                lv.Clear();

                SetColumnHeaders();

                Cursor.Current = Cursors.WaitCursor;
                AddItems();

	            AddContextMenuTv();
				AddContextMenuLv();
			}
			catch(Exception e)
			{
                MyTrace.WriteLineErrorEx(e.ToString(), e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}		
		}

		/// <summary>
		/// Appends the daily run window to sb and returns all of the accumulated text. Once adds a
		/// start time, AllDay adds a fixed phrase, and ByTime adds a start, an end and an interval;
		/// any other value appends nothing. For example, ByTime from 08:00 to 17:00 every 15
		/// minutes adds a new line reading "Runs from 8:00 AM to 5:00 PM every 15 minutes" in a
		/// culture that formats times that way.
		/// </summary>
		static private string FormatTime(ScheduleData sd, System.Text.StringBuilder sb)
		{
			// Add the time details to the string builder.
			if (sd.RunBetween == ScheduleRecurringOptions.Once)
				sb.Append(". " + System.Environment.NewLine + "Runs once at " + sd.StartTime.ToShortTimeString());
			else if (sd.RunBetween == ScheduleRecurringOptions.AllDay)
				sb.Append("." + System.Environment.NewLine + "Runs all day");
			else if (sd.RunBetween == ScheduleRecurringOptions.ByTime)
				sb.Append("." + System.Environment.NewLine + "Runs from " + sd.StartTime.ToShortTimeString() + " to " + sd.EndTime.ToShortTimeString() + " every " + sd.FreqMinutes + " minutes");
			
			return sb.ToString();
		}

		/// <summary>
		/// Decodes a schedule into one display sentence. SpecificDate, Daily and Monthly return at
		/// once with no run-window text. Weekly and MonthlyDOW append day words and then the window
		/// from FormatTime, MonthlyDay lists day numbers, and any other type yields "Unknown
		/// schedule type".
		/// </summary>
		internal static string FormatScheduleColumn(ScheduleData sd)
		{
			if (sd.FrequencyType == ScheduleTypes.SpecificDate)
				return "Based on calendar specified dates";
			else if (sd.FrequencyType == ScheduleTypes.Daily)
				return "Runs daily every " + sd.FreqInterval + " day(s).";
			else if (sd.FrequencyType == ScheduleTypes.Monthly)
				return "Runs monthly day " + sd.DayOfMonth + " of every " + sd.FreqInterval + "month(s)";

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			if (sd.FrequencyType == ScheduleTypes.Weekly)
			{
				// Each set day flag adds an abbreviation followed by ", ", so the text always ends
				// with two characters to trim.
				sb.Append("Runs weekly every " + sd.FreqInterval + " week(s) on : ");
		
				// Add the days.
				if ((sd.DayOfWeek & DaysOfTheWeek.Sunday) == DaysOfTheWeek.Sunday)
					sb.Append("Sun, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Monday) == DaysOfTheWeek.Monday)
					sb.Append("Mon, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Tuesday) == DaysOfTheWeek.Tuesday)
					sb.Append("Tue, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Wednesday) == DaysOfTheWeek.Wednesday)
					sb.Append("Wed, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Thursday) == DaysOfTheWeek.Thursday)
					sb.Append("Thu, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Friday) == DaysOfTheWeek.Friday)
					sb.Append("Fri, ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Saturday) == DaysOfTheWeek.Saturday)
					sb.Append("Sat, ");

				// Remove the last comma and rearrange string so that
				// the time appears at the end.
				string oldstring = sb.ToString().Substring(0, sb.ToString().Length - 2);
				// The builder is emptied and refilled with all but its last two characters. For
				// example, Monday and Friday with an interval of 1 give "Runs weekly every 1
				// week(s) on : Mon, Fri". With no day flag set, the trim removes the header's
				// trailing ": " instead.
				sb.Remove(0, oldstring.Length + 2);
				sb.Append(oldstring);

				// Add the time.
				return FormatTime(sd, sb);
			}
			else if (sd.FrequencyType == ScheduleTypes.MonthlyDOW)
			{
				// Week-position flags are read from DayOfMonth and weekday flags from DayOfWeek,
				// and every set flag adds its word. For example, First with Monday and an interval
				// of 1 gives "Runs monthly the first  Mon of every 1 Month(s)" before the run
				// window.
				sb.Append("Runs monthly the ");
		
				// Add the day of week.
				if (((int)sd.DayOfMonth & (int)FirstFourWeeks.First) == (int)FirstFourWeeks.First)
					sb.Append("first ");
				if (((int)sd.DayOfMonth & (int)FirstFourWeeks.Second) == (int)FirstFourWeeks.Second)
					sb.Append("second ");
				if (((int)sd.DayOfMonth & (int)FirstFourWeeks.Third) == (int)FirstFourWeeks.Third)
					sb.Append("third ");
				if (((int)sd.DayOfMonth & (int)FirstFourWeeks.Fourth) == (int)FirstFourWeeks.Fourth)
					sb.Append("fourth ");
				if (((int)sd.DayOfMonth & (int)FirstFourWeeks.Last) == (int)FirstFourWeeks.Last)
					sb.Append("last ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Sunday) == DaysOfTheWeek.Sunday)
					sb.Append(" Sun of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Monday) == DaysOfTheWeek.Monday)
					sb.Append(" Mon of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Tuesday) == DaysOfTheWeek.Tuesday)
					sb.Append(" Tue of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Wednesday) == DaysOfTheWeek.Wednesday)
					sb.Append(" Wed of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Thursday) == DaysOfTheWeek.Thursday)
					sb.Append(" Thu of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Friday) == DaysOfTheWeek.Friday)
					sb.Append(" Fri of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Saturday) == DaysOfTheWeek.Saturday)
					sb.Append(" Sat of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Day) == DaysOfTheWeek.Day)
					sb.Append(" Day of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.Weekday) == DaysOfTheWeek.Weekday)
					sb.Append(" Weekday of every ");
				if ((sd.DayOfWeek & DaysOfTheWeek.WeekendDay) == DaysOfTheWeek.WeekendDay)
					sb.Append(" Weekend day of every ");

				sb.Append(sd.FreqInterval);
				sb.Append(" Month(s)");

				return FormatTime(sd, sb);
			}
			else
			{
				if (sd.FrequencyType == ScheduleTypes.MonthlyDay)
				{
					sb.Append("Runs monthly on the following day(s): ");
					
					// The loop runs x from 1 to 31 and tests bit x, so day n is stored as 2^n and
					// bit 0 is never read. A DayOfMonth of 32770 (2 + 32768) lists "1, 15".
					int bitCount = 32;	// Days 1 to 31 to check.
					for (int x = 1; x < bitCount; x++)
					{
						long valueToCheck = (long) System.Math.Pow(2, x);

						if ((sd.DayOfMonth & valueToCheck) != 0)
							sb.Append(x.ToString() + ", ");
					}
					// Drops the final ", "; when no day bit is set, it cuts the header's trailing
					// ": " instead.
					return sb.ToString().Substring(0, sb.ToString().Length - 2);
				}
				else
					return "Unknown schedule type";
			}
		}
		
		/// <summary>
		/// Lazily creates a remoting proxy for the "Schedules" endpoint on first read and keeps it
		/// in a static field shared by all instances. Assigning null makes the next read create a
		/// new proxy; any other value replaces it.
		/// </summary>
		internal static IFacade Sched
		{
			get
			{
				if (schedule == null)
					schedule = (IFacade)System.Activator.GetObject(typeof(IFacade), Remote.Url("Schedules"));
		
				return schedule;
			}
			set
			{
				schedule = value;
			}
		}

		/// <summary>
		/// Loads schedules from the facade and adds one row for each. The status count is set from
		/// the fetched list first and then rewritten per row. A null result returns with the status
		/// text left empty, and an empty one returns showing "Items: 0"; both skip the rows and the
		/// back colour.
		/// </summary>
		private void AddItems()
		{
			lv.View = View.Details;
			lv.FullRowSelect = true;
			lv.Sorting = System.Windows.Forms.SortOrder.Ascending;

			// Tell the .NET control we are not using a comparator, in order
			// to better support reports.
			lv.ListViewItemSorter = null;

			FrmMain.MyFrmMain.sbListCount.Text = "";

			sortedList = Sched.Items(appName);
            if (sortedList != null)
                FrmMain.MyFrmMain.sbListCount.Text = "Items: " + sortedList.Values.Count.ToString();
			
            if (sortedList == null || sortedList.Count == 0)
				return;
			try
			{
                lv.ListViewItemSorter = null;
                // SuspendLayout and BeginUpdate hold repainting while rows are added, and the
                // finally block undoes both even when a row throws.
                lv.SuspendLayout();
				lv.BeginUpdate();
				int iCount = 0;

				foreach (System.Collections.DictionaryEntry de in sortedList)
				{
					ScheduleData sd = (ScheduleData) de.Value;
					
					ListViewItem lvi = new ListViewItem(sd.SchedName.ToString());
					lvi.SubItems.Add(sd.Description.ToString());
					
					// The newline inserted by FormatTime is replaced by two spaces so the schedule
					// text fits on one list row.
					string schedule = FormatScheduleColumn(sd).Replace(System.Environment.NewLine, "  ");
					lvi.SubItems.Add(schedule);
					lvi.SubItems.Add(sd.NextRunDate.ToLongDateString() + " " + FrmMain.LowestTime(sd.RunBetween, sd.StartTime, true));
					lvi.SubItems.Add(FrmMain.LowestTime(sd.RunBetween, sd.StartTime, false));

					// Enabled schedules get image 25; disabled ones keep the default image.
					if (sd.Enabled)
						lvi.ImageIndex = 25;
									
					lv.Items.Add (lvi);
					iCount = iCount + 1;
					FrmMain.MyFrmMain.sbListCount.Text = "Items: " + iCount.ToString();
				}
			}
		    catch(Exception  x)
		    {
                // A failing row stops the loop and shows its message; rows added before it remain
                // in the list.
                MessageBox.Show(x.Message.ToString());
            }
			finally
			{
				lv.EndUpdate();
                lv.ResumeLayout();
			}

			SetListViewBackColor(lv);
		}
			
		/// <summary>
		/// Columns are cleared and then recreated. The five compare types below must stay in the
		/// same order as these columns, with Date on Next Run Date/Time.
		/// </summary>
		private void SetColumnHeaders()
		{
			lv.View = View.Details;
			lv.Columns.Clear();
			lv.Columns.Add("Schedule Name",	this.GetHdrNameSize,				HorizontalAlignment.Left);
			lv.Columns.Add("Description",	this.GetHdrDescriptionSize,			HorizontalAlignment.Left);
			lv.Columns.Add("Schedule",		this.GetHdrScheduleSize,			HorizontalAlignment.Left);
			lv.Columns.Add("Next Run Date/Time",		this.GetHdrNextRunDateSize,			HorizontalAlignment.Left);
			lv.Columns.Add("Time Detail",		this.GetHdrTimeDetailSize,			HorizontalAlignment.Left);

			// Set the sort type for each column.
			FrmMain.lvScheduledSort.SetColumns(
				new ListViewCompareType[5] { 
											ListViewCompareType.String
											, ListViewCompareType.String
											, ListViewCompareType.String
											, ListViewCompareType.Date
											, ListViewCompareType.String
				}, true, 0);

			// Sorts on the first column only when the shared sorter has at least as many columns
			// as the list.
			if (FrmMain.lvSort.ColumnCount >= lv.Columns.Count)
				FrmMain.lvSort.SortColumn(lv, 0);
		}		
              
		private void Delete_Click(object sender, System.EventArgs e)
		{	
			DeleteListNode();
		}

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

		public void RefreshTv()
		{
			FillList(appName);
		}

		public void RefreshList()
		{
            FillList(appName);
		}

		private void ReportView_Click(object sender, System.EventArgs e)
		{
			frmMain.SetReportView();
		}
		
		/// <summary>
		/// Walks the selected rows, calling MultiSelect for each one and reading the answer from
		/// FrmMain.MsgBox.Result, which starts at Yes. Cancel stops the walk. Yes or YesAll deletes
		/// the schedule on the server by name and application, while other answers skip the row.
		/// Deleted rows are removed from the list view only after the walk, because removing them
		/// inside it would shift SelectedItems indices and skip entries.
		/// </summary>
		private void DeleteSchedule(string name)
		{
			FrmMain.MsgBox.Result = MsgBoxButtons.Yes;	

			items.Clear();	
			lv.BeginUpdate();
			try
			{				
				for (int i = 0; i < lv.SelectedItems.Count; i++)
				{
					MultiSelect(lv, "Delete", i,"Schedule",lv.SelectedItems[i].Text ,"from the list");
					if (FrmMain.MsgBox.Result == MsgBoxButtons.Cancel)
						break;
				
					if ((FrmMain.MsgBox.Result == MsgBoxButtons.Yes) ||
						(FrmMain.MsgBox.Result == MsgBoxButtons.YesAll))
					{
						Cursor.Current = Cursors.WaitCursor;

						ScheduleData scheduleData = new ScheduleData();
						scheduleData.SchedName = lv.SelectedItems[i].SubItems[0].Text;
						scheduleData.AppName = this.appName;

						Sched.Delete(scheduleData);
					
						// Add the deleted items to an array so we can delete
						// them later when it doesn't screw up our for loop
						items.Add(lv.SelectedItems[i]);
						
						Cursor.Current = Cursors.Default;
					}	
				}

				// Delete the items from the ListView
				for (int i=0;i<items.Count;i++)
					lv.SelectedItems[lv.SelectedItems.IndexOf((ListViewItem)items[i])].Remove();
			}
			finally
			{
				Cursor.Current = Cursors.Default;

				lv.EndUpdate();
				// FrmMain.MsgBox is cleared even when a delete throws, so the next multi-select
				// starts without a stale answer.
				FrmMain.MsgBox = null;
			
			}
		}

		public void DeleteTvNode()
		{	
		}
		
		/// <summary>
		/// Deletes only when the first selected row has text. Any error, including one from the
		/// server, goes to RemoteRequest.ProcessError labelled with the first selected name.
		/// </summary>
		public void DeleteListNode()
		{
            try
            {
                if (lv.SelectedItems.Count == 0)
                    return;

				if (lv.SelectedItems[0].Text.Length > 0)
					DeleteSchedule(lv.SelectedItems[0].Text);
			} 
			catch(Exception e)
			{
                RemoteRequest.ProcessError(lv.SelectedItems[0].Text, e);
			}
		}
 
		public void AddTvNode()
		{
		}

		public void AddListNode()
		{
		}

		internal void CreateScheduleReport(CrystalDecisions.CrystalReports.Engine.ReportDocument crReport)
		{
			try 
			{
                Cursor.Current = Cursors.WaitCursor;

                SortedList list = schedule.Items(appName);
				
				System.Data.DataTable dataTable = new System.Data.DataTable("Schedule");
				dataTable.Columns.Add("SchedName", typeof(string));
				dataTable.Columns.Add("Description", typeof(string));
				dataTable.Columns.Add("Enabled", typeof(int));
				dataTable.Columns.Add("NextRunDate", typeof(DateTime));
				dataTable.Columns.Add("AppName");

				foreach (System.Collections.DictionaryEntry de in list)
				{
					DataRow row = dataTable.NewRow();
					ScheduleData scheduleData = (ScheduleData)de.Value;
					row["SchedName"] = scheduleData.SchedName;
					row["Description"] = scheduleData.Description;
					row["Enabled"] = Convert.ToInt16(scheduleData.Enabled);
					row["NextRunDate"] = scheduleData.NextRunDate;
					row["AppName"] = appName;

					dataTable.Rows.Add(row);
				}
				crReport.SetDataSource(dataTable);
				crReport.SetParameterValue("@AppName", this.appName);
				crReport.SetParameterValue("@ReportUserId", System.Security.Principal.WindowsIdentity.GetCurrent().Name); 

				SetViewerOptions(crReport);
			}
		    catch(Exception  x)
		    {
                MessageBox.Show(x.ToString());
            }
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private const string reportName = "ScheduleReport.rpt";

		public void CreateReport()
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument crReport = GetCrReport(reportName);

			// When GetCrReport yields no document, no report data is built.
			if ( crReport == null )
				return; 

			CreateScheduleReport( crReport );
		}

		public int GetHelpContextId()
		{
			 return 0;
		}
		
        /// <summary>
        /// Column widths, in pixels, for the five list columns in display order.
        /// </summary>
        private int GetHdrNameSize {get {return 150;}}
        private int GetHdrDescriptionSize {get {return 250;}}
        private int GetHdrScheduleSize {get {return 250;}}
        private int GetHdrNextRunDateSize {get {return 250;}}
        private int GetHdrTimeDetailSize {get {return 2500;}}
        private TreeNode node = null;
		private TVNode nodeType;
		private const string tempNode = "dummy";	
        const int SCHEDULE_IMAGE_INDEX = 3;
		private static string displayName = "Schedules";
		/// <summary>
		/// Backs Sched; being internal, it can be read or replaced directly by other classes in the
		/// assembly.
		/// </summary>
		static internal IFacade schedule = null;

		public void UpdateToolBar(ToolStrip tb)
		{
			// Both toolbar handlers only enable the Edit button on tbMain.
			tbMain.Items[(int)ToolBarButtons.Edit].Enabled = true;
		}

		public void UpdateToolBarLv(ToolStrip tb)
		{		
			tbMain.Items[(int)ToolBarButtons.Edit].Enabled = true;
		}

		/// <summary>
		/// Edit mode uses the first selected row, so a row must be selected when addNew is false.
		/// New mode uses the form's parameterless constructor, without tv, lv or this node.
		/// </summary>
		public void ShowForm(bool addNew)
		{
			FrmSchedule frmSched = null;

			if (addNew == false)
				frmSched = new FrmSchedule(tv, lv, lv.SelectedItems[0].Text, this);
			else
				frmSched = new FrmSchedule();
			
			frmSched.ShowDialog();
		}
	}
}
