using System;
using System.Collections;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The status list of an application group: each object's latest history event of the day,
	/// refreshed by a timer while the status pane shows it.
	/// </summary>
	public class StatusNode : ListNode
	{
		internal static IHistory status = null;
		internal Timer statusTimer = new Timer();
		private StatusControl statusControl;
		private TreeNode node;

		public StatusNode(string appName, StatusControl statusControl) : base("Status")
		{
			this.appName = appName;
			this.statusControl = statusControl;
			statusTimer.Interval = Configuration.GetIntAppSetting("StatusRefresh", 10) * 1000;
			statusTimer.Tick += new EventHandler(StatusTimer_Tick);
		}

		internal static IHistory Status
		{
			get
			{
				if (status == null)
					status = (IHistory)RemoteRequest.Instance().GetFacadeObject(FacadeUrl.History.ToString());
				return status;
			}
		}

		private void StatusTimer_Tick(object sender, EventArgs e)
		{
			RefreshList();
		}

		/// <summary>
		/// Lists the latest event of each object run today.
		/// </summary>
		public override void FillList(string appName)
		{
			this.appName = appName;
			if (lvStatus == null)
				return;
			lvStatus.BeginUpdate();
			try
			{
				lvStatus.Clear();
				lvStatus.View = View.Details;
				lvStatus.FullRowSelect = true;
				lvStatus.Columns.Add("Name", 150, HorizontalAlignment.Left);
				lvStatus.Columns.Add("Type", 80, HorizontalAlignment.Left);
				lvStatus.Columns.Add("Event", 200, HorizontalAlignment.Left);
				lvStatus.Columns.Add("Date", 140, HorizontalAlignment.Left);
				lvStatus.Columns.Add("Computer", 100, HorizontalAlignment.Left);
				SortedList latest = new SortedList();
				foreach (DictionaryEntry de in Status.Items(appName, "", "", HistoryDateSpecifier.ExactDate, DateTime.Today, ""))
				{
					HistoryData hd = (HistoryData)de.Value;
					latest[hd.ObjectType + "|" + hd.ObjectName] = hd;
				}
				foreach (HistoryData hd in latest.Values)
				{
					ListViewItem lvi = new ListViewItem(hd.ObjectName);
					lvi.SubItems.Add(hd.ObjectType);
					lvi.SubItems.Add(hd.LogEvent);
					lvi.SubItems.Add(hd.EntryDate.ToString());
					lvi.SubItems.Add(hd.Computer);
					lvStatus.Items.Add(lvi);
				}
				SetListViewBackColor(lvStatus);
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}
			finally
			{
				lvStatus.EndUpdate();
			}
		}
	}

	/// <summary>
	/// The main window's status pane: the status list of the selected application group.
	/// </summary>
	public class StatusControl : UserControl
	{
		private ListView lvStatus;
		private StatusNode statusNode;

		public StatusControl()
		{
			lvStatus = new ListView();
			lvStatus.Dock = DockStyle.Fill;
			lvStatus.Name = "lvStatus";
			Controls.Add(lvStatus);
		}

		internal ListView LvStatus
		{
			get { return lvStatus; }
		}

		/// <summary>
		/// The node whose list the pane shows; setting it lists it and starts its timer.
		/// </summary>
		internal StatusNode StatusNode
		{
			get { return statusNode; }
			set
			{
				if (statusNode != null)
					statusNode.statusTimer.Enabled = false;
				statusNode = value;
				if (statusNode != null && Visible)
				{
					statusNode.RefreshList();
					statusNode.statusTimer.Enabled = true;
				}
			}
		}
	}
}
